using Ralmevik.TELDAREL.Cps.Data;
using System;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    internal partial class frm_ChannelEditor_Di : Form
    {
        readonly ChannelData _ci;
        /// <summary>
        /// No OnOk subscription is made in this constructor.
        /// </summary>
        public frm_ChannelEditor_Di(ChannelData ci)
        {
            InitializeComponent();
            _ci = ci;
            // Falls back to a fixed caption when the channel name is null.
            this.Text = ci.Name ?? "Unnamed Channel";
        }

        private void UcChannelDi1_OnOk(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
