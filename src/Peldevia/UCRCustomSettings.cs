/*
 * Lets the user read and write two device settings, the protocol address and the IO output type
 * with its delay, and switch IO1 on or off. Each Get button sends command 0x32 with no payload,
 * and ParseRsp writes the reply for code 0xE2 or 0xE4 into the same text box, combo box and number
 * box. Each Set button sends command 0x31, building its payload from those boxes, so whatever a
 * reply last filled in is what Set sends back. ChangeLanguage relabels every control.
 */
#region

using System;
using System.Windows.Forms;
using ADSDK.Bases;
using ADSDK.Bases.Controls;
using ADSDK.Device;

#endregion

namespace Valsanex.Peldevia
{
    public partial class ucRCustomSettings : BaseControl
    {
        public ucRCustomSettings()
        {
            InitializeComponent();
        }

        public override void ChangeLanguage()
        {
            // The three arrays and the assignments below must keep the same order and length. Any
            // exception is swallowed, so labels set before a failure keep their new text and later
            // ones keep their old text.
            try
            {
                string[] INames = new string[] {
                    "IO Out Parameters Control", "IO Out Type", "IO Delay",
                    "Get", "Set","Defult", "IO1 Open", "IO1 Close",
                    "Protocol Address Control", "Address", "Get", "Set"};
                string[] CNames = new string[] {
                    "IO输出参数设置", "输出方式", "输出延时",
                    "获取", "设置","默认值","IO1 开","IO1 关",
                    "协议地址设置", "协议地址", "获取", "设置"};
                string[] TNames = new string[] {
                    "IO輸出參數配置", "輸出方式", "輸出延時",
                    "獲取", "設置","默認值","IO1 開","IO1 關",
                    "協議地址配置", "協議地址", "獲取", "設置"};
                string[] names = IniSettings.LoadLanguage("passive/riooutsettings", INames, CNames, TNames);
                int i = 0;
                grbIOOut.Text = names[i++];
                lblIOType.Text = names[i++];
                lblIODelay.Text = names[i++];
                btnGetIOOut.Text = names[i++];
                btnSetIOOut.Text = names[i++];
                btnDefIOOut.Text = names[i++];
                btnIO1Open.Text = names[i++];
                btnIO1Close.Text = names[i++];

                grbAddress.Text = names[i++];
                lblAddress.Text = names[i++];
                btnGetAddress.Text = names[i++];
                btnSetAddress.Text = names[i++];
            }
            catch
            {
            }
        }

        public void ParseRsp(ProtocolStruct Data)
        {

            int index = 0;
            switch (Data.Code)
            {
                case 0xE2:
                    if (Data.Length > 0)
                    {
                        // The address arrives high byte first, so payload [0x12, 0x34] shows as
                        // 4660; Length > 0 is the only length check before Payload[1] is read.
                        txtAddr.Text = ((Data.Payload[0] << 8) + Data.Payload[1]).ToString();
                    }
                    break;
                case 0xE4:
                    if (Data.Length > 0)
                    {
                        // Byte 0 is used directly as the combo index, so it must be 0 to 4 to
                        // match the five items NON to NC_R. Byte 1 always fits the delay box,
                        // whose range is 0 to 255.
                        cmbIOType.SelectedIndex = Data.Payload[index++];
                        nudIODelay.Value = Data.Payload[index++];
                    }
                    break;
            }
        }

        private void btnGetAddress_Click(object sender, EventArgs e)
        {
            if (!SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0x32, 0xE2, null))) { return; }
        }

        private void btnSetAddress_Click(object sender, EventArgs e)
        {
            // Empty or non-numeric text makes Convert.ToInt32 throw before anything is built or
            // sent.
            int addr = Convert.ToInt32(txtAddr.Text);
            ByteBuilder data = new ByteBuilder();
            // The address is sent high byte first, the order read in ParseRsp, so 4660 goes out
            // as 0x12, 0x34; only the low 16 bits of the parsed number are kept.
            data.Append((byte)(addr >> 8));
            data.Append((byte)addr);
            if (!SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0x31, 0xE2, data.GetByteArray()))) { return; }
        }

        private void btnGetIOOut_Click(object sender, EventArgs e)
        {
            if (!SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0x32, 0xE4, null))) { return; }
        }

        private void btnSetIOOut_Click(object sender, EventArgs e)
        {
            ByteBuilder data = new ByteBuilder();
            // If nothing is selected, SelectedIndex is -1, which goes out as 0xFF. The delay box's
            // 0 to 255 range always fits in one byte.
            data.Append((byte)cmbIOType.SelectedIndex);
            data.Append((byte)nudIODelay.Value);
            if (!SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0x31, 0xE4, data.GetByteArray()))) { return; }
        }

        private void btnIO1Open_Click(object sender, EventArgs e)
        {
            // Both IO1 commands use code 0xBB and first byte 0x01. Only the second byte differs:
            // 0x01 here and 0x00 in btnIO1Close_Click.
            ByteBuilder data = new ByteBuilder();
            data.Append((byte)0x01);
            data.Append((byte)0x01);
            (sender as Button).Enabled = false;
            // Pumps messages so the disabled button is repainted before the send runs on the UI
            // thread. The button is re-enabled afterwards, whether or not the send succeeds.
            Application.DoEvents();
            if (!SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0x31, 0xBB, data.GetByteArray()))) { ;}
            (sender as Button).Enabled = true;
        }

        private void btnIO1Close_Click(object sender, EventArgs e)
        {
            ByteBuilder data = new ByteBuilder();
            data.Append((byte)0x01);
            data.Append((byte)0x00);
            (sender as Button).Enabled = false;
            Application.DoEvents();
            if (!SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0x31, 0xBB, data.GetByteArray()))) { ;}
            (sender as Button).Enabled = true;
        }

        private void btnDefIOOut_Click(object sender, EventArgs e)
        {
            // Index 2 is "NC", and 3 equals the delay box's starting value. Only the fields
            // change; nothing reaches the device until Set is pressed.
            cmbIOType.SelectedIndex = 2;
            nudIODelay.Value = 3;
        }
    }
}
