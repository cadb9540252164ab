namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
	partial class ucContact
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
			this.lbl_Title = new System.Windows.Forms.Label();
			this.btn_OK = new System.Windows.Forms.Button();
			this.rb_P = new System.Windows.Forms.RadioButton();
			this.rb_G = new System.Windows.Forms.RadioButton();
			this.rb_A = new System.Windows.Forms.RadioButton();
			this.lbl_Type = new System.Windows.Forms.Label();
			this.txt_Name = new System.Windows.Forms.TextBox();
			this.lbl_Name = new System.Windows.Forms.Label();
			this.uc_Num = new System.Windows.Forms.NumericUpDown();
			this.lbl_Code = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.uc_Num)).BeginInit();
			this.SuspendLayout();
			// 
			// lbl_Title
			// 
			this.lbl_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(57)))), ((int)(((byte)(85)))));
			this.lbl_Title.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbl_Title.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lbl_Title.ForeColor = System.Drawing.Color.White;
			this.lbl_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl_Title.Location = new System.Drawing.Point(0, 0);
			this.lbl_Title.Name = "lbl_Title";
			this.lbl_Title.Size = new System.Drawing.Size(415, 26);
			this.lbl_Title.TabIndex = 20;
			this.lbl_Title.Text = "编辑";
			this.lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btn_OK
			// 
			this.btn_OK.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.btn_OK.Location = new System.Drawing.Point(0, 265);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Size = new System.Drawing.Size(415, 44);
			this.btn_OK.TabIndex = 24;
			this.btn_OK.Text = "确定";
			this.btn_OK.UseVisualStyleBackColor = true;
			this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
			// 
			// rb_P
			// 
			this.rb_P.AutoSize = true;
			this.rb_P.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.rb_P.Location = new System.Drawing.Point(75, 81);
			this.rb_P.Name = "rb_P";
			this.rb_P.Size = new System.Drawing.Size(50, 21);
			this.rb_P.TabIndex = 25;
			this.rb_P.TabStop = true;
			this.rb_P.Text = "个呼";
			this.rb_P.UseVisualStyleBackColor = true;
			// 
			// rb_G
			// 
			this.rb_G.AutoSize = true;
			this.rb_G.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.rb_G.Location = new System.Drawing.Point(75, 123);
			this.rb_G.Name = "rb_G";
			this.rb_G.Size = new System.Drawing.Size(50, 21);
			this.rb_G.TabIndex = 25;
			this.rb_G.TabStop = true;
			this.rb_G.Text = "组呼";
			this.rb_G.UseVisualStyleBackColor = true;
			// 
			// rb_A
			// 
			this.rb_A.AutoSize = true;
			this.rb_A.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.rb_A.Location = new System.Drawing.Point(75, 165);
			this.rb_A.Name = "rb_A";
			this.rb_A.Size = new System.Drawing.Size(50, 21);
			this.rb_A.TabIndex = 25;
			this.rb_A.TabStop = true;
			this.rb_A.Text = "全呼";
			this.rb_A.UseVisualStyleBackColor = true;
			this.rb_A.CheckedChanged += new System.EventHandler(this.rb_A_CheckedChanged);
			// 
			// lbl_Type
			// 
			this.lbl_Type.AutoSize = true;
			this.lbl_Type.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.lbl_Type.Location = new System.Drawing.Point(19, 83);
			this.lbl_Type.Name = "lbl_Type";
			this.lbl_Type.Size = new System.Drawing.Size(32, 17);
			this.lbl_Type.TabIndex = 26;
			this.lbl_Type.Text = "类型";
			// 
			// txt_Name
			// 
			this.txt_Name.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.txt_Name.Location = new System.Drawing.Point(75, 37);
			this.txt_Name.Name = "txt_Name";
			this.txt_Name.Size = new System.Drawing.Size(270, 23);
			this.txt_Name.TabIndex = 27;
			this.txt_Name.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
			// 
			// lbl_Name
			// 
			this.lbl_Name.AutoSize = true;
			this.lbl_Name.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.lbl_Name.Location = new System.Drawing.Point(19, 40);
			this.lbl_Name.Name = "lbl_Name";
			this.lbl_Name.Size = new System.Drawing.Size(32, 17);
			this.lbl_Name.TabIndex = 26;
			this.lbl_Name.Text = "名称";
			// 
			// uc_Num
			// 
			this.uc_Num.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.uc_Num.Location = new System.Drawing.Point(75, 207);
			this.uc_Num.Maximum = new decimal(new int[] {
			16776415,
			0,
			0,
			0});
			this.uc_Num.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.uc_Num.Name = "uc_Num";
			this.uc_Num.Size = new System.Drawing.Size(133, 23);
			this.uc_Num.TabIndex = 28;
			this.uc_Num.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.uc_Num.RegionChanged += new System.EventHandler(this.txt_Name_TextChanged);
			// 
			// lbl_Code
			// 
			this.lbl_Code.AutoSize = true;
			this.lbl_Code.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.lbl_Code.Location = new System.Drawing.Point(19, 209);
			this.lbl_Code.Name = "lbl_Code";
			this.lbl_Code.Size = new System.Drawing.Size(32, 17);
			this.lbl_Code.TabIndex = 26;
			this.lbl_Code.Text = "号码";
			// 
			// ucContact
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.uc_Num);
			this.Controls.Add(this.txt_Name);
			this.Controls.Add(this.lbl_Name);
			this.Controls.Add(this.lbl_Code);
			this.Controls.Add(this.lbl_Type);
			this.Controls.Add(this.rb_A);
			this.Controls.Add(this.rb_G);
			this.Controls.Add(this.rb_P);
			this.Controls.Add(this.btn_OK);
			this.Controls.Add(this.lbl_Title);
			this.Name = "ucContact";
			this.Size = new System.Drawing.Size(415, 309);
			((System.ComponentModel.ISupportInitialize)(this.uc_Num)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label lbl_Title;
		private System.Windows.Forms.Button btn_OK;
		private System.Windows.Forms.RadioButton rb_P;
		private System.Windows.Forms.RadioButton rb_G;
		private System.Windows.Forms.RadioButton rb_A;
		private System.Windows.Forms.Label lbl_Type;
		private System.Windows.Forms.TextBox txt_Name;
		private System.Windows.Forms.Label lbl_Name;
		private System.Windows.Forms.NumericUpDown uc_Num;
		private System.Windows.Forms.Label lbl_Code;
	}
}
