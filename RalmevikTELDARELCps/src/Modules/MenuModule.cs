/*
 * Menu settings module: BindData pulls block 16 into Data and raises DataObjectChanged so
 * listeners can refresh, while the panel is created on demand by Show and released by Dispose.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class MenuModule : ModuleBase
    {
        public MenuModule(IModuleService service, CpsFile file) : base(service, file)
        {

        }

        private frm_Menu _panel;

        public override IModulePanel ModulePanel => _panel;

        public override string Name => "MenuModule";

        public ModuleDataMenu Data { get; private set; } = null;

        public override void BindData(DataLayout data)
        {
            // A null result returns early, so an earlier Data value survives and no event fires.
            ModuleDataMenu d = data.Get<ModuleDataMenu>(16);
            if (d == null)
                return;

            this.Data = d;

            ThrowDataObjectChanged();
        }

        public override void Show(DockPanel dockPanel)
        {
            // Localization runs only when the panel is built; later language switches reach it
            // through the base ChangeLanguage.
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new frm_Menu(this);
                _panel.ChangeLanguage(ModuleService.I18N);
            }

            _panel.Show(dockPanel);
        }

        public override void CollectValues()
        {
            // Values are collected only from a panel that exists and is not disposed.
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
