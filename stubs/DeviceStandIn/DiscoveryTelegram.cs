// Stand-in for the gas analyzer, used because the real unit can't be had.
// The 128-byte network discovery telegram as the unit's network card sends and reads it.

using System;

namespace DeviceStandIn
{
    internal class DiscoveryTelegram
    {
        public const int Size = 128;
        public const byte Request = 0;
        public const byte Announce = 1;
        public const byte Apply = 2;

        private const int HostNameLength = 8;
        private const int CustomOffset = 36;
        private const int CustomLength = 92;
        private const int DeviceNameOffset = CustomOffset + 16;

        private static readonly byte[] Marker =
        {
            0xF9, 0xAA, 0xD0, 0x36, 0x8A, 0x4B, 0x4B, 0xA9,
            0xB6, 0x8D, 0x7E, 0x6C, 0x9F, 0x53, 0x32, 0x54,
        };

        public uint TransactionId;
        public byte Type;
        public byte Version = 0x10;
        public byte[] Mac = new byte[6];
        public byte[] AssignedAddress = new byte[4];
        public byte[] Mask = new byte[4];
        public byte[] Gateway = new byte[4];
        public byte[] FixedAddress = new byte[4];
        public string HostName = string.Empty;
        public string DeviceName = string.Empty;

        /// <summary>
        /// Returns null when the bytes at offset do not carry the discovery marker.
        /// </summary>
        public static DiscoveryTelegram FromBytes(byte[] data, int offset)
        {
            if (offset + Size > data.Length)
            {
                return null;
            }
            for (int i = 0; i < Marker.Length; i++)
            {
                if (data[offset + CustomOffset + i] != Marker[i])
                {
                    return null;
                }
            }

            DiscoveryTelegram t = new DiscoveryTelegram();
            t.TransactionId = BitConverter.ToUInt32(data, offset);
            t.Type = data[offset + 4];
            t.Version = data[offset + 5];
            Array.Copy(data, offset + 6, t.Mac, 0, 6);
            Array.Copy(data, offset + 12, t.AssignedAddress, 0, 4);
            Array.Copy(data, offset + 16, t.Mask, 0, 4);
            Array.Copy(data, offset + 20, t.Gateway, 0, 4);
            Array.Copy(data, offset + 24, t.FixedAddress, 0, 4);
            t.HostName = ReadText(data, offset + 28, HostNameLength);
            t.DeviceName = ReadText(data, offset + DeviceNameOffset, CustomLength - 16);
            return t;
        }

        public byte[] ToBytes()
        {
            byte[] data = new byte[Size];
            Array.Copy(BitConverter.GetBytes(this.TransactionId), 0, data, 0, 4);
            data[4] = this.Type;
            data[5] = this.Version;
            Array.Copy(this.Mac, 0, data, 6, 6);
            Array.Copy(this.AssignedAddress, 0, data, 12, 4);
            Array.Copy(this.Mask, 0, data, 16, 4);
            Array.Copy(this.Gateway, 0, data, 20, 4);
            Array.Copy(this.FixedAddress, 0, data, 24, 4);
            WriteText(data, 28, HostNameLength, this.HostName);
            Array.Copy(Marker, 0, data, CustomOffset, Marker.Length);
            WriteText(data, DeviceNameOffset, CustomLength - 16, this.DeviceName);
            return data;
        }

        private static string ReadText(byte[] data, int offset, int length)
        {
            char[] chars = new char[length];
            int count = 0;
            while (count < length && data[offset + count] != 0)
            {
                chars[count] = (char)data[offset + count];
                count++;
            }
            return new string(chars, 0, count);
        }

        private static void WriteText(byte[] data, int offset, int length, string text)
        {
            for (int i = 0; i < length && i < text.Length; i++)
            {
                data[offset + i] = (byte)text[i];
            }
        }
    }
}
