namespace Ralmevik.TELDAREL.Cps.DTO
{
    /// <summary>
    /// One programmable key of ModuleDataKF: the functions (KeyFuns values) of its short and long
    /// press.
    /// </summary>
    public class ProgramButtonInfo
    {
        public byte Index { get; set; }
        public byte ShortPress { get; set; }
        public byte LongPress { get; set; }
    }
}
