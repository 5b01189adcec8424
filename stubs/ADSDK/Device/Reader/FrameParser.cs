// Replacement of the reader vendor's SDK (not available): the reader frame.
using System.Collections.Generic;

namespace ADSDK.Device.Reader
{
    /// <summary>
    /// Builds frames, and cuts received bytes into frames: 0xBB, address (low byte first), type,
    /// code, payload length (high byte first), payload, checksum (low byte of the sum of the bytes
    /// from the address to the payload's end), 0x7E.
    /// </summary>
    public class FrameParser
    {
        /// <summary>No reply is longer: a longer length means the start byte was not a frame's.</summary>
        private const int MaxPayload = 1024;

        private readonly List<byte> pending = new List<byte>();

        public static byte[] Build(int address, byte type, byte code, byte[] payload)
        {
            payload = payload ?? new byte[0];
            byte[] frame = new byte[payload.Length + 9];
            frame[0] = 0xBB;
            frame[1] = (byte)address;
            frame[2] = (byte)(address >> 8);
            frame[3] = type;
            frame[4] = code;
            frame[5] = (byte)(payload.Length >> 8);
            frame[6] = (byte)payload.Length;
            payload.CopyTo(frame, 7);
            frame[frame.Length - 2] = Sum(frame, payload.Length);
            frame[frame.Length - 1] = 0x7E;
            return frame;
        }

        private static byte Sum(IList<byte> frame, int length)
        {
            int sum = 0;
            for (int i = 1; i < 7 + length; i++)
                sum += frame[i];
            return (byte)sum;
        }

        /// <summary>Takes count received bytes and returns the whole frames now complete.</summary>
        public List<ProtocolStruct> Feed(byte[] data, int count)
        {
            List<ProtocolStruct> frames = new List<ProtocolStruct>();
            for (int i = 0; i < count; i++)
                pending.Add(data[i]);
            while (true)
            {
                int start = pending.IndexOf(0xBB);
                if (start < 0)
                {
                    pending.Clear();
                    break;
                }
                pending.RemoveRange(0, start);
                if (pending.Count < 9)
                    break;
                int length = (pending[5] << 8) | pending[6];
                if (length > MaxPayload)
                {
                    pending.RemoveAt(0);
                    continue;
                }
                if (pending.Count < length + 9)
                    break;
                if (pending[length + 7] != Sum(pending, length) || pending[length + 8] != 0x7E)
                {
                    // Not a frame: look for the next start byte.
                    pending.RemoveAt(0);
                    continue;
                }
                frames.Add(new ProtocolStruct
                {
                    Address = new[] { pending[1], pending[2] },
                    Type = pending[3],
                    Code = pending[4],
                    Length = length,
                    Payload = pending.GetRange(7, length).ToArray()
                });
                pending.RemoveRange(0, length + 9);
            }
            return frames;
        }
    }
}
