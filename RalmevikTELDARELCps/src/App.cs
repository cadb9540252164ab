using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Modules;
using System;
using System.IO;

namespace Ralmevik.TELDAREL.Cps
{
    /// <summary>
    /// The program's single state: the module service, the open file, and the radio pipeline.
    /// </summary>
    public partial class App : IDisposable
    {
        public static App Instance { get; } = new App();

        private App()
        {
        }

        public IModuleService ModuleService { get; set; }

        public CpsFile CurrentFile { get; private set; }

        public event EventHandler FileLoaded;

        /// <summary>
        /// Raised when the data under the pages is replaced.
        /// </summary>
        public event EventHandler DataChangeToUI;

        /// <summary>
        /// Opens a data file; a file that is not one throws FormatException.
        /// </summary>
        public void LoadFile(string path)
        {
            var data = new DataLayout(File.ReadAllBytes(path));
            this.LoadData(data, path);
        }

        /// <summary>
        /// Makes the file of the data: creates its modules, registers and binds them, then tells
        /// the pages.
        /// </summary>
        private void LoadData(DataLayout data, string path)
        {
            var file = new CpsFile(data, path);
            ModuleService.Clear();
            foreach (var info in CpsModuleInfo.All)
            {
                var modules = ModuleFactory.Create(info, file);
                if (modules != null)
                    file.Modules.AddRange(modules);
            }
            file.Modules.ForEach(m => ModuleService.Regist(m));
            file.Modules.ForEach(m => m.BindData(data));
            CurrentFile = file;
            FileLoaded?.Invoke(this, EventArgs.Empty);
            DataChangeToUI?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Hands a page's request for help to the help pane.
        /// </summary>
        public void ThrowChmHelped(UI.Ucs.ShowHelpDecEventArgs e)
        {
            ModuleService?.ShowHtmlHelp(e.HelpKey);
        }

        public void Dispose()
        {
            CurrentFile?.Modules.ForEach(m => m.Dispose());
            ClosePipeLine();
        }
    }
}
