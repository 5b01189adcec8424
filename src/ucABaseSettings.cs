/*
 * Lets the user read, edit and send device settings in four groups: basic parameters, senior
 * parameters, the device address and an ID search. Each Get or Set button builds a packet with an
 * ActiveRcp factory method and sends it through SystemPub.ADRcp.SendBytePkt, always using the
 * address currently stored in SystemPub.ADRcp.Address. Replies do not come back through the button
 * handlers; they reach ParseRsp, which switches on the packet code and fills the matching
 * controls. The shared state is SystemPub.ADRcp (its Address and CommMode) and the mShowPwdFlag
 * field, which links the password checkbox, the senior Get request and the parsing of its reply.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using ADSDK.Device.Reader.Active;
using ADSDK.Device.Reader;
using ADSDK.Device;
using ADSDK.Bases;

namespace Valsanex
{
    public partial class ucABaseSettings : ADSDK.Bases.Controls.BaseControl
    {
        public ucABaseSettings()
        {
            // InitializeComponent must run before LoadInit, because LoadInit fills and selects
            // items in controls that only exist once the designer code has created them.
            InitializeComponent();
            LoadInit();
        }

        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
        }

        public override void ChangeLanguage()
        {
            int iIndex;

            // Every language except Chinese takes the English branch. For each combo box, the
            // current SelectedIndex is saved, the item list is rebuilt and the index is restored.
            // Items.Clear resets the selection to -1, so without the restore the choice would be
            // lost. A saved -1 is put back as no selection.
            if (IniSettings.AppsLanguage != IniSettings.LngType.LNG_CHINESE)
            {
                grbBase.Text = "Basic Parameters Input Zone";
                lblByteOffset.Text = "Byte Offset:";
                lblPulseWidth.Text = "Pulse Width:";
                lblOutInterval.Text = "Out Interval:";
                lblPulsePeriod.Text = "Pulse Period:";
                lblWorkMode.Text = "Work Mode:";
                iIndex = cmbWorkMode.SelectedIndex;
                cmbWorkMode.Items.Clear();
                cmbWorkMode.Items.Add("Active");
                cmbWorkMode.Items.Add("Passive");
                cmbWorkMode.SelectedIndex = iIndex;
                lblOutputMode.Text = "Output Mode:";
                lblPowerSize.Text = "Power Size:";
                lblSendIDinterval.Text = "Same ID interval:";
                lblBuzzer.Text = "Buzzer:";
                iIndex = cmbBuzzer.SelectedIndex;
                cmbBuzzer.Items.Clear();
                cmbBuzzer.Items.Add("DisEnable");
                cmbBuzzer.Items.Add("Enabled");
                cmbBuzzer.SelectedIndex = iIndex;
                btnGetPara.Text = "Get";
                btnSetPara.Text = "Set";
                btnDefPara.Text = "Default";

                grbSenior.Text = "Senior Parameters Input Zone";
                lblSeniorWorkMode.Text = "Work Mode:";
                iIndex = cmbSeniorWorkMode.SelectedIndex;
                cmbSeniorWorkMode.Items.Clear();
                cmbSeniorWorkMode.Items.Add("Send");
                cmbSeniorWorkMode.Items.Add("Receive");
                cmbSeniorWorkMode.Items.Add("Send&Search");
                cmbSeniorWorkMode.Items.Add("Receive&Direct");
                cmbSeniorWorkMode.SelectedIndex = iIndex;
                lblSeniorIdLength.Text = "Limited Read:";
                lblSeniorIdData.Text = "ID Data:";
                lblSeniorRemoteID.Text = "Remote Id:";
                lblSeniorBaudrate.Text = "Baudrate:";
                lblSeniorPowerSize.Text = "Power Size:";
                lblSeniorReadFreq.Text = "S&R Freq:";
                lblSeniorHopFreq1.Text = "Freq Channel:";
                lblSeniorAlarmVolt.Text = "Alarm Volt:";
                lblSeniorACK.Text = "Is Ack:";
                iIndex = cmbSeniorACK.SelectedIndex;
                cmbSeniorACK.Items.Clear();
                cmbSeniorACK.Items.Add("DisEnabled");
                cmbSeniorACK.Items.Add("Enabled");
                cmbSeniorACK.SelectedIndex = iIndex;
                lblSeniorPassword.Text = "Password:";
                btnGetSenior.Text = "Get";
                btnSetSenior.Text = "Set";
                btnDefSenior.Text = "Default";

                grbAddress.Text = "Address Config";
                lblOldAddr.Text = "Old Address:";
                lblNewAddr.Text = "New Address:";
                btnGetAddress.Text = "Get";
                btnSetAddress.Text = "Set";

                grbSearchID.Text = "Search ID";
                lblSearchID.Text = "Search ID:";
                btnSearchID.Text = "Search";
			}
			else
			{
                grbBase.Text = "基本参数输入区";
                lblByteOffset.Text = "数据偏移:";
                lblPulseWidth.Text = "脉冲宽度:";
                lblOutInterval.Text = "输出周期:";
                lblPulsePeriod.Text = "脉冲周期:";
                lblWorkMode.Text = "工作模式:";
                iIndex = cmbWorkMode.SelectedIndex;
                cmbWorkMode.Items.Clear();
                cmbWorkMode.Items.Add("主动方式");
                cmbWorkMode.Items.Add("被动方式");
                cmbWorkMode.SelectedIndex = iIndex;
                lblOutputMode.Text = "通讯模式:";
                lblPowerSize.Text = "功率大小:";
                lblSendIDinterval.Text = "相同ID输出间隔:";
                lblBuzzer.Text = "嗡鸣器:";
                iIndex = cmbBuzzer.SelectedIndex;
                cmbBuzzer.Items.Clear();
                cmbBuzzer.Items.Add("禁止");
                cmbBuzzer.Items.Add("使能");
                cmbBuzzer.SelectedIndex = iIndex;
                btnGetPara.Text = "获取";
                btnSetPara.Text = "设置";
                btnDefPara.Text = "默认";

                grbSenior.Text = "高级参数设置区";
                lblSeniorWorkMode.Text = "工作模式:";
                iIndex = cmbSeniorWorkMode.SelectedIndex;
                cmbSeniorWorkMode.Items.Clear();
                cmbSeniorWorkMode.Items.Add("发送");
                cmbSeniorWorkMode.Items.Add("接收");
                cmbSeniorWorkMode.Items.Add("发送&查询");
                cmbSeniorWorkMode.Items.Add("接收&定向");
                cmbSeniorWorkMode.SelectedIndex = iIndex;
                lblSeniorIdLength.Text = "接受限制:";
                lblSeniorIdData.Text = "ID 数据:";
                lblSeniorRemoteID.Text = "远程ID:";
                lblSeniorBaudrate.Text = "通讯速率:";
                lblSeniorPowerSize.Text = "功率大小:";
                lblSeniorReadFreq.Text = "发送接收频率:";
                lblSeniorHopFreq1.Text = "频段选择:";
                lblSeniorAlarmVolt.Text = "报警电压:";
                lblSeniorACK.Text = "是否重传:";
                iIndex = cmbSeniorACK.SelectedIndex;
                cmbSeniorACK.Items.Clear();
                cmbSeniorACK.Items.Add("否");
                cmbSeniorACK.Items.Add("是");
                cmbSeniorACK.SelectedIndex = iIndex;
                lblSeniorPassword.Text = "识读密码:";
                btnGetSenior.Text = "获取";
                btnSetSenior.Text = "设置";
                btnDefSenior.Text = "默认";

                grbAddress.Text = "地址设置";
                lblOldAddr.Text = "原有地址:";
                lblNewAddr.Text = "待设置地址:";
                btnGetAddress.Text = "获取";
                btnSetAddress.Text = "设置";

                grbSearchID.Text = "查询ID";
                lblSearchID.Text = "待查询ID:";
                btnSearchID.Text = "查询";
            }
		}

        public void ParseRsp(ProtocolStruct Data)
        {
            // The address box is refreshed from the stored address on every packet, before the
            // code is examined. This happens even for codes that are ignored.
            txtOldAddr.Text = SystemPub.ADRcp.Address.ToString();

            switch (Data.Code)
            {
                case 0x80:                                                  //获取参数响应数据包处理
                    // Only Type 0 packets are handled here. A Type 0 packet with a payload is
                    // decoded, while an empty one takes the else branch.
                    if ((Data.Length > 0) && (Data.Type == 0))
                    {
                        ABasicParameters parameters = new ABasicParameters();
                        parameters.AddRange(Data.Payload);
                        ShowBasicParametersInfo(parameters);
                        // A decoded WorkMode of 0 sets CommMode to PAT_COMM, and any other value
                        // sets it to ACT_COMM.
                        SystemPub.ADRcp.CommMode = ((parameters.WorkMode == 0) ? CommMode.PAT_COMM : CommMode.ACT_COMM);
                    }
                    else if (Data.Type == 0)
                    {
                        // With no payload, CommMode is taken from the work-mode combo instead,
                        // using the same rule: index 0 gives PAT_COMM.
                        SystemPub.ADRcp.CommMode = (cmbWorkMode.SelectedIndex == 0) ? CommMode.PAT_COMM : CommMode.ACT_COMM;
                    }
                    break;
                case 0xB5:                                                  //识读器GET模式响应数据包处理
                    if ((Data.Length > 0) && (Data.Type == 0))
                    {
                        ShowSeniorPara(Data.Payload);
                    }
                    break;
                case 0xB3:
                    // The address is rebuilt from two bytes, with the low byte first. For example,
                    // Address[0]=0x34 and Address[1]=0x12 give 0x34 + (0x12 << 8) = 0x1234 = 4660.
                    // The same value is then stored as the address used by all later requests.
                    txtOldAddr.Text = (Data.Address[0] + (Data.Address[1] << 8)).ToString();
                    SystemPub.ADRcp.Address = Data.Address[0] + (Data.Address[1] << 8); 
                    break;
                case 0xB4:
                    break;
                default:
                    break;

            }
        }

        void LoadInit()
        {
            DefaultBasicPara();

            DefaultSeniorPara();

        }

        #region - Basic Current Parameters-
        void DefaultBasicPara()
        {
            // The power list is cleared and refilled with the integers 0 to 31 on each call, so an
            // item's index equals its value. Clearing first stops the Default button from adding
            // duplicate items.
            cmbPowerSize.Items.Clear();
            for (int i = 0; i <= 31; i++)
            {
                cmbPowerSize.Items.Add(i);
            }
            nudSendIDinterval.Value = 1;

            // Index 31 is the largest entry. Because of the 31 - index mapping,
            // GetBasicParametersInfo sends it as PowerSize 0.
            cmbPowerSize.SelectedIndex = 31;
            cmbWorkMode.SelectedIndex = 0;
            cmbOutputMode.SelectedIndex = 0;
            nudByteOffset.Value = 0;
            nudOutInterval.Value = 30;
            nudPulseWidth.Value = 10;
            nudPulsePeriod.Value = 15;
            cmbBuzzer.SelectedIndex = 1;
        }

        bool ShowBasicParametersInfo(ABasicParameters info)
        {
            try
            {
                // This reverses the send-side mapping: PowerSize 0 selects index 31, and PowerSize
                // 5 selects index 26. A PowerSize above 31 gives a negative index, which the combo
                // box rejects with an exception. The catch then shows the exception and returns
                // false. Any fields assigned before the failing line keep their new values.
                cmbPowerSize.SelectedIndex = 31 - info.PowerSize;
                cmbWorkMode.SelectedIndex = info.WorkMode;
                // OutputMode is stored starting at 1, so 1 selects the first entry and 7 selects
                // the last one. An OutputMode of 0, or one above 7, throws and goes to the catch.
                cmbOutputMode.SelectedIndex = info.OutputMode - 1;
                // NumericUpDown throws if a value is outside its Minimum and Maximum. Each of
                // these controls has a Maximum of 255, so any byte value fits.
                nudByteOffset.Value = info.ByteOffset;
                nudOutInterval.Value = info.OutInterval;
                nudPulseWidth.Value = info.PulseWidth;
                nudPulsePeriod.Value = info.PulsePeriod;
                nudSendIDinterval.Value = info.SameIDinterval;
                cmbBuzzer.SelectedIndex = info.Buzzer;
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }

        ABasicParameters GetBasicParametersInfo()
        {
            // This mirrors ShowBasicParametersInfo. PowerSize is 31 - index, so index 31 sends 0.
            // OutputMode is index + 1, so the first entry "1-RS232" sends 1. Password is always
            // five zero bytes here.
            ABasicParameters BasicPara = new ABasicParameters()
            {
                PowerSize = (byte)(31 - cmbPowerSize.SelectedIndex),
                WorkMode = (byte)cmbWorkMode.SelectedIndex,
                OutputMode = (byte)(cmbOutputMode.SelectedIndex + 1),
                ByteOffset = (byte)nudByteOffset.Value,
                OutInterval = (byte)nudOutInterval.Value,
                PulseWidth = (byte)nudPulseWidth.Value,
                PulsePeriod = (byte)nudPulsePeriod.Value,
                SameIDinterval = (byte)nudSendIDinterval.Value,
                Buzzer = (byte)cmbBuzzer.SelectedIndex,
                Password = new byte[5],
            };
            return BasicPara;
        }

        private void btnGetPara_Click(object sender, EventArgs e)
        {
            // The read request carries no parameter data. The reply is decoded in ParseRsp under
            // code 0x80.
            if (!SystemPub.ADRcp.SendBytePkt(ActiveRcp.GetConfig(SystemPub.ADRcp.Address))) { return; }
        } 

        private void btnSetPara_Click(object sender, EventArgs e)
        {
            // The packet is built from the current control values, serialized by
            // ABasicParameters.ToArray.
            if (!SystemPub.ADRcp.SendBytePkt(ActiveRcp.SetConfig(SystemPub.ADRcp.Address, GetBasicParametersInfo().ToArray())))
            { return; }
        }

        private void btnDefPara_Click(object sender, EventArgs e)
        {
            // Only the controls are reset. Nothing is sent until Set is pressed.
            DefaultBasicPara();
        }
        #endregion

        #region - Senior Current Parameters-
        void DefaultSeniorPara()
        {
            // The read-frequency list is replaced with the integers 0 to 200, which overrides the
            // 0 to 10 list set in the designer. As a result, an item's index equals the value
            // sent.
            cmbSeniorReadFreq.Items.Clear();
            for (int i = 0; i <= 200; i++)
            {
                cmbSeniorReadFreq.Items.Add(i);
            }

            // Index 1 selects the second work mode. Frequency 115 stays within the spin box
            // maximum of 124. Power index 3 is the last of its four entries, and read-frequency
            // index 100 selects the value 100.
            cmbSeniorWorkMode.SelectedIndex = 1;
            cmbSeniorIdLength.SelectedIndex = 0;
            nudSeniorHopFreq1.Value = 115;
            cmbSeniorBaudrate.SelectedIndex = 0;
            cmbSeniorPowerSize.SelectedIndex = 3;
            cmbSeniorReadFreq.SelectedIndex = 100;
            cmbSeniorAlarmVolt.SelectedIndex = 0;
            chkSeniorPassword.Checked = false;
            // Setting Checked to false raises CheckedChanged only if the box was checked before.
            // This line keeps the password box disabled even when no event fires.
            ftxtSeniorPassword.Enabled = chkSeniorPassword.Checked;

            cmbSeniorACK.SelectedIndex = 0;
        }

        void ShowSeniorPara(byte[] bytTemp)
        {
            int iTemp = 0;
            try
            {
                // The first payload byte is mapped back with 4 - value. For example, a byte of 4
                // selects "0" and a byte of 0 selects "4". Any value above 4 gives an invalid
                // index and ends up in the outer catch.
                cmbSeniorIdLength.SelectedIndex = 4 - bytTemp[0];
                ftxtSeniorIdData.Value = ConvertData.ByteArrayToHexString(bytTemp, 1, 4);
                // From here, iTemp walks the payload in the same order that SetSeniorPara writes
                // it. The skipped bytes at offsets 6 and 8 correspond to the reserved 0x00 and the
                // fixed 0x60.
                iTemp = 5;
                #region - Set Senior Pramaters -
                cmbSeniorWorkMode.SelectedIndex = Convert.ToInt32(bytTemp[iTemp++]);
                iTemp++;
                // The hop frequency spin box allows at most 124. A larger byte throws, and the
                // fields below it are not filled.
                nudSeniorHopFreq1.Value = Convert.ToInt32(bytTemp[iTemp++]);
                iTemp++;
                cmbSeniorBaudrate.SelectedIndex = Convert.ToInt32(bytTemp[iTemp++]);
                cmbSeniorPowerSize.SelectedIndex = Convert.ToInt32(bytTemp[iTemp++]);
                cmbSeniorReadFreq.SelectedIndex = Convert.ToInt32(bytTemp[iTemp++]);
                cmbSeniorAlarmVolt.SelectedIndex = Convert.ToInt32(bytTemp[iTemp++]);

                // The password is shown only when the checkbox set the flag. Either way, iTemp
                // still moves past the four password bytes, so the later offsets stay aligned.
                if (mShowPwdFlag)
                    ftxtSeniorPassword.Value = ConvertData.ByteArrayToHexString(bytTemp, iTemp, 4);
                iTemp += 4;
                // The ACK byte and the remote ID sit at offsets 17 to 23. If the payload is too
                // short, the index error is swallowed here, and the fields filled before it keep
                // their values.
                try
                {
                    cmbSeniorACK.SelectedIndex = Convert.ToInt32(bytTemp[iTemp++]);
                    iTemp++;
                    iTemp++;
                    ftxtSeniorRemoteID.Value = ConvertData.ByteArrayToHexString(bytTemp, iTemp, 4);
                }
                catch
                { }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            // The flag is cleared after every senior reply, even while the checkbox stays checked.
            // Later Get requests are then sent without the 0xAA argument until the box is toggled
            // again.
            mShowPwdFlag = false;
        }

        /// <summary>
        /// The bytes are written in the order ShowSeniorPara reads them back. When each hex field
        /// converts to four bytes, the array is 27 bytes long, including the three trailing zeros.
        /// </summary>
        private byte[] SetSeniorPara()
        {
            List<byte> bytSetPara = new List<byte>();

            #region - Set Senior Pramaters -
            //------------------------------------------
            //	1 + ID字节               // idx 7
            bytSetPara.Add((byte)(4 - cmbSeniorIdLength.SelectedIndex));
            //	4 + ID数据                // idx 8,9,10,11
            bytSetPara.AddRange(ConvertData.HexStringToByteArray(ftxtSeniorIdData.Value));
            //	1 + 工作模式              // idx 12
            bytSetPara.Add(Convert.ToByte(cmbSeniorWorkMode.SelectedIndex));
            //	1 + 保留                     // idx 13
            bytSetPara.Add(0x00);          
            //	1 + 频段号                  // idx 14
            bytSetPara.Add(Convert.ToByte(nudSeniorHopFreq1.Value));
            //	1 + Lora  IQ电平            // idx 15
            bytSetPara.Add(Convert.ToByte(0x60));
            //	1 + 通讯速率              // idx 16
            bytSetPara.Add(Convert.ToByte(cmbSeniorBaudrate.SelectedIndex));
            //	1 + 功率大小              // idx 17
            bytSetPara.Add(Convert.ToByte(cmbSeniorPowerSize.SelectedIndex));
            //	1 + 查询模式频率        // idx 18
            bytSetPara.Add(Convert.ToByte(cmbSeniorReadFreq.SelectedIndex));
            //	1 + 报警电压              // idx 19
            bytSetPara.Add(Convert.ToByte(cmbSeniorAlarmVolt.SelectedIndex));
            //	4 + 密码数據            // idx 20,21,22,23
            bytSetPara.AddRange(ConvertData.HexStringToByteArray(ftxtSeniorPassword.Value));
            //	1 + ACK                  // idx 24
            bytSetPara.Add(Convert.ToByte(cmbSeniorACK.SelectedIndex));
            //	1 + 保留                   // idx 25
            bytSetPara.Add(0x00);
            //	1 + 保留                   // idx 26
            bytSetPara.Add(0x00);	
            //	4 + 远程ID数据        // idx 27,28,29,30;
            bytSetPara.AddRange(ConvertData.HexStringToByteArray(ftxtSeniorRemoteID.Value));

            // These three zero bytes follow the remote ID at offsets 24 to 26. ShowSeniorPara does
            // not read them.
            bytSetPara.Add(0x00);
            bytSetPara.Add(0x00);
            bytSetPara.Add(0x00);

            return bytSetPara.ToArray();
            #endregion
        }

        //Show Password
        private bool mShowPwdFlag = false;
        /// <summary>
        /// The checkbox both enables the password field and sets mShowPwdFlag. That flag decides
        /// which form of the senior Get request btnGetSenior_Click sends.
        /// </summary>
        private void chkSeniorPassword_CheckedChanged(object sender, EventArgs e)
        {
            ftxtSeniorPassword.Enabled = chkSeniorPassword.Checked;
            mShowPwdFlag = chkSeniorPassword.Checked;

            if (ftxtSeniorPassword.Enabled)
            {
                // When the box is ticked, the field is emptied and given focus so a new password
                // can be typed.
                ftxtSeniorPassword.Text = "";
                ftxtSeniorPassword.Focus();
            }
        }

        private void btnGetSenior_Click(object sender, EventArgs e)
        {
            if (mShowPwdFlag)
            {
                // When the flag is set, GetSenior is given the extra argument 0xAA. The reply is
                // decoded under code 0xB5, where the flag also allows the password to be shown.
                if (!SystemPub.ADRcp.SendBytePkt(ActiveRcp.GetSenior(SystemPub.ADRcp.Address, 0xAA))) { return; }
            }
            else
            {
                if (!SystemPub.ADRcp.SendBytePkt(ActiveRcp.GetSenior(SystemPub.ADRcp.Address))) { return; }
            }            
        }

        private void btnSetSenior_Click(object sender, EventArgs e)
        {
            // SetSeniorPara reads every senior control at the moment of the click. Whatever those
            // controls currently hold is sent.
            if (!SystemPub.ADRcp.SendBytePkt(ActiveRcp.SetSenior(SystemPub.ADRcp.Address, SetSeniorPara()))) { return; }
        }

        private void btnDefSenior_Click(object sender, EventArgs e)
        {
            DefaultSeniorPara();
        }
        #endregion

        #region - Get/Set Address -
        private void btnGetAddress_Click(object sender, EventArgs e)
        {
            ((Button)(sender)).Enabled = false;
            // DoEvents lets the window repaint the disabled button before the send runs on the UI
            // thread.
            Application.DoEvents();
            // This request is the only one that takes no address argument. ParseRsp's 0xB3 branch
            // takes the address from the reply packet and stores it.
            SystemPub.ADRcp.SendBytePkt(ActiveRcp.GetAddress());
            ((Button)(sender)).Enabled = true;
        }

        private void btnSetAddress_Click(object sender, EventArgs e)
        {
            ((Button)(sender)).Enabled = false;
            Application.DoEvents();
            // The new address is parsed from the masked text, which is up to five digits. Text
            // that is not a number throws, and the button is enabled again all the same.
            try
            {
                // The request is sent to the current stored address, and the parsed number is
                // passed as the new one.
                SystemPub.ADRcp.SendBytePkt(ActiveRcp.SetAddress(SystemPub.ADRcp.Address, Convert.ToInt32(utxtNewAddr.Text)));
            }
            finally
            {
                ((Button)(sender)).Enabled = true;
            }
        }
        #endregion

        #region - Search ID -
        private void btnSearchID_Click(object sender, EventArgs e)
        {
            ((Button)(sender)).Enabled = false;
            Application.DoEvents();
            // The masked hex text, four pairs in the form HH-HH-HH-HH, is converted to bytes and
            // sent with the current address.
            SystemPub.ADRcp.SendBytePkt(ActiveRcp.SearchCard(SystemPub.ADRcp.Address, ConvertData.HexStringToByteArray(ftxtSearchID.Value)));
            ((Button)(sender)).Enabled = true;
        }
        #endregion

        private void ucABaseSettings_Enter(object sender, EventArgs e)
        {
            // The displayed address is refreshed whenever focus enters this control, in case
            // another part of the program has changed SystemPub.ADRcp.Address.
            txtOldAddr.Text = SystemPub.ADRcp.Address.ToString();
        }

        private void cmbSeniorACK_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
