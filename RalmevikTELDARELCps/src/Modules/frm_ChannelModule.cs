/*
 * Lists the channels marked Available, with a 1-based number, type and receive and transmit
 * frequencies, and shows their count against MAX_CHANNEL_NUM. Creating a channel takes a free slot
 * from CreateNew and opens a modal editor: the analog editor for type 1 and the digital editor for
 * any other type. The editors raise ChannelChanged, which rebuilds the list, and the list is
 * rebuilt again once the dialog closes. Deleting a channel puts a blank record in its slot and
 * removes its index from zones and scan lists.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ralmevik.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.UI.Ucs;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// Channel list. The channel editors write into the channels themselves, so the page has
    /// nothing to collect.
    /// </summary>
    class frm_ChannelModule : frm_PageBase
    {
        /// <summary>
        /// MData.ChannelList is indexed by channel Index, as deletion relies on: a channel sits at
        /// the position equal to its Index.
        /// </summary>
        private readonly ChannelModule _m;
        private I18n _lang;

        private ToolStrip toolStrip1;
        private ToolStripButton btn_CreateAn;
        private ToolStripButton btn_CreateDi;
        private ToolStripButton btn_MutiCreate;
        private ToolStripButton btn_Edit;
        private ToolStripButton btn_Del;
        private ListView lv_main;
        private ColumnHeader colIndex;
        private ColumnHeader colName;
        private ColumnHeader colType;
        private ColumnHeader colRx;
        private ColumnHeader colTx;
        private Label lbl_Cnt;

        public frm_ChannelModule(ChannelModule m) : base(m)
        {
            InitializeComponent();
            _m = m;
            if (_m.MData != null)
                BindData();
        }

        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            BindData();
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            _lang = lang;
            btn_CreateAn.Text = lang.GetString("ChannelModule.CreateAn");
            btn_CreateDi.Text = lang.GetString("ChannelModule.CreateDi");
            btn_MutiCreate.Text = lang.GetString("ChannelModule.MutiCreate");
            btn_Edit.Text = lang.GetString("ChannelModule.Edit");
            btn_Del.Text = lang.GetString("ChannelModule.Del");
            colIndex.Text = lang.GetString("ChannelModule.ColIndex");
            colName.Text = lang.GetString("ChannelModule.ColName");
            colType.Text = lang.GetString("ChannelModule.ColType");
            colRx.Text = lang.GetString("ChannelModule.ColRx");
            colTx.Text = lang.GetString("ChannelModule.ColTx");
            BindData();
        }

        private void BindData()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(BindData));
                return;
            }
            // Only channels marked Available are listed and counted; FindAll gives a new list, so
            // the grid never holds the channel list itself.
            var chs = _m.MData?.ChannelList.FindAll(a => a.Available);
            lbl_Cnt.Text = chs == null ? PageParts.NoneText : PageParts.CountText(chs.Count, _m.MData.MAX_CHANNEL_NUM);
            // Frequencies are stored in Hz and shown in MHz; the index is shown 1-based.
            PageParts.Fill(lv_main, chs, ci => new[]
            {
                (ci.Index + 1).ToString(), ci.Name,
                _lang != null ? _lang.GetString("ChannelModule.Type." + ci.Type) : ci.Type.ToString(),
                ((decimal)ci.RxFreq / 1000000).ToString("0.000000"),
                ((decimal)ci.TxFreq / 1000000).ToString("0.000000")
            });
        }

        /// <summary>
        /// Type 1 is analog; the others are digital and open the digital editor.
        /// </summary>
        private void Edit(ChannelData ci)
        {
            Form editor;
            if (ci.Type == 1)
            {
                var an = new frm_ChannelEditor_An(ci);
                an.ChannelChanged += Editor_ChannelChanged;
                editor = an;
            }
            else
            {
                var di = new frm_ChannelEditor_Di(ci);
                di.ChannelChanged += Editor_ChannelChanged;
                editor = di;
            }
            // The dialog is disposed when it closes.
            using (editor)
            {
                editor.ShowDialog(this);
            }
            // Rebuilds even when the editor raised no ChannelChanged, so every closed edit is
            // reflected.
            BindData();
        }

        private void Editor_ChannelChanged(object sender, ChannelPanelEventArgs e)
        {
            BindData();
        }

        private void Create(byte type)
        {
            // Without data there is nowhere to create a channel.
            if (_m.MData == null) return;
            // CreateNew gives null when every channel index is taken.
            var ci = _m.MData.CreateNew(type);
            if (ci == null)
            {
                MessageBoxEx.Warn("G.Warn", "ChannelModule.MaxChannels");
                return;
            }
            BindData();
            Edit(ci);
        }

        private void btn_CreateAn_Click(object sender, EventArgs e)
        {
            Create(1);
        }

        private void btn_CreateDi_Click(object sender, EventArgs e)
        {
            Create(3);
        }

        /// <summary>
        /// The new channels copy the last channel and follow it, so they start at its index plus
        /// one.
        /// </summary>
        private void btn_MutiCreate_Click(object sender, EventArgs e)
        {
            // The copy source is the last available channel; with none, batch creation does not
            // open.
            var last = _m.MData?.ChannelList.LastOrDefault(a => a.Available);
            if (last == null) return;
            using (var frm = new frm_ChannelMutiCreate(last))
            {
                frm.ShowDialog(this);
            }
            BindData();
        }

        private void btn_Edit_Click(object sender, EventArgs e)
        {
            var ci = lv_main.GetSelectedTag<ChannelData>();
            if (ci != null)
                Edit(ci);
        }

        /// <summary>
        /// A deleted channel's slot gets an empty record again, and zones and scan lists drop it at
        /// once, so a channel created later in that slot is not in them.
        /// </summary>
        private void btn_Del_Click(object sender, EventArgs e)
        {
            if (lv_main.SelectedItems.Count == 0) return;
            if (MessageBoxEx.Confirm("G.ConfirmTitle", "ChannelModule.DelConfirm") != DialogResult.Yes)
                return;
            // The data changes inside the loop, but the list view is only rebuilt afterwards, so
            // the selected items being enumerated stay valid.
            foreach (ListViewItem item in lv_main.SelectedItems)
            {
                var ci = (ChannelData)item.Tag;
                // The slot is overwritten with a blank record rather than removed, so every later
                // channel keeps the position that matches its Index.
                _m.MData.ChannelList[ci.Index] = new ChannelData { Index = 65535 };
                // Get may give null when the file has no zone or scan list data, and then that
                // step is skipped.
                _m.CpsFile.Data.Get<ModuleDataZone>()?.ZoneInfoList.ForEach(z => z.ChannelList.Remove(ci.Index));
                _m.CpsFile.Data.Get<ModuleDataScanList>()?.List.ForEach(a => a.Channels.Remove(ci.Index));
            }
            BindData();
        }

        private void InitializeComponent()
        {
            btn_CreateAn = new ToolStripButton("增加模拟信道", null, btn_CreateAn_Click);
            btn_CreateDi = new ToolStripButton("增加数字信道", null, btn_CreateDi_Click);
            btn_MutiCreate = new ToolStripButton("批量增加", null, btn_MutiCreate_Click);
            btn_Edit = new ToolStripButton("修改", null, btn_Edit_Click);
            btn_Del = new ToolStripButton("删除", null, btn_Del_Click);
            toolStrip1 = PageParts.NewToolBar(btn_CreateAn, btn_CreateDi, btn_MutiCreate, new ToolStripSeparator(), btn_Edit, btn_Del);
            colIndex = new ColumnHeader { Text = "序号", Width = 80 };
            colName = new ColumnHeader { Text = "名称", Width = 200 };
            colType = new ColumnHeader { Text = "类型", Width = 120 };
            colRx = new ColumnHeader { Text = "接收频率[MHz]", Width = 150 };
            colTx = new ColumnHeader { Text = "发射频率[MHz]", Width = 150 };
            lv_main = PageParts.NewGrid(colIndex, colName, colType, colRx, colTx);
            lbl_Cnt = PageParts.NewCountLabel("lbl_Cnt", 8);
            SuspendLayout();

            lv_main.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lv_main.Location = new Point(5, 28);
            lv_main.Size = new Size(729, 391);
            lv_main.DoubleClick += btn_Edit_Click;

            PageParts.Finish(this, new Size(739, 446), lbl_Cnt, lv_main, toolStrip1);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
