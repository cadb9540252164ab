/*
 * One-key call module: BindData takes block 14 as a ModuleDataPushToCall into MData and fires
 * DataObjectChanged, and the panel is created lazily, asked to collect values while alive, then
 * disposed and cleared.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class OneKeyCallModule : ModuleBase
    {
        public OneKeyCallModule(IModuleService service, CpsFile file) : base(service, file)
        {

        }

        public override string Name => "OneKeyCallModule";

        public override IModulePanel ModulePanel => _panel;

        private frm_OneKeyCall _panel;

        public ModuleDataPushToCall MData { get; private set; }

        public override void BindData(DataLayout data)
        {
            // If block 14 is absent, MData keeps whatever it held and no event is raised.
            ModuleDataPushToCall d = data.Get<ModuleDataPushToCall>(14);
            if (d == null)
                return;

            this.MData = d;

            ThrowDataObjectChanged();
        }

        public override void Show(DockPanel dockPanel)
        {
            if (_panel == null || _panel.IsDisposed)
            {
                // Built only when no live panel exists, so repeated Show calls reuse one panel.
                _panel = new frm_OneKeyCall(this);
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

    }
}
