/*
 * Lets the user pick a serial port, a high baud rate and an optional radio password, and stores
 * the choices in Settings when OK is pressed. The single form restores the saved values on
 * construction and refreshes the port list whenever USBMonitor raises its event; IsOk tells the
 * caller whether a port was accepted.
 */
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using System;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps
{
    public partial class frm_SerialportWork : Form, ILanguageChangeAble
    {
        /// <summary>
        /// Created at type initialization, so the constructor's port scan and event subscription
        /// happen once.
        /// </summary>
        public static readonly frm_SerialportWork Instance = new frm_SerialportWork();

        public bool IsOk { get; private set; }
        private I18n Lang { get;  set; }
        public frm_SerialportWork()
        {
            InitializeComponent();
            USBMonitor.PortNameList = System.IO.Ports.SerialPort.GetPortNames();
            uc_ComNames.SetItems(USBMonitor.PortNameList);
            if (!string.IsNullOrEmpty(Settings.PortName))
                uc_ComNames.Value = Settings.PortName;
            uc_Bundrate.SetItems(Settings.HighRates);
            uc_Bundrate.Value = Settings.baudRateHigh;
            if (!string.IsNullOrEmpty(Settings.RadioPassword))
            {
               uc_Pwd.Value= Settings.RadioPassword;
            }
            USBMonitor.USBMonitorEventArgs +=(s,e)=> 
            {
                PortNameListRefreshHandle();
            };
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Reset on each load so a previous OK does not carry over when the single instance is
            // shown again.
            IsOk = false;
            ChangeLanguage(App.Instance.ModuleService.I18N);
        }
        public void ChangeLanguage(I18n lang)
        {
            Lang = lang;
            this.Text = lang.GetString("ComSelect.WinTitle");
            btn_OK.Text = lang.GetString("ComSelect.OK");
            ((ILanguageChangeAble)uc_ComNames).ChangeLanguage(lang);
            ((ILanguageChangeAble)uc_Bundrate).ChangeLanguage(lang);
            ((ILanguageChangeAble)uc_Pwd).ChangeLanguage(lang);
        }
        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (uc_ComNames.Value == null)
            {
                // btn_OK is set to DialogResult.Cancel in the designer; resetting to None keeps
                // the dialog open while warning.
                this.DialogResult = DialogResult.None;
                MessageBoxEx.Warn("G.Warn", "ComSelect.Select");
                return;
            }
            Settings.PortName = uc_ComNames.Value.ToString();
            // The selected baud value is unboxed, so it must be a boxed int; a null selection
            // throws.
            Settings.baudRateHigh = (int)uc_Bundrate.Value;
            Settings.RadioPassword = uc_Pwd.Value.Trim();
            this.DialogResult = DialogResult.OK;
            IsOk = true;
        }

        private void uc_ComNames_DropDown(object sender, EventArgs e)
        {
            if (USBMonitor.PortNameList.Length < 1)
            {
                MessageBox.Show(Lang.GetString("G.USBInfo"), Lang.GetString("G.Warn"));
                return;
            }
        }
        private void PortNameListRefreshHandle()
        {
            // After the items are replaced, the saved password and port are applied again.
            uc_ComNames.SetItems(USBMonitor.PortNameList);
            if (!string.IsNullOrEmpty(Settings.RadioPassword))
            {
                uc_Pwd.Value = Settings.RadioPassword;
            }
            if (!string.IsNullOrEmpty(Settings.PortName))
                uc_ComNames.Value = Settings.PortName;
        }

        private void frm_SerialportWork_Shown(object sender, EventArgs e)
        {
            // Lang is set in OnLoad, which runs before Shown, so the warning text is localized.
            if (USBMonitor.PortNameList.Length < 1)
            {
                MessageBox.Show(Lang.GetString("G.USBInfo"), Lang.GetString("G.Warn"));
                return;
            }
        }
    }
}
