// Replacement of the reader vendor's SDK (not available): parsing of hex and bit text.
using System;
using System.Collections.Generic;

namespace ADSDK.Bases
{
    public enum PadType { LEFT }

    public class StringHelper
    {
        /// <summary>Hex text, spaces allowed, to bytes; "" gives an empty array.</summary>
        public byte[] ArgStringHexToByte(string hex)
        {
            string digits = hex.Replace(" ", "");
            byte[] result = new byte[digits.Length / 2];
            for (int i = 0; i < result.Length; i++)
                result[i] = Convert.ToByte(digits.Substring(i * 2, 2), 16);
            return result;
        }

        /// <summary>Bit text, spaces allowed, to bytes; LEFT pads the front with zeros to whole bytes.</summary>
        public byte[] ArgStringBinaryToByte(string bits, PadType pad)
        {
            string digits = bits.Replace(" ", "");
            digits = digits.PadLeft((digits.Length + 7) / 8 * 8, '0');
            List<byte> result = new List<byte>();
            for (int i = 0; i < digits.Length; i += 8)
                result.Add(Convert.ToByte(digits.Substring(i, 8), 2));
            return result.ToArray();
        }
    }
}
