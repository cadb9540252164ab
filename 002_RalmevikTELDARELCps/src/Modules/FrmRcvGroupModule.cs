using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ralmevik.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.UI.Ucs;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// Receive groups and the contacts in each. Channels pick a group by its Index, 1 and up.
    /// </summary>
    class FrmRcvGroupModule : frm_PageBase
    {
        private const string NoneText = "- / -";
        private readonly RcvGroupModule _m;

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
        private Label lbl_CtCnt;

        public FrmRcvGroupModule(RcvGroupModule m) : base(m)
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
            btn_Create.Text = lang.GetString("RcvGroupModule.Create");
            btn_Del.Text = lang.GetString("RcvGroupModule.Del");
            colName.Text = lang.GetString("RcvGroupModule.ColName");
            colIn.Text = lang.GetString("RcvGroupModule.ColIn");
            colFree.Text = lang.GetString("RcvGroupModule.ColFree");
            btn_Add.Text = lang.GetString("RcvGroupModule.Add");
            btn_Remove.Text = lang.GetString("RcvGroupModule.Remove");
            (txt_Name as ILanguageChangeAble).ChangeLanguage(lang);
        }

        private void BindData()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(BindData));
                return;
            }
            var selected = lv_main.GetSelectedTag<RgInfo>();
            lbl_Cnt.Text = NoneText;
            lv_main.BeginUpdate();
            lv_main.Items.Clear();
            if (_m.Data != null)
            {
                txt_Name.ValueMaxLen = _m.Data.RG_NAME_LEN;
                _m.Data.List.ForEach(s => lv_main.Items.Add(new ListViewItem(s.Name) { Tag = s }).Selected = s == selected);
                lbl_Cnt.Text = string.Format("{0} / {1}", _m.Data.List.Count, _m.Data.MAX_RG_NUM);
            }
            lv_main.EndUpdate();
            BindContacts();
        }

        /// <summary>
        /// The right lists show the selected group's contacts in its order, and the contacts not
        /// in it in list order.
        /// </summary>
        private void BindContacts()
        {
            var s = lv_main.GetSelectedTag<RgInfo>();
            lv_In.Items.Clear();
            lv_Free.Items.Clear();
            lbl_CtCnt.Text = NoneText;
            txt_Name.Enabled = s != null;
            if (s == null) return;
            txt_Name.Value = s.Name;
            var cts = _m.CpsFile.Data.Ct.L;
            s.IndexOfPhoneList.ForEach(idx =>
            {
                var p = cts.FirstOrDefault(a => a.Idx == idx);
                if (p != null)
                    lv_In.Items.Add(new ListViewItem(p.Name) { Tag = p });
            });
            foreach (var p in cts.Where(a => !s.IndexOfPhoneList.Contains(a.Idx)))
                lv_Free.Items.Add(new ListViewItem(p.Name) { Tag = p });
            lbl_CtCnt.Text = string.Format("{0} / {1}", s.IndexOfPhoneList.Count, _m.Data.MAX_RG_CONTACTS);
        }

        private void lv_main_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindContacts();
        }

        /// <summary>
        /// The control cuts a name to RG_NAME_LEN bytes; an empty name is not taken, so the group
        /// keeps its old one.
        /// </summary>
        private void txt_Name_OnTextBoxTextChanged(object sender, EventArgs e)
        {
            var item = lv_main.SelectedItems.Count == 1 ? lv_main.SelectedItems[0] : null;
            var name = txt_Name.Value.Trim();
            if (item == null || name.Length == 0) return;
            ((RgInfo)item.Tag).Name = name;
            item.Text = name;
        }

        /// <summary>
        /// A new group takes the lowest free Index from 1.
        /// </summary>
        private void btn_Create_Click(object sender, EventArgs e)
        {
            if (_m.Data == null) return;
            if (_m.Data.List.Count >= _m.Data.MAX_RG_NUM)
            {
                MessageBoxEx.Warn("G.Warn", "RcvGroupModule.MaxGroups");
                return;
            }
            ushort idx = 1;
            while (_m.Data.List.Exists(a => a.Index == idx))
                idx++;
            var s = new RgInfo { Index = idx, Name = "RxGroup " + idx };
            _m.Data.List.Add(s);
            BindData();
            lv_main.Items[_m.Data.List.IndexOf(s)].Selected = true;
        }

        /// <summary>
        /// Channels that received the deleted group receive none.
        /// </summary>
        private void btn_Del_Click(object sender, EventArgs e)
        {
            var s = lv_main.GetSelectedTag<RgInfo>();
            if (s == null) return;
            if (MessageBoxEx.Confirm("G.ConfirmTitle", "RcvGroupModule.DelConfirm") != DialogResult.Yes)
                return;
            _m.Data.List.Remove(s);
            _m.CpsFile.Data.Ch.ChannelList.FindAll(a => a.RxGroupListIndex == s.Index).ForEach(a => a.RxGroupListIndex = 0);
            BindData();
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            var s = lv_main.GetSelectedTag<RgInfo>();
            if (s == null) return;
            foreach (ListViewItem item in lv_Free.SelectedItems)
            {
                if (s.IndexOfPhoneList.Count >= _m.Data.MAX_RG_CONTACTS)
                {
                    MessageBoxEx.Warn("G.Warn", "RcvGroupModule.MaxContacts");
                    break;
                }
                s.IndexOfPhoneList.Add(((PCallInfo)item.Tag).Idx);
            }
            BindContacts();
        }

        private void btn_Remove_Click(object sender, EventArgs e)
        {
            var s = lv_main.GetSelectedTag<RgInfo>();
            if (s == null) return;
            foreach (ListViewItem item in lv_In.SelectedItems)
                s.IndexOfPhoneList.Remove(((PCallInfo)item.Tag).Idx);
            BindContacts();
        }

        /// <summary>
        /// Names and contacts are written as they are edited.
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
            colName = new ColumnHeader { Text = "接收组", Width = 200 };
            lv_main = NewList(colName);
            lbl_Cnt = new Label();
            txt_Name = new ucTextPresentation();
            colIn = new ColumnHeader { Text = "组中的联系人", Width = 220 };
            lv_In = NewList(colIn);
            colFree = new ColumnHeader { Text = "可选联系人", Width = 220 };
            lv_Free = NewList(colFree);
            btn_Add = new Button();
            btn_Remove = new Button();
            lbl_CtCnt = new Label();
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
            txt_Name.ValueTitleLangToken = "RcvGroupModule.Name";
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
            lbl_CtCnt.Name = "lbl_CtCnt";
            lbl_CtCnt.AutoSize = true;
            lbl_CtCnt.Location = new Point(238, 422);
            lbl_CtCnt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lbl_CtCnt.Text = NoneText;

            AutoScaleDimensions = new SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(830, 446);
            Controls.AddRange(new Control[] { lv_main, lbl_Cnt, txt_Name, lv_In, btn_Add, btn_Remove, lv_Free, lbl_CtCnt, toolStrip1 });
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Name = "FrmRcvGroupModule";
            Padding = new Padding(5, 0, 5, 5);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
