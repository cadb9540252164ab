/*
 * Ties the short message section of a CPS file to a dockable frm_FastMsgModule panel. Unlike the
 * modules that look a section up by id, BindData takes it from the layout's Msg property. Show
 * reuses the panel until it is disposed, then builds and translates a new one. CollectValues only
 * reaches a panel that is still alive, and Dispose releases the base state before the panel.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class FastMsgModule : ModuleBase
    {
        public override string Name => "FastMsgModule";
        /// <summary>
        /// 对应数据
        /// </summary>
        public ModuleDataShortMessage Data { get; private set; }
        /// <summary>
        /// 模块界面
        /// </summary>
        public override IModulePanel ModulePanel => _panel;
        frm_FastMsgModule _panel;
        public FastMsgModule(IModuleService service, CpsFile file) : base(service, file)
        {

        }
        /// <summary>
        /// 绑定数据对象
        /// </summary>
        /// <param name="data"></param>
        public override void BindData(DataLayout data)
        {
            // A null Msg keeps the existing Data and skips ThrowDataObjectChanged.
            var mdi = data.Msg;
            if (mdi == null)
                return;
            Data = mdi;
            ThrowDataObjectChanged();
        }
        /// <summary>
        /// 显示界面
        /// </summary>
        /// <param name="dockPanel"></param>
        public override void Show(DockPanel dockPanel)
        {
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new frm_FastMsgModule(this);
                _panel.ChangeLanguage(ModuleService.I18N);
            }
            _panel.Show(dockPanel);
        }
        /// <summary>
        /// 收集界面上数据
        /// </summary>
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
                // Clearing the field after Dispose is what lets the null checks in Show and
                // CollectValues see that no panel exists.
                _panel.Dispose();
                _panel = null;
            }
        }
    }
}
