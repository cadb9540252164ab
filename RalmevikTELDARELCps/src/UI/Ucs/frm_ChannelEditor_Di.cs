/*
 * A dialog that edits one digital channel in a UcChannelDi control, which can also step among the
 * other digital channels. The constructor binds that list at the chosen channel's position and
 * hooks the control's events. OnRefresh follows each step, renaming the window and raising
 * ChannelChanged. OnOk closes the dialog.
 */
using Ralmevik.TELDAREL.Cps.Data;
using System;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    internal partial class frm_ChannelEditor_Di : Form
    {
        readonly ChannelData _ci;
        int _index;

        /// <summary>
        /// Raised when Prev or Next moved the editor to another channel.
        /// </summary>
        public event EventHandler<ChannelPanelEventArgs> ChannelChanged;

        public frm_ChannelEditor_Di(ChannelData ci)
        {
            InitializeComponent();
            _ci = ci;
            this.Text = ci.Name ?? "Unnamed Channel";
            this.ucChannelDi1.OnOk += UcChannelDi1_OnOk;
            this.ucChannelDi1.OnRefresh += UcChannelDi1_OnRefresh;
            // Prev and Next move among the digital channels of the open file, in index order.
            var chs = App.Instance.CurrentFile.Data.Ch.ChannelList.FindAll(a => a.Available && a.Type != 1);
            // If ci is not among the filtered channels, IndexOf returns -1, and that is the
            // position BindChannels receives.
            _index = chs.IndexOf(ci);
            this.ucChannelDi1.ChangeLanguage(App.Instance.ModuleService.I18N);
            this.ucChannelDi1.BindChannels(chs, _index);
        }

        private void UcChannelDi1_OnRefresh(object sender, EventArgs e)
        {
            var index = ucChannelDi1.CurrentIndex;
            var ci = ucChannelDi1.Channels[index];
            this.Text = ci.Name ?? "Unnamed Channel";
            // Direction compares the new position with the previous one. Going from 3 to 4 gives
            // Next, 4 to 3 gives Prev, and an unchanged index also gives Prev. _index is updated
            // afterwards so the next step compares with this one.
            ChannelChanged?.Invoke(this, new ChannelPanelEventArgs { CurrentIndex = index, ChannelType = ci.Type, Dir = index > _index ? Dir.Next : Dir.Prev });
            _index = index;
        }

        private void UcChannelDi1_OnOk(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
