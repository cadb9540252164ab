/*
 * Shows the module's DMR data in one control that fills the page. BindValues pushes the data into
 * the control on construction and on every data change, and CollectValues writes the edits back.
 * Both steps are skipped while MData is null.
 */
using System;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.UI.Ucs;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// DMR settings page: the module's data in one ucDigistChannel.
    /// </summary>
    internal class frm_DMRSetting : frm_PageBase
    {
        private readonly DmrSettingModule _m;
        /// <summary>
        /// Created by the field initializer, so it exists before the constructor adds it to the
        /// page.
        /// </summary>
        private readonly ucDigistChannel uc_Setting = new ucDigistChannel { Name = "uc_Setting", Dock = DockStyle.Fill };

        public frm_DMRSetting(DmrSettingModule m) : base(m)
        {
            _m = m;
            Controls.Add(uc_Setting);
            BindData();
        }

        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void BindData()
        {
            if (_m.MData != null)
                uc_Setting.BindValues(_m.MData);
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            uc_Setting.ChangeLanguage(lang);
        }

        /// <summary>
        /// The control holds its edits until this call copies them into MData.
        /// </summary>
        public override void CollectValues()
        {
            if (_m.MData != null)
                uc_Setting.CollectValues(_m.MData);
        }
    }
}
