/*
 * Holds the zone module and a small list helper. ZoneListName keeps one static list shared by all
 * instances; ZoneModule binds block 3 into Data, raises DataObjectChanged and drives a panel
 * created on demand.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using System.Collections.Generic;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class ZoneListName : LangchangeAbleText<byte>
    {
        #region 静态数据资源

        /// <summary>
        /// One list for the whole program, created by the static constructor before first use of
        /// the class.
        /// </summary>
        public static readonly List<ZoneListName> zoneListName;

        static ZoneListName()
        {
            zoneListName = new List<ZoneListName>();
        }

        #endregion

        #region 操作资源

        public static void ChangeLanguages(I18n lang)
        {

        }

        /// <summary>
        /// An instance method, yet it empties the shared static list for every holder of
        /// ZoneListName.
        /// </summary>
        public void Clear()
        {
            zoneListName.Clear();
        }
        #endregion
    }

    class ZoneModule : ModuleBase
    {
        #region construnct

        public ZoneModule(IModuleService service, CpsFile file) : base(service, file)
        {

        }
        #endregion

        private FrmZoneModule _panel;

        #region override...

        public override IModulePanel ModulePanel => _panel;

        public override string Name => "ZoneModule";

        public ModuleDataZone Data { get; private set; } = null;

        public override void BindData(DataLayout data)
        {
            // Block 3 missing: Data is not replaced and no event is raised.
            ModuleDataZone d = data.Get<ModuleDataZone>(3);
            if (d == null)
                return;

            this.Data = d;

            ThrowDataObjectChanged();
        }

        public override void Show(DockPanel dockPanel)
        {
            if (_panel == null || _panel.IsDisposed)
            {
                // Localized once here; later language changes arrive through the base
                // ChangeLanguage.
                _panel = new FrmZoneModule(this);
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
            if (_panel != null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }
    }
    #endregion
}
