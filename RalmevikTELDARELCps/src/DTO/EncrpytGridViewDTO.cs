namespace Ralmevik.TELDAREL.Cps.DTO
{
    /// <summary>
    /// One row of the encryption key grid: the key number, the basic key and the enhanced key as
    /// shown (a hidden key shows as '*').
    /// </summary>
    public class EncrpytGridViewDTO
    {
        public byte Index { get; set; }
        public string Content { get; set; }
        public string BetterContent { get; set; }
    }
}
