namespace Ralmevik.TELDAREL.Cps.Modules
{
    partial class frm_GPSModule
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
            this.uc_GPSOnOff = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_GPSTimeZoneNo = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_VoiceGPS = new Ralmevik.TELDAREL.Cps.UI.Ucs.uc_VoiceGPS();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.uc_TxID = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_ReportDistance = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_ReportTime = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_GPSTouchMode = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_AloneModeOnOff = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_AloneTime = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.txt_BordSn = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTextPresentation();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uc_GPSOnOff
            // 
            this.uc_GPSOnOff.CheckBoxText = "启用/不启用";
            this.uc_GPSOnOff.Location = new System.Drawing.Point(3, 3);
            this.uc_GPSOnOff.Name = "uc_GPSOnOff";
            this.uc_GPSOnOff.Size = new System.Drawing.Size(442, 29);
            this.uc_GPSOnOff.TabIndex = 0;
            this.uc_GPSOnOff.ValueCheckboxLangToken = null;
            this.uc_GPSOnOff.ValueEnabled = true;
            this.uc_GPSOnOff.ValueHelpeText = "";
            this.uc_GPSOnOff.ValueOn = false;
            this.uc_GPSOnOff.ValueTextLangToken = null;
            this.uc_GPSOnOff.ValueTitle = "GPS开关：";
            this.uc_GPSOnOff.ValueTitleLangToken = null;
            // 
            // uc_GPSTimeZoneNo
            // 
            this.uc_GPSTimeZoneNo.CanEdit = false;
            this.uc_GPSTimeZoneNo.DisplayMember = "";
            this.uc_GPSTimeZoneNo.DropDownHeight = 106;
            this.uc_GPSTimeZoneNo.DropDownWidth = 180;
            this.uc_GPSTimeZoneNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_GPSTimeZoneNo.IndexValue = -1;
            this.uc_GPSTimeZoneNo.Location = new System.Drawing.Point(3, 416);
            this.uc_GPSTimeZoneNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_GPSTimeZoneNo.Name = "uc_GPSTimeZoneNo";
            this.uc_GPSTimeZoneNo.Size = new System.Drawing.Size(335, 47);
            this.uc_GPSTimeZoneNo.TabIndex = 3;
            this.uc_GPSTimeZoneNo.Value = null;
            this.uc_GPSTimeZoneNo.ValueEnable = true;
            this.uc_GPSTimeZoneNo.ValueIndex = -1;
            this.uc_GPSTimeZoneNo.ValueMember = "";
            this.uc_GPSTimeZoneNo.ValueText = "";
            this.uc_GPSTimeZoneNo.ValueTextLangToken = null;
            this.uc_GPSTimeZoneNo.ValueTitle = "GPS时区：";
            this.uc_GPSTimeZoneNo.ValueTitleLangToken = null;
            this.uc_GPSTimeZoneNo.Visible = false;
            // 
            // uc_VoiceGPS
            // 
            this.uc_VoiceGPS.Location = new System.Drawing.Point(3, 38);
            this.uc_VoiceGPS.Name = "uc_VoiceGPS";
            this.uc_VoiceGPS.Size = new System.Drawing.Size(774, 49);
            this.uc_VoiceGPS.TabIndex = 4;
            this.uc_VoiceGPS.ValueTitle = "GPS语音项";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.uc_GPSOnOff, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.uc_TxID, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.uc_ReportDistance, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.uc_ReportTime, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.uc_GPSTouchMode, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.uc_AloneModeOnOff, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.uc_GPSTimeZoneNo, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.uc_AloneTime, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.uc_VoiceGPS, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 10);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 9;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 57F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(780, 571);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // uc_TxID
            // 
            this.uc_TxID.DecimalPlaces = 0;
            this.uc_TxID.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_TxID.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_TxID.InFun = 0;
            this.uc_TxID.Location = new System.Drawing.Point(3, 170);
            this.uc_TxID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_TxID.Name = "uc_TxID";
            this.uc_TxID.Size = new System.Drawing.Size(335, 31);
            this.uc_TxID.TabIndex = 5;
            this.uc_TxID.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_TxID.ValueMax = new decimal(new int[] { 16776415, 0, 0, 0 });
            this.uc_TxID.ValueMin = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_TxID.ValueReadOnly = false;
            this.uc_TxID.ValueText = "";
            this.uc_TxID.ValueTextLangToken = null;
            this.uc_TxID.ValueTitle = "控制中心ID";
            this.uc_TxID.ValueTitleLangToken = null;
            // 
            // uc_ReportDistance
            // 
            this.uc_ReportDistance.CanEdit = false;
            this.uc_ReportDistance.DisplayMember = "";
            this.uc_ReportDistance.DropDownHeight = 106;
            this.uc_ReportDistance.DropDownWidth = 180;
            this.uc_ReportDistance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ReportDistance.IndexValue = -1;
            this.uc_ReportDistance.Location = new System.Drawing.Point(3, 320);
            this.uc_ReportDistance.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_ReportDistance.Name = "uc_ReportDistance";
            this.uc_ReportDistance.Size = new System.Drawing.Size(335, 43);
            this.uc_ReportDistance.TabIndex = 7;
            this.uc_ReportDistance.Value = null;
            this.uc_ReportDistance.ValueEnable = true;
            this.uc_ReportDistance.ValueIndex = -1;
            this.uc_ReportDistance.ValueMember = "";
            this.uc_ReportDistance.ValueText = "";
            this.uc_ReportDistance.ValueTextLangToken = null;
            this.uc_ReportDistance.ValueTitle = "上传间隔距离(m)";
            this.uc_ReportDistance.ValueTitleLangToken = null;
            // 
            // uc_ReportTime
            // 
            this.uc_ReportTime.CanEdit = false;
            this.uc_ReportTime.DisplayMember = "";
            this.uc_ReportTime.DropDownHeight = 106;
            this.uc_ReportTime.DropDownWidth = 180;
            this.uc_ReportTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ReportTime.IndexValue = -1;
            this.uc_ReportTime.Location = new System.Drawing.Point(3, 270);
            this.uc_ReportTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_ReportTime.Name = "uc_ReportTime";
            this.uc_ReportTime.Size = new System.Drawing.Size(342, 42);
            this.uc_ReportTime.TabIndex = 6;
            this.uc_ReportTime.Value = null;
            this.uc_ReportTime.ValueEnable = true;
            this.uc_ReportTime.ValueIndex = -1;
            this.uc_ReportTime.ValueMember = "";
            this.uc_ReportTime.ValueText = "";
            this.uc_ReportTime.ValueTextLangToken = null;
            this.uc_ReportTime.ValueTitle = "上传间隔时间(s)";
            this.uc_ReportTime.ValueTitleLangToken = null;
            // 
            // uc_GPSTouchMode
            // 
            this.uc_GPSTouchMode.CanEdit = false;
            this.uc_GPSTouchMode.DisplayMember = "";
            this.uc_GPSTouchMode.DropDownHeight = 106;
            this.uc_GPSTouchMode.DropDownWidth = 180;
            this.uc_GPSTouchMode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_GPSTouchMode.IndexValue = -1;
            this.uc_GPSTouchMode.Location = new System.Drawing.Point(3, 218);
            this.uc_GPSTouchMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_GPSTouchMode.Name = "uc_GPSTouchMode";
            this.uc_GPSTouchMode.Size = new System.Drawing.Size(342, 44);
            this.uc_GPSTouchMode.TabIndex = 8;
            this.uc_GPSTouchMode.Value = null;
            this.uc_GPSTouchMode.ValueEnable = true;
            this.uc_GPSTouchMode.ValueIndex = -1;
            this.uc_GPSTouchMode.ValueMember = "";
            this.uc_GPSTouchMode.ValueText = "";
            this.uc_GPSTouchMode.ValueTextLangToken = null;
            this.uc_GPSTouchMode.ValueTitle = "主动上传模式";
            this.uc_GPSTouchMode.ValueTitleLangToken = null;
            // 
            // uc_AloneModeOnOff
            // 
            this.uc_AloneModeOnOff.CheckBoxText = "启用/不启用";
            this.uc_AloneModeOnOff.Location = new System.Drawing.Point(3, 370);
            this.uc_AloneModeOnOff.Name = "uc_AloneModeOnOff";
            this.uc_AloneModeOnOff.Size = new System.Drawing.Size(442, 39);
            this.uc_AloneModeOnOff.TabIndex = 0;
            this.uc_AloneModeOnOff.ValueCheckboxLangToken = null;
            this.uc_AloneModeOnOff.ValueEnabled = true;
            this.uc_AloneModeOnOff.ValueHelpeText = "";
            this.uc_AloneModeOnOff.ValueOn = false;
            this.uc_AloneModeOnOff.ValueTextLangToken = null;
            this.uc_AloneModeOnOff.ValueTitle = "单独工作模式";
            this.uc_AloneModeOnOff.ValueTitleLangToken = null;
            // 
            // uc_AloneTime
            // 
            this.uc_AloneTime.CanEdit = false;
            this.uc_AloneTime.DisplayMember = "";
            this.uc_AloneTime.DropDownHeight = 106;
            this.uc_AloneTime.DropDownWidth = 180;
            this.uc_AloneTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_AloneTime.IndexValue = -1;
            this.uc_AloneTime.Location = new System.Drawing.Point(3, 94);
            this.uc_AloneTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_AloneTime.Name = "uc_AloneTime";
            this.uc_AloneTime.Size = new System.Drawing.Size(774, 47);
            this.uc_AloneTime.TabIndex = 10;
            this.uc_AloneTime.Value = null;
            this.uc_AloneTime.ValueEnable = true;
            this.uc_AloneTime.ValueIndex = -1;
            this.uc_AloneTime.ValueMember = "";
            this.uc_AloneTime.ValueText = "";
            this.uc_AloneTime.ValueTextLangToken = null;
            this.uc_AloneTime.ValueTitle = "单独工作时间";
            this.uc_AloneTime.ValueTitleLangToken = null;
            // 
            // txt_BordSn
            // 
            this.txt_BordSn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_BordSn.Location = new System.Drawing.Point(5, 63);
            this.txt_BordSn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_BordSn.Name = "txt_BordSn";
            this.txt_BordSn.SelectionStart = 0;
            this.txt_BordSn.ShortcutsEnabled = false;
            this.txt_BordSn.Size = new System.Drawing.Size(389, 47);
            this.txt_BordSn.TabIndex = 40;
            this.txt_BordSn.Value = "";
            this.txt_BordSn.ValueHelpeText = "通过一串字符和数字来代表某款机型信息";
            this.txt_BordSn.ValueMaxLen = 32767;
            this.txt_BordSn.ValueReadOnly = false;
            this.txt_BordSn.ValueTextLangToken = null;
            this.txt_BordSn.ValueTitle = "宽带Sn号";
            this.txt_BordSn.ValueTitleLangToken = null;
            // 
            // frm_GPSModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 591);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "frm_GPSModule";
            this.Text = "frm_GPSModule";
            this.Activated += new System.EventHandler(this.frm_GPSModule_Activated);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck uc_GPSOnOff;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation uc_GPSTimeZoneNo;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.uc_VoiceGPS uc_VoiceGPS;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucTextPresentation txt_BordSn;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation uc_ReportDistance;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation uc_TxID;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation uc_ReportTime;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation uc_AloneTime;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation uc_GPSTouchMode;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck uc_AloneModeOnOff;
    }
}
