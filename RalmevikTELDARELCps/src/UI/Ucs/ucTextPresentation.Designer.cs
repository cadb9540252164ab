namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    partial class ucTextPresentation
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
            this.lbl_Title = new System.Windows.Forms.Label();
            this.txt_Value = new System.Windows.Forms.TextBox();
            this.lbl_Helper = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Location = new System.Drawing.Point(3, 5);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(32, 17);
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.Text = "Title";
            // 
            // txt_Value
            // 
            this.txt_Value.Location = new System.Drawing.Point(140, 2);
            this.txt_Value.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_Value.Name = "txt_Value";
            this.txt_Value.ShortcutsEnabled = false;
            this.txt_Value.Size = new System.Drawing.Size(180, 23);
            this.txt_Value.TabIndex = 1;
            this.txt_Value.TextChanged += new System.EventHandler(this.txt_Value_TextChanged);
            this.txt_Value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_Value_KeyPress);
            // 
            // lbl_Helper
            // 
            this.lbl_Helper.AutoSize = true;
            this.lbl_Helper.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lbl_Helper.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Helper.Location = new System.Drawing.Point(5, 30);
            this.lbl_Helper.Name = "lbl_Helper";
            this.lbl_Helper.Size = new System.Drawing.Size(152, 17);
            this.lbl_Helper.TabIndex = 0;
            this.lbl_Helper.Text = "这里是一行很多信息的描述";
            this.lbl_Helper.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucTextPresentation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txt_Value);
            this.Controls.Add(this.lbl_Helper);
            this.Controls.Add(this.lbl_Title);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ucTextPresentation";
            this.Size = new System.Drawing.Size(442, 55);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.TextBox txt_Value;
        private System.Windows.Forms.Label lbl_Helper;
    }
}
