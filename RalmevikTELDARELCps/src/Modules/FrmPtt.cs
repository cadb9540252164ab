/*
 * A settings page that edits the PTT record at `_m.Data.PTT`. `BindUi` copies that record into the
 * controls, and `CollectValues` writes the controls back into the same object. Both ID fields are
 * shown as the hex digits of the stored value. `ChangeLanguage` relabels the page, then keeps the
 * current input and redraws it. A change of the module's data object triggers a rebind.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Modules;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// PTT ID
    /// </summary>
    public partial class FrmPtt : frm_PageBase, IModulePanel
    {
        /// <summary>
        /// Only the module constructor sets this field.
        /// </summary>
        readonly PTTIdModule _m;
        /// <summary>
        /// Static, so every page shares these items; each `Value` is the byte stored in `PTTType`.
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> uc_PttTypeList = new List<LangchangeAbleText<byte>>() {
            new LangchangeAbleText<byte>(){Text="无",TextToken= "PTTModule.PttType.0",Value =0},
            new LangchangeAbleText<byte>(){Text="仅上线码",TextToken= "PTTModule.PttType.1",Value =1},
            new LangchangeAbleText<byte>(){Text="仅下线码",TextToken= "PTTModule.PttType.2",Value =2},
            new LangchangeAbleText<byte>(){Text="上线码和下线码",TextToken= "PTTModule.PttType.3",Value =3},
        };
        /// <summary>
        /// `InitToken` runs before binding and reads `Module.Name`. Binding is skipped while `Data`
        /// is null and happens later through `Module_DataObjectChanged`.
        /// </summary>
        internal FrmPtt(PTTIdModule m) : base(m)
        {
            InitializeComponent();
            TableLayoutControlEx.UseDoubleBuffer(tableLayoutPanel1);
            this.InitToken();
            this._m = m;

            if (_m.Data != null)
                this.BindUi();
        }
        /// <summary>
        /// Runs when the module's data object changes; `BindUi` moves itself onto the UI thread.
        /// </summary>
        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            BindUi();
        }
        public FrmPtt()
        {
            InitializeComponent();
            InitToken();
        }

        bool IModulePanel.IsDisposed => base.IsDisposed;


        /// <summary>
        /// Each title token is `Module.Name` plus a fixed suffix. The combo box gets its four items
        /// here, before any `BindUi` selects one.
        /// </summary>
        void InitToken()
        {
            this.nTxt_PttId.ValueTitleLangToken = this.Module.Name + ".PttId";
            this.nTxt_PttIdTwo.ValueTitleLangToken = this.Module.Name + ".PttIdTwo";
            this.uc_PttIdType.ValueTitleLangToken = this.Module.Name + ".PttIdType";
            this.nTxt_PrecarrierTime.ValueTitleLangToken = this.Module.Name + ".PrecarrierTime";
            this.nTxt_BitSyncLen.ValueTitleLangToken = this.Module.Name + ".BitSyncLen";
            this.nTxt_DecOutTime.ValueTitleLangToken = this.Module.Name + ".DecOutTime";
            this.uc_PttIdType.SetItems(uc_PttTypeList);
            this.uc_MdcTone.ValueTitleLangToken = this.Module.Name + ".MdcTone";
            this.uc_MdcTone.ValueCheckboxLangToken = this.Module.Name + ".MdcTone.CheckText";

        }
        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            // Only controls that implement `ILanguageChangeAble` are updated; the others are
            // skipped.
            for (var i = 0; i < this.tableLayoutPanel1.Controls.Count; i++)
            {
                (this.tableLayoutPanel1.Controls[i] as ILanguageChangeAble)?.ChangeLanguage(this.Module.ModuleService.I18N);
            }
            // Because the list is static, this relabels the items for every page that holds them.
            uc_PttTypeList.ForEach(a =>
            {
                a.ChangeLanguage(lang);
            });
            // Rebinds so the combo box shows the relabelled text of the selected item; what the page
            // shows is kept first, as the basic settings page does.
            CollectValues();
            BindUi();
        }

        private void BindUi()
        {
            // Off the UI thread, it reruns itself synchronously through `Invoke` and then returns.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(BindUi));
                return;
            }
            // With no data, the controls keep whatever they showed before.
            if (this._m.Data == null) return;
            var pttdata = this._m.Data.PTT;
            // The stored ID is shown by writing it in hex and reading those digits as a decimal
            // number, so 0x1234 displays as 1234; this only round-trips when every hex digit is
            // 0-9, and a stored 0x00AB cannot be shown this way and displays as 0.
            this.nTxt_PttId.Value = HexDigitsAsDecimal(pttdata.PrivateId);
            this.nTxt_PttIdTwo.Value = HexDigitsAsDecimal(pttdata.PrivateIdTwo);

            // Selects the item whose byte equals the stored `PTTType`.
            this.uc_PttIdType.SetDDLValue(a =>
            {
                if (!(a is LangchangeAbleText<byte> t)) return false;
                return t.Value == pttdata.PTTType;
            });
            this.nTxt_PrecarrierTime.Value = pttdata.PreTime;
            this.nTxt_BitSyncLen.Value = pttdata.SyncLen;
            this.nTxt_DecOutTime.Value = pttdata.DisPlayTime;
            // Any stored value other than 1 shows as unchecked.
            this.uc_MdcTone.ValueOn = pttdata.MdcTone == 1;
        }

        /// <summary>
        /// Returns 0 whenever the hex text does not parse as a decimal number. For example, -1
        /// gives "ffffffff", which fails to parse, so the result is 0.
        /// </summary>
        private static decimal HexDigitsAsDecimal(int id)
        {
            decimal v;
            return decimal.TryParse(Convert.ToString(id, 16), out v) ? v : 0;
        }

        public override void CollectValues()
        {
            var pt = _m.Data?.PTT;
            if (pt == null) return;
            // This reverses `BindUi`: a shown 1234 is parsed as hex 0x1234, which is 4660. The
            // largest allowed entry, 9999, gives 0x9999 (39321), which fits a ushort.
            pt.PrivateId = (ushort)int.Parse(nTxt_PttId.Value.ToString(), System.Globalization.NumberStyles.HexNumber);
            pt.PrivateIdTwo = (ushort)int.Parse(nTxt_PttIdTwo.Value.ToString(), System.Globalization.NumberStyles.HexNumber);
            // With nothing selected, 0 is stored, the value of the first item.
            pt.PTTType = (this.uc_PttIdType.Value as LangchangeAbleText<byte>)?.Value ?? 0;
            // The designer limits these fields to 0–9999, and the casts drop any fraction.
            pt.PreTime = (ushort)nTxt_PrecarrierTime.Value;
            pt.SyncLen = (ushort)this.nTxt_BitSyncLen.Value;
            pt.DisPlayTime = (ushort)this.nTxt_DecOutTime.Value;
            // Stored as 1 or 0, matching the `== 1` test in `BindUi`.
            pt.MdcTone = (byte)(uc_MdcTone.ValueOn ? 1 : 0);
        }
    }
}
