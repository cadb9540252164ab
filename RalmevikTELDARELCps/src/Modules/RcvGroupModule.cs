/*
 * Receive-group module: block 9 of the layout, typed ModuleDataRg, becomes Data when present and
 * DataObjectChanged tells listeners to refresh; the panel is created by Show, called by
 * CollectValues and released by Dispose.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    internal class RcvGroupModule : ModuleBase
    {
        public RcvGroupModule(IModuleService service, CpsFile file) : base(service, file)
        {

        }

        public override string Name => "RcvGroupModule";

        private FrmRcvGroupModule _panel;

        public ModuleDataRg Data { get; private set; } = null;

        #region override...

        public override IModulePanel ModulePanel => _panel;

        public override void BindData(DataLayout data)
        {
            // Without block 9 nothing changes and no event fires, so listeners keep the previous
            // Data.
            ModuleDataRg d = data.Get<ModuleDataRg>(9);
            if (d == null)
                return;

            this.Data = d;

            ThrowDataObjectChanged();
        }

        public override void Show(DockPanel dockPanel)
        {
            // Also covers a panel disposed since the last Show, which is rebuilt and localized
            // again here.
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new FrmRcvGroupModule(this);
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
            // Setting _panel to null afterwards means the next Show builds a new panel.
            if (_panel != null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }
    }
    #endregion
}
