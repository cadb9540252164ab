namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    partial class UcChannelAn
    {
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Prev = new System.Windows.Forms.Button();
            this.btn_Next = new System.Windows.Forms.Button();
            this.lbl_Cnt = new System.Windows.Forms.Label();
            this.gb_Freq = new System.Windows.Forms.GroupBox();
            this.btn_Right_Hz = new System.Windows.Forms.Button();
            this.uc_Tx = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_Rx = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.gb_OffsetSetting = new System.Windows.Forms.GroupBox();
            this.uc_OffsetFreqA = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_cbbOffsetDirA = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_cbbStepA = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_BandWidth = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_Power = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_ScanEnable = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_ScanList = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.ucCoPttId = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_PttStrategy = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_Power_Select = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_anaEmergencySys = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_SignalType = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_LoneWork = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_FreqSkip = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.gb_Yayin = new System.Windows.Forms.GroupBox();
            this.btn_Left_CtcssCdcss = new System.Windows.Forms.Button();
            this.btn_Right_CtcssCdcss = new System.Windows.Forms.Button();
            this.uc_AprsRx = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_AprsMute = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_AprsPttMode = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_AprsReportFreq = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.btn_Close = new System.Windows.Forms.Button();
            this.txt_Name = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTextPresentation();
            this.toolDescribe1 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ToolDescribe();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.uc_RxCtcssCdcss = new Ralmevik.TELDAREL.Cps.UI.Ucs.uc_TxCtcssCdcss(0);
            this.uc_TxCtcssCdcss = new Ralmevik.TELDAREL.Cps.UI.Ucs.uc_TxCtcssCdcss(0);
            this.gb_Freq.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.gb_OffsetSetting.SuspendLayout();
            this.gb_Yayin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OK.Location = new System.Drawing.Point(269, 685);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(313, 34);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "确定(&O)";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Prev
            // 
            this.btn_Prev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Prev.Location = new System.Drawing.Point(9, 685);
            this.btn_Prev.Name = "btn_Prev";
            this.btn_Prev.Size = new System.Drawing.Size(78, 34);
            this.btn_Prev.TabIndex = 1;
            this.btn_Prev.Text = "<-(&P)";
            this.btn_Prev.UseVisualStyleBackColor = true;
            this.btn_Prev.Click += new System.EventHandler(this.btn_Prev_Click);
            // 
            // btn_Next
            // 
            this.btn_Next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Next.Location = new System.Drawing.Point(179, 685);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Size = new System.Drawing.Size(78, 34);
            this.btn_Next.TabIndex = 1;
            this.btn_Next.Text = "->(&N)";
            this.btn_Next.UseVisualStyleBackColor = true;
            this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
            // 
            // lbl_Cnt
            // 
            this.lbl_Cnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Cnt.Location = new System.Drawing.Point(93, 692);
            this.lbl_Cnt.Name = "lbl_Cnt";
            this.lbl_Cnt.Size = new System.Drawing.Size(80, 20);
            this.lbl_Cnt.TabIndex = 2;
            this.lbl_Cnt.Text = "- / -";
            this.lbl_Cnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gb_Freq
            // 
            this.gb_Freq.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_Freq.Controls.Add(this.btn_Right_Hz);
            this.gb_Freq.Controls.Add(this.uc_Tx);
            this.gb_Freq.Controls.Add(this.uc_Rx);
            this.gb_Freq.Location = new System.Drawing.Point(3, 3);
            this.gb_Freq.Name = "gb_Freq";
            this.gb_Freq.Size = new System.Drawing.Size(685, 50);
            this.gb_Freq.TabIndex = 5;
            this.gb_Freq.TabStop = false;
            this.gb_Freq.Text = "频率";
            // 
            // btn_Right_Hz
            // 
            this.btn_Right_Hz.AutoSize = true;
            this.btn_Right_Hz.Location = new System.Drawing.Point(323, 16);
            this.btn_Right_Hz.Name = "btn_Right_Hz";
            this.btn_Right_Hz.Size = new System.Drawing.Size(30, 22);
            this.btn_Right_Hz.TabIndex = 5;
            this.btn_Right_Hz.Text = "->";
            this.btn_Right_Hz.UseVisualStyleBackColor = true;
            this.btn_Right_Hz.Visible = false;
            this.btn_Right_Hz.Click += new System.EventHandler(this.btn_Right_Hz_Click);
            // 
            // uc_Tx
            // 
            this.uc_Tx.DecimalPlaces = 6;
            this.uc_Tx.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Tx.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_Tx.InFun = 0;
            this.uc_Tx.Location = new System.Drawing.Point(5, 15);
            this.uc_Tx.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Tx.Name = "uc_Tx";
            this.uc_Tx.Size = new System.Drawing.Size(319, 30);
            this.uc_Tx.TabIndex = 4;
            this.uc_Tx.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_Tx.ValueMax = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.uc_Tx.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_Tx.ValueReadOnly = false;
            this.uc_Tx.ValueText = "请设置发送频率";
            this.uc_Tx.ValueTextLangToken = null;
            this.uc_Tx.ValueTitle = "发送频率";
            this.uc_Tx.ValueTitleLangToken = "AnChannel.TxFreq";
            this.uc_Tx.ValueChanged += new System.EventHandler(this.uc_Tx_ValueChanged);
            // 
            // uc_Rx
            // 
            this.uc_Rx.DecimalPlaces = 6;
            this.uc_Rx.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Rx.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_Rx.InFun = 0;
            this.uc_Rx.Location = new System.Drawing.Point(356, 13);
            this.uc_Rx.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Rx.Name = "uc_Rx";
            this.uc_Rx.Size = new System.Drawing.Size(319, 30);
            this.uc_Rx.TabIndex = 4;
            this.uc_Rx.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_Rx.ValueMax = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.uc_Rx.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_Rx.ValueReadOnly = false;
            this.uc_Rx.ValueText = "请设置接收频率";
            this.uc_Rx.ValueTextLangToken = "Help.AnChannel.RxFreq";
            this.uc_Rx.ValueTitle = "接收频率";
            this.uc_Rx.ValueTitleLangToken = "AnChannel.RxFreq";
            this.uc_Rx.ValueChanged += new System.EventHandler(this.uc_Tx_ValueChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(9, 62);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(16, 3);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(715, 617);
            this.tabControl1.TabIndex = 16;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.flowLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(707, 591);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "参数配置";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.gb_Freq);
            this.flowLayoutPanel1.Controls.Add(this.gb_OffsetSetting);
            this.flowLayoutPanel1.Controls.Add(this.uc_BandWidth);
            this.flowLayoutPanel1.Controls.Add(this.uc_Power);
            this.flowLayoutPanel1.Controls.Add(this.uc_ScanEnable);
            this.flowLayoutPanel1.Controls.Add(this.uc_ScanList);
            this.flowLayoutPanel1.Controls.Add(this.ucCoPttId);
            this.flowLayoutPanel1.Controls.Add(this.uc_PttStrategy);
            this.flowLayoutPanel1.Controls.Add(this.uc_Power_Select);
            this.flowLayoutPanel1.Controls.Add(this.uc_anaEmergencySys);
            this.flowLayoutPanel1.Controls.Add(this.uc_SignalType);
            this.flowLayoutPanel1.Controls.Add(this.uc_LoneWork);
            this.flowLayoutPanel1.Controls.Add(this.uc_FreqSkip);
            this.flowLayoutPanel1.Controls.Add(this.gb_Yayin);
            this.flowLayoutPanel1.Controls.Add(this.uc_AprsRx);
            this.flowLayoutPanel1.Controls.Add(this.uc_AprsMute);
            this.flowLayoutPanel1.Controls.Add(this.uc_AprsPttMode);
            this.flowLayoutPanel1.Controls.Add(this.uc_AprsReportFreq);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(701, 585);
            this.flowLayoutPanel1.TabIndex = 19;
            // 
            // gb_OffsetSetting
            // 
            this.gb_OffsetSetting.Controls.Add(this.uc_OffsetFreqA);
            this.gb_OffsetSetting.Controls.Add(this.uc_cbbOffsetDirA);
            this.gb_OffsetSetting.Controls.Add(this.uc_cbbStepA);
            this.gb_OffsetSetting.Location = new System.Drawing.Point(3, 59);
            this.gb_OffsetSetting.Name = "gb_OffsetSetting";
            this.gb_OffsetSetting.Size = new System.Drawing.Size(685, 95);
            this.gb_OffsetSetting.TabIndex = 66;
            this.gb_OffsetSetting.TabStop = false;
            this.gb_OffsetSetting.Text = "差频设置";
            this.gb_OffsetSetting.Visible = false;
            // 
            // uc_OffsetFreqA
            // 
            this.uc_OffsetFreqA.DecimalPlaces = 6;
            this.uc_OffsetFreqA.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_OffsetFreqA.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_OffsetFreqA.InFun = 0;
            this.uc_OffsetFreqA.Location = new System.Drawing.Point(0, 59);
            this.uc_OffsetFreqA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_OffsetFreqA.Name = "uc_OffsetFreqA";
            this.uc_OffsetFreqA.Size = new System.Drawing.Size(319, 30);
            this.uc_OffsetFreqA.TabIndex = 50;
            this.uc_OffsetFreqA.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_OffsetFreqA.ValueMax = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.uc_OffsetFreqA.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_OffsetFreqA.ValueReadOnly = false;
            this.uc_OffsetFreqA.ValueText = "";
            this.uc_OffsetFreqA.ValueTextLangToken = "Help.AnChannel.RxFreq";
            this.uc_OffsetFreqA.ValueTitle = "偏差频率";
            this.uc_OffsetFreqA.ValueTitleLangToken = "";
            // 
            // uc_cbbOffsetDirA
            // 
            this.uc_cbbOffsetDirA.CanEdit = false;
            this.uc_cbbOffsetDirA.DisplayMember = "";
            this.uc_cbbOffsetDirA.DropDownHeight = 106;
            this.uc_cbbOffsetDirA.DropDownWidth = 180;
            this.uc_cbbOffsetDirA.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_cbbOffsetDirA.IndexValue = -1;
            this.uc_cbbOffsetDirA.Location = new System.Drawing.Point(-1, 20);
            this.uc_cbbOffsetDirA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_cbbOffsetDirA.Name = "uc_cbbOffsetDirA";
            this.uc_cbbOffsetDirA.Size = new System.Drawing.Size(333, 30);
            this.uc_cbbOffsetDirA.TabIndex = 49;
            this.uc_cbbOffsetDirA.Value = null;
            this.uc_cbbOffsetDirA.ValueEnable = true;
            this.uc_cbbOffsetDirA.ValueMember = "";
            this.uc_cbbOffsetDirA.ValueText = "请选择当前信道的接收组";
            this.uc_cbbOffsetDirA.ValueTextLangToken = null;
            this.uc_cbbOffsetDirA.ValueTitle = "差频方向";
            this.uc_cbbOffsetDirA.ValueTitleLangToken = "";
            // 
            // uc_cbbStepA
            // 
            this.uc_cbbStepA.CanEdit = false;
            this.uc_cbbStepA.DisplayMember = "";
            this.uc_cbbStepA.DropDownHeight = 106;
            this.uc_cbbStepA.DropDownWidth = 180;
            this.uc_cbbStepA.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_cbbStepA.IndexValue = -1;
            this.uc_cbbStepA.Location = new System.Drawing.Point(355, 21);
            this.uc_cbbStepA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_cbbStepA.Name = "uc_cbbStepA";
            this.uc_cbbStepA.Size = new System.Drawing.Size(330, 30);
            this.uc_cbbStepA.TabIndex = 48;
            this.uc_cbbStepA.Value = null;
            this.uc_cbbStepA.ValueEnable = true;
            this.uc_cbbStepA.ValueMember = "";
            this.uc_cbbStepA.ValueText = "请选择当前信道的接收组";
            this.uc_cbbStepA.ValueTextLangToken = null;
            this.uc_cbbStepA.ValueTitle = "差频步进";
            this.uc_cbbStepA.ValueTitleLangToken = "";
            // 
            // uc_BandWidth
            // 
            this.uc_BandWidth.CanEdit = false;
            this.uc_BandWidth.DisplayMember = "";
            this.uc_BandWidth.DropDownHeight = 106;
            this.uc_BandWidth.DropDownWidth = 180;
            this.uc_BandWidth.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_BandWidth.IndexValue = -1;
            this.uc_BandWidth.Location = new System.Drawing.Point(3, 161);
            this.uc_BandWidth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_BandWidth.Name = "uc_BandWidth";
            this.uc_BandWidth.Size = new System.Drawing.Size(350, 30);
            this.uc_BandWidth.TabIndex = 13;
            this.uc_BandWidth.Value = null;
            this.uc_BandWidth.ValueEnable = true;
            this.uc_BandWidth.ValueMember = "";
            this.uc_BandWidth.ValueText = "宽带25K，窄带12.5K";
            this.uc_BandWidth.ValueTextLangToken = "Help.AnChannel.BandWidth";
            this.uc_BandWidth.ValueTitle = "信道间隔";
            this.uc_BandWidth.ValueTitleLangToken = "AnChannel.BandWidth";
            // 
            // uc_Power
            // 
            this.uc_Power.CheckBoxText = "高功率";
            this.uc_Power.Location = new System.Drawing.Point(359, 160);
            this.uc_Power.Name = "uc_Power";
            this.uc_Power.Size = new System.Drawing.Size(336, 30);
            this.uc_Power.TabIndex = 10;
            this.uc_Power.ValueCheckboxLangToken = null;
            this.uc_Power.ValueEnabled = true;
            this.uc_Power.ValueHelpeText = "勾中以表示为高功率，否则为低功率";
            this.uc_Power.ValueOn = false;
            this.uc_Power.ValueTextLangToken = "Help.AnChannel.Power";
            this.uc_Power.ValueTitle = "发射功率";
            this.uc_Power.ValueTitleLangToken = "AnChannel.Power";
            this.uc_Power.Visible = false;
            // 
            // uc_ScanEnable
            // 
            this.uc_ScanEnable.CheckBoxText = "启用扫描";
            this.uc_ScanEnable.Location = new System.Drawing.Point(3, 198);
            this.uc_ScanEnable.Name = "uc_ScanEnable";
            this.uc_ScanEnable.Size = new System.Drawing.Size(350, 30);
            this.uc_ScanEnable.TabIndex = 10;
            this.uc_ScanEnable.ValueCheckboxLangToken = null;
            this.uc_ScanEnable.ValueEnabled = true;
            this.uc_ScanEnable.ValueHelpeText = "勾选以决定是否启用扫描";
            this.uc_ScanEnable.ValueOn = false;
            this.uc_ScanEnable.ValueTextLangToken = null;
            this.uc_ScanEnable.ValueTitle = "自动扫描使能";
            this.uc_ScanEnable.ValueTitleLangToken = "AnChannel.ScanEnable";
            this.uc_ScanEnable.CheckStateChanged += new System.EventHandler(this.uc_ScanEnable_CheckStateChanged);
            // 
            // uc_ScanList
            // 
            this.uc_ScanList.CanEdit = false;
            this.uc_ScanList.DisplayMember = "";
            this.uc_ScanList.DropDownHeight = 106;
            this.uc_ScanList.DropDownWidth = 180;
            this.uc_ScanList.Enabled = false;
            this.uc_ScanList.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ScanList.IndexValue = -1;
            this.uc_ScanList.Location = new System.Drawing.Point(359, 199);
            this.uc_ScanList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_ScanList.Name = "uc_ScanList";
            this.uc_ScanList.Size = new System.Drawing.Size(336, 30);
            this.uc_ScanList.TabIndex = 12;
            this.uc_ScanList.Value = null;
            this.uc_ScanList.ValueEnable = true;
            this.uc_ScanList.ValueMember = "";
            this.uc_ScanList.ValueText = "请选择当前信道的扫描列表";
            this.uc_ScanList.ValueTextLangToken = null;
            this.uc_ScanList.ValueTitle = "扫描列表";
            this.uc_ScanList.ValueTitleLangToken = "AnChannel.ScanList";
            // 
            // ucCoPttId
            // 
            this.ucCoPttId.CanEdit = false;
            this.ucCoPttId.DisplayMember = "";
            this.ucCoPttId.DropDownHeight = 106;
            this.ucCoPttId.DropDownWidth = 180;
            this.ucCoPttId.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucCoPttId.IndexValue = -1;
            this.ucCoPttId.Location = new System.Drawing.Point(3, 237);
            this.ucCoPttId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucCoPttId.Name = "ucCoPttId";
            this.ucCoPttId.Size = new System.Drawing.Size(350, 30);
            this.ucCoPttId.TabIndex = 17;
            this.ucCoPttId.Value = null;
            this.ucCoPttId.ValueEnable = true;
            this.ucCoPttId.ValueMember = "";
            this.ucCoPttId.ValueText = "";
            this.ucCoPttId.ValueTextLangToken = null;
            this.ucCoPttId.ValueTitle = "PTT ID 模板";
            this.ucCoPttId.ValueTitleLangToken = "AnChannel.PttId";
            // 
            // uc_PttStrategy
            // 
            this.uc_PttStrategy.CanEdit = false;
            this.uc_PttStrategy.DisplayMember = "";
            this.uc_PttStrategy.DropDownHeight = 106;
            this.uc_PttStrategy.DropDownWidth = 180;
            this.uc_PttStrategy.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_PttStrategy.IndexValue = -1;
            this.uc_PttStrategy.Location = new System.Drawing.Point(359, 237);
            this.uc_PttStrategy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_PttStrategy.Name = "uc_PttStrategy";
            this.uc_PttStrategy.Size = new System.Drawing.Size(330, 30);
            this.uc_PttStrategy.TabIndex = 17;
            this.uc_PttStrategy.Value = null;
            this.uc_PttStrategy.ValueEnable = true;
            this.uc_PttStrategy.ValueMember = "";
            this.uc_PttStrategy.ValueText = "";
            this.uc_PttStrategy.ValueTextLangToken = null;
            this.uc_PttStrategy.ValueTitle = "接入策略";
            this.uc_PttStrategy.ValueTitleLangToken = "AnChannel.PttStrategy";
            // 
            // uc_Power_Select
            // 
            this.uc_Power_Select.CanEdit = false;
            this.uc_Power_Select.DisplayMember = "";
            this.uc_Power_Select.DropDownHeight = 106;
            this.uc_Power_Select.DropDownWidth = 180;
            this.uc_Power_Select.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Power_Select.IndexValue = -1;
            this.uc_Power_Select.Location = new System.Drawing.Point(3, 275);
            this.uc_Power_Select.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Power_Select.Name = "uc_Power_Select";
            this.uc_Power_Select.Size = new System.Drawing.Size(350, 30);
            this.uc_Power_Select.TabIndex = 17;
            this.uc_Power_Select.Value = null;
            this.uc_Power_Select.ValueEnable = true;
            this.uc_Power_Select.ValueMember = "";
            this.uc_Power_Select.ValueText = "";
            this.uc_Power_Select.ValueTextLangToken = null;
            this.uc_Power_Select.ValueTitle = "发射功率";
            this.uc_Power_Select.ValueTitleLangToken = "AnChannel.PttStrategy";
            // 
            // uc_anaEmergencySys
            // 
            this.uc_anaEmergencySys.CanEdit = false;
            this.uc_anaEmergencySys.DisplayMember = "";
            this.uc_anaEmergencySys.DropDownHeight = 106;
            this.uc_anaEmergencySys.DropDownWidth = 180;
            this.uc_anaEmergencySys.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_anaEmergencySys.IndexValue = -1;
            this.uc_anaEmergencySys.Location = new System.Drawing.Point(359, 275);
            this.uc_anaEmergencySys.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_anaEmergencySys.Name = "uc_anaEmergencySys";
            this.uc_anaEmergencySys.Size = new System.Drawing.Size(329, 30);
            this.uc_anaEmergencySys.TabIndex = 18;
            this.uc_anaEmergencySys.Value = null;
            this.uc_anaEmergencySys.ValueEnable = true;
            this.uc_anaEmergencySys.ValueMember = "";
            this.uc_anaEmergencySys.ValueText = "";
            this.uc_anaEmergencySys.ValueTextLangToken = null;
            this.uc_anaEmergencySys.ValueTitle = "紧急报警系统";
            this.uc_anaEmergencySys.ValueTitleLangToken = "AnChannel.EmergencySys";
            // 
            // uc_SignalType
            // 
            this.uc_SignalType.CanEdit = false;
            this.uc_SignalType.DisplayMember = "";
            this.uc_SignalType.DropDownHeight = 106;
            this.uc_SignalType.DropDownWidth = 180;
            this.uc_SignalType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_SignalType.IndexValue = -1;
            this.uc_SignalType.Location = new System.Drawing.Point(3, 313);
            this.uc_SignalType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_SignalType.Name = "uc_SignalType";
            this.uc_SignalType.Size = new System.Drawing.Size(350, 30);
            this.uc_SignalType.TabIndex = 67;
            this.uc_SignalType.Value = null;
            this.uc_SignalType.ValueEnable = true;
            this.uc_SignalType.ValueMember = "";
            this.uc_SignalType.ValueText = "";
            this.uc_SignalType.ValueTextLangToken = null;
            this.uc_SignalType.ValueTitle = "可选信道类型";
            this.uc_SignalType.ValueTitleLangToken = "AnChannel.SignalType";
            // 
            // uc_LoneWork
            // 
            this.uc_LoneWork.CheckBoxText = "启用";
            this.uc_LoneWork.Location = new System.Drawing.Point(3, 350);
            this.uc_LoneWork.Name = "uc_LoneWork";
            this.uc_LoneWork.Size = new System.Drawing.Size(350, 30);
            this.uc_LoneWork.TabIndex = 68;
            this.uc_LoneWork.ValueCheckboxLangToken = null;
            this.uc_LoneWork.ValueEnabled = true;
            this.uc_LoneWork.ValueHelpeText = "";
            this.uc_LoneWork.ValueOn = false;
            this.uc_LoneWork.ValueTextLangToken = "";
            this.uc_LoneWork.ValueTitle = "单独工作";
            this.uc_LoneWork.ValueTitleLangToken = "AnChannel.LoneWork";
            this.uc_LoneWork.Visible = false;
            // 
            // uc_FreqSkip
            // 
            this.uc_FreqSkip.CheckBoxText = "开启";
            this.uc_FreqSkip.Location = new System.Drawing.Point(359, 350);
            this.uc_FreqSkip.Name = "uc_FreqSkip";
            this.uc_FreqSkip.Size = new System.Drawing.Size(330, 30);
            this.uc_FreqSkip.TabIndex = 77;
            this.uc_FreqSkip.ValueCheckboxLangToken = null;
            this.uc_FreqSkip.ValueEnabled = true;
            this.uc_FreqSkip.ValueHelpeText = "-";
            this.uc_FreqSkip.ValueOn = false;
            this.uc_FreqSkip.ValueTextLangToken = null;
            this.uc_FreqSkip.ValueTitle = "跳频";
            this.uc_FreqSkip.ValueTitleLangToken = null;
            this.uc_FreqSkip.Visible = false;
            // 
            // gb_Yayin
            // 
            this.gb_Yayin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_Yayin.Controls.Add(this.btn_Left_CtcssCdcss);
            this.gb_Yayin.Controls.Add(this.btn_Right_CtcssCdcss);
            this.gb_Yayin.Controls.Add(this.uc_RxCtcssCdcss);
            this.gb_Yayin.Controls.Add(this.uc_TxCtcssCdcss);
            this.gb_Yayin.Location = new System.Drawing.Point(3, 386);
            this.gb_Yayin.Name = "gb_Yayin";
            this.gb_Yayin.Size = new System.Drawing.Size(685, 86);
            this.gb_Yayin.TabIndex = 16;
            this.gb_Yayin.TabStop = false;
            this.gb_Yayin.Text = "亚音";
            // 
            // btn_Left_CtcssCdcss
            // 
            this.btn_Left_CtcssCdcss.AutoSize = true;
            this.btn_Left_CtcssCdcss.Location = new System.Drawing.Point(325, 48);
            this.btn_Left_CtcssCdcss.Name = "btn_Left_CtcssCdcss";
            this.btn_Left_CtcssCdcss.Size = new System.Drawing.Size(30, 22);
            this.btn_Left_CtcssCdcss.TabIndex = 2;
            this.btn_Left_CtcssCdcss.Text = "<-";
            this.btn_Left_CtcssCdcss.UseVisualStyleBackColor = true;
            this.btn_Left_CtcssCdcss.Click += new System.EventHandler(this.btn_Left_CtcssCdcss_Click);
            // 
            // btn_Right_CtcssCdcss
            // 
            this.btn_Right_CtcssCdcss.AutoSize = true;
            this.btn_Right_CtcssCdcss.Location = new System.Drawing.Point(325, 20);
            this.btn_Right_CtcssCdcss.Name = "btn_Right_CtcssCdcss";
            this.btn_Right_CtcssCdcss.Size = new System.Drawing.Size(30, 22);
            this.btn_Right_CtcssCdcss.TabIndex = 1;
            this.btn_Right_CtcssCdcss.Text = "->";
            this.btn_Right_CtcssCdcss.UseVisualStyleBackColor = true;
            this.btn_Right_CtcssCdcss.Click += new System.EventHandler(this.btn_Right_CtcssCdcss_Click);
            // 
            // uc_RxCtcssCdcss
            // 
            this.uc_RxCtcssCdcss.CanSubEdit = true;
            this.uc_RxCtcssCdcss.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_RxCtcssCdcss.Location = new System.Drawing.Point(2, 13);
            this.uc_RxCtcssCdcss.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_RxCtcssCdcss.Name = "uc_RxCtcssCdcss";
            this.uc_RxCtcssCdcss.Size = new System.Drawing.Size(322, 66);
            this.uc_RxCtcssCdcss.TabIndex = 0;
            this.uc_RxCtcssCdcss.TextMain = "Rx CTCSS/CDCSS";
            this.uc_RxCtcssCdcss.TextSub = "-";
            // 
            // uc_TxCtcssCdcss
            // 
            this.uc_TxCtcssCdcss.CanSubEdit = true;
            this.uc_TxCtcssCdcss.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_TxCtcssCdcss.Location = new System.Drawing.Point(359, 13);
            this.uc_TxCtcssCdcss.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_TxCtcssCdcss.Name = "uc_TxCtcssCdcss";
            this.uc_TxCtcssCdcss.Size = new System.Drawing.Size(327, 66);
            this.uc_TxCtcssCdcss.TabIndex = 0;
            this.uc_TxCtcssCdcss.TextMain = "Tx CTCSS/CDCSS";
            this.uc_TxCtcssCdcss.TextSub = "-";
            // 
            // uc_AprsRx
            // 
            this.uc_AprsRx.CheckBoxText = "高功率";
            this.uc_AprsRx.Location = new System.Drawing.Point(3, 478);
            this.uc_AprsRx.Name = "uc_AprsRx";
            this.uc_AprsRx.Size = new System.Drawing.Size(330, 30);
            this.uc_AprsRx.TabIndex = 78;
            this.uc_AprsRx.ValueCheckboxLangToken = null;
            this.uc_AprsRx.ValueEnabled = true;
            this.uc_AprsRx.ValueHelpeText = "勾中以表示为高功率，否则为低功率";
            this.uc_AprsRx.ValueOn = false;
            this.uc_AprsRx.ValueTextLangToken = "Help.AnChannel.Power";
            this.uc_AprsRx.ValueTitle = "Aprs接收";
            this.uc_AprsRx.ValueTitleLangToken = "AnChannel.AprsRx";
            this.uc_AprsRx.CheckStateChanged += new System.EventHandler(this.uc_AprsRx_CheckStateChanged);
            // 
            // uc_AprsMute
            // 
            this.uc_AprsMute.CheckBoxText = "高功率";
            this.uc_AprsMute.Location = new System.Drawing.Point(339, 478);
            this.uc_AprsMute.Name = "uc_AprsMute";
            this.uc_AprsMute.Size = new System.Drawing.Size(336, 30);
            this.uc_AprsMute.TabIndex = 79;
            this.uc_AprsMute.ValueCheckboxLangToken = null;
            this.uc_AprsMute.ValueEnabled = true;
            this.uc_AprsMute.ValueHelpeText = "勾中以表示为高功率，否则为低功率";
            this.uc_AprsMute.ValueOn = false;
            this.uc_AprsMute.ValueTextLangToken = "Help.AnChannel.Power";
            this.uc_AprsMute.ValueTitle = "Aprs Mute";
            this.uc_AprsMute.ValueTitleLangToken = "AnChannel.AprsMute";
            this.uc_AprsMute.Load += new System.EventHandler(this.uc_AprsMute_Load);
            // 
            // uc_AprsPttMode
            // 
            this.uc_AprsPttMode.CanEdit = false;
            this.uc_AprsPttMode.DisplayMember = "";
            this.uc_AprsPttMode.DropDownHeight = 106;
            this.uc_AprsPttMode.DropDownWidth = 180;
            this.uc_AprsPttMode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_AprsPttMode.IndexValue = -1;
            this.uc_AprsPttMode.Location = new System.Drawing.Point(3, 515);
            this.uc_AprsPttMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_AprsPttMode.Name = "uc_AprsPttMode";
            this.uc_AprsPttMode.Size = new System.Drawing.Size(330, 30);
            this.uc_AprsPttMode.TabIndex = 80;
            this.uc_AprsPttMode.Value = null;
            this.uc_AprsPttMode.ValueEnable = true;
            this.uc_AprsPttMode.ValueMember = "";
            this.uc_AprsPttMode.ValueText = "";
            this.uc_AprsPttMode.ValueTextLangToken = null;
            this.uc_AprsPttMode.ValueTitle = "AprsPtt";
            this.uc_AprsPttMode.ValueTitleLangToken = "AnChannel.AprsPtt";
            // 
            // uc_AprsReportFreq
            // 
            this.uc_AprsReportFreq.CanEdit = false;
            this.uc_AprsReportFreq.DisplayMember = "";
            this.uc_AprsReportFreq.DropDownHeight = 106;
            this.uc_AprsReportFreq.DropDownWidth = 180;
            this.uc_AprsReportFreq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_AprsReportFreq.IndexValue = -1;
            this.uc_AprsReportFreq.Location = new System.Drawing.Point(339, 515);
            this.uc_AprsReportFreq.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_AprsReportFreq.Name = "uc_AprsReportFreq";
            this.uc_AprsReportFreq.Size = new System.Drawing.Size(330, 30);
            this.uc_AprsReportFreq.TabIndex = 81;
            this.uc_AprsReportFreq.Value = null;
            this.uc_AprsReportFreq.ValueEnable = true;
            this.uc_AprsReportFreq.ValueMember = "";
            this.uc_AprsReportFreq.ValueText = "";
            this.uc_AprsReportFreq.ValueTextLangToken = null;
            this.uc_AprsReportFreq.ValueTitle = "AprsReportFreq";
            this.uc_AprsReportFreq.ValueTitleLangToken = "AnChannel.AprsReportFreq";
            // 
            // btn_Close
            // 
            this.btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Close.Location = new System.Drawing.Point(588, 685);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(136, 34);
            this.btn_Close.TabIndex = 1;
            this.btn_Close.Text = "关闭(&C)";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // txt_Name
            // 
            this.txt_Name.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Name.Location = new System.Drawing.Point(9, 4);
            this.txt_Name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.SelectionStart = 0;
            this.txt_Name.ShortcutsEnabled = false;
            this.txt_Name.Size = new System.Drawing.Size(483, 55);
            this.txt_Name.TabIndex = 0;
            this.txt_Name.Value = "";
            this.txt_Name.ValueHelpeText = "设置信道名称，最多16个中文字或32个英文";
            this.txt_Name.ValueMaxLen = 32767;
            this.txt_Name.ValueReadOnly = false;
            this.txt_Name.ValueTextLangToken = "Help.AnChannel.Name";
            this.txt_Name.ValueTitle = "信道别名";
            this.txt_Name.ValueTitleLangToken = "AnChannel.Name";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::Ralmevik.TELDAREL.Cps.Properties.Resources.ANA;
            this.pictureBox1.Location = new System.Drawing.Point(511, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(183, 60);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Ralmevik.TELDAREL.Cps.Properties.Resources.closeEx24;
            this.pictureBox2.Location = new System.Drawing.Point(696, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 17;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // UcChannelAn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lbl_Cnt);
            this.Controls.Add(this.btn_Next);
            this.Controls.Add(this.btn_Prev);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.txt_Name);
            this.Name = "UcChannelAn";
            this.Size = new System.Drawing.Size(727, 724);
            this.gb_Freq.ResumeLayout(false);
            this.gb_Freq.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.gb_OffsetSetting.ResumeLayout(false);
            this.gb_Yayin.ResumeLayout(false);
            this.gb_Yayin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion

		private ucTextPresentation txt_Name;
		private System.Windows.Forms.Button btn_OK;
		private System.Windows.Forms.Button btn_Prev;
		private System.Windows.Forms.Button btn_Next;
		private System.Windows.Forms.Label lbl_Cnt;
		private ucNumberPresentation uc_Tx;

        private ucNumberPresentation uc_Rx;
        private System.Windows.Forms.GroupBox gb_Freq;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private ucCheck uc_ScanEnable;
        private ucCheck uc_Power;
        private ucComboBoxPresentation uc_ScanList;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btn_Close;
        private ucComboBoxPresentation uc_BandWidth;
        private ucComboBoxPresentation ucCoPttId;
        private ucComboBoxPresentation uc_PttStrategy;
        private System.Windows.Forms.GroupBox gb_Yayin;
        private uc_TxCtcssCdcss uc_RxCtcssCdcss;
        private uc_TxCtcssCdcss uc_TxCtcssCdcss;
        private System.Windows.Forms.Button btn_Left_CtcssCdcss;
        private System.Windows.Forms.Button btn_Right_CtcssCdcss;
        private System.Windows.Forms.Button btn_Right_Hz;
        private ucComboBoxPresentation uc_anaEmergencySys;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ToolDescribe toolDescribe1;
        private System.Windows.Forms.GroupBox gb_OffsetSetting;
        private ucNumberPresentation uc_OffsetFreqA;
        private ucComboBoxPresentation uc_cbbOffsetDirA;
        private ucComboBoxPresentation uc_cbbStepA;
        private ucComboBoxPresentation uc_SignalType;
        private ucCheck uc_LoneWork;
        private ucCheck uc_FreqSkip;
        private ucComboBoxPresentation uc_Power_Select;
        private ucCheck uc_AprsRx;
        private ucCheck uc_AprsMute;
        private ucComboBoxPresentation uc_AprsPttMode;
        private ucComboBoxPresentation uc_AprsReportFreq;
    }
}
