// Stand-in for the gas analyzer, used because the real unit can't be had.
// It keeps the unit's memory sections, answers the program's link frames over TCP, answers
// network discovery over UDP and logs archive records by its own clock.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DeviceStandIn
{
    public class DeviceStandIn : IDisposable
    {
        public const int SectionCount = 17;
        public const int DiscoveryPort = 9806;
        public const string IdentityPrefix = "Mibedor H2S Analyzer: ";

        public const int BOARDID = 0;
        public const int TITLE = 1;
        public const int PARAMARCH = 3;
        public const int PARAMCOMM = 5;
        public const int RTC = 7;
        public const int ARCHIVE = 8;
        public const int CONTROL = 9;
        public const int EEROM = 12;
        public const int FLASHHI = 13;

        public const int ArchiveIndexOffset = 2;

        /// <summary>
        /// Where the board-ID table sits in BOARDID: the board-ID address word, the marker pair
        /// 25 times, a zero pair, then the flash-writer pattern the burner looks for.
        /// </summary>
        public const int BoardIdTableOffset = 0x0D00;
        public const int FlashWriterPatternOffset = BoardIdTableOffset + 54;

        private static readonly string[] SectionNames =
        {
            "BOARDID", "TITLE", "PARAMSYS", "PARAMARCH", "PARAMDISP", "PARAMCOMM", "RESULT", "RTC",
            "ARCHIVE", "CONTROL", "SAMPLE", "TREND", "EEROM", "FLASHHI", "INVALID", "FILESTORE", "MTLCONFIG",
        };
        private static readonly byte[] FlashWriterPattern = { 0x0C, 0x94, 0x00, 0xFF, 0x0C, 0x94, 0x0B, 0xFF };
        private static readonly byte[] BoardIdMarker = { 0xA5, 0x5A };
        private static readonly DateTime Epoch2000 = new DateTime(2000, 1, 1);

        private const byte FunctionProgram = 0x09;
        private const int HeaderSize = 7;
        private const int TitleLength = 128;
        private const int PollMicroseconds = 100000;

        private readonly object sync = new object();
        private readonly byte[][] memory = new byte[SectionCount][];
        private readonly IPAddress address;
        private readonly int port;
        private readonly int archiveIntervalSeconds;
        private readonly byte[] mac = new byte[6];
        private TimeSpan clockOffset = TimeSpan.Zero;
        private string hostName;
        private byte[] netMask = { 255, 255, 255, 0 };
        private byte[] gateway;
        private byte[] fixedAddress;

        private TextWriter log;
        private volatile bool running;
        private Socket listener;
        private Socket discovery;
        private readonly ManualResetEvent stopSignal = new ManualResetEvent(false);
        private readonly List<Thread> threads = new List<Thread>();
        private readonly Dictionary<Socket, Thread> clients = new Dictionary<Socket, Thread>();

        /// <summary>
        /// Seeds are "SECTION:OFFSET=VALUE" texts: VALUE is stored as a little-endian float at
        /// OFFSET (decimal or 0x hex) of SECTION (a name such as RESULT, or a number); a VALUE
        /// written as 0x hex is stored as a 32-bit integer instead. An archive interval of 0 or
        /// less turns archive logging off. Bad options throw ArgumentException.
        /// </summary>
        public DeviceStandIn(string address = "127.0.0.2", int port = 9670, string revision = "Rev. 8.6",
            string name = "Stand-in Analyzer", int archiveIntervalSeconds = 10, IEnumerable<string> seeds = null)
        {
            IPAddress ip;
            if (address == null || !IPAddress.TryParse(address, out ip) || ip.AddressFamily != AddressFamily.InterNetwork)
            {
                throw new ArgumentException("address must be an IPv4 address: " + address);
            }
            if (port < 1 || port > 65535)
            {
                throw new ArgumentException("port must be 1..65535: " + port);
            }

            this.address = ip;
            this.port = port;
            this.archiveIntervalSeconds = archiveIntervalSeconds;

            byte[] ipBytes = ip.GetAddressBytes();
            this.mac[0] = 0x02;
            Array.Copy(ipBytes, 1, this.mac, 3, 3);
            this.hostName = string.Format("SI{0:X2}{1:X2}{2:X2}", ipBytes[1], ipBytes[2], ipBytes[3]);
            this.gateway = new byte[] { ipBytes[0], ipBytes[1], ipBytes[2], 1 };
            this.fixedAddress = ipBytes;

            for (int i = 0; i < SectionCount; i++)
            {
                this.memory[i] = new byte[SectionSize(i)];
            }

            WriteText(this.memory[BOARDID], 0, 1024, IdentityPrefix + (revision ?? string.Empty));
            WriteText(this.memory[TITLE], 0, TitleLength, name ?? string.Empty);
            WriteBoardIdTable(this.memory[BOARDID]);
            Array.Copy(BitConverter.GetBytes(1.0f), 0, this.memory[EEROM], 0, 4);
            Array.Copy(BitConverter.GetBytes(1.0f), 0, this.memory[EEROM], 4, 4);
            for (int i = 8; i < 16; i++)
            {
                this.memory[EEROM][i] = 0xFF;
            }

            if (seeds != null)
            {
                foreach (string seed in seeds)
                {
                    this.ApplySeed(seed);
                }
            }
        }

        /// <summary>
        /// Optional sink for one-line notes about connections, discovery and clock changes.
        /// </summary>
        public TextWriter Log
        {
            get { return this.log; }
            set { this.log = (value == null) ? null : TextWriter.Synchronized(value); }
        }

        public IPAddress Address
        {
            get { return this.address; }
        }

        public int Port
        {
            get { return this.port; }
        }

        /// <summary>
        /// The last three bytes of the MAC as six hex digits: what Add Network Device asks for.
        /// </summary>
        public string MacDigits
        {
            get { return string.Format("{0:X2}{1:X2}{2:X2}", this.mac[3], this.mac[4], this.mac[5]); }
        }

        /// <summary>
        /// Lock this while reading or changing Memory arrays from another thread.
        /// </summary>
        public object SyncRoot
        {
            get { return this.sync; }
        }

        public byte[] Memory(int section)
        {
            if (section < 0 || section >= SectionCount)
            {
                throw new ArgumentOutOfRangeException("section");
            }
            return this.memory[section];
        }

        public void Start()
        {
            if (this.running)
            {
                throw new InvalidOperationException("The stand-in is already running.");
            }

            this.stopSignal.Reset();
            try
            {
                this.listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                this.listener.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                this.listener.Bind(new IPEndPoint(this.address, this.port));
                this.listener.Listen(4);

                this.discovery = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                this.discovery.ExclusiveAddressUse = false;
                this.discovery.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                this.discovery.Bind(new IPEndPoint(this.address, DiscoveryPort));
            }
            catch
            {
                CloseQuietly(this.listener);
                CloseQuietly(this.discovery);
                throw;
            }

            this.running = true;
            this.StartThread(this.AcceptLoop, "accept");
            this.StartThread(this.DiscoveryLoop, "discovery");
            if (this.archiveIntervalSeconds > 0)
            {
                this.StartThread(this.ArchiveLoop, "archive");
            }
        }

        public void Stop()
        {
            this.running = false;
            this.stopSignal.Set();
            CloseQuietly(this.listener);
            CloseQuietly(this.discovery);

            List<Thread> waitFor = new List<Thread>(this.threads);
            lock (this.clients)
            {
                foreach (KeyValuePair<Socket, Thread> client in this.clients)
                {
                    CloseQuietly(client.Key);
                    waitFor.Add(client.Value);
                }
            }
            foreach (Thread t in waitFor)
            {
                t.Join(2000);
            }
            this.threads.Clear();
        }

        public void Dispose()
        {
            this.Stop();
        }

        /// <summary>
        /// Writes one archive record now, as the archive timer does every interval.
        /// </summary>
        public void LogArchiveRecord()
        {
            lock (this.sync)
            {
                byte[] control = this.memory[CONTROL];
                byte[] archive = this.memory[ARCHIVE];
                byte[] setup = this.memory[PARAMARCH];
                List<uint> keys = new List<uint>();
                for (int v = 0; v < 4; v++)
                {
                    uint key = BitConverter.ToUInt32(setup, 4 + v * 6 + 2);
                    if (key != 0)
                    {
                        keys.Add(key);
                    }
                }

                // A record is the timestamp and one float per archive variable set.
                int recordSize = 4 + 4 * keys.Count;
                int maxIndex = archive.Length / recordSize;
                int index = control[ArchiveIndexOffset] | (control[ArchiveIndexOffset + 1] << 8);
                if (index >= maxIndex)
                {
                    index = 0;
                }

                int pos = index * recordSize;
                uint stamp = (uint)(this.UnitNow() - Epoch2000).TotalSeconds;
                Array.Copy(BitConverter.GetBytes(stamp), 0, archive, pos, 4);
                for (int v = 0; v < keys.Count; v++)
                {
                    byte[] value = new byte[4];
                    this.ReadVariable(keys[v], value);
                    Array.Copy(value, 0, archive, pos + 4 + v * 4, 4);
                }

                index = (index + 1) % maxIndex;
                control[ArchiveIndexOffset] = (byte)index;
                control[ArchiveIndexOffset + 1] = (byte)(index >> 8);
            }
        }


        /// <summary>
        /// CRC-16/Modbus: start 0xFFFF, reflected polynomial 0xA001.
        /// </summary>
        public static ushort Crc16(byte[] data, int offset, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[offset + i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = ((crc & 1) != 0) ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }

        public static int ParseSection(string text)
        {
            int section;
            if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out section))
            {
                if (section >= 0 && section < SectionCount)
                {
                    return section;
                }
            }
            else
            {
                section = Array.IndexOf(SectionNames, text.Trim().ToUpperInvariant());
                if (section >= 0)
                {
                    return section;
                }
            }
            throw new ArgumentException("unknown section: " + text);
        }

        private static int SectionSize(int section)
        {
            switch (section)
            {
                case BOARDID:
                case FLASHHI:
                    return 0x10400;
                case ARCHIVE:
                    return 0x20000;
                case PARAMCOMM:
                    return 0x2000;
                default:
                    return 0x4000;
            }
        }

        /// <summary>
        /// The burner reads BOARDID from offset 3072 until it finds the flash-writer pattern, walks
        /// back to the first zero pair, checks that the two bytes 50 before it recur at least five
        /// times after them, and takes the word 52 before the pair as the board-ID address. The
        /// address is 0: BOARDID offsets are flash addresses, so the flash writer it sends lands at
        /// 64512 (0xFC00), where the intercept jumps to.
        /// </summary>
        private static void WriteBoardIdTable(byte[] boardId)
        {
            int pos = BoardIdTableOffset;
            boardId[pos++] = 0x00;
            boardId[pos++] = 0x00;
            for (int i = 0; i < 25; i++)
            {
                boardId[pos++] = BoardIdMarker[0];
                boardId[pos++] = BoardIdMarker[1];
            }
            boardId[pos++] = 0x00;
            boardId[pos++] = 0x00;
            Array.Copy(FlashWriterPattern, 0, boardId, pos, FlashWriterPattern.Length);
        }

        private static void WriteText(byte[] target, int offset, int maxLength, string text)
        {
            Array.Clear(target, offset, maxLength);
            for (int i = 0; i < text.Length && i < maxLength - 1; i++)
            {
                target[offset + i] = (byte)text[i];
            }
        }

        private static string ReadText(byte[] source, int offset, int maxLength)
        {
            int count = 0;
            while (count < maxLength && source[offset + count] != 0)
            {
                count++;
            }
            char[] chars = new char[count];
            for (int i = 0; i < count; i++)
            {
                chars[i] = (char)source[offset + i];
            }
            return new string(chars);
        }

        private static int ParseNumber(string text)
        {
            text = text.Trim();
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                return int.Parse(text.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }
            return int.Parse(text, NumberStyles.Integer, CultureInfo.InvariantCulture);
        }

        private void ApplySeed(string seed)
        {
            int colon = seed.IndexOf(':');
            int equals = seed.IndexOf('=');
            if (colon < 1 || equals < colon + 2 || equals == seed.Length - 1)
            {
                throw new ArgumentException("seed must be SECTION:OFFSET=VALUE: " + seed);
            }

            int section = ParseSection(seed.Substring(0, colon));
            string valueText = seed.Substring(equals + 1).Trim();
            int offset;
            byte[] value;
            try
            {
                offset = ParseNumber(seed.Substring(colon + 1, equals - colon - 1));
                if (valueText.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                {
                    value = BitConverter.GetBytes(uint.Parse(valueText.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture));
                }
                else
                {
                    value = BitConverter.GetBytes(float.Parse(valueText, NumberStyles.Float, CultureInfo.InvariantCulture));
                }
            }
            catch (Exception e) when (e is FormatException || e is OverflowException)
            {
                throw new ArgumentException("bad number in seed: " + seed);
            }
            if (offset < 0 || offset + 4 > this.memory[section].Length)
            {
                throw new ArgumentException("seed offset outside the section: " + seed);
            }
            Array.Copy(value, 0, this.memory[section], offset, 4);
        }

        private void StartThread(ThreadStart body, string name)
        {
            Thread t = new Thread(body);
            t.IsBackground = true;
            t.Name = "stand-in " + name;
            this.threads.Add(t);
            t.Start();
        }

        private void Note(string text)
        {
            TextWriter writer = this.log;
            if (writer != null)
            {
                try
                {
                    writer.WriteLine("[{0:HH:mm:ss}] {1}: {2}", DateTime.Now, this.address, text);
                }
                catch (IOException)
                {
                }
            }
        }

        private static void CloseQuietly(Socket socket)
        {
            if (socket != null)
            {
                try
                {
                    socket.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        #region Link

        private void AcceptLoop()
        {
            while (this.running)
            {
                Socket client;
                try
                {
                    if (!this.listener.Poll(PollMicroseconds, SelectMode.SelectRead))
                    {
                        continue;
                    }
                    client = this.listener.Accept();
                }
                catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
                {
                    if (!this.running)
                    {
                        break;
                    }
                    continue;
                }

                client.NoDelay = true;
                Thread t = new Thread(() => this.ServeClient(client));
                t.IsBackground = true;
                t.Name = "stand-in client";
                lock (this.clients)
                {
                    if (!this.running)
                    {
                        CloseQuietly(client);
                        break;
                    }
                    this.clients.Add(client, t);
                }
                t.Start();
            }
        }

        /// <summary>
        /// Frames may arrive split over several reads; bytes are kept until a whole frame is in.
        /// Leftovers older than a second are dropped, as the program sends a fresh frame on retry.
        /// </summary>
        private void ServeClient(Socket client)
        {
            EndPoint peer = client.RemoteEndPoint;
            this.Note("link connected from " + peer);
            byte[] buffer = new byte[1024];
            byte[] chunk = new byte[512];
            int used = 0;
            DateTime lastReceive = DateTime.UtcNow;
            try
            {
                while (this.running)
                {
                    if (!client.Poll(PollMicroseconds, SelectMode.SelectRead))
                    {
                        continue;
                    }
                    int n = client.Receive(chunk);
                    if (n <= 0)
                    {
                        break;
                    }
                    if (used > 0 && (DateTime.UtcNow - lastReceive).TotalMilliseconds > 1000)
                    {
                        used = 0;
                    }
                    lastReceive = DateTime.UtcNow;
                    if (used + n > buffer.Length)
                    {
                        used = 0;
                    }
                    Buffer.BlockCopy(chunk, 0, buffer, used, n);
                    used += n;
                    used = this.ProcessFrames(client, buffer, used);
                }
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
            {
            }
            finally
            {
                CloseQuietly(client);
                lock (this.clients)
                {
                    this.clients.Remove(client);
                }
                this.Note("link closed " + peer);
            }
        }

        private int ProcessFrames(Socket client, byte[] buffer, int used)
        {
            int start = 0;
            while (used - start >= HeaderSize)
            {
                bool isWrite = (buffer[start + 2] & 0x80) != 0;
                int length = HeaderSize + (isWrite ? buffer[start + 6] : 0) + 2;
                if (used - start < length)
                {
                    break;
                }

                ushort crc = Crc16(buffer, start, length - 2);
                if (buffer[start + length - 2] != (byte)crc || buffer[start + length - 1] != (byte)(crc >> 8))
                {
                    return 0;
                }

                byte[] reply = this.HandleFrame(buffer, start);
                if (reply != null)
                {
                    client.Send(reply);
                }
                start += length;
            }

            if (start > 0)
            {
                Buffer.BlockCopy(buffer, start, buffer, 0, used - start);
            }
            return used - start;
        }

        private byte[] HandleFrame(byte[] frame, int start)
        {
            byte unit = frame[start];
            bool isWrite = (frame[start + 2] & 0x80) != 0;
            int section = frame[start + 2] & 0x7F;
            int offset = frame[start + 3] | (frame[start + 4] << 8) | (frame[start + 5] << 16);
            int count = frame[start + 6];

            if (frame[start + 1] != FunctionProgram || section >= SectionCount)
            {
                return null;
            }

            byte[] reply = new byte[HeaderSize + (isWrite ? 0 : count) + 2];
            Array.Copy(frame, start, reply, 0, HeaderSize);
            lock (this.sync)
            {
                if (unit != 255 && unit != this.memory[PARAMCOMM][0])
                {
                    return null;
                }

                byte[] mem = this.memory[section];
                if (isWrite)
                {
                    if (section == RTC && offset < 7)
                    {
                        this.SetClock(frame, start + HeaderSize, offset, count);
                    }
                    for (int i = 0; i < count && offset + i < mem.Length; i++)
                    {
                        mem[offset + i] = frame[start + HeaderSize + i];
                    }
                    if (section == RTC)
                    {
                        this.RefreshClock();
                    }
                }
                else
                {
                    if (section == RTC)
                    {
                        this.RefreshClock();
                    }
                    for (int i = 0; i < count && offset + i < mem.Length; i++)
                    {
                        reply[HeaderSize + i] = mem[offset + i];
                    }
                }
            }

            ushort crc = Crc16(reply, 0, reply.Length - 2);
            reply[reply.Length - 2] = (byte)crc;
            reply[reply.Length - 1] = (byte)(crc >> 8);
            return reply;
        }

        #endregion

        #region Clock and archive

        private DateTime UnitNow()
        {
            return DateTime.Now + this.clockOffset;
        }

        private void RefreshClock()
        {
            DateTime now = this.UnitNow();
            byte[] rtc = this.memory[RTC];
            rtc[0] = (byte)now.Second;
            rtc[1] = (byte)now.Minute;
            rtc[2] = (byte)now.Hour;
            rtc[3] = (byte)now.DayOfWeek;
            rtc[4] = (byte)now.Day;
            rtc[5] = (byte)now.Month;
            rtc[6] = (byte)(now.Year - 2000);
        }

        /// <summary>
        /// Clock Sync writes BCD seconds, minutes, hours, a plain weekday, then BCD day, month and
        /// year % 100. Fields the write leaves out keep the current clock's values.
        /// </summary>
        private void SetClock(byte[] data, int dataStart, int offset, int count)
        {
            DateTime now = this.UnitNow();
            int[] fields = { now.Second, now.Minute, now.Hour, (int)now.DayOfWeek, now.Day, now.Month, now.Year % 100 };
            for (int i = 0; i < count; i++)
            {
                int field = offset + i;
                if (field < 0 || field > 6)
                {
                    continue;
                }
                byte b = data[dataStart + i];
                fields[field] = (field == 3) ? b : ((b >> 4) * 10 + (b & 0x0F));
            }

            try
            {
                DateTime set = new DateTime(2000 + fields[6], fields[5], fields[4], fields[2], fields[1], fields[0]);
                this.clockOffset = set - DateTime.Now;
                this.Note("clock set to " + set.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            }
            catch (ArgumentOutOfRangeException)
            {
                this.Note("clock write ignored, not a valid date");
            }
        }

        private void ReadVariable(uint key, byte[] value)
        {
            int section = (int)((key >> 22) & 0x1F);
            int offset = (int)(key & 0x003FFFFF);
            if (section >= SectionCount)
            {
                return;
            }
            if (section == RTC)
            {
                this.RefreshClock();
            }
            byte[] mem = this.memory[section];
            for (int i = 0; i < 4 && offset + i < mem.Length; i++)
            {
                value[i] = mem[offset + i];
            }
        }

        private void ArchiveLoop()
        {
            TimeSpan interval = TimeSpan.FromSeconds(this.archiveIntervalSeconds);
            DateTime due = DateTime.UtcNow + interval;
            while (true)
            {
                TimeSpan wait = due - DateTime.UtcNow;
                if (wait < TimeSpan.Zero)
                {
                    wait = TimeSpan.Zero;
                }
                if (this.stopSignal.WaitOne(wait))
                {
                    break;
                }
                this.LogArchiveRecord();
                due += interval;
            }
        }

        #endregion

        #region Discovery

        private void DiscoveryLoop()
        {
            byte[] buffer = new byte[2048];
            while (this.running)
            {
                try
                {
                    if (!this.discovery.Poll(PollMicroseconds, SelectMode.SelectRead))
                    {
                        continue;
                    }
                    EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    int n = this.discovery.ReceiveFrom(buffer, ref from);
                    for (int pos = 0; pos + DiscoveryTelegram.Size <= n; pos += DiscoveryTelegram.Size)
                    {
                        DiscoveryTelegram telegram = DiscoveryTelegram.FromBytes(buffer, pos);
                        if (telegram != null)
                        {
                            this.HandleTelegram(telegram, from);
                        }
                    }
                }
                catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
                {
                    if (!this.running)
                    {
                        break;
                    }
                }
            }
        }

        private void HandleTelegram(DiscoveryTelegram telegram, EndPoint from)
        {
            if (telegram.Type == DiscoveryTelegram.Request)
            {
                DiscoveryTelegram answer = new DiscoveryTelegram();
                lock (this.sync)
                {
                    answer.TransactionId = telegram.TransactionId;
                    answer.Type = DiscoveryTelegram.Announce;
                    Array.Copy(this.mac, answer.Mac, 6);
                    answer.AssignedAddress = this.address.GetAddressBytes();
                    Array.Copy(this.netMask, answer.Mask, 4);
                    Array.Copy(this.gateway, answer.Gateway, 4);
                    Array.Copy(this.fixedAddress, answer.FixedAddress, 4);
                    answer.HostName = this.hostName;
                    answer.DeviceName = ReadText(this.memory[TITLE], 0, TitleLength);
                }
                this.discovery.SendTo(answer.ToBytes(), from);
                this.Note("discovery request from " + from + " answered");
            }
            else if (telegram.Type == DiscoveryTelegram.Apply && this.IsOwnMac(telegram.Mac))
            {
                lock (this.sync)
                {
                    this.hostName = telegram.HostName;
                    this.netMask = telegram.Mask;
                    this.gateway = telegram.Gateway;
                    this.fixedAddress = telegram.FixedAddress;
                    WriteText(this.memory[TITLE], 0, TitleLength, telegram.DeviceName);
                }
                this.Note(string.Format("network settings applied: host {0}, name {1}, fixed address {2}",
                    telegram.HostName, telegram.DeviceName, new IPAddress(telegram.FixedAddress)));
            }
        }

        /// <summary>
        /// Like the program, a card is known by the last three bytes of its MAC.
        /// </summary>
        private bool IsOwnMac(byte[] other)
        {
            return other[3] == this.mac[3] && other[4] == this.mac[4] && other[5] == this.mac[5];
        }

        #endregion
    }
}
