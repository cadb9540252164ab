/*
 * Adds one read-only list reference of DTMF entries; the list's contents remain changeable.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Helpers;
using System.Collections.Generic;

namespace Ralmevik.TELDAREL.Cps.Data {
    class DtmfSysData : ModuleDataObjectBase {
        public readonly List<DtmfInfo> DtmfSysList = new List<DtmfInfo>();



    }
}
