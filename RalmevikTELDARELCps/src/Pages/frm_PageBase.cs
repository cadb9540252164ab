using Ralmevik.TELDAREL.Cps.Interfaces;
using System;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Pages
{
    /// <summary>
    /// The docked document page of a module.
    /// </summary>
    public class frm_PageBase : DockContent, IModulePanel
    {
        public IModule Module { get; }

        public frm_PageBase()
        {
            this.DockAreas = DockAreas.Document;
            this.ShowHint = DockState.Document;
        }

        public frm_PageBase(IModule module) : this()
        {
            Module = module;
            if (module == null)
                return;
            module.DataObjectChanged += Module_DataObjectChanged;
            this.FormClosed += (s, e) => module.DataObjectChanged -= Module_DataObjectChanged;
        }

        /// <summary>
        /// Called when the module is bound to other data.
        /// </summary>
        protected virtual void Module_DataObjectChanged(object sender, EventArgs e)
        {
        }

        public virtual void ChangeLanguage(I18n lang)
        {
            if (Module != null)
                this.Text = Module.Caption;
        }

        /// <summary>
        /// Writes what the page shows back into the module's data.
        /// </summary>
        public virtual void CollectValues()
        {
        }
    }
}
