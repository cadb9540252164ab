using System.ComponentModel;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.UI.Modules;

partial class frm_ContactCreate
{
    private IContainer components;

    /// <summary> 
    /// 清理所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region 组件设计器生成的代码

    /// <summary> 
    /// 设计器支持所需的方法 - 不要修改
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent()
    {
        this.lbl_Type = new System.Windows.Forms.Label();
        this.rb_G = new System.Windows.Forms.RadioButton();
        this.rb_P = new System.Windows.Forms.RadioButton();
        this.btn_OK = new System.Windows.Forms.Button();
        this.lbl_Title = new System.Windows.Forms.Label();
        this.uc_Num = new System.Windows.Forms.NumericUpDown();
        this.lbl_Code = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.uc_Num)).BeginInit();
        this.SuspendLayout();
        // 
        // lbl_Type
        // 
        this.lbl_Type.AutoSize = true;
        this.lbl_Type.Font = new System.Drawing.Font("微软雅黑", 9F);
        this.lbl_Type.Location = new System.Drawing.Point(76, 58);
        this.lbl_Type.Name = "lbl_Type";
        this.lbl_Type.Size = new System.Drawing.Size(32, 17);
        this.lbl_Type.TabIndex = 29;
        this.lbl_Type.Text = "类型";
        // 
        // rb_G
        // 
        this.rb_G.AutoSize = true;
        this.rb_G.Font = new System.Drawing.Font("微软雅黑", 9F);
        this.rb_G.Location = new System.Drawing.Point(132, 98);
        this.rb_G.Name = "rb_G";
        this.rb_G.Size = new System.Drawing.Size(50, 21);
        this.rb_G.TabIndex = 27;
        this.rb_G.TabStop = true;
        this.rb_G.Text = "组呼";
        this.rb_G.UseVisualStyleBackColor = true;
        // 
        // rb_P
        // 
        this.rb_P.AutoSize = true;
        this.rb_P.Checked = true;
        this.rb_P.Font = new System.Drawing.Font("微软雅黑", 9F);
        this.rb_P.Location = new System.Drawing.Point(132, 56);
        this.rb_P.Name = "rb_P";
        this.rb_P.Size = new System.Drawing.Size(50, 21);
        this.rb_P.TabIndex = 28;
        this.rb_P.TabStop = true;
        this.rb_P.Text = "个呼";
        this.rb_P.UseVisualStyleBackColor = true;
        // 
        // btn_OK
        // 
        this.btn_OK.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.btn_OK.Location = new System.Drawing.Point(0, 194);
        this.btn_OK.Name = "btn_OK";
        this.btn_OK.Size = new System.Drawing.Size(330, 44);
        this.btn_OK.TabIndex = 30;
        this.btn_OK.Text = "确定";
        this.btn_OK.UseVisualStyleBackColor = true;
        this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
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
        this.lbl_Title.Size = new System.Drawing.Size(330, 26);
        this.lbl_Title.TabIndex = 31;
        this.lbl_Title.Text = "批量创建";
        this.lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // uc_Num
        // 
        this.uc_Num.Font = new System.Drawing.Font("微软雅黑", 9F);
        this.uc_Num.Location = new System.Drawing.Point(132, 135);
        this.uc_Num.Maximum = new decimal(new int[] {
            3000,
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
        this.uc_Num.TabIndex = 33;
        this.uc_Num.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        // 
        // lbl_Code
        // 
        this.lbl_Code.AutoSize = true;
        this.lbl_Code.Font = new System.Drawing.Font("微软雅黑", 9F);
        this.lbl_Code.Location = new System.Drawing.Point(76, 137);
        this.lbl_Code.Name = "lbl_Code";
        this.lbl_Code.Size = new System.Drawing.Size(32, 17);
        this.lbl_Code.TabIndex = 32;
        this.lbl_Code.Text = "数量";
        // 
        // frm_ContactCreate
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.Window;
        this.ClientSize = new System.Drawing.Size(330, 238);
        this.Controls.Add(this.uc_Num);
        this.Controls.Add(this.lbl_Code);
        this.Controls.Add(this.lbl_Title);
        this.Controls.Add(this.btn_OK);
        this.Controls.Add(this.lbl_Type);
        this.Controls.Add(this.rb_G);
        this.Controls.Add(this.rb_P);
        this.Name = "frm_ContactCreate";
        this.Text = "frm_ContactCreate";
        ((System.ComponentModel.ISupportInitialize)(this.uc_Num)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private Label lbl_Type;
    private RadioButton rb_G;
    private RadioButton rb_P;
    private Button btn_OK;
    private Label lbl_Title;
    private NumericUpDown uc_Num;
    private Label lbl_Code;
}
