using Ralmevik.TELDAREL.Cps;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static Tests.MainWindowTests;

namespace Tests
{
    /// <summary>
    /// Read and write from the main window's menu, through the port dialog and the progress window,
    /// against the radio stand-in (stubs/RadioStandIn) on its own pseudo-terminal; the test process
    /// needs LD_PRELOAD=libptyioctl.so (tests/run.sh sets it). The main window is made and
    /// discarded as in MainWindowTests.
    /// </summary>
    public class RadioAppTests : IDisposable
    {
        private const string Password = "1234";
        private readonly string _radioFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".dat");
        private readonly StandInRadio _radio;
        private readonly MainForm _main;
        /// <summary>
        /// Captions of the message boxes answered, in order.
        /// </summary>
        private readonly List<string> _boxes = new List<string>();
        /// <summary>
        /// The progress window's message when Cancel was clicked on a failed task.
        /// </summary>
        private string _failure;

        public RadioAppTests()
        {
            // The stand-in holds the shipped file with its first channel renamed.
            var bytes = File.ReadAllBytes(DataFileTests.ShippedFile);
            var at = Encoding.ASCII.GetString(bytes).IndexOf("Channel 1");
            Encoding.ASCII.GetBytes("RadioCh 1").CopyTo(bytes, at);
            File.WriteAllBytes(_radioFile, bytes);
            _radio = new StandInRadio(_radioFile, Password);
            _main = new MainForm(new string[0]);
            _main.Show();
        }

        public void Dispose()
        {
            Discard(_main);
            _radio.Dispose();
            File.Delete(_radioFile);
        }

        /// <summary>
        /// Runs a window's continuations on its own thread, as the context of Application.Run does.
        /// Mono's WinForms context posts to the thread that made the first one, which in a test run
        /// may be another test's.
        /// </summary>
        private sealed class WindowContext : System.Threading.SynchronizationContext
        {
            private readonly Control _window;
            public WindowContext(Control window) => _window = window;
            public override void Post(System.Threading.SendOrPostCallback d, object state) => _window.BeginInvoke(d, state);
        }

        private void Click(string menuItem, string password) =>
            Answer(password, () => Field<ToolStripMenuItem>(_main, menuItem).PerformClick());

        /// <summary>
        /// Runs an action and answers the dialogs as a user would: the port dialog with the
        /// stand-in's port and the password, a message box with OK, the progress window with Cancel
        /// once its task has failed. Returns when the action has run.
        /// </summary>
        private void Answer(string password, Action action)
        {
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Enabled).ToList())
                    {
                        if (form is frm_SerialportWork)
                        {
                            var ports = Field<ucComboBoxPresentation>(form, "uc_ComNames");
                            ports.SetItems(new[] { _radio.Port });
                            ports.Value = _radio.Port;
                            Field<ucTextPresentation>(form, "uc_Pwd").Value = password;
                            Field<Button>(form, "btn_OK").PerformClick();
                        }
                        else if (form is Frm_Proccess && Field<Label>(form, "lbl_Info").ForeColor == Color.Red)
                        {
                            _failure = Field<Label>(form, "lbl_Info").Text;
                            Field<Button>(form, "btn_Cancel").PerformClick();
                        }
                        else if (form.GetType().Name == "MessageBoxForm")
                        {
                            _boxes.Add(form.Text);
                            form.Close();
                        }
                    }
                };
                timer.Start();
                action();
            }
        }

        [Fact]
        public void ReadShowsTheRadiosDataAndAWriteReadsBack()
        {
            Click("mm_ReadRadio", Password);
            Assert.True(_main.Enabled);
            var file = App.Instance.CurrentFile;
            Assert.Null(file.FilePath);
            Assert.Equal("RadioCh 1", file.Data.Ch.ChannelList[0].Name);

            file.Data.Ch.ChannelList[1].Name = "Written 2";
            Click("mm_WriteRadio", Password);
            Assert.True(_main.Enabled);
            Assert.Equal("Success", _boxes.Last());

            Click("mm_ReadRadio", Password);
            Assert.True(_main.Enabled);
            Assert.NotSame(file, App.Instance.CurrentFile);
            Assert.Equal("Written 2", App.Instance.CurrentFile.Data.Ch.ChannelList[1].Name);
        }

        [Fact]
        public void AfterAReadTheContactsWindowWritesToTheRadioOnTheSamePort()
        {
            Click("mm_ReadRadio", Password);
            Field<ToolStripMenuItem>(_main, "CantactTo").PerformClick();
            var record = Field<RecordUI.Record>(_main, "recordWindow");
            var ports = Field<ComboBox>(record, "cbo_Port");
            ports.Items.Add(_radio.Port);
            ports.SelectedItem = _radio.Port;
            var csv = Path.Combine(Path.GetDirectoryName(_radio.CsvFile), "send.csv");
            File.WriteAllText(csv, "No,Name,Id\r\n1,Alice,1001\r\n2,Bob,1002\r\n");

            var context = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowContext(record));
            Answer(Password, () =>
            {
                var write = record.WriteFileAsync(csv);
                while (!write.IsCompleted)
                    Application.DoEvents();
            });
            System.Threading.SynchronizationContext.SetSynchronizationContext(context);
            record.Dispose();
            Assert.Empty(_boxes);
            Assert.Equal(File.ReadAllBytes(csv), File.ReadAllBytes(_radio.CsvFile));
        }

        [Fact]
        public void AWrongPasswordIsRefused()
        {
            Click("mm_ReadRadio", "9999");
            Assert.True(_main.Enabled);
            Assert.Equal("Wrong password.", _failure);
        }
    }
}
