/*
 * Lists the digital emergency systems of the module's data and edits the selected one in a
 * ucEmergencySystemInfo. Every path that changes the list or the selection first has the editor
 * collect its values into the system it shows, then rebinds. BindData detaches the editor and
 * rebuilds the list, and selecting a row is what binds the editor again. Create adds a digital
 * system and selects it; Delete removes the selected one after a confirmation.
 */
using System;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.UI.Ucs;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// Emergency systems page: the list of systems on the left, the selected one in an
    /// ucEmergencySystemInfo on the right.
    /// </summary>
    internal class FrmDigitEmergencySystem : frm_PageBase
    {
        private readonly DigitEmergencySystemModule _m;
        private I18n _lang;

        private readonly ToolStrip toolStrip1 = new ToolStrip();
        private readonly ToolStripButton btn_Create = new ToolStripButton("Create") { Name = "btn_Create" };
        private readonly ToolStripButton btn_Del = new ToolStripButton("Delete") { Name = "btn_Del" };
        private readonly ListView lv_Systems = new ListView { Name = "lv_Systems", Dock = DockStyle.Left, Width = 360, View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false };
        private readonly ColumnHeader colIndex = new ColumnHeader { Text = "No.", Width = 60 };
        private readonly ColumnHeader colName = new ColumnHeader { Text = "Name", Width = 160 };
        private readonly ColumnHeader colSysType = new ColumnHeader { Text = "Type", Width = 120 };
        private readonly ucEmergencySystemInfo uc_Info = new ucEmergencySystemInfo { Name = "uc_Info", Dock = DockStyle.Fill };

        public FrmDigitEmergencySystem(DigitEmergencySystemModule m) : base(m)
        {
            _m = m;
            toolStrip1.Items.AddRange(new ToolStripItem[] { btn_Create, btn_Del });
            lv_Systems.Columns.AddRange(new[] { colIndex, colName, colSysType });
            Controls.Add(uc_Info);
            Controls.Add(lv_Systems);
            Controls.Add(toolStrip1);
            btn_Create.Click += btn_Create_Click;
            btn_Del.Click += btn_Del_Click;
            lv_Systems.SelectedIndexChanged += lv_Systems_SelectedIndexChanged;
            // This runs before any language is set, so the type column shows the bare keys until
            // ChangeLanguage binds again.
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
            btn_Create.Text = lang.GetString(Module.Name + ".Create");
            btn_Del.Text = lang.GetString(Module.Name + ".Del");
            colIndex.Text = lang.GetString(Module.Name + ".ColumnText.Index");
            colName.Text = lang.GetString(Module.Name + ".ColumnText.Name");
            colSysType.Text = lang.GetString(Module.Name + ".ColumnText.SysType");
            uc_Info.ChangeLanguage(lang);
            BindData();
        }

        /// <summary>
        /// Rebuilds the list and selects the first system; the editor is bound through the
        /// selection.
        /// </summary>
        private void BindData(DigitEmergencySystemInfo select = null)
        {
            // Pending edits are saved before the editor is detached, so a rebuild does not drop
            // them.
            uc_Info.CollectValues();
            uc_Info.BindValues(null);
            var data = _m.Data;
            if (data == null)
                return;
            // The editor gets the channels marked Available, a label for the current channel in
            // the current language, and the name length limit of the data.
            uc_Info.SetChannels(_m.CpsFile?.Data.Ch?.ChannelList.FindAll(a => a.Available), _lang?.GetString("CurrentChannel") ?? "CurrentChannel", data.SYS_NAME_LEN);
            lv_Systems.BeginUpdate();
            lv_Systems.Items.Clear();
            data.SystemInfoList.ForEach(sys =>
            {
                // AnaOrDig 1 is an analog system, 3 a digital one.
                var type = sys.AnaOrDig == 1 ? "SysTypeAna" : "SysTypeDig";
                // Each row keeps its system in Tag; selection and deletion read the system back
                // from there.
                lv_Systems.Items.Add(new ListViewItem(new[] { sys.Index.ToString(), sys.Name, _lang?.GetString(Module.Name + ".ColumnText." + type) ?? type }) { Tag = sys });
            });
            lv_Systems.EndUpdate();
            if (lv_Systems.Items.Count > 0)
            {
                // A system not in the list makes IndexOf return -1, which Math.Max turns into the
                // first row. Selecting a row raises SelectedIndexChanged, which binds the editor.
                var idx = select == null ? 0 : data.SystemInfoList.IndexOf(select);
                lv_Systems.Items[Math.Max(idx, 0)].Selected = true;
            }
        }

        private void lv_Systems_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The system shown so far keeps its edits before the next one is shown.
            uc_Info.CollectValues();
            // Names may have changed in the editor, so every row's name cell is refreshed from its
            // system.
            foreach (ListViewItem item in lv_Systems.Items)
                item.SubItems[1].Text = ((DigitEmergencySystemInfo)item.Tag).Name;
            // The event also fires while a row is being deselected and nothing is selected; the
            // editor then keeps the last system.
            if (lv_Systems.SelectedItems.Count == 0)
                return;
            uc_Info.BindValues(lv_Systems.SelectedItems[0].Tag as DigitEmergencySystemInfo);
        }

        private void btn_Create_Click(object sender, EventArgs e)
        {
            if (_m.Data == null)
                return;
            uc_Info.CollectValues();
            // The page holds the digital systems; null means every index is in use.
            var sys = _m.Data.Create(3);
            if (sys == null)
            {
                MessageBoxEx.Warn("G.Warn", Module.Name + ".MaxConfirm");
                return;
            }
            // Rebinding with the new system selects its row instead of the first one.
            BindData(sys);
        }

        private void btn_Del_Click(object sender, EventArgs e)
        {
            if (_m.Data == null || lv_Systems.SelectedItems.Count == 0)
                return;
            if (MessageBoxEx.Confirm("G.ConfirmTitle", Module.Name + ".DelSelectedConfirm") != DialogResult.Yes)
                return;
            var sys = lv_Systems.SelectedItems[0].Tag as DigitEmergencySystemInfo;
            // The editor is detached first, so the BindData that follows has no removed system to
            // collect into.
            uc_Info.BindValues(null);
            _m.Data.SystemInfoList.Remove(sys);
            BindData();
        }

        public override void CollectValues()
        {
            // Only the system on show can hold unsaved edits; the others were collected when the
            // selection left them.
            uc_Info.CollectValues();
        }
    }
}
