/*
 * Each test opens one settings page through its module with Open, fetches controls by their field
 * names with Get, and changes them as a user would. Some tests also run named handlers with Call.
 * Saved().Get then reads the module data back, to check that the edits reached the stored copy and
 * that untouched values kept their old ones. The roaming test adds channels to
 * App.Instance.CurrentFile before opening its page, so the page is built from the enlarged file.
 */
using Ralmevik.TELDAREL.Cps;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Modules;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The keys, DTMF, emergency systems, DMR settings, one-touch access and roaming pages, each
    /// opened through its module on the shipped data file in a docked window.
    /// </summary>
    public class PagesPart3Tests : PageTestBase
    {
        [Fact]
        public void KeysPageOffersTheHeadersFunctionsAndKeepsAKey()
        {
            var m = Open<KeyFuncModule>("ButtonsModule", out var page);
            var header = m.CpsFile.Data.Header.RadioFuncDefs;
            var key = m.Data.ButtonList[0];
            var shortBox = Get<ucComboBoxPresentation>(page, "uc_Short0");
            Assert.Equal(key.ShortPress, ((KeyFunc)shortBox.Value).Value);
            // The box offers one item per distinct function number, so a number listed twice in
            // the header appears once.
            Assert.Equal(header.Funcs.Select(f => (int)f.Func).Distinct().Count(), shortBox.ItemsCount);
            // There are two controls per shown key, capped by the smaller of KFValidCnt and the
            // number of stored keys; for example, KFValidCnt 3 with 5 keys gives 6 controls.
            Assert.Equal(Math.Min(header.KFValidCnt, m.Data.ButtonList.Count) * 2, Get<FlowLayoutPanel>(page, "flp_Keys").Controls.Count);

            // This takes the first header function that differs from the current short press, so
            // the change shows in the saved data.
            var other = header.Funcs.First(f => f.Func != key.ShortPress).Func;
            shortBox.SetDDLValue(a => ((KeyFunc)a).Value == other);
            // A function the header does not list shows nothing and is kept as stored.
            Assert.DoesNotContain(header.Funcs, f => f.Func == key.LongPress);
            Assert.Null(Get<ucComboBoxPresentation>(page, "uc_Long0").Value);

            var kf = Saved().Get<ModuleDataKF>();
            Assert.Equal(other, kf.ButtonList[0].ShortPress);
            // The long press was never selected, so its unlisted value must survive the save
            // unchanged.
            Assert.Equal(key.LongPress, kf.ButtonList[0].LongPress);
        }

        [Fact]
        public void DtmfPageKeepsACodeAndATime()
        {
            var m = Open<DtmfSysModule>("DtmfSysModule", out var page);
            var codes = Get<DataGridView>(page, "dgv_Codes");
            var sys = Get<DataGridView>(page, "dgv_Sys");
            Assert.Equal(m.Data.EncCodeList.Count, codes.Rows.Count);
            // The grid shows PreTime as text, so the test compares the formatted cell value with
            // the stored number's string.
            Assert.Equal(m.Data.DtmfSysList[0].PreTime.ToString(), sys.Rows[0].Cells["PreTime"].FormattedValue);

            // The cells are written directly, without an edit session, and the saved module must
            // still carry both values.
            codes.Rows[0].Cells["ContentString"].Value = "123*#";
            sys.Rows[0].Cells["PreTime"].Value = (ushort)450;

            var dm = Saved().Get<ModuleDataDTMF>();
            Assert.Equal("123*#", dm.EncCodeList[0].ContentString);
            Assert.Equal(450, dm.DtmfSysList[0].PreTime);
        }

        [Fact]
        public void EmergencyPageRenamesCreatesAndKeepsEditsAcrossSelection()
        {
            var m = Open<DigitEmergencySystemModule>("DigitEmergencySystemModule", out var page);
            var list = Get<ListView>(page, "lv_Systems");
            var name = Get<ucTextPresentation>(page, "uc_Name");
            // Column 1 of each list item holds the system name, in the same order as
            // SystemInfoList.
            Assert.Equal(m.Data.SystemInfoList.Select(s => s.Name), list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            Assert.Equal(m.Data.SystemInfoList[0].Name, name.Value);
            // The revert channel offers the current channel and the channels in use only.
            var revert = Get<ucComboBoxPresentation>(page, "uc_RevertChannel");
            // The extra 1 is the current-channel entry; for example, 4 available channels give 5
            // items.
            Assert.Equal(1 + m.CpsFile.Data.Ch.ChannelList.Count(c => c.Available), revert.ItemsCount);

            name.Value = "Fire";
            // A new system takes the lowest free index and is shown; the edit made before stays.
            var free = Enumerable.Range(1, 255).First(i => !m.Data.SystemInfoList.Exists(s => s.Index == i));
            Call(page, "btn_Create_Click", null, EventArgs.Empty);
            Assert.Equal(free, ((DigitEmergencySystemInfo)list.SelectedItems[0].Tag).Index);
            name.Value = "Flood";
            list.Items[0].Selected = true;
            // Going back to the first system shows "Fire", so that edit was stored before the
            // selection moved and "Flood" went to the new system.
            Assert.Equal("Fire", name.Value);

            var es = Saved().Get<ModuleDataDigitEmergencySystem>();
            Assert.Equal("Fire", es.SystemInfoList[0].Name);
            // Single also checks that exactly one saved system has the new index.
            Assert.Equal("Flood", es.SystemInfoList.Single(s => s.Index == free).Name);
        }

        [Fact]
        public void DmrSettingPageKeepsAValueAndAFlag()
        {
            var m = Open<DmrSettingModule>("DMRSettingModule", out var page);
            var hold = Get<ucNumberPresentation>(page, "uc_HoldTime");
            var alert = Get<ucCheck>(page, "uc_CallAlertEnc");
            Assert.Equal(m.MData.HoldTime, hold.Value);
            bool was = m.MData.EncDec.CallAlertEnc;
            // Adding one to the hold time, and below inverting the flag, guarantees that both
            // values differ from the stored ones.
            var time = m.MData.HoldTime + 1;

            hold.Value = time;
            alert.ValueOn = !was;

            var dr = Saved().Get<ModuleDataDMRSetting>();
            Assert.Equal(time, dr.HoldTime);
            Assert.Equal(!was, dr.EncDec.CallAlertEnc);
        }

        [Fact]
        public void OneKeyCallPageKeepsAContactAndAFunction()
        {
            var m = Open<OneKeyCallModule>("OneKeyCallModule", out var page);
            var entries = Get<FlowLayoutPanel>(page, "flp_Entries");
            Assert.Equal(m.MData.List.Count, entries.Controls.Count);

            var pta = (UcPta)entries.Controls[0];
            // Find with true searches nested child controls of the entry for the contact box.
            var contacts = (ComboBox)pta.Controls.Find("ddl_Contact", true).First();
            // This picks the first contact whose type is not AllCall.
            var contact = m.CpsFile.Data.Ct.L.First(c => c.Type != PCallInfoType.AllCall);
            contacts.SelectedItem = contact;

            // The function list follows the contact's type; picking one sets the entry's function.
            Call(page, "ShowFuncs", pta, m.MData.List[0]);
            var funcs = Get<ucListBoxEx>(page, "lb_Funcs");
            // Function numbers up to 1 are offered for a group call and up to 6 otherwise; for
            // example, functions 0, 1, 2 and 7 give 2 items for a group contact and 3 for others.
            Assert.Equal(m.CpsFile.Data.Header.OneKeyCallFuncDefs.Funcs.Count(f => f <= (contact.Type == PCallInfoType.GroupCall ? 1 : 6)), funcs.Items.Count);
            funcs.SelectedIndex = funcs.Items.Count - 1;
            // This reads the FuncIndex of the last item, the one just selected, so the saved entry
            // can be compared with it.
            var func = ((KeyFuncDefItem)funcs.Items[funcs.Items.Count - 1]).FuncIndex;

            var pt = Saved().Get<ModuleDataPushToCall>();
            Assert.Equal(contact.Idx, pt.List[0].ContactId);
            Assert.Equal(func, pt.List[0].FuncIndex);
        }

        [Fact]
        public void RoamingPageKeepsTickedChannelsUpToTheListSize()
        {
            // More digital channels than a list holds.
            var ch = App.Instance.CurrentFile.Data.Ch;
            for (var i = 0; i < 15; i++)
                ch.CreateNew(3);
            // The module is opened after the channels are added, so the page lists them.
            var m = Open<RoamingModule>("RoamingModule", out var page);
            var lists = Get<ucComboBoxPresentation>(page, "uc_List");
            var channels = Get<CheckedListBox>(page, "clb_Channels");
            Assert.Equal(m.MData.List.Count, lists.ItemsCount);
            var first = m.MData.List[0];
            // The ticked items of the first list match its stored channel indices, in order.
            Assert.Equal(first.Channels, channels.CheckedItems.Cast<ChannelData>().Select(c => c.Index));

            for (var i = 0; i < channels.Items.Count; i++)
                channels.SetItemChecked(i, true);
            var ticked = channels.CheckedItems.Cast<ChannelData>().Select(c => c.Index).ToList();
            Assert.True(channels.Items.Count > m.MData.MAX_ROAM_CHANNEL);
            // Ticking every item stops at MAX_ROAM_CHANNEL, and the remaining items stay unticked.
            Assert.Equal(m.MData.MAX_ROAM_CHANNEL, ticked.Count);
            // Moving to list 1 happens before the save, and list 0 must still hold exactly the
            // capped set.
            lists.IndexValue = 1;

            var rm = Saved().Get<ModuleDataRoaming>();
            Assert.Equal(ticked, rm.List[0].Channels);
        }
    }
}
