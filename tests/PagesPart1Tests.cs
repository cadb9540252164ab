using Ralmevik.Cps.Modules;
using Ralmevik.TELDAREL.Cps;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Modules;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The zone, encryption key, menu, GPS, VFO and APRS pages, each opened through its module on
    /// the shipped data file in a docked window, the way the module tree opens them.
    /// </summary>
    public class PagesPart1Tests : PageTestBase
    {
        [Fact]
        public void ZonePageRenamesAZoneMovesCheckedChannelsAndSetsTheCurrentZone()
        {
            var m = Open<ZoneModule>("ZoneModule", out var page);
            var list = Get<ListView>(page, "lv_main");
            Assert.Equal(m.Data.ZoneInfoList.Select(z => z.Name), list.Items.Cast<ListViewItem>().Select(i => i.Text));

            list.Items[0].Selected = true;
            Get<TextBox>(page, "txt_Name").Text = "Alpha";
            Get<ucComboBoxNormal>(page, "uc_UpCurrentZone").SetDDLValue2("Alpha");

            // Checked rows move between the grids, the last row ticked (and current) each time.
            var chs = m.Data.ZoneInfoList[0].ChannelList.ToArray();
            Action<string, string, int> tick = (grid, click, row) =>
            {
                var g = Get<DataGridView>(page, grid);
                g.CurrentCell = g.Rows[row < 0 ? g.Rows.Count - 1 : row].Cells[0];
                Call(page, click, g, new DataGridViewCellEventArgs(0, g.CurrentCell.RowIndex));
            };
            tick("dgv_Channel2", "dgv_Channel2_CellClick", 1);
            tick("dgv_Channel2", "dgv_Channel2_CellClick", -1);
            Call(page, "btn_RemoveItems_Click", null, EventArgs.Empty);
            tick("dgv_Channel1", "dgv_Channel1_CellClick_1", -1);
            Call(page, "btn_AddItems_Click", null, EventArgs.Empty);
            m.CollectValues();

            var zn = Saved().Get<ModuleDataZone>();
            Assert.Equal(chs.Where((c, i) => i != 1), zn.ZoneInfoList[0].ChannelList);
            Assert.Equal("Alpha", zn.ZoneInfoList[0].Name);
            Assert.Equal(zn.ZoneInfoList[0].Index, zn.UpCurrentZoneIndex);
        }

        [Fact]
        public void KeyPageKeepsAnEditedKey()
        {
            var m = Open<MimaListModule>("MimaListModule", out var page);
            var grid = Get<DataGridView>(page, "dgv_Keys");
            Assert.Equal(m.Data.EncryptInfo.EncList.Count, grid.Rows.Count);

            // Two edits in the key column: the first left empty keeps the key, the second is typed.
            string kept = m.Data.EncryptInfo.EncList[0].Content;
            foreach (var text in new[] { "", "12345ABCDE" })
            {
                grid.CurrentCell = grid.Rows[text.Length > 0 ? 1 : 0].Cells["colContent"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = text;
                grid.EndEdit();
            }
            m.CollectValues();

            var keys = Saved().Get<ModuleDataEncrypt>().EncryptInfo.EncList;
            Assert.Equal(new[] { kept, "12345ABCDE" }, keys.Take(2).Select(k => k.Content));
        }

        [Fact]
        public void MenuPageKeepsASwitch()
        {
            var m = Open<MenuModule>("MenuModule", out var page);
            var check = Get<ucCheck>(page, "uc_ChannelEdit");
            bool was = m.Data.BitValues.ChannelEdit;
            Assert.Equal(was, check.ValueOn);

            check.ValueOn = !was;
            m.CollectValues();

            Assert.Equal(!was, Saved().Get<ModuleDataMenu>().BitValues.ChannelEdit);
        }

        [Fact]
        public void GpsPageKeepsAReportTime()
        {
            var m = Open<GPSModule>("GPSModule", out var page);
            var time = Get<ucComboBoxPresentation>(page, "uc_ReportTime");
            Assert.Equal(m.MData.ReportTime, (ushort)time.Value);

            ushort other = m.MData.ReportTime == 120 ? (ushort)180 : (ushort)120;
            time.SetDDLValue(a => (ushort)a == other);
            m.CollectValues();

            Assert.Equal(other, Saved().Get<ModuleDataGPS>().ReportTime);
        }

        [Fact]
        public void VfoPageKeepsAFrequency()
        {
            var m = Open<VFOModule>("VFOModule", out var page);
            var rx = Get<ucNumberPresentation>(page, "uc_RxA");
            Assert.Equal(m.MData.VFOInfoList[0].RxFreq, (uint)(rx.Value * 1000000));

            uint freq = m.MData.VFOInfoList[0].RxFreq == 145500000 ? 145600000u : 145500000u;
            rx.Value = freq / 1000000m;
            m.CollectValues();

            Assert.Equal(freq, Saved().Get<ModuleDataVFO>().VFOInfoList[0].RxFreq);
        }

        [Fact]
        public void AprsPageKeepsACallSign()
        {
            var m = Open<APRSModule>("APRSModule", out var page);
            var call = Get<ucTextPresentation>(page, "uc_sourceCallID");
            Assert.Equal(m.MData.APRSData.sourceCallID, call.Value);

            call.Value = "BG7XYZ";

            // A call sign is typed in either grid: the edit outlasts a MouseLeave while the
            // pointer is still over the grid (Mono raises one as it enters the editing box) and
            // ends at one outside it.
            foreach (var grid in new[] { "dataGridView1", "dataGridView2" }.Select(n => Get<DataGridView>(page, n)))
            {
                grid.CurrentCell = grid.Rows[0].Cells[grid.Name == "dataGridView1" ? "uc_callSign" : "uc_callSign2"];
                grid.BeginEdit(true);
                // The test window and the page's scrolling can hold the grid off the screen: with
                // both at their origin the pointer can be put on it.
                grid.TopLevelControl.Location = Point.Empty;
                ((ScrollableControl)page).AutoScrollPosition = Point.Empty;
                foreach (var inside in new[] { true, false })
                {
                    Cursor.Position = inside ? grid.PointToScreen(new Point(5, 5)) : Point.Empty;
                    Call(page, grid.Name + "_MouseLeave", grid, EventArgs.Empty);
                    Assert.Equal(inside, grid.IsCurrentCellInEditMode);
                    if (inside)
                        grid.EditingControl.Text = "BG7ABC";
                }
            }
            Get<DataGridView>(page, "dataGridView1").Rows[0].Cells["uc_ssid"].Value = "-1";
            // An address with SSID 0 is kept too.
            Get<DataGridView>(page, "dataGridView1").Rows[1].Cells["uc_callSign"].Value = "WIDE";
            m.CollectValues();

            var aprs = Saved().Get<Ralmevik.Cps.Data.ModuleDataAPRS>().APRSData;
            Assert.Equal("BG7XYZ", aprs.sourceCallID);
            Assert.Equal(new[] { "BG7ABC", "BG7ABC" }, new[] { aprs.AnaAddress[0].callSign, aprs.CallSignList[0].callSign });
            Assert.Equal(new[] { "WIDE", "0" }, new[] { aprs.AnaAddress[1].callSign, aprs.AnaAddress[1].ssid });
        }

        [Fact]
        public void SwitchingLanguageRelabelsOpenPages()
        {
            Open<ZoneModule>("ZoneModule", out var zone);
            Open<MenuModule>("MenuModule", out var menu);
            Open<GPSModule>("GPSModule", out var gps);
            Open<VFOModule>("VFOModule", out var vfo);
            Open<MimaListModule>("MimaListModule", out var keys);
            Open<APRSModule>("APRSModule", out var aprs);
            var i18n = App.Instance.ModuleService.I18N;
            Func<string[]> labels = () => new[]
            {
                Get<Label>(zone, "lblName").Text,
                Get<GroupBox>(menu, "groupBox5").Text,
                Get<ucNumberPresentation>(gps, "uc_TxID").ValueTitle,
                Get<GroupBox>(vfo, "gb_FreqA").Text,
                Get<GroupBox>(keys, "gb_Par").Text,
                Get<ucNumberPresentation>(aprs, "uc_txInterval").ValueTitle,
            };

            App.Instance.ModuleService.ChangeLanugage("zh-cn");
            var zh = labels();
            App.Instance.ModuleService.ChangeLanugage("en");
            var en = labels();

            Assert.Equal(new[]
            {
                i18n.GetString("ZoneModule.NameLabel"), i18n.GetString("MenuModule.Settings"),
                i18n.GetString("GPSModule.TxID"), i18n.GetString("VFOModule.FrequencyGroupBox.Text"),
                i18n.GetString("MimaListModule.Paramter.Title"), i18n.GetString("APRSModule.TxInterval"),
            }, en);
            Assert.All(zh.Zip(en, (a, b) => a != b), Assert.True);
        }

        [Fact]
        public void ZonePageRules()
        {
            var m = Open<ZoneModule>("ZoneModule", out var page);
            Get<ListView>(page, "lv_main").Items[1].Selected = true;
            var zone = m.Data.ZoneInfoList[1];

            // A name is cut to the zone name length in GBK bytes.
            Get<TextBox>(page, "txt_Name").Text = new string('区', m.Data.ZONE_NAME_LEN);
            Assert.Equal(m.Data.ZONE_NAME_LEN, Encoding.GetEncoding("GBK").GetByteCount(zone.Name));

            // Adding all moves every channel not yet in the zone into it, up to the zone's limit;
            // removing all keeps the first.
            ushort first = zone.ChannelList[0];
            int free = App.Instance.CurrentFile.Data.Ch.ChannelList.Count(c => c.Available && !zone.ChannelList.Contains(c.Index));
            int count = zone.ChannelList.Count;
            Call(page, "添加所有项ToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal(Math.Min(count + free, m.Data.MAX_ZONE_CHANNEL), zone.ChannelNum);
            Assert.Equal(zone.ChannelNum, Get<DataGridView>(page, "dgv_Channel2").Rows.Count);
            Call(page, "移除所有项ToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { first }, zone.ChannelList);

            // Zones are numbered by position when collected; a new zone gets the lowest free index.
            Call(page, "btn_Create_Click", null, EventArgs.Empty);
            m.CollectValues();
            Assert.Equal(Enumerable.Range(0, m.Data.ZoneInfoList.Count), m.Data.ZoneInfoList.Select(z => (int)z.Index));
        }

        [Fact]
        public void KeyPageRules()
        {
            var m = Open<MimaListModule>("MimaListModule", out var page);
            var alg = Get<ucComboBoxPresentation>(page, "ucEncryptAlg");
            var key = m.Data.EncryptInfo.EnhanceEncList[0];
            var grid = Get<DataGridView>(page, "dgv_Keys");
            alg.SetDDLValue(a => ((LangchangeAbleText<byte>)a).Value == 1);

            // AES256 pads a short enhanced key with F to 64; ARC4 then cuts it to 10 and packs it.
            ((EncrpytGridViewDTO)grid.Rows[0].DataBoundItem).BetterContent = "0123456789AB";
            alg.SetDDLValue(a => ((LangchangeAbleText<byte>)a).Value == 5);
            Assert.Equal("0123456789AB" + new string('F', 52), key.Content);
            alg.SetDDLValue(a => ((LangchangeAbleText<byte>)a).Value == 1);
            Assert.Equal("0123456789", key.Content);
            Assert.Equal(new uint[] { 0x01234567, 0x89, 0, 0, 0, 0, 0, 0 }, key.EnContent);
            Assert.Equal(1, m.Data.EncryptInfo.EncryptAlgID);

            // A masked key is left as stored, and so is an emptied enhanced key.
            ((EncrpytGridViewDTO)grid.Rows[1].DataBoundItem).Content = "**********";
            ((EncrpytGridViewDTO)grid.Rows[0].DataBoundItem).BetterContent = "";
            string stored = m.Data.EncryptInfo.EncList[1].Content;
            m.CollectValues();
            Assert.Equal(stored, m.Data.EncryptInfo.EncList[1].Content);
            Assert.Equal("0123456789", key.Content);
            Assert.Equal(0x01234567u, key.EnContent[0]);
        }

        [Fact]
        public void VfoPageRules()
        {
            var m = Open<VFOModule>("VFOModule", out var page);
            var bands = App.Instance.CurrentFile.Data.Bi.FreqValueRange;
            var tx = Get<ucNumberPresentation>(page, "uc_TxA");
            var rx = Get<ucNumberPresentation>(page, "uc_RxA");

            // A frequency in no band of the radio is replaced by a band's lower edge.
            tx.Value = bands[0][1] + 1;
            Assert.Contains(bands, b => b[0] == tx.Value);

            // With a direction, Tx follows Rx and the offset.
            rx.Value = bands[0][0] + 1;
            Get<ucNumberPresentation>(page, "uc_OffsetFreqA").Value = 0.6m;
            Get<ucComboBoxPresentation>(page, "uc_cbbOffsetDirA").ValueIndex = 1;
            Assert.Equal(rx.Value + 0.6m, tx.Value);
            Get<ucComboBoxPresentation>(page, "uc_cbbOffsetDirA").ValueIndex = 2;
            Assert.Equal(rx.Value - 0.6m, tx.Value);

            // A Tx typed apart from Rx and the offset stays through a language change.
            tx.Value = rx.Value;
            ((FrmVFOModule)page).ChangeLanguage(App.Instance.ModuleService.I18N);
            Assert.Equal(rx.Value, tx.Value);
        }

        [Fact]
        public void AprsPageRules()
        {
            Open<APRSModule>("APRSModule", out var page);
            var bands = App.Instance.CurrentFile.Data.Bi.FreqValueRange;
            var freq = Get<ucNumberPresentation>(page, "uc_txFreq1");

            // A frequency between two bands goes on to the next band going up, back to the last
            // one going down.
            freq.Value = bands[0][0];
            freq.Value = bands[0][1] + 1;
            Assert.Equal(bands[1][0], freq.Value);
            freq.Value = bands[1][0] - 1;
            Assert.Equal(bands[0][1], freq.Value);

            // An altitude typed in feet is kept when the unit goes back to metres, also after a
            // switch that changed no digits.
            var unit = Get<ComboBox>(page, "uc_altType");
            var alt = Get<NumericUpDown>(page, "uc_altData");
            unit.SelectedIndex = 1;
            alt.Value = 0;
            unit.SelectedIndex = 0;
            alt.Value = 1000;
            unit.SelectedIndex = 1;
            Assert.Equal(304, alt.Value);
        }
    }
}
