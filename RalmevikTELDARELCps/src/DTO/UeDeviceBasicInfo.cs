namespace Ralmevik.TELDAREL.Cps.DTO
{
    /// <summary>
    /// The device strings of the basic info block, in the order ModuleDataBasicInfo reads them.
    /// </summary>
    public class UeDeviceBasicInfo
    {
        public string Sn { get; set; }
        public string DeviceName { get; set; }
        public string KindCode { get; set; }
        public string MechineType { get; set; }
        /// <summary>
        /// Comma-separated ranges such as "136M-174M,400M-480M".
        /// </summary>
        public string HzRange { get; set; }
        public string Ver { get; set; }
    }
}
