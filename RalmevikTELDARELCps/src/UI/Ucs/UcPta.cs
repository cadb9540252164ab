/*
 * Edits one OneTouchAccesInfo record through three drop-downs: a contact, an action type and a
 * short message. The constructor calls Init, which fills the lists from the current file's data.
 * Bind then stores the record, selects the matching items and sets which lists are enabled. While
 * Bind runs, _isBinding stops the change handlers from writing back. After that, each user change
 * writes the selected id into the stored record, or 0 when nothing usable is selected. Picking a
 * contact of type AllCall disables the type and message lists.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.DTO;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    internal partial class UcPta : UserControl
    {
        public UcPta()
        {
            InitializeComponent();
            Init();
        }

        private void Init()
        {
            // With no current file the lists keep no data source and stay empty, so a later Bind
            // finds nothing to select.
            if (App.Instance.CurrentFile == null)
            {
                return;
            }
            var ctContact = App.Instance.CurrentFile.Data.Ct;
            var msgContact = App.Instance.CurrentFile.Data.Get<ModuleDataShortMessage>();
            {
                // Setting DataSource can raise SelectedIndexChanged. The handlers return early
                // here because _ota is still null, but cb_Type_SelectedIndexChanged updates
                // ddl_Msg.Enabled before that check.
                this.ddl_Contact.DataSource = ctContact.L;
                this.ddl_Msg.DataSource = msgContact.MsgList;

                this.ddl_Type.DataSource = PtaTypes;
            }
        }

        /// <summary>
        /// Shared, static list of type options. Value 0 is the first entry and Value 1 the second;
        /// index 1 is the one that enables the message list.
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> PtaTypes = new List<LangchangeAbleText<byte>>() {
            new LangchangeAbleText<byte>(){ Text ="呼叫",TextToken ="OneKeyCallModel.PtaTypes.0",Value =0},
            new LangchangeAbleText<byte>(){ Text ="短信",TextToken ="OneKeyCallModel.PtaTypes.1",Value =1},
        };

        /// <summary>
        /// True only while Bind is setting selections, so the change handlers do not overwrite the
        /// record being loaded.
        /// </summary>
        private bool _isBinding = false;
        private OneTouchAccesInfo _ota;
        public void Bind(OneTouchAccesInfo ota)
        {
            this._ota = ota;
            this._isBinding = true;
            this.groupBox1.Text = $"一键呼叫{ota.Index}";
            {
                this.SetDDLValue(this.ddl_Contact, (o) =>
                {
                    if (!(o is PCallInfo t0))
                        return false;
                    return t0.Idx == ota.ContactId;
                });
            }
            {
                this.SetDDLValue(this.ddl_Msg, (o) =>
                {
                    if (!(o is FastMsg t0))
                        return false;
                    return t0.Index == ota.ShortMsgId;
                });
                
            }
            {
                this.SetDDLValue(this.ddl_Type, (o) =>
                {
                    if (!(o is LangchangeAbleText<byte> t0))
                        return false;
                    return ota.FuncIndex == t0.Value;
                });
            }
            // A contact that is not a PCallInfo, or no selection at all, counts as null and leaves
            // the type list enabled.
            var boundContact = this.ddl_Contact.SelectedItem as PCallInfo;
            this.ddl_Type.Enabled = boundContact == null || boundContact.Type != PCallInfoType.AllCall;
            // The message list is used only when the type list is enabled and its second entry
            // (Value 1) is selected.
            this.ddl_Msg.Enabled = this.ddl_Type.Enabled && this.ddl_Type.SelectedIndex == 1;
            this._isBinding = false;
        }

        /// <summary>
        /// Selects the first item for which func returns true, scanning in list order. With no
        /// match the index is -1, which clears the selection. For example, with contacts whose Idx
        /// values are 1, 2 and 3 and a ContactId of 2, the selected index is 1.
        /// </summary>
        private void SetDDLValue(ComboBox ddl, Func<object, bool> func)
        {

            int selectedIdx = -1;
            for (int i = 0; i < ddl.Items.Count; i++)
            {
                var item = ddl.Items[i];
                if (func(item))
                {
                    selectedIdx = i;
                    break;
                }
            }
            if (ddl.Items.Count>0)
            {
                ddl.SelectedIndex = selectedIdx;
            }
            else
            {
                ddl.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// Runs on user changes after binding and writes the chosen contact's Idx into the record.
        /// </summary>
        private void ddl_Contact_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (this._isBinding)
            {
                return;
            }
            if (this._ota == null)
            {
                return;
            }
            if (this.ddl_Contact.SelectedItem == null)
            {
                this._ota.ContactId = 0;
                return;
            }
            var ci = this.ddl_Contact.SelectedItem as PCallInfo;
            if (ci == null)
            {
                this._ota.ContactId = 0;
                return;
            }

            this._ota.ContactId = ci.Idx;

            // Choosing a contact resets the type to the first entry. If the index actually
            // changes, this raises cb_Type_SelectedIndexChanged, which writes FuncIndex.
            this.ddl_Type.SelectedIndex = 0;
            this.ddl_Type.Enabled = ci.Type != PCallInfoType.AllCall;

            if (this.ddl_Msg.Items.Count > 0)
            {
                this.ddl_Msg.SelectedIndex = 0;
            }
            else
            {
                this.ddl_Msg.SelectedIndex = -1;
            }
            // This is set after the type handler has run, so this value wins over the one that
            // handler gave ddl_Msg.Enabled.
            this.ddl_Msg.Enabled = ci.Type != PCallInfoType.AllCall && this.ddl_Type.SelectedIndex==1;

        }

        private void cb_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._isBinding)
            {
                return;
            }
            // Runs before the _ota check, so the message list follows the type list even when no
            // record is bound.
            this.ddl_Msg.Enabled = this.ddl_Type.SelectedIndex == 1;
            if (this._ota == null)
            {
                return;
            }
            if (this.ddl_Type.SelectedItem == null)
            {
                this._ota.FuncIndex = 0;
                return;
            }
            var ci = this.ddl_Type.SelectedItem as LangchangeAbleText<byte>;
            if (ci == null)
            {
                this._ota.FuncIndex = 0;
                return;
            }

            // Stores the option's byte Value rather than the list index.
            this._ota.FuncIndex = ci.Value;
        }

        private void ddl_Msg_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._isBinding)
            {
                return;
            }
            if (this._ota == null)
            {
                return;
            }
            if (this.ddl_Msg.SelectedItem == null)
            {
                this._ota.ShortMsgId = 0;
                return;
            }
            var ci = this.ddl_Msg.SelectedItem as FastMsg;
            if (ci == null)
            {
                this._ota.ShortMsgId = 0;
                return;
            }

            // Stores the message's Index. A null or non-FastMsg selection stores 0 instead.
            this._ota.ShortMsgId = ci.Index;
        }

    }
}
