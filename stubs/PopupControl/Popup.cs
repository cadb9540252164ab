// Stand-in for the outside PopupControl library (its Popup class), which no package serves: a
// drop-down window that hosts one control. The hosted control closes it with Parent.Hide(), and
// that raises Closed as a Close() does; a closed popup is disposed with its content.
using System.Windows.Forms;

namespace PopupControl
{
    public class Popup : ToolStripDropDown
    {
        private bool _closing;
        private bool _redirecting;

        public Popup(Control content)
        {
            AutoSize = false;
            Padding = Padding.Empty;
            Margin = Padding.Empty;
            var host = new ToolStripControlHost(content) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty };
            Size = content.Size;
            Items.Add(host);
        }

        /// <summary>
        /// A closed popup is not shown again: it and its content are disposed once the Closed
        /// handlers have run (under Mono, a painted control left to the finalizer fails there).
        /// </summary>
        protected override void OnClosed(ToolStripDropDownClosedEventArgs e)
        {
            base.OnClosed(e);
            BeginInvoke(new MethodInvoker(Dispose));
        }

        protected override void OnClosing(ToolStripDropDownClosingEventArgs e)
        {
            base.OnClosing(e);
            _closing = !e.Cancel;
        }

        /// <summary>
        /// Hiding goes through Close, so Closing and Closed are raised however the popup goes.
        /// </summary>
        protected override void SetVisibleCore(bool visible)
        {
            if (!visible && Visible && !_closing && !_redirecting)
            {
                _redirecting = true;
                try { Close(); }
                finally { _redirecting = false; }
                return;
            }
            if (visible)
                _closing = false;
            base.SetVisibleCore(visible);
        }
    }
}
