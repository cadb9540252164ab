namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
	partial class ucNumberPresentation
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
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
			this.SuspendLayout();
			// 
			// lbl_Helper
			// 
			this.lbl_Helper.AutoSize = true;
			this.lbl_Helper.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.lbl_Helper.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl_Helper.Location = new System.Drawing.Point(5, 30);
			this.lbl_Helper.Name = "lbl_Helper";
			this.lbl_Helper.Size = new System.Drawing.Size(152, 17);
			this.lbl_Helper.TabIndex = 3;
			this.lbl_Helper.Text = "这里是一行很多信息的描述";
			this.lbl_Helper.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Title
			// 
			this.lbl_Title.AutoSize = true;
			this.lbl_Title.Location = new System.Drawing.Point(3, 5);
			this.lbl_Title.Name = "lbl_Title";
			this.lbl_Title.Size = new System.Drawing.Size(32, 17);
			this.lbl_Title.TabIndex = 4;
			this.lbl_Title.Text = "Title";
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.Location = new System.Drawing.Point(140, 1);
			this.numericUpDown1.Maximum = new decimal(new int[] {
			65535,
			0,
			0,
			0});
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new System.Drawing.Size(180, 23);
			this.numericUpDown1.TabIndex = 6;
			// 
			// ucNumberPresentation
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.numericUpDown1);
			this.Controls.Add(this.lbl_Helper);
			this.Controls.Add(this.lbl_Title);
			this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "ucNumberPresentation";
			this.Size = new System.Drawing.Size(345, 55);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label lbl_Helper;
		private System.Windows.Forms.Label lbl_Title;
		private System.Windows.Forms.NumericUpDown numericUpDown1;
	}
}
