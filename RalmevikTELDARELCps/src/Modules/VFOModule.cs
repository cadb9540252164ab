/*
 * Holds the VFO section of a CPS file and shows it in an FrmVFOModule panel. BindData reads layout
 * id 18 into MData. Show builds the panel on first use or after it was disposed, and sets its
 * language only at that point. CollectValues pulls edits from a live panel. ScanModeEnum names the
 * mode bytes 1 and 3.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class VFOModule : ModuleBase
    {
        /// <summary>
        /// The mode of a VFO, as its Type byte stores it (the channel types' values).
        /// </summary>
        public enum ScanModeEnum : byte
        {
            Analog = 1,
            Digital = 3,
        }

        public VFOModule(IModuleService service, CpsFile file) : base(service, file)
        {

        }

        public override string Name => "VFOModule";

        FrmVFOModule _panel;

        public override IModulePanel ModulePanel => _panel;

        public ModuleDataVFO MData { get; private set; }

        public override void BindData(DataLayout data)
        {
            // On null, the earlier MData is kept and ThrowDataObjectChanged is skipped.
            var mdi = data.Get<ModuleDataVFO>(18);
            if (mdi == null)
                return;
            this.MData = mdi;
            ThrowDataObjectChanged();
        }

        public override void Show(DockPanel dockPanel)
        {
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new FrmVFOModule(this);
                _panel.ChangeLanguage(ModuleService.I18N);
            }
            _panel.Show(dockPanel);
        }
        public override void CollectValues()
        {
            if (_panel != null && !_panel.IsDisposed)
            {
                _panel.CollectValues();
            }
        }
        public override void Dispose()
        {
            // The base is disposed first. Nulling the panel afterwards makes the next Show create
            // a new one.
            base.Dispose();
            if (_panel != null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }
    }
}
