/*
 * Edits one analog channel at a time, drawn from a list of ChannelData supplied by the host.
 * ChangeLanguage must run before BindChannels, because it sets _lang and fills several dropdowns
 * that BindChannel later selects from. BindChannels fills the rest of the lists and calls
 * BindChannel, which copies the channel's stored fields into the controls. BindValues copies the
 * controls back into the same ChannelData object; OK, the arrow buttons and close all pass through
 * these two methods. OnOk and OnRefresh report those actions to the host.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    /// <summary>
    /// 模拟信道
    /// </summary>
    public partial class UcChannelAn : UserControl, ILanguageChangeAble
	{
		/// <summary>
		/// 临时亚音
		/// </summary>
		public string uc_TxCtcssCdcss_First { get; private set; }
		/// <summary>
		/// Holds uc_Sub_first from the Rx tone control, captured when the Rx tone type is 1–3. A
		/// type-0 channel leaves the value from the channel bound before it.
		/// </summary>
		public string uc_RxCtcssCdcss_First { get; private set; }
		/// <summary>
		/// The channel being edited. It is the same object held in Channels, so BindValues changes
		/// the list entry directly.
		/// </summary>
		ChannelData _ci;
		ModuleDataScanList _scanlistData;

		/// <summary>
		/// Static, so every instance shares these entries and the texts ChangeLanguage gives them.
		/// Value 4 is the entry that turns on the APRS PTT mode and report frequency controls in
		/// uc_SignalingIndexChanged.
		/// </summary>
		private static readonly List<LangchangeAbleText<byte>> SignalTypeList = new List<LangchangeAbleText<byte>>()
		{
			new LangchangeAbleText<byte>() { Text = "无", TextToken = "AnChannel.SignalTypeList.0", Value = 0 },
			new LangchangeAbleText<byte>() { Value = 2, TextToken = "AnChannel.SignalTypeList.2", Text = "DTMF" },
			new LangchangeAbleText<byte>() { Value = 4, TextToken = "AnChannel.SignalTypeList.4", Text = "APRS" },
		};

        public UcChannelAn()
		{
			InitializeComponent();
			// Wired here rather than in the designer, so the APRS dropdowns react to the signal
			// type chosen and to the channel's stored type when they load.
			uc_SignalType.SelectIndexChanged += uc_SignalingIndexChanged;
            uc_AprsPttMode.Load += uc_AprsPttMode_Load;
            uc_AprsReportFreq.Load += uc_AprsReportFreq_Load;
			uc_ScanList.Enabled = true;
		}
		/// <summary>
		/// 每次打开初始化
		/// </summary>
		/// <param name="cs"></param>
		/// <param name="index"></param>
		public void BindChannels(List<ChannelData> cs , int index)
		{
			// Kept so that the paging buttons and the counter can index into the list. index must
			// be a valid position in cs.
			Channels = cs;
			// The PTT ID selector is shown only when the file's PttId module is enabled.
			ucCoPttId.Visible = App.Instance.CurrentFile.Data.Header.ModulesInfo[(int)ModuleType.PttId].Enable;
			var bm = App.Instance.CurrentFile.Data.Get<ModuleDataBasicInfo>((byte)ModuleType.BasicInfo);
			// Lists are filled before BindChannel so that its SetDDLValue lookups have items to
			// match against.
			InitDDLs();
			BindChannel(Channels[index], index);
		}
		
		public void ucTxCtcssShow(string str1)
        {
            uc_TxCtcssCdcss.SetValue_uc_Sub( str1);
        }

        public void ucRxCtcssShow(string str1)
        {
            uc_RxCtcssCdcss.SetValue_uc_Sub( str1);
        }

        #region 初始化
        /// <summary>
        /// Every channel the editor can page through; CurrentIndex points into it.
        /// </summary>
        public List<ChannelData> Channels { get; private set; }
        /// <summary>
        /// 仅包含选中的信道
        /// </summary>
        public List<ChannelData> chs { get; private set; }

		public I18n _lang { get; set; }

		/// <summary>
		/// BindScanlist, BindPttId and BindEmergencySys call _lang.GetString, so _lang must already
		/// be set by ChangeLanguage.
		/// </summary>
		void InitDDLs()
		{
			BindScanlist();
			BindBandWidthInfo();
			BindPttId();
			BindEmergencySys();
			BindPttStrategy();
            BindAprsFreq();
            // Tone controls are reset here so that BindChannel starts from a cleared state for the
            // first channel.
            uc_TxCtcssCdcss.ResetValue();
            uc_RxCtcssCdcss.ResetValue();
        }
		void BindChannel(ChannelData ci, int index)
		{
			// Later edits in BindValues go to this object.
			_ci = ci;
			var channelData = App.Instance.CurrentFile.Data.Get<ModuleDataChannel>((byte)ModuleType.Channel);
			var bm = App.Instance.CurrentFile.Data.Get<ModuleDataBasicInfo>((byte)ModuleType.BasicInfo);
			txt_Name.ValueMaxLen = channelData.CHAN_NAME_LEN;
			txt_Name.Value = _ci.Name;
			// Stored frequencies are integers scaled by 1,000,000 for the six-decimal display,
			// e.g. 438500000 shows as 438.500000.
			uc_Tx.Value = (decimal)_ci.TxFreq / 1000000;
			uc_Rx.Value = (decimal)_ci.RxFreq / 1000000;
			// Types 1, 2 and 3 pick an image; any other type keeps the image that was already
			// shown.
			switch (_ci.Type)
			{
				case 1:
					pictureBox1.Image = Properties.Resources.ANA; break;
				case 2:
					pictureBox1.Image = Properties.Resources.PDT; break;
				case 3:
					pictureBox1.Image = Properties.Resources.dmr; break;
			}
            
			uc_ScanEnable.ValueOn = ci.ScanEnable == 1;
			uc_ScanList.SetDDLValue(o =>
			{
				var o1 = o as ScanListInfo;
				if (o1 == null) return false;
				return o1.Index == _ci.ScanSelectList;
			});
			// A stored list of 0 selects the "None" entry that BindScanlist inserts at position 0.
			if (_ci.ScanSelectList == 0)
				uc_ScanList.IndexValue = 0;

			uc_LoneWork.ValueOn = ci.LoneWork == 1;

			// If no entry matches, BindValues later sees null and keeps the stored
			// AnalogBandWidth, unlike most other fields, which fall back to 0.
			uc_BandWidth.Value = null;
			uc_BandWidth.SetDDLValue(a =>
			{
				var o1 = a as BandWidthInfo;
				return o1 != null && o1.Value == ci.AnalogBandWidth;
			});

			uc_anaEmergencySys.SetDDLValue(a =>
			{
				var o1 = a as DigitEmergencySystemInfo;
				if (o1 == null) return false;
				return o1.Index == _ci.EmergencySys;
			});//紧急报警

			// BindPttId places the number i at position i, with "None" at 0, so the stored index
			// doubles as the list position: 5 selects the entry 5.
			ucCoPttId.SetDDLIndex(_ci.PttIdIdx);

			uc_PttStrategy.SetDDLValue(a =>
			{
				var o1 = a as PttStrategyInfo;
				return o1 != null && o1.Value == ci.PttStrategy;
			});
			uc_Power_Select.SetDDLValue(a =>
			{
				var o1 = a as Power_Select;
				return o1 != null && o1.Value == ci.Power;
			}
			);//添加发射功率
            uc_AprsRx.ValueOn = _ci.APREncrypt.APRSReceive;
            // Mute is shown as on only while APRS receive is on, matching
            // uc_AprsRx_CheckStateChanged.
            if (_ci.APREncrypt.APRSReceive == false) uc_AprsMute.ValueOn = false;
            else { uc_AprsMute.ValueOn = _ci.APREncrypt.APRSMute; }
            uc_AprsPttMode.SetDDLValue(a =>
            {
                var o1 = a as uc_AprsPttModeInfo;
                return o1?.Value == ci.APREncrypt.APRSPttMode;
            });
            uc_AprsReportFreq.SetDDLValue(a =>
            {
                var o1 = a as uc_AprsReportFreqInfo;
                return o1?.Lv== ci.APREncrypt.APRSReportFreq;
            });
            //亚音
            byte txCtdcsType = _ci.AnalogTxCtdcsType;
			// Stored types above 2 are shown as no tone.
			if (txCtdcsType > 2) txCtdcsType = 0;
			// Inverted DCS is stored as type 2 with the invert flag set; the control shows it as
			// type 3. BindValues reverses this, e.g. type 2 with invert 1 becomes 3 here and is
			// written back as 2 with invert 1.
			if (txCtdcsType == 2 && _ci.AnalogTxDcsInvert == 1)
				txCtdcsType = 3;
			switch (txCtdcsType)
			{
				case 0:
					// Type 0 passes ValueType.Index, while the tone types pass ValueType.OValue.
					uc_TxCtcssCdcss.SetValue(0, _ci.AnalogTxCtdcs, CtdcssSourceMgr1.ValueType.Index);
					break;
				case 1:
					uc_TxCtcssCdcss.SetValue(txCtdcsType, _ci.AnalogTxCtdcs, CtdcssSourceMgr1.ValueType.OValue);
					uc_TxCtcssCdcss_First = uc_TxCtcssCdcss.uc_Sub_first;
					break;
				case 2:
                    uc_TxCtcssCdcss.SetValue(txCtdcsType, _ci.AnalogTxCtdcs, CtdcssSourceMgr1.ValueType.OValue);
					uc_TxCtcssCdcss_First = uc_TxCtcssCdcss.uc_Sub_first;
					break;
				case 3://特殊处理 反接DCS使用
                    uc_TxCtcssCdcss.SetValue(txCtdcsType, _ci.AnalogTxCtdcs, CtdcssSourceMgr1.ValueType.OValue);
					uc_TxCtcssCdcss_First = uc_TxCtcssCdcss.uc_Sub_first;
					break;
			}
			// Same mapping as the Tx side: types above 2 become 0, and type 2 with the invert flag
			// set becomes 3.
			byte rxCtdcsType = _ci.AnalogRxCtdcsType;
			if (rxCtdcsType > 2) rxCtdcsType = 0;
			if (rxCtdcsType == 2 && _ci.AnalogRxDcsInvert == 1)
				rxCtdcsType = 3;
			switch (rxCtdcsType)
			{
				case 0:
					uc_RxCtcssCdcss.SetValue(rxCtdcsType, _ci.AnalogRxCtdcs, CtdcssSourceMgr1.ValueType.Index);
					break;
				case 1:
                    uc_RxCtcssCdcss.SetValue(rxCtdcsType, _ci.AnalogRxCtdcs, CtdcssSourceMgr1.ValueType.OValue);
					uc_RxCtcssCdcss_First = uc_RxCtcssCdcss.uc_Sub_first;
					break;
				case 2:
					uc_RxCtcssCdcss.SetValue(rxCtdcsType, _ci.AnalogRxCtdcs, CtdcssSourceMgr1.ValueType.OValue);
					uc_RxCtcssCdcss_First = uc_RxCtcssCdcss.uc_Sub_first;
					break;
				case 3://特殊处理 反接DCS使用
					uc_RxCtcssCdcss.SetValue(rxCtdcsType, _ci.AnalogRxCtdcs, CtdcssSourceMgr1.ValueType.OValue);
					uc_RxCtcssCdcss_First = uc_RxCtcssCdcss.uc_Sub_first;
					break;
			}

			//初始化差频设置
			uc_OffsetFreqA.Value =(decimal) _ci.OffsetFrequenry / 1000000;
			// Direction and step entries come from the lists that ChangeLanguage binds.
			uc_cbbOffsetDirA.SetDDLValue(a =>
			{
				var o1 = a as VFOOffsetDir;
				return o1?.Value == ci.OffsetDir;
			});
			uc_cbbStepA.SetDDLValue(a =>
			{
				var o1 = a as VFOStep;
				return o1?.Value == ci.Step;
			});

			// 选中到所作的信道
			CurrentIndex = index;
			lbl_Cnt.Text = string.Format("{0} / {1}", CurrentIndex + 1, Channels.Count);
			// 上下翻页
			btn_Next.Enabled = index < Channels.Count - 1;
			// Paging buttons are enabled only where a neighbour exists, e.g. index 0 of 3 disables
			// Prev and enables Next.
			btn_Prev.Enabled = index > 0;
			// Matches on the byte Value of SignalTypeList, so 0, 2 and 4 are the only values that
			// select an entry.
			uc_SignalType.SetDDLValue(a =>
			{
				var o1 = a as LangchangeAbleText<byte>;
				return o1?.Value == ci.SignalType;
			});

			//头文件跳频
			uc_FreqSkip.ValueOn = _ci.BValues2.Freq_skip; 

			// 最大输入长度
			txt_Name.ValueHelpeText = txt_Name.ValueHelpeText.Replace("{0}", string.Format("{0}", txt_Name.ValueMaxLen/2)).Replace("{1}", string.Format("{0}", txt_Name.ValueMaxLen));
		}
		#endregion

		/// <summary>
		/// Stops quietly when no file or no scan-list module is loaded, leaving the dropdown's
		/// items as they were.
		/// </summary>
		void BindScanlist()
		{
			var curFile = App.Instance.CurrentFile;
			if (curFile == null)
				return;
			_scanlistData = curFile.Data.Get<ModuleDataScanList>((byte)ModuleType.Scanlist);
			if (_scanlistData == null)
				return;
			var items = _scanlistData.List.Select(a => (object)a).ToList();
			// The placeholder has Value 0 and is not a ScanListInfo, so BindValues stores 0 when
			// it is chosen.
			items.Insert(0, new LangchangeAbleText<UInt16>() { Value = 0, Text = _lang.GetString("None"), TextToken = "AnChannel.ScanList.ValueEmpty" });
			uc_ScanList.SetItems(items);
		}

        void BindAprsFreq()
        {
			uc_AprsReportFreq.SetItems(uc_AprsReportFreqInfo.Values);
        }

		void BindBandWidthInfo()
		{
            // Boxed to object for SetItems; each entry shows its Desc through ToString.
            var items = BandWidthInfo.Values.Select(a => (object)a).ToList();
			uc_BandWidth.SetItems(items);
		}
		/// <summary>
		/// 绑定PttID
		/// </summary>
        void BindPttId()
		{
			var items = new List<object> { };
			items.Insert(0, new LangchangeAbleText<byte>() { Value = 0, Text = _lang.GetString("None"), TextToken = "AnChannel.PttId.ValueEmpty" });
			// Numbers 1 to 32 follow the placeholder, so a list position equals the stored
			// PttIdIdx.
			for (int i = 1; i <= 32; i++)
			{
				items.Add(i);
			}
			ucCoPttId.SetItems(items);
		}

		void BindPttStrategy()
		{
			// Called again from ChangeLanguage so that the rebuilt items carry the translated
			// texts.
			uc_PttStrategy.SetItems(PttStrategyInfo.AnaAllItem);
			uc_Power_Select.SetItems(Power_Select.PowerSelectItem);
		}

		#region 事件

		private void btn_OK_Click(object sender, EventArgs e)
		{
			var dtmf  = uc_RxCtcssCdcss.GetValue();
			// When validation fails, the channel is unchanged, the editor stays on it and OnOk is
			// not raised.
			if (!BindValues())
				return;
			// Rebinding shows the saved state, such as the trimmed name, before the host is told.
			BindChannel(Channels[CurrentIndex], CurrentIndex);
			OnOk?.Invoke(this, EventArgs.Empty);
		}

		bool BindValues()
		{
			// Surrounding whitespace is dropped before the empty and length checks, and before
			// storing.
			var name = txt_Name.Value.Trim();
			if (name.Length == 0)
			{
				MessageBoxEx.Warn("ChannelModule.Editor.Warn", "ChannelModule.Editor.NameLenError");
				return false;
			}

			// The limit is 32 GBK bytes, so at most 16 Chinese characters or 32 ASCII characters.
			// Returning false here leaves every field of the channel unchanged, and OK keeps the
			// editor open.
			if(System.Text.Encoding.GetEncoding("GBK").GetBytes(name).Length > 32)
            {
				MessageBoxEx.Warn("ChannelModule.Editor.Warn", "ChannelModule.Editor.NameLenError");
				return false;
			}
			_ci.Name = name;
			// The scaling reverses BindChannel's, and the cast drops anything below the sixth
			// decimal: 438.5 becomes 438500000.
			_ci.TxFreq = (uint)(uc_Tx.Value * 1000000);
			_ci.RxFreq = (uint)(uc_Rx.Value * 1000000);
			if (uc_ScanEnable.ValueOn)
				_ci.ScanEnable = 1;
			else
				_ci.ScanEnable = 0;
			// Any selection that is not a ScanListInfo, including the "None" placeholder, stores
			// 0.
			if (uc_ScanList.Value != null && uc_ScanList.Value is ScanListInfo A)
			{
				_ci.ScanSelectList = A.Index;
			}
			else
				_ci.ScanSelectList = 0;
			_ci.LoneWork = (byte)(uc_LoneWork.ValueOn ? 1 : 0);
			if(uc_BandWidth.Value!=null)
            {
				if(uc_BandWidth.Value is BandWidthInfo value1)
                {
					_ci.AnalogBandWidth = value1.Value;
				}
            }
		
			var idx = ucCoPttId.Value;
			// Null, or an entry that implements ILanguageChangeAble, stores 0. The numbers 1–32
			// convert directly, and anything Convert.ToByte rejects also falls back to 0.
			if (idx == null || idx is ILanguageChangeAble)
				_ci.PttIdIdx = 0;
			else
			{
				try
				{
					_ci.PttIdIdx = Convert.ToByte(ucCoPttId.Value);
				}
				catch
				{
					_ci.PttIdIdx = 0;
				}
			}

			// A null selection, or one that is not a DigitEmergencySystemInfo, stores 0. The
			// "None" entry from BindEmergencySys has Index 0 anyway.
			if (uc_anaEmergencySys.Value == null)
			{
				_ci.EmergencySys = 0;
			}
			else
			{
				var emegsys1 = uc_anaEmergencySys.Value as DigitEmergencySystemInfo;
				_ci.EmergencySys = (byte)(emegsys1 == null ? 0 : emegsys1.Index);
			}//添加紧急报警系统
			var ptrSt1 = uc_PttStrategy.Value;
			if(ptrSt1 == null)
            {
				_ci.PttStrategy = 0;
            }
            else
            {
				var ptrSt2= ptrSt1 as PttStrategyInfo;
				if(ptrSt2 == null)
                {
					_ci.PttStrategy = 0;
                }
                else
                {
					_ci.PttStrategy = ptrSt2.Value;
				}
            }
			var pwrS1 = uc_Power_Select.Value;
			if (pwrS1 == null)
			{
				_ci.Power = 0;
			}
			else
			{
				var pwrS2 = pwrS1 as Power_Select;
				if (pwrS2 == null)
				{
					_ci.Power = 0;
				}
				else
				{
					_ci.Power = pwrS2.Value;
				}
			}
			// Validation is over by this point. An exception from here on shows an error, and the
			// method still returns true with every field written before it already changed.
			try
			{
				//发射亚音
				var txCtcssCdcss = uc_TxCtcssCdcss.GetValue();
				var txCtcssCdcssValue = txCtcssCdcss.Item2;
				byte cdType = txCtcssCdcss.Item1;
				// Item1 is the type the control shows (0 none, 1 CTCSS, 2 DCS, 3 inverted DCS).
				// Only type 1 keeps the two calculation parameters; the other types zero them.
				switch (cdType)
				{
					case 0:
						_ci.AnalogTxCtdcsType = 0;//状态
						_ci.AnalogTxCtdcs = 0;//值
						_ci.AnalogTxDcsInvert = 0;
						_ci.AnalogTxCtcPara1 = 0;//添加CTC计算参数1
						_ci.AnalogTxCtcPara2 = 0;//添加CTC计算参数2
						break;
					case 1://CTC
						_ci.AnalogTxCtdcsType = (byte)1;
						_ci.AnalogTxDcsInvert = 0;
						_ci.AnalogTxCtdcs = txCtcssCdcssValue.GetFinalValueToWrite(CtdcssSourceMgr1.ValueType.OValue);
						_ci.AnalogTxCtcPara1 = txCtcssCdcssValue.P1;//添加CTC计算参数1
						_ci.AnalogTxCtcPara2 = txCtcssCdcssValue.P2;//添加CTC计算参数2
						break;
					case 2://DCS
						_ci.AnalogTxCtdcsType = (byte)2;
						_ci.AnalogTxDcsInvert = 0;
						_ci.AnalogTxCtdcs = txCtcssCdcssValue.GetFinalValueToWrite(CtdcssSourceMgr1.ValueType.OValue);
						_ci.AnalogTxCtcPara1 = 0;//添加CTC计算参数1
						_ci.AnalogTxCtcPara2 = 0;//添加CTC计算参数2
						break;
					case 3://状态=DCS  0 反相  1 同相
						_ci.AnalogTxCtdcsType = (byte)2;
						_ci.AnalogTxDcsInvert = 1;
						_ci.AnalogTxCtdcs = txCtcssCdcssValue.GetFinalValueToWrite(CtdcssSourceMgr1.ValueType.OValue);
						_ci.AnalogTxCtcPara1 = 0;//添加CTC计算参数1
						_ci.AnalogTxCtcPara2 = 0;//添加CTC计算参数2
						break;
				}
				//接收亚音和载波
				var rxCtcssCdcss = uc_RxCtcssCdcss.GetValue();
				//rx处理
				var rxCtcssCdcssValue = rxCtcssCdcss.Item2;
				// Same mapping as Tx without the calculation parameters: type 3 is stored as type
				// 2 with the invert flag set.
				cdType = rxCtcssCdcss.Item1;
				switch (cdType)
				{
					case 0:
						_ci.AnalogRxCtdcsType = (byte)(0);
						_ci.AnalogRxDcsInvert = 0;
						_ci.AnalogRxCtdcs = 0;
						break;
					case 1:
						_ci.AnalogRxCtdcsType = (byte)(1);
						_ci.AnalogRxDcsInvert = 0;
						_ci.AnalogRxCtdcs = rxCtcssCdcssValue.GetFinalValueToWrite(CtdcssSourceMgr1.ValueType.OValue);
						break;
					case 2:
						_ci.AnalogRxCtdcsType = (byte)(2);
						_ci.AnalogRxDcsInvert = 0;
						_ci.AnalogRxCtdcs = rxCtcssCdcssValue.GetFinalValueToWrite(CtdcssSourceMgr1.ValueType.OValue);
						break;
					case 3:
						_ci.AnalogRxCtdcsType = (byte)(2);
						_ci.AnalogRxDcsInvert = 1;
						_ci.AnalogRxCtdcs = rxCtcssCdcssValue.GetFinalValueToWrite(CtdcssSourceMgr1.ValueType.OValue);
						break;
				}

				//差频设置
				_ci.OffsetFrequenry = (uint)(uc_OffsetFreqA.Value * 1000000);
				// Missing or unexpected selections store 0 for direction and for step.
				var bandA = uc_cbbOffsetDirA.Value as VFOOffsetDir;
				_ci.OffsetDir = bandA == null ? (byte)0 : bandA.Value;
				var stepA = uc_cbbStepA.Value as VFOStep;
				_ci.Step = stepA == null ? (byte)0 : stepA.Value;

                //跳频启用
                _ci.BValues2.Freq_skip = uc_FreqSkip.ValueOn;
				//可选信道类型
				var CHl = uc_SignalType.Value as LangchangeAbleText<byte>;
				// With no signal type selected, 0 is stored, the "无" entry of SignalTypeList.
				_ci.SignalType = CHl == null ? (byte)0 : CHl.Value;
                //全频版本专属赋值APR
                {
                    // The APRS fields are written whatever the signal type, even while their
                    // dropdowns are disabled. The report frequency stores the entry's Lv, not its
                    // Value.
                    _ci.APREncrypt.APRSReceive = uc_AprsRx.ValueOn;
                    _ci.APREncrypt.APRSMute = uc_AprsMute.ValueOn;
                    var APRsPttM = uc_AprsPttMode.Value as uc_AprsPttModeInfo;
                    _ci.APREncrypt.APRSPttMode = (byte)(APRsPttM == null ? 0 : APRsPttM.Value);
                    var aPRsReport = uc_AprsReportFreq.Value as uc_AprsReportFreqInfo;
                    _ci.APREncrypt.APRSReportFreq = (byte)(aPRsReport == null ? 0 : aPRsReport.Lv);
                }
			}
			catch (Exception ex)
			{
				MessageBoxEx.Error("G.Error", ex.Message);
			}
			return true;
		}


        /// <summary>
        /// Called only from ChangeLanguage, so the APRS PTT list is filled once a language is set.
        /// </summary>
        void BindAprsPttMode()
        {
            uc_AprsPttMode.SetItems(uc_AprsPttModeInfo.Values);
        }

		// 紧急报警系统
		void BindEmergencySys()
		{
			var curFile = App.Instance.CurrentFile;
			if (curFile == null)
				return;
			var emergencyData = curFile.Data.Get<ModuleDataDigitEmergencySystem>((byte)ModuleType.DigitEmergencySys);
			if (emergencyData == null)
				return;
			// Keeps only systems with AnaOrDig equal to 1 for this analog editor.
			var items = emergencyData.SystemInfoList.Where(sys =>
			{
				if (sys.AnaOrDig == 1)
					return true;
				return false;
            });
			var lstItems = new List<DigitEmergencySystemInfo>();
			// Index 0 acts as "none", matching the 0 that BindValues stores for no selection.
			lstItems.Add(new DigitEmergencySystemInfo() { Index = 0, Name = _lang.GetString("None") });
			lstItems.AddRange(items);
			uc_anaEmergencySys.SetItems(lstItems);//紧急报警
		}
		#endregion

		private void uc_ScanEnable_CheckStateChanged(object sender, EventArgs e)
		{
		}

		private void btn_Next_Click(object sender, EventArgs e)
		{
            // The result is ignored: a rejected name leaves the current channel unsaved, and
            // paging still goes ahead.
            BindValues();
			var index = CurrentIndex + 1;
			// Guards the last channel, although BindChannel already disables Next there.
			if (index >= Channels.Count)
				return;
			BindChannel(Channels[index], index);
			OnRefresh?.Invoke(this, EventArgs.Empty);
		}

		private void btn_Prev_Click(object sender, EventArgs e)
		{
            BindValues();
			var index = CurrentIndex - 1;
			if (index < 0)
				return;
			BindChannel(Channels[index], index);
			OnRefresh?.Invoke(this, EventArgs.Empty);
		}

		public int CurrentIndex { get; private set; }

		public event EventHandler OnOk, OnRefresh;

		/// <summary>
		/// Also handles btn_Close. It hides the parent and raises OnOk without calling BindValues,
		/// so unsaved edits on the current channel are not written.
		/// </summary>
		private void pictureBox2_Click(object sender, EventArgs e)
		{
			this.Parent?.Hide();
			OnOk?.Invoke(this, EventArgs.Empty);
		}

        /// <summary>
        /// 变更语言
        /// </summary>
        /// <param name="lang"></param>
        public void ChangeLanguage(I18n lang)
		{
			// Stored for the later Bind methods, which insert translated "None" entries.
			_lang = lang;
			txt_Name.ValueTitle = lang.GetString(txt_Name.ValueTitleLangToken);
			txt_Name.ValueHelpeText = lang.GetString(txt_Name.ValueTextLangToken);

			uc_Tx.ValueTitle = lang.GetString(uc_Tx.ValueTitleLangToken);
			uc_Rx.ValueTitle = lang.GetString(uc_Rx.ValueTitleLangToken);
			uc_BandWidth.ValueTitle = lang.GetString(uc_BandWidth.ValueTitleLangToken);
			uc_Power.ValueTitle = lang.GetString(uc_Power.ValueTitleLangToken);
			uc_Power.CheckBoxText = lang.GetString("AnChannel.Power.CheckText");
			uc_LoneWork.ValueTitle = lang.GetString(uc_LoneWork.ValueTitleLangToken);
			uc_LoneWork.CheckBoxText = lang.GetString("AnChannel.LoneWork.CheckText");

            uc_AprsRx.CheckBoxText = lang.GetString("AnChannel.LoneWork.CheckText");
            uc_AprsMute.CheckBoxText = lang.GetString("AnChannel.LoneWork.CheckText");
            uc_ScanEnable.ValueTitle = lang.GetString(uc_ScanEnable.ValueTitleLangToken);
			uc_ScanEnable.CheckBoxText = lang.GetString("AnChannel.ScanEnable.CheckText");
			uc_anaEmergencySys.ValueTitle = lang.GetString(uc_anaEmergencySys.ValueTitleLangToken);//紧急报警
			uc_ScanList.ValueTitle = lang.GetString(uc_ScanList.ValueTitleLangToken);
			ucCoPttId.ValueTitle = lang.GetString(ucCoPttId.ValueTitleLangToken);
			uc_PttStrategy.ValueTitle = lang.GetString(uc_PttStrategy.ValueTitleLangToken);
			uc_SignalType.ValueTitle = lang.GetString(uc_SignalType.ValueTitleLangToken);

			//头文件跳频
			uc_FreqSkip.ValueTitle = lang.GetString("DiChannel.FreqSkip");
			uc_FreqSkip.CheckBoxText = lang.GetString("DiChannel.ScanEnable.CheckText");

            uc_AprsRx.ValueTitle = lang.GetString("AnChannel.AprsRx");
            uc_AprsMute.ValueTitle = lang.GetString("AnChannel.AprsMute");
            uc_AprsPttMode.ValueTitle = lang.GetString("AnChannel.AprsPtt");
            uc_AprsReportFreq.ValueTitle = lang.GetString("AnChannel.AprsReportFreq");
            // Entry texts are translated first and the lists rebound after, so the dropdowns show
            // the new language.
            PttStrategyInfo.ChangeLanguages(lang);
			Power_Select.ChangeLanguages(lang);
            uc_AprsPttModeInfo.ChangeLanguages(lang);
            BindAprsPttMode();
            BindPttStrategy();
			SignalTypeList.ForEach(a => a.ChangeLanguage(lang));

			//参数配置 
			tabPage1.Text = lang.GetString("Main.Config");
			//频率
			gb_Freq.Text = lang.GetString("Main.Freq");
			gb_OffsetSetting.Text = lang.GetString("Main.OffsetSetting");
			//亚音
			gb_Yayin.Text = lang.GetString("AnChannel.CTCSS");

			btn_OK.Text = lang.GetString("Main.OK");
			btn_Close.Text = lang.GetString("Main.Close");

			//差频设置
			uc_OffsetFreqA.ValueTitleLangToken = lang.GetString("VFOModule.OffsetFreq");
			uc_cbbStepA.ValueTitleLangToken = lang.GetString("VFOModule.Step");
			uc_cbbOffsetDirA.ValueTitleLangToken = lang.GetString("VFOModule.OffsetDir");
			// These dropdowns, the signal type list and the APRS PTT list are filled only here,
			// not in InitDDLs.
			uc_cbbOffsetDirA.SetItems(VFOOffsetDir.VFOOffsetDirs);
			uc_cbbStepA.SetItems(VFOStep.VFOSteps);

			//可选信道类型
			uc_SignalType.SetItems(SignalTypeList);

			//添加发射功率
			uc_Power_Select.ValueTitle = lang.GetString("DiChannel.OutPut Power");
		}

        #region 控件事件
		/// <summary>
		/// 检测敏输入是否重名
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        private void txt_Name_OnTextBoxTextChanged(object sender, EventArgs e)
        {
			// Compares trimmed names against every available channel in the loaded file.
			var nameIn = txt_Name.Value;
			var sameName = App.Instance.CurrentFile.Data.Ch.ChannelList.Find(a => a.Available && a.Name.Trim() == nameIn.Trim());
			// A match on another channel replaces the input with a default name built from this
			// channel's zero-based Index: Index 4 gives "Channel 5".
			if(sameName!= null && sameName.Index != _ci.Index)
            {
                txt_Name.Value = "";
				txt_Name.Value = "Channel " + (_ci.Index+1).ToString();
			}
        }

        private void btn_Right_CtcssCdcss_Click(object sender, EventArgs e)
        {
			// Both tone controls are passed to the Rx control's method, which moves the value
			// between them.
			uc_RxCtcssCdcss.btn_Right_SetValue(uc_RxCtcssCdcss, uc_TxCtcssCdcss);
        }

        private void btn_Left_CtcssCdcss_Click(object sender, EventArgs e)
        {
			uc_RxCtcssCdcss.btn_Left_SetValue(uc_RxCtcssCdcss, uc_TxCtcssCdcss);
		}

        private void btn_Right_Hz_Click(object sender, EventArgs e)
        {
			// Both frequency fields are handed to the Tx tone control's method; the button itself
			// starts hidden.
			uc_TxCtcssCdcss.btn_Right_SetHz(uc_Tx, uc_Rx);
		}

        private void uc_Tx_ValueChanged(object sender, EventArgs e)
        {
			// Shared by uc_Tx and uc_Rx, so the edited control is taken from sender.
			bool SWitchType = false;//用于判断提示
			decimal tempValue = 0;//用于最后调用
			var TotalFre = App.Instance.CurrentFile.Data.Get<ModuleDataBasicInfo>((byte)ModuleType.BasicInfo);
			 // Checks that the file's basic info lists at least one frequency range, each given as
			 // a lower and an upper bound.
			 if (App.Instance.CurrentFile.Data.Bi.FreqValueRange.Count > 0)
            {
				foreach (var mn in TotalFre.FreqValueRange)
                {

                    // A value inside any range, bounds included, ends the handler at once.
                    if ((sender as ucNumberPresentation).Value >= mn[0] && (sender as ucNumberPresentation).Value <= mn[1] )
                    {
						SWitchType = true;
						return;
					}
					else
                    {		
					// Each range that misses overwrites tempValue, so the last range listed wins.
					// With ranges 136–174 and 400–480, a value of 200 becomes 400.
					tempValue = mn[0];			
                    }
                }
            }
			// Reached only when no range matched, or none was listed; in the latter case tempValue
			// stays 0 and the field is set to 0.
			if(SWitchType == true)//命中范围
            {
				return;
            }
			else//未命中范围
            {
				(sender as ucNumberPresentation).Value = tempValue;		
            }
        }

        private void uc_SignalingIndexChanged(object sender, EventArgs e)
        {
            // Null or non-LangchangeAbleText selections leave the APRS dropdowns in their current
            // state.
            if (uc_SignalType.Value != null)
            {
				if (uc_SignalType.Value is LangchangeAbleText<byte> uc_value)
				{
					// Value 4 is the APRS entry of SignalTypeList; any other type disables both
					// APRS dropdowns.
					if (uc_value.Value == 4)
					{
						uc_AprsPttMode.Enabled = true;
						uc_AprsReportFreq.Enabled = true;
					}
					else
					{
						uc_AprsPttMode.Enabled = false;
						uc_AprsReportFreq.Enabled = false;
					}
				}
            }
        }

        private void uc_AprsPttMode_Load(object sender, EventArgs e)
        {
            // Sets the starting state from the stored signal type before the user changes it. It
            // reads _ci, so it relies on a channel already being bound.
            if (_ci.SignalType!=4)
            {
                uc_AprsPttMode.Enabled = false;
                uc_AprsReportFreq.Enabled = false;
            }
        }

        private void uc_AprsReportFreq_Load(object sender, EventArgs e)
        {
            if (_ci.SignalType != 4)
            {
                uc_AprsPttMode.Enabled = false;
                uc_AprsReportFreq.Enabled = false;
            }
        }

        private void uc_AprsRx_CheckStateChanged(object sender, EventArgs e)
        {
            // Mute can be edited only while receive is on.
            if(uc_AprsRx.ValueOn == true)
            {
                uc_AprsMute.Enabled = true;
            }
			// Turning receive off also clears mute, so BindValues never writes mute on with
			// receive off from this control.
			if(uc_AprsRx.ValueOn == false)
            {
                uc_AprsMute.Enabled = false;
                uc_AprsMute.ValueOn = false;
            }
        }

        private void uc_AprsMute_Load(object sender, EventArgs e)
        {
            // Same enabling rule as uc_AprsRx_CheckStateChanged, applied at load, but without
            // clearing the mute value.
            if (uc_AprsRx.ValueOn == true)
            {
                uc_AprsMute.Enabled = true;
            }
            if (uc_AprsRx.ValueOn == false)
            {
                uc_AprsMute.Enabled = false;
            }
        }

        #endregion

		/// <summary>
		/// 信道间隔
		/// </summary>
		private class BandWidthInfo
		{
			/// <summary>
			/// Value is the byte stored in AnalogBandWidth: 1 shows 12.5K and 2 shows 25K.
			/// </summary>
			public static List<BandWidthInfo> Values { get; } = new List<BandWidthInfo>()
			{
				new BandWidthInfo() { Value = 1, Desc = "12.5K" },
				new BandWidthInfo() { Value = 2, Desc = "25K" },
			};

			public byte Value { get; set; }

			public string Desc { get; set; }

			public override string ToString()
			{
				return Desc;
			}
		}

		/// <summary>
		/// 差频方向
		/// </summary>
		private class VFOOffsetDir : LangchangeAbleText<byte>
		{
			public static void Change(I18n lang)
			{
				VFOOffsetDirs.ForEach(a => a.ChangeLanguage(lang));
			}

			/// <summary>
			/// Value is the byte stored in OffsetDir: 0 none, 1 plus, 2 minus.
			/// </summary>
			public static readonly List<VFOOffsetDir> VFOOffsetDirs = new List<VFOOffsetDir>()
			{
				new VFOOffsetDir() { Value = 0, Text = "无", TextToken = "VFOModule.VFOOFFsetDirs.0" },
				new VFOOffsetDir() { Value = 1, Text = "+", TextToken = "+" },
				new VFOOffsetDir() { Value = 2, Text = "-", TextToken = "-" },
			};
		}

		/// <summary>
		/// 差频步进
		/// </summary>
		private class VFOStep : LangchangeAbleText<byte>
		{
			public static void Change(I18n lang)
			{
				VFOSteps.ForEach(a => a.ChangeLanguage(lang));
			}

			/// <summary>
			/// Value is the byte stored in Step, 0–7 in list order, e.g. 3 selects 10K.
			/// </summary>
			public static readonly List<VFOStep> VFOSteps = new List<VFOStep>()
			{
				new VFOStep() { Value = 0, Text = "2.5K", TextToken = "2.5K" },
				new VFOStep() { Value = 1, Text = "5K", TextToken = "5K" },
				new VFOStep() { Value = 2, Text = "6.25K", TextToken = "6.25K" },
				new VFOStep() { Value = 3, Text = "10K", TextToken = "10K" },
				new VFOStep() { Value = 4, Text = "12.5K", TextToken = "12.5K" },
				new VFOStep() { Value = 5, Text = "20K", TextToken = "20K" },
				new VFOStep() { Value = 6, Text = "30K", TextToken = "30K" },
				new VFOStep() { Value = 7, Text = "50K", TextToken = "50K" },
			};
		}
    }
}
