namespace Ralmevik.NetStream.SerialPorts
{
    using System;

    /// <summary>
    /// 串口接收数据回调，返回已经解包后的数据
    /// </summary>
    public class PortDataReciveEventArgs : EventArgs
    {
        /// <summary>
        /// Carries the received payload after unpacking; Data can be null when the default
        /// constructor is used.
        /// </summary>
        private byte[] data;

        /// <summary>
        /// 接收到的数据
        /// </summary>
        public byte[] Data
        {
            get{return this.data;}        
            set{this.data = value;}

        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public PortDataReciveEventArgs()
        {
            this.data = null;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="data"> 数据 </param>
        public PortDataReciveEventArgs(byte[] data)
        {
            this.data = data;
        }  
    }
}
