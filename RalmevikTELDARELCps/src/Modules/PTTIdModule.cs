/*
 * Connects the PTT ID section of a CPS file to an FrmPtt panel, registered under the name
 * PTTModule. BindData reads the section by ModuleType.PttId into Data. Show docks the panel,
 * building it first when needed. CollectValues has a live panel copy its values back. The
 * constructor is internal.
 */
using WeifenLuo.WinFormsUI.Docking;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class PTTIdModule : ModuleBase
    {
        public override string Name => "PTTModule";

        internal PTTIdModule(IModuleService s, CpsFile file) : base(s, file)
        {

        }

        public ModuleDataPTTId Data { get; private set; }

        FrmPtt _panel;

        public override IModulePanel ModulePanel => _panel;

        public override void Show(DockPanel dockPanel)
        {
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new FrmPtt(this);
                _panel.ChangeLanguage(this.ModuleService.I18N);
            }
            _panel.Show(dockPanel);
        }

        public override void BindData(DataLayout data)
        {
            // A missing section is ignored: Data keeps its value and no change is raised.
            var mdi = data.Get<ModuleDataPTTId>((byte)ModuleType.PttId);
            if (mdi == null)
                return;
            Data = mdi;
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
