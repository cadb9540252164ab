/*
 * A labeled text box with a grey helper line beneath it, whose input is held to a byte budget,
 * ValueMaxLen. A key press is checked before it lands: the box's KeyPress raises
 * TextBoxInputKeyPress, and the first subscriber to that event, added in the constructor, rejects
 * the key if it would go over budget. Text that arrives any other way is cut afterwards by the
 * designer-wired TextChanged handler. The inner box's focus and text events are raised again with
 * this control as sender.
 */
using Ralmevik.TELDAREL.Cps.Interfaces;
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    public partial class ucTextPresentation : UserControl, ILanguageChangeAble
    {
        /// <summary>
        /// Measures GBK byte length only when text is cut; the key check uses its own count of one
        /// or two per character.
        /// </summary>
        private Encoding gbk = Encoding.GetEncoding("GBK");

        /// <summary>
        /// 失去输入焦点触发的事件
        /// </summary>
        public event EventHandler OnTextValueLostFocus;
        /// <summary>
        /// 当文本内容改变时触发该事件
        /// </summary>
        public event EventHandler OnTextBoxTextChanged;
        /// <summary>
        /// 按键按下触发的事件
        /// </summary>
        public event KeyPressEventHandler TextBoxInputKeyPress;
        /// <summary>
        /// 获取输入焦点触发的事件
        /// </summary>
        public event EventHandler OnTextBoxGotFocus; 

        public string ValueTitle
        {
            get { return lbl_Title.Text; }
            set { lbl_Title.Text = value; }
        }

        /// <summary>
        /// Sets the TextBox character limit, and is also the byte budget for both the key check and
        /// the cut.
        /// </summary>
        public int ValueMaxLen
        {
            get { return txt_Value.MaxLength; }
            set { txt_Value.MaxLength = value; }
        }

        public string Value
        {
            get { return txt_Value.Text; }
            set { txt_Value.Text = value; }
        }

        public bool ShortcutsEnabled
        {
            get { return txt_Value.ShortcutsEnabled; }
            set { txt_Value.ShortcutsEnabled = value; }
        }

        public int SelectionStart
        {
            get { return this.txt_Value.SelectionStart; }
            set { this.txt_Value.SelectionStart = value; }
        }

        /// <summary>
        /// 获取和设置Value是否只读
        /// </summary>
        public bool ValueReadOnly
        {
            get { return this.txt_Value.ReadOnly; }
            set { this.txt_Value.ReadOnly = value; }
        }

        public string ValueHelpeText
        {
            get { return lbl_Helper.Text; }
            set { lbl_Helper.Text = value; }
        }

        #region ILanguageChangeAble成员
        public string ValueTitleLangToken { get; set; }
        public string ValueTextLangToken { get; set; }
        #endregion

        public ucTextPresentation()
        {
            InitializeComponent();
            // The designer attached the cutting handler first, so it runs before this one forwards
            // the change. When a cut sets Text, TextChanged is raised again inside it, so outside
            // subscribers are told twice.
            txt_Value.TextChanged += new EventHandler(Txt_Value_TextChanged);
            txt_Value.LostFocus += new EventHandler(Txt_Value_LostFocus);
            // Subscribing here, first, lets the byte check set e.Handled before any outside
            // subscriber sees the key.
            this.TextBoxInputKeyPress += new KeyPressEventHandler(UcTextPresentation_TextBoxInputKeyPress);
            txt_Value.GotFocus += new EventHandler(Txt_Value_GotFocus);
        }

        private void UcTextPresentation_TextBoxInputKeyPress(object sender, KeyPressEventArgs e)
        {
            // Counts the trimmed text plus the pressed key, one for each char from 0 to 127 and
            // two for any other. For example, with ValueMaxLen 8, "ab中文" costs 6; typing '字' makes
            // 8 and is kept, but a following 'c' makes 9 and is swallowed. Selected text that the
            // key would replace is still counted.
            int len = 0;
            string strText = this.txt_Value.Text.Trim();
            for (int i = 0; i < strText.Length; i++)
            {
                char ascii = System.Convert.ToChar(strText.Substring(i, 1));
                if ((ascii >= 0) && (ascii <= 127))
                    //非汉字
                    len++;
                else
                    //汉字
                    len += 2;
            }
            if ((e.KeyChar >= 0) && (e.KeyChar <= 127))
            {
                //非汉字
                len++;
            }
            else
            {
                //汉字
                len += 2;
            }
            // Backspace (0x08) always passes, so the user can still delete at or over the budget.
            if ((len > ValueMaxLen) && (e.KeyChar != 0x08))
            {
                e.Handled = true;
            }
        }

        private void Txt_Value_GotFocus(object sender, EventArgs e)
        {
            if (OnTextBoxGotFocus != null)
                OnTextBoxGotFocus(this, e);
            base.OnGotFocus(e);
        }

        private void Txt_Value_LostFocus(object sender, EventArgs e)
        {
            if (OnTextValueLostFocus != null)
                OnTextValueLostFocus(this, e);
            base.OnLostFocus(e);
        }

        private void Txt_Value_TextChanged(object sender, EventArgs e)
        {
            if (OnTextBoxTextChanged != null)
                OnTextBoxTextChanged(this, e);
        }

        private void Txt_Value_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (TextBoxInputKeyPress != null)
                TextBoxInputKeyPress(this, e);
        }



        /// <summary>
        /// Text that arrives without a key press, for example through Value, is cut here to
        /// ValueMaxLen GBK bytes of whole characters. Leading and trailing spaces are dropped when
        /// it is cut.
        /// </summary>
        private void txt_Value_TextChanged(object sender, EventArgs e)
        {

            string strText = this.txt_Value.Text.Trim();
            byte[] bytes = gbk.GetBytes(strText);
            if (bytes.Length > ValueMaxLen)
            {
                int cut = strText.Length;
                // Drops one char from the end until the GBK byte count fits. For example, with
                // budget 5, "ab中文c" goes from 7 to 6 to 4 bytes, leaving "ab中".
                while (cut > 0 && gbk.GetByteCount(strText.Substring(0, cut)) > ValueMaxLen)
                    cut--;
                strText = strText.Substring(0, cut);
                this.txt_Value.Text = strText;
                // Puts the caret back after the last character once the text has been replaced.
                this.txt_Value.SelectionStart = this.txt_Value.Text.Length;
            }
        }
        #region ILanguageChangeAble 成员

        /// <summary>
        /// An empty or unset token leaves the current label text, so the designer or caller text
        /// stays.
        /// </summary>
        void ILanguageChangeAble.ChangeLanguage(I18n i18)
        {
            if (!string.IsNullOrEmpty(this.ValueTitleLangToken))
                lbl_Title.Text = i18.GetString(this.ValueTitleLangToken);
            if (!string.IsNullOrEmpty(this.ValueTextLangToken))
                lbl_Helper.Text = i18.GetString(this.ValueTextLangToken);
        }
        #endregion
    }
}
