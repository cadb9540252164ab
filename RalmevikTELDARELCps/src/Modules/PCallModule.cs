/*
 * Contact module for the loaded file: BindData reads block 5 as ModuleDataContact into Data and
 * signals DataObjectChanged; Show docks a panel built on demand, and CollectValues and Dispose act
 * on that panel only while it exists.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    public class PCallModule : ModuleBase
    {
        public PCallModule(IModuleService service, CpsFile file) : base(service, file)
        {

        }

        public override string Name => "PCallModule";

        public ModuleDataContact Data { get; private set; } = null;

        private FrmPCallModule _panel;

        #region override...

        public override IModulePanel ModulePanel => _panel;

        public override void BindData(DataLayout data)
        {
            ModuleDataContact d = data.Get<ModuleDataContact>(5);
            // Returning early on a missing block leaves Data unchanged, which is still null if no
            // block was ever bound.
            if (d == null)
                return;

            this.Data = d;

            ThrowDataObjectChanged();
        }

        public override void Show(DockPanel dockPanel)
        {
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new FrmPCallModule(this);
                _panel.ChangeLanguage(ModuleService.I18N);
            }

            _panel.Show(dockPanel);
        }

        public override void CollectValues()
        {
            if (_panel != null && !_panel.IsDisposed)
                _panel.CollectValues();
        }

        public override void Dispose()
        {
            base.Dispose();
            // The null check covers a module whose panel was never shown.
            if (_panel != null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }
    }
    #endregion
}
