/*
 * Common base for the editor modules: the constructor stores the service and file and sets Caption
 * from the string key "<Name>.Caption", derived classes bind data blocks and raise
 * DataObjectChanged, and ChangeLanguage refreshes the caption and any live panel.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using System;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// 模块的基类
    /// </summary>
    public abstract class ModuleBase : IModule
    {
        #region implements IModule...

        /// <summary>
        /// 模块的名称
        /// </summary>
        public abstract string Name { get; }

        public abstract IModulePanel ModulePanel { get; }

        /// <summary>
        /// 模块的标题
        /// </summary>
        public string Caption { get; protected set; }

        public CpsFile CpsFile { get; }

        public IModuleService ModuleService { get; set; }

        public abstract void Show(DockPanel dockPanel);

        public abstract void BindData(DataLayout data);

        #endregion

        #region construnct...

        protected ModuleBase(IModuleService service, CpsFile file)
        {
            ModuleService = service;
            CpsFile = file;
            // InitModule runs inside this constructor, before derived constructors, so Name must
            // not depend on derived instance state and ModuleService must be non-null here.
            InitModule();
        }

        #endregion

        #region private...

        protected virtual void InitModule()
        {
            // E.g. a ZoneModule looks up "ZoneModule.Caption".
            Caption = ModuleService.I18N.GetString($"{this.Name}.Caption");
        }
        #endregion

        #region DataObjectChanged event

        public event EventHandler DataObjectChanged;

        protected void ThrowDataObjectChanged()
        {
            DataObjectChanged?.Invoke(this, EventArgs.Empty);
        }

        public void ChangeLanguage(I18n lang)
        {
            // The lang argument is not used; both the caption and the panel take their strings
            // from ModuleService.I18N.
            Caption = ModuleService.I18N.GetString($"{this.Name}.Caption");
            if (ModulePanel != null && !ModulePanel.IsDisposed)
                ModulePanel.ChangeLanguage(ModuleService.I18N);
        }

        #endregion

        public virtual void CollectValues()
        {
        }

        public virtual void Dispose()
        {
        }
    }
}
