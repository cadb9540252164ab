/*
 * Base for module data objects: derived classes call ThrowOnDataChanged after they change their
 * data, which raises DataChanged with empty arguments.
 */
using System;

namespace Ralmevik.TELDAREL.Cps.Core
{
    public abstract class ModuleDataObjectBase : Interfaces.IModuleDataObject
    {
        protected ModuleDataObjectBase()
        {
        }
        public event EventHandler DataChanged;

        protected void ThrowOnDataChanged()
        {
            DataChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
