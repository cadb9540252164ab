namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
	partial class ucEmergencySystemInfo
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
			this.SuspendLayout();
			// 
			// ucEmergencySystemInfo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ucEmergencySystemInfo";
			this.Size = new System.Drawing.Size(801, 506);
			this.ResumeLayout(false);
		}
	}
}
