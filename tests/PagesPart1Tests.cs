using Ralmevik.Cps.Modules;
using Ralmevik.TELDAREL.Cps;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Modules;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The zone, encryption key, menu, GPS, VFO and APRS pages, each opened through its module on
    /// the shipped data file in a docked window, the way the module tree opens them.
    /// </summary>
    public class PagesPart1Tests : IDisposable
    {
        private readonly Form _host = new Form();
        private readonly DockPanel _dock = new DockPanel { Dock = DockStyle.Fill, Theme = new VS2015LightTheme() };

        public PagesPart1Tests()
        {
            if (App.Instance.ModuleService == null)
                App.Instance.ModuleService = new DefaultModuleService(null);
            App.Instance.ModuleService.ChangeLanugage("en");
            App.Instance.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Default.dat"));
            _host.Controls.Add(_dock);
            _host.Show();
        }

        public void Dispose()
        {
            _host.Dispose();
        }

        private T Open<T>(string name, out PageAccess page) where T : IModule
        {
            var m = (T)App.Instance.ModuleService.GetModule(name);
            m.Show(_dock);
            Application.DoEvents();
            page = new PageAccess((Control)m.ModulePanel);
            return m;
        }

        /// <summary>
        /// Saves the file's data and reads it back, as Save and Open do.
        /// </summary>
        private static DataLayout Saved()
        {
            App.Instance.CurrentFile.Modules.ForEach(m => m.CollectValues());
            return new DataLayout(App.Instance.CurrentFile.Data.W(true));
        }

        [Fact]
        public void ZonePageRenamesAZoneAndSetsTheCurrentZone()
        {
            var m = Open<ZoneModule>("ZoneModule", out var page);
            var list = page.Get<ListView>("lv_main");
            Assert.Equal(m.Data.ZoneInfoList.Select(z => z.Name), list.Items.Cast<ListViewItem>().Select(i => i.Text));

            list.Items[0].Selected = true;
            page.Get<TextBox>("txt_Name").Text = "Alpha";
            page.Get<ucComboBoxNormal>("uc_UpCurrentZone").SetDDLValue2("Alpha");
            m.CollectValues();

            var zn = Saved().Get<ModuleDataZone>();
            Assert.Equal("Alpha", zn.ZoneInfoList[0].Name);
            Assert.Equal(zn.ZoneInfoList[0].Index, zn.UpCurrentZoneIndex);
        }

        [Fact]
        public void KeyPageKeepsAnEditedKey()
        {
            var m = Open<MimaListModule>("MimaListModule", out var page);
            var grid = page.Get<DataGridView>("dgv_Keys");
            Assert.Equal(m.Data.EncryptInfo.EncList.Count, grid.Rows.Count);

            ((EncrpytGridViewDTO)grid.Rows[0].DataBoundItem).Content = "12345ABCDE";
            m.CollectValues();

            var key = Saved().Get<ModuleDataEncrypt>().EncryptInfo.EncList[0];
            Assert.Equal("12345ABCDE", key.Content);
        }

        [Fact]
        public void MenuPageKeepsASwitch()
        {
            var m = Open<MenuModule>("MenuModule", out var page);
            var check = page.Get<ucCheck>("uc_ChannelEdit");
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
            var time = page.Get<ucComboBoxPresentation>("uc_ReportTime");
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
            var rx = page.Get<ucNumberPresentation>("uc_RxA");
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
            var call = page.Get<ucTextPresentation>("uc_sourceCallID");
            Assert.Equal(m.MData.APRSData.sourceCallID, call.Value);

            call.Value = "BG7XYZ";
            m.CollectValues();

            Assert.Equal("BG7XYZ", Saved().Get<Ralmevik.Cps.Data.ModuleDataAPRS>().APRSData.sourceCallID);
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
                zone.Get<Label>("lblName").Text,
                menu.Get<GroupBox>("groupBox5").Text,
                gps.Get<ucNumberPresentation>("uc_TxID").ValueTitle,
                vfo.Get<GroupBox>("gb_FreqA").Text,
                keys.Get<GroupBox>("gb_Par").Text,
                aprs.Get<ucNumberPresentation>("uc_txInterval").ValueTitle,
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
            page.Get<ListView>("lv_main").Items[1].Selected = true;
            var zone = m.Data.ZoneInfoList[1];

            // A name is cut to the zone name length in GBK bytes.
            page.Get<TextBox>("txt_Name").Text = new string('区', m.Data.ZONE_NAME_LEN);
            Assert.Equal(m.Data.ZONE_NAME_LEN, Encoding.GetEncoding("GBK").GetByteCount(zone.Name));

            // Adding all moves every channel not yet in the zone into it, up to the zone's limit;
            // removing all keeps the first.
            ushort first = zone.ChannelList[0];
            int free = App.Instance.CurrentFile.Data.Ch.ChannelList.Count(c => c.Available && !zone.ChannelList.Contains(c.Index));
            int count = zone.ChannelList.Count;
            page.Call("添加所有项ToolStripMenuItem_Click");
            Assert.Equal(Math.Min(count + free, m.Data.MAX_ZONE_CHANNEL), zone.ChannelNum);
            Assert.Equal(zone.ChannelNum, page.Get<DataGridView>("dgv_Channel2").Rows.Count);
            page.Call("移除所有项ToolStripMenuItem_Click");
            Assert.Equal(new[] { first }, zone.ChannelList);

            // Zones are numbered by position when collected; a new zone gets the lowest free index.
            page.Call("btn_Create_Click");
            m.CollectValues();
            Assert.Equal(Enumerable.Range(0, m.Data.ZoneInfoList.Count), m.Data.ZoneInfoList.Select(z => (int)z.Index));
        }

        [Fact]
        public void KeyPageRules()
        {
            var m = Open<MimaListModule>("MimaListModule", out var page);
            var alg = page.Get<ucComboBoxPresentation>("ucEncryptAlg");
            var key = m.Data.EncryptInfo.EnhanceEncList[0];
            var grid = page.Get<DataGridView>("dgv_Keys");
            alg.SetDDLValue(a => ((LangchangeAbleText<byte>)a).Value == 1);

            // AES256 pads a short enhanced key with F to 64; ARC4 then cuts it to 10 and packs it.
            ((EncrpytGridViewDTO)grid.Rows[0].DataBoundItem).BetterContent = "0123456789AB";
            alg.SetDDLValue(a => ((LangchangeAbleText<byte>)a).Value == 5);
            Assert.Equal("0123456789AB" + new string('F', 52), key.Content);
            alg.SetDDLValue(a => ((LangchangeAbleText<byte>)a).Value == 1);
            Assert.Equal("0123456789", key.Content);
            Assert.Equal(new uint[] { 0x01234567, 0x89, 0, 0, 0, 0, 0, 0 }, key.EnContent);
            Assert.Equal(1, m.Data.EncryptInfo.EncryptAlgID);

            // A masked key is left as stored.
            ((EncrpytGridViewDTO)grid.Rows[1].DataBoundItem).Content = "**********";
            string stored = m.Data.EncryptInfo.EncList[1].Content;
            m.CollectValues();
            Assert.Equal(stored, m.Data.EncryptInfo.EncList[1].Content);
        }

        [Fact]
        public void VfoPageRules()
        {
            var m = Open<VFOModule>("VFOModule", out var page);
            var bands = App.Instance.CurrentFile.Data.Bi.FreqValueRange;
            var tx = page.Get<ucNumberPresentation>("uc_TxA");
            var rx = page.Get<ucNumberPresentation>("uc_RxA");

            // A frequency in no band of the radio is replaced by a band's lower edge.
            tx.Value = bands[0][1] + 1;
            Assert.Contains(bands, b => b[0] == tx.Value);

            // With a direction, Tx follows Rx and the offset.
            rx.Value = bands[0][0] + 1;
            page.Get<ucNumberPresentation>("uc_OffsetFreqA").Value = 0.6m;
            page.Get<ucComboBoxPresentation>("uc_cbbOffsetDirA").ValueIndex = 1;
            Assert.Equal(rx.Value + 0.6m, tx.Value);
            page.Get<ucComboBoxPresentation>("uc_cbbOffsetDirA").ValueIndex = 2;
            Assert.Equal(rx.Value - 0.6m, tx.Value);
        }

        [Fact]
        public void AprsPageRules()
        {
            Open<APRSModule>("APRSModule", out var page);
            var bands = App.Instance.CurrentFile.Data.Bi.FreqValueRange;
            var freq = page.Get<ucNumberPresentation>("uc_txFreq1");

            // A frequency between two bands goes on to the next band going up, back to the last
            // one going down.
            freq.Value = bands[0][0];
            freq.Value = bands[0][1] + 1;
            Assert.Equal(bands[1][0], freq.Value);
            freq.Value = bands[1][0] - 1;
            Assert.Equal(bands[0][1], freq.Value);
        }

        /// <summary>
        /// Reaches the controls and private handlers of a page.
        /// </summary>
        private class PageAccess
        {
            public Control Page { get; }

            public PageAccess(Control page)
            {
                Page = page;
            }

            public T Get<T>(string name) where T : Control
            {
                return (T)Page.Controls.Find(name, true).Single();
            }

            public void Call(string handler)
            {
                Page.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(Page, new object[] { null, EventArgs.Empty });
            }
        }
    }
}
