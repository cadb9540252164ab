/*
 * Hands out numbered blocks of one shared byte array through a single instance that is created on
 * first use. The array holds capacity blocks of blockSize bytes each, which is 10 blocks of 1024
 * bytes, or 10240 bytes, by default. CreateBuffer returns an index popped from the free stack when
 * the stack holds one, and otherwise the next unused index. It returns null once the indexes 0 to
 * capacity-1 have all been given out.
 */
using System;
using System.Collections.Generic;

namespace Ralmevik.NetStream.Buffer
{
    class BufferManager
    {
        private static BufferManager _instance = null;
        private static object _obj = new object();

        private Int32 _blockCount = 0;

        private byte[] _buffer = null;

        private int _capcapacity = 10;

        private int _blockSize = 1024;

        private Stack<Int32> _freeStack;

        private Int32 _index = 0;

        public Int32 Capcapacity { get { return _capcapacity; } }
        
        public int BlockSize { get { return _blockSize; } }

        public Int32 BlockCount { get { return _blockCount; }  }

        private BufferManager(int blockSize, int capacity)
        {
            this._capcapacity = capacity;
            this._blockSize = blockSize;
            this._blockCount = 0;
            this._buffer = new byte[blockSize * capacity];
            this._freeStack = new Stack<int>();
        }

        private BufferManager()
            : this(1024, 10)
        {
        }


        /// <summary>
        /// Uses double-checked locking. The outer check skips the lock once the instance exists,
        /// and the inner check stops two threads that both saw null from each building an instance.
        /// </summary>
        public static BufferManager Instance()
        {
            if (null == _instance)
            {
                lock (_obj)
                {
                    if (null == _instance)
                    {
                        _instance = new BufferManager();
                    }
                }
            }
            return _instance;
        }

        public BufferBlock CreateBuffer()
        {
            if (_capcapacity - _blockCount <= 0)
            {
                return null;
            }
            if (_freeStack.Count > 0)
            {
                // A reused index gets a new BufferBlock object; only the slot number carries over.
                return new BufferBlock(_freeStack.Pop(), _blockSize);
            }
            else
            {
                // With the default capacity of 10, the eleventh call with an empty free stack
                // finds _index at 10 and gets null.
                if (_index == _capcapacity)
                {
                    return null;
                }

                BufferBlock block = new BufferBlock(_index, _blockSize);
                _index++;
                return block;
            }
         
        }

        public void WriteBytes(Int32 index,byte[] bytes, int offset)
        {
            int length = bytes.Length;

            int blockIndex = 0, blockOffset = 0, count = 0, needWriter = length > _blockSize ? _blockSize - offset : length;

        
        }
 
    }
}
