// The reader stand-in, 2.4 GHz active kind: the cards in its field, their parameters and user
// areas, and the reports of the cards while the work mode is active (see StandIn.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using ADSDK.Device;

namespace ReaderStandIn
{
    public partial class ActiveReader
    {
        /// <summary>Where the card's parameter block holds its password (4 bytes).</summary>
        private const int CardPassword = 8;

        /// <summary>A card: its number, its parameter block (SetCardPara's order) and its user area.</summary>
        private class Card
        {
            public long Number;
            // Work mode, 0, channel, 0x73, baud, power, read freq, alarm, password (4), search,
            // 0, 0, remote ID (4), user used, user start, user length.
            public byte[] Para = { 0, 0, 0x73, 0x73, 0, 3, 3, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 8 };
            public byte[] User = new byte[64];
        }

        private List<Card> cards;

        /// <summary>The cards of the command line (--card N, decimal), shared by the active kind's handlers.</summary>
        private List<Card> Field
        {
            get
            {
                if (cards == null)
                    cards = Values("card").Select(n => new Card { Number = long.Parse(n) }).ToList();
                return cards;
            }
        }

        private static byte[] NumberBytes(long number)
        {
            return new[] { (byte)(number >> 24), (byte)(number >> 16), (byte)(number >> 8), (byte)number };
        }

        /// <summary>The first card in the field, or null (then the request is not answered).</summary>
        private Card FirstCard()
        {
            if (Field.Count == 0)
                Log.WriteLine("  no card in the field");
            return Field.FirstOrDefault();
        }

        /// <summary>A write: the number (4 bytes, high byte first), then the parameter block.</summary>
        private void WriteCard(Card card, byte[] payload)
        {
            long old = card.Number;
            card.Number = ((long)payload[0] << 24) | ((long)payload[1] << 16) | ((long)payload[2] << 8) | payload[3];
            card.Para = payload.Skip(4).ToArray();
            Log.WriteLine("  card {0} written as {1}", old, card.Number);
        }

        /// <summary>
        /// A read (no payload, or its flag: 0xAA gives the password too) gets 30 bytes: 0, the number
        /// at 1..4, the parameters from 5. A write (number and parameters) is acknowledged with none.
        /// </summary>
        [Code(0xB4)]
        private void CardParameters(ProtocolStruct request)
        {
            Card card = FirstCard();
            if (card == null)
                return;
            if (request.Length > 4)
            {
                WriteCard(card, request.Payload);
                Reply(0x00, 0xB4, null);
                return;
            }
            bool withPassword = request.Length == 1 && request.Payload[0] == 0xAA;
            byte[] reply = new byte[30];
            NumberBytes(card.Number).CopyTo(reply, 1);
            Array.Copy(card.Para, 0, reply, 5, Math.Min(card.Para.Length, 25));
            if (!withPassword)
                Array.Clear(reply, 5 + CardPassword, 4);
            Reply(0x00, 0xB4, reply);
            Log.WriteLine("  card {0} read, {1} password", card.Number, withPassword ? "with" : "without");
        }

        /// <summary>The old write format; acknowledged with no payload.</summary>
        [Code(0xB1)]
        private void CardParametersOld(ProtocolStruct request)
        {
            Card card = FirstCard();
            if (card == null || request.Length < 4)
                return;
            WriteCard(card, request.Payload);
            Reply(0x00, 0xB1, null);
        }

        /// <summary>
        /// Point and length read the user area (answered with the bytes); with data after them
        /// they write it: the length's bytes, the data then zeros (answered with none).
        /// </summary>
        [Code(0xA4)]
        private void CardUserData(ProtocolStruct request)
        {
            Card card = FirstCard();
            if (card == null || request.Length < 2)
                return;
            int point = request.Payload[0], len = request.Payload[1];
            if (point + len > card.User.Length)
            {
                Log.WriteLine("  beyond the user area");
                return;
            }
            if (request.Length == 2)
            {
                Reply(0x00, 0xA4, card.User.Skip(point).Take(len).ToArray());
                Log.WriteLine("  card {0} user data read at {1}, {2} bytes", card.Number, point, len);
                return;
            }
            for (int i = 0; i < len; i++)
                card.User[point + i] = i + 2 < request.Length ? request.Payload[i + 2] : (byte)0;
            Reply(0x00, 0xA4, null);
            Log.WriteLine("  card {0} user data written at {1}, {2} bytes", card.Number, point, len);
        }

        /// <summary>While the work mode is active, each card in the field: 0xB1, type 0x21, number at 1..4.</summary>
        protected override void Tick()
        {
            if (WorkMode != 0)
                return;
            foreach (Card card in Field)
            {
                byte[] report = new byte[5];
                NumberBytes(card.Number).CopyTo(report, 1);
                Reply(0x21, 0xB1, report);
            }
        }
    }
}
