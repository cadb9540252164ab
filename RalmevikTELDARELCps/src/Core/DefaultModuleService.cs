/*
 * Keeps the list of loaded modules and their shared I18n. Modules are added through Regist and
 * looked up by name without regard to case. A language change reaches every module through that
 * one I18n instance. Help requests are handed on to the main form.
 */
using Ralmevik.TELDAREL.Cps.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ralmevik.TELDAREL.Cps.Core
{
    class DefaultModuleService : IModuleService
    {

        MainForm _mainForm;

        List<IModule> _moduleList;
        public event EventHandler<ModuleServiceEventArgs> ModuleAppended;
        private void ThrowModuleAppended(IModule module)
        {
            ModuleAppended?.Invoke(this, new ModuleServiceEventArgs(module));
        }
        public I18n I18N { get; private set; }

        public DefaultModuleService(MainForm mainForm)
        {
            _mainForm = mainForm;
            I18N = new I18n();
            _moduleList = new List<IModule>();
        }

        public IModule GetModule(string name)
        {
            // Returns null when no module has that name, so callers must check the result.
            return _moduleList.FirstOrDefault(a => a.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
        }

        public void Regist(IModule module)
        {
            // A second module with the same name in any case is dropped without an error and
            // without raising ModuleAppended.
            if (!_moduleList.Exists(a => a.Name.Equals(module.Name, StringComparison.OrdinalIgnoreCase)))
            {
                _moduleList.Add(module);
                ThrowModuleAppended(module);
            }
        }

        public void Clear()
        {
            _moduleList.Clear();
        }


        public void ShowHtmlHelp(string urlKey)
        {
            _mainForm?.ShowHelp(urlKey);
        }


        public IList<IModule> FindAll(Predicate<IModule> predicate)
        {
            return _moduleList.FindAll(predicate);
        }

        public IList<IModule> GetAll()
        {
            // Returns the live list, so any change a caller makes to it changes the service's
            // modules.
            return _moduleList;
        }

        public void ChangeLanugage(string langName)
        {
            I18N.Change(langName);
            // Every module gets the same I18n after Change has run, in the order the modules were
            // registered.
            _moduleList.ForEach(a => a.ChangeLanguage(I18N));
        }
    }
}
