// The reader stand-in, 915 MHz passive kind (see StandIn.cs).
using System.Collections.Generic;
using System.IO;
using ADSDK.Device;

namespace ReaderStandIn
{
    public partial class PassiveReader : StandIn
    {
        public PassiveReader(Dictionary<string, List<string>> options, TextWriter log) : base(options, log)
        {
        }

        /// <summary>The status request has no payload; a lock request (type 1 reply) has one.</summary>
        [Code(0x82)]
        private void Status(ProtocolStruct request)
        {
            if (request.Length == 0)
                ReplyStatus(request);
            else
                LockTag(request);
        }
    }
}
