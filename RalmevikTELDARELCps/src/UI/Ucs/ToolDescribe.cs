using System;
using System.ComponentModel;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    /// <summary>
    /// The describer of a page: asks for the help topic of a key through ShowHelpDec, which the
    /// page hands to the program's help pane.
    /// </summary>
    public class ToolDescribe : Component
    {
        public event EventHandler<ShowHelpDecEventArgs> ShowHelpDec;

        protected virtual void OnShowHelpDec(ShowHelpDecEventArgs e)
        {
            ShowHelpDec?.Invoke(this, e);
        }
    }

    /// <summary>
    /// The language key of the help topic to show.
    /// </summary>
    public class ShowHelpDecEventArgs : EventArgs
    {
        public string HelpKey { get; }

        public ShowHelpDecEventArgs(string helpKey)
        {
            HelpKey = helpKey;
        }
    }
}
