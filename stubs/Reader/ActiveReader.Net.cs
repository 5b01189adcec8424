// The reader stand-in, 2.4 GHz active kind (see StandIn.cs): the TCP/IP and WiFi settings.
using System;
using ADSDK.Device;

namespace ReaderStandIn
{
    public partial class ActiveReader
    {
        // IP address, subnet mask, gateway (all zeros until set), port 4001 high byte first.
        private byte[] tcpipBlock = { 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0x0F, 0xA1 };
        private readonly WifiState wifiSettings = new WifiState();

        /// <summary>0xB9: no payload asks for the 14-byte block, 14 bytes set it (empty reply).</summary>
        [Code(0xB9)]
        private void TcpipSettings(ProtocolStruct request)
        {
            if (request.Length == 0)
            {
                Reply(0x00, 0xB9, tcpipBlock);
                Log.WriteLine("  tcpip [{0}]", BitConverter.ToString(tcpipBlock));
            }
            else if (request.Length == 14)
            {
                tcpipBlock = request.Payload;
                Reply(0x00, 0xB9, null);
                Log.WriteLine("  tcpip set");
            }
            else
                Log.WriteLine("  bad tcpip block, not answered");
        }

        [Code(0xE7, 0xE8, 0xE9, 0xEA)]
        private void WifiSettings(ProtocolStruct request)
        {
            wifiSettings.Answer(this, request);
        }
    }
}
