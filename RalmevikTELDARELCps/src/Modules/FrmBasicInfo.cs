/*
 * Shows the radio's basic information as read-only text fields in a top-down flow panel. The
 * constructor binds at once when the module already has data, and Module_DataObjectChanged binds
 * again whenever the data object changes. BindData moves itself to the UI thread first when it is
 * called from another thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.UI.Ucs;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// The radio's own information. Every field comes from the radio and is written back as read,
    /// so the page only shows it.
    /// </summary>
    class FrmBasicInfo : frm_PageBase
    {
        private readonly BasicInfoModule _m;
        private FlowLayoutPanel flowLayoutPanel1;
        private ucTextPresentation txt_DeviceName;
        private ucTextPresentation txt_Sn;
        private ucTextPresentation txt_KindCode;
        private ucTextPresentation txt_MechineType;
        private ucTextPresentation txt_Ver;
        private ucTextPresentation txt_HzRange;
        private ucTextPresentation txt_LastWriteTime;

        public FrmBasicInfo(BasicInfoModule m) : base(m)
        {
            InitializeComponent();
            _m = m;
            if (_m.Data != null)
                BindData();
        }

        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            BindData();
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            // The fields carry their own language tokens, so each one looks up its title again.
            foreach (Control c in flowLayoutPanel1.Controls)
                (c as ILanguageChangeAble)?.ChangeLanguage(lang);
        }

        private void BindData()
        {
            if (InvokeRequired)
            {
                // Control values have to be set on the thread that owns the page, so a call from
                // elsewhere is sent there and this call returns.
                Invoke(new MethodInvoker(BindData));
                return;
            }
            var bi = _m.Data?.BasicInfo;
            // Without data or a basic info section the fields keep what they show.
            if (bi == null) return;
            txt_DeviceName.Value = bi.DeviceName;
            txt_Sn.Value = bi.Sn;
            txt_KindCode.Value = bi.KindCode;
            txt_MechineType.Value = bi.MechineType;
            txt_Ver.Value = bi.Ver;
            txt_HzRange.Value = bi.HzRange;
            // A stamp that could not be read shows empty.
            txt_LastWriteTime.Value = _m.Data.LastWriteTime == DateTime.MinValue ? "" : _m.Data.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Nothing on the page is editable, so there is nothing to collect.
        /// </summary>
        public override void CollectValues()
        {
        }

        /// <summary>
        /// Builds one read-only field. Its language token drops the four-character "txt_" prefix,
        /// so "txt_Sn" looks up "BasicInfoModule.Sn".
        /// </summary>
        private ucTextPresentation NewField(string name, string title)
        {
            return new ucTextPresentation
            {
                Name = name,
                ValueTitle = title,
                ValueTitleLangToken = "BasicInfoModule." + name.Substring(4),
                ValueReadOnly = true,
                ValueHelpeText = "",
                ValueMaxLen = 255,
                Size = new Size(442, 32)
            };
        }

        /// <summary>
        /// Fields are added to the panel in the order they appear on the page.
        /// </summary>
        private void InitializeComponent()
        {
            flowLayoutPanel1 = new FlowLayoutPanel();
            txt_DeviceName = NewField("txt_DeviceName", "设备名称");
            txt_Sn = NewField("txt_Sn", "序列号");
            txt_KindCode = NewField("txt_KindCode", "机型代码");
            txt_MechineType = NewField("txt_MechineType", "设备类型");
            txt_Ver = NewField("txt_Ver", "软件版本");
            txt_HzRange = NewField("txt_HzRange", "频率范围");
            txt_LastWriteTime = NewField("txt_LastWriteTime", "最后写入时间");
            SuspendLayout();

            flowLayoutPanel1.Dock = DockStyle.Fill;
            flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Controls.AddRange(new Control[] { txt_DeviceName, txt_Sn, txt_KindCode, txt_MechineType, txt_Ver, txt_HzRange, txt_LastWriteTime });

            PageParts.Finish(this, new Size(739, 446), flowLayoutPanel1);
            Padding = new Padding(5);
            ResumeLayout(false);
        }
    }
}
