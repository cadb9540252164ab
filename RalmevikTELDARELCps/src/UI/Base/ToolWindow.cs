using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.UI.Base
{
    /// <summary>
    /// A pane docked at a side of the main window rather than among the documents.
    /// </summary>
    public class ToolWindow : DockContent
    {
        public ToolWindow()
        {
            this.DockAreas = DockAreas.DockLeft | DockAreas.DockRight | DockAreas.DockTop | DockAreas.DockBottom | DockAreas.Float;
            this.HideOnClose = true;
        }
    }
}
