// Replacement of the reader vendor's SDK (not available): the wireless names the WiFi dialog uses.
namespace ADSDK.Wifi
{
    public static class Wlan
    {
        public enum Dot11AuthAlgorithm { IEEE80211_Open, RSNA_PSK }

        /// <summary>CCMP is the cipher offered to the user as "AES".</summary>
        public enum Dot11CipherAlgorithm { None, TKIP, CCMP }
    }
}
