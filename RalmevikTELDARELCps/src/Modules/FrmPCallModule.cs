/*
 * Shows the contacts of the module's data in a list, with a count against the maximum, and lets
 * the user add one, add several, edit or delete. Editing and batch creation happen in two panels
 * docked on the right, and only one of them is shown at a time. When either panel is hidden,
 * Panel_VisibleChanged rebuilds the list. BindData is the single path that refills the list and
 * the count label, and it moves itself onto the UI thread when called from another one. Deleting a
 * contact also removes its index from the receive groups and resets channels that transmit to it.
 */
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
        /// <summary>
        /// The keys ucContact labels the call types with, by PCallInfoType.
        /// </summary>
        private static readonly string[] CallTypeKeys = { "PCallModule.CallType.64", "PCallModule.CallType.128", "PCallModule.CallType.32" };
        /// <summary>
        /// Its Data holds the contact list L and the contact limit; Data is null while nothing is
        /// loaded.
        /// </summary>
        private readonly PCallModule _m;
        /// <summary>
        /// Null until the first ChangeLanguage call; until then BindData shows the raw enum name in
        /// the type column.
        /// </summary>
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
            // The batch creator is bound to the module even when there is no data yet, so it is
            // ready once data arrives.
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
            var list = _m.Data?.L;
            // With 3 contacts and a limit of 200, the label reads "3 / 200"; with no list it shows
            // the none text.
            lbl_Cnt.Text = list == null ? PageParts.NoneText : PageParts.CountText(list.Count, _m.Data.MAX_CONTACTS_CN);
            // The call type's enum value is used as the position in CallTypeKeys, so only the
            // values 0, 1 and 2 can be shown once a language is set.
            PageParts.Fill(lv_main, list, p => new[]
            {
                p.Idx.ToString(), p.Name,
                _lang != null ? _lang.GetString(CallTypeKeys[(int)p.Type]) : p.Type.ToString(),
                p.Code.ToString()
            });
        }

        /// <summary>
        /// All Call is offered only while no other contact holds it.
        /// </summary>
        private void Edit(PCallInfo p)
        {
            // The creator panel is hidden first so the two panels never show together.
            pnl_Creater.Hide();
            // The contact being edited is excluded from the check. If contact A holds All Call and
            // B does not, editing A still allows it, while editing B does not.
            var allCallEnable = !_m.Data.L.Any(a => a != p && a.Type == PCallInfoType.AllCall);
            uc_Contact.Bind(p, allCallEnable);
            pnl_Editor.Show();
        }

        private void btn_Create_Click(object sender, EventArgs e)
        {
            if (_m.Data == null) return;
            // CreateNew gives null at the contact limit, and the limit is then reported.
            var p = _m.Data.CreateNew(PCallInfoType.IndividualCall);
            if (p == null)
            {
                MessageBoxEx.Info("G.Info", "PCallModule.MaxContactsInfo", _m.Data.MAX_CONTACTS_CN + "");
                return;
            }
            // The list is rebuilt before the editor opens, so the new row is already listed.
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
            // Null when no row is selected, and then nothing opens.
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
            // The editor is hidden so it cannot keep showing a contact that is being deleted.
            pnl_Editor.Hide();
            // The data changes inside the loop, but the list view is only rebuilt after it, so the
            // SelectedItems being enumerated stay unchanged.
            foreach (ListViewItem item in lv_main.SelectedItems)
            {
                var idx = ((PCallInfo)item.Tag).Idx;
                _m.Data.Delete(idx);
                // Receive groups may be absent, so that step is skipped when there are none.
                _m.CpsFile.Data.Rg?.List.ForEach(g => g.IndexOfPhoneList.Remove(idx));
                // Channels that transmit to the deleted contact get 0 in its place.
                _m.CpsFile.Data.Ch.ChannelList.FindAll(c => c.TxContactsIndex == idx).ForEach(c => c.TxContactsIndex = 0);
            }
            BindData();
        }

        private void Panel_VisibleChanged(object sender, EventArgs e)
        {
            // Runs only when a panel is hidden, which is how the page learns that an edit or a
            // batch creation has finished.
            if (!((Control)sender).Visible)
                BindData();
        }

        private void InitializeComponent()
        {
            btn_Create = new ToolStripButton("增加", null, btn_Create_Click);
            btn_MutiCreate = new ToolStripButton("批量增加", null, btn_MutiCreate_Click);
            btn_Edit = new ToolStripButton("修改", null, btn_Edit_Click);
            btn_Del = new ToolStripButton("删除", null, btn_Del_Click);
            toolStrip1 = PageParts.NewToolBar(btn_Create, btn_MutiCreate, new ToolStripSeparator(), btn_Edit, btn_Del);
            colIndex = new ColumnHeader { Text = "序号", Width = 80 };
            colName = new ColumnHeader { Text = "名称", Width = 200 };
            colType = new ColumnHeader { Text = "类型", Width = 100 };
            colCode = new ColumnHeader { Text = "号码", Width = 120 };
            lv_main = PageParts.NewGrid(colIndex, colName, colType, colCode);
            lbl_Cnt = new Label();
            pnl_Editor = new Panel();
            uc_Contact = new ucContact();
            pnl_Creater = new Panel();
            uc_Creater = new frm_ContactCreate();
            SuspendLayout();

            lv_main.Dock = DockStyle.Fill;
            lv_main.DoubleClick += btn_Edit_Click;

            lbl_Cnt.Dock = DockStyle.Bottom;
            lbl_Cnt.Name = "lbl_Cnt";
            lbl_Cnt.Text = PageParts.NoneText;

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

            PageParts.Finish(this, new Size(947, 486), lv_main, pnl_Editor, pnl_Creater, lbl_Cnt, toolStrip1);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
