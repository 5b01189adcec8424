// Replacement of the reader vendor's SDK (not available): builds a request payload.
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;

namespace ADSDK.Device
{
    public class ByteBuilder
    {
        private readonly List<byte> bytes = new List<byte>();

        public void Append(byte value)
        {
            bytes.Add(value);
        }

        public void Append(sbyte value)
        {
            bytes.Add((byte)value);
        }

        /// <summary>High byte first.</summary>
        public void Append(ushort value)
        {
            bytes.Add((byte)(value >> 8));
            bytes.Add((byte)value);
        }

        public void Append(byte[] values)
        {
            bytes.AddRange(values);
        }

        public void Append(byte[] values, int offset, int count)
        {
            for (int i = offset; i < offset + count; i++)
                bytes.Add(values[i]);
        }

        /// <summary>Appends the four bytes of a dotted IPv4 address; false for other text.</summary>
        public bool AppendAddress(string text)
        {
            IPAddress address;
            if (text.Split('.').Length != 4 || !IPAddress.TryParse(text.Trim(), out address) || address.AddressFamily != AddressFamily.InterNetwork)
                return false;
            Append(address.GetAddressBytes());
            return true;
        }

        public byte[] GetByteArray()
        {
            return bytes.ToArray();
        }

        public void Clear()
        {
            bytes.Clear();
        }
    }
}
