/*
 * Checks that the data file image survives a save: DataLayout parses bytes, W(true) writes them
 * out again, and a second DataLayout reads that output back, as Save and Open do. Whole-file tests
 * start from a fresh read of the shipped file and change single bytes or objects. Per-module tests
 * build a module from a hand-made info record (Dmi), write it (Bytes), and read it into a new
 * instance (Reread). StampOffset is also used by DataAppTests to mask the save time before
 * comparing files.
 */
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.DTO;
using System;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;
using DtmfInfo = Ralmevik.TELDAREL.Cps.Data.DtmfInfo;

namespace Tests
{
    /// <summary>
    /// The data file as the main program opens and saves it: DataLayout reads the image and W(true)
    /// writes it back.
    /// </summary>
    public class DataFileTests
    {
        /// <summary>
        /// Resolved against the test assembly's base directory, so Data/Default.dat must be copied
        /// next to the test output.
        /// </summary>
        public static readonly string ShippedFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Default.dat");

        /// <summary>
        /// Offset of the basic info's write time, which W stamps anew on every save.
        /// </summary>
        public static int StampOffset(DataLayout data)
        {
            var bi = data.Bi;
            // The write time comes right after the basic info's fixed-width text fields. Its
            // offset is the header length, plus the module's data offset, plus the six maximum
            // field lengths.
            return data.Header.HeaderLength + bi.DMI.DataOffset + bi.MAX_SERIAL_NUM_LEN + bi.MAX_DEV_NAME_LEN
                + bi.MAX_DEV_CODE_LEN + bi.MAX_DEV_TYPE_LEN + bi.MAX_FREQ_RANGE_LEN + bi.MAX_SOFT_VER_LEN;
        }

        [Fact]
        public void NotADataFileGivesFormatException()
        {
            var bytes = File.ReadAllBytes(ShippedFile);
            // Each clone differs from the shipped file in one byte, so each Throws below fails
            // only on its own corruption.
            var noModuleTable = (byte[])bytes.Clone();
            noModuleTable[new DataLayout(bytes).Header.DataModuleInfoOffset] = (byte)'X';
            var noBody = (byte[])bytes.Clone();
            noBody[new DataLayout(bytes).Header.HeaderLength - 1] = (byte)'X';

            // Text that is not a data file and an empty buffer must both be rejected as well.
            Assert.Throws<FormatException>(() => new DataLayout(Encoding.ASCII.GetBytes("Index,Name\r\n1,Channel 1\r\n")));
            Assert.Throws<FormatException>(() => new DataLayout(new byte[0]));
            Assert.Throws<FormatException>(() => new DataLayout(noModuleTable));
            Assert.Throws<FormatException>(() => new DataLayout(noBody));
        }

        /// <summary>
        /// Edits that a save must keep: a deleted channel takes none of the others with it, the
        /// password keeps its length, and a key table without function 0 keeps its last function.
        /// </summary>
        [Fact]
        public void EditsSurviveSaveAndReopen()
        {
            var bytes = File.ReadAllBytes(ShippedFile);
            var data = new DataLayout(bytes);
            var funcs = data.Header.RadioFuncDefs.Funcs.Select(f => f.Func).ToList();
            // The function rename below relies on the shipped table starting with function 0.
            Assert.Equal(0, funcs[0]);
            data.Ch.ChannelList.First(c => c.Available && c.Index == 0).Available = false;
            data.Bc.BC.Password = "1234";
            // A non-ASCII name checks that the VFO name's text encoding round-trips.
            data.Get<ModuleDataVFO>().VFOInfoList[0].VFOName = "上边";

            // Saving and then reading the saved image follows the same path as Save followed by
            // Open.
            var saved = new DataLayout(data.W(true));
            Assert.Equal(new ushort[] { 1, 2, 3 }, saved.Ch.ChannelList.Where(c => c.Available).Select(c => c.Index));
            Assert.Equal("Channel 4", saved.Ch.ChannelList[3].Name);
            Assert.Equal("1234", saved.Bc.BC.Password);
            Assert.Equal("上边", saved.Get<ModuleDataVFO>().VFOInfoList[0].VFOName);

            // The same file with function 0 renamed to 9: reading puts a function 0 in front.
            var funcOffset = data.Header.RadioFuncDefOffset + 4;
            // Sets the first function entry's value to 9. The byte at offset + 4 is that entry,
            // per the comment above.
            bytes[funcOffset] = 9;
            saved = new DataLayout(new DataLayout(bytes).W(true));
            // Expected list: 0, then 9, then the shipped functions after the first. So the count
            // grows by one, as checked next.
            Assert.Equal(new byte[] { 0, 9 }.Concat(funcs.Skip(1)), saved.Header.RadioFuncDefs.Funcs.Select(f => f.Func));
            Assert.Equal(funcs.Count + 1, saved.Header.RadioFuncDefs.FuncValidCnt);
        }

        /// <summary>
        /// Channel tables as a radio may hold them: an empty record among the used ones, or no
        /// used channel at all. Both read and save whole.
        /// </summary>
        [Fact]
        public void ChannelTableWithAnEmptyRecordOrNoChannelsSavesWhole()
        {
            var bytes = File.ReadAllBytes(ShippedFile);
            var data = new DataLayout(bytes);
            // The channel table starts at the header length plus the channel module's data offset.
            int table = data.Header.HeaderLength + data.Ch.DMI.DataOffset;
            // Three used channels: the first record holds index 1, the second one is empty.
            BitConverter.GetBytes((ushort)3).CopyTo(bytes, table);
            BitConverter.GetBytes((ushort)1).CopyTo(bytes, table + 4);
            // An index of 65535 marks the second record as empty.
            BitConverter.GetBytes((ushort)65535).CopyTo(bytes, table + 4 + data.Ch.SIZE_OF_CHANNEL_INFORMATION);
            // Shipped channels 0 to 3 are named Channel 1 to 4. With record one renumbered to 1
            // and record two emptied, the three used records read as 1, 2 and 3. Their names are
            // Channel 1, 3 and 4, so the empty record is skipped rather than ending the table.
            var used = new DataLayout(new DataLayout(bytes).W(true)).Ch.ChannelList.Where(c => c.Available);
            Assert.Equal(new ushort[] { 1, 2, 3 }, used.Select(c => c.Index));
            Assert.Equal(new[] { "Channel 1", "Channel 3", "Channel 4" }, used.Select(c => c.Name));

            // Every channel deleted: the file saves, and a channel added after reopening it keeps
            // its name.
            data.Ch.ChannelList.ForEach(c => c.Available = false);
            var back = new DataLayout(data.W(true));
            // The channel is created on the reopened, empty table. Its name must survive another
            // save.
            back.Ch.CreateNew(1, "Alpha");
            Assert.Equal("Alpha", new DataLayout(back.W(true)).Ch.ChannelList.Single(c => c.Available).Name);
        }

        private static DataLayoutModuleInfo Dmi(byte index, string code, params byte[] param)
        {
            // Writes a module info record in the order R reads it: index, a byte 1, the two-letter
            // ASCII code, three zero bytes, the parameter count, then the parameters.
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            w.Write(index);
            w.Write((byte)1);
            w.Write(Encoding.ASCII.GetBytes(code));
            w.Write(new byte[3]);
            w.Write((byte)param.Length);
            w.Write(param);
            // Rewinds the stream so that R starts at the index byte.
            ms.Position = 0;
            var dmi = new DataLayoutModuleInfo(new DataLayoutHeader());
            dmi.R(new BinaryReader(ms));
            return dmi;
        }

        private static byte[] Bytes(ModuleData m)
        {
            var ms = new MemoryStream();
            m.W(new BinaryWriter(ms));
            // If W seeks past the end without writing there, the stream is lengthened so that
            // ToArray includes the skipped zero bytes.
            if (ms.Position > ms.Length)
                ms.SetLength(ms.Position);
            return ms.ToArray();
        }

        /// <summary>
        /// Reads m's bytes into a new module of the same parameters; its own bytes must be the
        /// same.
        /// </summary>
        private static T Reread<T>(T m) where T : ModuleData
        {
            var bytes = Bytes(m);
            // Requires every tested module type to have a constructor that takes its DMI.
            var back = (T)Activator.CreateInstance(typeof(T), m.DMI);
            back.R(new BinaryReader(new MemoryStream(bytes)));
            // Comparing every byte, not just the asserted fields, shows that R and W agree on the
            // whole layout.
            Assert.Equal(bytes, Bytes(back));
            return back;
        }

        [Fact]
        public void EachModuleReadsBackWhatItWrote()
        {
            var zn = new ModuleDataZone(Dmi(3, "ZD", 4, 0, 16, 0, 16, 0));
            // Two zones: the first gets channels 3 and 1, in that order, which must be kept as
            // they are.
            zn.Create().ChannelList.AddRange(new ushort[] { 3, 1 });
            zn.Create().Name = "Zone B";
            zn.DownCurrentZoneIndex = 1;
            zn = Reread(zn);
            Assert.Equal(new ushort[] { 3, 1 }, zn.ZoneInfoList[0].ChannelList);
            Assert.Equal("Zone B", zn.ZoneInfoList[1].Name);
            Assert.Equal(1, zn.DownCurrentZoneIndex);

            var sm = new ModuleDataShortMessage(Dmi(4, "SM", 8, 32));
            sm.MsgList.Add(new FastMsg { Index = 2, Content = "Hello" });
            Assert.Equal("Hello", Reread(sm).MsgList.Single(m => m.Index == 2).Content);

            var sl = new ModuleDataScanList(Dmi(6, "SL", 4, 16, 16, 0));
            sl.List.Add(new ScanListInfo { Index = 1, Name = "Scan", Channels = { 5, 6 } });
            Assert.Equal(new ushort[] { 5, 6 }, Reread(sl).List[0].Channels);

            var kf = new ModuleDataKF(Dmi(8, "KF", 2));
            kf.ButtonList.Add(new ProgramButtonInfo { ShortPress = 4, LongPress = 5 });
            kf.ButtonList.Add(new ProgramButtonInfo { ShortPress = 14, LongPress = 16 });
            Assert.Equal(16, Reread(kf).ButtonList[1].LongPress);

            var rg = new ModuleDataRg(Dmi(9, "RG", 4, 0, 16, 0, 16, 0));
            rg.List.Add(new RgInfo { Index = 1, Name = "Group", IndexOfPhoneList = { 2, 1 } });
            Assert.Equal(new ushort[] { 2, 1 }, Reread(rg).List[0].IndexOfPhoneList);

            var ec = new ModuleDataEncrypt(Dmi(10, "EC", 2, 10, 64, 0));
            ec.EncryptInfo.EncryptAlgID = 5;
            for (byte i = 1; i <= 2; i++)
            {
                // IsShow is true for key 1 only, so the read-back flags must be true, then false.
                ec.EncryptInfo.EncList.Add(new Encrpyt { Index = i, Content = "ABC" + i, IsShow = i == 1 });
                ec.EncryptInfo.EnhanceEncList.Add(new Encrpyt { Index = i, Content = "0123456789", IsShow = true });
            }
            // Sets a packed word directly after Content, to check that EnContent itself is written
            // and read.
            ec.EncryptInfo.EnhanceEncList[1].EnContent[1] = 0x89;
            ec = Reread(ec);
            Assert.Equal(5, ec.EncryptInfo.EncryptAlgID);
            Assert.Equal(new[] { true, false }, ec.EncryptInfo.EncList.Select(e => e.IsShow));
            Assert.Equal(0x89u, ec.EncryptInfo.EnhanceEncList[1].EnContent[1]);

            var dm = new ModuleDataDTMF(Dmi(11, "DM", 1, 1, 16, 1));
            // Values above 255, such as PreTime 300, show whether a field is wider than one byte.
            dm.DtmfSysList.Add(new DtmfInfo { SideTone = 1, PreTime = 300, RetsetTime = 5 });
            dm.EncCodeList.Add(new DtmfEncCode { Content = Encoding.ASCII.GetBytes("123A") });
            dm.PttIdList.Add(new DtmfPTTID { SysIdx = 1, DnLineIdx = 2 });
            dm = Reread(dm);
            Assert.Equal(5, dm.DtmfSysList[0].RetsetTime);
            Assert.Equal("123A", dm.EncCodeList[0].ContentString);
            Assert.Equal(2, dm.PttIdList[0].DnLineIdx);

            var pt = new ModuleDataPushToCall(Dmi(14, "PT", 1));
            pt.List.Add(new OneTouchAccesInfo { FuncIndex = 1, ContactId = 3, ShortMsgId = 2 });
            Assert.Equal(3, Reread(pt).List[0].ContactId);

            // TxID 1234567 is above 65535, so it fails if the field is stored narrower than 32
            // bits.
            var gp = new ModuleDataGPS(Dmi(15, "GP"))
            {
                GPSOnOff = 1, GPSTouchMode = 2, GPSTimeZoneNo = 20, VoiceGPS = 3, TxID = 1234567,
                ReportTime = 60, ReportDistance = 100, AloneModeOnOff = 1, AloneTime = 600,
            };
            gp = Reread(gp);
            Assert.Equal(1234567, gp.TxID);
            Assert.Equal(600, gp.AloneTime);

            var mu = new ModuleDataMenu(Dmi(16, "MU")) { MenuResetTime = 3 };
            // Sets flags in two different bit groups, so each packed byte is checked on its own.
            mu.BitValues.FreqShow = true;
            mu.bitValues6.homeLastLineDisp = 2;
            mu = Reread(mu);
            Assert.True(mu.BitValues.FreqShow);
            Assert.Equal(2, mu.bitValues6.homeLastLineDisp);

            var rm = new ModuleDataRoaming(Dmi(17, "RM", 2, 16));
            rm.List.Add(new RoamingListInfo { Index = 1 });
            // The second entry's channels must read back after an entry that has none.
            rm.List.Add(new RoamingListInfo { Index = 2, Channels = { 7, 8 } });
            Assert.Equal(new ushort[] { 7, 8 }, Reread(rm).List[1].Channels);
        }
    }
}
