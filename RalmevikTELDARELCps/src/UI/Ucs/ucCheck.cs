/*
 * Combines one check box with a title label and a helper label into a reusable control. A change
 * to the box's state, by click or through ValueOn, raises CheckStateChanged via
 * cbox_CheckedChanged. Focus moving into or out of the inner box is re-raised as this control's
 * own GotFocus and LostFocus. The three LangToken properties are optional: ChangeLanguage replaces
 * only the texts whose token is set.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    public class ucCheck : UserControl, ILanguageChangeAble
    {
        public ucCheck()
        {
            InitializeComponent();
            // Without these handlers, code watching this control's focus would not see the inner
            // box take or lose focus.
            this.cbox.GotFocus += Cbox_GotFocus;
            this.cbox.LostFocus += Cbox_LostFocus;
        }

        private void Cbox_LostFocus(object sender, System.EventArgs e)
        {
            this.OnLostFocus(e);
        }

        private void Cbox_GotFocus(object sender, System.EventArgs e)
        {
            this.OnGotFocus(e);
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string ValueTitle
        {
            get { return lbl_Title.Text; }
            set { lbl_Title.Text = value; }
        }

        /// <summary>
        /// 记录值
        /// </summary>
        public bool ValueOn
        {
            get { return cbox.Checked; }
            // Assigning a different value raises CheckStateChanged just as a click does; assigning
            // the current value raises nothing.
            set { cbox.Checked = value; }
        }

        /// <summary>
        /// 是否可用
        /// </summary>
        public bool ValueEnabled
        {
            get { return cbox.Enabled; }
            set { cbox.Enabled = value; }
        }

        /// <summary>
        /// 帮助文字
        /// </summary>
        public string ValueHelpeText
        {
            get { return lbl_Helper.Text; }
            set { lbl_Helper.Text = value; }
        }

        /// <summary>
        /// 复选框文字
        /// </summary>
        public string CheckBoxText
        {
            get { return cbox.Text; }
            set { cbox.Text = value; }
        }

        /// <summary>
        /// 状态改变事件
        /// </summary>
        public event System.EventHandler CheckStateChanged;

        /// <summary>
        /// 引发状态改变事件
        /// </summary>
        private void ThrowCheckStateChanged()
        {
            // The event is raised with this control as sender and empty args, so handlers learn
            // the new state only by reading ValueOn.
            if (this.CheckStateChanged != null)
            {
                this.CheckStateChanged(this, System.EventArgs.Empty);
            }
        }

        public string ValueTitleLangToken { get; set; }
        public string ValueTextLangToken { get; set; }
        public string ValueCheckboxLangToken { get; set; }

        /// <summary>
        /// This can be called only through ILanguageChangeAble. A null or empty token leaves its
        /// text as it is; e.g. with only ValueCheckboxLangToken set, only cbox.Text changes.
        /// </summary>
        void ILanguageChangeAble.ChangeLanguage(I18n i18)
        {
            if (!string.IsNullOrEmpty(this.ValueTitleLangToken))
                this.lbl_Title.Text = i18.GetString(this.ValueTitleLangToken);

            if (!string.IsNullOrEmpty(this.ValueTextLangToken))
                this.lbl_Helper.Text = i18.GetString(this.ValueTextLangToken);

            if (!string.IsNullOrEmpty(this.ValueCheckboxLangToken))
                this.cbox.Text = i18.GetString(this.ValueCheckboxLangToken);
        }

        private void cbox_CheckedChanged(object sender, System.EventArgs e)
        {
            ThrowCheckStateChanged();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbl_Helper = new System.Windows.Forms.Label();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.cbox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lbl_Helper
            // 
            this.lbl_Helper.AutoSize = true;
            this.lbl_Helper.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Helper.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lbl_Helper.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Helper.Location = new System.Drawing.Point(5, 29);
            this.lbl_Helper.Name = "lbl_Helper";
            this.lbl_Helper.Size = new System.Drawing.Size(152, 17);
            this.lbl_Helper.TabIndex = 3;
            this.lbl_Helper.Text = "这里是一行很多信息的描述";
            this.lbl_Helper.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Title.Location = new System.Drawing.Point(3, 4);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(32, 17);
            this.lbl_Title.TabIndex = 4;
            this.lbl_Title.Text = "Title";
            // 
            // cbox
            // 
            this.cbox.AutoSize = true;
            this.cbox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbox.Location = new System.Drawing.Point(140, 3);
            this.cbox.Name = "cbox";
            this.cbox.Size = new System.Drawing.Size(92, 21);
            this.cbox.TabIndex = 5;
            this.cbox.Text = "启用/不启用";
            this.cbox.UseVisualStyleBackColor = true;
            this.cbox.CheckedChanged += new System.EventHandler(this.cbox_CheckedChanged);
            // 
            // ucCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbox);
            this.Controls.Add(this.lbl_Helper);
            this.Controls.Add(this.lbl_Title);
            this.Name = "ucCheck";
            this.Size = new System.Drawing.Size(442, 55);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_Helper;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.CheckBox cbox;
    }
}
