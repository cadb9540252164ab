/*
 * Edits the double-tone block of the module's data: six timing values, four tone frequencies, and
 * four decoder rows, each with a decode pattern, a call type and a reply flag. BindUi copies
 * `_m.Data.DoubleToneInfo` into the controls and CollectValues writes the controls back.
 * Frequencies are kept as integers ten times the displayed value. SelectedIndexChanged stops two
 * decoder rows from sharing a decode pattern. It uses the SelectItem snapshot to undo a clash, and
 * `_binding` mutes that check while BindUi sets the rows itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.UI.Ucs;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    internal partial class FrmDoubleToneSystemModule : frm_PageBase
    {
        /// <summary>
        /// Last accepted decode code for each decoder row, indexed by the row's TagControl minus
        /// one ("1" to index 0). It is rebuilt from the data on every bind and is what a rejected
        /// selection is rolled back to.
        /// </summary>
        private byte[] SelectItem = new byte[4];
        /// <summary>
        /// True only while BindUi sets the four decoder selections. While rows are set one after
        /// another, a row can briefly match a stale value in another row, and without this flag
        /// that would raise the duplicate warning and roll back.
        /// </summary>
        private bool _binding;
        private readonly DoubleToneModule _m;
        public FrmDoubleToneSystemModule(DoubleToneModule m) : base(m)
        {
            InitializeComponent();
            InitToken();
           // InitToken runs before this assignment; that works because it reads the base class's
           // Module, not `_m`.
           _m = m;

            // With no data yet, the controls keep their designer defaults until
            // Module_DataObjectChanged rebinds them.
            if (_m.Data != null)
            {
                BindUi();
            }
        }

        /// <summary>
        /// Called when the module's data object changes, so the page always shows the current
        /// object.
        /// </summary>
        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            this.BindUi();
        }

        /// <summary>
        /// Builds each title token as the module name plus a suffix, so the same form reads its
        /// texts from whichever module it is given.
        /// </summary>
        private void InitToken()
        {
            //模块基本参数
            ucReTime.ValueTitleLangToken = Module.Name + ".ReTime";
            ucPreTime.ValueTitleLangToken = Module.Name + ".PreTime";
            ucOneToneTime.ValueTitleLangToken = Module.Name + ".OneToneTime";
            ucTwoToneTime.ValueTitleLangToken = Module.Name + ".TwoToneTime";
            ucLongToneTime.ValueTitleLangToken = Module.Name + ".LongToneTime";
            ucGapToneTime.ValueTitleLangToken = Module.Name + ".GapToneTime";

            //频率
            ucAFreq.ValueTitleLangToken = Module.Name + ".AFreq";
            ucBFreq.ValueTitleLangToken = Module.Name + ".BFreq";
            ucCFreq.ValueTitleLangToken = Module.Name + ".CFreq";
            ucDFreq.ValueTitleLangToken = Module.Name + ".DFreq";

            //匹配
            ucADecoder.SetItemAll(uc_DecodeTypeList,uc_CallTypeList);
            ucBDecoder.SetItemAll(uc_DecodeTypeList, uc_CallTypeList);
            ucCDecoder.SetItemAll(uc_DecodeTypeList, uc_CallTypeList);
            ucDDecoder.SetItemAll(uc_DecodeTypeList, uc_CallTypeList);
            ucADecoder.ValueTitleLangToken = Module.Name + ".ADecoder";
            ucBDecoder.ValueTitleLangToken = Module.Name + ".BDecoder";
            ucCDecoder.ValueTitleLangToken = Module.Name + ".CDecoder";
            ucDDecoder.ValueTitleLangToken = Module.Name + ".DDecoder";
            // Subscribing after SetItemAll means any selection change raised while the lists are
            // filled is not handled.
            ucADecoder.SelectIndexChanged += SelectedIndexChanged;
            ucBDecoder.SelectIndexChanged += SelectedIndexChanged;
            ucCDecoder.SelectIndexChanged += SelectedIndexChanged;
            ucDDecoder.SelectIndexChanged += SelectedIndexChanged;
        }

        /// <summary>
        /// Sets the group and column captions from lang, then retranslates every child control that
        /// implements ILanguageChangeAble. The children are passed `Module.ModuleService.I18N`, not
        /// lang.
        /// </summary>
        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            gb_Freq.Text = lang.GetString($"DoubleToneModule.EditPanel.Title.1");
            gp_Parmater.Text = lang.GetString($"DoubleToneModule.EditPanel.Title.2");
            DecodeType.Text = lang.GetString("DoubleToneModule.DecodeType.Der");
            CallType.Text = lang.GetString("DoubleToneModule.CallType.Der");
            Reply.Text = lang.GetString("DoubleToneModule.Reply.Der");
            for (int i = 0; i < gb_Freq.Controls.Count; i++)
            {
                var temp = gb_Freq.Controls[i] as ILanguageChangeAble;
                temp?.ChangeLanguage(Module.ModuleService.I18N);
            }

            for (int i = 0; i < gp_Parmater.Controls.Count; i++)
            {
                var temp = gp_Parmater.Controls[i] as ILanguageChangeAble;
                temp?.ChangeLanguage(Module.ModuleService.I18N);
            }

            // The item lists are static, so translating them here changes the item texts for every
            // instance of this form.
            uc_DecodeTypeList.ForEach(o =>
            {
                o.ChangeLanguage(lang);
            });

            uc_CallTypeList.ForEach(o =>
            {
                o.ChangeLanguage(lang);
            });
            // The form is rebound after translation so the decoder selections match the stored
            // codes again after item texts change; what the page shows is kept first.
            CollectValues();
            BindUi();
        }

        /// <summary>
        /// Marshals itself onto the UI thread when called from another thread. It does nothing when
        /// Data is null and needs ToneTypeList to have at least four entries, since indexes 0 to 3
        /// are read directly.
        /// </summary>
        private void BindUi()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(BindUi));
                return;
            }
            if (_m.Data == null)
            {
                return;
            }

            ucReTime.Value = _m.Data.DoubleToneInfo.ReTime;
            ucPreTime.Value = _m.Data.DoubleToneInfo.PreTime;//预载波
            ucOneToneTime.Value = _m.Data.DoubleToneInfo.OneDuration;
            ucTwoToneTime.Value = _m.Data.DoubleToneInfo.TwoDuration;
            ucLongToneTime.Value = _m.Data.DoubleToneInfo.LongDuration;
            ucGapToneTime.Value = _m.Data.DoubleToneInfo.GapDuration;

            // Stored frequency divided by ten, e.g. AToneFreq 2885 shows as 288.5; the designer
            // limits these controls to 288.5–3106 with one decimal place.
            ucAFreq.Value = _m.Data.DoubleToneInfo.AToneFreq / 10m;
            ucBFreq.Value = _m.Data.DoubleToneInfo.BToneFreq / 10m;
            ucCFreq.Value = _m.Data.DoubleToneInfo.CToneFreq / 10m;
            ucDFreq.Value = _m.Data.DoubleToneInfo.DToneFreq / 10m;

            _binding = true;
            // The first predicate selects the decode item whose byte Value equals the stored
            // DecodeqType, the second the call-type item equal to CallType. Items that are not
            // `LangchangeAbleText<byte>` never match. Matching is by Value, not list position.
            ucADecoder.SetDDLAllValue(a =>
            {
                var temp = a as LangchangeAbleText<byte>;
                if(temp == null) { return false; }
                return temp.Value == _m.Data.DoubleToneInfo.ToneTypeList[0].DecodeqType;
                },b =>
                {
                    var temp = b as LangchangeAbleText<byte>;
                    if (temp == null) { return false; }
                    return temp.Value == _m.Data.DoubleToneInfo.ToneTypeList[0].CallType;
                });
            // Only a stored 1 turns the reply box on; 0 and any other value show it off.
            ucADecoder.ValueOn = _m.Data.DoubleToneInfo.ToneTypeList[0].ToneReply == 1 ?true:false;
            ucBDecoder.SetDDLAllValue(a =>
            {
                var temp = a as LangchangeAbleText<byte>;
                if (temp == null) { return false; }
                return temp.Value == _m.Data.DoubleToneInfo.ToneTypeList[1].DecodeqType;
            }, b =>
            {
                var temp = b as LangchangeAbleText<byte>;
                if (temp == null) { return false; }
                return temp.Value == _m.Data.DoubleToneInfo.ToneTypeList[1].CallType;
            });
            ucBDecoder.ValueOn = _m.Data.DoubleToneInfo.ToneTypeList[1].ToneReply == 1 ? true : false;
            ucCDecoder.SetDDLAllValue(a =>
            {
                var temp = a as LangchangeAbleText<byte>;
                if (temp == null) { return false; }
                return temp.Value == _m.Data.DoubleToneInfo.ToneTypeList[2].DecodeqType;
            }, b =>
            {
                var temp = b as LangchangeAbleText<byte>;
                if (temp == null) { return false; }
                return temp.Value == _m.Data.DoubleToneInfo.ToneTypeList[2].CallType;
            });
            ucCDecoder.ValueOn = _m.Data.DoubleToneInfo.ToneTypeList[2].ToneReply == 1 ? true : false;
            ucDDecoder.SetDDLAllValue(a =>
            {
                var temp = a as LangchangeAbleText<byte>;
                if (temp == null) { return false; }
                return temp.Value == _m.Data.DoubleToneInfo.ToneTypeList[3].DecodeqType;
            }, b =>
            {
                var temp = b as LangchangeAbleText<byte>;
                if (temp == null) { return false; }
                return temp.Value == _m.Data.DoubleToneInfo.ToneTypeList[3].CallType;
            });
            ucDDecoder.ValueOn = _m.Data.DoubleToneInfo.ToneTypeList[3].ToneReply == 1 ? true : false;
            _binding = false;
            // Snapshot taken after `_binding` is cleared, from the codes just bound, so later
            // duplicate checks roll back to what the data held.
            SelectItem = new byte[4];
            for (int i = 0;i< _m.Data.DoubleToneInfo.ToneTypeList.Count;i++)
            {
                SelectItem[i] = _m.Data.DoubleToneInfo.ToneTypeList[i].DecodeqType;
            }
            // Every bind ends with ValueEnable2 false on all four rows, overriding the designer's
            // true.
            ucADecoder.ValueEnable2 = false;
            ucBDecoder.ValueEnable2 = false;
            ucCDecoder.ValueEnable2 = false;
            ucDDecoder.ValueEnable2 = false;
        }

        /// <summary>
        /// Reverse of BindUi. Decimal-to-integer casts drop any fraction, and frequencies are
        /// multiplied by ten, e.g. 288.5 becomes 2885; the largest, 3106, gives 31060, within
        /// ushort. Returns silently when there is no data.
        /// </summary>
        public override void CollectValues()
        {
            var data = _m.Data?.DoubleToneInfo;
            if (data == null)
            {
                return;
            }

            data.ReTime = (byte)ucReTime.Value;
            data.PreTime = (ushort)ucPreTime.Value;//预载波
            data.OneDuration = (ushort)ucOneToneTime.Value;
            data.TwoDuration = (ushort)ucTwoToneTime.Value;
            data.LongDuration = (ushort)ucLongToneTime.Value;
            data.GapDuration = (ushort)ucGapToneTime.Value;
            data.AToneFreq = (ushort)(ucAFreq.Value * 10m);
            data.BToneFreq = (ushort)(ucBFreq.Value * 10m);
            data.CToneFreq = (ushort)(ucCFreq.Value * 10m);
            data.DToneFreq = (ushort)(ucDFreq.Value * 10m);
            // Writes the first four timing values to the console.
            Console.WriteLine("输出ReTime = " + data.ReTime.ToString() + " PreTime = " + data.PreTime.ToString() + " OneDuration=" + data.OneDuration.ToString() + " TwoDuration=" + data.TwoDuration.ToString());
            // Decoder rows are written only when the list has exactly four entries; the timings
            // and frequencies above are saved either way.
            if (data.ToneTypeList != null && data.ToneTypeList.Count == 4)
            {
                // Each row's selected items must be `LangchangeAbleText<byte>`; Value and
                // Combox2Value are cast and read directly.
                data.ToneTypeList[0].DecodeqType = (ucADecoder.Value as LangchangeAbleText<byte>).Value;
                data.ToneTypeList[0].CallType = (ucADecoder.Combox2Value as LangchangeAbleText<byte>).Value;
                // A checked box is stored as 1, anything else as 0, matching how BindUi reads
                // ToneReply.
                data.ToneTypeList[0].ToneReply = (byte)(ucADecoder.ucChecked == true ?1:0);
                data.ToneTypeList[1].DecodeqType = (ucBDecoder.Value as LangchangeAbleText<byte>).Value;
                data.ToneTypeList[1].CallType = (ucBDecoder.Combox2Value as LangchangeAbleText<byte>).Value;
                data.ToneTypeList[1].ToneReply = (byte)(ucBDecoder.ucChecked == true ? 1 : 0);
                data.ToneTypeList[2].DecodeqType = (ucCDecoder.Value as LangchangeAbleText<byte>).Value;
                data.ToneTypeList[2].CallType = (ucCDecoder.Combox2Value as LangchangeAbleText<byte>).Value;
                data.ToneTypeList[2].ToneReply = (byte)(ucCDecoder.ucChecked == true ? 1 : 0);
                data.ToneTypeList[3].DecodeqType = (ucDDecoder.Value as LangchangeAbleText<byte>).Value;
                data.ToneTypeList[3].CallType = (ucDDecoder.Combox2Value as LangchangeAbleText<byte>).Value;
                data.ToneTypeList[3].ToneReply = (byte)(ucDDecoder.ucChecked == true ? 1 : 0);
            }
        }

        /// <summary>
        /// Runs when a decoder row's selection changes. It compares the new decode code with the
        /// other three rows. On a clash it warns and restores the row's previous code from
        /// SelectItem; otherwise it records the new code. Example: row "2" picks 3 while row "4"
        /// holds 3, so row 2 is reset to `SelectItem[1]`.
        /// </summary>
        private void SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selections set by BindUi are not checked here; see `_binding`.
            if (_binding) { return; }
            // Tags of all four rows; removing the sender's tag leaves the three rows to compare
            // against.
            List<string> items = new List<string>() { "1", "2", "3", "4" };
            var w = sender as ucDecoder;
            if(w == null) { return; }
            string tag = w.TagControl;
            // The designer gives the rows TagControl "1" to "4", which map to SelectItem indexes 0
            // to 3.
            int tagInt = int.Parse(tag);
            items.Remove(tag);
            byte selectItem = (w.Value as LangchangeAbleText<byte>).Value;
            List<byte> Ritems = new List<byte>();
            // Each test adds a row's code only when that row is one of the other three, so the
            // sender's own code is never compared with itself.
            if (items.Exists(t => t == ucADecoder.TagControl)){
                Ritems.Add((ucADecoder.Value as LangchangeAbleText<byte>).Value);
            }
            if (items.Exists(t => t == ucBDecoder.TagControl))
            {
                Ritems.Add((ucBDecoder.Value as LangchangeAbleText<byte>).Value);
            }
            if (items.Exists(t => t == ucCDecoder.TagControl))
            {
                Ritems.Add((ucCDecoder.Value as LangchangeAbleText<byte>).Value);
            }
            if (items.Exists(t => t == ucDDecoder.TagControl))
            {
                Ritems.Add((ucDDecoder.Value as LangchangeAbleText<byte>).Value);
            }
            if (Ritems.Exists(t=>t == selectItem))
            {
                MessageBoxEx.Warn("G.Warn", "DoubleToneModule.SelectWarn");
                // Reselects the item whose Value equals the code recorded before this change.
                w.SetDDLValue(t=>(t as LangchangeAbleText<byte>).Value == SelectItem[tagInt-1]);
                return;
            }
            // Accepted, so this becomes the value a later clash on this row rolls back to.
            SelectItem[tagInt-1] = selectItem;
        }

        /// <summary>
        /// Call-type choices shared by all rows and all instances; Value is the byte stored in
        /// CallType, Text is the default shown before translation.
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> uc_CallTypeList = new List<LangchangeAbleText<byte>>()
        {
            new LangchangeAbleText<byte>(){ Text = "无", TextToken = "DoubleToneModule.CallType.0",Value = 0},
            new LangchangeAbleText<byte>(){ Text = "选呼", TextToken = "DoubleToneModule.CallType.1",Value = 1},
            new LangchangeAbleText<byte>(){ Text = "呼叫提示", TextToken = "DoubleToneModule.CallType.2",Value = 2},
            new LangchangeAbleText<byte>(){ Text = "语音呼叫提示", TextToken = "DoubleToneModule.CallType.3",Value = 3}
        };

        /// <summary>
        /// Decode-pattern choices with codes 0 to 14, stored in DecodeqType. Four letters give
        /// twelve ordered pairs (0–11), followed by three single-letter entries (12–14).
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> uc_DecodeTypeList = new List<LangchangeAbleText<byte>>()
        {
            new LangchangeAbleText<byte>(){ Text = "A-B", TextToken = "DoubleToneModule.DecodeType.0",Value = 0},
            new LangchangeAbleText<byte>(){ Text = "A-C", TextToken = "DoubleToneModule.DecodeType.1",Value = 1},
            new LangchangeAbleText<byte>(){ Text = "A-D", TextToken = "DoubleToneModule.DecodeType.2",Value = 2},
            new LangchangeAbleText<byte>(){ Text = "B-A", TextToken = "DoubleToneModule.DecodeType.3",Value = 3},
            new LangchangeAbleText<byte>(){ Text = "B-C", TextToken = "DoubleToneModule.DecodeType.4",Value = 4},
            new LangchangeAbleText<byte>(){ Text = "B-D", TextToken = "DoubleToneModule.DecodeType.5",Value = 5},
            new LangchangeAbleText<byte>(){ Text = "C-A", TextToken = "DoubleToneModule.DecodeType.6",Value = 6},
            new LangchangeAbleText<byte>(){ Text = "C-B", TextToken = "DoubleToneModule.DecodeType.7",Value = 7},
            new LangchangeAbleText<byte>(){ Text = "C-D", TextToken = "DoubleToneModule.DecodeType.8",Value = 8},
            new LangchangeAbleText<byte>(){ Text = "D-A", TextToken = "DoubleToneModule.DecodeType.9",Value = 9},
            new LangchangeAbleText<byte>(){ Text = "D-B", TextToken = "DoubleToneModule.DecodeType.10",Value = 10},
            new LangchangeAbleText<byte>(){ Text = "D-C", TextToken = "DoubleToneModule.DecodeType.11",Value = 11},
            new LangchangeAbleText<byte>(){ Text = "长音A", TextToken = "DoubleToneModule.DecodeType.12",Value = 12},
            new LangchangeAbleText<byte>(){ Text = "长音B", TextToken = "DoubleToneModule.DecodeType.13",Value = 13},
            new LangchangeAbleText<byte>(){ Text = "长音C", TextToken = "DoubleToneModule.DecodeType.14",Value = 14},
        };
    }
}
