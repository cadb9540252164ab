using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.UI
{
    /// <summary>
    /// The About dialog: the program's name, version and maker from Settings.
    /// </summary>
    public class About2 : Form
    {
        public About2()
        {
            var i18n = App.Instance.ModuleService?.I18N;
            this.Text = i18n?.GetString("Main.About") ?? "About";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new Size(360, 170);
            var info = new Label
            {
                Dock = DockStyle.Fill,
                Padding = new Padding(12),
                Text = string.Join("\n", Settings.APPName, Settings.ProductName,
                    Assembly.GetExecutingAssembly().GetName().Version.ToString(),
                    Settings.Description, Settings.Copyright, Settings.CompanyName),
            };
            var ok = new Button { Text = i18n?.GetString("G.OK") ?? "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            this.Controls.Add(info);
            this.Controls.Add(ok);
            this.AcceptButton = ok;
        }
    }
}
