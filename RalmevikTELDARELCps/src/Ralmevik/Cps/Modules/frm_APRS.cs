/*
 * Shows and edits a module's APRS settings in a page form. The constructor builds the controls,
 * limits the eight transmit-frequency boxes to the span given by Settings.FreqRange and fills the
 * drop-down lists in Init. If the module already holds data, it then copies that data onto the
 * controls with BindUi. BindUi reads the APRSData, BitOne and BitTwo parts of _m.MData, turns
 * scaled integers into display units and selects list items by their Lv or Value. ChangeLanguage
 * calls CollectValues first, then retitles the controls and rebuilds the language-dependent lists,
 * and ends with BindUi so selections are made again on the new items.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Modules
{
    public partial class frm_APRS : frm_PageBase
    {
        private readonly APRSModule _m;
        /// <summary>
        /// Set to true at the start of BindUi, while the stored values are written into the
        /// controls.
        /// </summary>
        private bool _isBinding;
        /// <summary>
        /// Set by BindUi to true when the stored altitude type is not 0, and to false when it is 0.
        /// </summary>
        private bool distance;
        private double number;
        private bool AutoChange;
        private DataGridViewTextBoxEditingControl dgvTxt;
        private DataGridViewTextBoxEditingControl dgvTxt2;
        private IContainer components;
        private ucComboBoxPresentation uc_dispTime;
        private ucComboBoxPresentation uc_roamingSW;
        private ucComboBoxPresentation uc_timedTx;
        private ucComboBoxPresentation uc_fixedBeacon;
        private ucComboBoxPresentation uc_NSLatitude;
        private ucComboBoxPresentation uc_EWlongitude;
        private ucComboBoxPresentation uc_passAll;
        private GroupBox groupBox1;
        private ucComboBoxPresentation uc_txFreqBand;
        private ucComboBoxPresentation uc_txSubTone;
        private ucComboBoxPresentation uc_txPower;
        private ucTextPresentation uc_postTable;
        private ucTextPresentation uc_postIcon;
        private ucTextPresentation uc_sourceCallID;
        private ucComboBoxPresentation uc_targetSSID;
        private ucComboBoxPresentation uc_sourceSSID;
        private ucTextPresentation uc_targetCallID;
        private ucComboBoxPresentation uc_beepTone;
        private TextBox uc_txText;
        private Label label2;
        private Label label1;
        private ucCheck uc_micE;
        private ucCheck uc_object_A;
        private ucCheck uc_item;
        private ucCheck uc_message;
        private ucCheck uc_WXReport;
        private ucCheck uc_NMEAReport;
        private ucCheck uc_statusReport;
        private ucCheck uc_other;
        private ucCheck uc_position;
        private DataGridView dataGridView2;
        private TextBox textBox2;
        private TextBox textBox15;
        private TextBox textBox16;
        private TextBox textBox11;
        private TextBox textBox12;
        private TextBox textBox13;
        private TextBox textBox14;
        private TextBox textBox6;
        private TextBox textBox7;
        private TextBox textBox8;
        private TextBox textBox10;
        private TextBox textBox4;
        private TextBox textBox5;
        private ComboBox comboBox1;
        private DataGridView dataGridView1;
        private ucNumberPresentation uc_txFreq1;
        private ucNumberPresentation uc_txFreq7;
        private ucNumberPresentation uc_txFreq6;
        private ucNumberPresentation uc_txFreq5;
        private ucNumberPresentation uc_txFreq4;
        private ucNumberPresentation uc_txFreq3;
        private ucNumberPresentation uc_txFreq2;
        private ucNumberPresentation uc_txFreq8;
        private ucNumberPresentation uc_latitude;
        private ucNumberPresentation uc_longitude;
        private DataGridViewComboBoxColumn uc_rcvFilter;
        private DataGridViewTextBoxColumn uc_callSign2;
        private DataGridViewComboBoxColumn uc_ssid2;
        private ucNumberPresentation uc_txInterval;
        private ucNumberPresentation uc_txDelay;
        private ucNumberPresentation uc_PreTime;
        private TextBox uc_fixedBeaconHigh;
        private ComboBox uc_altType;
        private NumericUpDown uc_altData;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn uc_callSign;
        private DataGridViewComboBoxColumn uc_ssid;
        private ucComboBoxPresentation uc_DCS;
        private ucComboBoxPresentation uc_CTCSS;
        private ComboBox comboBox = new ComboBox();
        /// <summary>
        /// The controls must exist (InitializeComponent) before handlers, ranges and lists are
        /// attached to them. BindUi runs last, so it selects from lists that Init has already
        /// filled.
        /// </summary>
        public frm_APRS(APRSModule m) : base(m)
        {
            _m = m;

            InitializeComponent();
            // All eight frequency boxes share one ValueChanged handler.
            uc_txFreq1.ValueChanged += uc_txFreq_ValueChanged;
            uc_txFreq2.ValueChanged += uc_txFreq_ValueChanged;
            uc_txFreq3.ValueChanged += uc_txFreq_ValueChanged;
            uc_txFreq4.ValueChanged += uc_txFreq_ValueChanged;
            uc_txFreq5.ValueChanged += uc_txFreq_ValueChanged;
            uc_txFreq6.ValueChanged += uc_txFreq_ValueChanged;
            uc_txFreq7.ValueChanged += uc_txFreq_ValueChanged;
            uc_txFreq8.ValueChanged += uc_txFreq_ValueChanged;
            // The allowed span runs from the Min of the first range to the Max of the last one, so
            // the ranges are expected in ascending order. Any gap between ranges stays inside the
            // span. For example, ranges 136–174 and 400–480 give 136 to 480. With no ranges, the
            // boxes keep the limits set in InitializeComponent.
            if (Settings.FreqRange.Count() > 0)
            {
                uc_txFreq1.ValueMin = (decimal)Settings.FreqRange[0].Min;
                uc_txFreq1.ValueMax = (decimal)Settings.FreqRange[Settings.FreqRange.Count() - 1].Max;
                uc_txFreq2.ValueMin = (decimal)Settings.FreqRange[0].Min;
                uc_txFreq2.ValueMax = (decimal)Settings.FreqRange[Settings.FreqRange.Count() - 1].Max;
                uc_txFreq3.ValueMin = (decimal)Settings.FreqRange[0].Min;
                uc_txFreq3.ValueMax = (decimal)Settings.FreqRange[Settings.FreqRange.Count() - 1].Max;
                uc_txFreq4.ValueMin = (decimal)Settings.FreqRange[0].Min;
                uc_txFreq4.ValueMax = (decimal)Settings.FreqRange[Settings.FreqRange.Count() - 1].Max;
                uc_txFreq5.ValueMin = (decimal)Settings.FreqRange[0].Min;
                uc_txFreq5.ValueMax = (decimal)Settings.FreqRange[Settings.FreqRange.Count() - 1].Max;
                uc_txFreq6.ValueMin = (decimal)Settings.FreqRange[0].Min;
                uc_txFreq6.ValueMax = (decimal)Settings.FreqRange[Settings.FreqRange.Count() - 1].Max;
                uc_txFreq7.ValueMin = (decimal)Settings.FreqRange[0].Min;
                uc_txFreq7.ValueMax = (decimal)Settings.FreqRange[Settings.FreqRange.Count() - 1].Max;
                uc_txFreq8.ValueMin = (decimal)Settings.FreqRange[0].Min;
                uc_txFreq8.ValueMax = (decimal)Settings.FreqRange[Settings.FreqRange.Count() - 1].Max;
            }
            // With auto-generation off, only the columns built in InitializeComponent appear once
            // a DataSource is set.
            dataGridView1.AutoGenerateColumns = false;
            dataGridView2.AutoGenerateColumns = false;
            Init();
            // Without module data the controls keep the defaults chosen in Init.
            if (_m.MData != null)
            {
                BindUi();
            }
            
        }
        /// <summary>
        /// Loads each drop-down from its static item list. The altitude-type box is a plain
        /// ComboBox, so it is filled item by item and its first entry is preselected.
        /// </summary>
        private void Init()
        {
            uc_txInterval.ValueTitleLangToken = Module.Name + ".TxInterval"; 
            
            
            uc_timedTx.SetItems(frm_APRS.TimedTxInfo.Values);
            uc_roamingSW.SetItems(frm_APRS.roamingSWInfo.Values);
            // BeginUpdate and EndUpdate hold off repainting while the list is cleared and
            // refilled.
            uc_altType.BeginUpdate();
            uc_altType.Items.Clear();
            frm_APRS.altTypeInfo.Values.ToList().ForEach(achannel =>
            {
                uc_altType.Items.Add(achannel);
            });
            if (uc_altType.Items.Count > 0)
                uc_altType.SelectedIndex = 0;
            uc_altType.EndUpdate();
            uc_fixedBeacon.SetItems(frm_APRS.fixedBeaconInfo.Values);
            uc_dispTime.SetItems(frm_APRS.dispTimeInfo.Values);
            uc_passAll.SetItems(frm_APRS.passAllInfo.Values);
            uc_beepTone.SetItems(frm_APRS.beepToneInfo.Values);
            uc_targetSSID.SetItems(frm_APRS.targetCallIDInfo.Values);
            uc_sourceSSID.SetItems(frm_APRS.sourceSSIDInfo.Values);
            uc_txSubTone.SetItems(frm_APRS.txSubToneInfo.Values);
            uc_txPower.SetItems(Power_Select.PowerSelectItem);
            uc_txFreqBand.SetItems(frm_APRS.txFreqBandInfo.txFreqBandInfoItem);
            uc_NSLatitude.SetItems(frm_APRS.NSLatitudeInfo.Values);
            uc_EWlongitude.SetItems(frm_APRS.EWlongitudeInfo.Values);
        }
        /// <summary>
        /// Does for the plain altitude-type ComboBox what SetDDLValue does for the presentation
        /// controls. It selects the first item the predicate accepts and returns true. It returns
        /// false if the list is empty or no item matches, and the current selection is then left as
        /// it was.
        /// </summary>
        public bool SetDDLValueAltType(Predicate<object> predicate)
        {
            if (uc_altType.Items.Count == 0)
                return false;
            for (int i = 0; i < uc_altType.Items.Count; i++)
            {
                var item = uc_altType.Items[i];
                if (predicate(item))
                {
                    uc_altType.SelectedIndex = i;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Copies the module data onto every control. It does nothing when there is no data yet.
        /// </summary>
        private void BindUi()
        {
            if (_m.MData == null)
                return;
            // When called from another thread, it runs itself again on the UI thread through
            // Invoke, which waits for it to finish, and the original call stops there.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(BindUi));
                return;
            }
            _isBinding = true;
            var ap = _m.MData;

            uc_txInterval.Value = (decimal)ap.APRSData.txInterval;
            // The stored altitude in metres, from which the altitude box is shown in either unit.
            number = ap.APRSData.altData;
            uc_roamingSW.SetDDLValue(a => ((roamingSWInfo)a).Lv == ap.APRSData.roamingSW);
            SetDDLValueAltType(a => ((altTypeInfo)a).Lv == ap.APRSData.altType);
            distance = ap.APRSData.altType == 0 ? false : true;
            uc_timedTx.SetDDLValue(a => ((TimedTxInfo)a).Lv == ap.APRSData.timedTx);
            // Without GPS mode, the stored fixedBeacon value is overwritten with 1 in the module
            // data itself. The box is then disabled, because ValueEnable takes the false GpsMode
            // value.
            if(_m.CpsFile.Data.Bc.BC.GpsMode==false)
            {
                ap.APRSData.fixedBeacon = 1;
                uc_fixedBeacon.ValueEnable = _m.CpsFile.Data.Bc.BC.GpsMode;
            }
            // Matched by Lv, not by list position.
            uc_fixedBeacon.SetDDLValue(a => ((fixedBeaconInfo)a).Lv == ap.APRSData.fixedBeacon);
            uc_dispTime.SetDDLValue(a => ((dispTimeInfo)a).Lv == ap.APRSData.dispTime);

            // The numeric box shows the stored altitude unchanged, whatever unit the altitude type
            // selects.
            uc_altData.Value = (decimal)ap.APRSData.altData;
            // Latitude and longitude are stored as integers scaled by 100000. For example, 3112345
            // is shown as 31.12345.
            uc_latitude.Value = (decimal)ap.APRSData.latitude / 100000;
            uc_longitude.Value = (decimal)ap.APRSData.longitude / 100000;
            uc_NSLatitude.Value = ap.APRSData.NSLatitude;
            uc_EWlongitude.Value = ap.APRSData.EWlongitude;
            // Frequencies are stored in hertz-like units and shown divided by one million. For
            // example, 438500000 becomes 438.5.
            uc_txFreq1.Value = (decimal)ap.APRSData.txFreq1 / 1000000;
            uc_txFreq2.Value = (decimal)ap.APRSData.txFreq2 / 1000000;
            uc_txFreq3.Value = (decimal)ap.APRSData.txFreq3 / 1000000;
            uc_txFreq4.Value = (decimal)ap.APRSData.txFreq4 / 1000000;
            uc_txFreq5.Value = (decimal)ap.APRSData.txFreq5 / 1000000;
            uc_txFreq6.Value = (decimal)ap.APRSData.txFreq6 / 1000000;
            uc_txFreq7.Value = (decimal)ap.APRSData.txFreq7 / 1000000;
            uc_txFreq8.Value = (decimal)ap.APRSData.txFreq8 / 1000000;
            uc_targetCallID.Value = ap.APRSData.targetCallID;
            uc_sourceCallID.Value = ap.APRSData.sourceCallID;
            uc_targetSSID.SetDDLValue(a => ((targetCallIDInfo)a).Lv == ap.APRSData.targetSSID);
            uc_sourceSSID.SetDDLValue(a => ((sourceSSIDInfo)a).Lv == ap.APRSData.sourceSSID);
            uc_postTable.Value = ap.APRSData.postTable.ToString();
            uc_postIcon.Value = ap.APRSData.postIcon.ToString();
            uc_txText.Text = ap.APRSData.txText;
            uc_PreTime.Value = ap.APRSData.txDelay;
            uc_txDelay.Value = ap.APRSData.PreTime;
            // Matched on the Lv value cast to int, so the stored txSubTone and Lv must use the same
            // numbers.
            uc_txSubTone.SetDDLValue(a => (int)((txSubToneInfo)a).Lv == (int)ap.APRSData.txSubTone);

            // The sub-tone list position picks which code lists are offered. At 0, both CTCSS and
            // DCS are empty and disabled. At 1, CTCSS gets the tone list and DCS is empty and
            // disabled. At 2, CTCSS is empty and disabled and DCS gets the code list. At 3, both
            // get the inverse code list, but only CTCSS is enabled.
            if (uc_txSubTone.ValueIndex == 0)
            {
                uc_CTCSS.SetItems(CTCSSInfo.None);
                uc_CTCSS.Enabled = false;
                uc_DCS.SetItems(CTCSSInfo.None);
                uc_DCS.Enabled = false;
            }
            else
            {
                if (uc_txSubTone.ValueIndex == 1)
                {
                    uc_CTCSS.SetItems(CTCSSInfo.CTCSSValues);
                    uc_CTCSS.Enabled = true;
                }
                if (uc_txSubTone.ValueIndex == 2)
                {
                    uc_CTCSS.SetItems(CTCSSInfo.None);
                    uc_CTCSS.Enabled = false;
                }
                if (uc_txSubTone.ValueIndex == 3)
                {
                    uc_CTCSS.SetItems(CTCSSInfo.CDCSSInverse);
                    uc_CTCSS.Enabled = true;
                }
                if (uc_txSubTone.ValueIndex == 1)
                {
                    uc_DCS.SetItems(CTCSSInfo.None);
                    uc_DCS.Enabled = false;
                }
                if (uc_txSubTone.ValueIndex == 2)
                {
                    uc_DCS.SetItems(CTCSSInfo.CDCSSValues);
                    uc_DCS.Enabled = true;
                }
                if (uc_txSubTone.ValueIndex == 3)
                {
                    uc_DCS.SetItems(CTCSSInfo.CDCSSInverse);
                    uc_DCS.Enabled = false;
                }
            }
            // Must come after the lists above are loaded. A stored code missing from the current
            // list cannot be selected. The keys are the ones CollectValues stores: the tone times
            // ten, the code as is.
            uc_CTCSS.SetDDLValue(a => (ushort)(((CTCSSInfo)a).Lv * 10) == ap.APRSData.CTCSS);
            uc_DCS.SetDDLValue(a => (ushort)((CTCSSInfo)a).Lv == ap.APRSData.DCS);
            // Power is matched on the item's Value, not on an Lv.
            uc_txPower.SetDDLValue(a => ((Power_Select)a).Value == ap.APRSData.txPower);
            uc_passAll.SetDDLValue(a => ((passAllInfo)a).Lv == ap.BitOne.passAll);
            uc_beepTone.SetDDLValue(a => ((beepToneInfo)a).Lv == ap.BitOne.beepTone);
            // The band flag is a bool, so items whose Value is not zero match true and the item
            // with Value zero matches false.
            uc_txFreqBand.SetDDLValue(a => (((txFreqBandInfo)a).Value != 0) == ap.BitOne.txFreqBand);
            uc_NSLatitude.SetDDLValue(a => ((NSLatitudeInfo)a).Lv == ap.APRSData.NSLatitude);
            uc_EWlongitude.SetDDLValue(a => ((EWlongitudeInfo)a).Lv == ap.APRSData.EWlongitude);
            // Each ValueOn flag here mirrors one bit of BitOne or BitTwo. The nine checkboxes
            // share the same "on" caption that ChangeLanguage sets.
            uc_position.ValueOn = ap.BitOne.position;
            uc_micE.ValueOn = ap.BitOne.micE;
            uc_object_A.ValueOn = ap.BitOne.object_A;
            uc_item.ValueOn = ap.BitOne.item;
            uc_message.ValueOn = ap.BitOne.message;
            uc_WXReport.ValueOn=ap.BitTwo.WXReport;
            uc_NMEAReport.ValueOn=ap.BitTwo.NMEAReport;
            uc_statusReport.ValueOn=ap.BitTwo.statusReport;
            uc_other.ValueOn=ap.BitTwo.other;
            // Clearing the source first makes the grid drop the previous list before any new one
            // is attached.
            dataGridView1.DataSource = null;
            var data = ap.APRSData?.AnaAddress;
            if (data == null)
                return;
            else
            {
                // Both grids are bound only when AnaAddress has at least one entry. CallSignList
                // is not shown when the address list is null or empty.
                if (data.Count > 0)
                {
                    dataGridView1.DataSource = data;
                    dataGridView2.DataSource = ap.APRSData.CallSignList;
                }
                else
                    return;
            }

            _isBinding = false;
        }
        /// <summary>
        /// CollectValues runs before any list is cleared or rebuilt. BindUi at the end selects
        /// items again from the module data, because refilling a list drops its selection.
        /// </summary>
        public override void ChangeLanguage(I18n lang)
        {
            CollectValues();
            base.ChangeLanguage(lang);

            uc_txInterval.ValueTitle = lang.GetString("APRSModule.TxInterval");
            uc_timedTx.ValueTitle = lang.GetString("APRSModule.FixTime");
            uc_roamingSW.ValueTitle = lang.GetString("APRSModule.Roming");
            uc_fixedBeacon.ValueTitle = lang.GetString("APRSModule.FixedBeacon");
            uc_fixedBeaconHigh.Text = lang.GetString("APRSModule.FixedBeaconHigh");
            uc_dispTime.ValueTitle = lang.GetString("APRSModule.dispTime");
            uc_latitude.ValueTitle = lang.GetString("APRSModule.latitude");
            uc_NSLatitude.ValueTitle = lang.GetString("APRSModule.NSlatitude");
            uc_longitude.ValueTitle = lang.GetString("APRSModule.longitude");
            uc_EWlongitude.ValueTitle = lang.GetString("APRSModule.SElongitude");
            uc_beepTone.ValueTitle = lang.GetString("APRSModule.beepTone");
            uc_targetCallID.ValueTitle = lang.GetString("APRSModule.targetID");
            uc_targetSSID.ValueTitle = lang.GetString("APRSModule.targetSSID");
            uc_sourceCallID.ValueTitle = lang.GetString("APRSModule.sourceID");
            uc_sourceSSID.ValueTitle = lang.GetString("APRSModule.sourceSSID");
            uc_postTable.ValueTitle = lang.GetString("APRSModule.table");
            uc_postIcon.ValueTitle = lang.GetString("APRSModule.icon");
            label2.Text = lang.GetString("APRSModule.txText");
            uc_PreTime.ValueTitle = lang.GetString("APRSModule.preTime");
            uc_txSubTone.ValueTitle = lang.GetString("APRSModule.subaudio");
            uc_txDelay.ValueTitle = lang.GetString("APRSModule.txDlay");
            uc_txPower.ValueTitle = lang.GetString("APRSModule.txPower");
            uc_txFreqBand.ValueTitle = lang.GetString("APRSModule.txBand");
            uc_txFreq1.ValueTitle = lang.GetString("APRSModule.txFreq1");
            uc_txFreq2.ValueTitle = lang.GetString("APRSModule.txFreq2");
            uc_txFreq3.ValueTitle = lang.GetString("APRSModule.txFreq3");
            uc_txFreq4.ValueTitle = lang.GetString("APRSModule.txFreq4");
            uc_txFreq5.ValueTitle = lang.GetString("APRSModule.txFreq5");
            uc_txFreq6.ValueTitle = lang.GetString("APRSModule.txFreq6");
            uc_txFreq7.ValueTitle = lang.GetString("APRSModule.txFreq7");
            uc_txFreq8.ValueTitle = lang.GetString("APRSModule.txFreq8");
            uc_position.CheckBoxText = lang.GetString("APRSModule.on");
            uc_micE.CheckBoxText = lang.GetString("APRSModule.on");
            uc_object_A.CheckBoxText = lang.GetString("APRSModule.on");
            uc_item.CheckBoxText = lang.GetString("APRSModule.on");
            uc_message.CheckBoxText = lang.GetString("APRSModule.on");
            uc_WXReport.CheckBoxText = lang.GetString("APRSModule.on");
            uc_NMEAReport.CheckBoxText = lang.GetString("APRSModule.on");
            uc_statusReport.CheckBoxText = lang.GetString("APRSModule.on");
            uc_other.CheckBoxText = lang.GetString("APRSModule.on");
            groupBox1.Text = lang.GetString("DigitEmergencySystemModule.ColumnText.SysTypeAna");
            // Power and band items hold translated text, so their static lists are retranslated
            // and then loaded into the controls again.
            Power_Select.ChangeLanguages(lang);
            uc_txPower.SetItems(Power_Select.PowerSelectItem);
            frm_APRS.txFreqBandInfo.ChangeLanguages(lang);
            uc_txFreqBand.SetItems(txFreqBandInfo.txFreqBandInfoItem);

            uc_altType.Items.Clear();
            // altTypeInfo.Values is static, so this rebuild replaces the list for every user of
            // that type. The two entries keep Lv 0 and 1, so stored altitude types still match
            // after a language change.
            frm_APRS.altTypeInfo.Values.Clear();
            frm_APRS.altTypeInfo.Values.Add(new altTypeInfo() { Lv = (int)0, Desc = lang.GetString("APRSModule.altTypeInfo.0") });
            frm_APRS.altTypeInfo.Values.Add(new altTypeInfo() { Lv = (int)1, Desc = lang.GetString("APRSModule.altTypeInfo.1") });
            frm_APRS.altTypeInfo.Values.ToList().ForEach(achannel =>
            {
                uc_altType.Items.Add(achannel);
            });

            // Reselects every value, including the altitude type, on the rebuilt items.
            BindUi();
        }

    }
}
