/*
 * Shows modal message boxes and returns the button the user chose. The title and message arrive as
 * keys and are looked up through App.Instance.ModuleService.I18N.GetString. The methods differ
 * only in buttons, icon and how extra text joins the message: Confirm offers Yes and No,
 * ConfirmThree adds Cancel, and Warn, Info, Error and Exception offer OK with their own icons.
 * Every call needs App.Instance and its I18N service in place and blocks until the box is closed.
 */
using Ralmevik.TELDAREL.Cps.Core;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.Helpers
{
    public static class MessageBoxEx
    {

        public static DialogResult Confirm(string titleKey, string msgKey)
        {
            string title= App.Instance.ModuleService.I18N.GetString(titleKey);
            return MessageBox.Show(
                App.Instance.ModuleService.I18N.GetString(msgKey), 
                title, 
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question
                );
        }

        /// <summary>
        /// The translated message is a composite format string whose placeholders {0}, {1} and so
        /// on are filled from fli's items in list order. Fewer items than placeholders throws
        /// FormatException.
        /// </summary>
        public static DialogResult ConfirmStringFormatMsg(string titleKey, string msgKey,System.Collections.ArrayList fli)
        {
            string title = App.Instance.ModuleService.I18N.GetString(titleKey);
            string format = App.Instance.ModuleService.I18N.GetString(msgKey);
            return MessageBox.Show(
                String.Format(format, fli.ToArray()),
                title,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question
                );
        }

        /// <summary>
        /// Callers must handle DialogResult.Cancel as well as Yes and No.
        /// </summary>
        public static DialogResult ConfirmThree(string titleKey, string msgKey)
        {
            string title = App.Instance.ModuleService.I18N.GetString(titleKey);
            return MessageBox.Show(
                App.Instance.ModuleService.I18N.GetString(msgKey),
                title,
                MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Question
                );
        }

        public static DialogResult Warn(string titleKey, string msgKey)
        {
            string title = App.Instance.ModuleService.I18N.GetString(titleKey);
            return MessageBox.Show(
                App.Instance.ModuleService.I18N.GetString(msgKey),
                title,
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning
                );
        }

        /// <summary>
        /// valueKey is appended as literal text after " : " and is not looked up, so message
        /// "Saved" with value "ch1" shows "Saved : ch1".
        /// </summary>
        public static DialogResult Warn(string titleKey, string msgKey,string valueKey)
        {
            string title = App.Instance.ModuleService.I18N.GetString(titleKey);
            return MessageBox.Show(
                App.Instance.ModuleService.I18N.GetString(msgKey)+" : "+valueKey,
                title,
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning
                );
        }

        public static DialogResult Info(string titleKey,string msgKey)
        {
            string title = App.Instance.ModuleService.I18N.GetString(titleKey);
            return MessageBox.Show(
                 App.Instance.ModuleService.I18N.GetString(msgKey),
                 title,
                 MessageBoxButtons.OK,
                 MessageBoxIcon.Information
                 );
        }

        /// <summary>
        /// Joins valueKey to the message the same way as the three-argument Warn.
        /// </summary>
        public static DialogResult Info(string titleKey, string msgKey,string valueKey)
        {
            string title = App.Instance.ModuleService.I18N.GetString(titleKey);
            return MessageBox.Show(
                 App.Instance.ModuleService.I18N.GetString(msgKey)+" : "+valueKey,
                 title,
                 MessageBoxButtons.OK,
                 MessageBoxIcon.Information
                 );
        }

        public static DialogResult Error(string titleKey,string msgKey)
        {
            string title = App.Instance.ModuleService.I18N.GetString(titleKey);
            return MessageBox.Show(
                App.Instance.ModuleService.I18N.GetString(msgKey), 
                title,
                MessageBoxButtons.OK, 
                MessageBoxIcon.Error
                );
        }

        /// <summary>
        /// The translated message must contain a {0} placeholder, which receives ex.Message. A null
        /// ex throws NullReferenceException before any box appears.
        /// </summary>
        public static DialogResult Exception(string titleKey,string msgKey,Exception ex)
        {
            string title = App.Instance.ModuleService.I18N.GetString(titleKey);
            return MessageBox.Show(
                String.Format(App.Instance.ModuleService.I18N.GetString(msgKey), ex.Message), 
                title, 
                MessageBoxButtons.OK, 
                MessageBoxIcon.Error
                );
        }
    }
}
