/*
 * Shows the double-tone contact list from the module's data in a list view, and lets the user add,
 * edit and delete entries through a popup editor. BindData rebuilds the view from ContactList
 * whenever the data object, the language or a popup changes, and it re-sorts the stored list by
 * ToneIdex as it does so. Create and edit each build a fresh ucContactDoubleTone, wrap it in a
 * Popup and rebind when that popup closes. Delete removes the tagged ContactTone objects straight
 * from the model list and then resets VaildCnt.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using PopupControl;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class FrmContactModule : frm_PageBase
    {
        /// <summary>
        /// Text for the counter label when there is no list to count.
        /// </summary>
        private const string NoneText = "- / -";
        private readonly ContactListModule _m;
        Popup _popup1;
        private ucContactDoubleTone _ucCreater;
        /// <summary>
        /// Stays null until ChangeLanguage runs, so BindData and the popup handlers check it before
        /// use.
        /// </summary>
        private I18n Lang;

        private IContainer components;
        private ColumnHeader colSendFormat;
        private ColumnHeader colCallName;
        private ColumnHeader colCtIndex;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btn_Del;
        private ToolStripButton btn_Edit;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btn_Create;
        private ListView lv_CallList;
        private ToolStrip toolStrip1;
        private ColumnHeader colFirstToneFreq;
        private ColumnHeader colSecondToneFreq;
        private Label lbl_ListInfo;

        public FrmContactModule(ContactListModule m)
            : base(m)
        {
            InitializeComponent();
            _m = m;

            // Built here so ChangeLanguage can translate the editor, but Create_Click and
            // btn_Edit_Click replace it with a new instance each time.
            _ucCreater = new ucContactDoubleTone(_m);

            // 绑定数据
            if (_m.Data != null)
            {
                BindData();
            }

            _popup1 = new Popup(_ucCreater);
        }
        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            BindData();
        }
        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            Lang = lang;
            // Each key is Module.Name plus a suffix, and the rebind at the end relabels the call
            // type column in the new language.
            btn_Edit.Text = _m.ModuleService.I18N.GetString(Module.Name + ".Edit");
            btn_Create.Text = _m.ModuleService.I18N.GetString(Module.Name + ".Create");
            btn_Del.Text = _m.ModuleService.I18N.GetString(Module.Name + ".Del");
            colCtIndex.Text = _m.ModuleService.I18N.GetString(Module.Name + ".ColIndex");
            colCallName.Text = _m.ModuleService.I18N.GetString(Module.Name + ".ColName");
            colFirstToneFreq.Text = _m.ModuleService.I18N.GetString(Module.Name + ".ColFirstFreq");
            colSecondToneFreq.Text = _m.ModuleService.I18N.GetString(Module.Name + ".ColSencondFreq");
            colSendFormat.Text = _m.ModuleService.I18N.GetString(Module.Name + ".ColSendFormat");
            BindData();
            _ucCreater?.ChangeLanguage(lang);
        }

        private void BindData()
        {
            // If called off the UI thread, it re-runs itself on the UI thread through Invoke and
            // returns.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(BindData));
                return;
            }

            lbl_ListInfo.Text = NoneText;
            lv_CallList.BeginUpdate();
            lv_CallList.Items.Clear();
            // If the list is missing, the view stays empty and the label keeps NoneText; EndUpdate
            // still runs to match BeginUpdate.
            if (_m.Data?.DoubleToneInfo.Contact?.ContactList == null)
            {
                lv_CallList.EndUpdate();
                return;
            }
            // The sorted copy is assigned back to the model, so the stored order changes, not just
            // the displayed order.
            _m.Data.DoubleToneInfo.Contact.ContactList = _m.Data.DoubleToneInfo.Contact.ContactList.OrderBy(t => t.ToneIdex).ToList();
            _m.Data.DoubleToneInfo.Contact.ContactList.ForEach(item =>
            {
                // Frequencies are stored in tenths: an AToneFreq of 12345 shows as "1234.5". A
                // CallType of 0 leaves the second tone cell blank.
                var ltvi = new ListViewItem(new[]
                {
                    item.ToneIdex.ToString(), item.AsiiName,
                    Lang != null ? Lang.GetString("DoubleToneContactModule.Create.CallType." + item.CallType) : item.CallType.ToString(),
                    (item.AToneFreq * 0.1).ToString("0.0"),
                    item.CallType == 0 ? "" : (item.BToneFreq * 0.1).ToString("0.0")
                })
                { Tag = item };
                lv_CallList.Items.Add(ltvi);
            });

            lv_CallList.EndUpdate();

            // With 3 contacts and a MAX_DIG_CONTACTS_CNT of 20, the label reads "3 / 20".
            lbl_ListInfo.Text = string.Format("{0} / {1}", _m.Data.DoubleToneInfo.Contact.ContactList.Count, _m.Data.MAX_DIG_CONTACTS_CNT);
        }

        public override void CollectValues()
        {
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void btn_Remove_Click(object sender, EventArgs e)
        {
            if (lv_CallList.SelectedIndices.Count <= 0)
            {
                return;
            }

            if (MessageBoxEx.Confirm("G.ConfirmTitle", "RoamingModule.DelSelectedConfirm") != DialogResult.Yes)
            {
                return;
            }
            // Rows are not rebuilt until BindData runs after the loop, so the selected indices
            // stay valid while items are removed by reference.
            for (var i = 0; i < lv_CallList.SelectedIndices.Count; i++)
            {
                var index = lv_CallList.SelectedIndices[i];
                if (lv_CallList.Items[index].Tag is ContactTone tone)
                {
                    _m.Data.DoubleToneInfo.Contact.ContactList.Remove(tone);
                    // Keeps VaildCnt equal to the list length after each removal.
                    _m.Data.DoubleToneInfo.Contact.VaildCnt = (ushort)_m.Data.DoubleToneInfo.Contact.ContactList.Count;
                }
            }
            BindData();
        }

        private void Create_Click(object sender, EventArgs e)
        {
            if (_m.Data?.DoubleToneInfo.Contact?.ContactList == null) return;
            // Adding is refused once the list has reached MAX_DIG_CONTACTS_CNT entries.
            if (_m.Data.DoubleToneInfo.Contact.ContactList.Count >= _m.Data.MAX_DIG_CONTACTS_CNT)
            {
                MessageBoxEx.Warn("G.Exception", "DoubleToneContactModule.MaxConfirm");
                return;
            }

            var location = PointToScreen(lv_CallList.Location);
            // Places the popup 75 pixels right of and 34 pixels below the list view's top-left
            // corner on screen.
            var loc = new Point(location.X + 75, location.Y + 34);

            _ucCreater = new ucContactDoubleTone(_m);
            if (Lang != null) _ucCreater.ChangeLanguage(Lang);
            _popup1 = new Popup(_ucCreater);
            _popup1.Show(loc);
            // Rebinding on close makes any edits the popup made to the model show in the list.
            _popup1.Closed += (s, even) => { BindData(); };
        }

        private void dgv_Contact_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var grid = sender as DataGridView;
            // Row headers show 1-based numbers, so RowIndex 0 draws "1" centred in the header
            // cell.
            var rowIdx = (e.RowIndex + 1).ToString();
            var centerFormat = new StringFormat
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            var headerBounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height);
            e.Graphics.DrawString(rowIdx, Font, SystemBrushes.ControlText, headerBounds, centerFormat);
        }

        private void btn_Edit_Click(object sender, EventArgs e)
        {
            // Editing needs exactly one selected row; zero or several selected rows do nothing.
            if (lv_CallList.SelectedIndices.Count <= 0 || lv_CallList.SelectedIndices.Count > 1)
            {
                return;
            }
            if (!(lv_CallList.Items[lv_CallList.SelectedIndices[0]].Tag is ContactTone tone)) return;

            var location = PointToScreen(lv_CallList.Location);
            var loc = new Point(location.X + 75, location.Y + 34);

            // This constructor is given the existing ContactTone, unlike the one used for
            // creating.
            _ucCreater = new ucContactDoubleTone(tone, _m);
            if (Lang != null) _ucCreater.ChangeLanguage(Lang);
            _popup1 = new Popup(_ucCreater);
            _popup1.Show(loc);
            _popup1.Closed += (s, even) => { BindData(); };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the toolbar, list view and counter label and connects the buttons to their
        /// handlers; ChangeLanguage later replaces the default texts set here.
        /// </summary>
        private void InitializeComponent()
        {
            colSendFormat = new ColumnHeader();
            colCallName = new ColumnHeader();
            colCtIndex = new ColumnHeader();
            toolStripSeparator2 = new ToolStripSeparator();
            btn_Del = new ToolStripButton();
            btn_Edit = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            btn_Create = new ToolStripButton();
            lv_CallList = new ListView();
            colFirstToneFreq = new ColumnHeader();
            colSecondToneFreq = new ColumnHeader();
            toolStrip1 = new ToolStrip();
            lbl_ListInfo = new Label();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // colSendFormat
            // 
            colSendFormat.Text = "发码格式";
            colSendFormat.Width = 100;
            // 
            // colCallName
            // 
            colCallName.Text = "呼叫别名";
            colCallName.Width = 200;
            // 
            // colCtIndex
            // 
            colCtIndex.Text = "序号";
            colCtIndex.Width = 80;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 25);
            // 
            // btn_Del
            // 
            btn_Del.ImageTransparentColor = Color.Magenta;
            btn_Del.Name = "btn_Del";
            btn_Del.Size = new Size(52, 22);
            btn_Del.Text = "删除";
            btn_Del.Click += btn_Remove_Click;
            // 
            // btn_Edit
            // 
            btn_Edit.ImageTransparentColor = Color.Magenta;
            btn_Edit.Name = "btn_Edit";
            btn_Edit.Size = new Size(52, 22);
            btn_Edit.Text = "修改";
            btn_Edit.Click += btn_Edit_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 25);
            // 
            // btn_Create
            // 
            btn_Create.ImageTransparentColor = Color.Magenta;
            btn_Create.Name = "btn_Create";
            btn_Create.Size = new Size(52, 22);
            btn_Create.Text = "增加";
            btn_Create.Click += Create_Click;
            // 
            // lv_CallList
            // 
            lv_CallList.Activation = ItemActivation.OneClick;
            lv_CallList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lv_CallList.Columns.AddRange(new ColumnHeader[] { colCtIndex, colCallName, colSendFormat, colFirstToneFreq, colSecondToneFreq });
            lv_CallList.FullRowSelect = true;
            lv_CallList.GridLines = true;
            lv_CallList.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            lv_CallList.HideSelection = false;
            lv_CallList.Location = new Point(5, 28);
            lv_CallList.Name = "lv_CallList";
            lv_CallList.Size = new Size(729, 391);
            lv_CallList.TabIndex = 13;
            lv_CallList.UseCompatibleStateImageBehavior = false;
            lv_CallList.View = View.Details;
            // 
            // colFirstToneFreq
            // 
            colFirstToneFreq.Text = "第一个音频";
            colFirstToneFreq.Width = 150;
            // 
            // colSecondToneFreq
            // 
            colSecondToneFreq.Text = "第二个音频";
            colSecondToneFreq.Width = 150;
            // 
            // toolStrip1
            // 
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { btn_Create, toolStripSeparator1, btn_Edit, btn_Del, toolStripSeparator2 });
            toolStrip1.Location = new Point(5, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(937, 25);
            toolStrip1.TabIndex = 11;
            toolStrip1.Text = "toolStrip1";
            // 
            // lbl_ListInfo
            // 
            lbl_ListInfo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lbl_ListInfo.AutoSize = true;
            lbl_ListInfo.Location = new Point(8, 422);
            lbl_ListInfo.Name = "lbl_ListInfo";
            lbl_ListInfo.Size = new Size(31, 17);
            lbl_ListInfo.TabIndex = 14;
            lbl_ListInfo.Text = NoneText;
            // 
            // FrmContactModule
            // 
            AutoScaleDimensions = new SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(lbl_ListInfo);
            Controls.Add(lv_CallList);
            Controls.Add(toolStrip1);
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Margin = new Padding(3, 4, 3, 4);
            Name = "FrmContactModule";
            Padding = new Padding(5, 0, 5, 5);
            Size = new Size(947, 486);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
