/*
 * Shows two check boxes for the two low bits of a flags value, next to a title label that starts
 * hidden. BindValue sets the boxes from the bits, and GetValue packs them back into a byte.
 * ChangeLanguage relabels all three controls from I18n tokens.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    public class ucChannelEdit : UserControl
    {

        public ucChannelEdit()
        {
            InitializeComponent();
        }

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
            this.uc_FreqShow = new System.Windows.Forms.CheckBox();
            this.uc_ChannelEditShow = new System.Windows.Forms.CheckBox();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // uc_FreqShow
            // 
            this.uc_FreqShow.AutoSize = true;
            this.uc_FreqShow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uc_FreqShow.Location = new System.Drawing.Point(120, 26);
            this.uc_FreqShow.Name = "uc_FreqShow";
            this.uc_FreqShow.Size = new System.Drawing.Size(75, 21);
            this.uc_FreqShow.TabIndex = 13;
            this.uc_FreqShow.Text = "频率显示";
            this.uc_FreqShow.UseVisualStyleBackColor = true;
            // 
            // uc_ChannelEditShow
            // 
            this.uc_ChannelEditShow.AutoSize = true;
            this.uc_ChannelEditShow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uc_ChannelEditShow.Location = new System.Drawing.Point(120, 4);
            this.uc_ChannelEditShow.Name = "uc_ChannelEditShow";
            this.uc_ChannelEditShow.Size = new System.Drawing.Size(99, 21);
            this.uc_ChannelEditShow.TabIndex = 11;
            this.uc_ChannelEditShow.Text = "信道编程显示";
            this.uc_ChannelEditShow.UseVisualStyleBackColor = true;
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Title.Location = new System.Drawing.Point(3, 5);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(92, 17);
            this.lbl_Title.TabIndex = 15;
            this.lbl_Title.Text = "信道编辑使能项";
            this.lbl_Title.Visible = false;
            // 
            // ucChannelEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uc_FreqShow);
            this.Controls.Add(this.uc_ChannelEditShow);
            this.Controls.Add(this.lbl_Title);
            this.Name = "ucChannelEdit";
            this.Size = new System.Drawing.Size(609, 422);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.CheckBox uc_ChannelEditShow;
        private System.Windows.Forms.CheckBox uc_FreqShow;

        /// <summary>
        /// Reads and writes the title text only; lbl_Title stays hidden, because
        /// InitializeComponent sets its Visible to false.
        /// </summary>
        public string ValueTitle
        {
            get
            {
                return this.lbl_Title.Text;
            }
            set
            {
                this.lbl_Title.Text = value;
            }
        }

        public void BindValue(ushort v)
        {
            // Bit 0 drives uc_ChannelEditShow and bit 1 drives uc_FreqShow; higher bits are
            // ignored, e.g. v = 0x06 checks only uc_FreqShow.
            this.uc_ChannelEditShow.Checked = (v & 0x01) == 0x01;
            this.uc_FreqShow.Checked = (v & 0x02) == 0x02;
        }

        public void BindValue(ushort v, bool enableFlag)
        {
            this.uc_ChannelEditShow.Checked = (v & 0x01) == 0x01;
            this.uc_FreqShow.Checked = (v & 0x02) == 0x02;
        }

        /// <summary>
        /// The result is 0 to 3; e.g. with only uc_FreqShow checked it is 0x02. Bits above bit 1
        /// that were passed to BindValue are not kept.
        /// </summary>
        public byte GetValue()
        {
            int v = 0;
            if (this.uc_ChannelEditShow.Checked)
            {
                v |= 0x01;
            }
            if (this.uc_FreqShow.Checked)
            {
                v |= 0x02;
            }
            return (byte)v;
        }

        public void ChangeLanguage(I18n lang)
        {
            this.lbl_Title.Text = lang.GetString("MenuModule.ChannelEdit.Title");
            this.uc_ChannelEditShow.Text = lang.GetString("MenuModule.ChannelEdit.1");
            this.uc_FreqShow.Text = lang.GetString("MenuModule.ChannelEdit.2");
        }
    }
}
