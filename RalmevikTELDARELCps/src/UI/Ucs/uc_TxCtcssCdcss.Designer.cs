using System.ComponentModel;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs;

partial class uc_TxCtcssCdcss
{
    /// <summary> 
    /// 必需的设计器变量。
    /// </summary>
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
        this.uc_Sub = new ucComboBoxPresentation();
        this.uc_Main = new ucComboBoxPresentation();
        this.SuspendLayout();
        // 
        // uc_Sub
        // 
        this.uc_Sub.CanEdit = true;
        this.uc_Sub.DisplayMember = "";
        this.uc_Sub.DropDownHeight = 90;
        this.uc_Sub.Enabled = false;
        this.uc_Sub.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.uc_Sub.Location = new System.Drawing.Point(2, 32);
        this.uc_Sub.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.uc_Sub.Name = "uc_Sub";
        this.uc_Sub.Size = new System.Drawing.Size(346, 30);
        this.uc_Sub.TabIndex = 3;
        this.uc_Sub.Value = null;
        this.uc_Sub.ValueEnable = true;
        this.uc_Sub.ValueMember = "";
        this.uc_Sub.ValueText = "";
        this.uc_Sub.ValueTextLangToken = null;
        this.uc_Sub.ValueTitle = "-";
        this.uc_Sub.ValueTitleLangToken = null;
        // 
        // uc_Main
        // 
        this.uc_Main.CanEdit = false;
        this.uc_Main.DisplayMember = "";
        this.uc_Main.DropDownHeight = 106;
        this.uc_Main.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.uc_Main.Location = new System.Drawing.Point(2, 2);
        this.uc_Main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.uc_Main.Name = "uc_Main";
        this.uc_Main.Size = new System.Drawing.Size(346, 30);
        this.uc_Main.TabIndex = 3;
        this.uc_Main.Value = null;
        this.uc_Main.ValueEnable = true;
        this.uc_Main.ValueMember = "";
        this.uc_Main.ValueText = "";
        this.uc_Main.ValueTextLangToken = null;
        this.uc_Main.ValueTitle = "MainText";
        this.uc_Main.ValueTitleLangToken = null;
        // 
        // uc_TxCtcssCdcss
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.uc_Sub);
        this.Controls.Add(this.uc_Main);
        this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.Name = "uc_TxCtcssCdcss";
        this.Size = new System.Drawing.Size(351, 61);
        this.ResumeLayout(false);

    }

    #endregion

    private ucComboBoxPresentation uc_Main;
    private ucComboBoxPresentation uc_Sub;
}
