using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    /// <summary>
    /// One decoder row of the two-tone page: a title, the decode-type list, the call-type list and
    /// the reply switch. SelectIndexChanged is raised with this control as sender when the decode
    /// type changes; TagControl tells the rows apart.
    /// </summary>
    public class ucDecoder : UserControl, ILanguageChangeAble
    {
        public event EventHandler SelectIndexChanged;

        public ucDecoder()
        {
            InitializeComponent();
            comboBox1.SelectedIndexChanged += (s, e) => SelectIndexChanged?.Invoke(this, e);
        }

        public string TagControl { get; set; }

        public string Title
        {
            get { return lbl_Title.Text; }
            set { lbl_Title.Text = value; }
        }

        /// <summary>
        /// The selected decode type.
        /// </summary>
        public object Value
        {
            get { return comboBox1.SelectedItem; }
            set { comboBox1.SelectedItem = value; }
        }

        /// <summary>
        /// The selected call type.
        /// </summary>
        public object Combox2Value
        {
            get { return comboBox2.SelectedItem; }
            set { comboBox2.SelectedItem = value; }
        }

        /// <summary>
        /// The reply switch.
        /// </summary>
        public bool ValueOn
        {
            get { return cbox.Checked; }
            set { cbox.Checked = value; }
        }

        public bool ucChecked => cbox.Checked;

        public string CheckBoxText
        {
            get { return cbox.Text; }
            set { cbox.Text = value; }
        }

        public bool ValueEnable
        {
            get { return comboBox1.Enabled; }
            set { comboBox1.Enabled = value; }
        }

        public bool ValueEnable2
        {
            get { return comboBox2.Enabled; }
            set { comboBox2.Enabled = value; }
        }

        public bool ValueEnabled
        {
            get { return cbox.Enabled; }
            set { cbox.Enabled = value; }
        }

        /// <summary>
        /// Fills both lists and selects the first item of each.
        /// </summary>
        public void SetItemAll<T1, T2>(IList<T1> items1, IList<T2> items2)
        {
            Fill(comboBox1, items1);
            Fill(comboBox2, items2);
        }

        private static void Fill<T>(ComboBox box, IList<T> items)
        {
            box.BeginUpdate();
            box.Items.Clear();
            foreach (var item in items)
                box.Items.Add(item);
            if (box.Items.Count > 0)
                box.SelectedIndex = 0;
            box.EndUpdate();
        }

        /// <summary>
        /// Selects the first decode type that satisfies predicate; false and no change when none
        /// does.
        /// </summary>
        public bool SetDDLValue(Predicate<object> predicate)
        {
            return Select(comboBox1, predicate);
        }

        public bool SetDDLAllValue(Predicate<object> predicate1, Predicate<object> predicate2)
        {
            var b1 = Select(comboBox1, predicate1);
            var b2 = Select(comboBox2, predicate2);
            return b1 && b2;
        }

        private static bool Select(ComboBox box, Predicate<object> predicate)
        {
            for (int i = 0; i < box.Items.Count; i++)
            {
                if (predicate(box.Items[i]))
                {
                    box.SelectedIndex = i;
                    return true;
                }
            }
            return false;
        }

        public string ValueTitleLangToken { get; set; }
        public string ValueCheckboxLangToken { get; set; }

        /// <summary>
        /// The lists hold their own translated items; only the title and switch text are looked
        /// up here. An empty token keeps the current text.
        /// </summary>
        void ILanguageChangeAble.ChangeLanguage(I18n i18)
        {
            if (!string.IsNullOrEmpty(ValueTitleLangToken))
                lbl_Title.Text = i18.GetString(ValueTitleLangToken);
            if (!string.IsNullOrEmpty(ValueCheckboxLangToken))
                cbox.Text = i18.GetString(ValueCheckboxLangToken);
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
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.cbox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Location = new System.Drawing.Point(3, 5);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Text = "Title";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new System.Drawing.Point(150, 1);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(150, 25);
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Location = new System.Drawing.Point(330, 1);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(140, 25);
            // 
            // cbox
            // 
            this.cbox.AutoSize = true;
            this.cbox.Location = new System.Drawing.Point(490, 4);
            this.cbox.Name = "cbox";
            this.cbox.UseVisualStyleBackColor = true;
            // 
            // ucDecoder
            // 
            this.Controls.Add(this.cbox);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.lbl_Title);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "ucDecoder";
            this.Size = new System.Drawing.Size(600, 30);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.CheckBox cbox;
    }
}
