/*
 * Copies the radio's base configuration record (_m.ModuleData.BC) into this form's controls and
 * back again. BindUi first clears every control through ResetUi and then loads each field from the
 * record, moving itself onto the UI thread if needed. CollectValues reads the controls back into
 * the same record. Some fields are scaled on load and reversed on save: the VOX undetect time by
 * 500 and the menu reset timer by 5. Settings.GPSMode follows the record's GPS mode in both
 * directions, and every method returns without change when there is no module data or no base
 * config.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Pages;
using System;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    internal partial class FrmBaseConfigs : frm_PageBase
    {
        /// <summary>
        /// Loads the current base config into the controls. It can be called from any thread.
        /// </summary>
        private void BindUi()
        {
            // Controls may only be touched on the thread that created them. Invoke re-runs this
            // method there, and the return stops the calling thread from binding a second time.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(BindUi));
                return;
            }

            // Runs before the null check, so a form with no record shows cleared defaults instead
            // of the previous radio's values.
            ResetUi();
            var baseConfig = _m.ModuleData?.BC;
            if (baseConfig == null)
            {
                return;
            }

            txt_RadioName.Value = baseConfig.Name;
            // Assumes IdList holds at least four entries, indices 0 to 3. A shorter list throws
            // here.
            uc_RadioId1.Value = baseConfig.IdList[0];
            uc_RadioId2.Value = baseConfig.IdList[1];
            uc_RadioId3.Value = baseConfig.IdList[2];
            uc_RadioId4.Value = baseConfig.IdList[3];
            // A field whose value does not change raises no ValueChanged, so myIdList is filled
            // here as well.
            uc_RadioId1_ValueChanged(this, EventArgs.Empty);

            uc_PwdSet.Checked = baseConfig.PasswordEnable;
            uc_PwdSet.Value = baseConfig.Password;

            uc_BootPwdSet.Checked = baseConfig.BootPasswordEnable;
            uc_BootPwdSet.Value = baseConfig.BootPassword;

            // Multiplying by 1M turns the integer field into the decimal these value controls
            // take. The same pattern is used for the other numeric fields below.
            uc_ChannelHoldTime.Value = baseConfig.ChannelHoldTime * 1M;
            uc_Sq.Value = baseConfig.SqLevel;
            // Each SetDDLValue call is given a predicate that matches the list item whose typed
            // value equals the record field. An item of another type yields null and does not
            // match.
            uc_TOT2.SetDDLValue(a => (a as TOTType)?.Value == baseConfig.TOT);
            // A TOT of 0 means the timer is off. Any nonzero value turns the switch on and enables
            // the numeric TOT field, which still gets the raw value below.
            uc_TotEnable.ValueOn = baseConfig.TOT != 0;
            if (uc_TotEnable.ValueOn)
            {
                uc_Tot.Enabled = true;
            }
            else
            {
                uc_Tot.Enabled = false;
            }

            uc_Tot.Value = baseConfig.TOT * 1M;
            // Only a stored 1 shows as on. CollectValues writes back 1 or 0, so any other stored
            // value becomes 0 after a save.
            uc_ChannelAccessRole.ValueOn = baseConfig.ChannelAccessRule == 1;
            // Any KeyLock of 1 or more counts as locked. The lock-time and lock-type controls are
            // only editable while it is on.
            uc_KeyLock.ValueOn = baseConfig.KeyLock >= 1 ? true : false;
            uc_KeyLockTime1.Enabled = uc_KeyLock.ValueOn;
            uc_KeyLockTypes.Enabled = uc_KeyLock.ValueOn;
            ucTone.Enabled = uc_KeyTone.ValueOn;
            // VOX is off only for a stored 0. Both branches load the level so it survives
            // switching VOX on later, but the level and undetect-time controls are editable only
            // when VOX is on.
            if (baseConfig.VoxEnable == 0)
            {
                uc_VoxFlag.ValueOn = false;
                uc_VoxLv.Value = baseConfig.VoxLevel * 1M;

                uc_VoxLv.Enabled = false;
                uc_VoxUnderDetectTime2.Enabled = false;
            }
            else
            {
                uc_VoxFlag.ValueOn = true;
                uc_VoxLv.Value = baseConfig.VoxLevel * 1M;
                uc_VoxLv.Enabled = true;
                uc_VoxUnderDetectTime2.Enabled = true;
            }
            uc_EmergenceChannel.Value = baseConfig.EmergenceChannel * 1M;
            uc_KeyTone.ValueOn = baseConfig.KeyTone;
            uc_VoiceRecord.ValueOn = baseConfig.VoiceRecordSwitch;
            uc_Vibrate.ValueOn = baseConfig.VibrateSwitch;
            uc_CampanderEnable.ValueOn = baseConfig.CampanderEnable == 1;
            uc_LoneWork.ValueOn = baseConfig.LoneWorkSwitch;
            uc_pIdMatch.ValueOn = baseConfig.Person_id_match;
            uc_gIdMatch.ValueOn = baseConfig.Group_id_match;
            uc_VoiceAnn.ValueOn = baseConfig.VA;
            uc_DebugModeEnable.ValueOn = baseConfig.DebugMode == 1;
            uc_VolumeLevelFollow.ValueOn = baseConfig.VolumeLevelFollow;
            uc_DeNoise.ValueOn = baseConfig.DeNoise;
            uc_StandbyLedSwitch.ValueOn = baseConfig.StanbyLedSwitch;
            uc_NEqSwitch.ValueOn = baseConfig.NEqSwitch;
            uc_APRSAuth.ValueOn = baseConfig.APRS_auth;
            uc_GpsMode1.ValueOn = baseConfig.GpsMode;
            Settings.GPSMode = baseConfig.GpsMode;
            // Selected by position here, while CollectValues saves the selected item's Value. The
            // two agree only while each item's value equals its index.
            uc_WhistleAlarm.IndexValue = baseConfig.WhistleAlarm;
            // Loaded by matching the item's Value, but CollectValues stores IndexValue. The saved
            // byte equals the loaded one only when item values match their list positions. KeyLock
            // on the next line follows the same rule.
            uc_TxMode.SetDDLValue(a => (a as LangchangeAbleText<byte>)?.Value == baseConfig.TxMode);
            uc_KeyLockTime1.SetDDLValue(a => (a as LangchangeAbleText<byte>)?.Value == baseConfig.KeyLock);

            uc_PowerSaveLevel.SetDDLValue(a => (a as SaveValue)?.Value == baseConfig.PowerSaveLevel);
            uc_TailTone.SetDDLValue(a => (a as uc_TailToneInfo)?.Lv == baseConfig.TailToneSwitch);
            uc_APO.SetDDLValue(a => (a as uc_APOInfo)?.Lv == baseConfig.Apo_ctrl);
            uc_Brightness.SetDDLValue(a => (a as uc_BrightnessInfo)?.Lv == baseConfig.Brightness);
            uc_BackLightTime.SetDDLValue(a => (a as LangchangeAbleText<byte>)?.Value == baseConfig.BackLightTime);
            uc_Sq.SetDDLValue(a => (a as LangchangeAbleText<byte>)?.Value == baseConfig.SqLevel);
            uc_RemoteTone.SetDDLValue(a => (a as uc_RemoteToneInfo)?.Lv == baseConfig.RemoteTone);
            uc_Langs.SetDDLValue(a => (a as Lang)?.Value == baseConfig.Language);

            // The record holds the undetect time in steps of 500. A stored 3 shows as 1500, and
            // CollectValues divides by 500 to store 3 again.
            uc_VoxUnderDetectTime2.Value = baseConfig.VoxUndetectTime * 1M * 500;
            uc_EarphoneVALevel.Value = baseConfig.EarphoneVALevel * 1M;
            uc_EarphoneToneLevel.Value = baseConfig.EarphoneToneLevel * 1M;
            uc_ToneLevel.Value = baseConfig.ToneLevel * 1M;
            uc_VALevel.Value = baseConfig.VALevel * 1M;

            uc_VoiceEncrpySwitch.ValueOn = baseConfig.VoiceEncrpySwitch;
            // When the setting hides the switch, it is forced on. CollectValues therefore saves
            // true whatever the record held.
            if (!Settings.BasicSettingModule_VoiceEncrpySwitchVisable)
            {
                uc_VoiceEncrpySwitch.ValueOn = true;
                uc_VoiceEncrpySwitch.Visible = false;
            }

            uc_KeyLockTypes.BindValue(baseConfig.KeyLockTypes);
            // The enable flag of the fourth module entry in the file header is passed with the
            // tone data. The header must list at least four modules.
            var enable = _m.CpsFile.Data.Header.ModulesInfo[3].Enable;
            ucTone.BindValue(baseConfig.Tone, enable);
            uc_UpVFOMode.SetDDLValue(a => (a as VFOMode)?.Value == baseConfig.UpChannelMode);
            uc_DownVFOMode.SetDDLValue(a => (a as VFOMode)?.Value == baseConfig.DownChannelMode);
            uc_ScanResetType.SetDDLValue(a => (a as ScanTypeReset)?.Value == baseConfig.ScanResetType);
            uc_DualStandby.SetDDLValue(a => (a as DualStandby)?.Value == baseConfig.DualStandby);
            uc_ChannelDisplayMode.SetDDLValue(a => (a as ChannelDisplayMode)?.Value == baseConfig.ChannelDisplayMode);
            uc_BootSplash.SetDDLValue(a => (a as BootSplash)?.Value == baseConfig.BootSplash);

            ucCkLEDControl.ValueOn = baseConfig.LedControl == 1;
            uc_BootFirstDisplay.Value = baseConfig.BootSplashFirstLineDisplay;
            uc_BootSecondDisplay.Value = baseConfig.BootSplashSecondLineDisplay;
            uc_LoneWorkResponseTime.Value = baseConfig.LoneWorkResponseTime * 1M;
            uc_LoneWorkRemindTime.Value = baseConfig.LoneWorkRemindTime * 1M;
            uc_RelayActiveTone.SetDDLValue(a => (a as RelayActiveTone)?.Value == baseConfig.RelayActiveTone);
            uc_WhistleAlarm.IndexValue = baseConfig.WhistleAlarm;
            // Multiplied by 5, reversing the division applied on save.
            uc_MenuResetTime.Value = baseConfig.Menu_reset_timer * 5M;
            uc_RadioIdSelect.SetDDLValue(a => (a as LangchangeAbleText<byte>)?.Value == baseConfig.IdListIndex);
            uc_GPSTimeZoneNo.SetDDLValue(a => (a as LangchangeAbleText<byte>)?.Value == baseConfig.timeZoneNo);

            uc_APRSAuth.ValueOn = baseConfig.APRS_auth;
            uc_GpsMode1.ValueOn = baseConfig.GpsMode;
            Settings.GPSMode = baseConfig.GpsMode;
        }

        /// <summary>
        /// Puts every listed control back to a neutral state before binding. Switches go off,
        /// drop-downs have no selection, numbers go to 0, and level controls go to 1 rather than 0.
        /// </summary>
        private void ResetUi()
        {
            txt_RadioName.Value = "";
            uc_PwdSet.Value = "";
            uc_PwdSet.Checked = false;
            uc_BootPwdSet.Value = "";
            uc_BootPwdSet.Checked = false;

            uc_ChannelHoldTime.Value = 0;
            uc_Sq.Value = 0;
            uc_TOT2.Value = 0;
            uc_Tot.Value = 0;
            uc_ChannelAccessRole.ValueOn = false;
            uc_CampanderEnable.ValueOn = false;

            uc_LoneWork.ValueOn = false;
            uc_pIdMatch.ValueOn = false;
            uc_gIdMatch.ValueOn = false;

            uc_KeyTone.ValueOn = false;
            uc_VoxFlag.ValueOn = false;
            uc_VoxLv.Value = 1;

            uc_VoxLv.Enabled = false;
            uc_EmergenceChannel.Value = 0;
            uc_KeyTone.ValueOn = false;
            uc_VoiceRecord.ValueOn = false;
            uc_Vibrate.ValueOn = false;

            uc_VoiceAnn.ValueOn = false;
            // A null drop-down value is what CollectValues reads as "nothing chosen" and saves as
            // 0.
            uc_Langs.Value = null;
            uc_PowerSaveEnable.ValueOn = false;
            uc_PowerSaveLevel.Value = null;
            uc_TailTone.Value = null;
            uc_Brightness.Value = null;
            uc_BackLightTime.Value = null;
            uc_RemoteTone.Value = null;
            uc_APO.Value = null;

            uc_VoxUnderDetectTime2.Value = 0;
            uc_KeyLockTime1.IndexValue = 0;
            uc_KeyLockTypes.BindValue(0);
            uc_DebugModeEnable.ValueOn = false;
            uc_VolumeLevelFollow.ValueOn = false;
            uc_DeNoise.ValueOn = false;
            uc_StandbyLedSwitch.ValueOn = false;
            uc_NEqSwitch.ValueOn = false;
            uc_EarphoneVALevel.Value = 1;
            uc_EarphoneToneLevel.Value = 1;
            uc_ToneLevel.Value = 1;
            uc_VALevel.Value = 1;
            uc_APRSAuth.ValueOn = false;
        }

        /// <summary>
        /// Compares the radio ID control, cast to int, with the record's RadioId. Only when they
        /// are equal is the same value written back into the control. Otherwise the control is left
        /// alone.
        /// </summary>
        public void Resetuc_RadioId()
        {
            var baseConfig = _m.ModuleData?.BC;
            if (baseConfig == null)
            {
                return;
            }

            if ((int)uc_RadioId.Value == baseConfig.RadioId)
            {
                uc_RadioId.Value = baseConfig.RadioId;
            }
        }

        /// <summary>
        /// Writes the controls' current state into the base config record, overwriting each field
        /// it handles. It does nothing when there is no record.
        /// </summary>
        public override void CollectValues()
        {
            var baseConfig = _m.ModuleData?.BC;
            if (baseConfig == null)
            {
                return;
            }
            baseConfig.Name = txt_RadioName.Value;
            baseConfig.RadioId = (int)uc_RadioId.Value;
            // An enabled password is trimmed of surrounding spaces. A disabled one is stored as an
            // empty string.
            if (uc_PwdSet.Checked)
            {
                baseConfig.PasswordEnable = true;
                baseConfig.Password = uc_PwdSet.Value.Trim();
            }
            else
            {
                baseConfig.PasswordEnable = false;
                baseConfig.Password = "";
            }

            if (uc_BootPwdSet.Checked)
            {
                baseConfig.BootPasswordEnable = true;
                baseConfig.BootPassword = uc_BootPwdSet.Value.Trim();
            }
            else
            {
                baseConfig.BootPasswordEnable = false;
                // Unlike the main password, a disabled boot password is stored as null, not as an
                // empty string.
                baseConfig.BootPassword = null;
            }

            // Explicit conversion from decimal drops any fraction, so 12.7 becomes 12, and it
            // throws OverflowException if the value is outside the target type's range. The same
            // holds for every numeric cast below.
            baseConfig.ChannelHoldTime = (ushort)uc_ChannelHoldTime.Value;
            // For each drop-down, no selection or an item of an unexpected type saves 0 instead of
            // failing.
            var tot = uc_TOT2.Value as TOTType;
            baseConfig.TOT = tot == null ? (byte)0 : tot.Value;
            baseConfig.ChannelAccessRule = (byte)(uc_ChannelAccessRole.ValueOn ? 1 : 0);
            baseConfig.CampanderEnable = (byte)(uc_CampanderEnable.ValueOn ? 1 : 0);
            baseConfig.LoneWorkSwitch = uc_LoneWork.ValueOn;
            baseConfig.Person_id_match = uc_pIdMatch.ValueOn;
            baseConfig.Group_id_match = uc_gIdMatch.ValueOn;
            baseConfig.VoxEnable = (byte)(uc_VoxFlag.ValueOn ? 1 : 0);
            baseConfig.VoxLevel = (byte)uc_VoxLv.Value;

            var PowerSaveLevel = uc_PowerSaveLevel.Value as SaveValue;
            baseConfig.PowerSaveLevel = PowerSaveLevel == null ? (byte)0 : PowerSaveLevel.Value;

            var tail = uc_TailTone.Value as uc_TailToneInfo;
            baseConfig.TailToneSwitch = tail == null ? (ushort)0 : tail.Lv;

            var apo = uc_APO.Value as uc_APOInfo;
            baseConfig.Apo_ctrl = (byte)(apo != null ? apo.Lv : 0);

            var bl = uc_Brightness.Value as uc_BrightnessInfo;
            baseConfig.Brightness = bl == null ? (byte)0 : bl.Lv;

            var blt = uc_BackLightTime.Value as LangchangeAbleText<byte>;
            baseConfig.BackLightTime = blt == null ? (byte)0 : blt.Value;

            var rt = uc_RemoteTone.Value as uc_RemoteToneInfo;
            baseConfig.RemoteTone = rt == null ? (byte)0 : rt.Lv;

            var qll = uc_Sq.Value as LangchangeAbleText<byte>;
            baseConfig.SqLevel = qll == null ? (byte)0 : qll.Value;

            baseConfig.EmergenceChannel = (byte)uc_EmergenceChannel.Value;
            baseConfig.KeyTone = uc_KeyTone.ValueOn;
            baseConfig.VoiceRecordSwitch = uc_VoiceRecord.ValueOn;
            baseConfig.VibrateSwitch = uc_Vibrate.ValueOn;
            baseConfig.VoiceEncrpySwitch = uc_VoiceEncrpySwitch.ValueOn;
            baseConfig.LedControl = (byte)(ucCkLEDControl.ValueOn ? 1 : 0);
            baseConfig.VA = uc_VoiceAnn.ValueOn;

            // A missing selection and a non-Lang item both store language 0.
            var language = uc_Langs.Value;
            if (language == null)
            {
                baseConfig.Language = 0;
            }
            else
            {
                var language1 = language as Lang;
                if (language1 != null)
                {
                    baseConfig.Language = language1.Value;
                }
                else
                {
                    baseConfig.Language = 0;
                }
            }
            // Reverses the ×500 used in BindUi. 1500 stores 3, and 1499 gives 2.998, which
            // truncates to 2.
            baseConfig.VoxUndetectTime = (byte)(uc_VoxUnderDetectTime2.Value / 500);
            baseConfig.KeyLockTypes = uc_KeyLockTypes.GetValue();
            baseConfig.Tone = ucTone.GetValue();
            baseConfig.DebugMode = (byte)(uc_DebugModeEnable.ValueOn ? 1 : 0);
            baseConfig.VolumeLevelFollow = uc_VolumeLevelFollow.ValueOn;
            baseConfig.DeNoise = uc_DeNoise.ValueOn;
            baseConfig.StanbyLedSwitch = uc_StandbyLedSwitch.ValueOn;
            baseConfig.NEqSwitch = uc_NEqSwitch.ValueOn;
            baseConfig.EarphoneVALevel = (byte)uc_EarphoneVALevel.Value;
            baseConfig.EarphoneToneLevel = (byte)uc_EarphoneToneLevel.Value;
            baseConfig.ToneLevel = (byte)uc_ToneLevel.Value;
            baseConfig.VALevel = (byte)uc_VALevel.Value;

            var UpChannelMode = uc_UpVFOMode.Value as VFOMode;
            baseConfig.UpChannelMode = UpChannelMode == null ? (byte)0 : UpChannelMode.Value;
            var DownChannelMode = uc_DownVFOMode.Value as VFOMode;
            baseConfig.DownChannelMode = DownChannelMode == null ? (byte)0 : DownChannelMode.Value;
            var ScanResetType = uc_ScanResetType.Value as ScanTypeReset;
            baseConfig.ScanResetType = ScanResetType == null ? (byte)0 : ScanResetType.Value;
            var DualStandby = uc_DualStandby.Value as DualStandby;
            baseConfig.DualStandby = DualStandby == null ? (byte)0 : DualStandby.Value;
            var ChannelDisplayMode = uc_ChannelDisplayMode.Value as ChannelDisplayMode;
            baseConfig.ChannelDisplayMode = ChannelDisplayMode == null ? (byte)0 : ChannelDisplayMode.Value;
            var BootSplash = uc_BootSplash.Value as BootSplash;
            baseConfig.BootSplash = BootSplash == null ? (byte)0 : BootSplash.Value;
            baseConfig.BootSplashFirstLineDisplay = uc_BootFirstDisplay.Value;
            baseConfig.BootSplashSecondLineDisplay = uc_BootSecondDisplay.Value;

            baseConfig.LoneWorkResponseTime = (byte)uc_LoneWorkResponseTime.Value;
            baseConfig.LoneWorkRemindTime = (byte)uc_LoneWorkRemindTime.Value;
            var RelayActiveTone = uc_RelayActiveTone.Value as RelayActiveTone;
            baseConfig.RelayActiveTone = RelayActiveTone == null ? (byte)0 : RelayActiveTone.Value;
            var WhistleAlarm = uc_WhistleAlarm.Value as LangchangeAbleText<byte>;
            baseConfig.WhistleAlarm = WhistleAlarm == null ? (byte)0 : WhistleAlarm.Value;
            // Reverses the ×5 from BindUi. 60 stores 12, and 62 gives 12.4, which truncates to 12.
            baseConfig.Menu_reset_timer = (byte)(uc_MenuResetTime.Value / 5);

            var IdListIndex = uc_RadioIdSelect.Value as LangchangeAbleText<byte>;
            baseConfig.IdListIndex = IdListIndex == null ? (byte)0 : IdListIndex.Value;
            var timeZoneNo = uc_GPSTimeZoneNo.Value as LangchangeAbleText<byte>;
            baseConfig.timeZoneNo = timeZoneNo == null ? (byte)0 : timeZoneNo.Value;
            // myIdList is the field that the uc_RadioId1 ValueChanged handler fills. BindUi calls
            // that handler once so the list is set even when no ID changed.
            baseConfig.IdList = myIdList;

            baseConfig.APRS_auth = uc_APRSAuth.ValueOn;
            baseConfig.GpsMode = uc_GpsMode1.ValueOn;
            // Keeps the shared GPS setting in step with what is being saved, as BindUi does on
            // load.
            Settings.GPSMode = uc_GpsMode1.ValueOn;
            _ = uc_TxMode.Value;
            // Stores the selected position, not the item's own Value. The same applies to KeyLock
            // below.
            baseConfig.TxMode = (byte)uc_TxMode.IndexValue;

            var KeyLock = uc_KeyLockTime1.Value;
            baseConfig.KeyLock = (byte)uc_KeyLockTime1.IndexValue;
        }
    }
}
