/*
 * Holds a button list plus a Count that is set separately; nothing here keeps Count equal to
 * ButtonList.Count.
 */
using Ralmevik.TELDAREL.Cps.Core;
using System.Collections.Generic;

namespace Ralmevik.TELDAREL.Cps.DTO
{
    class ButtonData : ModuleDataObjectBase
    {
        public int Count { get; set; }

        public List<ProgramButtonInfo> ButtonList = new List<ProgramButtonInfo>();

        public void Sort()
        {
        }
    }
}
