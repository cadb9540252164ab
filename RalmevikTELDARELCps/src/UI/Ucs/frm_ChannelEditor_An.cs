using Ralmevik.TELDAREL.Cps.Data;
using System;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    internal partial class frm_ChannelEditor_An : Form
    {
        /// <summary>
        /// The channel the editor opens on.
        /// </summary>
        readonly ChannelData _ci;
        int _index;

        /// <summary>
        /// Raised when Prev or Next moved the editor to another channel.
        /// </summary>
        public event EventHandler<ChannelPanelEventArgs> ChannelChanged;

        public frm_ChannelEditor_An(ChannelData ci)
        {
            InitializeComponent();
            _ci = ci;
            // A null channel name falls back to a fixed caption; a null ci throws here.
            this.Text = ci.Name ?? "Unnamed Channel";
            // The inner control's OK closes this dialog.
            this.ucChannelAn1.OnOk += UcChannelAn1_OnOk;
            this.ucChannelAn1.OnRefresh += UcChannelAn1_OnRefresh;
            // Prev and Next move among the analog channels of the open file, in index order.
            var chs = App.Instance.CurrentFile.Data.Ch.ChannelList.FindAll(a => a.Available && a.Type == 1);
            _index = chs.IndexOf(ci);
            this.ucChannelAn1.ChangeLanguage(App.Instance.ModuleService.I18N);
            this.ucChannelAn1.BindChannels(chs, _index);
        }

        private void UcChannelAn1_OnRefresh(object sender, EventArgs e)
        {
            var index = ucChannelAn1.CurrentIndex;
            var ci = ucChannelAn1.Channels[index];
            this.Text = ci.Name ?? "Unnamed Channel";
            ChannelChanged?.Invoke(this, new ChannelPanelEventArgs { CurrentIndex = index, ChannelType = ci.Type, Dir = index > _index ? Dir.Next : Dir.Prev });
            _index = index;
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
