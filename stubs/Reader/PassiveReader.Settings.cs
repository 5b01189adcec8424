// The reader stand-in, 915 MHz passive kind (see StandIn.cs): the settings of the base, custom
// and senior settings pages, kept as they are set and returned as they are asked for.
using System;
using System.Collections.Generic;
using System.Linq;
using ADSDK.Device;

namespace ReaderStandIn
{
    public partial class PassiveReader
    {
        #region Parameter blocks (type 0x31 set, type 0x32 get)

        /// <summary>
        /// The blocks by code, each of a fixed size: 0xE1 base (20 bytes), 0xE3 output (24), 0xE4 IO
        /// output (type, delay), 0xBD USB mode (0x05, mode), 0xBB IO1 switch (output, on).
        /// 0xE2, the protocol address, is the reader's Address (high byte first).
        /// </summary>
        private readonly Dictionary<int, byte[]> blocks = new Dictionary<int, byte[]>
        {
            { 0xE1, new byte[] { 0, 0, 2, 30, 10, 15, 1, 10, 1, 1, 0, 0, 0, 2, 0, 6, 0, 0, 0, 0 } },
            { 0xE3, new byte[] { 0, 0, 8, 1, 2, 4, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0 } },
            { 0xE4, new byte[] { 0, 3 } },
            { 0xBD, new byte[] { 0x05, 0x05 } },
            { 0xBB, new byte[] { 0x01, 0x00 } },
        };

        /// <summary>USB mode 0x20 is program mode; this is the mode it was entered from.</summary>
        private byte usbModeBeforeProgram = 0x05;

        [Code(0xE1, 0xE2, 0xE3, 0xE4, 0xBD, 0xBB)]
        private void ParameterBlock(ProtocolStruct request)
        {
            byte[] block = request.Code == 0xE2 ? new byte[] { (byte)(Address >> 8), (byte)Address } : blocks[request.Code];
            if (request.Type == 0x31)
            {
                if (request.Code == 0xBD && request.Length > 1 && request.Payload[1] == 0x20 && block[1] != 0x20)
                    usbModeBeforeProgram = block[1];
                Array.Copy(request.Payload, block, Math.Min(request.Length, block.Length));
                if (request.Code == 0xE2)
                    Address = (block[0] << 8) | block[1];
                Reply(0x31, request.Code, null);
                Log.WriteLine("  set 0x{0:X2} [{1}]{2}", request.Code, BitConverter.ToString(block), Meaning(request.Code));
            }
            else if (request.Type == 0x32)
            {
                Reply(0x32, request.Code, block);
                Log.WriteLine("  get 0x{0:X2} [{1}]{2}", request.Code, BitConverter.ToString(block), Meaning(request.Code));
            }
            else
                Log.WriteLine("  not answered: type 0x{0:X2} is neither set (0x31) nor get (0x32)", request.Type);
        }

        private string Meaning(int code)
        {
            switch (code)
            {
                case 0xE2: return ", protocol address " + Address;
                case 0xBD: return blocks[0xBD][1] == 0x20 ? ", USB program mode" : blocks[0xBD][1] == 0x1F ? ", USB Win10 keyboard" : ", USB keyboard";
                case 0xBB: return ", IO1 " + (blocks[0xBB][1] == 0 ? "closed" : "open");
                default: return "";
            }
        }

        /// <summary>"ExitProgram" leaves USB program mode for the mode it was entered from.</summary>
        protected override void OnText(string text)
        {
            if (!text.StartsWith("ExitProgram"))
                return;
            if (blocks[0xBD][1] == 0x20)
                blocks[0xBD][1] = usbModeBeforeProgram;
            Log.WriteLine("text ExitProgram: USB mode 0x{0:X2}{1}", blocks[0xBD][1], Meaning(0xBD));
        }

        #endregion

        #region Senior settings (type 0)

        /// <summary>Region, channel, FH/LBT block, power and channel table: live, or kept in the registry.</summary>
        private class SeniorState
        {
            public byte Region = 0x31;
            public byte Channel = 1;
            // Read time 400, idle time 100, CW sense time 10 (ms, high byte first), LBT level
            // -63.0 dBm in signed tenths, then FH, LBT and CW flags.
            public byte[] FhLbt = { 0x01, 0x90, 0x00, 0x64, 0x00, 0x0A, 0xFD, 0x8A, 1, 0, 0 };
            // Tenths of a dBm.
            public ushort Power = 250;
            public byte[] Table = Enumerable.Range(1, 15).Select(c => (byte)c).ToArray();

            public SeniorState Copy()
            {
                SeniorState copy = (SeniorState)MemberwiseClone();
                copy.FhLbt = (byte[])FhLbt.Clone();
                copy.Table = (byte[])Table.Clone();
                return copy;
            }
        }

        private SeniorState senior = new SeniorState();
        private SeniorState registry = new SeniorState();
        private readonly Random noise = new Random();

        /// <summary>The first and last channel of a region, as the senior settings page numbers them.</summary>
        private static void Channels(byte region, out int first, out int last)
        {
            switch (region)
            {
                case 0x11: first = 1; last = 32; break;
                case 0x21: case 0x22: first = 1; last = 50; break;
                case 0x41: first = 1; last = 38; break;
                case 0x51: case 0x52: first = 0; last = 19; break;
                default: first = 1; last = 15; break;
            }
        }

        [Code(0x06, 0x07)]
        private void Region(ProtocolStruct request)
        {
            if (request.Code == 0x07 && request.Length > 0 && request.Payload[0] != senior.Region)
            {
                // A new region starts on its first channel, hopping over all its channels.
                senior.Region = request.Payload[0];
                Channels(senior.Region, out int first, out int last);
                senior.Channel = (byte)first;
                senior.Table = Enumerable.Range(first, last - first + 1).Select(c => (byte)c).ToArray();
            }
            Reply(0x00, request.Code, request.Code == 0x06 ? new[] { senior.Region } : null);
            Log.WriteLine("  region 0x{0:X2}", senior.Region);
        }

        [Code(0x11, 0x12)]
        private void Channel(ProtocolStruct request)
        {
            if (request.Code == 0x12 && request.Length > 0)
                senior.Channel = request.Payload[0];
            Reply(0x00, request.Code, request.Code == 0x11 ? new[] { senior.Channel } : null);
            Log.WriteLine("  channel {0}", senior.Channel);
        }

        [Code(0x13, 0x14)]
        private void FhLbt(ProtocolStruct request)
        {
            if (request.Code == 0x14)
                Array.Copy(request.Payload, senior.FhLbt, Math.Min(request.Length, senior.FhLbt.Length));
            Reply(0x00, request.Code, request.Code == 0x13 ? senior.FhLbt : null);
            Log.WriteLine("  FH/LBT [{0}], LBT level {1:F1} dBm", BitConverter.ToString(senior.FhLbt), (short)((senior.FhLbt[6] << 8) | senior.FhLbt[7]) / 10f);
        }

        [Code(0x15, 0x16)]
        private void Power(ProtocolStruct request)
        {
            if (request.Code == 0x16 && request.Length > 1)
                senior.Power = (ushort)((request.Payload[0] << 8) | request.Payload[1]);
            Reply(0x00, request.Code, request.Code == 0x15 ? new[] { (byte)(senior.Power >> 8), (byte)senior.Power } : null);
            Log.WriteLine("  power {0:F1} dBm", senior.Power / 10f);
        }

        /// <summary>0x30 gets and 0x31 sets the hopping table: a count, then the channels.</summary>
        [Code(0x30, 0x31)]
        private void ChannelTable(ProtocolStruct request)
        {
            if (request.Code == 0x31 && request.Length > 0)
                senior.Table = request.Payload.Skip(1).Take(request.Payload[0]).ToArray();
            Reply(0x00, request.Code, request.Code == 0x30 ? new[] { (byte)senior.Table.Length }.Concat(senior.Table).ToArray() : null);
            Log.WriteLine("  channel table {0}", string.Join(" ", senior.Table));
        }

        /// <summary>Signed degrees, one byte.</summary>
        [Code(0xB7)]
        private void Temperature(ProtocolStruct request)
        {
            sbyte degrees = (sbyte)noise.Next(24, 28);
            Reply(0x00, request.Code, new[] { (byte)degrees });
            Log.WriteLine("  temperature {0}", degrees);
        }

        /// <summary>Signed tenths of a dBm, high byte first.</summary>
        [Code(0xC5)]
        private void Rssi(ProtocolStruct request)
        {
            short rssi = (short)noise.Next(-700, -600);
            Reply(0x00, request.Code, new[] { (byte)(rssi >> 8), (byte)rssi });
            Log.WriteLine("  RSSI {0:F1} dBm", rssi / 10f);
        }

        /// <summary>First channel, last channel, current channel, then one RSSI byte (-dBm) per channel.</summary>
        [Code(0xC6)]
        private void Scan(ProtocolStruct request)
        {
            Channels(senior.Region, out int first, out int last);
            List<byte> payload = new List<byte> { (byte)first, (byte)last, senior.Channel };
            for (int c = first; c <= last; c++)
                payload.Add((byte)noise.Next(55, 86));
            Reply(0x00, request.Code, payload.ToArray());
            Log.WriteLine("  scan of channels {0} to {1}: {2}", first, last, BitConverter.ToString(payload.ToArray(), 3));
        }

        /// <summary>A reset reloads the senior settings from the registry.</summary>
        [Code(0x08)]
        private void Reset(ProtocolStruct request)
        {
            senior = registry.Copy();
            Reply(0x00, request.Code, null);
            Log.WriteLine("  reset: settings reloaded from the registry");
        }

        /// <summary>0xD2 keeps the senior settings in the registry; 0xD3 puts the defaults back in both.</summary>
        [Code(0xD2, 0xD3)]
        private void Registry(ProtocolStruct request)
        {
            if (request.Code == 0xD2)
                registry = senior.Copy();
            else
                senior = (registry = new SeniorState()).Copy();
            Reply(0x00, request.Code, null);
            Log.WriteLine(request.Code == 0xD2 ? "  registry updated" : "  registry erased to the defaults");
        }

        #endregion
    }
}
