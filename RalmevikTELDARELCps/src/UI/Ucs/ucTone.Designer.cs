namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    partial class ucTone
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.uc_DigVoiceEnd = new System.Windows.Forms.CheckBox();
            this.uc_AnaCallOut = new System.Windows.Forms.CheckBox();
            this.uc_DigCallOut = new System.Windows.Forms.CheckBox();
            this.uc_AnaVoiceEnd = new System.Windows.Forms.CheckBox();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.uc_DigCallEnd = new System.Windows.Forms.CheckBox();
            this.uc_MgeTone = new System.Windows.Forms.CheckBox();
            this.uc_Lowbatt = new System.Windows.Forms.CheckBox();
            this.uc_KeyBeep = new System.Windows.Forms.CheckBox();
            this.uc_BootBeep = new System.Windows.Forms.CheckBox();
            this.uc_PrivateBeep = new System.Windows.Forms.CheckBox();
            this.uc_GroupBeep = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // uc_DigVoiceEnd
            // 
            this.uc_DigVoiceEnd.AutoSize = true;
            this.uc_DigVoiceEnd.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uc_DigVoiceEnd.Location = new System.Drawing.Point(140, 26);
            this.uc_DigVoiceEnd.Name = "uc_DigVoiceEnd";
            this.uc_DigVoiceEnd.Size = new System.Drawing.Size(111, 21);
            this.uc_DigVoiceEnd.TabIndex = 13;
            this.uc_DigVoiceEnd.Text = "数字语音结束音";
            this.uc_DigVoiceEnd.UseVisualStyleBackColor = true;
            // 
            // uc_AnaCallOut
            // 
            this.uc_AnaCallOut.AutoSize = true;
            this.uc_AnaCallOut.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uc_AnaCallOut.Location = new System.Drawing.Point(140, 71);
            this.uc_AnaCallOut.Name = "uc_AnaCallOut";
            this.uc_AnaCallOut.Size = new System.Drawing.Size(111, 21);
            this.uc_AnaCallOut.TabIndex = 12;
            this.uc_AnaCallOut.Text = "模拟呼出提示音";
            this.uc_AnaCallOut.UseVisualStyleBackColor = true;
            // 
            // uc_DigCallOut
            // 
            this.uc_DigCallOut.AutoSize = true;
            this.uc_DigCallOut.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uc_DigCallOut.Location = new System.Drawing.Point(140, 4);
            this.uc_DigCallOut.Name = "uc_DigCallOut";
            this.uc_DigCallOut.Size = new System.Drawing.Size(111, 21);
            this.uc_DigCallOut.TabIndex = 11;
            this.uc_DigCallOut.Text = "数字呼出提示音";
            this.uc_DigCallOut.UseVisualStyleBackColor = true;
            // 
            // uc_AnaVoiceEnd
            // 
            this.uc_AnaVoiceEnd.AutoSize = true;
            this.uc_AnaVoiceEnd.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uc_AnaVoiceEnd.Location = new System.Drawing.Point(140, 95);
            this.uc_AnaVoiceEnd.Name = "uc_AnaVoiceEnd";
            this.uc_AnaVoiceEnd.Size = new System.Drawing.Size(111, 21);
            this.uc_AnaVoiceEnd.TabIndex = 14;
            this.uc_AnaVoiceEnd.Text = "模拟语音结束音";
            this.uc_AnaVoiceEnd.UseVisualStyleBackColor = true;
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Title.Location = new System.Drawing.Point(3, 5);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(80, 17);
            this.lbl_Title.TabIndex = 15;
            this.lbl_Title.Text = "提示音使能项";
            // 
            // uc_DigCallEnd
            // 
            this.uc_DigCallEnd.AutoSize = true;
            this.uc_DigCallEnd.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uc_DigCallEnd.Location = new System.Drawing.Point(140, 48);
            this.uc_DigCallEnd.Name = "uc_DigCallEnd";
            this.uc_DigCallEnd.Size = new System.Drawing.Size(111, 21);
            this.uc_DigCallEnd.TabIndex = 16;
            this.uc_DigCallEnd.Text = "数字呼出结束音";
            this.uc_DigCallEnd.UseVisualStyleBackColor = true;
            // 
            // uc_MgeTone
            // 
            this.uc_MgeTone.AutoSize = true;
            this.uc_MgeTone.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uc_MgeTone.Location = new System.Drawing.Point(140, 126);
            this.uc_MgeTone.Name = "uc_MgeTone";
            this.uc_MgeTone.Size = new System.Drawing.Size(87, 21);
            this.uc_MgeTone.TabIndex = 17;
            this.uc_MgeTone.Text = "消息提示音";
            this.uc_MgeTone.UseVisualStyleBackColor = true;
            // 
            // uc_Lowbatt
            // 
            this.uc_Lowbatt.AutoSize = true;
            this.uc_Lowbatt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uc_Lowbatt.Location = new System.Drawing.Point(140, 153);
            this.uc_Lowbatt.Name = "uc_Lowbatt";
            this.uc_Lowbatt.Size = new System.Drawing.Size(87, 21);
            this.uc_Lowbatt.TabIndex = 18;
            this.uc_Lowbatt.Text = "低电提示音";
            this.uc_Lowbatt.UseVisualStyleBackColor = true;
            // 
            // uc_KeyBeep
            // 
            this.uc_KeyBeep.AutoSize = true;
            this.uc_KeyBeep.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uc_KeyBeep.Location = new System.Drawing.Point(140, 180);
            this.uc_KeyBeep.Name = "uc_KeyBeep";
            this.uc_KeyBeep.Size = new System.Drawing.Size(87, 21);
            this.uc_KeyBeep.TabIndex = 19;
            this.uc_KeyBeep.Text = "按键提示音";
            this.uc_KeyBeep.UseVisualStyleBackColor = true;
            // 
            // uc_BootBeep
            // 
            this.uc_BootBeep.AutoSize = true;
            this.uc_BootBeep.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uc_BootBeep.Location = new System.Drawing.Point(140, 207);
            this.uc_BootBeep.Name = "uc_BootBeep";
            this.uc_BootBeep.Size = new System.Drawing.Size(87, 21);
            this.uc_BootBeep.TabIndex = 20;
            this.uc_BootBeep.Text = "开机提示音";
            this.uc_BootBeep.UseVisualStyleBackColor = true;
            // 
            // uc_PrivateBeep
            // 
            this.uc_PrivateBeep.AutoSize = true;
            this.uc_PrivateBeep.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uc_PrivateBeep.Location = new System.Drawing.Point(140, 234);
            this.uc_PrivateBeep.Name = "uc_PrivateBeep";
            this.uc_PrivateBeep.Size = new System.Drawing.Size(87, 21);
            this.uc_PrivateBeep.TabIndex = 21;
            this.uc_PrivateBeep.Text = "个呼提示音";
            this.uc_PrivateBeep.UseVisualStyleBackColor = true;
            this.uc_PrivateBeep.Visible = false;
            // 
            // uc_GroupBeep
            // 
            this.uc_GroupBeep.AutoSize = true;
            this.uc_GroupBeep.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uc_GroupBeep.Location = new System.Drawing.Point(140, 261);
            this.uc_GroupBeep.Name = "uc_GroupBeep";
            this.uc_GroupBeep.Size = new System.Drawing.Size(87, 21);
            this.uc_GroupBeep.TabIndex = 22;
            this.uc_GroupBeep.Text = "组呼提示音";
            this.uc_GroupBeep.UseVisualStyleBackColor = true;
            this.uc_GroupBeep.Visible = false;
            // 
            // ucTone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uc_GroupBeep);
            this.Controls.Add(this.uc_PrivateBeep);
            this.Controls.Add(this.uc_BootBeep);
            this.Controls.Add(this.uc_KeyBeep);
            this.Controls.Add(this.uc_Lowbatt);
            this.Controls.Add(this.uc_MgeTone);
            this.Controls.Add(this.uc_DigCallEnd);
            this.Controls.Add(this.uc_DigVoiceEnd);
            this.Controls.Add(this.uc_AnaCallOut);
            this.Controls.Add(this.uc_DigCallOut);
            this.Controls.Add(this.uc_AnaVoiceEnd);
            this.Controls.Add(this.lbl_Title);
            this.Name = "ucTone";
            this.Size = new System.Drawing.Size(282, 285);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox uc_DigVoiceEnd;
        private System.Windows.Forms.CheckBox uc_AnaCallOut;
        private System.Windows.Forms.CheckBox uc_DigCallOut;
        private System.Windows.Forms.CheckBox uc_AnaVoiceEnd;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.CheckBox uc_DigCallEnd;
        private System.Windows.Forms.CheckBox uc_MgeTone;
        private System.Windows.Forms.CheckBox uc_Lowbatt;
        private System.Windows.Forms.CheckBox uc_KeyBeep;
        private System.Windows.Forms.CheckBox uc_BootBeep;
        private System.Windows.Forms.CheckBox uc_PrivateBeep;
        private System.Windows.Forms.CheckBox uc_GroupBeep;
    }
}
