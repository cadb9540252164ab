namespace Ralmevik.TELDAREL.Cps.Modules
{
    partial class frm_Menu
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ucMenuResetTime = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.ucMenuResetTime1 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ucmessage = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucdigitalDial = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucradioEnable = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucradioCheck = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uccallAlert = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucradioDisable = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucedit = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucremoteMonitor = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ucansweredCall = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucrecentlyCall = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucdialedCall = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucmissedCall = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ucscanSw = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucscanList = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ucrecord = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucrecordDelAll = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_ChannelEdit = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_FreqShow = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_homeLastLineDisp = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.ucTot = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucmsgFormat = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucpersonMatch = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucbacklight = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucgroupMatch = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucledIndicate = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucFm = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucpowerOnPwd = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucProgramKey = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_menuResetTime = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucradioId = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uckeyLock = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucaudioBoard = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucpowerOnScreen = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uctailEliminate = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucpowerOnStr = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucloneWork = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucChDisp = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uctxMode = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uclanguage = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucSqlLevel = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucdualStandby = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucPromtTone = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucPowerSave = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucVox = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucVoxDelay = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolDescribe1 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ToolDescribe();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(20, 20);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(16, 3);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1168, 586);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1160, 560);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "菜单";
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
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel4, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1308F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1154, 554);
            this.tableLayoutPanel1.TabIndex = 27;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Controls.Add(this.ucMenuResetTime);
            this.flowLayoutPanel2.Controls.Add(this.ucMenuResetTime1);
            this.flowLayoutPanel2.Controls.Add(this.groupBox1);
            this.flowLayoutPanel2.Controls.Add(this.groupBox2);
            this.flowLayoutPanel2.Controls.Add(this.groupBox3);
            this.flowLayoutPanel2.Controls.Add(this.groupBox4);
            this.flowLayoutPanel2.Controls.Add(this.uc_ChannelEdit);
            this.flowLayoutPanel2.Controls.Add(this.uc_FreqShow);
            this.flowLayoutPanel2.Controls.Add(this.uc_homeLastLineDisp);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(444, 1618);
            this.flowLayoutPanel2.TabIndex = 0;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // ucMenuResetTime
            // 
            this.ucMenuResetTime.DecimalPlaces = 0;
            this.ucMenuResetTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucMenuResetTime.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.ucMenuResetTime.InFun = 0;
            this.ucMenuResetTime.Location = new System.Drawing.Point(3, 4);
            this.ucMenuResetTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucMenuResetTime.Name = "ucMenuResetTime";
            this.ucMenuResetTime.Size = new System.Drawing.Size(305, 29);
            this.ucMenuResetTime.TabIndex = 4;
            this.ucMenuResetTime.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.ucMenuResetTime.ValueMax = new decimal(new int[] { 60, 0, 0, 0 });
            this.ucMenuResetTime.ValueMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.ucMenuResetTime.ValueReadOnly = false;
            this.ucMenuResetTime.ValueText = "";
            this.ucMenuResetTime.ValueTextLangToken = null;
            this.ucMenuResetTime.ValueTitle = "菜单复位时间(s)";
            this.ucMenuResetTime.ValueTitleLangToken = null;
            this.ucMenuResetTime.Visible = false;
            // 
            // ucMenuResetTime1
            // 
            this.ucMenuResetTime1.CanEdit = false;
            this.ucMenuResetTime1.DisplayMember = "";
            this.ucMenuResetTime1.DropDownHeight = 106;
            this.ucMenuResetTime1.DropDownWidth = 180;
            this.ucMenuResetTime1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucMenuResetTime1.IndexValue = -1;
            this.ucMenuResetTime1.Location = new System.Drawing.Point(2, 40);
            this.ucMenuResetTime1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ucMenuResetTime1.Name = "ucMenuResetTime1";
            this.ucMenuResetTime1.Size = new System.Drawing.Size(419, 44);
            this.ucMenuResetTime1.TabIndex = 110;
            this.ucMenuResetTime1.Value = null;
            this.ucMenuResetTime1.ValueEnable = true;
            this.ucMenuResetTime1.ValueMember = "";
            this.ucMenuResetTime1.ValueText = "";
            this.ucMenuResetTime1.ValueTextLangToken = null;
            this.ucMenuResetTime1.ValueTitle = "菜单复位时间(s)";
            this.ucMenuResetTime1.ValueTitleLangToken = null;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ucmessage);
            this.groupBox1.Controls.Add(this.ucdigitalDial);
            this.groupBox1.Controls.Add(this.ucradioEnable);
            this.groupBox1.Controls.Add(this.ucradioCheck);
            this.groupBox1.Controls.Add(this.uccallAlert);
            this.groupBox1.Controls.Add(this.ucradioDisable);
            this.groupBox1.Controls.Add(this.ucedit);
            this.groupBox1.Controls.Add(this.ucremoteMonitor);
            this.groupBox1.Location = new System.Drawing.Point(2, 89);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(419, 330);
            this.groupBox1.TabIndex = 106;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "联系人";
            // 
            // ucmessage
            // 
            this.ucmessage.CheckBoxText = "启用";
            this.ucmessage.Location = new System.Drawing.Point(16, 22);
            this.ucmessage.Margin = new System.Windows.Forms.Padding(6);
            this.ucmessage.Name = "ucmessage";
            this.ucmessage.Size = new System.Drawing.Size(305, 29);
            this.ucmessage.TabIndex = 33;
            this.ucmessage.ValueCheckboxLangToken = null;
            this.ucmessage.ValueEnabled = true;
            this.ucmessage.ValueHelpeText = "";
            this.ucmessage.ValueOn = false;
            this.ucmessage.ValueTextLangToken = null;
            this.ucmessage.ValueTitle = "短信";
            this.ucmessage.ValueTitleLangToken = null;
            // 
            // ucdigitalDial
            // 
            this.ucdigitalDial.CheckBoxText = "启用";
            this.ucdigitalDial.Location = new System.Drawing.Point(16, 60);
            this.ucdigitalDial.Margin = new System.Windows.Forms.Padding(6);
            this.ucdigitalDial.Name = "ucdigitalDial";
            this.ucdigitalDial.Size = new System.Drawing.Size(305, 29);
            this.ucdigitalDial.TabIndex = 22;
            this.ucdigitalDial.ValueCheckboxLangToken = null;
            this.ucdigitalDial.ValueEnabled = true;
            this.ucdigitalDial.ValueHelpeText = "";
            this.ucdigitalDial.ValueOn = false;
            this.ucdigitalDial.ValueTextLangToken = null;
            this.ucdigitalDial.ValueTitle = "手动拨号";
            this.ucdigitalDial.ValueTitleLangToken = null;
            // 
            // ucradioEnable
            // 
            this.ucradioEnable.CheckBoxText = "启用";
            this.ucradioEnable.Location = new System.Drawing.Point(16, 212);
            this.ucradioEnable.Margin = new System.Windows.Forms.Padding(6);
            this.ucradioEnable.Name = "ucradioEnable";
            this.ucradioEnable.Size = new System.Drawing.Size(305, 29);
            this.ucradioEnable.TabIndex = 28;
            this.ucradioEnable.ValueCheckboxLangToken = null;
            this.ucradioEnable.ValueEnabled = true;
            this.ucradioEnable.ValueHelpeText = "";
            this.ucradioEnable.ValueOn = false;
            this.ucradioEnable.ValueTextLangToken = null;
            this.ucradioEnable.ValueTitle = "激活";
            this.ucradioEnable.ValueTitleLangToken = null;
            // 
            // ucradioCheck
            // 
            this.ucradioCheck.CheckBoxText = "启用";
            this.ucradioCheck.Location = new System.Drawing.Point(16, 174);
            this.ucradioCheck.Margin = new System.Windows.Forms.Padding(6);
            this.ucradioCheck.Name = "ucradioCheck";
            this.ucradioCheck.Size = new System.Drawing.Size(305, 29);
            this.ucradioCheck.TabIndex = 27;
            this.ucradioCheck.ValueCheckboxLangToken = null;
            this.ucradioCheck.ValueEnabled = true;
            this.ucradioCheck.ValueHelpeText = "";
            this.ucradioCheck.ValueOn = false;
            this.ucradioCheck.ValueTextLangToken = null;
            this.ucradioCheck.ValueTitle = "对讲机查询";
            this.ucradioCheck.ValueTitleLangToken = null;
            // 
            // uccallAlert
            // 
            this.uccallAlert.CheckBoxText = "启用";
            this.uccallAlert.Location = new System.Drawing.Point(16, 136);
            this.uccallAlert.Margin = new System.Windows.Forms.Padding(6);
            this.uccallAlert.Name = "uccallAlert";
            this.uccallAlert.Size = new System.Drawing.Size(305, 29);
            this.uccallAlert.TabIndex = 23;
            this.uccallAlert.ValueCheckboxLangToken = null;
            this.uccallAlert.ValueEnabled = true;
            this.uccallAlert.ValueHelpeText = "";
            this.uccallAlert.ValueOn = false;
            this.uccallAlert.ValueTextLangToken = null;
            this.uccallAlert.ValueTitle = "呼叫提示";
            this.uccallAlert.ValueTitleLangToken = null;
            // 
            // ucradioDisable
            // 
            this.ucradioDisable.CheckBoxText = "启用";
            this.ucradioDisable.Location = new System.Drawing.Point(16, 250);
            this.ucradioDisable.Margin = new System.Windows.Forms.Padding(6);
            this.ucradioDisable.Name = "ucradioDisable";
            this.ucradioDisable.Size = new System.Drawing.Size(305, 29);
            this.ucradioDisable.TabIndex = 32;
            this.ucradioDisable.ValueCheckboxLangToken = null;
            this.ucradioDisable.ValueEnabled = true;
            this.ucradioDisable.ValueHelpeText = "";
            this.ucradioDisable.ValueOn = false;
            this.ucradioDisable.ValueTextLangToken = null;
            this.ucradioDisable.ValueTitle = "遥毙";
            this.ucradioDisable.ValueTitleLangToken = null;
            // 
            // ucedit
            // 
            this.ucedit.CheckBoxText = "启用";
            this.ucedit.Location = new System.Drawing.Point(16, 98);
            this.ucedit.Margin = new System.Windows.Forms.Padding(6);
            this.ucedit.Name = "ucedit";
            this.ucedit.Size = new System.Drawing.Size(305, 29);
            this.ucedit.TabIndex = 26;
            this.ucedit.ValueCheckboxLangToken = null;
            this.ucedit.ValueEnabled = true;
            this.ucedit.ValueHelpeText = "";
            this.ucedit.ValueOn = false;
            this.ucedit.ValueTextLangToken = null;
            this.ucedit.ValueTitle = "编辑";
            this.ucedit.ValueTitleLangToken = null;
            // 
            // ucremoteMonitor
            // 
            this.ucremoteMonitor.CheckBoxText = "启用";
            this.ucremoteMonitor.Location = new System.Drawing.Point(16, 288);
            this.ucremoteMonitor.Margin = new System.Windows.Forms.Padding(6);
            this.ucremoteMonitor.Name = "ucremoteMonitor";
            this.ucremoteMonitor.Size = new System.Drawing.Size(305, 29);
            this.ucremoteMonitor.TabIndex = 24;
            this.ucremoteMonitor.ValueCheckboxLangToken = null;
            this.ucremoteMonitor.ValueEnabled = true;
            this.ucremoteMonitor.ValueHelpeText = "";
            this.ucremoteMonitor.ValueOn = false;
            this.ucremoteMonitor.ValueTextLangToken = null;
            this.ucremoteMonitor.ValueTitle = "远程监听";
            this.ucremoteMonitor.ValueTitleLangToken = null;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ucansweredCall);
            this.groupBox2.Controls.Add(this.ucrecentlyCall);
            this.groupBox2.Controls.Add(this.ucdialedCall);
            this.groupBox2.Controls.Add(this.ucmissedCall);
            this.groupBox2.Location = new System.Drawing.Point(2, 423);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(419, 172);
            this.groupBox2.TabIndex = 107;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "呼叫记录";
            // 
            // ucansweredCall
            // 
            this.ucansweredCall.CheckBoxText = "启用";
            this.ucansweredCall.Location = new System.Drawing.Point(16, 95);
            this.ucansweredCall.Margin = new System.Windows.Forms.Padding(6);
            this.ucansweredCall.Name = "ucansweredCall";
            this.ucansweredCall.Size = new System.Drawing.Size(305, 29);
            this.ucansweredCall.TabIndex = 30;
            this.ucansweredCall.ValueCheckboxLangToken = null;
            this.ucansweredCall.ValueEnabled = true;
            this.ucansweredCall.ValueHelpeText = "";
            this.ucansweredCall.ValueOn = false;
            this.ucansweredCall.ValueTextLangToken = null;
            this.ucansweredCall.ValueTitle = "已接呼叫";
            this.ucansweredCall.ValueTitleLangToken = null;
            // 
            // ucrecentlyCall
            // 
            this.ucrecentlyCall.CheckBoxText = "启用";
            this.ucrecentlyCall.Location = new System.Drawing.Point(16, 136);
            this.ucrecentlyCall.Margin = new System.Windows.Forms.Padding(6);
            this.ucrecentlyCall.Name = "ucrecentlyCall";
            this.ucrecentlyCall.Size = new System.Drawing.Size(305, 29);
            this.ucrecentlyCall.TabIndex = 31;
            this.ucrecentlyCall.ValueCheckboxLangToken = null;
            this.ucrecentlyCall.ValueEnabled = true;
            this.ucrecentlyCall.ValueHelpeText = "";
            this.ucrecentlyCall.ValueOn = false;
            this.ucrecentlyCall.ValueTextLangToken = null;
            this.ucrecentlyCall.ValueTitle = "最后通话";
            this.ucrecentlyCall.ValueTitleLangToken = null;
            // 
            // ucdialedCall
            // 
            this.ucdialedCall.CheckBoxText = "启用";
            this.ucdialedCall.Location = new System.Drawing.Point(16, 54);
            this.ucdialedCall.Margin = new System.Windows.Forms.Padding(6);
            this.ucdialedCall.Name = "ucdialedCall";
            this.ucdialedCall.Size = new System.Drawing.Size(305, 29);
            this.ucdialedCall.TabIndex = 25;
            this.ucdialedCall.ValueCheckboxLangToken = null;
            this.ucdialedCall.ValueEnabled = true;
            this.ucdialedCall.ValueHelpeText = "";
            this.ucdialedCall.ValueOn = false;
            this.ucdialedCall.ValueTextLangToken = null;
            this.ucdialedCall.ValueTitle = "已拨呼叫";
            this.ucdialedCall.ValueTitleLangToken = null;
            // 
            // ucmissedCall
            // 
            this.ucmissedCall.CheckBoxText = "启用";
            this.ucmissedCall.Location = new System.Drawing.Point(16, 13);
            this.ucmissedCall.Margin = new System.Windows.Forms.Padding(6);
            this.ucmissedCall.Name = "ucmissedCall";
            this.ucmissedCall.Size = new System.Drawing.Size(305, 29);
            this.ucmissedCall.TabIndex = 29;
            this.ucmissedCall.ValueCheckboxLangToken = null;
            this.ucmissedCall.ValueEnabled = true;
            this.ucmissedCall.ValueHelpeText = "";
            this.ucmissedCall.ValueOn = false;
            this.ucmissedCall.ValueTextLangToken = null;
            this.ucmissedCall.ValueTitle = "未接呼叫";
            this.ucmissedCall.ValueTitleLangToken = null;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ucscanSw);
            this.groupBox3.Controls.Add(this.ucscanList);
            this.groupBox3.Location = new System.Drawing.Point(2, 599);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox3.Size = new System.Drawing.Size(419, 106);
            this.groupBox3.TabIndex = 108;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "扫描";
            // 
            // ucscanSw
            // 
            this.ucscanSw.CheckBoxText = "启用";
            this.ucscanSw.Location = new System.Drawing.Point(16, 24);
            this.ucscanSw.Margin = new System.Windows.Forms.Padding(6);
            this.ucscanSw.Name = "ucscanSw";
            this.ucscanSw.Size = new System.Drawing.Size(305, 29);
            this.ucscanSw.TabIndex = 44;
            this.ucscanSw.ValueCheckboxLangToken = null;
            this.ucscanSw.ValueEnabled = true;
            this.ucscanSw.ValueHelpeText = "";
            this.ucscanSw.ValueOn = false;
            this.ucscanSw.ValueTextLangToken = null;
            this.ucscanSw.ValueTitle = "扫描开关";
            this.ucscanSw.ValueTitleLangToken = null;
            // 
            // ucscanList
            // 
            this.ucscanList.CheckBoxText = "启用";
            this.ucscanList.Location = new System.Drawing.Point(16, 66);
            this.ucscanList.Margin = new System.Windows.Forms.Padding(6);
            this.ucscanList.Name = "ucscanList";
            this.ucscanList.Size = new System.Drawing.Size(305, 29);
            this.ucscanList.TabIndex = 46;
            this.ucscanList.ValueCheckboxLangToken = null;
            this.ucscanList.ValueEnabled = true;
            this.ucscanList.ValueHelpeText = "";
            this.ucscanList.ValueOn = false;
            this.ucscanList.ValueTextLangToken = null;
            this.ucscanList.ValueTitle = "扫描列表";
            this.ucscanList.ValueTitleLangToken = null;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ucrecord);
            this.groupBox4.Controls.Add(this.ucrecordDelAll);
            this.groupBox4.Location = new System.Drawing.Point(2, 709);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox4.Size = new System.Drawing.Size(419, 91);
            this.groupBox4.TabIndex = 109;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "录音";
            // 
            // ucrecord
            // 
            this.ucrecord.CheckBoxText = "启用";
            this.ucrecord.Location = new System.Drawing.Point(16, 22);
            this.ucrecord.Margin = new System.Windows.Forms.Padding(6);
            this.ucrecord.Name = "ucrecord";
            this.ucrecord.Size = new System.Drawing.Size(305, 29);
            this.ucrecord.TabIndex = 45;
            this.ucrecord.ValueCheckboxLangToken = null;
            this.ucrecord.ValueEnabled = true;
            this.ucrecord.ValueHelpeText = "";
            this.ucrecord.ValueOn = false;
            this.ucrecord.ValueTextLangToken = null;
            this.ucrecord.ValueTitle = "录音设置";
            this.ucrecord.ValueTitleLangToken = null;
            // 
            // ucrecordDelAll
            // 
            this.ucrecordDelAll.CheckBoxText = "启用";
            this.ucrecordDelAll.Location = new System.Drawing.Point(16, 62);
            this.ucrecordDelAll.Margin = new System.Windows.Forms.Padding(6);
            this.ucrecordDelAll.Name = "ucrecordDelAll";
            this.ucrecordDelAll.Size = new System.Drawing.Size(305, 29);
            this.ucrecordDelAll.TabIndex = 47;
            this.ucrecordDelAll.ValueCheckboxLangToken = null;
            this.ucrecordDelAll.ValueEnabled = true;
            this.ucrecordDelAll.ValueHelpeText = "";
            this.ucrecordDelAll.ValueOn = false;
            this.ucrecordDelAll.ValueTextLangToken = null;
            this.ucrecordDelAll.ValueTitle = "删除全部";
            this.ucrecordDelAll.ValueTitleLangToken = null;
            // 
            // uc_ChannelEdit
            // 
            this.uc_ChannelEdit.CheckBoxText = "启用";
            this.uc_ChannelEdit.Location = new System.Drawing.Point(6, 808);
            this.uc_ChannelEdit.Margin = new System.Windows.Forms.Padding(6);
            this.uc_ChannelEdit.Name = "uc_ChannelEdit";
            this.uc_ChannelEdit.Size = new System.Drawing.Size(305, 29);
            this.uc_ChannelEdit.TabIndex = 5;
            this.uc_ChannelEdit.ValueCheckboxLangToken = null;
            this.uc_ChannelEdit.ValueEnabled = true;
            this.uc_ChannelEdit.ValueHelpeText = "";
            this.uc_ChannelEdit.ValueOn = false;
            this.uc_ChannelEdit.ValueTextLangToken = null;
            this.uc_ChannelEdit.ValueTitle = "信道编程显示";
            this.uc_ChannelEdit.ValueTitleLangToken = null;
            this.uc_ChannelEdit.Visible = false;
            // 
            // uc_FreqShow
            // 
            this.uc_FreqShow.CheckBoxText = "启用";
            this.uc_FreqShow.Location = new System.Drawing.Point(6, 849);
            this.uc_FreqShow.Margin = new System.Windows.Forms.Padding(6);
            this.uc_FreqShow.Name = "uc_FreqShow";
            this.uc_FreqShow.Size = new System.Drawing.Size(305, 29);
            this.uc_FreqShow.TabIndex = 6;
            this.uc_FreqShow.ValueCheckboxLangToken = null;
            this.uc_FreqShow.ValueEnabled = true;
            this.uc_FreqShow.ValueHelpeText = "";
            this.uc_FreqShow.ValueOn = false;
            this.uc_FreqShow.ValueTextLangToken = null;
            this.uc_FreqShow.ValueTitle = "待机频率显示";
            this.uc_FreqShow.ValueTitleLangToken = null;
            this.uc_FreqShow.Visible = false;
            // 
            // uc_homeLastLineDisp
            // 
            this.uc_homeLastLineDisp.CanEdit = false;
            this.uc_homeLastLineDisp.DisplayMember = "";
            this.uc_homeLastLineDisp.DropDownHeight = 106;
            this.uc_homeLastLineDisp.DropDownWidth = 180;
            this.uc_homeLastLineDisp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_homeLastLineDisp.IndexValue = -1;
            this.uc_homeLastLineDisp.Location = new System.Drawing.Point(3, 888);
            this.uc_homeLastLineDisp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_homeLastLineDisp.Name = "uc_homeLastLineDisp";
            this.uc_homeLastLineDisp.Size = new System.Drawing.Size(412, 33);
            this.uc_homeLastLineDisp.TabIndex = 105;
            this.uc_homeLastLineDisp.Value = null;
            this.uc_homeLastLineDisp.ValueEnable = true;
            this.uc_homeLastLineDisp.ValueMember = "";
            this.uc_homeLastLineDisp.ValueText = "";
            this.uc_homeLastLineDisp.ValueTextLangToken = null;
            this.uc_homeLastLineDisp.ValueTitle = "主界面最后一行";
            this.uc_homeLastLineDisp.ValueTitleLangToken = null;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel4.Controls.Add(this.groupBox5);
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(453, 3);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(750, 1618);
            this.flowLayoutPanel4.TabIndex = 2;
            this.flowLayoutPanel4.WrapContents = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.ucTot);
            this.groupBox5.Controls.Add(this.ucmsgFormat);
            this.groupBox5.Controls.Add(this.ucpersonMatch);
            this.groupBox5.Controls.Add(this.ucbacklight);
            this.groupBox5.Controls.Add(this.ucgroupMatch);
            this.groupBox5.Controls.Add(this.ucledIndicate);
            this.groupBox5.Controls.Add(this.ucFm);
            this.groupBox5.Controls.Add(this.ucpowerOnPwd);
            this.groupBox5.Controls.Add(this.ucProgramKey);
            this.groupBox5.Controls.Add(this.uc_menuResetTime);
            this.groupBox5.Controls.Add(this.ucradioId);
            this.groupBox5.Controls.Add(this.uckeyLock);
            this.groupBox5.Controls.Add(this.ucaudioBoard);
            this.groupBox5.Controls.Add(this.ucpowerOnScreen);
            this.groupBox5.Controls.Add(this.uctailEliminate);
            this.groupBox5.Controls.Add(this.ucpowerOnStr);
            this.groupBox5.Controls.Add(this.ucloneWork);
            this.groupBox5.Controls.Add(this.ucChDisp);
            this.groupBox5.Controls.Add(this.uctxMode);
            this.groupBox5.Controls.Add(this.uclanguage);
            this.groupBox5.Controls.Add(this.ucSqlLevel);
            this.groupBox5.Controls.Add(this.ucdualStandby);
            this.groupBox5.Controls.Add(this.ucPromtTone);
            this.groupBox5.Controls.Add(this.ucPowerSave);
            this.groupBox5.Controls.Add(this.ucVox);
            this.groupBox5.Controls.Add(this.ucVoxDelay);
            this.groupBox5.Location = new System.Drawing.Point(2, 2);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox5.Size = new System.Drawing.Size(730, 542);
            this.groupBox5.TabIndex = 119;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "设置";
            // 
            // ucTot
            // 
            this.ucTot.CheckBoxText = "启用";
            this.ucTot.Location = new System.Drawing.Point(14, 60);
            this.ucTot.Margin = new System.Windows.Forms.Padding(6);
            this.ucTot.Name = "ucTot";
            this.ucTot.Size = new System.Drawing.Size(305, 29);
            this.ucTot.TabIndex = 107;
            this.ucTot.ValueCheckboxLangToken = null;
            this.ucTot.ValueEnabled = true;
            this.ucTot.ValueHelpeText = "";
            this.ucTot.ValueOn = false;
            this.ucTot.ValueTextLangToken = null;
            this.ucTot.ValueTitle = "发射限时";
            this.ucTot.ValueTitleLangToken = null;
            // 
            // ucmsgFormat
            // 
            this.ucmsgFormat.CheckBoxText = "启用";
            this.ucmsgFormat.Location = new System.Drawing.Point(380, 298);
            this.ucmsgFormat.Margin = new System.Windows.Forms.Padding(6);
            this.ucmsgFormat.Name = "ucmsgFormat";
            this.ucmsgFormat.Size = new System.Drawing.Size(305, 29);
            this.ucmsgFormat.TabIndex = 69;
            this.ucmsgFormat.ValueCheckboxLangToken = null;
            this.ucmsgFormat.ValueEnabled = true;
            this.ucmsgFormat.ValueHelpeText = "";
            this.ucmsgFormat.ValueOn = false;
            this.ucmsgFormat.ValueTextLangToken = null;
            this.ucmsgFormat.ValueTitle = "短信格式";
            this.ucmsgFormat.ValueTitleLangToken = null;
            // 
            // ucpersonMatch
            // 
            this.ucpersonMatch.CheckBoxText = "启用";
            this.ucpersonMatch.Location = new System.Drawing.Point(380, 338);
            this.ucpersonMatch.Margin = new System.Windows.Forms.Padding(6);
            this.ucpersonMatch.Name = "ucpersonMatch";
            this.ucpersonMatch.Size = new System.Drawing.Size(305, 29);
            this.ucpersonMatch.TabIndex = 65;
            this.ucpersonMatch.ValueCheckboxLangToken = null;
            this.ucpersonMatch.ValueEnabled = true;
            this.ucpersonMatch.ValueHelpeText = "";
            this.ucpersonMatch.ValueOn = false;
            this.ucpersonMatch.ValueTextLangToken = null;
            this.ucpersonMatch.ValueTitle = "个呼匹配";
            this.ucpersonMatch.ValueTitleLangToken = null;
            // 
            // ucbacklight
            // 
            this.ucbacklight.CheckBoxText = "启用";
            this.ucbacklight.Location = new System.Drawing.Point(380, 22);
            this.ucbacklight.Margin = new System.Windows.Forms.Padding(6);
            this.ucbacklight.Name = "ucbacklight";
            this.ucbacklight.Size = new System.Drawing.Size(305, 29);
            this.ucbacklight.TabIndex = 117;
            this.ucbacklight.ValueCheckboxLangToken = null;
            this.ucbacklight.ValueEnabled = true;
            this.ucbacklight.ValueHelpeText = "";
            this.ucbacklight.ValueOn = false;
            this.ucbacklight.ValueTextLangToken = null;
            this.ucbacklight.ValueTitle = "背光";
            this.ucbacklight.ValueTitleLangToken = null;
            // 
            // ucgroupMatch
            // 
            this.ucgroupMatch.CheckBoxText = "启用";
            this.ucgroupMatch.Location = new System.Drawing.Point(380, 377);
            this.ucgroupMatch.Margin = new System.Windows.Forms.Padding(6);
            this.ucgroupMatch.Name = "ucgroupMatch";
            this.ucgroupMatch.Size = new System.Drawing.Size(305, 29);
            this.ucgroupMatch.TabIndex = 66;
            this.ucgroupMatch.ValueCheckboxLangToken = null;
            this.ucgroupMatch.ValueEnabled = true;
            this.ucgroupMatch.ValueHelpeText = "";
            this.ucgroupMatch.ValueOn = false;
            this.ucgroupMatch.ValueTextLangToken = null;
            this.ucgroupMatch.ValueTitle = "组呼匹配";
            this.ucgroupMatch.ValueTitleLangToken = null;
            // 
            // ucledIndicate
            // 
            this.ucledIndicate.CheckBoxText = "启用";
            this.ucledIndicate.Location = new System.Drawing.Point(380, 61);
            this.ucledIndicate.Margin = new System.Windows.Forms.Padding(6);
            this.ucledIndicate.Name = "ucledIndicate";
            this.ucledIndicate.Size = new System.Drawing.Size(305, 29);
            this.ucledIndicate.TabIndex = 110;
            this.ucledIndicate.ValueCheckboxLangToken = null;
            this.ucledIndicate.ValueEnabled = true;
            this.ucledIndicate.ValueHelpeText = "";
            this.ucledIndicate.ValueOn = false;
            this.ucledIndicate.ValueTextLangToken = null;
            this.ucledIndicate.ValueTitle = "LED指示灯";
            this.ucledIndicate.ValueTitleLangToken = null;
            // 
            // ucFm
            // 
            this.ucFm.CheckBoxText = "启用";
            this.ucFm.Location = new System.Drawing.Point(380, 416);
            this.ucFm.Margin = new System.Windows.Forms.Padding(6);
            this.ucFm.Name = "ucFm";
            this.ucFm.Size = new System.Drawing.Size(305, 29);
            this.ucFm.TabIndex = 70;
            this.ucFm.ValueCheckboxLangToken = null;
            this.ucFm.ValueEnabled = true;
            this.ucFm.ValueHelpeText = "";
            this.ucFm.ValueOn = false;
            this.ucFm.ValueTextLangToken = null;
            this.ucFm.ValueTitle = "FM";
            this.ucFm.ValueTitleLangToken = null;
            // 
            // ucpowerOnPwd
            // 
            this.ucpowerOnPwd.CheckBoxText = "启用";
            this.ucpowerOnPwd.Location = new System.Drawing.Point(14, 372);
            this.ucpowerOnPwd.Margin = new System.Windows.Forms.Padding(6);
            this.ucpowerOnPwd.Name = "ucpowerOnPwd";
            this.ucpowerOnPwd.Size = new System.Drawing.Size(305, 29);
            this.ucpowerOnPwd.TabIndex = 111;
            this.ucpowerOnPwd.ValueCheckboxLangToken = null;
            this.ucpowerOnPwd.ValueEnabled = true;
            this.ucpowerOnPwd.ValueHelpeText = "";
            this.ucpowerOnPwd.ValueOn = false;
            this.ucpowerOnPwd.ValueTextLangToken = null;
            this.ucpowerOnPwd.ValueTitle = "开机密码";
            this.ucpowerOnPwd.ValueTitleLangToken = null;
            // 
            // ucProgramKey
            // 
            this.ucProgramKey.CheckBoxText = "启用";
            this.ucProgramKey.Location = new System.Drawing.Point(380, 456);
            this.ucProgramKey.Margin = new System.Windows.Forms.Padding(6);
            this.ucProgramKey.Name = "ucProgramKey";
            this.ucProgramKey.Size = new System.Drawing.Size(305, 29);
            this.ucProgramKey.TabIndex = 72;
            this.ucProgramKey.ValueCheckboxLangToken = null;
            this.ucProgramKey.ValueEnabled = true;
            this.ucProgramKey.ValueHelpeText = "";
            this.ucProgramKey.ValueOn = false;
            this.ucProgramKey.ValueTextLangToken = null;
            this.ucProgramKey.ValueTitle = "可编程按键";
            this.ucProgramKey.ValueTitleLangToken = null;
            // 
            // uc_menuResetTime
            // 
            this.uc_menuResetTime.CheckBoxText = "启用";
            this.uc_menuResetTime.Location = new System.Drawing.Point(380, 100);
            this.uc_menuResetTime.Margin = new System.Windows.Forms.Padding(6);
            this.uc_menuResetTime.Name = "uc_menuResetTime";
            this.uc_menuResetTime.Size = new System.Drawing.Size(305, 29);
            this.uc_menuResetTime.TabIndex = 111;
            this.uc_menuResetTime.ValueCheckboxLangToken = null;
            this.uc_menuResetTime.ValueEnabled = true;
            this.uc_menuResetTime.ValueHelpeText = "";
            this.uc_menuResetTime.ValueOn = false;
            this.uc_menuResetTime.ValueTextLangToken = null;
            this.uc_menuResetTime.ValueTitle = "菜单挂起时间";
            this.uc_menuResetTime.ValueTitleLangToken = null;
            // 
            // ucradioId
            // 
            this.ucradioId.CheckBoxText = "启用";
            this.ucradioId.Location = new System.Drawing.Point(380, 496);
            this.ucradioId.Margin = new System.Windows.Forms.Padding(6);
            this.ucradioId.Name = "ucradioId";
            this.ucradioId.Size = new System.Drawing.Size(305, 29);
            this.ucradioId.TabIndex = 71;
            this.ucradioId.ValueCheckboxLangToken = null;
            this.ucradioId.ValueEnabled = true;
            this.ucradioId.ValueHelpeText = "";
            this.ucradioId.ValueOn = false;
            this.ucradioId.ValueTextLangToken = null;
            this.ucradioId.ValueTitle = "对讲机ID";
            this.ucradioId.ValueTitleLangToken = null;
            // 
            // uckeyLock
            // 
            this.uckeyLock.CheckBoxText = "启用";
            this.uckeyLock.Location = new System.Drawing.Point(14, 256);
            this.uckeyLock.Margin = new System.Windows.Forms.Padding(6);
            this.uckeyLock.Name = "uckeyLock";
            this.uckeyLock.Size = new System.Drawing.Size(305, 29);
            this.uckeyLock.TabIndex = 114;
            this.uckeyLock.ValueCheckboxLangToken = null;
            this.uckeyLock.ValueEnabled = true;
            this.uckeyLock.ValueHelpeText = "";
            this.uckeyLock.ValueOn = false;
            this.uckeyLock.ValueTextLangToken = null;
            this.uckeyLock.ValueTitle = "键盘锁";
            this.uckeyLock.ValueTitleLangToken = null;
            // 
            // ucaudioBoard
            // 
            this.ucaudioBoard.CheckBoxText = "启用";
            this.ucaudioBoard.Location = new System.Drawing.Point(380, 140);
            this.ucaudioBoard.Margin = new System.Windows.Forms.Padding(6);
            this.ucaudioBoard.Name = "ucaudioBoard";
            this.ucaudioBoard.Size = new System.Drawing.Size(305, 29);
            this.ucaudioBoard.TabIndex = 115;
            this.ucaudioBoard.ValueCheckboxLangToken = null;
            this.ucaudioBoard.ValueEnabled = true;
            this.ucaudioBoard.ValueHelpeText = "";
            this.ucaudioBoard.ValueOn = false;
            this.ucaudioBoard.ValueTextLangToken = null;
            this.ucaudioBoard.ValueTitle = "语音播报";
            this.ucaudioBoard.ValueTitleLangToken = null;
            // 
            // ucpowerOnScreen
            // 
            this.ucpowerOnScreen.CheckBoxText = "启用";
            this.ucpowerOnScreen.Location = new System.Drawing.Point(14, 412);
            this.ucpowerOnScreen.Margin = new System.Windows.Forms.Padding(6);
            this.ucpowerOnScreen.Name = "ucpowerOnScreen";
            this.ucpowerOnScreen.Size = new System.Drawing.Size(305, 29);
            this.ucpowerOnScreen.TabIndex = 115;
            this.ucpowerOnScreen.ValueCheckboxLangToken = null;
            this.ucpowerOnScreen.ValueEnabled = true;
            this.ucpowerOnScreen.ValueHelpeText = "";
            this.ucpowerOnScreen.ValueOn = false;
            this.ucpowerOnScreen.ValueTextLangToken = null;
            this.ucpowerOnScreen.ValueTitle = "开机界面";
            this.ucpowerOnScreen.ValueTitleLangToken = null;
            // 
            // uctailEliminate
            // 
            this.uctailEliminate.CheckBoxText = "启用";
            this.uctailEliminate.Location = new System.Drawing.Point(380, 180);
            this.uctailEliminate.Margin = new System.Windows.Forms.Padding(6);
            this.uctailEliminate.Name = "uctailEliminate";
            this.uctailEliminate.Size = new System.Drawing.Size(305, 29);
            this.uctailEliminate.TabIndex = 116;
            this.uctailEliminate.ValueCheckboxLangToken = null;
            this.uctailEliminate.ValueEnabled = true;
            this.uctailEliminate.ValueHelpeText = "";
            this.uctailEliminate.ValueOn = false;
            this.uctailEliminate.ValueTextLangToken = null;
            this.uctailEliminate.ValueTitle = "尾音消除";
            this.uctailEliminate.ValueTitleLangToken = null;
            // 
            // ucpowerOnStr
            // 
            this.ucpowerOnStr.CheckBoxText = "启用";
            this.ucpowerOnStr.Location = new System.Drawing.Point(14, 450);
            this.ucpowerOnStr.Margin = new System.Windows.Forms.Padding(6);
            this.ucpowerOnStr.Name = "ucpowerOnStr";
            this.ucpowerOnStr.Size = new System.Drawing.Size(305, 29);
            this.ucpowerOnStr.TabIndex = 116;
            this.ucpowerOnStr.ValueCheckboxLangToken = null;
            this.ucpowerOnStr.ValueEnabled = true;
            this.ucpowerOnStr.ValueHelpeText = "";
            this.ucpowerOnStr.ValueOn = false;
            this.ucpowerOnStr.ValueTextLangToken = null;
            this.ucpowerOnStr.ValueTitle = "开机字符";
            this.ucpowerOnStr.ValueTitleLangToken = null;
            // 
            // ucloneWork
            // 
            this.ucloneWork.CheckBoxText = "启用";
            this.ucloneWork.Location = new System.Drawing.Point(380, 219);
            this.ucloneWork.Margin = new System.Windows.Forms.Padding(6);
            this.ucloneWork.Name = "ucloneWork";
            this.ucloneWork.Size = new System.Drawing.Size(305, 29);
            this.ucloneWork.TabIndex = 118;
            this.ucloneWork.ValueCheckboxLangToken = null;
            this.ucloneWork.ValueEnabled = true;
            this.ucloneWork.ValueHelpeText = "";
            this.ucloneWork.ValueOn = false;
            this.ucloneWork.ValueTextLangToken = null;
            this.ucloneWork.ValueTitle = "单独工作";
            this.ucloneWork.ValueTitleLangToken = null;
            // 
            // ucChDisp
            // 
            this.ucChDisp.CheckBoxText = "启用";
            this.ucChDisp.Location = new System.Drawing.Point(14, 294);
            this.ucChDisp.Margin = new System.Windows.Forms.Padding(6);
            this.ucChDisp.Name = "ucChDisp";
            this.ucChDisp.Size = new System.Drawing.Size(305, 29);
            this.ucChDisp.TabIndex = 117;
            this.ucChDisp.ValueCheckboxLangToken = null;
            this.ucChDisp.ValueEnabled = true;
            this.ucChDisp.ValueHelpeText = "";
            this.ucChDisp.ValueOn = false;
            this.ucChDisp.ValueTextLangToken = null;
            this.ucChDisp.ValueTitle = "频道显示";
            this.ucChDisp.ValueTitleLangToken = null;
            // 
            // uctxMode
            // 
            this.uctxMode.CheckBoxText = "启用";
            this.uctxMode.Location = new System.Drawing.Point(380, 258);
            this.uctxMode.Margin = new System.Windows.Forms.Padding(6);
            this.uctxMode.Name = "uctxMode";
            this.uctxMode.Size = new System.Drawing.Size(305, 29);
            this.uctxMode.TabIndex = 73;
            this.uctxMode.ValueCheckboxLangToken = null;
            this.uctxMode.ValueEnabled = true;
            this.uctxMode.ValueHelpeText = "";
            this.uctxMode.ValueOn = false;
            this.uctxMode.ValueTextLangToken = null;
            this.uctxMode.ValueTitle = "发射模式";
            this.uctxMode.ValueTitleLangToken = null;
            // 
            // uclanguage
            // 
            this.uclanguage.CheckBoxText = "启用";
            this.uclanguage.Location = new System.Drawing.Point(14, 490);
            this.uclanguage.Margin = new System.Windows.Forms.Padding(6);
            this.uclanguage.Name = "uclanguage";
            this.uclanguage.Size = new System.Drawing.Size(305, 29);
            this.uclanguage.TabIndex = 118;
            this.uclanguage.ValueCheckboxLangToken = null;
            this.uclanguage.ValueEnabled = true;
            this.uclanguage.ValueHelpeText = "";
            this.uclanguage.ValueOn = false;
            this.uclanguage.ValueTextLangToken = null;
            this.uclanguage.ValueTitle = "语言";
            this.uclanguage.ValueTitleLangToken = null;
            // 
            // ucSqlLevel
            // 
            this.ucSqlLevel.CheckBoxText = "启用";
            this.ucSqlLevel.Location = new System.Drawing.Point(14, 22);
            this.ucSqlLevel.Margin = new System.Windows.Forms.Padding(6);
            this.ucSqlLevel.Name = "ucSqlLevel";
            this.ucSqlLevel.Size = new System.Drawing.Size(305, 29);
            this.ucSqlLevel.TabIndex = 106;
            this.ucSqlLevel.ValueCheckboxLangToken = null;
            this.ucSqlLevel.ValueEnabled = true;
            this.ucSqlLevel.ValueHelpeText = "";
            this.ucSqlLevel.ValueOn = false;
            this.ucSqlLevel.ValueTextLangToken = null;
            this.ucSqlLevel.ValueTitle = "静噪等级";
            this.ucSqlLevel.ValueTitleLangToken = null;
            // 
            // ucdualStandby
            // 
            this.ucdualStandby.CheckBoxText = "启用";
            this.ucdualStandby.Location = new System.Drawing.Point(14, 334);
            this.ucdualStandby.Margin = new System.Windows.Forms.Padding(6);
            this.ucdualStandby.Name = "ucdualStandby";
            this.ucdualStandby.Size = new System.Drawing.Size(305, 29);
            this.ucdualStandby.TabIndex = 110;
            this.ucdualStandby.ValueCheckboxLangToken = null;
            this.ucdualStandby.ValueEnabled = true;
            this.ucdualStandby.ValueHelpeText = "";
            this.ucdualStandby.ValueOn = false;
            this.ucdualStandby.ValueTextLangToken = null;
            this.ucdualStandby.ValueTitle = "双待";
            this.ucdualStandby.ValueTitleLangToken = null;
            // 
            // ucPromtTone
            // 
            this.ucPromtTone.CheckBoxText = "启用";
            this.ucPromtTone.Location = new System.Drawing.Point(14, 216);
            this.ucPromtTone.Margin = new System.Windows.Forms.Padding(6);
            this.ucPromtTone.Name = "ucPromtTone";
            this.ucPromtTone.Size = new System.Drawing.Size(305, 29);
            this.ucPromtTone.TabIndex = 113;
            this.ucPromtTone.ValueCheckboxLangToken = null;
            this.ucPromtTone.ValueEnabled = true;
            this.ucPromtTone.ValueHelpeText = "";
            this.ucPromtTone.ValueOn = false;
            this.ucPromtTone.ValueTextLangToken = null;
            this.ucPromtTone.ValueTitle = "提示音";
            this.ucPromtTone.ValueTitleLangToken = null;
            // 
            // ucPowerSave
            // 
            this.ucPowerSave.CheckBoxText = "启用";
            this.ucPowerSave.Location = new System.Drawing.Point(14, 178);
            this.ucPowerSave.Margin = new System.Windows.Forms.Padding(6);
            this.ucPowerSave.Name = "ucPowerSave";
            this.ucPowerSave.Size = new System.Drawing.Size(305, 29);
            this.ucPowerSave.TabIndex = 109;
            this.ucPowerSave.ValueCheckboxLangToken = null;
            this.ucPowerSave.ValueEnabled = true;
            this.ucPowerSave.ValueHelpeText = "";
            this.ucPowerSave.ValueOn = false;
            this.ucPowerSave.ValueTextLangToken = null;
            this.ucPowerSave.ValueTitle = "省电模式";
            this.ucPowerSave.ValueTitleLangToken = null;
            // 
            // ucVox
            // 
            this.ucVox.CheckBoxText = "启用";
            this.ucVox.Location = new System.Drawing.Point(14, 100);
            this.ucVox.Margin = new System.Windows.Forms.Padding(6);
            this.ucVox.Name = "ucVox";
            this.ucVox.Size = new System.Drawing.Size(305, 29);
            this.ucVox.TabIndex = 108;
            this.ucVox.ValueCheckboxLangToken = null;
            this.ucVox.ValueEnabled = true;
            this.ucVox.ValueHelpeText = "";
            this.ucVox.ValueOn = false;
            this.ucVox.ValueTextLangToken = null;
            this.ucVox.ValueTitle = "声控功能";
            this.ucVox.ValueTitleLangToken = null;
            // 
            // ucVoxDelay
            // 
            this.ucVoxDelay.CheckBoxText = "启用";
            this.ucVoxDelay.Location = new System.Drawing.Point(14, 138);
            this.ucVoxDelay.Margin = new System.Windows.Forms.Padding(6);
            this.ucVoxDelay.Name = "ucVoxDelay";
            this.ucVoxDelay.Size = new System.Drawing.Size(305, 29);
            this.ucVoxDelay.TabIndex = 112;
            this.ucVoxDelay.ValueCheckboxLangToken = null;
            this.ucVoxDelay.ValueEnabled = true;
            this.ucVoxDelay.ValueHelpeText = "";
            this.ucVoxDelay.ValueOn = false;
            this.ucVoxDelay.ValueTextLangToken = null;
            this.ucVoxDelay.ValueTitle = "声控延时";
            this.ucVoxDelay.ValueTitleLangToken = null;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(200, 100);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // frm_Menu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1208, 626);
            this.Controls.Add(this.tabControl1);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "frm_Menu";
            this.Padding = new System.Windows.Forms.Padding(20);
            this.Text = "基本设置";
            this.Load += new System.EventHandler(this.FrmBaseConfigs_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmBaseConfigs_Paint);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ToolDescribe toolDescribe1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation ucMenuResetTime;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck uc_ChannelEdit;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck uc_FreqShow;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucdigitalDial;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucedit;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck uccallAlert;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucradioCheck;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucradioEnable;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucradioDisable;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucremoteMonitor;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucdialedCall;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucmissedCall;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucansweredCall;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucrecentlyCall;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucscanSw;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucscanList;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucrecord;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucrecordDelAll;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation uc_homeLastLineDisp;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucCheck1;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucCheck2;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucCheck3;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucCheck4;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucCheck5;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucCheck6;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucCheck7;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucCheck8;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucCheck9;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucCheck10;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucCheck12;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucCheck13;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucCheck14;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucCheck15;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucCheck16;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucCheck17;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucCheck18;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucCheck19;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucCheck20;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucCheck21;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucCheck22;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucCheck23;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucCheck24;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucCheck25;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucCheck26;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucmsgFormat;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucpersonMatch;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucgroupMatch;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucFm;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucProgramKey;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucradioId;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck uctxMode;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucSqlLevel;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucTot;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucVox;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucVoxDelay;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucPowerSave;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucPromtTone;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck uckeyLock;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucChDisp;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucdualStandby;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucpowerOnPwd;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucpowerOnScreen;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucpowerOnStr;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck uclanguage;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucbacklight;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucledIndicate;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck uc_menuResetTime;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucaudioBoard;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck uctailEliminate;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucloneWork;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucmessage;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation ucMenuResetTime1;
    }
}
