/*
 * A form that lays out a count field, a hidden type picker and an OK button, all created and added
 * in InitializeComponent inside one SuspendLayout and ResumeLayout pass.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.UI.Base;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Core;

namespace Ralmevik.TELDAREL.Cps.UI
{
    /// <summary>
    /// Dialog for adding several contacts at once.
    /// </summary>
    public class frm_ContactCreate : Form
    {
        /// <summary>
        /// 数据源
        /// </summary>
        private readonly ModuleDataContact _ContactInfo;

        private bool firstLoad = true;
        private readonly I18n i18N;
        private ModuleDataContact _m;
        private readonly List<ModuleDataContact> listDel = new List<ModuleDataContact>();
        private ModuleDataContact _bi;
        private byte tempType;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its designer numbers are built as decimal(new int[] {1, 0, 0, 0}): low, middle and high
        /// words plus a flags word, giving 1. With DecimalPlaces 0 it holds whole counts.
        /// </summary>
        private Ucs.ucNumberPresentation num_Count;
        /// <summary>
        /// Anchored bottom, left and right, so it stays at the bottom and widens with the form.
        /// </summary>
        private System.Windows.Forms.Button btn_OK;
        private Ucs.ucComboBoxPresentation uc_ContactType;

        public frm_ContactCreate()
        {
        }

        /// <summary>
        /// Creation count is limited to 1–65535 and starts at 1; the type picker is built but
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {

            this.num_Count = new Ucs.ucNumberPresentation();
            this.btn_OK = new System.Windows.Forms.Button();
            this.uc_ContactType = new Ucs.ucComboBoxPresentation();

            this.SuspendLayout();

            // 数字量
            this.num_Count.DecimalPlaces = 0;
            this.num_Count.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.num_Count.ForeColor = System.Drawing.Color.Black;
            this.num_Count.Increment = new decimal(new int[] {1, 0, 0, 0});
            this.num_Count.InFun = 0;
            this.num_Count.Location = new System.Drawing.Point(5, 162);
            this.num_Count.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.num_Count.Name = "num_Count";
            this.num_Count.Size = new System.Drawing.Size(948, 96);
            this.num_Count.TabIndex = 3;
            this.num_Count.Value = new decimal(new int[] {1, 0, 0, 0});
            this.num_Count.ValueMax = new decimal(new int[] {65535, 0, 0, 0});
            this.num_Count.ValueMin = new decimal(new int[] {1, 0, 0, 0});
            this.num_Count.ValueReadOnly = false;
            this.num_Count.ValueText = "创建范围1-Max";
            this.num_Count.ValueTextLangToken = null;
            this.num_Count.ValueTitle = "创建数量";
            this.num_Count.ValueTitleLangToken = "ChannelModule.MutiAdd.Count";
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right));
            this.btn_OK.ForeColor = System.Drawing.Color.Black;
            this.btn_OK.Location = new System.Drawing.Point(5, 851);
            this.btn_OK.Margin = new System.Windows.Forms.Padding(6);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(948, 90);
            this.btn_OK.TabIndex = 8;
            this.btn_OK.Text = "确定(&O)";
            this.btn_OK.UseVisualStyleBackColor = true;
            // 类型
            this.uc_ContactType.CanEdit = false;
            this.uc_ContactType.DisplayMember = "名称";
            this.uc_ContactType.DropDownHeight = 106;
            this.uc_ContactType.DropDownWidth = 180;
            this.uc_ContactType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ContactType.IndexValue = -1;
            this.uc_ContactType.Location = new System.Drawing.Point(5, 80);
            this.uc_ContactType.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.uc_ContactType.Name = "uc_ContactType";
            this.uc_ContactType.Size = new System.Drawing.Size(720, 66);
            this.uc_ContactType.TabIndex = 101;
            this.uc_ContactType.Value = null;
            this.uc_ContactType.ValueEnable = true;
            this.uc_ContactType.ValueMember = "编号";
            this.uc_ContactType.ValueText = "";
            this.uc_ContactType.ValueTextLangToken = null;
            this.uc_ContactType.ValueTitle = "类型";
            this.uc_ContactType.ValueTitleLangToken = null;
            this.uc_ContactType.Visible = false;
            // 
            // frm_ContactCreate
            // 
            this.ClientSize = new System.Drawing.Size(1376, 1115);
            this.Controls.Add(this.uc_ContactType);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.num_Count);
            this.Name = "frm_ContactCreate";
            this.ResumeLayout(false);

        }
    }
}
