namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    partial class frm_ChannelEditor_An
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
            this.ucChannelAn1 = new Ralmevik.TELDAREL.Cps.UI.Ucs.UcChannelAn();
            this.SuspendLayout();
            // 
            // ucChannelAn1
            // 
            this.ucChannelAn1.BackColor = System.Drawing.Color.White;
            this.ucChannelAn1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucChannelAn1.Location = new System.Drawing.Point(0, 0);
            this.ucChannelAn1.Name = "ucChannelAn1";
            this.ucChannelAn1.Size = new System.Drawing.Size(707, 455);
            this.ucChannelAn1.TabIndex = 0;
            this.ucChannelAn1.Load += new System.EventHandler(this.ucChannelAn1_Load);
            // 
            // frm_ChannelEditor_An
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 455);
            this.Controls.Add(this.ucChannelAn1);
            this.Name = "frm_ChannelEditor_An";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frm_ChannelEditor_An";
            this.ResumeLayout(false);

        }

        private Ralmevik.TELDAREL.Cps.UI.Ucs.UcChannelAn ucChannelAn1;
    }
}
