/*
 * Edits a module's menu settings: a set of on/off feature flags spread over several bit-value
 * groups, a menu reset time byte and a home-screen last-line byte. The constructor builds the
 * designer controls, fills the two dropdowns, assigns each control its language tokens, and copies
 * the module data into the controls when data exists. BindUi copies data into controls after
 * clearing them, and CollectValues copies the controls back into the same data object.
 * CollectValues runs on closing and at the start of ChangeLanguage, so edits are written to the
 * data before the controls are reloaded from it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Pages;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    partial class frm_Menu : frm_PageBase
    {
        /// <summary>
        /// The module whose Data object this form reads and writes. It is set once in the
        /// constructor, but its Data can still be null, and then BindUi and CollectValues do
        /// nothing to the data.
        /// </summary>
        readonly MenuModule _m = null;

        /// <summary>
        /// Dropdown entries for the home-screen last-line setting, with stored values 0 to 2 that
        /// match each entry's position. The list is static, so every instance of the form shares
        /// these entry objects, and a language change made through one form relabels them for all.
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> uc_homeLastLineDispLang = new List<LangchangeAbleText<byte>>()
        {
            new LangchangeAbleText<byte>
            {
                // Each Text here is the built-in label; TextToken is the key the entry uses when
                // ChangeLanguage is called on it.
                Text = "不显示",
                TextToken = "MenuModule.Sq.0",
                Value = 0,
            },
            new LangchangeAbleText<byte>
            {
                Text = "主界面显示最后通话",
                TextToken = "MenuModule.Sq.1",
                Value = 1,
            },
            new LangchangeAbleText<byte>
            {
                Text = "rtc",
                TextToken = "MenuModule.Sq.2",
                Value = 2,
            },

        };
        /// <summary>
        /// Dropdown entries for the menu reset time. The stored byte is the entry index 0 to 12,
        /// and the displayed text is that index times five seconds. For example, stored value 3
        /// shows "15" and stored value 12 shows "60". Because each Value equals its position,
        /// CollectValues can save IndexValue directly, and BindUi can match on Value.
        /// </summary>
        private static List<LangchangeAbleText<byte>> ucMenuResetTime1List = new List<LangchangeAbleText<byte>>()
        {
            new LangchangeAbleText<byte>
            {
                // The Text values are numerals, so the entries read the same in any language even
                // though each one has its own token.
                Text = "0",
                TextToken = "MenuModule.MenuResetTime.0",
                Value = 0,
            },
            new LangchangeAbleText<byte>
            {
                Text = "5",
                TextToken = "MenuModule.MenuResetTime.1",
                Value = 1,
            },
            new LangchangeAbleText<byte>
            {
                Text = "10",
                TextToken = "MenuModule.MenuResetTime.2",
                Value = 2,
            },
            new LangchangeAbleText<byte>
            {
                Text = "15",
                TextToken = "MenuModule.MenuResetTime.3",
                Value = 3,
            },
            new LangchangeAbleText<byte>
            {
                Text = "20",
                TextToken = "MenuModule.MenuResetTime.4",
                Value = 4,
            },
            new LangchangeAbleText<byte>
            {
                Text = "25",
                TextToken = "MenuModule.MenuResetTime.5",
                Value = 5,
            },
            new LangchangeAbleText<byte>
            {
                Text = "30",
                TextToken = "MenuModule.MenuResetTime.6",
                Value = 6,
            },
            new LangchangeAbleText<byte>
            {
                Text = "35",
                TextToken = "MenuModule.MenuResetTime.7",
                Value = 7,
            },
            new LangchangeAbleText<byte>
            {
                Text = "40",
                TextToken = "MenuModule.MenuResetTime.8",
                Value = 8,
            },
            new LangchangeAbleText<byte>
            {
                Text = "45",
                TextToken = "MenuModule.MenuResetTime.9",
                Value = 9,
            },
            new LangchangeAbleText<byte>
            {
                Text = "50",
                TextToken = "MenuModule.MenuResetTime.10",
                Value = 10,
            },
            new LangchangeAbleText<byte>
            {
                Text = "55",
                TextToken = "MenuModule.MenuResetTime.11",
                Value = 11,
            },
            new LangchangeAbleText<byte>
            {
                Text = "60",
                TextToken = "MenuModule.MenuResetTime.12",
                Value = 12,
            },

        };
        /// <summary>
        /// The base constructor runs first with the same module. InitializeComponent must run
        /// before Init and InitToken because both use the designer controls. Init must run before
        /// BindUi so that the dropdowns already hold the items that BindUi selects from.
        /// </summary>
        public frm_Menu(MenuModule m) : base(m)
        {
            this._m = m;
            // Builds every control and the layout described in the designer half of this partial
            // class.
            InitializeComponent();
            this.Init();
            this.InitToken();
            // When there is no data yet, the controls keep their designer defaults: all checkboxes
            // are off and both dropdowns have no selection (IndexValue -1).
            if (this._m.Data != null)
            {
                this.BindUi();
            }
        }
        /// <summary>
        /// Wired to the form's Load event in the designer.
        /// </summary>
        private void FrmBaseConfigs_Load(object sender, EventArgs e)
        {
        }

        private void Uc_PwdSet_OnButtonClicked(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Gives both dropdowns their item lists. It is called again from ChangeLanguage so the
        /// dropdowns pick up entry texts that have just been relocalized.
        /// </summary>
        private void Init()
        {
            ucMenuResetTime1.SetItems(ucMenuResetTime1List);
            uc_homeLastLineDisp.SetItems(uc_homeLastLineDispLang);
        }

        /// <summary>
        /// The base Closing logic runs before the control values are written into the module data.
        /// The write happens even if a Closing handler sets e.Cancel.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);

            this.CollectValues();
        }

        /// <summary>
        /// Loads the module data into the controls. Calls from a non-UI thread are sent
        /// synchronously through Invoke, and the work then runs only on the UI thread.
        /// </summary>
        private void BindUi()
        {
            if (InvokeRequired)
            {
                // Invoke blocks until the UI-thread call of this same method finishes, and the
                // return that follows keeps the worker thread from touching the controls.
                this.Invoke(new MethodInvoker(this.BindUi));
                return;
            }
            // The reset happens before the null check, so with null data every checkbox ends up
            // cleared instead of showing values from an earlier bind.
            this.ResetUi();
            var data = this._m.Data;
            if (data == null)
            {
                return;
            }

            // ChannelEdit and FreqShow back two checkboxes that the designer hides (Visible =
            // false). They are still loaded here and saved in CollectValues.
            this.uc_ChannelEdit.ValueOn = data.BitValues.ChannelEdit;
            this.uc_FreqShow.ValueOn = data.BitValues.FreqShow;
            // Fills the hidden numeric control with seconds derived from the stored index. For
            // example, index 4 gives 20 seconds. The designer range is 0 to 60, which matches
            // indexes 0 to 12.
            this.ucMenuResetTime.Value = data.MenuResetTime * 5;
            // Each checkbox mirrors one boolean field, and CollectValues writes the same field
            // back. Any field added here needs a matching line in ResetUi and CollectValues.
            this.ucmessage.ValueOn = data.bitValues1.message;
            this.ucdigitalDial.ValueOn = data.bitValues1.digitalDial;
            this.ucedit.ValueOn = data.bitValues1.edit;
            this.uccallAlert.ValueOn = data.bitValues1.callAlert;
            this.ucradioCheck.ValueOn = data.bitValues1.radioCheck;
            this.ucradioEnable.ValueOn = data.bitValues1.radioEnable;
            this.ucradioDisable.ValueOn = data.bitValues1.radioDisable;
            this.ucremoteMonitor.ValueOn = data.bitValues1.remoteMonitor;
            this.ucdialedCall.ValueOn = data.bitValues2.dialedCall;
            this.ucmissedCall.ValueOn = data.bitValues2.missedCall;
            this.ucansweredCall.ValueOn = data.bitValues2.answeredCall;
            this.ucrecentlyCall.ValueOn = data.bitValues2.recentlyCall;
            this.ucSqlLevel.ValueOn = data.bitValues2.SqlLevel;
            this.ucTot.ValueOn = data.bitValues2.Tot;
            this.ucVox.ValueOn = data.bitValues2.Vox;
            this.ucVoxDelay.ValueOn = data.bitValues3.VoxDelay;
            this.ucPowerSave.ValueOn = data.bitValues3.PowerSave;
            this.ucPromtTone.ValueOn = data.bitValues3.PromtTone;
            this.uckeyLock.ValueOn = data.bitValues3.keyLock;
            this.ucChDisp.ValueOn = data.bitValues3.ChDisp;
            this.ucdualStandby.ValueOn = data.bitValues3.dualStandby;
            this.ucpowerOnPwd.ValueOn = data.bitValues3.powerOnPwd;
            this.ucpowerOnScreen.ValueOn = data.bitValues3.powerOnScreen;
            this.ucpowerOnStr.ValueOn = data.bitValues4.powerOnStr;
            this.uclanguage.ValueOn = data.bitValues4.language;
            this.ucbacklight.ValueOn = data.bitValues4.backlight;
            this.ucledIndicate.ValueOn = data.bitValues4.ledIndicate;
            this.uc_menuResetTime.ValueOn = data.bitValues4.menuResetTime;
            this.ucaudioBoard.ValueOn = data.bitValues4.audioBoard;
            this.uctailEliminate.ValueOn = data.bitValues4.tailEliminate;
            this.ucloneWork.ValueOn = data.bitValues4.loneWork;
            this.ucmsgFormat.ValueOn = data.bitValues5.msgFormat;
            this.ucpersonMatch.ValueOn = data.bitValues5.personMatch;
            this.ucgroupMatch.ValueOn = data.bitValues5.groupMatch;
            this.ucFm.ValueOn = data.bitValues5.Fm;
            this.ucProgramKey.ValueOn = data.bitValues5.ProgramKey;
            this.uctxMode.ValueOn = data.bitValues6.txMode;
            this.ucradioId.ValueOn = data.bitValues6.radioId;
            // The scan flags are stored in bitValues5, not bitValues6, even though they come after
            // the bitValues6 lines. Each flag is independent, so the order of these assignments
            // does not matter.
            this.ucscanSw.ValueOn = data.bitValues5.scanSw;
            this.ucscanList.ValueOn = data.bitValues5.scanList;
            this.ucrecord.ValueOn = data.bitValues6.record;
            this.ucrecordDelAll.ValueOn = data.bitValues6.recordDelAll;

            this.ucradioId.ValueOn = data.bitValues6.radioId;
            // Values above 2 are clamped to the last entry. For example, a stored 5 selects index
            // 2. This works because each entry's Value equals its index.
            this.uc_homeLastLineDisp.IndexValue = data.bitValues6.homeLastLineDisp <= 2 ? data.bitValues6.homeLastLineDisp : 2;

            // Selects the entry whose byte Value equals the stored MenuResetTime. For example, a
            // stored 6 selects the "30" entry.
            this.ucMenuResetTime1.SetDDLValue(a =>
            {
                // If the item is not a LangchangeAbleText<byte>, b is null and the comparison is
                // false, so that item is never matched.
                int? b = (a as LangchangeAbleText<byte>)?.Value;
                var c = data.MenuResetTime;
                return b == c;
            });
        }
        /// <summary>
        /// Turns every checkbox off and sets the hidden numeric to zero. It does not touch the two
        /// dropdowns, which keep their selection until BindUi sets them again.
        /// </summary>
        private void ResetUi()
        {
            this.uc_ChannelEdit.ValueOn = false;
            this.uc_FreqShow.ValueOn = false;
            this.ucMenuResetTime.Value = 0;
            this.ucmessage.ValueOn = false;
            this.ucdigitalDial.ValueOn = false;
            this.ucedit.ValueOn = false;
            this.uccallAlert.ValueOn = false;
            this.ucradioCheck.ValueOn = false;
            this.ucradioEnable.ValueOn = false;
            this.ucradioDisable.ValueOn = false;
            this.ucremoteMonitor.ValueOn = false;
            this.ucdialedCall.ValueOn = false;
            this.ucmissedCall.ValueOn = false;
            this.ucansweredCall.ValueOn = false;
            this.ucrecentlyCall.ValueOn = false;
            this.ucSqlLevel.ValueOn = false;
            this.ucTot.ValueOn = false;
            this.ucVox.ValueOn = false;
            this.ucVoxDelay.ValueOn = false;
            this.ucPowerSave.ValueOn = false;
            this.ucPromtTone.ValueOn = false;
            this.uckeyLock.ValueOn = false;
            this.ucChDisp.ValueOn = false;
            this.ucdualStandby.ValueOn = false;
            this.ucpowerOnPwd.ValueOn = false;
            this.ucpowerOnScreen.ValueOn = false;
            this.ucpowerOnStr.ValueOn = false;
            this.uclanguage.ValueOn = false;
            this.ucbacklight.ValueOn = false;
            this.ucledIndicate.ValueOn = false;
            this.uc_menuResetTime.ValueOn = false;
            this.ucaudioBoard.ValueOn = false;
            this.uctailEliminate.ValueOn = false;
            this.ucloneWork.ValueOn = false;
            this.ucmsgFormat.ValueOn = false;
            this.ucpersonMatch.ValueOn = false;
            this.ucgroupMatch.ValueOn = false;
            this.ucFm.ValueOn = false;
            this.ucProgramKey.ValueOn = false;
            this.uctxMode.ValueOn = false;
            this.ucradioId.ValueOn = false;
            this.ucscanSw.ValueOn = false;
            this.ucscanList.ValueOn = false;
            this.ucrecord.ValueOn = false;
            this.ucrecordDelAll.ValueOn = false;

            this.ucradioId.ValueOn = false;
        }
        /// <summary>
        /// The reverse of BindUi. It writes each control's state into the module data, or does
        /// nothing when Data is null. It is public and overridden, so code outside this form can
        /// call it to get the edits saved.
        /// </summary>
        public override void CollectValues()
        {
            var data = this._m.Data;
            if (data == null)
            {
                return;
            }
            // Hidden controls are saved too, so the values BindUi loaded into them return
            // unchanged.
            data.BitValues.ChannelEdit = this.uc_ChannelEdit.ValueOn;
            data.BitValues.FreqShow = this.uc_FreqShow.ValueOn;
            data.bitValues1.message = this.ucmessage.ValueOn;
            data.bitValues1.digitalDial = this.ucdigitalDial.ValueOn;
            data.bitValues1.edit = this.ucedit.ValueOn;
            data.bitValues1.callAlert = this.uccallAlert.ValueOn;
            data.bitValues1.radioCheck = this.ucradioCheck.ValueOn;
            data.bitValues1.radioEnable = this.ucradioEnable.ValueOn;
            data.bitValues1.radioDisable = this.ucradioDisable.ValueOn;
            data.bitValues1.remoteMonitor = this.ucremoteMonitor.ValueOn;
            data.bitValues2.dialedCall = this.ucdialedCall.ValueOn;
            data.bitValues2.missedCall = this.ucmissedCall.ValueOn;
            data.bitValues2.answeredCall = this.ucansweredCall.ValueOn;
            data.bitValues2.recentlyCall = this.ucrecentlyCall.ValueOn;
            data.bitValues2.SqlLevel = this.ucSqlLevel.ValueOn;
            data.bitValues2.Tot = this.ucTot.ValueOn;
            data.bitValues2.Vox = this.ucVox.ValueOn;
            data.bitValues3.VoxDelay = this.ucVoxDelay.ValueOn;
            data.bitValues3.PowerSave = this.ucPowerSave.ValueOn;
            data.bitValues3.PromtTone = this.ucPromtTone.ValueOn;
            data.bitValues3.keyLock = this.uckeyLock.ValueOn;
            data.bitValues3.ChDisp = this.ucChDisp.ValueOn;
            data.bitValues3.dualStandby = this.ucdualStandby.ValueOn;
            data.bitValues3.powerOnPwd = this.ucpowerOnPwd.ValueOn;
            data.bitValues3.powerOnScreen = this.ucpowerOnScreen.ValueOn;
            data.bitValues4.powerOnStr = this.ucpowerOnStr.ValueOn;
            data.bitValues4.language = this.uclanguage.ValueOn;
            data.bitValues4.backlight = this.ucbacklight.ValueOn;
            data.bitValues4.ledIndicate = this.ucledIndicate.ValueOn;
            data.bitValues4.menuResetTime = this.uc_menuResetTime.ValueOn;
            data.bitValues4.audioBoard = this.ucaudioBoard.ValueOn;
            data.bitValues4.tailEliminate = this.uctailEliminate.ValueOn;
            data.bitValues4.loneWork = this.ucloneWork.ValueOn;
            data.bitValues5.msgFormat = this.ucmsgFormat.ValueOn;
            data.bitValues5.personMatch = this.ucpersonMatch.ValueOn;
            data.bitValues5.groupMatch = this.ucgroupMatch.ValueOn;
            data.bitValues5.Fm = this.ucFm.ValueOn;
            data.bitValues5.ProgramKey = this.ucProgramKey.ValueOn;
            data.bitValues6.txMode = this.uctxMode.ValueOn;
            data.bitValues6.radioId = this.ucradioId.ValueOn;
            data.bitValues5.scanSw = this.ucscanSw.ValueOn;
            data.bitValues5.scanList = this.ucscanList.ValueOn;
            data.bitValues6.record = this.ucrecord.ValueOn;
            data.bitValues6.recordDelAll = this.ucrecordDelAll.ValueOn;
            data.bitValues6.radioId = this.ucradioId.ValueOn;
            // Saves the selected entry's Value. When nothing is selected, the null-conditional
            // gives null and GetValueOrDefault stores 0.
            data.bitValues6.homeLastLineDisp = (byte)((uc_homeLastLineDisp.Value as LangchangeAbleText<byte>)?.Value).GetValueOrDefault();


            var a = ucMenuResetTime1.Value;
            // Saves the dropdown position, which equals the entry Value. For example, selecting
            // "25" stores 5, the same byte that BindUi matches on next time. The hidden numeric
            // control is not read back.
            data.MenuResetTime = (byte)ucMenuResetTime1.IndexValue;

        }
        /// <summary>
        /// Builds each control's language keys by prefixing the module name to a suffix. The keys
        /// take effect when ChangeLanguage reaches each control.
        /// </summary>
        private void InitToken()
        {
            // The hidden numeric and the visible dropdown share one title key, so both show the
            // same localized title.
            this.ucMenuResetTime.ValueTitleLangToken = Module.Name + ".MenuResetTime";
            this.ucMenuResetTime1.ValueTitleLangToken = Module.Name + ".MenuResetTime";
            // These two hidden checkboxes use the shared ".Enable" key for their checkbox text
            // instead of a per-control CheckText key.
            this.uc_ChannelEdit.ValueTitleLangToken = Module.Name + ".ChannelEdit.1";
            this.uc_ChannelEdit.ValueCheckboxLangToken = Module.Name + ".Enable";
            this.uc_FreqShow.ValueTitleLangToken = Module.Name + ".ChannelEdit.2";
            this.uc_FreqShow.ValueCheckboxLangToken = Module.Name + ".Enable";
            this.ucmessage.ValueTitleLangToken = Module.Name + ".message";
            this.ucmessage.ValueCheckboxLangToken = Module.Name + ".digitalDial.CheckText";
            this.ucdigitalDial.ValueTitleLangToken = Module.Name + ".digitalDial";
            this.ucdigitalDial.ValueCheckboxLangToken = Module.Name + ".digitalDial.CheckText";
            this.ucedit.ValueTitleLangToken = Module.Name + ".edit";
            this.ucedit.ValueCheckboxLangToken = Module.Name + ".edit.CheckText";
            this.uccallAlert.ValueTitleLangToken = Module.Name + ".callAlert";
            this.uccallAlert.ValueCheckboxLangToken = Module.Name + ".callAlert.CheckText";
            this.ucradioCheck.ValueTitleLangToken = Module.Name + ".radioCheck";
            this.ucradioCheck.ValueCheckboxLangToken = Module.Name + ".radioCheck.CheckText";
            this.ucradioEnable.ValueTitleLangToken = Module.Name + ".radioEnable";
            this.ucradioEnable.ValueCheckboxLangToken = Module.Name + ".radioEnable.CheckText";
            this.ucradioDisable.ValueTitleLangToken = Module.Name + ".radioDisable";
            this.ucradioDisable.ValueCheckboxLangToken = Module.Name + ".radioDisable.CheckText";
            this.ucremoteMonitor.ValueTitleLangToken = Module.Name + ".remoteMonitor";
            this.ucremoteMonitor.ValueCheckboxLangToken = Module.Name + ".remoteMonitor.CheckText";
            this.ucdialedCall.ValueTitleLangToken = Module.Name + ".dialedCall";
            this.ucdialedCall.ValueCheckboxLangToken = Module.Name + ".dialedCall.CheckText";
            this.ucmissedCall.ValueTitleLangToken = Module.Name + ".missedCall";
            this.ucmissedCall.ValueCheckboxLangToken = Module.Name + ".missedCall.CheckText";
            this.ucansweredCall.ValueTitleLangToken = Module.Name + ".answeredCall";
            this.ucansweredCall.ValueCheckboxLangToken = Module.Name + ".answeredCall.CheckText";
            this.ucrecentlyCall.ValueTitleLangToken = Module.Name + ".recentlyCall";
            this.ucrecentlyCall.ValueCheckboxLangToken = Module.Name + ".recentlyCall.CheckText";
            this.ucSqlLevel.ValueTitleLangToken = Module.Name + ".SqlLevel";
            this.ucSqlLevel.ValueCheckboxLangToken = Module.Name + ".SqlLevel.CheckText";
            this.ucTot.ValueTitleLangToken = Module.Name + ".Tot";
            this.ucTot.ValueCheckboxLangToken = Module.Name + ".Tot.CheckText";
            this.ucVox.ValueTitleLangToken = Module.Name + ".Vox";
            this.ucVox.ValueCheckboxLangToken = Module.Name + ".Vox.CheckText";
            this.ucVoxDelay.ValueTitleLangToken = Module.Name + ".VoxDelay";
            this.ucVoxDelay.ValueCheckboxLangToken = Module.Name + ".VoxDelay.CheckText";
            this.ucPowerSave.ValueTitleLangToken = Module.Name + ".PowerSave";
            this.ucPowerSave.ValueCheckboxLangToken = Module.Name + ".PowerSave.CheckText";
            this.ucPromtTone.ValueTitleLangToken = Module.Name + ".PromtTone";
            this.ucPromtTone.ValueCheckboxLangToken = Module.Name + ".PromtTone.CheckText";
            this.uckeyLock.ValueTitleLangToken = Module.Name + ".keyLock";
            this.uckeyLock.ValueCheckboxLangToken = Module.Name + ".keyLock.CheckText";
            this.ucChDisp.ValueTitleLangToken = Module.Name + ".ChDisp";
            this.ucChDisp.ValueCheckboxLangToken = Module.Name + ".ChDisp.CheckText";
            this.ucdualStandby.ValueTitleLangToken = Module.Name + ".dualStandby";
            this.ucdualStandby.ValueCheckboxLangToken = Module.Name + ".dualStandby.CheckText";
            this.ucpowerOnPwd.ValueTitleLangToken = Module.Name + ".powerOnPwd";
            this.ucpowerOnPwd.ValueCheckboxLangToken = Module.Name + ".powerOnPwd.CheckText";
            this.ucpowerOnScreen.ValueTitleLangToken = Module.Name + ".powerOnScreen";
            this.ucpowerOnScreen.ValueCheckboxLangToken = Module.Name + ".powerOnScreen.CheckText";
            this.ucpowerOnStr.ValueTitleLangToken = Module.Name + ".powerOnStr";
            this.ucpowerOnStr.ValueCheckboxLangToken = Module.Name + ".powerOnStr.CheckText";
            this.uclanguage.ValueTitleLangToken = Module.Name + ".language";
            this.uclanguage.ValueCheckboxLangToken = Module.Name + ".language.CheckText";
            this.ucbacklight.ValueTitleLangToken = Module.Name + ".backlight";
            this.ucbacklight.ValueCheckboxLangToken = Module.Name + ".backlight.CheckText";
            this.ucledIndicate.ValueTitleLangToken = Module.Name + ".ledIndicate";
            this.ucledIndicate.ValueCheckboxLangToken = Module.Name + ".ledIndicate.CheckText";
            this.uc_menuResetTime.ValueTitleLangToken = Module.Name + ".menuResetTime";
            this.uc_menuResetTime.ValueCheckboxLangToken = Module.Name + ".menuResetTime.CheckText";
            this.ucaudioBoard.ValueTitleLangToken = Module.Name + ".audioBoard";
            this.ucaudioBoard.ValueCheckboxLangToken = Module.Name + ".audioBoard.CheckText";
            this.uctailEliminate.ValueTitleLangToken = Module.Name + ".tailEliminate";
            this.uctailEliminate.ValueCheckboxLangToken = Module.Name + ".tailEliminate.CheckText";
            this.ucloneWork.ValueTitleLangToken = Module.Name + ".loneWork";
            this.ucloneWork.ValueCheckboxLangToken = Module.Name + ".loneWork.CheckText";
            this.ucmsgFormat.ValueTitleLangToken = Module.Name + ".msgFormat";
            this.ucmsgFormat.ValueCheckboxLangToken = Module.Name + ".msgFormat.CheckText";
            this.ucpersonMatch.ValueTitleLangToken = Module.Name + ".personMatch";
            this.ucpersonMatch.ValueCheckboxLangToken = Module.Name + ".personMatch.CheckText";
            this.ucgroupMatch.ValueTitleLangToken = Module.Name + ".groupMatch";
            this.ucgroupMatch.ValueCheckboxLangToken = Module.Name + ".groupMatch.CheckText";
            this.ucFm.ValueTitleLangToken = Module.Name + ".Fm";
            this.ucFm.ValueCheckboxLangToken = Module.Name + ".Fm.CheckText";
            this.ucProgramKey.ValueTitleLangToken = Module.Name + ".ProgramKey";
            this.ucProgramKey.ValueCheckboxLangToken = Module.Name + ".ProgramKey.CheckText";
            this.ucscanSw.ValueTitleLangToken = Module.Name + ".scanSw";
            this.ucscanSw.ValueCheckboxLangToken = Module.Name + ".scanSw.CheckText";
            this.ucscanList.ValueTitleLangToken = Module.Name + ".scanList";
            this.ucscanList.ValueCheckboxLangToken = Module.Name + ".scanList.CheckText";
            this.ucrecord.ValueTitleLangToken = Module.Name + ".recordSet";
            this.ucrecord.ValueCheckboxLangToken = Module.Name + ".recordSet.CheckText";
            this.ucradioId.ValueTitleLangToken = Module.Name + ".radioId";
            this.ucradioId.ValueCheckboxLangToken = Module.Name + ".radioId.CheckText";
            this.uctxMode.ValueTitleLangToken = Module.Name + ".txMode";
            this.uctxMode.ValueCheckboxLangToken = Module.Name + ".txMode.CheckText";
            this.ucrecordDelAll.ValueTitleLangToken = Module.Name + ".recordDelAll";
            this.ucrecordDelAll.ValueCheckboxLangToken = Module.Name + ".recordDelAll.CheckText";
            // Only the title key is set for the dropdown. Its entry texts come from the entries'
            // own TextTokens.
            this.uc_homeLastLineDisp.ValueTitleLangToken = Module.Name + ".homeLastLineDisp";

        }

        /// <summary>
        /// Relocalizes the page without losing edits. Current control values go into the data
        /// first, every label and entry is relocalized, and the controls are then rebuilt from that
        /// data.
        /// </summary>
        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            // Must run before the BindUi at the end, because BindUi resets every control and
            // reloads it from Data. Without this line, unsaved edits would be lost.
            this.CollectValues();
            {
                // The tab title comes from the module service's I18N, not from the lang parameter.
                var page = this.tabControl1.TabPages[0];
                page.Text = _m.ModuleService.I18N.GetString(this.Module.Name + ".TabText1");
            }
            // Each loop visits only the direct children of one container and relocalizes those
            // that implement ILanguageChangeAble. The checkboxes sit inside group boxes, so the
            // group box loops reach them, while the flow panel loops reach the controls placed
            // directly in the panels.
            for (int i = 0; i < this.flowLayoutPanel1.Controls.Count; i++)
            {
                (this.flowLayoutPanel1.Controls[i] as ILanguageChangeAble)?.ChangeLanguage(this.Module.ModuleService.I18N);
            }
            for (int i = 0; i < this.flowLayoutPanel2.Controls.Count; i++)
            {
                (this.flowLayoutPanel2.Controls[i] as ILanguageChangeAble)?.ChangeLanguage(this.Module.ModuleService.I18N);
            }
            for (int i = 0; i < this.flowLayoutPanel4.Controls.Count; i++)
            {
                (this.flowLayoutPanel4.Controls[i] as ILanguageChangeAble)?.ChangeLanguage(this.Module.ModuleService.I18N);
            }
            for (int i = 0; i < this.groupBox1.Controls.Count; i++)
            {
                (this.groupBox1.Controls[i] as ILanguageChangeAble)?.ChangeLanguage(this.Module.ModuleService.I18N);
            }
            for (int i = 0; i < this.groupBox2.Controls.Count; i++)
            {
                (this.groupBox2.Controls[i] as ILanguageChangeAble)?.ChangeLanguage(this.Module.ModuleService.I18N);
            }
            for (int i = 0; i < this.groupBox3.Controls.Count; i++)
            {
                (this.groupBox3.Controls[i] as ILanguageChangeAble)?.ChangeLanguage(this.Module.ModuleService.I18N);
            }
            for (int i = 0; i < this.groupBox4.Controls.Count; i++)
            {
                (this.groupBox4.Controls[i] as ILanguageChangeAble)?.ChangeLanguage(this.Module.ModuleService.I18N);
            }
            for (int i = 0; i < this.groupBox5.Controls.Count; i++)
            {
                (this.groupBox5.Controls[i] as ILanguageChangeAble)?.ChangeLanguage(this.Module.ModuleService.I18N);
            }
            // Relocalizes the shared static entries for the last-line dropdown in place, so the
            // change applies to every instance of the form.
            uc_homeLastLineDispLang.ForEach(a => { a.ChangeLanguage(lang); });
            // Group box titles are looked up with full keys, some of which belong to other
            // modules, instead of keys built from Module.Name.
            groupBox1.Text = lang.GetString("OneKeyCallModule.Grid.Contact.Text");
            groupBox2.Text = lang.GetString("Cps.BtnFuns.99");
            groupBox3.Text = lang.GetString("MenuModule.Scan");
            groupBox4.Text = lang.GetString("BaseConfigsModule.VoiceRecord");
            groupBox5.Text = lang.GetString("MenuModule.Settings");
            // Refilling the dropdowns lets them show the new entry texts. BindUi then restores the
            // selections and checkboxes from the data that CollectValues saved above.
            this.Init();
            this.BindUi();
        }



        /// <summary>
        /// On every repaint of the form, both scroll positions of the tab page are moved back to
        /// the origin.
        /// </summary>
        private void FrmBaseConfigs_Paint(object sender, PaintEventArgs e)
        {
            this.tabPage1.VerticalScroll.Value = 0;
            this.tabPage1.HorizontalScroll.Value = 0;
        }
    }

}
