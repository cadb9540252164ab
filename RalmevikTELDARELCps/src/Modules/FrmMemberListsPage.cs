/*
 * Edits lists whose members are stored as ushort indexes, with a subclass supplying the data
 * through the abstract members. BindData fills the left list from Lists and then calls
 * BindMembers, which fills the two right lists from the selected list; changing the selection
 * rebinds only the right side. Create, Delete, Add, Remove and the name box change the objects
 * that Lists and MembersOf return, then rebind. While Lists is null, the left list is empty and
 * its count label shows NoneText.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ralmevik.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.UI.Ucs;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// A page of lists that each hold members by their index (scan lists of channels, receive
    /// groups of contacts). The lists are on the left; on the right the selected list's name, its
    /// members and the other members, moved between the two with Add and Remove. The language
    /// keys are the module's keys followed by .Create, .Del, .ColName, .ColIn, .ColFree, .Add,
    /// .Remove, .Name and .DelConfirm.
    /// </summary>
    abstract class FrmMemberListsPage<TList, TMember> : frm_PageBase where TList : class where TMember : class
    {
        /// <summary>
        /// Prefix for every language key, e.g. "ScanListModule" gives "ScanListModule.Create".
        /// </summary>
        private readonly string _keys;

        // Protected, as in a form that others derive from.
        protected ToolStrip toolStrip1;
        protected ToolStripButton btn_Create;
        protected ToolStripButton btn_Del;
        protected ListView lv_main;
        protected ColumnHeader colName;
        protected Label lbl_Cnt;
        protected ucTextPresentation txt_Name;
        protected ListView lv_In;
        protected ColumnHeader colIn;
        protected ListView lv_Free;
        protected ColumnHeader colFree;
        protected Button btn_Add;
        protected Button btn_Remove;
        protected Label lbl_InCnt;

        /// <param name="keys">The start of the page's language keys.</param>
        /// <param name="inCntName">The name of the label that counts the selected list's members.</param>
        protected FrmMemberListsPage(IModule m, string keys, string listTitle, string inTitle, string freeTitle, string inCntName) : base(m)
        {
            _keys = keys;
            // Runs after _keys is set, because InitializeComponent builds the name box's title
            // token from _keys.
            InitializeComponent(listTitle, inTitle, freeTitle, inCntName);
        }

        /// <summary>
        /// The lists; null while the module has no data.
        /// </summary>
        protected abstract List<TList> Lists { get; }
        /// <summary>
        /// MaxLists, MaxMembers and NameLen are read only after Lists gave a non-null value or a
        /// list is selected, so an implementation may assume the data is loaded.
        /// </summary>
        protected abstract int MaxLists { get; }
        protected abstract int MaxMembers { get; }
        protected abstract int NameLen { get; }
        protected abstract string MaxListsKey { get; }
        protected abstract string MaxMembersKey { get; }
        protected abstract int ListIndex(TList s);
        protected abstract string NameOf(TList s);
        protected abstract void Rename(TList s, string name);
        /// <summary>
        /// Add and Remove change the returned list in place, so it must be the list the data holds
        /// and not a copy.
        /// </summary>
        protected abstract List<ushort> MembersOf(TList s);
        /// <summary>
        /// Receives the lowest unused index that btn_Create_Click finds.
        /// </summary>
        protected abstract TList CreateList(int idx);
        /// <summary>
        /// Clears what pointed at the deleted list.
        /// </summary>
        protected abstract void DropReferences(TList s);
        /// <summary>
        /// Every member a list can hold, in the order the right list shows those it does not hold.
        /// </summary>
        protected abstract IList<TMember> Candidates();
        /// <summary>
        /// The value stored in a list's members, matched against each candidate when binding.
        /// </summary>
        protected abstract ushort MemberIndex(TMember p);
        protected abstract string MemberText(TMember p);

        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            // Rebinds the whole page whenever the module's data object is replaced.
            BindData();
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            btn_Create.Text = lang.GetString(_keys + ".Create");
            btn_Del.Text = lang.GetString(_keys + ".Del");
            colName.Text = lang.GetString(_keys + ".ColName");
            colIn.Text = lang.GetString(_keys + ".ColIn");
            colFree.Text = lang.GetString(_keys + ".ColFree");
            btn_Add.Text = lang.GetString(_keys + ".Add");
            btn_Remove.Text = lang.GetString(_keys + ".Remove");
            (txt_Name as ILanguageChangeAble).ChangeLanguage(lang);
        }

        protected void BindData()
        {
            // The data change can be raised off the UI thread, so the call is passed to the
            // control's thread before any control is touched.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(BindData));
                return;
            }
            var lists = Lists;
            // Set first so that the label keeps NoneText when there are no lists.
            lbl_Cnt.Text = PageParts.NoneText;
            if (lists != null)
            {
                txt_Name.ValueMaxLen = NameLen;
                lbl_Cnt.Text = PageParts.CountText(lists.Count, MaxLists);
            }
            // Fill keeps the previous selection when that object is still in the lists, so
            // BindMembers shows the same list again.
            PageParts.Fill(lv_main, lists, s => new[] { NameOf(s) });
            BindMembers();
        }

        /// <summary>
        /// The right lists show the selected list's members in its order, and the members not in
        /// it in the order of Candidates.
        /// </summary>
        private void BindMembers()
        {
            var s = lv_main.GetSelectedTag<TList>();
            lv_In.Items.Clear();
            lv_Free.Items.Clear();
            lbl_InCnt.Text = PageParts.NoneText;
            // With no selection the name box is disabled and both right lists stay empty.
            txt_Name.Enabled = s != null;
            if (s == null) return;
            txt_Name.Value = NameOf(s);
            var all = Candidates();
            var members = MembersOf(s);
            // Members keep their stored order. An index with no matching candidate is not shown
            // but still counts: with members [3, 7] and no candidate 7, lv_In shows one row while
            // the label shows "2 / max".
            members.ForEach(idx =>
            {
                var p = all.FirstOrDefault(a => MemberIndex(a) == idx);
                if (p != null)
                    lv_In.Items.Add(new ListViewItem(MemberText(p)) { Tag = p });
            });
            foreach (var p in all.Where(a => !members.Contains(MemberIndex(a))))
                lv_Free.Items.Add(new ListViewItem(MemberText(p)) { Tag = p });
            lbl_InCnt.Text = PageParts.CountText(members.Count, MaxMembers);
        }

        private void lv_main_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindMembers();
        }

        /// <summary>
        /// The control cuts a name to NameLen bytes; an empty name is not taken, so the list keeps
        /// its old one.
        /// </summary>
        private void txt_Name_OnTextBoxTextChanged(object sender, EventArgs e)
        {
            // Renames only when exactly one row is selected.
            var item = lv_main.SelectedItems.Count == 1 ? lv_main.SelectedItems[0] : null;
            var name = txt_Name.Value.Trim();
            // An empty or blank name after trimming is ignored.
            if (item == null || name.Length == 0) return;
            Rename((TList)item.Tag, name);
            // Updates the row text directly instead of rebinding, so the selection and the name
            // box are left as they are.
            item.Text = name;
        }

        /// <summary>
        /// A new list takes the lowest free Index from 1.
        /// </summary>
        private void btn_Create_Click(object sender, EventArgs e)
        {
            var lists = Lists;
            if (lists == null) return;
            // Checks the count before searching, so a full set of lists is never extended.
            if (lists.Count >= MaxLists)
            {
                MessageBoxEx.Warn("G.Warn", MaxListsKey);
                return;
            }
            // E.g. indexes {1, 2, 4} give 3; with no lists, 1.
            int idx = 1;
            while (lists.Exists(a => ListIndex(a) == idx))
                idx++;
            var s = CreateList(idx);
            lists.Add(s);
            BindData();
            // Fill adds rows in list order, so the list's position is its row. Selecting the row
            // raises SelectedIndexChanged, which fills the right side.
            lv_main.Items[lists.IndexOf(s)].Selected = true;
        }

        private void btn_Del_Click(object sender, EventArgs e)
        {
            var s = lv_main.GetSelectedTag<TList>();
            if (s == null) return;
            if (MessageBoxEx.Confirm("G.ConfirmTitle", _keys + ".DelConfirm") != DialogResult.Yes)
                return;
            // Removed from the lists first, then DropReferences clears what pointed at it. The
            // rebind finds no selection, so the right side is cleared.
            Lists.Remove(s);
            DropReferences(s);
            BindData();
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            var s = lv_main.GetSelectedTag<TList>();
            if (s == null) return;
            var members = MembersOf(s);
            foreach (ListViewItem item in lv_Free.SelectedItems)
            {
                // Checked for each item, so the items that fit are added before the warning. With
                // MaxMembers 16, 15 members and 3 selected, one is added.
                if (members.Count >= MaxMembers)
                {
                    MessageBoxEx.Warn("G.Warn", MaxMembersKey);
                    break;
                }
                // lv_Free holds only members not yet in the list, so no index is added twice.
                members.Add(MemberIndex((TMember)item.Tag));
            }
            BindMembers();
        }

        private void btn_Remove_Click(object sender, EventArgs e)
        {
            var s = lv_main.GetSelectedTag<TList>();
            if (s == null) return;
            foreach (ListViewItem item in lv_In.SelectedItems)
                MembersOf(s).Remove(MemberIndex((TMember)item.Tag));
            BindMembers();
        }

        /// <summary>
        /// Names and members are written as they are edited.
        /// </summary>
        public override void CollectValues()
        {
        }

        private static ListView NewListView(ColumnHeader col)
        {
            // Unlike PageParts.NewGrid, this has no grid lines and a header that cannot be
            // clicked.
            var lv = new ListView { FullRowSelect = true, HideSelection = false, View = View.Details, HeaderStyle = ColumnHeaderStyle.Nonclickable };
            lv.Columns.Add(col);
            return lv;
        }

        /// <summary>
        /// The texts set here are replaced by ChangeLanguage. PageParts.Finish sizes the page
        /// before adding the controls, so the anchored lists keep their places.
        /// </summary>
        private void InitializeComponent(string listTitle, string inTitle, string freeTitle, string inCntName)
        {
            btn_Create = new ToolStripButton("增加", null, btn_Create_Click);
            btn_Del = new ToolStripButton("删除", null, btn_Del_Click);
            toolStrip1 = PageParts.NewToolBar(btn_Create, btn_Del);
            colName = new ColumnHeader { Text = listTitle, Width = 200 };
            lv_main = NewListView(colName);
            lbl_Cnt = PageParts.NewCountLabel("lbl_Cnt", 8);
            txt_Name = new ucTextPresentation();
            colIn = new ColumnHeader { Text = inTitle, Width = 220 };
            lv_In = NewListView(colIn);
            colFree = new ColumnHeader { Text = freeTitle, Width = 220 };
            lv_Free = NewListView(colFree);
            btn_Add = new Button();
            btn_Remove = new Button();
            lbl_InCnt = PageParts.NewCountLabel(inCntName, 238);
            SuspendLayout();

            lv_main.Name = "lv_main";
            lv_main.MultiSelect = false;
            lv_main.Location = new Point(5, 28);
            lv_main.Size = new Size(220, 390);
            lv_main.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            lv_main.SelectedIndexChanged += lv_main_SelectedIndexChanged;

            txt_Name.Name = "txt_Name";
            txt_Name.ValueTitle = "名称";
            txt_Name.ValueHelpeText = "";
            txt_Name.ValueTitleLangToken = _keys + ".Name";
            txt_Name.Location = new Point(235, 28);
            txt_Name.Size = new Size(442, 32);
            txt_Name.OnTextBoxTextChanged += txt_Name_OnTextBoxTextChanged;

            lv_In.Name = "lv_In";
            lv_In.Location = new Point(235, 66);
            lv_In.Size = new Size(240, 352);
            lv_In.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            btn_Add.Name = "btn_Add";
            btn_Add.Text = "<< 加入";
            btn_Add.Location = new Point(480, 150);
            btn_Add.Size = new Size(90, 30);
            btn_Add.Click += btn_Add_Click;
            btn_Remove.Name = "btn_Remove";
            btn_Remove.Text = "移除 >>";
            btn_Remove.Location = new Point(480, 190);
            btn_Remove.Size = new Size(90, 30);
            btn_Remove.Click += btn_Remove_Click;
            lv_Free.Name = "lv_Free";
            lv_Free.Location = new Point(575, 66);
            lv_Free.Size = new Size(240, 352);
            lv_Free.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;

            PageParts.Finish(this, new Size(830, 446), lv_main, lbl_Cnt, txt_Name, lv_In, btn_Add, btn_Remove, lv_Free, lbl_InCnt, toolStrip1);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
