using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ralmevik.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.UI.Ucs;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// Scan lists and the channels in each. Channels pick a scan list by its Index, 1 and up.
    /// </summary>
    class FrmScanListModule : frm_PageBase
    {
        private const string NoneText = "- / -";
        private readonly ScanListModule _m;

        private ToolStrip toolStrip1;
        private ToolStripButton btn_Create;
        private ToolStripButton btn_Del;
        private ListView lv_main;
        private ColumnHeader colName;
        private Label lbl_Cnt;
        private ucTextPresentation txt_Name;
        private ListView lv_In;
        private ColumnHeader colIn;
        private ListView lv_Free;
        private ColumnHeader colFree;
        private Button btn_Add;
        private Button btn_Remove;
        private Label lbl_ChCnt;

        public FrmScanListModule(ScanListModule m) : base(m)
        {
            InitializeComponent();
            _m = m;
            if (_m.Data != null)
                BindData();
        }

        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            BindData();
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            btn_Create.Text = lang.GetString("ScanListModule.Create");
            btn_Del.Text = lang.GetString("ScanListModule.Del");
            colName.Text = lang.GetString("ScanListModule.ColName");
            colIn.Text = lang.GetString("ScanListModule.ColIn");
            colFree.Text = lang.GetString("ScanListModule.ColFree");
            btn_Add.Text = lang.GetString("ScanListModule.Add");
            btn_Remove.Text = lang.GetString("ScanListModule.Remove");
            (txt_Name as ILanguageChangeAble).ChangeLanguage(lang);
        }

        private void BindData()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(BindData));
                return;
            }
            var selected = lv_main.GetSelectedTag<ScanListInfo>();
            lbl_Cnt.Text = NoneText;
            lv_main.BeginUpdate();
            lv_main.Items.Clear();
            if (_m.Data != null)
            {
                txt_Name.ValueMaxLen = _m.Data.SCAN_NAME_LEN;
                _m.Data.List.ForEach(s => lv_main.Items.Add(new ListViewItem(s.Name) { Tag = s }).Selected = s == selected);
                lbl_Cnt.Text = string.Format("{0} / {1}", _m.Data.List.Count, _m.Data.MAX_SCAN_LIST_NUM);
            }
            lv_main.EndUpdate();
            BindChannels();
        }

        /// <summary>
        /// The right lists show the selected scan list's channels in its order, and the channels
        /// not in it in index order.
        /// </summary>
        private void BindChannels()
        {
            var s = lv_main.GetSelectedTag<ScanListInfo>();
            lv_In.Items.Clear();
            lv_Free.Items.Clear();
            lbl_ChCnt.Text = NoneText;
            txt_Name.Enabled = s != null;
            if (s == null) return;
            txt_Name.Value = s.Name;
            var chs = _m.CpsFile.Data.Ch.ChannelList.FindAll(a => a.Available);
            s.Channels.ForEach(idx =>
            {
                var ci = chs.Find(a => a.Index == idx);
                if (ci != null)
                    lv_In.Items.Add(new ListViewItem(ci.ToString()) { Tag = ci });
            });
            chs.Where(a => !s.Channels.Contains(a.Index)).ToList()
                .ForEach(ci => lv_Free.Items.Add(new ListViewItem(ci.ToString()) { Tag = ci }));
            lbl_ChCnt.Text = string.Format("{0} / {1}", s.Channels.Count, _m.Data.MAX_SCAN_CHANNEL);
        }

        private void lv_main_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindChannels();
        }

        /// <summary>
        /// The control cuts a name to SCAN_NAME_LEN bytes; an empty name is not taken, so the list
        /// keeps its old one.
        /// </summary>
        private void txt_Name_OnTextBoxTextChanged(object sender, EventArgs e)
        {
            var item = lv_main.SelectedItems.Count == 1 ? lv_main.SelectedItems[0] : null;
            var name = txt_Name.Value.Trim();
            if (item == null || name.Length == 0) return;
            ((ScanListInfo)item.Tag).Name = name;
            item.Text = name;
        }

        /// <summary>
        /// A new list takes the lowest free Index from 1.
        /// </summary>
        private void btn_Create_Click(object sender, EventArgs e)
        {
            if (_m.Data == null) return;
            if (_m.Data.List.Count >= _m.Data.MAX_SCAN_LIST_NUM)
            {
                MessageBoxEx.Warn("G.Warn", "ScanListModule.MaxScanLists");
                return;
            }
            byte idx = 1;
            while (_m.Data.List.Exists(a => a.Index == idx))
                idx++;
            var s = new ScanListInfo { Index = idx, Name = "Scan " + idx };
            _m.Data.List.Add(s);
            BindData();
            lv_main.Items[_m.Data.List.IndexOf(s)].Selected = true;
        }

        /// <summary>
        /// Channels that scanned the deleted list scan none.
        /// </summary>
        private void btn_Del_Click(object sender, EventArgs e)
        {
            var s = lv_main.GetSelectedTag<ScanListInfo>();
            if (s == null) return;
            if (MessageBoxEx.Confirm("G.ConfirmTitle", "ScanListModule.DelConfirm") != DialogResult.Yes)
                return;
            _m.Data.List.Remove(s);
            _m.CpsFile.Data.Ch.ChannelList.FindAll(a => a.ScanSelectList == s.Index).ForEach(a => a.ScanSelectList = 0);
            BindData();
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            var s = lv_main.GetSelectedTag<ScanListInfo>();
            if (s == null) return;
            foreach (ListViewItem item in lv_Free.SelectedItems)
            {
                if (s.Channels.Count >= _m.Data.MAX_SCAN_CHANNEL)
                {
                    MessageBoxEx.Warn("G.Warn", "ScanListModule.MaxChannels");
                    break;
                }
                s.Channels.Add(((ChannelData)item.Tag).Index);
            }
            BindChannels();
        }

        private void btn_Remove_Click(object sender, EventArgs e)
        {
            var s = lv_main.GetSelectedTag<ScanListInfo>();
            if (s == null) return;
            foreach (ListViewItem item in lv_In.SelectedItems)
                s.Channels.Remove(((ChannelData)item.Tag).Index);
            BindChannels();
        }

        /// <summary>
        /// Names and channels are written as they are edited.
        /// </summary>
        public override void CollectValues()
        {
        }

        private static ListView NewList(ColumnHeader col)
        {
            var lv = new ListView { FullRowSelect = true, HideSelection = false, View = View.Details, HeaderStyle = ColumnHeaderStyle.Nonclickable };
            lv.Columns.Add(col);
            return lv;
        }

        private void InitializeComponent()
        {
            toolStrip1 = new ToolStrip();
            btn_Create = new ToolStripButton();
            btn_Del = new ToolStripButton();
            colName = new ColumnHeader { Text = "扫描列表", Width = 200 };
            lv_main = NewList(colName);
            lbl_Cnt = new Label();
            txt_Name = new ucTextPresentation();
            colIn = new ColumnHeader { Text = "列表中的信道", Width = 220 };
            lv_In = NewList(colIn);
            colFree = new ColumnHeader { Text = "可选信道", Width = 220 };
            lv_Free = NewList(colFree);
            btn_Add = new Button();
            btn_Remove = new Button();
            lbl_ChCnt = new Label();
            toolStrip1.SuspendLayout();
            SuspendLayout();

            btn_Create.Text = "增加";
            btn_Create.Click += btn_Create_Click;
            btn_Del.Text = "删除";
            btn_Del.Click += btn_Del_Click;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { btn_Create, btn_Del });
            toolStrip1.Name = "toolStrip1";

            lv_main.Name = "lv_main";
            lv_main.MultiSelect = false;
            lv_main.Location = new Point(5, 28);
            lv_main.Size = new Size(220, 390);
            lv_main.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            lv_main.SelectedIndexChanged += lv_main_SelectedIndexChanged;
            lbl_Cnt.Name = "lbl_Cnt";
            lbl_Cnt.AutoSize = true;
            lbl_Cnt.Location = new Point(8, 422);
            lbl_Cnt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lbl_Cnt.Text = NoneText;

            txt_Name.Name = "txt_Name";
            txt_Name.ValueTitle = "名称";
            txt_Name.ValueHelpeText = "";
            txt_Name.ValueTitleLangToken = "ScanListModule.Name";
            txt_Name.Location = new Point(235, 28);
            txt_Name.Size = new Size(442, 32);
            txt_Name.OnTextBoxTextChanged += txt_Name_OnTextBoxTextChanged;

            lv_In.Name = "lv_In";
            lv_In.Location = new Point(235, 66);
            lv_In.Size = new Size(240, 352);
            lv_In.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            btn_Add.Name = "btn_Add";
            btn_Add.Text = "<< 加入";
            btn_Add.Location = new Point(480, 150);
            btn_Add.Size = new Size(90, 30);
            btn_Add.Click += btn_Add_Click;
            btn_Remove.Name = "btn_Remove";
            btn_Remove.Text = "移除 >>";
            btn_Remove.Location = new Point(480, 190);
            btn_Remove.Size = new Size(90, 30);
            btn_Remove.Click += btn_Remove_Click;
            lv_Free.Name = "lv_Free";
            lv_Free.Location = new Point(575, 66);
            lv_Free.Size = new Size(240, 352);
            lv_Free.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            lbl_ChCnt.Name = "lbl_ChCnt";
            lbl_ChCnt.AutoSize = true;
            lbl_ChCnt.Location = new Point(238, 422);
            lbl_ChCnt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lbl_ChCnt.Text = NoneText;

            AutoScaleDimensions = new SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(830, 446);
            Controls.AddRange(new Control[] { lv_main, lbl_Cnt, txt_Name, lv_In, btn_Add, btn_Remove, lv_Free, lbl_ChCnt, toolStrip1 });
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Name = "FrmScanListModule";
            Padding = new Padding(5, 0, 5, 5);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
