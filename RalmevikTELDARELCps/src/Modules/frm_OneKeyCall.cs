using System;
using System.Linq;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.UI.Ucs;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// One-touch access page: one UcPta per entry (contact, call or message, message); the entry
    /// last entered also shows, on the right, the functions the radio offers for its contact.
    /// Both controls write into the entry as they change.
    /// </summary>
    internal class frm_OneKeyCall : frm_PageBase
    {
        private readonly OneKeyCallModule _m;
        private readonly FlowLayoutPanel flp_Entries = new FlowLayoutPanel { Name = "flp_Entries", Dock = DockStyle.Fill, AutoScroll = true };
        private readonly GroupBox gb_Funcs = new GroupBox { Dock = DockStyle.Right, Width = 220, Text = "Function" };
        private readonly ucListBoxEx lb_Funcs = new ucListBoxEx { Name = "lb_Funcs", Dock = DockStyle.Fill, DrawMode = DrawMode.OwnerDrawVariable };
        private UcPta _curPta;
        private OneTouchAccesInfo _cur;

        public frm_OneKeyCall(OneKeyCallModule m) : base(m)
        {
            _m = m;
            gb_Funcs.Controls.Add(lb_Funcs);
            Controls.Add(flp_Entries);
            Controls.Add(gb_Funcs);
            lb_Funcs.SelectedIndexChanged += lb_Funcs_SelectedIndexChanged;
            BindData();
        }

        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void BindData()
        {
            flp_Entries.Controls.Clear();
            _cur = null;
            _curPta = null;
            lb_Funcs.Items.Clear();
            if (_m.MData == null)
                return;
            _m.MData.List.ForEach(ota =>
            {
                var uc = new UcPta();
                uc.Bind(ota);
                uc.Enter += (s, e) => ShowFuncs(uc, ota);
                flp_Entries.Controls.Add(uc);
            });
        }

        /// <summary>
        /// The functions offered depend on the type of the entry's contact (an individual call
        /// when it has none).
        /// </summary>
        private void ShowFuncs(UcPta uc, OneTouchAccesInfo ota)
        {
            _cur = null;
            var contact = _m.CpsFile.Data.Ct?.L.FirstOrDefault(c => c.Idx == ota.ContactId);
            lb_Funcs.BindDataSource(contact?.Type ?? PCallInfoType.IndividualCall, _m.CpsFile.Data.Header.OneKeyCallFuncDefs, ota.FuncIndex);
            _curPta = uc;
            _cur = ota;
        }

        private void lb_Funcs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_cur == null)
                return;
            _cur.FuncIndex = lb_Funcs.SelectedFuncIndex;
            _curPta.Bind(_cur);
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            gb_Funcs.Text = lang.GetString(Module.Name + ".Function");
            lb_Funcs.ChangeLanguage(lang);
        }

        public override void CollectValues()
        {
        }
    }
}
