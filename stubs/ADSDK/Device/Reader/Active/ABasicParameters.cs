// Replacement of the reader vendor's SDK (not available): the active reader's basic parameters.
using System;

namespace ADSDK.Device.Reader.Active
{
    /// <summary>
    /// The basic parameter block, 14 bytes in this order: work mode, power size, output mode,
    /// byte offset, out interval, pulse width, pulse period, same ID interval, buzzer, password (5).
    /// </summary>
    public class ABasicParameters
    {
        public byte WorkMode { get; set; }
        public byte PowerSize { get; set; }
        public byte OutputMode { get; set; }
        public byte ByteOffset { get; set; }
        public byte OutInterval { get; set; }
        public byte PulseWidth { get; set; }
        public byte PulsePeriod { get; set; }
        public byte SameIDinterval { get; set; }
        public byte Buzzer { get; set; }
        public byte[] Password { private get; set; } = new byte[5];

        /// <summary>Takes the fields from a block in ToArray's order; missing ones become 0.</summary>
        public void AddRange(byte[] data)
        {
            byte[] all = new byte[14];
            Array.Copy(data, all, Math.Min(data.Length, all.Length));
            WorkMode = all[0];
            PowerSize = all[1];
            OutputMode = all[2];
            ByteOffset = all[3];
            OutInterval = all[4];
            PulseWidth = all[5];
            PulsePeriod = all[6];
            SameIDinterval = all[7];
            Buzzer = all[8];
            Password = new byte[5];
            Array.Copy(all, 9, Password, 0, 5);
        }

        public byte[] ToArray()
        {
            byte[] all = { WorkMode, PowerSize, OutputMode, ByteOffset, OutInterval, PulseWidth, PulsePeriod, SameIDinterval, Buzzer, 0, 0, 0, 0, 0 };
            Array.Copy(Password, 0, all, 9, Math.Min(Password.Length, 5));
            return all;
        }
    }
}
