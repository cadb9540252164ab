/*
 * Wraps the basic-configuration section of a loaded CPS file in a dockable editor. BindData pulls
 * the section out of a DataLayout, and Show builds or re-shows the FrmBaseConfigs panel.
 * CollectValues asks a live panel to write its edits back. The panel is created lazily, replaced
 * once it has been disposed, and released by Dispose after the base state.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class BaseConfigsModule : ModuleBase
    {
        public override string Name => "BaseConfigsModule";
        public ModuleDataBasicConfig ModuleData { get; private set; }
        public override IModulePanel ModulePanel => _panel;
        public BaseConfigsModule(IModuleService s, CpsFile file) : base(s, file)
        {

        }

        FrmBaseConfigs _panel;

        public override void Show(DockPanel dockPanel)
        {
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new FrmBaseConfigs(this);
                _panel.ChangeLanguage(this.ModuleService.I18N);
            }
            _panel.Show(dockPanel);
        }
        public override void BindData(DataLayout data)
        {
            // Section id 2 is looked up. A missing section leaves ModuleData as it was and raises
            // no change.
            var mdi = data.Get<ModuleDataBasicConfig>(2);
            if (mdi == null)
                return;
            ModuleData = mdi;
            ThrowDataObjectChanged();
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
