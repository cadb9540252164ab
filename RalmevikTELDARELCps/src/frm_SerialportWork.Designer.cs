namespace Ralmevik.TELDAREL.Cps
{
    partial class frm_SerialportWork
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
            this.btn_OK = new System.Windows.Forms.Button();
            this.uc_Pwd = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTextPresentation();
            this.uc_Bundrate = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_ComNames = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.SuspendLayout();
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_OK.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_OK.Location = new System.Drawing.Point(12, 200);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(336, 45);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // uc_Pwd
            // 
            this.uc_Pwd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Pwd.Location = new System.Drawing.Point(12, 139);
            this.uc_Pwd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Pwd.Name = "uc_Pwd";
            this.uc_Pwd.SelectionStart = 0;
            this.uc_Pwd.ShortcutsEnabled = false;
            this.uc_Pwd.Size = new System.Drawing.Size(336, 55);
            this.uc_Pwd.TabIndex = 2;
            this.uc_Pwd.Value = "";
            this.uc_Pwd.ValueHelpeText = "如果没有密码请留空";
            this.uc_Pwd.ValueMaxLen = 8;
            this.uc_Pwd.ValueReadOnly = false;
            this.uc_Pwd.ValueTextLangToken = "ComSelect.Password.Desc";
            this.uc_Pwd.ValueTitle = "请输入读写密码";
            this.uc_Pwd.ValueTitleLangToken = "ComSelect.Password.Title";
            // 
            // uc_Bundrate
            // 
            this.uc_Bundrate.CanEdit = false;
            this.uc_Bundrate.DisplayMember = "";
            this.uc_Bundrate.DropDownHeight = 106;
            this.uc_Bundrate.DropDownWidth = 180;
            this.uc_Bundrate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Bundrate.IndexValue = -1;
            this.uc_Bundrate.Location = new System.Drawing.Point(12, 76);
            this.uc_Bundrate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Bundrate.Name = "uc_Bundrate";
            this.uc_Bundrate.Size = new System.Drawing.Size(336, 55);
            this.uc_Bundrate.TabIndex = 0;
            this.uc_Bundrate.Value = null;
            this.uc_Bundrate.ValueEnable = true;
            this.uc_Bundrate.ValueIndex = -1;
            this.uc_Bundrate.ValueMember = "";
            this.uc_Bundrate.ValueText = "高速波特率，用于高速读写频，有效提高读写速度";
            this.uc_Bundrate.ValueTextLangToken = "ComSelect.Bundrate.Desc";
            this.uc_Bundrate.ValueTitle = "请选择高速波特率：";
            this.uc_Bundrate.ValueTitleLangToken = "ComSelect.Bundrate.Title";
            // 
            // uc_ComNames
            // 
            this.uc_ComNames.CanEdit = false;
            this.uc_ComNames.DisplayMember = "";
            this.uc_ComNames.DropDownHeight = 106;
            this.uc_ComNames.DropDownWidth = 180;
            this.uc_ComNames.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ComNames.IndexValue = -1;
            this.uc_ComNames.Location = new System.Drawing.Point(12, 13);
            this.uc_ComNames.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_ComNames.Name = "uc_ComNames";
            this.uc_ComNames.Size = new System.Drawing.Size(336, 55);
            this.uc_ComNames.TabIndex = 0;
            this.uc_ComNames.Value = null;
            this.uc_ComNames.ValueEnable = true;
            this.uc_ComNames.ValueIndex = -1;
            this.uc_ComNames.ValueMember = "";
            this.uc_ComNames.ValueText = "选择通信串口，如果使用的通信串口不正确将导致超时失败";
            this.uc_ComNames.ValueTextLangToken = "ComSelect.Desc";
            this.uc_ComNames.ValueTitle = "请选择通信串口：";
            this.uc_ComNames.ValueTitleLangToken = "ComSelect.Title";
            this.uc_ComNames.DropDown += new System.EventHandler(this.uc_ComNames_DropDown);
            // 
            // frm_SerialportWork
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(360, 257);
            this.Controls.Add(this.uc_Pwd);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.uc_Bundrate);
            this.Controls.Add(this.uc_ComNames);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_SerialportWork";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "请选择串口";
            this.Shown += new System.EventHandler(this.frm_SerialportWork_Shown);
            this.ResumeLayout(false);
        }

        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation uc_ComNames;
        private System.Windows.Forms.Button btn_OK;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucTextPresentation uc_Pwd;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation uc_Bundrate;
    }
}
