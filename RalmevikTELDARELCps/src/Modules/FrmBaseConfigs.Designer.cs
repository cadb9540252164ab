namespace Ralmevik.TELDAREL.Cps.Modules
{
    partial class FrmBaseConfigs
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.txt_RadioName = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTextPresentation();
            this.uc_PwdSet = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucPasswordSet();
            this.uc_BootPwdSet = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucPasswordSet();
            this.uc_PowerSaveEnable = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_PowerSaveLevel = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_Sq = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_VoxFlag = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_VoxLv1 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTrackBarPresentation();
            this.uc_VoxLv = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_VoxUnderDetectTime1 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTrackBarPresentation();
            this.uc_VoxUnderDetectTime2 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_TotEnable = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_Tot = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentationInc();
            this.uc_TOT2 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_ChannelAccessRole = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_ChannelHoldTime = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_EmergenceChannel = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_WhistleAlarm = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_pIdMatch = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_gIdMatch = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_GPSTimeZoneNo = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_APRSAuth = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_GpsMode1 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.uc_UpVFOMode = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_DownVFOMode = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_ScanResetType = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_DualStandby = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_CampanderEnable = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_TailTone = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_VoiceEncrpySwitch = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_Vibrate = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_VoiceAnn = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_VoiceRecord = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_DebugModeEnable = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_LoneWork = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_LoneWorkResponseTime = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentationInc();
            this.uc_LoneWorkRemindTime = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentationInc();
            this.uc_RelayActiveTone = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_DeNoise = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_NEqSwitch = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_APO = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.uc_KeyTone = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucTone = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTone();
            this.uc_RemoteTone = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.uc_KeyLock = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_KeyLockTime = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_KeyLockTime1 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_KeyLockTypes = new Ralmevik.TELDAREL.Cps.UI.Ucs.uc_KeyLock();
            this.uc_VolumeLevelFollow = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_EarphoneVALevel1 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTrackBarPresentation();
            this.uc_EarphoneToneLevel2 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTrackBarPresentation();
            this.uc_VALevel1 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTrackBarPresentation();
            this.uc_ToneLevel1 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTrackBarPresentation();
            this.uc_EarphoneVALevel = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_EarphoneToneLevel = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_VALevel = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_ToneLevel = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.uc_Brightness = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_Langs = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_BackLightTime = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_ChannelDisplayMode = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.ucCkLEDControl = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_StandbyLedSwitch = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_MenuResetTime = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentationInc();
            this.uc_TxMode = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.uc_BootSplash = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_BootFirstDisplay = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTextPresentation();
            this.uc_BootSecondDisplay = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTextPresentation();
            this.uc_RadioIdSelect = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_RadioId1 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_RadioId2 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_RadioId3 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_RadioId4 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_RadioId = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.toolDescribe1 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ToolDescribe();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(20, 20);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(16, 3);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(888, 699);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(880, 673);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "总体设置";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel3, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(874, 667);
            this.tableLayoutPanel1.TabIndex = 27;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Controls.Add(this.txt_RadioName);
            this.flowLayoutPanel2.Controls.Add(this.uc_PwdSet);
            this.flowLayoutPanel2.Controls.Add(this.uc_BootPwdSet);
            this.flowLayoutPanel2.Controls.Add(this.uc_PowerSaveEnable);
            this.flowLayoutPanel2.Controls.Add(this.uc_PowerSaveLevel);
            this.flowLayoutPanel2.Controls.Add(this.uc_Sq);
            this.flowLayoutPanel2.Controls.Add(this.uc_VoxFlag);
            this.flowLayoutPanel2.Controls.Add(this.uc_VoxLv1);
            this.flowLayoutPanel2.Controls.Add(this.uc_VoxLv);
            this.flowLayoutPanel2.Controls.Add(this.uc_VoxUnderDetectTime1);
            this.flowLayoutPanel2.Controls.Add(this.uc_VoxUnderDetectTime2);
            this.flowLayoutPanel2.Controls.Add(this.uc_TotEnable);
            this.flowLayoutPanel2.Controls.Add(this.uc_Tot);
            this.flowLayoutPanel2.Controls.Add(this.uc_TOT2);
            this.flowLayoutPanel2.Controls.Add(this.uc_ChannelAccessRole);
            this.flowLayoutPanel2.Controls.Add(this.uc_ChannelHoldTime);
            this.flowLayoutPanel2.Controls.Add(this.uc_EmergenceChannel);
            this.flowLayoutPanel2.Controls.Add(this.uc_WhistleAlarm);
            this.flowLayoutPanel2.Controls.Add(this.uc_pIdMatch);
            this.flowLayoutPanel2.Controls.Add(this.uc_gIdMatch);
            this.flowLayoutPanel2.Controls.Add(this.uc_GPSTimeZoneNo);
            this.flowLayoutPanel2.Controls.Add(this.uc_APRSAuth);
            this.flowLayoutPanel2.Controls.Add(this.uc_GpsMode1);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(444, 2575);
            this.flowLayoutPanel2.TabIndex = 0;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // txt_RadioName
            // 
            this.txt_RadioName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_RadioName.Location = new System.Drawing.Point(3, 4);
            this.txt_RadioName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_RadioName.Name = "txt_RadioName";
            this.txt_RadioName.SelectionStart = 0;
            this.txt_RadioName.ShortcutsEnabled = false;
            this.txt_RadioName.Size = new System.Drawing.Size(367, 27);
            this.txt_RadioName.TabIndex = 34;
            this.txt_RadioName.Value = "";
            this.txt_RadioName.ValueHelpeText = "";
            this.txt_RadioName.ValueMaxLen = 16;
            this.txt_RadioName.ValueReadOnly = false;
            this.txt_RadioName.ValueTextLangToken = null;
            this.txt_RadioName.ValueTitle = "设备别名";
            this.txt_RadioName.ValueTitleLangToken = null;
            // 
            // uc_PwdSet
            // 
            this.uc_PwdSet.Checked = false;
            this.uc_PwdSet.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uc_PwdSet.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.uc_PwdSet.Location = new System.Drawing.Point(3, 39);
            this.uc_PwdSet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_PwdSet.Name = "uc_PwdSet";
            this.uc_PwdSet.SelectionStart = 0;
            this.uc_PwdSet.ShortcutsEnabled = false;
            this.uc_PwdSet.Size = new System.Drawing.Size(400, 39);
            this.uc_PwdSet.TabIndex = 36;
            this.uc_PwdSet.Value = "";
            this.uc_PwdSet.ValueCheckLangToken = null;
            this.uc_PwdSet.ValueHelpeText = "";
            this.uc_PwdSet.ValueMaxLen = 8;
            this.uc_PwdSet.ValueReadOnly = false;
            this.uc_PwdSet.ValueTextLangToken = null;
            this.uc_PwdSet.ValueTitle = "读写密码";
            this.uc_PwdSet.ValueTitleLangToken = null;
            this.uc_PwdSet.OnKeyPress1 += new System.Windows.Forms.KeyPressEventHandler(this.uc_PwdSet_OnKeyPress1);
            // 
            // uc_BootPwdSet
            // 
            this.uc_BootPwdSet.Checked = false;
            this.uc_BootPwdSet.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uc_BootPwdSet.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.uc_BootPwdSet.Location = new System.Drawing.Point(3, 86);
            this.uc_BootPwdSet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_BootPwdSet.Name = "uc_BootPwdSet";
            this.uc_BootPwdSet.SelectionStart = 0;
            this.uc_BootPwdSet.ShortcutsEnabled = false;
            this.uc_BootPwdSet.Size = new System.Drawing.Size(400, 39);
            this.uc_BootPwdSet.TabIndex = 91;
            this.uc_BootPwdSet.Value = "";
            this.uc_BootPwdSet.ValueCheckLangToken = null;
            this.uc_BootPwdSet.ValueHelpeText = "";
            this.uc_BootPwdSet.ValueMaxLen = 6;
            this.uc_BootPwdSet.ValueReadOnly = false;
            this.uc_BootPwdSet.ValueTextLangToken = null;
            this.uc_BootPwdSet.ValueTitle = "开机密码";
            this.uc_BootPwdSet.ValueTitleLangToken = null;
            this.uc_BootPwdSet.OnKeyPress1 += new System.Windows.Forms.KeyPressEventHandler(this.uc_BootPwdSet_OnKeyPress1);
            // 
            // uc_PowerSaveEnable
            // 
            this.uc_PowerSaveEnable.CheckBoxText = "启用";
            this.uc_PowerSaveEnable.Location = new System.Drawing.Point(6, 135);
            this.uc_PowerSaveEnable.Margin = new System.Windows.Forms.Padding(6);
            this.uc_PowerSaveEnable.Name = "uc_PowerSaveEnable";
            this.uc_PowerSaveEnable.Size = new System.Drawing.Size(360, 28);
            this.uc_PowerSaveEnable.TabIndex = 53;
            this.uc_PowerSaveEnable.ValueCheckboxLangToken = null;
            this.uc_PowerSaveEnable.ValueEnabled = true;
            this.uc_PowerSaveEnable.ValueHelpeText = "-";
            this.uc_PowerSaveEnable.ValueOn = false;
            this.uc_PowerSaveEnable.ValueTextLangToken = null;
            this.uc_PowerSaveEnable.ValueTitle = "省电模式开关";
            this.uc_PowerSaveEnable.ValueTitleLangToken = null;
            this.uc_PowerSaveEnable.CheckStateChanged += new System.EventHandler(this.uc_PowerSaveEnable_CheckStateChanged);
            // 
            // uc_PowerSaveLevel
            // 
            this.uc_PowerSaveLevel.CanEdit = false;
            this.uc_PowerSaveLevel.DisplayMember = "";
            this.uc_PowerSaveLevel.DropDownHeight = 106;
            this.uc_PowerSaveLevel.DropDownWidth = 180;
            this.uc_PowerSaveLevel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_PowerSaveLevel.IndexValue = -1;
            this.uc_PowerSaveLevel.Location = new System.Drawing.Point(3, 173);
            this.uc_PowerSaveLevel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_PowerSaveLevel.Name = "uc_PowerSaveLevel";
            this.uc_PowerSaveLevel.Size = new System.Drawing.Size(343, 31);
            this.uc_PowerSaveLevel.TabIndex = 52;
            this.uc_PowerSaveLevel.Value = null;
            this.uc_PowerSaveLevel.ValueEnable = true;
            this.uc_PowerSaveLevel.ValueIndex = -1;
            this.uc_PowerSaveLevel.ValueMember = "";
            this.uc_PowerSaveLevel.ValueText = "";
            this.uc_PowerSaveLevel.ValueTextLangToken = null;
            this.uc_PowerSaveLevel.ValueTitle = "省电模式";
            this.uc_PowerSaveLevel.ValueTitleLangToken = null;
            // 
            // uc_Sq
            // 
            this.uc_Sq.CanEdit = false;
            this.uc_Sq.DisplayMember = "";
            this.uc_Sq.DropDownHeight = 106;
            this.uc_Sq.DropDownWidth = 180;
            this.uc_Sq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Sq.IndexValue = -1;
            this.uc_Sq.Location = new System.Drawing.Point(3, 212);
            this.uc_Sq.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Sq.Name = "uc_Sq";
            this.uc_Sq.Size = new System.Drawing.Size(343, 33);
            this.uc_Sq.TabIndex = 38;
            this.uc_Sq.Value = null;
            this.uc_Sq.ValueEnable = true;
            this.uc_Sq.ValueIndex = -1;
            this.uc_Sq.ValueMember = "";
            this.uc_Sq.ValueText = "";
            this.uc_Sq.ValueTextLangToken = null;
            this.uc_Sq.ValueTitle = "静噪等级";
            this.uc_Sq.ValueTitleLangToken = null;
            // 
            // uc_VoxFlag
            // 
            this.uc_VoxFlag.CheckBoxText = "启用";
            this.uc_VoxFlag.Location = new System.Drawing.Point(6, 255);
            this.uc_VoxFlag.Margin = new System.Windows.Forms.Padding(6);
            this.uc_VoxFlag.Name = "uc_VoxFlag";
            this.uc_VoxFlag.Size = new System.Drawing.Size(343, 28);
            this.uc_VoxFlag.TabIndex = 79;
            this.uc_VoxFlag.ValueCheckboxLangToken = null;
            this.uc_VoxFlag.ValueEnabled = true;
            this.uc_VoxFlag.ValueHelpeText = "-";
            this.uc_VoxFlag.ValueOn = false;
            this.uc_VoxFlag.ValueTextLangToken = null;
            this.uc_VoxFlag.ValueTitle = "声控使能";
            this.uc_VoxFlag.ValueTitleLangToken = null;

            this.uc_VoxFlag.CheckStateChanged += new System.EventHandler(this.uc_VoxFlag_CheckStateChanged);
            // 
            // uc_VoxLv1
            // 
            this.uc_VoxLv1.BackColor = System.Drawing.Color.White;
            this.uc_VoxLv1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_VoxLv1.Location = new System.Drawing.Point(3, 293);
            this.uc_VoxLv1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_VoxLv1.Name = "uc_VoxLv1";
            this.uc_VoxLv1.Size = new System.Drawing.Size(400, 40);
            this.uc_VoxLv1.TabIndex = 87;
            this.uc_VoxLv1.Value = 1;
            this.uc_VoxLv1.ValueDisplayRate = 1F;
            this.uc_VoxLv1.ValueEnable = true;
            this.uc_VoxLv1.ValueMax = 3;
            this.uc_VoxLv1.ValueMin = 1;
            this.uc_VoxLv1.ValueStep = 1;
            this.uc_VoxLv1.ValueText = "The Vox Level ,Value Range[1,9]";
            this.uc_VoxLv1.ValueTextLangToken = null;
            this.uc_VoxLv1.ValueTitle = "灵敏度";
            this.uc_VoxLv1.ValueTitleLangToken = null;
            this.uc_VoxLv1.Visible = false;
            // 
            // uc_VoxLv
            // 
            this.uc_VoxLv.DecimalPlaces = 0;
            this.uc_VoxLv.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_VoxLv.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_VoxLv.InFun = 0;
            this.uc_VoxLv.Location = new System.Drawing.Point(3, 341);
            this.uc_VoxLv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_VoxLv.Name = "uc_VoxLv";
            this.uc_VoxLv.Size = new System.Drawing.Size(400, 30);
            this.uc_VoxLv.TabIndex = 86;
            this.uc_VoxLv.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_VoxLv.ValueMax = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.uc_VoxLv.ValueMin = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_VoxLv.ValueReadOnly = false;
            this.uc_VoxLv.ValueText = "The Vox Level ,Value Range[1,9]";
            this.uc_VoxLv.ValueTextLangToken = null;
            this.uc_VoxLv.ValueTitle = "灵敏度";
            this.uc_VoxLv.ValueTitleLangToken = null;

            // 
            // uc_VoxUnderDetectTime1
            // 
            this.uc_VoxUnderDetectTime1.BackColor = System.Drawing.Color.White;
            this.uc_VoxUnderDetectTime1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_VoxUnderDetectTime1.Location = new System.Drawing.Point(3, 379);
            this.uc_VoxUnderDetectTime1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_VoxUnderDetectTime1.Name = "uc_VoxUnderDetectTime1";
            this.uc_VoxUnderDetectTime1.Size = new System.Drawing.Size(298, 40);
            this.uc_VoxUnderDetectTime1.TabIndex = 66;
            this.uc_VoxUnderDetectTime1.Value = 0;
            this.uc_VoxUnderDetectTime1.ValueDisplayRate = 500F;
            this.uc_VoxUnderDetectTime1.ValueEnable = true;
            this.uc_VoxUnderDetectTime1.ValueMax = 10;
            this.uc_VoxUnderDetectTime1.ValueMin = 0;
            this.uc_VoxUnderDetectTime1.ValueStep = 1;
            this.uc_VoxUnderDetectTime1.ValueText = "The Sq Level,Value Range[0-9]";
            this.uc_VoxUnderDetectTime1.ValueTextLangToken = null;
            this.uc_VoxUnderDetectTime1.ValueTitle = "延迟检测(毫秒)";
            this.uc_VoxUnderDetectTime1.ValueTitleLangToken = null;
            this.uc_VoxUnderDetectTime1.Visible = false;
            // 
            // uc_VoxUnderDetectTime2
            // 
            this.uc_VoxUnderDetectTime2.DecimalPlaces = 0;
            this.uc_VoxUnderDetectTime2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_VoxUnderDetectTime2.Increment = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.uc_VoxUnderDetectTime2.InFun = 0;
            this.uc_VoxUnderDetectTime2.Location = new System.Drawing.Point(3, 427);
            this.uc_VoxUnderDetectTime2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_VoxUnderDetectTime2.Name = "uc_VoxUnderDetectTime2";
            this.uc_VoxUnderDetectTime2.Size = new System.Drawing.Size(400, 30);
            this.uc_VoxUnderDetectTime2.TabIndex = 86;
            this.uc_VoxUnderDetectTime2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_VoxUnderDetectTime2.ValueMax = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.uc_VoxUnderDetectTime2.ValueMin = new decimal(new int[] {
            500,
            0,
            0,
            -2147483648});
            this.uc_VoxUnderDetectTime2.ValueReadOnly = false;
            this.uc_VoxUnderDetectTime2.ValueText = "The Sq Level,Value Range[0-9]";
            this.uc_VoxUnderDetectTime2.ValueTextLangToken = null;
            this.uc_VoxUnderDetectTime2.ValueTitle = "延迟检测(毫秒)";
            this.uc_VoxUnderDetectTime2.ValueTitleLangToken = null;

            this.uc_VoxUnderDetectTime2.ValueChanged += new System.EventHandler(this.uc_VoxUnderDetectTime2_ValueChanged);
            // 
            // uc_TotEnable
            // 
            this.uc_TotEnable.CheckBoxText = "启用";
            this.uc_TotEnable.Location = new System.Drawing.Point(6, 467);
            this.uc_TotEnable.Margin = new System.Windows.Forms.Padding(6);
            this.uc_TotEnable.Name = "uc_TotEnable";
            this.uc_TotEnable.Size = new System.Drawing.Size(343, 28);
            this.uc_TotEnable.TabIndex = 92;
            this.uc_TotEnable.ValueCheckboxLangToken = null;
            this.uc_TotEnable.ValueEnabled = true;
            this.uc_TotEnable.ValueHelpeText = "-";
            this.uc_TotEnable.ValueOn = false;
            this.uc_TotEnable.ValueTextLangToken = null;
            this.uc_TotEnable.ValueTitle = "TOT使能";
            this.uc_TotEnable.ValueTitleLangToken = null;
            this.uc_TotEnable.Visible = false;
            this.uc_TotEnable.CheckStateChanged += new System.EventHandler(this.uc_TotEnable_CheckStateChanged);
            // 
            // uc_Tot
            // 
            this.uc_Tot.DecimalPlaces = 0;
            this.uc_Tot.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Tot.Increment = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.uc_Tot.Location = new System.Drawing.Point(3, 505);
            this.uc_Tot.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Tot.Name = "uc_Tot";
            this.uc_Tot.Size = new System.Drawing.Size(384, 33);
            this.uc_Tot.TabIndex = 94;
            this.uc_Tot.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_Tot.ValueMax = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.uc_Tot.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_Tot.ValueReadOnly = false;
            this.uc_Tot.ValueText = "";
            this.uc_Tot.ValueTextLangToken = null;
            this.uc_Tot.ValueTitle = "TOT";
            this.uc_Tot.ValueTitleLangToken = null;
            this.uc_Tot.Visible = false;
            // 
            // uc_TOT2
            // 
            this.uc_TOT2.CanEdit = false;
            this.uc_TOT2.DisplayMember = "";
            this.uc_TOT2.DropDownHeight = 106;
            this.uc_TOT2.DropDownWidth = 180;
            this.uc_TOT2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_TOT2.IndexValue = -1;
            this.uc_TOT2.Location = new System.Drawing.Point(3, 546);
            this.uc_TOT2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_TOT2.Name = "uc_TOT2";
            this.uc_TOT2.Size = new System.Drawing.Size(343, 33);
            this.uc_TOT2.TabIndex = 113;
            this.uc_TOT2.Value = null;
            this.uc_TOT2.ValueEnable = true;
            this.uc_TOT2.ValueIndex = -1;
            this.uc_TOT2.ValueMember = "";
            this.uc_TOT2.ValueText = "";
            this.uc_TOT2.ValueTextLangToken = null;
            this.uc_TOT2.ValueTitle = "TOT";
            this.uc_TOT2.ValueTitleLangToken = null;

            // 
            // uc_ChannelAccessRole
            // 
            this.uc_ChannelAccessRole.CheckBoxText = "开启";
            this.uc_ChannelAccessRole.Location = new System.Drawing.Point(6, 589);
            this.uc_ChannelAccessRole.Margin = new System.Windows.Forms.Padding(6);
            this.uc_ChannelAccessRole.Name = "uc_ChannelAccessRole";
            this.uc_ChannelAccessRole.Size = new System.Drawing.Size(360, 26);
            this.uc_ChannelAccessRole.TabIndex = 89;
            this.uc_ChannelAccessRole.ValueCheckboxLangToken = null;
            this.uc_ChannelAccessRole.ValueEnabled = true;
            this.uc_ChannelAccessRole.ValueHelpeText = "-";
            this.uc_ChannelAccessRole.ValueOn = false;
            this.uc_ChannelAccessRole.ValueTextLangToken = null;
            this.uc_ChannelAccessRole.ValueTitle = "信道繁忙开关";
            this.uc_ChannelAccessRole.ValueTitleLangToken = null;
            this.uc_ChannelAccessRole.Visible = false;
            // 
            // uc_ChannelHoldTime
            // 
            this.uc_ChannelHoldTime.DecimalPlaces = 0;
            this.uc_ChannelHoldTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ChannelHoldTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_ChannelHoldTime.InFun = 0;
            this.uc_ChannelHoldTime.Location = new System.Drawing.Point(3, 625);
            this.uc_ChannelHoldTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_ChannelHoldTime.Name = "uc_ChannelHoldTime";
            this.uc_ChannelHoldTime.Size = new System.Drawing.Size(360, 48);
            this.uc_ChannelHoldTime.TabIndex = 88;
            this.uc_ChannelHoldTime.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_ChannelHoldTime.ValueMax = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.uc_ChannelHoldTime.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_ChannelHoldTime.ValueReadOnly = false;
            this.uc_ChannelHoldTime.ValueText = "";
            this.uc_ChannelHoldTime.ValueTextLangToken = null;
            this.uc_ChannelHoldTime.ValueTitle = " ";
            this.uc_ChannelHoldTime.ValueTitleLangToken = null;
            this.uc_ChannelHoldTime.Visible = false;
            // 
            // uc_EmergenceChannel
            // 
            this.uc_EmergenceChannel.DecimalPlaces = 0;
            this.uc_EmergenceChannel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_EmergenceChannel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_EmergenceChannel.InFun = 0;
            this.uc_EmergenceChannel.Location = new System.Drawing.Point(3, 681);
            this.uc_EmergenceChannel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_EmergenceChannel.Name = "uc_EmergenceChannel";
            this.uc_EmergenceChannel.Size = new System.Drawing.Size(400, 49);
            this.uc_EmergenceChannel.TabIndex = 86;
            this.uc_EmergenceChannel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_EmergenceChannel.ValueMax = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.uc_EmergenceChannel.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_EmergenceChannel.ValueReadOnly = false;
            this.uc_EmergenceChannel.ValueText = "";
            this.uc_EmergenceChannel.ValueTextLangToken = null;
            this.uc_EmergenceChannel.ValueTitle = "紧急呼叫信道";
            this.uc_EmergenceChannel.ValueTitleLangToken = null;
            this.uc_EmergenceChannel.Visible = false;
            // 
            // uc_WhistleAlarm
            // 
            this.uc_WhistleAlarm.CanEdit = false;
            this.uc_WhistleAlarm.DisplayMember = "";
            this.uc_WhistleAlarm.DropDownHeight = 106;
            this.uc_WhistleAlarm.DropDownWidth = 180;
            this.uc_WhistleAlarm.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_WhistleAlarm.IndexValue = -1;
            this.uc_WhistleAlarm.Location = new System.Drawing.Point(3, 738);
            this.uc_WhistleAlarm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_WhistleAlarm.Name = "uc_WhistleAlarm";
            this.uc_WhistleAlarm.Size = new System.Drawing.Size(360, 33);
            this.uc_WhistleAlarm.TabIndex = 95;
            this.uc_WhistleAlarm.Value = null;
            this.uc_WhistleAlarm.ValueEnable = true;
            this.uc_WhistleAlarm.ValueIndex = -1;
            this.uc_WhistleAlarm.ValueMember = "";
            this.uc_WhistleAlarm.ValueText = "";
            this.uc_WhistleAlarm.ValueTextLangToken = null;
            this.uc_WhistleAlarm.ValueTitle = "鸣笛报警";
            this.uc_WhistleAlarm.ValueTitleLangToken = null;
            this.uc_WhistleAlarm.Visible = false;
            // 
            // uc_pIdMatch
            // 
            this.uc_pIdMatch.CheckBoxText = "启用";
            this.uc_pIdMatch.Location = new System.Drawing.Point(4, 779);
            this.uc_pIdMatch.Margin = new System.Windows.Forms.Padding(4);
            this.uc_pIdMatch.Name = "uc_pIdMatch";
            this.uc_pIdMatch.Size = new System.Drawing.Size(336, 26);
            this.uc_pIdMatch.TabIndex = 109;
            this.uc_pIdMatch.ValueCheckboxLangToken = null;
            this.uc_pIdMatch.ValueEnabled = true;
            this.uc_pIdMatch.ValueHelpeText = "";
            this.uc_pIdMatch.ValueOn = false;
            this.uc_pIdMatch.ValueTextLangToken = "";
            this.uc_pIdMatch.ValueTitle = "个呼ID匹配";
            this.uc_pIdMatch.ValueTitleLangToken = "DiChannel.PIdMatch";
            // 
            // uc_gIdMatch
            // 
            this.uc_gIdMatch.CheckBoxText = "启用";
            this.uc_gIdMatch.Location = new System.Drawing.Point(4, 813);
            this.uc_gIdMatch.Margin = new System.Windows.Forms.Padding(4);
            this.uc_gIdMatch.Name = "uc_gIdMatch";
            this.uc_gIdMatch.Size = new System.Drawing.Size(336, 26);
            this.uc_gIdMatch.TabIndex = 110;
            this.uc_gIdMatch.ValueCheckboxLangToken = null;
            this.uc_gIdMatch.ValueEnabled = true;
            this.uc_gIdMatch.ValueHelpeText = "";
            this.uc_gIdMatch.ValueOn = false;
            this.uc_gIdMatch.ValueTextLangToken = "";
            this.uc_gIdMatch.ValueTitle = "组呼ID匹配";
            this.uc_gIdMatch.ValueTitleLangToken = "DiChannel.GIdMatch";
            // 
            // uc_GPSTimeZoneNo
            // 
            this.uc_GPSTimeZoneNo.CanEdit = false;
            this.uc_GPSTimeZoneNo.DisplayMember = "";
            this.uc_GPSTimeZoneNo.DropDownHeight = 106;
            this.uc_GPSTimeZoneNo.DropDownWidth = 180;
            this.uc_GPSTimeZoneNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_GPSTimeZoneNo.IndexValue = -1;
            this.uc_GPSTimeZoneNo.Location = new System.Drawing.Point(3, 847);
            this.uc_GPSTimeZoneNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_GPSTimeZoneNo.Name = "uc_GPSTimeZoneNo";
            this.uc_GPSTimeZoneNo.Size = new System.Drawing.Size(426, 47);
            this.uc_GPSTimeZoneNo.TabIndex = 111;
            this.uc_GPSTimeZoneNo.Value = null;
            this.uc_GPSTimeZoneNo.ValueEnable = true;
            this.uc_GPSTimeZoneNo.ValueIndex = -1;
            this.uc_GPSTimeZoneNo.ValueMember = "";
            this.uc_GPSTimeZoneNo.ValueText = "";
            this.uc_GPSTimeZoneNo.ValueTextLangToken = null;
            this.uc_GPSTimeZoneNo.ValueTitle = "时区：";
            this.uc_GPSTimeZoneNo.ValueTitleLangToken = null;
            // 
            // uc_APRSAuth
            // 
            this.uc_APRSAuth.CheckBoxText = "开启";
            this.uc_APRSAuth.Enabled = false;
            this.uc_APRSAuth.Location = new System.Drawing.Point(6, 904);
            this.uc_APRSAuth.Margin = new System.Windows.Forms.Padding(6);
            this.uc_APRSAuth.Name = "uc_APRSAuth";
            this.uc_APRSAuth.Size = new System.Drawing.Size(360, 26);
            this.uc_APRSAuth.TabIndex = 112;
            this.uc_APRSAuth.ValueCheckboxLangToken = null;
            this.uc_APRSAuth.ValueEnabled = true;
            this.uc_APRSAuth.ValueHelpeText = "-";
            this.uc_APRSAuth.ValueOn = true;
            this.uc_APRSAuth.ValueTextLangToken = null;
            this.uc_APRSAuth.ValueTitle = "APRS授权";
            this.uc_APRSAuth.ValueTitleLangToken = null;
            // 
            // uc_GpsMode1
            // 
            this.uc_GpsMode1.CheckBoxText = "启用";
            this.uc_GpsMode1.Location = new System.Drawing.Point(4, 940);
            this.uc_GpsMode1.Margin = new System.Windows.Forms.Padding(4);
            this.uc_GpsMode1.Name = "uc_GpsMode1";
            this.uc_GpsMode1.Size = new System.Drawing.Size(336, 26);
            this.uc_GpsMode1.TabIndex = 115;
            this.uc_GpsMode1.ValueCheckboxLangToken = null;
            this.uc_GpsMode1.ValueEnabled = true;
            this.uc_GpsMode1.ValueHelpeText = "";
            this.uc_GpsMode1.ValueOn = false;
            this.uc_GpsMode1.ValueTextLangToken = "";
            this.uc_GpsMode1.ValueTitle = "GPS模式";
            this.uc_GpsMode1.ValueTitleLangToken = "DiChannel.GIdMatch";
            this.uc_GpsMode1.CheckStateChanged += new System.EventHandler(this.uc_GpsMode1_CheckStateChanged);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel3.Controls.Add(this.uc_UpVFOMode);
            this.flowLayoutPanel3.Controls.Add(this.uc_DownVFOMode);
            this.flowLayoutPanel3.Controls.Add(this.uc_ScanResetType);
            this.flowLayoutPanel3.Controls.Add(this.uc_DualStandby);
            this.flowLayoutPanel3.Controls.Add(this.uc_CampanderEnable);
            this.flowLayoutPanel3.Controls.Add(this.uc_TailTone);
            this.flowLayoutPanel3.Controls.Add(this.uc_VoiceEncrpySwitch);
            this.flowLayoutPanel3.Controls.Add(this.uc_Vibrate);
            this.flowLayoutPanel3.Controls.Add(this.uc_VoiceAnn);
            this.flowLayoutPanel3.Controls.Add(this.uc_VoiceRecord);
            this.flowLayoutPanel3.Controls.Add(this.uc_DebugModeEnable);
            this.flowLayoutPanel3.Controls.Add(this.uc_LoneWork);
            this.flowLayoutPanel3.Controls.Add(this.uc_LoneWorkResponseTime);
            this.flowLayoutPanel3.Controls.Add(this.uc_LoneWorkRemindTime);
            this.flowLayoutPanel3.Controls.Add(this.uc_RelayActiveTone);
            this.flowLayoutPanel3.Controls.Add(this.uc_DeNoise);
            this.flowLayoutPanel3.Controls.Add(this.uc_NEqSwitch);
            this.flowLayoutPanel3.Controls.Add(this.uc_APO);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(453, 3);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(3144, 2575);
            this.flowLayoutPanel3.TabIndex = 1;
            this.flowLayoutPanel3.WrapContents = false;
            // 
            // uc_UpVFOMode
            // 
            this.uc_UpVFOMode.CanEdit = false;
            this.uc_UpVFOMode.DisplayMember = "";
            this.uc_UpVFOMode.DropDownHeight = 106;
            this.uc_UpVFOMode.DropDownWidth = 180;
            this.uc_UpVFOMode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_UpVFOMode.IndexValue = -1;
            this.uc_UpVFOMode.Location = new System.Drawing.Point(3, 4);
            this.uc_UpVFOMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_UpVFOMode.Name = "uc_UpVFOMode";
            this.uc_UpVFOMode.Size = new System.Drawing.Size(360, 33);
            this.uc_UpVFOMode.TabIndex = 97;
            this.uc_UpVFOMode.Value = null;
            this.uc_UpVFOMode.ValueEnable = true;
            this.uc_UpVFOMode.ValueIndex = -1;
            this.uc_UpVFOMode.ValueMember = "";
            this.uc_UpVFOMode.ValueText = "";
            this.uc_UpVFOMode.ValueTextLangToken = null;
            this.uc_UpVFOMode.ValueTitle = "上边机模式";
            this.uc_UpVFOMode.ValueTitleLangToken = null;
            // 
            // uc_DownVFOMode
            // 
            this.uc_DownVFOMode.CanEdit = false;
            this.uc_DownVFOMode.DisplayMember = "";
            this.uc_DownVFOMode.DropDownHeight = 106;
            this.uc_DownVFOMode.DropDownWidth = 180;
            this.uc_DownVFOMode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_DownVFOMode.IndexValue = -1;
            this.uc_DownVFOMode.Location = new System.Drawing.Point(3, 45);
            this.uc_DownVFOMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_DownVFOMode.Name = "uc_DownVFOMode";
            this.uc_DownVFOMode.Size = new System.Drawing.Size(360, 33);
            this.uc_DownVFOMode.TabIndex = 98;
            this.uc_DownVFOMode.Value = null;
            this.uc_DownVFOMode.ValueEnable = true;
            this.uc_DownVFOMode.ValueIndex = -1;
            this.uc_DownVFOMode.ValueMember = "";
            this.uc_DownVFOMode.ValueText = "";
            this.uc_DownVFOMode.ValueTextLangToken = null;
            this.uc_DownVFOMode.ValueTitle = "下边机模式";
            this.uc_DownVFOMode.ValueTitleLangToken = null;
            // 
            // uc_ScanResetType
            // 
            this.uc_ScanResetType.CanEdit = false;
            this.uc_ScanResetType.DisplayMember = "";
            this.uc_ScanResetType.DropDownHeight = 106;
            this.uc_ScanResetType.DropDownWidth = 180;
            this.uc_ScanResetType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ScanResetType.IndexValue = -1;
            this.uc_ScanResetType.Location = new System.Drawing.Point(3, 86);
            this.uc_ScanResetType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_ScanResetType.Name = "uc_ScanResetType";
            this.uc_ScanResetType.Size = new System.Drawing.Size(360, 33);
            this.uc_ScanResetType.TabIndex = 100;
            this.uc_ScanResetType.Value = null;
            this.uc_ScanResetType.ValueEnable = true;
            this.uc_ScanResetType.ValueIndex = -1;
            this.uc_ScanResetType.ValueMember = "";
            this.uc_ScanResetType.ValueText = "";
            this.uc_ScanResetType.ValueTextLangToken = null;
            this.uc_ScanResetType.ValueTitle = "扫描恢复方式";
            this.uc_ScanResetType.ValueTitleLangToken = null;
            this.uc_ScanResetType.Visible = false;
            // 
            // uc_DualStandby
            // 
            this.uc_DualStandby.CanEdit = false;
            this.uc_DualStandby.DisplayMember = "";
            this.uc_DualStandby.DropDownHeight = 106;
            this.uc_DualStandby.DropDownWidth = 180;
            this.uc_DualStandby.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_DualStandby.IndexValue = -1;
            this.uc_DualStandby.Location = new System.Drawing.Point(3, 127);
            this.uc_DualStandby.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_DualStandby.Name = "uc_DualStandby";
            this.uc_DualStandby.Size = new System.Drawing.Size(360, 33);
            this.uc_DualStandby.TabIndex = 99;
            this.uc_DualStandby.Value = null;
            this.uc_DualStandby.ValueEnable = true;
            this.uc_DualStandby.ValueIndex = -1;
            this.uc_DualStandby.ValueMember = "";
            this.uc_DualStandby.ValueText = "";
            this.uc_DualStandby.ValueTextLangToken = null;
            this.uc_DualStandby.ValueTitle = "双待";
            this.uc_DualStandby.ValueTitleLangToken = null;
            // 
            // uc_CampanderEnable
            // 
            this.uc_CampanderEnable.CheckBoxText = "开启";
            this.uc_CampanderEnable.Location = new System.Drawing.Point(6, 170);
            this.uc_CampanderEnable.Margin = new System.Windows.Forms.Padding(6);
            this.uc_CampanderEnable.Name = "uc_CampanderEnable";
            this.uc_CampanderEnable.Size = new System.Drawing.Size(360, 26);
            this.uc_CampanderEnable.TabIndex = 91;
            this.uc_CampanderEnable.ValueCheckboxLangToken = null;
            this.uc_CampanderEnable.ValueEnabled = true;
            this.uc_CampanderEnable.ValueHelpeText = "-";
            this.uc_CampanderEnable.ValueOn = true;
            this.uc_CampanderEnable.ValueTextLangToken = null;
            this.uc_CampanderEnable.ValueTitle = "压扩使能";
            this.uc_CampanderEnable.ValueTitleLangToken = null;
            // 
            // uc_TailTone
            // 
            this.uc_TailTone.CanEdit = false;
            this.uc_TailTone.DisplayMember = "";
            this.uc_TailTone.DropDownHeight = 106;
            this.uc_TailTone.DropDownWidth = 180;
            this.uc_TailTone.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_TailTone.IndexValue = -1;
            this.uc_TailTone.Location = new System.Drawing.Point(3, 206);
            this.uc_TailTone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_TailTone.Name = "uc_TailTone";
            this.uc_TailTone.Size = new System.Drawing.Size(360, 33);
            this.uc_TailTone.TabIndex = 92;
            this.uc_TailTone.Value = null;
            this.uc_TailTone.ValueEnable = true;
            this.uc_TailTone.ValueIndex = -1;
            this.uc_TailTone.ValueMember = "";
            this.uc_TailTone.ValueText = "";
            this.uc_TailTone.ValueTextLangToken = null;
            this.uc_TailTone.ValueTitle = "尾音消除";
            this.uc_TailTone.ValueTitleLangToken = null;
            // 
            // uc_VoiceEncrpySwitch
            // 
            this.uc_VoiceEncrpySwitch.CheckBoxText = "开启";
            this.uc_VoiceEncrpySwitch.Enabled = false;
            this.uc_VoiceEncrpySwitch.Location = new System.Drawing.Point(6, 249);
            this.uc_VoiceEncrpySwitch.Margin = new System.Windows.Forms.Padding(6);
            this.uc_VoiceEncrpySwitch.Name = "uc_VoiceEncrpySwitch";
            this.uc_VoiceEncrpySwitch.Size = new System.Drawing.Size(360, 26);
            this.uc_VoiceEncrpySwitch.TabIndex = 94;
            this.uc_VoiceEncrpySwitch.ValueCheckboxLangToken = null;
            this.uc_VoiceEncrpySwitch.ValueEnabled = true;
            this.uc_VoiceEncrpySwitch.ValueHelpeText = "-";
            this.uc_VoiceEncrpySwitch.ValueOn = true;
            this.uc_VoiceEncrpySwitch.ValueTextLangToken = null;
            this.uc_VoiceEncrpySwitch.ValueTitle = "语音加密";
            this.uc_VoiceEncrpySwitch.ValueTitleLangToken = null;
            // 
            // uc_Vibrate
            // 
            this.uc_Vibrate.CheckBoxText = "开启";
            this.uc_Vibrate.Location = new System.Drawing.Point(6, 287);
            this.uc_Vibrate.Margin = new System.Windows.Forms.Padding(6);
            this.uc_Vibrate.Name = "uc_Vibrate";
            this.uc_Vibrate.Size = new System.Drawing.Size(356, 22);
            this.uc_Vibrate.TabIndex = 80;
            this.uc_Vibrate.ValueCheckboxLangToken = null;
            this.uc_Vibrate.ValueEnabled = true;
            this.uc_Vibrate.ValueHelpeText = "-";
            this.uc_Vibrate.ValueOn = false;
            this.uc_Vibrate.ValueTextLangToken = null;
            this.uc_Vibrate.ValueTitle = "振动开关";
            this.uc_Vibrate.ValueTitleLangToken = null;
            // 
            // uc_VoiceAnn
            // 
            this.uc_VoiceAnn.CheckBoxText = "使能";
            this.uc_VoiceAnn.Location = new System.Drawing.Point(6, 321);
            this.uc_VoiceAnn.Margin = new System.Windows.Forms.Padding(6);
            this.uc_VoiceAnn.Name = "uc_VoiceAnn";
            this.uc_VoiceAnn.Size = new System.Drawing.Size(360, 26);
            this.uc_VoiceAnn.TabIndex = 83;
            this.uc_VoiceAnn.ValueCheckboxLangToken = null;
            this.uc_VoiceAnn.ValueEnabled = true;
            this.uc_VoiceAnn.ValueHelpeText = "-";
            this.uc_VoiceAnn.ValueOn = false;
            this.uc_VoiceAnn.ValueTextLangToken = null;
            this.uc_VoiceAnn.ValueTitle = "语音播报";
            this.uc_VoiceAnn.ValueTitleLangToken = null;
            // 
            // uc_VoiceRecord
            // 
            this.uc_VoiceRecord.CheckBoxText = "开启";
            this.uc_VoiceRecord.Location = new System.Drawing.Point(6, 359);
            this.uc_VoiceRecord.Margin = new System.Windows.Forms.Padding(6);
            this.uc_VoiceRecord.Name = "uc_VoiceRecord";
            this.uc_VoiceRecord.Size = new System.Drawing.Size(356, 25);
            this.uc_VoiceRecord.TabIndex = 81;
            this.uc_VoiceRecord.ValueCheckboxLangToken = null;
            this.uc_VoiceRecord.ValueEnabled = true;
            this.uc_VoiceRecord.ValueHelpeText = "-";
            this.uc_VoiceRecord.ValueOn = false;
            this.uc_VoiceRecord.ValueTextLangToken = null;
            this.uc_VoiceRecord.ValueTitle = "录音开关";
            this.uc_VoiceRecord.ValueTitleLangToken = null;
            // 
            // uc_DebugModeEnable
            // 
            this.uc_DebugModeEnable.CheckBoxText = "启用";
            this.uc_DebugModeEnable.Location = new System.Drawing.Point(6, 396);
            this.uc_DebugModeEnable.Margin = new System.Windows.Forms.Padding(6);
            this.uc_DebugModeEnable.Name = "uc_DebugModeEnable";
            this.uc_DebugModeEnable.Size = new System.Drawing.Size(360, 28);
            this.uc_DebugModeEnable.TabIndex = 93;
            this.uc_DebugModeEnable.ValueCheckboxLangToken = null;
            this.uc_DebugModeEnable.ValueEnabled = true;
            this.uc_DebugModeEnable.ValueHelpeText = "-";
            this.uc_DebugModeEnable.ValueOn = false;
            this.uc_DebugModeEnable.ValueTextLangToken = null;
            this.uc_DebugModeEnable.ValueTitle = "调试模式";
            this.uc_DebugModeEnable.ValueTitleLangToken = null;
            // 
            // uc_LoneWork
            // 
            this.uc_LoneWork.CheckBoxText = "启用";
            this.uc_LoneWork.Location = new System.Drawing.Point(4, 434);
            this.uc_LoneWork.Margin = new System.Windows.Forms.Padding(4);
            this.uc_LoneWork.Name = "uc_LoneWork";
            this.uc_LoneWork.Size = new System.Drawing.Size(336, 26);
            this.uc_LoneWork.TabIndex = 108;
            this.uc_LoneWork.ValueCheckboxLangToken = null;
            this.uc_LoneWork.ValueEnabled = true;
            this.uc_LoneWork.ValueHelpeText = "";
            this.uc_LoneWork.ValueOn = false;
            this.uc_LoneWork.ValueTextLangToken = "";
            this.uc_LoneWork.ValueTitle = "单独工作";
            this.uc_LoneWork.ValueTitleLangToken = "DiChannel.LoneWork";
            // 
            // uc_LoneWorkResponseTime
            // 
            this.uc_LoneWorkResponseTime.DecimalPlaces = 0;
            this.uc_LoneWorkResponseTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_LoneWorkResponseTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_LoneWorkResponseTime.Location = new System.Drawing.Point(3, 468);
            this.uc_LoneWorkResponseTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_LoneWorkResponseTime.Name = "uc_LoneWorkResponseTime";
            this.uc_LoneWorkResponseTime.Size = new System.Drawing.Size(384, 40);
            this.uc_LoneWorkResponseTime.TabIndex = 101;
            this.uc_LoneWorkResponseTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_LoneWorkResponseTime.ValueMax = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.uc_LoneWorkResponseTime.ValueMin = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_LoneWorkResponseTime.ValueReadOnly = false;
            this.uc_LoneWorkResponseTime.ValueText = "";
            this.uc_LoneWorkResponseTime.ValueTextLangToken = null;
            this.uc_LoneWorkResponseTime.ValueTitle = "单独工作响应时间(m)";
            this.uc_LoneWorkResponseTime.ValueTitleLangToken = null;
            // 
            // uc_LoneWorkRemindTime
            // 
            this.uc_LoneWorkRemindTime.DecimalPlaces = 0;
            this.uc_LoneWorkRemindTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_LoneWorkRemindTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_LoneWorkRemindTime.Location = new System.Drawing.Point(3, 516);
            this.uc_LoneWorkRemindTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_LoneWorkRemindTime.Name = "uc_LoneWorkRemindTime";
            this.uc_LoneWorkRemindTime.Size = new System.Drawing.Size(384, 46);
            this.uc_LoneWorkRemindTime.TabIndex = 102;
            this.uc_LoneWorkRemindTime.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_LoneWorkRemindTime.ValueMax = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.uc_LoneWorkRemindTime.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_LoneWorkRemindTime.ValueReadOnly = false;
            this.uc_LoneWorkRemindTime.ValueText = "";
            this.uc_LoneWorkRemindTime.ValueTextLangToken = null;
            this.uc_LoneWorkRemindTime.ValueTitle = "单独工作预报警时间(s)";
            this.uc_LoneWorkRemindTime.ValueTitleLangToken = null;
            // 
            // uc_RelayActiveTone
            // 
            this.uc_RelayActiveTone.CanEdit = false;
            this.uc_RelayActiveTone.DisplayMember = "";
            this.uc_RelayActiveTone.DropDownHeight = 106;
            this.uc_RelayActiveTone.DropDownWidth = 180;
            this.uc_RelayActiveTone.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_RelayActiveTone.IndexValue = -1;
            this.uc_RelayActiveTone.Location = new System.Drawing.Point(3, 570);
            this.uc_RelayActiveTone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_RelayActiveTone.Name = "uc_RelayActiveTone";
            this.uc_RelayActiveTone.Size = new System.Drawing.Size(343, 33);
            this.uc_RelayActiveTone.TabIndex = 103;
            this.uc_RelayActiveTone.Value = null;
            this.uc_RelayActiveTone.ValueEnable = true;
            this.uc_RelayActiveTone.ValueIndex = -1;
            this.uc_RelayActiveTone.ValueMember = "";
            this.uc_RelayActiveTone.ValueText = "";
            this.uc_RelayActiveTone.ValueTextLangToken = null;
            this.uc_RelayActiveTone.ValueTitle = "中继激活音频";
            this.uc_RelayActiveTone.ValueTitleLangToken = null;
            // 
            // uc_DeNoise
            // 
            this.uc_DeNoise.CheckBoxText = "开启";
            this.uc_DeNoise.Location = new System.Drawing.Point(6, 613);
            this.uc_DeNoise.Margin = new System.Windows.Forms.Padding(6);
            this.uc_DeNoise.Name = "uc_DeNoise";
            this.uc_DeNoise.Size = new System.Drawing.Size(356, 25);
            this.uc_DeNoise.TabIndex = 105;
            this.uc_DeNoise.ValueCheckboxLangToken = null;
            this.uc_DeNoise.ValueEnabled = true;
            this.uc_DeNoise.ValueHelpeText = "-";
            this.uc_DeNoise.ValueOn = false;
            this.uc_DeNoise.ValueTextLangToken = null;
            this.uc_DeNoise.ValueTitle = "降噪使能";
            this.uc_DeNoise.ValueTitleLangToken = null;
            this.uc_DeNoise.Visible = false;
            // 
            // uc_NEqSwitch
            // 
            this.uc_NEqSwitch.CheckBoxText = "开启";
            this.uc_NEqSwitch.Location = new System.Drawing.Point(6, 650);
            this.uc_NEqSwitch.Margin = new System.Windows.Forms.Padding(6);
            this.uc_NEqSwitch.Name = "uc_NEqSwitch";
            this.uc_NEqSwitch.Size = new System.Drawing.Size(356, 25);
            this.uc_NEqSwitch.TabIndex = 106;
            this.uc_NEqSwitch.ValueCheckboxLangToken = null;
            this.uc_NEqSwitch.ValueEnabled = true;
            this.uc_NEqSwitch.ValueHelpeText = "-";
            this.uc_NEqSwitch.ValueOn = false;
            this.uc_NEqSwitch.ValueTextLangToken = null;
            this.uc_NEqSwitch.ValueTitle = "均衡器使能";
            this.uc_NEqSwitch.ValueTitleLangToken = null;
            // 
            // uc_APO
            // 
            this.uc_APO.CanEdit = false;
            this.uc_APO.DisplayMember = "";
            this.uc_APO.DropDownHeight = 106;
            this.uc_APO.DropDownWidth = 180;
            this.uc_APO.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_APO.IndexValue = -1;
            this.uc_APO.Location = new System.Drawing.Point(3, 685);
            this.uc_APO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_APO.Name = "uc_APO";
            this.uc_APO.Size = new System.Drawing.Size(360, 33);
            this.uc_APO.TabIndex = 109;
            this.uc_APO.Value = null;
            this.uc_APO.ValueEnable = true;
            this.uc_APO.ValueIndex = -1;
            this.uc_APO.ValueMember = "";
            this.uc_APO.ValueText = "";
            this.uc_APO.ValueTextLangToken = null;
            this.uc_APO.ValueTitle = "APO";
            this.uc_APO.ValueTitleLangToken = null;
            this.uc_APO.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tableLayoutPanel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(880, 673);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "按键与提示音";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel4, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(874, 667);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.uc_KeyTone);
            this.flowLayoutPanel1.Controls.Add(this.ucTone);
            this.flowLayoutPanel1.Controls.Add(this.uc_RemoteTone);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(437, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(434, 673);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // uc_KeyTone
            // 
            this.uc_KeyTone.CheckBoxText = "使能";
            this.uc_KeyTone.Location = new System.Drawing.Point(6, 6);
            this.uc_KeyTone.Margin = new System.Windows.Forms.Padding(6);
            this.uc_KeyTone.Name = "uc_KeyTone";
            this.uc_KeyTone.Size = new System.Drawing.Size(360, 28);
            this.uc_KeyTone.TabIndex = 44;
            this.uc_KeyTone.ValueCheckboxLangToken = null;
            this.uc_KeyTone.ValueEnabled = true;
            this.uc_KeyTone.ValueHelpeText = "-";
            this.uc_KeyTone.ValueOn = false;
            this.uc_KeyTone.ValueTextLangToken = null;
            this.uc_KeyTone.ValueTitle = "提示音使能";
            this.uc_KeyTone.ValueTitleLangToken = null;

            this.uc_KeyTone.CheckStateChanged += new System.EventHandler(this.uc_KeyTone_CheckStateChanged);
            // 
            // ucTone
            // 
            this.ucTone.Location = new System.Drawing.Point(6, 46);
            this.ucTone.Margin = new System.Windows.Forms.Padding(6);
            this.ucTone.Name = "ucTone";
            this.ucTone.Size = new System.Drawing.Size(404, 313);
            this.ucTone.TabIndex = 45;
            this.ucTone.ValueTitle = "提示音项";
            // 
            // uc_RemoteTone
            // 
            this.uc_RemoteTone.CanEdit = false;
            this.uc_RemoteTone.DisplayMember = "";
            this.uc_RemoteTone.DropDownHeight = 106;
            this.uc_RemoteTone.DropDownWidth = 180;
            this.uc_RemoteTone.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_RemoteTone.IndexValue = -1;
            this.uc_RemoteTone.Location = new System.Drawing.Point(3, 369);
            this.uc_RemoteTone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_RemoteTone.Name = "uc_RemoteTone";
            this.uc_RemoteTone.Size = new System.Drawing.Size(336, 39);
            this.uc_RemoteTone.TabIndex = 46;
            this.uc_RemoteTone.Value = null;
            this.uc_RemoteTone.ValueEnable = true;
            this.uc_RemoteTone.ValueIndex = -1;
            this.uc_RemoteTone.ValueMember = "";
            this.uc_RemoteTone.ValueText = "";
            this.uc_RemoteTone.ValueTextLangToken = null;
            this.uc_RemoteTone.ValueTitle = "远程提示音";
            this.uc_RemoteTone.ValueTitleLangToken = null;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.uc_KeyLock);
            this.flowLayoutPanel4.Controls.Add(this.uc_KeyLockTime);
            this.flowLayoutPanel4.Controls.Add(this.uc_KeyLockTime1);
            this.flowLayoutPanel4.Controls.Add(this.uc_KeyLockTypes);
            this.flowLayoutPanel4.Controls.Add(this.uc_VolumeLevelFollow);
            this.flowLayoutPanel4.Controls.Add(this.uc_EarphoneVALevel1);
            this.flowLayoutPanel4.Controls.Add(this.uc_EarphoneToneLevel2);
            this.flowLayoutPanel4.Controls.Add(this.uc_VALevel1);
            this.flowLayoutPanel4.Controls.Add(this.uc_ToneLevel1);
            this.flowLayoutPanel4.Controls.Add(this.uc_EarphoneVALevel);
            this.flowLayoutPanel4.Controls.Add(this.uc_EarphoneToneLevel);
            this.flowLayoutPanel4.Controls.Add(this.uc_VALevel);
            this.flowLayoutPanel4.Controls.Add(this.uc_ToneLevel);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(428, 673);
            this.flowLayoutPanel4.TabIndex = 2;
            // 
            // uc_KeyLock
            // 
            this.uc_KeyLock.CheckBoxText = "开启";
            this.uc_KeyLock.Location = new System.Drawing.Point(6, 6);
            this.uc_KeyLock.Margin = new System.Windows.Forms.Padding(6);
            this.uc_KeyLock.Name = "uc_KeyLock";
            this.uc_KeyLock.Size = new System.Drawing.Size(360, 26);
            this.uc_KeyLock.TabIndex = 56;
            this.uc_KeyLock.ValueCheckboxLangToken = null;
            this.uc_KeyLock.ValueEnabled = true;
            this.uc_KeyLock.ValueHelpeText = "-";
            this.uc_KeyLock.ValueOn = false;
            this.uc_KeyLock.ValueTextLangToken = null;
            this.uc_KeyLock.ValueTitle = "按键锁定使能";
            this.uc_KeyLock.ValueTitleLangToken = null;

            this.uc_KeyLock.CheckStateChanged += new System.EventHandler(this.uc_KeyLock_CheckStateChanged);
            // 
            // uc_KeyLockTime
            // 
            this.uc_KeyLockTime.DecimalPlaces = 0;
            this.uc_KeyLockTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_KeyLockTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_KeyLockTime.InFun = 0;
            this.uc_KeyLockTime.Location = new System.Drawing.Point(3, 42);
            this.uc_KeyLockTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_KeyLockTime.Name = "uc_KeyLockTime";
            this.uc_KeyLockTime.Size = new System.Drawing.Size(319, 29);
            this.uc_KeyLockTime.TabIndex = 62;
            this.uc_KeyLockTime.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.uc_KeyLockTime.ValueMax = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.uc_KeyLockTime.ValueMin = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.uc_KeyLockTime.ValueReadOnly = false;
            this.uc_KeyLockTime.ValueText = "";
            this.uc_KeyLockTime.ValueTextLangToken = null;
            this.uc_KeyLockTime.ValueTitle = "按键延时锁定时间";
            this.uc_KeyLockTime.ValueTitleLangToken = null;
            this.uc_KeyLockTime.Visible = false;
            // 
            // uc_KeyLockTime1
            // 
            this.uc_KeyLockTime1.CanEdit = false;
            this.uc_KeyLockTime1.DisplayMember = "";
            this.uc_KeyLockTime1.DropDownHeight = 106;
            this.uc_KeyLockTime1.DropDownWidth = 180;
            this.uc_KeyLockTime1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_KeyLockTime1.IndexValue = -1;
            this.uc_KeyLockTime1.Location = new System.Drawing.Point(3, 79);
            this.uc_KeyLockTime1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_KeyLockTime1.Name = "uc_KeyLockTime1";
            this.uc_KeyLockTime1.Size = new System.Drawing.Size(336, 39);
            this.uc_KeyLockTime1.TabIndex = 46;
            this.uc_KeyLockTime1.Value = null;
            this.uc_KeyLockTime1.ValueEnable = true;
            this.uc_KeyLockTime1.ValueIndex = -1;
            this.uc_KeyLockTime1.ValueMember = "";
            this.uc_KeyLockTime1.ValueText = "";
            this.uc_KeyLockTime1.ValueTextLangToken = null;
            this.uc_KeyLockTime1.ValueTitle = "按键延时锁定时间";
            this.uc_KeyLockTime1.ValueTitleLangToken = null;
            // 
            // uc_KeyLockTypes
            // 
            this.uc_KeyLockTypes.Location = new System.Drawing.Point(3, 126);
            this.uc_KeyLockTypes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_KeyLockTypes.Name = "uc_KeyLockTypes";
            this.uc_KeyLockTypes.Size = new System.Drawing.Size(356, 90);
            this.uc_KeyLockTypes.TabIndex = 61;
            this.uc_KeyLockTypes.ValueTitle = "侧键锁定项";
            // 
            // uc_VolumeLevelFollow
            // 
            this.uc_VolumeLevelFollow.CheckBoxText = "启用";
            this.uc_VolumeLevelFollow.Location = new System.Drawing.Point(6, 226);
            this.uc_VolumeLevelFollow.Margin = new System.Windows.Forms.Padding(6);
            this.uc_VolumeLevelFollow.Name = "uc_VolumeLevelFollow";
            this.uc_VolumeLevelFollow.Size = new System.Drawing.Size(400, 28);
            this.uc_VolumeLevelFollow.TabIndex = 105;
            this.uc_VolumeLevelFollow.ValueCheckboxLangToken = null;
            this.uc_VolumeLevelFollow.ValueEnabled = true;
            this.uc_VolumeLevelFollow.ValueHelpeText = "-";
            this.uc_VolumeLevelFollow.ValueOn = false;
            this.uc_VolumeLevelFollow.ValueTextLangToken = null;
            this.uc_VolumeLevelFollow.ValueTitle = "提示音跟随当前音量";
            this.uc_VolumeLevelFollow.ValueTitleLangToken = null;

            this.uc_VolumeLevelFollow.CheckStateChanged += new System.EventHandler(this.uc_VolumeLevelFollow_CheckStateChanged);
            // 
            // uc_EarphoneVALevel1
            // 
            this.uc_EarphoneVALevel1.BackColor = System.Drawing.Color.White;
            this.uc_EarphoneVALevel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_EarphoneVALevel1.Location = new System.Drawing.Point(3, 264);
            this.uc_EarphoneVALevel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_EarphoneVALevel1.Name = "uc_EarphoneVALevel1";
            this.uc_EarphoneVALevel1.Size = new System.Drawing.Size(400, 40);
            this.uc_EarphoneVALevel1.TabIndex = 88;
            this.uc_EarphoneVALevel1.Value = 1;
            this.uc_EarphoneVALevel1.ValueDisplayRate = 1F;
            this.uc_EarphoneVALevel1.ValueEnable = true;
            this.uc_EarphoneVALevel1.ValueMax = 7;
            this.uc_EarphoneVALevel1.ValueMin = 1;
            this.uc_EarphoneVALevel1.ValueStep = 1;
            this.uc_EarphoneVALevel1.ValueText = "The Vox Level ,Value Range[1,9]";
            this.uc_EarphoneVALevel1.ValueTextLangToken = null;
            this.uc_EarphoneVALevel1.ValueTitle = "耳机语音播报音量等级";
            this.uc_EarphoneVALevel1.ValueTitleLangToken = null;
            this.uc_EarphoneVALevel1.Visible = false;
            // 
            // uc_EarphoneToneLevel2
            // 
            this.uc_EarphoneToneLevel2.BackColor = System.Drawing.Color.White;
            this.uc_EarphoneToneLevel2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_EarphoneToneLevel2.Location = new System.Drawing.Point(3, 312);
            this.uc_EarphoneToneLevel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_EarphoneToneLevel2.Name = "uc_EarphoneToneLevel2";
            this.uc_EarphoneToneLevel2.Size = new System.Drawing.Size(400, 40);
            this.uc_EarphoneToneLevel2.TabIndex = 89;
            this.uc_EarphoneToneLevel2.Value = 1;
            this.uc_EarphoneToneLevel2.ValueDisplayRate = 1F;
            this.uc_EarphoneToneLevel2.ValueEnable = true;
            this.uc_EarphoneToneLevel2.ValueMax = 7;
            this.uc_EarphoneToneLevel2.ValueMin = 1;
            this.uc_EarphoneToneLevel2.ValueStep = 1;
            this.uc_EarphoneToneLevel2.ValueText = "The Vox Level ,Value Range[1,9]";
            this.uc_EarphoneToneLevel2.ValueTextLangToken = null;
            this.uc_EarphoneToneLevel2.ValueTitle = "耳机提示音音量等级";
            this.uc_EarphoneToneLevel2.ValueTitleLangToken = null;
            this.uc_EarphoneToneLevel2.Visible = false;
            // 
            // uc_VALevel1
            // 
            this.uc_VALevel1.BackColor = System.Drawing.Color.White;
            this.uc_VALevel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_VALevel1.Location = new System.Drawing.Point(3, 360);
            this.uc_VALevel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_VALevel1.Name = "uc_VALevel1";
            this.uc_VALevel1.Size = new System.Drawing.Size(400, 42);
            this.uc_VALevel1.TabIndex = 90;
            this.uc_VALevel1.Value = 1;
            this.uc_VALevel1.ValueDisplayRate = 1F;
            this.uc_VALevel1.ValueEnable = true;
            this.uc_VALevel1.ValueMax = 7;
            this.uc_VALevel1.ValueMin = 1;
            this.uc_VALevel1.ValueStep = 1;
            this.uc_VALevel1.ValueText = "";
            this.uc_VALevel1.ValueTextLangToken = null;
            this.uc_VALevel1.ValueTitle = "";
            this.uc_VALevel1.ValueTitleLangToken = null;
            this.uc_VALevel1.Visible = false;
            // 
            // uc_ToneLevel1
            // 
            this.uc_ToneLevel1.BackColor = System.Drawing.Color.White;
            this.uc_ToneLevel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ToneLevel1.Location = new System.Drawing.Point(3, 410);
            this.uc_ToneLevel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_ToneLevel1.Name = "uc_ToneLevel1";
            this.uc_ToneLevel1.Size = new System.Drawing.Size(400, 40);
            this.uc_ToneLevel1.TabIndex = 91;
            this.uc_ToneLevel1.Value = 1;
            this.uc_ToneLevel1.ValueDisplayRate = 1F;
            this.uc_ToneLevel1.ValueEnable = true;
            this.uc_ToneLevel1.ValueMax = 7;
            this.uc_ToneLevel1.ValueMin = 1;
            this.uc_ToneLevel1.ValueStep = 1;
            this.uc_ToneLevel1.ValueText = "";
            this.uc_ToneLevel1.ValueTextLangToken = null;
            this.uc_ToneLevel1.ValueTitle = "";
            this.uc_ToneLevel1.ValueTitleLangToken = null;
            this.uc_ToneLevel1.Visible = false;
            // 
            // uc_EarphoneVALevel
            // 
            this.uc_EarphoneVALevel.DecimalPlaces = 0;
            this.uc_EarphoneVALevel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_EarphoneVALevel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_EarphoneVALevel.InFun = 0;
            this.uc_EarphoneVALevel.Location = new System.Drawing.Point(3, 458);
            this.uc_EarphoneVALevel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_EarphoneVALevel.Name = "uc_EarphoneVALevel";
            this.uc_EarphoneVALevel.Size = new System.Drawing.Size(400, 30);
            this.uc_EarphoneVALevel.TabIndex = 106;
            this.uc_EarphoneVALevel.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_EarphoneVALevel.ValueMax = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.uc_EarphoneVALevel.ValueMin = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_EarphoneVALevel.ValueReadOnly = false;
            this.uc_EarphoneVALevel.ValueText = "";
            this.uc_EarphoneVALevel.ValueTextLangToken = null;
            this.uc_EarphoneVALevel.ValueTitle = "";
            this.uc_EarphoneVALevel.ValueTitleLangToken = null;

            // 
            // uc_EarphoneToneLevel
            // 
            this.uc_EarphoneToneLevel.DecimalPlaces = 0;
            this.uc_EarphoneToneLevel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_EarphoneToneLevel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_EarphoneToneLevel.InFun = 0;
            this.uc_EarphoneToneLevel.Location = new System.Drawing.Point(3, 496);
            this.uc_EarphoneToneLevel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_EarphoneToneLevel.Name = "uc_EarphoneToneLevel";
            this.uc_EarphoneToneLevel.Size = new System.Drawing.Size(400, 30);
            this.uc_EarphoneToneLevel.TabIndex = 107;
            this.uc_EarphoneToneLevel.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_EarphoneToneLevel.ValueMax = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.uc_EarphoneToneLevel.ValueMin = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_EarphoneToneLevel.ValueReadOnly = false;
            this.uc_EarphoneToneLevel.ValueText = "";
            this.uc_EarphoneToneLevel.ValueTextLangToken = null;
            this.uc_EarphoneToneLevel.ValueTitle = "";
            this.uc_EarphoneToneLevel.ValueTitleLangToken = null;

            // 
            // uc_VALevel
            // 
            this.uc_VALevel.DecimalPlaces = 0;
            this.uc_VALevel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_VALevel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_VALevel.InFun = 0;
            this.uc_VALevel.Location = new System.Drawing.Point(3, 534);
            this.uc_VALevel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_VALevel.Name = "uc_VALevel";
            this.uc_VALevel.Size = new System.Drawing.Size(400, 30);
            this.uc_VALevel.TabIndex = 108;
            this.uc_VALevel.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.uc_VALevel.ValueMax = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.uc_VALevel.ValueMin = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_VALevel.ValueReadOnly = false;
            this.uc_VALevel.ValueText = "The Vox Level ,Value Range[1,9]";
            this.uc_VALevel.ValueTextLangToken = null;
            this.uc_VALevel.ValueTitle = "语音播报音量等级";
            this.uc_VALevel.ValueTitleLangToken = null;

            // 
            // uc_ToneLevel
            // 
            this.uc_ToneLevel.DecimalPlaces = 0;
            this.uc_ToneLevel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ToneLevel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_ToneLevel.InFun = 0;
            this.uc_ToneLevel.Location = new System.Drawing.Point(3, 572);
            this.uc_ToneLevel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_ToneLevel.Name = "uc_ToneLevel";
            this.uc_ToneLevel.Size = new System.Drawing.Size(400, 30);
            this.uc_ToneLevel.TabIndex = 109;
            this.uc_ToneLevel.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.uc_ToneLevel.ValueMax = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.uc_ToneLevel.ValueMin = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_ToneLevel.ValueReadOnly = false;
            this.uc_ToneLevel.ValueText = "The Vox Level ,Value Range[1,9]";
            this.uc_ToneLevel.ValueTextLangToken = null;
            this.uc_ToneLevel.ValueTitle = "提示音音量等级";
            this.uc_ToneLevel.ValueTitleLangToken = null;

            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tableLayoutPanel3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(880, 673);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "界面相关";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.flowLayoutPanel5, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.flowLayoutPanel6, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(874, 667);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.uc_Brightness);
            this.flowLayoutPanel5.Controls.Add(this.uc_Langs);
            this.flowLayoutPanel5.Controls.Add(this.uc_BackLightTime);
            this.flowLayoutPanel5.Controls.Add(this.uc_ChannelDisplayMode);
            this.flowLayoutPanel5.Controls.Add(this.ucCkLEDControl);
            this.flowLayoutPanel5.Controls.Add(this.uc_StandbyLedSwitch);
            this.flowLayoutPanel5.Controls.Add(this.uc_MenuResetTime);
            this.flowLayoutPanel5.Controls.Add(this.uc_TxMode);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(428, 673);
            this.flowLayoutPanel5.TabIndex = 0;
            // 
            // uc_Brightness
            // 
            this.uc_Brightness.CanEdit = false;
            this.uc_Brightness.DisplayMember = "";
            this.uc_Brightness.DropDownHeight = 106;
            this.uc_Brightness.DropDownWidth = 180;
            this.uc_Brightness.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Brightness.IndexValue = -1;
            this.uc_Brightness.Location = new System.Drawing.Point(3, 4);
            this.uc_Brightness.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Brightness.Name = "uc_Brightness";
            this.uc_Brightness.Size = new System.Drawing.Size(360, 40);
            this.uc_Brightness.TabIndex = 93;
            this.uc_Brightness.Value = null;
            this.uc_Brightness.ValueEnable = true;
            this.uc_Brightness.ValueIndex = -1;
            this.uc_Brightness.ValueMember = "";
            this.uc_Brightness.ValueText = "";
            this.uc_Brightness.ValueTextLangToken = null;
            this.uc_Brightness.ValueTitle = "背光亮度";
            this.uc_Brightness.ValueTitleLangToken = null;
            // 
            // uc_Langs
            // 
            this.uc_Langs.CanEdit = false;
            this.uc_Langs.DisplayMember = "";
            this.uc_Langs.DropDownHeight = 106;
            this.uc_Langs.DropDownWidth = 180;
            this.uc_Langs.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Langs.IndexValue = -1;
            this.uc_Langs.Location = new System.Drawing.Point(3, 52);
            this.uc_Langs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Langs.Name = "uc_Langs";
            this.uc_Langs.Size = new System.Drawing.Size(360, 35);
            this.uc_Langs.TabIndex = 92;
            this.uc_Langs.Value = null;
            this.uc_Langs.ValueEnable = true;
            this.uc_Langs.ValueIndex = -1;
            this.uc_Langs.ValueMember = "";
            this.uc_Langs.ValueText = "";
            this.uc_Langs.ValueTextLangToken = null;
            this.uc_Langs.ValueTitle = "语言选择";
            this.uc_Langs.ValueTitleLangToken = null;
            // 
            // uc_BackLightTime
            // 
            this.uc_BackLightTime.CanEdit = false;
            this.uc_BackLightTime.DisplayMember = "";
            this.uc_BackLightTime.DropDownHeight = 106;
            this.uc_BackLightTime.DropDownWidth = 180;
            this.uc_BackLightTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_BackLightTime.IndexValue = -1;
            this.uc_BackLightTime.Location = new System.Drawing.Point(3, 95);
            this.uc_BackLightTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_BackLightTime.Name = "uc_BackLightTime";
            this.uc_BackLightTime.Size = new System.Drawing.Size(360, 33);
            this.uc_BackLightTime.TabIndex = 94;
            this.uc_BackLightTime.Value = null;
            this.uc_BackLightTime.ValueEnable = true;
            this.uc_BackLightTime.ValueIndex = -1;
            this.uc_BackLightTime.ValueMember = "";
            this.uc_BackLightTime.ValueText = "";
            this.uc_BackLightTime.ValueTextLangToken = null;
            this.uc_BackLightTime.ValueTitle = "背光时间(s)";
            this.uc_BackLightTime.ValueTitleLangToken = null;
            this.uc_BackLightTime.Load += new System.EventHandler(this.uc_BackLightTime_Load);
            // 
            // uc_ChannelDisplayMode
            // 
            this.uc_ChannelDisplayMode.CanEdit = false;
            this.uc_ChannelDisplayMode.DisplayMember = "";
            this.uc_ChannelDisplayMode.DropDownHeight = 106;
            this.uc_ChannelDisplayMode.DropDownWidth = 180;
            this.uc_ChannelDisplayMode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ChannelDisplayMode.IndexValue = -1;
            this.uc_ChannelDisplayMode.Location = new System.Drawing.Point(3, 136);
            this.uc_ChannelDisplayMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_ChannelDisplayMode.Name = "uc_ChannelDisplayMode";
            this.uc_ChannelDisplayMode.Size = new System.Drawing.Size(360, 33);
            this.uc_ChannelDisplayMode.TabIndex = 95;
            this.uc_ChannelDisplayMode.Value = null;
            this.uc_ChannelDisplayMode.ValueEnable = true;
            this.uc_ChannelDisplayMode.ValueIndex = -1;
            this.uc_ChannelDisplayMode.ValueMember = "";
            this.uc_ChannelDisplayMode.ValueText = "";
            this.uc_ChannelDisplayMode.ValueTextLangToken = null;
            this.uc_ChannelDisplayMode.ValueTitle = "频道显示方式";
            this.uc_ChannelDisplayMode.ValueTitleLangToken = null;
            // 
            // ucCkLEDControl
            // 
            this.ucCkLEDControl.CheckBoxText = "开启";
            this.ucCkLEDControl.Location = new System.Drawing.Point(6, 179);
            this.ucCkLEDControl.Margin = new System.Windows.Forms.Padding(6);
            this.ucCkLEDControl.Name = "ucCkLEDControl";
            this.ucCkLEDControl.Size = new System.Drawing.Size(360, 26);
            this.ucCkLEDControl.TabIndex = 96;
            this.ucCkLEDControl.ValueCheckboxLangToken = null;
            this.ucCkLEDControl.ValueEnabled = true;
            this.ucCkLEDControl.ValueHelpeText = "-";
            this.ucCkLEDControl.ValueOn = true;
            this.ucCkLEDControl.ValueTextLangToken = null;
            this.ucCkLEDControl.ValueTitle = "LED";
            this.ucCkLEDControl.ValueTitleLangToken = null;
            // 
            // uc_StandbyLedSwitch
            // 
            this.uc_StandbyLedSwitch.CheckBoxText = "开启";
            this.uc_StandbyLedSwitch.Location = new System.Drawing.Point(6, 217);
            this.uc_StandbyLedSwitch.Margin = new System.Windows.Forms.Padding(6);
            this.uc_StandbyLedSwitch.Name = "uc_StandbyLedSwitch";
            this.uc_StandbyLedSwitch.Size = new System.Drawing.Size(360, 26);
            this.uc_StandbyLedSwitch.TabIndex = 97;
            this.uc_StandbyLedSwitch.ValueCheckboxLangToken = null;
            this.uc_StandbyLedSwitch.ValueEnabled = true;
            this.uc_StandbyLedSwitch.ValueHelpeText = "-";
            this.uc_StandbyLedSwitch.ValueOn = true;
            this.uc_StandbyLedSwitch.ValueTextLangToken = null;
            this.uc_StandbyLedSwitch.ValueTitle = "待机灯显示";
            this.uc_StandbyLedSwitch.ValueTitleLangToken = null;
            // 
            // uc_MenuResetTime
            // 
            this.uc_MenuResetTime.DecimalPlaces = 0;
            this.uc_MenuResetTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_MenuResetTime.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.uc_MenuResetTime.Location = new System.Drawing.Point(3, 253);
            this.uc_MenuResetTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_MenuResetTime.Name = "uc_MenuResetTime";
            this.uc_MenuResetTime.Size = new System.Drawing.Size(384, 33);
            this.uc_MenuResetTime.TabIndex = 103;
            this.uc_MenuResetTime.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_MenuResetTime.ValueMax = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.uc_MenuResetTime.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_MenuResetTime.ValueReadOnly = false;
            this.uc_MenuResetTime.ValueText = "";
            this.uc_MenuResetTime.ValueTextLangToken = null;
            this.uc_MenuResetTime.ValueTitle = "菜单复位时间";
            this.uc_MenuResetTime.ValueTitleLangToken = null;
            // 
            // uc_TxMode
            // 
            this.uc_TxMode.CanEdit = false;
            this.uc_TxMode.DisplayMember = "";
            this.uc_TxMode.DropDownHeight = 106;
            this.uc_TxMode.DropDownWidth = 180;
            this.uc_TxMode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_TxMode.IndexValue = -1;
            this.uc_TxMode.Location = new System.Drawing.Point(3, 294);
            this.uc_TxMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_TxMode.Name = "uc_TxMode";
            this.uc_TxMode.Size = new System.Drawing.Size(360, 33);
            this.uc_TxMode.TabIndex = 104;
            this.uc_TxMode.Value = null;
            this.uc_TxMode.ValueEnable = true;
            this.uc_TxMode.ValueIndex = -1;
            this.uc_TxMode.ValueMember = "";
            this.uc_TxMode.ValueText = "";
            this.uc_TxMode.ValueTextLangToken = null;
            this.uc_TxMode.ValueTitle = "发射模式";
            this.uc_TxMode.ValueTitleLangToken = null;
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Controls.Add(this.uc_BootSplash);
            this.flowLayoutPanel6.Controls.Add(this.uc_BootFirstDisplay);
            this.flowLayoutPanel6.Controls.Add(this.uc_BootSecondDisplay);
            this.flowLayoutPanel6.Controls.Add(this.uc_RadioIdSelect);
            this.flowLayoutPanel6.Controls.Add(this.uc_RadioId1);
            this.flowLayoutPanel6.Controls.Add(this.uc_RadioId2);
            this.flowLayoutPanel6.Controls.Add(this.uc_RadioId3);
            this.flowLayoutPanel6.Controls.Add(this.uc_RadioId4);
            this.flowLayoutPanel6.Controls.Add(this.uc_RadioId);
            this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel6.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(437, 3);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(434, 673);
            this.flowLayoutPanel6.TabIndex = 1;
            // 
            // uc_BootSplash
            // 
            this.uc_BootSplash.CanEdit = false;
            this.uc_BootSplash.DisplayMember = "";
            this.uc_BootSplash.DropDownHeight = 106;
            this.uc_BootSplash.DropDownWidth = 180;
            this.uc_BootSplash.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_BootSplash.IndexValue = -1;
            this.uc_BootSplash.Location = new System.Drawing.Point(3, 4);
            this.uc_BootSplash.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_BootSplash.Name = "uc_BootSplash";
            this.uc_BootSplash.Size = new System.Drawing.Size(360, 33);
            this.uc_BootSplash.TabIndex = 96;
            this.uc_BootSplash.Value = null;
            this.uc_BootSplash.ValueEnable = true;
            this.uc_BootSplash.ValueIndex = -1;
            this.uc_BootSplash.ValueMember = "";
            this.uc_BootSplash.ValueText = "";
            this.uc_BootSplash.ValueTextLangToken = null;
            this.uc_BootSplash.ValueTitle = "开机画面";
            this.uc_BootSplash.ValueTitleLangToken = null;
            // 
            // uc_BootFirstDisplay
            // 
            this.uc_BootFirstDisplay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_BootFirstDisplay.Location = new System.Drawing.Point(3, 45);
            this.uc_BootFirstDisplay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_BootFirstDisplay.Name = "uc_BootFirstDisplay";
            this.uc_BootFirstDisplay.SelectionStart = 0;
            this.uc_BootFirstDisplay.ShortcutsEnabled = false;
            this.uc_BootFirstDisplay.Size = new System.Drawing.Size(367, 27);
            this.uc_BootFirstDisplay.TabIndex = 98;
            this.uc_BootFirstDisplay.Value = "";
            this.uc_BootFirstDisplay.ValueHelpeText = "";
            this.uc_BootFirstDisplay.ValueMaxLen = 8;
            this.uc_BootFirstDisplay.ValueReadOnly = false;
            this.uc_BootFirstDisplay.ValueTextLangToken = null;
            this.uc_BootFirstDisplay.ValueTitle = "开机画面第一行";
            this.uc_BootFirstDisplay.ValueTitleLangToken = null;
            // 
            // uc_BootSecondDisplay
            // 
            this.uc_BootSecondDisplay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_BootSecondDisplay.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.uc_BootSecondDisplay.Location = new System.Drawing.Point(3, 80);
            this.uc_BootSecondDisplay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_BootSecondDisplay.Name = "uc_BootSecondDisplay";
            this.uc_BootSecondDisplay.SelectionStart = 0;
            this.uc_BootSecondDisplay.ShortcutsEnabled = false;
            this.uc_BootSecondDisplay.Size = new System.Drawing.Size(367, 27);
            this.uc_BootSecondDisplay.TabIndex = 97;
            this.uc_BootSecondDisplay.Value = "";
            this.uc_BootSecondDisplay.ValueHelpeText = "";
            this.uc_BootSecondDisplay.ValueMaxLen = 16;
            this.uc_BootSecondDisplay.ValueReadOnly = false;
            this.uc_BootSecondDisplay.ValueTextLangToken = null;
            this.uc_BootSecondDisplay.ValueTitle = "开机画面第二行";
            this.uc_BootSecondDisplay.ValueTitleLangToken = null;
            this.uc_BootSecondDisplay.Visible = false;
            // 
            // uc_RadioIdSelect
            // 
            this.uc_RadioIdSelect.CanEdit = false;
            this.uc_RadioIdSelect.DisplayMember = "";
            this.uc_RadioIdSelect.DropDownHeight = 106;
            this.uc_RadioIdSelect.DropDownWidth = 180;
            this.uc_RadioIdSelect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_RadioIdSelect.IndexValue = -1;
            this.uc_RadioIdSelect.Location = new System.Drawing.Point(3, 115);
            this.uc_RadioIdSelect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_RadioIdSelect.Name = "uc_RadioIdSelect";
            this.uc_RadioIdSelect.Size = new System.Drawing.Size(360, 33);
            this.uc_RadioIdSelect.TabIndex = 108;
            this.uc_RadioIdSelect.Value = null;
            this.uc_RadioIdSelect.ValueEnable = true;
            this.uc_RadioIdSelect.ValueIndex = -1;
            this.uc_RadioIdSelect.ValueMember = "";
            this.uc_RadioIdSelect.ValueText = "";
            this.uc_RadioIdSelect.ValueTextLangToken = null;
            this.uc_RadioIdSelect.ValueTitle = "设备ID选择";
            this.uc_RadioIdSelect.ValueTitleLangToken = null;
            this.uc_RadioIdSelect.SelectIndexChanged += new System.EventHandler(this.uc_RadioIdSelect_SelectIndexChanged);
            // 
            // uc_RadioId1
            // 
            this.uc_RadioId1.DecimalPlaces = 0;
            this.uc_RadioId1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_RadioId1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_RadioId1.InFun = 0;
            this.uc_RadioId1.Location = new System.Drawing.Point(3, 156);
            this.uc_RadioId1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_RadioId1.Name = "uc_RadioId1";
            this.uc_RadioId1.Size = new System.Drawing.Size(360, 27);
            this.uc_RadioId1.TabIndex = 100;
            this.uc_RadioId1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_RadioId1.ValueMax = new decimal(new int[] {
            16776415,
            0,
            0,
            0});
            this.uc_RadioId1.ValueMin = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_RadioId1.ValueReadOnly = false;
            this.uc_RadioId1.ValueText = "";
            this.uc_RadioId1.ValueTextLangToken = null;
            this.uc_RadioId1.ValueTitle = "对讲机ID";
            this.uc_RadioId1.ValueTitleLangToken = null;

            // 
            // uc_RadioId2
            // 
            this.uc_RadioId2.DecimalPlaces = 0;
            this.uc_RadioId2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_RadioId2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_RadioId2.InFun = 0;
            this.uc_RadioId2.Location = new System.Drawing.Point(3, 191);
            this.uc_RadioId2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_RadioId2.Name = "uc_RadioId2";
            this.uc_RadioId2.Size = new System.Drawing.Size(360, 30);
            this.uc_RadioId2.TabIndex = 100;
            this.uc_RadioId2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_RadioId2.ValueMax = new decimal(new int[] {
            16776415,
            0,
            0,
            0});
            this.uc_RadioId2.ValueMin = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_RadioId2.ValueReadOnly = false;
            this.uc_RadioId2.ValueText = "";
            this.uc_RadioId2.ValueTextLangToken = null;
            this.uc_RadioId2.ValueTitle = "对讲机ID_1";
            this.uc_RadioId2.ValueTitleLangToken = null;

            // 
            // uc_RadioId3
            // 
            this.uc_RadioId3.DecimalPlaces = 0;
            this.uc_RadioId3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_RadioId3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_RadioId3.InFun = 0;
            this.uc_RadioId3.Location = new System.Drawing.Point(3, 229);
            this.uc_RadioId3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_RadioId3.Name = "uc_RadioId3";
            this.uc_RadioId3.Size = new System.Drawing.Size(360, 30);
            this.uc_RadioId3.TabIndex = 105;
            this.uc_RadioId3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_RadioId3.ValueMax = new decimal(new int[] {
            16776415,
            0,
            0,
            0});
            this.uc_RadioId3.ValueMin = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_RadioId3.ValueReadOnly = false;
            this.uc_RadioId3.ValueText = "";
            this.uc_RadioId3.ValueTextLangToken = null;
            this.uc_RadioId3.ValueTitle = "对讲机ID_2";
            this.uc_RadioId3.ValueTitleLangToken = null;

            // 
            // uc_RadioId4
            // 
            this.uc_RadioId4.DecimalPlaces = 0;
            this.uc_RadioId4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_RadioId4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_RadioId4.InFun = 0;
            this.uc_RadioId4.Location = new System.Drawing.Point(3, 267);
            this.uc_RadioId4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_RadioId4.Name = "uc_RadioId4";
            this.uc_RadioId4.Size = new System.Drawing.Size(360, 30);
            this.uc_RadioId4.TabIndex = 107;
            this.uc_RadioId4.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_RadioId4.ValueMax = new decimal(new int[] {
            16776415,
            0,
            0,
            0});
            this.uc_RadioId4.ValueMin = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_RadioId4.ValueReadOnly = false;
            this.uc_RadioId4.ValueText = "";
            this.uc_RadioId4.ValueTextLangToken = null;
            this.uc_RadioId4.ValueTitle = "对讲机ID_3";
            this.uc_RadioId4.ValueTitleLangToken = null;

            // 
            // uc_RadioId
            // 
            this.uc_RadioId.DecimalPlaces = 0;
            this.uc_RadioId.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_RadioId.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_RadioId.InFun = 0;
            this.uc_RadioId.Location = new System.Drawing.Point(3, 305);
            this.uc_RadioId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_RadioId.Name = "uc_RadioId";
            this.uc_RadioId.Size = new System.Drawing.Size(360, 30);
            this.uc_RadioId.TabIndex = 107;
            this.uc_RadioId.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_RadioId.ValueMax = new decimal(new int[] {
            16776415,
            0,
            0,
            0});
            this.uc_RadioId.ValueMin = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_RadioId.ValueReadOnly = false;
            this.uc_RadioId.ValueText = "";
            this.uc_RadioId.ValueTextLangToken = null;
            this.uc_RadioId.ValueTitle = "设备ID";
            this.uc_RadioId.ValueTitleLangToken = null;
            this.uc_RadioId.Visible = false;
            // 
            // FrmBaseConfigs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(928, 739);
            this.Controls.Add(this.tabControl1);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "FrmBaseConfigs";
            this.Padding = new System.Windows.Forms.Padding(20);
            this.Text = "基本设置";
            this.Load += new System.EventHandler(this.FrmBaseConfigs_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmBaseConfigs_Paint);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
