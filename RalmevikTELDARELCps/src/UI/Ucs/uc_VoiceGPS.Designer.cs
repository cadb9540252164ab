using System.ComponentModel;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs;

partial class uc_VoiceGPS
{
    /// <summary> 
    /// 必需的设计器变量。
    /// </summary>
    private IContainer                          components = null;
    private Label                               lbl_Title;
    private CheckBox                            cb_1;
    private CheckBox                            cb_2;
    private CheckBox                            cb_3;
    private CheckBox                            cb_4;
    /// <summary> 
    /// 清理所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void                     Dispose(bool disposing)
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
    private void                                InitializeComponent()
    {
        this.lbl_Title = new System.Windows.Forms.Label();
        this.cb_1 = new System.Windows.Forms.CheckBox();
        this.cb_2 = new System.Windows.Forms.CheckBox();
        this.cb_3 = new System.Windows.Forms.CheckBox();
        this.cb_4 = new System.Windows.Forms.CheckBox();
        this.SuspendLayout();
        // 
        // lbl_Title
        // 
        this.lbl_Title.AutoSize = true;
        this.lbl_Title.Font = new System.Drawing.Font("微软雅黑", 9F);
        this.lbl_Title.Location = new System.Drawing.Point(3, 4);
        this.lbl_Title.Name = "lbl_Title";
        this.lbl_Title.Size = new System.Drawing.Size(67, 17);
        this.lbl_Title.TabIndex = 11;
        this.lbl_Title.Text = "GPS语音项";
        // 
        // cb_1
        // 
        this.cb_1.AutoSize = true;
        this.cb_1.Font = new System.Drawing.Font("微软雅黑", 9F);
        this.cb_1.Location = new System.Drawing.Point(140, 0);
        this.cb_1.Name = "cb_1";
        this.cb_1.Size = new System.Drawing.Size(98, 21);
        this.cb_1.TabIndex = 12;
        this.cb_1.Text = "发送语音GPS";
        this.cb_1.UseVisualStyleBackColor = true;
        // 
        // cb_2
        // 
        this.cb_2.AutoSize = true;
        this.cb_2.Font = new System.Drawing.Font("微软雅黑", 9F);
        this.cb_2.Location = new System.Drawing.Point(140, 23);
        this.cb_2.Name = "cb_2";
        this.cb_2.Size = new System.Drawing.Size(122, 21);
        this.cb_2.TabIndex = 13;
        this.cb_2.Text = "接受语音GPS显示";
        this.cb_2.UseVisualStyleBackColor = true;
        // 
        // cb_3
        // 
        this.cb_3.AutoSize = true;
        this.cb_3.Font = new System.Drawing.Font("微软雅黑", 9F);
        this.cb_3.Location = new System.Drawing.Point(140, 50);
        this.cb_3.Name = "cb_3";
        this.cb_3.Size = new System.Drawing.Size(88, 21);
        this.cb_3.TabIndex = 14;
        this.cb_3.Text = "adriiMode";
        this.cb_3.UseVisualStyleBackColor = true;
        this.cb_3.Visible = false;
        // 
        // cb_4
        // 
        this.cb_4.AutoSize = true;
        this.cb_4.Font = new System.Drawing.Font("微软雅黑", 9F);
        this.cb_4.Location = new System.Drawing.Point(140, 77);
        this.cb_4.Name = "cb_4";
        this.cb_4.Size = new System.Drawing.Size(99, 21);
        this.cb_4.TabIndex = 15;
        this.cb_4.Text = "adriiMethod";
        this.cb_4.UseVisualStyleBackColor = true;
        this.cb_4.Visible = false;
        // 
        // uc_VoiceGPS
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.cb_4);
        this.Controls.Add(this.cb_3);
        this.Controls.Add(this.cb_2);
        this.Controls.Add(this.cb_1);
        this.Controls.Add(this.lbl_Title);
        this.Name = "uc_VoiceGPS";
        this.Size = new System.Drawing.Size(275, 102);
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

}
