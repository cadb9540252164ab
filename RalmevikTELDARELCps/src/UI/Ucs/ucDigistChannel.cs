/*
 * Lays out the DMR settings as seventeen editors in one scrolling flow panel: seven 0–255 number
 * boxes and ten on/off checkboxes. Two static factories create them in field initializers, and the
 * constructor adds them to the panel in a fixed order. BindValues copies a settings object into
 * the editors, and CollectValues copies them back field by field. ChangeLanguage passes the
 * language on to each child.
 */
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
	/// <summary>
	/// The DMR settings (block 13): one byte value each, the on/off codes and the four flags of
	/// EncDec. Titles come from "DMRSettingModule.&lt;field&gt;".
	/// </summary>
	public partial class ucDigistChannel : UserControl, ILanguageChangeAble
	{
		private readonly FlowLayoutPanel flp_Main = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
		/// <summary>
		/// These initializers can only call static methods, so Number and Check are static; they
		/// run before the constructor, so every editor exists when AddRange runs.
		/// </summary>
		private readonly ucNumberPresentation uc_HoldTime = Number("HoldTime");
		private readonly ucNumberPresentation uc_RemoteDuration = Number("RemoteDuration");
		private readonly ucNumberPresentation uc_ActiveWait = Number("ActiveWait");
		private readonly ucNumberPresentation uc_ActiveResend = Number("ActiveResend");
		private readonly ucNumberPresentation uc_PreSendCount = Number("PreSendCount");
		private readonly ucNumberPresentation uc_MsgTransfFormat = Number("MsgTransfFormat");
		private readonly ucNumberPresentation uc_VioceHeadNum = Number("VioceHeadNum");
		private readonly ucCheck uc_RadioKillEnc = Check("RadioKillEnc");
		private readonly ucCheck uc_RadioKillDec = Check("RadioKillDec");
		private readonly ucCheck uc_RadioActiveEnc = Check("RadioActiveEnc");
		private readonly ucCheck uc_RadioActiveDec = Check("RadioActiveDec");
		private readonly ucCheck uc_RadioCheckEnc = Check("RadioCheckEnc");
		private readonly ucCheck uc_RadioCheckDec = Check("RadioCheckDec");
		private readonly ucCheck uc_CallAlertEnc = Check("CallAlertEnc");
		private readonly ucCheck uc_CallAlertDec = Check("CallAlertDec");
		private readonly ucCheck uc_RemoMonitorEnc = Check("RemoMonitorEnc");
		private readonly ucCheck uc_RemoMonitorDec = Check("RemoMonitorDec");

		public ucDigistChannel()
		{
			InitializeComponent();
			// The order of this array is the on-screen order. The panel is added after
			// InitializeComponent, alongside whatever the designer created.
			flp_Main.Controls.AddRange(new Control[] {
				uc_HoldTime, uc_RemoteDuration, uc_ActiveWait, uc_ActiveResend, uc_PreSendCount,
				uc_MsgTransfFormat, uc_VioceHeadNum,
				uc_RadioKillEnc, uc_RadioKillDec, uc_RadioActiveEnc, uc_RadioActiveDec,
				uc_RadioCheckEnc, uc_RadioCheckDec,
				uc_CallAlertEnc, uc_CallAlertDec, uc_RemoMonitorEnc, uc_RemoMonitorDec });
			Controls.Add(flp_Main);
		}

		private static ucNumberPresentation Number(string field)
		{
			// The 0–255 range matches the byte fields. The Name is "uc_" plus the field, so
			// "HoldTime" gives "uc_HoldTime". No ValueTextLangToken is set, so the empty helper
			// label is never translated.
			return new ucNumberPresentation { Name = "uc_" + field, ValueMin = 0, ValueMax = 255, ValueTitle = field, ValueText = "", ValueTitleLangToken = "DMRSettingModule." + field };
		}

		private static ucCheck Check(string field)
		{
			// All ten checkboxes share the "DMRSettingModule.On" caption token; only the title
			// token differs.
			return new ucCheck { Name = "uc_" + field, ValueTitle = field, ValueHelpeText = "", ValueTitleLangToken = "DMRSettingModule." + field, ValueCheckboxLangToken = "DMRSettingModule.On" };
		}

		/// <summary>
		/// The on/off codes are stored as bytes: only 1 shows as on, and they are written back as 1
		/// or 0.
		/// </summary>
		internal void BindValues(ModuleDataDMRSetting d)
		{
			// The Value setter clamps to the editor's 0–255 limits, so any stored byte shows
			// unchanged. Assigning the value already shown raises no ValueChanged.
			uc_HoldTime.Value = d.HoldTime;
			uc_RemoteDuration.Value = d.RemoteDuration;
			uc_ActiveWait.Value = d.ActiveWait;
			uc_ActiveResend.Value = d.ActiveResend;
			uc_PreSendCount.Value = d.PreSendCount;
			uc_MsgTransfFormat.Value = d.MsgTransfFormat;
			uc_VioceHeadNum.Value = d.VioceHeadNum;
			uc_RadioKillEnc.ValueOn = d.RadioKillEnc == 1;
			uc_RadioKillDec.ValueOn = d.RadioKillDec == 1;
			uc_RadioActiveEnc.ValueOn = d.RadioActiveEnc == 1;
			uc_RadioActiveDec.ValueOn = d.RadioActiveDec == 1;
			uc_RadioCheckEnc.ValueOn = d.RadioCheckEnc == 1;
			uc_RadioCheckDec.ValueOn = d.RadioCheckDec == 1;
			// The EncDec flags are already booleans, so they are copied without the 1/0 mapping.
			uc_CallAlertEnc.ValueOn = d.EncDec.CallAlertEnc;
			uc_CallAlertDec.ValueOn = d.EncDec.CallAlertDec;
			uc_RemoMonitorEnc.ValueOn = d.EncDec.RemoMonitorEnc;
			uc_RemoMonitorDec.ValueOn = d.EncDec.RemoMonitorDec;
		}

		internal void CollectValues(ModuleDataDMRSetting d)
		{
			// With the limits at 0 and 255, the cast to byte cannot overflow.
			d.HoldTime = (byte)uc_HoldTime.Value;
			d.RemoteDuration = (byte)uc_RemoteDuration.Value;
			d.ActiveWait = (byte)uc_ActiveWait.Value;
			d.ActiveResend = (byte)uc_ActiveResend.Value;
			d.PreSendCount = (byte)uc_PreSendCount.Value;
			d.MsgTransfFormat = (byte)uc_MsgTransfFormat.Value;
			d.VioceHeadNum = (byte)uc_VioceHeadNum.Value;
			d.RadioKillEnc = (byte)(uc_RadioKillEnc.ValueOn ? 1 : 0);
			d.RadioKillDec = (byte)(uc_RadioKillDec.ValueOn ? 1 : 0);
			d.RadioActiveEnc = (byte)(uc_RadioActiveEnc.ValueOn ? 1 : 0);
			d.RadioActiveDec = (byte)(uc_RadioActiveDec.ValueOn ? 1 : 0);
			d.RadioCheckEnc = (byte)(uc_RadioCheckEnc.ValueOn ? 1 : 0);
			d.RadioCheckDec = (byte)(uc_RadioCheckDec.ValueOn ? 1 : 0);
			d.EncDec.CallAlertEnc = uc_CallAlertEnc.ValueOn;
			d.EncDec.CallAlertDec = uc_CallAlertDec.ValueOn;
			d.EncDec.RemoMonitorEnc = uc_RemoMonitorEnc.ValueOn;
			d.EncDec.RemoMonitorDec = uc_RemoMonitorDec.ValueOn;
		}

		public void ChangeLanguage(I18n lang)
		{
			// Children that do not implement the interface are skipped. Calling through the
			// interface selects ucNumberPresentation's explicit implementation, which updates only
			// labels whose token is set.
			foreach (Control c in flp_Main.Controls)
				(c as ILanguageChangeAble)?.ChangeLanguage(lang);
		}
	}
}
