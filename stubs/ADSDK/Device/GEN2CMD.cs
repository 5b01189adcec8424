// Replacement of the reader vendor's SDK (not available): the passive reader's tag commands,
// each one of the codes the passive panel hands to its tag pages.
namespace ADSDK.Device
{
    public enum GEN2CMD
    {
        INCMD_INVENTORY = 0x22,
        RDCMD_REARD = 0x29,
        RDCMD_WRITE = 0x46,
        RDCMD_KILL = 0x65,
        /// <summary>Shares its code with the status request; a lock carries a payload and is answered with type 1.</summary>
        RDCMD_LOCK = 0x82
    }
}
