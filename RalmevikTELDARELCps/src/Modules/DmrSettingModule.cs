/*
 * Exposes the DMR settings section, kept in MData, through a dockable frm_DMRSetting panel.
 * BindData reads layout id 13. Show makes the panel on first use or after it was disposed.
 * CollectValues has a live panel push its edits back and does nothing otherwise.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class DmrSettingModule : ModuleBase
    {
        public DmrSettingModule(IModuleService service, CpsFile file) : base(service, file)
        {

        }

        public override string Name => "DMRSettingModule";

        frm_DMRSetting _panel;

        public override IModulePanel ModulePanel => _panel;

        public ModuleDataDMRSetting MData { get; private set; }

        public override void BindData(DataLayout data)
        {
            // When the layout has no section 13, MData is left untouched and no change is raised.
            var mdi = data.Get<ModuleDataDMRSetting>(13);
            if (mdi == null)
                return;
            this.MData = mdi;
            ThrowDataObjectChanged();
        }

        public override void Show(DockPanel dockPanel)
        {
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new frm_DMRSetting(this);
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
            // The base is disposed before the panel. The field is then nulled so a later Show
            // builds a new panel instead of touching a disposed one.
            base.Dispose();
            if (_panel != null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }
    }
}
