/*
 * Holds an integer Min and Max pair; nothing here checks their order.
 */
using Newtonsoft.Json;

namespace Ralmevik.TELDAREL.Cps.Helpers
{
    public class FreqRange
    {
        public int Min { get; set; }
        public int Max { get; set; }
    }
}
