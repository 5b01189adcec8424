// Replacement of the reader vendor's SDK (not available): hex and number conversions.
using System;
using System.Text;

namespace ADSDK.Bases
{
    public static partial class ConvertData
    {
        /// <summary>Upper-case hex of len bytes from start, no separators.</summary>
        public static string ByteArrayToHexString(byte[] data, int start, int len)
        {
            StringBuilder sb = new StringBuilder(len * 2);
            for (int i = start; i < start + len; i++)
                sb.Append(data[i].ToString("X2"));
            return sb.ToString();
        }

        /// <summary>Reads the hex digits of text such as "12-34-56-78"; anything else is skipped.</summary>
        public static byte[] HexStringToByteArray(string hex)
        {
            StringBuilder digits = new StringBuilder();
            foreach (char c in hex ?? "")
                if (Uri.IsHexDigit(c))
                    digits.Append(c);
            if (digits.Length % 2 == 1)
                digits.Insert(0, '0');
            byte[] result = new byte[digits.Length / 2];
            for (int i = 0; i < result.Length; i++)
                result[i] = Convert.ToByte(digits.ToString(i * 2, 2), 16);
            return result;
        }

        /// <summary>The bytes read as one number, high byte first.</summary>
        public static long GetDecLongForByteArray(byte[] data, int start, int len)
        {
            long value = 0;
            for (int i = start; i < start + len; i++)
                value = (value << 8) | data[i];
            return value;
        }

        public static long GetDecLongForHexString(string hex)
        {
            byte[] data = HexStringToByteArray(hex);
            return GetDecLongForByteArray(data, 0, data.Length);
        }

        /// <summary>Four bytes from start as a dotted IPv4 address.</summary>
        public static string ByteArrayToAddress(byte[] data, int start)
        {
            return string.Format("{0}.{1}.{2}.{3}", data[start], data[start + 1], data[start + 2], data[start + 3]);
        }
    }
}
