namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    partial class ucTrackBarPresentation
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
            this.lbl_Helper = new System.Windows.Forms.Label();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.lbl_ValueDis = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Helper
            // 
            this.lbl_Helper.AutoSize = true;
            this.lbl_Helper.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lbl_Helper.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Helper.Location = new System.Drawing.Point(3, 47);
            this.lbl_Helper.Name = "lbl_Helper";
            this.lbl_Helper.Size = new System.Drawing.Size(302, 31);
            this.lbl_Helper.TabIndex = 12;
            this.lbl_Helper.Text = "这里是一行很多信息的描述";
            this.lbl_Helper.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Location = new System.Drawing.Point(3, 14);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(63, 31);
            this.lbl_Title.TabIndex = 13;
            this.lbl_Title.Text = "Title";
            // 
            // trackBar1
            // 
            this.trackBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBar1.BackColor = System.Drawing.Color.White;
            this.trackBar1.LargeChange = 1;
            this.trackBar1.Location = new System.Drawing.Point(140, 1);
            this.trackBar1.Maximum = 3;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(455, 90);
            this.trackBar1.TabIndex = 14;
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.Both;
            // 
            // lbl_ValueDis
            // 
            this.lbl_ValueDis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_ValueDis.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_ValueDis.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_ValueDis.Location = new System.Drawing.Point(601, -4);
            this.lbl_ValueDis.Name = "lbl_ValueDis";
            this.lbl_ValueDis.Size = new System.Drawing.Size(69, 54);
            this.lbl_ValueDis.TabIndex = 11;
            this.lbl_ValueDis.Text = "0";
            this.lbl_ValueDis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucTrackBarPresentation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(14F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lbl_Helper);
            this.Controls.Add(this.trackBar1);
            this.Controls.Add(this.lbl_ValueDis);
            this.Controls.Add(this.lbl_Title);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ucTrackBarPresentation";
            this.Size = new System.Drawing.Size(682, 70);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_Helper;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Label lbl_ValueDis;
    }
}
