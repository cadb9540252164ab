/*
 * Shows a byte of key-lock flags as eight check boxes, one per bit. cb_1 through cb_8 map to bits
 * 0x01 through 0x80. BindValue spreads a byte across the boxes, and GetValue rebuilds the byte
 * from them, so the two round-trip. Two settings flags choose which boxes are visible when the
 * control is built.
 */
using Ralmevik.TELDAREL.Cps.Interfaces;
using System;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    public partial class uc_KeyLock : UserControl, ILanguageChangeAble
    {
        public uc_KeyLock()
        {
            InitializeComponent();

            // When neither setting is true, no branch runs and every box keeps its designer
            // visibility. In the first branch cb_5 to cb_8 also keep their designer visibility.
            if (Settings.BasicSettingModule_KeyLockVisable && !Settings.BasicSettingModule_ChennelKeyLockVisable)
            {
                cb_1.Visible = true;
                cb_2.Visible = true;
                cb_3.Visible = true;

                cb_4.Visible = false;
            }
            else if (Settings.BasicSettingModule_KeyLockVisable && Settings.BasicSettingModule_ChennelKeyLockVisable)
            {
                cb_1.Visible = true;
                cb_2.Visible = true;
                cb_3.Visible = true;
                cb_4.Visible = true;
                cb_5.Visible = true;
                cb_6.Visible = true;
                cb_7.Visible = true;
                cb_8.Visible = true;
            }
            else if (!Settings.BasicSettingModule_KeyLockVisable && Settings.BasicSettingModule_ChennelKeyLockVisable)
            {
                cb_1.Visible = false;
                cb_2.Visible = false;
                cb_3.Visible = false;
                cb_4.Visible = true;
                cb_5.Visible = false;
                cb_6.Visible = false;
                cb_7.Visible = false;
                cb_8.Visible = false;
            }
        }

        public string ValueTitle
        {
            get => lbl_Title.Text;
            set => lbl_Title.Text = value;
        }

        /// <summary>
        /// Every box is set from its bit, so earlier checks are overwritten. For example, 0x09
        /// checks only cb_1 and cb_4.
        /// </summary>
        public void BindValue(byte v)
        {
            cb_1.Checked = (v & 0x01) == 0x01;
            cb_2.Checked = (v & 0x02) == 0x02;
            cb_3.Checked = (v & 0x04) == 0x04;
            cb_4.Checked = (v & 0x08) == 0x08;
            cb_5.Checked = (v & 0x10) == 0x10;
            cb_6.Checked = (v & 0x20) == 0x20;
            cb_7.Checked = (v & 0x40) == 0x40;
            cb_8.Checked = (v & 0x80) == 0x80;
        }
        /// <summary>
        /// Builds the byte in an int and then narrows it. The highest bit, 0x80, makes the most
        /// that can be set 0xFF, so the cast loses nothing.
        /// </summary>
        public byte GetValue()
        {
            var v = 0;
            if (cb_1.Checked) v |= 0x01;
            if (cb_2.Checked) v |= 0x02;
            if (cb_3.Checked) v |= 0x04;
            if (cb_4.Checked) v |= 0x08;
            if (cb_5.Checked) v |= 0x10;
            if (cb_6.Checked) v |= 0x20;
            if (cb_7.Checked) v |= 0x40;
            if (cb_8.Checked) v |= 0x80;
            return (byte)v;
        }



        /// <summary>
        /// Replaces the title and all eight box texts from fixed keys, including boxes that are
        /// hidden.
        /// </summary>
        public void ChangeLanguage(I18n lang)
        {
            lbl_Title.Text = lang.GetString("BaseConfigsModule.KeyLockTypes.Title");
            cb_1.Text = lang.GetString("BaseConfigsModule.KeyLockTypes.1");
            cb_2.Text = lang.GetString("BaseConfigsModule.KeyLockTypes.2");
            cb_3.Text = lang.GetString("BaseConfigsModule.KeyLockTypes.3");
            cb_4.Text = lang.GetString("BaseConfigsModule.KeyLockTypes.4");
            cb_5.Text = lang.GetString("BaseConfigsModule.KeyLockTypes.5");
            cb_6.Text = lang.GetString("BaseConfigsModule.KeyLockTypes.6");
            cb_7.Text = lang.GetString("BaseConfigsModule.KeyLockTypes.7");
            cb_8.Text = lang.GetString("BaseConfigsModule.KeyLockTypes.8");
        }

        private void Uc_KeyLock_Load(object sender, EventArgs e)
        {

        }
    }
}
