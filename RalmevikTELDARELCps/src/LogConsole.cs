/*
 * Relays log text and progress to subscribers through one static event, with a null sender. A list
 * of one string means a plain message. A list of three strings carries the message, then the
 * current progress, then the total progress.
 */
using System;
using System.Collections.Generic;

namespace Ralmevik.TELDAREL.Cps
{
    internal class LogConsole
    {
        #region 公共方法
        public static event EventHandler<List<string>> OnMessage;
        public static void Append(string msg)
        {
            // Null-conditional invoke, so a call with no subscribers does nothing.
            OnMessage?.Invoke(null, new List<string> { msg });
        }

        public static void Report(string msg, string currentProgress, string totalProgress)
        {
            // Subscribers must read the progress strings by position, 1 and 2.
            OnMessage?.Invoke(null, new List<string> { msg, currentProgress, totalProgress });
        }
        #endregion
    }

    /// <summary>
    /// Groups the same three values as named properties.
    /// </summary>
    internal class LogConsoleEventArgs : EventArgs
    {
        #region 公共属性
        public string Message { get; set; }

        public string CurrentProgress { get; set; }

        public string TotalProgress { get; set; }
        #endregion

        #region 构造方法
        public LogConsoleEventArgs(string msg)
        {
            Message = msg;
        }

        public LogConsoleEventArgs(string msg, string currentProgress, string totalProgress)
        {
            Message = msg;
            CurrentProgress = currentProgress;
            TotalProgress = totalProgress;
        }
        #endregion
    }
}
