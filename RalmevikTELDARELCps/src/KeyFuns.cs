/*
 * Builds a fixed table of programmable-key functions once, keyed by integer code. GetAllItems
 * hands the table out with each name localized through an I18n instance, looked up by a key
 * derived from the code. The returned objects are the shared table entries, so the translated
 * names stay on them after the call. ToString lets a list control show the name, or the raw key
 * when no name is set.
 */
using System.Collections.Generic;
using System.Linq;

namespace Ralmevik.TELDAREL.Cps
{
    /// <summary>
    /// Holds the code-to-function table as static state, so every caller sees the same KeyFunc
    /// instances.
    /// </summary>
    class KeyFuns
    {
        #region 公共方法
        /// <summary>
        /// Code-to-entry map with one shared KeyFunc per code; codes must be unique because entries
        /// go in through Dictionary.Add.
        /// </summary>
        private static readonly Dictionary<int, KeyFunc> Dics;
        /// <summary>
        /// Runs once before first use of the class. A repeated code would make Dictionary.Add throw
        /// ArgumentException, which surfaces as TypeInitializationException and leaves KeyFuns
        /// unusable for the rest of the process.
        /// </summary>
        static KeyFuns()
        {
            Dics = new Dictionary<int, KeyFunc>();
            // Codes run 0 through 101 with no gaps, 102 entries in all. The names given here only
            // last until GetAllItems replaces them with localized text.
            Add(new KeyFunc() { Value = 0, Name = "无功能" });
            Add(new KeyFunc() { Value = 1, Name = "所有提示音开" });
            Add(new KeyFunc() { Value = 2, Name = "紧急呼叫开" });
            Add(new KeyFunc() { Value = 3, Name = "紧急呼叫关" });
            Add(new KeyFunc() { Value = 4, Name = "高/低功率" });
            Add(new KeyFunc() { Value = 5, Name = "监听" });
            Add(new KeyFunc() { Value = 6, Name = "噪声信道临时删除" });
            Add(new KeyFunc() { Value = 7, Name = "一键呼叫1" });
            Add(new KeyFunc() { Value = 8, Name = "一键呼叫2" });
            Add(new KeyFunc() { Value = 9, Name = "一键呼叫3" });
            Add(new KeyFunc() { Value = 10, Name = "一键呼叫4" });
            Add(new KeyFunc() { Value = 11, Name = "一键呼叫5" });
            Add(new KeyFunc() { Value = 12, Name = "一键呼叫6" });
            Add(new KeyFunc() { Value = 13, Name = "中继开关" });
            Add(new KeyFunc() { Value = 14, Name = "扫描开/关" });
            Add(new KeyFunc() { Value = 15, Name = "加密设置" });
            Add(new KeyFunc() { Value = 16, Name = "VOX开关" });
            Add(new KeyFunc() { Value = 17, Name = "区域选择" });
            Add(new KeyFunc() { Value = 18, Name = "电池电量指示" });
            Add(new KeyFunc() { Value = 19, Name = "单独工作开/关" });
            Add(new KeyFunc() { Value = 20, Name = "退出电话" });
            Add(new KeyFunc() { Value = 21, Name = "背光自动开/关" });
            Add(new KeyFunc() { Value = 22, Name = "颤音增强功能开/关" });
            Add(new KeyFunc() { Value = 23, Name = "单呼手动拨号" });
            Add(new KeyFunc() { Value = 24, Name = "单键接入6" });
            Add(new KeyFunc() { Value = 25, Name = "电话呼叫" });
            Add(new KeyFunc() { Value = 26, Name = "电话手动拨号" });
            Add(new KeyFunc() { Value = 27, Name = "对讲机激活" });
            Add(new KeyFunc() { Value = 28, Name = "对讲机检测" });
            Add(new KeyFunc() { Value = 29, Name = "对讲机名称" });
            Add(new KeyFunc() { Value = 30, Name = "对讲机遥毙" });
            Add(new KeyFunc() { Value = 31, Name = "呼叫提示" });
            Add(new KeyFunc() { Value = 32, Name = "加扰码切换" });
            Add(new KeyFunc() { Value = 33, Name = "键盘锁定" });
            Add(new KeyFunc() { Value = 34, Name = "蓝牙耳机音频开关" });
            Add(new KeyFunc() { Value = 35, Name = "亮度" });
            Add(new KeyFunc() { Value = 36, Name = "麦克风AGC开/关" });
            Add(new KeyFunc() { Value = 37, Name = "切换AF抑制器" });
            Add(new KeyFunc() { Value = 38, Name = "切换麦克风失真控制" });
            Add(new KeyFunc() { Value = 39, Name = "切换扬声器" });
            Add(new KeyFunc() { Value = 40, Name = "任务" });
            Add(new KeyFunc() { Value = 41, Name = "日间/夜间显示切换" });
            Add(new KeyFunc() { Value = 42, Name = "通话记录访问" });
            Add(new KeyFunc() { Value = 43, Name = "通讯录" });
            Add(new KeyFunc() { Value = 44, Name = "通知" });
            Add(new KeyFunc() { Value = 45, Name = "未分配" });
            Add(new KeyFunc() { Value = 46, Name = "无用信道删除" });
            Add(new KeyFunc() { Value = 47, Name = "消息" });
            Add(new KeyFunc() { Value = 48, Name = "信道通知" });
            Add(new KeyFunc() { Value = 49, Name = "选件板功能1" });
            Add(new KeyFunc() { Value = 50, Name = "选件板功能2" });
            Add(new KeyFunc() { Value = 51, Name = "选件板功能3" });
            Add(new KeyFunc() { Value = 52, Name = "选件板功能4" });
            Add(new KeyFunc() { Value = 53, Name = "选件板功能5" });
            Add(new KeyFunc() { Value = 54, Name = "选件板功能6" });
            Add(new KeyFunc() { Value = 55, Name = "严格/普通降噪" });
            Add(new KeyFunc() { Value = 56, Name = "遥感遥测按钮1" });
            Add(new KeyFunc() { Value = 57, Name = "遥感遥测按钮2" });
            Add(new KeyFunc() { Value = 58, Name = "遥感遥测按钮3" });
            Add(new KeyFunc() { Value = 59, Name = "语音提示开/关" });
            Add(new KeyFunc() { Value = 60, Name = "远程监听" });
            Add(new KeyFunc() { Value = 61, Name = "智能音频开/关" });
            Add(new KeyFunc() { Value = 62, Name = "状态" });
            Add(new KeyFunc() { Value = 63, Name = "手电筒开关" });
            Add(new KeyFunc() { Value = 64, Name = "紧急报警" });
            Add(new KeyFunc() { Value = 65, Name = "音量加" });
            Add(new KeyFunc() { Value = 66, Name = "音量减" });
            Add(new KeyFunc() { Value = 67, Name = "LED屏显示开关" });
            Add(new KeyFunc() { Value = 68, Name = "省电开关" });
            Add(new KeyFunc() { Value = 69, Name = "录音功能开启/关闭" });
            Add(new KeyFunc() { Value = 70, Name = "录音播放/暂停" });
            Add(new KeyFunc() { Value = 71, Name = "区域上升" });
            Add(new KeyFunc() { Value = 72, Name = "区域下降" });
            Add(new KeyFunc() { Value = 73, Name = "亚音选择开/关" });
            Add(new KeyFunc() { Value = 74, Name = "GPS发送" });
            Add(new KeyFunc() { Value = 75, Name = "漫游开关" });
            Add(new KeyFunc() { Value = 76, Name = "锁键盘" });
            Add(new KeyFunc() { Value = 77, Name = "GPS 开关" });
            Add(new KeyFunc() { Value = 78, Name = "蓝牙开关" });
            Add(new KeyFunc() { Value = 79, Name = "降噪开关" });
            // Same name as code 17, which is accepted because only Value is used as the dictionary
            // key.
            Add(new KeyFunc() { Value = 80, Name = "区域选择" });
            Add(new KeyFunc() { Value = 81, Name = "一键对频" });
            Add(new KeyFunc() { Value = 82, Name = "扰频开关" });
            Add(new KeyFunc() { Value = 83, Name = "鸣笛报警" });
            Add(new KeyFunc() { Value = 84, Name = "电池电量" });
            Add(new KeyFunc() { Value = 85, Name = "单独工作" });
            Add(new KeyFunc() { Value = 86, Name = "天气预报" });
            Add(new KeyFunc() { Value = 87, Name = "提示音开关" });
            Add(new KeyFunc() { Value = 88, Name = "联系人列表" });
            Add(new KeyFunc() { Value = 89, Name = "播放下一条录音" });
            Add(new KeyFunc() { Value = 90, Name = "老化功能" });
            Add(new KeyFunc() { Value = 91, Name = "调频广播" });
            Add(new KeyFunc() { Value = 92, Name = "接收报警退出" });
            Add(new KeyFunc() { Value = 93, Name = "1750Hz" });
            Add(new KeyFunc() { Value = 94, Name = "测频" });
            Add(new KeyFunc() { Value = 95, Name = "倒放" });
            Add(new KeyFunc() { Value = 96, Name = "播放上一条录音" });
            Add(new KeyFunc() { Value = 97, Name = "优先打断" });
            Add(new KeyFunc() { Value = 98, Name = "短信息" });
            Add(new KeyFunc() { Value = 99, Name = "呼叫记录" });
            Add(new KeyFunc() { Value = 100, Name = "GPS信息" });
            Add(new KeyFunc() { Value = 101, Name = "区域列表" });
        }

        /// <summary>
        /// Keys the entry by its Value and throws ArgumentException if that code is already
        /// present.
        /// </summary>
        private static void Add(KeyFunc item)
        {
            Dics.Add(item.Value, item);
        }

        /// <summary>
        /// Removes by code alone; a code that is not present is ignored, since Dictionary.Remove
        /// just returns false.
        /// </summary>
        private static void Remove(KeyFunc item)
        {
            Dics.Remove(item.Value);
        }

        /// <summary>
        /// Returns every entry with Name replaced by the text i18 gives for its Key. A null i18
        /// throws NullReferenceException on the first entry, because the table is never empty.
        /// </summary>
        public static List<KeyFunc> GetAllItems(I18n i18)
        {
            // Select assigns Name on the stored objects themselves rather than on copies. Each
            // call therefore rewrites the shared entries, and the last language requested wins. If
            // GetString yields null or empty, ToString later falls back to the key.
            return Dics.Values.ToList().Select(a => { a.Name = i18.GetString(a.Key); return a; }).ToList();
        }
        #endregion
    }

    class KeyFunc
    {
        #region 公共属性
        public string Name { get; set; }

        /// <summary>
        /// Built on every read from the current Value, for example Value 16 gives "Cps.BtnFuns.16".
        /// Changing Value changes the translation key with it.
        /// </summary>
        public string Key => $"Cps.BtnFuns.{Value}";

        public int Value { get; set; }
        #endregion

        /// <summary>
        /// Shown text for list controls: Name when it has content, otherwise Key. For example, code
        /// 5 with an empty name displays "Cps.BtnFuns.5".
        /// </summary>
        public override string ToString()
        {
            return string.IsNullOrEmpty(Name) ? Key : Name;
        }
    }
}
