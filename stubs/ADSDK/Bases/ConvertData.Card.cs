// Replacement of the reader vendor's SDK (not available): Wiegand card numbers kept in an EPC.
using System;

namespace ADSDK.Bases
{
    public static partial class ConvertData
    {
        /// <summary>
        /// The card number at byte start of the EPC hex, 4 bytes (isFour) or 3, high byte first.
        /// Bytes past the EPC's end, or before its start, count as none.
        /// </summary>
        public static long HexStringToDecLong(string hex, int start, bool isFour)
        {
            byte[] data = HexStringToByteArray(hex);
            start = Math.Max(0, Math.Min(start, data.Length));
            return GetDecLongForByteArray(data, start, Math.Min(isFour ? 4 : 3, data.Length - start));
        }

        /// <summary>
        /// The same card as printed on Wiegand cards: the bytes above the last two (the facility
        /// code) times 100000 plus the last two bytes, so 8 digits for Wiegand26.
        /// </summary>
        public static long HexStringToWGLong(string hex, int start, bool isFour)
        {
            long card = HexStringToDecLong(hex, start, isFour);
            return (card >> 16) * 100000 + (card & 0xFFFF);
        }

        /// <summary>Upper-case hex of 8 digits (isFour) or 6.</summary>
        public static string DecLongToHexString(long card, bool isFour)
        {
            return card.ToString(isFour ? "X8" : "X6");
        }

        public static string DecLongToDecString(long card)
        {
            return card.ToString();
        }

        /// <summary>The card's 4 bytes (isFour) or 3, high byte first.</summary>
        public static byte[] DecLongToByteArray(long card, bool isFour)
        {
            int len = isFour ? 4 : 3;
            byte[] data = new byte[len];
            for (int i = 0; i < len; i++)
                data[i] = (byte)(card >> (8 * (len - 1 - i)));
            return data;
        }
    }
}
