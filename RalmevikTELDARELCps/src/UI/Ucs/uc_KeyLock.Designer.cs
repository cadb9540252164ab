namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    partial class uc_KeyLock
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
            this.cb_1 = new System.Windows.Forms.CheckBox();
            this.cb_2 = new System.Windows.Forms.CheckBox();
            this.cb_3 = new System.Windows.Forms.CheckBox();
            this.cb_4 = new System.Windows.Forms.CheckBox();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.cb_7 = new System.Windows.Forms.CheckBox();
            this.cb_6 = new System.Windows.Forms.CheckBox();
            this.cb_5 = new System.Windows.Forms.CheckBox();
            this.cb_8 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cb_1
            // 
            this.cb_1.AutoSize = true;
            this.cb_1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_1.Location = new System.Drawing.Point(140, 5);
            this.cb_1.Name = "cb_1";
            this.cb_1.Size = new System.Drawing.Size(84, 21);
            this.cb_1.TabIndex = 0;
            this.cb_1.Text = "PTT键锁定";
            this.cb_1.UseVisualStyleBackColor = true;
            // 
            // cb_2
            // 
            this.cb_2.AutoSize = true;
            this.cb_2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_2.Location = new System.Drawing.Point(140, 25);
            this.cb_2.Name = "cb_2";
            this.cb_2.Size = new System.Drawing.Size(90, 21);
            this.cb_2.TabIndex = 1;
            this.cb_2.Text = "侧键 1 锁定";
            this.cb_2.UseVisualStyleBackColor = true;
            // 
            // cb_3
            // 
            this.cb_3.AutoSize = true;
            this.cb_3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_3.Location = new System.Drawing.Point(140, 48);
            this.cb_3.Name = "cb_3";
            this.cb_3.Size = new System.Drawing.Size(90, 21);
            this.cb_3.TabIndex = 2;
            this.cb_3.Text = "侧键 2 锁定";
            this.cb_3.UseVisualStyleBackColor = true;
            // 
            // cb_4
            // 
            this.cb_4.AutoSize = true;
            this.cb_4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_4.Location = new System.Drawing.Point(140, 71);
            this.cb_4.Name = "cb_4";
            this.cb_4.Size = new System.Drawing.Size(87, 21);
            this.cb_4.TabIndex = 3;
            this.cb_4.Text = "信道键锁定";
            this.cb_4.UseVisualStyleBackColor = true;
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Title.Location = new System.Drawing.Point(3, 4);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(68, 17);
            this.lbl_Title.TabIndex = 10;
            this.lbl_Title.Text = "侧键锁定项";
            // 
            // cb_7
            // 
            this.cb_7.AutoSize = true;
            this.cb_7.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_7.Location = new System.Drawing.Point(140, 138);
            this.cb_7.Name = "cb_7";
            this.cb_7.Size = new System.Drawing.Size(77, 21);
            this.cb_7.TabIndex = 13;
            this.cb_7.Text = "P3键锁定";
            this.cb_7.UseVisualStyleBackColor = true;
            // 
            // cb_6
            // 
            this.cb_6.AutoSize = true;
            this.cb_6.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_6.Location = new System.Drawing.Point(140, 115);
            this.cb_6.Name = "cb_6";
            this.cb_6.Size = new System.Drawing.Size(77, 21);
            this.cb_6.TabIndex = 12;
            this.cb_6.Text = "P2键锁定";
            this.cb_6.UseVisualStyleBackColor = true;
            // 
            // cb_5
            // 
            this.cb_5.AutoSize = true;
            this.cb_5.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_5.Location = new System.Drawing.Point(140, 95);
            this.cb_5.Name = "cb_5";
            this.cb_5.Size = new System.Drawing.Size(77, 21);
            this.cb_5.TabIndex = 11;
            this.cb_5.Text = "P1键锁定";
            this.cb_5.UseVisualStyleBackColor = true;
            // 
            // cb_8
            // 
            this.cb_8.AutoSize = true;
            this.cb_8.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_8.Location = new System.Drawing.Point(140, 161);
            this.cb_8.Name = "cb_8";
            this.cb_8.Size = new System.Drawing.Size(70, 21);
            this.cb_8.TabIndex = 14;
            this.cb_8.Text = "MicAgc";
            this.cb_8.UseVisualStyleBackColor = true;
            // 
            // uc_KeyLock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cb_7);
            this.Controls.Add(this.cb_6);
            this.Controls.Add(this.cb_5);
            this.Controls.Add(this.cb_8);
            this.Controls.Add(this.cb_3);
            this.Controls.Add(this.cb_2);
            this.Controls.Add(this.cb_1);
            this.Controls.Add(this.cb_4);
            this.Controls.Add(this.lbl_Title);
            this.Name = "uc_KeyLock";
            this.Size = new System.Drawing.Size(275, 186);
            this.Load += new System.EventHandler(this.Uc_KeyLock_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox cb_1;
        private System.Windows.Forms.CheckBox cb_2;
        private System.Windows.Forms.CheckBox cb_3;
        private System.Windows.Forms.CheckBox cb_4;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.CheckBox cb_7;
        private System.Windows.Forms.CheckBox cb_6;
        private System.Windows.Forms.CheckBox cb_5;
        private System.Windows.Forms.CheckBox cb_8;
    }
}
