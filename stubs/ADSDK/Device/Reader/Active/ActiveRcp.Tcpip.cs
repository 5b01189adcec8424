// Replacement of the reader vendor's SDK (not available): the active reader's TCP/IP requests.
namespace ADSDK.Device.Reader.Active
{
    /// <summary>
    /// TCP/IP settings, code 0xB9, type 0. The block is 14 bytes: IP address (4), subnet mask (4),
    /// gateway (4), port (2, high byte first). The reader answers a get with the block and a set
    /// with an empty payload.
    /// </summary>
    public static partial class ActiveRcp
    {
        public static byte[] GetTcpip(int addr)
        {
            return FrameParser.Build(addr, 0x00, 0xB9, null);
        }

        public static byte[] SetTcpip(int addr, byte[] para)
        {
            return FrameParser.Build(addr, 0x00, 0xB9, para);
        }
    }
}
