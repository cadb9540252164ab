using Ralmevik.TELDAREL.Cps;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Open and Save of a copy of the shipped file as MainForm does them through App.
    /// </summary>
    public class DataAppTests : PageTestBase
    {
        public DataAppTests() : base(true) { }

        /// <summary>
        /// Every page opened once and nothing edited: Save writes the file back as it was, but for
        /// the save time.
        /// </summary>
        [Fact]
        public void OpeningEveryPageAndSavingKeepsTheFile()
        {
            var app = App.Instance;
            Assert.Equal(Enumerable.Range(1, 21), app.CurrentFile.Data.Header.ModulesInfo.Where(m => m.Enable).Select(m => (int)m.Index));
            Assert.Equal(23, app.ModuleService.GetAll().Count);
            foreach (var m in app.ModuleService.GetAll())
                Open<IModule>(m.Name, out _);

            app.CurrentFile.Modules.ForEach(m => m.CollectValues());
            Assert.True(app.CurrentFile.SaveFileNew());

            var shipped = File.ReadAllBytes(DataFileTests.ShippedFile);
            var saved = File.ReadAllBytes(FilePath);
            var stamp = DataFileTests.StampOffset(app.CurrentFile.Data);
            Array.Copy(shipped, stamp, saved, stamp, ModuleDataBasicInfo.LengthOfLastWriteTimeStampBytes);
            Assert.Equal(shipped, saved);
        }
    }
}
