/*
 * Sets up a WinForms settings page whose controls are tied to a BaseConfigsModule, which the
 * constructor passes to the base page and also keeps in _m. Construction runs in a fixed order:
 * designer setup, one shared handler for the four numbered ID controls, double buffering of two
 * flow panels, Init to fill the drop-down lists, InitToken, rebuilding of four option lists when
 * the module holds data, and BindUi last. A load handler shows or hides controls from Settings
 * flags. Closing the page calls CollectValues.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.UI;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    internal partial class FrmBaseConfigs : frm_PageBase
    {
        /// <summary>
        /// The module given to the constructor. The same object goes to the frm_PageBase
        /// constructor, and its ModuleData decides whether the four option lists are rebuilt.
        /// </summary>
        private readonly BaseConfigsModule _m;
        private IContainer components;
        private TabPage tabPage1;
        private TabControl tabControl1;
        private TabPage tabPage2;
        private TableLayoutPanel tableLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel4;
        private ToolTip toolTip1;
        private TabPage tabPage3;
        private ucCheck uc_KeyLock;
        private ucNumberPresentation uc_KeyLockTime;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.uc_KeyLock uc_KeyLockTypes;
        private ucCheck uc_KeyTone;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucTone ucTone;
        private ucComboBoxPresentation uc_RemoteTone;
        private TableLayoutPanel tableLayoutPanel3;
        private FlowLayoutPanel flowLayoutPanel5;
        private ucComboBoxPresentation uc_Brightness;
        private ucComboBoxPresentation uc_BackLightTime;
        private ucComboBoxPresentation uc_ChannelDisplayMode;
        private FlowLayoutPanel flowLayoutPanel6;
        private ucComboBoxPresentation uc_BootSplash;
        private ucTextPresentation uc_BootFirstDisplay;
        private ucTextPresentation uc_BootSecondDisplay;
        private TableLayoutPanel tableLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private ucTextPresentation txt_RadioName;
        private ucPasswordSet uc_PwdSet;
        private ucCheck uc_PowerSaveEnable;
        private ucComboBoxPresentation uc_PowerSaveLevel;
        private ucComboBoxPresentation uc_Sq;
        private ucCheck uc_VoxFlag;
        private ucTrackBarPresentation uc_VoxLv1;
        private ucTrackBarPresentation uc_VoxUnderDetectTime1;
        private ucCheck uc_ChannelAccessRole;
        private ucNumberPresentation uc_ChannelHoldTime;
        private ucNumberPresentation uc_EmergenceChannel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ucComboBoxPresentation uc_UpVFOMode;
        private ucComboBoxPresentation uc_DownVFOMode;
        private ucComboBoxPresentation uc_ScanResetType;
        private ucComboBoxPresentation uc_DualStandby;
        private ucCheck uc_CampanderEnable;
        private ucComboBoxPresentation uc_TailTone;
        private ucCheck uc_VoiceEncrpySwitch;
        private ucCheck uc_Vibrate;
        private ucCheck uc_VoiceAnn;
        private ucCheck uc_VoiceRecord;
        private ucCheck uc_DebugModeEnable;
        private ToolDescribe toolDescribe1;
        private ucPasswordSet uc_BootPwdSet;
        private ucCheck uc_TotEnable;
        private ucNumberPresentationInc uc_Tot;
        private ucCheck ucCkLEDControl;
        private ucNumberPresentationInc uc_LoneWorkResponseTime;
        private ucNumberPresentationInc uc_LoneWorkRemindTime;
        private ucComboBoxPresentation uc_Langs;
        private ucComboBoxPresentation uc_RelayActiveTone;
        private ucComboBoxPresentation uc_WhistleAlarm;
        private ucCheck uc_DeNoise;
        private ucCheck uc_NEqSwitch;
        private ucTrackBarPresentation uc_EarphoneVALevel1;
        private ucTrackBarPresentation uc_EarphoneToneLevel2;
        private ucTrackBarPresentation uc_VALevel1;
        private ucTrackBarPresentation uc_ToneLevel1;
        private ucCheck uc_StandbyLedSwitch;
        private ucCheck uc_VolumeLevelFollow;
        private ucNumberPresentationInc uc_MenuResetTime;
        private ucCheck uc_LoneWork;
        private ucComboBoxPresentation uc_APO;
        private ucCheck uc_pIdMatch;
        private ucCheck uc_gIdMatch;
        /// <summary>
        /// Of the five ID number controls, only uc_RadioId1 through uc_RadioId4 are subscribed to
        /// uc_RadioId1_ValueChanged in the constructor. uc_RadioId is not wired there.
        /// </summary>
        private ucNumberPresentation uc_RadioId2;
        private ucNumberPresentation uc_RadioId3;
        private ucNumberPresentation uc_RadioId4;
        private ucNumberPresentation uc_RadioId1;
        private ucNumberPresentation uc_RadioId;
        private ucComboBoxPresentation uc_RadioIdSelect;
        private ucComboBoxPresentation uc_TxMode;
        private ucNumberPresentation uc_VoxLv;
        private ucNumberPresentation uc_VoxUnderDetectTime2;
        private ucNumberPresentation uc_EarphoneVALevel;
        private ucNumberPresentation uc_EarphoneToneLevel;
        private ucNumberPresentation uc_VALevel;
        private ucNumberPresentation uc_ToneLevel;
        private ucComboBoxPresentation uc_GPSTimeZoneNo;
        private ucCheck uc_APRSAuth;
        private ucComboBoxPresentation uc_KeyLockTime1;
        private ucComboBoxPresentation uc_TOT2;
        private ucCheck uc_GpsMode1;

        /// <summary>
        /// The steps below depend on their order: controls must exist before handlers are attached
        /// and lists are set, and BindUi runs only after every list and token step has finished.
        /// </summary>
        public FrmBaseConfigs(BaseConfigsModule m) : base(m)
        {
            _m = m;

            InitializeComponent();
            // These subscriptions come after InitializeComponent, which creates the controls;
            // before it these fields are still null. All four controls share one handler, so a
            // change in any of them takes the same path.
            uc_RadioId1.ValueChanged += uc_RadioId1_ValueChanged;
            uc_RadioId2.ValueChanged += uc_RadioId1_ValueChanged;
            uc_RadioId3.ValueChanged += uc_RadioId1_ValueChanged;
            uc_RadioId4.ValueChanged += uc_RadioId1_ValueChanged;


            // Only flowLayoutPanel2 and flowLayoutPanel3 are passed to UseDoubleBuffer.
            TableLayoutControlEx.UseDoubleBuffer(this.flowLayoutPanel2);
            TableLayoutControlEx.UseDoubleBuffer(this.flowLayoutPanel3);
            // Init runs before the module-data block below. Its SetItems calls therefore receive
            // the list objects that the four list fields reference at this moment, not the new
            // lists assigned afterwards.
            Init();
            InitToken();
            // When ModuleData is null, the four list fields keep whatever they held before, and
            // only Init's earlier SetItems calls have used them.
            if (_m.ModuleData != null)
            {
                // Clear empties the old list object itself, so any holder of that reference sees
                // it empty. The field is then pointed at a newly built list. The same
                // Clear-then-replace pattern repeats for the other three lists.
                uc_RadioIdSelectLang.Clear();
                // Values run 0x00 to 0x03. Each token suffix is one below its Value, and Value 0
                // takes 255, the result of 0 minus 1 wrapped in a byte. So Value 1 pairs with ".0"
                // and Value 3 with ".2".
                uc_RadioIdSelectLang = new List<LangchangeAbleText<byte>>()
            {
                new LangchangeAbleText<byte>(){Text="对讲机ID",TextToken="BaseConfigModule.RadioIdSelect.255",Value=0x00},
                new LangchangeAbleText<byte>(){Text="对讲机ID_1" ,TextToken = "BaseConfigModule.RadioIdSelect.0",Value=0x01},
                 new LangchangeAbleText<byte>(){Text="对讲机ID_2",TextToken="BaseConfigModule.RadioIdSelect.1", Value=0x02},
                 new LangchangeAbleText<byte>(){Text="对讲机ID_3",TextToken="BaseConfigModule.RadioIdSelect.2", Value=0x03},

            };
                uc_KeyLockTime1Lang.Clear();
                // Values 0 to 3 match their token suffixes. The first entry stands apart. For
                // Values 1 to 3 the label equals Value times 5 seconds, so Value 2 shows "10s".
                uc_KeyLockTime1Lang = new List<LangchangeAbleText<byte>>()
            {
                new LangchangeAbleText<byte>(){Text="手动",TextToken="BaseConfigModule.KeyLockTime.0",Value=0},
                new LangchangeAbleText<byte>(){Text="5s",TextToken="BaseConfigModule.KeyLockTime.1",Value=1},
                 new LangchangeAbleText<byte>(){Text="10s",TextToken="BaseConfigModule.KeyLockTime.2",Value=2},
                 new LangchangeAbleText<byte>(){Text="15s",TextToken="BaseConfigModule.KeyLockTime.3",Value=3},

            };
                uc_TxModeList.Clear();
                // Values 0 to 3 match the token suffixes one for one. The item's Value, not its
                // position, is the number that identifies the choice.
                uc_TxModeList = new List<LangchangeAbleText<byte>>() {
                new LangchangeAbleText<byte>(){Text="最后一次通话信道",TextToken="BaseConfigModule.TxMode.0",Value=0},
                new LangchangeAbleText<byte>(){Text="最后一次通话信道+信道挂起",TextToken="BaseConfigModule.TxMode.1",Value=1},
                 new LangchangeAbleText<byte>(){Text="指定发射信道",TextToken="BaseConfigModule.TxMode.2",Value=2},
                 new LangchangeAbleText<byte>(){Text="指定发射信道+信道挂起",TextToken="BaseConfigModule.TxMode.3",Value=3},

            };
                uc_GPSTimeZoneNoLang.Clear();
                // The list has 25 whole-hour entries, and Value equals the offset in hours plus
                // 12. UTC -12:00 is 0x00, UTC +0:00 is 0x0C (12), UTC +8:00 is 0x14 (20) and UTC
                // +12:00 is 0x18 (24). Each token suffix is the same number in decimal.
                uc_GPSTimeZoneNoLang = new List<LangchangeAbleText<byte>>()
            {
                new LangchangeAbleText<byte>(){Text="UTC -12:00",TextToken="BaseConfigModule.GPSTimeZoneNo.0",Value=0x00},
                new LangchangeAbleText<byte>() {Text="UTC -11:00",TextToken="BaseConfigModule.GPSTimeZoneNo.1",Value=0x01},
                new LangchangeAbleText<byte>() {Text="UTC -10:00",TextToken="BaseConfigModule.GPSTimeZoneNo.2",Value=0x02},
                 new LangchangeAbleText<byte>(){Text="UTC -9:00",TextToken="BaseConfigModule.GPSTimeZoneNo.3" ,Value=0x03},
                 new LangchangeAbleText<byte>(){Text="UTC -8:00",TextToken="BaseConfigModule.GPSTimeZoneNo.4",Value=0x04},
                  new LangchangeAbleText<byte>(){Text="UTC -7:00",TextToken="BaseConfigModule.GPSTimeZoneNo.5", Value=0x05},
                  new LangchangeAbleText<byte>(){Text="UTC -6:00",TextToken="BaseConfigModule.GPSTimeZoneNo.6",Value=0x06},
                  new LangchangeAbleText<byte>(){Text="UTC -5:00",TextToken="BaseConfigModule.GPSTimeZoneNo.7",Value=0x07},
                  new LangchangeAbleText<byte>(){Text="UTC -4:00",TextToken="BaseConfigModule.GPSTimeZoneNo.8", Value=0x08},
                  new LangchangeAbleText<byte>(){Text="UTC -3:00",TextToken="BaseConfigModule.GPSTimeZoneNo.9",Value=0x09},
                  new LangchangeAbleText<byte>(){Text="UTC -2:00",TextToken="BaseConfigModule.GPSTimeZoneNo.10",Value=0x0A},
                  new LangchangeAbleText<byte>(){Text="UTC -1:00",TextToken="BaseConfigModule.GPSTimeZoneNo.11",Value=0x0B},
                  new LangchangeAbleText<byte>(){Text="UTC +0:00",TextToken="BaseConfigModule.GPSTimeZoneNo.12" ,Value=0x0C},
                  new LangchangeAbleText<byte>(){Text="UTC +1:00",TextToken="BaseConfigModule.GPSTimeZoneNo.13",Value=0x0D},
                  new LangchangeAbleText<byte>(){Text="UTC +2:00",TextToken="BaseConfigModule.GPSTimeZoneNo.14",Value=0x0E},
                  new LangchangeAbleText<byte>(){Text="UTC +3:00",TextToken="BaseConfigModule.GPSTimeZoneNo.15",Value=0x0F},
                   new LangchangeAbleText<byte>(){Text="UTC +4:00",TextToken="BaseConfigModule.GPSTimeZoneNo.16",Value=0x10},
                   new LangchangeAbleText<byte>(){Text="UTC +5:00",TextToken="BaseConfigModule.GPSTimeZoneNo.17",Value=0x11},
                   new LangchangeAbleText<byte>(){Text="UTC +6:00",TextToken="BaseConfigModule.GPSTimeZoneNo.18",Value=0x12},
                   new LangchangeAbleText<byte>(){Text="UTC +7:00",TextToken="BaseConfigModule.GPSTimeZoneNo.19",Value=0x13},
                   new LangchangeAbleText<byte>(){Text="UTC +8:00",TextToken="BaseConfigModule.GPSTimeZoneNo.20",Value=0x14},
                  new LangchangeAbleText<byte>(){Text="UTC +9:00",TextToken="BaseConfigModule.GPSTimeZoneNo.21",Value=0x15},
                  new LangchangeAbleText<byte>(){Text="UTC +10:00",TextToken="BaseConfigModule.GPSTimeZoneNo.22",Value=0x16},
                  new LangchangeAbleText<byte>(){Text="UTC +11:00",TextToken="BaseConfigModule.GPSTimeZoneNo.23",Value=0x17},
                  new LangchangeAbleText<byte>(){Text="UTC +12:00",TextToken="BaseConfigModule.GPSTimeZoneNo.24",Value=0x18},
            };


            }
            // Runs last, after the option lists are rebuilt and InitToken has run.
            BindUi();
            // Only the event args are forwarded to App.Instance.ThrowChmHelped; the sender is
            // dropped. The handler is a lambda, so it cannot be removed later by naming a method.
            this.toolDescribe1.ShowHelpDec += (s, e) => App.Instance.ThrowChmHelped(e);
        }

        /// <summary>
        /// Sets control visibility from Settings flags, one assignment per control. Controls not
        /// listed here keep whatever visibility they already had.
        /// </summary>
        private void FrmBaseConfigs_Load(object sender, EventArgs e)
        {
            // Hidden in every case, whatever the settings say. The power-save level control still
            // follows its own flag.
            this.uc_PowerSaveEnable.Visible = false;
            this.uc_PowerSaveLevel.Visible = Settings.BasicSettingModule_PowerSaveEnableVisable;
            this.uc_Vibrate.Visible = Settings.BasicSettingModule_VibrateVisable;
            // One KeyLock flag drives three controls together: uc_KeyLock, uc_KeyLockTime1 and
            // uc_KeyLockTypes. The number control uc_KeyLockTime is not touched here.
            this.uc_KeyLock.Visible = Settings.BasicSettingModule_KeyLockVisable;
            this.uc_KeyLockTime1.Visible = Settings.BasicSettingModule_KeyLockVisable;
            this.uc_KeyLockTypes.Visible = Settings.BasicSettingModule_KeyLockVisable;
            this.uc_VoiceRecord.Visible = Settings.BasicSettingModule_VoiceRecordVisable;
            this.uc_Brightness.Visible = Settings.BasicSettingModule_BrightnessVisable;
            // uc_TOT2 follows the Tot flag. uc_TotEnable and uc_Tot keep their existing
            // visibility.
            this.uc_TOT2.Visible = Settings.BasicSettingModule_TotVisable;
            this.uc_Sq.Visible = Settings.BasicSettingModule_SqVisable;
            this.uc_VoxFlag.Visible = Settings.BasicSettingModule_VoxFlagVisable;
            // The flags cover uc_VoxLv and uc_VoxUnderDetectTime2 only. The track-bar counterparts
            // uc_VoxLv1 and uc_VoxUnderDetectTime1 are not set here.
            this.uc_VoxLv.Visible = Settings.BasicSettingModule_VoxLvVisable;
            this.uc_VoxUnderDetectTime2.Visible = Settings.BasicSettingModule_VoxUnderDetectTimeVisable;
            // The KeyTone flag controls both the check box and the ucTone control beside it.
            this.uc_KeyTone.Visible = Settings.BasicSettingModule_KeyToneVisable;
            this.ucTone.Visible = Settings.BasicSettingModule_KeyToneVisable;
            this.uc_VoiceAnn.Visible = Settings.BasicSettingModule_VoiceAnnVisable;
            this.uc_TailTone.Visible = Settings.BasicSettingModule_TailToneVisable;
            this.uc_BackLightTime.Visible = Settings.BasicSettingModule_BackLightTimeVisable;
            this.uc_Langs.Visible = Settings.BasicSettingModule_LangsVisable;
            this.uc_RemoteTone.Visible = Settings.BasicSettingModule_RemoteToneVisable;
            this.uc_CampanderEnable.Visible = Settings.BasicSettingModule_CampanderEnableVisable;
            this.uc_DebugModeEnable.Visible = Settings.BasicSettingModule_DebugModeVisable;
            this.uc_RadioIdSelect.Visible = Settings.BasicSettingModule_RadioIdSelectVisable;
            // Always hidden, regardless of any setting.
            this.uc_MenuResetTime.Visible = false;
            this.uc_NEqSwitch.Visible = Settings.BasicSettingModule_NEqSwitchVisable;
        }

        private void Uc_PwdSet_OnButtonClicked(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Gives each drop-down its items. Some come from static collections on the item types;
        /// others come from list fields held by the page. Both VFO controls receive the same
        /// VFOMode.VFOModes source. Item order follows the order of each source collection.
        /// </summary>
        private void Init()
        {
            this.uc_PowerSaveLevel.SetItems<SaveValue>(SaveValue.SaveValues);
            this.uc_TailTone.SetItems<uc_TailToneInfo>(uc_TailToneInfo.Values);
            this.uc_APO.SetItems<uc_APOInfo>(uc_APOInfo.Values);
            this.uc_Brightness.SetItems<uc_BrightnessInfo>(uc_BrightnessInfo.Values);
            // These five calls pass list fields rather than static collections. Three of those
            // fields, plus the ones on the next lines, may be replaced later in the constructor.
            this.uc_BackLightTime.SetItems<LangchangeAbleText<byte>>(uc_BackLightTimeLang);
            this.uc_Sq.SetItems<LangchangeAbleText<byte>>(uc_SqLang);
            this.uc_TOT2.SetItems<TOTType>(TOTType.TOTTypes);
            this.uc_RemoteTone.SetItems<uc_RemoteToneInfo>(uc_RemoteToneInfo.Values);
            this.uc_Langs.SetItems<Lang>(Lang.Langs);
            this.uc_UpVFOMode.SetItems<VFOMode>(VFOMode.VFOModes);
            this.uc_DownVFOMode.SetItems<VFOMode>(VFOMode.VFOModes);
            this.uc_ScanResetType.SetItems<ScanTypeReset>(ScanTypeReset.ScanTypeResets);
            this.uc_ChannelDisplayMode.SetItems<ChannelDisplayMode>(ChannelDisplayMode.ChannelDisplayModes);
            this.uc_DualStandby.SetItems<DualStandby>(DualStandby.DualStandbys);
            this.uc_BootSplash.SetItems<BootSplash>(BootSplash.BootSplashes);
            this.uc_RelayActiveTone.SetItems<RelayActiveTone>(RelayActiveTone.RelayActiveTones);
            this.uc_WhistleAlarm.SetItems<LangchangeAbleText<byte>>(uc_WhistleAlarmList);
            this.uc_TxMode.SetItems<LangchangeAbleText<byte>>(uc_TxModeList);
            this.uc_RadioIdSelect.SetItems<LangchangeAbleText<byte>>(uc_RadioIdSelectLang);
            this.uc_KeyLockTime1.SetItems<LangchangeAbleText<byte>>(uc_KeyLockTime1Lang);
            this.uc_GPSTimeZoneNo.SetItems<LangchangeAbleText<byte>>(uc_GPSTimeZoneNoLang);
            // Filled with items and then hidden. The load handler above does not set this control,
            // so it stays hidden after loading.
            this.uc_RelayActiveTone.Visible = false;
        }

        /// <summary>
        /// Called as the form closes.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // The base call raises the Closing event first. CollectValues then runs whether or not
            // a handler set e.Cancel, so values are gathered even when the close is cancelled.
            base.OnClosing(e);
            CollectValues();
        }
    }
}
