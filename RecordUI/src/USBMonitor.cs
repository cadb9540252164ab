/*
 * Refreshes the list of serial ports, keeps the remembered port as the current one only if it
 * still exists, then raises a static event so subscribers can reload the list.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;


namespace RecordUI
{
    public class USBMonitor
    {
        public static string[] PortNameList = new string[0];
        public static event EventHandler USBMonitorEventArgs;
        public static string tempPort = "";       //存储临时的选中端口
        //处理删除后的端口先被取消选中，再更新列表，然后代理函数再重新设置
        public static void ThrowUSBMonitorEventArgs()
        {
            try
            {
                PortNameList = SerialPort.GetPortNames();           //刷新电脑上所有可用的端口     
                // Find returns null when nothing matches, e.g. tempPort COM3 with only COM1
                // present clears PortName.
                if (PortNameList.ToList().Find(portname => portname == tempPort) != null)  //确认原先的端口存在
                {
                    Settings.PortName = tempPort;               //确定已经选中端口，继续保存选中的端口到COM，否则选中为空          
                }
                else
                {
                    Settings.PortName = "";        //否则首先选中为空
                }
                // Sender and arguments are null; the null-conditional call skips raising when
                // there are no subscribers.
                USBMonitorEventArgs?.Invoke(null, null);
            }
            catch (Exception e1)
            {
            }
        }
    }


}
