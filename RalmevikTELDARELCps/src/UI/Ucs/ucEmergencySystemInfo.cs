using System.Collections.Generic;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
	/// <summary>
	/// Edits one emergency system: its name, type, mode, retries and revert channel.
	/// </summary>
	public partial class ucEmergencySystemInfo : UserControl, ILanguageChangeAble
	{
		/// <summary>
		/// Revert channel 65535 is the current channel.
		/// </summary>
		private const ushort CurrentChannel = 65535;

		private readonly FlowLayoutPanel flp_Main = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
		private readonly ucTextPresentation uc_Name = new ucTextPresentation { Name = "uc_Name", ValueTitle = "Name", ValueHelpeText = "", ValueTitleLangToken = "DigitEmergencySystemModule.Name" };
		private readonly ucNumberPresentation uc_Type = Number("Type");
		private readonly ucNumberPresentation uc_Mode = Number("Mode");
		private readonly ucNumberPresentation uc_ImpoliteRetries = Number("ImpoliteRetries");
		private readonly ucComboBoxPresentation uc_RevertChannel = new ucComboBoxPresentation { Name = "uc_RevertChannel", ValueTitle = "RevertChannel", ValueText = "", ValueTitleLangToken = "DigitEmergencySystemModule.RevertChannel" };

		private DigitEmergencySystemInfo _info;

		public ucEmergencySystemInfo()
		{
			InitializeComponent();
			flp_Main.Controls.AddRange(new Control[] { uc_Name, uc_Type, uc_Mode, uc_ImpoliteRetries, uc_RevertChannel });
			Controls.Add(flp_Main);
		}

		private static ucNumberPresentation Number(string field)
		{
			return new ucNumberPresentation { Name = "uc_" + field, ValueMin = 0, ValueMax = 255, ValueTitle = field, ValueText = "", ValueTitleLangToken = "DigitEmergencySystemModule." + field };
		}

		/// <summary>
		/// The revert channel is picked from the current channel and the file's channels; the
		/// name holds at most nameLen GBK bytes.
		/// </summary>
		internal void SetChannels(IEnumerable<ChannelData> channels, string currentChannelText, int nameLen)
		{
			var items = new List<ChannelData> { new ChannelData { Index = CurrentChannel, Name = currentChannelText } };
			if (channels != null)
				items.AddRange(channels);
			uc_RevertChannel.SetItems(items);
			uc_RevertChannel.DisplayMember = "Name";
			uc_Name.ValueMaxLen = nameLen;
		}

		/// <summary>
		/// Shows info; null binds nothing. A revert channel that is not in the list leaves nothing
		/// selected and is kept as it is.
		/// </summary>
		internal void BindValues(DigitEmergencySystemInfo info)
		{
			_info = null;
			if (info == null)
				return;
			uc_Name.Value = info.Name;
			uc_Type.Value = info.Type;
			uc_Mode.Value = info.Mode;
			uc_ImpoliteRetries.Value = info.ImpoliteRetries;
			uc_RevertChannel.Value = null;
			uc_RevertChannel.SetDDLValue(a => (a as ChannelData)?.Index == info.RevertChannel);
			_info = info;
		}

		/// <summary>
		/// Writes the shown values into the bound system.
		/// </summary>
		internal void CollectValues()
		{
			if (_info == null)
				return;
			_info.Name = uc_Name.Value;
			_info.Type = (byte)uc_Type.Value;
			_info.Mode = (byte)uc_Mode.Value;
			_info.ImpoliteRetries = (byte)uc_ImpoliteRetries.Value;
			if (uc_RevertChannel.Value is ChannelData ch)
				_info.RevertChannel = ch.Index;
		}

		public void ChangeLanguage(I18n lang)
		{
			foreach (Control c in flp_Main.Controls)
				(c as ILanguageChangeAble)?.ChangeLanguage(lang);
		}
	}
}
