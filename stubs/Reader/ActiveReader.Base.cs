// The reader stand-in, 2.4 GHz active kind: basic and senior parameters, the reader's address
// and the search for a card ID (see StandIn.cs).
using System;
using ADSDK.Bases;
using ADSDK.Device;
using ADSDK.Device.Reader.Active;

namespace ReaderStandIn
{
    public partial class ActiveReader
    {
        /// <summary>Where the senior block holds its password (4 bytes).</summary>
        private const int SeniorPassword = 13;

        /// <summary>The basic block in ABasicParameters' order, at first the panel's defaults.</summary>
        private byte[] basic = new ABasicParameters
        {
            WorkMode = 0, PowerSize = 0, OutputMode = 1, OutInterval = 30, PulseWidth = 10,
            PulsePeriod = 15, SameIDinterval = 1, Buzzer = 1
        }.ToArray();

        /// <summary>
        /// The 27-byte senior block in the panel's order: 0 limit, 1-4 ID, 5 work mode, 7 channel,
        /// 8 level, 9 baud, 10 power, 11 read freq, 12 alarm, 13-16 password, 17 ACK, 20-23 remote ID.
        /// </summary>
        private byte[] senior = { 4, 0, 0, 0, 0, 1, 0, 115, 0x60, 0, 3, 100, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0 };

        /// <summary>The work mode of the basic block; 0 (active) reports the cards by itself.</summary>
        private int WorkMode
        {
            get
            {
                ABasicParameters p = new ABasicParameters();
                p.AddRange(basic);
                return p.WorkMode;
            }
        }

        /// <summary>A Get has no payload; a Set carries the block and is acknowledged with none.</summary>
        [Code(0x80)]
        private void BasicParameters(ProtocolStruct request)
        {
            if (request.Length == 0)
            {
                Reply(0x00, 0x80, basic);
                Log.WriteLine("  basic parameters sent");
                return;
            }
            basic = request.Payload;
            Reply(0x00, 0x80, null);
            Log.WriteLine("  basic parameters set, work mode {0}", WorkMode);
        }

        /// <summary>A Get has no payload or only its flag (0xAA: with the password); a Set carries the block.</summary>
        [Code(0xB5)]
        private void SeniorParameters(ProtocolStruct request)
        {
            if (request.Length <= 1)
            {
                bool withPassword = request.Length == 1 && request.Payload[0] == 0xAA;
                byte[] reply = (byte[])senior.Clone();
                if (!withPassword && reply.Length >= SeniorPassword + 4)
                    Array.Clear(reply, SeniorPassword, 4);
                Reply(0x00, 0xB5, reply);
                Log.WriteLine("  senior parameters sent, {0} password", withPassword ? "with" : "without");
                return;
            }
            senior = request.Payload;
            Reply(0x00, 0xB5, null);
            Log.WriteLine("  senior parameters set ({0} bytes)", senior.Length);
        }

        /// <summary>A Get has no payload; a Set carries the new address, low byte first. Both are answered from the address.</summary>
        [Code(0xB3)]
        private void ReaderAddress(ProtocolStruct request)
        {
            if (request.Length >= 2)
                Address = request.Payload[0] | (request.Payload[1] << 8);
            Reply(0x00, 0xB3, null);
            Log.WriteLine("  address {0}", Address);
        }

        /// <summary>Prints whether a card of the ID (high byte first) is in the field.</summary>
        [Code(0xB6)]
        private void SearchId(ProtocolStruct request)
        {
            long id = ConvertData.GetDecLongForByteArray(request.Payload, 0, request.Length);
            Log.WriteLine("  card {0} is {1}in the field", id, Field.Exists(c => c.Number == id) ? "" : "not ");
        }
    }
}
