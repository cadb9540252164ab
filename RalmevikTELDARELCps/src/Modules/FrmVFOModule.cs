/*
 * Edits the settings of two VFOs, kept as entries 0 and 1 of the module data's VFOInfoList, on two
 * tab pages with matching controls (A for the first, B for the second). BindUi copies the data
 * into the controls, turning Hz into MHz. CollectValues writes the controls back, turning MHz into
 * Hz. The app's DataChangeToUI event, closing the form and a language change drive these calls.
 * The isBind flag, raised around each bind, stops the offset handlers from recomputing Tx while
 * data loads. Each VFO's mode picks which of two kept sub-controls sits in its panel, and only
 * that sub-control's values are collected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using Newtonsoft.Json.Linq;

namespace Ralmevik.TELDAREL.Cps.Modules
{
	internal class FrmVFOModule : frm_PageBase
	{
		#region Constructors
		/// <summary>
		/// The module whose MData BindUi reads and CollectValues writes. MData may be null, and
		/// then both methods leave the data alone.
		/// </summary>
		private readonly VFOModule _m;
		private string _panel1_Txstr;
		private string _panel1_Rxstr;
		/// <summary>
		/// Keep the first Tx and Rx tone values of each analog panel, so the tone controls can be
		/// shown or hidden when the values change.
		/// </summary>
		private string _panel2_Txstr;//  变量用来保存控件 的Tx,Rx值 用以当 UI修改值时用于判断 TX或RX的值是否要停用conbox  显示 UCCtcssCdcss控件
		private string _panel2_Rxstr;
		bool isBind;//是否绑定
		#region UC
		/// <summary>
		/// Created once and kept for the form's lifetime. The mode handlers only move them in and
		/// out of the panels, so values entered in one mode survive switching to the other and
		/// back.
		/// </summary>
		readonly UcVFOAn _ucAn1 = new UcVFOAn();
		readonly UcVFOAn _ucAn2 = new UcVFOAn();
		readonly UcVFODi _ucDi1 = new UcVFODi();
		readonly UcVFODi _ucDi2 = new UcVFODi();
		#endregion
		/// <summary>
		/// Order matters here. InitializeComponent creates the controls, Init fills the lists, and
		/// InitToken overwrites the title tokens the designer set. Only after these can BindUi set
		/// values and selections.
		/// </summary>
		public FrmVFOModule(VFOModule m)
			: base(m)
		{
			_m = m;
			// Set around each bind. While it is true, the offset handlers leave Tx alone, so
			// values loaded from the data are not overwritten by Rx plus or minus the offset.
			isBind = true;
			InitializeComponent();
			Init();
			InitToken();

			flowLayoutPanel3.FlowDirection = FlowDirection.LeftToRight;

			// Re-binds with isBind raised whenever the app reports new data. The handler is kept
			// in a local so the same delegate can be removed on Disposed.
			EventHandler dataChanged = (s, e) =>
			{
				isBind = true;
				BindUi();
				isBind = false;
			};
			App.Instance.DataChangeToUI += dataChanged;
			// Without this, the app singleton would keep a reference to the disposed form and go
			// on calling BindUi on it.
			this.Disposed += (s, e) => App.Instance.DataChangeToUI -= dataChanged;

			if (_m.MData != null)
			{
				BindUi();
			}
			isBind = false;
		}


		#endregion

		#region Evnets

		private void FrmBaseConfigs_Load(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Shows the password dialog modally with this form as owner. The using block disposes it
		/// once ShowDialog returns.
		/// </summary>
		private void Uc_PwdSet_OnButtonClicked(object sender, EventArgs e)
		{
			using (frm_Password f = new frm_Password())
			{
				f.ShowDialog(this);
			}
		}
		#endregion

		#region UIControls
		/// <summary>
		/// SetItems replaces a whole list, so Init can run again later. Each step list is chosen
		/// from the Tx and Rx values the boxes hold at the moment of the call.
		/// </summary>
		private void Init()
		{
			uc_UpVFOMode.SetItems(VFOMode.VFOModes);
			uc_PowerA_Select.SetItems(UI.Ucs.Power_Select.PowerSelectItem);
			uc_PowerB_Select.SetItems(UI.Ucs.Power_Select.PowerSelectItem);
			uc_DownVFOMode.SetItems(VFOMode.VFOModes);
			uc_cbbOffsetDirA.SetItems(VFOOffsetDir.VFOOffsetDirs);
			uc_cbbOffsetDirB.SetItems(VFOOffsetDir.VFOOffsetDirs);

			// The 8.33K step is offered only when both Tx and Rx are within 108–136 MHz inclusive.
			if (uc_TxA.Value >= 108 && uc_TxA.Value <= 136 && uc_RxA.Value >= 108 && uc_RxA.Value <= 136)//当VfO频率都在108-136内时增加8.33K选项
				uc_cbbStepA.SetItems(VFOStep.HangkongFreq);
			else
				uc_cbbStepA.SetItems(VFOStep.Freq);

			// Example: Tx 118.000000 and Rx 121.500000 give the list with 8.33K. Tx 145.000000
			// gives the plain list, and then a stored Step of 3 has no item for BindUi to match.
			if (uc_TxB.Value >= 108 && uc_TxB.Value <= 136 && uc_RxB.Value >= 108 && uc_RxB.Value <= 136)
				uc_cbbStepB.SetItems(VFOStep.HangkongFreq);
			else
				uc_cbbStepB.SetItems(VFOStep.Freq);
		}

		/// <summary>
		/// When both Tx and Rx of a VFO are within 108–136 MHz, that VFO's mode, power, offset and
		/// tone controls are hidden. Does nothing until data is loaded.
		/// </summary>
		public void InitHangkongFreq()//Hang Kong Freq  Tx,Rx在108-136范围内隐藏 uc_TxA差频设置所有控件
		{
			if (_m.MData == null)
			{
				return;
			}
			// The bounds are inclusive, so 136.000000 counts as inside and 136.000001 does not.
			// Visibility is set on both the analog and the digital sub-control, whichever of them
			// is in the panel.
			if ((uc_TxA.Value >= 108 && uc_TxA.Value <= 136 )&& (uc_RxA.Value >= 108 && uc_RxA.Value <= 136))//Tx,Rx 都在108-136 
			{
				topGroupBox.Visible = false;
				gb_OffsetSettingA.Visible = false;
				_ucAn1.Visible = false;
				_ucDi1.Visible = false;
			}
			else
			{
				topGroupBox.Visible = true;
				gb_OffsetSettingA.Visible = true;
				_ucAn1.Visible = true;
				_ucDi1.Visible = true;
			}
			if ((uc_TxB.Value >= 108 && uc_TxB.Value <= 136) && (uc_RxB.Value >= 108 && uc_RxB.Value <= 136))//Tx,Rx 都在108-136 
			{
				topGroupBoxB.Visible = false;
				gb_OffsetSettingB.Visible = false;
				_ucAn2.Visible = false;
				_ucDi2.Visible = false;
			}
			else
			{
				topGroupBoxB.Visible = true;
				gb_OffsetSettingB.Visible = true;
				_ucAn2.Visible = true;
				_ucDi2.Visible = true;
			}
		}

		/// <summary>
		/// CollectValues runs after the base handler whatever e.Cancel holds, so the data takes the
		/// screen values even when the close does not go ahead.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			base.OnClosing(e);
			CollectValues();
		}

		private void BindUi()
		{
			// DataChangeToUI may be raised off the UI thread; controls may only be touched on the
			// thread that created them.
			if (InvokeRequired)
			{
				// Invoke blocks until BindUi has run on the UI thread, so the caller's later reset
				// of isBind happens after the bind.
				this.Invoke(new MethodInvoker(BindUi));
				return;
			}

			ResetUi();
			var data = _m.MData;
			if (data == null)
			{
				return;
			}

			// The data holds Hz and the boxes show MHz: 438500000 becomes 438.5.
			uc_TxA.Value = (decimal)data.VFOInfoList[0].TxFreq / 1000000;
			uc_TxB.Value = (decimal)data.VFOInfoList[1].TxFreq / 1000000;
			uc_RxA.Value = (decimal)data.VFOInfoList[0].RxFreq / 1000000;
			uc_RxB.Value = (decimal)data.VFOInfoList[1].RxFreq / 1000000;
			// The check box is on only for Power 1. The power list below selects the item whose
			// Value equals Power.
			uc_PowerA.ValueOn = (data.VFOInfoList[0].Power) == 1;
			uc_PowerB.ValueOn = (data.VFOInfoList[1].Power) == 1;
			// The offset box has 2 decimals and a range of 0.01 to 384, so offsets move in 10 kHz
			// steps.
			uc_OffsetFreqA.Value = (decimal)data.VFOInfoList[0].OffsetFrequenry / 1000000;
			uc_OffsetFreqB.Value = (decimal)data.VFOInfoList[1].OffsetFrequenry / 1000000;



			// SetDDLValue selects the item for which the predicate holds. With the as-cast and ?.,
			// an item of another type gives null, which never equals the byte, so it is skipped
			// instead of throwing.
			uc_UpVFOMode.SetDDLValue(a => (a as VFOMode)?.Value == data.VFOInfoList[0].Type);
			uc_PowerA_Select.SetDDLValue(a => (a as UI.Ucs.Power_Select)?.Value == data.VFOInfoList[0].Power);
			uc_PowerB_Select.SetDDLValue(a => (a as UI.Ucs.Power_Select)?.Value == data.VFOInfoList[1].Power);
			uc_DownVFOMode.SetDDLValue(a => (a as VFOMode)?.Value == data.VFOInfoList[1].Type);
			uc_cbbOffsetDirA.SetDDLValue(a => (a as VFOOffsetDir)?.Value == data.VFOInfoList[0].OffsetDir);
			uc_cbbOffsetDirB.SetDDLValue(a => (a as VFOOffsetDir)?.Value == data.VFOInfoList[1].OffsetDir);
			uc_cbbStepA.SetDDLValue(a => (a as VFOStep)?.Value == data.VFOInfoList[0].Step);
			uc_cbbStepB.SetDDLValue(a => (a as VFOStep)?.Value == data.VFOInfoList[1].Step);

			// Both sub-controls of each VFO are bound, whatever mode is selected, so switching
			// modes later still shows values from the data.
			_ucAn1.BindVFOs(_m.MData.VFOInfoList[0]);
			_ucAn2.BindVFOs(_m.MData.VFOInfoList[1]);

			_ucDi1.BindVFOs(_m.MData.VFOInfoList[0]);
			_ucDi2.BindVFOs(_m.MData.VFOInfoList[1]);

			// An empty string means no tone on that side; the tone selector is shown only for the
			// sides that have one.
			_panel1_Txstr = _ucAn1.uc_TxCtcssCdcss_First;
			_panel1_Rxstr = _ucAn1.uc_RxCtcssCdcss_First;
			if (_panel1_Txstr == "" && _panel1_Rxstr == "")
			{
				// Neither side has a tone: nothing to show on this panel.
			}
			else if (_panel1_Txstr == "")
			{
				_ucAn1.ucRxCtcssShow(_panel1_Rxstr);
			}
			else if (_panel1_Rxstr == "")
			{
				_ucAn1.ucTxCtcssShow(_panel1_Txstr);
			}
			else
			{

				_ucAn1.ucTxCtcssShow(_panel1_Txstr);
				_ucAn1.ucRxCtcssShow(_panel1_Rxstr);
			}

			// Same rules for the second VFO. The return below ends BindUi, so any step added after
			// this block would be skipped whenever VFO 2 has no tones.
			_panel2_Txstr = _ucAn2.uc_TxCtcssCdcss_First;
			_panel2_Rxstr = _ucAn2.uc_RxCtcssCdcss_First;

			if (_panel2_Txstr == "" && _panel2_Rxstr == "")
			{
				return;
			}

			if (_panel2_Txstr == "")
			{
				_ucAn2.ucRxCtcssShow(_panel2_Rxstr);
			}
			else if (_panel2_Rxstr == "")
			{
				_ucAn2.ucTxCtcssShow(_panel2_Txstr);
			}
			else
			{

				_ucAn2.ucTxCtcssShow(_panel2_Txstr);
				_ucAn2.ucRxCtcssShow(_panel2_Rxstr);
			}
		}

		private void ResetUi()
		{

		}

		/// <summary>
		/// Reads every control back into MData. The Type written below decides which sub-control is
		/// collected at the end, so it must be stored before the switches.
		/// </summary>
		public override void CollectValues()
		{
			var data = _m.MData;

			if (data == null)
			{
				return;
			}
			// MHz back to Hz. The boxes show 6 decimals, so 438.500000 becomes 438500000; anything
			// finer than 1 Hz is truncated by the uint cast.
			data.VFOInfoList[0].TxFreq = (uint)(uc_TxA.Value * 1000000);
			data.VFOInfoList[1].TxFreq = (uint)(uc_TxB.Value * 1000000);
			data.VFOInfoList[0].RxFreq = (uint)(uc_RxA.Value * 1000000);
			data.VFOInfoList[1].RxFreq = (uint)(uc_RxB.Value * 1000000);
			// Power is stored as the selected list index, not the item's Value.
			data.VFOInfoList[0].Power = (byte)uc_PowerA_Select.IndexValue;
			// BindUi selects the power item by its Value. So Power survives a bind-collect round
			// trip only when each power item's Value equals its position in the list.
			data.VFOInfoList[1].Power = (byte)uc_PowerB_Select.IndexValue;
			// Offsets reach at most 384 MHz, so 384000000 fits in a uint. A Tx or Rx above
			// 4294.967295 MHz does not fit, and the decimal-to-uint conversion throws
			// OverflowException.
			data.VFOInfoList[0].OffsetFrequenry = (uint)(uc_OffsetFreqA.Value * 1000000);
			data.VFOInfoList[1].OffsetFrequenry = (uint)(uc_OffsetFreqB.Value * 1000000);
			VFOMode val = uc_UpVFOMode.Value as VFOMode;
			// With nothing selected, mode falls back to 0x01, and direction and step fall back to
			// 0.
			data.VFOInfoList[0].Type = val == null ? (byte)0x01 : val.Value;
			VFOMode val1 = uc_DownVFOMode.Value as VFOMode;
			data.VFOInfoList[1].Type = val1 == null ? (byte)0x01 : val1.Value;

			VFOOffsetDir val2 = uc_cbbOffsetDirA.Value as VFOOffsetDir;
			data.VFOInfoList[0].OffsetDir = val2 == null ? (byte)0x00 : val2.Value;

			VFOOffsetDir val3 = uc_cbbOffsetDirB.Value as VFOOffsetDir;

			data.VFOInfoList[1].OffsetDir = val3 == null ? (byte)0x00 : val3.Value;
			VFOStep val4 = uc_cbbStepA.Value as VFOStep;
			data.VFOInfoList[0].Step = (val4 == null ? (byte)0x00 : val4.Value);
			VFOStep val5 = uc_cbbStepB.Value as VFOStep;
			data.VFOInfoList[1].Step = (val5 == null ? (byte)0x00 : val5.Value);

			// Only the sub-control for the selected mode writes its values back; the other one's
			// edits for this VFO are not collected.
			switch (data.VFOInfoList[0].Type)
			{
				case (int)VFOModule.ScanModeEnum.Analog:
					_ucAn1.BindValues();
					break;
				case (int)VFOModule.ScanModeEnum.Digital:
					_ucDi1.BindValues();
					break;
				default:
					break;
			}

			switch (data.VFOInfoList[1].Type)
			{
				case (int)VFOModule.ScanModeEnum.Analog:
					_ucAn2.BindValues();
					break;
				case (int)VFOModule.ScanModeEnum.Digital:
					_ucDi2.BindValues();
					break;
				default:
					break;
			}
		}

		#endregion

		#region I18n

		/// <summary>
		/// Each token is Module.Name plus a suffix. A module named VFOModule, for example, gives
		/// "VFOModule.Step". This must run after InitializeComponent, whose own token values it
		/// replaces.
		/// </summary>
		private void InitToken()
		{
			uc_OffsetFreqA.ValueTitleLangToken = Module.Name + ".OffsetFreq";
			uc_OffsetFreqB.ValueTitleLangToken = Module.Name + ".OffsetFreq";
			uc_cbbStepA.ValueTitleLangToken = Module.Name + ".Step";
			uc_cbbStepB.ValueTitleLangToken = Module.Name + ".Step";
			uc_cbbOffsetDirA.ValueTitleLangToken = Module.Name + ".OffsetDir";
			uc_cbbOffsetDirB.ValueTitleLangToken = Module.Name + ".OffsetDir";
			uc_UpVFOMode.ValueTitleLangToken = Module.Name + ".ChannelMode";
			uc_PowerB_Select.ValueTitleLangToken = Module.Name + ".OutputPower";
			uc_PowerA_Select.ValueTitleLangToken = Module.Name + ".OutputPower";
			uc_DownVFOMode.ValueTitleLangToken = Module.Name + ".ChannelMode";
		}

		public override void ChangeLanguage(I18n lang)
		{
			base.ChangeLanguage(lang);
			// Saves the on-screen values into the data first, because Init and BindUi at the end
			// rebuild the lists and reload every control from the data.
			CollectValues();
			tabControl1.TabPages[0].Text = lang.GetString(Module.Name + ".TabText1");
			tabControl1.TabPages[1].Text = lang.GetString(Module.Name + ".TabText2");


			// Only children that implement ILanguageChangeAble are told. The as-cast gives null
			// for the rest and ?. skips them. These loops pass the module service's I18n, not the
			// lang argument.
			for (int i = 0; i < flowLayoutPanel3.Controls.Count; i++)
			{
				var c = flowLayoutPanel3.Controls[i] as ILanguageChangeAble;
				c?.ChangeLanguage(Module.ModuleService.I18N);
			}

			for (int i = 0; i < flowLayoutPanel6.Controls.Count; i++)
			{
				var c = flowLayoutPanel6.Controls[i] as ILanguageChangeAble;
				c?.ChangeLanguage(Module.ModuleService.I18N);
			}

			// The shared item lists are renamed here, before Init below calls SetItems again, so
			// the rebuilt lists show the new text.
			VFOMode.Change(lang);

			VFOOffsetDir.Change(lang);

			UI.Ucs.Power_Select.ChangeLanguages(lang);

			VFOStep.ChangeLanguages(lang);

			_ucAn1.ChangeLanguage(lang);
			_ucAn2.ChangeLanguage(lang);
			_ucDi1.ChangeLanguage(lang);
			_ucDi2.ChangeLanguage(lang);

			// These titles use the tokens kept on each control. Several lines below use fixed
			// "VFOModule." keys instead.
			uc_TxA.ValueTitle = lang.GetString(uc_TxA.ValueTitleLangToken);
			uc_RxA.ValueTitle = lang.GetString(uc_RxA.ValueTitleLangToken);
			uc_TxB.ValueTitle = lang.GetString(uc_TxB.ValueTitleLangToken);
			uc_RxB.ValueTitle = lang.GetString(uc_RxB.ValueTitleLangToken);
			uc_OffsetFreqA.ValueTitle = lang.GetString("VFOModule.DeviationFrequency");
			uc_cbbStepA.ValueTitle = lang.GetString("VFOModule.Step");
			uc_cbbOffsetDirA.ValueTitle = lang.GetString("VFOModule.OffsetDir");
			uc_OffsetFreqB.ValueTitle = lang.GetString("VFOModule.DeviationFrequency");
			uc_cbbStepB.ValueTitle = lang.GetString("VFOModule.Step");
			uc_cbbOffsetDirB.ValueTitle = lang.GetString("VFOModule.OffsetDir");
			gb_OffsetSettingA.Text= lang.GetString("VFOModule.NegativeCommentSetGroupBox.Text");
			gb_OffsetSettingB.Text = lang.GetString("VFOModule.NegativeCommentSetGroupBox.Text");
			uc_PowerA.CheckBoxText = lang.GetString("VFOModule.HighFrequency");
			uc_PowerB.CheckBoxText = lang.GetString("VFOModule.HighFrequency");
			gb_FreqA.Text = lang.GetString("VFOModule.FrequencyGroupBox.Text");

			gb_FreqB.Text = lang.GetString("VFOModule.FrequencyGroupBox.Text");

			uc_UpVFOMode.ValueTitle = lang.GetString(uc_UpVFOMode.ValueTitleLangToken);
			uc_DownVFOMode.ValueTitle = lang.GetString(uc_DownVFOMode.ValueTitleLangToken);
			uc_PowerA.ValueTitle = lang.GetString(uc_PowerA.ValueTitleLangToken);
			uc_PowerB.ValueTitle = lang.GetString(uc_PowerB.ValueTitleLangToken);
			uc_PowerA_Select.ValueTitle = lang.GetString(uc_PowerA_Select.ValueTitleLangToken);
			uc_PowerB_Select.ValueTitle = lang.GetString(uc_PowerB_Select.ValueTitleLangToken);
			// Rebuilds the step lists from the current Tx and Rx; in the constructor all four
			// boxes still hold 0, so the list without 8.33K is always the one used there.
			isBind = true;
			Init();
			BindUi();
			isBind = false;
		}
		#endregion

		/// <summary>
		/// Shared by all four Tx and Rx boxes. A value outside every allowed band is replaced; a
		/// value inside any band is kept. The bands come from the BI group of the current image
		/// file and are compared directly with the box value, so they must be in the same unit
		/// (MHz).
		/// </summary>
		private void uc_Tx_ValueChanged(object sender, EventArgs e)
		{
			// isContext records whether the value lies in a band; contextValue is what replaces
			// the value when it does not.
			bool isContext = false;
			decimal contextValue=0;
			ModuleDataBasicInfo mBi = App.Instance.CurrentFile.Data.Get<ModuleDataBasicInfo>((byte)HamGruop.GroupCodeEnum.BI);//获得当前映像文件中的BI数据
			if (App.Instance.CurrentFile.Data.Bi.FreqValueRange.Count > 0)
			{
				foreach (uint[] valueArrays in mBi.FreqValueRange)
				{
					// Each band is a two-element array [low, high], inclusive at both ends. The
					// uint bounds convert implicitly to decimal for the comparison.
					if ((sender as ucNumberPresentation).Value >= valueArrays[0] && (sender as ucNumberPresentation).Value <= valueArrays[1])
					{
						isContext = true;
						break;

					}
					// Holds the lower bound of the last band that did not match. With bands
					// [136,174] and [400,480], a value of 200 fails both and becomes 400; a value
					// of 150 matches the first band and stays.
					contextValue = valueArrays[0];
				}
			}
			// With no bands at all, isContext stays false and the value is forced to 0.
			if (!isContext)
			(sender as ucNumberPresentation).Value = contextValue;
		}

		/// <summary>
		/// Runs on every repaint, so tabPage1 jumps back to its top left each time. tabPage2 does
		/// not set AutoScroll and is not touched.
		/// </summary>
		private void FrmBaseConfigs_Paint(object sender, PaintEventArgs e)
		{
			//把滚动条清零 防止控件绘制改变了滚动条状态
			tabPage1.VerticalScroll.Value = 0;
			tabPage1.HorizontalScroll.Value = 0;
		}

		/// <summary>
		/// Controls.Clear removes the sub-controls without disposing them, so the kept instances
		/// hold their state and can be added back. No selection counts as mode 0x01, the same
		/// fallback CollectValues uses.
		/// </summary>
		private void uc_UpVFOMode_SelectIndexChanged(object sender, EventArgs e)
		{
			VFOMode val = uc_UpVFOMode.Value as VFOMode;
			byte num = val == null ? (byte)0x01 : val.Value;
			// The panel holds at most one sub-control at a time; an unknown mode leaves it empty.
			panel1.Controls.Clear();
			switch (num)
			{
				case (int)VFOModule.ScanModeEnum.Analog:
					panel1.Controls.Add(_ucAn1);
					break;
				case (int)VFOModule.ScanModeEnum.Digital:
					panel1.Controls.Add(_ucDi1);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Mirrors the first VFO's handler, using panel2 and the second pair of sub-controls.
		/// </summary>
		private void uc_DownVFOMode_SelectIndexChanged(object sender, EventArgs e)
		{
			VFOMode val = uc_DownVFOMode.Value as VFOMode;
			byte num = val == null ? (byte)0x01 : val.Value;
			panel2.Controls.Clear();
			switch (num)
			{
				case (int)VFOModule.ScanModeEnum.Analog:
					panel2.Controls.Add(_ucAn2);
					break;
				case (int)VFOModule.ScanModeEnum.Digital:
					panel2.Controls.Add(_ucDi2);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// ValueIndex follows the order of VFOOffsetDirs: 1 is "+", 2 is "-", anything else (none,
		/// or -1 for no selection) copies Rx to Tx. Example: Rx 145.500000, offset 0.60, "+" gives
		/// Tx 146.100000. Reordering that list changes this arithmetic.
		/// </summary>
		private void uc_cbbOffsetDirA_SelectIndexChanged(object sender, EventArgs e)
		{
			// Only user edits recompute Tx. Example with "-": Rx 145.500000 and offset 0.60 give
			// Tx 144.900000.
			if(isBind==false)
			{
				if(uc_cbbOffsetDirA.ValueIndex==1)
				{
					uc_TxA.Value = uc_RxA.Value + uc_OffsetFreqA.Value;
				}
				else if(uc_cbbOffsetDirA.ValueIndex == 2)
				{
					uc_TxA.Value = uc_RxA.Value - uc_OffsetFreqA.Value;
				}
				else
				{
					// With no direction, Tx is set equal to Rx and the offset box is ignored.
					uc_TxA.Value = uc_RxA.Value;
				}
			}
		}

		private void uc_cbbOffsetDirB_SelectIndexChanged(object sender, EventArgs e)
		{
			if (isBind == false)
			{
				if (uc_cbbOffsetDirB.ValueIndex == 1)
				{
					uc_TxB.Value = uc_RxB.Value + uc_OffsetFreqB.Value;
				}
				else if (uc_cbbOffsetDirB.ValueIndex == 2)
				{
					uc_TxB.Value = uc_RxB.Value - uc_OffsetFreqB.Value;
				}
				else
				{
					uc_TxB.Value = uc_RxB.Value;
				}
			}
		}

		/// <summary>
		/// Same rule as the direction handler, so Tx follows Rx and the offset whichever of the two
		/// changes.
		/// </summary>
		private void uc_OffsetFreqA_ValueChanged(object sender, EventArgs e)
		{
			// Example with "+": Rx 438.500000 and an offset changed to 5.00 give Tx 443.500000.
			if (isBind == false)
			{
				if (uc_cbbOffsetDirA.ValueIndex == 1)
				{
					uc_TxA.Value = uc_RxA.Value + uc_OffsetFreqA.Value;
				}
				else if (uc_cbbOffsetDirA.ValueIndex == 2)
				{
					uc_TxA.Value = uc_RxA.Value - uc_OffsetFreqA.Value;
				}
				else
				{
					uc_TxA.Value = uc_RxA.Value;
				}
			}

		}

		/// <summary>
		/// Mirrors the A handler for the second VFO's Rx, offset and direction boxes.
		/// </summary>
		private void uc_OffsetFreqB_ValueChanged(object sender, EventArgs e)
		{
			if (isBind == false)
			{
				if (uc_cbbOffsetDirB.ValueIndex == 1)
				{
					uc_TxB.Value = uc_RxB.Value + uc_OffsetFreqB.Value;
				}
				else if (uc_cbbOffsetDirB.ValueIndex == 2)
				{
					uc_TxB.Value = uc_RxB.Value - uc_OffsetFreqB.Value;
				}
				else
				{
					uc_TxB.Value = uc_RxB.Value;
				}
			}
		}

		#region Designer
		/// <summary>
		/// InitializeComponent never assigns this, so the null check in Dispose skips it. Child
		/// controls are disposed through the base class.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private TabPage tabPage2;
		private TabPage tabPage1;
		private FlowLayoutPanel flowLayoutPanel3;
		private ucComboBoxPresentation uc_UpVFOMode;
		private TabControl tabControl1;
		private GroupBox gb_FreqA;
		private Button btn_Right_HzA;
		private ucNumberPresentation uc_TxA;
		private ucNumberPresentation uc_RxA;
		private GroupBox gb_OffsetSettingA;
		private ucComboBoxPresentation uc_cbbOffsetDirA;
		private ucComboBoxPresentation uc_cbbStepA;
		private ucCheck uc_PowerA;
		private Panel panel1;
		private Panel panel2;
		private FlowLayoutPanel flowLayoutPanel6;
		private ucComboBoxPresentation uc_DownVFOMode;
		private GroupBox gb_FreqB;
		private Button btn_Right_HzB;
		private ucNumberPresentation uc_TxB;
		private ucNumberPresentation uc_RxB;
		private GroupBox gb_OffsetSettingB;
		private ucComboBoxPresentation uc_cbbOffsetDirB;
		private ucComboBoxPresentation uc_cbbStepB;
		private ucCheck uc_PowerB;
		private ucNumberPresentation uc_OffsetFreqA;
		private ucNumberPresentation uc_OffsetFreqB;
		private GroupBox topGroupBox;
		private GroupBox topGroupBoxB;
		private ucComboBoxPresentation uc_PowerA_Select;
		private ucComboBoxPresentation uc_PowerB_Select;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.tabControl1 = new TabControl();
			this.tabPage1 = new TabPage();
			this.panel1 = new Panel();
			this.flowLayoutPanel3 = new FlowLayoutPanel();
			this.topGroupBox = new GroupBox();
			this.uc_PowerA = new ucCheck();
			this.uc_UpVFOMode = new ucComboBoxPresentation();
			this.uc_PowerA_Select = new ucComboBoxPresentation();
			this.gb_FreqA = new GroupBox();
			this.btn_Right_HzA = new Button();
			this.uc_TxA = new ucNumberPresentation();
			this.uc_RxA = new ucNumberPresentation();
			this.gb_OffsetSettingA = new GroupBox();
			this.uc_OffsetFreqA = new ucNumberPresentation();
			this.uc_cbbOffsetDirA = new ucComboBoxPresentation();
			this.uc_cbbStepA = new ucComboBoxPresentation();
			this.tabPage2 = new TabPage();
			this.panel2 = new Panel();
			this.flowLayoutPanel6 = new FlowLayoutPanel();
			this.topGroupBoxB = new GroupBox();
			this.uc_PowerB_Select = new ucComboBoxPresentation();
			this.uc_DownVFOMode = new ucComboBoxPresentation();
			this.uc_PowerB = new ucCheck();
			this.gb_FreqB = new GroupBox();
			this.btn_Right_HzB = new Button();
			this.uc_TxB = new ucNumberPresentation();
			this.uc_RxB = new ucNumberPresentation();
			this.gb_OffsetSettingB = new GroupBox();
			this.uc_OffsetFreqB = new ucNumberPresentation();
			this.uc_cbbOffsetDirB = new ucComboBoxPresentation();
			this.uc_cbbStepB = new ucComboBoxPresentation();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.flowLayoutPanel3.SuspendLayout();
			this.topGroupBox.SuspendLayout();
			this.gb_FreqA.SuspendLayout();
			this.gb_OffsetSettingA.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.flowLayoutPanel6.SuspendLayout();
			this.topGroupBoxB.SuspendLayout();
			this.gb_FreqB.SuspendLayout();
			this.gb_OffsetSettingB.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.CausesValidation = false;
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Dock = DockStyle.Fill;
			this.tabControl1.Location = new Point(13, 12);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.Padding = new Point(16, 3);
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new Size(936, 590);
			this.tabControl1.TabIndex = 24;
			// 
			// tabPage1
			// 
			this.tabPage1.AutoScroll = true;
			this.tabPage1.Controls.Add(this.panel1);
			this.tabPage1.Controls.Add(this.flowLayoutPanel3);
			this.tabPage1.Location = new Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new Padding(3);
			this.tabPage1.Size = new Size(928, 564);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "VFO上边机";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.AutoSize = true;
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new Point(3, 291);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(922, 270);
			this.panel1.TabIndex = 17;
			// 
			// flowLayoutPanel3
			// 
			this.flowLayoutPanel3.AutoSize = true;
			this.flowLayoutPanel3.Controls.Add(this.topGroupBox);
			this.flowLayoutPanel3.Controls.Add(this.gb_FreqA);
			this.flowLayoutPanel3.Controls.Add(this.gb_OffsetSettingA);
			this.flowLayoutPanel3.Dock = DockStyle.Top;
			this.flowLayoutPanel3.Location = new Point(3, 3);
			this.flowLayoutPanel3.Name = "flowLayoutPanel3";
			this.flowLayoutPanel3.Size = new Size(922, 288);
			this.flowLayoutPanel3.TabIndex = 16;
			// 
			// topGroupBox
			// 
			this.topGroupBox.Controls.Add(this.uc_PowerA);
			this.topGroupBox.Controls.Add(this.uc_UpVFOMode);
			this.topGroupBox.Controls.Add(this.uc_PowerA_Select);
			this.topGroupBox.Location = new Point(3, 3);
			this.topGroupBox.Name = "topGroupBox";
			this.topGroupBox.Size = new Size(690, 108);
			this.topGroupBox.TabIndex = 66;
			this.topGroupBox.TabStop = false;
			// 
			// uc_PowerA
			// 
			this.uc_PowerA.CheckBoxText = "高功率";
			this.uc_PowerA.Location = new Point(344, 51);
			this.uc_PowerA.Margin = new Padding(4);
			this.uc_PowerA.Name = "uc_PowerA";
			this.uc_PowerA.Size = new Size(313, 30);
			this.uc_PowerA.TabIndex = 64;
			this.uc_PowerA.ValueCheckboxLangToken = null;
			this.uc_PowerA.ValueEnabled = true;
			this.uc_PowerA.ValueHelpeText = "";
			this.uc_PowerA.ValueOn = false;
			this.uc_PowerA.ValueTextLangToken = "Help.AnChannel.Power";
			this.uc_PowerA.ValueTitle = "发射功率";
			this.uc_PowerA.ValueTitleLangToken = "AnChannel.Power";
			this.uc_PowerA.Visible = false;
			// 
			// uc_UpVFOMode
			// 
			this.uc_UpVFOMode.CanEdit = false;
			this.uc_UpVFOMode.DisplayMember = "";
			this.uc_UpVFOMode.DropDownHeight = 106;
			this.uc_UpVFOMode.DropDownWidth = 180;
			this.uc_UpVFOMode.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.uc_UpVFOMode.IndexValue = -1;
			this.uc_UpVFOMode.Location = new Point(6, 13);
			this.uc_UpVFOMode.Margin = new Padding(3, 4, 3, 4);
			this.uc_UpVFOMode.Name = "uc_UpVFOMode";
			this.uc_UpVFOMode.Size = new Size(354, 34);
			this.uc_UpVFOMode.TabIndex = 14;
			this.uc_UpVFOMode.Value = null;
			this.uc_UpVFOMode.ValueEnable = true;
			this.uc_UpVFOMode.ValueIndex = -1;
			this.uc_UpVFOMode.ValueMember = "";
			this.uc_UpVFOMode.ValueText = "";
			this.uc_UpVFOMode.ValueTextLangToken = null;
			this.uc_UpVFOMode.ValueTitle = "模式";
			this.uc_UpVFOMode.ValueTitleLangToken = "AnChannel.ScanList";
			this.uc_UpVFOMode.SelectIndexChanged += new EventHandler(this.uc_UpVFOMode_SelectIndexChanged);
			// 
			// uc_PowerA_Select
			// 
			this.uc_PowerA_Select.CanEdit = false;
			this.uc_PowerA_Select.DisplayMember = "";
			this.uc_PowerA_Select.DropDownHeight = 106;
			this.uc_PowerA_Select.DropDownWidth = 180;
			this.uc_PowerA_Select.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.uc_PowerA_Select.IndexValue = -1;
			this.uc_PowerA_Select.Location = new Point(6, 51);
			this.uc_PowerA_Select.Margin = new Padding(3, 4, 3, 4);
			this.uc_PowerA_Select.Name = "uc_PowerA_Select";
			this.uc_PowerA_Select.Size = new Size(354, 30);
			this.uc_PowerA_Select.TabIndex = 67;
			this.uc_PowerA_Select.Value = null;
			this.uc_PowerA_Select.ValueEnable = true;
			this.uc_PowerA_Select.ValueIndex = -1;
			this.uc_PowerA_Select.ValueMember = "";
			this.uc_PowerA_Select.ValueText = "";
			this.uc_PowerA_Select.ValueTextLangToken = null;
			this.uc_PowerA_Select.ValueTitle = "发射功率";
			this.uc_PowerA_Select.ValueTitleLangToken = "AnChannel.ScanList";
			// 
			// gb_FreqA
			// 
			this.gb_FreqA.Controls.Add(this.btn_Right_HzA);
			this.gb_FreqA.Controls.Add(this.uc_TxA);
			this.gb_FreqA.Controls.Add(this.uc_RxA);
			this.gb_FreqA.Location = new Point(3, 117);
			this.gb_FreqA.Name = "gb_FreqA";
			this.gb_FreqA.Size = new Size(690, 63);
			this.gb_FreqA.TabIndex = 54;
			this.gb_FreqA.TabStop = false;
			this.gb_FreqA.Text = "频率";
			// 
			// btn_Right_HzA
			// 
			this.btn_Right_HzA.AutoSize = true;
			this.btn_Right_HzA.Location = new Point(324, 15);
			this.btn_Right_HzA.Name = "btn_Right_HzA";
			this.btn_Right_HzA.Size = new Size(33, 27);
			this.btn_Right_HzA.TabIndex = 5;
			this.btn_Right_HzA.Text = "->";
			this.btn_Right_HzA.UseVisualStyleBackColor = true;
			this.btn_Right_HzA.Visible = false;
			// 
			// uc_TxA
			// 
			this.uc_TxA.DecimalPlaces = 6;
			this.uc_TxA.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.uc_TxA.Increment = 1m;
			this.uc_TxA.InFun = 0;
			this.uc_TxA.Location = new Point(0, 15);
			this.uc_TxA.Margin = new Padding(3, 4, 3, 4);
			this.uc_TxA.Name = "uc_TxA";
			this.uc_TxA.Size = new Size(324, 58);
			this.uc_TxA.TabIndex = 4;
			this.uc_TxA.Value = 0m;
			this.uc_TxA.ValueMax = 999999999m;
			this.uc_TxA.ValueMin = 0m;
			this.uc_TxA.ValueReadOnly = false;
			this.uc_TxA.ValueText = "";
			this.uc_TxA.ValueTextLangToken = null;
			this.uc_TxA.ValueTitle = "发送频率";
			this.uc_TxA.ValueTitleLangToken = "AnChannel.TxFreq";
			this.uc_TxA.ValueChanged += new EventHandler(this.uc_Tx_ValueChanged);
			// 
			// uc_RxA
			// 
			this.uc_RxA.DecimalPlaces = 6;
			this.uc_RxA.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.uc_RxA.Increment = 1m;
			this.uc_RxA.InFun = 0;
			this.uc_RxA.Location = new Point(360, 15);
			this.uc_RxA.Margin = new Padding(3, 4, 3, 4);
			this.uc_RxA.Name = "uc_RxA";
			this.uc_RxA.Size = new Size(324, 58);
			this.uc_RxA.TabIndex = 4;
			this.uc_RxA.Value = 0m;
			this.uc_RxA.ValueMax = 999999999m;
			this.uc_RxA.ValueMin = 0m;
			this.uc_RxA.ValueReadOnly = false;
			this.uc_RxA.ValueText = "";
			this.uc_RxA.ValueTextLangToken = "Help.AnChannel.RxFreq";
			this.uc_RxA.ValueTitle = "接收频率";
			this.uc_RxA.ValueTitleLangToken = "AnChannel.RxFreq";
			this.uc_RxA.ValueChanged += new EventHandler(this.uc_Tx_ValueChanged);
			// 
			// gb_OffsetSettingA
			// 
			this.gb_OffsetSettingA.Controls.Add(this.uc_OffsetFreqA);
			this.gb_OffsetSettingA.Controls.Add(this.uc_cbbOffsetDirA);
			this.gb_OffsetSettingA.Controls.Add(this.uc_cbbStepA);
			this.gb_OffsetSettingA.Location = new Point(3, 186);
			this.gb_OffsetSettingA.Name = "gb_OffsetSettingA";
			this.gb_OffsetSettingA.Size = new Size(690, 99);
			this.gb_OffsetSettingA.TabIndex = 65;
			this.gb_OffsetSettingA.TabStop = false;
			this.gb_OffsetSettingA.Text = "差频设置";
			// 
			// uc_OffsetFreqA
			// 
			this.uc_OffsetFreqA.DecimalPlaces = 2;
			this.uc_OffsetFreqA.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.uc_OffsetFreqA.Increment = 1m;
			this.uc_OffsetFreqA.InFun = 0;
			this.uc_OffsetFreqA.Location = new Point(0, 60);
			this.uc_OffsetFreqA.Margin = new Padding(3, 4, 3, 4);
			this.uc_OffsetFreqA.Name = "uc_OffsetFreqA";
			this.uc_OffsetFreqA.Size = new Size(333, 68);
			this.uc_OffsetFreqA.TabIndex = 50;
			this.uc_OffsetFreqA.Value = 0.01m;
			this.uc_OffsetFreqA.ValueMax = 384m;
			this.uc_OffsetFreqA.ValueMin = 0.01m;
			this.uc_OffsetFreqA.ValueReadOnly = false;
			this.uc_OffsetFreqA.ValueText = "";
			this.uc_OffsetFreqA.ValueTextLangToken = "Help.AnChannel.RxFreq";
			this.uc_OffsetFreqA.ValueTitle = "偏差频率";
			this.uc_OffsetFreqA.ValueTitleLangToken = "";
			this.uc_OffsetFreqA.ValueChanged += new EventHandler(this.uc_OffsetFreqA_ValueChanged);
			// 
			// uc_cbbOffsetDirA
			// 
			this.uc_cbbOffsetDirA.CanEdit = false;
			this.uc_cbbOffsetDirA.DisplayMember = "";
			this.uc_cbbOffsetDirA.DropDownHeight = 106;
			this.uc_cbbOffsetDirA.DropDownWidth = 180;
			this.uc_cbbOffsetDirA.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.uc_cbbOffsetDirA.IndexValue = -1;
			this.uc_cbbOffsetDirA.Location = new Point(0, 20);
			this.uc_cbbOffsetDirA.Margin = new Padding(3, 4, 3, 4);
			this.uc_cbbOffsetDirA.Name = "uc_cbbOffsetDirA";
			this.uc_cbbOffsetDirA.Size = new Size(333, 41);
			this.uc_cbbOffsetDirA.TabIndex = 49;
			this.uc_cbbOffsetDirA.Value = null;
			this.uc_cbbOffsetDirA.ValueEnable = true;
			this.uc_cbbOffsetDirA.ValueIndex = -1;
			this.uc_cbbOffsetDirA.ValueMember = "";
			this.uc_cbbOffsetDirA.ValueText = "";
			this.uc_cbbOffsetDirA.ValueTextLangToken = null;
			this.uc_cbbOffsetDirA.ValueTitle = "差频方向";
			this.uc_cbbOffsetDirA.ValueTitleLangToken = "";
			this.uc_cbbOffsetDirA.SelectIndexChanged += new EventHandler(this.uc_cbbOffsetDirA_SelectIndexChanged);
			// 
			// uc_cbbStepA
			// 
			this.uc_cbbStepA.CanEdit = false;
			this.uc_cbbStepA.DisplayMember = "";
			this.uc_cbbStepA.DropDownHeight = 106;
			this.uc_cbbStepA.DropDownWidth = 180;
			this.uc_cbbStepA.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.uc_cbbStepA.IndexValue = -1;
			this.uc_cbbStepA.Location = new Point(360, 20);
			this.uc_cbbStepA.Margin = new Padding(3, 4, 3, 4);
			this.uc_cbbStepA.Name = "uc_cbbStepA";
			this.uc_cbbStepA.Size = new Size(330, 56);
			this.uc_cbbStepA.TabIndex = 48;
			this.uc_cbbStepA.Value = null;
			this.uc_cbbStepA.ValueEnable = true;
			this.uc_cbbStepA.ValueIndex = -1;
			this.uc_cbbStepA.ValueMember = "";
			this.uc_cbbStepA.ValueText = "";
			this.uc_cbbStepA.ValueTextLangToken = null;
			this.uc_cbbStepA.ValueTitle = "差频步进";
			this.uc_cbbStepA.ValueTitleLangToken = "";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.panel2);
			this.tabPage2.Controls.Add(this.flowLayoutPanel6);
			this.tabPage2.Location = new Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new Padding(3);
			this.tabPage2.Size = new Size(928, 564);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "VFO下边机";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// panel2
			// 
			this.panel2.Dock = DockStyle.Fill;
			this.panel2.Location = new Point(3, 305);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(922, 256);
			this.panel2.TabIndex = 79;
			// 
			// flowLayoutPanel6
			// 
			this.flowLayoutPanel6.AutoSize = true;
			this.flowLayoutPanel6.Controls.Add(this.topGroupBoxB);
			this.flowLayoutPanel6.Controls.Add(this.gb_FreqB);
			this.flowLayoutPanel6.Controls.Add(this.gb_OffsetSettingB);
			this.flowLayoutPanel6.Dock = DockStyle.Top;
			this.flowLayoutPanel6.Location = new Point(3, 3);
			this.flowLayoutPanel6.Name = "flowLayoutPanel6";
			this.flowLayoutPanel6.Size = new Size(922, 302);
			this.flowLayoutPanel6.TabIndex = 78;
			// 
			// topGroupBoxB
			// 
			this.topGroupBoxB.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.topGroupBoxB.Controls.Add(this.uc_PowerB_Select);
			this.topGroupBoxB.Controls.Add(this.uc_DownVFOMode);
			this.topGroupBoxB.Controls.Add(this.uc_PowerB);
			this.topGroupBoxB.Location = new Point(3, 3);
			this.topGroupBoxB.Name = "topGroupBoxB";
			this.topGroupBoxB.Size = new Size(689, 110);
			this.topGroupBoxB.TabIndex = 66;
			this.topGroupBoxB.TabStop = false;
			// 
			// uc_PowerB_Select
			// 
			this.uc_PowerB_Select.CanEdit = false;
			this.uc_PowerB_Select.DisplayMember = "";
			this.uc_PowerB_Select.DropDownHeight = 106;
			this.uc_PowerB_Select.DropDownWidth = 180;
			this.uc_PowerB_Select.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.uc_PowerB_Select.IndexValue = -1;
			this.uc_PowerB_Select.Location = new Point(6, 51);
			this.uc_PowerB_Select.Margin = new Padding(3, 4, 3, 4);
			this.uc_PowerB_Select.Name = "uc_PowerB_Select";
			this.uc_PowerB_Select.Size = new Size(354, 30);
			this.uc_PowerB_Select.TabIndex = 14;
			this.uc_PowerB_Select.Value = null;
			this.uc_PowerB_Select.ValueEnable = true;
			this.uc_PowerB_Select.ValueIndex = -1;
			this.uc_PowerB_Select.ValueMember = "";
			this.uc_PowerB_Select.ValueText = "";
			this.uc_PowerB_Select.ValueTextLangToken = null;
			this.uc_PowerB_Select.ValueTitle = "发射功率";
			this.uc_PowerB_Select.ValueTitleLangToken = "AnChannel.ScanList";
			this.uc_PowerB_Select.SelectIndexChanged += new EventHandler(this.uc_DownVFOMode_SelectIndexChanged);
			// 
			// uc_DownVFOMode
			// 
			this.uc_DownVFOMode.CanEdit = false;
			this.uc_DownVFOMode.DisplayMember = "";
			this.uc_DownVFOMode.DropDownHeight = 106;
			this.uc_DownVFOMode.DropDownWidth = 180;
			this.uc_DownVFOMode.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.uc_DownVFOMode.IndexValue = -1;
			this.uc_DownVFOMode.Location = new Point(6, 13);
			this.uc_DownVFOMode.Margin = new Padding(3, 4, 3, 4);
			this.uc_DownVFOMode.Name = "uc_DownVFOMode";
			this.uc_DownVFOMode.Size = new Size(354, 30);
			this.uc_DownVFOMode.TabIndex = 14;
			this.uc_DownVFOMode.Value = null;
			this.uc_DownVFOMode.ValueEnable = true;
			this.uc_DownVFOMode.ValueIndex = -1;
			this.uc_DownVFOMode.ValueMember = "";
			this.uc_DownVFOMode.ValueText = "";
			this.uc_DownVFOMode.ValueTextLangToken = null;
			this.uc_DownVFOMode.ValueTitle = "模式";
			this.uc_DownVFOMode.ValueTitleLangToken = "AnChannel.ScanList";
			this.uc_DownVFOMode.SelectIndexChanged += new EventHandler(this.uc_DownVFOMode_SelectIndexChanged);
			// 
			// uc_PowerB
			// 
			this.uc_PowerB.CheckBoxText = "高功率";
			this.uc_PowerB.Location = new Point(360, 13);
			this.uc_PowerB.Margin = new Padding(4);
			this.uc_PowerB.Name = "uc_PowerB";
			this.uc_PowerB.Size = new Size(313, 30);
			this.uc_PowerB.TabIndex = 64;
			this.uc_PowerB.ValueCheckboxLangToken = null;
			this.uc_PowerB.ValueEnabled = true;
			this.uc_PowerB.ValueHelpeText = "勾中以表示为高功率，否则为低功率";
			this.uc_PowerB.ValueOn = false;
			this.uc_PowerB.ValueTextLangToken = "Help.AnChannel.Power";
			this.uc_PowerB.ValueTitle = "发射功率";
			this.uc_PowerB.ValueTitleLangToken = "AnChannel.Power";
			this.uc_PowerB.Visible = false;
			// 
			// gb_FreqB
			// 
			this.gb_FreqB.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.gb_FreqB.Controls.Add(this.btn_Right_HzB);
			this.gb_FreqB.Controls.Add(this.uc_TxB);
			this.gb_FreqB.Controls.Add(this.uc_RxB);
			this.gb_FreqB.Location = new Point(3, 119);
			this.gb_FreqB.Name = "gb_FreqB";
			this.gb_FreqB.Size = new Size(689, 66);
			this.gb_FreqB.TabIndex = 54;
			this.gb_FreqB.TabStop = false;
			this.gb_FreqB.Text = "频率";
			// 
			// btn_Right_HzB
			// 
			this.btn_Right_HzB.AutoSize = true;
			this.btn_Right_HzB.Location = new Point(324, 15);
			this.btn_Right_HzB.Name = "btn_Right_HzB";
			this.btn_Right_HzB.Size = new Size(33, 27);
			this.btn_Right_HzB.TabIndex = 5;
			this.btn_Right_HzB.Text = "->";
			this.btn_Right_HzB.UseVisualStyleBackColor = true;
			this.btn_Right_HzB.Visible = false;
			// 
			// uc_TxB
			// 
			this.uc_TxB.DecimalPlaces = 6;
			this.uc_TxB.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.uc_TxB.Increment = 1m;
			this.uc_TxB.InFun = 0;
			this.uc_TxB.Location = new Point(0, 15);
			this.uc_TxB.Margin = new Padding(3, 4, 3, 4);
			this.uc_TxB.Name = "uc_TxB";
			this.uc_TxB.Size = new Size(329, 53);
			this.uc_TxB.TabIndex = 4;
			this.uc_TxB.Value = 0m;
			this.uc_TxB.ValueMax = 999999999m;
			this.uc_TxB.ValueMin = 0m;
			this.uc_TxB.ValueReadOnly = false;
			this.uc_TxB.ValueText = "";
			this.uc_TxB.ValueTextLangToken = null;
			this.uc_TxB.ValueTitle = "发送频率";
			this.uc_TxB.ValueTitleLangToken = "AnChannel.TxFreq";
			this.uc_TxB.ValueChanged += new EventHandler(this.uc_Tx_ValueChanged);
			// 
			// uc_RxB
			// 
			this.uc_RxB.DecimalPlaces = 6;
			this.uc_RxB.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.uc_RxB.Increment = 1m;
			this.uc_RxB.InFun = 0;
			this.uc_RxB.Location = new Point(360, 15);
			this.uc_RxB.Margin = new Padding(3, 4, 3, 4);
			this.uc_RxB.Name = "uc_RxB";
			this.uc_RxB.Size = new Size(327, 53);
			this.uc_RxB.TabIndex = 4;
			this.uc_RxB.Value = 0m;
			this.uc_RxB.ValueMax = 999999999m;
			this.uc_RxB.ValueMin = 0m;
			this.uc_RxB.ValueReadOnly = false;
			this.uc_RxB.ValueText = "";
			this.uc_RxB.ValueTextLangToken = "Help.AnChannel.RxFreq";
			this.uc_RxB.ValueTitle = "接收频率";
			this.uc_RxB.ValueTitleLangToken = "AnChannel.RxFreq";
			this.uc_RxB.ValueChanged += new EventHandler(this.uc_Tx_ValueChanged);
			// 
			// gb_OffsetSettingB
			// 
			this.gb_OffsetSettingB.Controls.Add(this.uc_OffsetFreqB);
			this.gb_OffsetSettingB.Controls.Add(this.uc_cbbOffsetDirB);
			this.gb_OffsetSettingB.Controls.Add(this.uc_cbbStepB);
			this.gb_OffsetSettingB.Location = new Point(3, 191);
			this.gb_OffsetSettingB.Name = "gb_OffsetSettingB";
			this.gb_OffsetSettingB.Size = new Size(689, 108);
			this.gb_OffsetSettingB.TabIndex = 65;
			this.gb_OffsetSettingB.TabStop = false;
			this.gb_OffsetSettingB.Text = "差频设置";
			// 
			// uc_OffsetFreqB
			// 
			this.uc_OffsetFreqB.DecimalPlaces = 2;
			this.uc_OffsetFreqB.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.uc_OffsetFreqB.Increment = 1m;
			this.uc_OffsetFreqB.InFun = 0;
			this.uc_OffsetFreqB.Location = new Point(0, 60);
			this.uc_OffsetFreqB.Margin = new Padding(3, 4, 3, 4);
			this.uc_OffsetFreqB.Name = "uc_OffsetFreqB";
			this.uc_OffsetFreqB.Size = new Size(329, 62);
			this.uc_OffsetFreqB.TabIndex = 51;
			this.uc_OffsetFreqB.Value = 0.01m;
			this.uc_OffsetFreqB.ValueMax = 384m;
			this.uc_OffsetFreqB.ValueMin = 0.01m;
			this.uc_OffsetFreqB.ValueReadOnly = false;
			this.uc_OffsetFreqB.ValueText = "";
			this.uc_OffsetFreqB.ValueTextLangToken = "Help.AnChannel.RxFreq";
			this.uc_OffsetFreqB.ValueTitle = "偏差频率";
			this.uc_OffsetFreqB.ValueTitleLangToken = "VFOModule.DeviationFrequency";
			this.uc_OffsetFreqB.ValueChanged += new EventHandler(this.uc_OffsetFreqB_ValueChanged);
			// 
			// uc_cbbOffsetDirB
			// 
			this.uc_cbbOffsetDirB.CanEdit = false;
			this.uc_cbbOffsetDirB.DisplayMember = "";
			this.uc_cbbOffsetDirB.DropDownHeight = 106;
			this.uc_cbbOffsetDirB.DropDownWidth = 180;
			this.uc_cbbOffsetDirB.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.uc_cbbOffsetDirB.IndexValue = -1;
			this.uc_cbbOffsetDirB.Location = new Point(0, 20);
			this.uc_cbbOffsetDirB.Margin = new Padding(3, 4, 3, 4);
			this.uc_cbbOffsetDirB.Name = "uc_cbbOffsetDirB";
			this.uc_cbbOffsetDirB.Size = new Size(329, 42);
			this.uc_cbbOffsetDirB.TabIndex = 49;
			this.uc_cbbOffsetDirB.Value = null;
			this.uc_cbbOffsetDirB.ValueEnable = true;
			this.uc_cbbOffsetDirB.ValueIndex = -1;
			this.uc_cbbOffsetDirB.ValueMember = "";
			this.uc_cbbOffsetDirB.ValueText = "";
			this.uc_cbbOffsetDirB.ValueTextLangToken = null;
			this.uc_cbbOffsetDirB.ValueTitle = "差频方向";
			this.uc_cbbOffsetDirB.ValueTitleLangToken = "";
			this.uc_cbbOffsetDirB.SelectIndexChanged += new EventHandler(this.uc_cbbOffsetDirB_SelectIndexChanged);
			// 
			// uc_cbbStepB
			// 
			this.uc_cbbStepB.CanEdit = false;
			this.uc_cbbStepB.DisplayMember = "";
			this.uc_cbbStepB.DropDownHeight = 106;
			this.uc_cbbStepB.DropDownWidth = 180;
			this.uc_cbbStepB.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.uc_cbbStepB.IndexValue = -1;
			this.uc_cbbStepB.Location = new Point(360, 20);
			this.uc_cbbStepB.Margin = new Padding(3, 4, 3, 4);
			this.uc_cbbStepB.Name = "uc_cbbStepB";
			this.uc_cbbStepB.Size = new Size(322, 54);
			this.uc_cbbStepB.TabIndex = 48;
			this.uc_cbbStepB.Value = null;
			this.uc_cbbStepB.ValueEnable = true;
			this.uc_cbbStepB.ValueIndex = -1;
			this.uc_cbbStepB.ValueMember = "";
			this.uc_cbbStepB.ValueText = "";
			this.uc_cbbStepB.ValueTextLangToken = null;
			this.uc_cbbStepB.ValueTitle = "差频步进";
			this.uc_cbbStepB.ValueTitleLangToken = "VFOModule.OffsetFreq";
			// 
			// FrmVFOModule
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new Size(962, 614);
			this.Controls.Add(this.tabControl1);
			this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
			this.DoubleBuffered = true;
			this.Margin = new Padding(4);
			this.Name = "FrmVFOModule";
			this.Padding = new Padding(13, 12, 13, 12);
			this.Text = "基本设置";
			this.Load += new EventHandler(this.FrmBaseConfigs_Load);
			this.Paint += new PaintEventHandler(this.FrmBaseConfigs_Paint);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.flowLayoutPanel3.ResumeLayout(false);
			this.topGroupBox.ResumeLayout(false);
			this.gb_FreqA.ResumeLayout(false);
			this.gb_FreqA.PerformLayout();
			this.gb_OffsetSettingA.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.flowLayoutPanel6.ResumeLayout(false);
			this.topGroupBoxB.ResumeLayout(false);
			this.gb_FreqB.ResumeLayout(false);
			this.gb_FreqB.PerformLayout();
			this.gb_OffsetSettingB.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		#region Ui Values
		/// <summary>
		/// Each item pairs the byte stored in a VFO's Type with display text and a translation
		/// token. The two Values are the ones the mode switches test.
		/// </summary>
		private class VFOMode : LangchangeAbleText<byte>
		{
			/// <summary>
			/// Static lists are shared by every instance of this form, so a language change renames
			/// the items for all of them.
			/// </summary>
			public static readonly List<VFOMode> VFOModes = new List<VFOMode>
			{
				new VFOMode{ Value = (byte)VFOModule.ScanModeEnum.Analog, Text = "模拟", TextToken = "VFOModule.VFOModes.1" },
				new VFOMode{ Value = (byte)VFOModule.ScanModeEnum.Digital, Text = "数字(DMR)", TextToken = "VFOModule.VFOModes.3" }
			};

			/// <summary>
			/// Renames the shared items in place. A combo box already holding them shows the new
			/// text once its list is set again, as ChangeLanguage does through Init.
			/// </summary>
			public static void Change(I18n lang)
			{
				VFOModes.ForEach(a => a.ChangeLanguage(lang));
			}
		}

		private class VFOStep : LangchangeAbleText<byte>
		{
			/// <summary>
			/// Value is the byte stored in a VFO's Step. This list, which has the 8.33K item (Value
			/// 3), is used only when Init finds both frequencies within 108–136 MHz.
			/// </summary>
			public static readonly List<VFOStep> HangkongFreq = new List<VFOStep>
			{
				new VFOStep{ Value = (byte)0, Text = "2.5K", TextToken = "2.5K" },
				new VFOStep{ Value = (byte)1, Text = "5K", TextToken = "5K" },
				new VFOStep{ Value = (byte)2, Text = "6.25K", TextToken = "6.25K" },
				new VFOStep{ Value = (byte)3, Text = "8.33K", TextToken = "8.33K" },
				new VFOStep{ Value = (byte)4, Text = "10K", TextToken = "10K" },
				new VFOStep{ Value = (byte)5, Text = "12.5K", TextToken = "12.5K" },
				new VFOStep{ Value = (byte)6, Text = "20K", TextToken = "20K" },
				new VFOStep{ Value = (byte)7, Text = "30K", TextToken = "30K" },
				new VFOStep{ Value = (byte)8, Text = "50K", TextToken = "50K" }
			};
			/// <summary>
			/// Same items as HangkongFreq minus Value 3 (8.33K). Items are matched by Value, not by
			/// position, so the remaining Values keep their numbers.
			/// </summary>
			public static readonly List<VFOStep> Freq = new List<VFOStep>
			{
				new VFOStep{ Value = (byte)0, Text = "2.5K", TextToken = "2.5K" },
				new VFOStep{ Value = (byte)1, Text = "5K", TextToken = "5K" },
				new VFOStep{ Value = (byte)2, Text = "6.25K", TextToken = "6.25K" },
				new VFOStep{ Value = (byte)4, Text = "10K", TextToken = "10K" },
				new VFOStep{ Value = (byte)5, Text = "12.5K", TextToken = "12.5K" },
				new VFOStep{ Value = (byte)6, Text = "20K", TextToken = "20K" },
				new VFOStep{ Value = (byte)7, Text = "30K", TextToken = "30K" },
				new VFOStep{ Value = (byte)8, Text = "50K", TextToken = "50K" }
			};
			/// <summary>
			/// Both lists are renamed, because each VFO may be showing either one.
			/// </summary>
			public static void ChangeLanguages(I18n lang)
			{
				HangkongFreq.ForEach(a => a.ChangeLanguage(lang));
				Freq.ForEach(a => a.ChangeLanguage(lang));
			}
		}

		private class VFOOffsetDir : LangchangeAbleText<byte>
		{
			/// <summary>
			/// The list position of each item is the ValueIndex the offset handlers test, so
			/// entries must stay in this order.
			/// </summary>
			public static readonly List<VFOOffsetDir> VFOOffsetDirs = new List<VFOOffsetDir>
			{
				new VFOOffsetDir{ Value = (byte)0x00, Text = "无", TextToken = "VFOModule.VFOOFFsetDirs.0" },
				new VFOOffsetDir{ Value = (byte)0x01, Text = "+", TextToken = "+" },
				new VFOOffsetDir{ Value = (byte)0x02, Text = "-", TextToken = "-" }
			};

			/// <summary>
			/// Renames the direction items. The offset handlers test only their positions, so new
			/// text does not change the arithmetic.
			/// </summary>
			public static void Change(I18n lang)
			{
				VFOOffsetDirs.ForEach(a => a.ChangeLanguage(lang));
			}
		}

		#endregion
	}
}
