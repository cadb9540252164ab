namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    partial class UcChannelDi
    {
        private System.ComponentModel.IContainer components = null;
        private ucCheck uc_Power;
        private ucCheck uc_ScanEnable;
        private ucCheck uc_Polite;
        private System.Windows.Forms.TabPage tabPage1;
        private ucComboBoxPresentation uc_DefCall;
        private System.Windows.Forms.GroupBox gb_Freq;
        private ucNumberPresentation uc_Tx;
        private ucNumberPresentation uc_Rx;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lbl_Cnt;
        private System.Windows.Forms.Button btn_Next;
        private System.Windows.Forms.Button btn_Prev;
        private System.Windows.Forms.Button btn_OK;
        private ucTextPresentation txt_Name;
        private ucComboBoxPresentation uc_ScanList;
        private ucComboBoxPresentation uc_RcvGroupIndex;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btn_Close;
        private ucComboBoxPresentation uc_EncGrp;
        private ucComboBoxPresentation uc_PttStrategy;
        private ucComboBoxPresentation uc_EmergencySys;
        private ucCheck uc_PrivateConfirm;
        private ucCheck uc_DirectTDMA;
        private ucComboBoxPresentation ucRoaming;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ucCheck uc_MicConfirmed;
        private ucCheck uc_AESAuthenticateEnable;
        private ucCheck uc_AutoRoaming;
        private System.Windows.Forms.GroupBox gb_OffsetSetting;
        private ucNumberPresentation uc_OffsetFreqA;
        private ucComboBoxPresentation uc_cbbOffsetDirA;
        private ucComboBoxPresentation uc_cbbStepA;
        private ucCheck uc_LoneWork;
        private ucCheck uc_AESMode;
        private ucCheck uc_TalkCtrl;
        private ucCheck uc_GPSReport;
        private ucCheck uc_EnhanceEncrypt;
        private ucCheck uc_MsgEncrypt;
        private ucCheck uc_MultiKeyDecryption;
        private ucComboBoxPresentation uc_GPSRevertChannel;
        private ucCheck uc_RandomEncryption;
        private ucComboBoxPresentation uc_EncrptyType;
        private ucNumberPresentation uc_Slot;
        private ucCheck uc_MixSwitch;
        private ucComboBoxPresentation uc_AnaPttStagery;
        private ucComboBoxPresentation uc_ResetMode;
        private ucNumberPresentation uc_ResetTime;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.GroupBox gb_Yayin;
        private uc_TxCtcssCdcss uc_RxCtcssCdcss;
        private uc_TxCtcssCdcss uc_TxCtcssCdcss;
        private System.Windows.Forms.Button btn_Left_CtcssCdcss;
        private System.Windows.Forms.Button btn_Right_CtcssCdcss;
        private ucComboBoxPresentation uc_BandWidth;
        private ucComboBoxPresentation uc_cbbNScambler;
        private ucComboBoxPresentation uc_TailTone;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private ucNumberPresentation uc_CC;
        private ucComboBoxPresentation uc_Power_Select;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.gb_Freq = new System.Windows.Forms.GroupBox();
            this.uc_Tx = new ucNumberPresentation();
            this.uc_Rx = new ucNumberPresentation();
            this.gb_OffsetSetting = new System.Windows.Forms.GroupBox();
            this.uc_OffsetFreqA = new ucNumberPresentation();
            this.uc_cbbOffsetDirA = new ucComboBoxPresentation();
            this.uc_cbbStepA = new ucComboBoxPresentation();
            this.uc_ScanEnable = new ucCheck();
            this.uc_ScanList = new ucComboBoxPresentation();
            this.uc_Power_Select = new ucComboBoxPresentation();
            this.uc_Power = new ucCheck();
            this.ucRoaming = new ucComboBoxPresentation();
            this.uc_RcvGroupIndex = new ucComboBoxPresentation();
            this.uc_Polite = new ucCheck();
            this.uc_DefCall = new ucComboBoxPresentation();
            this.uc_PrivateConfirm = new ucCheck();
            this.uc_EmergencySys = new ucComboBoxPresentation();
            this.uc_PttStrategy = new ucComboBoxPresentation();
            this.uc_DirectTDMA = new ucCheck();
            this.uc_Slot = new ucNumberPresentation();
            this.uc_AESMode = new ucCheck();
            this.uc_AESAuthenticateEnable = new ucCheck();
            this.uc_AutoRoaming = new ucCheck();
            this.uc_LoneWork = new ucCheck();
            this.uc_TalkCtrl = new ucCheck();
            this.uc_GPSReport = new ucCheck();
            this.uc_GPSRevertChannel = new ucComboBoxPresentation();
            this.uc_MicConfirmed = new ucCheck();
            this.uc_EnhanceEncrypt = new ucCheck();
            this.uc_EncrptyType = new ucComboBoxPresentation();
            this.uc_MsgEncrypt = new ucCheck();
            this.uc_EncGrp = new ucComboBoxPresentation();
            this.uc_MultiKeyDecryption = new ucCheck();
            this.uc_RandomEncryption = new ucCheck();
            this.uc_CC = new ucNumberPresentation();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_Left_CtcssCdcss = new System.Windows.Forms.Button();
            this.btn_Right_CtcssCdcss = new System.Windows.Forms.Button();
            this.uc_MixSwitch = new ucCheck();
            this.uc_AnaPttStagery = new ucComboBoxPresentation();
            this.uc_ResetMode = new ucComboBoxPresentation();
            this.uc_ResetTime = new ucNumberPresentation();
            this.uc_TailTone = new ucComboBoxPresentation();
            this.uc_cbbNScambler = new ucComboBoxPresentation();
            this.uc_BandWidth = new ucComboBoxPresentation();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbl_Cnt = new System.Windows.Forms.Label();
            this.btn_Next = new System.Windows.Forms.Button();
            this.btn_Prev = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btn_Close = new System.Windows.Forms.Button();
            this.txt_Name = new ucTextPresentation();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.uc_RxCtcssCdcss = new uc_TxCtcssCdcss(1);
            this.uc_TxCtcssCdcss = new uc_TxCtcssCdcss(1);
            this.tabPage1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.gb_Freq.SuspendLayout();
            this.gb_OffsetSetting.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.flowLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(731, 449);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "参数配置";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.gb_Freq);
            this.flowLayoutPanel1.Controls.Add(this.gb_OffsetSetting);
            this.flowLayoutPanel1.Controls.Add(this.uc_ScanEnable);
            this.flowLayoutPanel1.Controls.Add(this.uc_ScanList);
            this.flowLayoutPanel1.Controls.Add(this.uc_Power_Select);
            this.flowLayoutPanel1.Controls.Add(this.uc_Power);
            this.flowLayoutPanel1.Controls.Add(this.ucRoaming);
            this.flowLayoutPanel1.Controls.Add(this.uc_RcvGroupIndex);
            this.flowLayoutPanel1.Controls.Add(this.uc_Polite);
            this.flowLayoutPanel1.Controls.Add(this.uc_DefCall);
            this.flowLayoutPanel1.Controls.Add(this.uc_PrivateConfirm);
            this.flowLayoutPanel1.Controls.Add(this.uc_EmergencySys);
            this.flowLayoutPanel1.Controls.Add(this.uc_PttStrategy);
            this.flowLayoutPanel1.Controls.Add(this.uc_DirectTDMA);
            this.flowLayoutPanel1.Controls.Add(this.uc_Slot);
            this.flowLayoutPanel1.Controls.Add(this.uc_AESMode);
            this.flowLayoutPanel1.Controls.Add(this.uc_AESAuthenticateEnable);
            this.flowLayoutPanel1.Controls.Add(this.uc_AutoRoaming);
            this.flowLayoutPanel1.Controls.Add(this.uc_LoneWork);
            this.flowLayoutPanel1.Controls.Add(this.uc_TalkCtrl);
            this.flowLayoutPanel1.Controls.Add(this.uc_GPSReport);
            this.flowLayoutPanel1.Controls.Add(this.uc_GPSRevertChannel);
            this.flowLayoutPanel1.Controls.Add(this.uc_MicConfirmed);
            this.flowLayoutPanel1.Controls.Add(this.uc_EnhanceEncrypt);
            this.flowLayoutPanel1.Controls.Add(this.uc_EncrptyType);
            this.flowLayoutPanel1.Controls.Add(this.uc_MsgEncrypt);
            this.flowLayoutPanel1.Controls.Add(this.uc_EncGrp);
            this.flowLayoutPanel1.Controls.Add(this.uc_MultiKeyDecryption);
            this.flowLayoutPanel1.Controls.Add(this.uc_RandomEncryption);
            this.flowLayoutPanel1.Controls.Add(this.uc_CC);
            this.flowLayoutPanel1.Controls.Add(this.groupBox1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(725, 443);
            this.flowLayoutPanel1.TabIndex = 23;
            // 
            // gb_Freq
            // 
            this.gb_Freq.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_Freq.Controls.Add(this.uc_Tx);
            this.gb_Freq.Controls.Add(this.uc_Rx);
            this.gb_Freq.Location = new System.Drawing.Point(3, 3);
            this.gb_Freq.Name = "gb_Freq";
            this.gb_Freq.Size = new System.Drawing.Size(678, 55);
            this.gb_Freq.TabIndex = 5;
            this.gb_Freq.TabStop = false;
            this.gb_Freq.Text = "频率设置";
            // 
            // uc_Tx
            // 
            this.uc_Tx.DecimalPlaces = 6;
            this.uc_Tx.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Tx.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_Tx.InFun = 0;
            this.uc_Tx.Location = new System.Drawing.Point(0, 17);
            this.uc_Tx.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Tx.Name = "uc_Tx";
            this.uc_Tx.Size = new System.Drawing.Size(340, 30);
            this.uc_Tx.TabIndex = 4;
            this.uc_Tx.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.uc_Tx.ValueMax = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.uc_Tx.ValueMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.uc_Tx.ValueReadOnly = false;
            this.uc_Tx.ValueText = "请设置发送频率";
            this.uc_Tx.ValueTextLangToken = null;
            this.uc_Tx.ValueTitle = "发送频率";
            this.uc_Tx.ValueTitleLangToken = "DiChannel.TxFreq";
            this.uc_Tx.ValueChanged += new System.EventHandler(this.uc_Tx_ValueChanged);
            // 
            // uc_Rx
            // 
            this.uc_Rx.DecimalPlaces = 6;
            this.uc_Rx.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Rx.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_Rx.InFun = 0;
            this.uc_Rx.Location = new System.Drawing.Point(342, 17);
            this.uc_Rx.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Rx.Name = "uc_Rx";
            this.uc_Rx.Size = new System.Drawing.Size(330, 30);
            this.uc_Rx.TabIndex = 4;
            this.uc_Rx.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.uc_Rx.ValueMax = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.uc_Rx.ValueMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.uc_Rx.ValueReadOnly = false;
            this.uc_Rx.ValueText = "请设置接收频率";
            this.uc_Rx.ValueTextLangToken = null;
            this.uc_Rx.ValueTitle = "接收频率";
            this.uc_Rx.ValueTitleLangToken = "DiChannel.RxFreq";
            this.uc_Rx.ValueChanged += new System.EventHandler(this.uc_Tx_ValueChanged);
            // 
            // gb_OffsetSetting
            // 
            this.gb_OffsetSetting.Controls.Add(this.uc_OffsetFreqA);
            this.gb_OffsetSetting.Controls.Add(this.uc_cbbOffsetDirA);
            this.gb_OffsetSetting.Controls.Add(this.uc_cbbStepA);
            this.gb_OffsetSetting.Location = new System.Drawing.Point(3, 64);
            this.gb_OffsetSetting.Name = "gb_OffsetSetting";
            this.gb_OffsetSetting.Size = new System.Drawing.Size(678, 95);
            this.gb_OffsetSetting.TabIndex = 67;
            this.gb_OffsetSetting.TabStop = false;
            this.gb_OffsetSetting.Text = "差频设置";
            this.gb_OffsetSetting.Visible = false;
            // 
            // uc_OffsetFreqA
            // 
            this.uc_OffsetFreqA.DecimalPlaces = 6;
            this.uc_OffsetFreqA.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_OffsetFreqA.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_OffsetFreqA.InFun = 0;
            this.uc_OffsetFreqA.Location = new System.Drawing.Point(0, 59);
            this.uc_OffsetFreqA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_OffsetFreqA.Name = "uc_OffsetFreqA";
            this.uc_OffsetFreqA.Size = new System.Drawing.Size(331, 30);
            this.uc_OffsetFreqA.TabIndex = 50;
            this.uc_OffsetFreqA.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.uc_OffsetFreqA.ValueMax = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.uc_OffsetFreqA.ValueMin = new decimal(new int[] { 0, 0, 0, 0 });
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
            this.uc_cbbOffsetDirA.Location = new System.Drawing.Point(-2, 21);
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
            this.uc_cbbStepA.Location = new System.Drawing.Point(342, 21);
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
            // uc_ScanEnable
            // 
            this.uc_ScanEnable.CheckBoxText = "启用扫描";
            this.uc_ScanEnable.Location = new System.Drawing.Point(4, 166);
            this.uc_ScanEnable.Margin = new System.Windows.Forms.Padding(4);
            this.uc_ScanEnable.Name = "uc_ScanEnable";
            this.uc_ScanEnable.Size = new System.Drawing.Size(336, 30);
            this.uc_ScanEnable.TabIndex = 10;
            this.uc_ScanEnable.ValueCheckboxLangToken = null;
            this.uc_ScanEnable.ValueEnabled = true;
            this.uc_ScanEnable.ValueHelpeText = "勾选以决定是否启用扫描";
            this.uc_ScanEnable.ValueOn = false;
            this.uc_ScanEnable.ValueTextLangToken = null;
            this.uc_ScanEnable.ValueTitle = "自动扫描使能";
            this.uc_ScanEnable.ValueTitleLangToken = "DiChannel.ScanEnable";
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
            this.uc_ScanList.Location = new System.Drawing.Point(347, 166);
            this.uc_ScanList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_ScanList.Name = "uc_ScanList";
            this.uc_ScanList.Size = new System.Drawing.Size(336, 30);
            this.uc_ScanList.TabIndex = 13;
            this.uc_ScanList.Value = null;
            this.uc_ScanList.ValueEnable = true;
            this.uc_ScanList.ValueMember = "";
            this.uc_ScanList.ValueText = "请选择当前信道的扫描列表";
            this.uc_ScanList.ValueTextLangToken = null;
            this.uc_ScanList.ValueTitle = "扫描列表";
            this.uc_ScanList.ValueTitleLangToken = "DiChannel.ScanList";
            // 
            // uc_Power_Select
            // 
            this.uc_Power_Select.CanEdit = false;
            this.uc_Power_Select.DisplayMember = "";
            this.uc_Power_Select.DropDownHeight = 106;
            this.uc_Power_Select.DropDownWidth = 180;
            this.uc_Power_Select.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Power_Select.IndexValue = -1;
            this.uc_Power_Select.Location = new System.Drawing.Point(3, 204);
            this.uc_Power_Select.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Power_Select.Name = "uc_Power_Select";
            this.uc_Power_Select.Size = new System.Drawing.Size(336, 30);
            this.uc_Power_Select.TabIndex = 11;
            this.uc_Power_Select.Value = null;
            this.uc_Power_Select.ValueEnable = true;
            this.uc_Power_Select.ValueMember = "";
            this.uc_Power_Select.ValueText = "请选择当前信道的接收组";
            this.uc_Power_Select.ValueTextLangToken = null;
            this.uc_Power_Select.ValueTitle = "发射功率";
            this.uc_Power_Select.ValueTitleLangToken = "DiChannel.RcvGroup";
            // 
            // uc_Power
            // 
            this.uc_Power.CheckBoxText = "高功率";
            this.uc_Power.Location = new System.Drawing.Point(346, 204);
            this.uc_Power.Margin = new System.Windows.Forms.Padding(4);
            this.uc_Power.Name = "uc_Power";
            this.uc_Power.Size = new System.Drawing.Size(336, 30);
            this.uc_Power.TabIndex = 10;
            this.uc_Power.ValueCheckboxLangToken = null;
            this.uc_Power.ValueEnabled = true;
            this.uc_Power.ValueHelpeText = "勾中以表示为高功率，否则为低功率";
            this.uc_Power.ValueOn = false;
            this.uc_Power.ValueTextLangToken = null;
            this.uc_Power.ValueTitle = "发射功率";
            this.uc_Power.ValueTitleLangToken = "DiChannel.TxPower";
            this.uc_Power.Visible = false;
            // 
            // ucRoaming
            // 
            this.ucRoaming.CanEdit = false;
            this.ucRoaming.DisplayMember = "";
            this.ucRoaming.DropDownHeight = 106;
            this.ucRoaming.DropDownWidth = 180;
            this.ucRoaming.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucRoaming.IndexValue = -1;
            this.ucRoaming.Location = new System.Drawing.Point(3, 242);
            this.ucRoaming.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucRoaming.Name = "ucRoaming";
            this.ucRoaming.Size = new System.Drawing.Size(336, 30);
            this.ucRoaming.TabIndex = 22;
            this.ucRoaming.Value = null;
            this.ucRoaming.ValueEnable = true;
            this.ucRoaming.ValueMember = "";
            this.ucRoaming.ValueText = "请选择当前信道的加密组";
            this.ucRoaming.ValueTextLangToken = null;
            this.ucRoaming.ValueTitle = "漫游列表";
            this.ucRoaming.ValueTitleLangToken = "DiChannel.Encryption";
            // 
            // uc_RcvGroupIndex
            // 
            this.uc_RcvGroupIndex.CanEdit = false;
            this.uc_RcvGroupIndex.DisplayMember = "";
            this.uc_RcvGroupIndex.DropDownHeight = 106;
            this.uc_RcvGroupIndex.DropDownWidth = 180;
            this.uc_RcvGroupIndex.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_RcvGroupIndex.IndexValue = -1;
            this.uc_RcvGroupIndex.Location = new System.Drawing.Point(345, 242);
            this.uc_RcvGroupIndex.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_RcvGroupIndex.Name = "uc_RcvGroupIndex";
            this.uc_RcvGroupIndex.Size = new System.Drawing.Size(336, 30);
            this.uc_RcvGroupIndex.TabIndex = 11;
            this.uc_RcvGroupIndex.Value = null;
            this.uc_RcvGroupIndex.ValueEnable = true;
            this.uc_RcvGroupIndex.ValueMember = "";
            this.uc_RcvGroupIndex.ValueText = "请选择当前信道的接收组";
            this.uc_RcvGroupIndex.ValueTextLangToken = null;
            this.uc_RcvGroupIndex.ValueTitle = "接收组";
            this.uc_RcvGroupIndex.ValueTitleLangToken = "DiChannel.RcvGroup";
            // 
            // uc_Polite
            // 
            this.uc_Polite.CheckBoxText = "启用";
            this.uc_Polite.Location = new System.Drawing.Point(4, 280);
            this.uc_Polite.Margin = new System.Windows.Forms.Padding(4);
            this.uc_Polite.Name = "uc_Polite";
            this.uc_Polite.Size = new System.Drawing.Size(336, 30);
            this.uc_Polite.TabIndex = 10;
            this.uc_Polite.ValueCheckboxLangToken = null;
            this.uc_Polite.ValueEnabled = true;
            this.uc_Polite.ValueHelpeText = "勾选以决定是否启用礼貌呼叫模式";
            this.uc_Polite.ValueOn = false;
            this.uc_Polite.ValueTextLangToken = null;
            this.uc_Polite.ValueTitle = "礼貌呼叫";
            this.uc_Polite.ValueTitleLangToken = "DiChannel.Polite";
            // 
            // uc_DefCall
            // 
            this.uc_DefCall.CanEdit = false;
            this.uc_DefCall.DisplayMember = "";
            this.uc_DefCall.DropDownHeight = 100;
            this.uc_DefCall.DropDownWidth = 180;
            this.uc_DefCall.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_DefCall.IndexValue = -1;
            this.uc_DefCall.Location = new System.Drawing.Point(347, 280);
            this.uc_DefCall.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_DefCall.Name = "uc_DefCall";
            this.uc_DefCall.Size = new System.Drawing.Size(336, 30);
            this.uc_DefCall.TabIndex = 11;
            this.uc_DefCall.Value = null;
            this.uc_DefCall.ValueEnable = true;
            this.uc_DefCall.ValueMember = "";
            this.uc_DefCall.ValueText = "请选择当前信道的默认联系人";
            this.uc_DefCall.ValueTextLangToken = null;
            this.uc_DefCall.ValueTitle = "默认联系人";
            this.uc_DefCall.ValueTitleLangToken = "DiChannel.Contact";
            // 
            // uc_PrivateConfirm
            // 
            this.uc_PrivateConfirm.CheckBoxText = "启用";
            this.uc_PrivateConfirm.Location = new System.Drawing.Point(4, 318);
            this.uc_PrivateConfirm.Margin = new System.Windows.Forms.Padding(4);
            this.uc_PrivateConfirm.Name = "uc_PrivateConfirm";
            this.uc_PrivateConfirm.Size = new System.Drawing.Size(336, 30);
            this.uc_PrivateConfirm.TabIndex = 19;
            this.uc_PrivateConfirm.ValueCheckboxLangToken = null;
            this.uc_PrivateConfirm.ValueEnabled = true;
            this.uc_PrivateConfirm.ValueHelpeText = "勾选以决定是否启用礼貌呼叫模式";
            this.uc_PrivateConfirm.ValueOn = false;
            this.uc_PrivateConfirm.ValueTextLangToken = "";
            this.uc_PrivateConfirm.ValueTitle = "个呼确认";
            this.uc_PrivateConfirm.ValueTitleLangToken = "DiChannel.PrivateConfirm";
            // 
            // uc_EmergencySys
            // 
            this.uc_EmergencySys.CanEdit = false;
            this.uc_EmergencySys.DisplayMember = "";
            this.uc_EmergencySys.DropDownHeight = 106;
            this.uc_EmergencySys.DropDownWidth = 180;
            this.uc_EmergencySys.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_EmergencySys.IndexValue = -1;
            this.uc_EmergencySys.Location = new System.Drawing.Point(347, 318);
            this.uc_EmergencySys.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_EmergencySys.Name = "uc_EmergencySys";
            this.uc_EmergencySys.Size = new System.Drawing.Size(336, 30);
            this.uc_EmergencySys.TabIndex = 18;
            this.uc_EmergencySys.Value = null;
            this.uc_EmergencySys.ValueEnable = true;
            this.uc_EmergencySys.ValueMember = "";
            this.uc_EmergencySys.ValueText = "";
            this.uc_EmergencySys.ValueTextLangToken = null;
            this.uc_EmergencySys.ValueTitle = "紧急报警系统";
            this.uc_EmergencySys.ValueTitleLangToken = "DiChannel.EmergencySys";
            // 
            // uc_PttStrategy
            // 
            this.uc_PttStrategy.CanEdit = false;
            this.uc_PttStrategy.DisplayMember = "";
            this.uc_PttStrategy.DropDownHeight = 80;
            this.uc_PttStrategy.DropDownWidth = 180;
            this.uc_PttStrategy.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_PttStrategy.IndexValue = -1;
            this.uc_PttStrategy.Location = new System.Drawing.Point(3, 356);
            this.uc_PttStrategy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_PttStrategy.Name = "uc_PttStrategy";
            this.uc_PttStrategy.Size = new System.Drawing.Size(336, 30);
            this.uc_PttStrategy.TabIndex = 18;
            this.uc_PttStrategy.Value = null;
            this.uc_PttStrategy.ValueEnable = true;
            this.uc_PttStrategy.ValueMember = "";
            this.uc_PttStrategy.ValueText = "";
            this.uc_PttStrategy.ValueTextLangToken = null;
            this.uc_PttStrategy.ValueTitle = "接入策略";
            this.uc_PttStrategy.ValueTitleLangToken = "DiChannel.PttStrategy";
            // 
            // uc_DirectTDMA
            // 
            this.uc_DirectTDMA.CheckBoxText = "启用";
            this.uc_DirectTDMA.Location = new System.Drawing.Point(346, 356);
            this.uc_DirectTDMA.Margin = new System.Windows.Forms.Padding(4);
            this.uc_DirectTDMA.Name = "uc_DirectTDMA";
            this.uc_DirectTDMA.Size = new System.Drawing.Size(336, 30);
            this.uc_DirectTDMA.TabIndex = 20;
            this.uc_DirectTDMA.ValueCheckboxLangToken = null;
            this.uc_DirectTDMA.ValueEnabled = true;
            this.uc_DirectTDMA.ValueHelpeText = "勾选以决定是否启用礼貌呼叫模式";
            this.uc_DirectTDMA.ValueOn = false;
            this.uc_DirectTDMA.ValueTextLangToken = "";
            this.uc_DirectTDMA.ValueTitle = "直通双时隙";
            this.uc_DirectTDMA.ValueTitleLangToken = "DiChannel.DirectTDMA";
            // 
            // uc_Slot
            // 
            this.uc_Slot.DecimalPlaces = 0;
            this.uc_Slot.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Slot.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_Slot.InFun = 0;
            this.uc_Slot.Location = new System.Drawing.Point(3, 394);
            this.uc_Slot.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Slot.Name = "uc_Slot";
            this.uc_Slot.Size = new System.Drawing.Size(340, 30);
            this.uc_Slot.TabIndex = 68;
            this.uc_Slot.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_Slot.ValueMax = new decimal(new int[] { 2, 0, 0, 0 });
            this.uc_Slot.ValueMin = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_Slot.ValueReadOnly = false;
            this.uc_Slot.ValueText = "请选择时隙，只能选择1或2";
            this.uc_Slot.ValueTextLangToken = null;
            this.uc_Slot.ValueTitle = "时隙";
            this.uc_Slot.ValueTitleLangToken = "DiChannel.Slot";
            // 
            // uc_AESMode
            // 
            this.uc_AESMode.CheckBoxText = "开启";
            this.uc_AESMode.Location = new System.Drawing.Point(350, 394);
            this.uc_AESMode.Margin = new System.Windows.Forms.Padding(4);
            this.uc_AESMode.Name = "uc_AESMode";
            this.uc_AESMode.Size = new System.Drawing.Size(336, 26);
            this.uc_AESMode.TabIndex = 47;
            this.uc_AESMode.ValueCheckboxLangToken = null;
            this.uc_AESMode.ValueEnabled = true;
            this.uc_AESMode.ValueHelpeText = "-";
            this.uc_AESMode.ValueOn = false;
            this.uc_AESMode.ValueTextLangToken = null;
            this.uc_AESMode.ValueTitle = "AES模式";
            this.uc_AESMode.ValueTitleLangToken = null;
            this.uc_AESMode.CheckStateChanged += new System.EventHandler(this.uc_AESMode_CheckStateChanged);
            // 
            // uc_AESAuthenticateEnable
            // 
            this.uc_AESAuthenticateEnable.CheckBoxText = "开启";
            this.uc_AESAuthenticateEnable.Location = new System.Drawing.Point(4, 432);
            this.uc_AESAuthenticateEnable.Margin = new System.Windows.Forms.Padding(4);
            this.uc_AESAuthenticateEnable.Name = "uc_AESAuthenticateEnable";
            this.uc_AESAuthenticateEnable.Size = new System.Drawing.Size(336, 26);
            this.uc_AESAuthenticateEnable.TabIndex = 44;
            this.uc_AESAuthenticateEnable.ValueCheckboxLangToken = null;
            this.uc_AESAuthenticateEnable.ValueEnabled = true;
            this.uc_AESAuthenticateEnable.ValueHelpeText = "-";
            this.uc_AESAuthenticateEnable.ValueOn = false;
            this.uc_AESAuthenticateEnable.ValueTextLangToken = null;
            this.uc_AESAuthenticateEnable.ValueTitle = "AES鉴权";
            this.uc_AESAuthenticateEnable.ValueTitleLangToken = null;
            // 
            // uc_AutoRoaming
            // 
            this.uc_AutoRoaming.CheckBoxText = "开启";
            this.uc_AutoRoaming.Location = new System.Drawing.Point(348, 432);
            this.uc_AutoRoaming.Margin = new System.Windows.Forms.Padding(4);
            this.uc_AutoRoaming.Name = "uc_AutoRoaming";
            this.uc_AutoRoaming.Size = new System.Drawing.Size(336, 26);
            this.uc_AutoRoaming.TabIndex = 46;
            this.uc_AutoRoaming.ValueCheckboxLangToken = null;
            this.uc_AutoRoaming.ValueEnabled = true;
            this.uc_AutoRoaming.ValueHelpeText = "-";
            this.uc_AutoRoaming.ValueOn = true;
            this.uc_AutoRoaming.ValueTextLangToken = null;
            this.uc_AutoRoaming.ValueTitle = "自动漫游";
            this.uc_AutoRoaming.ValueTitleLangToken = null;
            // 
            // uc_LoneWork
            // 
            this.uc_LoneWork.CheckBoxText = "启用";
            this.uc_LoneWork.Location = new System.Drawing.Point(4, 466);
            this.uc_LoneWork.Margin = new System.Windows.Forms.Padding(4);
            this.uc_LoneWork.Name = "uc_LoneWork";
            this.uc_LoneWork.Size = new System.Drawing.Size(336, 26);
            this.uc_LoneWork.TabIndex = 68;
            this.uc_LoneWork.ValueCheckboxLangToken = null;
            this.uc_LoneWork.ValueEnabled = true;
            this.uc_LoneWork.ValueHelpeText = "";
            this.uc_LoneWork.ValueOn = false;
            this.uc_LoneWork.ValueTextLangToken = "";
            this.uc_LoneWork.ValueTitle = "单独工作";
            this.uc_LoneWork.ValueTitleLangToken = "DiChannel.LoneWork";
            this.uc_LoneWork.Visible = false;
            // 
            // uc_TalkCtrl
            // 
            this.uc_TalkCtrl.CheckBoxText = "开启";
            this.uc_TalkCtrl.Location = new System.Drawing.Point(348, 466);
            this.uc_TalkCtrl.Margin = new System.Windows.Forms.Padding(4);
            this.uc_TalkCtrl.Name = "uc_TalkCtrl";
            this.uc_TalkCtrl.Size = new System.Drawing.Size(336, 26);
            this.uc_TalkCtrl.TabIndex = 69;
            this.uc_TalkCtrl.ValueCheckboxLangToken = null;
            this.uc_TalkCtrl.ValueEnabled = true;
            this.uc_TalkCtrl.ValueHelpeText = "-";
            this.uc_TalkCtrl.ValueOn = false;
            this.uc_TalkCtrl.ValueTextLangToken = null;
            this.uc_TalkCtrl.ValueTitle = "脱网控制";
            this.uc_TalkCtrl.ValueTitleLangToken = null;
            // 
            // uc_GPSReport
            // 
            this.uc_GPSReport.CheckBoxText = "开启";
            this.uc_GPSReport.Location = new System.Drawing.Point(4, 500);
            this.uc_GPSReport.Margin = new System.Windows.Forms.Padding(4);
            this.uc_GPSReport.Name = "uc_GPSReport";
            this.uc_GPSReport.Size = new System.Drawing.Size(336, 26);
            this.uc_GPSReport.TabIndex = 70;
            this.uc_GPSReport.ValueCheckboxLangToken = null;
            this.uc_GPSReport.ValueEnabled = true;
            this.uc_GPSReport.ValueHelpeText = "-";
            this.uc_GPSReport.ValueOn = false;
            this.uc_GPSReport.ValueTextLangToken = null;
            this.uc_GPSReport.ValueTitle = "GPS上报";
            this.uc_GPSReport.ValueTitleLangToken = null;
            this.uc_GPSReport.CheckStateChanged += new System.EventHandler(this.uc_GPSReport_CheckStateChanged);
            // 
            // uc_GPSRevertChannel
            // 
            this.uc_GPSRevertChannel.CanEdit = false;
            this.uc_GPSRevertChannel.DisplayMember = "";
            this.uc_GPSRevertChannel.DropDownHeight = 106;
            this.uc_GPSRevertChannel.DropDownWidth = 180;
            this.uc_GPSRevertChannel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_GPSRevertChannel.IndexValue = -1;
            this.uc_GPSRevertChannel.Location = new System.Drawing.Point(347, 500);
            this.uc_GPSRevertChannel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_GPSRevertChannel.Name = "uc_GPSRevertChannel";
            this.uc_GPSRevertChannel.Size = new System.Drawing.Size(336, 30);
            this.uc_GPSRevertChannel.TabIndex = 74;
            this.uc_GPSRevertChannel.Value = null;
            this.uc_GPSRevertChannel.ValueEnable = true;
            this.uc_GPSRevertChannel.ValueMember = "";
            this.uc_GPSRevertChannel.ValueText = "请选择当前信道的加密组";
            this.uc_GPSRevertChannel.ValueTextLangToken = null;
            this.uc_GPSRevertChannel.ValueTitle = "GPS跳转信道";
            this.uc_GPSRevertChannel.ValueTitleLangToken = "DiChannel.Encryption";
            // 
            // uc_MicConfirmed
            // 
            this.uc_MicConfirmed.CheckBoxText = "开启";
            this.uc_MicConfirmed.Location = new System.Drawing.Point(4, 538);
            this.uc_MicConfirmed.Margin = new System.Windows.Forms.Padding(4);
            this.uc_MicConfirmed.Name = "uc_MicConfirmed";
            this.uc_MicConfirmed.Size = new System.Drawing.Size(336, 26);
            this.uc_MicConfirmed.TabIndex = 45;
            this.uc_MicConfirmed.ValueCheckboxLangToken = null;
            this.uc_MicConfirmed.ValueEnabled = true;
            this.uc_MicConfirmed.ValueHelpeText = "-";
            this.uc_MicConfirmed.ValueOn = true;
            this.uc_MicConfirmed.ValueTextLangToken = "BaseConfigsModule.MicConfirmed";
            this.uc_MicConfirmed.ValueTitle = "麦权确认";
            this.uc_MicConfirmed.ValueTitleLangToken = null;
            // 
            // uc_EnhanceEncrypt
            // 
            this.uc_EnhanceEncrypt.CheckBoxText = "开启";
            this.uc_EnhanceEncrypt.Location = new System.Drawing.Point(348, 538);
            this.uc_EnhanceEncrypt.Margin = new System.Windows.Forms.Padding(4);
            this.uc_EnhanceEncrypt.Name = "uc_EnhanceEncrypt";
            this.uc_EnhanceEncrypt.Size = new System.Drawing.Size(336, 26);
            this.uc_EnhanceEncrypt.TabIndex = 71;
            this.uc_EnhanceEncrypt.ValueCheckboxLangToken = null;
            this.uc_EnhanceEncrypt.ValueEnabled = true;
            this.uc_EnhanceEncrypt.ValueHelpeText = "-";
            this.uc_EnhanceEncrypt.ValueOn = false;
            this.uc_EnhanceEncrypt.ValueTextLangToken = null;
            this.uc_EnhanceEncrypt.ValueTitle = "加密";
            this.uc_EnhanceEncrypt.ValueTitleLangToken = null;
            // 
            // uc_EncrptyType
            // 
            this.uc_EncrptyType.CanEdit = false;
            this.uc_EncrptyType.DisplayMember = "";
            this.uc_EncrptyType.DropDownHeight = 106;
            this.uc_EncrptyType.DropDownWidth = 180;
            this.uc_EncrptyType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_EncrptyType.IndexValue = -1;
            this.uc_EncrptyType.Location = new System.Drawing.Point(3, 572);
            this.uc_EncrptyType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_EncrptyType.Name = "uc_EncrptyType";
            this.uc_EncrptyType.Size = new System.Drawing.Size(336, 30);
            this.uc_EncrptyType.TabIndex = 77;
            this.uc_EncrptyType.Value = null;
            this.uc_EncrptyType.ValueEnable = true;
            this.uc_EncrptyType.ValueMember = "";
            this.uc_EncrptyType.ValueText = "";
            this.uc_EncrptyType.ValueTextLangToken = null;
            this.uc_EncrptyType.ValueTitle = "加密类型";
            this.uc_EncrptyType.ValueTitleLangToken = "";
            // 
            // uc_MsgEncrypt
            // 
            this.uc_MsgEncrypt.CheckBoxText = "开启";
            this.uc_MsgEncrypt.Location = new System.Drawing.Point(346, 572);
            this.uc_MsgEncrypt.Margin = new System.Windows.Forms.Padding(4);
            this.uc_MsgEncrypt.Name = "uc_MsgEncrypt";
            this.uc_MsgEncrypt.Size = new System.Drawing.Size(336, 26);
            this.uc_MsgEncrypt.TabIndex = 72;
            this.uc_MsgEncrypt.ValueCheckboxLangToken = null;
            this.uc_MsgEncrypt.ValueEnabled = true;
            this.uc_MsgEncrypt.ValueHelpeText = "-";
            this.uc_MsgEncrypt.ValueOn = false;
            this.uc_MsgEncrypt.ValueTextLangToken = null;
            this.uc_MsgEncrypt.ValueTitle = "短信加密";
            this.uc_MsgEncrypt.ValueTitleLangToken = null;
            // 
            // uc_EncGrp
            // 
            this.uc_EncGrp.CanEdit = false;
            this.uc_EncGrp.DisplayMember = "";
            this.uc_EncGrp.DropDownHeight = 75;
            this.uc_EncGrp.DropDownWidth = 180;
            this.uc_EncGrp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_EncGrp.IndexValue = -1;
            this.uc_EncGrp.Location = new System.Drawing.Point(3, 610);
            this.uc_EncGrp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_EncGrp.Name = "uc_EncGrp";
            this.uc_EncGrp.Size = new System.Drawing.Size(336, 30);
            this.uc_EncGrp.TabIndex = 16;
            this.uc_EncGrp.Value = null;
            this.uc_EncGrp.ValueEnable = true;
            this.uc_EncGrp.ValueMember = "";
            this.uc_EncGrp.ValueText = "请选择当前信道的加密组";
            this.uc_EncGrp.ValueTextLangToken = null;
            this.uc_EncGrp.ValueTitle = "加密";
            this.uc_EncGrp.ValueTitleLangToken = "DiChannel.Encryption";
            // 
            // uc_MultiKeyDecryption
            // 
            this.uc_MultiKeyDecryption.CheckBoxText = "开启";
            this.uc_MultiKeyDecryption.Location = new System.Drawing.Point(346, 610);
            this.uc_MultiKeyDecryption.Margin = new System.Windows.Forms.Padding(4);
            this.uc_MultiKeyDecryption.Name = "uc_MultiKeyDecryption";
            this.uc_MultiKeyDecryption.Size = new System.Drawing.Size(336, 26);
            this.uc_MultiKeyDecryption.TabIndex = 73;
            this.uc_MultiKeyDecryption.ValueCheckboxLangToken = null;
            this.uc_MultiKeyDecryption.ValueEnabled = true;
            this.uc_MultiKeyDecryption.ValueHelpeText = "-";
            this.uc_MultiKeyDecryption.ValueOn = false;
            this.uc_MultiKeyDecryption.ValueTextLangToken = null;
            this.uc_MultiKeyDecryption.ValueTitle = "多密钥解密";
            this.uc_MultiKeyDecryption.ValueTitleLangToken = null;
            this.uc_MultiKeyDecryption.Visible = false;
            // 
            // uc_RandomEncryption
            // 
            this.uc_RandomEncryption.CheckBoxText = "开启";
            this.uc_RandomEncryption.Location = new System.Drawing.Point(4, 648);
            this.uc_RandomEncryption.Margin = new System.Windows.Forms.Padding(4);
            this.uc_RandomEncryption.Name = "uc_RandomEncryption";
            this.uc_RandomEncryption.Size = new System.Drawing.Size(336, 26);
            this.uc_RandomEncryption.TabIndex = 75;
            this.uc_RandomEncryption.ValueCheckboxLangToken = null;
            this.uc_RandomEncryption.ValueEnabled = true;
            this.uc_RandomEncryption.ValueHelpeText = "-";
            this.uc_RandomEncryption.ValueOn = false;
            this.uc_RandomEncryption.ValueTextLangToken = null;
            this.uc_RandomEncryption.ValueTitle = "随机秘钥加密";
            this.uc_RandomEncryption.ValueTitleLangToken = null;
            this.uc_RandomEncryption.Visible = false;
            // 
            // uc_CC
            // 
            this.uc_CC.BackColor = System.Drawing.Color.Transparent;
            this.uc_CC.Cursor = System.Windows.Forms.Cursors.Default;
            this.uc_CC.DecimalPlaces = 0;
            this.uc_CC.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_CC.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_CC.InFun = 0;
            this.uc_CC.Location = new System.Drawing.Point(347, 648);
            this.uc_CC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_CC.Name = "uc_CC";
            this.uc_CC.Size = new System.Drawing.Size(340, 30);
            this.uc_CC.TabIndex = 78;
            this.uc_CC.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.uc_CC.ValueMax = new decimal(new int[] { 15, 0, 0, 0 });
            this.uc_CC.ValueMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.uc_CC.ValueReadOnly = false;
            this.uc_CC.ValueText = "色码范围0-15";
            this.uc_CC.ValueTextLangToken = null;
            this.uc_CC.ValueTitle = "色码";
            this.uc_CC.ValueTitleLangToken = "DiChannel.ColorCode";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.uc_MixSwitch);
            this.groupBox1.Controls.Add(this.uc_AnaPttStagery);
            this.groupBox1.Controls.Add(this.uc_ResetMode);
            this.groupBox1.Controls.Add(this.uc_ResetTime);
            this.groupBox1.Controls.Add(this.uc_TailTone);
            this.groupBox1.Controls.Add(this.uc_cbbNScambler);
            this.groupBox1.Controls.Add(this.uc_BandWidth);
            this.groupBox1.Location = new System.Drawing.Point(2, 684);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(705, 336);
            this.groupBox1.TabIndex = 79;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "混合接收";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btn_Left_CtcssCdcss);
            this.groupBox2.Controls.Add(this.btn_Right_CtcssCdcss);
            this.groupBox2.Controls.Add(this.uc_RxCtcssCdcss);
            this.groupBox2.Controls.Add(this.uc_TxCtcssCdcss);
            this.groupBox2.Location = new System.Drawing.Point(5, 52);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(700, 102);
            this.groupBox2.TabIndex = 59;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "亚音";
            // 
            // btn_Left_CtcssCdcss
            // 
            this.btn_Left_CtcssCdcss.AutoSize = true;
            this.btn_Left_CtcssCdcss.Location = new System.Drawing.Point(340, 56);
            this.btn_Left_CtcssCdcss.Name = "btn_Left_CtcssCdcss";
            this.btn_Left_CtcssCdcss.Size = new System.Drawing.Size(33, 27);
            this.btn_Left_CtcssCdcss.TabIndex = 2;
            this.btn_Left_CtcssCdcss.Text = "<-";
            this.btn_Left_CtcssCdcss.UseVisualStyleBackColor = true;
            this.btn_Left_CtcssCdcss.Click += new System.EventHandler(this.btn_Left_CtcssCdcss_Click);
            // 
            // btn_Right_CtcssCdcss
            // 
            this.btn_Right_CtcssCdcss.AutoSize = true;
            this.btn_Right_CtcssCdcss.Location = new System.Drawing.Point(340, 26);
            this.btn_Right_CtcssCdcss.Name = "btn_Right_CtcssCdcss";
            this.btn_Right_CtcssCdcss.Size = new System.Drawing.Size(33, 27);
            this.btn_Right_CtcssCdcss.TabIndex = 1;
            this.btn_Right_CtcssCdcss.Text = "->";
            this.btn_Right_CtcssCdcss.UseVisualStyleBackColor = true;
            this.btn_Right_CtcssCdcss.Click += new System.EventHandler(this.btn_Right_CtcssCdcss_Click);
            // 
            // uc_RxCtcssCdcss
            // 
            this.uc_RxCtcssCdcss.CanSubEdit = true;
            this.uc_RxCtcssCdcss.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_RxCtcssCdcss.Location = new System.Drawing.Point(373, 20);
            this.uc_RxCtcssCdcss.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_RxCtcssCdcss.Name = "uc_RxCtcssCdcss";
            this.uc_RxCtcssCdcss.Size = new System.Drawing.Size(345, 66);
            this.uc_RxCtcssCdcss.TabIndex = 0;
            this.uc_RxCtcssCdcss.TextMain = "Rx CTCSS/CDCSS";
            this.uc_RxCtcssCdcss.TextSub = "-";
            // 
            // uc_TxCtcssCdcss
            // 
            this.uc_TxCtcssCdcss.CanSubEdit = true;
            this.uc_TxCtcssCdcss.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_TxCtcssCdcss.Location = new System.Drawing.Point(0, 20);
            this.uc_TxCtcssCdcss.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_TxCtcssCdcss.Name = "uc_TxCtcssCdcss";
            this.uc_TxCtcssCdcss.Size = new System.Drawing.Size(340, 66);
            this.uc_TxCtcssCdcss.TabIndex = 0;
            this.uc_TxCtcssCdcss.TextMain = "Tx CTCSS/CDCSS";
            this.uc_TxCtcssCdcss.TextSub = "-";
            // 
            // uc_MixSwitch
            // 
            this.uc_MixSwitch.CheckBoxText = "开启";
            this.uc_MixSwitch.Location = new System.Drawing.Point(2, 19);
            this.uc_MixSwitch.Margin = new System.Windows.Forms.Padding(4);
            this.uc_MixSwitch.Name = "uc_MixSwitch";
            this.uc_MixSwitch.Size = new System.Drawing.Size(276, 25);
            this.uc_MixSwitch.TabIndex = 58;
            this.uc_MixSwitch.ValueCheckboxLangToken = null;
            this.uc_MixSwitch.ValueEnabled = true;
            this.uc_MixSwitch.ValueHelpeText = "-";
            this.uc_MixSwitch.ValueOn = true;
            this.uc_MixSwitch.ValueTextLangToken = null;
            this.uc_MixSwitch.ValueTitle = "混合接收";
            this.uc_MixSwitch.ValueTitleLangToken = null;
            this.uc_MixSwitch.CheckStateChanged += new System.EventHandler(this.uc_MixSwitch_CheckStateChanged);
            // 
            // uc_AnaPttStagery
            // 
            this.uc_AnaPttStagery.CanEdit = false;
            this.uc_AnaPttStagery.DisplayMember = "";
            this.uc_AnaPttStagery.DropDownHeight = 106;
            this.uc_AnaPttStagery.DropDownWidth = 180;
            this.uc_AnaPttStagery.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_AnaPttStagery.IndexValue = -1;
            this.uc_AnaPttStagery.Location = new System.Drawing.Point(2, 174);
            this.uc_AnaPttStagery.Margin = new System.Windows.Forms.Padding(2);
            this.uc_AnaPttStagery.Name = "uc_AnaPttStagery";
            this.uc_AnaPttStagery.Size = new System.Drawing.Size(333, 26);
            this.uc_AnaPttStagery.TabIndex = 61;
            this.uc_AnaPttStagery.Value = null;
            this.uc_AnaPttStagery.ValueEnable = true;
            this.uc_AnaPttStagery.ValueMember = "";
            this.uc_AnaPttStagery.ValueText = "";
            this.uc_AnaPttStagery.ValueTextLangToken = null;
            this.uc_AnaPttStagery.ValueTitle = "接入策略";
            this.uc_AnaPttStagery.ValueTitleLangToken = "AnChannel.PttStrategy";
            // 
            // uc_ResetMode
            // 
            this.uc_ResetMode.CanEdit = false;
            this.uc_ResetMode.DisplayMember = "";
            this.uc_ResetMode.DropDownHeight = 106;
            this.uc_ResetMode.DropDownWidth = 180;
            this.uc_ResetMode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ResetMode.IndexValue = -1;
            this.uc_ResetMode.Location = new System.Drawing.Point(2, 204);
            this.uc_ResetMode.Margin = new System.Windows.Forms.Padding(2);
            this.uc_ResetMode.Name = "uc_ResetMode";
            this.uc_ResetMode.Size = new System.Drawing.Size(330, 34);
            this.uc_ResetMode.TabIndex = 64;
            this.uc_ResetMode.Value = null;
            this.uc_ResetMode.ValueEnable = true;
            this.uc_ResetMode.ValueMember = "";
            this.uc_ResetMode.ValueText = "";
            this.uc_ResetMode.ValueTextLangToken = null;
            this.uc_ResetMode.ValueTitle = "自动复位模式";
            this.uc_ResetMode.ValueTitleLangToken = "AnChannel.NScambler";
            this.uc_ResetMode.SelectIndexChanged += new System.EventHandler(this.uc_ResetMode_SelectIndexChanged);
            // 
            // uc_ResetTime
            // 
            this.uc_ResetTime.DecimalPlaces = 0;
            this.uc_ResetTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ResetTime.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_ResetTime.InFun = 0;
            this.uc_ResetTime.Location = new System.Drawing.Point(343, 212);
            this.uc_ResetTime.Margin = new System.Windows.Forms.Padding(2);
            this.uc_ResetTime.Name = "uc_ResetTime";
            this.uc_ResetTime.Size = new System.Drawing.Size(339, 26);
            this.uc_ResetTime.TabIndex = 65;
            this.uc_ResetTime.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_ResetTime.ValueMax = new decimal(new int[] { 255, 0, 0, 0 });
            this.uc_ResetTime.ValueMin = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_ResetTime.ValueReadOnly = false;
            this.uc_ResetTime.ValueText = "";
            this.uc_ResetTime.ValueTextLangToken = null;
            this.uc_ResetTime.ValueTitle = "自动复位时间(秒)";
            this.uc_ResetTime.ValueTitleLangToken = null;
            // 
            // uc_TailTone
            // 
            this.uc_TailTone.CanEdit = false;
            this.uc_TailTone.DisplayMember = "";
            this.uc_TailTone.DropDownHeight = 106;
            this.uc_TailTone.DropDownWidth = 180;
            this.uc_TailTone.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_TailTone.IndexValue = -1;
            this.uc_TailTone.Location = new System.Drawing.Point(342, 279);
            this.uc_TailTone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_TailTone.Name = "uc_TailTone";
            this.uc_TailTone.Size = new System.Drawing.Size(340, 33);
            this.uc_TailTone.TabIndex = 63;
            this.uc_TailTone.Value = null;
            this.uc_TailTone.ValueEnable = true;
            this.uc_TailTone.ValueMember = "";
            this.uc_TailTone.ValueText = "";
            this.uc_TailTone.ValueTextLangToken = null;
            this.uc_TailTone.ValueTitle = "尾音消除";
            this.uc_TailTone.ValueTitleLangToken = null;
            this.uc_TailTone.Visible = false;
            // 
            // uc_cbbNScambler
            // 
            this.uc_cbbNScambler.CanEdit = false;
            this.uc_cbbNScambler.DisplayMember = "";
            this.uc_cbbNScambler.DropDownHeight = 106;
            this.uc_cbbNScambler.DropDownWidth = 180;
            this.uc_cbbNScambler.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_cbbNScambler.IndexValue = -1;
            this.uc_cbbNScambler.Location = new System.Drawing.Point(2, 282);
            this.uc_cbbNScambler.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_cbbNScambler.Name = "uc_cbbNScambler";
            this.uc_cbbNScambler.Size = new System.Drawing.Size(340, 30);
            this.uc_cbbNScambler.TabIndex = 62;
            this.uc_cbbNScambler.Value = null;
            this.uc_cbbNScambler.ValueEnable = true;
            this.uc_cbbNScambler.ValueMember = "";
            this.uc_cbbNScambler.ValueText = "";
            this.uc_cbbNScambler.ValueTextLangToken = null;
            this.uc_cbbNScambler.ValueTitle = "扰频开关";
            this.uc_cbbNScambler.ValueTitleLangToken = "AnChannel.NScambler";
            // 
            // uc_BandWidth
            // 
            this.uc_BandWidth.CanEdit = false;
            this.uc_BandWidth.DisplayMember = "";
            this.uc_BandWidth.DropDownHeight = 106;
            this.uc_BandWidth.DropDownWidth = 180;
            this.uc_BandWidth.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_BandWidth.IndexValue = -1;
            this.uc_BandWidth.Location = new System.Drawing.Point(2, 244);
            this.uc_BandWidth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_BandWidth.Name = "uc_BandWidth";
            this.uc_BandWidth.Size = new System.Drawing.Size(370, 30);
            this.uc_BandWidth.TabIndex = 60;
            this.uc_BandWidth.Value = null;
            this.uc_BandWidth.ValueEnable = true;
            this.uc_BandWidth.ValueMember = "";
            this.uc_BandWidth.ValueText = "";
            this.uc_BandWidth.ValueTextLangToken = "";
            this.uc_BandWidth.ValueTitle = "信道间隔";
            this.uc_BandWidth.ValueTitleLangToken = "AnChannel.BandWidth";
            this.uc_BandWidth.Load += new System.EventHandler(this.uc_BandWidth_Load);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(6, 69);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(16, 3);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(739, 475);
            this.tabControl1.TabIndex = 23;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::Ralmevik.TELDAREL.Cps.Properties.Resources.dmr_reserve_;
            this.pictureBox1.Location = new System.Drawing.Point(543, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(183, 60);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 22;
            this.pictureBox1.TabStop = false;
            // 
            // lbl_Cnt
            // 
            this.lbl_Cnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Cnt.Location = new System.Drawing.Point(93, 563);
            this.lbl_Cnt.Name = "lbl_Cnt";
            this.lbl_Cnt.Size = new System.Drawing.Size(80, 20);
            this.lbl_Cnt.TabIndex = 21;
            this.lbl_Cnt.Text = "- / -";
            this.lbl_Cnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Next
            // 
            this.btn_Next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Next.Location = new System.Drawing.Point(181, 556);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Size = new System.Drawing.Size(78, 34);
            this.btn_Next.TabIndex = 18;
            this.btn_Next.Text = "->(&N)";
            this.btn_Next.UseVisualStyleBackColor = true;
            this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
            // 
            // btn_Prev
            // 
            this.btn_Prev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Prev.Location = new System.Drawing.Point(6, 556);
            this.btn_Prev.Name = "btn_Prev";
            this.btn_Prev.Size = new System.Drawing.Size(78, 34);
            this.btn_Prev.TabIndex = 19;
            this.btn_Prev.Text = "<-(&P)";
            this.btn_Prev.UseVisualStyleBackColor = true;
            this.btn_Prev.Click += new System.EventHandler(this.btn_Prev_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_OK.Location = new System.Drawing.Point(265, 556);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(301, 34);
            this.btn_OK.TabIndex = 20;
            this.btn_OK.Text = "确定(&O)";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Ralmevik.TELDAREL.Cps.Properties.Resources.closeEx24;
            this.pictureBox2.Location = new System.Drawing.Point(712, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 24;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Close.Location = new System.Drawing.Point(572, 556);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(136, 34);
            this.btn_Close.TabIndex = 20;
            this.btn_Close.Text = "关闭(&C)";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // txt_Name
            // 
            this.txt_Name.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Name.Location = new System.Drawing.Point(6, 7);
            this.txt_Name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.SelectionStart = 0;
            this.txt_Name.ShortcutsEnabled = false;
            this.txt_Name.Size = new System.Drawing.Size(483, 55);
            this.txt_Name.TabIndex = 17;
            this.txt_Name.Value = "";
            this.txt_Name.ValueHelpeText = "设置信道名称，最多16个中文字或32个英文";
            this.txt_Name.ValueMaxLen = 32767;
            this.txt_Name.ValueReadOnly = false;
            this.txt_Name.ValueTextLangToken = "Help.DiChannel.Name";
            this.txt_Name.ValueTitle = "信道别名";
            this.txt_Name.ValueTitleLangToken = "DiChannel.Name";
            // 
            // UcChannelDi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lbl_Cnt);
            this.Controls.Add(this.btn_Next);
            this.Controls.Add(this.btn_Prev);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.txt_Name);
            this.Name = "UcChannelDi";
            this.Size = new System.Drawing.Size(744, 592);
            this.Load += new System.EventHandler(this.UcChannelDi_Load);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.gb_Freq.ResumeLayout(false);
            this.gb_OffsetSetting.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
