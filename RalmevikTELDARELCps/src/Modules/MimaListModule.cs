/*
 * Module for the data block typed ModuleDataEncrypt: block 10 is bound into Data, and its panel is
 * created lazily, asked to collect values while alive, and disposed with the module.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class MimaListModule : ModuleBase
    {
        public MimaListModule(IModuleService service, CpsFile file) : base(service, file)
        {

        }

        private frm_MimaListModule _panel;

        public override string Name => "MimaListModule";

        public ModuleDataEncrypt Data { get; private set; } = null;

        public override IModulePanel ModulePanel => _panel;

        public override void BindData(DataLayout data)
        {
            // Without block 10 the method returns before touching Data, so no DataObjectChanged is
            // raised.
            ModuleDataEncrypt d = data.Get<ModuleDataEncrypt>(10);
            if (d == null)
                return;

            this.Data = d;

            ThrowDataObjectChanged();
        }

        public override void Show(DockPanel dockPanel)
        {
            if (_panel == null || _panel.IsDisposed)
            {
                // The new panel receives this module and the current I18N strings before it is
                // docked.
                _panel = new frm_MimaListModule(this);
                _panel.ChangeLanguage(ModuleService.I18N);
            }

            _panel.Show(dockPanel);
        }

        public override void CollectValues()
        {
            // Skipped when no panel was ever shown or it has been disposed.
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
    }
}
