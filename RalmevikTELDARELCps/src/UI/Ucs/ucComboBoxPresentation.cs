/*
 * Wraps a combo box with a title label and a helper label into one reusable control. The box
 * starts as a fixed drop-down list, and CanEdit switches it between that and a typed drop-down.
 * Selection changes and the list opening are re-raised as SelectIndexChanged and DropDown with
 * this control as sender. Inner focus changes are re-raised as this control's own focus events.
 * Items are picked by predicate, by index or by object, and SetItems fills the list and selects
 * the first item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    /// <summary>
    /// 与显示相关的组合下拉框通用UC-
    /// </summary>
    public class ucComboBoxPresentation : UserControl, ILanguageChangeAble
    {
        public ucComboBoxPresentation()
        {
            InitializeComponent();
            comboBox1.SelectedIndexChanged += ComboBox1_SelectedIndexChanged;
            comboBox1.DropDown += ComboBox1_DropDown;
            // Forwarding focus events makes the inner box's focus changes visible to code that
            // watches this control.
            comboBox1.GotFocus += ComboBox1_GotFocus;
            comboBox1.LostFocus += ComboBox1_LostFocus;
        }

        public event EventHandler SelectIndexChanged;

        public event EventHandler DropDown;

        private void ComboBox1_LostFocus(object sender, System.EventArgs e)
        {
            this.OnLostFocus(e);
        }

        private void ComboBox1_GotFocus(object sender, System.EventArgs e)
        {
            this.OnGotFocus(e);
        }

        private void ComboBox1_DropDown(object sender, System.EventArgs e)
        {
            if (this.DropDown != null)
                this.DropDown(this, e);
        }

        private void ComboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.SelectIndexChanged != null)
                this.SelectIndexChanged(this, e);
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
        /// 组合廫
        /// </summary>
        public object Value
        {
            get => this.comboBox1.SelectedItem;
            set
            {
                if (value == null)
                    this.comboBox1.SelectedItem = null;
                else
                    this.comboBox1.SelectedItem = value;
            }
        }

        /// <summary>
        /// 组合框序号
        /// </summary>
        public int IndexValue
        {
            get => comboBox1.SelectedIndex;
            // Setting -1 clears the selection, and an index outside the list throws from
            // SelectedIndex. ValueIndex reads and writes the same property.
            set { comboBox1.SelectedIndex = value; }
        }

        public string GetDDLText()
        {
            return comboBox1.Text;
        }
        public void SetDDLText(string text)
        {
            comboBox1.Text = text;
        }

        /// <summary>
        /// 是否可编辑
        /// </summary>
        public bool CanEdit
        {
            // Any style other than DropDownList counts as editable, including Simple; setting true
            // always picks DropDown.
            get => comboBox1.DropDownStyle != ComboBoxStyle.DropDownList;
            set => comboBox1.DropDownStyle = value ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// 下拉框高度
        /// </summary>
        public int DropDownHeight
        {
            get => comboBox1.DropDownHeight;
            set => comboBox1.DropDownHeight = value;
        }

        /// <summary>
        /// 下拉框宽度
        /// </summary>
        public int DropDownWidth
        {
            get => comboBox1.DropDownWidth;
            set => comboBox1.DropDownWidth = value;
        }

        public bool SetDDLValue(Predicate<object> predicate)
        {
            // Checks items in list order and selects the first one the predicate accepts,
            // returning true. An empty list or no match returns false and keeps the current
            // selection.
            if (this.comboBox1.Items.Count == 0)
                return false;

            for (int i = 0; i < this.comboBox1.Items.Count; i++)
            {
                var item = this.comboBox1.Items[i];
                if (predicate(item))
                {
                    this.comboBox1.SelectedIndex = i;
                    return true;
                }
            }

            return false;
        }

        public bool ForeachItem<T>(Action<T> action) where T : class
        {
            if (this.comboBox1.Items.Count == 0)
                return false;

            // Null items and items that are not a T are skipped; action gets each remaining item
            // in list order.
            for (int i = 0; i < this.comboBox1.Items.Count; i++)
            {
                var item = this.comboBox1.Items[i] as T;
                if (item != null)
                    action(item);
            }

            return false;
        }

        /// <summary>
        /// SetDDL值
        /// </summary>
        /// <param name="idx"></param>
        public bool SetDDLIndex(int idx)
        {
            // An idx at or past Count returns false with nothing changed. A negative idx passes
            // this check: -1 clears the selection, and lower values throw from SelectedIndex.
            if (comboBox1.Items.Count <= idx)
                return false;

            this.comboBox1.SelectedIndex = idx;
            return true;
        }

        /// <summary>
        /// 是否能够编辑
        /// </summary>
        public bool ValueEnable
        {
            get => this.comboBox1.Enabled;
            set => this.comboBox1.Enabled = value;
        }

        /// <summary>
        /// 文本值
        /// </summary>
        public string ValueText
        {
            // Reads and writes the helper label under the box; the combo box's own text is read
            // through GetDDLText.
            get => this.lbl_Helper.Text;
            set => this.lbl_Helper.Text = value;
        }

        /// <summary>
        /// 清楚项和文本
        /// </summary>
        public void ClearItemsAndText()
        {
			// Clears the list first and then the text, so no earlier text stays shown.
			this.comboBox1.Items.Clear();
			this.comboBox1.Text = "";
		}

		/// <summary>
		/// 内容项
		/// </summary>
		/// <param name="items"></param>
		public void SetItems<T>(IList<T> items)
        {
            // BeginUpdate and EndUpdate hold off repainting while the list is rebuilt. Selecting
            // index 0 raises SelectIndexChanged, and an empty items list leaves nothing selected.
            this.comboBox1.BeginUpdate();
            this.comboBox1.Items.Clear();
            items.ToList().ForEach(a =>
            {
                this.comboBox1.Items.Add(a);
            });
            if (this.comboBox1.Items.Count > 0)
                this.comboBox1.SelectedIndex = 0;

            this.comboBox1.EndUpdate();
        }

        /// <summary>
        /// value index
        /// </summary>
        public int ValueIndex
        {
            get => comboBox1.SelectedIndex;
            set => comboBox1.SelectedIndex = value;
        }

        /// <summary>
        /// 内容长度
        /// </summary>
        public int ItemsCount
        {
            get => this.comboBox1.Items.Count;
        }

        #region 多语言支持

        public string ValueTitleLangToken { get; set; }
        public string ValueTextLangToken { get; set; }

        /// <summary>
        /// This can be called only through ILanguageChangeAble. Each label changes only when its
        /// token is non-empty; e.g. a title token alone leaves the helper text as it was set.
        /// </summary>
        void ILanguageChangeAble.ChangeLanguage(I18n i18)
        {
            if (!string.IsNullOrEmpty(this.ValueTitleLangToken))
                this.lbl_Title.Text = i18.GetString(this.ValueTitleLangToken);

            if (!string.IsNullOrEmpty(this.ValueTextLangToken))
                this.lbl_Helper.Text = i18.GetString(this.ValueTextLangToken);
        }
        #endregion

        /// <summary>
        /// 显示成员
        /// </summary>
        public string DisplayMember
        {
            get
            {
                // Names the item property shown for each item; an empty name shows each item's
                // ToString, as ListControl does.
                return comboBox1.DisplayMember;
            }
            set
            {
                comboBox1.DisplayMember = value;
            }
        }

        /// <summary>
        /// Values the member.
        /// </summary>
        public string ValueMember
        {
            get
            {
                return comboBox1.ValueMember;
            }

            set
            {
                comboBox1.ValueMember = value;
            }
        }


        /// <summary>
        /// 重置
        /// </summary>
        public void Reset()
        {
            // Clears only the items; unlike ClearItemsAndText, it does not set the text.
            comboBox1.Items.Clear();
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
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.lbl_Helper = new System.Windows.Forms.Label();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.IntegralHeight = false;
            this.comboBox1.ItemHeight = 17;
            this.comboBox1.Location = new System.Drawing.Point(140, 1);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(180, 25);
            this.comboBox1.TabIndex = 6;
            // 
            // lbl_Helper
            // 
            this.lbl_Helper.AutoSize = true;
            this.lbl_Helper.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lbl_Helper.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Helper.Location = new System.Drawing.Point(5, 29);
            this.lbl_Helper.Name = "lbl_Helper";
            this.lbl_Helper.Size = new System.Drawing.Size(152, 17);
            this.lbl_Helper.TabIndex = 8;
            this.lbl_Helper.Text = "这里是一行很多信息的描述";
            this.lbl_Helper.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Location = new System.Drawing.Point(3, 4);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(32, 17);
            this.lbl_Title.TabIndex = 9;
            this.lbl_Title.Text = "Title";
            // 
            // ucComboBoxPresentation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.lbl_Helper);
            this.Controls.Add(this.lbl_Title);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ucComboBoxPresentation";
            this.Size = new System.Drawing.Size(340, 55);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label lbl_Helper;
        private System.Windows.Forms.Label lbl_Title;
    }
}
