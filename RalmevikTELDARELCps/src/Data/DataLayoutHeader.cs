using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using Ralmevik.TELDAREL.Cps.Helpers;

namespace Ralmevik.TELDAREL.Cps.Data {
    public class RadioFuncDefs {
        public byte FuncValidCnt { get; set; }
        public byte KFValidCnt { get; set; }
        public List<RadioFuncDefInfo> Funcs { get; }

        public RadioFuncDefs() {
            Funcs = new List<RadioFuncDefInfo>();
        }
        /// <summary>
        /// Layout is two count bytes, two padding bytes, then FuncValidCnt pairs of function and
        /// press mode.
        /// </summary>
        public void R(BinaryReader r)
        {
            FuncValidCnt = r.ReadByte();
            KFValidCnt = r.ReadByte();
            r.ReadByte();
            r.ReadByte();

            Console.WriteLine($"自定义功能按键可用数量：{this.FuncValidCnt}\n"+$"当前机型功能按键可用数量：{this.KFValidCnt}");

            for (int i = 0; i < FuncValidCnt; i++)
            {
                var funcInfo = new RadioFuncDefInfo()
                {
                    Func = r.ReadByte(),
                    PressMode = r.ReadByte()
                };
                this.Funcs.Add(funcInfo);
            }

            // Guarantees a function 0 entry at the front, counted in FuncValidCnt.
            if (Funcs.Exists(a => a.Func == 0)==false)
            {
                Funcs.Insert(0, new RadioFuncDefInfo()
                {
                    Func = 0,
                    PressMode = 0
                });
                FuncValidCnt++;
            }
        }

        /// <summary>
        /// Writes FuncValidCnt as stored and then every entry in Funcs, including one R may have
        /// inserted at the front. Callers that change Funcs must therefore keep the count in step
        /// themselves.
        /// </summary>
        public void W(BinaryWriter w)
        {
            w.Write(FuncValidCnt);
            w.Write(KFValidCnt);
            w.Write((byte)0);
            w.Write((byte)0);
            for (int i = 0; i < Funcs.Count; i++)
            {
                w.Write(Funcs[i].Func);
                w.Write(Funcs[i].PressMode);
            }
        }
    }

    public class RadioFuncDefInfo {
        public byte Func { get; set; }
        public byte PressMode { get; set; }
    }

    public class OneKeyCallFuncDefs
    {
        // 长度16+4
        public byte FuncValid { get; set; }
        public List<byte> Funcs { get; }

        public OneKeyCallFuncDefs() {
            Funcs = new List<byte>();
        }
        /// <summary>
        /// FuncValid is capped at 16, so no more than 16 function bytes are read; for example, a
        /// stored 20 reads 16.
        /// </summary>
        public void R(BinaryReader r) {
            FuncValid = r.ReadByte();
            r.ReadBytes(3);
            if (FuncValid > 16) {
                FuncValid = 16;
            }
            for (var i = 0; i < this.FuncValid; i++) {
                var fun = r.ReadByte();
                Funcs.Add(fun);
            }
        }
        /// <summary>
        /// Like RadioFuncDefs.W, this writes the stored count and then all of Funcs without
        /// reconciling the two.
        /// </summary>
        public void W(BinaryWriter w) {
            w.Write(FuncValid);
            w.Write((byte)0);
            w.Write((byte)0);
            w.Write((byte)0);
            for (int i = 0; i < Funcs.Count; i++) {
                w.Write(Funcs[i]);
            }
        }
    }

    public class DataLayoutHeader {
        /// <summary>
        /// R reads the first eight bytes of the image as ASCII and throws FormatException unless
        /// they equal this exact text.
        /// </summary>
        public const string CopyRight = "AUCTUSA6";

        public const string BLOCKINFOFLAG = "#MP#";

        /// <summary>
        /// These four bytes end the header, and module offsets count from the byte after them.
        /// </summary>
        public const string BLOCKBODYFLAG = "#BD#";

        public ushort CpsDataStructVersion { get; private set; }
  


        public int R1 { get; private set; }

        public ushort DataModuleCount { get; private set; }

        public ushort DataModuleInfoOffset { get; private set; }

        public int BodyLength { get; private set; }

        public ushort HeaderLength { get; private set; }

        public bool AnalogFlag { get; private set; }

        public bool PDTFlag { get; private set; }

        public bool DMRFlag { get; private set; }

        public bool TTSFlag { get; private set; }

        public bool GUIFlag { get; private set; }

        public ushort RadioFuncDefOffset { get; private set; }

        public List<DataLayoutModuleInfo> ModulesInfo { get; private set; }

        public RadioFuncDefs RadioFuncDefs { get; }

        public OneKeyCallFuncDefs OneKeyCallFuncDefs { get; }


        public DataLayoutHeader() {
            RadioFuncDefs = new RadioFuncDefs();
            OneKeyCallFuncDefs = new OneKeyCallFuncDefs();
        }

        public void R(BinaryReader r) {
            // Always starts from position 0, wherever the reader stood before.
            r.BaseStream.Seek(0, SeekOrigin.Begin);
            byte[] buffer = null;
            buffer = r.ReadBytes(8);
          
            if (!System.Text.Encoding.ASCII.GetString(buffer).Equals(CopyRight)) {
                throw new FormatException();
            }
            // 头部长度4
            HeaderLength = r.ReadUInt16();
            // CPS程序与数据结构的版本号
            CpsDataStructVersion = r.ReadUInt16();
            // 保留
            R1 = r.ReadInt32();
            //数据模块数量
            DataModuleCount = r.ReadUInt16();
            //数据块说明信息偏移
            DataModuleInfoOffset = r.ReadUInt16();
            //数据躯部的长度
            BodyLength = r.ReadInt32();


            // 模拟机标志
            AnalogFlag = r.ReadBool();
            //PDT机标志
            PDTFlag = r.ReadBool();
            //数字机标志
            DMRFlag = r.ReadBool();

            // This unnamed byte, and the ushort skipped further down, are discarded on read, and W
            // writes zeros in their place, so their contents are not kept.
            r.ReadByte();
            //语音播报标志
            TTSFlag = r.ReadBool();
            //界面标志
            GUIFlag = r.ReadBool();

            r.ReadUInt16();

            RadioFuncDefOffset = r.ReadUInt16();
            Console.WriteLine($"头部长度:{HeaderLength}\n" +
                $"数据模块数量:{DataModuleCount}\n" +
                $"数据块说明信息偏移:{DataModuleInfoOffset}\n" +
                $"数据躯部的长度:{BodyLength}\n" +
                $"偏移地址(64):{RadioFuncDefOffset}");

            r.BaseStream.Seek(RadioFuncDefOffset, SeekOrigin.Begin);
            RadioFuncDefs.R(r);

            // OneKeyCallFuncDefs sits at a fixed 236 bytes past RadioFuncDefOffset, however many
            // function pairs were read.
            r.BaseStream.Seek(RadioFuncDefOffset + 236, SeekOrigin.Begin);
            OneKeyCallFuncDefs.R(r);

            r.BaseStream.Seek(DataModuleInfoOffset, SeekOrigin.Begin);
            var checkFlag = BinaryStreamEx.ReadASCIIStringEx(r, 4, true);
            if (checkFlag != BLOCKINFOFLAG) {
                throw new FormatException();
            }

            // Entries are read back to back after the marker, and each keeps a reference to this
            // header.
            var temp = new List<DataLayoutModuleInfo>(DataModuleCount);
            for (var i = 0; i < DataModuleCount; i++) {
                var dmi = new DataLayoutModuleInfo(this);
                dmi.R(r);
                temp.Add(dmi);
            }
            this.ModulesInfo = temp;
        }

        /// <summary>
        /// Like R, this positions every part absolutely, so the stream must be seekable.
        /// ModulesInfo must be set, and only R sets it.
        /// </summary>
        public void W(BinaryWriter w) {
            w.BaseStream.Seek(0, SeekOrigin.Begin);

            // 版权信息
            BinaryStreamEx.WriteStringGBKWithMaxLength(w, CopyRight, 8);
            // 头部长度4
            w.Write(HeaderLength);
            // CPS程序与数据结构的版本号
            w.Write(CpsDataStructVersion);
            // 保留
            w.Write(R1);
            //数据模块数量
            w.Write(DataModuleCount);
            //数据块说明信息偏移
            w.Write(DataModuleInfoOffset);
            //数据躯部的长度
            w.Write(BodyLength);
            // 模拟机标志
            w.WriteBoolEx(AnalogFlag);
            //PDT机标志
            w.WriteBoolEx(PDTFlag);
            //数字机标志
            w.WriteBoolEx(DMRFlag);

            w.Write((byte)0);
            //语音播报标志
            w.WriteBoolEx(TTSFlag);
            //界面标志
            w.WriteBoolEx(GUIFlag);

            w.Write((UInt16)0);

            w.Write(RadioFuncDefOffset);

            w.Seek(RadioFuncDefOffset, SeekOrigin.Begin);
            RadioFuncDefs.W(w);
            w.Seek(RadioFuncDefOffset + 236, SeekOrigin.Begin);
            OneKeyCallFuncDefs.W(w);

            w.BaseStream.Seek(DataModuleInfoOffset, SeekOrigin.Begin);
            BinaryStreamEx.WriteASCIIStringEx(w, BLOCKINFOFLAG, 4);
            for (int i = 0; i < ModulesInfo.Count; i++) {
                ModulesInfo[i].W(w);
            }
        }
    }
}
