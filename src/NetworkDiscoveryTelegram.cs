/*
 * Models a 128-byte discovery telegram that carries a device's MAC address, IP settings, host name
 * and device name, and converts it to and from its wire form. The fields hold raw values, and the
 * public properties convert them to and from text on each access. Serialization runs through the
 * paired Stream(BinaryWriter) and Stream(BinaryReader) methods, which must list the fields in the
 * same order. ToStream, FromStream, the stream constructors, Size and Clone all go through that
 * pair. Telegrams are identified by MAC address: Equals compares the MAC text, and Update copies
 * another telegram's settings only when the two match.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Net;

namespace GarbeLor
{
    public class NetworkDiscoveryTelegram : ICloneable
    {
        /// <summary>
        /// Members take the implicit values 0, 1 and 2, which are stored as the raw type byte in
        /// dist_type.
        /// </summary>
        public enum MessageType
        {
            Request,
            Announce,
            Apply,
        }

        /// <summary>
        /// A 16-byte marker. The default constructor copies it into the first 16 bytes of
        /// dist_custom, and IsValidGuid compares those bytes against it. DeviceName is stored after
        /// it.
        /// </summary>
        public static byte[] DiscoveryGuid = new byte[] 
        {
            0xF9,0xAA,0xD0,0x36,
            0x8A,0x4B,
            0x4B,0xA9,
            0xB6,0x8D,
            0x7E,0x6C,0x9F,0x53,0x32,0x54,
        };
        

        public NetworkDiscoveryTelegram()
        {
            // Only this constructor writes the marker and version. The stream constructors take
            // both from the incoming bytes, and every other field starts at zero here.
            Array.Copy(DiscoveryGuid, dist_custom, 16);
            dist_ver = 0x10;
        }

        public NetworkDiscoveryTelegram(MemoryStream stream)
        {
            FromStream(stream);
        }

        public NetworkDiscoveryTelegram(BinaryReader stream)
        {
            // Reads from a reader the caller owns, so several telegrams can be read in sequence
            // from one reader.
            Stream(stream);
        }

        /// <summary>
        /// The telegram's size on the wire, as ToStream writes it.
        /// </summary>
        public int Size { get { return ToStream().Length; } }
        /// <summary>
        /// True only when all 16 leading bytes of dist_custom equal DiscoveryGuid. A telegram read
        /// from a stream can fail this check.
        /// </summary>
        public bool IsValidGuid 
        { 
            get 
            {
                for (int i = 0; i < 16; i++)
                {
                    if (dist_custom[i] != DiscoveryGuid[i])
                        return false;
                }
                return true;
            } 
        }
        public bool IsNewCard { get { return dist_xid == 0xCA592464; } }
        /// <summary>
        /// Casts the raw byte straight to the enum. A byte other than 0 to 2 gives an unnamed
        /// MessageType value instead of an error.
        /// </summary>
        public MessageType MsgType { get { return (MessageType)dist_type; } set { dist_type = (byte)value; } }
        public string MACAddress 
        { 
            get 
            { 
                // The first three MAC bytes are not read here. The text is always this fixed
                // prefix followed by bytes 3 to 5 as two uppercase hex digits each.
                return "000698::" + 
                    dist_mac[3].ToString("X2") + dist_mac[4].ToString("X2") + dist_mac[5].ToString("X2"); 
            } 
            set 
            { 
                // Parses hex pairs backwards from the end of the string. For "000698::A1B2C3"
                // (length 14), byte 5 comes from characters 12 and 13 ("C3"), byte 4 from
                // characters 10 and 11 ("B2"), and byte 3 from characters 8 and 9 ("A1"). Short
                // strings zero bytes 5 and 4, but byte 3 keeps its old value when two or fewer
                // characters remain.
                char[] data = value.ToCharArray();
                dist_mac[0] = 0x00;
                dist_mac[1] = 0x06;
                dist_mac[2] = 0x98;
                int pos = data.Length;
                if (pos > 5)
                {
                    dist_mac[5] = (byte)CharsToHex(data, pos - 2, 2);
                    pos -= 2;
                }
                else
                    dist_mac[5] = 0;
                if (pos > 3)
                {
                    dist_mac[4] = (byte)CharsToHex(data, pos - 2, 2);
                    pos -= 2;
                }
                else
                    dist_mac[4] = 0;
                if (pos > 1)
                {
                    dist_mac[3] = (byte)CharsToHex(data, pos - 2, 2);
                    pos -= 2;
                }
                
            }
        }
        /// <summary>
        /// IP properties go through IPAddressFromString and IPAddressToString. Setting one with
        /// text that IPAddress.Parse rejects throws FormatException.
        /// </summary>
        public string AssignedIPAddress { get { return IPAddressToString(dist_ip_addr); } set { dist_ip_addr = IPAddressFromString(value); } }
        public string IPMask { get { return IPAddressToString(dist_ip_mask); } set { dist_ip_mask = IPAddressFromString(value); } }
        public string Gateway { get{ return IPAddressToString(dist_gateway); } set { dist_gateway = IPAddressFromString(value); } }
        public string HostName { get { return ArrayToString(dist_hostname, 0); } set { StringToArray(value, dist_hostname, 0); } }
        public string FixedIPAddress { get { return IPAddressToString(dist_cip_addr); } set { dist_cip_addr = IPAddressFromString(value); } }
        /// <summary>
        /// The device name is stored in dist_custom after the 16-byte marker, so at most 76
        /// characters fit.
        /// </summary>
        public string DeviceName { get { return ArrayToString(dist_custom, 16); } set { StringToArray(value, dist_custom, 16); } }


        private uint dist_xid;									// The DCP transaction ID
        private byte dist_type;									// The DCP message type
        private byte dist_ver;									// The DCP message version
        private byte[] dist_mac = new byte[6];					// The MAC address
        private uint dist_ip_addr;								// IP address actually received
        private uint dist_ip_mask;								// IP mask actually received
        private uint dist_gateway;								// The standard gateway address 
        private uint dist_cip_addr;								// The configured IP address
        private byte[] dist_hostname = new byte[8];				// the host name
        /// <summary>
        /// 16 marker bytes followed by 76 device-name bytes. Adding up all fields gives
        /// 4+1+1+6+16+8+92 = 128 bytes on the wire.
        /// </summary>
        private byte[] dist_custom = new byte[92];				// custom data

        public byte[] ToStream()
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(stream);
            Stream(bw);
            // The bytes are taken with ToArray before the writer is closed. Closing the writer
            // also closes the MemoryStream.
            byte[] result = stream.ToArray();
            bw.Close();
            return result;
        }

        public void FromStream(System.IO.Stream mStream)
        {
            // The reader is not disposed, so the caller's stream stays open after the read.
            BinaryReader stream = new BinaryReader(mStream);
            Stream(stream);
        }

        /// <summary>
        /// Field order and widths define the wire layout and must match Stream(BinaryReader)
        /// exactly. BinaryWriter writes the uint fields little-endian.
        /// </summary>
        internal void Stream(BinaryWriter stream)
        {
            stream.Write(dist_xid);
            stream.Write(dist_type);
            stream.Write(dist_ver);
            stream.Write(dist_mac);
            stream.Write(dist_ip_addr);
            stream.Write(dist_ip_mask);
            stream.Write(dist_gateway);
            stream.Write(dist_cip_addr);
            stream.Write(dist_hostname);
            stream.Write(dist_custom);
        }

        internal void Stream(BinaryReader stream)
        {
            dist_xid = stream.ReadUInt32();							// The DCP transaction ID
            dist_type = stream.ReadByte();							// The DCP message type
            dist_ver = stream.ReadByte();							// The DCP message version
            stream.Read(dist_mac, 0, dist_mac.Length);				// The MAC address
            dist_ip_addr = stream.ReadUInt32();						// IP address actually received
            dist_ip_mask = stream.ReadUInt32();						// IP mask actually received
            dist_gateway = stream.ReadUInt32();						// The standard gateway address 
            dist_cip_addr = stream.ReadUInt32();					// The configured IP address
            stream.Read(dist_hostname, 0, dist_hostname.Length);	// the host name
            stream.Read(dist_custom, 0, dist_custom.Length);		// custom data
        }

        public bool Update(NetworkDiscoveryTelegram item)
        {
            // Matching uses Equals, which compares MAC text. The MAC bytes are therefore not
            // copied, and any other telegram leaves this one unchanged and returns false.
            if (Equals(item))
            {
                dist_xid = item.dist_xid;						// The DCP transaction ID
                dist_type = item.dist_type;						// The DCP message type
                dist_ver = item.dist_ver;						// The DCP message version
                dist_ip_addr = item.dist_ip_addr;					// IP address actually received
                dist_ip_mask = item.dist_ip_mask;					// IP mask actually received
                dist_gateway = item.dist_gateway;					// The standard gateway address 
                dist_cip_addr = item.dist_cip_addr;					// The configured IP address
                // The arrays are cloned so the two telegrams do not share buffers that later
                // setters would change.
                dist_hostname = (byte[])item.dist_hostname.Clone();	// the host name
                dist_custom = (byte[])item.dist_custom.Clone();		// custom data
                return true;
            }
            return false;
        }

        public override string ToString()
        {
            if (DeviceName != string.Empty)
                return string.Format("{0}://{1}", DeviceName, AssignedIPAddress);
            else
                return string.Format("://{0}", AssignedIPAddress);
        }

        public override bool Equals(object obj)
        {
            if (obj is NetworkDiscoveryTelegram)
            {
                NetworkDiscoveryTelegram telegram = (NetworkDiscoveryTelegram)obj;
                return telegram.MACAddress == MACAddress;
            }
            return false;
        }
       
        public override int GetHashCode()
        {
            // Packs MAC bytes 2 to 5 into one int, with byte 2 in the top 8 bits and byte 5 in the
            // lowest.
            return (dist_mac[2] << 24) + (dist_mac[3] << 16) + (dist_mac[4] << 8) + dist_mac[5];
        }

        protected uint CharsToHex(char[] value, int offset, int count)
        {
            // Each character shifts the result left one hex digit and then adds that digit's
            // value. For "C3": 12, then 12*16+3 = 195 (0xC3). Digit 0, the listed punctuation, and
            // any unmatched character add nothing.
            uint result = 0;
            for (int i = 0; i < count; i++)
            {
                result <<= 4;
                switch(value[offset+i])
                {
                    case ':':
                    case ';':
                    case '<':
                    case '=':
                    case '>':
                    case '?':
                    case '@':
                        break;
                    case'1':
                        result += 1;
                        break;
                    case'2':
                        result += 2;
                        break;
                    case'3':
                        result += 3;
                        break;
                    case'4':
                        result += 4;
                        break;
                    case'5':
                        result += 5;
                        break;
                    case'6':
                        result += 6;
                        break;
                    case'7':
                        result += 7;
                        break;
                    case'8':
                        result += 8;
                        break;
                    case'9':
                        result += 9;
                        break;
                    case'A':
                    case'a':
                        result += 10;
                        break;
                    case'B':
                    case'b':
                        result += 11;
                        break;
                    case'C':
                    case'c':
                        result += 12;
                        break;
                    case'D':
                    case'd':
                        result += 13;
                        break;
                    case'E':
                    case'e':
                        result += 14;
                        break;
                    case'F':
                    case'f':
                        result += 15;
                        break;

                }
            }
            return result;
        }

        protected uint IPAddressFromString(string value)
        {
            IPAddress temp = IPAddress.Parse(value);
            byte[] data = temp.GetAddressBytes();
            uint result = data[0];
            result += ((uint)data[1] << 8);
            result += ((uint)data[2] << 16);
            result += ((uint)data[3] << 24);
            return result;
            
        }

        protected string IPAddressToString(uint value)
        {
            return new IPAddress(value).ToString();
        }

        protected string ArrayToString(byte[] stream, int offset)
        {
            // Counts bytes from offset up to the first zero or the end of the array. A region
            // filled completely with no terminator still reads to its end.
            int count = 0;
            for (int i = offset; i < stream.Length; i++)
            {
                if (stream[i] == 0x00)
                    break;
                count++;
            }
            if (count > 0)
            {
                char[] temp = new char[count];
                for (int i = 0; i < count; i++)
                    temp[i] = (char)stream[i+offset];
                return new string(temp);
            }
            return string.Empty;
        }

        protected void StringToArray(string value, byte[] stream, int offset)
        {
            int count = stream.Length - offset;
            // The whole region from offset to the end is zeroed first, so a shorter new value
            // leaves no trailing characters from the old one.
            Array.Clear(stream, offset, count);
            char[] temp = value.ToCharArray();
            // Longer strings are truncated to the region size, and only the low byte of each char
            // is stored.
            int to = temp.Length < count ? temp.Length : count;
            for (int i = 0; i < to; i++)
            {
                stream[i + offset] = (byte)temp[i];
            }
        }

        #region ICloneable Members

        public object Clone()
        {
            // Deep copy made by serializing to the 128-byte form and reading it back into a new
            // instance, which gets its own arrays.
            MemoryStream stream = new MemoryStream(ToStream());
            NetworkDiscoveryTelegram item = new NetworkDiscoveryTelegram(stream);
            return item;
        }
        #endregion
    }
}
