// The reader stand-in (see StandIn.cs): the WiFi settings both kinds keep and answer.
using System;
using System.Linq;
using ADSDK.Device;

namespace ReaderStandIn
{
    /// <summary>
    /// The WiFi block of ucWifiSettings: 0xE7 the settings (a payload sets them, none asks for
    /// them), 0xE8 the signal quality (the --signal option, 0 while no SSID is set), 0xE9 the
    /// SSID joined, 0xEA the gateway in use (the one set; with DHCP, the zeros sent).
    /// </summary>
    public class WifiState
    {
        // DHCP, OPEN, NONE, no addresses, no SSID, no key.
        private byte[] settings = new byte[17];

        public WifiState()
        {
            settings[0] = 1;
        }

        private string Ssid
        {
            get { return System.Text.Encoding.UTF8.GetString(settings, 16, settings[15]); }
        }

        public void Answer(StandIn reader, ProtocolStruct request)
        {
            byte[] p = request.Payload;
            switch (request.Code)
            {
                case 0xE7:
                    if (request.Length == 0)
                    {
                        reader.Reply(0x00, 0xE7, settings);
                        reader.Log.WriteLine("  wifi settings, SSID \"{0}\"", Ssid);
                    }
                    // The block must hold both texts it announces.
                    else if (p.Length >= 17 && 17 + p[15] <= p.Length && 17 + p[15] + p[16 + p[15]] == p.Length)
                    {
                        settings = p;
                        reader.Reply(0x00, 0xE7, null);
                        reader.Log.WriteLine("  wifi settings set, SSID \"{0}\"", Ssid);
                    }
                    else
                        reader.Log.WriteLine("  bad wifi settings, not answered");
                    break;
                case 0xE8:
                    byte signal = settings[15] == 0 ? (byte)0 : Convert.ToByte(reader.Option("signal", "70"));
                    reader.Reply(0x00, 0xE8, new[] { signal });
                    reader.Log.WriteLine("  wifi signal {0}%", signal);
                    break;
                case 0xE9:
                    reader.Reply(0x00, 0xE9, settings.Skip(16).Take(settings[15]).ToArray());
                    reader.Log.WriteLine("  wifi SSID \"{0}\"", Ssid);
                    break;
                case 0xEA:
                    reader.Reply(0x00, 0xEA, settings.Skip(11).Take(4).ToArray());
                    reader.Log.WriteLine("  wifi gateway {0}", string.Join(".", settings.Skip(11).Take(4)));
                    break;
            }
        }
    }
}
