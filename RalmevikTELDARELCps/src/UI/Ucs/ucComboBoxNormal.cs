/*
 * Pairs a title label with an editable combo box and offers several ways to pick an item: by text,
 * by index, by string item or by a ZoneListName's Value. SetItems fills the list and selects the
 * first item. Every selection change is re-raised as SelectIndexChanged with this control as
 * sender. When focus leaves the box, comboBox1_Leave checks the typed text. Text equal to a listed
 * item, a D-prefixed code or a number from 60 to 255 stays; other text, including empty text,
 * falls back to the first item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Modules;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    /// <summary>
    /// 组合下拉框通用UC
    /// </summary>
    public class ucComboBoxNormal : UserControl, ILanguageChangeAble
    {
        public ucComboBoxNormal()
        {
            InitializeComponent();
            this.comboBox1.SelectedIndexChanged += ComboBox1_SelectedIndexChanged;
        }

        private void ComboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Forwarding with this as sender lets handlers treat the control, not the inner box,
            // as the source.
            if (this.SelectIndexChanged != null)
                this.SelectIndexChanged(this, e);
        }

        public event EventHandler SelectIndexChanged;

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
        /// 组合廫 Index
        /// </summary>
        public int ValueIndex => this.comboBox1.SelectedIndex;

        /// <summary>
        ///  使用引用类型的 index2
        /// </summary>
        public string ValueIndex2 => this.comboBox1.SelectedItem as string;

        /// <summary>
        /// 下拉框高度
        /// </summary>
        public int DropDownHeight
        {
            get => this.comboBox1.DropDownHeight;
            set => this.comboBox1.DropDownHeight = value;
        }

        /// <summary>
        /// 清除所有item
        /// </summary>
        public void ClearItems()
        {
            this.comboBox1.Items.Clear();
        }

        /// <summary>
        /// 设置值
        /// </summary>
        /// <param name="val"></param>
        public void SetDDLValue(string val)
        {
            // Matches on each item's ToString and selects the first hit. With no hit, val becomes
            // the box's free text, e.g. "61.5" when no item reads "61.5".
            for (int i = 0; i < this.comboBox1.Items.Count; i++)
            {
                var item = this.comboBox1.Items[i];
                var str = item.ToString();
                if (val == str)
                {
                    this.comboBox1.SelectedIndex = i;
                    return;
                }
            }
            this.comboBox1.Text = val;
        }

        public void SetDDLValue(int idx)
        {
            // Selects idx only when 0 <= idx < Items.Count; any other idx changes nothing.
            for (int i = 0; i < this.comboBox1.Items.Count; i++)
            {
                var item = this.comboBox1.Items[i];
                if (i == idx)
                {
                    this.comboBox1.SelectedIndex = i;
                    return;
                }
            }
        }

        public void SetDDLValue2(string idx)
        {
            // Only string items can match, using string equality. A non-string item becomes null
            // here, so a null idx selects the first non-string item.
            for (int i = 0; i < this.comboBox1.Items.Count; i++)
            {
                var item = this.comboBox1.Items[i] as string;
                if (idx == item)
                {
                    this.comboBox1.SelectedIndex = i;
                    return;
                }
            }
        }

        public void SetDDLValue3(int idx)
        {
            for (int i = 0; i < this.comboBox1.Items.Count; i++)
            {
                // Every item reached must be a ZoneListName. The first whose Value equals idx is
                // selected, and no match leaves the selection as it was.
                var item = (this.comboBox1.Items[i] as ZoneListName);
                if (item.Value == idx)
                {
                    this.comboBox1.SelectedIndex = i;
                    return;
                }
            }
        }

        public int GetDDLValueIdx(string str)
        {
            // Returns the first index whose ToString equals str, else 0, so a miss looks the same
            // as a match on the first item.
            for (int i = 0; i < this.comboBox1.Items.Count; i++)
            {
                if (this.comboBox1.Items[i].ToString() == str)
                    return i;
            }
            return 0;
        }

        /// <summary>
        /// 是否能够编辑
        /// </summary>
        public bool ValueEnable { get => this.comboBox1.Enabled; set => this.comboBox1.Enabled = value; }

        /// <summary>
        /// 内容项
        /// </summary>
        /// <param name="items"></param>
        public void SetItems<T>(IList<T> items)
        {
            // BeginUpdate and EndUpdate only hold off repainting while the list is rebuilt.
            // Selecting index 0 afterwards raises SelectIndexChanged, and an empty items list
            // leaves nothing selected.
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
        /// 内容长度
        /// </summary>
        public int ItemsCount
        {
            get => this.comboBox1.Items.Count;
        }

        /// <summary>
        /// 内容值
        /// </summary>
        public string ItemsValue
        {
            // Returns the box text, which may be typed text not in the list, unlike Value.
            get => this.comboBox1.Text;
        }

        public string ValueTitleLangToken { get; set; }
        public string ValueTextLangToken { get; set; }

        void ILanguageChangeAble.ChangeLanguage(I18n i18)
        {
            // Only the title follows the language; a null or empty token keeps the current title.
            if (!string.IsNullOrEmpty(this.ValueTitleLangToken))
                this.lbl_Title.Text = i18.GetString(this.ValueTitleLangToken);
        }

        // 自动验证文本值是否正确

        private void comboBox1_Leave(object sender, EventArgs e)
        {
            // Upper-casing lets the D-code check below accept a lower-case d and a lower-case i or
            // n.
            string text = this.comboBox1.Text.ToUpper();
            // An empty box falls back to the first item when the list has at least one item.
            if (this.comboBox1.Text == "")
            {
                if (this.comboBox1.Items.Count > 0)
                    this.comboBox1.SelectedIndex = 0;
            }
            else if (this.comboBox1.Items.IndexOf(this.comboBox1.Text) == -1)
            {
                double g = 0;
                short strlen = (short)text.Length;

                if (text[0] == 'D')
                {
                    if (strlen >= 5)
                    {
                        if (text[1] >= '0' && text[1] <= '7' && text[2] >= '0' && text[2] <= '7' && text[3] >= '0' && text[3] <= '7')
                        {
                            if (text[4] == 'I' || text[4] == 'N')
                                return;
                        }
                    }
                    this.comboBox1.SelectedIndex = 0;
                }
                else
                {
                    try
                    {
                        // double.Parse follows the current culture. Text it cannot read throws,
                        // and the catch below resets to the first item, e.g. "abc".
                        g = double.Parse(this.comboBox1.Text);
                        // Numbers from 60 to 255 inclusive keep the text as typed, e.g. "75.5"
                        // stays, while "300" resets to the first item.
                        if (g >= 60 && g <= 255)
                        {
                            string b = g.ToString();

                            int idx = b.IndexOf('.');
                            if (idx == -1)
                            {
                                b += ".0";
                            }
                            else
                            {
                                if (idx == b.Length - 1)
                                {
                                    b += "0";
                                }
                                else if (idx != b.Length - 2)
                                {
                                    b = b.Remove(idx + 2, b.Length - 1 - (idx + 1));
                                }
                            }
                        }
                        else
                        {
                            this.comboBox1.SelectedIndex = 0;
                        }
                    }
                    catch
                    {
                        this.comboBox1.SelectedIndex = 0;
                    }
                }
            }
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
            this.lbl_Title = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.IntegralHeight = false;
            this.comboBox1.Location = new System.Drawing.Point(120, 1);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(181, 25);
            this.comboBox1.TabIndex = 6;
            this.comboBox1.Leave += new System.EventHandler(this.comboBox1_Leave);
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
            // ucComboBoxNormal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.comboBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ucComboBoxNormal";
            this.Size = new System.Drawing.Size(310, 30);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label lbl_Title;
    }
}
