/*
 * Copies a value of type T to and from its unmanaged byte layout through a temporary
 * Marshal.AllocHGlobal buffer. A finally block frees the buffer even when marshalling throws.
 * Sizes come from Marshal.SizeOf, so the bytes follow T's marshalled layout, not its managed one.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.InteropServices;

namespace Ralmevik.TELDAREL.Cps.Helpers
{
    public static class MyConverter
    {
        /// <summary>
        /// structure to byte
        /// </summary>
        /// <typeparam name="T">structure</typeparam>
        /// <param name="structure">structuer</param>
        /// <returns>byte</returns>
        public static byte[] StructureToByte<T>(T structure)
        {
            int size = Marshal.SizeOf(typeof(T));
            byte[] buffer = new byte[size];
            IntPtr bufferIntPtr = Marshal.AllocHGlobal(size);
            try
            {
                // false is passed because the newly allocated block holds no earlier structure
                // that would need freeing.
                Marshal.StructureToPtr(structure, bufferIntPtr, false);
                Marshal.Copy(bufferIntPtr, buffer, 0, size);
            }
            finally
            {
                Marshal.FreeHGlobal(bufferIntPtr);
            }
            return buffer;
        }

        /// <summary>
        /// byte to structure
        /// </summary>
        /// <typeparam name="T">structure</typeparam>
        /// <param name="dataBuffer">byte</param>
        /// <returns>structure</returns>
        public static T ByteToStructure<T>(byte[] dataBuffer)
        {
            object structure = null;
            int size = Marshal.SizeOf(typeof(T));
            IntPtr allocIntPtr = Marshal.AllocHGlobal(size);
            try
            {
                // Reads exactly the first SizeOf(T) bytes. Extra bytes are ignored, and a shorter
                // array makes Marshal.Copy throw.
                Marshal.Copy(dataBuffer, 0, allocIntPtr, size);
                structure = Marshal.PtrToStructure(allocIntPtr, typeof(T));
            }
            finally
            {
                Marshal.FreeHGlobal(allocIntPtr);
            }
            return (T)structure;
        }
    }
}
