/*
 * Edits two key lists held in the module's EncryptInfo: plain keys (EncList) and hex-only enhanced
 * keys (EnhanceEncList), paired by Index, plus the selected algorithm ID. BindData builds one
 * EncrpytGridViewDTO row per plain key, masks hidden keys with '*' and binds the rows to the grid.
 * Edits pass through the grid's editing box, whose handlers filter keystrokes, pad short hex keys
 * with 'F' and copy text into the cell. CollectValues writes the rows back, splitting hex keys
 * into eight 32-bit EnContent words. Picking another algorithm collects values first, then pads or
 * cuts keys to that algorithm's length and rebinds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.UI.Ucs;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    internal class frm_MimaListModule : frm_PageBase
    {
        /// <summary>
        /// Owner of Data.EncryptInfo; every read and write of keys and algorithm goes through it.
        /// </summary>
        private readonly MimaListModule _m;
        private Encrpyt _curEnc;
        #region 字段
        /// <summary>
        /// Default enhanced-key limit and the length of the '*' mask shown for a hidden enhanced
        /// key.
        /// </summary>
        private const int MAXINPUTLEN = 16;
        /// <summary>
        /// ARC4 key length in hex characters, also the length of the '*' mask for a hidden plain
        /// key.
        /// </summary>
        private const int MAXACR4INPUTLEN = 10;
        /// <summary>
        /// 64 hex characters fill all eight EnContent words (8 × UNITVALUELEN).
        /// </summary>
        private const int MAXAES256INPUTLEN = 64;
        /// <summary>
        /// Hex characters per 32-bit EnContent word.
        /// </summary>
        private const int UNITVALUELEN = 8;
        private static readonly List<LangchangeAbleText<byte>> EncryptTypes =
                new List<LangchangeAbleText<byte>>
                {
                    new LangchangeAbleText<byte>//加密方式 - 普通加密
                    {
                        Text = "普通加密",
                        TextToken="MimaListModule.EncryptType.1",
                        Value = 1
                    },
                     new LangchangeAbleText<byte>//加密方式 - 增强加密
                    {
                        Text = "增强加密",
                         TextToken="MimaListModule.EncryptType.2",
                        Value = 2
                    }
                };

        /// <summary>
        /// Each Value is an algorithm ID (1 ARC4, 5 AES256) compared with EncryptAlgID in the
        /// length switches and in BindData. The list is static, so ChangeLanguage retranslates
        /// items shared by every instance.
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> EncryptAlgs =
            new List<LangchangeAbleText<byte>>
            {
                    new LangchangeAbleText<byte>//加密算法 - ARC4
                    {
                        Text = "ARC4(密钥长度10位)",
                        TextToken="MimaListModule.EncryptAlg.1",
                        Value = 1
                    },
                    new LangchangeAbleText<byte>//加密算法 - AES256
                    {
                        Text = "AES256(密钥长度64位)",
                        TextToken="MimaListModule.EncryptAlg.5",
                        Value = 5
                    }
            };

        #endregion
        /// <summary>
        /// Rows bound to the grid. BindData replaces the list and CollectValues reads the edited
        /// rows from it.
        /// </summary>
        public List<EncrpytGridViewDTO> EncryptList = new List<EncrpytGridViewDTO>();
        /// <summary>
        /// The editing box last hooked, kept so its handlers can be removed before the next box is
        /// hooked.
        /// </summary>
        private DataGridViewTextBoxEditingControl dgvTxt;

        public frm_MimaListModule(MimaListModule mimaListModule)
            : base(mimaListModule)
        {
            InitializeComponent();
            TableLayoutControlEx.UseDoubleBuffer(dgv_Keys);
            dgv_Keys.AutoGenerateColumns = false;
            _m = mimaListModule;
            dgv_Keys.CellValueChanged += dataGridView1_CellValueChanged;
            dgv_Keys.CurrentCellDirtyStateChanged += dataGridView1_CurrentCellDirtyStateChanged;
            // The plain-key limit comes from the data, replacing the designer's 16.
            colContent.MaxInputLength = (int)_m.Data.ENC_INFO_LEN;
            colCodeSimple.MaxInputLength = MAXINPUTLEN;
            colCodeSimple.Visible = false;
            ucEncryptAlg.SelectIndexChanged += UcEncryptAlg_SelectIndexChanged;
            // InitToken fills the algorithm items before BindData, so BindData can select the
            // stored algorithm.
            InitToken();
            BindData();
        }

        private void InitToken()
        {
            gb_Par.Visible = true;
            colCodeSimple.Visible = true;
            // The handler is detached while the list is refilled, so clearing and reloading items
            // does not run a collect-and-rewrite of the keys.
            ucEncryptAlg.SelectIndexChanged -= UcEncryptAlg_SelectIndexChanged;
            ucEncryptAlg.ClearItemsAndText();
            ucEncryptAlg.SetItems(EncryptAlgs);
            ucEncryptAlg.SelectIndexChanged += UcEncryptAlg_SelectIndexChanged;
            // Sets the enhanced column's limit from the stored algorithm; unknown IDs get 16.
            switch (_m.Data.EncryptInfo.EncryptAlgID)
            {
                case 1:
                    colCodeSimple.MaxInputLength = MAXACR4INPUTLEN;
                    break;
                case 5:
                    colCodeSimple.MaxInputLength = MAXAES256INPUTLEN;
                    break;
                default:
                    colCodeSimple.MaxInputLength = MAXINPUTLEN;
                    break;
            }
        }

        private void UcEncryptAlg_SelectIndexChanged(object sender, EventArgs e)
        {
            // Must come first: it stores the grid edits and the newly selected EncryptAlgID, which
            // the switch below reads. Without it the old algorithm's length would be used.
            CollectValues();
            // Every branch below overwrites this value.
            int len = MAXAES256INPUTLEN;
            switch (_m.Data.EncryptInfo.EncryptAlgID)
            {
                case 1:
                    colCodeSimple.MaxInputLength = MAXACR4INPUTLEN;
                    len = MAXACR4INPUTLEN;
                    break;
                case 5:
                    colCodeSimple.MaxInputLength = MAXAES256INPUTLEN;
                    len = MAXAES256INPUTLEN;
                    break;
                default:
                    colCodeSimple.MaxInputLength = MAXINPUTLEN;
                    len = MAXINPUTLEN;
                    break;
            }
            // Unmasked keys shorter than the limit are padded with 'F' and their EnContent words
            // rebuilt. With ARC4, "ABC" becomes "ABCFFFFFFF".
            _m.Data.EncryptInfo.EnhanceEncList.ForEach(item =>
            {
                if (!item.Content.Contains('*'))
                {
                    if (item.Content.Length < len)
                    {
                        while (item.Content.Length < len)
                        {
                            item.Content += "F";
                        }
                        // Splits the hex key into eight words. For "ABCFFFFFFF": j=0 gives r=10
                        // and "ABCFFFFF" = 0xABCFFFFF; j=1 gives r=2 and "FF" = 0xFF; j=2..7 give
                        // 0 because 10 > 16 is false.
                        for (int j = 0; j < 8; j++)
                        {
                            int r = item.Content.Length - j * UNITVALUELEN;
                            item.EnContent[j] = item.Content.Length > j * UNITVALUELEN
                                ? uint.Parse(item.Content.Substring(j * UNITVALUELEN, r > UNITVALUELEN ? UNITVALUELEN : r), System.Globalization.NumberStyles.HexNumber)
                                : 0;
                        }
                    }
                }
            });
            int alen = len;
            // Entries are cut and EnContent rebuilt for all of them only when some entry is longer
            // than the new length, as when moving from AES256 (64) to ARC4 (10); otherwise the
            // grid is just rebound.
            if (_m.Data.EncryptInfo.EnhanceEncList.Exists(t => t.Content.Length > alen) == false)
            {
                BindData();
                return;
            }
            _m.Data.EncryptInfo.EnhanceEncList.ForEach(item =>
            {
                // A 64-character AES key moving to ARC4 keeps its first 10 characters. Words 0 and
                // 1 are rebuilt from them and words 2–7 become 0.
                item.Content = item.Content.Length < alen ? item.Content : item.Content.Substring(0, alen);
                for (int j = 0; j < 8; j++)
                {
                    int r = item.Content.Length - j * UNITVALUELEN;
                    item.EnContent[j] = item.Content.Length > j * UNITVALUELEN
                        ? uint.Parse(item.Content.Substring(j * UNITVALUELEN, r > UNITVALUELEN ? UNITVALUELEN : r), System.Globalization.NumberStyles.HexNumber)
                        : 0;
                }
            });
            BindData();
        }

        /// <summary>
        /// Rebinds whenever the module's data object is replaced.
        /// </summary>
        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            BindData();
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            colIndex.HeaderText = _m.ModuleService.I18N.GetString("MimaListModule.Grid.Index.Text");
            colContent.HeaderText = _m.ModuleService.I18N.GetString("MimaListModule.Grid.Content.Text");
            colCodeSimple.HeaderText = _m.ModuleService.I18N.GetString("MimaListModule.Grid.Content2.Text");
            gb_Par.Text = lang.GetString("MimaListModule.Paramter.Title");
            ucEncryptAlg.ValueTitle = lang.GetString("MimaListModule.EncryptAlg.Text");
            EncryptAlgs.ForEach(a => a.ChangeLanguage(lang));
            EncryptTypes.ForEach(a => a.ChangeLanguage(lang));
            // Refilling the combo loses its selection, so BindData follows to reselect the stored
            // algorithm and redraw the rows.
            InitToken();
            BindData();
        }

        public override void CollectValues()
        {
            if (EncryptList == null) return;
            // Needs a selected item in the combo, because the result of the cast is read directly.
            _m.Data.EncryptInfo.EncryptAlgID = (ucEncryptAlg.Value as LangchangeAbleText<byte>).Value;
            EncryptList.ForEach(t =>
            {
                // Rows are matched to model entries by Index. A list with no entry for that Index
                // is left as it was.
                Encrpyt item = _m.Data.EncryptInfo.EncList.FirstOrDefault(s => s.Index == t.Index);
                Encrpyt item2 = _m.Data.EncryptInfo.EnhanceEncList.FirstOrDefault(s => s.Index == t.Index);
                if (item != null)
                {
                    if (t.Content == null)
                    {
                        item.IsShow = false;
                    }
                    else
                    {
                        // A masked cell leaves the stored key unchanged and keeps it hidden. Any
                        // other text replaces the key and shows it.
                        item.Content = t.Content.Contains('*') ? item.Content : t.Content;
                        item.IsShow = !t.Content.Contains('*');
                    }
                }
                if (item2 != null)
                {
                    try
                    {
                        // Only hex text replaces the key. Empty or other text leaves the stored
                        // key and its shown state as they were; the '*' mask hides it.
                        if (t.BetterContent.Length > 0 && t.BetterContent.All(Uri.IsHexDigit))
                        {
                            item2.IsShow = true;
                            item2.Content = t.BetterContent;
                            for (int j = 0; j < 8; j++)
                            {
                                // Text shorter than one word goes wholly into word 0 and words 1–7
                                // are zeroed; "1A2" gives EnContent[0]=0x1A2. Word 0 is parsed
                                // again on each pass with the same result.
                                if (t.BetterContent.Length < UNITVALUELEN)//字符串不足一个单元
                                {
                                    item2.EnContent[0] = uint.Parse(t.BetterContent, System.Globalization.NumberStyles.HexNumber);
                                    if (j != 0)
                                    {
                                        item2.EnContent[j] = 0;
                                    }
                                }
                                else
                                {
                                    // "0123456789ABCDEF" gives word0=0x01234567, word1=0x89ABCDEF
                                    // and the rest 0. A tail shorter than 8 characters is parsed
                                    // as is: for a 10-character key, "FF" gives word1=0xFF.
                                    int r = t.BetterContent.Length - j * UNITVALUELEN;
                                    item2.EnContent[j] = t.BetterContent.Length > j * UNITVALUELEN
                                        ? uint.Parse(t.BetterContent.Substring(j * UNITVALUELEN, r > UNITVALUELEN ? UNITVALUELEN : r), System.Globalization.NumberStyles.HexNumber)
                                        : 0;
                                }
                            }
                        }
                        else if (t.BetterContent.Contains('*'))
                        {
                            item2.IsShow = false;
                        }
                    }
                    catch (Exception)
                    {
                        // Hex text checked above parses, so this is not reached by an entry in
                        // the grid; the key would be left shown.
                        item2.IsShow = true;
                    }
                }
            });
        }

        private void BindData()
        {
            // With no data loaded, the grid keeps whatever it shows.
            if (_m.Data == null) return;
            // Off the UI thread, the method runs itself again through Invoke, so the grid and
            // combo are only touched on their own thread.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(BindData));
                return;
            }
            // The grid is detached before the list is rebuilt, so it stops pointing at the old
            // rows.
            dgv_Keys.DataSource = null;
            EncryptList = new List<EncrpytGridViewDTO>();
            // Rows follow EncList. An enhanced entry with no plain entry of the same Index gets no
            // row, and a plain entry with no enhanced entry gets an empty BetterContent.
            foreach (Encrpyt item in _m.Data.EncryptInfo.EncList)
            {
                string betterContent = string.Empty;
                Encrpyt subItem = _m.Data.EncryptInfo.EnhanceEncList.FirstOrDefault(t => t.Index == item.Index);
                if (subItem != null)
                {
                    // Hidden keys show as a fixed run of '*' whatever their real length;
                    // CollectValues reads any '*' as "keep the stored key".
                    betterContent = subItem.IsShow ? subItem.Content : new string('*', MAXINPUTLEN);
                }
                var encDto = new EncrpytGridViewDTO
                {
                    Index = item.Index,
                    Content = item.IsShow ? item.Content : new string('*', MAXACR4INPUTLEN),
                    BetterContent = betterContent
                };
                EncryptList.Add(encDto);
            }
            if (EncryptList != null)
                dgv_Keys.DataSource = EncryptList;
            // Selects the item whose Value equals the stored algorithm ID. Items that are not
            // LangchangeAbleText<byte> never match.
            ucEncryptAlg.SetDDLValue(a =>
            {
                var eav = a as LangchangeAbleText<byte>;
                if (eav == null) return false;
                return eav.Value == _m.Data.EncryptInfo.EncryptAlgID;
            });
        }

        #region 无用代码
        private void dgv_Keys_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                BindrowData();
            }
            catch (Exception)
            {
            }
        }

        private void BindrowData()
        {
            DataGridViewSelectedRowCollection rows = dgv_Keys.SelectedRows;
            if (rows == null || rows.Count == 0)
            {
                return;
            }
            var anItem = rows[0].DataBoundItem as Encrpyt;
            if (anItem != null)
            {
                _curEnc = anItem;
            }
        }
        #endregion
        /// <summary>
        /// 编辑单元格时触发，绑定控件事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Keys_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Handlers hooked on the previous box are removed first, so a box the grid hands back
            // again does not pile up duplicate KeyPress or LostFocus handlers.
            int ci = dgv_Keys.CurrentCell.ColumnIndex;
            ClearEvent(dgvTxt, "KeyPress");
            ClearEvent(dgvTxt, "LostFocus");
            if (colContent.Index == ci)  //密码 - 普通加密
            {
                dgvTxt = (DataGridViewTextBoxEditingControl)e.Control;
                dgvTxt.KeyPress += Cells_KeyPress;
            }
            else if (colCodeSimple.Index == ci) //密码 - 增强加密
            {
                dgvTxt = (DataGridViewTextBoxEditingControl)e.Control;

                dgvTxt.KeyPress += CodeSimple_KeyPress;
                // On leaving the box, short hex text is padded with 'F' to the column limit; under
                // ARC4, "AB12" becomes "AB12FFFFFF". Empty or masked text is left alone, so
                // validation can cancel it or keep the mask.
                dgvTxt.LostFocus += (object obj, EventArgs ex) =>
                {
                    DataGridViewTextBoxEditingControl dgvtb = obj as DataGridViewTextBoxEditingControl;
                    if (dgvtb == null) return;

                    if (dgvtb.Text.Length < colCodeSimple.MaxInputLength 
                        && !string.IsNullOrEmpty(dgvtb.Text) 
                        && !dgvtb.Text.Contains('*'))
                    {
                        dgvtb.Text = dgvtb.Text.PadRight(colCodeSimple.MaxInputLength, 'F');
                    }
                };
            }
            else
            {
                // Other columns, such as the read-only index, get no handlers and no clearing.
                return;
            }
            // Editing starts from an empty box; this is attached after Clear, so that the clear
            // writes nothing and CellValidating can cancel an empty entry and keep the key. Each
            // later change is written straight to the cell value.
            dgvTxt.Clear();
            dgvTxt.TextChanged += textControl_TextChanged;
            dgvTxt.SelectAll();
        }

        /// <summary>
        /// 清除控件事件
        /// </summary>
        /// <param name="pControl"></param>
        /// <param name="pEventName"></param>
        private void ClearEvent(Control pControl, string pEventName)
        {
            if (pControl == null) return;
            if (string.IsNullOrEmpty(pEventName)) return;
            BindingFlags eventBindingFlags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
            BindingFlags fieldBindingFlags = BindingFlags.NonPublic | BindingFlags.Static;
            Type type_control = typeof(Control);
            // Depends on Control's non-public Events list and on static key fields named "Event"
            // plus the event name, such as "EventKeyPress" (.NET), or the event name plus "Event",
            // such as "KeyPressEvent" (Mono). pEventName must match one of these fields.
            PropertyInfo eventInfo = type_control.GetProperty("Events", eventBindingFlags);
            System.ComponentModel.EventHandlerList eventList = eventInfo.GetValue(pControl, null) as System.ComponentModel.EventHandlerList;
            FieldInfo eventKeyInfo = type_control.GetField("Event" + pEventName, fieldBindingFlags) ?? type_control.GetField(pEventName + "Event", fieldBindingFlags);
            // Reads the delegate stored under the field's key in the control's handler list.
            // Without one there is nothing to remove.
            Delegate eventHandler = eventList[eventKeyInfo.GetValue(pControl)];
            if (eventHandler == null) return;
            EventInfo eventInfoG = type_control.GetEvent(pEventName);
            // Each handler in the multicast list is removed through the public event, so the
            // control's own remove logic runs.
            foreach (Delegate d in eventHandler.GetInvocationList())
            {
                eventInfoG.RemoveEventHandler(pControl, d);
            }
        }

        /// <summary>
        /// 编辑单元格时触发，传播内容到单元格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textControl_TextChanged(object sender, EventArgs e)
        {
            // Guards the cast text before it is copied.
            if (((TextBox)sender).Text == null)
            {
                return;
            }
            // Copies the text on every change, so the cell value follows the box as typed rather
            // than only when the edit is committed.
            dgv_Keys.CurrentCell.Value = ((TextBox)sender).Text;
        }

        /// <summary>
        /// 代码编辑器键盘事件（用于加密，16字节以内数字和大小写字母）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Plain keys accept ASCII letters, digits and Backspace. Any other character is
            // swallowed by setting Handled.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9')
                || (e.KeyChar >= 'a' && e.KeyChar <= 'z')
                || (e.KeyChar >= 'A' && e.KeyChar <= 'Z')
                || (e.KeyChar == (char)Keys.Back))
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 代码编辑器键盘事件（用于加密，0-9A-F）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CodeSimple_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enhanced keys accept only digits, uppercase A–F and Backspace. Lowercase a–f is
            // rejected.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9')
                || (e.KeyChar >= 'A' && e.KeyChar <= 'F')
                || (e.KeyChar == (char)Keys.Back))
            {
            }
            else
            {
                e.Handled = true;
            }
        }



        private void dgv_Keys_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            //校验值是否为空
            string newStringValue = e.FormattedValue.ToString();
            // Only the two key columns are checked; the index column is read-only.
            int col = e.ColumnIndex;
            if (col == colContent.Index || col == colCodeSimple.Index)
            {
                // An empty entry cancels the edit and restores the previous value. The validation
                // is cancelled too, as Mono commits the entry otherwise; its CancelEdit drops the
                // editing box that had the focus, so the focus goes back to the grid.
                if (string.IsNullOrEmpty(newStringValue))
                {
                    dgv_Keys.CancelEdit();
                    e.Cancel = true;
                    dgv_Keys.Focus();
                }
            }
        }
        /// <summary>
        /// 更改值事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// 值改变触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
        }

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_Keys = new System.Windows.Forms.DataGridView();
            this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodeSimple = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gb_Par = new System.Windows.Forms.GroupBox();
            this.ucEncryptAlg = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Keys)).BeginInit();
            this.gb_Par.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_Keys
            // 
            this.dgv_Keys.AllowUserToAddRows = false;
            this.dgv_Keys.AllowUserToDeleteRows = false;
            this.dgv_Keys.AllowUserToResizeColumns = false;
            this.dgv_Keys.AllowUserToResizeRows = false;
            this.dgv_Keys.BackgroundColor = System.Drawing.Color.White;
            this.dgv_Keys.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Keys.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Keys.ColumnHeadersHeight = 30;
            this.dgv_Keys.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_Keys.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIndex,
            this.colContent,
            this.colCodeSimple});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Keys.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Keys.Location = new System.Drawing.Point(13, 13);
            this.dgv_Keys.Name = "dgv_Keys";
            this.dgv_Keys.RowHeadersVisible = false;
            this.dgv_Keys.RowHeadersWidth = 25;
            this.dgv_Keys.RowTemplate.Height = 28;
            this.dgv_Keys.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Keys.Size = new System.Drawing.Size(756, 324);
            this.dgv_Keys.TabIndex = 2;
            this.dgv_Keys.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_Keys_CellValidating);
            this.dgv_Keys.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_Keys_EditingControlShowing);
            this.dgv_Keys.SelectionChanged += new System.EventHandler(this.dgv_Keys_SelectionChanged);
            // 
            // colIndex
            // 
            this.colIndex.DataPropertyName = "Index";
            this.colIndex.HeaderText = "秘钥号";
            this.colIndex.MaxInputLength = 8;
            this.colIndex.Name = "colIndex";
            this.colIndex.ReadOnly = true;
            this.colIndex.Width = 150;
            // 
            // colContent
            // 
            this.colContent.DataPropertyName = "Content";
            this.colContent.HeaderText = "秘钥";
            this.colContent.MaxInputLength = 16;
            this.colContent.Name = "colContent";
            this.colContent.Width = 300;
            // 
            // colCodeSimple
            // 
            this.colCodeSimple.DataPropertyName = "BetterContent";
            this.colCodeSimple.HeaderText = "秘钥2";
            this.colCodeSimple.Name = "colCodeSimple";
            this.colCodeSimple.Width = 300;
            // 
            // gb_Par
            // 
            this.gb_Par.Controls.Add(this.ucEncryptAlg);
            this.gb_Par.Location = new System.Drawing.Point(13, 343);
            this.gb_Par.Name = "gb_Par";
            this.gb_Par.Size = new System.Drawing.Size(756, 209);
            this.gb_Par.TabIndex = 8;
            this.gb_Par.TabStop = false;
            this.gb_Par.Text = "加密参数";
            this.gb_Par.Visible = false;
            // 
            // ucEncryptAlg
            // 
            this.ucEncryptAlg.CanEdit = false;
            this.ucEncryptAlg.DisplayMember = "";
            this.ucEncryptAlg.DropDownHeight = 106;
            this.ucEncryptAlg.DropDownWidth = 180;
            this.ucEncryptAlg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucEncryptAlg.Location = new System.Drawing.Point(22, 47);
            this.ucEncryptAlg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucEncryptAlg.Name = "ucEncryptAlg";
            this.ucEncryptAlg.Size = new System.Drawing.Size(336, 30);
            this.ucEncryptAlg.TabIndex = 13;
            this.ucEncryptAlg.Value = null;
            this.ucEncryptAlg.ValueEnable = true;
            this.ucEncryptAlg.ValueMember = "";
            this.ucEncryptAlg.ValueText = "";
            this.ucEncryptAlg.ValueTextLangToken = null;
            this.ucEncryptAlg.ValueTitle = "加密算法";
            this.ucEncryptAlg.ValueTitleLangToken = "AnChannel.ScanList";
            // 
            // frm_MimaListModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 577);
            this.Controls.Add(this.gb_Par);
            this.Controls.Add(this.dgv_Keys);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Name = "frm_MimaListModule";
            this.Text = "DMR加密";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Keys)).EndInit();
            this.gb_Par.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgv_Keys;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIndex;
        /// <summary>
        /// Bound to Content. Its limit comes from ENC_INFO_LEN in the constructor.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colContent;
        /// <summary>
        /// Bound to BetterContent. Its limit is set by algorithm in InitToken and in the algorithm
        /// change handler.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodeSimple;
        private System.Windows.Forms.GroupBox gb_Par;
        /// <summary>
        /// Choosing an item raises SelectIndexChanged, which collects the grid and resizes the
        /// enhanced keys.
        /// </summary>
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation ucEncryptAlg;
    }
}
