// Replacement of the reader vendor's SDK (not available): the reader object.
using System;
using System.Threading;

namespace ADSDK.Device.Reader
{
    /// <summary>
    /// Sends requests over a link and raises PacketReceived once for each frame the reader sends,
    /// on the link's receive thread.
    /// </summary>
    public class ReaderRcp
    {
        private readonly ReaderSio sio;
        private readonly FrameParser parser = new FrameParser();
        private readonly ManualResetEvent replied = new ManualResetEvent(false);
        private int waitCode = -1;

        public event Action<ProtocolStruct> PacketReceived;

        public ReaderRcp(ReaderSio link)
        {
            sio = link;
            sio.DataReceived += OnData;
        }

        public int Address { get; set; }
        public CommMode CommMode { get; set; }
        public string Mode { get; set; } = "";
        public string Version { get; set; } = "";

        /// <summary>Byte 17 of the last status reply.</summary>
        public string Type { get; private set; } = "";

        public byte[] BuildCmdPacketByte(byte type, byte code, byte[] payload)
        {
            return FrameParser.Build(Address, type, code, payload);
        }

        /// <summary>True when the bytes were written.</summary>
        public bool SendBytePkt(byte[] pkt)
        {
            return sio.Send(pkt);
        }

        /// <summary>True when the bytes were written and a reply with the same code came within timeout ms.</summary>
        public bool SendBytePkt(byte[] pkt, int timeout)
        {
            replied.Reset();
            waitCode = pkt[4];
            bool ok = sio.Send(pkt) && replied.WaitOne(timeout);
            waitCode = -1;
            return ok;
        }

        private void OnData(byte[] data, int count)
        {
            foreach (ProtocolStruct frame in parser.Feed(data, count))
            {
                if ((frame.Code == 0x82 || frame.Code == 0xB0) && frame.Type == 0 && frame.Length > 17)
                    Type = ((char)frame.Payload[17]).ToString();
                if (frame.Code == waitCode)
                    replied.Set();
                PacketReceived?.Invoke(frame);
            }
        }
    }
}
