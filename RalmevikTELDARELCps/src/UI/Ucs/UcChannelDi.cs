/*
 * Edits one digital channel at a time from a list of ChannelData, copying its fields into the
 * designer's controls and back again. BindChannels stores the list and calls BindChannel.
 * BindChannel refills most drop-down lists from the open file's modules and from static option
 * lists, then selects the entries that match the channel's stored numbers. BindValues does the
 * reverse and writes the control state into the same ChannelData object, which is an element of
 * Channels. OK, Next and Prev each call BindValues before rebinding, and raise OnOk or OnRefresh
 * for the host. ChangeLanguage must run before the first BindChannel, because it sets _lang and
 * fills the offset lists that BindChannel selects from.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Properties;
using System.Text;
using System.Timers;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    internal partial class UcChannelDi : UserControl, ILanguageChangeAble
    {
        /// <summary>
        /// The channel on screen. It is the same object as Channels[CurrentIndex], so BindValues
        /// changes the caller's list directly. The analog defaults in BindChannel also change this
        /// object as soon as it is shown.
        /// </summary>
        private ChannelData _ci;
        /// <summary>
        /// Loaded by BindScanlist on every BindChannel. It keeps its previous value when the file
        /// or the scan-list module is missing.
        /// </summary>
        private ModuleDataScanList _scanlistData;
        /// <summary>
        /// Loaded by BindContacts during BindChannel. BindValues later calls _contactData.Get for
        /// each channel in Channels, so it relies on this having been set.
        /// </summary>
        private ModuleDataContact _contactData;
        ///用来保存未改变前det的数值
        public string uc_TxCtcssCdcss_First { get; private set; }
        /// <summary>
        /// Records the Rx selector's sub-value right after it is set to type 1, 2 or 3 in
        /// BindChannel, or by the mixed-receive reset. A channel of type 0 leaves whatever value
        /// was recorded before.
        /// </summary>
        public string uc_RxCtcssCdcss_First { get; private set; }
        /// <summary>
        /// The list given to BindChannels. CurrentIndex, the counter label, the Next and Prev
        /// limits and the GPS revert list all use positions in this list.
        /// </summary>
        public List<ChannelData> Channels { get; private set; }
        public List<ChannelData> chs { get; private set; }
        /// <summary>
        /// The position in Channels of the channel on screen. BindChannel sets it after all the
        /// controls are filled, so BindValues and the navigation buttons read the index of the
        /// channel that was last bound.
        /// </summary>
        public int CurrentIndex { get; private set; }
        /// <summary>
        /// Raised after OK has saved and rebound the channel. It is also raised by the close
        /// picture and btn_Close, which do not save.
        /// </summary>
        public event EventHandler OnOk;
        /// <summary>
        /// Raised only after Next or Prev has actually moved to another channel. It is not raised
        /// when the move would go past either end of Channels.
        /// </summary>
        public event EventHandler OnRefresh;
        /// <summary>
        /// Used for the translated "None" entries that the Bind methods put at the top of their
        /// lists. It must be set before BindChannel calls BindScanlist, BindContacts,
        /// BindRcvGroups, BindEncGrp and BindEmergencySys.
        /// </summary>
        public I18n _lang { get; set; }

        /// <summary>
        /// An option for the offset direction. Value is the byte stored in ChannelData.OffsetDir: 0
        /// has no offset, 1 is "+" and 2 is "-".
        /// </summary>
        class VFOOffsetDir : LangchangeAbleText<byte>
        {
            /// <summary>
            /// A static list shared by every instance of the editor. ChangeLanguage hands this same
            /// list to uc_cbbOffsetDirA, so relabelling an entry changes it wherever the list is
            /// shown.
            /// </summary>
            public static readonly List<VFOOffsetDir> VFOOffsetDirs = new List<VFOOffsetDir>
            {
                new VFOOffsetDir{Value = 0, Text = "无", TextToken = "VFOModule.VFOOFFsetDirs.0"},
                new VFOOffsetDir{Value = 1, Text = "+", TextToken = "+"},    
                new VFOOffsetDir{Value = 2, Text = "-", TextToken = "-"}    
            };

            /// <summary>
            /// Relabels each shared entry in place through its ChangeLanguage method.
            /// </summary>
            public static void Change(I18n lang)
            {
                VFOOffsetDirs.ForEach(a => a.ChangeLanguage(lang));
            }
        }

        /// <summary>
        /// An option for the offset step. Value is the position stored in ChannelData.Step, from 0
        /// for 2.5K up to 7 for 50K. BindValues writes 0, which is 2.5K, when nothing is selected.
        /// </summary>
        class VFOStep : LangchangeAbleText<byte>
        {
            /// <summary>
            /// The eight step sizes in ascending order. The stored byte is the entry's Value, not
            /// the kHz figure: a channel with Step 4 shows "12.5K".
            /// </summary>
            public static readonly List<VFOStep> VFOSteps = new List<VFOStep>
            {
                new VFOStep{Value = 0, Text = "2.5K", TextToken = "2.5K"},
                new VFOStep{Value = 1, Text = "5K", TextToken = "5K"},    
                new VFOStep{Value = 2, Text = "6.25K", TextToken = "6.25K"},
                new VFOStep{Value = 3, Text = "10K", TextToken = "10K"},    
                new VFOStep{Value = 4, Text = "12.5K", TextToken = "12.5K"},    
                new VFOStep{Value = 5, Text = "20K", TextToken = "20K"},    
                new VFOStep{Value = 6, Text = "30K", TextToken = "30K"},    
                new VFOStep{Value = 7, Text = "50K", TextToken = "50K"}    
            };

            public static void Change(I18n lang)
            {
                VFOSteps.ForEach(a => a.ChangeLanguage(lang));
            }
        }

        /// <summary>
        /// Wires two selection handlers after the designer has built the controls. The GPS report
        /// and GPS revert controls are shown or hidden together by one settings flag. The scan list
        /// is enabled here even though the designer creates it disabled.
        /// </summary>
        public UcChannelDi()
        {
            InitializeComponent();
            uc_EncrptyType.SelectIndexChanged += Uc_EncrptyType_SelectIndexChanged;
            uc_ResetMode.SelectIndexChanged += uc_ResetMode_SelectIndexChanged;
            uc_GPSReport.Visible = Settings.GPSModule_GPSReportVisable;
            uc_GPSRevertChannel.Visible = Settings.GPSModule_GPSReportVisable;
            uc_ScanList.Enabled = true;
        }

        /// <summary>
        /// When the selected encryption type has Value 0, the random-key, multi-key and message
        /// encryption checks are cleared and disabled, so BindValues saves them as false. Any other
        /// type only enables them again; the earlier check states are not restored.
        /// </summary>
        private void Uc_EncrptyType_SelectIndexChanged(object sender, EventArgs e)
        {
            if ((uc_EncrptyType.Value as LangchangeAbleText<byte>).Value == 0)
            {
                uc_RandomEncryption.ValueOn = false;
                uc_MultiKeyDecryption.ValueOn = false;
                uc_MsgEncrypt.ValueOn = false;

                uc_RandomEncryption.Enabled = false;
                uc_MultiKeyDecryption.Enabled = false;
                uc_MsgEncrypt.Enabled = false;
            }
            else
            {
                uc_RandomEncryption.Enabled = true;
                uc_MultiKeyDecryption.Enabled = true;
                uc_MsgEncrypt.Enabled = true;
            }
        }

        /// <summary>
        /// Puts the given string into the sub-value of the Tx tone selector without changing its
        /// type.
        /// </summary>
        public void ucTxCtcssShow(string str1)
        {
            uc_TxCtcssCdcss.SetValue_uc_Sub(str1);
        }

        /// <summary>
        /// The index must be a valid position in cs. Channels is replaced before binding because
        /// BindChannel and BindGPSRevertChannel both read it.
        /// </summary>
        public void BindChannels(List<ChannelData> cs, int index)
        {
            Channels = cs;
            BindChannel(Channels[index], index);
        }
        /// <summary>
        /// 显示一个具体的信道
        /// </summary>
        /// <param name="ci"></param>
        public void BindChannel(ChannelData ci, int index)
        {
            ModuleDataBasicInfo biData = App.Instance.CurrentFile.Data.Get<ModuleDataBasicInfo>((byte)ModuleType.BasicInfo);
            _ci = ci;
            // When mixed receive is off, the analog controls are disabled and the stored analog
            // fields are overwritten with fixed values. For example, bandwidth 1 matches the 12.5K
            // entry of BandWidthInfo, and the reset time becomes 10. These writes reach the
            // ChannelData even if the user closes without saving. groupBox2 is not toggled here;
            // only uc_MixSwitch_CheckStateChanged does that.
            if (ci.MixSwitch == 1)
            {
                uc_AnaPttStagery.Enabled = true;
                uc_BandWidth.Enabled = true;
                uc_cbbNScambler.Enabled = true;
                uc_TailTone.Enabled = true;
                uc_ResetMode.Enabled = true;
                uc_ResetTime.Enabled = true;
            }
            else
            {
                uc_AnaPttStagery.Enabled = false;
                uc_BandWidth.Enabled = false;
                uc_cbbNScambler.Enabled = false;
                uc_TailTone.Enabled = false;
                uc_ResetMode.Enabled = false;
                uc_ResetTime.Enabled = false;
                ci.AnalogBandWidth = 1;
                ci.AutoResetTime = 10;
                ci.DigResetMode = 1;
                ci.NScambler = 0;
                ci.TailToneSwitch = 0;
                ci.AnaPttStrategy = 0;
                ci.AnalogTxCtdcsType = 1;
                ci.AnalogTxCtdcs = 1;
                ci.AnalogRxCtdcsType = 1;
                ci.AnalogRxCtdcs = 1;
            }
            ModuleDataChannel chData = App.Instance.CurrentFile.Data.Get<ModuleDataChannel>((byte)ModuleType.Channel);
            txt_Name.ValueMaxLen = chData.CHAN_NAME_LEN;
            // The lists are rebuilt before any value is selected, because each SetDDLValue below
            // searches the items currently in its control. A list left over from another file
            // would match the wrong entries.
            BindScanlist();
            BindContacts();
            BindRcvGroups();
            BindEncGrp();
            BindEmergencySys();
            BindPttStrategy();
            BindRoaming();
            BindGPSRevertChannel();
            BindResetModeInfo();//绑定自动复位模式数据
            BindBandWidthInfo();//绑定带宽模式
            // The tone selectors are reset first, so a channel whose tone type is not 0 to 3 shows
            // the reset state instead of the previous channel's tones.
            uc_TxCtcssCdcss.ResetValue();
            uc_RxCtcssCdcss.ResetValue();
            uc_cbbNScambler.SetItems(NScamblerInfo.NScamblerInfoItem);
            uc_TailTone.SetItems(uc_TailToneInfo.Values);

            txt_Name.Value = _ci.Name;
            // Frequencies are stored in Hz and shown in MHz with six decimals. For example,
            // 438500000 Hz shows as 438.500000.
            uc_Tx.Value = (decimal)_ci.TxFreq / 1000000;
            uc_Rx.Value = (decimal)_ci.RxFreq / 1000000;
            uc_PrivateConfirm.ValueOn = _ci.BValues1.PrivateConfirmed;
            uc_DirectTDMA.ValueOn = ci.BValues1.DirectTDMA;

            // Picks the badge picture by channel type. A type other than 1, 2 or 3 keeps the
            // picture of the previously bound channel.
            switch (_ci.Type)
            {
                case 1:
                    pictureBox1.Image = Resources.ANA;
                    break;
                case 2:
                    pictureBox1.Image = Resources.PDT;
                    break;
                case 3:
                    pictureBox1.Image = Resources.dmr_reserve_;
                    break;
            }
            // A contact index of 0 means no default contact, and the selection is cleared. Any
            // other index is matched against PCallInfo.Idx. The inserted "None" entry is not a
            // PCallInfo, so it never matches here.
            if (_ci.TxContactsIndex == 0)
            {
                uc_DefCall.Value = null;
            } // 默认呼叫
            else
            {
                uc_DefCall.SetDDLValue(a =>
                {
                    var pCallInfo = a as PCallInfo;
                    return pCallInfo != null && pCallInfo.Idx == _ci.TxContactsIndex;
                });
            }
            uc_ScanEnable.ValueOn = ci.ScanEnable == 1;
            // Only ScanListInfo entries can match. The "None" entry is a
            // LangchangeAbleText<ushort> and is skipped.
            uc_ScanList.SetDDLValue(a =>
            {
                var scanlistInfo = a as ScanListInfo;
                if (scanlistInfo == null)
                {
                    return false;
                }
                return scanlistInfo.Index == _ci.ScanSelectList;
            });
            //如果没有找到，设置为“无”
            if (_ci.ScanSelectList == 0)
            {
                // Because the match above skips "None", a stored list of 0 selects position 0
                // directly. That position is the "None" entry that BindScanlist inserts.
                uc_ScanList.IndexValue = 0;
            }
            // Unlike the scan list, a receive group of 0 clears the selection instead of selecting
            // the inserted "None" entry. BindValues still saves null as 0.
            if (_ci.RxGroupListIndex == 0)
            {
                uc_RcvGroupIndex.Value = null;
            }
            else
            {
                uc_RcvGroupIndex.SetDDLValue(a =>
                {
                    var rgInfo = a as RgInfo;
                    if (rgInfo == null)
                    {
                        return false;
                    }
                    return rgInfo.Index == _ci.RxGroupListIndex;
                });
            }

            uc_LoneWork.ValueOn = ci.LoneWork == 1;
            // Polite is inverted: a stored 0 shows as checked, and any non-zero value shows as
            // unchecked.
            uc_Polite.ValueOn = ci.Polite == 0;
            uc_MixSwitch.ValueOn = ci.MixSwitch == 1;

            // The reset time control accepts 1 to 255.
            uc_ResetTime.Value = ci.AutoResetTime;
            // The colour code control accepts 0 to 15, so larger stored values are clamped. For
            // example, a stored 20 shows as 15, and saving then writes 15.
            uc_CC.Value = _ci.CC <= 15 ? _ci.CC : 15;
            // Only slots 1 and 2 are accepted. Any other stored value, such as 0, shows as 1 and
            // is saved as 1 on the next BindValues.
            uc_Slot.Value = (_ci.Slot == 1 || _ci.Slot == 2) ? _ci.Slot : 1;

            // The bandwidth selection is cleared before matching. An entry is selected only when
            // some BandWidthInfo.Value equals the stored byte.
            uc_BandWidth.Value = null;
            uc_BandWidth.SetDDLValue(a =>
            {
                var BandWidthInfo = a as BandWidthInfo;
                return BandWidthInfo != null && BandWidthInfo.Value == ci.AnalogBandWidth;
            });

            uc_ResetMode.SetDDLValue(a =>
            {
                var ResetModeInfo = a as ResetModeInfo;
                return ResetModeInfo != null && ResetModeInfo.Value == ci.DigResetMode;
            });

            uc_cbbNScambler.SetDDLValue(a =>
            {
                var NScambler = a as NScamblerInfo;
                return NScambler != null && NScambler.Value == ci.NScambler;
            });

            uc_TailTone.SetDDLValue(a =>
            {
                // The null-conditional comparison is false for items that are not uc_TailToneInfo.
                return (a as uc_TailToneInfo)?.Lv == ci.TailToneSwitch;
            });

            // The stored pair of type and invert flag is folded into one selector type. Type 2
            // with invert 1 becomes 3, type 2 with invert 0 stays 2, and the flag is ignored for
            // the other types. BindValues unfolds 3 back into type 2 with invert 1.
            byte txType = ci.AnalogTxCtdcsType;
            if (txType == 2 && ci.AnalogTxDcsInvert == 1)
            {
                txType = 3;
            }
            // Type 0 has no tone. Type 1 is looked up by its table index. Types 2 and 3 are looked
            // up by their raw stored value. Only types 1 to 3 record the snapshot in
            // uc_TxCtcssCdcss_First.
            switch (txType)
            {
                case 0:
                    uc_TxCtcssCdcss.SetValue(0, ci.AnalogTxCtdcs, CtdcssSourceMgr1.ValueType.Index);
                    break;
                case 1:
                    uc_TxCtcssCdcss.SetValue(txType, ci.AnalogTxCtdcs, CtdcssSourceMgr1.ValueType.Index);
                    uc_TxCtcssCdcss_First = uc_TxCtcssCdcss.uc_Sub_first;
                    break;
                case 2:
                    uc_TxCtcssCdcss.SetValue(txType, ci.AnalogTxCtdcs, CtdcssSourceMgr1.ValueType.OValue);
                    uc_TxCtcssCdcss_First = uc_TxCtcssCdcss.uc_Sub_first;
                    break;
                case 3:
                    uc_TxCtcssCdcss.SetValue(txType, ci.AnalogTxCtdcs, CtdcssSourceMgr1.ValueType.OValue);
                    uc_TxCtcssCdcss_First = uc_TxCtcssCdcss.uc_Sub_first;
                    break;
            }

            // Same folding and lookup as the Tx tone above, using the Rx fields.
            byte rxType = ci.AnalogRxCtdcsType;
            if (rxType == 2 && ci.AnalogRxDcsInvert == 1)
            {
                rxType = 3;
            }
            switch (rxType)
            {
                case 0:
                    uc_RxCtcssCdcss.SetValue(0, ci.AnalogRxCtdcs, CtdcssSourceMgr1.ValueType.Index);
                    break;
                case 1:
                    uc_RxCtcssCdcss.SetValue(rxType, ci.AnalogRxCtdcs, CtdcssSourceMgr1.ValueType.Index);
                    uc_RxCtcssCdcss_First = uc_RxCtcssCdcss.uc_Sub_first;
                    break;
                case 2:
                    uc_RxCtcssCdcss.SetValue(rxType, ci.AnalogRxCtdcs, CtdcssSourceMgr1.ValueType.OValue);
                    uc_RxCtcssCdcss_First = uc_RxCtcssCdcss.uc_Sub_first;
                    break;
                case 3:
                    uc_RxCtcssCdcss.SetValue(rxType, ci.AnalogRxCtdcs, CtdcssSourceMgr1.ValueType.OValue);
                    uc_RxCtcssCdcss_First = uc_RxCtcssCdcss.uc_Sub_first;
                    break;
            }

            // The "None" entry has Value 0, so a SecretIndex of 0 selects it. Keys with empty
            // content are not listed, so an index that points at one matches no entry.
            uc_EncGrp.SetDDLValue(a =>
            {
                var encGrp = a as LangchangeAbleText<byte>;
                if (encGrp == null)
                {
                    return false;
                }
                return encGrp.Value == _ci.SecretIndex;
            });

            // The "None" entry added by BindEmergencySys has Index 0, so a stored 0 selects it.
            // Systems whose AnaOrDig is not 3 are not in the list and cannot be matched.
            uc_EmergencySys.SetDDLValue(a =>
            {
                var emergencySys = a as DigitEmergencySystemInfo;
                if (emergencySys == null)
                {
                    return false;
                }
                return emergencySys.Index == _ci.EmergencySys;
            });
            uc_ResetMode.SetDDLValue(a =>
            {
                var BandWidthInfo = a as ResetModeInfo;
                return BandWidthInfo != null && BandWidthInfo.Value == ci.DigResetMode;
            });

            // Matches the stored power byte against the Power_Select options that BindPttStrategy
            // loaded.
            uc_Power_Select.SetDDLValue(a =>
            {
                var emergencySys = a as Power_Select;
                if (emergencySys == null)
                {
                    return false;
                }
                return emergencySys.Value == _ci.Power;
            });


            uc_PttStrategy.SetDDLValue(a =>
            {
                var pttStrategy = a as PttStrategyInfo;
                if (pttStrategy == null)
                {
                    return false;
                }
                return pttStrategy.Value == ci.PttStrategy;
            });

            // The analog access strategy is matched against the analog list (AnaAllItem), not the
            // digital one.
            uc_AnaPttStagery.SetDDLValue(a =>
            {
                var pttStrategy = a as PttStrategyInfo;
                if (pttStrategy == null)
                {
                    return false;
                }
                return pttStrategy.Value == ci.AnaPttStrategy;
            });

            ucRoaming.SetDDLValue(a =>
            {
                var roaming = a as RoamingInfo;
                if (roaming == null)
                {
                    return false;
                }
                return roaming.Value == ci.Roaming;
            });

            //vfo 信道也加了偏差，漏绑定值了
            uc_OffsetFreqA.Value = (decimal)ci.OffsetFrequenry / 1000000;
            uc_cbbOffsetDirA.SetDDLValue(a =>
            {
                return (a as VFOOffsetDir)?.Value == ci.OffsetDir;
            });
            uc_cbbStepA.SetDDLValue(a =>
            {
                return (a as VFOStep)?.Value == ci.Step;
            });

            // The counter shows positions starting at 1. For example, index 0 of 5 channels gives
            // "1 / 5", with Prev disabled and Next enabled.
            CurrentIndex = index;
            lbl_Cnt.Text = string.Format("{0} / {1}", CurrentIndex + 1, Channels.Count);
            btn_Next.Enabled = index < Channels.Count - 1;
            btn_Prev.Enabled = index > 0;
            uc_AESAuthenticateEnable.ValueOn = ci.BValues1.AESAuth;
            uc_MicConfirmed.ValueOn = _ci.BValues1.MicConfirmed;
            uc_AutoRoaming.ValueOn = ci.BValues1.AutoRoaming;
            uc_AESMode.ValueOn = _ci.BValues1.AESMode;
            uc_TalkCtrl.ValueOn = _ci.BValues2.TalkCtrl;
            // This mirrors uc_AESMode_CheckStateChanged, so a channel bound with AES mode off
            // shows its authentication, mic-confirm and auto-roaming checks cleared and disabled.
            // The stored flags change only when BindValues saves them.
            var anaChanged = uc_AESMode.ValueOn;
            uc_AESAuthenticateEnable.Enabled = anaChanged;
            uc_MicConfirmed.Enabled = anaChanged;
            uc_AutoRoaming.Enabled = anaChanged;
            if (!anaChanged)
            {
                uc_AESAuthenticateEnable.ValueOn = anaChanged;
                uc_MicConfirmed.ValueOn = anaChanged;
                uc_AutoRoaming.ValueOn = anaChanged;
            }
            // Fills the {0} and {1} placeholders with half the maximum length and the full maximum
            // length. For example, 32 gives "16" and "32". Once replaced, the placeholders are
            // gone, so later calls change nothing until ChangeLanguage reloads the text from its
            // token.
            txt_Name.ValueHelpeText = txt_Name.ValueHelpeText.Replace("{0}", string.Format("{0}", txt_Name.ValueMaxLen / 2)).Replace("{1}", string.Format("{0}", txt_Name.ValueMaxLen));
            uc_EncrptyType.SetDDLValue(a =>
            {
                var pCallInfo = a as EncrptyTypeInfo;
                return pCallInfo != null && pCallInfo.Value == ci.BitEncrypt.EnhancedEncrypt;
            });



            // The GPS revert entry is selected by position, not by channel Index. Position 0 is
            // the "current channel" entry and position k is Channels[k-1].
            uc_GPSRevertChannel.IndexValue = _ci.BValues1.GPSRevertChanneIndex;
            uc_GPSReport.ValueOn = _ci.BValues1.GpsReport;
            uc_RandomEncryption.ValueOn = _ci.BValues1.RandomEncryption;
            uc_MultiKeyDecryption.ValueOn = _ci.BitEncrypt.MultiKeyDecryption;
            uc_EnhanceEncrypt.ValueOn = _ci.BitEncrypt.EncryptEnable;
            uc_MsgEncrypt.ValueOn = _ci.BitEncrypt.DataEncrypt;
            // The revert channel can only be chosen while GPS reporting is on.
            // uc_GPSReport_CheckStateChanged keeps this in step afterwards.
            uc_GPSRevertChannel.Enabled = _ci.BValues1.GpsReport;
        }

        private void BindScanlist()
        {
            // Without an open file, or without a scan-list module, the method returns before
            // SetItems, and the control keeps its earlier items.
            var cpsFile = App.Instance.CurrentFile;
            if (cpsFile == null)
            {
                return;
            }
            _scanlistData = cpsFile.Data.Get<ModuleDataScanList>((byte)ModuleType.Scanlist);
            if (_scanlistData == null)
            {
                return;
            }
            //绑定选项
            var items = _scanlistData.List.Select(a =>
            {
                return a;
            }).ToList<object>();
            // "None" with Value 0 goes at position 0. BindChannel relies on this when it selects
            // IndexValue 0 for a stored list of 0.
            items.Insert(0, new LangchangeAbleText<ushort>
            {
                Value = 0,
                Text = _lang.GetString("None"),
                TextToken = "DiChannel.ScanList.ValueEmpty"
            });//插入“无”
            uc_ScanList.SetItems(items);


        }
        private void BindRoaming()
        {
            if (App.Instance.CurrentFile == null)
            {
                return;
            }
            // The roaming options come from a static list, so only the presence of an open file is
            // checked.
            ucRoaming.SetItems(RoamingInfo.DiAllItem);
        }

        private void BindContacts()
        {
            var cpsFile = App.Instance.CurrentFile;
            if (cpsFile == null)
            {
                return;
            }
            // Stored in the field, not a local variable, because BindValues also looks contacts up
            // through it.
            _contactData = cpsFile.Data.Ct;
            if (_contactData == null)
            {
                return;
            }
            var items = _contactData.L.Select(a =>
            {
                return a;
            }).ToList<object>();
            // The "None" entry is not a PCallInfo, so selecting it makes BindValues store contact
            // index 0.
            items.Insert(0, new LangchangeAbleText<ushort>
            {
                Value = 0,
                Text = _lang.GetString("None"),
                TextToken = "DiChannel.Contact.ValueEmpty"
            });//插入“无”
            uc_DefCall.SetItems(items);
        }

        private void BindRcvGroups()
        {
            var cpsFile = App.Instance.CurrentFile;
            if (cpsFile == null)
            {
                return;
            }
            var rg = cpsFile.Data.Rg;
            if (rg == null)
            {
                return;
            }
            var items = rg.List.Select(a =>
            {
                return a;
            }).ToList<object>();
            // A "None" entry at the top. It is not an RgInfo, so BindValues saves it as receive
            // group 0.
            items.Insert(0, new LangchangeAbleText<ushort>
            {
                Value = 0,
                Text = _lang.GetString("None"),
                TextToken = "DiChannel.RcvGroup.ValueEmpty"
            });//插入“无”
            uc_RcvGroupIndex.SetItems(items);
        }

        private void BindEncGrp()
        {
            var cpsFile = App.Instance.CurrentFile;
            if (cpsFile == null)
            {
                return;
            }
            var encGrp = cpsFile.Data.Enpt;
            if (encGrp == null)
            {
                return;
            }
            // For example, keys at indexes 1, 2 and 3 where key 2 has empty content give the items
            // None, 1 and 3. Each item's text is its index number.
            var items = new List<LangchangeAbleText<byte>>();
            items.Add(new LangchangeAbleText<byte>
            {
                Value = 0,
                Text = _lang.GetString("None"),
                TextToken = ""
            }); //插入“无”
            items.AddRange(encGrp.EncryptInfo.EncList.Where(a => !string.IsNullOrEmpty(a.Content))
                .Select(t => new LangchangeAbleText<byte>
                {
                    Value = t.Index,
                    Text = t.Index.ToString(),
                    TextToken = ""
                }));
            uc_EncGrp.SetItems(items);

            // The encryption type list is filled only when the file has an encryption module,
            // because the early returns above skip this line.
            uc_EncrptyType.SetItems(EncrptyTypeInfo.EncrptyTypeList);

        }
        private void BindGPSRevertChannel()
        {
            // The first entry stands for the current channel and uses Index 65535. BindValues
            // saves that number when it is chosen. Channels must already be set, so this depends
            // on BindChannels having run.
            List<ChannelData> gpsRevertChannelList = new List<ChannelData>();
            gpsRevertChannelList.Add(new ChannelData { Index = 65535, Name = App.Instance.ModuleService.I18N.GetString("CurrentChannel") });
            gpsRevertChannelList.AddRange(Channels);
            uc_GPSRevertChannel.SetItems(gpsRevertChannelList);
            uc_GPSRevertChannel.DisplayMember = "Name";
        }
        private void BindEmergencySys()
        {
            if (App.Instance.CurrentFile == null)
            {
                return;
            }
            var emergencyData = App.Instance.CurrentFile.Data.Get<ModuleDataDigitEmergencySystem>((byte)ModuleType.DigitEmergencySys);
            if (emergencyData == null)
            {
                return;
            }
            // Only systems whose AnaOrDig is 3 are offered. A "None" entry with Index 0 goes
            // first.
            var emgencySystemList = emergencyData.SystemInfoList.Where(sys =>
            {
                if (sys.AnaOrDig == 3)
                {
                    return true;
                }
                return false;
            });

            List<DigitEmergencySystemInfo> newEmgList = new List<DigitEmergencySystemInfo>();
            newEmgList.Add(new DigitEmergencySystemInfo { Index = 0, Name = _lang.GetString("None") }); //插入“无”
            newEmgList.AddRange(emgencySystemList);
            uc_EmergencySys.SetItems(newEmgList);
        }
        /// <summary>
        /// Besides the digital access strategy, this also loads the power, analog access strategy
        /// and reset mode lists. ChangeLanguage calls it again after relabelling those static
        /// lists.
        /// </summary>
        void BindPttStrategy()
        {
            uc_PttStrategy.SetItems(PttStrategyInfo.DiAllItem);
            uc_Power_Select.SetItems(Power_Select.PowerSelectItem);
            uc_AnaPttStagery.SetItems(PttStrategyInfo.AnaAllItem);
            uc_ResetMode.SetItems(ResetModeInfo.ResetModeInfoItem);
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            uc_RxCtcssCdcss.GetValue();
            // A failed name check leaves the form as it is. On success the same channel is rebound
            // from the stored data, so the form shows what was actually kept, such as the trimmed
            // name or the clamped colour code. OnOk is raised after that.
            if (!BindValues())
            {
                return;
            }
            BindChannel(Channels[CurrentIndex], CurrentIndex);
            OnOk?.Invoke(this, EventArgs.Empty);
        }

        private bool BindValues()
        {
            PCallInfo selItem;
            // If the name fails a check, nothing is written and false is returned: OK keeps the
            // editor open, while Next and Prev still move on and the edits give way to the stored
            // values.
            var name = txt_Name.Value.Trim();
            if (name.Length == 0)
            {
                MessageBoxEx.Warn("ChannelModule.Editor.Warn", "ChannelModule.Editor.NameLenError");
                return false;
            }
            // The limit is in GBK bytes, not characters. For example, 16 Chinese characters take
            // 32 bytes and pass, 17 take 34 and fail, and 32 ASCII letters pass.
            if (Encoding.GetEncoding("GBK").GetBytes(name).Length > 32)
            {
                MessageBoxEx.Warn("ChannelModule.Editor.Warn", "ChannelModule.Editor.NameLenError");
                return false;
            }
            _ci.Name = name;
            // MHz is converted back to Hz, and the decimal-to-uint cast drops any fraction. For
            // example, 438.5 gives 438500000. uint holds at most 4294967295 Hz, which is about
            // 4294.97 MHz.
            _ci.TxFreq = (uint)(uc_Tx.Value * 1000000);
            _ci.RxFreq = (uint)(uc_Rx.Value * 1000000);
            // Only a PCallInfo selection stores a contact. Null and the "None" entry both store 0.
            if (uc_DefCall.Value != null) // 默认呼叫
            {
                if ((selItem = uc_DefCall.Value as PCallInfo) != null)
                {
                    _ci.TxContactsIndex = selItem.Idx;
                    ModuleDataContact contactData = App.Instance.CurrentFile.Data.Ct;

                    // Collects the file's available channels that are not type 1 and whose default
                    // contact is a group call. The contact index of _ci has already been updated,
                    // so _ci itself counts here when it meets those conditions.
                    List<ChannelData> digChannel = App.Instance.CurrentFile.Data.Ch.ChannelList.Where(ch =>
                    {
                        if (!ch.Available)
                        {
                            return false;
                        }
                        else
                        {
                            if (ch.Type != 1)
                            {
                                PCallInfo info = contactData.Get(ch.TxContactsIndex);
                                if (info == null)
                                {
                                    return false;
                                }
                                else
                                {
                                    return info.Type == PCallInfoType.GroupCall;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }).ToList();

                    //回呼信道  （紧急系统回呼类型为信道） 选中信道会自动修改回呼信道到对应的信道（群呼信道）
                    App.Instance.CurrentFile.Data.EmergencySys.SystemInfoList.ForEach(sys =>
                    {
                        // Emergency systems whose AnaOrDig is 1 are left alone.
                        if (sys.AnaOrDig == 1)
                        {
                            return;
                        }
                        // If the new default contact is not a group call, any system that reverts
                        // to this channel, or to 65535, is moved to the first group-call channel,
                        // or to 65534 if there is none. For example, changing channel 5 to a
                        // private contact moves a system reverting to 5 onto channel 2 when
                        // channel 2 is the first group-call channel.
                        if (selItem.Type != PCallInfoType.GroupCall)
                        {
                            if (sys.RevertChannel == _ci.Index || sys.RevertChannel == 65535)
                            {
                                if (digChannel.Count != 0)
                                {
                                    sys.RevertChannel = digChannel[0].Index;
                                }
                                else
                                {
                                    sys.RevertChannel = 65534;
                                }
                            }
                        }
                        else
                        {
                            // With a group-call contact, systems parked on 65534 are given the
                            // first channel found above.
                            if (sys.RevertChannel == 65534)
                            {
                                sys.RevertChannel = digChannel[0].Index;
                            }
                        }
                    });
                }
                else
                {
                    _ci.TxContactsIndex = 0;
                }
            }
            else
            {
                _ci.TxContactsIndex = 0;
            }
            // The byte casts stay within range because the controls limit the colour code to 0 to
            // 15 and the slot to 1 or 2.
            _ci.CC = (byte)uc_CC.Value;
            _ci.Slot = (byte)uc_Slot.Value;

            _ci.BValues1.PrivateConfirmed = uc_PrivateConfirm.ValueOn;
            _ci.BValues1.DirectTDMA = uc_DirectTDMA.ValueOn;

            // Bandwidth, reset mode and encryption key are written only when a matching item is
            // selected. With nothing selected they keep their stored values, unlike the scan list
            // and receive group below, which fall back to 0.
            if (uc_BandWidth.Value != null)
            {

                if (uc_BandWidth.Value is BandWidthInfo band)
                {
                    _ci.AnalogBandWidth = band.Value;
                }
            }
            if (uc_ResetMode.Value != null)
            {

                if (uc_ResetMode.Value is ResetModeInfo resetMode)
                {
                    _ci.DigResetMode = resetMode.Value;
                }
            }

            if (uc_EncGrp.Value != null) // 加密开关
            {
                if (uc_EncGrp.Value is LangchangeAbleText<byte> encGrp1)
                {
                    _ci.SecretIndex = encGrp1.Value;
                }
            }

            if (uc_ScanEnable.ValueOn == true)
            {
                _ci.ScanEnable = 1;

            }
            else
            {
                _ci.ScanEnable = 0;

            }
            // The "None" entry is not a ScanListInfo, so it is saved as 0, the same as no
            // selection.
            var value8 = uc_ScanList.Value;
            if (value8 == null)
            {
                _ci.ScanSelectList = 0;
            }
            else
            {
                var scanListInfo = value8 as ScanListInfo;
                if (scanListInfo == null)
                {
                    _ci.ScanSelectList = 0;
                }
                else
                {
                    _ci.ScanSelectList = scanListInfo.Index;
                }
            }


            if (uc_RcvGroupIndex.Value == null) // 接收组
            {
                _ci.RxGroupListIndex = 0;
            }
            else
            {
                var value = uc_RcvGroupIndex.Value;
                // Anything that is not an RgInfo, including "None", is saved as 0.
                _ci.RxGroupListIndex = (ushort)((value as RgInfo)?.Index ?? 0);
            }
            _ci.LoneWork = (byte)(uc_LoneWork.ValueOn ? 1 : 0);
            // Polite is stored as 0 when the check is on; clearing it turns 0 into 1 and keeps any
            // other value. Binding then shows 0 as checked.
            if (uc_Polite.ValueOn) _ci.Polite = 0;
            else if (_ci.Polite == 0) _ci.Polite = 1;

            if (uc_EmergencySys.Value == null) // 紧急系统
            {
                _ci.EmergencySys = 0;
            }
            else
            {
                // "None" is a DigitEmergencySystemInfo with Index 0, so it is saved as 0. The byte
                // cast keeps only the low 8 bits of a larger index.
                var value = (uc_EmergencySys.Value as DigitEmergencySystemInfo)?.Index ?? 0;

                _ci.EmergencySys = (byte)value;

            }
            // These returns report success while every field below keeps its stored value:
            // strategies, power, roaming, AES flags, offsets, GPS, encryption, mixed receive and
            // the tones.
            if (App.Instance.CurrentFile == null)
            {
                return true;
            }
            var emergencyData = App.Instance.CurrentFile.Data.Get<ModuleDataDigitEmergencySystem>((byte)ModuleType.DigitEmergencySys);
            if (emergencyData == null)
            {
                return true;
            }

            // The same group-call test as above, but applied to the editor's Channels without
            // checking Available, and looking contacts up through _contactData.
            List<ChannelData> digChannelList = Channels.Where(a =>
              {
                  if (a.Type != 1)
                  {
                      var pCallInfo = _contactData.Get(a.TxContactsIndex);
                      if (pCallInfo == null)
                      {
                          return false;
                      }
                      else
                      {
                          return pCallInfo.Type == PCallInfoType.GroupCall;
                      }
                  }
                  else
                  {
                      return false;
                  }
              }).ToList();


            // The access strategy, power, analog strategy and roaming below all follow one
            // pattern: no selection or an item of the wrong type stores 0, and otherwise the
            // item's Value is cast to byte.
            var value1 = uc_PttStrategy.Value;
            if (value1 == null)
            {
                _ci.PttStrategy = 0;
            }
            else
            {

                var pttStrategyInfo = value1 as PttStrategyInfo;
                if (pttStrategyInfo == null)
                {
                    _ci.PttStrategy = 0;
                }
                else
                {
                    _ci.PttStrategy = (byte)pttStrategyInfo.Value;
                }
            }
            var value9 = uc_Power_Select.Value;
            if (value9 == null)
            {
                _ci.Power = 0;
            }
            else
            {

                var pttStrategyInfo = value9 as Power_Select;
                if (pttStrategyInfo == null)
                {
                    _ci.Power = 0;
                }
                else
                {
                    _ci.Power = (byte)pttStrategyInfo.Value;
                }
            }
            var value2 = uc_AnaPttStagery.Value;
            if (value2 == null)
            {
                _ci.AnaPttStrategy = 0;
            }
            else
            {

                var pttStrategyInfo = value2 as PttStrategyInfo;
                if (pttStrategyInfo == null)
                {
                    _ci.AnaPttStrategy = 0;
                }
                else
                {
                    _ci.AnaPttStrategy = (byte)pttStrategyInfo.Value;
                }
            }
            var value3 = ucRoaming.Value;
            if (value3 == null)
            {
                _ci.Roaming = 0;
            }
            else
            {

                var pttStrategyInfo = value3 as RoamingInfo;
                if (pttStrategyInfo == null)
                {
                    _ci.Roaming = 0;
                }
                else
                {
                    _ci.Roaming = (byte)pttStrategyInfo.Value;
                }
            }

            // When AES mode is off, these three were forced false and disabled by the bind step or
            // the AES handler, so false is what gets stored.
            _ci.BValues1.MicConfirmed = uc_MicConfirmed.ValueOn;
            _ci.BValues1.AESAuth = uc_AESAuthenticateEnable.ValueOn;
            _ci.BValues1.AutoRoaming = uc_AutoRoaming.ValueOn;
            _ci.BValues1.AESMode = uc_AESMode.ValueOn;
            _ci.BValues2.TalkCtrl = uc_TalkCtrl.ValueOn;

            _ci.OffsetFrequenry = (uint)(uc_OffsetFreqA.Value * 1000000);
            // With no selection, the direction is stored as 0, which has no offset, and the step
            // as 0, which is 2.5K.
            _ci.OffsetDir = (uc_cbbOffsetDirA.Value as VFOOffsetDir) == null ? (byte)0 : (uc_cbbOffsetDirA.Value as VFOOffsetDir).Value;
            _ci.Step = (uc_cbbStepA.Value as VFOStep) == null ? (byte)0 : (uc_cbbStepA.Value as VFOStep).Value;

            var value4 = uc_GPSRevertChannel.Value;
            if (value4 == null)
            {
                _ci.GPSRevertChannel = 0;
            }
            else
            {

                var pttStrategyInfo = value4 as ChannelData;
                if (pttStrategyInfo == null)
                {
                    _ci.GPSRevertChannel = 0;
                }
                else
                {
                    _ci.GPSRevertChannel = pttStrategyInfo.Index;
                }
            }



            _ci.BValues1.GpsReport = uc_GPSReport.ValueOn;
            _ci.BValues1.GPSRevertChanneIndex = uc_GPSRevertChannel.IndexValue;
            _ci.BValues1.RandomEncryption = uc_RandomEncryption.ValueOn;
            _ci.BitEncrypt.MultiKeyDecryption = uc_MultiKeyDecryption.ValueOn;
            _ci.BitEncrypt.EncryptEnable = uc_EnhanceEncrypt.ValueOn;
            _ci.BitEncrypt.DataEncrypt = uc_MsgEncrypt.ValueOn;
            _ci.BitEncrypt.EnhancedEncrypt = (uc_EncrptyType.Value as EncrptyTypeInfo) == null ? (byte)0 : (uc_EncrptyType.Value as EncrptyTypeInfo).Value;

            // Repeats the placeholder fill from BindChannel, which changes nothing once the
            // placeholders have been replaced.
            txt_Name.ValueHelpeText = txt_Name.ValueHelpeText.Replace("{0}", string.Format("{0}", txt_Name.ValueMaxLen / 2)).Replace("{1}", string.Format("{0}", txt_Name.ValueMaxLen));

            _ci.MixSwitch = (byte)(uc_MixSwitch.ValueOn ? 1 : 0);

            // The reset time control limits its value to 1 to 255, so the byte cast keeps it
            // unchanged.
            _ci.AutoResetTime = (byte)uc_ResetTime.Value;



            // An exception from a tone selector shows an error message but still returns true.
            // Fields written before the throw stay changed, and the scrambler below is then
            // skipped.
            try
            {
                var outTxValue = uc_TxCtcssCdcss.GetValue();

                var det = outTxValue.Item2;
                switch (outTxValue.Item1)
                {
                    case 0:
                        _ci.AnalogTxCtdcsType = 0;
                        _ci.AnalogTxCtdcs = 0;
                        _ci.AnalogTxDcsInvert = 0;
                        break;
                    case 1:
                        _ci.AnalogTxCtdcsType = 1;
                        _ci.AnalogTxDcsInvert = 0;
                        _ci.AnalogTxCtdcs = det.GetFinalValueToWrite(CtdcssSourceMgr1.ValueType.Index);
                        break;
                    case 2:
                        _ci.AnalogTxCtdcsType = 2;
                        _ci.AnalogTxDcsInvert = 0;
                        _ci.AnalogTxCtdcs = det.GetFinalValueToWrite(CtdcssSourceMgr1.ValueType.OValue);
                        break;
                    // Selector type 3 is saved as type 2 with the invert flag set. For example, an
                    // inverted DCS code comes back as 3 the next time the channel is bound.
                    case 3:
                        _ci.AnalogTxCtdcsType = 2;
                        _ci.AnalogTxDcsInvert = 1;
                        _ci.AnalogTxCtdcs = det.GetFinalValueToWrite(CtdcssSourceMgr1.ValueType.OValue);
                        break;
                }

                var outRxValue = uc_RxCtcssCdcss.GetValue();
                var det1 = outRxValue.Item2;
                switch (outRxValue.Item1)
                {
                    case 0:
                        _ci.AnalogRxCtdcsType = 0;
                        _ci.AnalogRxDcsInvert = 0;
                        _ci.AnalogRxCtdcs = 0;
                        break;
                    case 1:
                        _ci.AnalogRxCtdcsType = 1;
                        _ci.AnalogRxDcsInvert = 0;
                        _ci.AnalogRxCtdcs = det1.GetFinalValueToWrite(CtdcssSourceMgr1.ValueType.Index);
                        break;
                    case 2:
                        _ci.AnalogRxCtdcsType = 2;
                        _ci.AnalogRxDcsInvert = 0;
                        _ci.AnalogRxCtdcs = det1.GetFinalValueToWrite(CtdcssSourceMgr1.ValueType.OValue);
                        break;
                    case 3:
                        _ci.AnalogRxCtdcsType = 2;
                        _ci.AnalogRxDcsInvert = 1;
                        _ci.AnalogRxCtdcs = det1.GetFinalValueToWrite(CtdcssSourceMgr1.ValueType.OValue);
                        break;
                }
                // The scrambler is written inside the try, so it is saved only when both tone
                // selectors were read without an exception.
                var value = uc_cbbNScambler.Value;
                if (value == null)
                {
                    _ci.NScambler = 0;
                }
                else
                {

                    var pttStrategyInfo = value as NScamblerInfo;
                    if (pttStrategyInfo != null)
                    {
                        _ci.NScambler = (byte)pttStrategyInfo.Value;
                    }
                    else
                    {
                        _ci.NScambler = 0;
                    }
                }

            }
            catch (Exception e)
            {
                MessageBoxEx.Error("G.Error", e.Message);
            }
            return true;
        }

        private void uc_ScanEnable_CheckStateChanged(object sender, EventArgs e)
        {

        }

        private void BindBandWidthInfo()
        {
            // This is the static list itself, not a copy. Under IsRCA, RemoveAll takes the 25K
            // entry out of BandWidthInfo.Values for every later call and every instance of the
            // editor.
            List<BandWidthInfo> bandWidthList = BandWidthInfo.Values;
            if (Settings.IsRCA)
            {
                bandWidthList.RemoveAll(t => t.Desc == "25K");
            }
            var items = bandWidthList.Select(a =>
            {
                return a;
            }).ToList<object>();
            uc_BandWidth.SetItems(items);
        }

        private void BindResetModeInfo()
        {
            uc_ResetMode.SetItems(ResetModeInfo.ResetModeInfoItem);
        }

        private void btn_Next_Click(object sender, EventArgs e)
        {
            // At the last channel the edits are still written, but nothing is rebound and
            // OnRefresh is not raised.
            BindValues();
            var nextIndex = CurrentIndex + 1;
            if (nextIndex >= Channels.Count)
            {
                return;
            }
            BindChannel(Channels[nextIndex], nextIndex);
            OnRefresh?.Invoke(this, EventArgs.Empty);
        }

        private void btn_Prev_Click(object sender, EventArgs e)
        {
            // At the first channel the edits are still written, but nothing is rebound and
            // OnRefresh is not raised.
            BindValues();
            var prevIndex = CurrentIndex - 1;
            if (prevIndex < 0)
            {
                return;
            }
            BindChannel(Channels[prevIndex], prevIndex);
            OnRefresh?.Invoke(this, EventArgs.Empty);
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            // Closing hides the container and raises OnOk without calling BindValues, so edits
            // made on screen are not written to the channel.
            Parent?.Hide();
            OnOk?.Invoke(this, EventArgs.Empty);
        }

        public void ChangeLanguage(I18n lang)
        {
            // Stored first, because the Bind methods called here and later by BindChannel read
            // _lang for their "None" entries.
            _lang = lang;
            txt_Name.ValueTitle = lang.GetString(txt_Name.ValueTitleLangToken);
            // Reloading the help text from its token brings back the {0} and {1} placeholders,
            // which the next BindChannel fills in.
            txt_Name.ValueHelpeText = lang.GetString(txt_Name.ValueTextLangToken);
            uc_Tx.ValueTitle = lang.GetString(uc_Tx.ValueTitleLangToken);
            uc_Rx.ValueTitle = lang.GetString(uc_Rx.ValueTitleLangToken);
            uc_RcvGroupIndex.ValueTitle = lang.GetString(uc_RcvGroupIndex.ValueTitleLangToken);
            uc_DefCall.ValueTitle = lang.GetString(uc_DefCall.ValueTitleLangToken);
            uc_ScanEnable.ValueTitle = lang.GetString(uc_ScanEnable.ValueTitleLangToken);
            uc_ScanEnable.CheckBoxText = lang.GetString("DiChannel.ScanEnable.CheckText");
            uc_ScanList.ValueTitle = lang.GetString(uc_ScanList.ValueTitleLangToken);
            uc_LoneWork.ValueTitle = lang.GetString(uc_LoneWork.ValueTitleLangToken);
            uc_LoneWork.CheckBoxText = lang.GetString("DiChannel.LoneWork.CheckText");
            uc_EncGrp.ValueTitle = lang.GetString(uc_EncGrp.ValueTitleLangToken);
            uc_Polite.ValueTitle = lang.GetString(uc_Polite.ValueTitleLangToken);
            uc_Polite.CheckBoxText = lang.GetString("DiChannel.Polite.CheckText");
            uc_PrivateConfirm.ValueTitle = lang.GetString(uc_PrivateConfirm.ValueTitleLangToken);
            uc_PrivateConfirm.CheckBoxText = lang.GetString("DiChannel.PrivateConfirm.CheckText");
            uc_DirectTDMA.ValueTitle = lang.GetString(uc_DirectTDMA.ValueTitleLangToken);
            uc_DirectTDMA.CheckBoxText = lang.GetString("DiChannel.PrivateConfirm.CheckText");
            uc_EmergencySys.ValueTitle = lang.GetString(uc_EmergencySys.ValueTitleLangToken);
            uc_Slot.ValueTitle = lang.GetString(uc_Slot.ValueTitleLangToken);
            uc_PttStrategy.ValueTitle = lang.GetString(uc_PttStrategy.ValueTitleLangToken);

            uc_MicConfirmed.ValueTitle = lang.GetString("BaseConfigsModule.MicConfirmed");
            uc_MicConfirmed.CheckBoxText = lang.GetString("BaseConfigsModule.MicConfirmed.CheckText");
            uc_AESAuthenticateEnable.ValueTitle = lang.GetString("BaseConfigsModule.AESAuthenticateEnable");
            uc_AESAuthenticateEnable.CheckBoxText = lang.GetString("BaseConfigsModule.AESAuthenticateEnable.CheckText");
            uc_AutoRoaming.ValueTitle = lang.GetString("DiChannel.AutoRoaming");
            uc_AutoRoaming.CheckBoxText = lang.GetString("DiChannel.AutoRoaming.CheckText");
            uc_AESMode.ValueTitle = lang.GetString("DiChannel.AESMode");
            uc_AESMode.CheckBoxText = lang.GetString("DiChannel.AESMode.CheckText");
            uc_TalkCtrl.ValueTitle = lang.GetString("DiChannel.TalkCtrl");
            uc_TalkCtrl.CheckBoxText = lang.GetString("DiChannel.TalkCtrl.CheckText");
            uc_GPSRevertChannel.ValueTitle = lang.GetString("DiChannel.GPSRevertChannel");
            uc_GPSReport.ValueTitle = lang.GetString("DiChannel.GPSReport");
            uc_GPSReport.CheckBoxText = lang.GetString("DiChannel.GPSReport.CheckText");
            uc_MultiKeyDecryption.ValueTitle = lang.GetString("DiChannel.MultiKeyDecryption");
            uc_MultiKeyDecryption.CheckBoxText = lang.GetString("DiChannel.GPSReport.CheckText");
            uc_RandomEncryption.ValueTitle = lang.GetString("DiChannel.RandomEncryption");
            uc_RandomEncryption.CheckBoxText = lang.GetString("DiChannel.GPSReport.CheckText");
            uc_EnhanceEncrypt.ValueTitle = lang.GetString("DiChannel.EnhanceEncrypt");
            uc_EnhanceEncrypt.CheckBoxText = lang.GetString("DiChannel.GPSReport.CheckText");
            uc_MsgEncrypt.ValueTitle = lang.GetString("DiChannel.MsgEncrypt");
            uc_MsgEncrypt.CheckBoxText = lang.GetString("DiChannel.GPSReport.CheckText");
            uc_EncrptyType.ValueTitle = lang.GetString("DiChannel.EncryptType");

            uc_AnaPttStagery.ValueTitle = lang.GetString(uc_PttStrategy.ValueTitleLangToken);
            uc_cbbNScambler.ValueTitle = lang.GetString(uc_cbbNScambler.ValueTitleLangToken);


            // Each static option list is relabelled before it is handed to its control again, so
            // the drop-downs show the new language.
            EncrptyTypeInfo.ChangeLanguages(lang);
            ResetModeInfo.ChangeLanguages(lang);
            Power_Select.ChangeLanguages(lang);
            PttStrategyInfo.ChangeLanguages(lang);
            BindPttStrategy();
            BindRoaming();
            BindResetModeInfo();//绑定自动复位模式数据
            BindBandWidthInfo();//绑定带宽模式
            NScamblerInfo.ChangeLanguages(lang);
            uc_cbbNScambler.SetItems(NScamblerInfo.NScamblerInfoItem);

            uc_CC.ValueTitle = lang.GetString(uc_CC.ValueTitleLangToken);

            #region "Form基本控件以及非数据绑定类型"
            tabPage1.Text = lang.GetString("Main.Config");
            gb_Freq.Text = lang.GetString("Main.Freq");
            gb_OffsetSetting.Text = lang.GetString("Main.OffsetSetting");
            btn_OK.Text = lang.GetString("Main.OK");
            btn_Close.Text = lang.GetString("Main.Close");


            uc_OffsetFreqA.ValueTitleLangToken = lang.GetString("VFOModule.OffsetFreq");
            uc_cbbStepA.ValueTitleLangToken = lang.GetString("VFOModule.Step");
            uc_cbbOffsetDirA.ValueTitleLangToken = lang.GetString("VFOModule.OffsetDir");
            // The offset direction and step lists are loaded only here. BindChannel selects from
            // them, so this method must run before a channel is bound.
            uc_cbbOffsetDirA.SetItems(VFOOffsetDir.VFOOffsetDirs);
            uc_cbbStepA.SetItems(VFOStep.VFOSteps);


            uc_MixSwitch.ValueTitle = lang.GetString("DiChannel.MixSwitch");
            uc_MixSwitch.CheckBoxText = lang.GetString("DiChannel.PrivateConfirm.CheckText");
            uc_ResetTime.ValueTitle = lang.GetString("DiChannel.ResetTime");
            uc_ResetMode.ValueTitle = lang.GetString("DiChannel.ResetMode");
            uc_cbbNScambler.ValueTitle = lang.GetString("DiChannel.Scrambler");
            uc_BandWidth.ValueTitle = lang.GetString("DiChannel.BandWidth");
            uc_TailTone.ValueTitle = lang.GetString("DiChannel.TailTone");
            // The tail tone list is loaded here as well as in every BindChannel.
            uc_TailTone.SetItems(uc_TailToneInfo.Values);
            uc_Power_Select.ValueTitle = lang.GetString("DiChannel.OutPut Power");
            groupBox1.Text = lang.GetString("DiChannel.MixSwitch");
            groupBox2.Text = lang.GetString("AnChannel.CTCSS");
            #endregion


        }
        /// <summary>
        /// Each control's visibility comes from a settings flag. The scan list uses the same flag
        /// as the scan-enable check, so the two are shown or hidden together.
        /// </summary>
        private void UcChannelDi_Load(object sender, EventArgs e)
        {
            //有无扫描使能
            uc_ScanEnable.Visible = Settings.ChannelModule_DiScanEnableVisable;
            //紧急报警系统 
            uc_EmergencySys.Visible = Settings.ChannelModule_DiEmergencySysVisable;
            //接入策略
            uc_PttStrategy.Visible = Settings.ChannelModule_DiPttStrategyVisable;
            //扫描列表
            uc_ScanList.Visible = Settings.ChannelModule_DiScanEnableVisable;
            //加密组
            uc_EncGrp.Visible = Settings.ChannelModule_DiEncGrpVisable;
            //个呼确认
            uc_PrivateConfirm.Visible = Settings.ChannelModule_DiPrivateConfirmVisable;
            //直通双时隙
            uc_DirectTDMA.Visible = Settings.ChannelModule_DiDirectTDMAVisable;
            //时隙
            uc_Slot.Visible = Settings.ChannelModule_DiSlotVisable;
            //接收组
            uc_RcvGroupIndex.Visible = Settings.ChannelModule_DiRcvGroupIndexVisable;
            //打开增益开关
            uc_Power.Visible = Settings.ChannelModule_DiPowerVisable;
            //礼貌呼叫
            uc_Polite.Visible = Settings.ChannelModule_DiPoliteVisable;
            //默认联系人
            uc_DefCall.Visible = Settings.ChannelModule_DiDefCallVisable;

            //自动漫游
            uc_AutoRoaming.Visible = Settings.ChannelModule_DiAutoRomaningVisable;
            //AES加密
            uc_AESMode.Visible = Settings.ChannelModule_DiAESModeVisable;
            //麦克风覆盖
            uc_MicConfirmed.Visible = Settings.ChannelModule_DiMicConfirmedVisable;
            //AES鉴权
            uc_AESAuthenticateEnable.Visible = Settings.ChannelModule_DiAESAuthVisable;
            //漫游列表
            ucRoaming.Visible = Settings.ChannelModule_DiRoamingVisable;

            // The high-power check stays hidden whatever its flag says. Power is edited through
            // uc_Power_Select instead.
            uc_Power.Visible = false;
        }

        /// <summary>
        /// Turning AES mode off clears and disables the authentication, mic-confirm and
        /// auto-roaming checks. Turning it on only enables them again, and their earlier states are
        /// not restored.
        /// </summary>
        private void uc_AESMode_CheckStateChanged(object sender, EventArgs e)
        {
            var anaChanged = uc_AESMode.ValueOn;
            uc_AESAuthenticateEnable.Enabled = anaChanged;
            uc_MicConfirmed.Enabled = anaChanged;
            uc_AutoRoaming.Enabled = anaChanged;
            if (!anaChanged)
            {
                uc_AESAuthenticateEnable.ValueOn = anaChanged;
                uc_MicConfirmed.ValueOn = anaChanged;
                uc_AutoRoaming.ValueOn = anaChanged;
            }
        }

        private void uc_GPSReport_CheckStateChanged(object sender, EventArgs e)
        {
            // The revert channel can be chosen only while GPS reporting is on. Its selection is
            // kept either way.
            uc_GPSRevertChannel.Enabled = uc_GPSReport.ValueOn;
        }

        //uc_Rx
        private void uc_Tx_ValueChanged(object sender, EventArgs e)
        {
            bool isFreqRangeOk = false;
            decimal minRange = 0.0M;
            ModuleDataBasicInfo bInfo = App.Instance.CurrentFile.Data.Get<ModuleDataBasicInfo>((byte)ModuleType.BasicInfo);
            if (App.Instance.CurrentFile.Data.Bi.FreqValueRange.Count > 0)
            {
                foreach (var item in bInfo.FreqValueRange)
                {
                    if ((sender as ucNumberPresentation).Value >= item[0] && (sender as ucNumberPresentation).Value <= item[1])
                    {
                        isFreqRangeOk = true;
                        return;
                    }
                    else
                    {
                        // minRange ends up as the low bound of the last range checked. For
                        // example, with ranges [136,174] and [400,480], both 300 and 500 are reset
                        // to 400, while 150 is kept.
                        minRange = item[0];
                    }
                }
            }
            // With no ranges defined, minRange stays 0 and the frequency is reset to 0. Otherwise
            // the reset value lies inside the last range, so checking it again passes.
            if (isFreqRangeOk == false)
            {
                (sender as ucNumberPresentation).Value = minRange;
            }
        }

        /// <summary>
        /// Turning mixed receive on enables the tone group and the analog settings. Turning it off
        /// disables them and selects defaults: bandwidth 1, reset mode 1, scrambler 0, tail tone 0,
        /// analog strategy 0, reset time 10, and type 1 tone 670 by index on both sides. These are
        /// saved only when BindValues runs.
        /// </summary>
        private void uc_MixSwitch_CheckStateChanged(object sender, EventArgs e)
        {
            if (uc_MixSwitch.ValueOn == true)
            {
                groupBox2.Enabled = true;
                uc_AnaPttStagery.Enabled = true;
                uc_BandWidth.Enabled = true;
                uc_cbbNScambler.Enabled = true;
                uc_TailTone.Enabled = true;
                uc_ResetMode.Enabled = true;
                uc_ResetTime.Enabled = true;
            }
            else
            {
                groupBox2.Enabled = false;
                uc_AnaPttStagery.Enabled = false;
                uc_BandWidth.Enabled = false;
                uc_cbbNScambler.Enabled = false;
                uc_TailTone.Enabled = false;
                uc_ResetMode.Enabled = false;
                uc_ResetTime.Enabled = false;
                //初始化混合接收的配置信息
                uc_BandWidth.SetDDLValue(a =>
                {
                    var BandWidthInfo = a as BandWidthInfo;
                    return BandWidthInfo != null && BandWidthInfo.Value == (byte)1;
                });

                uc_ResetMode.SetDDLValue(a =>
                {
                    var ResetModeInfo = a as ResetModeInfo;
                    return ResetModeInfo != null && ResetModeInfo.Value == (byte)1;
                });

                uc_cbbNScambler.SetDDLValue(a =>
                {
                    var NScambler = a as NScamblerInfo;
                    return NScambler != null && NScambler.Value == (byte)0;
                });

                uc_TailTone.SetDDLValue(a =>
                {
                    return (a as uc_TailToneInfo)?.Lv == 0;
                });
                uc_AnaPttStagery.SetDDLValue(a =>
                {
                    var pttStrategy = a as PttStrategyInfo;
                    if (pttStrategy == null)
                    {
                        return false;
                    }
                    return pttStrategy.Value == 0;
                });
                uc_ResetTime.Value = 10;//默认值

                // Both snapshots are recorded again after the tone selectors are reset.
                uc_TxCtcssCdcss.SetValue(1, 670, CtdcssSourceMgr1.ValueType.Index);
                uc_TxCtcssCdcss_First = uc_TxCtcssCdcss.uc_Sub_first;

                uc_RxCtcssCdcss.SetValue(1, 670, CtdcssSourceMgr1.ValueType.Index);
                uc_RxCtcssCdcss_First = uc_RxCtcssCdcss.uc_Sub_first;
            }
        }
        private void btn_Left_CtcssCdcss_Click(object sender, EventArgs e)
        {
            // Hands both tone selectors to the Tx control's method, which updates one from the
            // other.
            uc_TxCtcssCdcss.btn_Left_SetValue(uc_TxCtcssCdcss, uc_RxCtcssCdcss);
        }


        private void btn_Right_CtcssCdcss_Click(object sender, EventArgs e)
        {
            // Same as the left button, through the Tx control's right-hand method.
            uc_TxCtcssCdcss.btn_Right_SetValue(uc_TxCtcssCdcss, uc_RxCtcssCdcss);
        }
        /// <summary>
        /// Reset mode position 0 disables the reset time. Any other position enables it only while
        /// mixed receive is on. When this runs during binding, BindChannel has already set
        /// uc_MixSwitch before matching the reset mode, so the check sees the bound channel's
        /// switch.
        /// </summary>
        private void uc_ResetMode_SelectIndexChanged(object sender, EventArgs e)
        {
            //当模式为禁止时，复位时间为禁用状态
            if (uc_ResetMode.IndexValue == 0)
            {
                uc_ResetTime.Enabled = false;
            }
            else//否则，恢复复位时间，同时启用
            {
                if (uc_MixSwitch.ValueOn)
                {
                    uc_ResetTime.Enabled = true;
                }
            }
        }

        /// <summary>
        /// A channel bandwidth option. Value is the byte stored in AnalogBandWidth: 1 is 12.5K and
        /// 2 is 25K. ToString returns Desc, which is the text the drop-down shows.
        /// </summary>
        private class BandWidthInfo
        {
            /// <summary>
            /// A static, mutable list shared by every instance of the editor. BindBandWidthInfo can
            /// remove entries from it.
            /// </summary>
            public static List<BandWidthInfo> Values { get; } = new List<BandWidthInfo>
            {
                new BandWidthInfo{Value = 1, Desc = "12.5K"},
                new BandWidthInfo{Value = 2, Desc = "25K"},
            };


            public byte Value { get; set; }

            public string Desc { get; set; }

            public override string ToString()
            {
                return Desc;
            }

        }

        private void uc_BandWidth_Load(object sender, EventArgs e)
        {

        }
    }

}
