namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    partial class UcVFOAn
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.uc_BandWidth = new ucComboBoxPresentation();
            this.uc_PttStrategy = new ucComboBoxPresentation();
            this.uc_ScanEnable = new ucCheck();
            this.uc_ScanList = new ucComboBoxPresentation();
            this.uc_anaEmergencySys = new ucComboBoxPresentation();
            this.ucCoPttId = new ucComboBoxPresentation();
            this.uc_SignalType = new ucComboBoxPresentation();
            this.gb_Yayin = new System.Windows.Forms.GroupBox();
            this.btn_Left_CtcssCdcss = new System.Windows.Forms.Button();
            this.btn_Right_CtcssCdcss = new System.Windows.Forms.Button();
            this.uc_RxCtcssCdcss = new uc_TxCtcssCdcss(1);
            this.uc_TxCtcssCdcss = new uc_TxCtcssCdcss(1);
            this.flowLayoutPanel1.SuspendLayout();
            this.gb_Yayin.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.uc_BandWidth);
            this.flowLayoutPanel1.Controls.Add(this.uc_PttStrategy);
            this.flowLayoutPanel1.Controls.Add(this.uc_ScanEnable);
            this.flowLayoutPanel1.Controls.Add(this.uc_ScanList);
            this.flowLayoutPanel1.Controls.Add(this.uc_anaEmergencySys);
            this.flowLayoutPanel1.Controls.Add(this.ucCoPttId);
            this.flowLayoutPanel1.Controls.Add(this.uc_SignalType);
            this.flowLayoutPanel1.Controls.Add(this.gb_Yayin);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1500, 526);
            this.flowLayoutPanel1.TabIndex = 20;
            // 
            // uc_BandWidth
            // 
            this.uc_BandWidth.CanEdit = false;
            this.uc_BandWidth.DisplayMember = "";
            this.uc_BandWidth.DropDownHeight = 106;
            this.uc_BandWidth.DropDownWidth = 180;
            this.uc_BandWidth.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_BandWidth.IndexValue = -1;
            this.uc_BandWidth.Location = new System.Drawing.Point(6, 8);
            this.uc_BandWidth.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.uc_BandWidth.Name = "uc_BandWidth";
            this.uc_BandWidth.Size = new System.Drawing.Size(712, 60);
            this.uc_BandWidth.TabIndex = 13;
            this.uc_BandWidth.Value = null;
            this.uc_BandWidth.ValueEnable = true;
            this.uc_BandWidth.ValueMember = "";
            this.uc_BandWidth.ValueText = "宽带25K，窄带12.5K";
            this.uc_BandWidth.ValueTextLangToken = "Help.AnChannel.BandWidth";
            this.uc_BandWidth.ValueTitle = "信道间隔";
            this.uc_BandWidth.ValueTitleLangToken = "AnChannel.BandWidth";
            // 
            // uc_PttStrategy
            // 
            this.uc_PttStrategy.CanEdit = false;
            this.uc_PttStrategy.DisplayMember = "";
            this.uc_PttStrategy.DropDownHeight = 106;
            this.uc_PttStrategy.DropDownWidth = 180;
            this.uc_PttStrategy.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_PttStrategy.IndexValue = -1;
            this.uc_PttStrategy.Location = new System.Drawing.Point(730, 8);
            this.uc_PttStrategy.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.uc_PttStrategy.Name = "uc_PttStrategy";
            this.uc_PttStrategy.Size = new System.Drawing.Size(712, 60);
            this.uc_PttStrategy.TabIndex = 17;
            this.uc_PttStrategy.Value = null;
            this.uc_PttStrategy.ValueEnable = true;
            this.uc_PttStrategy.ValueMember = "";
            this.uc_PttStrategy.ValueText = "";
            this.uc_PttStrategy.ValueTextLangToken = null;
            this.uc_PttStrategy.ValueTitle = "接入策略";
            this.uc_PttStrategy.ValueTitleLangToken = "AnChannel.PttStrategy";
            // 
            // uc_ScanEnable
            // 
            this.uc_ScanEnable.CheckBoxText = "启用扫描";
            this.uc_ScanEnable.Location = new System.Drawing.Point(12, 88);
            this.uc_ScanEnable.Margin = new System.Windows.Forms.Padding(12, 12, 12, 12);
            this.uc_ScanEnable.Name = "uc_ScanEnable";
            this.uc_ScanEnable.Size = new System.Drawing.Size(712, 60);
            this.uc_ScanEnable.TabIndex = 10;
            this.uc_ScanEnable.ValueCheckboxLangToken = null;
            this.uc_ScanEnable.ValueEnabled = true;
            this.uc_ScanEnable.ValueHelpeText = "勾选以决定是否启用扫描";
            this.uc_ScanEnable.ValueOn = false;
            this.uc_ScanEnable.ValueTextLangToken = null;
            this.uc_ScanEnable.ValueTitle = "扫描使能";
            this.uc_ScanEnable.ValueTitleLangToken = "AnChannel.ScanEnable";
            this.uc_ScanEnable.Visible = false;
            this.uc_ScanEnable.CheckStateChanged += new System.EventHandler(this.uc_ScanEnable_CheckStateChanged);
            // 
            // uc_ScanList
            // 
            this.uc_ScanList.CanEdit = false;
            this.uc_ScanList.DisplayMember = "";
            this.uc_ScanList.DropDownHeight = 106;
            this.uc_ScanList.DropDownWidth = 180;
            this.uc_ScanList.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ScanList.IndexValue = -1;
            this.uc_ScanList.Location = new System.Drawing.Point(742, 84);
            this.uc_ScanList.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.uc_ScanList.Name = "uc_ScanList";
            this.uc_ScanList.Size = new System.Drawing.Size(712, 60);
            this.uc_ScanList.TabIndex = 12;
            this.uc_ScanList.Value = null;
            this.uc_ScanList.ValueEnable = true;
            this.uc_ScanList.ValueMember = "";
            this.uc_ScanList.ValueText = "请选择当前信道的扫描列表";
            this.uc_ScanList.ValueTextLangToken = null;
            this.uc_ScanList.ValueTitle = "扫描列表";
            this.uc_ScanList.ValueTitleLangToken = "AnChannel.ScanList";
            this.uc_ScanList.Visible = false;
            // 
            // uc_anaEmergencySys
            // 
            this.uc_anaEmergencySys.CanEdit = false;
            this.uc_anaEmergencySys.DisplayMember = "";
            this.uc_anaEmergencySys.DropDownHeight = 106;
            this.uc_anaEmergencySys.DropDownWidth = 180;
            this.uc_anaEmergencySys.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_anaEmergencySys.IndexValue = -1;
            this.uc_anaEmergencySys.Location = new System.Drawing.Point(6, 168);
            this.uc_anaEmergencySys.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.uc_anaEmergencySys.Name = "uc_anaEmergencySys";
            this.uc_anaEmergencySys.Size = new System.Drawing.Size(712, 60);
            this.uc_anaEmergencySys.TabIndex = 18;
            this.uc_anaEmergencySys.Value = null;
            this.uc_anaEmergencySys.ValueEnable = true;
            this.uc_anaEmergencySys.ValueMember = "";
            this.uc_anaEmergencySys.ValueText = "";
            this.uc_anaEmergencySys.ValueTextLangToken = null;
            this.uc_anaEmergencySys.ValueTitle = "紧急报警系统";
            this.uc_anaEmergencySys.ValueTitleLangToken = "AnChannel.EmergencySys";
            // 
            // ucCoPttId
            // 
            this.ucCoPttId.CanEdit = false;
            this.ucCoPttId.DisplayMember = "";
            this.ucCoPttId.DropDownHeight = 106;
            this.ucCoPttId.DropDownWidth = 180;
            this.ucCoPttId.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucCoPttId.IndexValue = -1;
            this.ucCoPttId.Location = new System.Drawing.Point(730, 168);
            this.ucCoPttId.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.ucCoPttId.Name = "ucCoPttId";
            this.ucCoPttId.Size = new System.Drawing.Size(660, 60);
            this.ucCoPttId.TabIndex = 17;
            this.ucCoPttId.Value = null;
            this.ucCoPttId.ValueEnable = true;
            this.ucCoPttId.ValueMember = "";
            this.ucCoPttId.ValueText = "";
            this.ucCoPttId.ValueTextLangToken = null;
            this.ucCoPttId.ValueTitle = "PTT ID 模板";
            this.ucCoPttId.ValueTitleLangToken = "AnChannel.PttId";
            this.ucCoPttId.Visible = false;
            // 
            // uc_SignalType
            // 
            this.uc_SignalType.CanEdit = false;
            this.uc_SignalType.DisplayMember = "";
            this.uc_SignalType.DropDownHeight = 106;
            this.uc_SignalType.DropDownWidth = 180;
            this.uc_SignalType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_SignalType.IndexValue = -1;
            this.uc_SignalType.Location = new System.Drawing.Point(6, 244);
            this.uc_SignalType.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.uc_SignalType.Name = "uc_SignalType";
            this.uc_SignalType.Size = new System.Drawing.Size(712, 60);
            this.uc_SignalType.TabIndex = 68;
            this.uc_SignalType.Value = null;
            this.uc_SignalType.ValueEnable = true;
            this.uc_SignalType.ValueMember = "";
            this.uc_SignalType.ValueText = "";
            this.uc_SignalType.ValueTextLangToken = null;
            this.uc_SignalType.ValueTitle = "可选信令类型";
            this.uc_SignalType.ValueTitleLangToken = "AnChannel.SignalType";
            // 
            // gb_Yayin
            // 
            this.gb_Yayin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_Yayin.Controls.Add(this.btn_Left_CtcssCdcss);
            this.gb_Yayin.Controls.Add(this.btn_Right_CtcssCdcss);
            this.gb_Yayin.Controls.Add(this.uc_RxCtcssCdcss);
            this.gb_Yayin.Controls.Add(this.uc_TxCtcssCdcss);
            this.gb_Yayin.Location = new System.Drawing.Point(6, 318);
            this.gb_Yayin.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.gb_Yayin.Name = "gb_Yayin";
            this.gb_Yayin.Padding = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.gb_Yayin.Size = new System.Drawing.Size(1390, 184);
            this.gb_Yayin.TabIndex = 16;
            this.gb_Yayin.TabStop = false;
            this.gb_Yayin.Text = "亚音";
            // 
            // btn_Left_CtcssCdcss
            // 
            this.btn_Left_CtcssCdcss.AutoSize = true;
            this.btn_Left_CtcssCdcss.Location = new System.Drawing.Point(652, 102);
            this.btn_Left_CtcssCdcss.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.btn_Left_CtcssCdcss.Name = "btn_Left_CtcssCdcss";
            this.btn_Left_CtcssCdcss.Size = new System.Drawing.Size(88, 68);
            this.btn_Left_CtcssCdcss.TabIndex = 2;
            this.btn_Left_CtcssCdcss.Text = "<-";
            this.btn_Left_CtcssCdcss.UseVisualStyleBackColor = true;
            this.btn_Left_CtcssCdcss.Click += new System.EventHandler(this.btn_Left_CtcssCdcss_Click);
            // 
            // btn_Right_CtcssCdcss
            // 
            this.btn_Right_CtcssCdcss.AutoSize = true;
            this.btn_Right_CtcssCdcss.Location = new System.Drawing.Point(652, 46);
            this.btn_Right_CtcssCdcss.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.btn_Right_CtcssCdcss.Name = "btn_Right_CtcssCdcss";
            this.btn_Right_CtcssCdcss.Size = new System.Drawing.Size(88, 68);
            this.btn_Right_CtcssCdcss.TabIndex = 1;
            this.btn_Right_CtcssCdcss.Text = "->";
            this.btn_Right_CtcssCdcss.UseVisualStyleBackColor = true;
            this.btn_Right_CtcssCdcss.Click += new System.EventHandler(this.btn_Right_CtcssCdcss_Click);
            // 
            // uc_RxCtcssCdcss
            // 
            this.uc_RxCtcssCdcss.CanSubEdit = true;
            this.uc_RxCtcssCdcss.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_RxCtcssCdcss.Location = new System.Drawing.Point(-8, 38);
            this.uc_RxCtcssCdcss.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.uc_RxCtcssCdcss.Name = "uc_RxCtcssCdcss";
            this.uc_RxCtcssCdcss.Size = new System.Drawing.Size(648, 132);
            this.uc_RxCtcssCdcss.TabIndex = 0;
            this.uc_RxCtcssCdcss.TextMain = "Rx CTCSS/CDCSS";
            this.uc_RxCtcssCdcss.TextSub = "-";
            // 
            // uc_TxCtcssCdcss
            // 
            this.uc_TxCtcssCdcss.CanSubEdit = true;
            this.uc_TxCtcssCdcss.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_TxCtcssCdcss.Location = new System.Drawing.Point(724, 38);
            this.uc_TxCtcssCdcss.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.uc_TxCtcssCdcss.Name = "uc_TxCtcssCdcss";
            this.uc_TxCtcssCdcss.Size = new System.Drawing.Size(660, 132);
            this.uc_TxCtcssCdcss.TabIndex = 0;
            this.uc_TxCtcssCdcss.TextMain = "Tx CTCSS/CDCSS";
            this.uc_TxCtcssCdcss.TextSub = "-";
            // 
            // UcVFOAn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "UcVFOAn";
            this.Size = new System.Drawing.Size(1500, 526);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.gb_Yayin.ResumeLayout(false);
            this.gb_Yayin.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private uc_TxCtcssCdcss uc_RxCtcssCdcss;
        private uc_TxCtcssCdcss uc_TxCtcssCdcss;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ucComboBoxPresentation uc_BandWidth;
        private ucCheck uc_ScanEnable;
        private ucComboBoxPresentation uc_ScanList;
        private ucComboBoxPresentation ucCoPttId;
        private ucComboBoxPresentation uc_PttStrategy;
        private ucComboBoxPresentation uc_anaEmergencySys;
        private System.Windows.Forms.GroupBox gb_Yayin;
        private System.Windows.Forms.Button btn_Left_CtcssCdcss;
        private System.Windows.Forms.Button btn_Right_CtcssCdcss;
        private ucComboBoxPresentation uc_SignalType;
    }
}
