/*
 * Parses a binary image into a header plus typed module objects and writes them back. R reads the
 * header, checks the body marker at the end of the header, then for each module-info entry builds
 * a ModuleData from its two-letter code, seeks to its offset and lets it read itself. The same
 * objects are kept in ModuleDatas and, by index, in the typed properties. W first repairs
 * cross-references between zones, channels, contacts, RG lists and scan lists, then writes each
 * module back at its recorded offset, optionally after the header. R must run before W, because W
 * dereferences the zone, channel and contact modules directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.Cps.Data;

namespace Ralmevik.TELDAREL.Cps.Data {
    public class DataLayout {
        public DataLayoutHeader Header { get; private set; }

        /// <summary>
        /// These properties are set by R from each module's index, not its code. Each stays null
        /// until R meets a module with that index, and a later R leaves a property untouched if its
        /// index is absent from the new data.
        /// </summary>
        public ModuleDataBasicInfo Bi { get; private set; }
        public ModuleDataBasicConfig Bc { get; private set; }
        public ModuleDataChannel Ch { get; private set; }
        public ModuleDataContact Ct { get; private set; }
        public ModuleDataRg Rg { get; private set; }
        public ModuleDataEncrypt Enpt { get; private set; }

        internal ModuleDataZone Zn { get; private set; }
        internal ModuleDataShortMessage Msg { get; private set; }
        internal ModuleDataPushToCall Pt { get; private set; }
        internal ModuleDataGPS Gps { get; private set; }
        internal ModuleDataBridgeAdapter BridgeAdapter { get; private set; }
        internal ModuleDataMenu Menu { get; private set; }
        internal ModuleDataRoaming Roaming { get; private set; }
        internal ModuleDataScanList Sl { get; private set; }
        internal ModuleDataKF Kf { get; private set; }
        internal ModuleDataDTMF Dtmf { get; private set; }
        internal ModuleDataDigitEmergencySystem EmergencySys { get; private set; }
        internal ModuleDataDMRSetting Dmr { get; private set; }
        internal ModuleDataVFO VFO { get; set; }
        internal ModuleDataPTTId PTTId { get; set; }
        internal ModuleDataDoubleTone DoubleTone { get; set; }
        internal ModuleDataAPRS APRS { get; set; }

        /// <summary>
        /// Holds every module R created, in info-table order; W writes them in this order and Get
        /// searches it. A module whose code CreateModule does not know is neither kept nor written
        /// back.
        /// </summary>
        private List<ModuleData> ModuleDatas { get; } = new List<ModuleData>();
 

        /// <summary>
        /// Parses the data at once, so any FormatException or stream error from R comes out of the
        /// constructor.
        /// </summary>
        public DataLayout(byte[] data) : this() {
            this.R(data);
        }
       
        /// <summary>
        /// Leaves an empty header, whose ModulesInfo is null, and no modules, so R has to run
        /// before W.
        /// </summary>
        public DataLayout() {
            Header = new DataLayoutHeader();
        }


        public void R(byte[] data) {
            using (var ms = new MemoryStream(data)) {
                using (var r = new BinaryReader(ms)) {
                    Header = new DataLayoutHeader();
                    // Clearing first makes a repeated R replace the module list rather than append
                    // to it.
                    ModuleDatas.Clear();
                    Header.R(r);

                    // The four bytes just before HeaderLength must hold the body marker, and
                    // module offsets count from the byte right after it.
                    r.BaseStream.Seek(Header.HeaderLength-4, SeekOrigin.Begin);
                    if (BinaryStreamEx.ReadASCIIStringEx(r, 4, true) != DataLayoutHeader.BLOCKBODYFLAG) {
                        throw new FormatException("Data Stuct Error!");
                    }

                    // Modules are read in the order the info table lists them. Each read starts
                    // from its own Seek, so a module that reads too few or too many bytes does not
                    // shift the next one.
                    Header.ModulesInfo.ForEach(m => {
                         var md = CreateModule(m);
                        if (md == null) {
                            return;
                        }

                        // This reduces to HeaderLength + DataOffset, the first byte after the body
                        // marker plus the offset; for example, HeaderLength 0x100 and DataOffset
                        // 0x20 give 0x120.
                        var offs = (Header.HeaderLength - 4) + 4 + m.DataOffset;
                        Console.WriteLine("模块偏移为 " + offs.ToString() + " "+m.Code);
                        r.BaseStream.Seek(offs, SeekOrigin.Begin);

                        // DataLayoutModuleInfo.R stores the offset of index 4 two bytes lower than
                        // on disk, and this skips two bytes forward for SM. With SM at index 4, a
                        // disk offset of 0x40 is stored as 0x3E, and the read starts at
                        // HeaderLength + 0x3E + 2, which is the disk value again.
                        if(m.Code == "SM")
                        {
                            r.BaseStream.Seek((offs + 2), SeekOrigin.Begin);
                        }

                        md.R(r);
                         // Assignment goes by index, so an index whose module came from a
                         // different code throws InvalidCastException here. A module with an index
                         // not listed is still added to ModuleDatas and can be reached through
                         // Get.
                         switch (m.Index) {
                            case 0x1:
                                Bi = (ModuleDataBasicInfo) md;
                                break;
                            case 0x02:
                                Bc = (ModuleDataBasicConfig) md;
                                break;
                            case 3:
                                Zn = (ModuleDataZone) md;
                                break;
                            case 4:
                                Msg = (ModuleDataShortMessage) md;
                                break;
                            case 0x05:
                                Ct = (ModuleDataContact) md;
                                break;
                            case 0x06:
                                Sl = (ModuleDataScanList) md;
                                break;
                            case 0x07:
                                Ch = (ModuleDataChannel)md;
                                break;
                            case 0x08:
                                Kf = (ModuleDataKF) md;
                                break;
                            case 0x09:
                                Rg = (ModuleDataRg) md;
                                break;
                            case 0x0A:
                                Enpt = (ModuleDataEncrypt) md;
                                break;
                            case 0x0b:
                                Dtmf = (ModuleDataDTMF) md;
                                break;
                            case 0x0c:
                                EmergencySys = (ModuleDataDigitEmergencySystem) md;
                                break;
                            case 0x0d:
                                Dmr = (ModuleDataDMRSetting) md;
                                break;
                            case 0x0e:
                                Pt = (ModuleDataPushToCall)md;
                                break;
                            case 0x0f:
                                Gps = (ModuleDataGPS)md;
                                break;
                            case 0x10:
                                Menu = (ModuleDataMenu)md;
                                break;
                            case 0x11:
                                Roaming = (ModuleDataRoaming)md;
                                break;
                            case 0x12:
                                VFO = (ModuleDataVFO)md;
                                break;
                            case 0x13:
                                PTTId = (ModuleDataPTTId)md;
                                break;
                            case 0x14:
                                DoubleTone = (ModuleDataDoubleTone)md;
                                break;
                            case 0x15:
                                APRS = (ModuleDataAPRS)md;
                                break;
                        }
                        ModuleDatas.Add(md);
                    });
                }
            }
        }


    


        /// <summary>
        /// Returns the first module whose Index matches, or null when none matches or when that
        /// module is not a T.
        /// </summary>
        public T Get<T>(byte index) where T : ModuleData {
            return ModuleDatas.FirstOrDefault(a => a.Index == index) as T;
        }


        /// <summary>
        /// Returns the first module assignable to T, or null; if several are assignable, the one
        /// first in file order wins.
        /// </summary>
        public T Get<T>() where T : ModuleData {
            return ModuleDatas.FirstOrDefault(a => a is T) as T;
        }


        /// <summary>
        /// Maps a module code to its ModuleData type, matching case-insensitively through ToUpper.
        /// An unknown code gives null, and R then skips that module entirely; a null Code would
        /// throw.
        /// </summary>
        private static ModuleData CreateModule(DataLayoutModuleInfo dmi) {
            switch (dmi.Code.ToUpper()) {
                case "BI":
                    return new ModuleDataBasicInfo(dmi);
                case "BC":
                    return new ModuleDataBasicConfig(dmi);
                case "ZD":
                    return new ModuleDataZone(dmi);
                case "SM":
                    return new ModuleDataShortMessage(dmi);
                case "CT":
                    return new ModuleDataContact(dmi);
                case "SL":
                    return new ModuleDataScanList(dmi);
                case "CH":
                    return new ModuleDataChannel(dmi);
                case "KF":
                    return new ModuleDataKF(dmi);
                case "RG":
                    return new ModuleDataRg(dmi);
                case "EC":
                    return new ModuleDataEncrypt(dmi);
                case "DM":
                    return new ModuleDataDTMF(dmi);
                case "ES":
                    return new ModuleDataDigitEmergencySystem(dmi);
                case "DR":
                    return new ModuleDataDMRSetting(dmi);
                case "PT":
                    return new ModuleDataPushToCall(dmi);
                case "GP":
                    return new ModuleDataGPS(dmi);
                case "MU":
                    return new ModuleDataMenu(dmi);
                case "RM":
                    return new ModuleDataRoaming(dmi);
                case "VF":
                    return new ModuleDataVFO(dmi);
                case "PD":
                    return new ModuleDataPTTId(dmi);
                case "QI":
                    return new ModuleDataDoubleTone(dmi);
                case "AS":
                    return new ModuleDataAPRS(dmi);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Before serializing, W edits the loaded model in place so that no list points at a
        /// missing channel or contact, and these edits remain in the objects after W returns. Zn,
        /// Ch and Ct are used without null checks, while the RG and scan list modules are optional.
        /// </summary>
        public byte[] W(bool withHeader = false) {
            //数据整理
            if (Zn.ZoneInfoList != null && Zn.ZoneInfoList.Count>0) {
                var removeList = new List<ZoneInfo>();
                Zn.ZoneInfoList.ForEach(z => {
                    if (z.ChannelList != null && z.ChannelList.Count>0) {
                        // The i-- after RemoveAt keeps the loop on the element that slid into slot
                        // i; for example, channels [3, 9, 7] with 9 missing become [3, 7], and 7
                        // is still checked.
                        for (int i = 0; i < z.ChannelList.Count; i++) {
                            var channelIndex = z.ChannelList[i];
                            if (!Ch.Exists(channelIndex)) {
                                z.ChannelList.RemoveAt(i);
                                i--;
                            }
                        }
                    }
                    // A zone that ends up with no channels, or that had none, is dropped. Removal
                    // waits until after the ForEach so the list is not changed while it is being
                    // walked.
                    if ((z.ChannelList == null || z.ChannelList.Count==0)) {
                        removeList.Add(z);
                    }
                });
                if (removeList.Count>0) {
                    removeList.ForEach(z => {
                        Zn.ZoneInfoList.Remove(z);
                    });
                }
                // If the current up or down zone was removed, it falls back to the first remaining
                // zone's index, or to 0 when no zone is left.
                var upOk = Zn.ZoneInfoList.Exists(a => a.Index == Zn.UpCurrentZoneIndex);
                var downOk = Zn.ZoneInfoList.Exists(a => a.Index == Zn.DownCurrentZoneIndex);
                if (!upOk) {
                    Zn.UpCurrentZoneIndex = Zn.ZoneInfoList.Any() ? Zn.ZoneInfoList[0].Index : (ushort)0;
                }
                if (!downOk) {
                    Zn.DownCurrentZoneIndex = Zn.ZoneInfoList.Any() ? Zn.ZoneInfoList[0].Index : (ushort)0;
                }
            }


            if (Ch.ChannelList != null && Ch.ChannelList.Count>0) {
                //数据整理
                Ch.ChannelList.ForEach(c => {
                    
                    // A Tx contact that no longer exists is reset to 0, and one that does exist is
                    // marked Protected.
                    var pinfo = Ct.Get(c.TxContactsIndex);
                    if (pinfo == null) {
                        
                        c.TxContactsIndex = 0;
                    } else {
                        pinfo.Protected = true;
                    }
                });
            }
            var rg = Get<ModuleDataRg>();
            if (rg?.List != null && rg.List.Count>0) {
                rg.List.ForEach(r => {
                    if (r.IndexOfPhoneList == null || r.IndexOfPhoneList.Count ==0) {
                        return;
                    }
                    // Every missing occurrence goes into removeList, and List.Remove drops one
                    // match per call, so duplicates are cleared as well: [4, 4] with contact 4
                    // missing becomes empty. Contacts that exist are marked Protected.
                    var removeList = new List<ushort>();
                    for (int i = 0; i < r.IndexOfPhoneList.Count; i++) {
                        var phone = r.IndexOfPhoneList[i];
                       
                        var pinfo = Ct.Get(phone);
                        if (pinfo == null) {
                            removeList.Add(phone);
                        } else {
                            pinfo.Protected = true;
                        }
                    }
                    removeList.ForEach(p => { r.IndexOfPhoneList.Remove(p); });
                });
            }

            var sl = Get<ModuleDataScanList>();
            if (sl?.List != null && sl.List.Count>0) {
                sl.List.ForEach(s => {
                    if (s.Channels == null || s.Channels.Count == 0) {
                        return;
                    }
                    var removeList = new List<ushort>();
                    for (int i = 0; i < s.Channels.Count; i++) {
                        var cs = s.Channels[i];
                        if (!Ch.Exists(cs)) {
                            removeList.Add(cs);
                        }
                    }
                    removeList.ForEach(p => { s.Channels.RemoveAll(a => a == p); });
                });
            }


            using (var ms = new MemoryStream()) {
                using (var w = new BinaryWriter(ms)) {

                    // With a header, the image begins with the header and the body marker. Without
                    // it, module bodies are placed at their DataOffset counted from position 0, so
                    // the output is the body alone.
                    if (withHeader) {
                        Header.W(w);

                        ms.Seek((Header.HeaderLength-4), SeekOrigin.Begin);
                        BinaryStreamEx.WriteASCIIStringEx(w,DataLayoutHeader.BLOCKBODYFLAG,4);
                    }

                    ModuleDatas.ForEach(m => {
                        // With a header this equals HeaderLength + DataOffset, the same position R
                        // reads from.
                        var baseOffset = withHeader ? Header.HeaderLength+4 - 4 + m.DMI.DataOffset : m.DMI.DataOffset;
                        // A MemoryStream allows seeking past its end, and the next write
                        // zero-fills the gap, so any region no module covers comes out as zeros.
                        ms.Seek(baseOffset, SeekOrigin.Begin);
                        
                          // Applies the same two-byte shift as R, but keyed on ShortName rather
                          // than on the header code.
                          if(m.ShortName== "SM")
                        {
                            ms.Seek(baseOffset +2, SeekOrigin.Begin);
                        }
                         
                        m.W(w);
                    });


                    // Appends four zero bytes after the last module written. This is the end of
                    // the image only if that module lies last in the layout.
                    w.Write(new byte[4]);

                    if (w.BaseStream.Position > w.BaseStream.Length) {
                        w.BaseStream.SetLength(w.BaseStream.Position);
                    }

                    return ms.ToArray();
                }
            }
        }


    }
}
