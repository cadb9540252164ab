/*
 * Lays out three grids in stacked rows of equal height, one for each table of the DTMF module.
 * BindData points each grid at its list whenever the data object changes. ChangeLanguage retitles
 * the group boxes and every column from language keys built from the column names. CollectValues
 * commits open cell edits before it turns code text into bytes, so the last value typed is
 * included.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Pages;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// DTMF page: the module's three tables (timing sets, codes, PTT IDs), each in a grid bound to
    /// its list, so cell edits go straight into the data.
    /// </summary>
    internal class FrmDtmfSysModule : frm_PageBase
    {
        private readonly DtmfSysModule _m;
        private readonly GroupBox gb_Sys = new GroupBox { Dock = DockStyle.Fill, Text = "DTMF" };
        private readonly GroupBox gb_Codes = new GroupBox { Dock = DockStyle.Fill, Text = "Codes" };
        private readonly GroupBox gb_PttId = new GroupBox { Dock = DockStyle.Fill, Text = "PTT ID" };
        /// <summary>
        /// Column names double as bound property names and as language key suffixes, so they must
        /// match the property names of the listed items.
        /// </summary>
        private readonly DataGridView dgv_Sys = Grid("dgv_Sys", "Index", "SideTone", "PreTime", "DuraTime", "IntervalTime", "RetsetTime");
        private readonly DataGridView dgv_Codes = Grid("dgv_Codes", "Index", "ContentString");
        private readonly DataGridView dgv_PttId = Grid("dgv_PttId", "Index", "SysIdx", "SendMode", "Mode", "UpLineIdx", "DnLineIdx");

        public FrmDtmfSysModule(DtmfSysModule m) : base(m)
        {
            _m = m;
            var tlp = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 3 };
            // Three rows at 33.3 percent each split the height evenly between the grids.
            for (var i = 0; i < 3; i++)
                tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 33.3F));
            gb_Sys.Controls.Add(dgv_Sys);
            gb_Codes.Controls.Add(dgv_Codes);
            gb_PttId.Controls.Add(dgv_PttId);
            tlp.Controls.Add(gb_Sys, 0, 0);
            tlp.Controls.Add(gb_Codes, 0, 1);
            tlp.Controls.Add(gb_PttId, 0, 2);
            Controls.Add(tlp);
            BindData();
        }

        private static DataGridView Grid(string name, params string[] properties)
        {
            var dgv = new DataGridView
            {
                Name = name,
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
            };
            foreach (var p in properties)
                dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = p, DataPropertyName = p, HeaderText = p, ReadOnly = p == "Index" });
            // A value that does not fit its field keeps the cell in edit instead of showing the
            // grid's own error dialog.
            dgv.DataError += (s, e) => e.Cancel = true;
            return dgv;
        }

        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void BindData()
        {
            var data = _m.Data;
            // With no data the grids keep their previous source. Otherwise the code column first
            // gets a typing limit of ENC_CODE_LEN characters; since CollectValues converts them as
            // ASCII, that is at most ENC_CODE_LEN bytes.
            if (data == null)
                return;
            ((DataGridViewTextBoxColumn)dgv_Codes.Columns["ContentString"]).MaxInputLength = data.ENC_CODE_LEN;
            dgv_Sys.DataSource = data.DtmfSysList;
            dgv_Codes.DataSource = data.EncCodeList;
            dgv_PttId.DataSource = data.PttIdList;
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            gb_Sys.Text = lang.GetString(Module.Name + ".Systems");
            gb_Codes.Text = lang.GetString(Module.Name + ".Codes");
            gb_PttId.Text = lang.GetString(Module.Name + ".PttIds");
            // Headers look up Module.Name + ".Col." + the column name; for example the PreTime
            // column uses the key ending in ".Col.PreTime".
            foreach (var dgv in new[] { dgv_Sys, dgv_Codes, dgv_PttId })
                foreach (DataGridViewColumn col in dgv.Columns)
                    col.HeaderText = lang.GetString(Module.Name + ".Col." + col.Name);
        }

        /// <summary>
        /// Ends a cell edit still open; each code's bytes are made from its text.
        /// </summary>
        public override void CollectValues()
        {
            if (_m.Data == null)
                return;
            // EndEdit pushes a cell that is still being edited into its bound item; without it the
            // last typed value would be lost.
            dgv_Sys.EndEdit();
            dgv_Codes.EndEdit();
            dgv_PttId.EndEdit();
            // Bytes are rebuilt as ASCII, one byte per character. A null text gives an empty
            // array, and characters outside ASCII become question marks.
            _m.Data.EncCodeList.ForEach(c => c.Content = Encoding.ASCII.GetBytes(c.ContentString ?? ""));
        }
    }
}
