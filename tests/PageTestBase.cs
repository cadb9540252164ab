using Ralmevik.TELDAREL.Cps;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace Tests
{
    /// <summary>
    /// What the page tests share: the shipped data file (or a temp copy of it) loaded in English,
    /// a host window with a dock panel where modules show their pages as the module tree opens
    /// them, and answers for the modal windows the pages open.
    /// </summary>
    public abstract class PageTestBase : IDisposable
    {
        private readonly Form _host = new Form();
        private readonly DockPanel _dock = new DockPanel { Dock = DockStyle.Fill, Theme = new VS2015LightTheme() };
        private readonly Timer _timer = new Timer { Interval = 50 };
        private readonly List<string> _stuck = new List<string>();
        private int _waited;
        private bool _closeAll, _closed;

        /// <summary>
        /// The answers still waiting for their window.
        /// </summary>
        protected readonly Queue<KeyValuePair<string, Action<Form>>> Answers = new Queue<KeyValuePair<string, Action<Form>>>();

        /// <summary>
        /// The file loaded: the shipped one, or the copy a class that saves works on.
        /// </summary>
        protected readonly string FilePath = DataFileTests.ShippedFile;

        protected PageTestBase(bool copy = false)
        {
            if (App.Instance.ModuleService == null)
                App.Instance.ModuleService = new DefaultModuleService(null);
            App.Instance.ModuleService.ChangeLanugage("en");
            if (copy)
            {
                FilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".dat");
                File.Copy(DataFileTests.ShippedFile, FilePath);
            }
            App.Instance.LoadFile(FilePath);
            _host.Controls.Add(_dock);
            _host.Show();
            // Modal windows the pages open are answered by the queued actions, in order. An answer
            // runs outside the tick, so the timer still answers a window that the answer opens.
            _timer.Tick += (s, e) =>
            {
                if (Answers.Count == 0)
                {
                    // A modal window that no answer closes is closed after 5 s, and the test fails;
                    // while AnswerBoxes is on, each is closed at once.
                    var open = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal);
                    if (open == null)
                        return;
                    if (_closeAll)
                        _closed = true;
                    else if (++_waited > 100)
                        _stuck.Add(open.GetType().Name);
                    else
                        return;
                    open.DialogResult = DialogResult.Cancel;
                    return;
                }
                _waited = 0;
                var next = Answers.Peek();
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == next.Key);
                if (form == null) return;
                Answers.Dequeue();
                form.BeginInvoke(new Action(() => next.Value(form)));
            };
            _timer.Start();
        }

        public void Dispose()
        {
            _timer.Dispose();
            App.Instance.ModuleService.ChangeLanugage("en");
            _host.Dispose();
            if (FilePath != DataFileTests.ShippedFile)
                File.Delete(FilePath);
            Assert.Empty(_stuck);
            Assert.Empty(Answers);
        }

        protected void When(string formType, Action<Form> answer)
        {
            Answers.Enqueue(new KeyValuePair<string, Action<Form>>(formType, answer));
        }

        protected void WhenMessage(DialogResult result)
        {
            When("MessageBoxForm", f => f.DialogResult = result);
        }

        /// <summary>
        /// Closes each modal window once it shows, until the returned function is called; that
        /// tells whether any showed.
        /// </summary>
        protected Func<bool> AnswerBoxes()
        {
            _closeAll = true;
            _closed = false;
            return () => { _closeAll = false; return _closed; };
        }

        protected T Open<T>(string name, out Control page) where T : IModule
        {
            var m = (T)App.Instance.ModuleService.GetModule(name);
            m.Show(_dock);
            Application.DoEvents();
            page = (Control)m.ModulePanel;
            return m;
        }

        protected static T Get<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Calls a private method of a page, such as a click handler.
        /// </summary>
        protected static void Call(Control page, string method, params object[] args)
        {
            page.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, args);
        }

        /// <summary>
        /// Collects every module and reads the saved image back, as Save and Open do.
        /// </summary>
        protected static DataLayout Saved()
        {
            App.Instance.CurrentFile.Modules.ForEach(m => m.CollectValues());
            return new DataLayout(App.Instance.CurrentFile.Data.W(true));
        }
    }
}
