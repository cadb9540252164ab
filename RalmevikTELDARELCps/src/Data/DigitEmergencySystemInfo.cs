/*
 * Holds one digital emergency system entry as plain settable properties; ToString returns Name, so
 * formatting an entry as text shows its name.
 */
using System;

namespace Ralmevik.TELDAREL.Cps.Data
{
    class DigitEmergencySystemInfo
    {
        public byte Index { get; set; }
        public string Name { get; set; }
        
        public byte Type { get; set; }
        public byte Mode { get; set; }
        public ushort RevertChannel { get; set; }

        public byte ImpoliteRetries { get; set; }

        public byte AnaOrDig { get; set; }

        public override string ToString() {
            return Name;
        }

     }
}
