/*
 * Lets the user edit which channels belong to each roaming list of the module's data. BindData
 * fills the channel box with the channels that are Available and whose Type isn't 1, and fills the
 * list picker with one item per stored list. Picking a list first saves the ticks of the previous
 * list through CollectValues, then ticks the channels the new list holds. _cur is the list the
 * ticks belong to. It is null while code sets the ticks, so neither the tick limit nor
 * CollectValues acts on a half-loaded box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.UI.Ucs;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// Roaming page: pick a roaming list, tick the digital channels it holds (at most
    /// MAX_ROAM_CHANNEL).
    /// </summary>
    internal class frm_RoamingModule : frm_PageBase
    {
        private readonly RoamingModule _m;
        private readonly ucComboBoxPresentation uc_List = new ucComboBoxPresentation { Name = "uc_List", Dock = DockStyle.Top, ValueTitle = "List", ValueText = "", ValueTitleLangToken = "RoamingModule.List" };
        private readonly CheckedListBox clb_Channels = new CheckedListBox { Name = "clb_Channels", Dock = DockStyle.Fill, CheckOnClick = true };
        /// <summary>
        /// The list the ticks are written into; null when no list is picked or while the box is
        /// being refilled.
        /// </summary>
        private RoamingListInfo _cur;

        public frm_RoamingModule(RoamingModule m) : base(m)
        {
            _m = m;
            Controls.Add(clb_Channels);
            Controls.Add(uc_List);
            uc_List.SelectIndexChanged += uc_List_SelectIndexChanged;
            clb_Channels.ItemCheck += clb_Channels_ItemCheck;
            BindData();
        }

        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// The lists are named by RoamingInfo's items 1 to 8 (item 0 is "none").
        /// </summary>
        private void BindData()
        {
            // Cleared before the box is emptied, so a later CollectValues can't write the emptied
            // box into the old list.
            _cur = null;
            clb_Channels.Items.Clear();
            if (_m.MData == null)
                return;
            var channels = _m.CpsFile.Data.Ch?.ChannelList.FindAll(a => a.Available && a.Type != 1) ?? new List<ChannelData>();
            clb_Channels.Items.AddRange(channels.ToArray());
            // With three stored lists this offers the items valued 1, 2 and 3.
            uc_List.SetItems(RoamingInfo.DiAllItem.Where(a => a.Value >= 1 && a.Value <= _m.MData.List.Count).ToList());
        }

        private void uc_List_SelectIndexChanged(object sender, EventArgs e)
        {
            CollectValues();
            _cur = null;
            var info = uc_List.Value as RoamingInfo;
            var list = info == null ? null : _m.MData?.List.FirstOrDefault(a => a.Index == info.Value);
            for (var i = 0; i < clb_Channels.Items.Count; i++)
                clb_Channels.SetItemChecked(i, list != null && list.Channels.Contains(((ChannelData)clb_Channels.Items[i]).Index));
            _cur = list;
        }

        private void clb_Channels_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // A list holds at most MAX_ROAM_CHANNEL channels; one more tick is refused.
            if (_cur != null && e.NewValue == CheckState.Checked && clb_Channels.CheckedItems.Count >= _m.MData.MAX_ROAM_CHANNEL)
                e.NewValue = CheckState.Unchecked;
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            RoamingInfo.ChangeLanguages(lang);
            ((Interfaces.ILanguageChangeAble)uc_List).ChangeLanguage(lang);
            // Shows the new names while keeping the list picked.
            var idx = uc_List.IndexValue;
            // Saves the ticks first, since BindData drops _cur; the old pick is restored only if
            // its index still exists.
            CollectValues();
            _cur = null;
            BindData();
            if (idx >= 0 && idx < uc_List.ItemsCount)
                uc_List.IndexValue = idx;
        }

        /// <summary>
        /// The shown list holds the ticked channels, in channel order.
        /// </summary>
        public override void CollectValues()
        {
            if (_cur == null)
                return;
            _cur.Channels = clb_Channels.CheckedItems.Cast<ChannelData>().Select(a => a.Index).ToList();
        }
    }
}
