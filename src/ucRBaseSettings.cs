/*
 * Shows and edits a reader module's basic parameters, output parameters and USB mode. The Get and
 * Set buttons build byte payloads and send them through ADRcp.SendBytePkt. Reply payloads handed
 * to ParseRsp are written back into the same controls in the same field order, so each Set builder
 * and the matching ParseRsp branch must keep one byte layout. ChangeLanguage reloads the captions
 * and combo items and keeps the selected indexes. The output group appears only when the work mode
 * index is above 0, the output mode index is 0 and F8 has been pressed at least five times, a
 * count that is static and shared by every instance of the panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ADSDK.Bases;
using ADSDK.Bases.Controls;
using ADSDK.Device;
using static Valsanex.SystemPub;

namespace Valsanex
{
    /// <summary>
    /// 被动模块基本参数设置面板
    /// </summary>
    public class ucRBaseSettings : BaseControl
    {
        /// <summary>
        /// 确保输出模式为韦根时是加密之后的信号
        /// 为安全起见，只有按下F8键之后才会出现
        /// </summary>
        private static int encryptCount = 0;

        private Button btnGetOutPut;
        private Button btnSetOutPut;
        /// <summary>
        /// Starts hidden; cmbWorkMode_SelectedIndexChanged, cmbOutMode_SelectedIndexChanged and
        /// PassOnKeys set its visibility, all with the same three-part condition.
        /// </summary>
        private GroupBox grbOutType;
        private CheckBox chkOutEnter;
        private Label lblOutType;
        private ComboBox cmbOutType;
        private Label lblOutLen;
        private NumericUpDown nudOutLen;
        private CheckBox chkOutEnabled;
        /// <summary>
        /// Hex text for the trailing extra bytes; ParseRsp fills it from an 8-byte slice of the
        /// reply and btnSetOutPut sends 8 bytes parsed from it.
        /// </summary>
        private TextBox txtOutEndData;
        private Label lblOutEndData;
        private TextBox txtOutHeadData;
        private Label lblOutHeadData;
        private NumericUpDown nudOutEndLen;
        private Label lblOutEndLen;
        private NumericUpDown nudOutHeadLen;
        private Label lblOutHeadLen;
        private Label lblOutWord;
        private NumericUpDown nudOutStart;
        private Label lblOutStart;
        /// <summary>
        /// An editable combo: its text, not its index, is read and sent as the output length byte,
        /// so typed values outside the list are sent as well.
        /// </summary>
        private ComboBox cmbOutWord;
        private GroupBox grbUSBParameter;
        private Panel pnlUSBType;
        private Button btnSetProgram;
        private Button btnSetKeyboard;
        private Panel pnlOutType;
        private GroupBox grbBase;
        private Panel panel3;
        private Button btnDefBase;
        private Button btnSetBase;
        private Button btnGetBase;
        /// <summary>
        /// Starts hidden and is shown only while chkUseUserData is checked.
        /// </summary>
        private Panel pnlUserData;
        private Label lblMemory;
        private CheckBox chkMEnabled;
        /// <summary>
        /// Its selected index goes into the basic-parameter payload as a raw byte, so the item
        /// order must match what the module expects.
        /// </summary>
        private ComboBox cmbMBlock;
        private Label lblStartAddress;
        private NumericUpDown nudMLength;
        private NumericUpDown nudMStart;
        private Label lblLength;
        private Panel pnlPublic;
        private Label lblWorkMode;
        private Label lblReadCount;
        private NumericUpDown nudReadCount;
        private Label lblSameIDinterval;
        private NumericUpDown nudSameid;
        private CheckBox chkTrigger;
        private CheckBox chkBeep;
        private Label label31;
        private Label lblOutputMode;
        private Label label30;
        private ComboBox cmbOutMode;
        private Label label29;
        /// <summary>
        /// Index 0 hides the additional-data option and the output group, and any index above 0
        /// enables both; see cmbWorkMode_SelectedIndexChanged.
        /// </summary>
        private ComboBox cmbWorkMode;
        private NumericUpDown nudReadInterval;
        private Label lblReadInterval;
        private Panel pnlWiegand;
        private Label lblPulseWidthSymbol;
        private Label lblByteOffsetSymbol;
        private NumericUpDown nudPulseWidth;
        private NumericUpDown nudByteOffset;
        private Label lblPulseWidth;
        private Label lblByteOffset;
        private Label lblPulsePeriodSymbol;
        private Label lblOutIntervalSymbol;
        private NumericUpDown nudPulsePeriod;
        private NumericUpDown nudOutInterval;
        private Label lblPulsePeriod;
        private Label lblOutInterval;
        private Panel panel2;
        private Button btnDefOutPut;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label7;
        private Label label9;
        private Label label8;
        private Button btnExitPro;
        private CheckBox chkUseUserData;
        private Button btnSetKeyboardWin10;
        private Button btnGetUSBPara;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public ucRBaseSettings()
        {
            // Builds the controls and wires their events; no values are loaded from the module
            // until a Get reply reaches ParseRsp.
            InitializeComponent();
        }

        /// <summary>
        /// 翻译
        /// </summary>
        public override void ChangeLanguage()
        {
            //由于下拉框中使用了索引而不是文字
            //因此以下位置必须保存当前选择的索引，否则会产生BUG
            Int32 rc = 0;

            //应答方式，主动方式页，模块有这些区域，分组，标签，复选框等
            try
            {
                // The three arrays are parallel, holding the same caption at the same position in
                // English, simplified and traditional Chinese, and the order must match the
                // itemIndex sequence below: 22 entries for 22 reads, including two combo items.
                String[] baseDefNames = new String[]
                {
                    "Basic Parameters Control",
                    "Byte Offset",
                    "Out Interval",
                    "Pulse Width",
                    "Pulse Period",
                    "Work Mode",
                    "Command",
                    "Active",
                    "Output Mode",
                    "Read Count",
                    "Read Interval",
                    "Same ID interval",
                    "Buzzer",
                    "Trigger",
                    "Use additional data",
                    "Memory Block",
                    "Start Address",
                    "Length",
                    "Enabled",
                    "Get",
                    "Set",
                    "Default"
                };

                String[] baseTexts = new String[]
                {
                    "基本参数设置",
                    "数据偏移",
                    "输出周期",
                    "脉冲宽度",
                    "脉冲周期",
                    "工作模式",
                    "应答方式",
                    "主动方式",
                    "通讯模式",
                    "读卡次数",
                    "读卡周期",
                    "相同ID输出间隔",
                    "嗡鸣器",
                    "外部触发方式",
                    "使用附加数据",
                    "其他区域卡号",
                    "起始地址",
                    "长度",
                    "使用",
                    "获取",
                    "设置",
                    "默认值"
                };

                String[] baseTexHants = new String[]
                {
                    "基本參數配置",
                    "數據偏移",
                    "輸出周期",
                    "脈衝寬度",
                    "脈衝周期",
                    "工作模式",
                    "應答方式",
                    "主動方式",
                    "通訊模式",
                    "讀卡次数",
                    "讀卡周期",
                    "相同ID輸出間隔",
                    "蜂嗚器",
                    "外部觸發方式",
                    "使用附加數據",
                    "其他區域卡號",
                    "起始地址",
                    "長度",
                    "使用",
                    "獲取",
                    "設置",
                    "默認值"
                };

                // LoadLanguage gets a section key and the three arrays and returns the captions
                // used here; if it throws or returns too few entries, the empty catch leaves every
                // control not yet reached with its old text.
                String[] baseLangs = IniSettings.LoadLanguage("passive/rbasesettings", baseDefNames, baseTexts, baseTexHants);
                int itemIndex = 0;

                grbBase.Text = baseLangs[itemIndex++];
                //数据偏移
                lblByteOffset.Text = baseLangs[itemIndex++];
                //输出周期
                lblOutInterval.Text = baseLangs[itemIndex++];
                //脉冲宽度
                lblPulseWidth.Text = baseLangs[itemIndex++];
                //脉冲周期
                lblPulsePeriod.Text = baseLangs[itemIndex++];
                //工作模式
                lblWorkMode.Text = baseLangs[itemIndex++];
                // Items.Clear resets SelectedIndex to -1, so the index is saved first and restored
                // after the translated items are re-added in the same order; restoring it also
                // raises cmbWorkMode_SelectedIndexChanged.
                rc = cmbWorkMode.SelectedIndex;
                cmbWorkMode.Items.Clear();
                cmbWorkMode.Items.Add(baseLangs[itemIndex++]);
                cmbWorkMode.Items.Add(baseLangs[itemIndex++]);
                cmbWorkMode.SelectedIndex = rc;

                lblOutputMode.Text = baseLangs[itemIndex++];

                lblReadCount.Text = baseLangs[itemIndex++];

                lblReadInterval.Text = baseLangs[itemIndex++];

                lblSameIDinterval.Text = baseLangs[itemIndex++];
                chkBeep.Text = baseLangs[itemIndex++];
                chkTrigger.Text = baseLangs[itemIndex++];
                chkUseUserData.Text = baseLangs[itemIndex++];


                lblMemory.Text = baseLangs[itemIndex++];
                lblStartAddress.Text = baseLangs[itemIndex++];
                lblLength.Text = baseLangs[itemIndex++];

                chkMEnabled.Text = baseLangs[itemIndex++];

                btnGetBase.Text = baseLangs[itemIndex++];
                btnSetBase.Text = baseLangs[itemIndex++];
                btnDefBase.Text = baseLangs[itemIndex++];

            }
            catch
            {
            }

            //应答方式，主动方式页，模块有这些区域，分组，标签，复选框等
            try
            {
                // The second parallel set holds 23 entries: the group caption, the type label,
                // five output type items, seven labels, the carriage-return and enabled check
                // boxes, three buttons, the USB group caption and three USB buttons.
                String[] rBaseDefNames = new String[]
                {
"OutPut Parameters Control",
"Out Type",
"Decimal",
"Hex",
"Wiegand",
"ASCII",
"BAILING",
"Show Length",
"Out Start",
"Out Byte",
"Out Head Len",
"Out End Len",
"Out head",
"Out end",
"Is Key Enter",
@"Enabled",
@"Get",
@"Set",
@"Default",
"USB Parameters Control",
"Keyboard",
"Program",
"Exit Program"
                };

                String[] rBaseTexts = new String[]
                {
@"输出参数设置",
@"输出类型",
"10进制",
"16进制",
"标准韦根",
"ASCII码",
"BAILING",
"显示长度",
"输出起始",
"输出长度",
"前面附加",
"尾部附加",
"前面附加数据",
"尾部附加数据",
"是否带回车",
@"使用",
@"获取",
@"设置",
@"默认值",
@"USB参数设置",
@"虚拟键盘",
@"编程模式",
@"退出编程模式"
                };

                String[] rBaseTexHants = new String[]
                {
@"輸出參數配置",
@"輸出類型",
"10進制",
"16進制",
"標準韋根",
"ASCII碼",
"BAILING",
"顯示長度",
"輸出起始位置",
"輸出長度",
"頭部附加",
"尾部附加",
"頭部附加數據",
"尾部附加數據",
"是否帶回車",
@"使用",
@"獲取",
@"設置",
@"默認值",
@"USB參數配置",
@"虛擬鍵盤",
@"編程模式",
@"退出編程模式"
                };

                String[] rBaseLangs = IniSettings.LoadLanguage("passive/routputsettings", rBaseDefNames, rBaseTexts, rBaseTexHants);

                int itemIndex = 0;

                //输出设置
                grbOutType.Text = rBaseLangs[itemIndex++];

                //输出类型
                lblOutType.Text = rBaseLangs[itemIndex++];

                // The same save-and-restore of the index as for the work mode; the five items must
                // stay in the index order that the output type byte uses.
                rc = cmbOutType.SelectedIndex;
                cmbOutType.Items.Clear();
                cmbOutType.Items.Add(rBaseLangs[itemIndex++]);
                cmbOutType.Items.Add(rBaseLangs[itemIndex++]);
                cmbOutType.Items.Add(rBaseLangs[itemIndex++]);
                cmbOutType.Items.Add(rBaseLangs[itemIndex++]);
                cmbOutType.Items.Add(rBaseLangs[itemIndex++]);
                cmbOutType.SelectedIndex = rc;

                //显示长度
                lblOutLen.Text = rBaseLangs[itemIndex++];

                //输出起始
                lblOutStart.Text = rBaseLangs[itemIndex++];
                //输出长度
                lblOutWord.Text = rBaseLangs[itemIndex++];
                //前面附加
                lblOutHeadLen.Text = rBaseLangs[itemIndex++];
                //后面附加
                lblOutEndLen.Text = rBaseLangs[itemIndex++];
                //前面附加数据
                lblOutHeadData.Text = rBaseLangs[itemIndex++];
                //后面附加数据
                lblOutEndData.Text = rBaseLangs[itemIndex++];

                //是否带回车
                chkOutEnter.Text = rBaseLangs[itemIndex++];

                chkOutEnabled.Text = rBaseLangs[itemIndex++];
                //按钮翻译
                btnGetOutPut.Text = rBaseLangs[itemIndex++];
                btnSetOutPut.Text = rBaseLangs[itemIndex++];
                btnDefOutPut.Text = rBaseLangs[itemIndex++];

                grbUSBParameter.Text = rBaseLangs[itemIndex++];
                btnSetKeyboard.Text = rBaseLangs[itemIndex++];
                btnSetProgram.Text = rBaseLangs[itemIndex++];
                btnExitPro.Text = rBaseLangs[itemIndex++];
            }
            catch
            {
            }
            // Runs after both try blocks, so the USB group's visibility follows the communication
            // type even when a translation lookup fails.
            grbUSBParameter.Visible = IniSettings.Communication == IniSettings.CommType.USB;
        }

        /// <summary>
        /// 处理被传过来的按键信息
        /// </summary>
        /// <param name="sender">产生按键的源</param>
        /// <param name="e">按键参数</param>
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            // Each F8 press counts toward the five needed to let the output group appear.
            if (e.KeyCode == Keys.F8)
            {
                // encryptCount is static, so presses made on one instance of this panel also count
                // for any other.
                encryptCount++;
                // The counter is held at 5 so that later presses keep it above 4 and never make it
                // overflow. The group is then shown only in auto read mode with output mode index
                // 0.
                if (encryptCount > 4)
                {
                    //由于会带动状态变化，因此不允许继续增加
                    encryptCount = 5;
                    // Recomputed on every F8 press from the fifth onward, so the group appears at
                    // once if the modes already allow it.
                    grbOutType.Visible = cmbWorkMode.SelectedIndex > 0
                        && cmbOutMode.SelectedIndex == 0
                        && encryptCount > 4;
                }
            }
        }

        /// <summary>
        /// 分析应答函数
        /// </summary>
        /// <param name="Data">应答数据</param>
        public void ParseRsp(ProtocolStruct Data)
        {
            // Data.Code picks the layout; 0xE1 replies match what btnSetBase sends and 0xE3
            // replies match btnSetOutPut, each read field by field with index as the cursor.
            Int32 index = 0;
            switch (Data.Code)
            {
                case 0xE1:
                    index = 0;
                    // A payload shorter than the fields read, or a value outside a control's range
                    // (for example 0 for nudReadCount, whose minimum is 1), throws; the catch
                    // shows the exception text, and fields assigned before it keep their new
                    // values.
                    if (Data.Length > 0)
                    {
                        // The work mode is set before chkMEnabled because its change handler
                        // clears chkMEnabled when the index is 0; reading chkMEnabled afterwards
                        // keeps the value from the reply.
                        try
                        {
                            //工作模式
                            cmbWorkMode.SelectedIndex = Data.Payload[index++];
                            //输出模式
                            cmbOutMode.SelectedIndex = Data.Payload[index++];
                            //Byte Offset
                            nudByteOffset.Value = Data.Payload[index++];
                            //Out Interval
                            nudOutInterval.Value = Data.Payload[index++];
                            //Pulse Width
                            nudPulseWidth.Value = Data.Payload[index++];
                            //Pulse Period
                            nudPulsePeriod.Value = Data.Payload[index++];
                            //读卡次数
                            nudReadCount.Value = Data.Payload[index++];
                            //读卡周期
                            nudReadInterval.Value = Data.Payload[index++];
                            //Same ID interval
                            nudSameid.Value = Data.Payload[index++];

                            //嗡鸣器设置 
                            chkBeep.Checked = Convert.ToBoolean(Data.Payload[index++]);
                            //外部触发方式
                            chkTrigger.Checked = Convert.ToBoolean(Data.Payload[index++]);

                            // Skips the byte at offset 11, the position where btnSetBase writes a
                            // fixed 0.
                            index++;

                            //使用则检测附加字段的内容
                            chkMEnabled.Checked = Convert.ToBoolean(Data.Payload[index++]);

                            cmbMBlock.SelectedIndex = Data.Payload[index++];
                            nudMStart.Value = Data.Payload[index++];
                            nudMLength.Value = Data.Payload[index++];

                            // Checking chkUseUserData makes pnlUserData visible, so an enabled
                            // memory block is shown without the user ticking the box.
                            if (chkMEnabled.Checked)
                                chkUseUserData.Checked = true;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.ToString());
                        }
                    }
                    break;
                case 0xE3:
                    index = 0;
                    if (Data.Length > 0)
                    {
                        // Layout of 24 bytes: enabled 0, type 1, show length 2, enter 3, start 4,
                        // output length 5, head length 6, head data 7 to 14, end length 15, end
                        // data 16 to 23.
                        try
                        {//使用
                            chkOutEnabled.Checked = Convert.ToBoolean(Data.Payload[index++]);
                            //输出类型
                            cmbOutType.SelectedIndex = Data.Payload[index++];
                            //显示长度
                            nudOutLen.Value = Data.Payload[index++];
                            //使能回车换行
                            chkOutEnter.Checked = Convert.ToBoolean(Data.Payload[index++]);
                            //开始输出字节
                            nudOutStart.Value = Data.Payload[index++];
                            //输出长度
                            cmbOutWord.Text = Data.Payload[index++].ToString();
                            //前面附加字符长度
                            nudOutHeadLen.Value = Data.Payload[index++];
                            //前面附加数据
                            txtOutHeadData.Text = ConvertData.ByteArrayToHexString(Data.Payload, index, 8);
                            // The head data field is 8 bytes wide whatever nudOutHeadLen says, so
                            // the end-length byte is always at offset 15.
                            index += 8;
                            //后面附加字符长度
                            nudOutEndLen.Value = Data.Payload[index++];
                            //后面附加数据
                            txtOutEndData.Text = ConvertData.ByteArrayToHexString(Data.Payload, index, 8);
                            index += 8;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.ToString());
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 设置基本参数
        /// </summary>
        /// <param name="sender">按钮</param>
        /// <param name="e">事件参数</param>
        private void btnSetBase_Click(object sender, EventArgs e)
        {
            // Builds a 20-byte payload: nine one-byte values, the beep and trigger flags, a fixed
            // 0, the memory flag, block, start and length, then four fixed zeros. Every
            // NumericUpDown maximum here is 255 or less, so the Byte casts keep the values.
            ByteBuilder Param = new ByteBuilder();
            //工作模式
            Param.Append((Byte)cmbWorkMode.SelectedIndex);
            //输出模式
            Param.Append((Byte)cmbOutMode.SelectedIndex);
            Param.Append((Byte)nudByteOffset.Value);
            Param.Append((Byte)nudOutInterval.Value);
            Param.Append((Byte)nudPulseWidth.Value);
            Param.Append((Byte)nudPulsePeriod.Value);
            //读卡次数
            Param.Append((Byte)nudReadCount.Value);
            //读卡周期
            Param.Append((Byte)nudReadInterval.Value);
            Param.Append((Byte)nudSameid.Value);
            //嗡鸣器
            Param.Append((Byte)(chkBeep.Checked ? 1 : 0));
            //外部触发方式
            Param.Append((Byte)(chkTrigger.Checked ? 1 : 0));
            // A fixed 0 at offset 11, the byte ParseRsp skips.
            Param.Append((Byte)0);
            //附加数据
            Param.Append((Byte)(chkMEnabled.Checked ? 1 : 0));
            Param.Append((Byte)cmbMBlock.SelectedIndex);
            Param.Append((Byte)nudMStart.Value);
            Param.Append((Byte)nudMLength.Value);
            Param.Append((Byte)0);
            Param.Append((Byte)0);
            Param.Append((Byte)0);
            Param.Append((Byte)0);
            // Sent with 0xE1 as the second code, the same code btnGetBase requests and ParseRsp
            // reads.
            if (!ADRcp.SendBytePkt(ADRcp.BuildCmdPacketByte(0x31, 0xE1, Param.GetByteArray())))
            {
            }
        }

        /// <summary>
        /// 获取基本参数
        /// </summary>
        /// <param name="sender">按钮</param>
        /// <param name="e">事件参数</param>
        private void btnGetBase_Click(object sender, EventArgs e)
        {
            // No payload; the reply, when ParseRsp receives it under code 0xE1, fills the
            // basic-parameter controls.
            if (!ADRcp.SendBytePkt(ADRcp.BuildCmdPacketByte(0x32, 0xE1, null)))
            {
            }
        }

        /// <summary>
        /// 获取输出参数
        /// </summary>
        /// <param name="sender">按钮</param>
        /// <param name="e">事件参数</param>
        private void btnGetOutPut_Click(object sender, EventArgs e)
        {
            // No payload; the reply is read by the 0xE3 branch of ParseRsp.
            if (!ADRcp.SendBytePkt(ADRcp.BuildCmdPacketByte(0x32, 0xE3, null)))
            {
            }
        }

        /// <summary>
        /// 设置输出参数功能
        /// </summary>
        /// <param name="sender">按钮</param>
        /// <param name="e">事件参数</param>
        private void btnSetOutPut_Click(object sender, EventArgs e)
        {
            // Builds the 24-byte layout that the 0xE3 branch of ParseRsp reads back, with each hex
            // field sent as a fixed 8 bytes.
            ByteBuilder Param = new ByteBuilder();
            //使用
            Param.Append((Byte)(chkOutEnabled.Checked ? 1 : 0));
            //输出类型
            Param.Append((Byte)cmbOutType.SelectedIndex);
            //显示长度
            Param.Append((Byte)nudOutLen.Value);
            //使能回车换行
            Param.Append((Byte)(chkOutEnter.Checked ? 1 : 0));
            //开始输出字节
            Param.Append((Byte)nudOutStart.Value);
            //输出长度
            Param.Append(Convert.ToByte(cmbOutWord.Text.Trim()));
            //前面附加字符长度及数据
            Param.Append((Byte)nudOutHeadLen.Value);
            // HexStringToByteArray turns the text box into bytes, and Append takes 8 of them from
            // offset 0, which fills the head data field that ParseRsp reads at offsets 7 to 14.
            Param.Append(ConvertData.HexStringToByteArray(txtOutHeadData.Text), 0, 8);
            //后面附加字符长度及数据
            Param.Append((Byte)nudOutEndLen.Value);
            Param.Append(ConvertData.HexStringToByteArray(txtOutEndData.Text), 0, 8);
            if (!ADRcp.SendBytePkt(ADRcp.BuildCmdPacketByte(0x31, 0xE3, Param.GetByteArray())))
            {
            }
        }

        /// <summary>
        /// 将USB设置为编程模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetProgram_Click(object sender, EventArgs e)
        {
            // The three USB mode buttons send the same first payload byte and differ only in the
            // second, each under code 0xBD.
            ByteBuilder Param = new ByteBuilder();
            Param.Append((Byte)0x05);
            Param.Append((Byte)0x20);
            if (!ADRcp.SendBytePkt(ADRcp.BuildCmdPacketByte(0x31, 0xBD, Param.GetByteArray())))
            {
            }
        }

        private void btnSetKeyboard_Click(object sender, EventArgs e)
        {
            ByteBuilder Param = new ByteBuilder();
            Param.Append((Byte)0x05);
            Param.Append((Byte)0x05);
            if (!ADRcp.SendBytePkt(ADRcp.BuildCmdPacketByte(0x31, 0xBD, Param.GetByteArray())))
            {
            }
        }

        private void btnSetKeyboardWin10_Click(object sender, EventArgs e)
        {
            ByteBuilder Param = new ByteBuilder();
            Param.Append((Byte)0x05);
            Param.Append((Byte)0x1F);
            if (!ADRcp.SendBytePkt(ADRcp.BuildCmdPacketByte(0x31, 0xBD, Param.GetByteArray())))
            {
            }
        }

        private void btnGetUSBPara_Click(object sender, EventArgs e)
        {
            ByteBuilder Param = new ByteBuilder();
            Param.Append((Byte)0x00);
            // A single zero byte is the whole payload of this request.
            if (!ADRcp.SendBytePkt(ADRcp.BuildCmdPacketByte(0x32, 0xBD, Param.GetByteArray())))
            {
            }
        }

        private void cmbWorkMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 unchecks chkUseUserData and chkMEnabled, and unchecking chkUseUserData also
            // hides pnlUserData through its CheckedChanged handler.
            if (cmbWorkMode.SelectedIndex > 0)
            {
                chkUseUserData.Visible = true;
            }
            else
            {
                chkUseUserData.Checked = false;
                chkUseUserData.Visible = false;
                chkMEnabled.Checked = false;
            }

            // The same condition appears in cmbOutMode_SelectedIndexChanged and PassOnKeys; any
            // change to it must be made in all three places.
            grbOutType.Visible = cmbWorkMode.SelectedIndex > 0
                && cmbOutMode.SelectedIndex == 0
                && encryptCount > 4;
        }

        private void cmbOutMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            grbOutType.Visible = cmbWorkMode.SelectedIndex > 0
                && cmbOutMode.SelectedIndex == 0
                && encryptCount > 4;
        }

        private void btnDefBase_Click(object sender, EventArgs e)
        {
            // Fills the controls with default values but sends nothing; Set must be pressed to
            // write them. Setting the work mode to 1 raises its change handler, which shows
            // chkUseUserData.
            cmbWorkMode.SelectedIndex = 1;
            cmbOutMode.SelectedIndex = 0;
            nudByteOffset.Value = 2;
            nudOutInterval.Value = 30;
            nudPulseWidth.Value = 10;
            nudPulsePeriod.Value = 15;
            nudReadCount.Value = 1;
            nudReadInterval.Value = 10;
            nudSameid.Value = 1;
            chkBeep.Checked = true;
            chkTrigger.Checked = false;
            chkMEnabled.Checked = false;
            // Selects the third entry of cmbMBlock's list; the index, not the text, is what
            // btnSetBase sends.
            cmbMBlock.SelectedIndex = 2;
            nudMStart.Value = 0;
            nudMLength.Value = 6;
        }

        private void btnExitPro_Click(object sender, EventArgs e)
        {
            // Leaves program mode through ADSio.Send with a text command, not through the ADRcp
            // packet path the other buttons use.
            ADSio.Send("ExitProgram");
        }

        private void chkUseUserData_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking also clears chkMEnabled, so a hidden memory block is sent as disabled by
            // btnSetBase.
            pnlUserData.Visible = chkUseUserData.Checked;
            if (!chkUseUserData.Checked)
            {
                chkMEnabled.Checked = false;
            }
        }

        private void nudReadCount_ValueChanged(object sender, EventArgs e)
        {
        }

        private void nudReadInterval_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 资源清理
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Releases the components container only on an explicit dispose, then lets the base
            // class dispose the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, places and wires every control; grbOutType and pnlUserData start hidden, and
        /// the start values here (for example nudSameid at 3) are not those btnDefBase applies
        /// (nudSameid 1).
        /// </summary>
        private void InitializeComponent()
        {
            this.btnGetOutPut = new System.Windows.Forms.Button();
            this.btnSetOutPut = new System.Windows.Forms.Button();
            this.grbOutType = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnDefOutPut = new System.Windows.Forms.Button();
            this.pnlOutType = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblOutType = new System.Windows.Forms.Label();
            this.txtOutEndData = new System.Windows.Forms.TextBox();
            this.cmbOutWord = new System.Windows.Forms.ComboBox();
            this.chkOutEnabled = new System.Windows.Forms.CheckBox();
            this.lblOutEndData = new System.Windows.Forms.Label();
            this.chkOutEnter = new System.Windows.Forms.CheckBox();
            this.cmbOutType = new System.Windows.Forms.ComboBox();
            this.nudOutEndLen = new System.Windows.Forms.NumericUpDown();
            this.txtOutHeadData = new System.Windows.Forms.TextBox();
            this.lblOutEndLen = new System.Windows.Forms.Label();
            this.lblOutLen = new System.Windows.Forms.Label();
            this.lblOutHeadData = new System.Windows.Forms.Label();
            this.nudOutLen = new System.Windows.Forms.NumericUpDown();
            this.lblOutStart = new System.Windows.Forms.Label();
            this.nudOutStart = new System.Windows.Forms.NumericUpDown();
            this.nudOutHeadLen = new System.Windows.Forms.NumericUpDown();
            this.lblOutWord = new System.Windows.Forms.Label();
            this.lblOutHeadLen = new System.Windows.Forms.Label();
            this.grbUSBParameter = new System.Windows.Forms.GroupBox();
            this.pnlUSBType = new System.Windows.Forms.Panel();
            this.btnGetUSBPara = new System.Windows.Forms.Button();
            this.btnExitPro = new System.Windows.Forms.Button();
            this.btnSetProgram = new System.Windows.Forms.Button();
            this.btnSetKeyboardWin10 = new System.Windows.Forms.Button();
            this.btnSetKeyboard = new System.Windows.Forms.Button();
            this.grbBase = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnDefBase = new System.Windows.Forms.Button();
            this.btnSetBase = new System.Windows.Forms.Button();
            this.btnGetBase = new System.Windows.Forms.Button();
            this.pnlUserData = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblMemory = new System.Windows.Forms.Label();
            this.chkMEnabled = new System.Windows.Forms.CheckBox();
            this.cmbMBlock = new System.Windows.Forms.ComboBox();
            this.lblStartAddress = new System.Windows.Forms.Label();
            this.nudMLength = new System.Windows.Forms.NumericUpDown();
            this.nudMStart = new System.Windows.Forms.NumericUpDown();
            this.lblLength = new System.Windows.Forms.Label();
            this.pnlPublic = new System.Windows.Forms.Panel();
            this.chkUseUserData = new System.Windows.Forms.CheckBox();
            this.lblWorkMode = new System.Windows.Forms.Label();
            this.lblReadCount = new System.Windows.Forms.Label();
            this.nudReadCount = new System.Windows.Forms.NumericUpDown();
            this.lblSameIDinterval = new System.Windows.Forms.Label();
            this.nudSameid = new System.Windows.Forms.NumericUpDown();
            this.chkTrigger = new System.Windows.Forms.CheckBox();
            this.chkBeep = new System.Windows.Forms.CheckBox();
            this.label31 = new System.Windows.Forms.Label();
            this.lblOutputMode = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.cmbOutMode = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.cmbWorkMode = new System.Windows.Forms.ComboBox();
            this.nudReadInterval = new System.Windows.Forms.NumericUpDown();
            this.lblReadInterval = new System.Windows.Forms.Label();
            this.pnlWiegand = new System.Windows.Forms.Panel();
            this.lblPulseWidthSymbol = new System.Windows.Forms.Label();
            this.lblByteOffsetSymbol = new System.Windows.Forms.Label();
            this.nudByteOffset = new System.Windows.Forms.NumericUpDown();
            this.lblByteOffset = new System.Windows.Forms.Label();
            this.nudPulseWidth = new System.Windows.Forms.NumericUpDown();
            this.lblPulsePeriodSymbol = new System.Windows.Forms.Label();
            this.lblOutIntervalSymbol = new System.Windows.Forms.Label();
            this.lblPulseWidth = new System.Windows.Forms.Label();
            this.nudPulsePeriod = new System.Windows.Forms.NumericUpDown();
            this.nudOutInterval = new System.Windows.Forms.NumericUpDown();
            this.lblPulsePeriod = new System.Windows.Forms.Label();
            this.lblOutInterval = new System.Windows.Forms.Label();
            this.grbOutType.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlOutType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOutEndLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOutLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOutStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOutHeadLen)).BeginInit();
            this.grbUSBParameter.SuspendLayout();
            this.pnlUSBType.SuspendLayout();
            this.grbBase.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlUserData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMStart)).BeginInit();
            this.pnlPublic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudReadCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSameid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudReadInterval)).BeginInit();
            this.pnlWiegand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudByteOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulsePeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOutInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // btnGetOutPut
            // 
            this.btnGetOutPut.AutoSize = true;
            this.btnGetOutPut.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGetOutPut.Location = new System.Drawing.Point(3, 3);
            this.btnGetOutPut.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGetOutPut.Name = "btnGetOutPut";
            this.btnGetOutPut.Size = new System.Drawing.Size(108, 34);
            this.btnGetOutPut.TabIndex = 2276;
            this.btnGetOutPut.TabStop = false;
            this.btnGetOutPut.Text = "Get";
            this.btnGetOutPut.UseVisualStyleBackColor = true;
            this.btnGetOutPut.Click += new System.EventHandler(this.btnGetOutPut_Click);
            // 
            // btnSetOutPut
            // 
            this.btnSetOutPut.AutoSize = true;
            this.btnSetOutPut.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSetOutPut.Location = new System.Drawing.Point(111, 3);
            this.btnSetOutPut.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSetOutPut.Name = "btnSetOutPut";
            this.btnSetOutPut.Size = new System.Drawing.Size(108, 34);
            this.btnSetOutPut.TabIndex = 2275;
            this.btnSetOutPut.TabStop = false;
            this.btnSetOutPut.Text = "Set";
            this.btnSetOutPut.UseVisualStyleBackColor = true;
            this.btnSetOutPut.Click += new System.EventHandler(this.btnSetOutPut_Click);
            // 
            // grbOutType
            // 
            this.grbOutType.Controls.Add(this.panel2);
            this.grbOutType.Controls.Add(this.pnlOutType);
            this.grbOutType.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbOutType.Location = new System.Drawing.Point(3, 197);
            this.grbOutType.Name = "grbOutType";
            this.grbOutType.Size = new System.Drawing.Size(944, 160);
            this.grbOutType.TabIndex = 2281;
            this.grbOutType.TabStop = false;
            this.grbOutType.Text = "OutPut Parameters Input Zone";
            this.grbOutType.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnDefOutPut);
            this.panel2.Controls.Add(this.btnSetOutPut);
            this.panel2.Controls.Add(this.btnGetOutPut);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 115);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(938, 42);
            this.panel2.TabIndex = 2291;
            // 
            // btnDefOutPut
            // 
            this.btnDefOutPut.AutoSize = true;
            this.btnDefOutPut.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDefOutPut.Location = new System.Drawing.Point(219, 3);
            this.btnDefOutPut.Name = "btnDefOutPut";
            this.btnDefOutPut.Size = new System.Drawing.Size(108, 34);
            this.btnDefOutPut.TabIndex = 2277;
            this.btnDefOutPut.TabStop = false;
            this.btnDefOutPut.Text = "Defult";
            this.btnDefOutPut.UseVisualStyleBackColor = true;
            // 
            // pnlOutType
            // 
            this.pnlOutType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOutType.Controls.Add(this.label13);
            this.pnlOutType.Controls.Add(this.label12);
            this.pnlOutType.Controls.Add(this.label11);
            this.pnlOutType.Controls.Add(this.label10);
            this.pnlOutType.Controls.Add(this.label7);
            this.pnlOutType.Controls.Add(this.lblOutType);
            this.pnlOutType.Controls.Add(this.txtOutEndData);
            this.pnlOutType.Controls.Add(this.cmbOutWord);
            this.pnlOutType.Controls.Add(this.chkOutEnabled);
            this.pnlOutType.Controls.Add(this.lblOutEndData);
            this.pnlOutType.Controls.Add(this.chkOutEnter);
            this.pnlOutType.Controls.Add(this.cmbOutType);
            this.pnlOutType.Controls.Add(this.nudOutEndLen);
            this.pnlOutType.Controls.Add(this.txtOutHeadData);
            this.pnlOutType.Controls.Add(this.lblOutEndLen);
            this.pnlOutType.Controls.Add(this.lblOutLen);
            this.pnlOutType.Controls.Add(this.lblOutHeadData);
            this.pnlOutType.Controls.Add(this.nudOutLen);
            this.pnlOutType.Controls.Add(this.lblOutStart);
            this.pnlOutType.Controls.Add(this.nudOutStart);
            this.pnlOutType.Controls.Add(this.nudOutHeadLen);
            this.pnlOutType.Controls.Add(this.lblOutWord);
            this.pnlOutType.Controls.Add(this.lblOutHeadLen);
            this.pnlOutType.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOutType.Location = new System.Drawing.Point(3, 19);
            this.pnlOutType.Name = "pnlOutType";
            this.pnlOutType.Size = new System.Drawing.Size(938, 96);
            this.pnlOutType.TabIndex = 2290;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(181, 73);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(33, 17);
            this.label13.TabIndex = 2294;
            this.label13.Text = "Byte";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(181, 43);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(33, 17);
            this.label12.TabIndex = 2293;
            this.label12.Text = "Byte";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(381, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(33, 17);
            this.label11.TabIndex = 2292;
            this.label11.Text = "Byte";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(784, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(33, 17);
            this.label10.TabIndex = 2291;
            this.label10.Text = "Byte";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(581, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 17);
            this.label7.TabIndex = 2290;
            this.label7.Text = "Byte";
            // 
            // lblOutType
            // 
            this.lblOutType.AutoSize = true;
            this.lblOutType.Location = new System.Drawing.Point(12, 12);
            this.lblOutType.Name = "lblOutType";
            this.lblOutType.Size = new System.Drawing.Size(64, 17);
            this.lblOutType.TabIndex = 3;
            this.lblOutType.Text = "Out Type:";
            // 
            // txtOutEndData
            // 
            this.txtOutEndData.Location = new System.Drawing.Point(325, 70);
            this.txtOutEndData.Name = "txtOutEndData";
            this.txtOutEndData.Size = new System.Drawing.Size(250, 23);
            this.txtOutEndData.TabIndex = 2288;
            this.txtOutEndData.TabStop = false;
            // 
            // cmbOutWord
            // 
            this.cmbOutWord.FormattingEnabled = true;
            this.cmbOutWord.Items.AddRange(new object[] {
            "3",
            "4",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60",
            "61",
            "62",
            "63",
            "64",
            "65",
            "66",
            "67",
            "68",
            "69",
            "70",
            "71",
            "72",
            "73",
            "74",
            "75",
            "76"});
            this.cmbOutWord.Location = new System.Drawing.Point(725, 9);
            this.cmbOutWord.Name = "cmbOutWord";
            this.cmbOutWord.Size = new System.Drawing.Size(53, 25);
            this.cmbOutWord.TabIndex = 2289;
            this.cmbOutWord.TabStop = false;
            // 
            // chkOutEnabled
            // 
            this.chkOutEnabled.AutoSize = true;
            this.chkOutEnabled.Location = new System.Drawing.Point(630, 71);
            this.chkOutEnabled.Name = "chkOutEnabled";
            this.chkOutEnabled.Size = new System.Drawing.Size(74, 21);
            this.chkOutEnabled.TabIndex = 2274;
            this.chkOutEnabled.TabStop = false;
            this.chkOutEnabled.Text = "Enabled";
            this.chkOutEnabled.UseVisualStyleBackColor = true;
            // 
            // lblOutEndData
            // 
            this.lblOutEndData.AutoSize = true;
            this.lblOutEndData.Location = new System.Drawing.Point(230, 73);
            this.lblOutEndData.Name = "lblOutEndData";
            this.lblOutEndData.Size = new System.Drawing.Size(58, 17);
            this.lblOutEndData.TabIndex = 2287;
            this.lblOutEndData.Text = "Out end:";
            // 
            // chkOutEnter
            // 
            this.chkOutEnter.AutoSize = true;
            this.chkOutEnter.Location = new System.Drawing.Point(630, 41);
            this.chkOutEnter.Name = "chkOutEnter";
            this.chkOutEnter.Size = new System.Drawing.Size(96, 21);
            this.chkOutEnter.TabIndex = 2;
            this.chkOutEnter.TabStop = false;
            this.chkOutEnter.Text = "Is Key Enter";
            this.chkOutEnter.UseVisualStyleBackColor = true;
            // 
            // cmbOutType
            // 
            this.cmbOutType.FormattingEnabled = true;
            this.cmbOutType.Items.AddRange(new object[] {
            "Decimal",
            "Hex",
            "Wiegand",
            "ASCII",
            "BAILING"});
            this.cmbOutType.Location = new System.Drawing.Point(125, 9);
            this.cmbOutType.Name = "cmbOutType";
            this.cmbOutType.Size = new System.Drawing.Size(89, 25);
            this.cmbOutType.TabIndex = 0;
            this.cmbOutType.TabStop = false;
            // 
            // nudOutEndLen
            // 
            this.nudOutEndLen.Location = new System.Drawing.Point(125, 70);
            this.nudOutEndLen.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nudOutEndLen.Name = "nudOutEndLen";
            this.nudOutEndLen.Size = new System.Drawing.Size(50, 23);
            this.nudOutEndLen.TabIndex = 2284;
            this.nudOutEndLen.TabStop = false;
            // 
            // txtOutHeadData
            // 
            this.txtOutHeadData.Location = new System.Drawing.Point(325, 40);
            this.txtOutHeadData.Name = "txtOutHeadData";
            this.txtOutHeadData.Size = new System.Drawing.Size(250, 23);
            this.txtOutHeadData.TabIndex = 2286;
            this.txtOutHeadData.TabStop = false;
            // 
            // lblOutEndLen
            // 
            this.lblOutEndLen.AutoSize = true;
            this.lblOutEndLen.Location = new System.Drawing.Point(12, 72);
            this.lblOutEndLen.Name = "lblOutEndLen";
            this.lblOutEndLen.Size = new System.Drawing.Size(82, 17);
            this.lblOutEndLen.TabIndex = 2283;
            this.lblOutEndLen.Text = "Out End Len:";
            // 
            // lblOutLen
            // 
            this.lblOutLen.AutoSize = true;
            this.lblOutLen.Location = new System.Drawing.Point(227, 13);
            this.lblOutLen.Name = "lblOutLen";
            this.lblOutLen.Size = new System.Drawing.Size(85, 17);
            this.lblOutLen.TabIndex = 4;
            this.lblOutLen.Text = "Show Length:";
            // 
            // lblOutHeadData
            // 
            this.lblOutHeadData.AutoSize = true;
            this.lblOutHeadData.Location = new System.Drawing.Point(230, 43);
            this.lblOutHeadData.Name = "lblOutHeadData";
            this.lblOutHeadData.Size = new System.Drawing.Size(65, 17);
            this.lblOutHeadData.TabIndex = 2285;
            this.lblOutHeadData.Text = "Out head:";
            // 
            // nudOutLen
            // 
            this.nudOutLen.Location = new System.Drawing.Point(325, 10);
            this.nudOutLen.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nudOutLen.Name = "nudOutLen";
            this.nudOutLen.Size = new System.Drawing.Size(50, 23);
            this.nudOutLen.TabIndex = 2273;
            this.nudOutLen.TabStop = false;
            // 
            // lblOutStart
            // 
            this.lblOutStart.AutoSize = true;
            this.lblOutStart.Location = new System.Drawing.Point(428, 13);
            this.lblOutStart.Name = "lblOutStart";
            this.lblOutStart.Size = new System.Drawing.Size(63, 17);
            this.lblOutStart.TabIndex = 2277;
            this.lblOutStart.Text = "Out Start:";
            // 
            // nudOutStart
            // 
            this.nudOutStart.Location = new System.Drawing.Point(525, 10);
            this.nudOutStart.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.nudOutStart.Name = "nudOutStart";
            this.nudOutStart.Size = new System.Drawing.Size(50, 23);
            this.nudOutStart.TabIndex = 2278;
            this.nudOutStart.TabStop = false;
            this.nudOutStart.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // nudOutHeadLen
            // 
            this.nudOutHeadLen.Location = new System.Drawing.Point(125, 40);
            this.nudOutHeadLen.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nudOutHeadLen.Name = "nudOutHeadLen";
            this.nudOutHeadLen.Size = new System.Drawing.Size(50, 23);
            this.nudOutHeadLen.TabIndex = 2282;
            this.nudOutHeadLen.TabStop = false;
            // 
            // lblOutWord
            // 
            this.lblOutWord.AutoSize = true;
            this.lblOutWord.Location = new System.Drawing.Point(627, 13);
            this.lblOutWord.Name = "lblOutWord";
            this.lblOutWord.Size = new System.Drawing.Size(61, 17);
            this.lblOutWord.TabIndex = 2279;
            this.lblOutWord.Text = "Out Byte:";
            // 
            // lblOutHeadLen
            // 
            this.lblOutHeadLen.AutoSize = true;
            this.lblOutHeadLen.Location = new System.Drawing.Point(12, 42);
            this.lblOutHeadLen.Name = "lblOutHeadLen";
            this.lblOutHeadLen.Size = new System.Drawing.Size(91, 17);
            this.lblOutHeadLen.TabIndex = 2281;
            this.lblOutHeadLen.Text = "Out Head Len:";
            // 
            // grbUSBParameter
            // 
            this.grbUSBParameter.AutoSize = true;
            this.grbUSBParameter.Controls.Add(this.pnlUSBType);
            this.grbUSBParameter.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbUSBParameter.Location = new System.Drawing.Point(3, 357);
            this.grbUSBParameter.Name = "grbUSBParameter";
            this.grbUSBParameter.Size = new System.Drawing.Size(944, 64);
            this.grbUSBParameter.TabIndex = 2287;
            this.grbUSBParameter.TabStop = false;
            this.grbUSBParameter.Text = "USB Parameter Input Zone";
            // 
            // pnlUSBType
            // 
            this.pnlUSBType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUSBType.Controls.Add(this.btnGetUSBPara);
            this.pnlUSBType.Controls.Add(this.btnExitPro);
            this.pnlUSBType.Controls.Add(this.btnSetProgram);
            this.pnlUSBType.Controls.Add(this.btnSetKeyboardWin10);
            this.pnlUSBType.Controls.Add(this.btnSetKeyboard);
            this.pnlUSBType.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUSBType.Location = new System.Drawing.Point(3, 19);
            this.pnlUSBType.Name = "pnlUSBType";
            this.pnlUSBType.Padding = new System.Windows.Forms.Padding(3);
            this.pnlUSBType.Size = new System.Drawing.Size(938, 42);
            this.pnlUSBType.TabIndex = 2287;
            // 
            // btnGetUSBPara
            // 
            this.btnGetUSBPara.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGetUSBPara.Location = new System.Drawing.Point(448, 3);
            this.btnGetUSBPara.Name = "btnGetUSBPara";
            this.btnGetUSBPara.Size = new System.Drawing.Size(108, 34);
            this.btnGetUSBPara.TabIndex = 2286;
            this.btnGetUSBPara.TabStop = false;
            this.btnGetUSBPara.Text = "Get USB Status";
            this.btnGetUSBPara.UseVisualStyleBackColor = true;
            this.btnGetUSBPara.Click += new System.EventHandler(this.btnGetUSBPara_Click);
            // 
            // btnExitPro
            // 
            this.btnExitPro.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExitPro.Location = new System.Drawing.Point(340, 3);
            this.btnExitPro.Name = "btnExitPro";
            this.btnExitPro.Size = new System.Drawing.Size(108, 34);
            this.btnExitPro.TabIndex = 2284;
            this.btnExitPro.TabStop = false;
            this.btnExitPro.Text = "Exit Program";
            this.btnExitPro.UseVisualStyleBackColor = true;
            this.btnExitPro.Click += new System.EventHandler(this.btnExitPro_Click);
            // 
            // btnSetProgram
            // 
            this.btnSetProgram.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSetProgram.Location = new System.Drawing.Point(232, 3);
            this.btnSetProgram.Name = "btnSetProgram";
            this.btnSetProgram.Size = new System.Drawing.Size(108, 34);
            this.btnSetProgram.TabIndex = 2282;
            this.btnSetProgram.TabStop = false;
            this.btnSetProgram.Text = "Program";
            this.btnSetProgram.UseVisualStyleBackColor = true;
            this.btnSetProgram.Click += new System.EventHandler(this.btnSetProgram_Click);
            // 
            // btnSetKeyboardWin10
            // 
            this.btnSetKeyboardWin10.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSetKeyboardWin10.Location = new System.Drawing.Point(111, 3);
            this.btnSetKeyboardWin10.Name = "btnSetKeyboardWin10";
            this.btnSetKeyboardWin10.Size = new System.Drawing.Size(121, 34);
            this.btnSetKeyboardWin10.TabIndex = 2285;
            this.btnSetKeyboardWin10.TabStop = false;
            this.btnSetKeyboardWin10.Text = "Keyboard(Win10)";
            this.btnSetKeyboardWin10.UseVisualStyleBackColor = true;
            this.btnSetKeyboardWin10.Click += new System.EventHandler(this.btnSetKeyboardWin10_Click);
            // 
            // btnSetKeyboard
            // 
            this.btnSetKeyboard.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSetKeyboard.Location = new System.Drawing.Point(3, 3);
            this.btnSetKeyboard.Name = "btnSetKeyboard";
            this.btnSetKeyboard.Size = new System.Drawing.Size(108, 34);
            this.btnSetKeyboard.TabIndex = 2283;
            this.btnSetKeyboard.TabStop = false;
            this.btnSetKeyboard.Text = "Keyboard";
            this.btnSetKeyboard.UseVisualStyleBackColor = true;
            this.btnSetKeyboard.Click += new System.EventHandler(this.btnSetKeyboard_Click);
            // 
            // grbBase
            // 
            this.grbBase.AutoSize = true;
            this.grbBase.Controls.Add(this.panel3);
            this.grbBase.Controls.Add(this.pnlUserData);
            this.grbBase.Controls.Add(this.pnlPublic);
            this.grbBase.Controls.Add(this.pnlWiegand);
            this.grbBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbBase.Location = new System.Drawing.Point(3, 3);
            this.grbBase.Name = "grbBase";
            this.grbBase.Size = new System.Drawing.Size(944, 194);
            this.grbBase.TabIndex = 2290;
            this.grbBase.TabStop = false;
            this.grbBase.Text = "Auto Transmitter Control";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.btnDefBase);
            this.panel3.Controls.Add(this.btnSetBase);
            this.panel3.Controls.Add(this.btnGetBase);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 149);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(3);
            this.panel3.Size = new System.Drawing.Size(938, 42);
            this.panel3.TabIndex = 2291;
            // 
            // btnDefBase
            // 
            this.btnDefBase.AutoSize = true;
            this.btnDefBase.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDefBase.Location = new System.Drawing.Point(219, 3);
            this.btnDefBase.Name = "btnDefBase";
            this.btnDefBase.Size = new System.Drawing.Size(108, 34);
            this.btnDefBase.TabIndex = 104;
            this.btnDefBase.TabStop = false;
            this.btnDefBase.Text = "Defult";
            this.btnDefBase.UseVisualStyleBackColor = true;
            this.btnDefBase.Click += new System.EventHandler(this.btnDefBase_Click);
            // 
            // btnSetBase
            // 
            this.btnSetBase.AutoSize = true;
            this.btnSetBase.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSetBase.Location = new System.Drawing.Point(111, 3);
            this.btnSetBase.Name = "btnSetBase";
            this.btnSetBase.Size = new System.Drawing.Size(108, 34);
            this.btnSetBase.TabIndex = 102;
            this.btnSetBase.TabStop = false;
            this.btnSetBase.Text = "Set";
            this.btnSetBase.UseVisualStyleBackColor = true;
            this.btnSetBase.Click += new System.EventHandler(this.btnSetBase_Click);
            // 
            // btnGetBase
            // 
            this.btnGetBase.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGetBase.Location = new System.Drawing.Point(3, 3);
            this.btnGetBase.Name = "btnGetBase";
            this.btnGetBase.Size = new System.Drawing.Size(108, 34);
            this.btnGetBase.TabIndex = 103;
            this.btnGetBase.TabStop = false;
            this.btnGetBase.Text = "Get";
            this.btnGetBase.UseVisualStyleBackColor = true;
            this.btnGetBase.Click += new System.EventHandler(this.btnGetBase_Click);
            // 
            // pnlUserData
            // 
            this.pnlUserData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUserData.Controls.Add(this.label9);
            this.pnlUserData.Controls.Add(this.label8);
            this.pnlUserData.Controls.Add(this.lblMemory);
            this.pnlUserData.Controls.Add(this.chkMEnabled);
            this.pnlUserData.Controls.Add(this.cmbMBlock);
            this.pnlUserData.Controls.Add(this.lblStartAddress);
            this.pnlUserData.Controls.Add(this.nudMLength);
            this.pnlUserData.Controls.Add(this.nudMStart);
            this.pnlUserData.Controls.Add(this.lblLength);
            this.pnlUserData.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUserData.Location = new System.Drawing.Point(3, 117);
            this.pnlUserData.Name = "pnlUserData";
            this.pnlUserData.Size = new System.Drawing.Size(938, 32);
            this.pnlUserData.TabIndex = 2279;
            this.pnlUserData.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(381, 7);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 17);
            this.label9.TabIndex = 2276;
            this.label9.Text = "Word";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(581, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 17);
            this.label8.TabIndex = 2275;
            this.label8.Text = "Word";
            // 
            // lblMemory
            // 
            this.lblMemory.AutoSize = true;
            this.lblMemory.Location = new System.Drawing.Point(12, 7);
            this.lblMemory.Name = "lblMemory";
            this.lblMemory.Size = new System.Drawing.Size(96, 17);
            this.lblMemory.TabIndex = 2259;
            this.lblMemory.Text = "Memory Block:";
            this.lblMemory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkMEnabled
            // 
            this.chkMEnabled.AutoSize = true;
            this.chkMEnabled.Location = new System.Drawing.Point(630, 5);
            this.chkMEnabled.Name = "chkMEnabled";
            this.chkMEnabled.Size = new System.Drawing.Size(74, 21);
            this.chkMEnabled.TabIndex = 93;
            this.chkMEnabled.TabStop = false;
            this.chkMEnabled.Text = "Enabled";
            this.chkMEnabled.UseVisualStyleBackColor = true;
            // 
            // cmbMBlock
            // 
            this.cmbMBlock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMBlock.DropDownWidth = 100;
            this.cmbMBlock.FormattingEnabled = true;
            this.cmbMBlock.Items.AddRange(new object[] {
            "RFU",
            "EPC",
            "TID",
            "User"});
            this.cmbMBlock.Location = new System.Drawing.Point(125, 3);
            this.cmbMBlock.Name = "cmbMBlock";
            this.cmbMBlock.Size = new System.Drawing.Size(89, 25);
            this.cmbMBlock.TabIndex = 2260;
            this.cmbMBlock.TabStop = false;
            // 
            // lblStartAddress
            // 
            this.lblStartAddress.AutoSize = true;
            this.lblStartAddress.Location = new System.Drawing.Point(227, 7);
            this.lblStartAddress.Name = "lblStartAddress";
            this.lblStartAddress.Size = new System.Drawing.Size(38, 17);
            this.lblStartAddress.TabIndex = 2271;
            this.lblStartAddress.Text = "Start:";
            this.lblStartAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMLength
            // 
            this.nudMLength.Location = new System.Drawing.Point(525, 4);
            this.nudMLength.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.nudMLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMLength.Name = "nudMLength";
            this.nudMLength.Size = new System.Drawing.Size(50, 23);
            this.nudMLength.TabIndex = 2274;
            this.nudMLength.TabStop = false;
            this.nudMLength.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // nudMStart
            // 
            this.nudMStart.Location = new System.Drawing.Point(325, 4);
            this.nudMStart.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nudMStart.Name = "nudMStart";
            this.nudMStart.Size = new System.Drawing.Size(50, 23);
            this.nudMStart.TabIndex = 2272;
            this.nudMStart.TabStop = false;
            // 
            // lblLength
            // 
            this.lblLength.AutoSize = true;
            this.lblLength.Location = new System.Drawing.Point(428, 7);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(50, 17);
            this.lblLength.TabIndex = 2273;
            this.lblLength.Text = "Length:";
            this.lblLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlPublic
            // 
            this.pnlPublic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPublic.Controls.Add(this.chkUseUserData);
            this.pnlPublic.Controls.Add(this.lblWorkMode);
            this.pnlPublic.Controls.Add(this.lblReadCount);
            this.pnlPublic.Controls.Add(this.nudReadCount);
            this.pnlPublic.Controls.Add(this.lblSameIDinterval);
            this.pnlPublic.Controls.Add(this.nudSameid);
            this.pnlPublic.Controls.Add(this.chkTrigger);
            this.pnlPublic.Controls.Add(this.chkBeep);
            this.pnlPublic.Controls.Add(this.label31);
            this.pnlPublic.Controls.Add(this.lblOutputMode);
            this.pnlPublic.Controls.Add(this.label30);
            this.pnlPublic.Controls.Add(this.cmbOutMode);
            this.pnlPublic.Controls.Add(this.label29);
            this.pnlPublic.Controls.Add(this.cmbWorkMode);
            this.pnlPublic.Controls.Add(this.nudReadInterval);
            this.pnlPublic.Controls.Add(this.lblReadInterval);
            this.pnlPublic.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPublic.Location = new System.Drawing.Point(3, 55);
            this.pnlPublic.Name = "pnlPublic";
            this.pnlPublic.Size = new System.Drawing.Size(938, 62);
            this.pnlPublic.TabIndex = 2277;
            // 
            // chkUseUserData
            // 
            this.chkUseUserData.AutoSize = true;
            this.chkUseUserData.Location = new System.Drawing.Point(526, 35);
            this.chkUseUserData.Name = "chkUseUserData";
            this.chkUseUserData.Size = new System.Drawing.Size(143, 21);
            this.chkUseUserData.TabIndex = 2266;
            this.chkUseUserData.TabStop = false;
            this.chkUseUserData.Text = "Use Additional Data";
            this.chkUseUserData.UseVisualStyleBackColor = true;
            this.chkUseUserData.CheckedChanged += new System.EventHandler(this.chkUseUserData_CheckedChanged);
            // 
            // lblWorkMode
            // 
            this.lblWorkMode.AutoSize = true;
            this.lblWorkMode.Location = new System.Drawing.Point(12, 7);
            this.lblWorkMode.Name = "lblWorkMode";
            this.lblWorkMode.Size = new System.Drawing.Size(78, 17);
            this.lblWorkMode.TabIndex = 2257;
            this.lblWorkMode.Text = "WorkMode:";
            this.lblWorkMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReadCount
            // 
            this.lblReadCount.AutoSize = true;
            this.lblReadCount.Location = new System.Drawing.Point(428, 8);
            this.lblReadCount.Name = "lblReadCount";
            this.lblReadCount.Size = new System.Drawing.Size(79, 17);
            this.lblReadCount.TabIndex = 32;
            this.lblReadCount.Text = "Read Count:";
            this.lblReadCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudReadCount
            // 
            this.nudReadCount.Location = new System.Drawing.Point(525, 5);
            this.nudReadCount.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.nudReadCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudReadCount.Name = "nudReadCount";
            this.nudReadCount.Size = new System.Drawing.Size(49, 23);
            this.nudReadCount.TabIndex = 84;
            this.nudReadCount.TabStop = false;
            this.nudReadCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudReadCount.ValueChanged += new System.EventHandler(this.nudReadCount_ValueChanged);
            // 
            // lblSameIDinterval
            // 
            this.lblSameIDinterval.AutoSize = true;
            this.lblSameIDinterval.Location = new System.Drawing.Point(12, 37);
            this.lblSameIDinterval.Name = "lblSameIDinterval";
            this.lblSameIDinterval.Size = new System.Drawing.Size(107, 17);
            this.lblSameIDinterval.TabIndex = 85;
            this.lblSameIDinterval.Text = "Same ID Interval:";
            this.lblSameIDinterval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudSameid
            // 
            this.nudSameid.Location = new System.Drawing.Point(125, 34);
            this.nudSameid.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudSameid.Name = "nudSameid";
            this.nudSameid.Size = new System.Drawing.Size(50, 23);
            this.nudSameid.TabIndex = 88;
            this.nudSameid.TabStop = false;
            this.nudSameid.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // chkTrigger
            // 
            this.chkTrigger.AutoSize = true;
            this.chkTrigger.Location = new System.Drawing.Point(327, 35);
            this.chkTrigger.Name = "chkTrigger";
            this.chkTrigger.Size = new System.Drawing.Size(70, 21);
            this.chkTrigger.TabIndex = 2265;
            this.chkTrigger.TabStop = false;
            this.chkTrigger.Text = "Trigger";
            this.chkTrigger.UseVisualStyleBackColor = true;
            // 
            // chkBeep
            // 
            this.chkBeep.AutoSize = true;
            this.chkBeep.Location = new System.Drawing.Point(230, 35);
            this.chkBeep.Name = "chkBeep";
            this.chkBeep.Size = new System.Drawing.Size(57, 21);
            this.chkBeep.TabIndex = 92;
            this.chkBeep.TabStop = false;
            this.chkBeep.Text = "Beep";
            this.chkBeep.UseVisualStyleBackColor = true;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(181, 35);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(27, 20);
            this.label31.TabIndex = 2264;
            this.label31.Text = "s";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOutputMode
            // 
            this.lblOutputMode.AutoSize = true;
            this.lblOutputMode.Location = new System.Drawing.Point(227, 8);
            this.lblOutputMode.Name = "lblOutputMode";
            this.lblOutputMode.Size = new System.Drawing.Size(67, 17);
            this.lblOutputMode.TabIndex = 104;
            this.lblOutputMode.Text = "OutMode:";
            this.lblOutputMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(581, 8);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(33, 17);
            this.label30.TabIndex = 2263;
            this.label30.Text = "time";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbOutMode
            // 
            this.cmbOutMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutMode.DropDownWidth = 100;
            this.cmbOutMode.FormattingEnabled = true;
            this.cmbOutMode.Items.AddRange(new object[] {
            "RS232(USB)",
            "RS485(WIFI)",
            "TCPIP",
            "Syris",
            "WG26",
            "WG34"});
            this.cmbOutMode.Location = new System.Drawing.Point(325, 4);
            this.cmbOutMode.Name = "cmbOutMode";
            this.cmbOutMode.Size = new System.Drawing.Size(96, 25);
            this.cmbOutMode.TabIndex = 2256;
            this.cmbOutMode.TabStop = false;
            this.cmbOutMode.SelectedIndexChanged += new System.EventHandler(this.cmbOutMode_SelectedIndexChanged);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(781, 6);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(27, 20);
            this.label29.TabIndex = 2262;
            this.label29.Text = "ms";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbWorkMode
            // 
            this.cmbWorkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWorkMode.DropDownWidth = 100;
            this.cmbWorkMode.FormattingEnabled = true;
            this.cmbWorkMode.Items.AddRange(new object[] {
            "COMMAND",
            "AUTO READ"});
            this.cmbWorkMode.Location = new System.Drawing.Point(125, 4);
            this.cmbWorkMode.Name = "cmbWorkMode";
            this.cmbWorkMode.Size = new System.Drawing.Size(89, 25);
            this.cmbWorkMode.TabIndex = 2258;
            this.cmbWorkMode.TabStop = false;
            this.cmbWorkMode.SelectedIndexChanged += new System.EventHandler(this.cmbWorkMode_SelectedIndexChanged);
            // 
            // nudReadInterval
            // 
            this.nudReadInterval.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudReadInterval.Location = new System.Drawing.Point(725, 5);
            this.nudReadInterval.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.nudReadInterval.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudReadInterval.Name = "nudReadInterval";
            this.nudReadInterval.Size = new System.Drawing.Size(50, 23);
            this.nudReadInterval.TabIndex = 2260;
            this.nudReadInterval.TabStop = false;
            this.nudReadInterval.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudReadInterval.ValueChanged += new System.EventHandler(this.nudReadInterval_ValueChanged);
            // 
            // lblReadInterval
            // 
            this.lblReadInterval.AutoSize = true;
            this.lblReadInterval.Location = new System.Drawing.Point(627, 8);
            this.lblReadInterval.Name = "lblReadInterval";
            this.lblReadInterval.Size = new System.Drawing.Size(88, 17);
            this.lblReadInterval.TabIndex = 2259;
            this.lblReadInterval.Text = "Read Interval:";
            this.lblReadInterval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlWiegand
            // 
            this.pnlWiegand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWiegand.Controls.Add(this.lblPulseWidthSymbol);
            this.pnlWiegand.Controls.Add(this.lblByteOffsetSymbol);
            this.pnlWiegand.Controls.Add(this.nudByteOffset);
            this.pnlWiegand.Controls.Add(this.lblByteOffset);
            this.pnlWiegand.Controls.Add(this.nudPulseWidth);
            this.pnlWiegand.Controls.Add(this.lblPulsePeriodSymbol);
            this.pnlWiegand.Controls.Add(this.lblOutIntervalSymbol);
            this.pnlWiegand.Controls.Add(this.lblPulseWidth);
            this.pnlWiegand.Controls.Add(this.nudPulsePeriod);
            this.pnlWiegand.Controls.Add(this.nudOutInterval);
            this.pnlWiegand.Controls.Add(this.lblPulsePeriod);
            this.pnlWiegand.Controls.Add(this.lblOutInterval);
            this.pnlWiegand.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWiegand.Location = new System.Drawing.Point(3, 19);
            this.pnlWiegand.Name = "pnlWiegand";
            this.pnlWiegand.Size = new System.Drawing.Size(938, 36);
            this.pnlWiegand.TabIndex = 2278;
            // 
            // lblPulseWidthSymbol
            // 
            this.lblPulseWidthSymbol.AutoSize = true;
            this.lblPulseWidthSymbol.Location = new System.Drawing.Point(582, 13);
            this.lblPulseWidthSymbol.Name = "lblPulseWidthSymbol";
            this.lblPulseWidthSymbol.Size = new System.Drawing.Size(40, 17);
            this.lblPulseWidthSymbol.TabIndex = 7;
            this.lblPulseWidthSymbol.Text = "*10us";
            // 
            // lblByteOffsetSymbol
            // 
            this.lblByteOffsetSymbol.AutoSize = true;
            this.lblByteOffsetSymbol.Location = new System.Drawing.Point(181, 13);
            this.lblByteOffsetSymbol.Name = "lblByteOffsetSymbol";
            this.lblByteOffsetSymbol.Size = new System.Drawing.Size(33, 17);
            this.lblByteOffsetSymbol.TabIndex = 5;
            this.lblByteOffsetSymbol.Text = "Byte";
            // 
            // nudByteOffset
            // 
            this.nudByteOffset.Location = new System.Drawing.Point(125, 10);
            this.nudByteOffset.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudByteOffset.Name = "nudByteOffset";
            this.nudByteOffset.Size = new System.Drawing.Size(50, 23);
            this.nudByteOffset.TabIndex = 0;
            this.nudByteOffset.TabStop = false;
            // 
            // lblByteOffset
            // 
            this.lblByteOffset.AutoSize = true;
            this.lblByteOffset.Location = new System.Drawing.Point(12, 12);
            this.lblByteOffset.Name = "lblByteOffset";
            this.lblByteOffset.Size = new System.Drawing.Size(75, 17);
            this.lblByteOffset.TabIndex = 4;
            this.lblByteOffset.Text = "Byte Offset:";
            // 
            // nudPulseWidth
            // 
            this.nudPulseWidth.Location = new System.Drawing.Point(526, 10);
            this.nudPulseWidth.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudPulseWidth.Name = "nudPulseWidth";
            this.nudPulseWidth.Size = new System.Drawing.Size(50, 23);
            this.nudPulseWidth.TabIndex = 1;
            this.nudPulseWidth.TabStop = false;
            this.nudPulseWidth.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblPulsePeriodSymbol
            // 
            this.lblPulsePeriodSymbol.AutoSize = true;
            this.lblPulsePeriodSymbol.Location = new System.Drawing.Point(781, 13);
            this.lblPulsePeriodSymbol.Name = "lblPulsePeriodSymbol";
            this.lblPulsePeriodSymbol.Size = new System.Drawing.Size(47, 17);
            this.lblPulsePeriodSymbol.TabIndex = 11;
            this.lblPulsePeriodSymbol.Text = "*100us";
            // 
            // lblOutIntervalSymbol
            // 
            this.lblOutIntervalSymbol.AutoSize = true;
            this.lblOutIntervalSymbol.Location = new System.Drawing.Point(383, 13);
            this.lblOutIntervalSymbol.Name = "lblOutIntervalSymbol";
            this.lblOutIntervalSymbol.Size = new System.Drawing.Size(44, 17);
            this.lblOutIntervalSymbol.TabIndex = 9;
            this.lblOutIntervalSymbol.Text = "*10ms";
            // 
            // lblPulseWidth
            // 
            this.lblPulseWidth.AutoSize = true;
            this.lblPulseWidth.Location = new System.Drawing.Point(428, 13);
            this.lblPulseWidth.Name = "lblPulseWidth";
            this.lblPulseWidth.Size = new System.Drawing.Size(79, 17);
            this.lblPulseWidth.TabIndex = 6;
            this.lblPulseWidth.Text = "Pulse Width:";
            // 
            // nudPulsePeriod
            // 
            this.nudPulsePeriod.Location = new System.Drawing.Point(725, 10);
            this.nudPulsePeriod.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudPulsePeriod.Name = "nudPulsePeriod";
            this.nudPulsePeriod.Size = new System.Drawing.Size(50, 23);
            this.nudPulsePeriod.TabIndex = 3;
            this.nudPulsePeriod.TabStop = false;
            this.nudPulsePeriod.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // nudOutInterval
            // 
            this.nudOutInterval.Location = new System.Drawing.Point(327, 10);
            this.nudOutInterval.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudOutInterval.Name = "nudOutInterval";
            this.nudOutInterval.Size = new System.Drawing.Size(50, 23);
            this.nudOutInterval.TabIndex = 2;
            this.nudOutInterval.TabStop = false;
            this.nudOutInterval.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // lblPulsePeriod
            // 
            this.lblPulsePeriod.AutoSize = true;
            this.lblPulsePeriod.Location = new System.Drawing.Point(627, 13);
            this.lblPulsePeriod.Name = "lblPulsePeriod";
            this.lblPulsePeriod.Size = new System.Drawing.Size(83, 17);
            this.lblPulsePeriod.TabIndex = 10;
            this.lblPulsePeriod.Text = "Pulse Period:";
            // 
            // lblOutInterval
            // 
            this.lblOutInterval.AutoSize = true;
            this.lblOutInterval.Location = new System.Drawing.Point(230, 13);
            this.lblOutInterval.Name = "lblOutInterval";
            this.lblOutInterval.Size = new System.Drawing.Size(79, 17);
            this.lblOutInterval.TabIndex = 8;
            this.lblOutInterval.Text = "Out Interval:";
            // 
            // ucRBaseSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.grbUSBParameter);
            this.Controls.Add(this.grbOutType);
            this.Controls.Add(this.grbBase);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucRBaseSettings";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(950, 669);
            this.TitleVisable = false;
            this.Controls.SetChildIndex(this.grbBase, 0);
            this.Controls.SetChildIndex(this.grbOutType, 0);
            this.Controls.SetChildIndex(this.grbUSBParameter, 0);
            this.grbOutType.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlOutType.ResumeLayout(false);
            this.pnlOutType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOutEndLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOutLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOutStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOutHeadLen)).EndInit();
            this.grbUSBParameter.ResumeLayout(false);
            this.pnlUSBType.ResumeLayout(false);
            this.grbBase.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlUserData.ResumeLayout(false);
            this.pnlUserData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMStart)).EndInit();
            this.pnlPublic.ResumeLayout(false);
            this.pnlPublic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudReadCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSameid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudReadInterval)).EndInit();
            this.pnlWiegand.ResumeLayout(false);
            this.pnlWiegand.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudByteOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulsePeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOutInterval)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
