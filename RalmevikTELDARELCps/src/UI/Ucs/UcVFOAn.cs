/*
 * Edits the analog settings of one VFO record held in a VFOInfo object. BindVFOs first rebuilds
 * every dropdown from the currently open file through InitDDLs, then copies the record's fields
 * into the controls. BindValues later writes the controls back into that same object, so BindVFOs
 * must run first or the first assignment to _vi throws. Transmit and receive tones are stored as a
 * type byte plus an invert flag, but the tone selectors use a single index from 0 to 3, and both
 * methods convert between the two forms. ChangeLanguage relabels the controls and stores the I18n
 * that list builders later use for their empty-entry text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    internal partial class UcVFOAn : System.Windows.Forms.UserControl, ILanguageChangeAble
    {
        /// <summary>
        /// Set by ChangeLanguage. While it is null, the empty entries built for the scan list, PTT
        /// ID and emergency system lists use the built-in default text instead of a translated
        /// "None".
        /// </summary>
        public I18n _lang { get; set; }


        /// <summary>
        /// Copied from the tone selector's uc_Sub_first right after BindVFOs loads a CTCSS or DCS
        /// value. It is not touched for type 0, so it can still hold the value from an earlier
        /// binding.
        /// </summary>
        public string uc_TxCtcssCdcss_First { get; private set; }
        public string uc_RxCtcssCdcss_First { get; private set; }

        /// <summary>
        /// VFO数据
        /// </summary>
        private VFOInfo _vi;

        /// <summary>
        /// 扫描列表数据
        /// </summary>
        private ModuleDataScanList _scanlistData;


        public List<ChannelData> Channels { get; private set; }
        public List<ChannelData> chs { get; private set; }
        public int CurrentIndex { get; private set; }

        public UcVFOAn()
        {
            InitializeComponent();
        }

        public void BindVFOs(VFOInfo vi)
        {
            var file_data = App.Instance.CurrentFile.Data;
            file_data.Get<ModuleDataBasicInfo>((byte)ModuleType.BasicInfo);
            // The PTT ID dropdown is shown only when entry 10 of the file header's ModulesInfo is
            // enabled.
            ucCoPttId.Visible = App.Instance.CurrentFile.Data.Header.ModulesInfo[10].Enable;

            // Runs before any value is applied so the SetDDLValue calls below search freshly built
            // item lists, and so both tone selectors are reset.
            InitDDLs();
            _vi = vi;

            uc_ScanEnable.ValueOn = _vi.ScanEnable == 1;
            // Only an exact 0 leaves the list empty. Any other value selects the ScanListInfo
            // whose Index equals ScanSelectList.
            if (_vi.ScanEnable == 0)
            {
                uc_ScanList.Value = null;
            }
            else
            {
                uc_ScanList.SetDDLValue(o => (o as ScanListInfo)?.Index == _vi.ScanSelectList);
            }
            //信道间隔
            uc_BandWidth.Value = null;
            // The value is reset to null before the lookup, so the dropdown starts empty for each
            // record that is bound.
            uc_BandWidth.SetDDLValue(a => (a as BandWidthInfo)?.Value == _vi.AnalogBandWidth);

            //紧急报警系统
            uc_anaEmergencySys.Value = null;
            uc_anaEmergencySys.SetDDLValue(a => (a as DigitEmergencySystemInfo)?.Index == _vi.EmergencySys);

            // SetDDLIndex selects by position. In BindPttId's list the empty entry sits at
            // position 0 and the number i sits at position i, so for example PttIdIdx 5 selects
            // template 5.
            if (_vi.PttIdIdx == 0)
            {
                ucCoPttId.Value = null;
            }
            else
            {
                ucCoPttId.SetDDLIndex(_vi.PttIdIdx);
            }
            //接入策略
            uc_PttStrategy.SetDDLValue(a => (a as PttStrategyInfo)?.Value == _vi.PttStrategy);

            // Stored types above 2 are shown as 0. Type 2 with the invert flag set becomes
            // selector index 3, so type 2 with invert 1 gives 3, type 2 with invert 0 gives 2, and
            // type 7 gives 0.
            byte _ctctype = _vi.AnalogTxCtdcsType > 2 ? (byte) 0 : _vi.AnalogTxCtdcsType;
            if (_ctctype == 2 && _vi.AnalogTxDcsInvert == 1)
            {
                _ctctype = 3;
            }

            // Index 0 passes the stored tone as an Index. The other cases pass it as an OValue and
            // record the selector's uc_Sub_first.
            switch (_ctctype)
            {
                    case 0:
                    uc_TxCtcssCdcss.SetValue(0, _vi.AnalogTxCtdcs, CtdcssSourceMgr1.ValueType.Index);
                    break;
                    case 1:
                    uc_TxCtcssCdcss.SetValue(_ctctype, _vi.AnalogTxCtdcs, CtdcssSourceMgr1.ValueType.OValue);
                    uc_TxCtcssCdcss_First = uc_TxCtcssCdcss.uc_Sub_first;
                    break;
                    case 2:
                    uc_TxCtcssCdcss.SetValue(_ctctype, _vi.AnalogTxCtdcs, CtdcssSourceMgr1.ValueType.OValue);
                    uc_TxCtcssCdcss_First = uc_TxCtcssCdcss.uc_Sub_first;
                    break;
                    case 3:
                    uc_TxCtcssCdcss.SetValue(_ctctype, _vi.AnalogTxCtdcs, CtdcssSourceMgr1.ValueType.OValue);
                    uc_TxCtcssCdcss_First = uc_TxCtcssCdcss.uc_Sub_first;
                    break;
            }

            // Same mapping as the transmit side, applied to the receive type and invert fields.
            byte _ctctype2 = _vi.AnalogRxCtdcsType > 2 ? (byte) 0 : _vi.AnalogRxCtdcsType;
            if (_ctctype2 == 2 && _vi.AnalogRxDcsInvert == 1)
            {
                _ctctype2 = 3;
            }

            switch (_ctctype2)
            {
                    case 0:
                    uc_RxCtcssCdcss.SetValue(_ctctype2, _vi.AnalogRxCtdcs, CtdcssSourceMgr1.ValueType.Index);
                    break;
                    case 1:
                    uc_RxCtcssCdcss.SetValue(_ctctype2, _vi.AnalogRxCtdcs, CtdcssSourceMgr1.ValueType.OValue);
                    uc_RxCtcssCdcss_First = uc_RxCtcssCdcss.uc_Sub_first;
                    break;
                    case 2:
                    uc_RxCtcssCdcss.SetValue(_ctctype2, _vi.AnalogRxCtdcs, CtdcssSourceMgr1.ValueType.OValue);
                    uc_RxCtcssCdcss_First = uc_RxCtcssCdcss.uc_Sub_first;
                    break;
                    case 3:
                    uc_RxCtcssCdcss.SetValue(_ctctype2, _vi.AnalogRxCtdcs, CtdcssSourceMgr1.ValueType.OValue);
                    uc_RxCtcssCdcss_First = uc_RxCtcssCdcss.uc_Sub_first;
                    break;
            }

            // Matches the signal type entries by Value. A stored value other than 0 or 2 matches
            // no entry in SignalTypeList.
            uc_SignalType.SetDDLValue(a => (a as LangchangeAbleText<byte>)?.Value == vi.SignalType);
        }

        /// <summary>
        /// Writes text straight into the transmit selector's sub field through SetValue_uc_Sub.
        /// </summary>
        public void ucTxCtcssShow(string str1)
        {
            uc_TxCtcssCdcss.SetValue_uc_Sub(str1);
        }

        public void ucRxCtcssShow(string str1)
        {
            uc_RxCtcssCdcss.SetValue_uc_Sub(str1);
        }

        #region 数据操作

        /// <summary>
        /// 初始化ddl
        /// </summary>
        private void InitDDLs()
        {
            BindScanlist();
            BindEmergencySys();
            BindBandWidthInfo();
            BindPttId();
            BindPttStrategy();
            uc_SignalType.SetItems(SignalTypeList);

            // Clears both tone selectors so nothing from the previously bound record remains when
            // BindVFOs sets the new tones.
            uc_TxCtcssCdcss.ResetValue();
            uc_RxCtcssCdcss.ResetValue();
        }

        private void BindScanlist()
        {
            // With no open file, or no scan list module, the method returns and leaves the
            // dropdown's existing items in place.
            var cps = App.Instance.CurrentFile;
            if (cps == null)
                return;
            _scanlistData = cps.Data.Get<ModuleDataScanList>((byte)ModuleType.Scanlist);
            if (_scanlistData == null)
                return;
            var items = _scanlistData.List.Select(a => (object) a).ToList();
            // The placeholder with Value 0 is placed first. It is not a ScanListInfo, so choosing
            // it makes BindValues write ScanEnable 0.
            items.Insert(0, new LangchangeAbleText<ushort>
            {
                Value = 0,
                Text = _lang == null ? "无" : _lang.GetString("None"),
                TextToken = "AnChannel.ScanList.ValueEmpty"
            });
            uc_ScanList.SetItems(items);
        }

        private void BindBandWidthInfo()
        {
            // Offers the two fixed entries, Value 1 for 12.5K and Value 2 for 25K.
            var items = BandWidthInfo.Values.Select(a => (object) a).ToList();
            uc_BandWidth.SetItems(items);
        }

        private void BindPttId()
        {
            // Builds 33 items: the empty entry at position 0, followed by the numbers 1 to 32.
            var values = new List<object>();
            values.Insert(0, new LangchangeAbleText<byte>
            {
                Value = 0,
                Text = _lang == null ? "无" : _lang.GetString("None"),
                TextToken = "AnChannel.PttId.ValueEmpty"
            });

            for (var i = 1;
                i <= 32;
                i++)
            {
                // The numbers are added as boxed ints, which BindValues turns back into a byte
                // with Convert.ToByte.
                values.Add(i);
            }

            ucCoPttId.SetItems(values.ToList());
        }

        private void BindPttStrategy()
        {
            uc_PttStrategy.SetItems(PttStrategyInfo.AnaAllItem);
        }

        /// <summary>
        /// vfo数据绑定
        /// </summary>
        public void BindValues()
        {
            // Scanning is saved as on only when the box is checked and a real ScanListInfo is
            // selected. A null value or the placeholder writes 0 to both fields.
            if (uc_ScanEnable.ValueOn)
            {
                var o = uc_ScanList.Value;
                ScanListInfo item;
                if (o != null && (item = o as ScanListInfo) != null)
                {
                    _vi.ScanEnable = 1;
                    _vi.ScanSelectList = item.Index;
                }
                else
                {
                    _vi.ScanEnable = 0;
                    _vi.ScanSelectList = 0;
                }
            }
            else
            {
                _vi.ScanEnable = 0;
                _vi.ScanSelectList = 0;
            }

            //信道间隔
            if (uc_BandWidth.Value != null)
            {
                // When nothing is selected, or the item is not a BandWidthInfo, the stored
                // bandwidth is left unchanged.
                var o = uc_BandWidth.Value as BandWidthInfo;
                if (o != null)
                    _vi.AnalogBandWidth = o.Value;
            }

            var _o = ucCoPttId.Value;
            // A null value or any ILanguageChangeAble item writes 0. Otherwise the boxed number is
            // converted to a byte, and if the conversion fails 0 is written as well.
            if (_o == null || _o is ILanguageChangeAble)
            {
                _vi.PttIdIdx = 0;
            }
            else
            {
                try
                {
                    _vi.PttIdIdx = Convert.ToByte(ucCoPttId.Value);
                }
                catch
                {
                    _vi.PttIdIdx = 0;
                }
            }

            // The emergency system is left unchanged when nothing is selected. The "None" entry
            // built by BindEmergencySys writes Index 0.
            if (uc_anaEmergencySys.Value != null)
            {
                var o = uc_anaEmergencySys.Value as DigitEmergencySystemInfo;
                if (o != null)
                    _vi.EmergencySys = o.Index;
            }

            var kx = uc_PttStrategy.Value;
            // A missing selection, or an item that is not a PttStrategyInfo, writes strategy 0.
            if (kx == null)
            {
                _vi.PttStrategy = (byte) 0;
            }
            else
            {
                PttStrategyInfo kx1;
                if ((kx1 = kx as PttStrategyInfo) != null)
                {
                    _vi.PttStrategy = kx1.Value;
                }
                else
                {
                    _vi.PttStrategy = (byte) 0;
                }
            }

            // The tone and signal writes share one try block. If any step throws, an error box
            // shows the message, the remaining fields are not written, and fields already assigned
            // keep their new values.
            try
            {
                var acr = uc_TxCtcssCdcss.GetValue();
                // Converts the selector index back into the stored form, so index 3 becomes type 2
                // with invert 1. Only CTCSS (index 1) stores P1 and P2; every other case sets them
                // to 0.
                switch (acr.Item1)
                {
                    case 0:
                    {
                        _vi.AnalogTxCtdcsType = 0;
                        _vi.AnalogTxCtdcs = 0;
                        _vi.AnalogTxDcsInvert = 0;
                        _vi.AnalogTxCtcPara1 = 0;
                        _vi.AnalogTxCtcPara2 = 0;
                        break;
                    }

                    case 1:
                    {
                        _vi.AnalogTxCtdcsType = 1;
                        _vi.AnalogTxDcsInvert = 0;
                        var ctss = acr.Item2;
                        _vi.AnalogTxCtdcs = ctss.GetFinalValueToWrite(CtdcssSourceMgr1.ValueType.OValue);
                        _vi.AnalogTxCtcPara1 = ctss.P1;
                        _vi.AnalogTxCtcPara2 = ctss.P2;
                        break;
                    }

                    case 2:
                    {
                        _vi.AnalogTxCtdcsType = 2;
                        _vi.AnalogTxDcsInvert = 0;
                        var ctss = acr.Item2;
                        _vi.AnalogTxCtdcs = ctss.GetFinalValueToWrite(CtdcssSourceMgr1.ValueType.OValue);
                        _vi.AnalogTxCtcPara1 = 0;
                        _vi.AnalogTxCtcPara2 = 0;
                        break;
                    }

                    case 3:
                    {
                        _vi.AnalogTxCtdcsType = 2;
                        _vi.AnalogTxDcsInvert = 1;
                        var ctss = acr.Item2;
                        _vi.AnalogTxCtdcs = ctss.GetFinalValueToWrite(CtdcssSourceMgr1.ValueType.OValue);
                        _vi.AnalogTxCtcPara1 = 0;
                        _vi.AnalogTxCtcPara2 = 0;
                        break;
                    }
                }

                var val2 = uc_RxCtcssCdcss.GetValue();
                // Receive uses the same index mapping but has no P1 or P2 fields to write.
                switch (val2.Item1)
                {
                        case 0:
                    {
                        _vi.AnalogRxCtdcsType = 0;
                        _vi.AnalogRxDcsInvert = 0;
                        _vi.AnalogRxCtdcs = 0;
                        break;
                    }

                        case 1:
                    {
                        _vi.AnalogRxCtdcsType = 1;
                        _vi.AnalogRxDcsInvert = 0;
                        var ctss = val2.Item2;
                        _vi.AnalogRxCtdcs = ctss.GetFinalValueToWrite(CtdcssSourceMgr1.ValueType.OValue);
                        break;
                    }

                        case 2:
                    {
                        _vi.AnalogRxCtdcsType = 2;
                        _vi.AnalogRxDcsInvert = 0;
                        var ctss = val2.Item2;
                        _vi.AnalogRxCtdcs = ctss.GetFinalValueToWrite(CtdcssSourceMgr1.ValueType.OValue);
                        break;
                    }

                        case 3:
                    {
                        _vi.AnalogRxCtdcsType = 2;
                        _vi.AnalogRxDcsInvert = 1;
                        var ctss = val2.Item2;
                        _vi.AnalogRxCtdcs = ctss.GetFinalValueToWrite(CtdcssSourceMgr1.ValueType.OValue);
                        break;
                    }
                }

                var signalVal = uc_SignalType.Value as LangchangeAbleText<byte>;
                // Any selection that is not a LangchangeAbleText<byte> writes 0.
                _vi.SignalType = signalVal == null ? (byte) 0 : signalVal.Value;
            }
            catch (Exception e)
            {
                MessageBoxEx.Error("G.Error", e.Message);
            }
        }

        private void BindEmergencySys()
        {
            var cps = App.Instance.CurrentFile;
            if (cps == null)
                return;
            var digemergencysysdata =
                cps.Data.Get<ModuleDataDigitEmergencySystem>((byte)ModuleType.DigitEmergencySys);
            if (digemergencysysdata == null)
                return;
            // Keeps only the systems whose AnaOrDig equals 1, and puts a "None" entry with Index 0
            // in front of them.
            var anaSys = digemergencysysdata.SystemInfoList.Where(sys => sys.AnaOrDig == 1);
            var items = new List<DigitEmergencySystemInfo>();
            items.Add(new DigitEmergencySystemInfo
            {
                Index = 0,
                Name = _lang == null ? "无" : _lang.GetString("None"),
            });
            items.AddRange(anaSys);
            uc_anaEmergencySys.SetItems(items);
        }

        #endregion

        private void uc_ScanEnable_CheckStateChanged(object sender, EventArgs e)
        {
        }

        #region Language

        public void ChangeLanguage(I18n lang)
        {
            // Stores lang so that lists built later get translated empty-entry text. Lists that
            // are already built keep their old empty-entry text until the next BindVFOs rebuilds
            // them.
            _lang = lang;

            uc_BandWidth.ValueTitle = lang.GetString(uc_BandWidth.ValueTitleLangToken);
            uc_ScanEnable.ValueTitle = lang.GetString(uc_ScanEnable.ValueTitleLangToken);
            uc_ScanEnable.CheckBoxText = lang.GetString("AnChannel.ScanEnable.CheckText");
            uc_anaEmergencySys.ValueTitle = lang.GetString(uc_anaEmergencySys.ValueTitleLangToken);
            uc_ScanList.ValueTitle = lang.GetString(uc_ScanList.ValueTitleLangToken);
            ucCoPttId.ValueTitle = lang.GetString(ucCoPttId.ValueTitleLangToken);
            uc_PttStrategy.ValueTitle = lang.GetString(uc_PttStrategy.ValueTitleLangToken);
            uc_SignalType.ValueTitle = lang.GetString(uc_SignalType.ValueTitleLangToken);

            // The strategy texts are relabelled first, and then the strategy list is rebuilt so
            // the dropdown shows the new texts.
            PttStrategyInfo.ChangeLanguages(lang);
            BindPttStrategy();

            gb_Yayin.Text = lang.GetString("AnChannel.CTCSS");

            // SignalTypeList is static, so relabelling it here changes the entries for every
            // instance of this control.
            SignalTypeList.ForEach(a => a.ChangeLanguage(lang));

        }

        #endregion

        private void btn_Right_CtcssCdcss_Click(object sender, EventArgs e)
        {
            // Both arrow buttons call into the receive selector, passing the receive selector
            // first and the transmit selector second.
            uc_RxCtcssCdcss.btn_Right_SetValue(uc_RxCtcssCdcss, uc_TxCtcssCdcss);
        }

        private void btn_Left_CtcssCdcss_Click(object sender, EventArgs e)
        {
            uc_RxCtcssCdcss.btn_Left_SetValue(uc_RxCtcssCdcss, uc_TxCtcssCdcss);
        }

        /// <summary>
        /// A fixed table of channel spacings. The byte in Value is what gets stored in
        /// AnalogBandWidth, and ToString returns Desc as the entry's text.
        /// </summary>
        private class BandWidthInfo
        {
            public static List<BandWidthInfo> Values { get; } = new List<BandWidthInfo>
            {
                new BandWidthInfo {Value = 1, Desc = "12.5K"},
                new BandWidthInfo {Value = 2, Desc = "25K"},
            };

            public byte Value { get; set; }
            public string Desc { get; set; }

            public override string ToString()
            {
                return Desc;
            }
        }

        /// <summary>
        /// One list shared by all instances. It has two entries, Value 0 and Value 2, which
        /// BindVFOs matches against vi.SignalType.
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> SignalTypeList = new List<LangchangeAbleText<byte>>
        {
            new LangchangeAbleText<byte>
            {
                Text = "无",
                TextToken = "AnChannel.SignalTypeList.0",
                Value = 0,
            },
            new LangchangeAbleText<byte>
            {
                Value = 2,
                TextToken = "AnChannel.SignalTypeList.2",
                Text = "DTMF",
            },
        };
    }
}
