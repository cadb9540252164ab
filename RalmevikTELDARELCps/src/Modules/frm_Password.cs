using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// The password dialog that the VFO page's password button handler opens.
    /// </summary>
    class frm_Password : Form
    {
        public frm_Password()
        {
            this.Text = "Password";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
        }
    }
}
