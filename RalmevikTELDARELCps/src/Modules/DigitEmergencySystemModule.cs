/*
 * Binds the digital emergency system section of a CPS file to an FrmDigitEmergencySystem panel.
 * BindData fetches the section by ModuleType.DigitEmergencySys. Show docks the panel and applies
 * the current language only when it has to build a new one. CollectValues passes the request for
 * values on only while that panel exists and is not disposed.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class DigitEmergencySystemModule : ModuleBase
    {
        public override string Name => "DigitEmergencySystemModule";
        public DigitEmergencySystemModule(IModuleService service, CpsFile file) : base(service, file)
        {

        }

        public ModuleDataDigitEmergencySystem Data { get; private set; }
        public override void BindData(DataLayout data)
        {
            // Returning early on null keeps any earlier Data and skips ThrowDataObjectChanged, so
            // a layout without this section does not clear the module.
            var mdi = data.Get<ModuleDataDigitEmergencySystem>((byte)ModuleType.DigitEmergencySys);
            if (mdi == null)
                return;
            Data = mdi;
            ThrowDataObjectChanged();
        }

        FrmDigitEmergencySystem _panel;

        public override IModulePanel ModulePanel => _panel;

        public override void Show(DockPanel dockPanel)
        {
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new FrmDigitEmergencySystem(this);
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
            base.Dispose();
            if (_panel != null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }
    }
}
