/*
 * Builds MainForm as the program does and checks it through private fields read by reflection: a
 * file given as an argument becomes the module tree's only root, one child per module, with its
 * path in the status bar; a language picked from the menu relabels the main window and an open
 * Record window.
 */
using Ralmevik.TELDAREL.Cps;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The main window made as Program.Main makes it. It is disposed, not closed (closing asks to
    /// exit), after it is taken off App, which outlives it.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        private MainForm _main;

        public void Dispose() => Discard(_main);

        /// <summary>
        /// Takes a main window off App and disposes it.
        /// </summary>
        internal static void Discard(MainForm main)
        {
            // Setting the private field behind App.FileLoaded to null drops every handler added to
            // it, and clearing ModuleService makes the next PageTestBase build a new
            // DefaultModuleService.
            typeof(App).GetField(nameof(App.FileLoaded), BindingFlags.Instance | BindingFlags.NonPublic).SetValue(App.Instance, null);
            App.Instance.ModuleService = null;
            main.Dispose();
        }

        /// <summary>
        /// GetField finds only fields declared on the object's runtime type, not private ones of
        /// its base classes; a wrong name fails with a NullReferenceException.
        /// </summary>
        internal static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        [Fact]
        public void AFileGivenOnTheCommandLineIsListedInTheModuleTree()
        {
            var path = DataFileTests.ShippedFile;
            var main = _main = new MainForm(new[] { path });
            main.Show();

            var tree = Field<Control>(Field<object>(main, "_frm_MenuStrip"), "_tree") as TreeView;
            var root = tree.Nodes.Cast<TreeNode>().Single();
            Assert.Equal("Default.dat", root.Text);
            Assert.Equal(App.Instance.CurrentFile.Modules.Select(m => m.Caption), root.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(path, Field<ToolStripStatusLabel>(main, "tssl_FileInfo").Text);
            Assert.True(Field<ToolStripButton>(main, "mm_SaveFile").Enabled);
        }

        [Fact]
        public void ALanguageFromTheMenuRelabelsTheWindowAndAnOpenRecordWindow()
        {
            var main = _main = new MainForm(new string[0]);
            main.Show();
            // CantactTo opens the Record window into recordWindow. Only drop-down items tagged
            // with an I18NLang count as languages, keyed by name.
            Field<ToolStripMenuItem>(main, "CantactTo").PerformClick();
            var record = Field<RecordUI.Record>(main, "recordWindow");
            var langs = Field<ToolStripDropDownButton>(main, "ddl_Langs").DropDownItems.OfType<ToolStripMenuItem>()
                .Where(i => i.Tag is I18NLang).ToDictionary(i => ((I18NLang)i.Tag).Name);
            Assert.Equal(new[] { "en", "zh-cn" }, langs.Keys.OrderBy(k => k));

            langs["zh-cn"].PerformClick();
            Assert.Equal("文件", Field<ToolStripMenuItem>(main, "mm_File").Text);
            Assert.Equal("通讯录", record.Text);

            langs["en"].PerformClick();
            Assert.Equal("File", Field<ToolStripMenuItem>(main, "mm_File").Text);
            Assert.Equal("Contacts", record.Text);
            record.Dispose();
        }
    }
}
