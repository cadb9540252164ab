using System.Collections.Generic;
using Ralmevik.TELDAREL.Cps.Helpers;

namespace Ralmevik.TELDAREL.Cps
{
    /// <summary>
    /// The main program's settings: RecordUI's Settings, whose static state it shares (port name,
    /// language, rates), with the members that only the main program reads.
    /// </summary>
    public class Settings : RecordUI.Settings
    {
        public static new string FileExtFilter = "*.dat|*.dat";
        public static List<FreqRange> FreqRange { get; set; } = new List<FreqRange>();
        public static bool GPSMode { get; set; }
        public static bool LangEnable { get; set; } = true;
        public static bool WriteInit { get; set; }
        public static int writeBytes { get; set; }
        public static bool IsWriteRadio { get; set; }
        public static int WriteDataByte { get; set; }
        /// <summary>
        /// A password that passes the radio's own password check; no value is configured.
        /// </summary>
        public static string WPassword { get; set; }
        public static bool Success { get; set; }
        public static bool IsRCA { get; set; }
        public static bool IsHL { get; set; }
        public static bool Compe { get; set; }
        public static bool BasicSettingModule_RadioIdSelectVisable = true;
    }

    /// <summary>
    /// RecordUI's port monitor, whose static port list and event the main program shares.
    /// </summary>
    public class USBMonitor : RecordUI.USBMonitor
    {
    }
}
