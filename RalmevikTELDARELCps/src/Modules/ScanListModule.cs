/*
 * Scan-list module: it looks up its block through the ModuleType.Scanlist value rather than a
 * literal number, stores it in Data and raises DataObjectChanged, and manages one lazily built
 * panel.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class ScanListModule : ModuleBase
    {
        public ScanListModule(IModuleService service, CpsFile file) : base(service, file)
        { }

        public override string Name => "ScanListModule";
        public override IModulePanel ModulePanel => _panel;

        private FrmScanListModule _panel;

        public ModuleDataScanList Data { get; private set; } = null;

        #region override...

        public override void BindData(DataLayout data)
        {
            // The enum value is narrowed to a byte before being used as the block id.
            ModuleDataScanList d = data.Get<ModuleDataScanList>((byte)ModuleType.Scanlist);
            // No block leaves Data as it was and raises nothing.
            if (d == null)
                return;

            this.Data = d;

            ThrowDataObjectChanged();
        }

        public override void Show(DockPanel dockPanel)
        {
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new FrmScanListModule(this);
                _panel.ChangeLanguage(ModuleService.I18N);
            }
            _panel.Show(dockPanel);
        }

        /// <summary>
        /// Does nothing unless a panel exists and is not disposed.
        /// </summary>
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


        #endregion
    }
}
