/*
 * Gives the double-tone contact list its own dockable FrmContactModule panel over a
 * ModuleDataDoubleTone section. Its Name is DoubleToneContactModule. BindData reads layout id
 * 0x14, the same id and type that DoubleToneModule binds, so both modules read the same section.
 * Show builds the panel lazily, CollectValues copies a live panel's edits back, and Dispose clears
 * the panel reference.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class ContactListModule : ModuleBase
    {
        public override string Name => "DoubleToneContactModule";
        internal ContactListModule(IModuleService s, CpsFile file) : base(s, file)
        {

        }

        public ModuleDataDoubleTone Data { get; private set; }
        FrmContactModule _panel;

        public override IModulePanel ModulePanel => _panel;

        public override void Show(DockPanel dockPanel)
        {
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new FrmContactModule(this);
                _panel.ChangeLanguage(this.ModuleService.I18N);
            }
            _panel.Show(dockPanel);
        }

        public override void BindData(DataLayout data)
        {
            // On null, Data is left as it was and no change is raised.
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
