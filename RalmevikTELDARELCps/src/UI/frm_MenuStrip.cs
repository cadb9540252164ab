using Ralmevik.TELDAREL.Cps.Interfaces;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.UI
{
    /// <summary>
    /// The module tree docked on the left of the main window: the device root and one node a
    /// module; choosing a node shows the module's page.
    /// </summary>
    public class frm_MenuStrip : DockContent
    {
        private readonly MainForm _mainForm;
        private readonly TreeView _tree;
        private TreeNode _root;

        public frm_MenuStrip(MainForm mainForm)
        {
            _mainForm = mainForm;
            _tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
            _tree.AfterSelect += (s, e) =>
            {
                if (e.Node?.Tag is IModule m)
                    _mainForm.ShowModule(m);
            };
            this.Controls.Add(_tree);
            this.DockAreas = DockAreas.DockLeft | DockAreas.DockRight | DockAreas.Float;
            this.ShowHint = DockState.DockLeft;
            this.HideOnClose = true;
            this.Text = "Modules";
        }

        private TreeNode Root
        {
            get
            {
                if (_root == null)
                {
                    _root = _tree.Nodes.Add(string.Empty);
                }
                return _root;
            }
        }

        public void Append(IModule module)
        {
            Root.Nodes.Add(new TreeNode(module.Caption) { Tag = module });
            Root.Expand();
        }

        public void SetDeviceRoot(string name)
        {
            Root.Text = name;
        }

        public void Clear()
        {
            _tree.Nodes.Clear();
            _root = null;
        }

        /// <summary>
        /// Clears the selection, so choosing the same node again shows its page again.
        /// </summary>
        public void CancelSelect()
        {
            _tree.SelectedNode = null;
        }

        public void ChangeLanguage(I18n lang)
        {
            this.Text = lang.GetString("Main.ModuleTree");
            if (_root == null)
                return;
            foreach (TreeNode node in _root.Nodes)
            {
                if (node.Tag is IModule m)
                    node.Text = m.Caption;
            }
        }
    }
}
