/*
 * Keeps the DTMF section of a CPS file and edits it through an FrmDtmfSysModule panel. BindData
 * reads layout id 0xb into Data, and Show lazily creates the panel and translates it once at
 * creation. CollectValues has the panel write back only while it is alive. Dispose frees the base
 * state, then the panel.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class DtmfSysModule : ModuleBase
    {
        public override string Name => "DtmfSysModule";
        public ModuleDataDTMF Data { get; private set; }

        public override IModulePanel ModulePanel => _panel;

        public DtmfSysModule(IModuleService service, CpsFile file) : base(service, file)
        {

        }

        public override void BindData(DataLayout data)
        {
            // No section means no change: Data stays as it was and ThrowDataObjectChanged is not
            // called.
            var mdi = data.Get<ModuleDataDTMF>(0xb);
            if (mdi == null)
                return;
            Data = mdi;
            ThrowDataObjectChanged();
        }

        FrmDtmfSysModule _panel;

        public override void Show(DockPanel dockPanel)
        {
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new FrmDtmfSysModule(this);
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
            base.Dispose();
            if (_panel != null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }
    }
}
