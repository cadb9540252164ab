/*
 * Drives the basic settings, home, PTT ID, two-tone and two-tone contact pages the way a user
 * would. Each test opens a page through Open, sets values on its named child controls, and
 * switches the language to zh-cn to check that labels change while typed values stay. It then
 * reads the stored values back through Saved. Key presses are pushed through the protected
 * OnKeyPress by reflection, so a test can see which characters a field refuses. The contact editor
 * is reached through the page's private _ucCreater field after its toolbar button is clicked, and
 * the expected values rest on the shipped file's data blocks 2, 0x13 and 0x14.
 */
using Ralmevik.TELDAREL.Cps;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Modules;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The basic settings, home, PTT ID, two-tone and two-tone contact pages, each opened through
    /// its module on the shipped data file in a docked window, as the module tree opens them.
    /// </summary>
    public class PagesBaseTests : PageTestBase
    {
        /// <summary>
        /// Reads the lbl_Title label inside a presentation control, which is where the translated
        /// field name shows, as the zh-cn check on the radio name proves.
        /// </summary>
        private static string Title(Control uc)
        {
            return Get<Label>(uc, "lbl_Title").Text;
        }

        [Fact]
        public void BaseConfigsPageShowsKeepsAndRelabelsItsValues()
        {
            // The out page is the form the module shows, while m gives the module's own data to
            // compare the shown values against.
            var m = Open<BaseConfigsModule>("BaseConfigsModule", out var page);
            var name = Get<ucTextPresentation>(page, "txt_RadioName");
            Assert.Equal(m.ModuleData.BC.Name, name.Value);
            Assert.Equal("General", Get<TabControl>(page, "tabControl1").TabPages[0].Text);

            name.Value = "Desk1";
            // The page shows the VOX delay in ms and stores it in 500 ms steps.
            Get<ucNumberPresentation>(page, "uc_VoxUnderDetectTime2").Value = 2000;
            // Relabelling must not reset edits: after the switch the name still reads Desk1, even
            // though the tab and title now show the zh-cn texts.
            App.Instance.ModuleService.ChangeLanugage("zh-cn");
            Assert.Equal("总体设置", Get<TabControl>(page, "tabControl1").TabPages[0].Text);
            Assert.Equal("设备别名", Title(name));
            Assert.Equal("Desk1", name.Value);

            // Block 2 of the saved data holds the basic settings. The 2000 ms VOX delay, in 500 ms
            // steps, is stored as 2000 / 500 = 4.
            var bc = Saved().Get<ModuleDataBasicConfig>(2).BC;
            Assert.Equal("Desk1", bc.Name);
            Assert.Equal(4, bc.VoxUndetectTime);
        }

        [Fact]
        public void BaseConfigsPagePasswordsTakeOnlyTheirCharactersAndAreKeptOnlyWhenOn()
        {
            var m = Open<BaseConfigsModule>("BaseConfigsModule", out var page);
            var pwd = Get<ucPasswordSet>(page, "uc_PwdSet");
            var boot = Get<ucPasswordSet>(page, "uc_BootPwdSet");
            // Each password control wraps its own txt_Value text box, and key presses are filtered
            // on that box.
            var pwdBox = Get<TextBox>(pwd, "txt_Value");
            var bootBox = Get<TextBox>(boot, "txt_Value");

            // (char)8 is Backspace; Handled set to true afterwards means the field refused the
            // key.
            var keys = new[] { 'a', '7', '#', (char)8 };
            // The settings password refuses only '#' of these four, while the boot password also
            // refuses the letter, so it takes digits and Backspace.
            Assert.Equal(new[] { false, false, true, false }, keys.Select(c => { var e = new KeyPressEventArgs(c); Raise(pwdBox, e); return e.Handled; }));
            Assert.Equal(new[] { true, false, true, false }, keys.Select(c => { var e = new KeyPressEventArgs(c); Raise(bootBox, e); return e.Handled; }));

            // Checked decides whether a password is kept: the checked one is saved trimmed, as "
            // ab12 " becomes "ab12", while the unchecked boot password is saved as switched off.
            pwd.Checked = true;
            pwd.Value = " ab12 ";
            boot.Checked = false;
            boot.Value = "1234";
            var bc = Saved().Get<ModuleDataBasicConfig>(2).BC;
            Assert.True(bc.PasswordEnable);
            Assert.Equal("ab12", bc.Password);
            Assert.False(bc.BootPasswordEnable);

            // Once the password is unchecked, CollectValues empties it, and the boot password,
            // which stayed unchecked, is left null.
            pwd.Checked = false;
            m.CollectValues();
            Assert.Equal("", m.ModuleData.BC.Password);
            Assert.Null(m.ModuleData.BC.BootPassword);
        }

        /// <summary>
        /// Invokes the protected Control.OnKeyPress through reflection, so the KeyPress handlers
        /// attached to the box run as for a typed key and can set e.Handled.
        /// </summary>
        private static void Raise(Control box, KeyPressEventArgs e)
        {
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(box, new object[] { e });
        }

        [Fact]
        public void HomePageOpensAndRelabels()
        {
            // Opened as a plain IModule, since only the window is checked, and its Text is the
            // caption.
            Open<IModule>("HomeModule", out var page);
            Assert.Equal("Home", page.Text);
            App.Instance.ModuleService.ChangeLanugage("zh-cn");
            // The language change must relabel the open page in place rather than close it, with
            // the caption taken from the HomeModule.Caption resource.
            Assert.False(page.IsDisposed);
            Assert.Equal(App.Instance.ModuleService.I18N.GetString("HomeModule.Caption"), page.Text);
            Assert.NotEqual("Home", page.Text);
        }

        [Fact]
        public void PttPageShowsIdsAsHexDigitsAndKeepsAnEdit()
        {
            // An ID with a hex letter, as a radio may hold, has no such digits: the page still
            // opens and shows 0.
            App.Instance.CurrentFile.Data.Get<ModuleDataPTTId>(0x13).PTT.PrivateIdTwo = 0xAB;
            var m = Open<PTTIdModule>("PTTModule", out var page);
            // The field shows the stored ID's base-16 digits read as a decimal number, so a stored
            // 0x1234 appears as 1234.
            var id = Get<ucNumberPresentation>(page, "nTxt_PttId");
            Assert.Equal(Convert.ToString(m.Data.PTT.PrivateId, 16), id.Value.ToString());
            Assert.Equal(0, Get<ucNumberPresentation>(page, "nTxt_PttIdTwo").Value);

            // Typing 1234 is stored as 0x1234, and the pre-carrier time is stored as typed; both
            // must survive the language change.
            id.Value = 1234;
            Get<ucNumberPresentation>(page, "nTxt_PrecarrierTime").Value = 250;
            App.Instance.ModuleService.ChangeLanugage("zh-cn");
            Assert.Equal("PTT ID类型", Title(Get<ucComboBoxPresentation>(page, "uc_PttIdType")));
            Assert.Equal(1234, id.Value);

            // Block 0x13 holds the PTT ID settings.
            var pt = Saved().Get<ModuleDataPTTId>(0x13).PTT;
            Assert.Equal(0x1234, pt.PrivateId);
            Assert.Equal(250, pt.PreTime);
        }

        [Fact]
        public void DoubleTonePageKeepsAnEditAndRefusesADecodeTypeUsedTwice()
        {
            var m = Open<DoubleToneModule>("DoubleToneModule", out var page);
            var info = m.Data.DoubleToneInfo;
            Assert.Equal(info.PreTime, Get<ucNumberPresentation>(page, "ucPreTime").Value);
            // 1000.5 Hz is stored in tenths of a hertz, as 10005.
            Get<ucNumberPresentation>(page, "ucAFreq").Value = 1000.5m;
            // Picks decode type 3 in a decoder's list, whose items are LangchangeAbleText<byte>.
            Func<LangchangeAbleText<byte>, bool> type3 = t => t.Value == 3;
            Get<ucDecoder>(page, "ucBDecoder").SetDDLValue(a => type3((LangchangeAbleText<byte>)a));
            // Armed before decoder C asks for type 3, which decoder B already holds, so the
            // refusal's message box is answered and answered() can confirm it came up.
            var answered = AnswerBoxes();
            Get<ucDecoder>(page, "ucCDecoder").SetDDLValue(a => type3((LangchangeAbleText<byte>)a));
            Assert.True(answered());
            // Block 0x14 holds the two-tone data: slot 1 keeps type 3, while slot 2 keeps its
            // first value, so the duplicate was not stored.
            var saved = Saved().Get<ModuleDataDoubleTone>(0x14).DoubleToneInfo;
            Assert.Equal(10005, saved.AToneFreq);
            Assert.Equal(3, saved.ToneTypeList[1].DecodeqType);
            Assert.Equal(info.ToneTypeList[2].DecodeqType, saved.ToneTypeList[2].DecodeqType);
            Assert.NotEqual(3, saved.ToneTypeList[2].DecodeqType);

            App.Instance.ModuleService.ChangeLanugage("zh-cn");
            Assert.Equal("基本参数", Get<GroupBox>(page, "gb_Freq").Text);
        }

        [Fact]
        public void ContactPageAddsAContactThroughItsEditorUpToTheLimit()
        {
            // The two-tone contact page is reached through the DoubleToneContactModule entry,
            // typed as ContactListModule.
            var m = Open<ContactListModule>("DoubleToneContactModule", out var page);
            var list = Get<ListView>(page, "lv_CallList");
            var count = m.Data.DoubleToneInfo.Contact.ContactList.Count;
            Assert.Equal(count, list.Items.Count);

            var editor = Create(page);
            Assert.Equal("Add", editor.Controls["lbl_Title"].Text);
            // The popup shows the whole editor.
            Assert.True(editor.Parent.ClientRectangle.Contains(editor.Bounds));
            var name = Get<TextBox>(editor, "txt_Name");
            // The name is cut to the bytes the radio keeps: 2 * PHONE_NAME_LEN in GBK.
            name.Text = new string('x', 40);
            Assert.Equal(2 * m.Data.PHONE_NAME_LEN, name.Text.Length);
            name.Text = "Base";
            Get<ucNumberPresentation>(editor, "uc_OneFreq").Value = 1000;
            Get<Button>(editor, "btn_OK").PerformClick();
            // Lets the click's work finish before the list rows are counted.
            Application.DoEvents();
            Assert.Equal(count + 1, list.Items.Count);
            // The new contact is the last in the list, and its 1000 Hz tone is stored in tenths,
            // as 10000.
            var added = Saved().Get<ModuleDataDoubleTone>(0x14).DoubleToneInfo.Contact.ContactList.Last();
            Assert.Equal("Base", added.AsiiName);
            Assert.Equal(10000, added.AToneFreq);

            // The data list is filled directly to MAX_DIG_CONTACTS_CNT. After that, Create must
            // bring up a message and open no new editor, so the same editor instance comes back.
            var contacts = m.Data.DoubleToneInfo.Contact.ContactList;
            while (contacts.Count < m.Data.MAX_DIG_CONTACTS_CNT)
                contacts.Add(new ContactTone { AsiiName = "c" });
            var answered = AnswerBoxes();
            Assert.Same(editor, Create(page));
            Assert.True(answered());
        }

        [Fact]
        public void FieldsKeepTheirLimits()
        {
            // Text is cut to its limit in GBK bytes, where a Chinese character takes two.
            var text = new ucTextPresentation { ValueMaxLen = 4 };
            // "中文中" is six GBK bytes, so with a limit of four only "中文" is kept, and the field,
            // now full, refuses 'a'.
            text.Value = "中文中";
            Assert.Equal("中文", text.Value);
            var typed = new KeyPressEventArgs('a');
            Raise(Get<TextBox>(text, "txt_Value"), typed);
            Assert.True(typed.Handled);
            // "中a" takes three of the four bytes, leaving room for 'a'.
            text.Value = "中a";
            typed = new KeyPressEventArgs('a');
            Raise(Get<TextBox>(text, "txt_Value"), typed);
            Assert.False(typed.Handled);

            // Values outside the range are clamped: 300 becomes 255 and 0 becomes 1.
            var number = new ucNumberPresentation { ValueMin = 1, ValueMax = 255 };
            number.Value = 300;
            Assert.Equal(255, number.Value);
            number.Value = 0;
            Assert.Equal(1, number.Value);

            // A stepped field keeps to steps of its increment.
            var stepped = new ucNumberPresentationInc { Increment = 30, ValueMax = 180 };
            // 50 is not a multiple of 30 and becomes 60; 200 is above ValueMax and becomes 180.
            stepped.Value = 50;
            Assert.Equal(60, stepped.Value);
            stepped.Value = 200;
            Assert.Equal(180, stepped.Value);
        }

        /// <summary>
        /// Clicks the page's btn_Create and lets the message loop run so the editor shows. It then
        /// returns the control held in the page's private _ucCreater field.
        /// </summary>
        private static ucContactDoubleTone Create(Control page)
        {
            Get<ToolStrip>(page, "toolStrip1").Items["btn_Create"].PerformClick();
            Application.DoEvents();
            return (ucContactDoubleTone)page.GetType().GetField("_ucCreater", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
        }
    }
}
