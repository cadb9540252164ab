/*
 * Fits receive groups into the shared member-list page. Each group is a list whose members are
 * contact indexes, and the candidates are the contacts of the same file. The overrides supply the
 * limits, names, indexes and new groups. DropReferences clears the channels that point at a
 * deleted group.
 */
using System.Collections.Generic;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.DTO;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// Receive groups and the contacts in each. Channels pick a group by its Index, 1 and up.
    /// </summary>
    class FrmRcvGroupModule : FrmMemberListsPage<RgInfo, PCallInfo>
    {
        private readonly RcvGroupModule _m;

        public FrmRcvGroupModule(RcvGroupModule m) : base(m, "RcvGroupModule", "接收组", "组中的联系人", "可选联系人", "lbl_CtCnt")
        {
            _m = m;
            if (_m.Data != null)
                BindData();
        }

        /// <summary>
        /// Null while the module has no data.
        /// </summary>
        protected override List<RgInfo> Lists => _m.Data?.List;
        protected override int MaxLists => _m.Data.MAX_RG_NUM;
        protected override int MaxMembers => _m.Data.MAX_RG_CONTACTS;
        protected override int NameLen => _m.Data.RG_NAME_LEN;
        protected override string MaxListsKey => "RcvGroupModule.MaxGroups";
        protected override string MaxMembersKey => "RcvGroupModule.MaxContacts";
        protected override int ListIndex(RgInfo s) => s.Index;
        protected override string NameOf(RgInfo s) => s.Name;
        protected override void Rename(RgInfo s, string name) => s.Name = name;
        protected override List<ushort> MembersOf(RgInfo s) => s.IndexOfPhoneList;
        /// <summary>
        /// CreateList(3) gives a group with Index 3 named "RxGroup 3"; the index is narrowed to
        /// ushort.
        /// </summary>
        protected override RgInfo CreateList(int idx) => new RgInfo { Index = (ushort)idx, Name = "RxGroup " + idx };

        /// <summary>
        /// Channels that received the deleted group receive none.
        /// </summary>
        protected override void DropReferences(RgInfo s)
        {
            // A channel that received the deleted group gets 0, which no group uses, because group
            // indexes start at 1.
            _m.CpsFile.Data.Ch.ChannelList.FindAll(a => a.RxGroupListIndex == s.Index).ForEach(a => a.RxGroupListIndex = 0);
        }

        /// <summary>
        /// The contacts, in list order.
        /// </summary>
        protected override IList<PCallInfo> Candidates() => _m.CpsFile.Data.Ct.L;
        protected override ushort MemberIndex(PCallInfo p) => p.Idx;
        protected override string MemberText(PCallInfo p) => p.Name;
    }
}
