namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    partial class frm_ChannelEditor_Di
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
            this.ucChannelDi1 = new Ralmevik.TELDAREL.Cps.UI.Ucs.UcChannelDi();
            this.SuspendLayout();
            // 
            // ucChannelDi1
            // 
            this.ucChannelDi1.BackColor = System.Drawing.Color.White;
            this.ucChannelDi1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucChannelDi1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucChannelDi1.Location = new System.Drawing.Point(0, 0);
            this.ucChannelDi1.Name = "ucChannelDi1";
            this.ucChannelDi1.Size = new System.Drawing.Size(707, 553);
            this.ucChannelDi1.TabIndex = 0;
            // 
            // frm_ChannelEditor_Di
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 553);
            this.Controls.Add(this.ucChannelDi1);
            this.Name = "frm_ChannelEditor_Di";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frm_ChannelEditor_Di";
            this.ResumeLayout(false);

        }

        private Ralmevik.TELDAREL.Cps.UI.Ucs.UcChannelDi ucChannelDi1;
    }
}
