using Ralmevik.TELDAREL.Cps;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using System;
using System.IO;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Open, Save and reopen of the shipped file as MainForm does them through App.
    /// </summary>
    public class DataAppTests
    {
        [Fact]
        public void OpenSaveAndReopenTheShippedFile()
        {
            var app = App.Instance;
            // MainForm sets the same service: new DefaultModuleService(mainForm).
            app.ModuleService = (IModuleService)Activator.CreateInstance(
                typeof(App).Assembly.GetType("Ralmevik.TELDAREL.Cps.Core.DefaultModuleService"), new object[] { null });
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".dat");
            File.Copy(DataFileTests.ShippedFile, path);
            try
            {
                app.LoadFile(path);
                Assert.Equal(23, app.ModuleService.GetAll().Count);

                app.CurrentFile.Modules.ForEach(m => m.CollectValues());
                Assert.True(app.CurrentFile.SaveFileNew());
                app.LoadFile(path);

                var shipped = File.ReadAllBytes(DataFileTests.ShippedFile);
                var saved = File.ReadAllBytes(path);
                var stamp = DataFileTests.StampOffset(app.CurrentFile.Data);
                Array.Copy(shipped, stamp, saved, stamp, ModuleDataBasicInfo.LengthOfLastWriteTimeStampBytes);
                Assert.Equal(shipped, saved);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
