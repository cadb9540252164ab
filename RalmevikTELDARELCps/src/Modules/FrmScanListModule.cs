/*
 * Connects the member-list page to scan lists: the lists and limits come from the module's Data,
 * the members are channel indexes, and the candidates are the available channels of the file.
 * Deleting a list sets ScanSelectList to zero on every channel whose value equals that list's
 * Index.
 */
using System.Collections.Generic;
using Ralmevik.TELDAREL.Cps.Data;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// Scan lists and the channels in each. Channels pick a scan list by its Index, 1 and up.
    /// </summary>
    class FrmScanListModule : FrmMemberListsPage<ScanListInfo, ChannelData>
    {
        private readonly ScanListModule _m;

        /// <summary>
        /// The last argument names the count label for the selected list's channels.
        /// </summary>
        public FrmScanListModule(ScanListModule m) : base(m, "ScanListModule", "扫描列表", "列表中的信道", "可选信道", "lbl_ChCnt")
        {
            _m = m;
            // Binds here, after _m is set, because the overrides read _m. Without data, the page
            // waits for the module's data change.
            if (_m.Data != null)
                BindData();
        }

        /// <summary>
        /// Null while the module has no data. The limit properties below use Data without a null
        /// check.
        /// </summary>
        protected override List<ScanListInfo> Lists => _m.Data?.List;
        protected override int MaxLists => _m.Data.MAX_SCAN_LIST_NUM;
        protected override int MaxMembers => _m.Data.MAX_SCAN_CHANNEL;
        protected override int NameLen => _m.Data.SCAN_NAME_LEN;
        protected override string MaxListsKey => "ScanListModule.MaxScanLists";
        protected override string MaxMembersKey => "ScanListModule.MaxChannels";
        protected override int ListIndex(ScanListInfo s) => s.Index;
        protected override string NameOf(ScanListInfo s) => s.Name;
        protected override void Rename(ScanListInfo s, string name) => s.Name = name;
        protected override List<ushort> MembersOf(ScanListInfo s) => s.Channels;
        /// <summary>
        /// E.g. idx 3 gives Index 3 and the name "Scan 3".
        /// </summary>
        protected override ScanListInfo CreateList(int idx) => new ScanListInfo { Index = (byte)idx, Name = "Scan " + idx };

        /// <summary>
        /// Channels that scanned the deleted list scan none.
        /// </summary>
        protected override void DropReferences(ScanListInfo s)
        {
            // Runs after the list is removed and compares each channel's ScanSelectList with the
            // deleted Index.
            _m.CpsFile.Data.Ch.ChannelList.FindAll(a => a.ScanSelectList == s.Index).ForEach(a => a.ScanSelectList = 0);
        }

        /// <summary>
        /// The channels in use, in index order.
        /// </summary>
        protected override IList<ChannelData> Candidates() => _m.CpsFile.Data.Ch.ChannelList.FindAll(a => a.Available);
        protected override ushort MemberIndex(ChannelData ci) => ci.Index;
        protected override string MemberText(ChannelData ci) => ci.ToString();
    }
}
