/*
 * Describes one fixed-size block by its slot index and its capacity. BufferManager.CreateBuffer
 * builds these with its own block size, and RemainSize is the capacity minus the used size.
 */
using System;

namespace Ralmevik.NetStream.Buffer
{
    public class BufferBlock
    {
        /// <summary>
        /// Stays -1 until the constructor sets it; BufferManager passes slot numbers counting up
        /// from 0.
        /// </summary>
        private int _indexOfBlock = -1;
        //默认1KB的缓冲区
        private int _capcapacity = 1024;

        private int _usedSize = 0;

        public int IndexOfBlock { get { return _indexOfBlock; } }
        public int Capcapacity { get { return _capcapacity; } }
        public int RemainSize { get { return _capcapacity - _usedSize; } }

        public BufferBlock(int indexOfBlock, int size)
        {
            _indexOfBlock = indexOfBlock;
            _capcapacity = size;
        }
        public void WriteBytes(byte[] bytes)
        {

        }

        public byte[] ReadBytes(int offset, int length)
        {
            int startIndex = length;
            int reader = this.Capcapacity - offset;
            return null;
        }
    }
}
