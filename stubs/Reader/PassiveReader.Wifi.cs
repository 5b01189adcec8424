// The reader stand-in, 915 MHz passive kind (see StandIn.cs): the WiFi settings.
using ADSDK.Device;

namespace ReaderStandIn
{
    public partial class PassiveReader
    {
        private readonly WifiState wifiSettings = new WifiState();

        [Code(0xE7, 0xE8, 0xE9, 0xEA)]
        private void WifiSettings(ProtocolStruct request)
        {
            wifiSettings.Answer(this, request);
        }
    }
}
