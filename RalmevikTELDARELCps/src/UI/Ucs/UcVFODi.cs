/*
 * Edits the fields of one digital VFO record through a grid of combo-box, check-box and track-bar
 * controls. BindVFOs first fills every list from the modules of App.Instance.CurrentFile, most
 * lists led by a placeholder "none" entry, then copies the record's fields into the controls and
 * keeps the record in _vi. BindValues, called directly or through btn_OK_Click before OnOk is
 * raised, reads the controls back into that same record, so BindVFOs has to run first.
 * ChangeLanguage retitles the controls and rebuilds the language-dependent lists, the Load handler
 * applies Settings visibility flags, and the AES mode check gates three dependent checks.
 */
using System;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Data;
using System.Collections.Generic;
using Ralmevik.TELDAREL.Cps.Core;
using System.Linq;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Helpers;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    internal partial class UcVFODi : UserControl, ILanguageChangeAble
    {
        /// <summary>
        /// Record being edited: set by BindVFOs and written by BindValues.
        /// </summary>
        private VFOInfo _vi;
        private ModuleDataScanList _scanlistData;
        private ModuleDataContact _contactData;

        private I18n _lang { get; set; }
        public VFOInfo VFOs { get; private set; }
        public List<VFOInfo> vfos { get; private set; }

        #region 事件

        /// <summary>
        /// Raised by btn_OK_Click only after BindValues has written the controls into _vi.
        /// </summary>
        public event EventHandler OnOk;

        #endregion

        #region 构造和挂载

        public UcVFODi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The lists are filled before any value is selected, because the SetDDLValue predicates
        /// below can only match items already set on each control.
        /// </summary>
        public void BindVFOs(VFOInfo vi)
        {
            var data1 = App.Instance.CurrentFile.Data.Get<ModuleDataBasicInfo>((byte)ModuleType.BasicInfo);
            _vi = vi;

            var data2 = App.Instance.CurrentFile.Data.Get<ModuleDataChannel>((byte)ModuleType.Channel);

            BindScanlist();
            BindContacts();
            BindRcvGroups();
            BindEncGrp();
            BindEmergencySys();
            BindPttStrategy();
            BindRoaming();

            this.uc_PrivateConfirm.ValueOn = _vi.BValues1.PrivateConfirmed;

            this.uc_DirectTDMA.ValueOn = vi.BValues1.DirectTDMA;

            // Example: a TxContactsIndex of 0 clears the selection, and 5 selects the contact
            // whose Idx is 5. The placeholder entry is not a PCallInfo, so the predicate never
            // matches it.
            if (_vi.TxContactsIndex == 0)
            {
                this.uc_DefCall.Value = null;
            }
            else
            {
                this.uc_DefCall.SetDDLValue((o) =>
                {
                    PCallInfo p = o as PCallInfo;
                    return (p != null && p.Idx == _vi.TxContactsIndex);
                });
            }

            // The scan check is on only when ScanEnable is 1, but the list selection is skipped
            // only when ScanEnable is 0. Any other nonzero value, such as 2, leaves the check off
            // but still selects ScanSelectList.
            this.uc_ScanEnable.ValueOn = (vi.ScanEnable == 1);

            if (_vi.ScanEnable == 0)
            {
                this.uc_ScanList.Value = null;
            }
            else
            {
                this.uc_ScanList.SetDDLValue((o) =>
                {
                    ScanListInfo sli = o as ScanListInfo;
                    if (sli == null) return false;
                    return (sli.Index == _vi.ScanSelectList);
                });
            }
            // Same rule as for the contact: a receive group index of 0 leaves nothing selected.
            if (_vi.RxGroupListIndex == 0)
            {
                this.uc_RcvGroupIndex.Value = null;
            }
            else
            {
                this.uc_RcvGroupIndex.SetDDLValue((o) =>
                {
                    RgInfo ri = o as RgInfo;
                    if (ri == null) return false;
                    return (ri.Index == _vi.RxGroupListIndex);
                });
            }

            // Inverted mapping: the check is on when Polite is 0.
            this.uc_Polite.ValueOn = (vi.Polite == 0);

            // Clamped to the track bar's 0–15 range. A stored 20 shows as 15 and is saved back as
            // 15 when BindValues runs.
            this.uc_CC.Value = _vi.CC > 15 ? 15 : _vi.CC;
            // Any slot other than 1 or 2, such as 0, shows as 1 and is saved as 1.
            this.uc_Slot.Value = (_vi.Slot == 1 || _vi.Slot == 2) ? _vi.Slot : 1;

            // A SecretIndex of 0 matches the leading placeholder Encrpyt with Index 0 that
            // BindEncGrp adds.
            this.uc_EncGrp.SetDDLValue((a) =>
            {
                Encrpyt i = a as Encrpyt;
                if (i == null) return false;
                return i.Index == _vi.SecretIndex;
            });

            this.uc_EmergencySys.SetDDLValue((a) =>
            {
                DigitEmergencySystemInfo i = a as DigitEmergencySystemInfo;
                if (i == null) return false;
                return (i.Index == _vi.EmergencySys);
            });

            // PTT strategy and roaming items are matched by Value rather than by Index.
            this.uc_PttStrategy.SetDDLValue((a) =>
            {
                PttStrategyInfo i = a as PttStrategyInfo;
                if (i == null) return false;
                return (i.Value == vi.PttStrategy);
            });

            this.ucRoaming.SetDDLValue((a) =>
            {
                RoamingInfo i = a as RoamingInfo;
                if (i == null) return false;
                return (i.Value == vi.Roaming);
            });

            this.uc_AESAuthenticateEnable.ValueOn = vi.BValues1.AESAuth;
            this.uc_MicConfirmed.ValueOn = _vi.BValues1.MicConfirmed;
            this.uc_AutoRoaming.ValueOn = vi.BValues1.AutoRoaming;
            this.uc_AESMode.ValueOn = _vi.BValues1.AESMode;

            // Repeats the gating from uc_AESMode_CheckStateChanged here. With AESMode off, the
            // three dependent checks are disabled and cleared even when stored as true, so
            // BindValues later saves them as false.
            var Enable = uc_AESMode.ValueOn;

            this.uc_AESAuthenticateEnable.Enabled = Enable;
            this.uc_MicConfirmed.Enabled = Enable;
            this.uc_AutoRoaming.Enabled = Enable;
            if (!Enable)
            {
                this.uc_AESAuthenticateEnable.ValueOn = Enable;
                this.uc_MicConfirmed.ValueOn = Enable;
                this.uc_AutoRoaming.ValueOn = Enable;
            }

            this.uc_TalkCtrl.ValueOn = _vi.BValues2.TalkCtrl;

            // The encryption type is matched on the EnhancedEncrypt byte of BitEncrypt.
            // EncryptEnable of the same field drives the separate check below.
            this.uc_EncrptyType.SetDDLValue((a) =>
            {
                EncrptyTypeInfo i = a as EncrptyTypeInfo;
                if (i == null) return false;
                return (i.Value == vi.BitEncrypt.EnhancedEncrypt);
            });
            this.uc_EnhanceEncrypt.ValueOn = (vi.BitEncrypt.EncryptEnable);
        }

        /// <summary>
        /// Builds the scan-list items: a LangchangeAbleText placeholder with Value 0, then every
        /// ScanListInfo in module order. It returns without touching the control when no file or
        /// module is loaded. The placeholder text comes from _lang as it stands at this call and
        /// falls back to the fixed text before ChangeLanguage has run.
        /// </summary>
        private void BindScanlist()
        {
            var cpsFile = App.Instance.CurrentFile;
            if (cpsFile == null) return;
            this._scanlistData = cpsFile.Data.Get<ModuleDataScanList>((byte)ModuleType.Scanlist);
            if (this._scanlistData == null) return;
            IEnumerable<ScanListInfo> scanlist = this._scanlistData.List;
            List<object> scanlistToShow =
                new List<object>(scanlist.Select((a) => { return (object)a; }));
            scanlistToShow.Insert(0, new LangchangeAbleText<ushort>()
            {
                Value = 0,
                Text = this._lang == null ? "无" : this._lang.GetString("None"),
                TextToken = "DiChannel.ScanList.ValueEmpty"
            });
            this.uc_ScanList.SetItems(scanlistToShow);
        }

        private void BindRoaming()
        {
            var cpsFile = App.Instance.CurrentFile;
            if (cpsFile == null) return;
            this.ucRoaming.SetItems(RoamingInfo.DiAllItem);
        }

        /// <summary>
        /// Same pattern as BindScanlist, fed from the contact module's L list; the module is kept
        /// in _contactData.
        /// </summary>
        private void BindContacts()
        {
            var cpsFile = App.Instance.CurrentFile;
            if (cpsFile == null) return;
            this._contactData = cpsFile.Data.Ct;
            if (this._contactData == null) return;
            IEnumerable<PCallInfo> rgData = this._contactData.L;
            List<object> rgToShow =
                new List<object>(rgData.Select((a) => { return (object)a; }));
            rgToShow.Insert(0, new LangchangeAbleText<ushort>()
            {
                Value = 0,
                Text = this._lang == null ? "无" : this._lang.GetString("None"),
                TextToken = "DiChannel.Contact.ValueEmpty"
            });
            this.uc_DefCall.SetItems(rgToShow);
        }

        /// <summary>
        /// Same pattern for receive groups from Data.Rg, without keeping the module in a field.
        /// </summary>
        private void BindRcvGroups()
        {
            var cpsFile = App.Instance.CurrentFile;
            if (cpsFile == null) return;
            ModuleDataRg rgData1 = cpsFile.Data.Rg;
            if (rgData1 == null) return;
            IEnumerable<RgInfo> rgData = rgData1.List;
            List<object> rgToShow =
                new List<object>(rgData.Select((a) => { return (object)a; }));
            rgToShow.Insert(0, new LangchangeAbleText<ushort>()
            {
                Value = 0,
                Text = this._lang == null ? "无" : this._lang.GetString("None"),
                TextToken = "DiChannel.RcvGroup.ValueEmpty"
            });
            this.uc_RcvGroupIndex.SetItems(rgToShow);
        }

        /// <summary>
        /// Encryption entries are a placeholder Encrpyt with Index 0 followed only by entries whose
        /// Content is non-empty. This method also loads the fixed encryption-type list; both steps
        /// are skipped when the file has no encryption module.
        /// </summary>
        private void BindEncGrp()
        {
            var cpsFile = App.Instance.CurrentFile;
            if (cpsFile == null) return;
            ModuleDataEncrypt data = cpsFile.Data.Enpt;
            if (data == null) return;
            var itemList = new List<Encrpyt> { new Encrpyt { Index = 0 } };
            itemList.AddRange(data.EncryptInfo.EncList.Where(a => string.IsNullOrEmpty(a.Content) == false));
            this.uc_EncGrp.SetItems(itemList);
            this.uc_EncrptyType.SetItems(EncrptyTypeInfo.EncrptyTypeList);
        }

        /// <summary>
        /// Lists only the emergency systems whose AnaOrDig equals 3. They follow a placeholder with
        /// Index 0 named from _lang, or with the fixed fallback name.
        /// </summary>
        private void BindEmergencySys()
        {
            var cpsFile = App.Instance.CurrentFile;
            if (cpsFile == null)
                return;
            ModuleDataDigitEmergencySystem data1 = cpsFile.Data.Get<ModuleDataDigitEmergencySystem>((byte)ModuleType.DigitEmergencySys);
            if (data1 == null)
                return;
            IEnumerable<DigitEmergencySystemInfo> list = data1.SystemInfoList.Where(
                (DigitEmergencySystemInfo sys) =>
                {
                    if (sys.AnaOrDig == 3) { return true; }
                    return false;
                });
            List<DigitEmergencySystemInfo> list2
                = new List<DigitEmergencySystemInfo>();
            list2.Add(new DigitEmergencySystemInfo() { Index = 0, Name = _lang == null ? "无" : _lang.GetString("None") });
            list2.AddRange(list);
            this.uc_EmergencySys.SetItems(list2);
        }

        /// <summary>
        /// Also reloaded by ChangeLanguage, after the strategy texts have been translated.
        /// </summary>
        private void BindPttStrategy()
        {
            this.uc_PttStrategy.SetItems(PttStrategyInfo.DiAllItem);
        }

        #endregion

        #region 事件监听

        /// <summary>
        /// Order matters: listeners of OnOk see _vi already updated.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            BindValues();

            OnOk?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Writes every control back into _vi. A null selection, or one that is not of the expected
        /// type (the placeholder entries), stores 0 for that field.
        /// </summary>
        public void BindValues()
        {
            if (uc_DefCall.Value != null)
            {
                var p = uc_DefCall.Value as PCallInfo;
                _vi.TxContactsIndex = p != null ? p.Idx : (ushort)0;
            }
            else
            {
                _vi.TxContactsIndex = 0;
            }

            // The byte casts rely on the track bar ranges set in the designer: 0–15 for the colour
            // code and 1–2 for the slot.
            _vi.CC = (byte)uc_CC.Value;
            _vi.Slot = (byte)uc_Slot.Value;

            this._vi.BValues1.PrivateConfirmed = this.uc_PrivateConfirm.ValueOn;
            this._vi.BValues1.DirectTDMA = this.uc_DirectTDMA.ValueOn;

            // Selecting the placeholder, or an entry that reports IsEmpty, stores a SecretIndex of
            // 0.
            var selEnc = this.uc_EncGrp.Value;
            if (selEnc != null)
            {
                var enc = selEnc as Encrpyt;
                if (enc != null && !enc.IsEmpty)
                {
                    _vi.SecretIndex = enc.Index;
                }
                else
                {
                    _vi.SecretIndex = 0;
                }

            }
            else
            {
                _vi.SecretIndex = 0;
            }

            // Scanning is saved as enabled only when the check is on and a real ScanListInfo is
            // chosen. Picking the "none" entry stores 0 in both ScanEnable and ScanSelectList.
            if (this.uc_ScanEnable.ValueOn)
            {
                var selScanList = this.uc_ScanList.Value;
                if (selScanList == null)
                {
                    _vi.ScanEnable = 0;
                    _vi.ScanSelectList = 0;
                }
                else
                {
                    var sl = selScanList as ScanListInfo;
                    if (sl == null)
                    {
                        _vi.ScanEnable = 0;
                        _vi.ScanSelectList = 0;
                    }
                    else
                    {
                        _vi.ScanEnable = 1;
                        _vi.ScanSelectList = sl.Index;
                    }
                }
            }
            else
            {
                _vi.ScanEnable = 0;
                _vi.ScanSelectList = 0;
            }

            // The receive group Index is stored as a ushort; the placeholder stores 0.
            if (this.uc_RcvGroupIndex.Value == null)
            {
                _vi.RxGroupListIndex = 0;
            }
            else
            {
                var rxgroup = this.uc_RcvGroupIndex.Value;
                _vi.RxGroupListIndex = (ushort)((rxgroup as RgInfo) != null ? ((rxgroup as RgInfo).Index) : 0);
            }

            this._vi.BValues2.TalkCtrl = this.uc_TalkCtrl.ValueOn;

            // Check on stores 0. Check off sets 1 only when the stored value was 0, so another
            // nonzero value such as 2 is kept unchanged.
            if (this.uc_Polite.ValueOn) _vi.Polite = 0;
            else if (_vi.Polite == 0) _vi.Polite = 1;
            // The chosen system's Index is narrowed to a byte when stored.
            if (uc_EmergencySys.Value == null)
            {
                _vi.EmergencySys = 0;
            }
            else
            {
                _vi.EmergencySys = (byte)((uc_EmergencySys.Value) as DigitEmergencySystemInfo == null
                    ? 0
                    : ((uc_EmergencySys.Value) as DigitEmergencySystemInfo).Index);
            }

            // PTT strategy and roaming follow the same rule: the selected item's Value is stored,
            // or 0 when nothing usable is selected.
            var selPttStrategy = this.uc_PttStrategy.Value;
            if (selPttStrategy != null)
            {
                var a = selPttStrategy as PttStrategyInfo;
                if (a == null)
                {
                    _vi.PttStrategy = 0;
                }
                else
                {
                    _vi.PttStrategy = a.Value;
                }
            }
            else
            {
                _vi.PttStrategy = 0;
            }
            var roain = this.ucRoaming.Value;
            if (roain != null)
            {
                var a = roain as RoamingInfo;
                if (a == null)
                {
                    _vi.Roaming = 0;
                }
                else
                {
                    _vi.Roaming = a.Value;
                }
            }
            else
            {
                _vi.Roaming = 0;
            }

            // The encryption type's Value is narrowed to a byte; no selection stores 0.
            _vi.BitEncrypt.EnhancedEncrypt = (byte)(this.uc_EncrptyType.Value as EncrptyTypeInfo == null
                    ? 0
                    : (this.uc_EncrptyType.Value as EncrptyTypeInfo).Value);

            // Saved as shown. With AES mode off these checks have been cleared by the gating, so
            // they store false.
            _vi.BValues1.MicConfirmed = this.uc_MicConfirmed.ValueOn;
            _vi.BValues1.AESAuth = this.uc_AESAuthenticateEnable.ValueOn;
            _vi.BValues1.AutoRoaming = this.uc_AutoRoaming.ValueOn;
            _vi.BValues1.AESMode = this.uc_AESMode.ValueOn;

            _vi.BitEncrypt.EncryptEnable = this.uc_EnhanceEncrypt.ValueOn;
        }

        private void uc_ScanEnable_CheckStateChanged(object sender, EventArgs e)
        {

        }

        #endregion

        #region 挂载事件
        /// <summary>
        /// Stores lang first, so that placeholder texts built later by the Bind methods use it. It
        /// then sets titles and check texts from language tokens.
        /// </summary>
        public void ChangeLanguage(I18n lang)
        {
            this._lang = lang;

            this.uc_RcvGroupIndex.ValueTitle = lang.GetString(this.uc_RcvGroupIndex.ValueTitleLangToken);
            this.uc_DefCall.ValueTitle = lang.GetString(this.uc_DefCall.ValueTitleLangToken);
            this.uc_ScanEnable.ValueTitle = lang.GetString(this.uc_ScanEnable.ValueTitleLangToken);
            this.uc_ScanEnable.CheckBoxText = lang.GetString("DiChannel.ScanEnable.CheckText");
            this.uc_ScanList.ValueTitle = lang.GetString(this.uc_ScanList.ValueTitleLangToken);
            this.uc_EncGrp.ValueTitle = lang.GetString(this.uc_EncGrp.ValueTitleLangToken);
            this.uc_Polite.ValueTitle = lang.GetString(this.uc_Polite.ValueTitleLangToken);
            this.uc_Polite.CheckBoxText = lang.GetString("DiChannel.Polite.CheckText");
            this.uc_PrivateConfirm.ValueTitle = lang.GetString(this.uc_PrivateConfirm.ValueTitleLangToken);
            this.uc_PrivateConfirm.CheckBoxText = lang.GetString("DiChannel.PrivateConfirm.CheckText");
            this.uc_DirectTDMA.ValueTitle = lang.GetString(this.uc_DirectTDMA.ValueTitleLangToken);
            this.uc_DirectTDMA.CheckBoxText = lang.GetString("DiChannel.PrivateConfirm.CheckText");
            this.uc_TalkCtrl.ValueTitle = lang.GetString("DiChannel.TalkCtrl");
            this.uc_TalkCtrl.CheckBoxText = lang.GetString("DiChannel.TalkCtrl.CheckText");
            this.uc_EmergencySys.ValueTitle = lang.GetString(this.uc_EmergencySys.ValueTitleLangToken);
            this.uc_Slot.ValueTitle = lang.GetString(this.uc_Slot.ValueTitleLangToken);
            this.uc_PttStrategy.ValueTitle = lang.GetString(this.uc_PttStrategy.ValueTitleLangToken);
            this.uc_MicConfirmed.ValueTitle = lang.GetString("BaseConfigsModule.MicConfirmed");
            this.uc_MicConfirmed.CheckBoxText = lang.GetString("BaseConfigsModule.MicConfirmed.CheckText");
            this.uc_AESAuthenticateEnable.ValueTitle = lang.GetString("BaseConfigsModule.AESAuthenticateEnable");
            this.uc_AESAuthenticateEnable.CheckBoxText = lang.GetString("BaseConfigsModule.AESAuthenticateEnable.CheckText");
            this.uc_AutoRoaming.ValueTitle = lang.GetString("DiChannel.AutoRoaming");
            this.uc_AutoRoaming.CheckBoxText = lang.GetString("DiChannel.AutoRoaming.CheckText");
            this.uc_AESMode.ValueTitle = lang.GetString("DiChannel.AESMode");
            this.uc_AESMode.CheckBoxText = lang.GetString("DiChannel.AESMode.CheckText");
            this.uc_EncrptyType.ValueTitle = lang.GetString("DiChannel.EncryptType");

            this.uc_EnhanceEncrypt.ValueTitle = lang.GetString("DiChannel.EnhanceEncrypt");
            this.uc_EnhanceEncrypt.CheckBoxText = lang.GetString("DiChannel.GPSReport.CheckText");
            // Strategy texts are translated before BindPttStrategy reloads the list, so the new
            // items show the new language.
            PttStrategyInfo.ChangeLanguages(_lang);
            this.BindPttStrategy();
            this.BindRoaming();
            this.uc_CC.ValueTitle = lang.GetString(this.uc_CC.ValueTitleLangToken);

            // Keeps the selected position before the list is reset. It then reselects the item
            // whose Value equals that position as a byte; for example, position 1 reselects the
            // type with Value 1.
            var loc = (uc_EncrptyType.ValueIndex);
            this.uc_EncrptyType.SetItems(EncrptyTypeInfo.EncrptyTypeList);
            this.uc_EncrptyType.SetDDLValue((a) =>
            {
                EncrptyTypeInfo i = a as EncrptyTypeInfo;
                if (i == null) return false;
                return (i.Value == (byte)loc);
            });
        }


        #endregion

        /// <summary>
        /// Each control listed here takes its visibility from its Settings flag when the control
        /// loads. Controls not listed keep the visibility set by the designer.
        /// </summary>
        private void UcChannelDi_Load(object sender, EventArgs e)
        {
            this.uc_EmergencySys.Visible = Settings.ChannelModule_DiEmergencySysVisable;
            this.uc_PttStrategy.Visible = Settings.ChannelModule_DiPttStrategyVisable;
            this.uc_EncGrp.Visible = Settings.ChannelModule_DiEncGrpVisable;
            this.uc_PrivateConfirm.Visible = Settings.ChannelModule_DiPrivateConfirmVisable;
            this.uc_DirectTDMA.Visible = Settings.ChannelModule_DiDirectTDMAVisable;
            this.uc_Slot.Visible = Settings.ChannelModule_DiSlotVisable;
            this.uc_RcvGroupIndex.Visible = Settings.ChannelModule_DiRcvGroupIndexVisable;
            this.uc_Polite.Visible = Settings.ChannelModule_DiPoliteVisable;
            this.uc_DefCall.Visible = Settings.ChannelModule_DiDefCallVisable;
            this.uc_AutoRoaming.Visible = Settings.ChannelModule_DiAutoRomaningVisable;
            this.uc_AESMode.Visible = Settings.ChannelModule_DiAESModeVisable;
            this.uc_MicConfirmed.Visible = Settings.ChannelModule_DiMicConfirmedVisable;
            this.uc_AESAuthenticateEnable.Visible = Settings.ChannelModule_DiAESAuthVisable;
        }

        /// <summary>
        /// The dependent checks can be used only while AES mode is on; switching AES mode off also
        /// clears them.
        /// </summary>
        private void uc_AESMode_CheckStateChanged(object sender, EventArgs e)
        {
            var isOn = uc_AESMode.ValueOn;
            this.uc_AESAuthenticateEnable.Enabled = isOn;
            this.uc_MicConfirmed.Enabled = isOn;
            this.uc_AutoRoaming.Enabled = isOn;
            if (!isOn)
            {
                this.uc_AESAuthenticateEnable.ValueOn = isOn;
                this.uc_MicConfirmed.ValueOn = isOn;
                this.uc_AutoRoaming.ValueOn = isOn;
            }

        }

        private void uc_EncrptyType_SelectIndexChanged(object sender, EventArgs e)
        {
            var value = (this.uc_EncrptyType.Value as LangchangeAbleText<byte>).Value;
        }
    }
}
