using System.Text;
using ADSDK.Device;
using ADSDK.Device.Reader;
using Xunit;

namespace Valsanex.Tests
{
    public class LinkTests
    {
        [Fact]
        public void StatusReplySetsTheReaderType()
        {
            Rig.Connect("--kind", "active", "--status", "T");
            Assert.True(SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0x00, 0x82, null), 1000));
            Assert.Equal("T", SystemPub.ADRcp.Type);
        }
    }
}
