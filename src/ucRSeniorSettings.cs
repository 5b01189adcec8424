/*
 * Windows Forms panel for reading and changing a reader's radio settings: frequency hopping and
 * listen-before-talk, region and channel, output power, temperature, RSSI, and stored parameters.
 * Each button builds a command packet through SystemPub.ADRcp and sends it; the replies come back
 * separately through ParseRsp, which branches on the response code and fills the matching
 * controls. The region list drives the channel list, and the channel text drives the frequency
 * label through SetFreq. A reply to any setting command enables the Update button, which is the
 * only control that sends the save command 0xD2.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using ADSDK.Bases.Controls;
using ADSDK.Bases;
using ADSDK.Device;
using ADSDK.DevicePublic;

namespace Valsanex
{
    public partial class ucRSeniorSettings : BaseControl
    {
        /// <summary>
        /// Region codes exchanged with the reader in the region get and set commands; the US2
        /// (0x22) and China2 (0x52) codes appear only as literals below.
        /// </summary>
        public const byte KOREA = 0x11;
        public const byte USA = 0x21;
        public const byte EUROPE = 0x31;
        public const byte JAPAN = 0x41;
        public const byte CHINA = 0x51;

        /// <summary>
        /// Starts at the Korea code; nothing in this control reads or changes it.
        /// </summary>
        public byte TargetBand = ucRSeniorSettings.KOREA;
        public ucRSeniorSettings()
        {
            // Controls must exist before InitForm fills the power list and calls SetFreq.
            InitializeComponent();

            InitForm();
        }

        public override void ChangeLanguage()
        {
            try
            {
                // The three arrays are matched by position and must stay in the same order as the
                // assignments below, 22 entries each; adding a label means adding it at the same
                // index in all three.
                string[] caption = 
                { 
                    "Frequency Hopping && Listen Before Talk Settings"
                    , "Read Time" 
                    , "CW Sense Time" 
                    , "Idle Time" 
                    , "LBT RF Level" 
                    , "Frequency Hopping" 
                    , "Listen Before Talk" 
                    , "Use CW only (CW frequency hopping)" 

                    , "Frequency Control" 
                    , "Region" 
                    , "Channel"

                    , "RF Transmitter Control" 
                    , "Out Power" 
                    , "Temperature" 
                    
                    , "Rssi Check" 
                    , "Current RSSI" 
                    , "Scan all channels in current band" 
                    , "FHSS Channel Table"

                    , "Registry Manager"
                    , "Reset System"
                    , "Erase"
                    , "Update"
                };

                string[] zhCHS = 
                { 
                    "跳频及对话前监听设置"
                    , "读取时间" 
                    , "载波监听时间" 
                    , "空闲时间" 
                    , "对话目标射频功率" 
                    , "跳频使能" 
                    , "对话前监听" 
                    , "仅载波时跳频" 

                    , "频率设置" 
                    , "射频规范" 
                    , "射频通道"

                    , "射频传输设置" 
                    , "发送功率大小" 
                    , "内部温度" 
                    
                    , "信号强度检测" 
                    , "当前信号强度" 
                    , "扫描当前所有通道" 
                    , "跳频频道表"

                    , "注册表信息设置"
                    , "重启系统"
                    , "恢复默认参数"
                    , "保存设置参数"
                };

                string[] zhHK = 
                { 
                    "跳頻及對話前監聽設置"
                    , "讀取時間" 
                    , "載波監聽時間" 
                    , "空閒時間" 
                    , "對話目標射頻功率" 
                    , "跳頻使能" 
                    , "對話前監聽" 
                    , "僅載波時跳頻" 

                    , "射頻參數設置" 
                    , "射頻規範" 
                    , "射頻通道"

                    , "射頻傳輸設置" 
                    , "發送功率大小" 
                    , "內部溫度" 
                    
                    , "信號強度檢測" 
                    , "當前信號強度" 
                    , "掃描當前所有通道" 
                    , "跳頻頻譜表"

                    , "註冊表信息"
                    , "重啟系統"
                    , "恢復默認參數"
                    , "保存更新參數"
                };

                // Picks the array for the current language from the section name given here.
                string[] lan = IniSettings.LoadLanguage("passive/rseniorsettings", caption, zhCHS, zhHK);

                // n walks the chosen array in step with the control order used in the three
                // arrays.
                int n = 0;
                grbFHLBT.Text = lan[n++];
                lblReadTime.Text = lan[n++];
                lblCwSenseTime.Text = lan[n++];
                lblIdleTime.Text = lan[n++];
                lblLbtRfLevel.Text = lan[n++];
                chkFH.Text = lan[n++];
                chkLBT.Text = lan[n++];
                chkCW.Text = lan[n++];

                grbFC.Text = lan[n++];
                lblRegion.Text = lan[n++];
                lblCh.Text = lan[n++];

                grbFTC.Text = lan[n++];
                lblTxPwr.Text = lan[n++];
                lblTemperature.Text = lan[n++];

                grbRC.Text = lan[n++];
                lblRssi.Text = lan[n++];
                btnScanRssi.Text = lan[n++];
                btnGetFrequencyTable.Text = lan[n++];


                grbRegistry.Text = lan[n++];
                btnResetSystem.Text = lan[n++];
                btnEepErase.Text = lan[n++];
                btnEepUpdate.Text = lan[n++];
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills the power list and tries a first frequency display; at this point cmbCh has no
        /// text, so SetFreq returns early and the label keeps its designer text.
        /// </summary>
        private void InitForm()
        {
            cmbTxPwr.Items.Clear();
            // Goes from 250 down to 150 in steps of 5, giving 21 entries "25.0", "24.5" … "15.0",
            // in tenths of a dBm divided by 10.
            for (int i = 250; i >= 150; i -= 5)
            {
                cmbTxPwr.Items.Add((i / 10f).ToString("F1"));
            }
            // Index 0 is the highest power, "25.0".
            cmbTxPwr.SelectedIndex = 0;

            SetFreq();
        }

        /// <summary>
        /// Runs once for each reply packet, keyed by Data.Code; codes with no case are ignored.
        /// Multi-byte values in the payload are read high byte first.
        /// </summary>
        public void ParseRsp(ProtocolStruct Data)
        {
            switch (Data.Code)
            {
                case 0x06:
                    {
                        // The region list is rebuilt from scratch on every region reply, so it
                        // stays empty until the first 0x06 reply arrives.
                        cmbRegion.Items.Clear();
                        cmbRegion.Items.AddRange(new object[] { "Korea", "US", "US2", "Europe", "Japan", "China2" });
                        
                        // Selecting an entry fires cmbRegion_SelectedIndexChanged, which rebuilds
                        // the channel list and resets the channel to the first one. A code with no
                        // case leaves the list with nothing selected.
                        switch(Data.Payload[0])
                        {
                            case KOREA: cmbRegion.SelectedIndex = 0; break;
                            case USA: cmbRegion.SelectedIndex = 1; break;
                            case 0x22: cmbRegion.SelectedIndex = 2; break;
                            case EUROPE: cmbRegion.SelectedIndex = 3; break;
                            case JAPAN: cmbRegion.SelectedIndex = 4; break;
                            case 0x52: cmbRegion.SelectedIndex = 5; break;
                        }
                        break;
                    }

                // Replies to the region, FH/LBT, channel, power and channel-table set commands;
                // any of them makes the Update button usable, and nothing in this control disables
                // it again.
                case 0x07:
                case 0x14:
                case 0x12:
                case 0x16:
                case 0x31:
                    {
                        btnEepUpdate.Enabled = true;
                        break;
                    }

                case 0x11:
                    {
                        // Shown as a decimal number; setting Text fires cmbCh_TextChanged, which
                        // refreshes the frequency label.
                        cmbCh.Text = Data.Payload[0].ToString();
                        break;
                    }

                case 0x15:
                    {
                        // Power in tenths of a dBm over two bytes, for example 0x00 0xFA is 250,
                        // shown as "25.0".
                        cmbTxPwr.Text = (((Data.Payload[0] << 8) | Data.Payload[1]) / 10f).ToString("F1");
                        break;
                    }

                case 0x13:
                    {
                        // Payload layout, 11 bytes: read time, idle time and CW sense time as
                        // 16-bit values, the LBT level as a signed 16-bit value in tenths, then
                        // FH, LBT and CW flag bytes. This is the same order btnFhLbt_Click sends.
                        int n = 0;

                        // C# evaluates operands left to right, so the first n++ takes the high
                        // byte and the second the low byte.
                        txtReadTime.Text = ((Data.Payload[n++] << 8) | Data.Payload[n++]).ToString();
                        txtIdleTime.Text = ((Data.Payload[n++] << 8) | Data.Payload[n++]).ToString();
                        txtCwSenseTime.Text = ((Data.Payload[n++] << 8) | Data.Payload[n++]).ToString();
                        // The cast to short keeps the sign: 0xFD 0x8A is -630, shown as "-63.0".
                        txtLbtRfLevel.Text = (((short)((Data.Payload[n++] << 8) | Data.Payload[n++])) / 10f).ToString("F1");
                        
                        // Only a byte equal to 0x01 checks the box; any other value clears it.
                        if (Data.Payload[n++] == 0x01) chkFH.Checked = true;
                        else chkFH.Checked = false;

                        if (Data.Payload[n++] == 0x01) chkLBT.Checked = true;
                        else chkLBT.Checked = false;

                        if (Data.Payload[n++] == 0x01) chkCW.Checked = true;
                        else chkCW.Checked = false;
                        break;
                    }

                case 0xB7:
                    {
                        // Read as a signed byte, so 0xF6 shows as -10.
                        txtTemperature.Text = ((sbyte)Data.Payload[0]).ToString();
                        break;
                    }

                case 0x30:
                    {
                        SetFrequencyHoppingChannelTable(Data);
                        break;
                    }

                case 0xC6:
                    {
                        // Payload: byte 0 is the first channel, byte 1 the last, byte 2 the
                        // current channel, and from byte 3 on there is one RSSI byte for each
                        // channel.
                        frmRScanRssi dialog = new frmRScanRssi();
                        dialog.HbcRssi.Items.Maximum = 40;
                        dialog.HbcRssi.Items.Minimum = 0;
                        dialog.HbcRssi.Items.Clear();

                        // Runs last - first + 1 times; with first 1 and last 32 that is 32 bars.
                        for (int i = 0; i < (Data.Payload[1] - Data.Payload[0] + 1); i++)
                        {
                            // Bar length is 90 minus the reported byte, so a byte of 60 draws a
                            // bar of 30 on the 0 to 40 scale; each bar is labelled with its
                            // channel number.
                            dialog.HbcRssi.Items.Add(new HBarItem(90 - Data.Payload[i + 3], (i + Data.Payload[0]).ToString(), Color.FromArgb(0xFF, 190, 200, 255)));
                        }

                        dialog.HbcRssi.RedrawChart();

                        cmbCh.Text = Data.Payload[2].ToString();

                        // ShowDialog blocks until the user closes the window, so the dialog can be
                        // disposed right after.
                        dialog.ShowDialog();
                        dialog.Dispose();
                        break;
                    }

                case 0xC5:
                    {
                        // Signed 16-bit value in tenths of a dBm: 0xFF 0x38 is -200, shown as
                        // "-20.0".
                        short rssi = (short)(Data.Payload[0] << 8 | Data.Payload[1]);
                        float frssi = rssi / 10f;

                        this.txtRssi.Text = frssi.ToString("F1");
                        break;
                    }
            }
        }

        /// <summary>
        /// Shows the channel table from a 0x30 reply in a dialog, and if the user confirms, sends
        /// the edited table back with command 0x31.
        /// </summary>
        private void SetFrequencyHoppingChannelTable(ProtocolStruct Data)
        {
            // The first payload byte is the table length; the entries follow from index 1.
            int Length = Data.Payload[0];

            ByteBuilder bufTable = new ByteBuilder();

            for (int i = 1; i < Length + 1; i++)
            {
                bufTable.Append(Data.Payload[i]);
            }

            frmRChannelTable dlg = new frmRChannelTable();
            dlg.SetChannel(bufTable.GetByteArray());
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Reuses the buffer for the outgoing packet: a one-byte count followed by the
                // edited entries.
                bufTable.Clear();
                bufTable.Append((byte)dlg.GetChannelTable().Length);
                bufTable.Append(dlg.GetChannelTable());

                if (!SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0, 0x31, bufTable.GetByteArray())))
                {
                }
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Computes the centre frequency in MHz for the channel text and the selected region and
        /// writes it to lbFreqency.
        /// </summary>
        private void SetFreq()
        {
            float channel;

            float Freq = 0;

            try
            {
                channel = float.Parse(cmbCh.Text);
            }
            catch
            {
                // Non-numeric or empty channel text leaves the label as it was.
                return;
            }

            // Channels start at 1 in these plans, so channel 1 is the base frequency: Korea 32
            // gives 917.1 + 0.2 × 31 = 923.3, US 50 gives 902.75 + 0.5 × 49 = 927.25.
            switch ((string)cmbRegion.SelectedItem)
            {

                case "Korea":
                    {
                        Freq = 917.1f + 0.2f * (channel - 1);
                        break;
                    }
                case "US":
                    {
                        Freq = 902.75f + 0.5f * (channel - 1);
                        break;
                    }
                case "US2":
                    {
                        Freq = 917.1f + 0.2f * (channel - 1);
                        break;
                    }
                case "Europe":
                    {
                        Freq = 865.1f + 0.2f * (channel - 1);
                        break;
                    }
                case "Japan":
                    {
                        Freq = 916f + 0.2f * (channel - 1);
                        break;
                    }
                case "China1":
                    {
                        // The China plans count channels from 0, so channel 0 is the base itself:
                        // China2 channel 19 gives 920.125 + 0.25 × 19 = 924.875.
                        Freq = 840.125f + 0.25f * channel;
                        break;
                    }
                case "China2":
                    {
                        Freq = 920.125f + 0.25f * channel;
                        break;
                    }
            }

            // With no region selected, no case matches and the label shows 0.
            lbFreqency.Text = Freq.ToString();
        }


        private void btnGetFhLbt_Click(object sender, EventArgs e)
        {
            if (!SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0, 0x13, null)))
            {
            }
        }

        /// <summary>
        /// Sends the FH/LBT settings with command 0x14, laid out in the same order ParseRsp reads
        /// the 0x13 reply.
        /// </summary>
        private void btnFhLbt_Click(object sender, EventArgs e)
        {
            ByteBuilder buf = new ByteBuilder();

            ushort readTime;
            ushort idleTime;
            ushort cwSenseTime;
            float rfLevel;

            try
            {
                // ushort.Parse rejects negatives and values above 65535; on any parse error the
                // message is shown and nothing is sent.
                readTime = ushort.Parse(txtReadTime.Text);
                idleTime = ushort.Parse(txtIdleTime.Text);
                cwSenseTime = ushort.Parse(txtCwSenseTime.Text);
                rfLevel = float.Parse(txtLbtRfLevel.Text);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            buf.Append(readTime);
            buf.Append(idleTime);
            buf.Append(cwSenseTime);
            // The level goes out in tenths: -63.0 becomes -630, and the cast through short keeps
            // its two's-complement bits in the unsigned value.
            buf.Append((ushort)(short)(rfLevel * 10));
            // Each flag is one byte, 0x01 for checked and 0x00 otherwise, matching what ParseRsp
            // expects.
            if (chkFH.Checked) buf.Append((byte)0x01);
            else buf.Append((byte)0x00);

            if (chkLBT.Checked) buf.Append((byte)0x01);
            else buf.Append((byte)0x00);

            if (chkCW.Checked) buf.Append((byte)0x01);
            else buf.Append((byte)0x00);

            if (!SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0, 0x14, buf.GetByteArray())))
            {
            }
        }


        private void btnGetFrequencyTable_Click(object sender, EventArgs e)
        {
            if (!SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0, 0x30, null)))
            {
            }
        }

        private void btnRssi_Click(object sender, EventArgs e)
        {
            if (!SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0, 0xC5, null)))
            {
            }
        }

        private void btnGetRegion_Click(object sender, EventArgs e)
        {
            if (!SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0, 0x06, null)))
            {
            }
        }

        /// <summary>
        /// Turns the selected region name back into its code and sends it with command 0x07; the
        /// reply is handled in ParseRsp under the setting-reply group.
        /// </summary>
        private void btnRegionSet_Click(object sender, EventArgs e)
        {
            // Sent as is when no region is selected.
            byte region = 0x01;

            switch ((string)cmbRegion.SelectedItem)
            {

                case "Korea":
                    {
                        region = KOREA;
                        break;
                    }
                case "US":
                    {
                        region = USA;
                        break;
                    }
                case "US2":
                    {
                        region = 0x22;
                        break;
                    }
                case "Europe":
                    {
                        region = EUROPE;
                        break;
                    }
                case "Japan":
                    {
                        region = JAPAN;
                        break;
                    }
                case "China1":
                    {
                        region = CHINA;
                        break;
                    }
                case "China2":
                    {
                        region = 0x52;
                        break;
                    }
            }

            if (!SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0, 0x07, new byte[] { region })))
            {
            }
        }

        private void btnGetCh_Click(object sender, EventArgs e)
        {
            if (!SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0, 0x11, null)))
            {
            }
        }

        /// <summary>
        /// Sends the channel with command 0x12 as two bytes, the channel number then 0.
        /// </summary>
        private void btnSetCh_Click(object sender, EventArgs e)
        {
            byte[] Data = new byte[2];

            try
            {
                // byte.Parse accepts 0 to 255 only; anything else shows the error and sends
                // nothing.
                Data[0] = byte.Parse(cmbCh.Text);
                Data[1] = 0;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (!SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0, 0x12, Data)))
            {
            }
        }

        private void btnGetTemperature_Click(object sender, EventArgs e)
        {
            if (!SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0, 0xB7, null)))
            {
            }
        }

        private void btnGetTxPower_Click(object sender, EventArgs e)
        {
            if (!SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0, 0x15, null)))
            {
            }
        }

        /// <summary>
        /// Sends the selected power with command 0x16 in tenths of a dBm.
        /// </summary>
        private void btnSetTxPwr_Click(object sender, EventArgs e)
        {
            ByteBuilder powerData = new ByteBuilder();


            float power = 0;

            try
            {
                // Reads the selected list entry, not typed text, so a value typed into the box is
                // not used.
                power = (float)Convert.ToDouble((string)cmbTxPwr.SelectedItem);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // "25.0" becomes 250.
            powerData.Append((ushort)(power * 10));

            if (!SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0, 0x16, powerData.GetByteArray())))
            {
            }
        }

        private void btnResetSystem_Click(object sender, EventArgs e)
        {
            if (!SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0, 0x08, null)))
            {
            }
        }

        /// <summary>
        /// Rebuilds the channel list for the chosen region: 32 for Korea, 50 for US and US2, 15 for
        /// Europe, 38 for Japan, and 0 to 19 for the China plans.
        /// </summary>
        private void cmbRegion_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbCh.Items.Clear();

            switch ((string)cmbRegion.SelectedItem)
            {

                case "Korea":
                    {
                        for (int i = 1; i <= 32; i++)
                        {
                            cmbCh.Items.Add(i.ToString());
                        }
                        break;
                    }
                case "US":
                    {
                        for (int i = 1; i <= 50; i++)
                        {
                            cmbCh.Items.Add(i.ToString());
                        }
                        break;
                    }

                case "US2":
                    {
                        for (int i = 1; i <= 50; i++)
                        {
                            cmbCh.Items.Add(i.ToString());
                        }
                        break;
                    }
                case "Europe":
                    {
                        for (int i = 1; i <= 15; i++)
                        {
                            cmbCh.Items.Add(i.ToString());
                        }
                        break;
                    }
                case "Japan":
                    {
                        for (int i = 1; i <= 38; i++)
                        {
                            cmbCh.Items.Add(i.ToString());
                        }
                        break;
                    }
                case "China1":
                    {
                        for (int i = 0; i <= 19; i++)
                        {
                            cmbCh.Items.Add(i.ToString());
                        }
                        break;
                    }
                case "China2":
                    {
                        for (int i = 0; i <= 19; i++)
                        {
                            cmbCh.Items.Add(i.ToString());
                        }
                        break;
                    }
            }

            // Selecting the first channel also fires the cmbCh handlers; the explicit SetFreq call
            // refreshes the label even when those handlers do not fire.
            cmbCh.SelectedIndex = 0;
            SetFreq();
        }

        /// <summary>
        /// Keeps the frequency label in step with typed text as well as list picks.
        /// </summary>
        private void cmbCh_TextChanged(object sender, EventArgs e)
        {
            SetFreq();
        }

        private void cmbCh_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetFreq();
        }

        private void btnScanRssi_Click(object sender, EventArgs e)
        {
            if (!SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0, 0xC6, null)))
            {
            }
        }

        /// <summary>
        /// Only reachable after a setting reply has enabled the button; after the user confirms, it
        /// sends command 0xD2 with the single byte 1.
        /// </summary>
        private void btnEepUpdate_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("If you are change internal parameters can affects performance.", "Registry Update", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
            {
                ByteBuilder buf = new ByteBuilder();

                buf.Append((sbyte)1);

                if (!SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0, 0xD2, buf.GetByteArray())))
                {
                }
            }
        }

        /// <summary>
        /// After the user confirms, sends command 0xD3 with the single byte 0xFF; unlike Update,
        /// this button is enabled from the start.
        /// </summary>
        private void btnEepErase_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("Are you reset internal parameters?", "Registry Erase", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
            {
                ByteBuilder buf = new ByteBuilder();
                buf.Append((byte)0xFF);

                if (!SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0, 0xD3, buf.GetByteArray())))
                {
                }
            }
        }
    }
}
