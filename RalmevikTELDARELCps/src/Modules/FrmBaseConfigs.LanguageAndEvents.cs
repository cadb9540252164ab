/*
 * Handles the language and interaction side of the base-settings form. InitToken gives each
 * setting control a language key made from Module.Name plus a suffix. ChangeLanguage first calls
 * CollectValues, then relabels the tabs, panels and option lists in the new language, and finally
 * runs Init and BindUi. The event handlers enable or disable dependent controls when a switch
 * changes, limit which keys the password fields accept, and keep the four radio IDs in sync with
 * the chosen ID. The GPS handler writes one flag to both the module data and the global settings.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.UI;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using System;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// 系统设置界面文件
    /// </summary>
    internal partial class FrmBaseConfigs : frm_PageBase
    {
        /// <summary>
        /// Builds each key as Module.Name, a dot, then a suffix, so a module named "BC" gives
        /// uc_RadioId the title key "BC.RadioId". ValueTitleLangToken sets a control's caption and
        /// ValueCheckboxLangToken sets the text beside its check box. When two controls get the
        /// same key, they show the same text.
        /// </summary>
        private void InitToken()
        {

            txt_RadioName.ValueTitleLangToken
               = Module.Name + ".RadioName";

            uc_RadioId.ValueTitleLangToken
                = Module.Name + ".RadioId";
            uc_Tot.ValueTitleLangToken
                = Module.Name + ".TxTimeout";
            // uc_TOT2 uses the same title key as uc_Tot, so both show the same caption.
            uc_TOT2.ValueTitleLangToken
                = Module.Name + ".TxTimeout";
            uc_TotEnable.ValueTitleLangToken
                = Module.Name + ".TxTimeoutEnable";
            uc_TotEnable.ValueCheckboxLangToken
                = Module.Name + ".TxTimeoutEnable.CheckText";

            uc_ChannelHoldTime.ValueTitleLangToken
                = Module.Name + ".ChannelHold";

            uc_Sq.ValueTitleLangToken
                = Module.Name + ".Sq";

            uc_VoxFlag.ValueTitleLangToken
                = Module.Name + ".VoxFlag";
            uc_VoxFlag.ValueCheckboxLangToken
                = Module.Name + ".VoxFlag.CheckText";

            uc_VoxLv.ValueTitleLangToken
                = Module.Name + ".Vox";
            uc_EmergenceChannel.ValueTitleLangToken
                = Module.Name + ".EmergenceChannel";

            uc_KeyTone.ValueTitleLangToken
                = Module.Name + ".KeyTone";
            uc_KeyTone.ValueCheckboxLangToken
                = Module.Name + ".KeyTone.CheckText";

            uc_PowerSaveEnable.ValueTitleLangToken
                = Module.Name + ".PowSave";
            uc_PowerSaveEnable.ValueCheckboxLangToken
                = Module.Name + ".PowSave.CheckText";

            uc_PowerSaveLevel.ValueTitleLangToken
                = Module.Name + ".PowSaveLv";

            uc_VoiceRecord.ValueTitleLangToken
                = Module.Name + ".VoiceRecord";
            uc_VoiceRecord.ValueCheckboxLangToken
                = Module.Name + ".VoiceRecord.CheckText";

            uc_Vibrate.ValueTitleLangToken
                = Module.Name + ".Vibrate";
            uc_Vibrate.ValueCheckboxLangToken
                = Module.Name + ".Vibrate.CheckText";

            uc_CampanderEnable.ValueTitleLangToken
                = Module.Name + ".CampanderEnable";
            uc_CampanderEnable.ValueCheckboxLangToken
                = Module.Name + ".CampanderEnable.CheckText";

            //单人守候
            uc_LoneWork.ValueCheckboxLangToken = Module.Name + ".CampanderEnable.CheckText";
            // These two controls, like uc_LoneWork above, get only a check-box text key here and
            // no title key.
            uc_pIdMatch.ValueCheckboxLangToken = Module.Name + ".CampanderEnable.CheckText";
            uc_gIdMatch.ValueCheckboxLangToken = Module.Name + ".CampanderEnable.CheckText";

            uc_DebugModeEnable.ValueTitleLangToken
                = Module.Name + ".DebugModeEnable";
            uc_DebugModeEnable.ValueCheckboxLangToken
                = Module.Name + ".DebugModeEnable.CheckText";

            uc_VolumeLevelFollow.ValueTitleLangToken
                = Module.Name + ".VolumeLevelFollow";
            uc_VolumeLevelFollow.ValueCheckboxLangToken
                = Module.Name + ".DebugModeEnable.CheckText";

            uc_DeNoise.ValueTitleLangToken
                = Module.Name + ".DeNoise";
            uc_DeNoise.ValueCheckboxLangToken
                = Module.Name + ".DebugModeEnable.CheckText";

            uc_StandbyLedSwitch.ValueTitleLangToken
                = Module.Name + ".StandbyLedSwitch";
            uc_StandbyLedSwitch.ValueCheckboxLangToken
                = Module.Name + ".DebugModeEnable.CheckText";

            uc_NEqSwitch.ValueTitleLangToken
                = Module.Name + ".NEqSwitch";
            uc_NEqSwitch.ValueCheckboxLangToken
                = Module.Name + ".DebugModeEnable.CheckText";
            uc_ChannelAccessRole.ValueTitleLangToken
                = Module.Name + ".ChannelBusy";
            uc_ChannelAccessRole.ValueCheckboxLangToken
                = Module.Name + ".ChannelBusy.CheckText";

            uc_EarphoneVALevel.ValueTitleLangToken
                = Module.Name + ".EarphoneVALevel";

            uc_EarphoneToneLevel.ValueTitleLangToken
                = Module.Name + ".EarphoneToneLevel";

            uc_VALevel.ValueTitleLangToken
                = Module.Name + ".VALevel";
            uc_ToneLevel.ValueTitleLangToken
                = Module.Name + ".ToneLevel";

            uc_TailTone.ValueTitleLangToken
                = Module.Name + ".TailTone";

            uc_PwdSet.ValueTitleLangToken
                = Module.Name + ".Password";

            // The password controls use ValueCheckLangToken, a different property from the
            // ValueCheckboxLangToken used by the check-box controls above.
            uc_PwdSet.ValueCheckLangToken
                = Module.Name + ".Password.CheckText";

            uc_BootPwdSet.ValueTitleLangToken
                = Module.Name + ".BootPassword";

            uc_BootPwdSet.ValueCheckLangToken
                = Module.Name + ".BootPassword.CheckText";

            uc_KeyLock.ValueTitleLangToken
                = Module.Name + ".KeyLock";
            uc_KeyLock.ValueCheckboxLangToken
                = Module.Name + ".KeyLock.CheckText";

            uc_Langs.ValueTitleLangToken
                = Module.Name + ".Langs";

            uc_VoiceAnn.ValueTitleLangToken
                = Module.Name + ".VoiceAnnouncement";
            uc_VoiceAnn.ValueCheckboxLangToken
                = Module.Name + ".VoiceAnnouncement.CheckText";

            uc_VoxUnderDetectTime2.ValueTitleLangToken
                = Module.Name + ".VoxUnderDetectTime";

            uc_VoiceEncrpySwitch.ValueTitleLangToken
                = Module.Name + ".VoiceEncrpySwitch";
            uc_VoiceEncrpySwitch.ValueCheckboxLangToken
                = Module.Name + ".VoiceEncrpySwitch.CheckText";
            uc_VoiceEncrpySwitch.ValueTitleLangToken
                = Module.Name + ".VoiceEncrpySwitch";

            uc_Brightness.ValueTitleLangToken
               = Module.Name + ".Brightness";

            uc_BackLightTime.ValueTitleLangToken
               = Module.Name + ".BackLightTime";

            uc_RemoteTone.ValueTitleLangToken
                = Module.Name + ".RemoteTone";

            uc_UpVFOMode.ValueTitleLangToken
               = Module.Name + ".UpChannelMode";

            uc_DownVFOMode.ValueTitleLangToken
               = Module.Name + ".DownChannelMode";

            uc_ScanResetType.ValueTitleLangToken
               = Module.Name + ".ScanResetType";

            uc_DualStandby.ValueTitleLangToken
               = Module.Name + ".DualStandby";

            uc_ChannelDisplayMode.ValueTitleLangToken
               = Module.Name + ".ChannelDisplayMode";

            uc_BootSplash.ValueTitleLangToken
               = Module.Name + ".BootSplash";

            uc_BootFirstDisplay.ValueTitleLangToken
               = Module.Name + ".BootFirstDisplay";

            uc_BootSecondDisplay.ValueTitleLangToken
               = Module.Name + ".BootSecondDisplay";

            ucCkLEDControl.ValueCheckboxLangToken = Module.Name + ".VoiceEncrpySwitch.CheckText";

            //单人守候
            uc_LoneWorkRemindTime.ValueTitleLangToken = Module.Name + ".LoneWorkRemindTime";
            uc_LoneWorkResponseTime.ValueTitleLangToken = Module.Name + ".LoneWorkResponseTime";

            //继电器
            uc_RelayActiveTone.ValueTitleLangToken = Module.Name + ".RelayActiveTone";

            uc_WhistleAlarm.ValueTitleLangToken = Module.Name + ".WhistleAlarm";

            //菜单复位时间
            uc_MenuResetTime.ValueTitleLangToken = Module.Name + ".MenuResetTime";


            // The four ID inputs get the suffixes _0 to _3, which match indices 0 to 3 of myIdList
            // in the radio-ID handlers below.
            uc_RadioIdSelect.ValueTitleLangToken = Module.Name + ".RadioIdSelect";
            uc_RadioId1.ValueTitleLangToken = Module.Name + ".RadioId_0";
            uc_RadioId2.ValueTitleLangToken = Module.Name + ".RadioId_1";
            uc_RadioId3.ValueTitleLangToken = Module.Name + ".RadioId_2";
            uc_RadioId4.ValueTitleLangToken = Module.Name + ".RadioId_3";

            uc_KeyLockTime1.ValueTitleLangToken = Module.Name + ".KeyLockTime";
            uc_GPSTimeZoneNo.ValueTitleLangToken = Module.Name + ".GPSTimeZoneNo";

            uc_TxMode.ValueTitleLangToken = Module.Name + ".TxMode";

            uc_APRSAuth.ValueTitleLangToken = Module.Name + ".APRSAuth";
            uc_APRSAuth.ValueCheckboxLangToken = Module.Name + ".APRSAuth.CheckText";

            uc_GpsMode1.ValueTitleLangToken = Module.Name + ".GpsMode";
            uc_GpsMode1.ValueCheckboxLangToken = Module.Name + ".APRSAuth.CheckText";
        }

        /// <summary>
        /// The order of steps matters here. CollectValues runs before any option list is cleared or
        /// refilled. Init and BindUi run last, after every list has its new-language text. Swapping
        /// these steps would rebuild the lists around values that have not yet been read back.
        /// </summary>
        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            CollectValues();

            // The form must have at least three tab pages. TabPages[2] throws
            // ArgumentOutOfRangeException if there are fewer.
            tabControl1.TabPages[0].Text = lang.GetString(Module.Name + ".TabText1");
            tabControl1.TabPages[1].Text = lang.GetString(Module.Name + ".TabText2");
            tabControl1.TabPages[2].Text = lang.GetString(Module.Name + ".TabText3");
            // Applies the new language to the controls in each of the six flow panels through
            // ControlHelp.ControlI18n.
            ControlHelp.ControlI18n(flowLayoutPanel1, lang);
            ControlHelp.ControlI18n(flowLayoutPanel2, lang);
            ControlHelp.ControlI18n(flowLayoutPanel3, lang);
            ControlHelp.ControlI18n(flowLayoutPanel4, lang);
            ControlHelp.ControlI18n(flowLayoutPanel5, lang);
            ControlHelp.ControlI18n(flowLayoutPanel6, lang);
            // Lang.Change runs before the language selector is refilled, so SetItems receives
            // Lang.Langs after the switch. The selector's old items and text are cleared first.
            Lang.Change(lang);
            uc_Langs.ClearItemsAndText();
            uc_Langs.SetItems(Lang.Langs);

            // Each of these lists holds option items that relabel themselves through their own
            // ChangeLanguage.
            uc_BackLightTimeLang.ForEach(a => a.ChangeLanguage(lang));
            uc_SqLang.ForEach(a => a.ChangeLanguage(lang));
            ucTone.ChangeLanguage(lang);

            uc_WhistleAlarmList.ForEach(a => a.ChangeLanguage(lang));

            // These option sets are relabelled through their own Change methods before Init and
            // BindUi read them.
            VFOMode.Change(lang);
            ScanTypeReset.Change(lang);
            DualStandby.Change(lang);
            ChannelDisplayMode.Change(lang);
            BootSplash.Change(lang);
            TOTType.Change(lang);
            SaveValue.Change(lang);
            uc_TxModeList.ForEach(a => a.ChangeLanguage(lang));

            uc_RadioIdSelectLang.ForEach(a => a.ChangeLanguage(lang));

            uc_KeyLockTime1Lang.ForEach(a => a.ChangeLanguage(lang));

            uc_GPSTimeZoneNoLang.ForEach(a => a.ChangeLanguage(lang));

            // Init runs before BindUi, so the controls are rebuilt before they are bound to
            // values.
            Init();
            BindUi();
        }

        #region 界面状态

        /// <summary>
        /// The VOX level and VOX detect time can only be edited while VOX is switched on.
        /// </summary>
        private void uc_VoxFlag_CheckStateChanged(object sender, EventArgs e)
        {
            uc_VoxLv.Enabled = uc_VoxFlag.ValueOn;
            uc_VoxUnderDetectTime2.Enabled = uc_VoxFlag.ValueOn;
        }

        /// <summary>
        /// The key-lock time and key-lock type can only be edited while key lock is on.
        /// </summary>
        private void uc_KeyLock_CheckStateChanged(object sender, EventArgs e)
        {
            uc_KeyLockTime1.Enabled = uc_KeyLock.ValueOn;
            uc_KeyLockTypes.Enabled= uc_KeyLock.ValueOn;
        }

        /// <summary>
        /// The power-save level can only be edited while power saving is on.
        /// </summary>
        private void uc_PowerSaveEnable_CheckStateChanged(object sender, EventArgs e)
        {
            uc_PowerSaveLevel.Enabled = uc_PowerSaveEnable.ValueOn;
        }

        /// <summary>
        /// The key-tone selector follows the key-tone switch.
        /// </summary>
        private void uc_KeyTone_CheckStateChanged(object sender, EventArgs e)
        {
            ucTone.Enabled = uc_KeyTone.ValueOn;
        }

        #endregion 界面状态

        /// <summary>
        /// Moves tabPage1's scroll position back to the top-left on every paint of the form.
        /// </summary>
        private void FrmBaseConfigs_Paint(object sender, PaintEventArgs e)
        {
            tabPage1.VerticalScroll.Value = 0;
            tabPage1.HorizontalScroll.Value = 0;
        }

        /// <summary>
        /// The transmit-timeout value can only be edited while the timeout is enabled.
        /// </summary>
        private void uc_TotEnable_CheckStateChanged(object sender, EventArgs e)
        {
            uc_Tot.Enabled = uc_TotEnable.ValueOn;
        }

        /// <summary>
        /// This logic is inverted compared with the other switches. When volume follows is on
        /// (ValueOn is true), b is false and all four level controls are disabled. When it is off,
        /// they can be edited.
        /// </summary>
        private void uc_VolumeLevelFollow_CheckStateChanged(object sender, EventArgs e)
        {
            var b = !uc_VolumeLevelFollow.ValueOn;
            uc_EarphoneVALevel.Enabled = b;
            uc_VALevel.Enabled = b;
            uc_ToneLevel.Enabled = b;
            uc_EarphoneToneLevel.Enabled = b;
        }

        /// <summary>
        /// Accepts backspace (character code 8), letters and digits. Any other key is marked
        /// handled, so it is not entered. char.IsLetter also accepts non-ASCII Unicode letters.
        /// </summary>
        private void uc_PwdSet_OnKeyPress1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8 && !char.IsLetter(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The boot password accepts only digits and backspace. Letters are blocked here, unlike in
        /// the handler above.
        /// </summary>
        private void uc_BootPwdSet_OnKeyPress1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8 && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        #region 对讲机ID
        private void uc_RadioId_ValueChanged(object sender, EventArgs e)
        {

        }
        private void uc_RadioId_Load(object sender, EventArgs e)
        {

        }
        #endregion
        private void uc_BackLightTime_Load(object sender, EventArgs e)
        {

        }

        #region 插卡对讲JD
        /// <summary>
        /// Shows the stored ID for the chosen slot. For example, selecting index 2 puts the value
        /// saved from uc_RadioId3 into uc_RadioId. ValueIndex must fall within myIdList.
        /// </summary>
        private void uc_RadioIdSelect_SelectIndexChanged(object sender, EventArgs e)
        {
            //根据选中的ID设置对讲机频率ID

            uc_RadioId.Value = myIdList[uc_RadioIdSelect.ValueIndex];

        }

        /// <summary>
        /// Reads all four ID inputs back into myIdList, not just the control that raised the event.
        /// It then refreshes uc_RadioId, so an edit to the slot that is currently selected shows up
        /// right away.
        /// </summary>
        private void uc_RadioId1_ValueChanged(object sender, EventArgs e)
        {
            myIdList[0] = (int)uc_RadioId1.Value;
            myIdList[1] = (int)uc_RadioId2.Value;
            myIdList[2] = (int)uc_RadioId3.Value;
            myIdList[3] = (int)uc_RadioId4.Value;
            uc_RadioId.Value = myIdList[uc_RadioIdSelect.ValueIndex];
        }

        #endregion
        /// <summary>
        /// Sets any value of zero or below to 0, so -5 becomes 0. Positive values are left
        /// unchanged.
        /// </summary>
        private void uc_VoxUnderDetectTime2_ValueChanged(object sender, EventArgs e)
        {
            if(uc_VoxUnderDetectTime2.Value <= 0)
            {
                uc_VoxUnderDetectTime2.Value = 0;
                return;
            }
        }

        /// <summary>
        /// Writes the same on/off state to both the module's BC data and the global
        /// Settings.GPSMode, so the two match after every toggle.
        /// </summary>
        private void uc_GpsMode1_CheckStateChanged(object sender, EventArgs e)
        {
            _m.ModuleData.BC.GpsMode  = uc_GpsMode1.ValueOn;
            Ralmevik.TELDAREL.Cps.Settings.GPSMode = uc_GpsMode1.ValueOn;
        }

        /// <summary>
        /// Disposes the components container only when disposing is true and the container exists,
        /// then passes the call on to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
