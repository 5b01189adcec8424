// Replacement of the reader vendor's SDK (not available): one wireless network found by a scan.
namespace ADSDK.Wifi
{
    public class WIFISSID
    {
        public string SSID;
        public Wlan.Dot11AuthAlgorithm dot11DefaultAuthAlgorithm;
        public Wlan.Dot11CipherAlgorithm dot11DefaultCipherAlgorithm;
        /// <summary>0 to 100.</summary>
        public uint wlanSignalQuality;
        public bool networkConnectable;
        public string wlanNotConnectableReason;
    }
}
