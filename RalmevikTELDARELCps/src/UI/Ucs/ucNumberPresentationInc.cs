namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    /// <summary>
    /// A ucNumberPresentation whose value keeps to steps of Increment counted from ValueMin: a
    /// typed value is put on the nearest step (with 30 and 0..180, a typed 40 becomes 30).
    /// </summary>
    public class ucNumberPresentationInc : ucNumberPresentation
    {
        public ucNumberPresentationInc()
        {
            ValueChanged += (s, e) =>
            {
                if (Increment <= 0)
                    return;
                Value = ValueMin + System.Math.Round((Value - ValueMin) / Increment) * Increment;
            };
        }
    }
}
