/*
 * Shows a mask of prompt-tone options as a column of check boxes under a title. BindValue maps
 * each CommandId tone flag in the mask onto one box, and GetValue ORs the flags of the checked
 * boxes back into a mask. ChangeLanguage relabels the title and boxes from fixed keys. The
 * designer hides the private-call and group-call boxes, but they are still bound and read, so
 * their bits survive a bind-then-read round trip.
 */
using Ralmevik.TELDAREL.Cps.Protocol.Frames;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    public partial class ucTone : UserControl
    {
        public string ValueTitle
        {
            get { return lbl_Title.Text; }
            set { lbl_Title.Text = value; }
        }

        public ucTone()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置提示音类型
        /// </summary>
        /// <param name="v">提示音类型</param>
        public void BindValue(ushort v)
        {
            // Only the six flags up to the message tone are set here. The low-battery, key, boot,
            // private and group boxes keep their earlier state, so the two-argument overload is
            // needed to refresh all eleven. Each test needs every bit of the flag present in v.
            uc_DigCallOut.Checked = ((v & (ushort)CommandId.Tone_DigCallOut) == (ushort)CommandId.Tone_DigCallOut);
            uc_AnaCallOut.Checked = ((v & (ushort)CommandId.Tone_AnaCallOut) == (ushort)CommandId.Tone_AnaCallOut);
            uc_DigVoiceEnd.Checked = ((v & (ushort)CommandId.Tone_DigVoiceEnd) == (ushort)CommandId.Tone_DigVoiceEnd);
            uc_AnaVoiceEnd.Checked = ((v & (ushort)CommandId.Tone_AnaVoiceEnd) == (ushort)CommandId.Tone_AnaVoiceEnd);
            uc_DigCallEnd.Checked = ((v & (ushort)CommandId.Tone_DigCallEnd) == (ushort)CommandId.Tone_DigCallEnd);
            uc_MgeTone.Checked = ((v & (ushort)CommandId.Tone_Message) == (ushort)CommandId.Tone_Message);
        }
        public void BindValue(ushort v,bool enableFlag)
        {
            uc_DigCallOut.Checked = ((v & (ushort)CommandId.Tone_DigCallOut) == (ushort)CommandId.Tone_DigCallOut);
            uc_AnaCallOut.Checked = ((v & (ushort)CommandId.Tone_AnaCallOut) == (ushort)CommandId.Tone_AnaCallOut);
            uc_DigVoiceEnd.Checked = ((v & (ushort)CommandId.Tone_DigVoiceEnd) == (ushort)CommandId.Tone_DigVoiceEnd);
            uc_AnaVoiceEnd.Checked = ((v & (ushort)CommandId.Tone_AnaVoiceEnd) == (ushort)CommandId.Tone_AnaVoiceEnd);
            uc_DigCallEnd.Checked = ((v & (ushort)CommandId.Tone_DigCallEnd) == (ushort)CommandId.Tone_DigCallEnd);
            // When enableFlag is false, the message box is cleared and greyed out, so GetValue
            // leaves its bit out whatever v held.
            if (enableFlag)
            {
                uc_MgeTone.Enabled = true;
                uc_MgeTone.Checked = ((v & (ushort)CommandId.Tone_Message) == (ushort)CommandId.Tone_Message);
            }
            else
            {
                uc_MgeTone.Checked = false;
                uc_MgeTone.Enabled = false;
            }
            uc_Lowbatt.Checked = ((v & (ushort)CommandId.Tone_Lowbatt) == (ushort)CommandId.Tone_Lowbatt);
            uc_KeyBeep.Checked = ((v & (ushort)CommandId.Tone_KeyBeep) == (ushort)CommandId.Tone_KeyBeep);
            uc_BootBeep.Checked = ((v & (ushort)CommandId.Tone_BootBeep) == (ushort)CommandId.Tone_BootBeep);
            uc_PrivateBeep.Checked = ((v & (ushort)CommandId.Tone_PrivateBeep) == (ushort)CommandId.Tone_PrivateBeep);
            uc_GroupBeep.Checked = ((v & (ushort)CommandId.Tone_GroupBeep) == (ushort)CommandId.Tone_GroupBeep);
        }
        /// <summary>
        /// 获取提示音类型值
        /// </summary>
        /// <returns></returns>
        public ushort GetValue()
        {
            // Bit 0x0001 is always set in the result, even with no box checked, so a fully
            // unchecked control gives 1 rather than 0.
            int val = 0x0001;
            if (uc_DigCallOut.Checked)
                val |= (ushort)CommandId.Tone_DigCallOut;
            if (uc_AnaCallOut.Checked)
                val |= (ushort)CommandId.Tone_AnaCallOut;
            if (uc_DigVoiceEnd.Checked)
                val |= (ushort)CommandId.Tone_DigVoiceEnd;
            if (uc_AnaVoiceEnd.Checked)
                val |= (ushort)CommandId.Tone_AnaVoiceEnd;
            if (uc_DigCallEnd.Checked)
                val |= (ushort)CommandId.Tone_DigCallEnd;
            if (uc_MgeTone.Checked)
                val |= (ushort)CommandId.Tone_Message;
            if (uc_Lowbatt.Checked)
                val |= (ushort)CommandId.Tone_Lowbatt;
            if (uc_KeyBeep.Checked)
                val |= (ushort)CommandId.Tone_KeyBeep;
            if (uc_BootBeep.Checked)
                val |= (ushort)CommandId.Tone_BootBeep;
            if (uc_PrivateBeep.Checked)
                val |= (ushort)CommandId.Tone_PrivateBeep;
            if (uc_GroupBeep.Checked)
                val |= (ushort)CommandId.Tone_GroupBeep;
            // Only 0x0001 and the flags of checked boxes are returned; any other bits of the bound
            // mask are lost. For example, binding DigCallOut|KeyBeep and reading back gives
            // 0x0001|Tone_DigCallOut|Tone_KeyBeep.
            return (ushort)val;
        }

        /// <summary>
        /// Keys Tone.1 to Tone.11 follow the box order used in BindValue and GetValue, and every
        /// label is replaced without checking tokens. ucTone is not declared as
        /// ILanguageChangeAble, so callers must call this directly.
        /// </summary>
        public void ChangeLanguage(I18n lang)
        {
            lbl_Title.Text = lang.GetString("BaseConfigsModule.Tone.Title");
            uc_DigCallOut.Text = lang.GetString("BaseConfigsModule.Tone.1");
            uc_AnaCallOut.Text = lang.GetString("BaseConfigsModule.Tone.2");
            uc_DigVoiceEnd.Text = lang.GetString("BaseConfigsModule.Tone.3");
            uc_AnaVoiceEnd.Text = lang.GetString("BaseConfigsModule.Tone.4");
            uc_DigCallEnd.Text = lang.GetString("BaseConfigsModule.Tone.5");
            uc_MgeTone.Text = lang.GetString("BaseConfigsModule.Tone.6");
            uc_Lowbatt.Text = lang.GetString("BaseConfigsModule.Tone.7");
            uc_KeyBeep.Text = lang.GetString("BaseConfigsModule.Tone.8");
            uc_BootBeep.Text = lang.GetString("BaseConfigsModule.Tone.9");
            uc_PrivateBeep.Text = lang.GetString("BaseConfigsModule.Tone.10");
            uc_GroupBeep.Text = lang.GetString("BaseConfigsModule.Tone.11");
        }
    }
}
