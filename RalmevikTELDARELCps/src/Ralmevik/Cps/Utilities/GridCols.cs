namespace Ralmevik.Cps.Utilities
{
    /// <summary>
    /// Column positions in the APRS page's receive-filter grid (dataGridView2).
    /// </summary>
    public enum DataTowHeadCols
    {
        sourceCallID = 1,
    }

    /// <summary>
    /// Column positions in the APRS page's address grid (dataGridView1).
    /// </summary>
    public enum DataRoutingCols
    {
        Address = 1,
    }
}
