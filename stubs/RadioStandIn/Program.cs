// Radio stand-in: opens a pseudo-terminal, links its program side to a serial port name
// (/dev/ttyUSB0 by default) and answers the frames written there, one handler per first byte.
// Usage: mono RadioStandIn.exe [link path] [record file] [data file] [password]
// The program opening the port needs LD_PRELOAD=libptyioctl.so (ptyioctl.c) under Mono.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace RadioStandIn
{
    static class Program
    {
        [DllImport("libc", SetLastError = true)] static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)] static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)] static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc", SetLastError = true)] static extern int tcsetattr(int fd, int when, byte[] termios);
        [DllImport("libc")] static extern void cfmakeraw(byte[] termios);
        [DllImport("libc", SetLastError = true)] static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] static extern int symlink(string target, string link);

        const int O_RDWR = 2, O_NOCTTY = 0x100;

        static int Main(string[] args)
        {
            string link = args.Length > 0 ? args[0] : "/dev/ttyUSB0";
            string recordFile = args.Length > 1 ? args[1] : "radio-contacts.csv";

            var handlers = new Dictionary<byte, IFrameHandler>();
            handlers[0xAB] = new RecordRadio(recordFile);
            CpsRadio.Register(handlers, args);

            int master = posix_openpt(O_RDWR | O_NOCTTY);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
            {
                Console.Error.WriteLine("no pseudo-terminal: errno " + Marshal.GetLastWin32Error());
                return 1;
            }
            string slaveName = Marshal.PtrToStringAnsi(ptsname(master));
            // Kept open, so the master side never sees a hang-up between two users of the port.
            int slave = open(slaveName, O_RDWR | O_NOCTTY);
            var termios = new byte[256];
            tcgetattr(slave, termios);
            cfmakeraw(termios);
            tcsetattr(slave, 0, termios);

            // A link left by an earlier run is replaced.
            File.Delete(link);
            if (symlink(slaveName, link) != 0)
            {
                Console.Error.WriteLine($"cannot link {link}: errno {Marshal.GetLastWin32Error()}");
                return 1;
            }
            Console.WriteLine($"radio stand-in on {link} -> {slaveName}, record file {Path.GetFullPath(recordFile)}");

            var buffer = new List<byte>();
            var chunk = new byte[4096];
            while (true)
            {
                int n = (int)read(master, chunk, (IntPtr)chunk.Length);
                if (n <= 0)
                    continue;
                for (int i = 0; i < n; i++)
                    buffer.Add(chunk[i]);
                while (buffer.Count > 0)
                {
                    if (!handlers.TryGetValue(buffer[0], out IFrameHandler handler))
                    {
                        buffer.RemoveAt(0);
                        continue;
                    }
                    int len = handler.FrameLength(buffer);
                    if (len == 0)
                        break;
                    if (len < 0)
                    {
                        buffer.RemoveAt(0);
                        continue;
                    }
                    byte[] frame = buffer.GetRange(0, len).ToArray();
                    buffer.RemoveRange(0, len);
                    foreach (byte[] reply in handler.Reply(frame))
                        write(master, reply, (IntPtr)reply.Length);
                }
            }
        }
    }
}
