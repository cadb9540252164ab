/*
 * Edits zones: the list on the left shows each ZoneInfo of the module's data, and selecting one
 * splits the available channels into one grid of channels outside the zone and one grid of the
 * zone's own channels in zone order. Add, remove and reorder actions edit the working lists
 * dgv1_chs and dgv2_chs, write the resulting channel indices back into the selected zone's
 * ChannelList and ChannelNum, and then call BindDgvData, which rebuilds both grids from that zone.
 * Ticks in the first column of each grid are kept in dgv1_addchs and dgv2_removechs for the batch
 * buttons. The up and down current zones are carried by name in comtext1 and comtext2 between
 * rebinds and resolved to zone indices in BindData. CollectValues renumbers zones by list position
 * before storing the final current indices.
 */
using System;
using System.Linq;

using System.Windows.Forms;
using System.Text;
using System.Collections.Generic;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using System.Drawing;


namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// 区域编辑界面
    /// </summary>
    partial class FrmZoneModule : TELDAREL.Cps.Pages.frm_PageBase
    {
        /// <summary>
        /// Module whose Data holds the zone list, the current-zone indices and the limits; its
        /// CpsFile supplies the channel list that the grids draw from.
        /// </summary>
        readonly ZoneModule _m;
        /// <summary>
        /// Zone names are limited by their byte count in this encoding, not by character count.
        /// </summary>
        readonly Encoding _gbk = Encoding.GetEncoding("GBK");
        private const string NoneText = "- / -";

        /// <summary>
        /// Names of the up and down current zones; BindData turns them back into indices, so a
        /// rename or delete must keep them in step with the zone names.
        /// </summary>
        public string comtext1;
        public string comtext2;
        public bool isBind;
        /// <summary>
        /// Backing list of dgv_Channel1 once bound, so grid row i is dgv1_chs[i]; the click and
        /// menu handlers rely on that one-to-one mapping.
        /// </summary>
        List<ChannelData> dgv1_chs = new List<ChannelData>();
        List<ChannelData> dgv2_chs = new List<ChannelData>();

        /// <summary>
        /// Channels ticked in column 0 of each grid for the batch buttons; they survive a rebind,
        /// and BindDgvData ticks them again by matching references.
        /// </summary>
        List<ChannelData> dgv1_addchs = new List<ChannelData>();
        List<ChannelData> dgv2_removechs = new List<ChannelData>();
        List<ZoneListName> zonelistname = new List<ZoneListName>();

        /// <summary>
        /// The flag is raised only around the designer setup and the first bind.
        /// </summary>
        public FrmZoneModule(ZoneModule m) : base(m)
        {
            isBind = true;
            InitializeComponent();
            lv_main.UseDoubleBuffer();
            // Without automatic columns, only the designer columns appear, bound to Name, TxFreq
            // and RxFreq through their DataPropertyName.
            dgv_Channel1.AutoGenerateColumns = false;
            dgv_Channel2.AutoGenerateColumns = false;
            dgv_Channel1.UseDoubleBuffer();
            dgv_Channel2.UseDoubleBuffer();

            _m = m;

            // Any data change announced by the application rebinds the whole form.
            EventHandler dataChanged = new EventHandler((s, e) =>
            {
                BindData();
            });
            App.Instance.DataChangeToUI += dataChanged;
            // The handler is removed on dispose so the application-wide event stops calling into
            // this form once it is gone.
            this.Disposed += (s, e) => App.Instance.DataChangeToUI -= dataChanged;

            BindData();
            isBind = false;
        }
 

        /// <summary>
        /// A new data object on the module invalidates every list and grid, so everything is
        /// rebound.
        /// </summary>
        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            BindData();
           
        }
        /// <summary>
        /// Both grids use the same header keys, including the tick column, so the two sides always
        /// read alike.
        /// </summary>
        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            this.lblName.Text = lang.GetString("ZoneModule.NameLabel");
            btn_Create.Text = lang.GetString("ZoneModule.Create");
            mm_Del.Text = lang.GetString("ZoneModule.Del");
            btn_DelAll.Text = lang.GetString("ZoneModule.Clear");
            mm_SetCurrent.Text = lang.GetString("ZoneModule.SetCurrent");
            this.colName.Text = lang.GetString("ZoneModule.colName.Text");
            this.dgv1_name.HeaderText = lang.GetString("ZoneModule.colChnName.Text");
            this.dgv1_RxFreq.HeaderText = lang.GetString("ZoneModule.colChnRx.Text");
            this.dgv1_TxFreq.HeaderText = lang.GetString("ZoneModule.colChnTx.Text");
            this.dgv2_name.HeaderText = lang.GetString("ZoneModule.colChnName.Text");
            this.dgv2_RxFreq.HeaderText = lang.GetString("ZoneModule.colChnRx.Text");
            this.dgv2_TxFreq.HeaderText = lang.GetString("ZoneModule.colChnTx.Text");
            this.dgv1_check.HeaderText = lang.GetString("ZoneModule.dgv1_check.Text");
            this.dgv2_check.HeaderText = lang.GetString("ZoneModule.dgv1_check.Text");
            this.groupBox1.Text= lang.GetString("ZoneModule.groupBox1.Text");
            this.groupBox2.Text = lang.GetString("ZoneModule.groupBox2.Text");
            this.添加项ToolStripMenuItem.Text = lang.GetString("ZoneModule.Add.Text");
            this.添加所有项ToolStripMenuItem.Text = lang.GetString("ZoneModule.AddALL.Text");
            this.上移ToolStripMenuItem.Text = lang.GetString("ZoneModule.Up.Text");
            this.下移ToolStripMenuItem.Text = lang.GetString("ZoneModule.Down.Text");
            this.移除项ToolStripMenuItem.Text = lang.GetString("ZoneModule.Delete.Text");
            this.移除所有项ToolStripMenuItem.Text = lang.GetString("ZoneModule.DeleteAll.Text");
            this.移到最前项ToolStripMenuItem.Text = lang.GetString("ZoneModule.MoveBegin.Text");
            this.移到最后项ToolStripMenuItem.Text = lang.GetString("ZoneModule.MoveEnd.Text");
            this.btn_AddItems.Text = lang.GetString("ZoneModule.btn_AddItems.Text");
            this.btn_RemoveItems.Text = lang.GetString("ZoneModule.btn_RemoveItems.Text");
            this.lb_Tip.Text = lang.GetString("ZoneModule.lb_Tip.Text");
            this.uc_UpCurrentZone.ValueTitle = lang.GetString("ZoneModule.UpCurrentZone.Text");
            this.uc_DownCurrentZone.ValueTitle = lang.GetString("ZoneModule.DownCurrentZone.Text");
        }

        /// <summary>
        /// Rebinding on each activation picks up edits made elsewhere, such as channels becoming
        /// available or unavailable.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            
            BindData();
        }

        /// <summary>
        /// When called off the UI thread, the method re-runs itself through Invoke, so the rest
        /// always touches controls on the UI thread.
        /// </summary>
        private void BindData()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(BindData));
                return;
            }

            // The selected position is read before the list is cleared so the same row can be
            // reselected after the rebuild.
            var index = lv_main.GetSelecteIndex();
            var selectedZone = lv_main.GetSelectedTag<ZoneInfo>();
            
            lv_main.Items.Clear();
            
            // With no zone list the view stays empty and neither combos nor grids are touched.
            if (_m.Data?.ZoneInfoList == null)
            {
                return;
            }
            var list = _m.Data.ZoneInfoList;

            // BeginUpdate and EndUpdate stop the list from redrawing once per added item.
            lv_main.BeginUpdate();
            if(list.Count > 0)
            {
                list.ForEach(t =>
                {
                    var item = new ListViewItem(new string[] { t.Name })
                    {
                        Tag = t
                    };
                    lv_main.Items.Add(item);
                });
            }
            lv_main.EndUpdate();

            var current = _m.Data.UpCurrentZoneIndex;

            var current2 = _m.Data.DownCurrentZoneIndex;

      
            // The combos are refilled only when at least one zone exists; with none, they keep
            // their earlier items.
            if (list.Count >0)
            {
                List<string> ZoneNameList = new List<string>();
                ZoneListName.zoneListName.Clear();
                list.ForEach(item =>
                {
                    ZoneNameList.Add(item.Name);
                });
                uc_UpCurrentZone.SetItems(ZoneNameList);
                uc_DownCurrentZone.SetItems(ZoneNameList);
            }

            // A name held in comtext wins over the stored index: the name is turned into an index
            // first, and the name is then read back from that index. For example, comtext1 "Zone
            // B" on a zone with Index 3 sets UpCurrentZoneIndex to 3, and currentName becomes
            // "Zone B" again.
            if (!string.IsNullOrEmpty(comtext1))
            {
                _m.Data.UpCurrentZoneIndex = _m.Data.ZoneInfoList.FirstOrDefault(a => a.Name == comtext1).Index;
            }
            if (!string.IsNullOrEmpty(comtext2))
            {
                _m.Data.DownCurrentZoneIndex = _m.Data.ZoneInfoList.FirstOrDefault(a => a.Name == comtext2).Index;
            }

            var currentName = _m.Data.ZoneInfoList.FirstOrDefault(a => a.Index == _m.Data.UpCurrentZoneIndex).Name;
            var currentName2 = _m.Data.ZoneInfoList.FirstOrDefault(a => a.Index == _m.Data.DownCurrentZoneIndex).Name;

            uc_UpCurrentZone.SetDDLValue2(currentName);
            uc_DownCurrentZone.SetDDLValue2(currentName2);

            comtext1 = currentName;
            comtext2 = currentName2;

            // Selecting the item raises SelectedIndexChanged, which refills both grids through
            // lv_Scanlists_SelectedIndexChanged. When the old position no longer exists, or
            // nothing was selected, the grids and all tick lists are emptied instead.
            if (index > -1 && lv_main.Items.Count > index)
            {
                lv_main.Items[index].Selected = true;
            }
            else
            {
                // Shows the zone count against the limit, e.g. "3 / MAX_ZONE_NUM" with three
                // zones.
                lbl_Zones.Text = $"{list.Count} / {_m.Data.MAX_ZONE_NUM}";
                dgv_Channel1.DataSource = null;
                dgv_Channel2.DataSource = null;
                dgv1_chs.Clear();
                dgv2_chs.Clear();
                dgv1_addchs.Clear();
                dgv2_removechs.Clear();
            }

        }
        /// <summary>
        /// Rebuilds both grids from the selected zone. The first grid takes the available channels
        /// that are not in the zone, in channel-list order. The second takes the zone's channels in
        /// zone order and skips indices with no available channel. For example, available channels
        /// 1, 2, 3 and 5 with a zone of [5, 1, 4] give a first grid of [2, 3] and a second of [5,
        /// 1].
        /// </summary>
        private void BindDgvData()
        {
            var z = lv_main.GetSelectedTag<ZoneInfo>();
            // DataSource is dropped before the lists are cleared, so neither grid is bound to a
            // list while that list changes.
            dgv_Channel1.DataSource = null;
            dgv_Channel2.DataSource = null;
            dgv1_chs.Clear();
            dgv2_chs.Clear();
            // With no selected zone the grids stay unbound. Otherwise, assigning txt_Name next
            // raises txt_Name_TextChanged, which writes the trimmed, length-limited name back into
            // the zone.
            if (z == null) return;
            // 区域名称
            txt_Name.Text = z.Name;
            // Only channels marked Available take part, so a zone index pointing at an unavailable
            // channel is missing from both grids.
            List<ChannelData> chs = _m.CpsFile.Data.Ch.ChannelList.FindAll(a => a.Available);
            if (chs == null) return;

            for (int i = 0; i < chs.Count; i++)
            {
                if (!z.ChannelList.Contains(chs[i].Index))
                    dgv1_chs.Add(chs[i]);
            }

            for (int i = 0; i < z.ChannelList.Count; i++)
            {
                ChannelData chd = chs.Find(a => a.Index == z.ChannelList[i]);
                if (chd != null)
                    dgv2_chs.Add(chd);
            }
            // Each list keeps its CurrencyManager and the row position the grid had; Mono's grid
            // moves to that position on binding, so it is brought back within the refilled list.
            ((CurrencyManager)BindingContext[dgv1_chs]).Refresh();
            ((CurrencyManager)BindingContext[dgv2_chs]).Refresh();
            // An empty list is left unbound, so its grid shows no rows and Rows.Count is 0 for the
            // limit checks.
            if (dgv1_chs != null && dgv1_chs.Count > 0)
                dgv_Channel1.DataSource = dgv1_chs;

            if (dgv2_chs != null && dgv2_chs.Count > 0)
                dgv_Channel2.DataSource = dgv2_chs;

            // Ticks are restored by finding each kept channel in the new list; channels that moved
            // to the other side are not found and are skipped.
            for (int i = 0; i < dgv1_addchs.Count; i++)
            {
                var index = dgv1_chs.FindIndex(a => a == dgv1_addchs[i]);
                if (index >= 0)
                    dgv_Channel1.Rows[index].Cells[0].Value = true;
            }

            for (int j = 0; j < dgv2_removechs.Count; j++)
            {
                var index = dgv2_chs.FindIndex(a => a == dgv2_removechs[j]);
                if (index >= 0)
                    dgv_Channel2.Rows[index].Cells[0].Value = true;
            }
            // Called after binding so that Rows.Count of the first grid reflects the refilled
            // list.
            BindCntInfo(z);
        }
        /// <summary>
        /// Before the grids change, the combo choices are saved into comtext when they name an
        /// existing zone. Ticks belong to the previous zone, so they are dropped. The event also
        /// fires when BindData clears the list; BindDgvData then finds no zone and leaves the grids
        /// empty.
        /// </summary>
        private void lv_Scanlists_SelectedIndexChanged(object sender, EventArgs e)
        {
            var s = _m.Data.ZoneInfoList.FirstOrDefault(a => a.Name == uc_UpCurrentZone.ItemsValue);
            if (null != s)
            {
                comtext1 = uc_UpCurrentZone.ItemsValue;
            }
            var p = _m.Data.ZoneInfoList.FirstOrDefault(a => a.Name == uc_DownCurrentZone.ItemsValue);
            if (null != p)
            {
                comtext2 = uc_DownCurrentZone.ItemsValue;
            }
            if (_m.CpsFile.Data == null) return;

            dgv1_addchs.Clear();
            dgv2_removechs.Clear();
            BindDgvData();
        }

        /// <summary>
        /// The localized format string takes three values in order: rows in the first grid,
        /// channels in the zone (0 with no zone), and MAX_ZONE_CHANNEL.
        /// </summary>
        private void BindCntInfo(ZoneInfo z)
        {
            var i18n = _m.ModuleService.I18N;
            String text = i18n.GetString("ZoneModule.SelectedText");
            if (z == null)
            {
                lbl_Cnt.Text = string.Format(text, dgv_Channel1.Rows.Count, 0, _m.Data.MAX_ZONE_CHANNEL);
                return;
            }
            lbl_Cnt.Text = string.Format(text, dgv_Channel1.Rows.Count, z.ChannelList.Count, _m.Data.MAX_ZONE_CHANNEL);
        }

        /// <summary>
        /// The combo choices are saved before creating, so the rebind keeps the same current zones.
        /// A null result from Create stops before the rebind.
        /// </summary>
        private void btn_Create_Click(object sender, EventArgs e)
        {
            var s = _m.Data.ZoneInfoList.FirstOrDefault(a => a.Name == uc_UpCurrentZone.ItemsValue);
            if (null != s)
            {
                comtext1 = uc_UpCurrentZone.ItemsValue;
            }
            var p = _m.Data.ZoneInfoList.FirstOrDefault(a => a.Name == uc_DownCurrentZone.ItemsValue);
            if (null != p)
            {
                comtext2 = uc_DownCurrentZone.ItemsValue;
            }

            if (this._m.Data == null) return;
            if (_m.Data.Create() == null) return;
            BindData();
        }
        /// <summary>
        /// At least one zone is always kept: nothing happens with one zone or less, with no
        /// selection, or when the list shows a single item. The user must confirm.
        /// </summary>
        private void mm_Del_Click(object sender, EventArgs e)
        {
            if (_m.Data.ZoneInfoList.Count <= 1) return;
            if (lv_main.SelectedIndices.Count <= 0 || lv_main.Items.Count == 1)
            {
                return;
            }
            if (Ralmevik.TELDAREL.Cps.Helpers.MessageBoxEx.Confirm("G.ConfirmTitle", "ZoneModule.DelSelectedConfirm") != DialogResult.Yes)
                return;

            // The list allows a single selection, so this loop handles one zone. If that zone is a
            // current zone, the current choice moves to the first zone with a different name
            // before the zone is removed.
            for (int i = 0; i < lv_main.SelectedIndices.Count; i++)
            {
                var index = lv_main.SelectedIndices[i];

                var z = lv_main.Items[index].Tag as ZoneInfo;
                if (z != null)
                {

                    var name = z.Name;
                    if (comtext1 == name)
                    {
                        var p = _m.Data.ZoneInfoList.FirstOrDefault(a => a.Name != comtext1);
                        comtext1 = p.Name;
                        _m.Data.UpCurrentZoneIndex = p.Index;
                    }
                    if (comtext2 == name)
                    {
                        var q = _m.Data.ZoneInfoList.FirstOrDefault(a => a.Name != comtext2);
                        comtext2 = q.Name;
                        _m.Data.DownCurrentZoneIndex = q.Index;
                    }
                    _m.Data.ZoneInfoList.Remove(z);
                    lv_main.Items.RemoveAt(index);
                }
            }
            // The name box is emptied before rebinding; BindData then reselects by position and
            // refills the grids.
            txt_Name.Text = "";
            BindData();
        }

        private void btn_DelAll_Click(object sender, EventArgs e)
        {
            // Nothing is cleared, and no confirmation is asked, when there are no zones.
            if (_m.Data == null || _m.Data.ZoneInfoList == null || _m.Data.ZoneInfoList.Count <= 0) return;

            if (Ralmevik.TELDAREL.Cps.Helpers.MessageBoxEx.Confirm("G.ConfirmTitle", "ZoneModule.DelAllConfirm") != DialogResult.Yes)
                return;

            _m.Data.Clear();
            BindData();
            txt_Name.Text = "";
        }

        /// <summary>
        /// The current up and down zones are resolved to indices from their names before the
        /// rename, so the combos can be pointed at the same zones once the name list changes.
        /// </summary>
        private void txt_Name_TextChanged(object sender, EventArgs e)
        {
            int upindex = _m.Data.ZoneInfoList.FirstOrDefault(a => a.Name == comtext1).Index;

            int downindex = _m.Data.ZoneInfoList.FirstOrDefault(a => a.Name == comtext2).Index;

            // The name is trimmed and cut to ZONE_NAME_LEN bytes. In GBK an ASCII character takes
            // one byte and a Chinese character two, so with an example limit of 16, ten Chinese
            // characters (20 bytes) are cut to the first 16 bytes, which is eight characters.
            var name = txt_Name.Text.Trim();

            var bit = _gbk.GetBytes(name);

            if (bit.Length > _m.Data.ZONE_NAME_LEN)
            {
                //如果字节数大于最大限制数则只取到最大限制数个字节
                byte[] newbit = new byte[_m.Data.ZONE_NAME_LEN];
                Array.Copy(bit, newbit, newbit.Length);

                name = _gbk.GetString(newbit);
                // Assigning Text raises this handler again with the shorter name. The caret is
                // moved to the end because the assignment resets it.
                txt_Name.Text = name;
                txt_Name.SelectionStart = txt_Name.Text.Length;
            }
            // With no selected zone, only the text box is limited; no zone is renamed.
            if (lv_main.SelectedIndices.Count == 0) return;

            int index = lv_main.SelectedIndices[0];
            var item = lv_main.Items[index];
            var zonedata = item.Tag as ZoneInfo;
            if (zonedata != null)
            {
                zonedata.Name = name;
                item.SubItems[0].Text = zonedata.Name;
            }
            // The combo item lists are rebuilt to show the new name, and each combo is set again
            // by the index saved at the start. For example, renaming the up zone with Index 2 from
            // "A" to "AB" leaves the combo on "AB" and comtext1 as "AB".
            if (_m.Data.ZoneInfoList.Count > 0)
            {
                List<string> ZoneNameList = new List<string>();
                _m.Data.ZoneInfoList.ForEach(s =>
                {
                    ZoneNameList.Add(s.Name);
                });
                var current2 = _m.Data.UpCurrentZoneIndex;

                var current3 = _m.Data.DownCurrentZoneIndex;
                uc_UpCurrentZone.SetItems(ZoneNameList);
                uc_DownCurrentZone.SetItems(ZoneNameList);


                var currentName = _m.Data.ZoneInfoList.FirstOrDefault(a => a.Index == upindex).Name;
                var currentName2 = _m.Data.ZoneInfoList.FirstOrDefault(a => a.Index == downindex).Name;

                uc_UpCurrentZone.SetDDLValue2(currentName);
                uc_DownCurrentZone.SetDDLValue2(currentName2);
                comtext1 = currentName;
                comtext2 = currentName2;
            }

        }

        /// <summary>
        /// With a selected zone the form is only rebound; any exception is shown to the user rather
        /// than passed up.
        /// </summary>
        private void mm_SetCurrent_Click(object sender, EventArgs e)
        {
            try
            {
                var m_index = lv_main.GetSelectedTag<ZoneInfo>();
                if (m_index == null) return;
                BindData();
            }
            catch (Exception ex)
            {
                Ralmevik.TELDAREL.Cps.Helpers.MessageBoxEx.Exception("G.Exception", "发生了未处理的异常", ex);
            }
        }

        /// <summary>
        /// Row of the last click in the first grid, used by the context-menu handlers as their
        /// target. A click on the header row (-1) is stored as row 0.
        /// </summary>
        private int dgv1_rowindex;
        /// <summary>
        /// Set by a click on a data column so that the following mouse click opens the menu.
        /// </summary>
        private bool cell_effective1 = false;

        /// <summary>
        /// Column 0 is read-only, so a click on it flips the tick in code and mirrors the change
        /// into dgv1_addchs. A click on columns 1 and up only marks the click as valid for the
        /// menu. A row-header click (column -1) does neither.
        /// </summary>
        private void dgv_Channel1_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
            dgv1_rowindex = e.RowIndex == -1 ? 0 : e.RowIndex;
            int dgv1_colindex = e.ColumnIndex;
            if (dgv1_rowindex >= 0 && dgv1_rowindex < dgv_Channel1.Rows.Count && dgv1_colindex >= 1)
            {
                //鼠标单击的cell有效
                cell_effective1 = true;
            }
            else if (dgv1_rowindex >= 0 && dgv1_rowindex < dgv_Channel1.Rows.Count && dgv1_colindex == 0)
            {
                if (System.Convert.ToBoolean(dgv_Channel1.Rows[dgv1_rowindex].Cells[0].Value) == false)
                {
                    dgv_Channel1.Rows[dgv1_rowindex].Cells[0].Value = true;
                    ChannelData chds = dgv1_chs[dgv1_rowindex];
                    dgv1_addchs.Add(chds);
                }
                else
                {
                    dgv_Channel1.Rows[dgv1_rowindex].Cells[0].Value = false;
                    ChannelData chds = dgv1_chs[dgv1_rowindex];
                    dgv1_addchs.Remove(chds);
                }

            }

        }

        /// <summary>
        /// The menu opens only when the flag from the cell click is on, 10 pixels from the pointer.
        /// Clearing the flag means the next click must land on a data cell again.
        /// </summary>
        private void dgv_Channel1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && cell_effective1)
            {
                this.cell_effective1 = false;
                //支持添加项 添加所有项
                this.cM1.Show(this.dgv_Channel1, e.X + 10, e.Y + 10);
            }
        }

        /// <summary>
        /// Adds one channel only while the zone is below MAX_ZONE_CHANNEL and the stored row is
        /// valid. The channel is appended to the zone's end and its tick dropped, and the target
        /// row goes back to 0. For example, zone [5, 1] with a click on channel 2 becomes [5, 1,
        /// 2].
        /// </summary>
        private void 添加项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Channel2.Rows.Count < _m.Data.MAX_ZONE_CHANNEL && dgv1_rowindex < dgv1_chs.Count && dgv1_rowindex >= 0)
            {
                var chd = dgv1_chs[dgv1_rowindex];
                dgv1_chs.RemoveAt(dgv1_rowindex);
                dgv2_chs.Add(chd);
                dgv1_addchs.Remove(chd);
                dgv1_rowindex = 0;

                var z = lv_main.GetSelectedTag<ZoneInfo>();
                if (z == null) return;
                z.ChannelList.Clear();
                // The zone keeps indices, not channel objects, and ChannelNum is kept equal to the
                // count. BindDgvData then rebuilds both lists from the zone.
                z.ChannelList = dgv2_chs.Select(t => t.Index).ToList();
                z.ChannelNum = (ushort)z.ChannelList.Count;


                // 绑定列表
                BindDgvData();

            }
        }

        /// <summary>
        /// Adds channels in first-grid order, up to the free room. For example, with an example
        /// limit of 16, 10 channels in the zone and 8 offered, addnum is 6: the first six are
        /// appended and two remain. All ticks on that side are dropped.
        /// </summary>
        private void 添加所有项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Channel2.Rows.Count < _m.Data.MAX_ZONE_CHANNEL)
            {
                int addnum = _m.Data.MAX_ZONE_CHANNEL - dgv_Channel2.Rows.Count;
                if (dgv_Channel1.Rows.Count > addnum)
                {
                    var addchd = dgv1_chs.GetRange(0, addnum);
                    var chd = dgv1_chs.GetRange(addnum, dgv1_chs.Count - addnum);
                    dgv2_chs.AddRange(addchd);
                    dgv1_chs.Clear();
                    dgv1_chs.AddRange(chd);
                    dgv1_addchs.Clear();
                }
                else
                {
                    dgv2_chs.AddRange(dgv1_chs);
                    dgv1_chs.Clear();
                    dgv1_addchs.Clear();
                }

                var z = lv_main.GetSelectedTag<ZoneInfo>();
                if (z == null) return;
                z.ChannelList.Clear();
                z.ChannelList = dgv2_chs.Select(t => t.Index).ToList();
                z.ChannelNum = (ushort)z.ChannelList.Count;

                // 绑定列表
                BindDgvData();
            }
        }

        /// <summary>
        /// Handling the event keeps the grid from showing its default error dialog for a bad cell
        /// value.
        /// </summary>
        private void dgv_Channel1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            //过滤异常
            var next = dgv_Channel1.Rows[e.RowIndex];
            var msg = e.Exception.Message;
        }

        /// <summary>
        /// Same role for the second grid: the last clicked row, which the reorder and remove menu
        /// items act on.
        /// </summary>
        private int dgv2_rowindex;
        private bool cell_effective2 = false;

        /// <summary>
        /// Mirrors the first grid's click handling, but ticks go into dgv2_removechs. Row headers
        /// are shown here, and a click on one (column -1) does nothing.
        /// </summary>
        private void dgv_Channel2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgv2_rowindex = e.RowIndex == -1 ? 0 : e.RowIndex;
            int dgv2_colindex = e.ColumnIndex;
            if (dgv2_rowindex >= 0 && dgv2_rowindex < dgv_Channel2.Rows.Count && dgv2_colindex >= 1)
            {
                //鼠标单击的cell有效
                cell_effective2 = true;
            }
            else if (dgv2_rowindex >= 0 && dgv2_rowindex < dgv_Channel2.Rows.Count && dgv2_colindex == 0)
            {
                if (System.Convert.ToBoolean(dgv_Channel2.Rows[dgv2_rowindex].Cells[0].Value) == false)
                {
                    dgv_Channel2.Rows[dgv2_rowindex].Cells[0].Value = true;
                    ChannelData chds = dgv2_chs[dgv2_rowindex];
                    dgv2_removechs.Add(chds);
                }
                else
                {
                    dgv_Channel2.Rows[dgv2_rowindex].Cells[0].Value = false;
                    ChannelData chds = dgv2_chs[dgv2_rowindex];
                    dgv2_removechs.Remove(chds);
                }

            }
        }

        /// <summary>
        /// Opens the reorder and remove menu under the same one-shot flag rule as the first grid.
        /// </summary>
        private void dgv_Channel2_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && cell_effective2)
            {
                this.cell_effective2 = false;
                this.cM2.Show(this.dgv_Channel2, e.X + 10, e.Y + 10);
            }
        }

        /// <summary>
        /// Row 0 cannot move up. For example, [A, B, C] with row 2 becomes [A, C, B]. The stored
        /// row is left at 2, so the next move acts on whatever is now at that row.
        /// </summary>
        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv2_rowindex > 0 && dgv2_rowindex < dgv_Channel2.Rows.Count)
            {
                ChannelData chds = dgv2_chs[dgv2_rowindex];
                dgv2_chs.Remove(chds);
                dgv2_chs.Insert(dgv2_rowindex - 1, chds);

                var z = lv_main.GetSelectedTag<ZoneInfo>();
                if (z == null) return;
                z.ChannelList.Clear();
                z.ChannelList = dgv2_chs.Select(t => t.Index).ToList();
                z.ChannelNum = (ushort)z.ChannelList.Count;

                // 绑定列表
                BindDgvData();
            }
        }

        /// <summary>
        /// The last row cannot move down; otherwise the channel swaps places with the one below it.
        /// </summary>
        private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv2_rowindex < dgv_Channel2.Rows.Count - 1 && dgv2_rowindex >= 0)
            {
                ChannelData chds = dgv2_chs[dgv2_rowindex];
                dgv2_chs.Remove(chds);
                dgv2_chs.Insert(dgv2_rowindex + 1, chds);

                var z = lv_main.GetSelectedTag<ZoneInfo>();
                if (z == null) return;
                z.ChannelList.Clear();
                z.ChannelList = dgv2_chs.Select(t => t.Index).ToList();
                z.ChannelNum = (ushort)z.ChannelList.Count;

                // 绑定列表
                BindDgvData();
            }
        }

        /// <summary>
        /// Row 0 is already first, so only later rows move; the others keep their order behind it.
        /// </summary>
        private void 移到最前项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv2_rowindex > 0 && dgv2_rowindex < dgv_Channel2.Rows.Count)
            {
                ChannelData chds = dgv2_chs[dgv2_rowindex];
                dgv2_chs.Remove(chds);
                dgv2_chs.Insert(0, chds);

                var z = lv_main.GetSelectedTag<ZoneInfo>();
                if (z == null) return;
                z.ChannelList.Clear();
                z.ChannelList = dgv2_chs.Select(t => t.Index).ToList();
                z.ChannelNum = (ushort)z.ChannelList.Count;

                // 绑定列表
                BindDgvData();
            }
        }

        /// <summary>
        /// The last row is excluded because moving it to the end would change nothing.
        /// </summary>
        private void 移到最后项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv2_rowindex >= 0 && dgv2_rowindex < dgv_Channel2.Rows.Count - 1)
            {
                ChannelData chds = dgv2_chs[dgv2_rowindex];
                dgv2_chs.Remove(chds);
                dgv2_chs.Add(chds);

                var z = lv_main.GetSelectedTag<ZoneInfo>();
                if (z == null) return;
                z.ChannelList.Clear();
                z.ChannelList = dgv2_chs.Select(t => t.Index).ToList();
                z.ChannelNum = (ushort)z.ChannelList.Count;

                // 绑定列表
                BindDgvData();
            }
        }

        /// <summary>
        /// Removal needs more than one row, so a zone keeps at least one channel. The target row
        /// resets to 0 when the removed row was the last one.
        /// </summary>
        private void 移除项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Channel2.Rows.Count > 1 && dgv2_rowindex < dgv_Channel2.Rows.Count && dgv2_rowindex >= 0)
            {
                ChannelData chd = dgv2_chs[dgv2_rowindex];
                dgv2_chs.Remove(chd);
                dgv2_removechs.Remove(chd);
                dgv1_chs.Add(chd);
                if (dgv2_rowindex >= dgv_Channel2.Rows.Count - 1)
                {
                    dgv2_rowindex = 0;
                }

                var z = lv_main.GetSelectedTag<ZoneInfo>();
                if (z == null) return;
                z.ChannelList.Clear();
                z.ChannelList = dgv2_chs.Select(t => t.Index).ToList();
                z.ChannelNum = (ushort)z.ChannelList.Count;

                // 绑定列表
                BindDgvData();
            }
        }
        /// <summary>
        /// The first channel is kept so the zone is not left empty. For example, [5, 1, 2] becomes
        /// [5].
        /// </summary>
        private void 移除所有项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv2_chs.Count == 0) return;
            var chs = dgv2_chs[0];
            dgv2_chs.Clear();
            dgv2_chs.Add(chs);
            dgv2_removechs.Clear();
            dgv2_rowindex = 0;


            var z = lv_main.GetSelectedTag<ZoneInfo>();
            if (z == null) return;
            z.ChannelList.Clear();
            z.ChannelList = dgv2_chs.Select(t => t.Index).ToList();
            z.ChannelNum = (ushort)z.ChannelList.Count;

            // 绑定列表
            BindDgvData();
        }

        //批量添加项
        private void btn_AddItems_Click(object sender, EventArgs e)
        {
            // Ticked channels are added in the order they were ticked, not in grid order. Ticks
            // beyond the free room stay ticked for a later press.
            if (dgv_Channel2.Rows.Count < _m.Data.MAX_ZONE_CHANNEL)
            {
                int addnum = _m.Data.MAX_ZONE_CHANNEL - dgv_Channel2.Rows.Count;
                if (dgv1_addchs.Count > addnum)
                {
                    var addchd = dgv1_addchs.GetRange(0, addnum);
                    var chd = dgv1_addchs.GetRange(addnum, dgv1_addchs.Count - addnum);
                    dgv2_chs.AddRange(addchd);
                    dgv1_addchs.Clear();
                    dgv1_addchs.AddRange(chd);
                }
                else
                {
                    dgv2_chs.AddRange(dgv1_addchs);
                    dgv1_addchs.Clear();
                }
            }
            // The zone is written back and rebound even when it was already full and nothing was
            // added.
            var z = lv_main.GetSelectedTag<ZoneInfo>();
            if (z == null) return;
            z.ChannelList.Clear();
            z.ChannelList = dgv2_chs.Select(t => t.Index).ToList();
            z.ChannelNum = (ushort)z.ChannelList.Count;

            // 绑定列表
            BindDgvData();
        }

        //批量移除项
        private void btn_RemoveItems_Click(object sender, EventArgs e)
        {
            // The count is checked before each removal so the last channel stays. For example,
            // with [A, B, C] all ticked, A and B go and C stays. All ticks are cleared afterwards,
            // including those of channels that were kept.
            for (int i = 0; i < dgv2_removechs.Count; i++)
            {
                if (dgv2_chs.Count > 1)
                {
                    var chd = dgv2_removechs[i];
                    dgv2_chs.Remove(chd);
                }
            }
            dgv2_removechs.Clear();
            var z = lv_main.GetSelectedTag<ZoneInfo>();
            if (z == null) return;
            z.ChannelList.Clear();
            z.ChannelList = dgv2_chs.Select(t => t.Index).ToList();
            z.ChannelNum = (ushort)z.ChannelList.Count;

            // 绑定列表
            BindDgvData();
        }

        /// <summary>
        /// Draws a 1-based row number centred in the second grid's row header, using the form's
        /// font.
        /// </summary>
        private void dgv_Channel2_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            string rowNumber = (e.RowIndex + 1).ToString();
            Rectangle rectangle = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, dgv.RowHeadersWidth, e.RowBounds.Height);

            e.Graphics.DrawString(rowNumber, Font, SystemBrushes.ControlText, rectangle, sf);
        }

        /// <summary>
        /// Frequencies are divided by 1,000,000 and shown with six decimals and a literal MHz
        /// suffix. For example, 446006250 is shown as "446.006250MHz". Any exception leaves the
        /// cell with its unformatted value.
        /// </summary>
        private void dgv_Channel1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgv_Channel1.Columns.Count <= e.ColumnIndex) return;
                var col = dgv_Channel1.Columns[e.ColumnIndex];
                if (dgv_Channel1.Rows.Count <= e.RowIndex && dgv_Channel1.Rows.Count == 0) return;
                var channel = dgv_Channel1.Rows[e.RowIndex].DataBoundItem as ChannelData;
                if (col.Name.Equals("dgv1_TxFreq"))
                {
                    var freq = (decimal)channel.TxFreq / 1000000;
                    e.Value = freq.ToString("0.000000MHz");
                }
                else if (col.Name.Equals("dgv1_RxFreq"))
                {
                    var freq = (decimal)channel.RxFreq / 1000000;
                    e.Value = freq.ToString("0.000000MHz");
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Same scaling as the first grid, but without the unit suffix. For example, 446006250 is
        /// shown as "446.006250".
        /// </summary>
        private void dgv_Channel2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgv_Channel2.Columns.Count <= e.ColumnIndex) return;
                var col = dgv_Channel2.Columns[e.ColumnIndex];
                if (dgv_Channel2.Rows.Count < dgv2_removechs.Count) return;
                var channel = dgv_Channel2.Rows[e.RowIndex].DataBoundItem as ChannelData;
                if (col.Name.Equals("dgv2_TxFreq"))
                {
                    var freq = (decimal)channel.TxFreq / 1000000;
                    e.Value = freq.ToString("0.000000");
                }
                else if (col.Name.Equals("dgv2_RxFreq"))
                {
                    var freq = (decimal)channel.RxFreq / 1000000;
                    e.Value = freq.ToString("0.000000");
                }
            }
            catch (Exception)
            {

            }
        }

        private void FrmZoneModule_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 捕获绑定数据出现异常  不做任何处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Channel2_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling the event keeps the default error dialog from appearing; the lookups sit
            // inside a try so nothing escapes from the handler.
            try
            {
                var next = dgv_Channel2.Rows[e.RowIndex];
                var msg = e.Exception.Message;
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Looks up each combo's chosen name to set the current indices, then renumbers every
        /// zone's Index to its list position. A current index is moved to the new position of the
        /// zone whose name matches. For example, zones with Index [0, 2, 5] and the down combo on
        /// the third become [0, 1, 2], with DownCurrentZoneIndex 2.
        /// </summary>
        public override void CollectValues()
        {
            string downzone = uc_DownCurrentZone.ValueIndex2;
            _m.Data.DownCurrentZoneIndex = _m.Data.ZoneInfoList.FirstOrDefault(a => a.Name == downzone).Index;
            string upzone = uc_UpCurrentZone.ValueIndex2;
            _m.Data.UpCurrentZoneIndex = _m.Data.ZoneInfoList.FirstOrDefault(a => a.Name == upzone).Index;

            for (int i = 0; i < _m.Data.ZoneInfoList.Count; i++)
            {
                if (_m.Data.ZoneInfoList[i].Name != uc_DownCurrentZone.ValueIndex2 && _m.Data.ZoneInfoList[i].Name != uc_UpCurrentZone.ValueIndex2)
                {
                    _m.Data.ZoneInfoList[i].Index = (ushort)i;
                }
                else
                {
                    _m.Data.ZoneInfoList[i].Index = (ushort)i;
                    if (_m.Data.ZoneInfoList[i].Name == uc_DownCurrentZone.ValueIndex2)
                    {
                        _m.Data.DownCurrentZoneIndex = (ushort)i;
                    }
                    if (_m.Data.ZoneInfoList[i].Name == uc_UpCurrentZone.ValueIndex2)
                    {
                        _m.Data.UpCurrentZoneIndex = (ushort)i;
                    }
                }
            }
            
        }

        private void uc_UpCurrentZone_SelectIndexChanged(object sender, EventArgs e)
        {

        }

        private void uc_DownCurrentZone_SelectIndexChanged(object sender, EventArgs e)
        {


        }
    }
}
