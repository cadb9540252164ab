/*
 * Presents the APRS data as a dockable module: the panel is built on first use or after disposal
 * and localized then, BindData takes the ModuleDataAPRS from the layout and raises the change
 * event, and CollectValues has a live panel write its edits back.
 */
using Ralmevik.TELDAREL.Cps;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Modules;
using Ralmevik.Cps.Data;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.Cps.Modules
{
    public class APRSModule : ModuleBase
    {
        frm_APRS _panel;

        public override string Name => "APRSModule";

        public ModuleDataAPRS MData { get; set; }

        public override IModulePanel ModulePanel
        {
            get
            {
                // A closed panel is disposed, so a new one is built and its language reapplied.
                if (_panel == null || _panel.IsDisposed)
                {
                    _panel = new frm_APRS(this);
                    _panel.ChangeLanguage(ModuleService.I18N);
                }
                return _panel;
            }
        }

        public override void Show(DockPanel dockPanel)
        {
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new frm_APRS(this);
                _panel.ChangeLanguage(ModuleService.I18N);
            }
            _panel.Show(dockPanel);
        }

        public APRSModule(IModuleService s, CpsFile file) : base(s, file)
        {
        }

        public override void BindData(DataLayout data)
        {
            var md = data.Get<ModuleDataAPRS>();
            // Without APRS data in the layout, the previous MData stays and no event is raised.
            if (md == null) return;
            MData = md;

            ThrowDataObjectChanged();
        }

        public override void CollectValues()
        {
            if (_panel != null && !_panel.IsDisposed)
            {
                _panel.CollectValues();
            }
        }
    }
}
