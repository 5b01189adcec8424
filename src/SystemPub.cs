using ADSDK.Device.Reader;

namespace Valsanex
{
    /// <summary>
    /// The reader object and its link, shared by every page. Both exist from start-up, so a send
    /// while not connected returns false.
    /// </summary>
    public static class SystemPub
    {
        public static ReaderSio ADSio = new ReaderSio();
        public static ReaderRcp ADRcp = new ReaderRcp(ADSio);
    }
}
