namespace Ralmevik.TELDAREL.Cps.Modules
{
    partial class FrmPtt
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.uc_PttIdType = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.nTxt_PrecarrierTime = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.nTxt_DecOutTime = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.nTxt_BitSyncLen = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.nTxt_PttId = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.nTxt_PttIdTwo = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_MdcTone = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.uc_PttIdType, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.nTxt_PrecarrierTime, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.nTxt_DecOutTime, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.nTxt_BitSyncLen, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.nTxt_PttId, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.nTxt_PttIdTwo, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.uc_MdcTone, 0, 6);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 10);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(691, 524);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // uc_PttIdType
            // 
            this.uc_PttIdType.CanEdit = false;
            this.uc_PttIdType.DisplayMember = "";
            this.uc_PttIdType.DropDownHeight = 106;
            this.uc_PttIdType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_PttIdType.Location = new System.Drawing.Point(3, 84);
            this.uc_PttIdType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_PttIdType.Name = "uc_PttIdType";
            this.uc_PttIdType.Size = new System.Drawing.Size(336, 32);
            this.uc_PttIdType.TabIndex = 28;
            this.uc_PttIdType.Value = null;
            this.uc_PttIdType.ValueEnable = true;
            this.uc_PttIdType.ValueMember = "";
            this.uc_PttIdType.ValueText = "";
            this.uc_PttIdType.ValueTextLangToken = null;
            this.uc_PttIdType.ValueTitle = "PTT ID类型";
            this.uc_PttIdType.ValueTitleLangToken = null;
            // 
            // nTxt_PrecarrierTime
            // 
            this.nTxt_PrecarrierTime.DecimalPlaces = 0;
            this.nTxt_PrecarrierTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nTxt_PrecarrierTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nTxt_PrecarrierTime.Location = new System.Drawing.Point(3, 124);
            this.nTxt_PrecarrierTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nTxt_PrecarrierTime.Name = "nTxt_PrecarrierTime";
            this.nTxt_PrecarrierTime.Size = new System.Drawing.Size(336, 32);
            this.nTxt_PrecarrierTime.TabIndex = 51;
            this.nTxt_PrecarrierTime.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nTxt_PrecarrierTime.ValueMax = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nTxt_PrecarrierTime.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nTxt_PrecarrierTime.ValueReadOnly = false;
            this.nTxt_PrecarrierTime.ValueText = "";
            this.nTxt_PrecarrierTime.ValueTextLangToken = null;
            this.nTxt_PrecarrierTime.ValueTitle = "预载波时间";
            this.nTxt_PrecarrierTime.ValueTitleLangToken = null;
            // 
            // nTxt_DecOutTime
            // 
            this.nTxt_DecOutTime.DecimalPlaces = 0;
            this.nTxt_DecOutTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nTxt_DecOutTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nTxt_DecOutTime.Location = new System.Drawing.Point(3, 204);
            this.nTxt_DecOutTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nTxt_DecOutTime.Name = "nTxt_DecOutTime";
            this.nTxt_DecOutTime.Size = new System.Drawing.Size(336, 32);
            this.nTxt_DecOutTime.TabIndex = 53;
            this.nTxt_DecOutTime.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nTxt_DecOutTime.ValueMax = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nTxt_DecOutTime.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nTxt_DecOutTime.ValueReadOnly = false;
            this.nTxt_DecOutTime.ValueText = "";
            this.nTxt_DecOutTime.ValueTextLangToken = null;
            this.nTxt_DecOutTime.ValueTitle = "PTT ID解码显示时间";
            this.nTxt_DecOutTime.ValueTitleLangToken = null;
            // 
            // nTxt_BitSyncLen
            // 
            this.nTxt_BitSyncLen.DecimalPlaces = 0;
            this.nTxt_BitSyncLen.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nTxt_BitSyncLen.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nTxt_BitSyncLen.Location = new System.Drawing.Point(3, 164);
            this.nTxt_BitSyncLen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nTxt_BitSyncLen.Name = "nTxt_BitSyncLen";
            this.nTxt_BitSyncLen.Size = new System.Drawing.Size(336, 32);
            this.nTxt_BitSyncLen.TabIndex = 52;
            this.nTxt_BitSyncLen.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nTxt_BitSyncLen.ValueMax = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nTxt_BitSyncLen.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nTxt_BitSyncLen.ValueReadOnly = false;
            this.nTxt_BitSyncLen.ValueText = "";
            this.nTxt_BitSyncLen.ValueTextLangToken = null;
            this.nTxt_BitSyncLen.ValueTitle = "同步数据包长度";
            this.nTxt_BitSyncLen.ValueTitleLangToken = null;
            // 
            // nTxt_PttId
            // 
            this.nTxt_PttId.DecimalPlaces = 0;
            this.nTxt_PttId.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nTxt_PttId.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nTxt_PttId.Location = new System.Drawing.Point(3, 4);
            this.nTxt_PttId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nTxt_PttId.Name = "nTxt_PttId";
            this.nTxt_PttId.Size = new System.Drawing.Size(336, 32);
            this.nTxt_PttId.TabIndex = 54;
            this.nTxt_PttId.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nTxt_PttId.ValueMax = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nTxt_PttId.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nTxt_PttId.ValueReadOnly = false;
            this.nTxt_PttId.ValueText = "";
            this.nTxt_PttId.ValueTextLangToken = null;
            this.nTxt_PttId.ValueTitle = "主 ID";
            this.nTxt_PttId.ValueTitleLangToken = null;
            // 
            // nTxt_PttIdTwo
            // 
            this.nTxt_PttIdTwo.DecimalPlaces = 0;
            this.nTxt_PttIdTwo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nTxt_PttIdTwo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nTxt_PttIdTwo.Location = new System.Drawing.Point(3, 44);
            this.nTxt_PttIdTwo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nTxt_PttIdTwo.Name = "nTxt_PttIdTwo";
            this.nTxt_PttIdTwo.Size = new System.Drawing.Size(336, 32);
            this.nTxt_PttIdTwo.TabIndex = 55;
            this.nTxt_PttIdTwo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nTxt_PttIdTwo.ValueMax = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nTxt_PttIdTwo.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nTxt_PttIdTwo.ValueReadOnly = false;
            this.nTxt_PttIdTwo.ValueText = "";
            this.nTxt_PttIdTwo.ValueTextLangToken = null;
            this.nTxt_PttIdTwo.ValueTitle = "组 ID";
            this.nTxt_PttIdTwo.ValueTitleLangToken = null;
            // 
            // uc_MdcTone
            // 
            this.uc_MdcTone.CheckBoxText = "开启";
            this.uc_MdcTone.Location = new System.Drawing.Point(3, 243);
            this.uc_MdcTone.Name = "uc_MdcTone";
            this.uc_MdcTone.Size = new System.Drawing.Size(336, 31);
            this.uc_MdcTone.TabIndex = 56;
            this.uc_MdcTone.ValueCheckboxLangToken = null;
            this.uc_MdcTone.ValueEnabled = true;
            this.uc_MdcTone.ValueHelpeText = "-";
            this.uc_MdcTone.ValueOn = false;
            this.uc_MdcTone.ValueTextLangToken = null;
            this.uc_MdcTone.ValueTitle = "MDC 音色";
            this.uc_MdcTone.ValueTitleLangToken = null;
            // 
            // FrmPtt
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FrmPtt";
            this.Size = new System.Drawing.Size(711, 544);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private UI.Ucs.ucComboBoxPresentation uc_PttIdType;
        private UI.Ucs.ucNumberPresentation nTxt_DecOutTime;
        private UI.Ucs.ucNumberPresentation nTxt_BitSyncLen;
        private UI.Ucs.ucNumberPresentation nTxt_PrecarrierTime;
        private UI.Ucs.ucNumberPresentation nTxt_PttId;
        private UI.Ucs.ucNumberPresentation nTxt_PttIdTwo;
        private UI.Ucs.ucCheck uc_MdcTone;
    }
}
