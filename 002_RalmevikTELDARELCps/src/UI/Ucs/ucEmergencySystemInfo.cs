using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
	public partial class ucEmergencySystemInfo : UserControl
	{
		/// <summary>
		/// Empty panel. The designer sets only its size.
		/// </summary>
		public ucEmergencySystemInfo()
		{
			InitializeComponent();
		}
	}
}
