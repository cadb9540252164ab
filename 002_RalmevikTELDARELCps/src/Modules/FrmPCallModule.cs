using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ralmevik.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.UI.Modules;
using Ralmevik.TELDAREL.Cps.UI.Ucs;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// Contact list. One contact is edited in ucContact and several are created with
    /// frm_ContactCreate; each sits in a panel of the page that it hides itself on OK, and the list
    /// is rebuilt then.
    /// </summary>
    class FrmPCallModule : frm_PageBase
    {
        private const string NoneText = "- / -";
        /// <summary>
        /// The keys ucContact labels the call types with, by PCallInfoType.
        /// </summary>
        private static readonly string[] CallTypeKeys = { "PCallModule.CallType.64", "PCallModule.CallType.128", "PCallModule.CallType.32" };
        private readonly PCallModule _m;
        private I18n _lang;

        private ToolStrip toolStrip1;
        private ToolStripButton btn_Create;
        private ToolStripButton btn_MutiCreate;
        private ToolStripButton btn_Edit;
        private ToolStripButton btn_Del;
        private ListView lv_main;
        private ColumnHeader colIndex;
        private ColumnHeader colName;
        private ColumnHeader colType;
        private ColumnHeader colCode;
        private Label lbl_Cnt;
        private Panel pnl_Editor;
        private ucContact uc_Contact;
        private Panel pnl_Creater;
        private frm_ContactCreate uc_Creater;

        public FrmPCallModule(PCallModule m) : base(m)
        {
            InitializeComponent();
            _m = m;
            uc_Creater.Bind(m);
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
            _lang = lang;
            btn_Create.Text = lang.GetString("PCallModule.Create");
            btn_MutiCreate.Text = lang.GetString("PCallModule.MutiCreate");
            btn_Edit.Text = lang.GetString("PCallModule.Edit");
            btn_Del.Text = lang.GetString("PCallModule.Del");
            colIndex.Text = lang.GetString("PCallModule.ColIndex");
            colName.Text = lang.GetString("PCallModule.ColName");
            colType.Text = lang.GetString("PCallModule.ColType");
            colCode.Text = lang.GetString("PCallModule.ColCode");
            uc_Contact.ChangeLanguage(lang);
            uc_Creater.ChangeLanguage(lang);
            BindData();
        }

        private void BindData()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(BindData));
                return;
            }
            var selected = lv_main.GetSelectedTag<PCallInfo>();
            lbl_Cnt.Text = NoneText;
            lv_main.BeginUpdate();
            lv_main.Items.Clear();
            if (_m.Data?.L == null)
            {
                lv_main.EndUpdate();
                return;
            }
            foreach (var p in _m.Data.L)
            {
                lv_main.Items.Add(new ListViewItem(new[]
                {
                    p.Idx.ToString(), p.Name,
                    _lang != null ? _lang.GetString(CallTypeKeys[(int)p.Type]) : p.Type.ToString(),
                    p.Code.ToString()
                }) { Tag = p }).Selected = p == selected;
            }
            lv_main.EndUpdate();
            lbl_Cnt.Text = string.Format("{0} / {1}", _m.Data.L.Count, _m.Data.MAX_CONTACTS_CN);
        }

        /// <summary>
        /// All Call is offered only while no other contact holds it.
        /// </summary>
        private void Edit(PCallInfo p)
        {
            pnl_Creater.Hide();
            var allCallEnable = !_m.Data.L.Any(a => a != p && a.Type == PCallInfoType.AllCall);
            uc_Contact.Bind(p, allCallEnable);
            pnl_Editor.Show();
        }

        private void btn_Create_Click(object sender, EventArgs e)
        {
            if (_m.Data == null) return;
            var p = _m.Data.CreateNew(PCallInfoType.IndividualCall);
            if (p == null)
            {
                MessageBoxEx.Info("G.Info", "PCallModule.MaxContactsInfo", _m.Data.MAX_CONTACTS_CN + "");
                return;
            }
            BindData();
            Edit(p);
        }

        private void btn_MutiCreate_Click(object sender, EventArgs e)
        {
            if (_m.Data == null) return;
            pnl_Editor.Hide();
            pnl_Creater.Show();
        }

        private void btn_Edit_Click(object sender, EventArgs e)
        {
            var p = lv_main.GetSelectedTag<PCallInfo>();
            if (p != null)
                Edit(p);
        }

        /// <summary>
        /// Channels and receive groups drop a deleted contact at once, so a contact created later
        /// in its slot is not in them.
        /// </summary>
        private void btn_Del_Click(object sender, EventArgs e)
        {
            if (lv_main.SelectedItems.Count == 0) return;
            if (MessageBoxEx.Confirm("G.ConfirmTitle", "PCallModule.DelConfirm") != DialogResult.Yes)
                return;
            pnl_Editor.Hide();
            foreach (ListViewItem item in lv_main.SelectedItems)
            {
                var idx = ((PCallInfo)item.Tag).Idx;
                _m.Data.Delete(idx);
                _m.CpsFile.Data.Rg?.List.ForEach(g => g.IndexOfPhoneList.Remove(idx));
                _m.CpsFile.Data.Ch.ChannelList.FindAll(c => c.TxContactsIndex == idx).ForEach(c => c.TxContactsIndex = 0);
            }
            BindData();
        }

        private void Panel_VisibleChanged(object sender, EventArgs e)
        {
            if (!((Control)sender).Visible)
                BindData();
        }

        private void InitializeComponent()
        {
            toolStrip1 = new ToolStrip();
            btn_Create = new ToolStripButton();
            btn_MutiCreate = new ToolStripButton();
            btn_Edit = new ToolStripButton();
            btn_Del = new ToolStripButton();
            lv_main = new ListView();
            colIndex = new ColumnHeader { Text = "序号", Width = 80 };
            colName = new ColumnHeader { Text = "名称", Width = 200 };
            colType = new ColumnHeader { Text = "类型", Width = 100 };
            colCode = new ColumnHeader { Text = "号码", Width = 120 };
            lbl_Cnt = new Label();
            pnl_Editor = new Panel();
            uc_Contact = new ucContact();
            pnl_Creater = new Panel();
            uc_Creater = new frm_ContactCreate();
            toolStrip1.SuspendLayout();
            SuspendLayout();

            btn_Create.Text = "增加";
            btn_Create.Click += btn_Create_Click;
            btn_MutiCreate.Text = "批量增加";
            btn_MutiCreate.Click += btn_MutiCreate_Click;
            btn_Edit.Text = "修改";
            btn_Edit.Click += btn_Edit_Click;
            btn_Del.Text = "删除";
            btn_Del.Click += btn_Del_Click;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { btn_Create, btn_MutiCreate, new ToolStripSeparator(), btn_Edit, btn_Del });
            toolStrip1.Name = "toolStrip1";

            lv_main.Dock = DockStyle.Fill;
            lv_main.Columns.AddRange(new[] { colIndex, colName, colType, colCode });
            lv_main.FullRowSelect = true;
            lv_main.GridLines = true;
            lv_main.HideSelection = false;
            lv_main.Name = "lv_main";
            lv_main.View = View.Details;
            lv_main.DoubleClick += btn_Edit_Click;

            lbl_Cnt.Dock = DockStyle.Bottom;
            lbl_Cnt.Name = "lbl_Cnt";
            lbl_Cnt.Text = NoneText;

            uc_Contact.Name = "uc_Contact";
            uc_Contact.Dock = DockStyle.Fill;
            pnl_Editor.Controls.Add(uc_Contact);
            pnl_Editor.Name = "pnl_Editor";
            pnl_Editor.Dock = DockStyle.Right;
            pnl_Editor.Width = 420;
            pnl_Editor.Visible = false;
            pnl_Editor.VisibleChanged += Panel_VisibleChanged;

            uc_Creater.Name = "uc_Creater";
            uc_Creater.Dock = DockStyle.Fill;
            pnl_Creater.Controls.Add(uc_Creater);
            pnl_Creater.Name = "pnl_Creater";
            pnl_Creater.Dock = DockStyle.Right;
            pnl_Creater.Width = 340;
            pnl_Creater.Visible = false;
            pnl_Creater.VisibleChanged += Panel_VisibleChanged;

            AutoScaleDimensions = new SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(947, 486);
            Controls.Add(lv_main);
            Controls.Add(pnl_Editor);
            Controls.Add(pnl_Creater);
            Controls.Add(lbl_Cnt);
            Controls.Add(toolStrip1);
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Name = "FrmPCallModule";
            Padding = new Padding(5, 0, 5, 5);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
