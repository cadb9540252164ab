using System;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    /// <summary>
    /// A titled password box with a switch: the text is editable only while the switch is on.
    /// Key presses of the inner box are raised as OnKeyPress1, so the page can filter characters.
    /// </summary>
    public class ucPasswordSet : UserControl, ILanguageChangeAble
    {
        public event KeyPressEventHandler OnKeyPress1;

        public ucPasswordSet()
        {
            InitializeComponent();
            txt_Value.KeyPress += (s, e) => OnKeyPress1?.Invoke(this, e);
            cbox.CheckedChanged += (s, e) => txt_Value.Enabled = cbox.Checked;
            txt_Value.Enabled = cbox.Checked;
        }

        public string ValueTitle
        {
            get { return lbl_Title.Text; }
            set { lbl_Title.Text = value; }
        }

        /// <summary>
        /// 是否启用密码
        /// </summary>
        public bool Checked
        {
            get { return cbox.Checked; }
            set { cbox.Checked = value; }
        }

        public string Value
        {
            get { return txt_Value.Text; }
            set { txt_Value.Text = value; }
        }

        public int ValueMaxLen
        {
            get { return txt_Value.MaxLength; }
            set { txt_Value.MaxLength = value; }
        }

        public bool ValueReadOnly
        {
            get { return txt_Value.ReadOnly; }
            set { txt_Value.ReadOnly = value; }
        }

        public string ValueHelpeText
        {
            get { return lbl_Helper.Text; }
            set { lbl_Helper.Text = value; }
        }

        public int SelectionStart
        {
            get { return txt_Value.SelectionStart; }
            set { txt_Value.SelectionStart = value; }
        }

        public bool ShortcutsEnabled
        {
            get { return txt_Value.ShortcutsEnabled; }
            set { txt_Value.ShortcutsEnabled = value; }
        }

        public string ValueTitleLangToken { get; set; }
        public string ValueTextLangToken { get; set; }
        public string ValueCheckLangToken { get; set; }

        /// <summary>
        /// An empty token keeps the text set at design time.
        /// </summary>
        void ILanguageChangeAble.ChangeLanguage(I18n i18)
        {
            if (!string.IsNullOrEmpty(ValueTitleLangToken))
                lbl_Title.Text = i18.GetString(ValueTitleLangToken);
            if (!string.IsNullOrEmpty(ValueTextLangToken))
                lbl_Helper.Text = i18.GetString(ValueTextLangToken);
            if (!string.IsNullOrEmpty(ValueCheckLangToken))
                cbox.Text = i18.GetString(ValueCheckLangToken);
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
            this.lbl_Title = new System.Windows.Forms.Label();
            this.cbox = new System.Windows.Forms.CheckBox();
            this.txt_Value = new System.Windows.Forms.TextBox();
            this.lbl_Helper = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Location = new System.Drawing.Point(3, 5);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Text = "Title";
            // 
            // cbox
            // 
            this.cbox.AutoSize = true;
            this.cbox.Location = new System.Drawing.Point(140, 3);
            this.cbox.Name = "cbox";
            this.cbox.Text = "启用";
            this.cbox.UseVisualStyleBackColor = true;
            // 
            // txt_Value
            // 
            this.txt_Value.Location = new System.Drawing.Point(210, 1);
            this.txt_Value.Name = "txt_Value";
            this.txt_Value.PasswordChar = '*';
            this.txt_Value.Size = new System.Drawing.Size(180, 23);
            // 
            // lbl_Helper
            // 
            this.lbl_Helper.AutoSize = true;
            this.lbl_Helper.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lbl_Helper.Location = new System.Drawing.Point(5, 24);
            this.lbl_Helper.Name = "lbl_Helper";
            // 
            // ucPasswordSet
            // 
            this.Controls.Add(this.txt_Value);
            this.Controls.Add(this.cbox);
            this.Controls.Add(this.lbl_Helper);
            this.Controls.Add(this.lbl_Title);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "ucPasswordSet";
            this.Size = new System.Drawing.Size(400, 39);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.CheckBox cbox;
        private System.Windows.Forms.TextBox txt_Value;
        private System.Windows.Forms.Label lbl_Helper;
    }
}
