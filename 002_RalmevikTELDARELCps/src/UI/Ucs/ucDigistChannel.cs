using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
	public partial class ucDigistChannel : UserControl
	{
		/// <summary>
		/// Empty panel. The designer sets only its size.
		/// </summary>
		public ucDigistChannel()
		{
			InitializeComponent();
		}
	}
}
