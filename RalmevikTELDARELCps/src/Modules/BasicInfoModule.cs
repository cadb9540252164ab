/*
 * Connects the basic-information section of a CPS file to its FrmBasicInfo panel. BindData takes
 * the section from a DataLayout and keeps it in Data. Show docks the panel, building a new one
 * when none exists or the old one was disposed. CollectValues has a live panel write back its
 * edits, and does nothing when there is no live panel.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class BasicInfoModule : ModuleBase
    {
        public override string Name => "BasicInfoModule";
        public BasicInfoModule(IModuleService s, CpsFile file) : base(s, file)
        {

        }
        /// <summary>
        /// 模块数据
        /// </summary>
        public ModuleDataBasicInfo Data { get; private set; }

        FrmBasicInfo _panel;

        public override IModulePanel ModulePanel => _panel;

        public override void BindData(DataLayout data)
        {
            // The section is found by the byte value of ModuleType.BasicInfo. On null the old Data
            // stays and no change is signalled.
            var mdi = data.Get<ModuleDataBasicInfo>((byte)ModuleType.BasicInfo);
            if (mdi == null)
                return;
            Data = mdi;
            ThrowDataObjectChanged();
        }

        public override void Show(DockPanel dockPanel)
        {
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new FrmBasicInfo(this);
                _panel.ChangeLanguage(this.ModuleService.I18N);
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
