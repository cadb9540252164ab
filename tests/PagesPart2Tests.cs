/*
 * Exercises the channel, contact, scan list, receive group, basic info and short message pages end
 * to end, pressing their private buttons by name. After each edit, every module's values are
 * collected, the file is saved and then loaded again, so the assertions read what was written
 * rather than what is still in memory. Editor windows and message boxes are handled by When and
 * WhenMessage, set up before the click that makes them appear. An empty Answers after the click is
 * taken as proof that a queued reply was used. Expected values rest on the shipped file's starting
 * contents, such as four channels and three contacts.
 */
using Ralmevik.TELDAREL.Cps;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The channel, contact, scan list, receive group, basic info and short message pages, each
    /// opened through its module on a copy of the shipped data file in a docked window, edited,
    /// saved and opened again.
    /// </summary>
    public class PagesPart2Tests : PageTestBase
    {
        public PagesPart2Tests() : base(true)
        {
        }

        /// <summary>
        /// Looks up a private field by name and clicks it, as a Button or else as a ToolStripItem;
        /// any other type fails the cast, and an unknown name leaves GetField null, so the call
        /// throws.
        /// </summary>
        private static void Click(object o, string name)
        {
            var f = o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
            if (f is Button b)
                b.PerformClick();
            else
                ((ToolStripItem)f).PerformClick();
        }

        /// <summary>
        /// Clears the selection first so exactly one item ends up selected, matching the item text
        /// or the second column, where some lists show names; First throws when nothing matches.
        /// </summary>
        private static void Select(ListView lv, string text)
        {
            lv.SelectedItems.Clear();
            lv.Items.Cast<ListViewItem>().First(i => i.Text == text || i.SubItems[1].Text == text).Selected = true;
        }

        /// <summary>
        /// Save and Open as MainForm does them: every module's CollectValues, the file written,
        /// then read again.
        /// </summary>
        private DataLayout SaveAndReopen()
        {
            // CollectValues must run before writing so edits still held in the pages reach the
            // data; the assert fails the test if the save reports failure.
            App.Instance.CurrentFile.Modules.ForEach(m => m.CollectValues());
            Assert.True(App.Instance.CurrentFile.SaveFileNew());
            App.Instance.LoadFile(FilePath);
            // Returns the freshly loaded file's data, so a value that was never written cannot
            // pass through objects left in memory.
            return App.Instance.CurrentFile.Data;
        }

        [Fact]
        public void ChannelPageAddsEditsAndDeletesChannels()
        {
            Open<IModule>("ChannelModule", out var page);
            var lv = Get<ListView>(page, "lv_main");
            Assert.Equal(new[] { "Channel 1", "Channel 2", "Channel 3", "Channel 4" }, lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));

            // The analog editor's handler is set up before btn_CreateAn opens it; it names the
            // channel and confirms.
            When("frm_ChannelEditor_An", f =>
            {
                var uc = Get<UcChannelAn>(f, "ucChannelAn1");
                Get<ucTextPresentation>(uc, "txt_Name").Value = "Analog";
                Click(uc, "btn_OK");
            });
            Click(page, "btn_CreateAn");
            var covered = new List<string>();
            When("frm_ChannelEditor_Di", f =>
            {
                var uc = Get<UcChannelDi>(f, "ucChannelDi1");
                Get<ucTextPresentation>(uc, "txt_Name").Value = "Digital";
                Get<ucCheck>(uc, "uc_Polite").ValueOn = false;
                Get<ucCheck>(uc, "uc_LoneWork").ValueOn = true;
                // A point 20 pixels into each button should hit that button itself; if any other
                // child is found there, the button is covered and its name is recorded.
                covered.AddRange(new[] { "btn_OK", "btn_Close" }.Where(n => uc.GetChildAtPoint(Get<Button>(uc, n).Location + new Size(20, 20)).Name != n));
                Click(uc, "btn_OK");
            });
            Click(page, "btn_CreateDi");
            // Nothing covers the digital editor's OK and Close.
            Assert.Empty(covered);
            // An empty name is refused with a warning, the editor stays open, and the channel keeps
            // its name.
            Select(lv, "Analog");
            // Starts true so the test also fails if the editor handler never runs.
            var closedByOk = true;
            When("frm_ChannelEditor_An", f =>
            {
                var uc = Get<UcChannelAn>(f, "ucChannelAn1");
                Get<ucTextPresentation>(uc, "txt_Name").Value = " ";
                // Queues OK for the warning that the blank name brings up, before btn_OK is
                // clicked.
                WhenMessage(DialogResult.OK);
                var closing = false;
                f.FormClosing += (s, e) => closing = true;
                Click(uc, "btn_OK");
                closedByOk = closing;
                // The refusal keeps the editor open, so Close is needed to end it.
                Click(uc, "btn_Close");
            });
            Click(page, "btn_Edit");
            Assert.False(closedByOk);
            // Row 4 is the analog channel, the first one added after the file's four.
            Assert.Equal("Analog", lv.Items[4].SubItems[1].Text);
            // Three at once, following the last channel and copying it; with the same frequencies
            // the step set before is not used.
            When("frm_ChannelMutiCreate", f =>
            {
                // A 12.5 step is set, but with cb_UseSame checked the three copies share the same
                // frequencies; the message after OK is answered.
                Get<ucNumberPresentation>(f, "num_Count").Value = 3;
                Get<ucNumberPresentation>(f, "num_TxStep").Value = 12.5m;
                Get<CheckBox>(f, "cb_UseSame").Checked = true;
                WhenMessage(DialogResult.OK);
                Click(f, "btn_OK");
            });
            Click(page, "btn_MutiCreate");
            // Channel 2 is in the scan list.
            Select(lv, "Channel 2");
            // Deleting a channel that is in a scan list asks for confirmation, answered Yes here:
            // 4 + 1 + 1 + 3 − 1 leaves 8 rows.
            WhenMessage(DialogResult.Yes);
            Click(page, "btn_Del");
            Assert.Equal(8, lv.Items.Count);

            var data = SaveAndReopen();
            var chs = data.Ch.ChannelList.FindAll(c => c.Available);
            // The deleted index 1 leaves a gap, and the new channels take 4 to 8 after the file's
            // 0, 2 and 3.
            Assert.Equal(new ushort[] { 0, 2, 3, 4, 5, 6, 7, 8 }, chs.Select(c => c.Index));
            Assert.Equal(new[] { "Channel 1", "Channel 3", "Channel 4", "Analog", "Digital", "CHL DMR7", "CHL DMR8", "CHL DMR9" }, chs.Select(c => c.Name));
            // From the analog channel on, the types are 1, then 3 for the digital channel and its
            // three copies. chs[4] is the digital channel, and the copies carry over its lone-work
            // setting and share one Tx frequency.
            Assert.Equal(new byte[] { 1, 3, 3, 3, 3 }, chs.Skip(3).Select(c => c.Type));
            Assert.Equal(1, chs[4].Polite);
            Assert.All(chs.Skip(4), c => Assert.Equal(1, c.LoneWork));
            Assert.Single(chs.Skip(5).Select(c => c.TxFreq).Distinct());
            // The scan list has lost the deleted channel 1.
            Assert.Equal(new ushort[] { 0, 2, 3 }, data.Get<ModuleDataScanList>().List[0].Channels);
        }

        [Fact]
        public void ContactPageEditsCreatesAndDeletesContacts()
        {
            Open<IModule>("PCallModule", out var page);
            var lv = Get<ListView>(page, "lv_main");
            Assert.Equal(new[] { "Group 1", "Person 1", "All Call" }, lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));

            // Edits go through the embedded uc_Contact, filled by btn_Edit from the selected row
            // and applied with its btn_OK.
            var uc = Get<ucContact>(page, "uc_Contact");
            var name = Get<TextBox>(uc, "txt_Name");
            Select(lv, "Person 1");
            Click(page, "btn_Edit");
            name.Text = "Bob";
            Click(uc, "btn_OK");
            // An empty name keeps the old one; a longer one is cut to 16 bytes.
            Click(page, "btn_Edit");
            name.Text = " ";
            Click(uc, "btn_OK");
            Assert.Equal("Bob", lv.Items[1].SubItems[1].Text);
            Click(page, "btn_Edit");
            name.Text = "ABCDEFGHIJKLMNOPQRST";
            Click(uc, "btn_OK");
            Assert.Equal("ABCDEFGHIJKLMNOP", lv.Items[1].SubItems[1].Text);

            // Group 1 is in the receive group.
            Select(lv, "Group 1");
            // Group 1 is deleted after a Yes. Three contacts are then made through the creator
            // panel, whose parent is hidden once OK is pressed, giving 3 − 1 + 3 = 5 rows.
            WhenMessage(DialogResult.Yes);
            Click(page, "btn_Del");
            Click(page, "btn_MutiCreate");
            var creater = Get<Control>(page, "uc_Creater");
            Get<NumericUpDown>(creater, "uc_Num").Value = 3;
            Click(creater, "btn_OK");
            Assert.False(creater.Parent.Visible);
            Assert.Equal(5, lv.Items.Count);

            var data = SaveAndReopen();
            // Person 1 and All Call keep indices 2 and 3, and the new contacts take the freed 1,
            // then 4 and 5; the receive group keeps only contact 2.
            Assert.Equal(new ushort[] { 2, 3, 1, 4, 5 }, data.Ct.L.Select(p => p.Idx));
            Assert.Equal("ABCDEFGHIJKLMNOP", data.Ct.Get(2).Name);
            Assert.Equal(PCallInfoType.IndividualCall, data.Ct.Get(4).Type);
            Assert.Equal(new ushort[] { 2 }, data.Rg.List[0].IndexOfPhoneList);
        }

        /// <summary>
        /// The lists refuse more than the file allows: the channel page warns, the contact creator
        /// stops at the limit.
        /// </summary>
        [Fact]
        public void FullListsTakeNoMore()
        {
            var ch = App.Instance.CurrentFile.Data.Ch;
            // CreateNew is called until it returns null, which fills the channel list to its limit
            // before the page opens.
            while (ch.CreateNew() != null) { }
            Open<IModule>("ChannelModule", out var page);
            WhenMessage(DialogResult.OK);
            Click(page, "btn_CreateAn");
            // The queued OK was used, so the full list brought up a warning, and the count shows
            // that no channel was added.
            Assert.Empty(Answers);
            Assert.Equal(ch.MAX_CHANNEL_NUM, ch.ChannelList.Count(c => c.Available));

            Open<IModule>("PCallModule", out page);
            Click(page, "btn_MutiCreate");
            var creater = Get<Control>(page, "uc_Creater");
            // Twenty is more than the remaining room; the creator warns and stops at
            // MAX_CONTACTS_CN.
            Get<NumericUpDown>(creater, "uc_Num").Value = 20;
            WhenMessage(DialogResult.OK);
            Click(creater, "btn_OK");
            Assert.Empty(Answers);
            Assert.Equal(App.Instance.CurrentFile.Data.Ct.MAX_CONTACTS_CN, SaveAndReopen().Ct.L.Count);
        }

        [Fact]
        public void ScanListPagePutsChannelsInAList()
        {
            // A type 1 channel is added to the data before the page opens, so the free list shows
            // it as [4]Extra.
            App.Instance.CurrentFile.Data.Ch.CreateNew(1, "Extra");
            Open<IModule>("ScanListModule", out var page);
            var lists = Get<ListView>(page, "lv_main");
            Assert.Equal("Scan 1", lists.Items[0].Text);
            lists.Items[0].Selected = true;
            Assert.Equal(4, Get<ListView>(page, "lv_In").Items.Count);

            var free = Get<ListView>(page, "lv_Free");
            free.Items.Cast<ListViewItem>().Single(i => i.Text == "[4]Extra").Selected = true;
            Click(page, "btn_Add");
            var name = Get<ucTextPresentation>(page, "txt_Name");
            // An empty name is set first; the long name then shows cut to 16 characters, "A much
            // longer sc".
            name.Value = "";
            name.Value = "A much longer scan list name";
            Assert.Equal("A much longer sc", lists.Items[0].Text);

            var sl = SaveAndReopen().Get<ModuleDataScanList>().List[0];
            // The added channel 4 follows the list's first four channels.
            Assert.Equal(new ushort[] { 0, 1, 2, 3, 4 }, sl.Channels);
            Assert.Equal("A much longer sc", sl.Name);
        }

        [Fact]
        public void ReceiveGroupPagePutsContactsInAGroup()
        {
            Open<IModule>("RcvGroupModule", out var page);
            var groups = Get<ListView>(page, "lv_main");
            groups.Items[0].Selected = true;
            Assert.Equal(new[] { "Group 1", "Person 1" }, Get<ListView>(page, "lv_In").Items.Cast<ListViewItem>().Select(i => i.Text));

            Get<ListView>(page, "lv_Free").Items.Cast<ListViewItem>().Single(i => i.Text == "All Call").Selected = true;
            Click(page, "btn_Add");
            // A blank name is not taken, so the group keeps RxGroup 1.
            Get<ucTextPresentation>(page, "txt_Name").Value = " ";
            Assert.Equal("RxGroup 1", groups.Items[0].Text);

            // All Call, contact 3, joins Group 1 and Person 1, contacts 1 and 2.
            Assert.Equal(new ushort[] { 1, 2, 3 }, SaveAndReopen().Rg.List[0].IndexOfPhoneList);
        }

        [Fact]
        public void BasicInfoPageShowsTheRadiosOwnInformation()
        {
            Open<IModule>("BasicInfoModule", out var page);
            var name = Get<ucTextPresentation>(page, "txt_DeviceName");
            // The device name is read-only here, and all four values come from the shipped file.
            Assert.Equal("Radio", name.Value);
            Assert.True(name.ValueReadOnly);
            Assert.Equal("SN0001", Get<ucTextPresentation>(page, "txt_Sn").Value);
            Assert.Equal("136M-174M,400M-480M", Get<ucTextPresentation>(page, "txt_HzRange").Value);
            Assert.Equal("V1.00", Get<ucTextPresentation>(page, "txt_Ver").Value);
        }

        [Fact]
        public void ShortMessagePageAddsEditsAndDeletesMessages()
        {
            Open<IModule>("FastMsgModule", out var page);
            var lv = Get<ListView>(page, "lv_main");
            Assert.Equal(new[] { "Hello", "On my way" }, lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));

            // With Hello selected, typing in txt_Content edits that message; btn_Create then adds
            // a new one, and On my way is deleted after a Yes.
            Select(lv, "Hello");
            Get<ucTextPresentation>(page, "txt_Content").Value = "Call me";
            Click(page, "btn_Create");
            Select(lv, "On my way");
            WhenMessage(DialogResult.Yes);
            Click(page, "btn_Del");

            var msgs = SaveAndReopen().Get<ModuleDataShortMessage>().MsgList;
            // Hello keeps index 1 with its new text, the new message takes index 3 with the
            // default text Message 3, and index 2 is gone.
            Assert.Equal(new byte[] { 1, 3 }, msgs.Select(a => a.Index));
            Assert.Equal(new[] { "Call me", "Message 3" }, msgs.Select(a => a.Content));
        }
    }
}
