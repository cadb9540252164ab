/*
 * On activation, enables the fixed-beacon control only in GPS mode, otherwise forces the stored
 * fixed-beacon value to 1, then selects the matching dropdown entry; disposal releases designer
 * components.
 */
using System;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Modules
{
    public partial class frm_APRS : frm_PageBase
    {
        private void frm_APRS_Activated(object sender, EventArgs e)
        {
            uc_fixedBeacon.ValueEnable = _m.CpsFile.Data.Bc.BC.GpsMode;

            ModuleDataAPRS d = _m.MData;
            if (!_m.CpsFile.Data.Bc.BC.GpsMode)
            {
                d.APRSData.fixedBeacon = 1;
            }
            // Selects the entry whose Lv equals the stored value; items that are not
            // fixedBeaconInfo give null and never match.
            uc_fixedBeacon.SetDDLValue((a) => (a as fixedBeaconInfo)?.Lv == d.APRSData.fixedBeacon);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
