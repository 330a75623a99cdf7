// Stand-in for a postal scale on a serial port (no scale is attached here): opens a pseudo-terminal
// (Linux/Mono, libc posix_openpt) whose slave end (PortName, e.g. /dev/pts/3) the driver opens as
// its serial port, and answers on the master end as the chosen scale protocol does, with the
// weight, unit and motion set on this object:
//   PS15    Mettler Toledo 8213: "W" -> STX weight CR, or STX "?" status CR while in motion
//   NCI     Weigh-Tronix 7600 series: "W" CR -> LF weight unit CR LF status CR ETX
//   ULTEGRA Fairbanks Ultegra: "W" [CR] -> STX weight unit status-letter CR
//   7010    Salter Brecknell 7010: sends "ST|US,GS,weight unit" CR LF on its own every 200 ms
//   SIM     no pseudo-terminal: the reading is kept in a file (PortName) as daltebex.DvMX's
//           SimulatedScale reads it, "2.50 lb S" (S stable, M in motion), rewritten on every change.
//           Mono's SerialPort cannot open a pseudo-terminal on current Linux kernels (its DTR/RTS
//           ioctls fail with ENOTTY), so under Mono the drivers are run against this mode.
// "Z" (zero) takes the current weight as the new zero.
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace ScaleDevice
{
    public sealed class ScaleDevice : IDisposable
    {
        private const int O_RDWR = 2, O_NOCTTY = 0x100, O_NONBLOCK = 0x800, F_SETFL = 4;

        [DllImport("libc", SetLastError = true)] private static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] private static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int unlockpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int fcntl(int fd, int cmd, int arg);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern int close(int fd);

        private readonly int _master;
        private readonly string _protocol;
        private readonly Thread _thread;
        private readonly StringBuilder _received = new StringBuilder();
        private volatile bool _stopped;
        private decimal _zero;

        private decimal _weight;
        private string _unit = "lb";
        private bool _inMotion;

        /// <summary>The weight on the scale (before zeroing), in Unit.</summary>
        public decimal Weight { get { return _weight; } set { _weight = value; Changed(); } }
        /// <summary>"lb" or "kg".</summary>
        public string Unit { get { return _unit; } set { _unit = value; Changed(); } }
        public bool InMotion { get { return _inMotion; } set { _inMotion = value; Changed(); } }

        private void Changed()
        {
            if (_protocol == "SIM" && PortName != null)
                WriteReadingFile();
        }

        /// <summary>The device name the driver opens, e.g. /dev/pts/3.</summary>
        public string PortName { get; }

        public ScaleDevice(string protocol, string portName = null)
        {
            _protocol = protocol.ToUpperInvariant();
            if (_protocol == "SIM")
            {
                _master = -1;
                PortName = portName ?? System.IO.Path.GetTempFileName();
                WriteReadingFile();
                return;
            }
            _master = posix_openpt(O_RDWR | O_NOCTTY);
            if (_master < 0 || grantpt(_master) != 0 || unlockpt(_master) != 0)
                throw new InvalidOperationException("No pseudo-terminal: errno " + Marshal.GetLastWin32Error());
            fcntl(_master, F_SETFL, O_NONBLOCK);
            PortName = Marshal.PtrToStringAnsi(ptsname(_master));
            _thread = new Thread(Run) { IsBackground = true };
            _thread.Start();
        }

        private string WeightText(string format)
        {
            return (Weight - _zero).ToString(format, CultureInfo.InvariantCulture);
        }

        private void Run()
        {
            byte[] buffer = new byte[256];
            DateTime nextSend = DateTime.MinValue;
            while (!_stopped)
            {
                long n = (long)read(_master, buffer, (IntPtr)buffer.Length);
                if (n > 0)
                {
                    _received.Append(Encoding.ASCII.GetString(buffer, 0, (int)n));
                    Answer();
                }
                else if (_protocol == "7010" && DateTime.Now >= nextSend)
                {
                    Send((InMotion ? "US" : "ST") + ",GS," + WeightText("+0000.00;-0000.00") + Unit + "\r\n");
                    nextSend = DateTime.Now.AddMilliseconds(200);
                }
                else
                    Thread.Sleep(20);
            }
        }

        private void WriteReadingFile()
        {
            lock (_received)
            {
                string temp = PortName + ".new";
                System.IO.File.WriteAllText(temp, WeightText("0.00") + " " + Unit + " " + (InMotion ? "M" : "S"));
                System.IO.File.Copy(temp, PortName, true);
                System.IO.File.Delete(temp);
            }
        }

        private void Answer()
        {
            string text = _received.ToString().Replace("\r", "");
            _received.Clear();
            foreach (char command in text)
            {
                if (command == 'Z')
                    _zero = Weight;
                else if (command == 'W')
                {
                    switch (_protocol)
                    {
                        case "PS15":
                            Send(InMotion ? "\x02?\x41\r" : "\x02" + WeightText("00.000") + (Unit == "kg" ? "kg" : "") + "\r");
                            break;
                        case "NCI":
                            Send("\n" + WeightText("0.00").PadLeft(7) + Unit + "\r\n" + (InMotion ? "1" : "0") + "0\r\x03");
                            break;
                        case "ULTEGRA":
                            Send("\x02" + WeightText("0.00").PadLeft(8) + " " + Unit.ToUpperInvariant() + " " + (InMotion ? "M" : "S") + "\r");
                            break;
                    }
                }
            }
        }

        private void Send(string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            write(_master, bytes, (IntPtr)bytes.Length);
        }

        public void Dispose()
        {
            _stopped = true;
            _thread?.Join(1000);
            if (_master >= 0)
                close(_master);
            else
                System.IO.File.Delete(PortName);
        }

        /// <summary>ScaleDevice.exe [protocol] [weight] [unit]: prints the port name and serves until Enter (with no terminal on standard input, until stopped).</summary>
        public static void Main(string[] args)
        {
            using (ScaleDevice scale = new ScaleDevice(args.Length > 0 ? args[0] : "PS15"))
            {
                scale.Weight = args.Length > 1 ? decimal.Parse(args[1], CultureInfo.InvariantCulture) : 1.25m;
                scale.Unit = args.Length > 2 ? args[2] : "lb";
                Console.WriteLine("Scale stand-in on " + scale.PortName + " (Enter stops it)");
                if (Console.ReadLine() == null) System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }
    }
}
