using System.Collections.Generic;

namespace Ralmevik.TELDAREL.Cps.Core
{
    /// <summary>
    /// A module of the data file: its index in the file's module table and the name ModuleFactory
    /// builds it by.
    /// </summary>
    public class CpsModuleInfo
    {
        public byte Idx { get; }
        public string ModuleName { get; }

        public CpsModuleInfo(byte idx, string moduleName)
        {
            Idx = idx;
            ModuleName = moduleName;
        }

        /// <summary>
        /// Every module the program knows, in the order of the module tree. The home page sits on
        /// the basic info index, which every file has.
        /// </summary>
        public static readonly IList<CpsModuleInfo> All = new List<CpsModuleInfo>
        {
            new CpsModuleInfo(1, "HomeModule"),
            new CpsModuleInfo(1, "BasicInfoModule"),
            new CpsModuleInfo(2, "BaseConfigsModule"),
            new CpsModuleInfo(3, "ZoneModule"),
            new CpsModuleInfo(4, "FastMsgModule"),
            new CpsModuleInfo(5, "PCallModule"),
            new CpsModuleInfo(6, "ScanListModule"),
            new CpsModuleInfo(7, "ChannelModule"),
            new CpsModuleInfo(8, "ButtonsModule"),
            new CpsModuleInfo(9, "RcvGroupModule"),
            new CpsModuleInfo(10, "MimaListModule"),
            new CpsModuleInfo(11, "DtmfSysModule"),
            new CpsModuleInfo(12, "DigitEmergencySystemModule"),
            new CpsModuleInfo(13, "DmrSettingModule"),
            new CpsModuleInfo(14, "OneKeyCallModule"),
            new CpsModuleInfo(15, "GPSModule"),
            new CpsModuleInfo(16, "MenuModule"),
            new CpsModuleInfo(17, "RoamingModule"),
            new CpsModuleInfo(18, "VFOModule"),
            new CpsModuleInfo(19, "PttModule"),
            new CpsModuleInfo(20, "DoubleToneModule"),
            new CpsModuleInfo(21, "APRSModule"),
        };
    }
}
