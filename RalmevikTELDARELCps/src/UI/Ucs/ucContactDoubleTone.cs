/*
 * Adds or edits one double-tone contact in the module data held in contactInfo. The constructor
 * that takes a ContactTone loads its fields for editing, and the constructor that takes only the
 * module sets up a blank entry. On OK, a fresh ContactTone is built from the controls and appended
 * to the contact list, replacing the entry with the same index when editing. Two handlers limit
 * the name's length, and CheckChange shows the second frequency only for the rb_G type.
 */
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Modules;
using System;
using System.Text;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    public partial class ucContactDoubleTone : UserControl
    {
        /// <summary>
        /// Measures the name in GBK bytes, so ASCII takes one byte and Chinese characters take two.
        /// </summary>
        private readonly Encoding _gbk = Encoding.GetEncoding("GBK");

        internal ucContactDoubleTone(ContactListModule contact)
        {
            this.InitializeComponent();
            this.contactInfo = contact;
            // The name limit is twice PHONE_NAME_LEN in bytes; for example, 8 gives 16 bytes.
            MaxNameBytes = 2 * contactInfo.Data.PHONE_NAME_LEN;
            this.txt_Name.Text = "";
            this.rb_P.Checked = true;
            this.uc_TwoFreq.Visible = false;
            this.uc_OneFreq.Value = 0.0m;
            this.uc_TwoFreq.Value = 0.0m;
            // A CurrentIndex of zero means create mode, and btn_OK_Click relies on this.
            this.CurrentIndex = 0;
            lab_Edit.Visible = false;
            lbl_Title.Visible = true;
            // The handlers are attached after the initial Checked values are set, so CheckChange
            // does not run during setup; choosing rb_A is seen only through the other two buttons
            // unchecking.
            rb_P.CheckedChanged += new System.EventHandler(this.CheckChange);
            rb_G.CheckedChanged += new System.EventHandler(this.CheckChange);
        }

        public void CheckChange(object o, System.EventArgs e)
        {
            // When neither rb_P nor rb_G is checked, the visibility of the second frequency is
            // left as it was.
            if (this.rb_P.Checked)
            {
                this.uc_TwoFreq.Visible = false;
            }
            if (this.rb_G.Checked)
            {
                this.uc_TwoFreq.Visible = true;
            }
        }

        /// <summary>
        /// This constructor leaves contactInfo null and MaxNameBytes at 0, so btn_OK_Click saves
        /// nothing.
        /// </summary>
        public ucContactDoubleTone()
        {
            this.InitializeComponent();
            lab_Edit.Visible = false;
            lbl_Title.Visible = true;
        }

        public int MaxNameBytes;

        internal ContactListModule contactInfo { get; set; }

        public int CurrentIndex { get; set; }

        internal ucContactDoubleTone(ContactTone contactToneInfo, ContactListModule contact)
        {
            this.InitializeComponent();
            // A null entry leaves contactInfo unset, so the control cannot save.
            if (contactToneInfo == null)
                return;
            this.contactInfo = contact;
            MaxNameBytes = 2 * contactInfo.Data.PHONE_NAME_LEN;
            this.txt_Name.Text = contactToneInfo.AsiiName;
            // For CallType 2, uc_TwoFreq keeps its designer visibility; any other value checks no
            // button.
            switch (contactToneInfo.CallType)
            {
                case 0:
                    this.rb_P.Checked = true;
                    this.uc_TwoFreq.Visible = false;
                    break;
                case 1:
                    this.rb_G.Checked = true;
                    this.uc_TwoFreq.Visible = true;
                    break;
                case 2:
                    this.rb_A.Checked = true;
                    break;
            }
            // Frequencies are stored in tenths, so a stored value of 1234 shows as 123.4.
            this.uc_OneFreq.Value = (decimal)contactToneInfo.AToneFreq / 10.0m;
            this.uc_TwoFreq.Value = (decimal)contactToneInfo.BToneFreq / 10.0m;
            this.CurrentIndex = contactToneInfo.ToneIdex;
            lab_Edit.Visible = true;
            lbl_Title.Visible = false;
            rb_P.CheckedChanged += new System.EventHandler(this.CheckChange);
            rb_G.CheckedChanged += new System.EventHandler(this.CheckChange);
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (contactInfo == null)
                return;
            ContactTone contactTone = new ContactTone();
            contactTone.AsiiName = this.txt_Name.Text.Trim();
            // A new index is the list count plus one; the byte cast turns a count of 255 into 0.
            contactTone.ToneIdex = (byte)(this.contactInfo.Data.DoubleToneInfo.Contact.ContactList.Count + 1);
            if (this.rb_A.Checked)
                contactTone.CallType = (byte)2;
            else if (this.rb_G.Checked)
                contactTone.CallType = (byte)1;
            else if (this.rb_P.Checked)
                contactTone.CallType = (byte)0;
            // Multiplies by ten and truncates to an integer, so 123.4 is stored as 1234.
            contactTone.AToneFreq = (ushort)(this.uc_OneFreq.Value * 10.0M);
            contactTone.BToneFreq = (ushort)(this.uc_TwoFreq.Value * 10.0M);
            // The uint cast treats a negative index as nonzero. In edit mode, every entry with the
            // same index is removed and the index is kept, so VaildCnt is unchanged and the entry
            // moves to the end of the list.
            if ((uint)this.CurrentIndex > 0U)
            {
                this.contactInfo.Data.DoubleToneInfo.Contact.ContactList.RemoveAll((Predicate<ContactTone>)(t => (int)t.ToneIdex == this.CurrentIndex));
                contactTone.ToneIdex = (byte)this.CurrentIndex;
            }
            else
                ++this.contactInfo.Data.DoubleToneInfo.Contact.VaildCnt;
            this.contactInfo.Data.DoubleToneInfo.Contact.ContactList.Add(contactTone);
            this.Parent?.Hide();
        }

        private void txt_Name_TextChanged(object sender, EventArgs e)
        {
            var content = this.txt_Name.Text.Trim();
            var buff = _gbk.GetBytes(content);
            // Cuts the GBK bytes to MaxNameBytes and decodes them again; setting Text raises this
            // handler once more, and the caret is moved to the end.
            if (buff.Length > this.MaxNameBytes)
            {
                var dest = new byte[this.MaxNameBytes];
                Array.Copy(buff, dest, dest.Length);
                content = _gbk.GetString(dest);
                this.txt_Name.Text = content;
                this.txt_Name.SelectionStart = this.txt_Name.Text.Length;
            }
        }

        public void ChangeLanguage(I18n lang)
        {
            this.lbl_Title.Text = lang.GetString("DoubleToneContactModule.Create.Title");
            this.lab_Edit.Text = lang.GetString("DoubleToneContactModule.Edit.Title");
            this.lbl_Name.Text = lang.GetString("DoubleToneContactModule.Create.Name");
            this.lbl_Type.Text = lang.GetString("DoubleToneContactModule.Create.Type");
            this.uc_OneFreq.ValueTitle = lang.GetString("DoubleToneContactModule.Create.OneFreqTitle");
            this.uc_TwoFreq.ValueTitle = lang.GetString("DoubleToneContactModule.Create.TwoFreqTitle");
            this.rb_P.Text = lang.GetString("DoubleToneContactModule.Create.CallType.0");
            this.rb_G.Text = lang.GetString("DoubleToneContactModule.Create.CallType.1");
            this.rb_A.Text = lang.GetString("DoubleToneContactModule.Create.CallType.2");
            this.btn_OK.Text = lang.GetString("Main.OK");
        }

        /// <summary>
        /// Estimates the byte length as one per ASCII character and two per other character, adding
        /// the pending key; for example, "ab中" is 4 and typing "c" makes 5. The estimate is
        /// compared with the box's MaxLength, not MaxNameBytes, and Backspace is always let
        /// through.
        /// </summary>
        private void txt_Name_KeyPress(object sender, KeyPressEventArgs e)
        {
            int count = 0;

            string strContent = this.txt_Name.Text.Trim();
            for (int i = 0; i < strContent.Length; i++)
            {
                char strWord = System.Convert.ToChar(strContent.Substring(i, 1));
                if (strWord >= 0 && strWord <= 127)
                    count += 1;
                else
                    count += 2;
            }

            if (e.KeyChar >= 0 && e.KeyChar <= 127)
                count++;
            else
                count += 2;

            if (count > this.txt_Name.MaxLength && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }
    }
}
