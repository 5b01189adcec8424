namespace Valsanex
{
    /// <summary>
    /// Its tab is removed at load; like the regulatory page, it only shows the code and payload
    /// (hex) of the replies routed to it.
    /// </summary>
    public class ucRAirInterface : ucRRegulatorySettings
    {
    }
}
