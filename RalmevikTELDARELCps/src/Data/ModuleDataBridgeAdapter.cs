/*
 * Reads and writes one fixed 104-byte record of bridge settings: device and peer numbers, work
 * mode, addressing mode, a 48-byte domain name, remote IP and port, roaming, LAN address and
 * gateway, user id and a 16-byte AES key. R and W use the same offsets, skipping or writing zeros
 * at the reserved bytes, so a change to one must be mirrored in the other.
 */
using System;
using System.Text;
using System.IO;

namespace Ralmevik.TELDAREL.Cps.Data
{
    /// <summary>
    /// 中继台数据
    /// </summary>
    public class ModuleDataBridgeAdapter : ModuleData
    {
        public override string ShortName
        {
            get
            {
                return "BG";
            }
        }

        public override Byte Index
        {
            get
            {
                return 16;
            }
        }

        /// <summary>
        /// 窄带摄台编号
        /// </summary>
        public UInt32 NarrowSn { get; set; }
        /// <summary>
        /// 对端账号
        /// </summary>
        public UInt32 MatchingAccount
        {
            get;
            set;
        }
        /// <summary>
        /// 工作模式
        /// </summary>
        public Byte Mode
        {
            get;
            set;
        }
        /// <summary>
        /// 测试模式开关
        /// </summary>
        public Byte TestMode
        {
            get;
            set;
        }
        /// <summary>
        /// 过站模式开关
        /// </summary>
        public Byte TransitMode
        {
            get;
            set;
        }
        /// <summary>
        /// 域名
        /// </summary>
        public String DomainName
        {
            get;
            set;
        }
        /// <summary>
        /// 远端IP
        /// </summary>
        public UInt32 Ip
        {
            get;
            set;
        }
        /// <summary>
        /// 远端端口
        /// </summary>
        public UInt32 Port
        {
            get;
            set;
        }
        /// <summary>
        /// 是否允许漫游
        /// </summary>
        public Byte RomingEnable
        {
            get;
            set;
        }
        public UInt32 R1
        {
            get;
            set;
        }
        /// <summary>
        /// 以太网 IP地址
        /// </summary>
        public UInt32 LanIp
        {
            get;
            set;
        }
        /// <summary>
        /// 以太网 网关
        /// </summary>
        public UInt32 LanGateway
        {
            get;
            set;
        }
        /// <summary>
        /// 获取IP方式  0：DHCP  非0：手动
        /// </summary>
        public Byte IPManually
        {
            get;
            set;
        }
        /// <summary>
        /// 用户ID
        /// </summary>
        public UInt32 UserId
        {
            get;
            set;
        }
        /// <summary>
        /// 1:开    0: 关
        /// </summary>
        public Byte AESAuthenticateEnable
        {
            get;
            set;
        }

        /// <summary>
        /// AES 密钥
        /// </summary>
        public String Password
        {
            get;
            set;
        }

        /// <summary>
        /// DomainName and Password start null; W passes them to Encoding.ASCII.GetBytes, which
        /// throws on null, so both must be set or read by R before W.
        /// </summary>
        public ModuleDataBridgeAdapter(DataLayoutModuleInfo dmi)
            : base(dmi)
        {

        }

        public override void R(System.IO.BinaryReader r)
        {
            this.NarrowSn = r.ReadUInt32();
            this.MatchingAccount = r.ReadUInt32();
            // Four reserved bytes after MatchingAccount are skipped; W writes a zero UInt32 there.
            r.ReadUInt32();
            this.Mode = r.ReadByte();
            // One reserved byte sits between Mode and IPManually; W writes a zero byte there.
            r.ReadByte();
            this.IPManually = r.ReadByte();

            this.AESAuthenticateEnable = r.ReadByte();
            Byte[] domainByte = r.ReadBytes(48);
            // All 48 bytes are decoded, so zero padding stays in DomainName as '\0' characters;
            // written back through ASCII they become zero bytes again, keeping the field at 48.
            this.DomainName = Encoding.Default.GetString(domainByte);
            // Ip and Port are raw UInt32 values in BinaryReader's little-endian order, with no
            // conversion to text.
            this.Ip = r.ReadUInt32();
          
            this.Port = r.ReadUInt32();

            this.RomingEnable = r.ReadByte();
            // Three reserved bytes follow RomingEnable; W writes three zero bytes there.
            r.ReadBytes(3);
      
            this.LanIp = r.ReadUInt32();
            this.LanGateway = r.ReadUInt32();
            this.UserId = r.ReadUInt32();

            Byte[] pwdByte = r.ReadBytes(16);
            // The key is decoded from all 16 bytes the same way, so its padding zeros stay in the
            // string.
            this.Password = Encoding.Default.GetString(pwdByte);
        }

        public override void W(BinaryWriter w)
        {
            w.Write(this.NarrowSn);
            w.Write(this.MatchingAccount);

            // This zero UInt32 fills the four reserved bytes that R skips after MatchingAccount.
            UInt32 tmp0 = 0;
            w.Write(tmp0);

            w.Write(this.Mode);

            Byte tmp1 = 0;
            w.Write(tmp1);

            w.Write(this.IPManually);

            w.Write(this.AESAuthenticateEnable);
            // Written as ASCII though read with the default code page; a name longer than 48 bytes
            // is cut to 48 bytes.
            Byte[] domainByte = Encoding.ASCII.GetBytes(this.DomainName);
            w.Write(domainByte, 0, Math.Min(domainByte.Length, 48));
            if (domainByte.Length < 48)
            {
                Byte[] domainPadding = new Byte[48 - domainByte.Length];
                w.Write(domainPadding);
            }

            w.Write(this.Ip);

            w.Write(this.Port);

            w.Write(this.RomingEnable);
            // These three zero bytes fill the reserved span that R skips after RomingEnable.
            w.Write(tmp1);

            w.Write(tmp1);
            w.Write(tmp1);

            w.Write(this.LanIp);

            w.Write(this.LanGateway);
           
            w.Write(this.UserId);

            // A key of 16 bytes or fewer is padded to 16; a longer one is cut to 16 bytes.
            Byte[] pwdByte = Encoding.ASCII.GetBytes(this.Password);
            w.Write(pwdByte, 0, Math.Min(pwdByte.Length, 16));
            if (pwdByte.Length < 16)
            {
                Byte[] pwdPadding = new Byte[16 - pwdByte.Length];
                w.Write(pwdPadding);
            }
        }

    }

}
