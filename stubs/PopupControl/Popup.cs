// Stand-in for the outside PopupControl library (its Popup class), which no package serves: a
// borderless window that hosts one control, owned by the active form, and closed by a click
// outside it. The hosted control closes it with Parent.Hide(), and that raises Closed as a
// Close() does; a closed popup is disposed with its content. (A ToolStripDropDown host fails under
// Mono: typing into it throws, and one disposed on close throws at the next click.)
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PopupControl
{
    public class Popup : Form, IMessageFilter
    {
        private bool _closing;

        public Popup(Control content)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            content.Margin = Padding.Empty;
            Controls.Add(content);
        }

        public void Show(Point location)
        {
            Owner = ActiveForm;
            Location = location;
            Application.AddMessageFilter(this);
            Show();
        }

        /// <summary>
        /// A mouse button pressed on any other window of the program closes the popup (without a
        /// window manager, Mono raises no Deactivate for such a click).
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if ((m.Msg == 0x201 || m.Msg == 0x204 || m.Msg == 0xA1 || m.Msg == 0xA4) && FromHandle(m.HWnd)?.TopLevelControl != this)
                Close();
            return false;
        }

        protected override void OnClosed(EventArgs e)
        {
            Application.RemoveMessageFilter(this);
            base.OnClosed(e);
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            _closing = !e.Cancel;
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            if (!_closing)
                Close();
        }

        /// <summary>
        /// Hiding goes through Close, so Closing and Closed are raised however the popup goes.
        /// </summary>
        protected override void SetVisibleCore(bool visible)
        {
            if (!visible && Visible && !_closing)
            {
                Close();
                return;
            }
            base.SetVisibleCore(visible);
        }
    }
}
