/*
 * Lists the preset messages with their index and content, and shows their count against
 * MAX_MSG_NUM. Selecting one row loads its content into the text box, and edits in the box go
 * straight into that message and its row. A new message takes the lowest free index, and deleting
 * removes the selected messages. BindData refills the list and then BindContent refreshes the box;
 * it moves itself onto the UI thread when needed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ralmevik.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.UI.Ucs;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// The preset short messages. The selected message is edited in the text box below the list.
    /// </summary>
    class frm_FastMsgModule : frm_PageBase
    {
        private readonly FastMsgModule _m;

        private ToolStrip toolStrip1;
        private ToolStripButton btn_Create;
        private ToolStripButton btn_Del;
        private ListView lv_main;
        private ColumnHeader colIndex;
        private ColumnHeader colContent;
        private ucTextPresentation txt_Content;
        private Label lbl_Cnt;

        public frm_FastMsgModule(FastMsgModule m) : base(m)
        {
            InitializeComponent();
            _m = m;
            if (_m.Data != null)
                BindData();
        }

        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            BindData();
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            btn_Create.Text = lang.GetString("FastMsgModule.Create");
            btn_Del.Text = lang.GetString("FastMsgModule.Del");
            colIndex.Text = lang.GetString("FastMsgModule.ColIndex");
            colContent.Text = lang.GetString("FastMsgModule.ColContent");
            (txt_Content as ILanguageChangeAble).ChangeLanguage(lang);
        }

        private void BindData()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(BindData));
                return;
            }
            // The label is reset first, so it shows the none text whenever there is no data.
            lbl_Cnt.Text = PageParts.NoneText;
            if (_m.Data != null)
            {
                // The text box's limit is taken from the data on each bind.
                txt_Content.ValueMaxLen = _m.Data.MSG_LEN;
                lbl_Cnt.Text = PageParts.CountText(_m.Data.MsgList.Count, _m.Data.MAX_MSG_NUM);
            }
            PageParts.Fill(lv_main, _m.Data?.MsgList, a => new[] { a.Index.ToString(), a.Content });
            BindContent();
        }

        private void BindContent()
        {
            var msg = lv_main.GetSelectedTag<FastMsg>();
            // With nothing selected the box is disabled and empty.
            txt_Content.Enabled = msg != null;
            txt_Content.Value = msg?.Content ?? "";
        }

        private void lv_main_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindContent();
        }

        /// <summary>
        /// The control cuts the text to MSG_LEN bytes; an empty text is not taken, so the message
        /// keeps its old one.
        /// </summary>
        private void txt_Content_OnTextBoxTextChanged(object sender, EventArgs e)
        {
            // Edits apply only while exactly one row is selected; with several selected they are
            // not stored.
            var item = lv_main.SelectedItems.Count == 1 ? lv_main.SelectedItems[0] : null;
            var text = txt_Content.Value.Trim();
            if (item == null || text.Length == 0) return;
            ((FastMsg)item.Tag).Content = text;
            // Only this row's text is updated, so the selection and the text box stay as they are,
            // which a full rebuild would not ensure.
            item.SubItems[1].Text = text;
        }

        /// <summary>
        /// A new message takes the lowest free Index from 1.
        /// </summary>
        private void btn_Create_Click(object sender, EventArgs e)
        {
            if (_m.Data == null) return;
            // The limit check keeps the count below MAX_MSG_NUM, so the free-index search below
            // ends.
            if (_m.Data.MsgList.Count >= _m.Data.MAX_MSG_NUM)
            {
                MessageBoxEx.Warn("G.Warn", "FastMsgModule.MaxMsgs");
                return;
            }
            byte idx = 1;
            // With indexes 1, 2 and 4 in use, idx stops at 3.
            while (_m.Data.MsgList.Exists(a => a.Index == idx))
                idx++;
            var msg = new FastMsg { Index = idx, Content = "Message " + idx };
            _m.Data.MsgList.Add(msg);
            BindData();
            // The rows follow MsgList order, so the message's list position is also its row;
            // selecting it loads it into the text box.
            lv_main.Items[_m.Data.MsgList.IndexOf(msg)].Selected = true;
        }

        private void btn_Del_Click(object sender, EventArgs e)
        {
            if (lv_main.SelectedItems.Count == 0) return;
            if (MessageBoxEx.Confirm("G.ConfirmTitle", "FastMsgModule.DelConfirm") != DialogResult.Yes)
                return;
            foreach (ListViewItem item in lv_main.SelectedItems)
                _m.Data.MsgList.Remove((FastMsg)item.Tag);
            BindData();
        }

        /// <summary>
        /// The text is written as it is edited.
        /// </summary>
        public override void CollectValues()
        {
        }

        private void InitializeComponent()
        {
            btn_Create = new ToolStripButton("增加", null, btn_Create_Click);
            btn_Del = new ToolStripButton("删除", null, btn_Del_Click);
            toolStrip1 = PageParts.NewToolBar(btn_Create, btn_Del);
            colIndex = new ColumnHeader { Text = "序号", Width = 80 };
            colContent = new ColumnHeader { Text = "短信内容", Width = 500 };
            lv_main = PageParts.NewGrid(colIndex, colContent);
            txt_Content = new ucTextPresentation();
            lbl_Cnt = PageParts.NewCountLabel("lbl_Cnt", 8);
            SuspendLayout();

            lv_main.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lv_main.Location = new Point(5, 28);
            lv_main.Size = new Size(729, 330);
            lv_main.SelectedIndexChanged += lv_main_SelectedIndexChanged;

            txt_Content.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            txt_Content.Location = new Point(5, 364);
            txt_Content.Name = "txt_Content";
            txt_Content.Size = new Size(442, 32);
            txt_Content.ValueTitle = "短信内容";
            txt_Content.ValueHelpeText = "";
            txt_Content.ValueTitleLangToken = "FastMsgModule.Content";
            txt_Content.OnTextBoxTextChanged += txt_Content_OnTextBoxTextChanged;

            PageParts.Finish(this, new Size(739, 446), lv_main, txt_Content, lbl_Cnt, toolStrip1);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
