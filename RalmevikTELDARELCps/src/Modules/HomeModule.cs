/*
 * Start-page module with no file and no data: BindData ignores the layout, and the base class's
 * empty Dispose and CollectValues leave the panel untouched.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class HomeModule : ModuleBase
    {
        public HomeModule(IModuleService s) : base(s, null)
        {

        }

        private frm_HomePage _panel;

        public override string Name => "HomeModule";

        public override IModulePanel ModulePanel => _panel;

        public override void Show(DockPanel dockPanel)
        {
            // The panel is created and localized on first Show, and rebuilt if it has been
            // disposed.
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new frm_HomePage(this);
                _panel.ChangeLanguage(ModuleService.I18N);
            }

            _panel.Show(dockPanel);
        }

        public override void BindData(DataLayout data)
        {
        }
    }
}
