namespace Ralmevik.TELDAREL.Cps.Data
{
    /// <summary>
    /// Module indices of the data file's module table, as DataLayout.Get takes them.
    /// </summary>
    public enum ModuleType : byte
    {
        BasicInfo = 1,
        Scanlist = 6,
        Channel = 7,
        DigitEmergencySys = 12,
        PttId = 19,
    }
}
