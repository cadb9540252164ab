/*
 * Holds the program's shared configuration and run-time state as static members of one class:
 * serial link parameters, protocol byte codes, transfer counters and sizes, buffers, product
 * strings and many UI visibility switches. Every value lives for the whole process and is read or
 * changed by direct access, so a write is seen by every later reader. Initial values come from
 * field initializers, which run in declaration order; for example blockCount copies payLoadLen's
 * 1000 once at start and does not follow later changes to payLoadLen.
 */
using System.IO.Ports;
using System.Collections.Generic;
namespace RecordUI
{
    /// <summary>
    /// Byte-backed, so SerialPort is 0 and Host is 1; RunMode below starts at Host.
    /// </summary>
    public enum CpsMode : byte
    {
        SerialPort,
        Host
    }
    public class Settings
    {
        /// <summary>
        /// Both start at 0, as static auto-properties without initializers.
        /// </summary>
        public static int miyaobefore { get; set; }
        public static int miyaobehind { get; set; }
        /// <summary>
        /// None of the six byte-array properties in this group has an initializer, so each is null
        /// until code assigns an array; read Length or index only after allocation.
        /// </summary>
        public static byte[] buffer { get; set; }

        public static byte[] readBuffer { get; set; }

        public static byte[] handleBuffer { get; set; }
        public static byte[] ReceiveData { get; set; }

        public static byte[] confirmBuffer { get; set; }

        public static byte[] testBuffer { get; set; }

        /// <summary>
        /// These three are the only instance fields in the class; every other member is static, so
        /// only these differ per Settings object, and DataReaded is null until a list is assigned.
        /// </summary>
        public List<byte> DataReaded;
        public short s_valprev;
        public char s_index;

        /// <summary>
        /// 配置文件名
        /// </summary>
        private const string ConfigFile = "Config.config";

        /// <summary>
        /// 当前是高速模式handle次数
        /// </summary>
        public static uint success = 0;
        /// <summary>
        /// 当前是高速模式数据转发量计数
        /// </summary>
        public static uint dataCount = 0;
        /// <summary>
        /// 一条传输的数据量 
        /// </summary>
        public static uint paketDataCount = 0;
        /// <summary>
        /// Each of these five counters has a counterpart with an OK suffix below; all start at 0
        /// and, being uint, wrap to 0 rather than throw when incremented past uint.MaxValue in the
        /// default unchecked context.
        /// </summary>
        public static uint handle = 0;
        public static uint confirm = 0;
        public static uint write = 0;
        public static uint read = 0;
        public static uint end = 0;

        public static uint handleOK = 0;
        public static uint confirmOK = 0;
        public static uint writeOK = 0;
        public static uint readOK = 0;
        /// <summary>
        /// Sits among the OK counters but is a separate index, also starting at 0.
        /// </summary>
        public static uint readBufferIdx = 0;
        public static uint endOK = 0;

        /// <summary>
        /// adpcm 解码需求byte字节数
        /// </summary>
        public static uint adpcmDecodeNum = 80;

        /// <summary>
        /// csv body收到几帧再解码
        /// </summary>
        public static uint csvBodyLen = 7;

        /// <summary>
        /// 业务部分长度
        /// </summary>
        public static int payLoadLen = 1000;
        /// <summary>
        /// 设置-csv模块传过来的数据单包长度
        /// </summary>
        public static int blockCount = payLoadLen;
        /// <summary>
        /// 需要传输的总的数据量
        /// </summary>
        public static int totalCount = 0;
        /// <summary>
        /// 需要传输的文件总量
        /// </summary>
        public static int fileCount = 0;

        /// <summary>
        /// File names start as empty strings rather than null, so string calls on them do not throw
        /// before assignment.
        /// </summary>
        public static string fileName = "";
        public static string csvFileName = "";
        public static string csvReadFileName = "";

        /// <summary>
        /// All counts and sizes in this group start at 0.
        /// </summary>
        public static int csvFileNum = 0;
        public static int moduleCount = 0;
        public static int rowIdx = 0;
        public static int infoNum = 0;
        public static int infoSize = 0;
        public static int playSize = 0;

        /// <summary>
        /// The head and end markers are distinct single bytes; csvlenth holds the same value as
        /// csvhead but as a ushort.
        /// </summary>
        public static byte csvhead = 0xAB;
        public static byte csvheadEnd = 0xBC;
        public static byte csvCrc = 0x00;
        public static ushort csvlenth = 0xAB;
        /// <summary>
        /// Each send code has a receive counterpart with the same value, for example csvHandleSend
        /// and csvHandleRcv are both 0x48.
        /// </summary>
        public static ushort csvHandleSend = 0x48;
        public static ushort csvConfirmSend = 0x43;
        public static ushort csvWriteSend = 0x57;
        public static ushort csvReadSend = 0x52;
        public static ushort csvEndSend = 0x45;

        public static ushort csvHandleRcv = 0x48;
        public static ushort csvConfirmRcv = 0x43;
        public static ushort csvWriteRcv = 0x57;
        public static ushort csvReadRcv = 0x52;
        /// <summary>
        /// Repeats csvEndSend's value 0x45 under a second name inside the receive group.
        /// </summary>
        public static ushort csvEndSnd = 0x45;
        public static ushort csvEndRcv = 0x45;
        /// <summary>
        /// 0x0400 is 1024, which is 24 more than payLoadLen's default of 1000.
        /// </summary>
        public static ushort csvPaketLen = 0x0400;


        public static CpsMode RunMode { get; set; } = CpsMode.Host;
        /// <summary>
        /// Empty means no port is selected; the USB monitor sets this to the remembered port, or
        /// back to empty, after each port refresh.
        /// </summary>
        public static string PortName { get; set; } = "";

        //批量rtrr命令下主电台提取出来的密码
        public static string RadioPassword { get; set; } = "";
        /// <summary>
        /// Starts false.
        /// </summary>
        public static bool rxEnd { get; set; } = false;

        /// <summary>
        /// 重试核心查询间隔（ms）
        /// </summary>
        public static int NetwaitInterval { get; } = 500;

        /// <summary>
        /// 高速模式 可用的波特率
        /// </summary>
        public static int[] HighRates = { 921600, 115200, 57600, 38400, 19200};
        /// <summary>
        /// 低速模式 默认波特率
        /// </summary>
        public static int baudRateHigh = 115200;

        /// <summary>
        /// 应用程序 默认波特率
        /// </summary>
        public static int baudRate = 921600;

        /// <summary>
        /// 当前数据流结构版本
        /// </summary>
        public static int CpsDataStructVersion = 104;
        /// <summary>
        /// 是否读文件信息成功 读完长度0
        /// </summary>
        public static int fileInfoReadSuccess = 0;

        /// <summary>
        /// Plain mutable field starting at 50.
        /// </summary>
        public static int bufferLenth = 50;

        //0x0d主电台连接从电台查询命令
        public static int cmdDmoConnect = 0x0d;

        //0x11gps录音及文件传输命令
        public static int cmdRecInfo = 0x11;

        /// <summary>
        /// 972 is 28 less than bytes (1000); readSize starts at 0.
        /// </summary>
        public static int readOnceLenth = 972;
        public static int readSize = 0;
        /// <summary>
        /// Holds the same number as payLoadLen's default but is a separate field, so changing one
        /// leaves the other unchanged.
        /// </summary>
        public static int bytes = 1000;


        //Port配置参数
        public static Parity parity = Parity.None;
        /// <summary>
        /// Together with Parity.None and StopBits.One this gives 8N1 framing for a serial port.
        /// </summary>
        public static int dataBits = 8;
        public static StopBits stopBits = StopBits.One;

        public static string FirmwareEdition = "V2";
        /// <summary>
        /// File-dialog filter in the WinForms description|pattern form, here with the same text on
        /// both sides of the bar; FileExt keeps the leading dot.
        /// </summary>
        public static string FileExtFilter = "*.csv|*.csv";
        public static string FileExt = ".csv";
        public static string LangDef = "en";
        /// <summary>
        /// These product and UI strings all start empty and can be reassigned through their public
        /// setters.
        /// </summary>
        public static string Title { get; set; } = "";
        public static string ProductName { get; set; } = "";
        public static string Copyright { get; set; } = "";
        public static string CompanyName { get; set; } = "";
        public static string Description { get; set; } = "";
        public static string MainTitle { get; set; } = "";
        public static bool IsRalmevikHost { get; set; } = false;
        public static bool IsOnHostSelect { get; set; } = false;
        public static string APPName { get; set; } = "";
        public static string Web { get; set; } = "";
        public static string DebuggingDocumentEN { get; set; } = "";
        public static string DebuggingDocumentCN { get; set; } = "";
        /// <summary>
        /// Starts at 0.
        /// </summary>
        public static int RetryTime { get; set; } = 0;
        /// <summary>
        /// Plain field rather than a property, starting false.
        /// </summary>
        public static bool DebugMode = false;

        #region 修改界面选项显示
        /// <summary>
        /// Every switch in this region is a mutable static field read directly; most start true, a
        /// few start false, and changing one affects every later reader.
        /// </summary>
        public static bool BasicSettingModule_VoiceRecordVisable = true;
        public static bool BasicSettingModule_KeyLockVisable = true;
        public static bool BasicSettingModule_VibrateVisable = true;
        public static bool BasicSettingModule_VoiceEncrpySwitchVisable = true;
        public static bool BasicSettingModule_ChennelKeyLockVisable = true;
        public static bool BasicSettingModule_TopKeyLockVisable = false;
        public static bool BasicSettingModule_BrightnessVisable = true;
        public static bool ChannelModule_DiScanEnableVisable = true;
        public static bool ChannelModule_DiEmergencySysVisable = true;
        public static bool ChannelModule_DiPttStrategyVisable = true;
        public static bool ChannelModule_DiEncGrpVisable = true;
        public static bool ChannelModule_DiRoamingVisable = true;
        public static bool ChannelModule_DiPrivateConfirmVisable = true;
        public static bool ChannelModule_DiDirectTDMAVisable = true;
        public static bool ChannelModule_DiSlotVisable = true;
        public static bool BasicSettingModule_PowerSaveEnableVisable = true;
        public static bool BasicSettingModule_TotVisable = true;
        public static bool BasicSettingModule_ChannelHoldTimeVisable = false;
        public static bool BasicSettingModule_SqVisable = true;
        public static bool BasicSettingModule_VoxFlagVisable = true;
        public static bool BasicSettingModule_VoxLvVisable = true;
        public static bool BasicSettingModule_VoxUnderDetectTimeVisable = true;
        public static bool BasicSettingModule_ChannelAccessRoleVisable = false;
        public static bool BasicSettingModule_VoiceAnnVisable = true;
        public static bool BasicSettingModule_TailToneVisable = true;
        public static bool BasicSettingModule_BackLightTimeVisable = true;
        public static bool BasicSettingModule_LangsVisable = true;
        public static bool BasicSettingModule_RemoteToneVisable = true;
        public static bool BasicSettingModule_CampanderEnableVisable = true;
        public static bool BasicSettingModule_KeyToneVisable = true;
        public static bool BasicSettingModule_DeNoiseVisable = true;
        public static bool BasicSettingModule_DebugModeVisable = false;
        public static bool BasicSettingModule_MicOptimizeVisable =false;
        public static bool BasicSettingModule_SpeakerOptimizeVisable =false;
        public static bool BasicSettingModule_NEqSwitchVisable = true;
        public static bool BasicSettingModule_VolumeLevelFollowVisable = true;
        public static bool BasicSettingModule_VALevelVisable = true;
        public static bool BasicSettingModule_ToneLevelVisable = true;
        public static bool BasicSettingModule_EarphoneVALevelVisable = true;
        public static bool BasicSettingModule_EarphoneToneLevelVisable = true;
        public static bool ChannelModule_AnaEmergencySysVisable = false;
        public static bool ChannelModule_DiRcvGroupIndexVisable = true;
        public static bool ChannelModule_DiPowerVisable = true;
        public static bool ChannelModule_DiPoliteVisable = true;
        public static bool ChannelModule_DiDefCallVisable = true;
        public static bool ChannelModule_DiAESModeVisable = true;
        public static bool ChannelModule_DiAESAuthVisable = true;
        public static bool ChannelModule_DiMicConfirmedVisable = true;
        public static bool ChannelModule_DiAutoRomaningVisable = true;
        public static bool GPSModule_GPSReportVisable = false;
        public static bool ChannelModule_DiRandomEncryptionVisable = false;
        public static bool ChannelModule_DiMultiKeyDecryptionVisable = false;
        public static bool ChannelModule_DiMsgEncryptSwitchVisable = false;
        public static bool BasicSettingModule_LoneWorkVisable = true;
        /// <summary>
        /// The one int in this region, starting at 0.
        /// </summary>
        public static int PCallModule_ContactCount = 0;
        public static bool BasicSettingModule_PttKeyLockVisable = true;
        public static bool KeyModule_WhistleAlarmVisable = true;
        public static bool ChannelModule_AnSignalingVisable = true;

        public static bool KeyModule_WorkAloneVisable = true;
        public static bool SecretKey_EnhancedEncryption = true;

        public static bool ChannelModule_AnOnlyDTMFSignaling = false;
        public static bool ChannelModule_LimitFreq = true;

        #endregion

        #region Method

        /// <summary>
        /// 加载配置文件
        /// </summary>
        public static void Load()
        {
            // BaseDirectory is the application's base folder, so the path does not depend on the
            // process's current working directory.
            string configFilePath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, ConfigFile);
        }

        /// <summary>
        /// Takes the path explicitly instead of building it from the base directory as Load does.
        /// </summary>
        public static void ReTryLoad(string spath)
        {
            // A missing file makes the method return at once without touching any setting.
            if (!System.IO.File.Exists(spath))
                return;
        }
        #endregion
    }
}
