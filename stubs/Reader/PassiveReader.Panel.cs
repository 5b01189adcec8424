// The reader stand-in, 915 MHz passive kind (see StandIn.cs): what the passive panel itself asks
// for, the air interface reads and the 0x32 read of its background parameter read, and the
// continuous reading of the tag information page.
using System;
using System.Collections.Generic;
using ADSDK.Device;

namespace ReaderStandIn
{
    public partial class PassiveReader
    {
        // Kept values of the reads whose contents the program only shows as hex (its air
        // interface and regulatory pages); nothing in the program sets them.
        private readonly Dictionary<int, byte[]> panelValues = new Dictionary<int, byte[]>
        {
            { 0x0B, new byte[] { 0x01 } },
            { 0x0D, new byte[] { 0x00, 0x04 } },
            { 0x32, new byte[] { 0x00 } },
        };

        private bool continuousReading;

        [Code(0x0B, 0x0D, 0x32)]
        private void PanelValue(ProtocolStruct request)
        {
            Reply(0x00, request.Code, panelValues[request.Code]);
            Log.WriteLine("  value 0x{0:X2} [{1}]", request.Code, BitConverter.ToString(panelValues[request.Code]));
        }

        [Code(0x27)]
        private void StartReading(ProtocolStruct request)
        {
            continuousReading = true;
            Reply(0x00, 0x27, new byte[0]);
            Log.WriteLine("  continuous reading started, {0} tags", Tags.Count);
        }

        [Code(0x36)]
        private void StopReading(ProtocolStruct request)
        {
            continuousReading = false;
            Reply(0x00, 0x36, new byte[0]);
            Log.WriteLine("  continuous reading stopped");
        }

        /// <summary>One inventory frame per tag while continuous reading runs.</summary>
        protected override void Tick()
        {
            if (!continuousReading)
                return;
            foreach (TagMemory tag in Tags)
                Reply(0x00, 0x22, tag.Inventoried());
        }
    }
}
