// Replacement of the reader vendor's SDK (not available): the 2.4 GHz active reader's requests.
namespace ADSDK.Device.Reader.Active
{
    /// <summary>
    /// Builds the active reader's request frames (type 0), each with the code of the reply that
    /// answers it. A Get carries no payload, or only its flag (0xAA asks for the password too);
    /// a Set carries the values.
    /// </summary>
    public static partial class ActiveRcp
    {
        /// <summary>Answered by 0x80 with the basic parameters.</summary>
        public static byte[] GetConfig(int addr)
        {
            return FrameParser.Build(addr, 0x00, 0x80, null);
        }

        /// <summary>The basic parameters in ABasicParameters.ToArray's order; answered by an empty 0x80.</summary>
        public static byte[] SetConfig(int addr, byte[] para)
        {
            return FrameParser.Build(addr, 0x00, 0x80, para);
        }

        /// <summary>Answered by 0xB5 with the 27-byte senior block, its password left zero.</summary>
        public static byte[] GetSenior(int addr)
        {
            return FrameParser.Build(addr, 0x00, 0xB5, null);
        }

        public static byte[] GetSenior(int addr, byte flag)
        {
            return FrameParser.Build(addr, 0x00, 0xB5, new[] { flag });
        }

        /// <summary>The 27-byte senior block; answered by an empty 0xB5.</summary>
        public static byte[] SetSenior(int addr, byte[] para)
        {
            return FrameParser.Build(addr, 0x00, 0xB5, para);
        }

        /// <summary>Sent to the broadcast address 0xFFFF; answered by 0xB3 from the reader's address.</summary>
        public static byte[] GetAddress()
        {
            return FrameParser.Build(0xFFFF, 0x00, 0xB3, null);
        }

        /// <summary>The new address low byte first; answered by 0xB3 from the new address.</summary>
        public static byte[] SetAddress(int addr, int newAddr)
        {
            return FrameParser.Build(addr, 0x00, 0xB3, new[] { (byte)newAddr, (byte)(newAddr >> 8) });
        }

        /// <summary>Asks whether the card of the ID given is in the reader's field.</summary>
        public static byte[] SearchCard(int addr, byte[] id)
        {
            return FrameParser.Build(addr, 0x00, 0xB6, id);
        }

        /// <summary>Answered by 0xB4 with 30 bytes: card number at 1..4, its parameters from 5.</summary>
        public static byte[] GetCardPara(int addr)
        {
            return FrameParser.Build(addr, 0x00, 0xB4, null);
        }

        public static byte[] GetCardPara(int addr, byte flag)
        {
            return FrameParser.Build(addr, 0x00, 0xB4, new[] { flag });
        }

        /// <summary>The card number (4 bytes, high byte first) and parameters; answered by an empty 0xB4.</summary>
        public static byte[] SetCardPara(int addr, int card, byte[] para)
        {
            ByteBuilder payload = new ByteBuilder();
            payload.Append((ushort)(card >> 16));
            payload.Append((ushort)card);
            payload.Append(para);
            return FrameParser.Build(addr, 0x00, 0xB4, payload.GetByteArray());
        }

        /// <summary>The old write format, the same payload under 0xB1; answered by an empty 0xB1.</summary>
        public static byte[] SetCardPara_Old(int addr, int card, byte[] para)
        {
            ByteBuilder payload = new ByteBuilder();
            payload.Append((ushort)(card >> 16));
            payload.Append((ushort)card);
            payload.Append(para);
            return FrameParser.Build(addr, 0x00, 0xB1, payload.GetByteArray());
        }

        /// <summary>Answered by 0xA4 with len bytes of the card's user area from point.</summary>
        public static byte[] GetCardData(int addr, byte point, byte len)
        {
            return FrameParser.Build(addr, 0x00, 0xA4, new[] { point, len });
        }

        /// <summary>Writes len bytes from point (data, then zeros); answered by an empty 0xA4.</summary>
        public static byte[] SetCardData(int addr, byte point, byte len, byte[] data)
        {
            ByteBuilder payload = new ByteBuilder();
            payload.Append(point);
            payload.Append(len);
            payload.Append(data);
            payload.Append(new byte[System.Math.Max(0, len - data.Length)]);
            return FrameParser.Build(addr, 0x00, 0xA4, payload.GetByteArray());
        }
    }
}
