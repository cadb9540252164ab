/*
 * Passes an I18n to each direct child control that implements ILanguageChangeAble; nested controls
 * are not searched and other children are skipped.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Interfaces;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.Helpers
{
    class ControlHelp
    {
        public static void ControlI18n(Control control, I18n i18n)
        {
            for (int i = 0; i < control.Controls.Count; i++)
            {
                var item = control.Controls[i] as ILanguageChangeAble;
                item?.ChangeLanguage(i18n);
            }
        }
    }
}
