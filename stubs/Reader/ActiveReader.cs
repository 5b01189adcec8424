// The reader stand-in, 2.4 GHz active kind (see StandIn.cs).
using System.Collections.Generic;
using System.IO;
using ADSDK.Device;

namespace ReaderStandIn
{
    public partial class ActiveReader : StandIn
    {
        public ActiveReader(Dictionary<string, List<string>> options, TextWriter log) : base(options, log)
        {
        }

        [Code(0x82, 0xB0)]
        private void Status(ProtocolStruct request)
        {
            ReplyStatus(request);
        }
    }
}
