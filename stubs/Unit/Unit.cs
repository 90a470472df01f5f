// Stand-in for the receiver unit: answers the unit's serial protocol over a pty, so the
// program can run without the device.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace QuasaVio.Stubs
{
    /// <summary>
    /// One entry of the unit's event log, with the fields of an event frame.
    /// </summary>
    public class UnitEvent
    {
        public DateTime Time;
        public string ReceiverId = "", LineId = "", OutMode = "", EventType = "", Event = "", EventNumber = "", CallerId = "";
    }

    /// <summary>
    /// The unit's state and its end of the serial line. Every field may be read or set by a test;
    /// lock Sync around changes made while the unit runs.
    /// </summary>
    public class Unit
    {
        public readonly object Sync = new object();

        public string Name = "Receiver";
        public string Owner = "Owner";
        public string SerialNumber = "100001";
        public string Firmware = "V1.00";
        public byte Idle, Language, TimeFormat, Leds = 15;
        public char PrinterPort = 'U';
        public bool Buzzer;
        public byte PcSpeedCode, PrinterSpeedCode;
        // Reply indexes 7..87 of "]ED30Ga": Config[i] is index 7 + i (see GetConfig/SetConfig).
        public byte[] Config = DefaultConfig();
        public byte Line1 = 1, Line2 = 1, PrinterStatus = 1, SerialStatus = 1, UsbStatus = 1;
        public bool Mains = true;
        public byte BatteryLevel = 4;
        public List<UnitEvent> EventLog = new List<UnitEvent>();
        // Every valid frame received from the PC: command letters and data, checksum left out.
        public List<string> Frames = new List<string>();
        // Lines of the last firmware update; Updating until it restarts ~1 s after the last line.
        public List<string> FirmwareLines = new List<string>();
        public bool Updating;
        public int Restarts;
        // The firmware line (1-based) never acknowledged; 0 acknowledges all.
        public int RefuseFirmwareLine;
        // Lone 0x06 bytes received: the PC's answers to event frames.
        public int Acks;
        // Answers nothing and changes nothing while set, as a unit switched off.
        public bool Silent;
        // Replies to this command letter ('P' for "Pa", 'e' for the log count) are cut to
        // CutLength chars, as on a noisy line; '\0' cuts none.
        public char CutReply;
        public int CutLength;

        public const int ConfigOffset = 7;
        private static readonly Encoding latin1 = Encoding.GetEncoding(28591);
        private DateTime clock = DateTime.Now, clockSetAt = DateTime.Now;
        private List<UnitEvent> backup;
        private int backupNext;
        private DateTime lastFirmwareLine;
        private int fd = -1;
        private volatile bool running;
        private Thread reader;
        private readonly object writeLock = new object();

        /// <summary>
        /// The unit's clock; it runs on with real time from when it was set.
        /// </summary>
        public DateTime Clock
        {
            get { lock (Sync) return clock + (DateTime.Now - clockSetAt); }
            set { lock (Sync) { clock = value; clockSetAt = DateTime.Now; } }
        }

        /// <summary>
        /// A byte of the config block by its index in the "]ED30Ga" reply (7..87).
        /// </summary>
        public byte GetConfig(int index)
        {
            lock (Sync) return Config[index - ConfigOffset];
        }

        public void SetConfig(int index, params byte[] values)
        {
            lock (Sync) Array.Copy(values, 0, Config, index - ConfigOffset, values.Length);
        }

        /// <summary>
        /// The factory block: line 1 "001" and line 2 "002" with SIA, DTMF and pulse, automatic
        /// handshake, handshakes 1-4, one ring, listen-in code '9' and 180 s; MCDI output.
        /// </summary>
        public static byte[] DefaultConfig()
        {
            byte[] c = new byte[81];
            ResetParts(c, 7);
            return c;
        }

        // Mask 1 = line 1 (with the receiver id), 2 = line 2, 4 = the output settings.
        private static void ResetParts(byte[] c, int mask)
        {
            void put(int index, string text) => latin1.GetBytes(text, 0, text.Length, c, index - ConfigOffset);
            for (int line = 0; line < 2; line++)
            {
                if ((mask & (1 << line)) == 0)
                    continue;
                put(8, "001");
                put(11 + 3 * line, line == 0 ? "001" : "002");
                c[62 + 2 * line - ConfigOffset] = 0xE0;
                c[63 + 2 * line - ConfigOffset] = 0x02;
                put(66 + 8 * line, "\u0001\u0002\u0003\u0004\0\0\0\0");
                c[82 + line - ConfigOffset] = (byte)'9';
                c[84 + line - ConfigOffset] = 1;
                c[86 + line - ConfigOffset] = 180;
            }
            if ((mask & 4) != 0)
            {
                c[17 - ConfigOffset] = 1;
                put(18, "0123456789ABCDEF0123456789ABCDEF");
                c[50 - ConfigOffset] = 0;
                c[51 - ConfigOffset] = 0;
                c[52 - ConfigOffset] = 0x84;
            }
        }

        public void Start(string devicePath)
        {
            fd = open(devicePath, 2 | 0x100);  // O_RDWR | O_NOCTTY
            if (fd < 0)
                throw new InvalidOperationException("cannot open " + devicePath + " (errno " + Marshal.GetLastWin32Error() + ")");
            byte[] termios = new byte[256];
            if (tcgetattr(fd, termios) == 0)
            {
                cfmakeraw(termios);
                tcsetattr(fd, 0, termios);
            }
            running = true;
            reader = new Thread(ReadLoop) { IsBackground = true, Name = "unit stand-in" };
            reader.Start();
        }

        public void Stop()
        {
            running = false;
            if (reader != null)
                reader.Join();
            reader = null;
            if (fd >= 0)
                close(fd);
            fd = -1;
        }

        /// <summary>
        /// An alarm comes in: it is stored in the log and its event frame goes to the PC at once.
        /// </summary>
        public UnitEvent SendAlarm(string lineId, string eventText, string eventNumber = "", string eventType = "Alarm", string callerId = "")
        {
            UnitEvent ev;
            lock (Sync)
            {
                string[] outModes = { "MCDI", "Sur-Gard", "Ademco 685", "MCDI" };
                byte format = Config[50 - ConfigOffset];
                ev = new UnitEvent
                {
                    Time = Clock,
                    ReceiverId = latin1.GetString(Config, 8 - ConfigOffset, 3),
                    LineId = lineId,
                    OutMode = format < outModes.Length ? outModes[format] : "",
                    EventType = eventType,
                    Event = eventText,
                    EventNumber = eventNumber,
                    CallerId = callerId
                };
                EventLog.Add(ev);
            }
            Write(EventFrame(ev));
            return ev;
        }

        /// <summary>
        /// "]ED" LL "#" then each field after its marker byte, then "\r"; LL counts from "#" to
        /// "\r" and there is no checksum.
        /// </summary>
        public static string EventFrame(UnitEvent ev)
        {
            string body = "#\u00F9" + ev.Time.ToString("dd/MM/yy HH:mm:ss") + "\u00F5" + ev.ReceiverId + "\u00FA" + ev.LineId
                + "\u00FB" + ev.OutMode + "\u00FD" + ev.EventType + "\u00F8" + ev.Event + "\u00F6" + ev.EventNumber
                + "\u00F7" + ev.CallerId + "\r";
            return "]ED" + body.Length.ToString("X2") + body;
        }

        private void ReadLoop()
        {
            List<byte> pending = new List<byte>();
            byte[] buffer = new byte[4096];
            DateTime lastByte = DateTime.Now;
            while (running)
            {
                PollFd p = new PollFd { fd = fd, events = 1 };
                int ready = poll(ref p, 1, 100);
                if (ready > 0 && (p.revents & 1) != 0)
                {
                    int n = (int)read(fd, buffer, (IntPtr)buffer.Length);
                    if (n > 0)
                    {
                        // A partial frame left quiet for half a second was noise: drop it.
                        if ((DateTime.Now - lastByte).TotalMilliseconds > 500)
                            pending.Clear();
                        lastByte = DateTime.Now;
                        for (int i = 0; i < n; i++)
                            pending.Add(buffer[i]);
                        Parse(pending);
                    }
                }
                else if (ready > 0)
                    Thread.Sleep(100);  // the PC end is closed (POLLHUP): wait for it to come back
                lock (Sync)
                {
                    if (Updating && FirmwareLines.Count > 0 && (DateTime.Now - lastFirmwareLine).TotalMilliseconds > 1000)
                    {
                        Updating = false;
                        Restarts++;
                    }
                }
            }
        }

        // Takes every complete "[ED" frame and each lone 0x06 off the front of the input.
        private void Parse(List<byte> pending)
        {
            while (pending.Count > 0)
            {
                if (pending[0] == 0x06)
                {
                    pending.RemoveAt(0);
                    Acks++;
                    NextBackupFrame();
                    continue;
                }
                if (pending[0] != '[')
                {
                    pending.RemoveAt(0);
                    continue;
                }
                if (pending.Count < 5)
                    return;
                int length;
                string head = latin1.GetString(pending.ToArray(), 0, 5);
                if (!head.StartsWith("[ED") || !int.TryParse(head.Substring(3), System.Globalization.NumberStyles.AllowHexSpecifier, null, out length))
                {
                    pending.RemoveAt(0);
                    continue;
                }
                if (pending.Count < 6 + length)
                    return;
                string body = latin1.GetString(pending.ToArray(), 5, length);
                int checksum = pending[5 + length];
                pending.RemoveRange(0, 6 + length);
                int sum = 0;
                foreach (char ch in body)
                    sum += ch;
                if (sum % 256 == checksum && body.Length > 0)
                    Handle(body);
            }
        }

        private void NextBackupFrame()
        {
            string frame = null;
            lock (Sync)
            {
                if (Silent || backup == null)
                    return;
                if (backupNext < backup.Count)
                    frame = EventFrame(backup[backupNext++]);
                if (backupNext >= backup.Count)
                    backup = null;
            }
            if (frame != null)
                Write(frame);
        }

        // Answers one frame; body is the command letters and data.
        private void Handle(string body)
        {
            string reply = null;
            lock (Sync)
            {
                if (Silent)
                    return;
                Frames.Add(body);
                char c = body[0];
                string two = body.Length > 1 ? body.Substring(0, 2) : body;
                string data = body.Substring(1);
                int line = data.Length > 0 && data[0] == '2' ? 1 : 0;
                switch (c)
                {
                    case 'g':
                        if (two == "gN")
                            reply = Frame(two + Name);
                        else if (two == "gO")
                            reply = Frame(two + Owner);
                        break;
                    case 'I':
                        reply = Frame("I" + SerialNumber.PadRight(6).Substring(0, 6));
                        break;
                    case 'Z':
                        reply = Frame("Z" + (char)(Buzzer ? 1 : 0));
                        break;
                    case 'q':
                        reply = Frame("q" + PrinterPort);
                        break;
                    case 'v':
                        reply = Frame("v" + Firmware);
                        break;
                    case 'A':
                        if (two == "AA")
                            reply = Frame("AA" + (char)Idle + (char)Language + (char)TimeFormat + (char)Leds);
                        break;
                    case 'P':
                        if (two == "Pa")
                            reply = Frame("Pa" + (Mains ? 'M' : 'B') + (char)('0' + BatteryLevel));
                        break;
                    case 't':
                        DateTime now = Clock;
                        reply = Frame("t" + Bcd(now.Second) + Bcd(now.Minute) + Bcd(now.Hour) + Bcd(now.Day) + Bcd(now.Month) + Bcd(now.Year % 100));
                        break;
                    case 's':
                        if (two == "sA")
                            reply = Frame("sA" + (char)Line1 + (char)Line2 + (char)PrinterStatus + (char)SerialStatus + (char)UsbStatus);
                        break;
                    case 'b':
                        if (two == "b0" || two == "b1")
                            reply = Frame(two + (char)(two == "b0" ? PcSpeedCode : PrinterSpeedCode));
                        break;
                    case 'G':
                        if (two != "Ga")
                            break;
                        // "30" is the unit's fixed length field: it does not count the block.
                        string block = "Ga" + latin1.GetString(Config);
                        reply = "]ED30" + block + Checksum(block);
                        break;
                    case 'e':
                        backup = new List<UnitEvent>(EventLog);
                        backupNext = 0;
                        reply = Frame("e" + backup.Count.ToString("X4"));
                        break;
                    case 'a':
                        if (two == "aN")
                            Name = body.Substring(2);
                        else if (two == "aO")
                            Owner = body.Substring(2);
                        else if (two == "aA" && body.Length == 6)
                        {
                            Idle = (byte)body[2];
                            Language = (byte)body[3];
                            TimeFormat = (byte)body[4];
                            Leds = (byte)body[5];
                        }
                        else
                            break;
                        reply = Ack(c);
                        break;
                    case 'L':
                        if (body.Length == 3 && data[0] >= '1' && data[0] <= '4')
                            reply = Store(c, 62 + data[0] - '1', body.Substring(2));
                        break;
                    case 'H':
                        if (body.Length == 10)
                            reply = Store(c, 66 + 8 * line, body.Substring(2));
                        break;
                    case 'C':
                        if (body.Length == 3)
                            reply = Store(c, 82 + line, body.Substring(2));
                        break;
                    case 'R':
                        if (body.Length == 3)
                            reply = Store(c, 84 + line, body.Substring(2));
                        break;
                    case 'Y':
                        if (body.Length == 3)
                            reply = Store(c, 86 + line, body.Substring(2));
                        break;
                    case 'N':
                        if (body.Length == 5)
                            reply = Store(c, 11 + 3 * line, body.Substring(2));
                        break;
                    case 'D':
                        if (body.Length == 4)
                            reply = Store(c, 8, data);
                        break;
                    case 'K':
                        if (body.Length == 2)
                            reply = Store(c, 17, data);
                        break;
                    case 'M':
                        if (body.Length == 18 && (data[0] == '2' || data[0] == '3'))
                            reply = Store(c, data[0] == '2' ? 18 : 34, body.Substring(2));
                        break;
                    case 'F':
                        if (body.Length == 2)
                            reply = Store(c, 50, data);
                        break;
                    case 'X':
                        if (body.Length == 3 && (data[0] == '1' || data[0] == '2'))
                            reply = Store(c, data[0] == '1' ? 51 : 52, body.Substring(2));
                        break;
                    case 'p':
                        if (data == "U" || data == "S")
                        {
                            PrinterPort = data[0];
                            reply = Ack(c);
                        }
                        break;
                    case 'T':
                        if (body.Length == 7)
                        {
                            try
                            {
                                Clock = new DateTime(2000 + FromBcd(body[6]), FromBcd(body[5]), FromBcd(body[4]),
                                    FromBcd(body[3]), FromBcd(body[2]), FromBcd(body[1]));
                                reply = Ack(c);
                            }
                            catch (ArgumentOutOfRangeException)
                            {
                            }
                        }
                        break;
                    case 'B':
                        // A real unit changes speed on "B0" and does not answer; a pty has no speed.
                        if (two == "B0" && body.Length == 3)
                            PcSpeedCode = (byte)body[2];
                        else if (two == "B1" && body.Length == 3)
                        {
                            PrinterSpeedCode = (byte)body[2];
                            reply = Ack(c);
                        }
                        break;
                    case 'z':
                        if (body.Length == 2)
                        {
                            Buzzer = body[1] == 1;
                            reply = Ack(c);
                        }
                        break;
                    case 'w':
                        if (body.Length == 2)
                        {
                            ResetParts(Config, body[1]);
                            reply = Ack(c);
                        }
                        break;
                    case 'W':
                        if (body.Length == 2)
                        {
                            Array.Clear(Config, 0, Config.Length);
                            ResetParts(Config, 7);
                            Idle = Language = TimeFormat = 0;
                            Leds = 15;
                            PrinterPort = 'U';
                            Buzzer = false;
                            PcSpeedCode = PrinterSpeedCode = 0;
                            if (body[1] == 1)
                                EventLog.Clear();
                            reply = Ack(c);
                        }
                        break;
                    case 'c':
                        EventLog.Clear();
                        reply = Ack(c);
                        break;
                    case 'r':
                        break;
                    case 'U':
                        Updating = true;
                        FirmwareLines.Clear();
                        lastFirmwareLine = DateTime.Now;
                        reply = Ack(c);
                        break;
                    case 'u':
                        if (Updating && FirmwareLines.Count + 1 != RefuseFirmwareLine)
                        {
                            FirmwareLines.Add(data);
                            lastFirmwareLine = DateTime.Now;
                            reply = Ack(c);
                        }
                        break;
                }
                if (reply != null && c == CutReply)
                    reply = reply.Substring(0, Math.Min(CutLength, reply.Length));
            }
            if (reply != null)
                Write(reply);
        }

        // Stores data at a config index and acknowledges the command letter.
        private string Store(char command, int index, string data)
        {
            latin1.GetBytes(data, 0, data.Length, Config, index - ConfigOffset);
            return Ack(command);
        }

        private static string Ack(char command)
        {
            return Frame("\u0006" + command);
        }

        // "]ED" + LL + letters and data + checksum.
        private static string Frame(string body)
        {
            return "]ED" + body.Length.ToString("X2") + body + Checksum(body);
        }

        private static char Checksum(string body)
        {
            int sum = 0;
            foreach (char ch in body)
                sum += ch;
            return (char)(sum % 256);
        }

        private static char Bcd(int value)
        {
            return (char)(((value / 10) << 4) | (value % 10));
        }

        private static int FromBcd(char value)
        {
            return (value >> 4) * 10 + (value & 0x0F);
        }

        private void Write(string text)
        {
            byte[] bytes = latin1.GetBytes(text);
            lock (writeLock)
            {
                if (fd >= 0)
                    write(fd, bytes, (IntPtr)bytes.Length);
            }
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int open(string path, int flags);
        [DllImport("libc")]
        private static extern int close(int fd);
        [DllImport("libc")]
        private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")]
        private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")]
        private static extern int poll(ref PollFd fds, uint count, int timeout);
        [DllImport("libc")]
        private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")]
        private static extern void cfmakeraw(byte[] termios);
        [DllImport("libc")]
        private static extern int tcsetattr(int fd, int action, byte[] termios);
    }
}
