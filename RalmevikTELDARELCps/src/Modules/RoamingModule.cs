/*
 * Roaming settings module: BindData takes block 17 into MData and raises DataObjectChanged, Show
 * creates and localizes its panel on first use or after disposal, and CollectValues and Dispose
 * reach the panel only while one is held.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class RoamingModule : ModuleBase
    {
        public RoamingModule(IModuleService service, CpsFile file) : base(service, file)
        {

        }

        private frm_RoamingModule _panel;

        public override string Name => "RoamingModule";

        public override IModulePanel ModulePanel => _panel;

        public ModuleDataRoaming MData { get; private set; } = null;

        public override void BindData(DataLayout data)
        {
            // A missing block 17 returns before MData or listeners are touched.
            ModuleDataRoaming d = data.Get<ModuleDataRoaming>(17);
            if (d == null)
                return;

            this.MData = d;

            ThrowDataObjectChanged();
        }

        public override void Show(DockPanel dockPanel)
        {
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new frm_RoamingModule(this);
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
            // The base Dispose runs before the panel is released; _panel is then cleared so a
            // later Show starts over.
            base.Dispose();
            if (_panel != null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }

    }
}
