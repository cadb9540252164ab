using Ralmevik.TELDAREL.Cps.Data;
using System;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    internal partial class frm_ChannelEditor_An : Form
    {
        /// <summary>
        /// Held for the form's lifetime but not otherwise read here.
        /// </summary>
        readonly ChannelData _ci;
        public frm_ChannelEditor_An(ChannelData ci)
        {
            InitializeComponent();
            _ci = ci;
            // A null channel name falls back to a fixed caption; a null ci throws here.
            this.Text = ci.Name ?? "Unnamed Channel";
            // The inner control's OK closes this dialog.
            this.ucChannelAn1.OnOk += UcChannelAn1_OnOk;
        }

        private void UcChannelAn1_OnOk(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void ucChannelAn1_Load(object sender, EventArgs e)
        {

        }
    }
}
