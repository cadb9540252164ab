/*
 * Key-function module for the loaded file, registered under the name ButtonsModule, which is also
 * its caption key prefix and the name the factory matches. BindData takes block 8 and stores it in
 * Data before raising DataObjectChanged; Show, CollectValues and Dispose manage a single lazily
 * built panel.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class KeyFuncModule : ModuleBase
    {
        public KeyFuncModule(IModuleService service, CpsFile file) : base(service, file)
        {

        }

        public override string Name => "ButtonsModule";

        public ModuleDataKF Data { get; private set; } = null;

        private FrmButtonsModule _panel;

        public override IModulePanel ModulePanel => _panel;

        public override void BindData(DataLayout data)
        {
            // No block 8 means Data keeps its previous value and listeners are not notified.
            ModuleDataKF d = data.Get<ModuleDataKF>(8);
            if (d == null)
                return;

            this.Data = d;

            ThrowDataObjectChanged();
        }

        public override void Show(DockPanel dockPanel)
        {
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new FrmButtonsModule(this);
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
            // Clearing _panel after disposal lets a later Show build a fresh panel.
            base.Dispose();
            if (_panel != null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }

    }
}
