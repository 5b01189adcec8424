// Replacement of the reader vendor's SDK (not available): parsing of hex and bit text.
using System;
using System.Collections.Generic;
using System.Linq;

namespace ADSDK.Bases
{
    public enum PadType { LEFT }

    public class StringHelper
    {
        /// <summary>
        /// Hex text to bytes, read in pairs from the left; spaces and line breaks (the USER box
        /// shows several lines) are skipped, "" gives an empty array, and a last lone digit is
        /// the high half of a last byte, as the page pads a short password on the right.
        /// Other characters throw a FormatException.
        /// </summary>
        public byte[] ArgStringHexToByte(string hex)
        {
            string digits = string.Concat(hex.Where(c => !char.IsWhiteSpace(c)));
            if (digits.Length % 2 == 1)
                digits += "0";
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
