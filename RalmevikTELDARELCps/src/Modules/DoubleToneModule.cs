/*
 * Presents the double-tone system section in an FrmDoubleToneSystemModule panel. BindData fetches
 * ModuleDataDoubleTone from layout id 0x14, and Show builds the panel when there is none or it was
 * disposed. CollectValues pulls a live panel's edits back. The constructor is internal, so only
 * code in this assembly creates the module.
 */
using Ralmevik.TELDAREL.Cps.Data;
using WeifenLuo.WinFormsUI.Docking;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class DoubleToneModule : ModuleBase
    {
        public override string Name => "DoubleToneModule";

        FrmDoubleToneSystemModule _panel;

        public override IModulePanel ModulePanel => _panel;

        public ModuleDataDoubleTone Data { get; private set; }

        internal DoubleToneModule(IModuleService s, CpsFile file) : base(s, file)
        {

        }

        public override void Show(DockPanel dockPanel)
        {
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new FrmDoubleToneSystemModule(this);
                _panel.ChangeLanguage(this.ModuleService.I18N);
            }
            _panel.Show(dockPanel);
        }

        public override void BindData(DataLayout data)
        {
            // A null result keeps the earlier Data and raises no change.
            var mdi = data.Get<ModuleDataDoubleTone>(0x14);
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
        /// <summary>
        /// Nulling _panel after disposing it lets a later Show build a fresh panel.
        /// </summary>
        public override void Dispose()
        {
            if (_panel != null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }
    }
}
