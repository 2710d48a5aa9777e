// Stand-in for RJCP.IO.Ports, the SerialPortStream library, which NuGet here does not serve.
// Only the members the camera drivers and CamController call. It does the real work on the tty
// or pty that PortName names, through libc's open, read, write, close and ioctl FIONREAD.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace RJCP.IO.Ports
{
    public enum StopBits { One }

    public class SerialDataReceivedEventArgs : EventArgs { }

    public class SerialPortStream : IDisposable
    {
        private const int O_RDWR = 2, O_NOCTTY = 0x100, FIONREAD = 0x541B, TCSANOW = 0;

        [DllImport("libc", SetLastError = true)] private static extern int open(string path, int flags);
        [DllImport("libc")] private static extern int close(int fd);
        [DllImport("libc")] private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] private static extern int ioctl(int fd, int request, out int value);
        [DllImport("libc")] private static extern IntPtr strerror(int errnum);
        [DllImport("libc")] private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] private static extern void cfmakeraw(byte[] termios);
        [DllImport("libc")] private static extern int cfsetspeed(byte[] termios, uint speed);
        [DllImport("libc")] private static extern int tcsetattr(int fd, int action, byte[] termios);

        private int fd = -1;
        private volatile bool watching;
        private Thread watcher;

        public string PortName { get; set; }
        public int BaudRate { get; set; }
        public int DataBits { get; set; }
        public StopBits StopBits { get; set; }
        public bool IsOpen => fd >= 0;
        public event EventHandler<SerialDataReceivedEventArgs> DataReceived;

        /// <summary>
        /// Opens the line for reading and writing, raw at BaudRate with 8 data bits.
        /// </summary>
        public void Open()
        {
            int handle = open(PortName, O_RDWR | O_NOCTTY);
            if (handle < 0)
                throw new IOException(PortName + ": " + Marshal.PtrToStringAnsi(strerror(Marshal.GetLastWin32Error())));
            byte[] termios = new byte[256];
            if (tcgetattr(handle, termios) == 0)
            {
                cfmakeraw(termios);
                cfsetspeed(termios, (uint)BaudRate);
                tcsetattr(handle, TCSANOW, termios);
            }
            fd = handle;
            watching = true;
            watcher = new Thread(Watch) { IsBackground = true };
            watcher.Start();
        }

        /// <summary>
        /// The number of bytes waiting on the line.
        /// </summary>
        public int BytesToRead
        {
            get
            {
                int count = 0;
                if (fd >= 0) ioctl(fd, FIONREAD, out count);
                return count;
            }
        }

        /// <summary>
        /// Takes one waiting byte; -1 when the line is closed.
        /// </summary>
        public int ReadByte()
        {
            byte[] one = new byte[1];
            return fd >= 0 && (long)read(fd, one, (IntPtr)1) == 1 ? one[0] : -1;
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            for (int done = 0; done < count;)
            {
                byte[] rest = new byte[count - done];
                Array.Copy(buffer, offset + done, rest, 0, rest.Length);
                long written = (long)write(fd, rest, (IntPtr)rest.Length);
                if (written < 0) throw new IOException(PortName + ": write failed");
                done += (int)written;
            }
        }

        /// <summary>
        /// Stops the watcher and closes the line, so the next Open starts with nothing pending.
        /// </summary>
        public void Dispose()
        {
            watching = false;
            watcher?.Join();
            if (fd >= 0) close(fd);
            fd = -1;
        }

        /// <summary>
        /// Raises DataReceived whenever more bytes are waiting than at the last look.
        /// </summary>
        private void Watch()
        {
            int seen = 0;
            while (watching)
            {
                int now = BytesToRead;
                if (now > seen) DataReceived?.Invoke(this, new SerialDataReceivedEventArgs());
                seen = now;
                Thread.Sleep(5);
            }
        }
    }
}
