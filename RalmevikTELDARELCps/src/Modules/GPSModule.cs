/*
 * Connects the GPS settings block of the loaded file to its docking panel. BindData picks block 15
 * from the layout and announces it through DataObjectChanged, Show builds the panel on first use,
 * CollectValues forwards to that panel, and Dispose tears it down.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class GPSModule : ModuleBase
    {
        public GPSModule(IModuleService s, CpsFile file) : base(s, file)
        {

        }

        public ModuleDataGPS MData { get; private set; } = null;

        private frm_GPSModule _panel;

        #region override...

        public override string Name => "GPSModule";

        public override IModulePanel ModulePanel => _panel;

        public override void BindData(DataLayout data)
        {
            // A missing block leaves any earlier MData in place and raises no event.
            ModuleDataGPS d = data.Get<ModuleDataGPS>(15);
            if (d == null)
                return;

            MData = d;

            ThrowDataObjectChanged();
        }

        public override void Show(DockPanel dockPanel)
        {
            // A disposed panel is replaced by a new one, which is localized once at creation.
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new frm_GPSModule(this);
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
            if (_panel != null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }

        #endregion
    }
}
