// The reader stand-in, 915 MHz passive kind (see StandIn.cs): the tags of the command line
// (--tag EPCHEX, repeated) with their memory, and the tag commands of the quick tag page:
// inventory, read, write, lock and kill.
using System;
using System.Collections.Generic;
using System.Linq;
using ADSDK.Bases;
using ADSDK.Device;

namespace ReaderStandIn
{
    public partial class PassiveReader
    {
        /// <summary>
        /// One tag's four banks, in bytes, addressed by words: 0 reserved (kill password, access
        /// password), 1 EPC (word 0 CRC, word 1 PC, then room for a 16-word EPC), 2 TID, 3 USER.
        /// </summary>
        public class TagMemory
        {
            public readonly byte[][] Banks = new byte[4][];
            public byte[] LockBits = new byte[3];

            public TagMemory(byte[] epc, int number)
            {
                int words = (epc.Length + 1) / 2;
                Banks[0] = new byte[8];
                Banks[1] = new byte[4 + Math.Max(32, words * 2)];
                Banks[1][2] = (byte)(words << 3);
                epc.CopyTo(Banks[1], 4);
                Banks[2] = ConvertData.HexStringToByteArray("E2801100" + "2000" + (number + 1).ToString("X12"));
                Banks[3] = new byte[32];
                UpdateCrc();
            }

            /// <summary>The EPC as long as the PC's top five bits say (in words).</summary>
            public byte[] Epc
            {
                get
                {
                    byte[] epc = new byte[(Banks[1][2] >> 3) * 2];
                    Array.Copy(Banks[1], 4, epc, 0, Math.Min(epc.Length, Banks[1].Length - 4));
                    return epc;
                }
            }

            /// <summary>An inventory reply: PC, EPC, then 4 RSSI bytes (I, Q, gain, temperature).</summary>
            public byte[] Inventoried()
            {
                return new[] { Banks[1][2], Banks[1][3] }.Concat(Epc).Concat(new byte[] { 0x50, 0x48, 0x10, 0x1A }).ToArray();
            }

            /// <summary>Word 0 of the EPC bank: CRC-16 (CCITT, preset 0xFFFF, inverted) of PC and EPC.</summary>
            public void UpdateCrc()
            {
                int crc = 0xFFFF;
                foreach (byte b in new[] { Banks[1][2], Banks[1][3] }.Concat(Epc))
                {
                    crc ^= b << 8;
                    for (int i = 0; i < 8; i++)
                        crc = (crc & 0x8000) != 0 ? (crc << 1) ^ 0x1021 : crc << 1;
                }
                crc = ~crc & 0xFFFF;
                Banks[1][0] = (byte)(crc >> 8);
                Banks[1][1] = (byte)crc;
            }
        }

        private List<TagMemory> tagMemories;

        /// <summary>The tags in the field, made from --tag at first use; kill removes one.</summary>
        public List<TagMemory> Tags
        {
            get { return tagMemories ?? (tagMemories = Values("tag").Select((e, i) => new TagMemory(ConvertData.HexStringToByteArray(e), i)).ToList()); }
        }

        [Code(0x22)]
        private void Inventory(ProtocolStruct request)
        {
            foreach (TagMemory tag in Tags)
                Reply(0x00, 0x22, tag.Inventoried());
            Log.WriteLine("  inventory: {0}", string.Join(", ", Tags.Select(t => Hex(t.Epc))));
        }

        /// <summary>
        /// Read, write, lock and kill start alike: access password (4 bytes), EPC length in bytes
        /// (high byte first), the EPC (none: any tag). Returns the tag and where the rest begins.
        /// </summary>
        private TagMemory FindTag(ProtocolStruct request, int rest, out int at)
        {
            byte[] p = request.Payload;
            at = 0;
            if (p.Length < 6 || p.Length < 6 + ((p[4] << 8) | p[5]) + rest)
            {
                Log.WriteLine("  request too short");
                return null;
            }
            string epc = Hex(p.Skip(6).Take((p[4] << 8) | p[5]).ToArray());
            at = 6 + epc.Length / 2;
            TagMemory tag = Tags.FirstOrDefault(t => epc == "" || Hex(t.Epc) == epc);
            if (tag == null)
                Log.WriteLine("  no tag {0}", epc);
            return tag;
        }

        /// <summary>Bank, start word and word count after the EPC; false (and a line) when out of the bank.</summary>
        private bool Words(TagMemory tag, byte[] p, int at, out byte[] bank, out int start, out int count)
        {
            bank = p[at] < 4 ? tag.Banks[p[at]] : null;
            start = ((p[at + 1] << 8) | p[at + 2]) * 2;
            count = ((p[at + 3] << 8) | p[at + 4]) * 2;
            if (bank != null && count == 0 && start <= bank.Length)
                count = bank.Length - start;
            if (bank != null && start + count <= bank.Length)
                return true;
            Log.WriteLine("  bank {0} word {1} x {2}: not in the tag's memory", p[at], start / 2, count / 2);
            return false;
        }

        /// <summary>The words asked for, a whole bank from start for length 0.</summary>
        [Code(0x29)]
        private void ReadTag(ProtocolStruct request)
        {
            TagMemory tag = FindTag(request, 5, out int at);
            if (tag == null || !Words(tag, request.Payload, at, out byte[] bank, out int start, out int count))
                return;
            byte[] data = bank.Skip(start).Take(count).ToArray();
            Reply(0x00, 0x29, data);
            Log.WriteLine("  read {0} bank {1} word {2}: {3}", Hex(tag.Epc), request.Payload[at], start / 2, Hex(data));
        }

        /// <summary>Writes the words given; a short data part is written as zeros.</summary>
        [Code(0x46)]
        private void WriteTag(ProtocolStruct request)
        {
            TagMemory tag = FindTag(request, 5, out int at);
            if (tag == null || !Words(tag, request.Payload, at, out byte[] bank, out int start, out int count))
                return;
            string old = Hex(tag.Epc);
            byte[] data = request.Payload.Skip(at + 5).Concat(new byte[count]).Take(count).ToArray();
            data.CopyTo(bank, start);
            if (bank == tag.Banks[1])
                tag.UpdateCrc();
            Reply(0x00, 0x46, new byte[] { 0x00 });
            Log.WriteLine("  write {0} bank {1} word {2}: {3}", old, request.Payload[at], start / 2, Hex(data));
        }

        /// <summary>Keeps the 3 lock bytes; the reply has type 1 (a status reply has type 0).</summary>
        private void LockTag(ProtocolStruct request)
        {
            TagMemory tag = FindTag(request, 3, out int at);
            if (tag == null)
                return;
            tag.LockBits = request.Payload.Skip(at).Take(3).ToArray();
            Reply(0x01, 0x82, new byte[] { 0x00 });
            Log.WriteLine("  lock {0}: {1}", Hex(tag.Epc), Hex(tag.LockBits));
        }

        [Code(0x65)]
        private void KillTag(ProtocolStruct request)
        {
            TagMemory tag = FindTag(request, 0, out int at);
            if (tag == null)
                return;
            Tags.Remove(tag);
            Reply(0x00, 0x65, new byte[] { 0x00 });
            Log.WriteLine("  kill {0}", Hex(tag.Epc));
        }

        private static string Hex(byte[] data)
        {
            return ConvertData.ByteArrayToHexString(data, 0, data.Length);
        }
    }
}
