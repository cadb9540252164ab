using Ralmevik.TELDAREL.Cps.Data;
using System;
using System.Collections.Generic;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Interfaces
{
    /// <summary>
    /// Anything whose visible text is looked up again when the language changes.
    /// </summary>
    public interface ILanguageChangeAble
    {
        void ChangeLanguage(I18n lang);
    }

    /// <summary>
    /// A module of the data file: a node of the module tree, its page, and its data.
    /// </summary>
    public interface IModule : ILanguageChangeAble, IDisposable
    {
        string Name { get; }
        string Caption { get; }
        IModulePanel ModulePanel { get; }
        IModuleService ModuleService { get; set; }
        void Show(DockPanel dockPanel);
        void BindData(DataLayout data);
        void CollectValues();
        event EventHandler DataObjectChanged;
    }

    /// <summary>
    /// The page that shows a module.
    /// </summary>
    public interface IModulePanel : ILanguageChangeAble
    {
        bool IsDisposed { get; }
        void CollectValues();
    }

    /// <summary>
    /// The registry of modules and the shared language of the program.
    /// </summary>
    public interface IModuleService
    {
        I18n I18N { get; }
        event EventHandler<ModuleServiceEventArgs> ModuleAppended;
        IModule GetModule(string name);
        void Regist(IModule module);
        void Clear();
        void ShowHtmlHelp(string urlKey);
        IList<IModule> FindAll(Predicate<IModule> predicate);
        IList<IModule> GetAll();
        void ChangeLanugage(string langName);
    }

    public class ModuleServiceEventArgs : EventArgs
    {
        public IModule Module { get; }

        public ModuleServiceEventArgs(IModule module)
        {
            Module = module;
        }
    }

    /// <summary>
    /// A data object that tells listeners when its data changes.
    /// </summary>
    public interface IModuleDataObject
    {
        event EventHandler DataChanged;
    }
}
