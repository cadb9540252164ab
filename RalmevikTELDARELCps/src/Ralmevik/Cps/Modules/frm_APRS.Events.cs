/*
 * Copies the APRS page's controls into the module data model and keeps those controls consistent
 * with each other while the user edits them. CollectValues writes every control into `_m.MData`:
 * its `APRSData`, `BitOne` and `BitTwo` parts. The event handlers work on the controls only,
 * before that copy happens. The altitude handlers share the fields `distance`, `number` and
 * `AutoChange`, so the altitude survives a change of unit. The frequency handlers move a value
 * that lands between two `Settings.FreqRange` entries to the nearest edge. The sub-tone handler
 * fills and enables the CTCSS and DCS lists. The two grid handlers filter keystrokes and push
 * edited text into the current cell.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.Utilities;


namespace Ralmevik.Cps.Modules
{
    public partial class frm_APRS : frm_PageBase
    {
        /// <summary>
        /// Reads each control and stores it in the model, converting decimals to scaled integers
        /// and list selections to their `Lv` codes. Selections are read through `as` casts with
        /// `?.Lv ?? 0`, so a value of an unexpected type stores 0, or false for the `BitOne` flags.
        /// </summary>
        public override void CollectValues()
        {
            ModuleDataAPRS _M = this._m.MData;
            // Without a module data model there is nowhere to write, so the method leaves
            // everything as it is.
            if (_M == null) return;
            _M.APRSData.txInterval = (byte)uc_txInterval.Value;
            _M.APRSData.roamingSW = (byte)((uc_roamingSW.Value as roamingSWInfo)?.Lv ?? 0);
            _M.APRSData.altType = (byte)((uc_altType == null) ? 0 : (uc_altType.SelectedItem as altTypeInfo).Lv);
            _M.APRSData.timedTx = (byte)((uc_timedTx.Value as TimedTxInfo)?.Lv ?? 0);
            _M.APRSData.fixedBeacon = (byte)((uc_fixedBeacon.Value as fixedBeaconInfo)?.Lv ?? 0);
            _M.APRSData.dispTime = (byte)((uc_dispTime.Value as dispTimeInfo)?.Lv ?? 0);
            _M.APRSData.altData = (ushort)uc_altData.Value;
            // Coordinates are stored as whole numbers with five decimals kept: 35.12345 becomes
            // 3512345, and any sixth decimal is dropped by the cast. The hemisphere is stored on
            // its own in `NSLatitude` and `EWlongitude`.
            _M.APRSData.latitude = (uint)(uc_latitude.Value * (Decimal)100000);
            _M.APRSData.longitude = (uint)(uc_longitude.Value * (Decimal)100000);
            // Each frequency is scaled by one million before the cast, so 145.825 becomes
            // 145825000. The same scale is used for all eight slots.
            _M.APRSData.txFreq1 = (uint)(uc_txFreq1.Value * (Decimal)1000000);
            _M.APRSData.txFreq2 = (uint)(uc_txFreq2.Value * (Decimal)1000000);
            _M.APRSData.txFreq3 = (uint)(uc_txFreq3.Value * (Decimal)1000000);
            _M.APRSData.txFreq4 = (uint)(uc_txFreq4.Value * (Decimal)1000000);
            _M.APRSData.txFreq5 = (uint)(uc_txFreq5.Value * (Decimal)1000000);
            _M.APRSData.txFreq6 = (uint)(uc_txFreq6.Value * (Decimal)1000000);
            _M.APRSData.txFreq7 = (uint)(uc_txFreq7.Value * (Decimal)1000000);
            _M.APRSData.txFreq8 = (uint)(uc_txFreq8.Value * (Decimal)1000000);
            _M.APRSData.targetCallID = uc_targetCallID.Value;
            _M.APRSData.sourceCallID = uc_sourceCallID.Value;
            _M.APRSData.targetSSID = (byte)((uc_targetSSID.Value as targetCallIDInfo)?.Lv ?? 0);
            _M.APRSData.sourceSSID = (byte)((uc_sourceSSID.Value as sourceSSIDInfo)?.Lv ?? 0);
            _M.APRSData.postTable = uc_postTable.Value;
            _M.APRSData.postIcon = uc_postIcon.Value;
            _M.APRSData.txText = uc_txText.Text;
            _M.APRSData.txDelay = (ushort)uc_PreTime.Value;
            _M.APRSData.PreTime = (ushort)uc_txDelay.Value;
            // The selected `Lv` is multiplied by ten before storing, so an `Lv` of 100 stores
            // 1000. When the cast yields null, the product stays null and the `?? 0` stores 0.
            _M.APRSData.CTCSS = (ushort)((uc_CTCSS.Value as CTCSSInfo)?.Lv * 10 ?? 0);
            // The DCS code is read from `uc_DCS` as a `CTCSSInfo` and stored without scaling. In
            // sub-tone mode 3 this is the index that `uc_CTCSS_SelectIndexChanged` mirrored into
            // it.
            _M.APRSData.DCS = (ushort)((uc_DCS.Value as CTCSSInfo)?.Lv ?? 0);
            _M.APRSData.txSubTone = (byte)((uc_txSubTone.Value as txSubToneInfo)?.Lv ?? 0);
            _M.APRSData.txPower = (byte)((uc_txPower.Value as Ralmevik.TELDAREL.Cps.UI.Ucs.Power_Select)?.Value ?? 0);
            _M.BitOne.passAll = (uc_passAll.Value as passAllInfo)?.Lv ?? false;
            _M.BitOne.beepTone = (uc_beepTone.Value as beepToneInfo)?.Lv ?? false;
            // Only a `Value` of exactly 0 clears the band flag; any other value sets it.
            if ((uc_txFreqBand.Value as txFreqBandInfo).Value == 0)
            {
                _M.BitOne.txFreqBand = false;
            }
            else
            {
                _M.BitOne.txFreqBand = true;
            }
            _M.APRSData.EWlongitude = (byte)((uc_EWlongitude.Value as EWlongitudeInfo)?.Lv ?? 0);
            _M.APRSData.NSLatitude = (byte)((uc_NSLatitude.Value as NSLatitudeInfo)?.Lv ?? 0);
            // The packet-type switches are plain on/off values split between `BitOne` and
            // `BitTwo`.
            _M.BitOne.position = uc_position.ValueOn;
            _M.BitOne.micE = uc_micE.ValueOn;
            _M.BitOne.object_A = uc_object_A.ValueOn;
            _M.BitOne.item = uc_item.ValueOn;
            _M.BitOne.message = uc_message.ValueOn;
            _M.BitTwo.WXReport = uc_WXReport.ValueOn;
            _M.BitTwo.NMEAReport = uc_NMEAReport.ValueOn;
            _M.BitTwo.statusReport = uc_statusReport.ValueOn;
            _M.BitTwo.other = uc_other.ValueOn;
            // The casts do not copy the lists. The model keeps the same list objects that the
            // grids are bound to, so later grid edits show in the model too.
            _M.APRSData.AnaAddress = (List<APRSAnaAddress>)this.dataGridView1.DataSource;
            _M.APRSData.CallSignList = (List<CallSignList>)this.dataGridView2.DataSource;
        }
        /// <summary>
        /// Switches the altitude box between the two `altType` units. `number` holds the altitude
        /// in the unit of `Lv` 1. `distance` is true while the box shows that unit, so re-selecting
        /// the current unit does nothing.
        /// </summary>
        private void uc_altType_SelectedIndexChanged(object sender, EventArgs e)
        {
            altTypeInfo altinfo = this.uc_altType.SelectedItem as altTypeInfo;
            if (altinfo.Lv == 0 && distance == true)
            {
                distance = false;

                // The maximum is raised before the converted value is assigned so the larger
                // figure fits. The other branch's limit of 19975 maps to 19975 × 3.28083990 ≈
                // 65534.78, which stays under 65535.
                uc_altData.Maximum = 65535;

                // `AutoChange` tells `uc_altData_ValueChanged` that the change is programmatic, so
                // `number` is not recalculated from a rounded display value. That handler clears
                // the flag, so it is set again before the second assignment.
                AutoChange = true;
                uc_altData.Value = (decimal)(number * 3.28083990);
                AutoChange = true;
                uc_altData.Value = (int)uc_altData.Value;
                // Clears the flag in case an assignment raised no change event and left it set, so
                // the next user edit updates `number` again.
                AutoChange = false;
            }
            else if (distance == false && altinfo.Lv == 1)
            {
                // Here the maximum is lowered to the limit for the `Lv` 1 unit before that value
                // is shown.
                uc_altData.Maximum = 19975;

                AutoChange = true;
                // `number` is already in this unit, so it is shown without conversion and then
                // truncated to a whole number.
                uc_altData.Value = (decimal)(number);
                AutoChange = true;
                uc_altData.Value = (int)uc_altData.Value;

                distance = true;
                AutoChange = false;
            }
        }
        /// <summary>
        /// One handler serves all eight frequency boxes. Each check below acts only when its own
        /// box reports `IsChange`, so only the edited box is adjusted.
        /// </summary>
        private void uc_txFreq_ValueChanged(object sender, EventArgs e)
        {
            uc_txFreq1_Change();
            uc_txFreq2_Change();
            uc_txFreq3_Change();
            uc_txFreq4_Change();
            uc_txFreq5_Change();
            uc_txFreq6_Change();
            uc_txFreq7_Change();
            uc_txFreq8_Change();
        }
        /// <summary>
        /// Keeps `uc_txFreq1` out of the gaps between consecutive `Settings.FreqRange` entries. It
        /// assumes the entries are ascending and do not overlap. Example: with ranges 136–174 and
        /// 400–480, stepping up to 174.1 snaps to 400, and stepping down to 399.9 snaps to 174.
        /// </summary>
        public void uc_txFreq1_Change()
        {
            // `IsUp` chooses the snap direction: up goes to the next range's minimum, down to the
            // previous range's maximum.
            if (uc_txFreq1.IsChange == true)
            {
                if (uc_txFreq1.IsUp == true)
                {
                    // With fewer than two ranges there is no gap, so the value is kept. The
                    // comparisons are strict, so a value exactly on a range edge also stays.
                    if (Settings.FreqRange.Count() > 1)
                    {
                        for (int i = 0; i < Settings.FreqRange.Count() - 1; i++)
                        {
                            if (uc_txFreq1.Value > Settings.FreqRange[i].Max && uc_txFreq1.Value < Settings.FreqRange[i + 1].Min)
                            {
                                uc_txFreq1.Value = Settings.FreqRange[i + 1].Min;
                                uc_txFreq1.IsChange = false;
                                return;
                            }
                        }
                    }
                }
                else
                {
                    if (Settings.FreqRange.Count() > 1)
                    {
                        for (int i = 0; i < Settings.FreqRange.Count() - 1; i++)
                        {
                            if (uc_txFreq1.Value > Settings.FreqRange[i].Max && uc_txFreq1.Value < Settings.FreqRange[i + 1].Min)
                            {
                                uc_txFreq1.Value = Settings.FreqRange[i].Max;
                                uc_txFreq1.IsChange = false;
                                return;
                            }
                        }
                    }
                }
                // The pending-change flag is cleared on every path, so the next edit starts fresh.
                uc_txFreq1.IsChange = false;
            }
        }
        /// <summary>
        /// Same gap snapping as `uc_txFreq1_Change`, applied to `uc_txFreq2`.
        /// </summary>
        public void uc_txFreq2_Change()
        {
            if (uc_txFreq2.IsChange == true)
            {
                if (uc_txFreq2.IsUp == true)
                {
                    if (Settings.FreqRange.Count() > 1)
                    {
                        for (int i = 0; i < Settings.FreqRange.Count() - 1; i++)
                        {
                            if (uc_txFreq2.Value > Settings.FreqRange[i].Max && uc_txFreq2.Value < Settings.FreqRange[i + 1].Min)
                            {
                                uc_txFreq2.Value = Settings.FreqRange[i + 1].Min;
                                uc_txFreq2.IsChange = false;
                                return;
                            }
                        }
                    }
                }
                else
                {
                    if (Settings.FreqRange.Count() > 1)
                    {
                        for (int i = 0; i < Settings.FreqRange.Count() - 1; i++)
                        {
                            if (uc_txFreq2.Value > Settings.FreqRange[i].Max && uc_txFreq2.Value < Settings.FreqRange[i + 1].Min)
                            {
                                uc_txFreq2.Value = Settings.FreqRange[i].Max;
                                uc_txFreq2.IsChange = false;
                                return;
                            }
                        }
                    }
                }
                uc_txFreq2.IsChange = false;
            }
        }
        /// <summary>
        /// Same gap snapping as `uc_txFreq1_Change`, applied to `uc_txFreq3`.
        /// </summary>
        public void uc_txFreq3_Change()
        {
            if (uc_txFreq3.IsChange == true)
            {
                if (uc_txFreq3.IsUp == true)
                {
                    if (Settings.FreqRange.Count() > 1)
                    {
                        for (int i = 0; i < Settings.FreqRange.Count() - 1; i++)
                        {
                            if (uc_txFreq3.Value > Settings.FreqRange[i].Max && uc_txFreq3.Value < Settings.FreqRange[i + 1].Min)
                            {
                                uc_txFreq3.Value = Settings.FreqRange[i + 1].Min;
                                uc_txFreq3.IsChange = false;
                                return;
                            }
                        }
                    }
                }
                else
                {
                    if (Settings.FreqRange.Count() > 1)
                    {
                        for (int i = 0; i < Settings.FreqRange.Count() - 1; i++)
                        {
                            if (uc_txFreq3.Value > Settings.FreqRange[i].Max && uc_txFreq3.Value < Settings.FreqRange[i + 1].Min)
                            {
                                uc_txFreq3.Value = Settings.FreqRange[i].Max;
                                uc_txFreq3.IsChange = false;
                                return;
                            }
                        }
                    }
                }
                uc_txFreq3.IsChange = false;
            }
        }
        /// <summary>
        /// Same gap snapping as `uc_txFreq1_Change`, applied to `uc_txFreq4`.
        /// </summary>
        public void uc_txFreq4_Change()
        {
            if (uc_txFreq4.IsChange == true)
            {
                if (uc_txFreq4.IsUp == true)
                {
                    if (Settings.FreqRange.Count() > 1)
                    {
                        for (int i = 0; i < Settings.FreqRange.Count() - 1; i++)
                        {
                            if (uc_txFreq4.Value > Settings.FreqRange[i].Max && uc_txFreq4.Value < Settings.FreqRange[i + 1].Min)
                            {
                                uc_txFreq4.Value = Settings.FreqRange[i + 1].Min;
                                uc_txFreq4.IsChange = false;
                                return;
                            }
                        }
                    }
                }
                else
                {
                    if (Settings.FreqRange.Count() > 1)
                    {
                        for (int i = 0; i < Settings.FreqRange.Count() - 1; i++)
                        {
                            if (uc_txFreq4.Value > Settings.FreqRange[i].Max && uc_txFreq4.Value < Settings.FreqRange[i + 1].Min)
                            {
                                uc_txFreq4.Value = Settings.FreqRange[i].Max;
                                uc_txFreq4.IsChange = false;
                                return;
                            }
                        }
                    }
                }
                uc_txFreq4.IsChange = false;
            }
        }
        /// <summary>
        /// Same gap snapping as `uc_txFreq1_Change`, applied to `uc_txFreq5`.
        /// </summary>
        public void uc_txFreq5_Change()
        {
            if (uc_txFreq5.IsChange == true)
            {
                if (uc_txFreq5.IsUp == true)
                {
                    if (Settings.FreqRange.Count() > 1)
                    {
                        for (int i = 0; i < Settings.FreqRange.Count() - 1; i++)
                        {
                            if (uc_txFreq5.Value > Settings.FreqRange[i].Max && uc_txFreq5.Value < Settings.FreqRange[i + 1].Min)
                            {
                                uc_txFreq5.Value = Settings.FreqRange[i + 1].Min;
                                uc_txFreq5.IsChange = false;
                                return;
                            }
                        }
                    }
                }
                else
                {
                    if (Settings.FreqRange.Count() > 1)
                    {
                        for (int i = 0; i < Settings.FreqRange.Count() - 1; i++)
                        {
                            if (uc_txFreq5.Value > Settings.FreqRange[i].Max && uc_txFreq5.Value < Settings.FreqRange[i + 1].Min)
                            {
                                uc_txFreq5.Value = Settings.FreqRange[i].Max;
                                uc_txFreq5.IsChange = false;
                                return;
                            }
                        }
                    }
                }
                uc_txFreq5.IsChange = false;
            }
        }
        /// <summary>
        /// Same gap snapping as `uc_txFreq1_Change`, applied to `uc_txFreq6`.
        /// </summary>
        public void uc_txFreq6_Change()
        {
            if (uc_txFreq6.IsChange == true)
            {
                if (uc_txFreq6.IsUp == true)
                {
                    if (Settings.FreqRange.Count() > 1)
                    {
                        for (int i = 0; i < Settings.FreqRange.Count() - 1; i++)
                        {
                            if (uc_txFreq6.Value > Settings.FreqRange[i].Max && uc_txFreq6.Value < Settings.FreqRange[i + 1].Min)
                            {
                                uc_txFreq6.Value = Settings.FreqRange[i + 1].Min;
                                uc_txFreq6.IsChange = false;
                                return;
                            }
                        }
                    }
                }
                else
                {
                    if (Settings.FreqRange.Count() > 1)
                    {
                        for (int i = 0; i < Settings.FreqRange.Count() - 1; i++)
                        {
                            if (uc_txFreq6.Value > Settings.FreqRange[i].Max && uc_txFreq6.Value < Settings.FreqRange[i + 1].Min)
                            {
                                uc_txFreq6.Value = Settings.FreqRange[i].Max;
                                uc_txFreq6.IsChange = false;
                                return;
                            }
                        }
                    }
                }
                uc_txFreq6.IsChange = false;
            }
        }
        /// <summary>
        /// Same gap snapping as `uc_txFreq1_Change`, applied to `uc_txFreq7`.
        /// </summary>
        public void uc_txFreq7_Change()
        {
            if (uc_txFreq7.IsChange == true)
            {
                if (uc_txFreq7.IsUp == true)
                {
                    if (Settings.FreqRange.Count() > 1)
                    {
                        for (int i = 0; i < Settings.FreqRange.Count() - 1; i++)
                        {
                            if (uc_txFreq7.Value > Settings.FreqRange[i].Max && uc_txFreq7.Value < Settings.FreqRange[i + 1].Min)
                            {
                                uc_txFreq7.Value = Settings.FreqRange[i + 1].Min;
                                uc_txFreq7.IsChange = false;
                                return;
                            }
                        }
                    }
                }
                else
                {
                    if (Settings.FreqRange.Count() > 1)
                    {
                        for (int i = 0; i < Settings.FreqRange.Count() - 1; i++)
                        {
                            if (uc_txFreq7.Value > Settings.FreqRange[i].Max && uc_txFreq7.Value < Settings.FreqRange[i + 1].Min)
                            {
                                uc_txFreq7.Value = Settings.FreqRange[i].Max;
                                uc_txFreq7.IsChange = false;
                                return;
                            }
                        }
                    }
                }
                uc_txFreq7.IsChange = false;
            }
        }
        /// <summary>
        /// Same gap snapping as `uc_txFreq1_Change`, applied to `uc_txFreq8`.
        /// </summary>
        public void uc_txFreq8_Change()
        {
            if (uc_txFreq8.IsChange == true)
            {
                if (uc_txFreq8.IsUp == true)
                {
                    if (Settings.FreqRange.Count() > 1)
                    {
                        for (int i = 0; i < Settings.FreqRange.Count() - 1; i++)
                        {
                            if (uc_txFreq8.Value > Settings.FreqRange[i].Max && uc_txFreq8.Value < Settings.FreqRange[i + 1].Min)
                            {
                                uc_txFreq8.Value = Settings.FreqRange[i + 1].Min;
                                uc_txFreq8.IsChange = false;
                                return;
                            }
                        }
                    }
                }
                else
                {
                    if (Settings.FreqRange.Count() > 1)
                    {
                        for (int i = 0; i < Settings.FreqRange.Count() - 1; i++)
                        {
                            if (uc_txFreq8.Value > Settings.FreqRange[i].Max && uc_txFreq8.Value < Settings.FreqRange[i + 1].Min)
                            {
                                uc_txFreq8.Value = Settings.FreqRange[i].Max;
                                uc_txFreq8.IsChange = false;
                                return;
                            }
                        }
                    }
                }
                uc_txFreq8.IsChange = false;
            }
        }

        /// <summary>
        /// Records a user-typed altitude in `number`, converting it to the `Lv` 1 unit when index 0
        /// is selected: 328 becomes about 99.97. A programmatic change from
        /// `uc_altType_SelectedIndexChanged` only uses up the `AutoChange` flag.
        /// </summary>
        private void uc_altData_ValueChanged(object sender, EventArgs e)
        {
            if (AutoChange == false)
            {
                number = (this.uc_altType.SelectedIndex == 0) ? (double)uc_altData.Value / (double)3.28083990 : (double)uc_altData.Value;
            }
            else
            {
                AutoChange = false;
            }
        }

        /// <summary>
        /// Lets ASCII digits, ASCII letters and backspace (code 8) through. Every other key is
        /// marked handled, so the editing box drops it.
        /// </summary>
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar == 8))
            {

            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Attaches the key filter and the live text copy to the grid's editing box, but only when
        /// the `sourceCallID` column is being edited.
        /// </summary>
        private void dataGridView2_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dataGridView2.CurrentCell.ColumnIndex == (int)DataTowHeadCols.sourceCallID)
            {
                //限定維輸入26个英文字母及0-9数字键
                dgvTxt = (DataGridViewTextBoxEditingControl)e.Control;
                dgvTxt.KeyPress += new KeyPressEventHandler(this.Cells_KeyPress);

                this.dgvTxt.TextChanged += new EventHandler(this.textControl_TextChanged);
                // Selects the existing text so the first typed character replaces it.
                dgvTxt.SelectAll();
            }
        }
        /// <summary>
        /// Writes each change of the editing box into the current cell at once, so the bound list
        /// sees the text before the edit is committed. A null text is stored as an empty string.
        /// </summary>
        private void textControl_TextChanged(object sender, EventArgs e)
        {
            this.dataGridView2.CurrentCell.Value = (sender as TextBox).Text == null ? "" : (sender as TextBox).Text;
        }
        /// <summary>
        /// Counterpart of `textControl_TextChanged` for the routing-address grid, `dataGridView1`.
        /// </summary>
        private void textControl2_TextChanged(object sender, EventArgs e)
        {
            this.dataGridView1.CurrentCell.Value = (sender as TextBox).Text == null ? "" : (sender as TextBox).Text;
        }
        /// <summary>
        /// Taking focus away from the grid ends any cell edit in progress, so the bound list is
        /// current when the values are collected. Mono raises MouseLeave also when the pointer
        /// moves onto the editing box, so only a pointer outside the grid counts.
        /// </summary>
        private void dataGridView2_MouseLeave(object sender, EventArgs e)
        {
            if (!dataGridView2.ClientRectangle.Contains(dataGridView2.PointToClient(MousePosition)))
                uc_txText.Focus();
        }
        /// <summary>
        /// Same pointer check and focus move as `dataGridView2_MouseLeave`, for the routing-address
        /// grid.
        /// </summary>
        private void dataGridView1_MouseLeave(object sender, EventArgs e)
        {
            if (!dataGridView1.ClientRectangle.Contains(dataGridView1.PointToClient(MousePosition)))
                uc_txText.Focus();
        }

        /// <summary>
        /// Sets up the tone lists for the sub-tone mode. Mode 0 disables both. Mode 1 enables the
        /// CTCSS list. Mode 2 enables the DCS list. In mode 3 both get the `CDCSSInverse` list, but
        /// only `uc_CTCSS` accepts input and `uc_CTCSS_SelectIndexChanged` copies its index into
        /// `uc_DCS`. Each chain below sets one box for some modes, and together they cover all
        /// four.
        /// </summary>
        private void uc_txSubTone_SelectIndexChanged(object sender, EventArgs e)
        {
            if (uc_txSubTone.ValueIndex == 0)
            {
                this.uc_CTCSS.SetItems(CTCSSInfo.None);
                this.uc_CTCSS.Enabled = false;
                this.uc_DCS.SetItems(CTCSSInfo.None);
                this.uc_DCS.Enabled = false;
            }
            else if (uc_txSubTone.ValueIndex == 1) //CTCSS
            {
                this.uc_CTCSS.SetItems(CTCSSInfo.CTCSSValues);
                this.uc_CTCSS.Enabled = true;
            }
            if (uc_txSubTone.ValueIndex == 2)
            {
                this.uc_CTCSS.SetItems(CTCSSInfo.None);
                this.uc_CTCSS.Enabled = false;
            }
            else if (uc_txSubTone.ValueIndex == 3)
            {
                this.uc_CTCSS.SetItems(CTCSSInfo.CDCSSInverse);
                this.uc_CTCSS.Enabled = true;
            }
            if (uc_txSubTone.ValueIndex == 1)
            {
                this.uc_DCS.SetItems(CTCSSInfo.None);
                this.uc_DCS.Enabled = false;
            }
            else if (uc_txSubTone.ValueIndex == 2) //DCS
            {
                this.uc_DCS.SetItems(CTCSSInfo.CDCSSValues);
                this.uc_DCS.Enabled = true;
            }
            else if (uc_txSubTone.ValueIndex == 3) //DCS 反転
            {
                this.uc_DCS.SetItems(CTCSSInfo.CDCSSInverse);
                this.uc_DCS.Enabled = false;
            }
        }

        /// <summary>
        /// Same key filter and live text copy as the `dataGridView2` handler, applied to the
        /// `Address` column and writing through `textControl2_TextChanged`.
        /// </summary>
        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dataGridView1.CurrentCell.ColumnIndex == (int)DataRoutingCols.Address)
            {
                //限定維輸入26个英文字母及0-9数字键
                dgvTxt2 = (DataGridViewTextBoxEditingControl)e.Control;
                dgvTxt2.KeyPress += new KeyPressEventHandler(this.Cells_KeyPress);

                this.dgvTxt2.TextChanged += new EventHandler(this.textControl2_TextChanged);
                dgvTxt2.SelectAll();
            }
        }

        /// <summary>
        /// In mode 3 both boxes hold the same `CDCSSInverse` list. Copying the index keeps the
        /// disabled `uc_DCS` on the same entry, which is where CollectValues reads the DCS code.
        /// </summary>
        private void uc_CTCSS_SelectIndexChanged(object sender, EventArgs e)
        {
            if (uc_txSubTone.ValueIndex == 3)
            {
                this.uc_DCS.ValueIndex = uc_CTCSS.ValueIndex;
            }
        }
    }
}
