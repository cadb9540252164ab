/*
 * Fills a run of consecutive channel slots with copies of a template channel, each with its own
 * name and stepped transmit and receive frequencies. The constructor loads the current file's
 * basic-info and channel modules, fills the band and type lists, and seeds the inputs from the
 * template. Changes to frequency, step, the same-frequency box or the start index recompute how
 * many channels may be made. The type combo writes into the template's Type so that the prefix,
 * picture and clones follow it, and the original type is put back when the dialog closes. On OK
 * every target slot is checked for an existing channel before any is written, and then the clones
 * replace those slots in the channel list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using System.Collections.Generic;
using Ralmevik.TELDAREL.Cps.Properties;

namespace Ralmevik.TELDAREL.Cps
{
    /// <summary>
    /// DialogResult is set to OK only after a batch has been written.
    /// </summary>
    public class frm_ChannelMutiCreate : Form
    {
        /// <summary>
        /// The template channel handed in by the caller; its Type is changed while the dialog is
        /// open, and each new channel is cloned from it.
        /// </summary>
        private readonly ChannelData _channelInfo;
        private readonly I18n i18N;
        /// <summary>
        /// The current file's channel module. ChannelList is indexed by slot, Available marks slots
        /// in use, and MAX_CHANNEL_NUM and CHAN_NAME_LEN bound the count and the names.
        /// </summary>
        private ModuleDataChannel _m = null;
        /// <summary>
        /// The current file's basic-info module, read here only for its FreqValueRange list of low
        /// and high MHz pairs.
        /// </summary>
        private ModuleDataBasicInfo _bi;
        /// <summary>
        /// The combo writes the chosen type straight into the caller's template, so the old type is
        /// kept here to restore it.
        /// </summary>
        private byte tempType;

        private System.ComponentModel.IContainer components = null;
        private ucTextPresentation txt_Name;
        private ucNumberPresentation num_StartIndex;
        private ucNumberPresentation num_Count;
        private Button btn_OK;
        private GroupBox groupBox1;
        private ucNumberPresentation num_RxStep;
        private ucNumberPresentation num_RxFreq;
        private ucNumberPresentation num_TxStep;
        private ucNumberPresentation num_TxFreq;
        private Button btn_Tx25;
        private Button btn_Tx125;
        private Button btn_Tx0;
        private Button btn_Rx25;
        private Button btn_Rx125;
        private Button btn_Rx0;
        private PictureBox pictureBox1;
        private CheckBox cb_UseSame;
        private ucComboBoxPresentation uc_ChannelType;
        private ucComboBoxPresentation cbb_HzRange;

        public frm_ChannelMutiCreate(ChannelData channelInfo)
        {
            // Controls and their event handlers exist only after this call, so it has to come
            // first.
            InitializeComponent();
            i18N = App.Instance.ModuleService.I18N;
            _bi = App.Instance.CurrentFile.Data.Get<ModuleDataBasicInfo>((byte)ModuleType.BasicInfo);
            // _m is loaded before any box gets a value, because CalcMaxCount and
            // num_StartIndex_ValueChanged, which are wired to those boxes, read it.
            _m = App.Instance.CurrentFile.Data.Get<ModuleDataChannel>((byte)ModuleType.Channel);
            _channelInfo = channelInfo;

            // GetNamePrex reads _channelInfo.Type, so the template has to be stored first.
            txt_Name.Value = GetNamePrex();
            // Room is left for the number appended to the prefix: with MAX_CHANNEL_NUM at 1024,
            // four characters stay free.
            txt_Name.ValueMaxLen = _m.CHAN_NAME_LEN - _m.MAX_CHANNEL_NUM.ToString().Length;

            tempType = channelInfo.Type; //保留修改之前的值
            var usedInfos = _m.ChannelList.FindAll(a => a.Available);
            // Free slots: with MAX_CHANNEL_NUM at 1024 and 1000 available channels, left is 24.
            var left = _m.MAX_CHANNEL_NUM - usedInfos.Count;
            // The list is static and shared by every dialog, so it is emptied before refilling.
            hzRange.Clear();
            if (_bi.FreqValueRange.Count > 0)
            {
                foreach (var hzR in _bi.FreqValueRange)
                {
                    // Each band pair becomes an item whose Value is the pair itself. TextToken
                    // stays empty and ChangeLang relabels only the type list, so this text is kept
                    // as written.
                    hzRange.Add(new LangchangeAbleText<uint[]>()
                    {
                        Text = string.Format("{0}MHz-{1}MHz", hzR[0], hzR[1]),
                        TextToken = "",
                        Value = hzR
                    });
                }
            }
            cbb_HzRange.SetItems<LangchangeAbleText<uint[]>>(hzRange);

            // The first band sets the starting limits, so at least one band is needed here.
            num_TxFreq.ValueMin = _bi.FreqValueRange[0][0];
            num_TxFreq.ValueMax = _bi.FreqValueRange[0][1];
            num_TxFreq.ValueText = string.Format("{0}Mhz-{1}Mhz", _bi.FreqValueRange[0][0], _bi.FreqValueRange[0][1]);

            num_RxFreq.ValueMin = _bi.FreqValueRange[0][0];
            num_RxFreq.ValueMax = _bi.FreqValueRange[0][1];
            num_RxFreq.ValueText = string.Format("{0}Mhz-{1}Mhz", _bi.FreqValueRange[0][0], _bi.FreqValueRange[0][1]);


            // The batch starts in the slot after the template: a template at index 4 gives a start
            // of 5 and names ending in 6. The free-slot cap set below comes later, so it stands
            // whatever num_StartIndex_ValueChanged computed.
            num_StartIndex.Value = _channelInfo.Index + 1;
            // Stored frequencies are in Hz and shown in MHz: 438,500,000 shows as 438.5.
            num_TxFreq.Value = _channelInfo.TxFreq / (decimal)1000000;
            num_RxFreq.Value = _channelInfo.RxFreq / (decimal)1000000;
            // Both step boxes start at 0, so no band limit applies yet and free slots alone cap
            // the count.
            num_Count.ValueMax = left;
            num_Count.ValueText = GetNumCountText(left);
            // With no free slot the count starts at 0, which the OK button refuses.
            if (left < 1)
            {
                num_Count.Value = 0;
            }
            else
            {
                num_Count.Value = 1;
            }

            // The list offers only types 1 and 3, so a template of type 2 matches no item when the
            // selection is made below.
            uc_ChannelType.SetItems<LangchangeAbleText<byte>>(uc_ChannelTypeLang);
            ChangePictureBox();
            uc_ChannelType.SetDDLValue((a) =>
            {
                return (a as LangchangeAbleText<byte>)?.Value == _channelInfo.Type;
            });
            // Runs after the type items are set, so their labels are translated too.
            ChangeLang();
        }

        /// <summary>
        /// Shared by every instance and rebuilt by each constructor from the current file's bands.
        /// </summary>
        private static readonly List<LangchangeAbleText<uint[]>> hzRange = new List<LangchangeAbleText<uint[]>>();
        private static readonly List<LangchangeAbleText<byte>> uc_ChannelTypeLang = new List<LangchangeAbleText<byte>>() { new LangchangeAbleText<byte>() { Text = "模拟信道", TextToken = "ChannelModule.CreateMutiChannels.ChannelType.1", Value = 1 }, new LangchangeAbleText<byte>() { Text = "数字DMR信道", TextToken = "ChannelModule.CreateMutiChannels.ChannelType.3", Value = 3 } };
        /// <summary>
        /// An unknown type leaves the current picture in place.
        /// </summary>
        private void ChangePictureBox()
        {
            switch (_channelInfo.Type)
            {
                case 1:
                    pictureBox1.Image = Resources.ANA;
                    break;
                case 2:
                    pictureBox1.Image = Resources.PDT;
                    break;
                case 3:
                    pictureBox1.Image = Resources.dmr_reserve_;
                    break;
                default: return;
            }

        }
        /// <summary>
        /// Fills the localized count hint with the current maximum.
        /// </summary>
        private string GetNumCountText(int v)
        {
            return string.Format(i18N.GetString("ChannelModule.MutiAdd.NumCountText"), v);
        }
        /// <summary>
        /// Caps the count by free slots and, unless the same frequency is used, by how many steps
        /// fit below the band top. Example: top 480 MHz, start 470 MHz, step 12.5 kHz gives
        /// 10,000,000 / 12,500 = 800.
        /// </summary>
        private void CalcMaxCount()
        {
            var usedInfos = _m.ChannelList.FindAll(a => a.Available);
            var left = _m.MAX_CHANNEL_NUM - usedInfos.Count;

            num_Count.ValueMax = left;
            num_Count.ValueText = GetNumCountText(left);

            if (!cb_UseSame.Checked)
            {
                // ValueMax is the band top in MHz, so maxFreq is in Hz as a decimal, and the
                // differences below stay decimal until the int cast.
                var maxFreq = num_TxFreq.ValueMax * 1000000;//最大频率

                // The step is entered in kHz and turned into Hz, so 12.5 becomes 12500.
                var txStep = (uint)(num_TxStep.Value * 1000);
                var txTtxFreq = (uint)(num_TxFreq.Value * 1000000);//当前发射频率

                Console.WriteLine("jdoe txStep:" + txStep.ToString());
                Console.WriteLine("jdoe maxFreq:" + maxFreq.ToString());
                Console.WriteLine("jdoe txtFreq:" + txTtxFreq.ToString());

                int txleft = left;
                // A zero step keeps every channel on one frequency, so that side adds no limit
                // beyond free slots.
                if (txStep != 0)
                {
                    // The cast drops partial steps. Because btn_OK_Click puts channel i at the
                    // start plus (i + 1) steps, the last of txleft channels lands at or below the
                    // band top. Example: start 479.99 MHz with a 25 kHz step gives 10,000 /
                    // 25,000, which truncates to 0.
                    txleft = (int)((maxFreq - txTtxFreq) / txStep);
                }

                var rxStep = (uint)(num_RxStep.Value * 1000);
                var txRxFreq = (uint)(num_RxFreq.Value * 1000000);//当前接收频率
                int rxleft = left;
                if (rxStep != 0)
                {
                    // Receive is measured against the same band top as transmit.
                    rxleft = (int)((maxFreq - txRxFreq) / rxStep);
                }
                // The tighter of the transmit and receive limits wins, and it only ever lowers the
                // free slot count.
                int realLeft = Math.Min(txleft, rxleft);
                if (realLeft < left)
                {
                    left = realLeft;
                }

            }
            num_Count.ValueMax = left;
            num_Count.ValueText = GetNumCountText(left);
            // Keeps the current count inside the new maximum; it may drop to 0 when nothing fits.
            if (num_Count.Value > left)
            {
                num_Count.Value = left;

            }
            // left turns negative when a start frequency lies above the band top. Example: top
            // 480, start 481, step 25 kHz gives -1,000,000 / 25,000 = -40, and the count is held
            // at 0.
            if (num_Count.Value < 0)
            {
                num_Count.Value = 0;
            }

        }

        private void ChangeLang()
        {

            // Every visible label is read again from I18n; control titles use the token that each
            // control carries.
            Text = i18N.GetString("ChannelModule.MutiAdd.WinTitle");
            groupBox1.Text = i18N.GetString("ChannelModule.MutiAdd.FreqGroupText");
            btn_OK.Text = i18N.GetString("Main.OK");
            txt_Name.ValueTitle = i18N.GetString(txt_Name.ValueTitleLangToken);
            num_StartIndex.ValueTitle = i18N.GetString(num_StartIndex.ValueTitleLangToken);
            num_Count.ValueTitle = i18N.GetString(num_Count.ValueTitleLangToken);
            num_TxFreq.ValueTitle = i18N.GetString(num_TxFreq.ValueTitleLangToken);
            num_RxFreq.ValueTitle = i18N.GetString(num_RxFreq.ValueTitleLangToken);
            num_TxStep.ValueTitle = i18N.GetString(num_TxStep.ValueTitleLangToken);
            num_RxStep.ValueTitle = i18N.GetString(num_RxStep.ValueTitleLangToken);
            // The step boxes' help lines also come from their tokens.
            num_TxStep.ValueText = i18N.GetString(num_TxStep.ValueTextLangToken);
            num_RxStep.ValueText = i18N.GetString(num_RxStep.ValueTextLangToken);
            cb_UseSame.Text = i18N.GetString("ChannelModule.MutiAdd.UseSame");
            uc_ChannelType.ValueTitle = i18N.GetString(uc_ChannelType.ValueTitleLangToken);
            cbb_HzRange.ValueTitle = i18N.GetString(cbb_HzRange.ValueTitleLangToken);
            // The type list is static, so relabelling it changes the text for every open dialog.
            uc_ChannelTypeLang.ForEach(a =>
            {
                a.ChangeLanguage(i18N);
            });
        }

        /// <summary>
        /// A per-instance flag, read by uc_ChannelType_SelectIndexChanged.
        /// </summary>
        private bool firstLoad = true;




        #region 自建方法

        /// <summary>
        /// Checks every target slot before writing any, so a clash found partway never leaves a
        /// partial batch. Frequencies are built in Hz: start MHz × 1,000,000 plus step kHz × 1000.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // num_Count has no decimal places, so the cast loses nothing.
            int count = (int)num_Count.Value;


            string namePrex = txt_Name.Value;
            // An emptied prefix falls back to the prefix for the template's current type.
            if (string.IsNullOrEmpty(namePrex))
            {
                namePrex = GetNamePrex();
            }
            int startIndex = (int)num_StartIndex.Value;
            var txStart = num_TxFreq.Value * 1000000;
            // With the same-frequency box checked, both steps count as 0 and every channel gets
            // the start frequency itself.
            var txStep = cb_UseSame.Checked ? 0 : num_TxStep.Value;

            var rxStart = num_RxFreq.Value * 1000000;
            var rxStep = cb_UseSame.Checked ? 0 : num_RxStep.Value;

            // Returns with the dialog still open and nothing written.
            if (_m == null)
            {
                return;
            }

            // Covers the case where no slot is free or nothing fits in the band.
            if (count == 0)
            {
                MessageBoxEx.Info("G.Warn", "ChannelModule.Create0Channels");
                return;
            }
            try
            {
                for (int i = 0; i < count; i++)
                {
                    int idx = startIndex + i;
                    // A slot past the end of the list throws. The catch below reports it and keeps
                    // the dialog open, and no slot has been written by this point.
                    if (idx >= _m.ChannelList.Count)
                    {
                        throw new ArgumentOutOfRangeException("count");
                    }
                    // Any slot that already holds an available channel stops the batch with a
                    // warning before anything is written.
                    if (_m.ChannelList.FindAll(a => a.Available).Exists(a => a.Index == idx))
                    {
                        var msg = string.Format(App.Instance.ModuleService.I18N.GetString("ChannelModule.CreateMutiChannelsIndexExists"), idx);
                        var cap = App.Instance.ModuleService.I18N.GetString("G.Warn");
                        MessageBox.Show(msg, cap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                // Names are checked against the channels in use before this batch; the new names
                // differ from one another anyway through their index suffix.
                var usedInfos = _m.ChannelList.FindAll(a => a.Available);
                for (int i = 0; i < count; i++)
                {
                    int idx = startIndex + i;
                    // The displayed number is one-based, so slot 0 gets the suffix 1.
                    string name = string.Format("{0}{1}", namePrex, idx + 1);
                    // Each new channel starts from the template through CreateByClone and then
                    // gets its own Index, Name and frequencies.
                    var sourceInfo = _m.CreateByClone(_channelInfo);
                    sourceInfo.Index = (ushort)idx;
                    // A name already in use is doubled to give a different name.
                    if (usedInfos.Exists(a => a.Name.Trim() == name.Trim()))
                    {
                        // Example: a taken name "CHL A5" becomes "CHL A5 CHL A5".
                        sourceInfo.Name = name + " " + name;
                    }
                    else
                    {
                        sourceInfo.Name = name;
                    }
                    // The first channel is already one step past the start: start 438.5 MHz, step
                    // 12.5 kHz gives 438,512,500 Hz for i = 0 and 438,525,000 Hz for i = 1.
                    sourceInfo.TxFreq = (uint)(txStart + ((i + 1) * txStep) * 1000);
                    // Receive uses its own start and step in the same way.
                    sourceInfo.RxFreq = (uint)(rxStart + ((i + 1) * rxStep) * 1000);
                    // The slot at idx is replaced outright, so idx has to lie inside the list.
                    _m.ChannelList[idx] = sourceInfo;
                }
                MessageBoxEx.Info("G.Info", "ChannelModule.CreateMutiChannelsSuccess");
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                // Clones above were taken while the template held the type picked in the dialog;
                // the template's own type is put back here.
                _channelInfo.Type = tempType;
                // Closing also raises FormClosing, which restores the type once more.
                this.Close();
            }
            catch (Exception ee)
            {
                // None keeps the modal dialog open; channels written before the exception stay in
                // the list.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                MessageBoxEx.Error("G.Error", "Error:" + ee.Message);

            }
        }

        /// <summary>
        /// Types 1, 2 and 3 add their own tag; any other type keeps the bare "CHL".
        /// </summary>
        private string GetNamePrex()
        {
            // Used for the name box at start-up, on a type change, and when the prefix is left
            // empty on OK.
            string name = "CHL";
            if (_channelInfo.Type == 1)
            {
                name += " A";

            }
            else if (_channelInfo.Type == 2)
            {
                name += " PDT";
            }
            else if (_channelInfo.Type == 3)
            {
                name += " DMR";
            }

            return name;
        }
        #endregion
        #region 发射步进的快捷方式
        /// <summary>
        /// Preset transmit steps in kHz. The box is wired to num_TxFreq_ValueChanged, which
        /// recounts through CalcMaxCount.
        /// </summary>
        private void btn_Tx0_Click(object sender, EventArgs e)
        {
            num_TxStep.Value = 0;
        }
        private void btn_Tx125_Click(object sender, EventArgs e)
        {
            num_TxStep.Value = 12.5m;
        }
        private void btn_Tx25_Click(object sender, EventArgs e)
        {
            num_TxStep.Value = 25m;
        }
        private void btn_Tx50_Click(object sender, EventArgs e)
        {
            num_TxStep.Value = 50m;

        }
        #endregion

        #region 接收步进的快捷方式
        /// <summary>
        /// Preset receive steps in kHz, wired the same way as the transmit presets.
        /// </summary>
        private void btn_Rx0_Click(object sender, EventArgs e)
        {
            num_RxStep.Value = 0;
        }

        private void btn_Rx125_Click(object sender, EventArgs e)
        {
            num_RxStep.Value = 12.5m;
        }

        private void btn_Rx25_Click(object sender, EventArgs e)
        {
            num_RxStep.Value = 25m;
        }

        private void btn_Rx50_Click(object sender, EventArgs e)
        {
            num_RxStep.Value = 50m;
        }

        #endregion

        #region 使用相同频率
        /// <summary>
        /// Turning this on disables the step inputs and recounts, so only free slots limit the
        /// count.
        /// </summary>
        private void cb_UseSame_CheckedChanged(object sender, EventArgs e)
        {
            // The step boxes and their preset buttons follow the checkbox; btn_OK_Click also
            // ignores the steps while it is checked.
            num_TxStep.Enabled = !cb_UseSame.Checked;
            btn_Tx0.Enabled = !cb_UseSame.Checked;
            btn_Tx125.Enabled = !cb_UseSame.Checked;
            btn_Tx25.Enabled = !cb_UseSame.Checked;

            num_RxStep.Enabled = !cb_UseSame.Checked;
            btn_Rx0.Enabled = !cb_UseSame.Checked;
            btn_Rx125.Enabled = !cb_UseSame.Checked;
            btn_Rx25.Enabled = !cb_UseSame.Checked;
            CalcMaxCount();
        }

        #endregion

        #region 发射频率，接收频率，发射步进，接收步进改变时，重新计算创建数量
        /// <summary>
        /// Shared by both frequency boxes and both step boxes, so a change to any of them recounts
        /// the maximum.
        /// </summary>
        private void num_TxFreq_ValueChanged(object sender, EventArgs e)
        {
            CalcMaxCount();
        }
        #endregion

        //去除重复的信道名称
        private void txt_Name_OnTextBoxTextChanged(object sender, EventArgs e)
        {
            // Only an exact match with an available channel's name triggers the swap: a prefix
            // equal to the name in slot 6 becomes "Channel 7".
            string name = txt_Name.Value;
            var OtherChannnelInfo = this._m.ChannelList.FindAll(a => a.Available);
            bool isExist = OtherChannnelInfo.Exists(a => a.Name == name.Trim());
            // When isExist is true, this Find also succeeds, because a name equal to the trimmed
            // text stays equal after trimming; so usedInfo is not null below.
            var usedInfo = OtherChannnelInfo.Find(a => a.Name.Trim() == name.Trim());
            if (isExist)
            {
                this.txt_Name.Value = "";
                txt_Name.Value = "Channel " + (usedInfo.Index + 1).ToString();

            }
        }

        /// <summary>
        /// The remaining room is measured from the start index, and the count goes back to 1
        /// whenever room is left.
        /// </summary>
        private void num_StartIndex_ValueChanged(object sender, EventArgs e)
        {
            decimal index = num_StartIndex.Value;

            // Measured from the start index rather than from free slots: MAX_CHANNEL_NUM at 1024
            // and a start of 1000 give 24. Convert.ToUInt16 rounds the decimal, and the box's 0 to
            // 65535 range keeps it within ushort.
            int left = _m.MAX_CHANNEL_NUM - Convert.ToUInt16(index);
            num_Count.ValueMax = left;
            num_Count.ValueText = GetNumCountText(left);

            if (left < 1)
            {
                num_Count.Value = 0;
            }
            else
            {
                num_Count.Value = 1;
            }
        }



        /// <summary>
        /// The first change event is skipped; later ones copy the chosen type into the template,
        /// with 1 as the fallback, and refresh the prefix and picture.
        /// </summary>
        private void uc_ChannelType_SelectIndexChanged(object sender, EventArgs e)
        {
            if (firstLoad == true)
            {
                firstLoad = false;
            }
            else
            {
                LangchangeAbleText<byte> v = uc_ChannelType.Value as LangchangeAbleText<byte>;
                // The type is written before GetNamePrex and ChangePictureBox run, since both of
                // them read it.
                _channelInfo.Type = v != null ? v.Value : (byte)1;

                this.txt_Name.Value = GetNamePrex();
                ChangePictureBox();
            }
        }

        /// <summary>
        /// Transmit and receive share one band, so both get the same limits.
        /// </summary>
        private void cbb_HzRange_SelectIndexChanged(object sender, EventArgs e)
        {
            // A null selection sets both ranges to 0 to 0 with an empty hint; otherwise the hint
            // is the item text, such as "400MHz-480MHz".
            var uc = cbb_HzRange.Value as LangchangeAbleText<uint[]>;
            num_TxFreq.ValueMin = uc != null ? uc.Value[0] : 0;
            num_TxFreq.ValueMax = uc != null ? uc.Value[1] : 0;
            num_TxFreq.ValueText = uc != null ? uc.Text : "";
            num_RxFreq.ValueMin = uc != null ? uc.Value[0] : 0;
            num_RxFreq.ValueMax = uc != null ? uc.Value[1] : 0;
            num_RxFreq.ValueText = uc != null ? uc.Text : "";
        }

        /// <summary>
        /// Runs on every close, including cancel, so the template never keeps a type picked here.
        /// </summary>
        private void frm_ChannelMutiCreate_FormClosing(object sender, FormClosingEventArgs e)
        {
            _channelInfo.Type = this.tempType;
        }

        /// <summary>
        /// Releases the designer components, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their events. All four frequency and step
        /// boxes share num_TxFreq_ValueChanged, and all six step preset buttons and the start index
        /// box start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_OK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbb_HzRange = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.cb_UseSame = new System.Windows.Forms.CheckBox();
            this.btn_Rx125 = new System.Windows.Forms.Button();
            this.btn_Tx25 = new System.Windows.Forms.Button();
            this.btn_Rx0 = new System.Windows.Forms.Button();
            this.btn_Tx125 = new System.Windows.Forms.Button();
            this.btn_Tx0 = new System.Windows.Forms.Button();
            this.num_RxStep = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.num_RxFreq = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.num_TxStep = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.num_TxFreq = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.btn_Rx25 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.uc_ChannelType = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.num_Count = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.num_StartIndex = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.txt_Name = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTextPresentation();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OK.ForeColor = System.Drawing.Color.Black;
            this.btn_OK.Location = new System.Drawing.Point(12, 498);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(474, 45);
            this.btn_OK.TabIndex = 7;
            this.btn_OK.Text = "确定(&O)";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbb_HzRange);
            this.groupBox1.Controls.Add(this.cb_UseSame);
            this.groupBox1.Controls.Add(this.btn_Rx125);
            this.groupBox1.Controls.Add(this.btn_Tx25);
            this.groupBox1.Controls.Add(this.btn_Rx0);
            this.groupBox1.Controls.Add(this.btn_Tx125);
            this.groupBox1.Controls.Add(this.btn_Tx0);
            this.groupBox1.Controls.Add(this.num_RxStep);
            this.groupBox1.Controls.Add(this.num_RxFreq);
            this.groupBox1.Controls.Add(this.num_TxStep);
            this.groupBox1.Controls.Add(this.num_TxFreq);
            this.groupBox1.Location = new System.Drawing.Point(12, 149);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(474, 307);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "频率设置";
            // 
            // cbb_HzRange
            // 
            this.cbb_HzRange.CanEdit = false;
            this.cbb_HzRange.DisplayMember = "";
            this.cbb_HzRange.DropDownHeight = 106;
            this.cbb_HzRange.DropDownWidth = 180;
            this.cbb_HzRange.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbb_HzRange.ForeColor = System.Drawing.Color.Black;
            this.cbb_HzRange.IndexValue = -1;
            this.cbb_HzRange.Location = new System.Drawing.Point(6, 15);
            this.cbb_HzRange.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbb_HzRange.Name = "cbb_HzRange";
            this.cbb_HzRange.Size = new System.Drawing.Size(345, 28);
            this.cbb_HzRange.TabIndex = 18;
            this.cbb_HzRange.Value = null;
            this.cbb_HzRange.ValueEnable = true;
            this.cbb_HzRange.ValueIndex = -1;
            this.cbb_HzRange.ValueMember = "";
            this.cbb_HzRange.ValueText = "";
            this.cbb_HzRange.ValueTextLangToken = null;
            this.cbb_HzRange.ValueTitle = "频率范围";
            this.cbb_HzRange.ValueTitleLangToken = "ChannelModule.MutiAdd.FreqRange";
            this.cbb_HzRange.SelectIndexChanged += new System.EventHandler(this.cbb_HzRange_SelectIndexChanged);
            // 
            // cb_UseSame
            // 
            this.cb_UseSame.AutoSize = true;
            this.cb_UseSame.ForeColor = System.Drawing.Color.Black;
            this.cb_UseSame.Location = new System.Drawing.Point(357, 20);
            this.cb_UseSame.Name = "cb_UseSame";
            this.cb_UseSame.Size = new System.Drawing.Size(96, 16);
            this.cb_UseSame.TabIndex = 8;
            this.cb_UseSame.Text = "使用相同频率";
            this.cb_UseSame.UseVisualStyleBackColor = true;
            this.cb_UseSame.CheckedChanged += new System.EventHandler(this.cb_UseSame_CheckedChanged);
            // 
            // btn_Rx125
            // 
            this.btn_Rx125.ForeColor = System.Drawing.Color.Black;
            this.btn_Rx125.Location = new System.Drawing.Point(387, 243);
            this.btn_Rx125.Name = "btn_Rx125";
            this.btn_Rx125.Size = new System.Drawing.Size(44, 23);
            this.btn_Rx125.TabIndex = 7;
            this.btn_Rx125.TabStop = false;
            this.btn_Rx125.Text = "12.5";
            this.btn_Rx125.UseMnemonic = false;
            this.btn_Rx125.UseVisualStyleBackColor = true;
            this.btn_Rx125.Visible = false;
            this.btn_Rx125.Click += new System.EventHandler(this.btn_Rx125_Click);
            // 
            // btn_Tx25
            // 
            this.btn_Tx25.ForeColor = System.Drawing.Color.Black;
            this.btn_Tx25.Location = new System.Drawing.Point(430, 110);
            this.btn_Tx25.Name = "btn_Tx25";
            this.btn_Tx25.Size = new System.Drawing.Size(44, 23);
            this.btn_Tx25.TabIndex = 7;
            this.btn_Tx25.TabStop = false;
            this.btn_Tx25.Text = "25.0";
            this.btn_Tx25.UseMnemonic = false;
            this.btn_Tx25.UseVisualStyleBackColor = true;
            this.btn_Tx25.Visible = false;
            this.btn_Tx25.Click += new System.EventHandler(this.btn_Tx25_Click);
            // 
            // btn_Rx0
            // 
            this.btn_Rx0.ForeColor = System.Drawing.Color.Black;
            this.btn_Rx0.Location = new System.Drawing.Point(337, 242);
            this.btn_Rx0.Name = "btn_Rx0";
            this.btn_Rx0.Size = new System.Drawing.Size(44, 23);
            this.btn_Rx0.TabIndex = 7;
            this.btn_Rx0.TabStop = false;
            this.btn_Rx0.Text = "0";
            this.btn_Rx0.UseMnemonic = false;
            this.btn_Rx0.UseVisualStyleBackColor = true;
            this.btn_Rx0.Visible = false;
            this.btn_Rx0.Click += new System.EventHandler(this.btn_Rx0_Click);
            // 
            // btn_Tx125
            // 
            this.btn_Tx125.ForeColor = System.Drawing.Color.Black;
            this.btn_Tx125.Location = new System.Drawing.Point(387, 110);
            this.btn_Tx125.Name = "btn_Tx125";
            this.btn_Tx125.Size = new System.Drawing.Size(44, 23);
            this.btn_Tx125.TabIndex = 7;
            this.btn_Tx125.TabStop = false;
            this.btn_Tx125.Text = "12.5";
            this.btn_Tx125.UseVisualStyleBackColor = true;
            this.btn_Tx125.Visible = false;
            this.btn_Tx125.Click += new System.EventHandler(this.btn_Tx125_Click);
            // 
            // btn_Tx0
            // 
            this.btn_Tx0.ForeColor = System.Drawing.Color.Black;
            this.btn_Tx0.Location = new System.Drawing.Point(337, 110);
            this.btn_Tx0.Name = "btn_Tx0";
            this.btn_Tx0.Size = new System.Drawing.Size(44, 23);
            this.btn_Tx0.TabIndex = 7;
            this.btn_Tx0.TabStop = false;
            this.btn_Tx0.Text = "0";
            this.btn_Tx0.UseVisualStyleBackColor = true;
            this.btn_Tx0.Visible = false;
            this.btn_Tx0.Click += new System.EventHandler(this.btn_Tx0_Click);
            // 
            // num_RxStep
            // 
            this.num_RxStep.DecimalPlaces = 6;
            this.num_RxStep.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.num_RxStep.ForeColor = System.Drawing.Color.Black;
            this.num_RxStep.Increment = new decimal(new int[] {
            1,
            0,
            0,
            458752});
            this.num_RxStep.InFun = 0;
            this.num_RxStep.Location = new System.Drawing.Point(6, 243);
            this.num_RxStep.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.num_RxStep.Name = "num_RxStep";
            this.num_RxStep.Size = new System.Drawing.Size(325, 55);
            this.num_RxStep.TabIndex = 6;
            this.num_RxStep.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_RxStep.ValueMax = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_RxStep.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_RxStep.ValueReadOnly = false;
            this.num_RxStep.ValueText = "接收步进为0，则使用相同的接收频率";
            this.num_RxStep.ValueTextLangToken = "Help.ChannelModule.MutiAdd.RxFreqStep";
            this.num_RxStep.ValueTitle = "接收频率步进[KHz]";
            this.num_RxStep.ValueTitleLangToken = "ChannelModule.MutiAdd.RxFreqStep";
            this.num_RxStep.ValueChanged += new System.EventHandler(this.num_TxFreq_ValueChanged);
            // 
            // num_RxFreq
            // 
            this.num_RxFreq.DecimalPlaces = 6;
            this.num_RxFreq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.num_RxFreq.ForeColor = System.Drawing.Color.Black;
            this.num_RxFreq.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_RxFreq.InFun = 0;
            this.num_RxFreq.Location = new System.Drawing.Point(6, 185);
            this.num_RxFreq.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.num_RxFreq.Name = "num_RxFreq";
            this.num_RxFreq.Size = new System.Drawing.Size(447, 50);
            this.num_RxFreq.TabIndex = 5;
            this.num_RxFreq.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_RxFreq.ValueMax = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.num_RxFreq.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_RxFreq.ValueReadOnly = false;
            this.num_RxFreq.ValueText = "范围：";
            this.num_RxFreq.ValueTextLangToken = null;
            this.num_RxFreq.ValueTitle = "接收频率[MHz]";
            this.num_RxFreq.ValueTitleLangToken = "ChannelModule.MutiAdd.RxFreq";
            this.num_RxFreq.ValueChanged += new System.EventHandler(this.num_TxFreq_ValueChanged);
            // 
            // num_TxStep
            // 
            this.num_TxStep.DecimalPlaces = 6;
            this.num_TxStep.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.num_TxStep.ForeColor = System.Drawing.Color.Black;
            this.num_TxStep.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.num_TxStep.InFun = 0;
            this.num_TxStep.Location = new System.Drawing.Point(6, 110);
            this.num_TxStep.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.num_TxStep.Name = "num_TxStep";
            this.num_TxStep.Size = new System.Drawing.Size(325, 53);
            this.num_TxStep.TabIndex = 4;
            this.num_TxStep.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_TxStep.ValueMax = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_TxStep.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_TxStep.ValueReadOnly = false;
            this.num_TxStep.ValueText = "发射步进为0，则使用相同的发射频率";
            this.num_TxStep.ValueTextLangToken = "Help.ChannelModule.MutiAdd.TxFreqStep";
            this.num_TxStep.ValueTitle = "发射频率步进[KHz]";
            this.num_TxStep.ValueTitleLangToken = "ChannelModule.MutiAdd.TxFreqStep";
            this.num_TxStep.ValueChanged += new System.EventHandler(this.num_TxFreq_ValueChanged);
            // 
            // num_TxFreq
            // 
            this.num_TxFreq.DecimalPlaces = 6;
            this.num_TxFreq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.num_TxFreq.ForeColor = System.Drawing.Color.Black;
            this.num_TxFreq.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_TxFreq.InFun = 0;
            this.num_TxFreq.Location = new System.Drawing.Point(6, 51);
            this.num_TxFreq.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.num_TxFreq.Name = "num_TxFreq";
            this.num_TxFreq.Size = new System.Drawing.Size(447, 50);
            this.num_TxFreq.TabIndex = 3;
            this.num_TxFreq.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_TxFreq.ValueMax = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.num_TxFreq.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_TxFreq.ValueReadOnly = false;
            this.num_TxFreq.ValueText = "范围：";
            this.num_TxFreq.ValueTextLangToken = null;
            this.num_TxFreq.ValueTitle = "发射频率[MHz]";
            this.num_TxFreq.ValueTitleLangToken = "ChannelModule.MutiAdd.TxFreq";
            this.num_TxFreq.ValueChanged += new System.EventHandler(this.num_TxFreq_ValueChanged);
            // 
            // btn_Rx25
            // 
            this.btn_Rx25.ForeColor = System.Drawing.Color.Black;
            this.btn_Rx25.Location = new System.Drawing.Point(442, 391);
            this.btn_Rx25.Name = "btn_Rx25";
            this.btn_Rx25.Size = new System.Drawing.Size(44, 23);
            this.btn_Rx25.TabIndex = 7;
            this.btn_Rx25.TabStop = false;
            this.btn_Rx25.Text = "25.0";
            this.btn_Rx25.UseMnemonic = false;
            this.btn_Rx25.UseVisualStyleBackColor = true;
            this.btn_Rx25.Visible = false;
            this.btn_Rx25.Click += new System.EventHandler(this.btn_Rx25_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::Ralmevik.TELDAREL.Cps.Properties.Resources.ANA;
            this.pictureBox1.Location = new System.Drawing.Point(379, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(107, 74);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 16;
            this.pictureBox1.TabStop = false;
            // 
            // uc_ChannelType
            // 
            this.uc_ChannelType.CanEdit = false;
            this.uc_ChannelType.DisplayMember = "";
            this.uc_ChannelType.DropDownHeight = 106;
            this.uc_ChannelType.DropDownWidth = 180;
            this.uc_ChannelType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ChannelType.ForeColor = System.Drawing.Color.Black;
            this.uc_ChannelType.IndexValue = -1;
            this.uc_ChannelType.Location = new System.Drawing.Point(12, 54);
            this.uc_ChannelType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_ChannelType.Name = "uc_ChannelType";
            this.uc_ChannelType.Size = new System.Drawing.Size(331, 28);
            this.uc_ChannelType.TabIndex = 17;
            this.uc_ChannelType.Value = null;
            this.uc_ChannelType.ValueEnable = true;
            this.uc_ChannelType.ValueIndex = -1;
            this.uc_ChannelType.ValueMember = "";
            this.uc_ChannelType.ValueText = "";
            this.uc_ChannelType.ValueTextLangToken = null;
            this.uc_ChannelType.ValueTitle = "信道类型";
            this.uc_ChannelType.ValueTitleLangToken = "ChannelModule.CreateMutiChannels.ChannelType";
            this.uc_ChannelType.SelectIndexChanged += new System.EventHandler(this.uc_ChannelType_SelectIndexChanged);
            // 
            // num_Count
            // 
            this.num_Count.DecimalPlaces = 0;
            this.num_Count.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.num_Count.ForeColor = System.Drawing.Color.Black;
            this.num_Count.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_Count.InFun = 0;
            this.num_Count.Location = new System.Drawing.Point(12, 94);
            this.num_Count.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.num_Count.Name = "num_Count";
            this.num_Count.Size = new System.Drawing.Size(474, 48);
            this.num_Count.TabIndex = 2;
            this.num_Count.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_Count.ValueMax = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_Count.ValueMin = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_Count.ValueReadOnly = false;
            this.num_Count.ValueText = "创建范围1-Max";
            this.num_Count.ValueTextLangToken = null;
            this.num_Count.ValueTitle = "创建数量";
            this.num_Count.ValueTitleLangToken = "ChannelModule.MutiAdd.Count";
            // 
            // num_StartIndex
            // 
            this.num_StartIndex.DecimalPlaces = 0;
            this.num_StartIndex.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.num_StartIndex.ForeColor = System.Drawing.Color.Black;
            this.num_StartIndex.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_StartIndex.InFun = 0;
            this.num_StartIndex.Location = new System.Drawing.Point(18, 414);
            this.num_StartIndex.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.num_StartIndex.Name = "num_StartIndex";
            this.num_StartIndex.Size = new System.Drawing.Size(303, 33);
            this.num_StartIndex.TabIndex = 1;
            this.num_StartIndex.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_StartIndex.ValueMax = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_StartIndex.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_StartIndex.ValueReadOnly = false;
            this.num_StartIndex.ValueText = "";
            this.num_StartIndex.ValueTextLangToken = null;
            this.num_StartIndex.ValueTitle = "起始编码";
            this.num_StartIndex.ValueTitleLangToken = "ChannelModule.MutiAdd.StartIndex";
            this.num_StartIndex.Visible = false;
            this.num_StartIndex.ValueChanged += new System.EventHandler(this.num_StartIndex_ValueChanged);
            // 
            // txt_Name
            // 
            this.txt_Name.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Name.ForeColor = System.Drawing.Color.Black;
            this.txt_Name.Location = new System.Drawing.Point(12, 13);
            this.txt_Name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.SelectionStart = 0;
            this.txt_Name.ShortcutsEnabled = false;
            this.txt_Name.Size = new System.Drawing.Size(331, 32);
            this.txt_Name.TabIndex = 0;
            this.txt_Name.Value = "CHL";
            this.txt_Name.ValueHelpeText = "";
            this.txt_Name.ValueMaxLen = 32767;
            this.txt_Name.ValueReadOnly = false;
            this.txt_Name.ValueTextLangToken = "";
            this.txt_Name.ValueTitle = "信道名称前缀";
            this.txt_Name.ValueTitleLangToken = "ChannelModule.MutiAdd.Name";
            this.txt_Name.OnTextBoxTextChanged += new System.EventHandler(this.txt_Name_OnTextBoxTextChanged);
            // 
            // frm_ChannelMutiCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(498, 556);
            this.Controls.Add(this.uc_ChannelType);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btn_Rx25);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.num_Count);
            this.Controls.Add(this.num_StartIndex);
            this.Controls.Add(this.txt_Name);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_ChannelMutiCreate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "批量增加信道";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_ChannelMutiCreate_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
