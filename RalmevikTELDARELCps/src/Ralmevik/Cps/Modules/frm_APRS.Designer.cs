namespace Ralmevik.Cps.Modules
{
    partial class frm_APRS : Ralmevik.TELDAREL.Cps.Pages.frm_PageBase
    {
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.uc_DCS = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_CTCSS = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_txDelay = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_PreTime = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uc_callSign = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uc_ssid = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.uc_rcvFilter = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.uc_callSign2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uc_ssid2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.uc_txText = new System.Windows.Forms.TextBox();
            this.uc_txFreqBand = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_txSubTone = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_txPower = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_postTable = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTextPresentation();
            this.uc_postIcon = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTextPresentation();
            this.uc_sourceCallID = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTextPresentation();
            this.uc_targetSSID = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_sourceSSID = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_targetCallID = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTextPresentation();
            this.uc_beepTone = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_passAll = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_EWlongitude = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_NSLatitude = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_fixedBeacon = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_timedTx = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_roamingSW = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_dispTime = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_micE = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_object_A = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_item = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_message = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_WXReport = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_NMEAReport = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_statusReport = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_other = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_position = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_txFreq1 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_txFreq7 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_txFreq6 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_txFreq5 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_txFreq4 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_txFreq3 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_txFreq2 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_txFreq8 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_latitude = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_longitude = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_txInterval = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_fixedBeaconHigh = new System.Windows.Forms.TextBox();
            this.uc_altType = new System.Windows.Forms.ComboBox();
            this.uc_altData = new System.Windows.Forms.NumericUpDown();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uc_altData)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.uc_DCS);
            this.groupBox1.Controls.Add(this.uc_CTCSS);
            this.groupBox1.Controls.Add(this.uc_txDelay);
            this.groupBox1.Controls.Add(this.uc_PreTime);
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.textBox15);
            this.groupBox1.Controls.Add(this.textBox16);
            this.groupBox1.Controls.Add(this.textBox11);
            this.groupBox1.Controls.Add(this.textBox12);
            this.groupBox1.Controls.Add(this.textBox13);
            this.groupBox1.Controls.Add(this.textBox14);
            this.groupBox1.Controls.Add(this.textBox6);
            this.groupBox1.Controls.Add(this.textBox7);
            this.groupBox1.Controls.Add(this.textBox8);
            this.groupBox1.Controls.Add(this.textBox10);
            this.groupBox1.Controls.Add(this.textBox4);
            this.groupBox1.Controls.Add(this.textBox5);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.dataGridView2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.uc_txText);
            this.groupBox1.Controls.Add(this.uc_txFreqBand);
            this.groupBox1.Controls.Add(this.uc_txSubTone);
            this.groupBox1.Controls.Add(this.uc_txPower);
            this.groupBox1.Controls.Add(this.uc_postTable);
            this.groupBox1.Controls.Add(this.uc_postIcon);
            this.groupBox1.Controls.Add(this.uc_sourceCallID);
            this.groupBox1.Controls.Add(this.uc_targetSSID);
            this.groupBox1.Controls.Add(this.uc_sourceSSID);
            this.groupBox1.Controls.Add(this.uc_targetCallID);
            this.groupBox1.Controls.Add(this.uc_beepTone);
            this.groupBox1.Location = new System.Drawing.Point(23, 332);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(900, 583);
            this.groupBox1.TabIndex = 68;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "模拟";
            // 
            // uc_DCS
            // 
            this.uc_DCS.CanEdit = true;
            this.uc_DCS.DisplayMember = "";
            this.uc_DCS.DropDownHeight = 90;
            this.uc_DCS.DropDownWidth = 180;
            this.uc_DCS.Enabled = false;
            this.uc_DCS.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_DCS.IndexValue = -1;
            this.uc_DCS.Location = new System.Drawing.Point(417, 137);
            this.uc_DCS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_DCS.Name = "uc_DCS";
            this.uc_DCS.Size = new System.Drawing.Size(346, 30);
            this.uc_DCS.TabIndex = 117;
            this.uc_DCS.Value = null;
            this.uc_DCS.ValueEnable = true;
            this.uc_DCS.ValueIndex = -1;
            this.uc_DCS.ValueMember = "";
            this.uc_DCS.ValueText = "";
            this.uc_DCS.ValueTextLangToken = null;
            this.uc_DCS.ValueTitle = "CDCSS";
            this.uc_DCS.ValueTitleLangToken = null;
            // 
            // uc_CTCSS
            // 
            this.uc_CTCSS.CanEdit = true;
            this.uc_CTCSS.DisplayMember = "";
            this.uc_CTCSS.DropDownHeight = 90;
            this.uc_CTCSS.DropDownWidth = 180;
            this.uc_CTCSS.Enabled = false;
            this.uc_CTCSS.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_CTCSS.IndexValue = -1;
            this.uc_CTCSS.Location = new System.Drawing.Point(417, 99);
            this.uc_CTCSS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_CTCSS.Name = "uc_CTCSS";
            this.uc_CTCSS.Size = new System.Drawing.Size(346, 30);
            this.uc_CTCSS.TabIndex = 103;
            this.uc_CTCSS.Value = null;
            this.uc_CTCSS.ValueEnable = true;
            this.uc_CTCSS.ValueIndex = -1;
            this.uc_CTCSS.ValueMember = "";
            this.uc_CTCSS.ValueText = "";
            this.uc_CTCSS.ValueTextLangToken = null;
            this.uc_CTCSS.ValueTitle = "CTCSS";
            this.uc_CTCSS.ValueTitleLangToken = null;
            this.uc_CTCSS.SelectIndexChanged += new System.EventHandler(this.uc_CTCSS_SelectIndexChanged);
            // 
            // uc_txDelay
            // 
            this.uc_txDelay.DecimalPlaces = 0;
            this.uc_txDelay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_txDelay.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.uc_txDelay.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.uc_txDelay.InFun = 0;
            this.uc_txDelay.Location = new System.Drawing.Point(417, 189);
            this.uc_txDelay.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.uc_txDelay.Name = "uc_txDelay";
            this.uc_txDelay.Size = new System.Drawing.Size(335, 27);
            this.uc_txDelay.TabIndex = 115;
            this.uc_txDelay.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_txDelay.ValueMax = new decimal(new int[] {
            2550,
            0,
            0,
            0});
            this.uc_txDelay.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_txDelay.ValueReadOnly = false;
            this.uc_txDelay.ValueText = "这里是一行很多信息的描述";
            this.uc_txDelay.ValueTextLangToken = null;
            this.uc_txDelay.ValueTitle = "post silence[ms]";
            this.uc_txDelay.ValueTitleLangToken = null;
            // 
            // uc_PreTime
            // 
            this.uc_PreTime.DecimalPlaces = 0;
            this.uc_PreTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_PreTime.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.uc_PreTime.Increment = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.uc_PreTime.InFun = 0;
            this.uc_PreTime.Location = new System.Drawing.Point(419, 22);
            this.uc_PreTime.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.uc_PreTime.Name = "uc_PreTime";
            this.uc_PreTime.Size = new System.Drawing.Size(335, 27);
            this.uc_PreTime.TabIndex = 113;
            this.uc_PreTime.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_PreTime.ValueMax = new decimal(new int[] {
            5100,
            0,
            0,
            0});
            this.uc_PreTime.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_PreTime.ValueReadOnly = false;
            this.uc_PreTime.ValueText = "这里是一行很多信息的描述";
            this.uc_PreTime.ValueTextLangToken = null;
            this.uc_PreTime.ValueTitle = "pre silence[ms]";
            this.uc_PreTime.ValueTitleLangToken = null;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.uc_callSign,
            this.uc_ssid});
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new System.Drawing.Point(23, 284);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 9;
            this.dataGridView1.RowTemplate.Height = 30;
            this.dataGridView1.Size = new System.Drawing.Size(261, 267);
            this.dataGridView1.TabIndex = 112;
            this.dataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
            this.dataGridView1.MouseLeave += new System.EventHandler(this.dataGridView1_MouseLeave);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "idx";
            this.dataGridViewTextBoxColumn1.FillWeight = 63.06818F;
            this.dataGridViewTextBoxColumn1.HeaderText = "";
            this.dataGridViewTextBoxColumn1.MaxInputLength = 1;
            this.dataGridViewTextBoxColumn1.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // uc_callSign
            // 
            this.uc_callSign.DataPropertyName = "callSign";
            this.uc_callSign.FillWeight = 171.4348F;
            this.uc_callSign.HeaderText = "Call Sign";
            this.uc_callSign.MaxInputLength = 6;
            this.uc_callSign.MinimumWidth = 8;
            this.uc_callSign.Name = "uc_callSign";
            // 
            // uc_ssid
            // 
            this.uc_ssid.DataPropertyName = "ssid";
            this.uc_ssid.FillWeight = 65.49699F;
            this.uc_ssid.HeaderText = "SSID";
            this.uc_ssid.Items.AddRange(new object[] {
            "0",
            "-1",
            "-2",
            "-3",
            "-4",
            "-5",
            "-6",
            "-7",
            "-8",
            "-9",
            "-10",
            "-11",
            "-12",
            "-13",
            "-14",
            "-15"});
            this.uc_ssid.MinimumWidth = 8;
            this.uc_ssid.Name = "uc_ssid";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(214, 595);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(2);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(23, 20);
            this.comboBox1.TabIndex = 111;
            this.comboBox1.Visible = false;
            // 
            // textBox15
            // 
            this.textBox15.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox15.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox15.Location = new System.Drawing.Point(600, 593);
            this.textBox15.Margin = new System.Windows.Forms.Padding(2);
            this.textBox15.MaxLength = 6;
            this.textBox15.Name = "textBox15";
            this.textBox15.ShortcutsEnabled = false;
            this.textBox15.Size = new System.Drawing.Size(50, 21);
            this.textBox15.TabIndex = 110;
            this.textBox15.Visible = false;
            // 
            // textBox16
            // 
            this.textBox16.BackColor = System.Drawing.Color.White;
            this.textBox16.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox16.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox16.Location = new System.Drawing.Point(589, 597);
            this.textBox16.Margin = new System.Windows.Forms.Padding(2);
            this.textBox16.MaxLength = 6;
            this.textBox16.Name = "textBox16";
            this.textBox16.ReadOnly = true;
            this.textBox16.ShortcutsEnabled = false;
            this.textBox16.Size = new System.Drawing.Size(7, 14);
            this.textBox16.TabIndex = 109;
            this.textBox16.Text = "-";
            this.textBox16.Visible = false;
            // 
            // textBox11
            // 
            this.textBox11.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox11.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox11.Location = new System.Drawing.Point(539, 593);
            this.textBox11.Margin = new System.Windows.Forms.Padding(2);
            this.textBox11.MaxLength = 6;
            this.textBox11.Name = "textBox11";
            this.textBox11.ShortcutsEnabled = false;
            this.textBox11.Size = new System.Drawing.Size(50, 21);
            this.textBox11.TabIndex = 108;
            this.textBox11.Visible = false;
            // 
            // textBox12
            // 
            this.textBox12.BackColor = System.Drawing.Color.White;
            this.textBox12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox12.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox12.Location = new System.Drawing.Point(528, 597);
            this.textBox12.Margin = new System.Windows.Forms.Padding(2);
            this.textBox12.MaxLength = 6;
            this.textBox12.Name = "textBox12";
            this.textBox12.ReadOnly = true;
            this.textBox12.ShortcutsEnabled = false;
            this.textBox12.Size = new System.Drawing.Size(7, 14);
            this.textBox12.TabIndex = 107;
            this.textBox12.Text = "-";
            this.textBox12.Visible = false;
            // 
            // textBox13
            // 
            this.textBox13.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox13.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox13.Location = new System.Drawing.Point(475, 593);
            this.textBox13.Margin = new System.Windows.Forms.Padding(2);
            this.textBox13.MaxLength = 6;
            this.textBox13.Name = "textBox13";
            this.textBox13.ShortcutsEnabled = false;
            this.textBox13.Size = new System.Drawing.Size(50, 21);
            this.textBox13.TabIndex = 106;
            this.textBox13.Visible = false;
            // 
            // textBox14
            // 
            this.textBox14.BackColor = System.Drawing.Color.White;
            this.textBox14.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox14.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox14.Location = new System.Drawing.Point(464, 597);
            this.textBox14.Margin = new System.Windows.Forms.Padding(2);
            this.textBox14.MaxLength = 6;
            this.textBox14.Name = "textBox14";
            this.textBox14.ReadOnly = true;
            this.textBox14.ShortcutsEnabled = false;
            this.textBox14.Size = new System.Drawing.Size(7, 14);
            this.textBox14.TabIndex = 105;
            this.textBox14.Text = "-";
            this.textBox14.Visible = false;
            // 
            // textBox6
            // 
            this.textBox6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox6.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox6.Location = new System.Drawing.Point(413, 593);
            this.textBox6.Margin = new System.Windows.Forms.Padding(2);
            this.textBox6.MaxLength = 6;
            this.textBox6.Name = "textBox6";
            this.textBox6.ShortcutsEnabled = false;
            this.textBox6.Size = new System.Drawing.Size(50, 21);
            this.textBox6.TabIndex = 104;
            this.textBox6.Visible = false;
            // 
            // textBox7
            // 
            this.textBox7.BackColor = System.Drawing.Color.White;
            this.textBox7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox7.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox7.Location = new System.Drawing.Point(403, 597);
            this.textBox7.Margin = new System.Windows.Forms.Padding(2);
            this.textBox7.MaxLength = 6;
            this.textBox7.Name = "textBox7";
            this.textBox7.ReadOnly = true;
            this.textBox7.ShortcutsEnabled = false;
            this.textBox7.Size = new System.Drawing.Size(7, 14);
            this.textBox7.TabIndex = 103;
            this.textBox7.Text = "-";
            this.textBox7.Visible = false;
            // 
            // textBox8
            // 
            this.textBox8.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox8.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox8.Location = new System.Drawing.Point(351, 593);
            this.textBox8.Margin = new System.Windows.Forms.Padding(2);
            this.textBox8.MaxLength = 6;
            this.textBox8.Name = "textBox8";
            this.textBox8.ShortcutsEnabled = false;
            this.textBox8.Size = new System.Drawing.Size(50, 21);
            this.textBox8.TabIndex = 102;
            this.textBox8.Visible = false;
            // 
            // textBox10
            // 
            this.textBox10.BackColor = System.Drawing.Color.White;
            this.textBox10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox10.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox10.Location = new System.Drawing.Point(340, 597);
            this.textBox10.Margin = new System.Windows.Forms.Padding(2);
            this.textBox10.MaxLength = 6;
            this.textBox10.Name = "textBox10";
            this.textBox10.ReadOnly = true;
            this.textBox10.ShortcutsEnabled = false;
            this.textBox10.Size = new System.Drawing.Size(7, 14);
            this.textBox10.TabIndex = 101;
            this.textBox10.Text = "-";
            this.textBox10.Visible = false;
            // 
            // textBox4
            // 
            this.textBox4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox4.Location = new System.Drawing.Point(288, 593);
            this.textBox4.Margin = new System.Windows.Forms.Padding(2);
            this.textBox4.MaxLength = 6;
            this.textBox4.Name = "textBox4";
            this.textBox4.ShortcutsEnabled = false;
            this.textBox4.Size = new System.Drawing.Size(50, 21);
            this.textBox4.TabIndex = 100;
            this.textBox4.Visible = false;
            // 
            // textBox5
            // 
            this.textBox5.BackColor = System.Drawing.Color.White;
            this.textBox5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox5.Location = new System.Drawing.Point(277, 597);
            this.textBox5.Margin = new System.Windows.Forms.Padding(2);
            this.textBox5.MaxLength = 6;
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.ShortcutsEnabled = false;
            this.textBox5.Size = new System.Drawing.Size(7, 14);
            this.textBox5.TabIndex = 99;
            this.textBox5.Text = "-";
            this.textBox5.Visible = false;
            // 
            // textBox2
            // 
            this.textBox2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox2.Location = new System.Drawing.Point(161, 593);
            this.textBox2.Margin = new System.Windows.Forms.Padding(2);
            this.textBox2.MaxLength = 6;
            this.textBox2.Name = "textBox2";
            this.textBox2.ShortcutsEnabled = false;
            this.textBox2.Size = new System.Drawing.Size(50, 21);
            this.textBox2.TabIndex = 95;
            this.textBox2.Visible = false;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.uc_rcvFilter,
            this.uc_callSign2,
            this.uc_ssid2});
            this.dataGridView2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView2.Location = new System.Drawing.Point(496, 284);
            this.dataGridView2.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowHeadersWidth = 8;
            this.dataGridView2.RowTemplate.Height = 30;
            this.dataGridView2.Size = new System.Drawing.Size(373, 267);
            this.dataGridView2.TabIndex = 78;
            this.dataGridView2.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView2_EditingControlShowing);
            this.dataGridView2.MouseLeave += new System.EventHandler(this.dataGridView2_MouseLeave);
            // 
            // uc_rcvFilter
            // 
            this.uc_rcvFilter.DataPropertyName = "rcvFilter";
            this.uc_rcvFilter.HeaderText = "Receive Filter";
            this.uc_rcvFilter.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.uc_rcvFilter.MinimumWidth = 8;
            this.uc_rcvFilter.Name = "uc_rcvFilter";
            // 
            // uc_callSign2
            // 
            this.uc_callSign2.DataPropertyName = "callSign";
            this.uc_callSign2.HeaderText = "Call Sign";
            this.uc_callSign2.MinimumWidth = 8;
            this.uc_callSign2.Name = "uc_callSign2";
            // 
            // uc_ssid2
            // 
            this.uc_ssid2.DataPropertyName = "SSID";
            this.uc_ssid2.HeaderText = "SSID";
            this.uc_ssid2.Items.AddRange(new object[] {
            "0",
            "-1",
            "-2",
            "-3",
            "-4",
            "-5",
            "-6",
            "-7",
            "-8",
            "-9",
            "-10",
            "-11",
            "-12",
            "-13",
            "-14",
            "-15",
            "Off"});
            this.uc_ssid2.MinimumWidth = 8;
            this.uc_ssid2.Name = "uc_ssid2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 251);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 77;
            this.label2.Text = "发送文本";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(64, 595);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 76;
            this.label1.Text = "路径";
            this.label1.Visible = false;
            // 
            // uc_txText
            // 
            this.uc_txText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.uc_txText.Location = new System.Drawing.Point(109, 247);
            this.uc_txText.Margin = new System.Windows.Forms.Padding(2);
            this.uc_txText.MaxLength = 43;
            this.uc_txText.Name = "uc_txText";
            this.uc_txText.Size = new System.Drawing.Size(403, 21);
            this.uc_txText.TabIndex = 75;
            this.uc_txText.WordWrap = false;
            // 
            // uc_txFreqBand
            // 
            this.uc_txFreqBand.CanEdit = false;
            this.uc_txFreqBand.DisplayMember = "";
            this.uc_txFreqBand.DropDownHeight = 106;
            this.uc_txFreqBand.DropDownWidth = 180;
            this.uc_txFreqBand.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_txFreqBand.IndexValue = -1;
            this.uc_txFreqBand.Location = new System.Drawing.Point(559, 238);
            this.uc_txFreqBand.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_txFreqBand.Name = "uc_txFreqBand";
            this.uc_txFreqBand.Size = new System.Drawing.Size(341, 30);
            this.uc_txFreqBand.TabIndex = 74;
            this.uc_txFreqBand.Value = null;
            this.uc_txFreqBand.ValueEnable = true;
            this.uc_txFreqBand.ValueIndex = -1;
            this.uc_txFreqBand.ValueMember = "";
            this.uc_txFreqBand.ValueText = "";
            this.uc_txFreqBand.ValueTextLangToken = null;
            this.uc_txFreqBand.ValueTitle = "频带";
            this.uc_txFreqBand.ValueTitleLangToken = null;
            // 
            // uc_txSubTone
            // 
            this.uc_txSubTone.CanEdit = false;
            this.uc_txSubTone.DisplayMember = "";
            this.uc_txSubTone.DropDownHeight = 106;
            this.uc_txSubTone.DropDownWidth = 180;
            this.uc_txSubTone.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_txSubTone.IndexValue = -1;
            this.uc_txSubTone.Location = new System.Drawing.Point(417, 63);
            this.uc_txSubTone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_txSubTone.Name = "uc_txSubTone";
            this.uc_txSubTone.Size = new System.Drawing.Size(360, 33);
            this.uc_txSubTone.TabIndex = 70;
            this.uc_txSubTone.Value = null;
            this.uc_txSubTone.ValueEnable = true;
            this.uc_txSubTone.ValueIndex = -1;
            this.uc_txSubTone.ValueMember = "";
            this.uc_txSubTone.ValueText = "";
            this.uc_txSubTone.ValueTextLangToken = null;
            this.uc_txSubTone.ValueTitle = "发送压音频";
            this.uc_txSubTone.ValueTitleLangToken = null;
            this.uc_txSubTone.SelectIndexChanged += new System.EventHandler(this.uc_txSubTone_SelectIndexChanged);
            // 
            // uc_txPower
            // 
            this.uc_txPower.CanEdit = false;
            this.uc_txPower.DisplayMember = "";
            this.uc_txPower.DropDownHeight = 106;
            this.uc_txPower.DropDownWidth = 180;
            this.uc_txPower.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_txPower.IndexValue = -1;
            this.uc_txPower.Location = new System.Drawing.Point(13, 15);
            this.uc_txPower.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_txPower.Name = "uc_txPower";
            this.uc_txPower.Size = new System.Drawing.Size(360, 33);
            this.uc_txPower.TabIndex = 66;
            this.uc_txPower.Value = null;
            this.uc_txPower.ValueEnable = true;
            this.uc_txPower.ValueIndex = -1;
            this.uc_txPower.ValueMember = "";
            this.uc_txPower.ValueText = "";
            this.uc_txPower.ValueTextLangToken = null;
            this.uc_txPower.ValueTitle = "发送功率";
            this.uc_txPower.ValueTitleLangToken = null;
            // 
            // uc_postTable
            // 
            this.uc_postTable.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_postTable.Location = new System.Drawing.Point(13, 168);
            this.uc_postTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_postTable.Name = "uc_postTable";
            this.uc_postTable.SelectionStart = 0;
            this.uc_postTable.ShortcutsEnabled = false;
            this.uc_postTable.Size = new System.Drawing.Size(360, 27);
            this.uc_postTable.TabIndex = 65;
            this.uc_postTable.Value = "";
            this.uc_postTable.ValueHelpeText = "";
            this.uc_postTable.ValueMaxLen = 1;
            this.uc_postTable.ValueReadOnly = false;
            this.uc_postTable.ValueTextLangToken = null;
            this.uc_postTable.ValueTitle = "定位表格";
            this.uc_postTable.ValueTitleLangToken = null;
            // 
            // uc_postIcon
            // 
            this.uc_postIcon.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_postIcon.Location = new System.Drawing.Point(13, 196);
            this.uc_postIcon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_postIcon.Name = "uc_postIcon";
            this.uc_postIcon.SelectionStart = 0;
            this.uc_postIcon.ShortcutsEnabled = false;
            this.uc_postIcon.Size = new System.Drawing.Size(360, 27);
            this.uc_postIcon.TabIndex = 64;
            this.uc_postIcon.Value = "";
            this.uc_postIcon.ValueHelpeText = "";
            this.uc_postIcon.ValueMaxLen = 1;
            this.uc_postIcon.ValueReadOnly = false;
            this.uc_postIcon.ValueTextLangToken = null;
            this.uc_postIcon.ValueTitle = "定位图标";
            this.uc_postIcon.ValueTitleLangToken = null;
            // 
            // uc_sourceCallID
            // 
            this.uc_sourceCallID.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_sourceCallID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.uc_sourceCallID.Location = new System.Drawing.Point(13, 109);
            this.uc_sourceCallID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_sourceCallID.Name = "uc_sourceCallID";
            this.uc_sourceCallID.SelectionStart = 0;
            this.uc_sourceCallID.ShortcutsEnabled = false;
            this.uc_sourceCallID.Size = new System.Drawing.Size(360, 27);
            this.uc_sourceCallID.TabIndex = 63;
            this.uc_sourceCallID.Value = "";
            this.uc_sourceCallID.ValueHelpeText = "";
            this.uc_sourceCallID.ValueMaxLen = 6;
            this.uc_sourceCallID.ValueReadOnly = false;
            this.uc_sourceCallID.ValueTextLangToken = null;
            this.uc_sourceCallID.ValueTitle = "自身呼号";
            this.uc_sourceCallID.ValueTitleLangToken = null;
            // 
            // uc_targetSSID
            // 
            this.uc_targetSSID.CanEdit = false;
            this.uc_targetSSID.DisplayMember = "";
            this.uc_targetSSID.DropDownHeight = 106;
            this.uc_targetSSID.DropDownWidth = 180;
            this.uc_targetSSID.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_targetSSID.IndexValue = -1;
            this.uc_targetSSID.Location = new System.Drawing.Point(13, 84);
            this.uc_targetSSID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_targetSSID.Name = "uc_targetSSID";
            this.uc_targetSSID.Size = new System.Drawing.Size(360, 33);
            this.uc_targetSSID.TabIndex = 62;
            this.uc_targetSSID.Value = null;
            this.uc_targetSSID.ValueEnable = true;
            this.uc_targetSSID.ValueIndex = -1;
            this.uc_targetSSID.ValueMember = "";
            this.uc_targetSSID.ValueText = "";
            this.uc_targetSSID.ValueTextLangToken = null;
            this.uc_targetSSID.ValueTitle = "目标SSID";
            this.uc_targetSSID.ValueTitleLangToken = null;
            // 
            // uc_sourceSSID
            // 
            this.uc_sourceSSID.CanEdit = false;
            this.uc_sourceSSID.DisplayMember = "";
            this.uc_sourceSSID.DropDownHeight = 106;
            this.uc_sourceSSID.DropDownWidth = 180;
            this.uc_sourceSSID.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_sourceSSID.IndexValue = -1;
            this.uc_sourceSSID.Location = new System.Drawing.Point(13, 137);
            this.uc_sourceSSID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_sourceSSID.Name = "uc_sourceSSID";
            this.uc_sourceSSID.Size = new System.Drawing.Size(360, 33);
            this.uc_sourceSSID.TabIndex = 61;
            this.uc_sourceSSID.Value = null;
            this.uc_sourceSSID.ValueEnable = true;
            this.uc_sourceSSID.ValueIndex = -1;
            this.uc_sourceSSID.ValueMember = "";
            this.uc_sourceSSID.ValueText = "";
            this.uc_sourceSSID.ValueTextLangToken = null;
            this.uc_sourceSSID.ValueTitle = "自身SSID";
            this.uc_sourceSSID.ValueTitleLangToken = null;
            // 
            // uc_targetCallID
            // 
            this.uc_targetCallID.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_targetCallID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.uc_targetCallID.Location = new System.Drawing.Point(13, 49);
            this.uc_targetCallID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_targetCallID.Name = "uc_targetCallID";
            this.uc_targetCallID.SelectionStart = 0;
            this.uc_targetCallID.ShortcutsEnabled = false;
            this.uc_targetCallID.Size = new System.Drawing.Size(360, 27);
            this.uc_targetCallID.TabIndex = 60;
            this.uc_targetCallID.Value = "";
            this.uc_targetCallID.ValueHelpeText = "";
            this.uc_targetCallID.ValueMaxLen = 6;
            this.uc_targetCallID.ValueReadOnly = false;
            this.uc_targetCallID.ValueTextLangToken = null;
            this.uc_targetCallID.ValueTitle = "目标呼号";
            this.uc_targetCallID.ValueTitleLangToken = null;
            // 
            // uc_beepTone
            // 
            this.uc_beepTone.CanEdit = false;
            this.uc_beepTone.DisplayMember = "";
            this.uc_beepTone.DropDownHeight = 106;
            this.uc_beepTone.DropDownWidth = 180;
            this.uc_beepTone.Enabled = false;
            this.uc_beepTone.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_beepTone.IndexValue = -1;
            this.uc_beepTone.Location = new System.Drawing.Point(419, 189);
            this.uc_beepTone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_beepTone.Name = "uc_beepTone";
            this.uc_beepTone.Size = new System.Drawing.Size(360, 33);
            this.uc_beepTone.TabIndex = 59;
            this.uc_beepTone.Value = null;
            this.uc_beepTone.ValueEnable = true;
            this.uc_beepTone.ValueIndex = -1;
            this.uc_beepTone.ValueMember = "";
            this.uc_beepTone.ValueText = "";
            this.uc_beepTone.ValueTextLangToken = null;
            this.uc_beepTone.ValueTitle = "侧音";
            this.uc_beepTone.ValueTitleLangToken = null;
            this.uc_beepTone.Visible = false;
            // 
            // uc_passAll
            // 
            this.uc_passAll.CanEdit = false;
            this.uc_passAll.DisplayMember = "";
            this.uc_passAll.DropDownHeight = 106;
            this.uc_passAll.DropDownWidth = 180;
            this.uc_passAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_passAll.IndexValue = -1;
            this.uc_passAll.Location = new System.Drawing.Point(405, 293);
            this.uc_passAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_passAll.Name = "uc_passAll";
            this.uc_passAll.Size = new System.Drawing.Size(360, 33);
            this.uc_passAll.TabIndex = 67;
            this.uc_passAll.Value = null;
            this.uc_passAll.ValueEnable = true;
            this.uc_passAll.ValueIndex = -1;
            this.uc_passAll.ValueMember = "";
            this.uc_passAll.ValueText = "";
            this.uc_passAll.ValueTextLangToken = null;
            this.uc_passAll.ValueTitle = "PASS ALL";
            this.uc_passAll.ValueTitleLangToken = null;
            // 
            // uc_EWlongitude
            // 
            this.uc_EWlongitude.CanEdit = false;
            this.uc_EWlongitude.DisplayMember = "";
            this.uc_EWlongitude.DropDownHeight = 106;
            this.uc_EWlongitude.DropDownWidth = 180;
            this.uc_EWlongitude.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_EWlongitude.IndexValue = -1;
            this.uc_EWlongitude.Location = new System.Drawing.Point(23, 293);
            this.uc_EWlongitude.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_EWlongitude.Name = "uc_EWlongitude";
            this.uc_EWlongitude.Size = new System.Drawing.Size(360, 33);
            this.uc_EWlongitude.TabIndex = 58;
            this.uc_EWlongitude.Value = null;
            this.uc_EWlongitude.ValueEnable = true;
            this.uc_EWlongitude.ValueIndex = -1;
            this.uc_EWlongitude.ValueMember = "";
            this.uc_EWlongitude.ValueText = "";
            this.uc_EWlongitude.ValueTextLangToken = null;
            this.uc_EWlongitude.ValueTitle = "东西经";
            this.uc_EWlongitude.ValueTitleLangToken = null;
            // 
            // uc_NSLatitude
            // 
            this.uc_NSLatitude.CanEdit = false;
            this.uc_NSLatitude.DisplayMember = "";
            this.uc_NSLatitude.DropDownHeight = 106;
            this.uc_NSLatitude.DropDownWidth = 180;
            this.uc_NSLatitude.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_NSLatitude.IndexValue = -1;
            this.uc_NSLatitude.Location = new System.Drawing.Point(23, 217);
            this.uc_NSLatitude.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_NSLatitude.Name = "uc_NSLatitude";
            this.uc_NSLatitude.Size = new System.Drawing.Size(360, 33);
            this.uc_NSLatitude.TabIndex = 56;
            this.uc_NSLatitude.Value = null;
            this.uc_NSLatitude.ValueEnable = true;
            this.uc_NSLatitude.ValueIndex = -1;
            this.uc_NSLatitude.ValueMember = "";
            this.uc_NSLatitude.ValueText = "";
            this.uc_NSLatitude.ValueTextLangToken = null;
            this.uc_NSLatitude.ValueTitle = "南北纬";
            this.uc_NSLatitude.ValueTitleLangToken = null;
            // 
            // uc_fixedBeacon
            // 
            this.uc_fixedBeacon.CanEdit = false;
            this.uc_fixedBeacon.DisplayMember = "";
            this.uc_fixedBeacon.DropDownHeight = 106;
            this.uc_fixedBeacon.DropDownWidth = 180;
            this.uc_fixedBeacon.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_fixedBeacon.IndexValue = -1;
            this.uc_fixedBeacon.Location = new System.Drawing.Point(23, 85);
            this.uc_fixedBeacon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_fixedBeacon.Name = "uc_fixedBeacon";
            this.uc_fixedBeacon.Size = new System.Drawing.Size(347, 33);
            this.uc_fixedBeacon.TabIndex = 53;
            this.uc_fixedBeacon.Value = null;
            this.uc_fixedBeacon.ValueEnable = true;
            this.uc_fixedBeacon.ValueIndex = -1;
            this.uc_fixedBeacon.ValueMember = "";
            this.uc_fixedBeacon.ValueText = "";
            this.uc_fixedBeacon.ValueTextLangToken = null;
            this.uc_fixedBeacon.ValueTitle = "固定信标";
            this.uc_fixedBeacon.ValueTitleLangToken = null;
            // 
            // uc_timedTx
            // 
            this.uc_timedTx.CanEdit = false;
            this.uc_timedTx.DisplayMember = "";
            this.uc_timedTx.DropDownHeight = 106;
            this.uc_timedTx.DropDownWidth = 180;
            this.uc_timedTx.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_timedTx.IndexValue = -1;
            this.uc_timedTx.Location = new System.Drawing.Point(23, 55);
            this.uc_timedTx.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_timedTx.Name = "uc_timedTx";
            this.uc_timedTx.Size = new System.Drawing.Size(360, 33);
            this.uc_timedTx.TabIndex = 52;
            this.uc_timedTx.Value = null;
            this.uc_timedTx.ValueEnable = true;
            this.uc_timedTx.ValueIndex = -1;
            this.uc_timedTx.ValueMember = "";
            this.uc_timedTx.ValueText = "";
            this.uc_timedTx.ValueTextLangToken = null;
            this.uc_timedTx.ValueTitle = "定时发送时间[min]";
            this.uc_timedTx.ValueTitleLangToken = null;
            // 
            // uc_roamingSW
            // 
            this.uc_roamingSW.CanEdit = false;
            this.uc_roamingSW.DisplayMember = "";
            this.uc_roamingSW.DropDownHeight = 106;
            this.uc_roamingSW.DropDownWidth = 180;
            this.uc_roamingSW.Enabled = false;
            this.uc_roamingSW.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_roamingSW.IndexValue = -1;
            this.uc_roamingSW.Location = new System.Drawing.Point(25, 293);
            this.uc_roamingSW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_roamingSW.Name = "uc_roamingSW";
            this.uc_roamingSW.Size = new System.Drawing.Size(360, 33);
            this.uc_roamingSW.TabIndex = 51;
            this.uc_roamingSW.Value = null;
            this.uc_roamingSW.ValueEnable = true;
            this.uc_roamingSW.ValueIndex = -1;
            this.uc_roamingSW.ValueMember = "";
            this.uc_roamingSW.ValueText = "";
            this.uc_roamingSW.ValueTextLangToken = null;
            this.uc_roamingSW.ValueTitle = "支持漫游";
            this.uc_roamingSW.ValueTitleLangToken = null;
            this.uc_roamingSW.Visible = false;
            // 
            // uc_dispTime
            // 
            this.uc_dispTime.CanEdit = false;
            this.uc_dispTime.DisplayMember = "";
            this.uc_dispTime.DropDownHeight = 106;
            this.uc_dispTime.DropDownWidth = 180;
            this.uc_dispTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_dispTime.IndexValue = -1;
            this.uc_dispTime.Location = new System.Drawing.Point(23, 147);
            this.uc_dispTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_dispTime.Name = "uc_dispTime";
            this.uc_dispTime.Size = new System.Drawing.Size(360, 33);
            this.uc_dispTime.TabIndex = 50;
            this.uc_dispTime.Value = null;
            this.uc_dispTime.ValueEnable = true;
            this.uc_dispTime.ValueIndex = -1;
            this.uc_dispTime.ValueMember = "";
            this.uc_dispTime.ValueText = "";
            this.uc_dispTime.ValueTextLangToken = null;
            this.uc_dispTime.ValueTitle = "显示时间限制[s]";
            this.uc_dispTime.ValueTitleLangToken = null;
            // 
            // uc_micE
            // 
            this.uc_micE.CheckBoxText = "启用";
            this.uc_micE.Location = new System.Drawing.Point(785, 51);
            this.uc_micE.Margin = new System.Windows.Forms.Padding(4);
            this.uc_micE.Name = "uc_micE";
            this.uc_micE.Size = new System.Drawing.Size(221, 28);
            this.uc_micE.TabIndex = 87;
            this.uc_micE.ValueCheckboxLangToken = null;
            this.uc_micE.ValueEnabled = true;
            this.uc_micE.ValueHelpeText = "-";
            this.uc_micE.ValueOn = false;
            this.uc_micE.ValueTextLangToken = null;
            this.uc_micE.ValueTitle = "MIC_E";
            this.uc_micE.ValueTitleLangToken = null;
            // 
            // uc_object_A
            // 
            this.uc_object_A.CheckBoxText = "启用";
            this.uc_object_A.Location = new System.Drawing.Point(785, 75);
            this.uc_object_A.Margin = new System.Windows.Forms.Padding(4);
            this.uc_object_A.Name = "uc_object_A";
            this.uc_object_A.Size = new System.Drawing.Size(221, 28);
            this.uc_object_A.TabIndex = 86;
            this.uc_object_A.ValueCheckboxLangToken = null;
            this.uc_object_A.ValueEnabled = true;
            this.uc_object_A.ValueHelpeText = "-";
            this.uc_object_A.ValueOn = false;
            this.uc_object_A.ValueTextLangToken = null;
            this.uc_object_A.ValueTitle = "OBJECT";
            this.uc_object_A.ValueTitleLangToken = null;
            // 
            // uc_item
            // 
            this.uc_item.CheckBoxText = "启用";
            this.uc_item.Location = new System.Drawing.Point(785, 101);
            this.uc_item.Margin = new System.Windows.Forms.Padding(4);
            this.uc_item.Name = "uc_item";
            this.uc_item.Size = new System.Drawing.Size(221, 28);
            this.uc_item.TabIndex = 85;
            this.uc_item.ValueCheckboxLangToken = null;
            this.uc_item.ValueEnabled = true;
            this.uc_item.ValueHelpeText = "-";
            this.uc_item.ValueOn = false;
            this.uc_item.ValueTextLangToken = null;
            this.uc_item.ValueTitle = "ITEM";
            this.uc_item.ValueTitleLangToken = null;
            // 
            // uc_message
            // 
            this.uc_message.CheckBoxText = "启用";
            this.uc_message.Location = new System.Drawing.Point(785, 129);
            this.uc_message.Margin = new System.Windows.Forms.Padding(4);
            this.uc_message.Name = "uc_message";
            this.uc_message.Size = new System.Drawing.Size(221, 28);
            this.uc_message.TabIndex = 84;
            this.uc_message.ValueCheckboxLangToken = null;
            this.uc_message.ValueEnabled = true;
            this.uc_message.ValueHelpeText = "-";
            this.uc_message.ValueOn = false;
            this.uc_message.ValueTextLangToken = null;
            this.uc_message.ValueTitle = "MESSAGE";
            this.uc_message.ValueTitleLangToken = null;
            // 
            // uc_WXReport
            // 
            this.uc_WXReport.CheckBoxText = "启用";
            this.uc_WXReport.Location = new System.Drawing.Point(785, 155);
            this.uc_WXReport.Margin = new System.Windows.Forms.Padding(4);
            this.uc_WXReport.Name = "uc_WXReport";
            this.uc_WXReport.Size = new System.Drawing.Size(221, 28);
            this.uc_WXReport.TabIndex = 83;
            this.uc_WXReport.ValueCheckboxLangToken = null;
            this.uc_WXReport.ValueEnabled = true;
            this.uc_WXReport.ValueHelpeText = "-";
            this.uc_WXReport.ValueOn = false;
            this.uc_WXReport.ValueTextLangToken = null;
            this.uc_WXReport.ValueTitle = "WX REPORT";
            this.uc_WXReport.ValueTitleLangToken = null;
            // 
            // uc_NMEAReport
            // 
            this.uc_NMEAReport.CheckBoxText = "启用";
            this.uc_NMEAReport.Location = new System.Drawing.Point(785, 181);
            this.uc_NMEAReport.Margin = new System.Windows.Forms.Padding(4);
            this.uc_NMEAReport.Name = "uc_NMEAReport";
            this.uc_NMEAReport.Size = new System.Drawing.Size(221, 28);
            this.uc_NMEAReport.TabIndex = 82;
            this.uc_NMEAReport.ValueCheckboxLangToken = null;
            this.uc_NMEAReport.ValueEnabled = true;
            this.uc_NMEAReport.ValueHelpeText = "-";
            this.uc_NMEAReport.ValueOn = false;
            this.uc_NMEAReport.ValueTextLangToken = null;
            this.uc_NMEAReport.ValueTitle = "NMEA REPORT";
            this.uc_NMEAReport.ValueTitleLangToken = null;
            // 
            // uc_statusReport
            // 
            this.uc_statusReport.CheckBoxText = "启用";
            this.uc_statusReport.Location = new System.Drawing.Point(785, 205);
            this.uc_statusReport.Margin = new System.Windows.Forms.Padding(4);
            this.uc_statusReport.Name = "uc_statusReport";
            this.uc_statusReport.Size = new System.Drawing.Size(221, 28);
            this.uc_statusReport.TabIndex = 81;
            this.uc_statusReport.ValueCheckboxLangToken = null;
            this.uc_statusReport.ValueEnabled = true;
            this.uc_statusReport.ValueHelpeText = "-";
            this.uc_statusReport.ValueOn = false;
            this.uc_statusReport.ValueTextLangToken = null;
            this.uc_statusReport.ValueTitle = "STARUS REPORT";
            this.uc_statusReport.ValueTitleLangToken = null;
            // 
            // uc_other
            // 
            this.uc_other.CheckBoxText = "启用";
            this.uc_other.Location = new System.Drawing.Point(785, 231);
            this.uc_other.Margin = new System.Windows.Forms.Padding(4);
            this.uc_other.Name = "uc_other";
            this.uc_other.Size = new System.Drawing.Size(221, 28);
            this.uc_other.TabIndex = 80;
            this.uc_other.ValueCheckboxLangToken = null;
            this.uc_other.ValueEnabled = true;
            this.uc_other.ValueHelpeText = "-";
            this.uc_other.ValueOn = false;
            this.uc_other.ValueTextLangToken = null;
            this.uc_other.ValueTitle = "OTHER";
            this.uc_other.ValueTitleLangToken = null;
            // 
            // uc_position
            // 
            this.uc_position.CheckBoxText = "启用";
            this.uc_position.Location = new System.Drawing.Point(785, 24);
            this.uc_position.Margin = new System.Windows.Forms.Padding(4);
            this.uc_position.Name = "uc_position";
            this.uc_position.Size = new System.Drawing.Size(221, 28);
            this.uc_position.TabIndex = 79;
            this.uc_position.ValueCheckboxLangToken = null;
            this.uc_position.ValueEnabled = true;
            this.uc_position.ValueHelpeText = "-";
            this.uc_position.ValueOn = false;
            this.uc_position.ValueTextLangToken = null;
            this.uc_position.ValueTitle = "POSITION";
            this.uc_position.ValueTitleLangToken = null;
            // 
            // uc_txFreq1
            // 
            this.uc_txFreq1.DecimalPlaces = 5;
            this.uc_txFreq1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_txFreq1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_txFreq1.InFun = 0;
            this.uc_txFreq1.Location = new System.Drawing.Point(405, 21);
            this.uc_txFreq1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.uc_txFreq1.Name = "uc_txFreq1";
            this.uc_txFreq1.Size = new System.Drawing.Size(335, 27);
            this.uc_txFreq1.TabIndex = 88;
            this.uc_txFreq1.Value = new decimal(new int[] {
            136,
            0,
            0,
            0});
            this.uc_txFreq1.ValueMax = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.uc_txFreq1.ValueMin = new decimal(new int[] {
            136,
            0,
            0,
            0});
            this.uc_txFreq1.ValueReadOnly = false;
            this.uc_txFreq1.ValueText = "这里是一行很多信息的描述";
            this.uc_txFreq1.ValueTextLangToken = null;
            this.uc_txFreq1.ValueTitle = "发送频率1[MHz]";
            this.uc_txFreq1.ValueTitleLangToken = null;
            // 
            // uc_txFreq7
            // 
            this.uc_txFreq7.DecimalPlaces = 5;
            this.uc_txFreq7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_txFreq7.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_txFreq7.InFun = 0;
            this.uc_txFreq7.Location = new System.Drawing.Point(405, 217);
            this.uc_txFreq7.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.uc_txFreq7.Name = "uc_txFreq7";
            this.uc_txFreq7.Size = new System.Drawing.Size(335, 27);
            this.uc_txFreq7.TabIndex = 89;
            this.uc_txFreq7.Value = new decimal(new int[] {
            136,
            0,
            0,
            0});
            this.uc_txFreq7.ValueMax = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.uc_txFreq7.ValueMin = new decimal(new int[] {
            136,
            0,
            0,
            0});
            this.uc_txFreq7.ValueReadOnly = false;
            this.uc_txFreq7.ValueText = "这里是一行很多信息的描述";
            this.uc_txFreq7.ValueTextLangToken = null;
            this.uc_txFreq7.ValueTitle = "发送频率7[MHz]";
            this.uc_txFreq7.ValueTitleLangToken = null;
            // 
            // uc_txFreq6
            // 
            this.uc_txFreq6.DecimalPlaces = 5;
            this.uc_txFreq6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_txFreq6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_txFreq6.InFun = 0;
            this.uc_txFreq6.Location = new System.Drawing.Point(405, 185);
            this.uc_txFreq6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.uc_txFreq6.Name = "uc_txFreq6";
            this.uc_txFreq6.Size = new System.Drawing.Size(335, 27);
            this.uc_txFreq6.TabIndex = 90;
            this.uc_txFreq6.Value = new decimal(new int[] {
            136,
            0,
            0,
            0});
            this.uc_txFreq6.ValueMax = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.uc_txFreq6.ValueMin = new decimal(new int[] {
            136,
            0,
            0,
            0});
            this.uc_txFreq6.ValueReadOnly = false;
            this.uc_txFreq6.ValueText = "这里是一行很多信息的描述";
            this.uc_txFreq6.ValueTextLangToken = null;
            this.uc_txFreq6.ValueTitle = "发送频率6[MHz]";
            this.uc_txFreq6.ValueTitleLangToken = null;
            // 
            // uc_txFreq5
            // 
            this.uc_txFreq5.DecimalPlaces = 5;
            this.uc_txFreq5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_txFreq5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_txFreq5.InFun = 0;
            this.uc_txFreq5.Location = new System.Drawing.Point(405, 149);
            this.uc_txFreq5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.uc_txFreq5.Name = "uc_txFreq5";
            this.uc_txFreq5.Size = new System.Drawing.Size(335, 27);
            this.uc_txFreq5.TabIndex = 91;
            this.uc_txFreq5.Value = new decimal(new int[] {
            136,
            0,
            0,
            0});
            this.uc_txFreq5.ValueMax = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.uc_txFreq5.ValueMin = new decimal(new int[] {
            136,
            0,
            0,
            0});
            this.uc_txFreq5.ValueReadOnly = false;
            this.uc_txFreq5.ValueText = "这里是一行很多信息的描述";
            this.uc_txFreq5.ValueTextLangToken = null;
            this.uc_txFreq5.ValueTitle = "发送频率5[MHz]";
            this.uc_txFreq5.ValueTitleLangToken = null;
            // 
            // uc_txFreq4
            // 
            this.uc_txFreq4.DecimalPlaces = 5;
            this.uc_txFreq4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_txFreq4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_txFreq4.InFun = 0;
            this.uc_txFreq4.Location = new System.Drawing.Point(405, 117);
            this.uc_txFreq4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.uc_txFreq4.Name = "uc_txFreq4";
            this.uc_txFreq4.Size = new System.Drawing.Size(335, 27);
            this.uc_txFreq4.TabIndex = 92;
            this.uc_txFreq4.Value = new decimal(new int[] {
            136,
            0,
            0,
            0});
            this.uc_txFreq4.ValueMax = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.uc_txFreq4.ValueMin = new decimal(new int[] {
            136,
            0,
            0,
            0});
            this.uc_txFreq4.ValueReadOnly = false;
            this.uc_txFreq4.ValueText = "这里是一行很多信息的描述";
            this.uc_txFreq4.ValueTextLangToken = null;
            this.uc_txFreq4.ValueTitle = "发送频率4[MHz]";
            this.uc_txFreq4.ValueTitleLangToken = null;
            // 
            // uc_txFreq3
            // 
            this.uc_txFreq3.DecimalPlaces = 5;
            this.uc_txFreq3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_txFreq3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_txFreq3.InFun = 0;
            this.uc_txFreq3.Location = new System.Drawing.Point(405, 85);
            this.uc_txFreq3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.uc_txFreq3.Name = "uc_txFreq3";
            this.uc_txFreq3.Size = new System.Drawing.Size(335, 27);
            this.uc_txFreq3.TabIndex = 93;
            this.uc_txFreq3.Value = new decimal(new int[] {
            136,
            0,
            0,
            0});
            this.uc_txFreq3.ValueMax = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.uc_txFreq3.ValueMin = new decimal(new int[] {
            136,
            0,
            0,
            0});
            this.uc_txFreq3.ValueReadOnly = false;
            this.uc_txFreq3.ValueText = "这里是一行很多信息的描述";
            this.uc_txFreq3.ValueTextLangToken = null;
            this.uc_txFreq3.ValueTitle = "发送频率3[MHz]";
            this.uc_txFreq3.ValueTitleLangToken = null;
            // 
            // uc_txFreq2
            // 
            this.uc_txFreq2.DecimalPlaces = 5;
            this.uc_txFreq2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_txFreq2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_txFreq2.InFun = 0;
            this.uc_txFreq2.Location = new System.Drawing.Point(405, 53);
            this.uc_txFreq2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.uc_txFreq2.Name = "uc_txFreq2";
            this.uc_txFreq2.Size = new System.Drawing.Size(335, 27);
            this.uc_txFreq2.TabIndex = 94;
            this.uc_txFreq2.Value = new decimal(new int[] {
            136,
            0,
            0,
            0});
            this.uc_txFreq2.ValueMax = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.uc_txFreq2.ValueMin = new decimal(new int[] {
            136,
            0,
            0,
            0});
            this.uc_txFreq2.ValueReadOnly = false;
            this.uc_txFreq2.ValueText = "这里是一行很多信息的描述";
            this.uc_txFreq2.ValueTextLangToken = null;
            this.uc_txFreq2.ValueTitle = "发送频率2[MHz]";
            this.uc_txFreq2.ValueTitleLangToken = null;
            // 
            // uc_txFreq8
            // 
            this.uc_txFreq8.DecimalPlaces = 5;
            this.uc_txFreq8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_txFreq8.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_txFreq8.InFun = 0;
            this.uc_txFreq8.Location = new System.Drawing.Point(405, 249);
            this.uc_txFreq8.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.uc_txFreq8.Name = "uc_txFreq8";
            this.uc_txFreq8.Size = new System.Drawing.Size(335, 27);
            this.uc_txFreq8.TabIndex = 96;
            this.uc_txFreq8.Value = new decimal(new int[] {
            136,
            0,
            0,
            0});
            this.uc_txFreq8.ValueMax = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.uc_txFreq8.ValueMin = new decimal(new int[] {
            136,
            0,
            0,
            0});
            this.uc_txFreq8.ValueReadOnly = false;
            this.uc_txFreq8.ValueText = "这里是一行很多信息的描述";
            this.uc_txFreq8.ValueTextLangToken = null;
            this.uc_txFreq8.ValueTitle = "发送频率8[MHz]";
            this.uc_txFreq8.ValueTitleLangToken = null;
            // 
            // uc_latitude
            // 
            this.uc_latitude.DecimalPlaces = 5;
            this.uc_latitude.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_latitude.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_latitude.InFun = 0;
            this.uc_latitude.Location = new System.Drawing.Point(23, 183);
            this.uc_latitude.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.uc_latitude.Name = "uc_latitude";
            this.uc_latitude.Size = new System.Drawing.Size(335, 27);
            this.uc_latitude.TabIndex = 97;
            this.uc_latitude.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_latitude.ValueMax = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.uc_latitude.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_latitude.ValueReadOnly = false;
            this.uc_latitude.ValueText = "这里是一行很多信息的描述";
            this.uc_latitude.ValueTextLangToken = null;
            this.uc_latitude.ValueTitle = "纬度";
            this.uc_latitude.ValueTitleLangToken = null;
            // 
            // uc_longitude
            // 
            this.uc_longitude.DecimalPlaces = 5;
            this.uc_longitude.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_longitude.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.uc_longitude.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_longitude.InFun = 0;
            this.uc_longitude.Location = new System.Drawing.Point(23, 257);
            this.uc_longitude.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.uc_longitude.Name = "uc_longitude";
            this.uc_longitude.Size = new System.Drawing.Size(335, 27);
            this.uc_longitude.TabIndex = 98;
            this.uc_longitude.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_longitude.ValueMax = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.uc_longitude.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_longitude.ValueReadOnly = false;
            this.uc_longitude.ValueText = "这里是一行很多信息的描述";
            this.uc_longitude.ValueTextLangToken = null;
            this.uc_longitude.ValueTitle = "经度";
            this.uc_longitude.ValueTitleLangToken = null;
            // 
            // uc_txInterval
            // 
            this.uc_txInterval.DecimalPlaces = 0;
            this.uc_txInterval.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_txInterval.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_txInterval.InFun = 0;
            this.uc_txInterval.Location = new System.Drawing.Point(23, 24);
            this.uc_txInterval.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.uc_txInterval.Name = "uc_txInterval";
            this.uc_txInterval.Size = new System.Drawing.Size(335, 27);
            this.uc_txInterval.TabIndex = 100;
            this.uc_txInterval.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_txInterval.ValueMax = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.uc_txInterval.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_txInterval.ValueReadOnly = false;
            this.uc_txInterval.ValueText = "";
            this.uc_txInterval.ValueTextLangToken = null;
            this.uc_txInterval.ValueTitle = "发送时间间隔";
            this.uc_txInterval.ValueTitleLangToken = null;
            // 
            // uc_fixedBeaconHigh
            // 
            this.uc_fixedBeaconHigh.BackColor = System.Drawing.Color.White;
            this.uc_fixedBeaconHigh.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.uc_fixedBeaconHigh.CausesValidation = false;
            this.uc_fixedBeaconHigh.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.uc_fixedBeaconHigh.Location = new System.Drawing.Point(31, 122);
            this.uc_fixedBeaconHigh.Margin = new System.Windows.Forms.Padding(2);
            this.uc_fixedBeaconHigh.Multiline = true;
            this.uc_fixedBeaconHigh.Name = "uc_fixedBeaconHigh";
            this.uc_fixedBeaconHigh.ReadOnly = true;
            this.uc_fixedBeaconHigh.Size = new System.Drawing.Size(112, 19);
            this.uc_fixedBeaconHigh.TabIndex = 0;
            this.uc_fixedBeaconHigh.Text = "         固定信标高度";
            // 
            // uc_altType
            // 
            this.uc_altType.FormattingEnabled = true;
            this.uc_altType.Location = new System.Drawing.Point(179, 122);
            this.uc_altType.Margin = new System.Windows.Forms.Padding(2);
            this.uc_altType.Name = "uc_altType";
            this.uc_altType.Size = new System.Drawing.Size(53, 20);
            this.uc_altType.TabIndex = 101;
            this.uc_altType.SelectedIndexChanged += new System.EventHandler(this.uc_altType_SelectedIndexChanged);
            // 
            // uc_altData
            // 
            this.uc_altData.Location = new System.Drawing.Point(243, 122);
            this.uc_altData.Margin = new System.Windows.Forms.Padding(2);
            this.uc_altData.Maximum = new decimal(new int[] {
            19975,
            0,
            0,
            0});
            this.uc_altData.Name = "uc_altData";
            this.uc_altData.Size = new System.Drawing.Size(80, 21);
            this.uc_altData.TabIndex = 102;
            this.uc_altData.ValueChanged += new System.EventHandler(this.uc_altData_ValueChanged);
            // 
            // frm_APRS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1013, 529);
            this.Controls.Add(this.uc_altData);
            this.Controls.Add(this.uc_altType);
            this.Controls.Add(this.uc_fixedBeaconHigh);
            this.Controls.Add(this.uc_txInterval);
            this.Controls.Add(this.uc_longitude);
            this.Controls.Add(this.uc_latitude);
            this.Controls.Add(this.uc_txFreq8);
            this.Controls.Add(this.uc_txFreq2);
            this.Controls.Add(this.uc_txFreq3);
            this.Controls.Add(this.uc_txFreq4);
            this.Controls.Add(this.uc_txFreq5);
            this.Controls.Add(this.uc_txFreq6);
            this.Controls.Add(this.uc_txFreq7);
            this.Controls.Add(this.uc_txFreq1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.uc_passAll);
            this.Controls.Add(this.uc_EWlongitude);
            this.Controls.Add(this.uc_NSLatitude);
            this.Controls.Add(this.uc_micE);
            this.Controls.Add(this.uc_object_A);
            this.Controls.Add(this.uc_fixedBeacon);
            this.Controls.Add(this.uc_item);
            this.Controls.Add(this.uc_message);
            this.Controls.Add(this.uc_timedTx);
            this.Controls.Add(this.uc_WXReport);
            this.Controls.Add(this.uc_roamingSW);
            this.Controls.Add(this.uc_NMEAReport);
            this.Controls.Add(this.uc_dispTime);
            this.Controls.Add(this.uc_statusReport);
            this.Controls.Add(this.uc_other);
            this.Controls.Add(this.uc_position);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frm_APRS";
            this.Padding = new System.Windows.Forms.Padding(7);
            this.Activated += new System.EventHandler(this.frm_APRS_Activated);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uc_altData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
