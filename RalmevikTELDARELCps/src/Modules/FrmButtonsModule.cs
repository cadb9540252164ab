/*
 * Edits the short and long press function of each programmable key, with one combo box per press.
 * The page stays empty until ChangeLanguage supplies a language, since BindData needs it for the
 * function names and titles; a data change or a language change rebuilds every box. CollectValues
 * writes the chosen functions back into the keys by position, so it must run before a rebuild
 * discards the boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.UI.Ucs;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// Programmable keys page: a short press and a long press function for each key the radio
    /// has (the header's KFValidCnt), chosen from the functions its header lists.
    /// </summary>
    internal class FrmButtonsModule : frm_PageBase
    {
        private readonly KeyFuncModule _m;
        private readonly FlowLayoutPanel flp_Keys = new FlowLayoutPanel { Name = "flp_Keys", Dock = DockStyle.Fill, AutoScroll = true };
        private readonly List<ucComboBoxPresentation> _shortPress = new List<ucComboBoxPresentation>();
        private readonly List<ucComboBoxPresentation> _longPress = new List<ucComboBoxPresentation>();
        private I18n _lang;

        public FrmButtonsModule(KeyFuncModule m) : base(m)
        {
            _m = m;
            Controls.Add(flp_Keys);
        }

        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            BindData();
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            _lang = lang;
            // Keeps what was picked, then builds the lists again with the new names.
            CollectValues();
            BindData();
        }

        private List<ProgramButtonInfo> Keys()
        {
            var header = _m.CpsFile?.Data.Header;
            if (_m.Data == null || header == null)
                return new List<ProgramButtonInfo>();
            // Only the first KFValidCnt keys are shown and collected. With no data or no header
            // the list is empty, so the page shows nothing.
            return _m.Data.ButtonList.Take(header.RadioFuncDefs.KFValidCnt).ToList();
        }

        /// <summary>
        /// A stored function that the header does not list leaves its box empty and is kept.
        /// </summary>
        private void BindData()
        {
            // Titles and function names come from the language, so nothing is built before
            // ChangeLanguage sets it.
            if (_lang == null)
                return;
            flp_Keys.Controls.Clear();
            // Controls.Clear only removes the boxes, so they are disposed here.
            _shortPress.ForEach(a => a.Dispose());
            _longPress.ForEach(a => a.Dispose());
            _shortPress.Clear();
            _longPress.Clear();
            var keys = Keys();
            if (keys.Count == 0)
                return;
            // Only functions the header lists are offered, in the header's order with duplicates
            // removed; for example a header listing 5, 2, 5 gives the items for 5 and then 2.
            var funcs = _m.CpsFile.Data.Header.RadioFuncDefs.Funcs.Select(a => (int)a.Func).Distinct().ToList();
            var items = KeyFuns.GetAllItems(_lang).Where(a => funcs.Contains(a.Value)).OrderBy(a => funcs.IndexOf(a.Value)).ToList();
            foreach (var key in keys)
            {
                // Keys are shown counting from 1, so key index 0 fills the title's placeholder
                // with 1.
                _shortPress.Add(KeyBox(items, "uc_Short" + key.Index, string.Format(_lang.GetString(Module.Name + ".ShortPress"), key.Index + 1), key.ShortPress));
                _longPress.Add(KeyBox(items, "uc_Long" + key.Index, string.Format(_lang.GetString(Module.Name + ".LongPress"), key.Index + 1), key.LongPress));
            }
        }

        private ucComboBoxPresentation KeyBox(List<KeyFunc> items, string name, string title, byte func)
        {
            var uc = new ucComboBoxPresentation { Name = name, ValueTitle = title, ValueText = "" };
            uc.SetItems(items);
            uc.Value = null;
            uc.SetDDLValue(a => (a as KeyFunc)?.Value == func);
            flp_Keys.Controls.Add(uc);
            return uc;
        }

        public override void CollectValues()
        {
            var keys = Keys();
            for (var i = 0; i < keys.Count && i < _shortPress.Count; i++)
            {
                // An empty box leaves the stored byte unchanged, which keeps a function the header
                // does not list.
                if (_shortPress[i].Value is KeyFunc s)
                    keys[i].ShortPress = (byte)s.Value;
                if (_longPress[i].Value is KeyFunc l)
                    keys[i].LongPress = (byte)l.Value;
            }
        }
    }
}
