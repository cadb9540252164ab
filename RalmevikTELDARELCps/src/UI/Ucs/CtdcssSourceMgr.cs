using System.Collections.Generic;
using static Ralmevik.TELDAREL.Cps.UI.Ucs.CtdcssSourceMgr1;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs;

/// <summary>
/// The CTCSS/CDCSS sources of uc_TxCtcssCdcss mode 0: those of CtdcssSourceMgr1 after an "OFF"
/// source of value 0, which uc_TxCtcssCdcss shows as no sub-value.
/// </summary>
public static class CtdcssSourceMgr
{
    private static readonly List<CtdcssSource> _sources;

    static CtdcssSourceMgr()
    {
        _sources = new List<CtdcssSource> { new CtdcssSource(0x00, "OFF", null) };
        _sources.AddRange(CtdcssSourceMgr1.GetSources());
    }

    public static List<CtdcssSource> GetSources()
    {
        return _sources;
    }
}
