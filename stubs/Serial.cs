// Replaces the outside "Serial" library (serial port: Serial.Serial). Own code written from the logbook's
// call sites; only the members the logbook calls. It opens the port through Mono's MonoPosixHelper, which
// also opens pseudo-terminals (Mono's SerialPort cannot).
using System;
using System.Runtime.InteropServices;
using System.Text;
using Mono.Unix.Native;

namespace Serial
{
    /// <summary>
    /// A serial port. Port n is the device named by the environment variable COMn, else /dev/ttyS(n-1).
    /// Text goes in and out byte for byte (Latin-1).
    /// </summary>
    public class Serial : IDisposable
    {
        [DllImport("MonoPosixHelper", SetLastError = true)]
        private static extern int open_serial(string portName);

        [DllImport("MonoPosixHelper", SetLastError = true)]
        private static extern bool set_attributes(int fd, int baudRate, int parity, int dataBits, int stopBits, int handshake);

        [DllImport("MonoPosixHelper", SetLastError = true)]
        private static extern int get_bytes_in_buffer(int fd, int input);

        [DllImport("MonoPosixHelper", SetLastError = true)]
        private static extern int close_serial(int fd);

        private static readonly Encoding latin1 = Encoding.GetEncoding(28591);
        private int fd = -1;

        public Serial(int port, int bitRate, string parity, int dataBits, float stopBits)
        {
            CommPort = port;
            BitRate = bitRate;
            Parity = parity;
            DataBits = dataBits;
            StopBits = stopBits;
        }

        public int CommPort { get; set; }

        public int BitRate { get; set; }

        /// <summary>"N", "O", "E", "M" or "S"; quotes around it are ignored.</summary>
        public string Parity { get; set; }

        public int DataBits { get; set; }

        /// <summary>1, 1.5 or 2.</summary>
        public float StopBits { get; set; }

        // The device to open instead of COMn's (used by the GPSDriver stand-in).
        internal string Device { get; set; }

        /// <summary>Setting true opens the port with the current settings (reopening it if open), false closes it.</summary>
        public bool PortOpen
        {
            get { return fd >= 0; }
            set
            {
                Close();
                if (value)
                {
                    Open();
                }
            }
        }

        /// <summary>The number of bytes waiting to be read.</summary>
        public int InBufferCount
        {
            get
            {
                int count = get_bytes_in_buffer(fd, 1);
                if (count < 0)
                {
                    throw new InvalidOperationException("Serial port COM" + CommPort + ": " + Stdlib.strerror(Stdlib.GetLastError()));
                }
                return count;
            }
        }

        /// <summary>Reads all waiting input.</summary>
        public string InputString()
        {
            StringBuilder text = new StringBuilder();
            byte[] buffer = new byte[4096];
            long read;
            while ((read = Transfer(false, buffer, 0, buffer.Length)) > 0)
            {
                text.Append(latin1.GetString(buffer, 0, (int)read));
            }
            if (read < 0 && Stdlib.GetLastError() != Errno.EAGAIN)
            {
                throw new InvalidOperationException("Serial port COM" + CommPort + ": " + Stdlib.strerror(Stdlib.GetLastError()));
            }
            return text.ToString();
        }

        /// <summary>Writes the text; waits while the port's output buffer is full.</summary>
        public void Output(string text)
        {
            byte[] bytes = latin1.GetBytes(text);
            int done = 0;
            while (done < bytes.Length)
            {
                long written = Transfer(true, bytes, done, bytes.Length - done);
                if (written >= 0)
                {
                    done += (int)written;
                }
                else if (Stdlib.GetLastError() == Errno.EAGAIN)
                {
                    Pollfd[] poll = new Pollfd[] { new Pollfd { fd = fd, events = PollEvents.POLLOUT } };
                    Syscall.poll(poll, 1000);
                }
                else
                {
                    throw new InvalidOperationException("Serial port COM" + CommPort + ": " + Stdlib.strerror(Stdlib.GetLastError()));
                }
            }
        }

        public void Dispose()
        {
            Close();
        }

        // One read or write on the non-blocking descriptor; -1 with EAGAIN when it would have to wait.
        private long Transfer(bool write, byte[] buffer, int offset, int count)
        {
            GCHandle pinned = GCHandle.Alloc(buffer, GCHandleType.Pinned);
            try
            {
                IntPtr start = pinned.AddrOfPinnedObject() + offset;
                return write ? Syscall.write(fd, start, (ulong)count) : Syscall.read(fd, start, (ulong)count);
            }
            finally
            {
                pinned.Free();
            }
        }

        private void Open()
        {
            string device = Device ?? Environment.GetEnvironmentVariable("COM" + CommPort);
            if (string.IsNullOrEmpty(device))
            {
                device = "/dev/ttyS" + (CommPort - 1);
            }
            int opened = open_serial(device);
            if (opened < 0)
            {
                throw new InvalidOperationException("Serial port COM" + CommPort + " (" + device + "): " + Stdlib.strerror(Stdlib.GetLastError()));
            }
            // Parity and StopBits as numbered by System.IO.Ports: None, Odd, Even, Mark, Space; None, One, Two, OnePointFive.
            int parity = "NOEMS".IndexOf(char.ToUpperInvariant((Parity ?? "").Trim('"', ' ').PadRight(1, 'N')[0]));
            int stopBits = StopBits == 1.5f ? 3 : StopBits >= 2f ? 2 : 1;
            if (parity < 0 || !set_attributes(opened, BitRate, parity, DataBits, stopBits, 0))
            {
                close_serial(opened);
                throw new ArgumentException("Serial port COM" + CommPort + ": bad settings " + BitRate + "," + Parity + "," + DataBits + "," + StopBits);
            }
            fd = opened;
        }

        private void Close()
        {
            if (fd >= 0)
            {
                close_serial(fd);
                fd = -1;
            }
        }
    }
}
