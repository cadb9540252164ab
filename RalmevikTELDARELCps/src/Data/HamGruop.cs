namespace Ralmevik.TELDAREL.Cps.Data
{
    /// <summary>
    /// The module groups of a data file.
    /// </summary>
    public static class HamGruop
    {
        /// <summary>
        /// A group's index in the file's module table.
        /// </summary>
        public enum GroupCodeEnum : byte
        {
            BI = 0x01,
        }
    }
}
