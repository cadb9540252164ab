/*
 * Holds the channel section of a CPS file and shows it in a dockable frm_ChannelModule panel.
 * BindData stores the section in MData. Show reuses the panel until it is disposed and then builds
 * another, applying the service's I18N only when it builds one. Dispose tears down the base state
 * before the panel and clears the field, so a later Show starts afresh.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class ChannelModule : ModuleBase
    {
        public ChannelModule(IModuleService service, CpsFile file) : base(service, file)
        {

        }

        public override string Name => "ChannelModule";

        frm_ChannelModule _panel;

        public override IModulePanel ModulePanel => _panel;

        public ModuleDataChannel MData { get; private set; }

        public override void BindData(DataLayout data)
        {
            // A null lookup leaves MData unchanged and skips ThrowDataObjectChanged.
            var mdi = data.Get<ModuleDataChannel>((byte)ModuleType.Channel);
            if (mdi == null)
                return;
            this.MData = mdi;
            ThrowDataObjectChanged();
        }

        public override void Show(DockPanel dockPanel)
        {
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new frm_ChannelModule(this);
                _panel.ChangeLanguage(ModuleService.I18N);
            }
            _panel.Show(dockPanel);
        }

        /// <summary>
        /// This module has no CollectValues override: the channel editors write into the channels
        /// themselves when OK, Prev or Next is pressed.
        /// </summary>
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
