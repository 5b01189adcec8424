// Replacement of the reader vendor's SDK (not available): one reader frame.
namespace ADSDK.Device
{
    public enum CommMode { PAT_COMM, ACT_COMM }

    public class ProtocolStruct
    {
        /// <summary>Reader address, low byte first.</summary>
        public byte[] Address = new byte[2];
        public byte Type;
        public byte Code;
        public int Length;
        public byte[] Payload = new byte[0];
    }
}
