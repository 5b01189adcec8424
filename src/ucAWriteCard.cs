/*
 * A Windows Forms control that talks to active tags through the reader. It reads a tag's number
 * and parameters, writes a new number together with a parameter block, and reads or writes the
 * tag's user data area. Buttons and the F9 and F12 keys send request packets through
 * ADRcp.SendBytePkt. Replies come back separately through ParseRsp, which fills the read fields,
 * shows parameter blocks and, after a confirmed write, can step the number to write. The number to
 * write and the auto-add choice are kept in IniSettings and restored by LoadInit. Several combo
 * handlers rebuild dependent lists, so the order in which their indexes are set matters.
 */
namespace Valsanex
{
    using ADSDK.Bases;
    using ADSDK.Bases.Components;
    using ADSDK.Bases.Controls;
    using ADSDK.Device;
    using ADSDK.Device.Reader.Active;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using static SystemPub;

    public class ucAWriteCard : BaseControl
    {
        /// <summary>
        /// Mirrors the read-password check box; when set, Read Tag requests parameters with the
        /// extra 0xaa argument.
        /// </summary>
        private bool mGetPWFlag = false;
        /// <summary>
        /// Toggled only by F8 and not shown anywhere on screen; when set, Write Tag builds its
        /// packet with SetCardPara_Old instead of SetCardPara.
        /// </summary>
        private bool mOldWriteFlag = false;
        /// <summary>
        /// Hex text of the card number from the latest 0xB1 or 0xB4 reply; Reset converts it back
        /// into the number to write.
        /// </summary>
        private string strResetCard = "";
        #region ui
        private GroupBox grbCardPara;
        private Panel pnlCardPara;
        private Label lblCardWorkMode;
        private Label lblCardUserLen;
        private Label lblCardBaudrate;
        private ComboBox cmbCardUserLen;
        private Label lblCardPowerSize;
        private Label lblCardUserStart;
        private Label lblCardReadFreq;
        private ComboBox cmbCardUserStart;
        private ComboBox cmbCardBaudrate;
        private Label lblCardUserUsed;
        private ComboBox cmbCardReadFreq;
        private ComboBox cmbCardUserUsed;
        private ComboBox cmbCardPowerSize;
        private Label lblCardHopFreq1;
        private Label lblCardAlarmVolt;
        private NumericUpDown nudCardHopFreq1;
        private ComboBox cmbCardAlarmVolt;
        private ComboBox cmbCardWorkMode;
        private Label lblCardPassword;
        private CheckBox chkCardPassword;
        private GroupBox grbWrite;
        private Panel panel1;
        private Button btnCardDefault;
        private TextBox txtReadCard;
        private Button btnWriteTag;
        private Button btnPlus;
        private Label lblCardReadCard;
        private Button btnReadTag;
        private Button btnMinus;
        private Label lblCardReadResult;
        private Button btnCardReset;
        private Label lblCardSetResult;
        private CheckBox chkAdd;
        private TextBox txtWriteCard;
        private Label lblCardSetCard;
        private GroupBox grbUserData;
        private Button btnCardUserWrite;
        private Button btnCardUserRead;
        /// <summary>
        /// Hex entry for user data; its mask is rebuilt from the selected length so it holds
        /// exactly that many bytes.
        /// </summary>
        private FormatTextBox ftxtCardUserData;
        private Label lblCardUserData;
        private ComboBox cmbCardUserLength;
        private Label lblCardUserLength;
        private ComboBox cmbCardUserPoint;
        private Label lblCardUserPoint;
        private FormatTextBox ftxtCardPassword;
        /// <summary>
        /// Used in place of the hex box when GB2312 is checked, both for showing read data and for
        /// writing.
        /// </summary>
        private TextBox txtCardUserData;
        private CheckBox chkIsGB2312;
        private Label lblSeniorRemoteID;
        private FormatTextBox ftxtCardRemoteID;
        /// <summary>
        /// Holds the number to write; after each confirmed write its value is saved to
        /// IniSettings.WriteCardA.
        /// </summary>
        private QuickHexControl qhcCard;
        #endregion
        private IContainer components = null;

        public ucAWriteCard()
        {
            // InitializeComponent must run first, since LoadInit fills and selects items in the
            // controls it creates.
            this.InitializeComponent();
            this.LoadInit();
        }

        /// <summary>
        /// Only the Chinese case has its own texts; any other language setting falls into the
        /// English default.
        /// </summary>
        public override void ChangeLanguage()
        {
            int selectedIndex = 0;
            switch (IniSettings.AppsLanguage)
            {
                default:
                    {
                        this.chkAdd.Text = "Auto Plus one";
                        this.grbWrite.Text = "Card Input zone";
                        this.lblCardReadCard.Text = "Current Read Num:";
                        this.lblCardSetCard.Text = "Be Written Num:";
                        this.qhcCard.Text = "Write Num:";
                        this.grbCardPara.Text = "Parameters Input Zone";
                        this.lblCardWorkMode.Text = "Working Mode:";
                        // Clearing the items drops the selection, so the work mode index is saved
                        // here and restored once the list is rebuilt in the new language. The
                        // other combos keep their items untouched.
                        selectedIndex = this.cmbCardWorkMode.SelectedIndex;
                        this.cmbCardWorkMode.Items.Clear();
                        this.cmbCardWorkMode.Items.Add("Send");
                        this.cmbCardWorkMode.Items.Add("Receive");
                        this.cmbCardWorkMode.Items.Add("Send&Search");
                        this.cmbCardWorkMode.SelectedIndex = selectedIndex;
                        this.lblCardBaudrate.Text = "Card Baudrate:";
                        this.lblCardPowerSize.Text = "Power Size:";
                        this.lblCardReadFreq.Text = "Read Freq:";
                        this.lblCardAlarmVolt.Text = "Alarm Volt:";
                        this.lblSeniorRemoteID.Text = "Remote Id:";
                        this.lblCardHopFreq1.Text = "Comm Freq:";
                        this.lblCardPassword.Text = "Read Password:";
                        this.lblCardUserUsed.Text = "User Used:";
                        this.lblCardUserStart.Text = "User Start:";
                        this.lblCardUserLen.Text = "User Length:";
                        this.btnReadTag.Text = "Read Tag(F9)";
                        this.btnWriteTag.Text = "Write Tag(F12)";
                        this.btnCardDefault.Text = "Default Para(&D)";
                        this.btnMinus.Text = "Minus one";
                        this.btnPlus.Text = "Plus one";
                        this.grbUserData.Text = "Card User Data Zone";
                        this.lblCardUserPoint.Text = "Point:";
                        this.lblCardUserLength.Text = "Length:";
                        this.chkIsGB2312.Text = "Is GB2312:";
                        this.btnCardUserRead.Text = "Read";
                        this.btnCardUserWrite.Text = "Write";
                        break;
                    }
                case IniSettings.LngType.Chinese:
                    {
                        this.chkAdd.Text = "是否自动加1";
                        this.grbWrite.Text = "卡号输入区";
                        this.lblCardReadCard.Text = "当前读取卡号:";
                        this.lblCardSetCard.Text = "已写入卡号:";
                        this.qhcCard.Text = "待写入卡号:";
                        this.grbCardPara.Text = "参数输入区";
                        this.lblCardWorkMode.Text = "工作模式:";
                        selectedIndex = this.cmbCardWorkMode.SelectedIndex;
                        this.cmbCardWorkMode.Items.Clear();
                        this.cmbCardWorkMode.Items.Add("发送");
                        this.cmbCardWorkMode.Items.Add("接收");
                        this.cmbCardWorkMode.Items.Add("发送&查询");
                        this.cmbCardWorkMode.SelectedIndex = selectedIndex;
                        this.lblCardBaudrate.Text = "卡片通讯速率:";
                        this.lblCardPowerSize.Text = "卡片功率大小:";
                        this.lblCardReadFreq.Text = "卡号发送频率:";
                        this.lblCardAlarmVolt.Text = "报警电压:";
                        this.lblSeniorRemoteID.Text = "主机ID";
                        this.lblCardHopFreq1.Text = "通讯频率:";
                        this.lblCardPassword.Text = "识读密码:";
                        this.lblCardUserUsed.Text = "卡号发送类型:";
                        this.lblCardUserStart.Text = "地址:";
                        this.lblCardUserLen.Text = "长度:";
                        this.btnReadTag.Text = "读取卡号(F9)";
                        this.btnWriteTag.Text = "写入卡号(F12)";
                        this.btnCardDefault.Text = "默认参数(&D)";
                        this.btnMinus.Text = "卡号减1";
                        this.btnPlus.Text = "卡号加1";
                        this.grbUserData.Text = "用户区数据写入区";
                        this.lblCardUserPoint.Text = "地址:";
                        this.lblCardUserLength.Text = "长度:";
                        this.chkIsGB2312.Text = "是否GB2312:";
                        this.btnCardUserRead.Text = "读取";
                        this.btnCardUserWrite.Text = "写入";
                        break;
                    }
            }
        }

        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // F8 has no button: it silently flips between the old and current write packet
                // builders.
                case Keys.F8:
                    this.mOldWriteFlag = !this.mOldWriteFlag;
                    break;
                case Keys.F9:
                    this.btnReadTag_Click(sender, e);
                    break;
                case Keys.F12:
                    this.btnWriteTag_Click(sender, e);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Dispatches a reply packet by Code; other codes, and replies whose Type is not the
        /// expected one, change nothing.
        /// </summary>
        public void ParseRsp(ProtocolStruct Data)
        {
            switch (Data.Code)
            {
                // Reply to a user data read. The GB2312 check box decides between text and hex
                // display at the time the reply arrives, not when the request was sent.
                case 0xA4:
                    if (Data.Length > 0)
                    {
                        if (Data.Type == 0)
                        {
                            if (this.chkIsGB2312.Checked)
                            {
                                this.txtCardUserData.Text = Encoding.GetEncoding("gb2312").GetString(Data.Payload, 0, Data.Length);
                            }
                            else
                            {
                                this.ftxtCardUserData.Value = ConvertData.ByteArrayToHexString(Data.Payload, 0, Data.Length);
                            }
                        }
                    }
                    break;

                // A payload with Type 0x21 carries the card number in bytes 1 to 4; an empty
                // payload with Type 0 confirms a write.
                case 0xB1:
                    if (Data.Length > 0)
                    {
                        if (Data.Type == 0x21)
                        {
                            strResetCard = ConvertData.ByteArrayToHexString(Data.Payload, 1, 4);
                            this.txtReadCard.Text = string.Format("{0} [HEX: {1} ]", ConvertData.GetDecLongForByteArray(Data.Payload, 1, 4).ToString(), strResetCard);
                        }
                    }
                    else
                    {
                        if (Data.Type == 0)
                        {
                            // The written number is read from qhcCard when the reply arrives, not
                            // from the sent packet, so an edit made in between is what gets shown,
                            // stepped and saved.
                            this.txtWriteCard.Text = string.Format("{0} [HEX: {1} ]", this.qhcCard.Value.ToString(), this.qhcCard.Hex);
                            if (IniSettings.WriteAutoAdd) this.qhcCard.Plus();
                            IniSettings.WriteCardA = this.qhcCard.Value.ToString();
                        }
                    }
                    break;

                case 0xB4:
                    // A 30 byte reply is a full parameter block, and an empty one confirms a write
                    // exactly as an empty 0xB1 reply does. Any other length with Type 0 still goes
                    // to ShowSeniorPara.
                    if (Data.Length == 30)
                    {
                        if (Data.Type == 0)
                        {
                            this.ShowSeniorPara(Data.Payload);
                        }
                    }
                    else if (Data.Length == 0)
                    {
                        if (Data.Type == 0)
                        {
                            this.txtWriteCard.Text = string.Format("{0} [HEX: {1} ]", this.qhcCard.Value.ToString(), this.qhcCard.Hex);
                            if (IniSettings.WriteAutoAdd) this.qhcCard.Plus();
                            IniSettings.WriteCardA = this.qhcCard.Value.ToString();
                        }
                    }
                    else if (Data.Type == 0)
                    {
                        this.ShowSeniorPara(Data.Payload);
                    }
                    break;
            }
        }

        /// <summary>
        /// Restores reader settings and the last number to write; a saved value that fails to
        /// convert is ignored, and qhcCard keeps its designer value 0.
        /// </summary>
        private void LoadInit()
        {
            IniSettings.LoadReader();
            try
            {
                this.qhcCard.Value = Convert.ToInt64(IniSettings.WriteCardA);
            }
            catch
            {
            }
            this.chkAdd.Checked = IniSettings.WriteAutoAdd;
            this.cmbCardReadFreq.Items.Clear();
            // Replaces the designer's 0 to 10 list with 0 to 200. The item index is what gets
            // sent, so index and shown value stay equal.
            for (int i = 0; i <= 200; i++)
            {
                this.cmbCardReadFreq.Items.Add(i);
            }
            this.cmbCardUserStart.Items.Clear();
            this.cmbCardUserPoint.Items.Clear();
            // Both address lists cover 0 to 63 (0x3f), and again the index is what goes into the
            // packets.
            for (int j = 0; j <= 0x3f; j++)
            {
                this.cmbCardUserStart.Items.Add(j);
                this.cmbCardUserPoint.Items.Add(j);
            }
            // Runs after the lists are filled, because DefaultPara selects items in them by index.
            this.DefaultPara();
        }

        /// <summary>
        /// When the start and point indexes change to 0, their handlers fill the length lists with
        /// 1 to 24 and 1 to 16 before the length texts "8" pick their matching items. Moving the
        /// length lines above them would search stale or empty lists.
        /// </summary>
        private void DefaultPara()
        {
            this.cmbCardWorkMode.SelectedIndex = 0;
            this.nudCardHopFreq1.Value = 0x73;
            this.cmbCardBaudrate.SelectedIndex = 0;
            this.cmbCardPowerSize.SelectedIndex = 3;
            this.cmbCardReadFreq.SelectedIndex = 3;
            this.cmbCardAlarmVolt.SelectedIndex = 0;
            // The password box gets eight zeros only while the password check box is on; otherwise
            // it is emptied.
            this.ftxtCardPassword.Text = this.chkCardPassword.Checked ? "00000000" : "";
            this.cmbCardUserUsed.SelectedIndex = 0;
            this.cmbCardUserStart.SelectedIndex = 0;
            this.cmbCardUserLen.Text = "8";
            this.cmbCardUserPoint.SelectedIndex = 0;
            this.cmbCardUserLength.Text = "8";
        }

        #region UI Events
        private void btnReadTag_Click(object sender, EventArgs e)
        {
            // The password flag selects between the two GetCardPara overloads. Any reply is
            // handled later in ParseRsp.
            if (this.mGetPWFlag)
            {
                if (!ADRcp.SendBytePkt(ActiveRcp.GetCardPara(ADRcp.Address, 0xaa)))
                {
                }
            }
            else
            {
                if (!ADRcp.SendBytePkt(ActiveRcp.GetCardPara(ADRcp.Address)))
                {
                }
            }
        }

        private void btnWriteTag_Click(object sender, EventArgs e)
        {
            // Sends the number in qhcCard, cast to int, with the parameter block from SetCardPara;
            // F8 chooses which packet builder is used.
            if (this.mOldWriteFlag)
            {
                if (!ADRcp.SendBytePkt(ActiveRcp.SetCardPara_Old(ADRcp.Address, (int)this.qhcCard.Value, SetCardPara())))
                {
                }
            }
            else
            {
                if (!ADRcp.SendBytePkt(ActiveRcp.SetCardPara(ADRcp.Address, (int)this.qhcCard.Value, SetCardPara())))
                {
                }
            }
        }

        private void btnCardDefault_Click(object sender, EventArgs e)
        {
            this.DefaultPara();
        }

        /// <summary>
        /// Loads the number last read from a tag back into the number to write.
        /// </summary>
        private void btnCardReset_Click(object sender, EventArgs e)
        {
            this.qhcCard.Value = ConvertData.GetDecLongForHexString(strResetCard);
        }

        private void btnPlus_Click(object sender, EventArgs e)
        {
            this.qhcCard.Plus();
        }

        private void btnMinus_Click(object sender, EventArgs e)
        {
            this.qhcCard.Minus();
        }

        private void btnCardUserRead_Click(object sender, EventArgs e)
        {
            // The point index doubles as the start address (0 to 63), and the length comes from
            // the text of the length combo.
            if (!ADRcp.SendBytePkt(ActiveRcp.GetCardData(ADRcp.Address, Convert.ToByte(this.cmbCardUserPoint.SelectedIndex), Convert.ToByte(this.cmbCardUserLength.Text))))
            {
            }
        }

        private void btnCardUserWrite_Click(object sender, EventArgs e)
        {
            // The hex box is always parsed first, with its dashes removed. When GB2312 is checked,
            // that result is replaced by the encoded text, while the length byte still comes from
            // the length combo, not from the payload size.
            byte[] payload = ConvertData.HexStringToByteArray(this.ftxtCardUserData.Text.Replace("-", ""));
            if (chkIsGB2312.Checked)
            {
                payload = Encoding.GetEncoding("gb2312").GetBytes(this.txtCardUserData.Text.Trim());
            }
            if (!ADRcp.SendBytePkt(ActiveRcp.SetCardData(ADRcp.Address, Convert.ToByte(this.cmbCardUserPoint.SelectedIndex), Convert.ToByte(this.cmbCardUserLength.Text), payload)))
            {
            }
        }
        #endregion        

        /// <summary>
        /// Picks the message by current language and colours the label green or red. It then pumps
        /// the message queue so the change is painted before the caller continues.
        /// </summary>
        private void ShowState(string messageCH, string messageEN, Label label, bool success)
        {
            label.Text = IniSettings.GetLanguageString(messageEN, messageCH);
            if (success)
            {
                label.ForeColor = Color.Green;
            }
            else
            {
                label.ForeColor = Color.Red;
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Builds the block in the order ShowSeniorPara reads it back from payload offset 5. The
        /// order is mode, 0, hop frequency, 0x73, baud rate, power, read frequency, alarm voltage,
        /// four password bytes, a flag, two zeros, four remote ID bytes, then user type, start and
        /// length: 22 bytes in all. Most values are combo indexes, not the shown texts.
        /// </summary>
        private byte[] SetCardPara()
        {
            var list = new List<byte>();
            list.Add(Convert.ToByte(this.cmbCardWorkMode.SelectedIndex));
            list.Add(Convert.ToByte(0));
            list.Add(Convert.ToByte(this.nudCardHopFreq1.Value));
            list.Add(Convert.ToByte(0x73));
            list.Add(Convert.ToByte(this.cmbCardBaudrate.SelectedIndex));
            list.Add(Convert.ToByte(this.cmbCardPowerSize.SelectedIndex));
            list.Add(Convert.ToByte(this.cmbCardReadFreq.SelectedIndex));
            list.Add(Convert.ToByte(this.cmbCardAlarmVolt.SelectedIndex));
            // The password box is masked to four hex bytes. An emptied box still gives four
            // bytes, since Value fills the mask's places with InputChar '0'.
            list.AddRange(ConvertData.HexStringToByteArray(this.ftxtCardPassword.Value));
            // 1 only for the third work mode, index 2; Send and Receive give 0.
            list.Add(Convert.ToByte(this.cmbCardWorkMode.SelectedIndex > 1 ? 1 : 0));
            list.Add(Convert.ToByte(0));
            list.Add(Convert.ToByte(0));
            // The remote ID box uses the same four-byte hex mask as the password box.
            list.AddRange(ConvertData.HexStringToByteArray(this.ftxtCardRemoteID.Value));
            list.Add(Convert.ToByte(this.cmbCardUserUsed.SelectedIndex));
            list.Add(Convert.ToByte(this.cmbCardUserStart.SelectedIndex));
            // Unlike its neighbours, this byte is the shown text: the chosen length, from 1 to 24.
            list.Add(Convert.ToByte(this.cmbCardUserLen.Text));
            return list.ToArray();
        }

        /// <summary>
        /// Byte 0 of the payload is skipped, bytes 1 to 4 hold the card number, and the SetCardPara
        /// block follows from offset 5. The bare increments step over the constant, flag and zero
        /// bytes, so the remote ID lands at offset 20 and the user fields at 24 to 26.
        /// </summary>
        private void ShowSeniorPara(byte[] bytTemp)
        {
            try
            {
                strResetCard = ConvertData.ByteArrayToHexString(bytTemp, 1, 4);
                this.txtReadCard.Text = string.Format("{0} [HEX: {1} ]", ConvertData.GetDecLongForByteArray(bytTemp, 1, 4).ToString(), strResetCard);
                int iItem = 5;
                // An index beyond a combo's items, or a hop frequency above the box's maximum of
                // 124, throws and ends in the outer catch. The fields after it keep their old
                // values.
                this.cmbCardWorkMode.SelectedIndex = Convert.ToInt32(bytTemp[iItem++]);
                iItem++;
                this.nudCardHopFreq1.Value = Convert.ToInt32(bytTemp[iItem++]);
                iItem++;
                this.cmbCardBaudrate.SelectedIndex = Convert.ToInt32(bytTemp[iItem++]);
                this.cmbCardPowerSize.SelectedIndex = Convert.ToInt32(bytTemp[iItem++]);
                this.cmbCardReadFreq.SelectedIndex = Convert.ToInt32(bytTemp[iItem++]);
                this.cmbCardAlarmVolt.SelectedIndex = Convert.ToInt32(bytTemp[iItem++]);
                this.ftxtCardPassword.Value = ConvertData.ByteArrayToHexString(bytTemp, iItem, 4);
                iItem++;
                iItem++;
                iItem++;
                iItem++;
                // Failures from the remote ID onward are swallowed silently, so the fields not yet
                // reached keep their previous values while the earlier ones already show this
                // reply.
                try
                {
                    iItem++;
                    iItem++;
                    iItem++;
                    this.ftxtCardRemoteID.Value = ConvertData.ByteArrayToHexString(bytTemp, iItem, 4);
                    iItem++;
                    iItem++;
                    iItem++;
                    iItem++;
                    this.cmbCardUserUsed.SelectedIndex = Convert.ToInt32(bytTemp[iItem++]);
                    // Setting the start index refills the length list first, so the length text
                    // set next can find its item.
                    this.cmbCardUserStart.SelectedIndex = Convert.ToInt32(bytTemp[iItem++]);
                    this.cmbCardUserLen.Text = Convert.ToInt32(bytTemp[iItem++]).ToString();
                }
                catch
                {
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }
        #region UI Events
        /// <summary>
        /// Writes straight to IniSettings, which ParseRsp checks after each confirmed write.
        /// </summary>
        private void chkAdd_CheckedChanged(object sender, EventArgs e)
        {
            IniSettings.WriteAutoAdd = this.chkAdd.Checked;
        }

        private void cmbCardUserPoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cmbCardUserLength.Items.Clear();
            // Lengths run from 1 to the bytes left before address 64, capped at 16: point 60 gives
            // 1 to 4, and point 10 gives 1 to 16. Clearing the list also drops the chosen length.
            int i = 0x40 - Convert.ToInt32(this.cmbCardUserPoint.Text);
            i = (i > 0x10) ? 0x10 : i;
            for (int j = 1; j <= i; j++)
            {
                this.cmbCardUserLength.Items.Add(j);
            }
        }

        private void cmbCardUserLength_SelectedIndexChanged(object sender, EventArgs e)
        {
            string inputMask = "HH";
            // Builds one HH group per byte joined by dashes, e.g. length 3 gives "HH-HH-HH".
            for (int i = 1; i < Convert.ToInt32(this.cmbCardUserLength.Text); i++)
            {
                inputMask = inputMask + "-HH";
            }
            this.ftxtCardUserData.InputMask = inputMask;
        }

        private void cmbCardUserStart_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cmbCardUserLen.Items.Clear();
            // Same scheme as the user data lengths, but capped at 24 (0x18): start 50 gives 1 to
            // 14, and start 0 gives 1 to 24.
            int i = 0x40 - Convert.ToInt32(this.cmbCardUserStart.Text);
            i = (i > 0x18) ? 0x18 : i;
            for (int j = 1; j <= i; j++)
            {
                this.cmbCardUserLen.Items.Add(j);
            }
        }

        private void cmbCardUserUsed_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 (ID) hides the user data group and the start and length fields; USER and
            // ID+USER show them.
            this.grbUserData.Visible = this.cmbCardUserUsed.SelectedIndex > 0;
            this.cmbCardUserLen.Visible = this.lblCardUserLen.Visible = this.cmbCardUserStart.Visible = this.lblCardUserStart.Visible = this.cmbCardUserUsed.SelectedIndex > 0;
        }

        private void chkCardPassword_CheckedChanged(object sender, EventArgs e)
        {
            // Drives mGetPWFlag as well as the box. The box is emptied either way and takes focus
            // when it is turned on.
            this.ftxtCardPassword.Enabled = chkCardPassword.Checked;
            mGetPWFlag = chkCardPassword.Checked;
            if (this.ftxtCardPassword.Enabled)
            {
                this.ftxtCardPassword.Text = "";
                this.ftxtCardPassword.Focus();
            }
            else
            {
                this.ftxtCardPassword.Text = "";
            }
        }
        #endregion
        #region  ui
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Several item lists set here are replaced at run time: LoadInit refills the read
        /// frequency, user start and point lists, and the start and point handlers refill both
        /// length lists.
        /// </summary>
        private void InitializeComponent()
        {
            this.grbCardPara = new GroupBox();
            this.pnlCardPara = new System.Windows.Forms.Panel();
            this.lblSeniorRemoteID = new System.Windows.Forms.Label();
            this.btnCardDefault = new System.Windows.Forms.Button();
            this.ftxtCardRemoteID = new ADSDK.Bases.Components.FormatTextBox();
            this.ftxtCardPassword = new ADSDK.Bases.Components.FormatTextBox();
            this.lblCardWorkMode = new System.Windows.Forms.Label();
            this.lblCardUserLen = new System.Windows.Forms.Label();
            this.lblCardBaudrate = new System.Windows.Forms.Label();
            this.cmbCardUserLen = new System.Windows.Forms.ComboBox();
            this.lblCardPowerSize = new System.Windows.Forms.Label();
            this.lblCardUserStart = new System.Windows.Forms.Label();
            this.lblCardReadFreq = new System.Windows.Forms.Label();
            this.cmbCardUserStart = new System.Windows.Forms.ComboBox();
            this.cmbCardBaudrate = new System.Windows.Forms.ComboBox();
            this.lblCardUserUsed = new System.Windows.Forms.Label();
            this.cmbCardReadFreq = new System.Windows.Forms.ComboBox();
            this.cmbCardUserUsed = new System.Windows.Forms.ComboBox();
            this.cmbCardPowerSize = new System.Windows.Forms.ComboBox();
            this.lblCardHopFreq1 = new System.Windows.Forms.Label();
            this.lblCardAlarmVolt = new System.Windows.Forms.Label();
            this.nudCardHopFreq1 = new System.Windows.Forms.NumericUpDown();
            this.cmbCardAlarmVolt = new System.Windows.Forms.ComboBox();
            this.cmbCardWorkMode = new System.Windows.Forms.ComboBox();
            this.lblCardPassword = new System.Windows.Forms.Label();
            this.chkCardPassword = new System.Windows.Forms.CheckBox();
            this.grbWrite = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.qhcCard = new ADSDK.Bases.Controls.QuickHexControl();
            this.txtReadCard = new System.Windows.Forms.TextBox();
            this.btnWriteTag = new System.Windows.Forms.Button();
            this.btnPlus = new System.Windows.Forms.Button();
            this.lblCardReadCard = new System.Windows.Forms.Label();
            this.btnReadTag = new System.Windows.Forms.Button();
            this.btnMinus = new System.Windows.Forms.Button();
            this.lblCardReadResult = new System.Windows.Forms.Label();
            this.btnCardReset = new System.Windows.Forms.Button();
            this.lblCardSetResult = new System.Windows.Forms.Label();
            this.chkAdd = new System.Windows.Forms.CheckBox();
            this.txtWriteCard = new System.Windows.Forms.TextBox();
            this.lblCardSetCard = new System.Windows.Forms.Label();
            this.grbUserData = new System.Windows.Forms.GroupBox();
            this.chkIsGB2312 = new System.Windows.Forms.CheckBox();
            this.txtCardUserData = new System.Windows.Forms.TextBox();
            this.btnCardUserWrite = new System.Windows.Forms.Button();
            this.btnCardUserRead = new System.Windows.Forms.Button();
            this.ftxtCardUserData = new ADSDK.Bases.Components.FormatTextBox();
            this.lblCardUserData = new System.Windows.Forms.Label();
            this.cmbCardUserLength = new System.Windows.Forms.ComboBox();
            this.lblCardUserLength = new System.Windows.Forms.Label();
            this.cmbCardUserPoint = new System.Windows.Forms.ComboBox();
            this.lblCardUserPoint = new System.Windows.Forms.Label();
            this.grbCardPara.SuspendLayout();
            this.pnlCardPara.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCardHopFreq1)).BeginInit();
            this.grbWrite.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grbUserData.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbCardPara
            // 
            this.grbCardPara.AutoSize = true;
            this.grbCardPara.Controls.Add(this.pnlCardPara);
            this.grbCardPara.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbCardPara.Location = new System.Drawing.Point(0, 0);
            this.grbCardPara.Name = "grbCardPara";
            this.grbCardPara.Size = new System.Drawing.Size(990, 150);
            this.grbCardPara.TabIndex = 95;
            this.grbCardPara.TabStop = false;
            this.grbCardPara.Text = "Parameters Input Zone";
            // 
            // pnlCardPara
            // 
            this.pnlCardPara.AutoSize = true;
            this.pnlCardPara.Controls.Add(this.lblSeniorRemoteID);
            this.pnlCardPara.Controls.Add(this.btnCardDefault);
            this.pnlCardPara.Controls.Add(this.ftxtCardRemoteID);
            this.pnlCardPara.Controls.Add(this.ftxtCardPassword);
            this.pnlCardPara.Controls.Add(this.lblCardWorkMode);
            this.pnlCardPara.Controls.Add(this.lblCardUserLen);
            this.pnlCardPara.Controls.Add(this.lblCardBaudrate);
            this.pnlCardPara.Controls.Add(this.cmbCardUserLen);
            this.pnlCardPara.Controls.Add(this.lblCardPowerSize);
            this.pnlCardPara.Controls.Add(this.lblCardUserStart);
            this.pnlCardPara.Controls.Add(this.lblCardReadFreq);
            this.pnlCardPara.Controls.Add(this.cmbCardUserStart);
            this.pnlCardPara.Controls.Add(this.cmbCardBaudrate);
            this.pnlCardPara.Controls.Add(this.lblCardUserUsed);
            this.pnlCardPara.Controls.Add(this.cmbCardReadFreq);
            this.pnlCardPara.Controls.Add(this.cmbCardUserUsed);
            this.pnlCardPara.Controls.Add(this.cmbCardPowerSize);
            this.pnlCardPara.Controls.Add(this.lblCardHopFreq1);
            this.pnlCardPara.Controls.Add(this.lblCardAlarmVolt);
            this.pnlCardPara.Controls.Add(this.nudCardHopFreq1);
            this.pnlCardPara.Controls.Add(this.cmbCardAlarmVolt);
            this.pnlCardPara.Controls.Add(this.cmbCardWorkMode);
            this.pnlCardPara.Controls.Add(this.lblCardPassword);
            this.pnlCardPara.Controls.Add(this.chkCardPassword);
            this.pnlCardPara.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCardPara.Location = new System.Drawing.Point(3, 19);
            this.pnlCardPara.Name = "pnlCardPara";
            this.pnlCardPara.Size = new System.Drawing.Size(984, 128);
            this.pnlCardPara.TabIndex = 77;
            // 
            // lblSeniorRemoteID
            // 
            this.lblSeniorRemoteID.AutoSize = true;
            this.lblSeniorRemoteID.Enabled = false;
            this.lblSeniorRemoteID.Location = new System.Drawing.Point(267, 66);
            this.lblSeniorRemoteID.Name = "lblSeniorRemoteID";
            this.lblSeniorRemoteID.Size = new System.Drawing.Size(72, 17);
            this.lblSeniorRemoteID.TabIndex = 78;
            this.lblSeniorRemoteID.Text = "Remote Id:";
            // 
            // btnCardDefault
            // 
            this.btnCardDefault.Location = new System.Drawing.Point(614, 91);
            this.btnCardDefault.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.btnCardDefault.Name = "btnCardDefault";
            this.btnCardDefault.Size = new System.Drawing.Size(120, 30);
            this.btnCardDefault.TabIndex = 16;
            this.btnCardDefault.Text = "Default Para";
            this.btnCardDefault.UseVisualStyleBackColor = true;
            this.btnCardDefault.Click += new System.EventHandler(this.btnCardDefault_Click);
            // 
            // ftxtCardRemoteID
            // 
            this.ftxtCardRemoteID.ErrorInvalid = false;
            this.ftxtCardRemoteID.InputChar = '0';
            this.ftxtCardRemoteID.InputMask = "HH-HH-HH-HH";
            this.ftxtCardRemoteID.Location = new System.Drawing.Point(385, 63);
            this.ftxtCardRemoteID.MaxLength = 11;
            this.ftxtCardRemoteID.Name = "ftxtCardRemoteID";
            this.ftxtCardRemoteID.Size = new System.Drawing.Size(89, 23);
            this.ftxtCardRemoteID.StdInputMask = ADSDK.Bases.Components.FormatTextBox.InputMaskType.HexNumber;
            this.ftxtCardRemoteID.TabIndex = 79;
            this.ftxtCardRemoteID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ftxtCardPassword
            // 
            this.ftxtCardPassword.Enabled = false;
            this.ftxtCardPassword.ErrorInvalid = false;
            this.ftxtCardPassword.InputChar = '0';
            this.ftxtCardPassword.InputMask = "HH-HH-HH-HH";
            this.ftxtCardPassword.Location = new System.Drawing.Point(130, 63);
            this.ftxtCardPassword.MaxLength = 11;
            this.ftxtCardPassword.Name = "ftxtCardPassword";
            this.ftxtCardPassword.Size = new System.Drawing.Size(89, 23);
            this.ftxtCardPassword.StdInputMask = ADSDK.Bases.Components.FormatTextBox.InputMaskType.HexNumber;
            this.ftxtCardPassword.TabIndex = 77;
            this.ftxtCardPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCardWorkMode
            // 
            this.lblCardWorkMode.AutoSize = true;
            this.lblCardWorkMode.Location = new System.Drawing.Point(12, 6);
            this.lblCardWorkMode.Margin = new System.Windows.Forms.Padding(3);
            this.lblCardWorkMode.Name = "lblCardWorkMode";
            this.lblCardWorkMode.Size = new System.Drawing.Size(82, 17);
            this.lblCardWorkMode.TabIndex = 61;
            this.lblCardWorkMode.Text = "Work Mode:";
            // 
            // lblCardUserLen
            // 
            this.lblCardUserLen.AutoSize = true;
            this.lblCardUserLen.Location = new System.Drawing.Point(267, 96);
            this.lblCardUserLen.Margin = new System.Windows.Forms.Padding(3);
            this.lblCardUserLen.Name = "lblCardUserLen";
            this.lblCardUserLen.Size = new System.Drawing.Size(62, 17);
            this.lblCardUserLen.TabIndex = 75;
            this.lblCardUserLen.Text = "User Len:";
            // 
            // lblCardBaudrate
            // 
            this.lblCardBaudrate.AutoSize = true;
            this.lblCardBaudrate.Location = new System.Drawing.Point(267, 6);
            this.lblCardBaudrate.Margin = new System.Windows.Forms.Padding(3);
            this.lblCardBaudrate.Name = "lblCardBaudrate";
            this.lblCardBaudrate.Size = new System.Drawing.Size(64, 17);
            this.lblCardBaudrate.TabIndex = 42;
            this.lblCardBaudrate.Text = "Baudrate:";
            // 
            // cmbCardUserLen
            // 
            this.cmbCardUserLen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardUserLen.Items.AddRange(new object[] {
            "Disenabled",
            "Enabled"});
            this.cmbCardUserLen.Location = new System.Drawing.Point(385, 93);
            this.cmbCardUserLen.Name = "cmbCardUserLen";
            this.cmbCardUserLen.Size = new System.Drawing.Size(89, 25);
            this.cmbCardUserLen.TabIndex = 76;
            this.cmbCardUserLen.TabStop = false;
            // 
            // lblCardPowerSize
            // 
            this.lblCardPowerSize.AutoSize = true;
            this.lblCardPowerSize.Location = new System.Drawing.Point(527, 6);
            this.lblCardPowerSize.Margin = new System.Windows.Forms.Padding(3);
            this.lblCardPowerSize.Name = "lblCardPowerSize";
            this.lblCardPowerSize.Size = new System.Drawing.Size(74, 17);
            this.lblCardPowerSize.TabIndex = 43;
            this.lblCardPowerSize.Text = "Power Size:";
            // 
            // lblCardUserStart
            // 
            this.lblCardUserStart.AutoSize = true;
            this.lblCardUserStart.Location = new System.Drawing.Point(12, 96);
            this.lblCardUserStart.Margin = new System.Windows.Forms.Padding(3);
            this.lblCardUserStart.Name = "lblCardUserStart";
            this.lblCardUserStart.Size = new System.Drawing.Size(69, 17);
            this.lblCardUserStart.TabIndex = 73;
            this.lblCardUserStart.Text = "User Start:";
            // 
            // lblCardReadFreq
            // 
            this.lblCardReadFreq.AutoSize = true;
            this.lblCardReadFreq.Location = new System.Drawing.Point(267, 36);
            this.lblCardReadFreq.Margin = new System.Windows.Forms.Padding(3);
            this.lblCardReadFreq.Name = "lblCardReadFreq";
            this.lblCardReadFreq.Size = new System.Drawing.Size(71, 17);
            this.lblCardReadFreq.TabIndex = 44;
            this.lblCardReadFreq.Text = "Read Freq:";
            // 
            // cmbCardUserStart
            // 
            this.cmbCardUserStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardUserStart.Items.AddRange(new object[] {
            "0"});
            this.cmbCardUserStart.Location = new System.Drawing.Point(130, 92);
            this.cmbCardUserStart.Name = "cmbCardUserStart";
            this.cmbCardUserStart.Size = new System.Drawing.Size(89, 25);
            this.cmbCardUserStart.TabIndex = 74;
            this.cmbCardUserStart.TabStop = false;
            this.cmbCardUserStart.SelectedIndexChanged += new System.EventHandler(this.cmbCardUserStart_SelectedIndexChanged);
            // 
            // cmbCardBaudrate
            // 
            this.cmbCardBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardBaudrate.Items.AddRange(new object[] {
            "250K",
            "1M",
            "2M"});
            this.cmbCardBaudrate.Location = new System.Drawing.Point(385, 2);
            this.cmbCardBaudrate.Name = "cmbCardBaudrate";
            this.cmbCardBaudrate.Size = new System.Drawing.Size(89, 25);
            this.cmbCardBaudrate.TabIndex = 46;
            this.cmbCardBaudrate.TabStop = false;
            // 
            // lblCardUserUsed
            // 
            this.lblCardUserUsed.AutoSize = true;
            this.lblCardUserUsed.Location = new System.Drawing.Point(527, 66);
            this.lblCardUserUsed.Margin = new System.Windows.Forms.Padding(3);
            this.lblCardUserUsed.Name = "lblCardUserUsed";
            this.lblCardUserUsed.Size = new System.Drawing.Size(72, 17);
            this.lblCardUserUsed.TabIndex = 71;
            this.lblCardUserUsed.Text = "User Used:";
            // 
            // cmbCardReadFreq
            // 
            this.cmbCardReadFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardReadFreq.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.cmbCardReadFreq.Location = new System.Drawing.Point(385, 32);
            this.cmbCardReadFreq.Name = "cmbCardReadFreq";
            this.cmbCardReadFreq.Size = new System.Drawing.Size(89, 25);
            this.cmbCardReadFreq.TabIndex = 47;
            this.cmbCardReadFreq.TabStop = false;
            // 
            // cmbCardUserUsed
            // 
            this.cmbCardUserUsed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardUserUsed.Items.AddRange(new object[] {
            "ID",
            "USER",
            "ID+USER"});
            this.cmbCardUserUsed.Location = new System.Drawing.Point(645, 63);
            this.cmbCardUserUsed.Name = "cmbCardUserUsed";
            this.cmbCardUserUsed.Size = new System.Drawing.Size(89, 25);
            this.cmbCardUserUsed.TabIndex = 72;
            this.cmbCardUserUsed.TabStop = false;
            this.cmbCardUserUsed.SelectedIndexChanged += new System.EventHandler(this.cmbCardUserUsed_SelectedIndexChanged);
            // 
            // cmbCardPowerSize
            // 
            this.cmbCardPowerSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardPowerSize.Items.AddRange(new object[] {
            "-18dB",
            "-12dB",
            "-6dB",
            "0dB"});
            this.cmbCardPowerSize.Location = new System.Drawing.Point(645, 2);
            this.cmbCardPowerSize.Name = "cmbCardPowerSize";
            this.cmbCardPowerSize.Size = new System.Drawing.Size(89, 25);
            this.cmbCardPowerSize.TabIndex = 48;
            this.cmbCardPowerSize.TabStop = false;
            // 
            // lblCardHopFreq1
            // 
            this.lblCardHopFreq1.AutoSize = true;
            this.lblCardHopFreq1.Location = new System.Drawing.Point(527, 36);
            this.lblCardHopFreq1.Margin = new System.Windows.Forms.Padding(3);
            this.lblCardHopFreq1.Name = "lblCardHopFreq1";
            this.lblCardHopFreq1.Size = new System.Drawing.Size(79, 17);
            this.lblCardHopFreq1.TabIndex = 49;
            this.lblCardHopFreq1.Text = "Comm Freq:";
            // 
            // lblCardAlarmVolt
            // 
            this.lblCardAlarmVolt.AutoSize = true;
            this.lblCardAlarmVolt.Location = new System.Drawing.Point(12, 36);
            this.lblCardAlarmVolt.Margin = new System.Windows.Forms.Padding(3);
            this.lblCardAlarmVolt.Name = "lblCardAlarmVolt";
            this.lblCardAlarmVolt.Size = new System.Drawing.Size(94, 17);
            this.lblCardAlarmVolt.TabIndex = 50;
            this.lblCardAlarmVolt.Text = "Alarm Voltage:";
            // 
            // nudCardHopFreq1
            // 
            this.nudCardHopFreq1.Location = new System.Drawing.Point(645, 33);
            this.nudCardHopFreq1.Maximum = new decimal(new int[] {
            0x7c,
            0,
            0,
            0});
            this.nudCardHopFreq1.Name = "nudCardHopFreq1";
            this.nudCardHopFreq1.Size = new System.Drawing.Size(89, 23);
            this.nudCardHopFreq1.TabIndex = 52;
            this.nudCardHopFreq1.TabStop = false;
            this.nudCardHopFreq1.Value = new decimal(new int[] {
            0x73,
            0,
            0,
            0});
            // 
            // cmbCardAlarmVolt
            // 
            this.cmbCardAlarmVolt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardAlarmVolt.Items.AddRange(new object[] {
            "Non",
            "2.1V",
            "2.3V",
            "2.5V",
            "2.7V"});
            this.cmbCardAlarmVolt.Location = new System.Drawing.Point(130, 32);
            this.cmbCardAlarmVolt.Name = "cmbCardAlarmVolt";
            this.cmbCardAlarmVolt.Size = new System.Drawing.Size(89, 25);
            this.cmbCardAlarmVolt.TabIndex = 54;
            this.cmbCardAlarmVolt.TabStop = false;
            // 
            // cmbCardWorkMode
            // 
            this.cmbCardWorkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardWorkMode.FormattingEnabled = true;
            this.cmbCardWorkMode.Items.AddRange(new object[] {
            "Send",
            "Receive",
            "Send&Search"});
            this.cmbCardWorkMode.Location = new System.Drawing.Point(130, 2);
            this.cmbCardWorkMode.Name = "cmbCardWorkMode";
            this.cmbCardWorkMode.Size = new System.Drawing.Size(89, 25);
            this.cmbCardWorkMode.TabIndex = 60;
            this.cmbCardWorkMode.TabStop = false;
            // 
            // lblCardPassword
            // 
            this.lblCardPassword.AutoSize = true;
            this.lblCardPassword.Location = new System.Drawing.Point(12, 66);
            this.lblCardPassword.Margin = new System.Windows.Forms.Padding(3);
            this.lblCardPassword.Name = "lblCardPassword";
            this.lblCardPassword.Size = new System.Drawing.Size(67, 17);
            this.lblCardPassword.TabIndex = 57;
            this.lblCardPassword.Text = "Password:";
            // 
            // chkCardPassword
            // 
            this.chkCardPassword.AutoSize = true;
            this.chkCardPassword.Location = new System.Drawing.Point(109, 68);
            this.chkCardPassword.Name = "chkCardPassword";
            this.chkCardPassword.Size = new System.Drawing.Size(15, 14);
            this.chkCardPassword.TabIndex = 59;
            this.chkCardPassword.TabStop = false;
            this.chkCardPassword.UseVisualStyleBackColor = true;
            this.chkCardPassword.CheckedChanged += new System.EventHandler(this.chkCardPassword_CheckedChanged);
            // 
            // grbWrite
            // 
            this.grbWrite.AutoSize = true;
            this.grbWrite.Controls.Add(this.panel1);
            this.grbWrite.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbWrite.Location = new System.Drawing.Point(0, 150);
            this.grbWrite.Name = "grbWrite";
            this.grbWrite.Size = new System.Drawing.Size(990, 177);
            this.grbWrite.TabIndex = 96;
            this.grbWrite.TabStop = false;
            this.grbWrite.Text = "Card Input zone";
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.qhcCard);
            this.panel1.Controls.Add(this.txtReadCard);
            this.panel1.Controls.Add(this.btnWriteTag);
            this.panel1.Controls.Add(this.btnPlus);
            this.panel1.Controls.Add(this.lblCardReadCard);
            this.panel1.Controls.Add(this.btnReadTag);
            this.panel1.Controls.Add(this.btnMinus);
            this.panel1.Controls.Add(this.lblCardReadResult);
            this.panel1.Controls.Add(this.btnCardReset);
            this.panel1.Controls.Add(this.lblCardSetResult);
            this.panel1.Controls.Add(this.chkAdd);
            this.panel1.Controls.Add(this.txtWriteCard);
            this.panel1.Controls.Add(this.lblCardSetCard);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 155);
            this.panel1.TabIndex = 15;
            // 
            // qhcCard
            // 
            this.qhcCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qhcCard.Location = new System.Drawing.Point(7, 62);
            this.qhcCard.Name = "qhcCard";
            this.qhcCard.Size = new System.Drawing.Size(429, 50);
            this.qhcCard.TabIndex = 26;
            this.qhcCard.Value = ((long)(0));
            // 
            // txtReadCard
            // 
            this.txtReadCard.Location = new System.Drawing.Point(130, 3);
            this.txtReadCard.Name = "txtReadCard";
            this.txtReadCard.ReadOnly = true;
            this.txtReadCard.Size = new System.Drawing.Size(446, 23);
            this.txtReadCard.TabIndex = 0;
            this.txtReadCard.TabStop = false;
            // 
            // btnWriteTag
            // 
            this.btnWriteTag.Location = new System.Drawing.Point(614, 120);
            this.btnWriteTag.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnWriteTag.Name = "btnWriteTag";
            this.btnWriteTag.Size = new System.Drawing.Size(120, 30);
            this.btnWriteTag.TabIndex = 1;
            this.btnWriteTag.TabStop = false;
            this.btnWriteTag.Text = "Write Tag(F12)";
            this.btnWriteTag.UseVisualStyleBackColor = true;
            this.btnWriteTag.Click += new System.EventHandler(this.btnWriteTag_Click);
            // 
            // btnPlus
            // 
            this.btnPlus.AutoSize = true;
            this.btnPlus.Location = new System.Drawing.Point(442, 84);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new System.Drawing.Size(79, 27);
            this.btnPlus.TabIndex = 3;
            this.btnPlus.TabStop = false;
            this.btnPlus.Text = "Plus one";
            this.btnPlus.UseVisualStyleBackColor = true;
            this.btnPlus.Click += new System.EventHandler(this.btnPlus_Click);
            // 
            // lblCardReadCard
            // 
            this.lblCardReadCard.AutoSize = true;
            this.lblCardReadCard.Location = new System.Drawing.Point(12, 6);
            this.lblCardReadCard.Name = "lblCardReadCard";
            this.lblCardReadCard.Size = new System.Drawing.Size(63, 17);
            this.lblCardReadCard.TabIndex = 3;
            this.lblCardReadCard.Text = "Read No:";
            // 
            // btnReadTag
            // 
            this.btnReadTag.Location = new System.Drawing.Point(614, 82);
            this.btnReadTag.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnReadTag.Name = "btnReadTag";
            this.btnReadTag.Size = new System.Drawing.Size(120, 30);
            this.btnReadTag.TabIndex = 0;
            this.btnReadTag.TabStop = false;
            this.btnReadTag.Text = "Read Tag(F9)";
            this.btnReadTag.UseVisualStyleBackColor = true;
            this.btnReadTag.Click += new System.EventHandler(this.btnReadTag_Click);
            // 
            // btnMinus
            // 
            this.btnMinus.AutoSize = true;
            this.btnMinus.Location = new System.Drawing.Point(527, 84);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new System.Drawing.Size(79, 27);
            this.btnMinus.TabIndex = 2;
            this.btnMinus.TabStop = false;
            this.btnMinus.Text = "Minus one";
            this.btnMinus.UseVisualStyleBackColor = true;
            this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
            // 
            // lblCardReadResult
            // 
            this.lblCardReadResult.AutoSize = true;
            this.lblCardReadResult.Location = new System.Drawing.Point(582, 6);
            this.lblCardReadResult.Name = "lblCardReadResult";
            this.lblCardReadResult.Size = new System.Drawing.Size(0, 17);
            this.lblCardReadResult.TabIndex = 6;
            // 
            // btnCardReset
            // 
            this.btnCardReset.Location = new System.Drawing.Point(614, 1);
            this.btnCardReset.Name = "btnCardReset";
            this.btnCardReset.Size = new System.Drawing.Size(120, 30);
            this.btnCardReset.TabIndex = 14;
            this.btnCardReset.Text = "Reset";
            this.btnCardReset.UseVisualStyleBackColor = true;
            this.btnCardReset.Click += new System.EventHandler(this.btnCardReset_Click);
            // 
            // lblCardSetResult
            // 
            this.lblCardSetResult.AutoSize = true;
            this.lblCardSetResult.Location = new System.Drawing.Point(582, 36);
            this.lblCardSetResult.Name = "lblCardSetResult";
            this.lblCardSetResult.Size = new System.Drawing.Size(0, 17);
            this.lblCardSetResult.TabIndex = 7;
            // 
            // chkAdd
            // 
            this.chkAdd.AutoSize = true;
            this.chkAdd.Location = new System.Drawing.Point(614, 53);
            this.chkAdd.Name = "chkAdd";
            this.chkAdd.Size = new System.Drawing.Size(93, 21);
            this.chkAdd.TabIndex = 2;
            this.chkAdd.TabStop = false;
            this.chkAdd.Text = "Auto Add 1";
            this.chkAdd.UseVisualStyleBackColor = true;
            this.chkAdd.CheckedChanged += new System.EventHandler(this.chkAdd_CheckedChanged);
            // 
            // txtWriteCard
            // 
            this.txtWriteCard.Location = new System.Drawing.Point(130, 33);
            this.txtWriteCard.Name = "txtWriteCard";
            this.txtWriteCard.ReadOnly = true;
            this.txtWriteCard.Size = new System.Drawing.Size(446, 23);
            this.txtWriteCard.TabIndex = 1;
            this.txtWriteCard.TabStop = false;
            // 
            // lblCardSetCard
            // 
            this.lblCardSetCard.AutoSize = true;
            this.lblCardSetCard.Location = new System.Drawing.Point(12, 36);
            this.lblCardSetCard.Name = "lblCardSetCard";
            this.lblCardSetCard.Size = new System.Drawing.Size(64, 17);
            this.lblCardSetCard.TabIndex = 4;
            this.lblCardSetCard.Text = "Write No:";
            // 
            // grbUserData
            // 
            this.grbUserData.Controls.Add(this.chkIsGB2312);
            this.grbUserData.Controls.Add(this.txtCardUserData);
            this.grbUserData.Controls.Add(this.btnCardUserWrite);
            this.grbUserData.Controls.Add(this.btnCardUserRead);
            this.grbUserData.Controls.Add(this.ftxtCardUserData);
            this.grbUserData.Controls.Add(this.lblCardUserData);
            this.grbUserData.Controls.Add(this.cmbCardUserLength);
            this.grbUserData.Controls.Add(this.lblCardUserLength);
            this.grbUserData.Controls.Add(this.cmbCardUserPoint);
            this.grbUserData.Controls.Add(this.lblCardUserPoint);
            this.grbUserData.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbUserData.Location = new System.Drawing.Point(0, 327);
            this.grbUserData.Name = "grbUserData";
            this.grbUserData.Size = new System.Drawing.Size(990, 82);
            this.grbUserData.TabIndex = 97;
            this.grbUserData.TabStop = false;
            this.grbUserData.Text = "Card User Data Zone";
            // 
            // chkIsGB2312
            // 
            this.chkIsGB2312.AutoSize = true;
            this.chkIsGB2312.Location = new System.Drawing.Point(171, 52);
            this.chkIsGB2312.Name = "chkIsGB2312";
            this.chkIsGB2312.Size = new System.Drawing.Size(82, 21);
            this.chkIsGB2312.TabIndex = 86;
            this.chkIsGB2312.Text = "IsGB2312";
            this.chkIsGB2312.UseVisualStyleBackColor = true;
            // 
            // txtCardUserData
            // 
            this.txtCardUserData.Location = new System.Drawing.Point(273, 51);
            this.txtCardUserData.MaxLength = 8;
            this.txtCardUserData.Name = "txtCardUserData";
            this.txtCardUserData.Size = new System.Drawing.Size(306, 23);
            this.txtCardUserData.TabIndex = 85;
            this.txtCardUserData.TabStop = false;
            // 
            // btnCardUserWrite
            // 
            this.btnCardUserWrite.Location = new System.Drawing.Point(658, 44);
            this.btnCardUserWrite.Name = "btnCardUserWrite";
            this.btnCardUserWrite.Size = new System.Drawing.Size(79, 30);
            this.btnCardUserWrite.TabIndex = 84;
            this.btnCardUserWrite.Text = "Write";
            this.btnCardUserWrite.UseVisualStyleBackColor = true;
            this.btnCardUserWrite.Click += new System.EventHandler(this.btnCardUserWrite_Click);
            // 
            // btnCardUserRead
            // 
            this.btnCardUserRead.Location = new System.Drawing.Point(658, 11);
            this.btnCardUserRead.Name = "btnCardUserRead";
            this.btnCardUserRead.Size = new System.Drawing.Size(79, 30);
            this.btnCardUserRead.TabIndex = 83;
            this.btnCardUserRead.Text = "Read";
            this.btnCardUserRead.UseVisualStyleBackColor = true;
            this.btnCardUserRead.Click += new System.EventHandler(this.btnCardUserRead_Click);
            // 
            // ftxtCardUserData
            // 
            this.ftxtCardUserData.ErrorInvalid = false;
            this.ftxtCardUserData.InputChar = '0';
            this.ftxtCardUserData.InputMask = "HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH";
            this.ftxtCardUserData.Location = new System.Drawing.Point(273, 19);
            this.ftxtCardUserData.MaxLength = 47;
            this.ftxtCardUserData.Name = "ftxtCardUserData";
            this.ftxtCardUserData.Size = new System.Drawing.Size(306, 23);
            this.ftxtCardUserData.StdInputMask = ADSDK.Bases.Components.FormatTextBox.InputMaskType.HexNumber;
            this.ftxtCardUserData.TabIndex = 82;
            this.ftxtCardUserData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCardUserData
            // 
            this.lblCardUserData.AutoSize = true;
            this.lblCardUserData.Location = new System.Drawing.Point(270, 22);
            this.lblCardUserData.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCardUserData.Name = "lblCardUserData";
            this.lblCardUserData.Size = new System.Drawing.Size(38, 17);
            this.lblCardUserData.TabIndex = 81;
            this.lblCardUserData.Text = "Data:";
            // 
            // cmbCardUserLength
            // 
            this.cmbCardUserLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardUserLength.Items.AddRange(new object[] {
            "0"});
            this.cmbCardUserLength.Location = new System.Drawing.Point(193, 18);
            this.cmbCardUserLength.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.cmbCardUserLength.Name = "cmbCardUserLength";
            this.cmbCardUserLength.Size = new System.Drawing.Size(60, 25);
            this.cmbCardUserLength.TabIndex = 78;
            this.cmbCardUserLength.TabStop = false;
            this.cmbCardUserLength.SelectedIndexChanged += new System.EventHandler(this.cmbCardUserLength_SelectedIndexChanged);
            // 
            // lblCardUserLength
            // 
            this.lblCardUserLength.AutoSize = true;
            this.lblCardUserLength.Location = new System.Drawing.Point(135, 22);
            this.lblCardUserLength.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCardUserLength.Name = "lblCardUserLength";
            this.lblCardUserLength.Size = new System.Drawing.Size(50, 17);
            this.lblCardUserLength.TabIndex = 79;
            this.lblCardUserLength.Text = "Length:";
            // 
            // cmbCardUserPoint
            // 
            this.cmbCardUserPoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardUserPoint.Items.AddRange(new object[] {
            "Disenabled",
            "Enabled"});
            this.cmbCardUserPoint.Location = new System.Drawing.Point(67, 18);
            this.cmbCardUserPoint.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.cmbCardUserPoint.Name = "cmbCardUserPoint";
            this.cmbCardUserPoint.Size = new System.Drawing.Size(60, 25);
            this.cmbCardUserPoint.TabIndex = 80;
            this.cmbCardUserPoint.TabStop = false;
            this.cmbCardUserPoint.SelectedIndexChanged += new System.EventHandler(this.cmbCardUserPoint_SelectedIndexChanged);
            // 
            // lblCardUserPoint
            // 
            this.lblCardUserPoint.AutoSize = true;
            this.lblCardUserPoint.Location = new System.Drawing.Point(12, 22);
            this.lblCardUserPoint.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCardUserPoint.Name = "lblCardUserPoint";
            this.lblCardUserPoint.Size = new System.Drawing.Size(40, 17);
            this.lblCardUserPoint.TabIndex = 77;
            this.lblCardUserPoint.Text = "Point:";
            // 
            // ucAWriteCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.grbUserData);
            this.Controls.Add(this.grbWrite);
            this.Controls.Add(this.grbCardPara);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucAWriteCard";
            this.Size = new System.Drawing.Size(990, 483);
            this.Controls.SetChildIndex(this.grbCardPara, 0);
            this.Controls.SetChildIndex(this.grbWrite, 0);
            this.Controls.SetChildIndex(this.grbUserData, 0);
            this.grbCardPara.ResumeLayout(false);
            this.grbCardPara.PerformLayout();
            this.pnlCardPara.ResumeLayout(false);
            this.pnlCardPara.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCardHopFreq1)).EndInit();
            this.grbWrite.ResumeLayout(false);
            this.grbWrite.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grbUserData.ResumeLayout(false);
            this.grbUserData.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
