/*
 * Base for every module: it keeps the info-table entry it came from and declares the read, write,
 * code and index members each module supplies. Parameter bytes from the entry are parsed once,
 * during construction.
 */
using System;
using System.IO;

namespace Ralmevik.TELDAREL.Cps.Data {
    public abstract class ModuleData {
        public DataLayoutModuleInfo DMI { get; }

        public abstract string ShortName { get; }

        public abstract byte Index { get; }

        protected ModuleData(DataLayoutModuleInfo dmi) {
            this.DMI = dmi;
            // This virtual call runs an override before the derived constructor's body, so the
            // override cannot rely on anything that body sets.
            this.ParserParamBytes();
        }

        public abstract void W(BinaryWriter w);

        public abstract void R(BinaryReader r);

        private void ParserParamBytes() {
            // ParamsBytes is null when the entry's parameter length was 0, and then no parsing
            // happens.
            if (this.DMI.ParamsBytes == null || this.DMI.ParamsBytes.Length == 0) {
                return;
            }
            using (var ms = new MemoryStream(this.DMI.ParamsBytes)) {
                using (var r = new BinaryReader(ms)) {
                    this.ParserParamBytes(r);
                }
            }
        }

        protected virtual void ParserParamBytes(BinaryReader r) {
        }
    }
}
