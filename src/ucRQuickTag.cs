/*
 * Drives a Gen2 RFID reader from a WinForms tab page: button handlers build inventory,
 * memory-read, memory-write, lock and kill packets and send them with ADRcp.SendBytePkt, and
 * ParseRsp turns the reply packets it is given into list rows, text boxes and status labels.
 * Replies arrive apart from the request, so the read and write paths store the target bank in
 * m_nMemBank, the mode in ActionType and a pending flag in m_bRcpSend for ParseRsp to use. In
 * quick-write mode WriteCard puts the number from qhcCard into the target tag's EPC at a word and
 * byte position from CheckCardPara. Its write reply starts ReadCard, whose inventory replies
 * CheckCard and GetCard compare with the expected number, which can then step on by one. Card
 * type, position, auto-add and the last number are kept in IniSettings.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using ADSDK.Device;
using ADSDK.Bases;
using ADSDK.Bases.Controls;
using static Valsanex.SystemPub;


namespace Valsanex
{
    /// <summary>
    /// A UserControl that enables detection of Gen2
    /// Tag protocol-compliant RFID Tags. Includes methods that allow reading
    /// user memory data.
    /// </summary>
    public class ucRQuickTag : BaseControl
    {
        /// <summary>
        /// 操作类型
        /// </summary>
        public enum WRITETYPE
        {
            /// <summary>
            /// Manual mode, set by the TID, EPC, USER, password, lock, kill and single-read
            /// handlers; in it ParseRsp shows EPC-bank write and read results in lblState and
            /// txtEPC.
            /// </summary>
            DATA = 0,
            /// <summary>
            /// Quick-write mode, set by WriteCard and ReadCard; in it an EPC write reply triggers a
            /// verifying ReadCard, inventory replies are checked through CheckListItem, and an EPC
            /// read reply goes to GetCard.
            /// </summary>
            CARD = 1
        };
        /// <summary>
        /// 操作类型
        /// </summary>
        public WRITETYPE ActionType = WRITETYPE.DATA;
        #region Variable Definitions

        private TextBox txtEPC;
        private ListView listViewEPC;
        private ColumnHeader cNumber;
        private ColumnHeader cPC;
        private ColumnHeader cEPC;
        private ColumnHeader cCnt;
        private ColumnHeader cRssi;
        private Panel panel5;
        private Label lblReadTag;
        private Label lblTagCount;
        private Button btnReadSingle;
        private ColumnHeader cAscii;
        private Button btnClearScreen;
        private Panel panel4;
        private TextBox txtLockPwd;
        private Label lblLockPwd;
        private TabControl tabInformation;
        private TabPage tabEpc;
        private TabPage tabUser;
        private TabPage tabTid;
        private TabPage tabEpcQuick;
        private TabPage tabPwd;
        private Panel pnlAccessPwd;
        private Button btnChangeAccessPwd;
        private Button btnChangeKillPwd;
        private Button btnGetRFU;
        private Panel pnlKillPwd;
        private TextBox txtChangePwd;
        private Label lblChangePwd;
        private TextBox txtAccessPwd;
        private Label lblAccess;
        private TextBox txtKillPwd;
        private Label lblKillPwd;
        private Button btnUnlockEPC;
        private Button btnLockEPC;
        private Panel panel1;
        private Button btnUnLockPwd;
        private Button btnLockPwd;
        private Button btnUnlockUser;
        private Button btnLockUser;
        private Button btnChangeEpcAsciiCode;
        private TextBox txtChgEpcAscii;
        private Label lblChgEpcAscii;
        private Panel panel3;
        private Button btnChangeEpcHexCode;
        private TextBox txtChgEpc;
        private Label lblChgEpc;
        private Panel pnlEpcLen;
        private Button btnChangeEpcLen;
        private ComboBox cmbEpcLength;
        private Label lblEpcLength;
        private Panel pnlTid;
        private Button btnGetTid;
        private TextBox txtTid;
        private Label lblTid;
        private Label lblStateSymbol;
        private Label lblState;
        private TextBox txtEpcStart;
        private Label lblEpcStart;
        private Label lblEpcLen;
        private TextBox txtEpcLen;
        private Panel panel2;
        private TextBox txtUserStart;
        private Label lblUserStart;
        private Label lblUserLen;
        private TextBox txtUserLen;
        private Button btnEditUser;
        private TextBox txtUser;
        private Label lblUserData;
        private Button btnReadUser;
        private Panel panel6;
        private Button btnKillTag;
        private Label lblUserLenSymbol;
        private Label lblEpcLenSymbol;
        private GroupBox grbQuickWrite;
        private QuickHexControl qhcCard;
        private CheckBox chkAddHex;
        private Button btnPlus;
        private Button btnMinus;
        private Button btnWriteTag;
        private CheckBox chkAdd;
        private ComboBox cmbWiegand;
        private Label lblWiegand;
        private ComboBox cmbPosition;
        private Label lblPosition;
        private Label lblWriteCard;
        private TextBox txtWriteCard;
        private Label lblWriteState;
        private Label lblReadState;
        private Label lblReadCard;
        private TextBox txtReadCard;
        private ColumnHeader cHex;
        private Button btnReadTag;
        private Button btnChangeAccessMult;
        private Label lblEPCCount;
        private CheckBox chkIgnore;
        /// <summary>
        /// Set when a command is sent and cleared at the end of ParseRsp; a memory-read reply that
        /// arrives while it is false is dropped.
        /// </summary>
        private bool m_bRcpSend = false;
        // Reader variables
        private int nTagCnt = 0;
        private StringBuilder msgSb = new StringBuilder();
        /// <summary>
        /// Memory bank of the last read or write, one of the MEM_ constants; ParseRsp routes write
        /// and read replies by it, so it must be set before the packet goes out, as TagMemoryView
        /// and TagMemoryEdit do.
        /// </summary>
        private int m_nMemBank = 0;
        /// <summary>
        /// Gen2 memory bank numbers, sent as the bank byte of read and write packets; bank 0 is the
        /// reserved bank holding the kill and access passwords, used here through MEM_RFU.
        /// </summary>
        private const int MEM_RFU = 0;
        private const int MEM_EPC = 1;
        private const int MEM_TID = 2;
        private const int MEM_USER = 3;
        /// <summary>
        /// Copy of the last accepted memory-read payload, replaced on each RDCMD_REARD reply;
        /// ParseRsp formats it as spaced hex before routing it by bank.
        /// </summary>
        private byte[] m_oReceivedTagMemoryData = null;
        /// <summary>
        /// EPC text of the selected row, spaced hex with a trailing space, mirrored into txtEPC.
        /// </summary>
        private string SelectedItemTarget = "";
        /// <summary>
        /// Word address, byte count and in-word byte offset of the card number, recomputed by
        /// CheckCardPara from the position; these defaults match position 0.
        /// </summary>
        private int intAddr = 2;
        private int intlen = 4;
        private int intpoint = 0;
        /// <summary>
        /// Target EPC for WriteCard, taken from txtEPC by btnWriteTag_Click; ParseRsp replaces it
        /// with streditepc after a successful card write.
        /// </summary>
        private string strselectepc = "";
        private string streditepc = "";
        /// <summary>
        /// Armed by ReadCard and cleared by the first GetCard call; while false CheckCard returns
        /// -1 and GetCard does nothing, so each ReadCard yields at most one comparison.
        /// </summary>
        private bool blncheck = false;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Keys forwarded by the host: F9 and F12 run the quick-tab read and write buttons, and F8
        /// counts presses towards showing controls hidden at load.
        /// </summary>
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    // Each fifth F8 press (count above 4) resets the count and unlocks one step:
                    // the first time pnlEpcLen and chkIgnore become visible, the next time tabPwd
                    // is added back, and later rounds change nothing more.
                    encryptCount++;
                    if (encryptCount > 4)
                    {
                        encryptCount = 0;

                        if (!pnlEpcLen.Visible)
                        {
                            pnlEpcLen.Visible = true;
                        }
                        if (!chkIgnore.Visible)
                        {
                            chkIgnore.Visible = true;
                        }
                        else
                        {
                            if (!tabInformation.TabPages.Contains(tabPwd))
                            {
                                tabInformation.TabPages.Add(tabPwd);
                                tabInformation.Refresh();
                            }
                        }
                    }
                    break;
                case Keys.F9:
                    // The real button is passed as sender because the handlers cast it to Button
                    // to disable it; e is a KeyEventArgs, which they accept as EventArgs.
                    btnReadTag_Click(btnReadTag, e);
                    break;
                case Keys.F12:
                    btnWriteTag_Click(btnWriteTag, e);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Static, so the F8 count is shared by every instance of this control.
        /// </summary>
        private static int encryptCount = 0;

        public override void ChangeLanguage()
        {
            try
            {
                // The en, chs and cht arrays are parallel: entry n of each is the caption for the
                // same control, and the assignments below consume title in that same order, so
                // adding or moving a caption means editing all three arrays and the assignment
                // list together.
                string[] en = {"Read Tags",
                                  "Single Read Tag",
                                  "Clear Screen",
                                  "Access Pwd",
                                  "Action State",
                                  "TID",
                                  "EPC",
                                  "USER",
                                  "QUICK WRITE TAG",
                                  "PASSWORD SETTING",
                                  "TID Code(Hex)",
                                  "Read",
                                  "EPC Show Length",
                                  "Write",
                                  "Start Address(Word)",
                                  "Length(Word)",
                                  "Max 16 Word(32 byte)",
                                  "EPC Code(Hex)",
                                  "Write",
                                  "EPC Code(Ascii)",
                                  "Write",
                                  "Start Address(Word)",
                                  "Length(Word)",
                                  "Max 16 Word(32 byte)",
                                  "USER Code(Hex)",
                                  "Read",
                                  "Write",
                                  "Quick Write Card Zone(Weigand Card)Max 4 Byte",
                                  "Card Type",
                                  "Card Position",
                                  "Auto Add 1",
                                  "Is Hex Add",
                                  "Current Read Num",
                                  "Be Written Num",
                                  "Write Num",
                                  "Plus One",
                                  "Minus one",
                                  "Read Tag(",
                                  "Write Tag",        
                                  "Kill Password",       
                                  "Access Password",       
                                  "Change Password",       
                                  "Get Pwd",       
                                  "Chagne Kill",       
                                  "Change Access",       
                                  "Lock Pwd",        
                                  "UnLock Pwd",       
                                  "Lock EPC",        
                                  "UnLock EPC",       
                                  "Lock USER",       
                                  "UnLock USER" ,
                                  "Kill Tag"};
                string[] chs = {"读取标签数",
                                "读取标签",
                                "清屏",
                                "访问密码",   
                                "当前操作状态",        
                                "TID区操作",
                                "EPC区操作",
                                "USER区操作",    
                                "快速写标签",
                                "标签高级操作",
                                "TID 数据(Hex)",     
                                "读取",    
                                "EPC显示数据长度",   
                                "更改",    
                                "起始地址(Word)",    
                                "长度(Word)",    
                                "最大16 Word(32 byte)",    
                                "EPC 数据(Hex)", 
                                "写入",       
                                "EPC 数据(Ascii)",      
                                "写入",       
                                "起始地址(Word)",    
                                "长度(Word)",    
                                "最大 16 Word(32 byte)",      
                                "USER 数据(Hex)",     
                                "读取",       
                                "写入",       
                                "快速写标签区域(韦根卡号-最大 4 Byte)",
                                "卡号类型",
                                "写入位置",
                                "是否自动加1",
                                "是否16进制自加",
                                "当前读取卡号",
                                "已写入卡号",
                                "待写入卡号",
                                "加一",
                                "减一",   
                                "读标签",
                                "写标签",
                                "销毁密码",       
                                "访问密码",       
                                "待修改密码",         
                                "获取密码",       
                                "更改销毁密码",         
                                "更改访问密码",         
                                "锁定密码区",         
                                "解锁密码区",   
                                "锁定EPC区",         
                                "解锁EPC区",  
                                "锁定USER区",          
                                "解锁USER区",
                                "销毁标签"
                            };
                string[] cht = {"讀取標籤數",
                                "讀取標籤",
                                "清屏",
                                "訪問密碼",   
                                "當前操作狀態",        
                                "TID區操作",
                                "EPC區操作",
                                "USER區操作",    
                                "快速寫標籤",
                                "標籤高級操作",
                                "TID 數據(Hex)",     
                                "讀取",    
                                "EPC顯示數據長度",   
                                "更改",    
                                "起始地址(Word)",    
                                "長度(Word)",    
                                "最大16 Word(32 byte)",    
                                "EPC 數據(Hex)", 
                                "寫入",       
                                "EPC 數據(Ascii)",      
                                "寫入",       
                                "起始地址(Word)",    
                                "長度(Word)",    
                                "最大 16 Word(32 byte)",      
                                "USER 数据(Hex)",     
                                "讀取",       
                                "寫入",       
                                "快速寫標籤輸入區(韋根卡號-最大 4 Byte)",
                                "卡號類型",
                                "寫入位置",
                                "是否自動加1",
                                "是否16進制自加",
                                "當前讀取卡號",
                                "已寫入卡號",
                                "待寫入卡號",
                                "加一",
                                "減一",    
                                "讀標籤",
                                "寫標籤",
                                "銷毀密碼",       
                                "訪問密碼",       
                                "待修改密碼",         
                                "獲取密碼",       
                                "更改銷毀密碼",         
                                "更改訪問密碼",         
                                "鎖定密碼區",         
                                "解鎖密碼區",   
                                "鎖定EPC區",         
                                "解鎖EPC區",  
                                "鎖定USER區",          
                                "解鎖USER区",
                                "銷毀標籤" 
                              };
                string[] title;
                int count;

                // LoadLanguage receives all three sets under the passive/rquicktag key and returns
                // the single array used below; only its order matters here.
                title = IniSettings.LoadLanguage(@"passive/rquicktag", en, chs, cht);
                count = 0;
                lblReadTag.Text = title[count++];//"Read Tags";
                btnReadSingle.Text = title[count++]; //"Single Read Tag";
                btnClearScreen.Text = title[count++]; //"Clear Screen";
                lblLockPwd.Text = title[count++]; //"Access Pwd";
                lblStateSymbol.Text = title[count++]; //"Action State";
                tabTid.Text = title[count++]; //"TID";
                tabEpc.Text = title[count++]; //"EPC";
                tabUser.Text = title[count++]; //"USER";
                tabEpcQuick.Text = title[count++]; //"QUICK WRITE TAG";
                tabPwd.Text = title[count++]; //"PASSWORD SETTING";
                lblTid.Text = title[count++]; //"TID Code(Hex)";
                btnGetTid.Text = title[count++]; //"Read";
                lblEpcLength.Text = title[count++]; //"EPC Show Length";
                btnChangeEpcLen.Text = title[count++]; //"Write";
                lblEpcStart.Text = title[count++]; //"Start Address(Word)";
                lblEpcLen.Text = title[count++]; //"Length(Word)";
                lblEpcLenSymbol.Text = title[count++]; //"Max 16 Word(32 byte)";
                lblChgEpc.Text = title[count++]; //"EPC Code(Hex)";
                btnChangeEpcHexCode.Text = title[count++]; //"Write";
                lblChgEpcAscii.Text = title[count++]; //"EPC Code(Ascii)";
                btnChangeEpcAsciiCode.Text = title[count++]; //"Write";
                lblUserStart.Text = title[count++]; //"Start Address(Word)";
                lblUserLen.Text = title[count++]; //"Length(Word)";
                lblUserLenSymbol.Text = title[count++]; //"Max 16 Word(32 byte)";
                lblUserData.Text = title[count++]; //"USER Code(Hex)";
                btnReadUser.Text = title[count++]; //"Read";
                btnEditUser.Text = title[count++]; //"Write";
                grbQuickWrite.Text = title[count++]; //"Quick Write Card Zone(Weigand Card)Max 4 Byte";
                lblWiegand.Text = title[count++]; //"Card Type";
                lblPosition.Text = title[count++]; //"Card Position";
                chkAdd.Text = title[count++]; //"Auto Add 1";
                chkAddHex.Text = title[count++]; //"Is Hex Add";
                lblReadCard.Text = title[count++]; //"Current Read Num";
                lblWriteCard.Text = title[count++]; //"Be Written Num";
                qhcCard.Text = title[count++]; //"Write Num";
                btnPlus.Text = title[count++]; //"Plus One";
                btnMinus.Text = title[count++]; //"Minus one";
                // The shortcut suffix is appended in code, so the F9 and F12 hints appear whatever
                // language is loaded.
                btnReadTag.Text = title[count++] + "(F9)"; //"Read Tag(";
                btnWriteTag.Text = title[count++] + "(F12)"; //"Write Tag"; 
                lblKillPwd.Text = title[count++]; //"Kill Password";
                lblAccess.Text = title[count++]; //"Access Password";
                lblChangePwd.Text = title[count++]; //"Change Password";
                btnGetRFU.Text = title[count++]; //"Get Pwd";
                btnChangeKillPwd.Text = title[count++]; //"Chagne Kill";
                btnChangeAccessPwd.Text = title[count++]; //"Change Access";
                btnLockPwd.Text = title[count++]; //"Lock Pwd";
                btnUnLockPwd.Text = title[count++]; //"UnLock Pwd";
                btnLockEPC.Text = title[count++]; //"Lock EPC";
                btnUnlockEPC.Text = title[count++]; //"UnLock EPC";
                btnLockUser.Text = title[count++]; //"Lock USER";
                btnUnlockUser.Text = title[count++]; //"UnLock USER" ;
                btnKillTag.Text = title[count++]; //"Kill Tag";
            }
            catch { }
        }

        /// <summary>
        /// Runs base loading first, then fonts, then removes tabPwd so that only the F8 sequence in
        /// PassOnKeys can bring it back, opens the quick-write tab and loads its saved parameters.
        /// </summary>
        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);

            ChangeFont(this);

            if (tabInformation.TabPages.Contains(tabPwd))
            {
                tabInformation.TabPages.Remove(tabPwd);
                tabInformation.Refresh();
            }

            tabInformation.SelectedTab = tabEpcQuick;

            // Both state labels have designer text "1"; clearing them leaves the quick tab blank
            // until ShowState writes a result.
            lblWriteState.Text = lblReadState.Text = "";
            LoadQuickWritePara();
        }




        public ucRQuickTag()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// 计算EPC的RSSI
        /// </summary>
        /// <param name="Data"></param>
        /// <returns></returns>
        private string CalcTagRssi(ProtocolStruct Data)
        {
            double dbmW;
            // The four RSSI bytes (I, Q, gain, temperature) are the last four of the payload.
            // IsAliveRssi must have confirmed they exist, or the PC/EPC bytes would be read as RSSI.
            int rssi_i = Data.Payload[Data.Length - 4];
            int rssi_q = Data.Payload[Data.Length - 3];
            int gainsetting = Data.Payload[Data.Length - 2];
            // Each channel is converted to dBm as 20·log10(raw) minus the gain byte minus 63,
            // turned back into linear amplitude, and the two are combined as sqrt(I²+Q²) before
            // converting to dBm again. Example: I = Q = 100 with gain 0 give −23 dBm per channel,
            // amplitude 0.0708 each, combined 0.1001, result "-20.0". A raw byte of 0 contributes
            // amplitude 0; if both are 0 the logarithm is negative infinity.
            double tmpI = 20 * Math.Log10(rssi_i) - gainsetting - 33 - 30;
            double tmpQ = 20 * Math.Log10(rssi_q) - gainsetting - 33 - 30;
            tmpI = Math.Pow(10, tmpI / 20);
            tmpQ = Math.Pow(10, tmpQ / 20);
            dbmW = Math.Sqrt(Math.Pow(tmpI, 2) + Math.Pow(tmpQ, 2));

            return (20 * Math.Log10(dbmW)).ToString("0.0");
        }

        /// <summary>
        /// 是否带RSSI
        /// </summary>
        /// <param name="Data"></param>
        /// <returns></returns>
        private bool IsAliveRssi(ProtocolStruct Data)
        {
            int length = Data.Length;
            // The top five bits of the first PC byte give the EPC length in words; adding the PC
            // word and doubling gives the byte count of PC plus EPC. Example: PC byte 0x30 gives
            // 0x30 >> 3 = 6 words, so (6 + 1) * 2 = 14 bytes, and the reply counts as carrying
            // RSSI only when Length is exactly 18.
            int epcLen = ((Data.Payload[0] >> 3) + 1) * 2;
            if (epcLen + 2 < length && epcLen + 4 == length)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 显示读取的EPC
        /// </summary>
        /// <param name="Data"></param>
        private void ShowListItem(ProtocolStruct Data)
        {          
            // The payload is formatted as "XX " per byte, so the first six characters are the PC
            // word: Substring(0, 5) gives the PC column such as "30 00" and Substring(6) the EPC
            // text with its trailing space. A payload shorter than two bytes makes Substring(6)
            // throw.
            int length = Data.Length;
            int i;
            StringBuilder strBuilder = new StringBuilder();
            string strRssi = "";

            if (IsAliveRssi(Data))
            {
                strRssi = CalcTagRssi(Data);
                // The four RSSI bytes are kept out of the hex text so they do not become part of
                // the EPC.
                length -= 4;
            }

            for (int index = 0; index < length; index++)
            {
                // Stops early if Length exceeds the Payload array, keeping the bytes formatted so
                // far.
                try
                {
                    strBuilder.Append(Data.Payload[index].ToString("X2") + " ");
                }
                catch
                {
                    break;
                }
            }

            #region 比对EPC
            for (i = 0; i < listViewEPC.Items.Count; i++)
            {
                // Rows are matched on the EPC column text, trailing space included, so the same
                // EPC read with a different PC word still updates the same row.
                if (listViewEPC.Items[i].SubItems[2].Text == strBuilder.ToString().Substring(6))
                {
                    break;
                }
            }
            #endregion

            // New row; subitems in column order are number, PC, EPC, Hex/Dec/WG, Ascii, Count and
            // RSSI, and the update branch below relies on Count being index 5 and RSSI index 6.
            if (i >= listViewEPC.Items.Count)
            {
                //新增EPC到列表

                ++nTagCnt;

                lblTagCount.Text = nTagCnt.ToString();

                ListViewItem item = new ListViewItem(nTagCnt.ToString());

                item.SubItems.Add(strBuilder.ToString().Substring(0, 5));

                string epc = strBuilder.ToString().Substring(6);
                item.SubItems.Add(epc);
                epc = epc.Replace(" ", "");

                // The card column reads the number at the position chosen in cmbPosition, using
                // the four-byte form when the Wiegand type index is above 0.
                string epc24 = GetShortCard(epc, cmbPosition.SelectedIndex, IniSettings.WriteMode > 0);
                item.SubItems.Add(epc24);

                byte[] rfid = ConvertData.HexStringToByteArray(epc); //byte数组转换：EPC转换成字节数组
                // The EPC bytes are decoded as GB2312 text for the Ascii column.
                string asciiText = Encoding.GetEncoding("gb2312").GetString(rfid, 0, rfid.Length);

                item.SubItems.Add(asciiText);

                item.SubItems.Add("1");
                item.SubItems.Add(strRssi);

                listViewEPC.Items.Add(item);
            }
            else
            {
                //已存在列表，累加计数
                int nItem = int.Parse(listViewEPC.Items[i].SubItems[5].Text) + 1;

                listViewEPC.Items[i].SubItems[5].Text = nItem.ToString();

                listViewEPC.Items[i].SubItems[6].Text = strRssi;
            }
        }

        /// <summary>
        /// After an inventory in card mode, marks the first row whose EPC holds the expected card
        /// number in green and reports it through GetCard(long); later rows are not checked. With
        /// no match nothing is reported, and once blncheck is cleared CheckCard returns -1 for
        /// every row.
        /// </summary>
        private void CheckListItem()
        {
            for (int i = 0; i < listViewEPC.Items.Count; i++)
            {
                string epc = listViewEPC.Items[i].SubItems[2].Text.Replace(" ", "");
                long card = CheckCard(epc);
                if (card >= 0)
                {
                    listViewEPC.Items[i].ForeColor = Color.Green;
                    GetCard(card);
                    break;
                }
            }
        }

        /// <summary>
        /// Builds the list's card column as "[hex]-[decimal]-[Wiegand]" from the hex EPC at the
        /// given position; isFour selects the four-byte form, and the Wiegand value is zero-padded
        /// to at least eight digits.
        /// </summary>
        private string GetShortCard(string datastring, int start, bool isFour)
        {
            long card = ConvertData.HexStringToDecLong(datastring, start, isFour);
            long wgdata = ConvertData.HexStringToWGLong(datastring, start, isFour);

            string hexString = ConvertData.DecLongToHexString(card, isFour);

            return "[" + hexString + "]-[" + card + "]-[" + wgdata.ToString("00000000") + "]";
        }


        #region Helper functions
        /// <summary>
        /// Clears all of the items in the listview window
        /// </summary>
        private void ClearListItem()
        {
            // Also clears the selection target and resets nTagCnt, so row numbering restarts at 1
            // with the next reply.
            listViewEPC.Items.Clear();
            SelectedItemTarget = "";
            txtEPC.Text = SelectedItemTarget;
            nTagCnt = 0;
            lblTagCount.Text = nTagCnt.ToString();
        }

        #endregion

        /// <summary>
        /// Method used to parse RFID Module's response
        /// packets.
        /// </summary>
        /// <param name="Data">packet from RFID Module</param>
        public void ParseRsp(ProtocolStruct Data)
        {
            // Kill and lock replies only set a status text; write, inventory and memory-read
            // replies are interpreted through m_nMemBank and ActionType, which must still describe
            // the request that produced this reply.
            int len = Data.Length;
            switch (Data.Code)
            {
                case (int)GEN2CMD.RDCMD_KILL:
                    lblState.Text = "Kill Tag succeed"; 
                    break;
                case (int)GEN2CMD.RDCMD_LOCK:
                    lblState.Text = "Lock Tag succeed"; 
                    break;
                // Only EPC-bank writes are reported; a write reply for the reserved or USER bank
                // leaves the display unchanged.
                case (int)GEN2CMD.RDCMD_WRITE:
                    switch (m_nMemBank)
                    {
                        case MEM_EPC:
                            // In card mode a confirmed write updates the written-number box and
                            // immediately starts ReadCard, whose inventory replies verify the
                            // number.
                            if (ActionType == WRITETYPE.CARD)
                            {
                                strselectepc = streditepc;
                                txtWriteCard.Text = String.Format("{0} [HEX: {1} ]", qhcCard.Value.ToString(), qhcCard.Hex);
                                ShowState("写成功!", "Write Succeed!", lblWriteState, true);
                                ReadCard();
                            }
                            else lblState.Text = "Write Data succeed";
                            break;
                    }
                    break;
                case (int)GEN2CMD.INCMD_INVENTORY:
                    // Each inventory reply holds one tag; in card mode every such reply is also
                    // checked against the expected number.
                    ShowListItem(Data);
                    if (ActionType == WRITETYPE.CARD)
                    {
                        CheckListItem();
                    }
                    break;
                case (int)GEN2CMD.RDCMD_REARD:
                    // A read reply is dropped unless a command is pending; this return bypasses
                    // the reset at the end, where the flag is already false.
                    if (!m_bRcpSend) return;
                    m_oReceivedTagMemoryData = new byte[len];

                    int i;
                    for (i = 0; i < len; i++)
                    {
                        m_oReceivedTagMemoryData[i] = Data.Payload[i];
                    }
                    //Parse TAG RD_MEM response based on Memory Bank
                    StringBuilder sb = new StringBuilder();

                    foreach (byte bt in m_oReceivedTagMemoryData)
                    {
                        sb.AppendFormat("{0:X02} ", bt);
                    }

                    switch (m_nMemBank)
                    {
                        case MEM_RFU: //RESERVED Mem Bank
                            // sb holds three characters per byte, so 12 characters are 4 bytes:
                            // bytes 0–3 are shown as the kill password and bytes 4–7 as the access
                            // password. A reply shorter than 8 bytes makes Substring throw.
                            txtKillPwd.Text = sb.ToString().Substring(0, 12).Replace(" ", "");
                            txtAccessPwd.Text = sb.ToString().Substring(12, 12).Replace(" ", "");
                            // txtChangePwd is loaded with the same access-password bytes, so the
                            // change buttons start from the value just read.
                            txtChangePwd.Text = sb.ToString().Substring(12, 12).Replace(" ", "");
                            lblState.Text = "Get password succeed";
                            break;
                        case MEM_EPC: //EPC Mem Bank
                            if (ActionType == WRITETYPE.CARD)
                            {
                                // In card mode the read EPC is compared by GetCard, then the list
                                // is rebuilt from this reply alone.
                                GetCard(sb.ToString().Replace(" ", ""));
                                ClearListItem();
                                ShowListItem(Data);
                            }
                            else
                            {
                                txtEPC.Text = sb.ToString().Replace(" ", "");
                                lblState.Text = "Get EPC succeed";
                            }
                            break;
                        case MEM_TID: //TID Mem Bank
                            txtTid.Text = sb.ToString().Replace(" ", "");
                            lblState.Text = "Get TID succeed";
                            break;
                        case MEM_USER: //User Mem Bank
                            i = 0;
                            string tmpString = sb.ToString().Replace(" ", "");
                            txtUser.Text = "";
                            // USER data is shown as 32 hex characters (16 bytes) per line; for
                            // example 40 characters give one full line and a second line of 8.
                            for (i = 0; i < tmpString.Length / 32; i++)
                            {
                                txtUser.Text = txtUser.Text + tmpString.Substring(i * 32, 32) + Environment.NewLine;
                            }
                            if ((tmpString.Length % 32) > 0)
                            {
                                txtUser.Text = txtUser.Text + tmpString.Substring(i * 32) + Environment.NewLine;
                            }

                            lblState.Text = "Get USER succeed";
                            break;
                    }
                    break;
            }

            // Clears the pending flag after every reply that gets this far, inventory replies
            // included.
            m_bRcpSend = false;
        }



        #region Events

        private void btnReadSingle_Click(object sender, System.EventArgs e)
        {
            // Sends one inventory in data mode after emptying the list, so rows and counts restart
            // from this request.
            ActionType = WRITETYPE.DATA;

            ((Button)sender).Enabled = false;
            ClearListItem();

            ADRcp.SendBytePkt(ADRcp.BuildCmdPacketByte(0x00,
               (byte)GEN2CMD.INCMD_INVENTORY,
               null));
            m_bRcpSend = true;
            ((Button)sender).Enabled = true;
        }

        /// <summary>
        /// 读内存区域
        /// </summary>
        /// <param name="nMemBank">内存区域</param>
        /// <param name="start">开始地址</param>
        /// <param name="len">长度</param>
        /// <param name="pwd">访问口令</param>
        /// <param name="epc">EPC代码</param>
        private void TagMemoryView(int nMemBank, int start, int len, string pwd, string epc)
        {
            // Builds a memory-read packet: 4 password bytes, the EPC byte length as a ushort, the
            // EPC bytes when any, the bank byte, the start word and the word count. It does
            // nothing without a selected row, and sets m_nMemBank first so ParseRsp can route the
            // reply.
            lblState.Text = "";
            if (listViewEPC.SelectedItems.Count == 0) return;

            m_nMemBank = nMemBank;

            byte[] rdPwd;
            byte[] rdEpc;
            byte nMem;
            ushort ustart, ulen, ulenEpc;

            //Assign values into RDH protocol buffer   
            try
            {
                rdPwd = new StringHelper().ArgStringHexToByte(pwd);
                // A password that parses to fewer than 4 bytes is replaced by four zero bytes;
                // only the first 4 bytes of a longer one are sent.
                if (rdPwd.Length < 4)
                {
                    rdPwd = new byte[] { 0, 0, 0, 0 };
                }
                rdEpc = new StringHelper().ArgStringHexToByte(epc);
                ulenEpc = (ushort)rdEpc.Length;

                nMem = (byte)nMemBank;
                ustart = (ushort)start;
                ulen = (ushort)len;
            }
            catch (Exception ax)
            {
                MessageBox.Show(ax.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            ByteBuilder bd = new ByteBuilder();
            for (int i = 0; i < 4; i++)
            {
                bd.Append(rdPwd[i]);
            }
            bd.Append(ulenEpc);
            if (ulenEpc > 0)
            {
                bd.Append(rdEpc);
            }
            bd.Append(nMem);
            bd.Append(ustart);
            bd.Append(ulen);

            //发送读命令
            m_bRcpSend = true;
            ADRcp.SendBytePkt(ADRcp.BuildCmdPacketByte(0x00, (byte)GEN2CMD.RDCMD_REARD, bd.GetByteArray()));
            // Pauses 20 ms and pumps window messages before the caller re-enables its button.
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();
        }

        /// <summary>
        /// 写内存区域
        /// </summary>
        /// <param name="nMemBank">内存区域</param>
        /// <param name="start">开始地址</param>
        /// <param name="len">长度</param>
        /// <param name="data">入数据</param>
        /// <param name="pwd">访问口令</param>
        /// <param name="epc">EPC代码</param>
        private void TagMemoryEdit(int nMemBank, int start, int len, byte[] data, string pwd, string epc)
        {
            // Builds a memory-write packet with the same header as TagMemoryView followed by the
            // data bytes. Unlike TagMemoryView it does not require a selected row. Callers pass
            // len as the data byte count divided by two, so an odd trailing byte is sent but not
            // counted in the word count.
            lblState.Text = "";
            ByteBuilder cBf = new ByteBuilder();
            m_nMemBank = nMemBank;

            byte[] rdPwd;
            byte[] rdEpc;
            byte nMem;
            ushort ustart, ulen, ulenEpc;
            byte[] udata;

            //Assign values into RDH protocol buffer   
            try
            {
                rdPwd = new StringHelper().ArgStringHexToByte(pwd);
                if (rdPwd.Length < 4)
                {
                    rdPwd = new byte[] { 0, 0, 0, 0 };
                }
                rdEpc = new StringHelper().ArgStringHexToByte(epc);
                ulenEpc = (ushort)rdEpc.Length;

                nMem = (byte)nMemBank;
                ustart = (ushort)start;
                ulen = (ushort)len;

                // A zero word count is refused with a message unless chkIgnore, shown only after
                // the F8 sequence, is ticked.
                if (ulen < 1 && !chkIgnore.Checked)
                {
                    MessageBox.Show("Length error", "Error", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                udata = data;
            }
            catch (Exception axx)
            {
                MessageBox.Show(axx.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (rdPwd == null) return;

            // The parsed password is appended whole here, not cut to 4 bytes as in TagMemoryView.
            cBf.Append(rdPwd);
            cBf.Append(ulenEpc);
            if (ulenEpc > 0)
            {
                cBf.Append(rdEpc);
            }
            cBf.Append(nMem);
            cBf.Append(ustart);
            cBf.Append(ulen);
            cBf.Append(udata);

            ADRcp.SendBytePkt(ADRcp.BuildCmdPacketByte(0x00, (byte)GEN2CMD.RDCMD_WRITE, cBf.GetByteArray()));
            // Marks a reply as expected; ParseRsp clears the flag when it arrives.
            m_bRcpSend = true;
        }

        /// <summary>
        /// 读取TID
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetTid_Click(object sender, System.EventArgs e)
        {
            ActionType = WRITETYPE.DATA;

            ((Button)sender).Enabled = false;
            // Reads the TID bank from word 0 with a word count of 0, using the access password box
            // and the selected EPC as filter.
            TagMemoryView(MEM_TID, 0, 0, txtLockPwd.Text, txtEPC.Text);
            ((Button)sender).Enabled = true;
        }

        /// <summary>
        /// 读取访问密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetRFU_Click(object sender, System.EventArgs e)
        {
            ActionType = WRITETYPE.DATA;

            ((Button)sender).Enabled = false;
            // Reads the reserved bank from word 0 with a count of 0; ParseRsp needs at least 8
            // bytes back to fill the password boxes.
            TagMemoryView(MEM_RFU, 0, 0, txtLockPwd.Text, txtEPC.Text);
            ((Button)sender).Enabled = true;
        }

        /// <summary>
        /// 修改销毁密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChangeKillPwd_Click(object sender, System.EventArgs e)
        {
            if (listViewEPC.SelectedItems.Count == 0) return;
            ActionType = WRITETYPE.DATA;

            ((Button)sender).Enabled = false;
            try
            {
                // The new password goes into the reserved bank at word 0; the default 8 hex digits
                // give 4 bytes, so len = 2 words.
                byte[] tmp = new StringHelper().ArgStringHexToByte(txtChangePwd.Text);
                ushort len = (ushort)tmp.Length;
                len /= 2;
                TagMemoryEdit(MEM_RFU, 0, len, tmp, txtLockPwd.Text, txtEPC.Text);
            }
            finally
            {
                ((Button)sender).Enabled = true;
            }
        }

        /// <summary>
        /// 修改标签飞密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChangeAccessPwd_Click(object sender, System.EventArgs e)
        {
            if (listViewEPC.SelectedItems.Count == 0) return;
            ActionType = WRITETYPE.DATA;

            ((Button)sender).Enabled = false;
            try
            {
                byte[] tmp = new StringHelper().ArgStringHexToByte(txtChangePwd.Text);
                ushort len = (ushort)tmp.Length;
                len /= 2;
                // Same as the kill-password change, but starting at word 2 of the reserved bank.
                TagMemoryEdit(MEM_RFU, 2, len, tmp, txtLockPwd.Text, txtEPC.Text);
            }
            finally
            {
                ((Button)sender).Enabled = true;
            }
        }

        /// <summary>
        /// Writes the access password at reserved word 2 like btnChangeAccessPwd, but without a
        /// selection check and with an empty EPC filter.
        /// </summary>
        private void btnChangeAccessMult_Click(object sender, System.EventArgs e)
        {
            ActionType = WRITETYPE.DATA;

            ((Button)sender).Enabled = false;
            try
            {
                byte[] tmp = new StringHelper().ArgStringHexToByte(txtChangePwd.Text);
                ushort len = (ushort)tmp.Length;
                len /= 2;
                TagMemoryEdit(MEM_RFU, 2, len, tmp, txtLockPwd.Text, "");
            }
            finally
            {
                ((Button)sender).Enabled = true;
            }
        }

        /// <summary>
        /// 锁定访问密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLockPwd_Click(object sender, System.EventArgs e)
        {
            // Lock sends this key only if the binary string converts to exactly three bytes; the
            // other lock and unlock handlers follow the same pattern with their own keys.
            string lockkey = "10 10 00 00 00    10 10 00 00 00";
            Lock(txtLockPwd.Text, lockkey, txtEPC.Text);
        }

        /// <summary>
        /// 解锁访问密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUnLockPwd_Click(object sender, System.EventArgs e)
        {
            string lockkey = "10 10 00 00 00    00 00 00 00 00";
            Lock(txtLockPwd.Text, lockkey, txtEPC.Text);
        }

        /// <summary>
        /// 锁定EPC区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLockEPC_Click(object sender, System.EventArgs e)
        {
            string lockkey = "00 00 10 00 00    00 00 10 00 00";
            Lock(txtLockPwd.Text, lockkey, txtEPC.Text);
        }

        /// <summary>
        /// 解锁EPC区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUnlockEPC_Click(object sender, System.EventArgs e)
        {
            string lockkey = "00 00 10 00 00    00 00 00 00 00";
            Lock(txtLockPwd.Text, lockkey, txtEPC.Text);
        }

        /// <summary>
        /// 锁定USER区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLockUser_Click(object sender, System.EventArgs e)
        {
            string lockkey = "00 00 00 00 10    00 00 00 00 10";
            Lock(txtLockPwd.Text, lockkey, txtEPC.Text);
        }

        /// <summary>
        /// 解锁USER区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUnlockUser_Click(object sender, System.EventArgs e)
        {
            string lockkey = "00 00 00 00 10    00 00 00 00 00";
            Lock(txtLockPwd.Text, lockkey, txtEPC.Text);
        }

        /// <summary>
        /// 删除标签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnKillTag_Click(object sender, System.EventArgs e)
        {

            // The confirmation's default button is the second one, No, so pressing Enter does not
            // kill the tag.
            if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show("are you sure to kill tag?", "Kill tag", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button2))
            {
                Kill(txtLockPwd.Text, txtEPC.Text);
            }
        }

        /// <summary>
        /// Builds a lock packet: password bytes, EPC length, EPC bytes and the three lock bytes.
        /// The password text is right-padded with '0' to 8 characters, so "1234" becomes
        /// "12340000". Without a selected row, or when the key does not give three bytes, nothing
        /// is sent and no message appears; m_nMemBank and m_bRcpSend are left unchanged.
        /// </summary>
        private void Lock(string access, string lockkey, string epc)
        {
            ActionType = WRITETYPE.DATA;

            lblState.Text = "";
            if (listViewEPC.SelectedItems.Count == 0) return;

            ByteBuilder cBf = new ByteBuilder();
            byte[] rdPwd, rdEpc;

            ushort ulenEpc;
            byte[] lockData;

            //Assign values into RDH protocol buffer   
            try
            {
                string str = access;
                if (str.Length < 8) str = str.PadRight(8, '0');

                rdPwd = new StringHelper().ArgStringHexToByte(str);
                rdEpc = new StringHelper().ArgStringHexToByte(epc);
                ulenEpc = (ushort)rdEpc.Length;
                lockData = new StringHelper().ArgStringBinaryToByte(lockkey, PadType.LEFT);
            }
            catch (Exception ax)
            {
                MessageBox.Show(ax.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (rdPwd == null || lockData == null) return;
            if (lockData.Length != 3) return;

            cBf.Append(rdPwd);
            cBf.Append(ulenEpc);
            cBf.Append(rdEpc);
            cBf.Append(lockData);

            //Create Command buffer to Rdh API
            ADRcp.SendBytePkt(ADRcp.BuildCmdPacketByte(0x00, (byte)GEN2CMD.RDCMD_LOCK, cBf.GetByteArray()));
        }

        /// <summary>
        /// Builds a kill packet from the password box text, padded as in Lock, followed by the EPC
        /// length and EPC bytes; without a selected row nothing is sent.
        /// </summary>
        private void Kill(string access, string epc)
        {
            ActionType = WRITETYPE.DATA;

            lblState.Text = "";
            if (listViewEPC.SelectedItems.Count == 0) return;

            ByteBuilder cBf = new ByteBuilder();
            byte[] rdPwd, rdEpc;
            ushort ulenEpc;

            //Assign values into RDH protocol buffer   
            try
            {
                string str = access;
                if (str.Length < 8) str = str.PadRight(8, '0');

                rdPwd = new StringHelper().ArgStringHexToByte(str);
                rdEpc = new StringHelper().ArgStringHexToByte(epc);
                ulenEpc = (ushort)rdEpc.Length;
            }
            catch (Exception ax)
            {
                MessageBox.Show(ax.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (rdPwd == null) return;

            cBf.Append(rdPwd);
            cBf.Append(ulenEpc);
            cBf.Append(rdEpc);

            //Create Command buffer to Rdh API
            ADRcp.SendBytePkt(ADRcp.BuildCmdPacketByte(0x00, (byte)GEN2CMD.RDCMD_KILL, cBf.GetByteArray()));
        }


        /// <summary>
        /// Writes one word at EPC-bank word 1 with the length bits in its high byte and 0x00 in its
        /// low byte. The top five bits give the EPC length in words, as IsAliveRssi reads them:
        /// 0x30 &gt;&gt; 3 = 6 words = 12 bytes, matching the list entry "12". Indexes 0, 1, 3 and
        /// 4 give 4, 8, 16 and 20 bytes; index 2 and a typed value (index -1) take the default.
        /// </summary>
        private void btnChangeEpcLen_Click(object sender, System.EventArgs e)
        {
            if (listViewEPC.SelectedItems.Count == 0) return;
            ActionType = WRITETYPE.DATA;

            ((Button)sender).Enabled = false;
            byte[] tmp = new byte[2];
            switch (cmbEpcLength.SelectedIndex)
            {
                case 0:
                    tmp = new byte[] { 0x10, 0x00 };
                    break;
                case 1:
                    tmp = new byte[] { 0x20, 0x00 };
                    break;
                case 3:
                    tmp = new byte[] { 0x40, 0x00 };
                    break;
                case 4:
                    tmp = new byte[] { 0x50, 0x00 };
                    break;
                default: //12 and default.
                    tmp = new byte[] { 0x30, 0x00 };
                    break;
            }

            // len = 2 bytes / 2 = 1 word.
            ushort len = (ushort)tmp.Length;
            len /= 2;
            TagMemoryEdit(MEM_EPC, 1, len, tmp, txtLockPwd.Text, txtEPC.Text);
            ((Button)sender).Enabled = true;
        }

        private void btnChangeEpcHexCode_Click(object sender, System.EventArgs e)
        {
            if (listViewEPC.SelectedItems.Count == 0) return;
            ActionType = WRITETYPE.DATA;
            ((Button)sender).Enabled = false;
            try
            {
                // The word count is derived from the hex text and written into txtEpcLen before
                // being parsed back, so the box shows what is sent. Example: "E2001234" gives 4
                // bytes, 2 words, written from word txtEpcStart (default 2). Non-numeric start
                // text throws FormatException, and finally still re-enables the button.
                byte[] tmp = new StringHelper().ArgStringHexToByte(txtChgEpc.Text);
                ushort len = (ushort)tmp.Length;
                len /= 2;

                txtEpcLen.Text = len.ToString();
                Application.DoEvents();

                TagMemoryEdit(MEM_EPC, System.Convert.ToInt32(txtEpcStart.Text), System.Convert.ToInt32(txtEpcLen.Text), tmp, txtLockPwd.Text, txtEPC.Text);
            }
            finally
            {
                ((Button)sender).Enabled = true;
            }
        }

        private void btnChangeEpcAsciiCode_Click(object sender, System.EventArgs e)
        {
            if (listViewEPC.SelectedItems.Count == 0) return;
            ActionType = WRITETYPE.DATA;

            ((Button)sender).Enabled = false;
            try
            {
                // The text is encoded as GB2312, so each Chinese character adds two bytes; the
                // default "N1010101" gives 8 bytes, 4 words.
                byte[] tmp = Encoding.GetEncoding("gb2312").GetBytes(txtChgEpcAscii.Text.Trim());
                ushort len = (ushort)tmp.Length;
                len /= 2;

                txtEpcLen.Text = len.ToString();
                Application.DoEvents();

                TagMemoryEdit(MEM_EPC, System.Convert.ToInt32(txtEpcStart.Text), System.Convert.ToInt32(txtEpcLen.Text), tmp, txtLockPwd.Text, txtEPC.Text);
            }
            finally
            {
                ((Button)sender).Enabled = true;
            }
        }

        private void btnReadUser_Click(object sender, System.EventArgs e)
        {
            ActionType = WRITETYPE.DATA;

            ((Button)sender).Enabled = false;
            try
            {
                // Start and word count come straight from the text boxes; non-numeric text throws
                // before any packet is built.
                TagMemoryView(MEM_USER, System.Convert.ToInt32(txtUserStart.Text), System.Convert.ToInt32(txtUserLen.Text), txtLockPwd.Text, txtEPC.Text);
            }
            finally
            {
                ((Button)sender).Enabled = true;
            }

        }

        private void btnEditUser_Click(object sender, System.EventArgs e)
        {
            ActionType = WRITETYPE.DATA;

            ((Button)sender).Enabled = false;
            try
            {
                // More than 16 words are cut to the first 32 bytes and 16 words; for example 40
                // bytes (20 words) become 32 bytes written as 16 words. Unlike the EPC handlers,
                // the parsed len is sent directly and txtUserLen only displays it.
                byte[] tmp = new StringHelper().ArgStringHexToByte(txtUser.Text);
                ushort len = (ushort)tmp.Length;
                len /= 2;
                if (len > 16)
                {
                    byte[] newdata = new byte[32];
                    for (int i = 0; i < 32; i++)
                    {
                        newdata[i] = tmp[i];
                    }
                    tmp = newdata;
                    len = 16;
                }

                txtUserLen.Text = len.ToString();
                Application.DoEvents();

                TagMemoryEdit(MEM_USER, System.Convert.ToInt32(txtUserStart.Text), len, tmp, txtLockPwd.Text, txtEPC.Text);
            }
            finally
            {
                ((Button)sender).Enabled = true;
            }
        }

        #region Data Grid/ User Control/ Reader Region buttons / General Functions

        /// <summary>
        /// Copies the selected row's EPC column, spaced hex with a trailing space, into txtEPC,
        /// which read, write, lock and kill calls use as their EPC filter. Returns false when
        /// nothing is selected; MultiSelect is off, so at most one row counts.
        /// </summary>
        private bool SelectedItem()
        {
            if (listViewEPC.SelectedItems.Count == 0)
            {
                SelectedItemTarget = "";
            }
            else
            {
                SelectedItemTarget = listViewEPC.SelectedItems[0].SubItems[2].Text;
            }
            txtEPC.Text = SelectedItemTarget;
            byte[] id = new StringHelper().ArgStringHexToByte(SelectedItemTarget);
            if (SelectedItemTarget.Length == 0)
            {
                return false;
            }
            else return true;
        }

        private void listViewEPC_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SelectedItem();
        }

        private void btnClearScreen_Click(object sender, System.EventArgs e)
        {
            ((Button)sender).Enabled = false;
            ClearListItem();
            ((Button)sender).Enabled = true;
        }



        #endregion

        #endregion

        /// <summary>
        /// IniSettings.LoadReader runs first so the properties read below hold stored values.
        /// Setting the combo indexes and the check box raises their change handlers, which write
        /// the same values back and set qhcCard's mask. A number that Convert.ToInt64 cannot parse
        /// is skipped by the catch, leaving qhcCard at its previous value.
        /// </summary>
        private void LoadQuickWritePara()
        {
            IniSettings.LoadReader();//加载读写器参数

            cmbWiegand.SelectedIndex = IniSettings.WriteMode;
            cmbPosition.SelectedIndex = IniSettings.WritePosition;
            chkAdd.Checked = IniSettings.WriteAutoAdd;
            try
            {
                qhcCard.Value = Convert.ToInt64(IniSettings.WriteCard);
                qhcCard.StdMask = IniSettings.WriteMode > 0 ? QuickHexControl.MaskType.Wiegand34 : QuickHexControl.MaskType.Wiegand26;
            }
            catch { }
        }

        /// <summary>
        /// Maps the position index to where the card bytes go: intAddr = pos / 2 + 2 is the
        /// EPC-bank word, intpoint = pos % 2 the byte inside it, intlen the bytes written. Example:
        /// position 3 gives word 3, offset 1 and 4 bytes for Wiegand26, or 6 bytes for Wiegand34 so
        /// the offset plus four card bytes fit in whole words. With no selection (-1), integer
        /// division gives word 1 and offset 1.
        /// </summary>
        private void CheckCardPara()
        {
            int pos = cmbPosition.SelectedIndex;
            intAddr = 2;
            if (pos >= 0)
            {
                intAddr = pos / 2 + 2;
            }
            else
            {
                intAddr = 2 - (Math.Abs(pos % 2) + Math.Abs(pos / 2));
            }
            intlen = 4;
            intpoint = Math.Abs(pos % 2);
            if (IniSettings.WriteMode > 0)
            {
                if (intpoint == 1) intlen = 6;
            }

        }

        /// <summary>
        /// Index 0 is Wiegand26 and 1 is Wiegand34; every WriteMode &gt; 0 test in this control
        /// picks the four-byte Wiegand34 path.
        /// </summary>
        private void cmbWiegand_SelectedIndexChanged(object sender, EventArgs e)
        {
            IniSettings.WriteMode = cmbWiegand.SelectedIndex;
            qhcCard.StdMask = IniSettings.WriteMode > 0 ? QuickHexControl.MaskType.Wiegand34 : QuickHexControl.MaskType.Wiegand26;
        }

        private void cmbPosition_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stored at once; CheckCardPara reads the combo itself at write time.
            IniSettings.WritePosition = cmbPosition.SelectedIndex;
        }

        private void chkAdd_CheckedChanged(object sender, EventArgs e)
        {
            IniSettings.WriteAutoAdd = chkAdd.Checked;
        }

        /// <summary>
        /// The same box also changes how WriteCard, CheckCard, GetCard and ShowCard encode the
        /// number, so toggling it between writing and checking changes the comparison.
        /// </summary>
        private void chkAddHex_CheckedChanged(object sender, EventArgs e)
        {
            qhcCard.IsHexPlus = chkAddHex.Checked;
        }

        private void btnPlus_Click(object sender, EventArgs e)
        {
            // GetCard also calls Plus after a successful comparison when chkAdd is ticked.
            qhcCard.Plus();
        }

        private void btnMinus_Click(object sender, EventArgs e)
        {
            qhcCard.Minus();
        }

        private void btnReadTag_Click(object sender, EventArgs e)
        {
            ((Button)sender).Enabled = false;
            ReadCard();
            ((Button)sender).Enabled = true;
        }

        private void btnWriteTag_Click(object sender, EventArgs e)
        {
            ((Button)sender).Enabled = false;

            ShowState("", "", lblReadState, true);
            ShowState("", "", lblWriteState, true);

            // The write target is whatever txtEPC holds, normally the row that ReadCard selected
            // or the user clicked.
            strselectepc = txtEPC.Text;
            WriteCard();
            ((Button)sender).Enabled = true;
        }

        /// <summary>
        /// Formats a card number for txtReadCard. In hex-add mode the decimal digits are themselves
        /// the hex text written to the tag, so they are only zero-padded to 6 or 8 digits: 123456
        /// stays "123456". Otherwise the hex form comes from DecLongToHexString, and with isHex
        /// false DecLongToDecString gives the decimal form.
        /// </summary>
        public string ShowCard(long Card, bool isHex)
        {
            if (isHex)
            {
                if (chkAddHex.Checked)
                {
                    if (IniSettings.WriteMode > 0) return Card.ToString("00000000");
                    else return Card.ToString("000000");
                }
                else
                {
                    return ConvertData.DecLongToHexString(Card, IniSettings.WriteMode > 0);
                }
            }
            else
            {
                return ConvertData.DecLongToDecString(Card);
            }
        }

        /// <summary>
        /// Returns the card number found in the EPC where WriteCard wrote it, but only if it equals
        /// the expected value, otherwise -1. It returns -1 without parsing when no check is pending.
        /// intAddr and intpoint come from the last CheckCardPara call, so the position must not be
        /// changed between writing and checking.
        /// </summary>
        private long CheckCard(string strepc)
        {
            if (!blncheck) return -1;
            // Byte offset inside the EPC text, which starts after the PC word, so word 2 is its
            // first word. Example: position 3 gives (3 - 2) * 2 + 1 = 3.
            int offset = (intAddr - 2) * 2 + intpoint;
            long Card = -1;
            byte[] byteepc = ConvertData.HexStringToByteArray(strepc);
            if (chkAddHex.Checked)
            {
                // In hex-add mode the card bytes are printed as hex and parsed as a decimal
                // number, which mirrors how WriteCard encodes them. Bytes with hex letters are no
                // such number and do not match.
                Card = int.TryParse(ConvertData.ByteArrayToHexString(byteepc, offset, IniSettings.WriteMode > 0 ? 4 : 3), out int number) ? number : -1;
            }
            else
            {
                if (IniSettings.WriteMode > 0)
                {
                    // Wiegand34 reads 4 bytes big-endian. For example, bytes 00 01 E2 40 give
                    // 123456. Wiegand26 reads 3 bytes. An EPC shorter than the position plus the
                    // width throws IndexOutOfRange.
                    Card = (long)byteepc[offset] << 24;
                    Card += (long)byteepc[1 + offset] << 16;
                    Card += (long)byteepc[2 + offset] << 8;
                    Card += byteepc[3 + offset];
                }
                else
                {
                    Card = (long)byteepc[offset] << 16;
                    Card += (long)byteepc[1 + offset] << 8;
                    Card += byteepc[2 + offset];
                }
            }

            // Only the expected number counts as found; any other value returns -1 so
            // CheckListItem moves on to the next row.
            if (Card == qhcCard.Value)
                return Card;
            else
                return -1;
        }

        /// <summary>
        /// Compares the number in an EPC-bank read reply with qhcCard.Value and reports the result;
        /// blncheck is cleared first, so this runs once per ReadCard. Bytes are taken from intpoint
        /// counted from the start of strepc. In hex-add mode Convert.ToInt32 throws on hex text
        /// with letters, and there is no catch here.
        /// </summary>
        private void GetCard(string strepc)
        {
            if (!blncheck) return;
            blncheck = false;
            long Card = 0;
            byte[] byteepc = ConvertData.HexStringToByteArray(strepc);
            if (chkAddHex.Checked)
            {
                Card = Convert.ToInt32(ConvertData.ByteArrayToHexString(byteepc, intpoint, IniSettings.WriteMode > 0 ? 4 : 3));
            }
            else
            {
                if (IniSettings.WriteMode > 0)
                {
                    Card = (long)byteepc[intpoint] << 24;
                    Card += (long)byteepc[1 + intpoint] << 16;
                    Card += (long)byteepc[2 + intpoint] << 8;
                    Card += byteepc[3 + intpoint];
                }
                else
                {
                    Card = (long)byteepc[intpoint] << 16;
                    Card += (long)byteepc[1 + intpoint] << 8;
                    Card += byteepc[2 + intpoint];
                }
            }
            // The read box shows the decimal form and, in brackets, the hex form from ShowCard.
            txtReadCard.Text = String.Format("{0} [HEX: {1} ]", ShowCard(Card, false), ShowCard(Card, true));
            if (Card == qhcCard.Value)
            {
                // A match steps qhcCard on by one when auto-add is ticked, so the next write uses
                // the next number; a mismatch leaves it unchanged.
                if (chkAdd.Checked)
                {
                    qhcCard.Plus();
                }
                ShowState("比对成功!", "Comparison Succeed!", lblReadState, true);
            }
            else
            {
                ShowState("比对失败!", "Comparison Fail!", lblReadState, false);
            }
        }

        /// <summary>
        /// Inventory-path counterpart of GetCard(string): CheckListItem calls it only with a number
        /// CheckCard has already matched, so it shows the number, steps it and reports success,
        /// once per ReadCard.
        /// </summary>
        private void GetCard(long lngepc)
        {
            if (!blncheck) return;
            blncheck = false;
            txtReadCard.Text = String.Format("{0} [HEX: {1} ]", ShowCard(lngepc, false), ShowCard(lngepc, true));
            if (lngepc == qhcCard.Value)
            {
                if (chkAdd.Checked)
                {
                    qhcCard.Plus();
                }
                ShowState("比对成功!", "Comparison Succeed!", lblReadState, true);
            }
            else
            {
                ShowState("比对失败!", "Comparison Fail!", lblReadState, false);
            }
        }

        /// <summary>
        /// Switches to card mode, computes the position, turns qhcCard.Value into card bytes and
        /// writes intlen / 2 words at intAddr of the EPC bank on the tag in strselectepc. In
        /// hex-add mode the decimal digits are read as hex: 123456 padded to 6 digits becomes bytes
        /// 12 34 56. Any exception is swallowed with no message.
        /// </summary>
        private void WriteCard()
        {
            ActionType = WRITETYPE.CARD;

            try
            {
                CheckCardPara();

                byte[] Card = new byte[4];
                if (chkAddHex.Checked)
                {
                    Card = ConvertData.HexStringToByteArray(qhcCard.Value.ToString().PadLeft((IniSettings.WriteMode > 0 ? 8 : 6), '0'));
                }
                else
                {
                    Card = ConvertData.DecLongToByteArray(qhcCard.Value, IniSettings.WriteMode > 0);
                }

                // Card bytes are copied from intpoint on; slots before intpoint and past the
                // card's length stay 0, the latter through the inner catch. Example, hex-add
                // Wiegand26 at position 0: intlen 4 gives 12 34 56 00, written as 2 words at word
                // 2.
                byte[] bytesdata = new byte[intlen];
                for (int i = intpoint; i < intlen; i++)
                {
                    try
                    {
                        bytesdata[i] = Card[i - intpoint];
                    }
                    catch { }
                }

                Application.DoEvents();
                TagMemoryEdit(MEM_EPC, intAddr, intlen / 2, bytesdata, txtLockPwd.Text, strselectepc);
            }
            catch { }
        }

        private void ReadCard()
        {
            // Starts a verification inventory in card mode: the list is emptied and blncheck armed
            // so one comparison is allowed, then the control waits 100 ms and pumps messages. If
            // exactly one row is listed afterwards it is selected, which through
            // SelectedIndexChanged copies its EPC into txtEPC for the next write.
            ActionType = WRITETYPE.CARD;

            ClearListItem();

            ADRcp.SendBytePkt(ADRcp.BuildCmdPacketByte(0x00, (byte)GEN2CMD.INCMD_INVENTORY, null));
            m_bRcpSend = true;

            blncheck = true;

            System.Threading.Thread.Sleep(100);
            Application.DoEvents();

            if (listViewEPC.Items.Count == 1) listViewEPC.Items[0].Selected = true;
        }

        private void ShowState(string messageCH, string messageEN, Label label, bool success)
        {
            // The Chinese text is this method's first argument and the English second, while
            // GetLanguageString takes the English text first. Success is drawn green, failure red,
            // and DoEvents lets the label repaint at once.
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

        private void txtEPC_TextChanged(object sender, EventArgs e)
        {
            // Shows the byte count of the current EPC filter, for example "12 byte" for a 12-byte
            // EPC.
            lblEPCCount.Text = new StringHelper().ArgStringHexToByte(txtEPC.Text).Length + " byte";
        }

        private void ucRQuickTag_Leave(object sender, EventArgs e)
        {
            // Stored as decimal text. LoadQuickWritePara parses it back with Convert.ToInt64.
            IniSettings.WriteCard = qhcCard.Value.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Settings the code above depends on: the seven list columns fix the
        /// SubItems indexes, MultiSelect is off, pnlEpcLen and chkIgnore start hidden, tabPwd is
        /// added here and removed in ControlLoad, and the password boxes accept 8 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtEPC = new TextBox();
            this.listViewEPC = new ListView();
            this.cNumber = new ColumnHeader();
            this.cPC = new ColumnHeader();
            this.cEPC = new ColumnHeader();
            this.cHex = new ColumnHeader();
            this.cAscii = new ColumnHeader();
            this.cCnt = new ColumnHeader();
            this.cRssi = new ColumnHeader();
            this.panel5 = new Panel();
            this.lblEPCCount = new Label();
            this.btnClearScreen = new Button();
            this.btnReadSingle = new Button();
            this.lblTagCount = new Label();
            this.lblReadTag = new Label();
            this.panel4 = new Panel();
            this.lblState = new Label();
            this.lblStateSymbol = new Label();
            this.txtLockPwd = new TextBox();
            this.lblLockPwd = new Label();
            this.tabInformation = new TabControl();
            this.tabTid = new TabPage();
            this.pnlTid = new Panel();
            this.btnGetTid = new Button();
            this.txtTid = new TextBox();
            this.lblTid = new Label();
            this.tabEpc = new TabPage();
            this.panel3 = new Panel();
            this.lblEpcLenSymbol = new Label();
            this.btnChangeEpcAsciiCode = new Button();
            this.txtEpcStart = new TextBox();
            this.txtChgEpcAscii = new TextBox();
            this.lblEpcStart = new Label();
            this.lblChgEpcAscii = new Label();
            this.lblEpcLen = new Label();
            this.btnChangeEpcHexCode = new Button();
            this.txtChgEpc = new TextBox();
            this.lblChgEpc = new Label();
            this.txtEpcLen = new TextBox();
            this.pnlEpcLen = new Panel();
            this.btnChangeEpcLen = new Button();
            this.cmbEpcLength = new ComboBox();
            this.lblEpcLength = new Label();
            this.tabUser = new TabPage();
            this.panel2 = new Panel();
            this.lblUserLenSymbol = new Label();
            this.btnReadUser = new Button();
            this.txtUserStart = new TextBox();
            this.lblUserStart = new Label();
            this.lblUserLen = new Label();
            this.txtUserLen = new TextBox();
            this.btnEditUser = new Button();
            this.txtUser = new TextBox();
            this.lblUserData = new Label();
            this.tabEpcQuick = new TabPage();
            this.grbQuickWrite = new GroupBox();
            this.chkIgnore = new CheckBox();
            this.btnReadTag = new Button();
            this.qhcCard = new QuickHexControl();
            this.chkAddHex = new CheckBox();
            this.btnPlus = new Button();
            this.btnMinus = new Button();
            this.btnWriteTag = new Button();
            this.chkAdd = new CheckBox();
            this.cmbWiegand = new ComboBox();
            this.lblWiegand = new Label();
            this.cmbPosition = new ComboBox();
            this.lblPosition = new Label();
            this.lblWriteCard = new Label();
            this.txtWriteCard = new TextBox();
            this.lblWriteState = new Label();
            this.lblReadState = new Label();
            this.lblReadCard = new Label();
            this.txtReadCard = new TextBox();
            this.tabPwd = new TabPage();
            this.panel6 = new Panel();
            this.btnKillTag = new Button();
            this.panel1 = new Panel();
            this.btnUnlockUser = new Button();
            this.btnLockUser = new Button();
            this.btnUnlockEPC = new Button();
            this.btnLockEPC = new Button();
            this.btnUnLockPwd = new Button();
            this.btnLockPwd = new Button();
            this.pnlAccessPwd = new Panel();
            this.btnChangeAccessMult = new Button();
            this.btnChangeAccessPwd = new Button();
            this.btnChangeKillPwd = new Button();
            this.btnGetRFU = new Button();
            this.pnlKillPwd = new Panel();
            this.txtChangePwd = new TextBox();
            this.lblChangePwd = new Label();
            this.txtAccessPwd = new TextBox();
            this.lblAccess = new Label();
            this.txtKillPwd = new TextBox();
            this.lblKillPwd = new Label();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabInformation.SuspendLayout();
            this.tabTid.SuspendLayout();
            this.pnlTid.SuspendLayout();
            this.tabEpc.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlEpcLen.SuspendLayout();
            this.tabUser.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabEpcQuick.SuspendLayout();
            this.grbQuickWrite.SuspendLayout();
            this.tabPwd.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlAccessPwd.SuspendLayout();
            this.pnlKillPwd.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtEPC
            // 
            this.txtEPC.Dock = DockStyle.Right;
            this.txtEPC.Font = new Font("Arial", 10F);
            this.txtEPC.Location = new Point(527, 3);
            this.txtEPC.Name = "txtEPC";
            this.txtEPC.ReadOnly = true;
            this.txtEPC.Size = new Size(420, 23);
            this.txtEPC.TabIndex = 4;
            this.txtEPC.TabStop = false;
            this.txtEPC.TextChanged += new EventHandler(this.txtEPC_TextChanged);
            // 
            // listViewEPC
            // 
            this.listViewEPC.AutoArrange = false;
            this.listViewEPC.Columns.AddRange(new ColumnHeader[] {
            this.cNumber,
            this.cPC,
            this.cEPC,
            this.cHex,
            this.cAscii,
            this.cCnt,
            this.cRssi});
            this.listViewEPC.Dock = DockStyle.Top;
            this.listViewEPC.Font = new Font("Arial", 9F);
            this.listViewEPC.FullRowSelect = true;
            this.listViewEPC.Location = new Point(0, 64);
            this.listViewEPC.MultiSelect = false;
            this.listViewEPC.Name = "listViewEPC";
            this.listViewEPC.Size = new Size(950, 172);
            this.listViewEPC.TabIndex = 1;
            this.listViewEPC.TabStop = false;
            this.listViewEPC.UseCompatibleStateImageBehavior = false;
            this.listViewEPC.View = View.Details;
            this.listViewEPC.SelectedIndexChanged += new EventHandler(this.listViewEPC_SelectedIndexChanged);
            // 
            // cNumber
            // 
            this.cNumber.Text = "";
            this.cNumber.Width = 30;
            // 
            // cPC
            // 
            this.cPC.Text = "PC";
            this.cPC.Width = 50;
            // 
            // cEPC
            // 
            this.cEPC.Text = "EPC";
            this.cEPC.Width = 280;
            // 
            // cHex
            // 
            this.cHex.Text = "Hex/Dec/WG";
            this.cHex.Width = 240;
            // 
            // cAscii
            // 
            this.cAscii.Text = "Ascii";
            this.cAscii.Width = 200;
            // 
            // cCnt
            // 
            this.cCnt.Text = "Count";
            this.cCnt.TextAlign = HorizontalAlignment.Center;
            this.cCnt.Width = 70;
            // 
            // cRssi
            // 
            this.cRssi.Text = "RSSI";
            this.cRssi.TextAlign = HorizontalAlignment.Center;
            this.cRssi.Width = 70;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblEPCCount);
            this.panel5.Controls.Add(this.btnClearScreen);
            this.panel5.Controls.Add(this.txtEPC);
            this.panel5.Controls.Add(this.btnReadSingle);
            this.panel5.Controls.Add(this.lblTagCount);
            this.panel5.Controls.Add(this.lblReadTag);
            this.panel5.Dock = DockStyle.Top;
            this.panel5.Location = new Point(0, 28);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new Padding(3);
            this.panel5.Size = new Size(950, 36);
            this.panel5.TabIndex = 0;
            // 
            // lblEPCCount
            // 
            this.lblEPCCount.Dock = DockStyle.Right;
            this.lblEPCCount.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblEPCCount.Location = new Point(469, 3);
            this.lblEPCCount.Name = "lblEPCCount";
            this.lblEPCCount.Size = new Size(58, 30);
            this.lblEPCCount.TabIndex = 5;
            this.lblEPCCount.Text = "0";
            this.lblEPCCount.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnClearScreen
            // 
            this.btnClearScreen.Dock = DockStyle.Left;
            this.btnClearScreen.Location = new Point(277, 3);
            this.btnClearScreen.Margin = new Padding(3, 4, 3, 4);
            this.btnClearScreen.Name = "btnClearScreen";
            this.btnClearScreen.Size = new Size(120, 30);
            this.btnClearScreen.TabIndex = 3;
            this.btnClearScreen.TabStop = false;
            this.btnClearScreen.Text = "Clear Screen";
            this.btnClearScreen.UseVisualStyleBackColor = true;
            this.btnClearScreen.Click += new EventHandler(this.btnClearScreen_Click);
            // 
            // btnReadSingle
            // 
            this.btnReadSingle.AutoSize = true;
            this.btnReadSingle.Dock = DockStyle.Left;
            this.btnReadSingle.Location = new Point(143, 3);
            this.btnReadSingle.Margin = new Padding(3, 4, 3, 4);
            this.btnReadSingle.Name = "btnReadSingle";
            this.btnReadSingle.Size = new Size(134, 30);
            this.btnReadSingle.TabIndex = 2;
            this.btnReadSingle.TabStop = false;
            this.btnReadSingle.Text = "Single Read Tag";
            this.btnReadSingle.UseVisualStyleBackColor = true;
            this.btnReadSingle.Click += new EventHandler(this.btnReadSingle_Click);
            // 
            // lblTagCount
            // 
            this.lblTagCount.Dock = DockStyle.Left;
            this.lblTagCount.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTagCount.Location = new Point(103, 3);
            this.lblTagCount.Name = "lblTagCount";
            this.lblTagCount.Size = new Size(40, 30);
            this.lblTagCount.TabIndex = 1;
            this.lblTagCount.Text = "0";
            this.lblTagCount.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblReadTag
            // 
            this.lblReadTag.Dock = DockStyle.Left;
            this.lblReadTag.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblReadTag.Location = new Point(3, 3);
            this.lblReadTag.Name = "lblReadTag";
            this.lblReadTag.Size = new Size(100, 30);
            this.lblReadTag.TabIndex = 0;
            this.lblReadTag.Text = "Read tags :";
            this.lblReadTag.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.lblState);
            this.panel4.Controls.Add(this.lblStateSymbol);
            this.panel4.Controls.Add(this.txtLockPwd);
            this.panel4.Controls.Add(this.lblLockPwd);
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Location = new Point(0, 236);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(950, 32);
            this.panel4.TabIndex = 2;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblState.Location = new Point(395, 8);
            this.lblState.Name = "lblState";
            this.lblState.Size = new Size(34, 15);
            this.lblState.TabIndex = 3;
            this.lblState.Text = "state";
            this.lblState.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblStateSymbol
            // 
            this.lblStateSymbol.AutoSize = true;
            this.lblStateSymbol.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblStateSymbol.Location = new Point(258, 8);
            this.lblStateSymbol.Name = "lblStateSymbol";
            this.lblStateSymbol.Size = new Size(73, 15);
            this.lblStateSymbol.TabIndex = 2;
            this.lblStateSymbol.Text = "Action state:";
            this.lblStateSymbol.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtLockPwd
            // 
            this.txtLockPwd.Font = new Font("Arial", 10F);
            this.txtLockPwd.Location = new Point(158, 4);
            this.txtLockPwd.MaxLength = 8;
            this.txtLockPwd.Name = "txtLockPwd";
            this.txtLockPwd.Size = new Size(90, 23);
            this.txtLockPwd.TabIndex = 1;
            this.txtLockPwd.TabStop = false;
            this.txtLockPwd.Text = "00000000";
            this.txtLockPwd.TextAlign = HorizontalAlignment.Center;
            // 
            // lblLockPwd
            // 
            this.lblLockPwd.AutoSize = true;
            this.lblLockPwd.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblLockPwd.Location = new Point(18, 8);
            this.lblLockPwd.Name = "lblLockPwd";
            this.lblLockPwd.Size = new Size(77, 15);
            this.lblLockPwd.TabIndex = 0;
            this.lblLockPwd.Text = "Access Pwd:";
            this.lblLockPwd.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tabInformation
            // 
            this.tabInformation.Controls.Add(this.tabTid);
            this.tabInformation.Controls.Add(this.tabEpc);
            this.tabInformation.Controls.Add(this.tabUser);
            this.tabInformation.Controls.Add(this.tabEpcQuick);
            this.tabInformation.Controls.Add(this.tabPwd);
            this.tabInformation.Dock = DockStyle.Fill;
            this.tabInformation.Location = new Point(0, 268);
            this.tabInformation.Name = "tabInformation";
            this.tabInformation.SelectedIndex = 0;
            this.tabInformation.Size = new Size(950, 342);
            this.tabInformation.TabIndex = 3;
            // 
            // tabTid
            // 
            this.tabTid.Controls.Add(this.pnlTid);
            this.tabTid.Location = new Point(4, 26);
            this.tabTid.Name = "tabTid";
            this.tabTid.Padding = new Padding(3);
            this.tabTid.Size = new Size(942, 312);
            this.tabTid.TabIndex = 2;
            this.tabTid.Text = "TID";
            this.tabTid.UseVisualStyleBackColor = true;
            // 
            // pnlTid
            // 
            this.pnlTid.Controls.Add(this.btnGetTid);
            this.pnlTid.Controls.Add(this.txtTid);
            this.pnlTid.Controls.Add(this.lblTid);
            this.pnlTid.Dock = DockStyle.Top;
            this.pnlTid.Location = new Point(3, 3);
            this.pnlTid.Name = "pnlTid";
            this.pnlTid.Size = new Size(936, 36);
            this.pnlTid.TabIndex = 0;
            // 
            // btnGetTid
            // 
            this.btnGetTid.Location = new Point(622, 4);
            this.btnGetTid.Name = "btnGetTid";
            this.btnGetTid.Size = new Size(120, 30);
            this.btnGetTid.TabIndex = 2;
            this.btnGetTid.TabStop = false;
            this.btnGetTid.Text = "Read";
            this.btnGetTid.UseVisualStyleBackColor = true;
            this.btnGetTid.Click += new EventHandler(this.btnGetTid_Click);
            // 
            // txtTid
            // 
            this.txtTid.Font = new Font("Arial", 10F);
            this.txtTid.Location = new Point(152, 8);
            this.txtTid.Name = "txtTid";
            this.txtTid.Size = new Size(464, 23);
            this.txtTid.TabIndex = 1;
            // 
            // lblTid
            // 
            this.lblTid.AutoSize = true;
            this.lblTid.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTid.Location = new Point(12, 12);
            this.lblTid.Name = "lblTid";
            this.lblTid.Size = new Size(86, 15);
            this.lblTid.TabIndex = 0;
            this.lblTid.Text = "Tid Code(Hex)";
            this.lblTid.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tabEpc
            // 
            this.tabEpc.Controls.Add(this.panel3);
            this.tabEpc.Controls.Add(this.pnlEpcLen);
            this.tabEpc.Location = new Point(4, 26);
            this.tabEpc.Name = "tabEpc";
            this.tabEpc.Padding = new Padding(3);
            this.tabEpc.Size = new Size(942, 312);
            this.tabEpc.TabIndex = 0;
            this.tabEpc.Text = "EPC";
            this.tabEpc.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblEpcLenSymbol);
            this.panel3.Controls.Add(this.btnChangeEpcAsciiCode);
            this.panel3.Controls.Add(this.txtEpcStart);
            this.panel3.Controls.Add(this.txtChgEpcAscii);
            this.panel3.Controls.Add(this.lblEpcStart);
            this.panel3.Controls.Add(this.lblChgEpcAscii);
            this.panel3.Controls.Add(this.lblEpcLen);
            this.panel3.Controls.Add(this.btnChangeEpcHexCode);
            this.panel3.Controls.Add(this.txtChgEpc);
            this.panel3.Controls.Add(this.lblChgEpc);
            this.panel3.Controls.Add(this.txtEpcLen);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(3, 39);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(936, 96);
            this.panel3.TabIndex = 1;
            // 
            // lblEpcLenSymbol
            // 
            this.lblEpcLenSymbol.AutoSize = true;
            this.lblEpcLenSymbol.Location = new Point(488, 11);
            this.lblEpcLenSymbol.Name = "lblEpcLenSymbol";
            this.lblEpcLenSymbol.Size = new Size(139, 17);
            this.lblEpcLenSymbol.TabIndex = 49;
            this.lblEpcLenSymbol.Text = "Max 16 Word(32 byte)";
            // 
            // btnChangeEpcAsciiCode
            // 
            this.btnChangeEpcAsciiCode.Location = new Point(619, 64);
            this.btnChangeEpcAsciiCode.Name = "btnChangeEpcAsciiCode";
            this.btnChangeEpcAsciiCode.Size = new Size(120, 30);
            this.btnChangeEpcAsciiCode.TabIndex = 9;
            this.btnChangeEpcAsciiCode.TabStop = false;
            this.btnChangeEpcAsciiCode.Text = "Write";
            this.btnChangeEpcAsciiCode.UseVisualStyleBackColor = true;
            this.btnChangeEpcAsciiCode.Click += new EventHandler(this.btnChangeEpcAsciiCode_Click);
            // 
            // txtEpcStart
            // 
            this.txtEpcStart.Font = new Font("Arial", 10F);
            this.txtEpcStart.Location = new Point(152, 8);
            this.txtEpcStart.Margin = new Padding(3, 4, 3, 4);
            this.txtEpcStart.Name = "txtEpcStart";
            this.txtEpcStart.Size = new Size(90, 23);
            this.txtEpcStart.TabIndex = 1;
            this.txtEpcStart.Text = "2";
            this.txtEpcStart.TextAlign = HorizontalAlignment.Right;
            // 
            // txtChgEpcAscii
            // 
            this.txtChgEpcAscii.Font = new Font("Arial", 10F);
            this.txtChgEpcAscii.Location = new Point(152, 68);
            this.txtChgEpcAscii.Name = "txtChgEpcAscii";
            this.txtChgEpcAscii.Size = new Size(461, 23);
            this.txtChgEpcAscii.TabIndex = 8;
            this.txtChgEpcAscii.Text = "N1010101";
            // 
            // lblEpcStart
            // 
            this.lblEpcStart.AutoSize = true;
            this.lblEpcStart.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblEpcStart.Location = new Point(12, 12);
            this.lblEpcStart.Name = "lblEpcStart";
            this.lblEpcStart.Size = new Size(120, 15);
            this.lblEpcStart.TabIndex = 0;
            this.lblEpcStart.Text = "Start Address (Word)";
            // 
            // lblChgEpcAscii
            // 
            this.lblChgEpcAscii.AutoSize = true;
            this.lblChgEpcAscii.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblChgEpcAscii.Location = new Point(12, 72);
            this.lblChgEpcAscii.Name = "lblChgEpcAscii";
            this.lblChgEpcAscii.Size = new Size(99, 15);
            this.lblChgEpcAscii.TabIndex = 7;
            this.lblChgEpcAscii.Text = "EPC Code(Ascii)";
            this.lblChgEpcAscii.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblEpcLen
            // 
            this.lblEpcLen.AutoSize = true;
            this.lblEpcLen.Location = new Point(252, 11);
            this.lblEpcLen.Name = "lblEpcLen";
            this.lblEpcLen.Size = new Size(92, 17);
            this.lblEpcLen.TabIndex = 2;
            this.lblEpcLen.Text = "Length (Word)";
            // 
            // btnChangeEpcHexCode
            // 
            this.btnChangeEpcHexCode.Location = new Point(619, 34);
            this.btnChangeEpcHexCode.Name = "btnChangeEpcHexCode";
            this.btnChangeEpcHexCode.Size = new Size(120, 30);
            this.btnChangeEpcHexCode.TabIndex = 6;
            this.btnChangeEpcHexCode.TabStop = false;
            this.btnChangeEpcHexCode.Text = "Write";
            this.btnChangeEpcHexCode.UseVisualStyleBackColor = true;
            this.btnChangeEpcHexCode.Click += new EventHandler(this.btnChangeEpcHexCode_Click);
            // 
            // txtChgEpc
            // 
            this.txtChgEpc.Font = new Font("Arial", 10F);
            this.txtChgEpc.Location = new Point(152, 38);
            this.txtChgEpc.Name = "txtChgEpc";
            this.txtChgEpc.Size = new Size(461, 23);
            this.txtChgEpc.TabIndex = 5;
            // 
            // lblChgEpc
            // 
            this.lblChgEpc.AutoSize = true;
            this.lblChgEpc.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblChgEpc.Location = new Point(12, 42);
            this.lblChgEpc.Name = "lblChgEpc";
            this.lblChgEpc.Size = new Size(94, 15);
            this.lblChgEpc.TabIndex = 4;
            this.lblChgEpc.Text = "EPC Code(Hex)";
            this.lblChgEpc.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtEpcLen
            // 
            this.txtEpcLen.Font = new Font("Arial", 10F);
            this.txtEpcLen.Location = new Point(392, 8);
            this.txtEpcLen.Margin = new Padding(3, 4, 3, 4);
            this.txtEpcLen.Name = "txtEpcLen";
            this.txtEpcLen.Size = new Size(90, 23);
            this.txtEpcLen.TabIndex = 3;
            this.txtEpcLen.Text = "0";
            this.txtEpcLen.TextAlign = HorizontalAlignment.Right;
            // 
            // pnlEpcLen
            // 
            this.pnlEpcLen.BackColor = Color.Pink;
            this.pnlEpcLen.Controls.Add(this.btnChangeEpcLen);
            this.pnlEpcLen.Controls.Add(this.cmbEpcLength);
            this.pnlEpcLen.Controls.Add(this.lblEpcLength);
            this.pnlEpcLen.Dock = DockStyle.Top;
            this.pnlEpcLen.Location = new Point(3, 3);
            this.pnlEpcLen.Name = "pnlEpcLen";
            this.pnlEpcLen.Size = new Size(936, 36);
            this.pnlEpcLen.TabIndex = 0;
            this.pnlEpcLen.Visible = false;
            // 
            // btnChangeEpcLen
            // 
            this.btnChangeEpcLen.Location = new Point(619, 4);
            this.btnChangeEpcLen.Name = "btnChangeEpcLen";
            this.btnChangeEpcLen.Size = new Size(120, 30);
            this.btnChangeEpcLen.TabIndex = 2;
            this.btnChangeEpcLen.TabStop = false;
            this.btnChangeEpcLen.Text = "Write Length";
            this.btnChangeEpcLen.UseVisualStyleBackColor = true;
            this.btnChangeEpcLen.Click += new EventHandler(this.btnChangeEpcLen_Click);
            // 
            // cmbEpcLength
            // 
            this.cmbEpcLength.FormattingEnabled = true;
            this.cmbEpcLength.Items.AddRange(new object[] {
            "4",
            "8",
            "12",
            "16",
            "20"});
            this.cmbEpcLength.Location = new Point(152, 7);
            this.cmbEpcLength.Name = "cmbEpcLength";
            this.cmbEpcLength.Size = new Size(90, 25);
            this.cmbEpcLength.TabIndex = 1;
            this.cmbEpcLength.Text = "12";
            // 
            // lblEpcLength
            // 
            this.lblEpcLength.AutoSize = true;
            this.lblEpcLength.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblEpcLength.Location = new Point(12, 12);
            this.lblEpcLength.Name = "lblEpcLength";
            this.lblEpcLength.Size = new Size(107, 15);
            this.lblEpcLength.TabIndex = 0;
            this.lblEpcLength.Text = "EPC Show Length";
            this.lblEpcLength.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tabUser
            // 
            this.tabUser.Controls.Add(this.panel2);
            this.tabUser.Location = new Point(4, 26);
            this.tabUser.Name = "tabUser";
            this.tabUser.Padding = new Padding(3);
            this.tabUser.Size = new Size(942, 312);
            this.tabUser.TabIndex = 1;
            this.tabUser.Text = "USER";
            this.tabUser.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblUserLenSymbol);
            this.panel2.Controls.Add(this.btnReadUser);
            this.panel2.Controls.Add(this.txtUserStart);
            this.panel2.Controls.Add(this.lblUserStart);
            this.panel2.Controls.Add(this.lblUserLen);
            this.panel2.Controls.Add(this.txtUserLen);
            this.panel2.Controls.Add(this.btnEditUser);
            this.panel2.Controls.Add(this.txtUser);
            this.panel2.Controls.Add(this.lblUserData);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(936, 133);
            this.panel2.TabIndex = 0;
            // 
            // lblUserLenSymbol
            // 
            this.lblUserLenSymbol.AutoSize = true;
            this.lblUserLenSymbol.Location = new Point(488, 11);
            this.lblUserLenSymbol.Name = "lblUserLenSymbol";
            this.lblUserLenSymbol.Size = new Size(139, 17);
            this.lblUserLenSymbol.TabIndex = 4;
            this.lblUserLenSymbol.Text = "Max 16 Word(32 byte)";
            // 
            // btnReadUser
            // 
            this.btnReadUser.Location = new Point(619, 38);
            this.btnReadUser.Name = "btnReadUser";
            this.btnReadUser.Size = new Size(110, 30);
            this.btnReadUser.TabIndex = 7;
            this.btnReadUser.TabStop = false;
            this.btnReadUser.Text = "Read";
            this.btnReadUser.UseVisualStyleBackColor = true;
            this.btnReadUser.Click += new EventHandler(this.btnReadUser_Click);
            // 
            // txtUserStart
            // 
            this.txtUserStart.Font = new Font("Arial", 10F);
            this.txtUserStart.Location = new Point(152, 8);
            this.txtUserStart.Margin = new Padding(3, 4, 3, 4);
            this.txtUserStart.Name = "txtUserStart";
            this.txtUserStart.Size = new Size(90, 23);
            this.txtUserStart.TabIndex = 1;
            this.txtUserStart.Text = "0";
            this.txtUserStart.TextAlign = HorizontalAlignment.Right;
            // 
            // lblUserStart
            // 
            this.lblUserStart.AutoSize = true;
            this.lblUserStart.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblUserStart.Location = new Point(12, 12);
            this.lblUserStart.Name = "lblUserStart";
            this.lblUserStart.Size = new Size(120, 15);
            this.lblUserStart.TabIndex = 0;
            this.lblUserStart.Text = "Start Address (Word)";
            // 
            // lblUserLen
            // 
            this.lblUserLen.AutoSize = true;
            this.lblUserLen.Location = new Point(252, 11);
            this.lblUserLen.Name = "lblUserLen";
            this.lblUserLen.Size = new Size(92, 17);
            this.lblUserLen.TabIndex = 2;
            this.lblUserLen.Text = "Length (Word)";
            // 
            // txtUserLen
            // 
            this.txtUserLen.Font = new Font("Arial", 10F);
            this.txtUserLen.Location = new Point(392, 8);
            this.txtUserLen.Margin = new Padding(3, 4, 3, 4);
            this.txtUserLen.Name = "txtUserLen";
            this.txtUserLen.Size = new Size(90, 23);
            this.txtUserLen.TabIndex = 3;
            this.txtUserLen.Text = "0";
            this.txtUserLen.TextAlign = HorizontalAlignment.Right;
            // 
            // btnEditUser
            // 
            this.btnEditUser.Location = new Point(619, 74);
            this.btnEditUser.Name = "btnEditUser";
            this.btnEditUser.Size = new Size(110, 30);
            this.btnEditUser.TabIndex = 8;
            this.btnEditUser.TabStop = false;
            this.btnEditUser.Text = "Write";
            this.btnEditUser.UseVisualStyleBackColor = true;
            this.btnEditUser.Click += new EventHandler(this.btnEditUser_Click);
            // 
            // txtUser
            // 
            this.txtUser.Font = new Font("Arial", 10F);
            this.txtUser.Location = new Point(152, 38);
            this.txtUser.Multiline = true;
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new Size(461, 80);
            this.txtUser.TabIndex = 6;
            // 
            // lblUserData
            // 
            this.lblUserData.AutoSize = true;
            this.lblUserData.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblUserData.Location = new Point(12, 42);
            this.lblUserData.Name = "lblUserData";
            this.lblUserData.Size = new Size(96, 15);
            this.lblUserData.TabIndex = 5;
            this.lblUserData.Text = "User Code(Hex)";
            this.lblUserData.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tabEpcQuick
            // 
            this.tabEpcQuick.Controls.Add(this.grbQuickWrite);
            this.tabEpcQuick.Location = new Point(4, 26);
            this.tabEpcQuick.Name = "tabEpcQuick";
            this.tabEpcQuick.Size = new Size(942, 312);
            this.tabEpcQuick.TabIndex = 3;
            this.tabEpcQuick.Text = "QUICK WRITE TAG";
            this.tabEpcQuick.UseVisualStyleBackColor = true;
            // 
            // grbQuickWrite
            // 
            this.grbQuickWrite.AutoSize = true;
            this.grbQuickWrite.Controls.Add(this.chkIgnore);
            this.grbQuickWrite.Controls.Add(this.btnReadTag);
            this.grbQuickWrite.Controls.Add(this.qhcCard);
            this.grbQuickWrite.Controls.Add(this.chkAddHex);
            this.grbQuickWrite.Controls.Add(this.btnPlus);
            this.grbQuickWrite.Controls.Add(this.btnMinus);
            this.grbQuickWrite.Controls.Add(this.btnWriteTag);
            this.grbQuickWrite.Controls.Add(this.chkAdd);
            this.grbQuickWrite.Controls.Add(this.cmbWiegand);
            this.grbQuickWrite.Controls.Add(this.lblWiegand);
            this.grbQuickWrite.Controls.Add(this.cmbPosition);
            this.grbQuickWrite.Controls.Add(this.lblPosition);
            this.grbQuickWrite.Controls.Add(this.lblWriteCard);
            this.grbQuickWrite.Controls.Add(this.txtWriteCard);
            this.grbQuickWrite.Controls.Add(this.lblWriteState);
            this.grbQuickWrite.Controls.Add(this.lblReadState);
            this.grbQuickWrite.Controls.Add(this.lblReadCard);
            this.grbQuickWrite.Controls.Add(this.txtReadCard);
            this.grbQuickWrite.Dock = DockStyle.Top;
            this.grbQuickWrite.Location = new Point(0, 0);
            this.grbQuickWrite.Name = "grbQuickWrite";
            this.grbQuickWrite.Size = new Size(942, 180);
            this.grbQuickWrite.TabIndex = 4;
            this.grbQuickWrite.TabStop = false;
            this.grbQuickWrite.Text = "EPC(GEN 2) Write";
            // 
            // chkIgnore
            // 
            this.chkIgnore.AutoSize = true;
            this.chkIgnore.Location = new Point(655, 20);
            this.chkIgnore.Name = "chkIgnore";
            this.chkIgnore.Size = new Size(66, 21);
            this.chkIgnore.TabIndex = 27;
            this.chkIgnore.TabStop = false;
            this.chkIgnore.Text = "Ignore";
            this.chkIgnore.UseVisualStyleBackColor = true;
            this.chkIgnore.Visible = false;
            // 
            // btnReadTag
            // 
            this.btnReadTag.Location = new Point(616, 127);
            this.btnReadTag.Name = "btnReadTag";
            this.btnReadTag.Size = new Size(120, 30);
            this.btnReadTag.TabIndex = 26;
            this.btnReadTag.TabStop = false;
            this.btnReadTag.Text = "Read Tag(F9)";
            this.btnReadTag.UseVisualStyleBackColor = true;
            this.btnReadTag.Click += new EventHandler(this.btnReadTag_Click);
            // 
            // qhcCard
            // 
            this.qhcCard.Location = new Point(9, 108);
            this.qhcCard.Name = "qhcCard";
            this.qhcCard.Size = new Size(429, 50);
            this.qhcCard.TabIndex = 25;
            this.qhcCard.Value = 0L;
            // 
            // chkAddHex
            // 
            this.chkAddHex.AutoSize = true;
            this.chkAddHex.Location = new Point(541, 20);
            this.chkAddHex.Name = "chkAddHex";
            this.chkAddHex.Size = new Size(77, 21);
            this.chkAddHex.TabIndex = 21;
            this.chkAddHex.TabStop = false;
            this.chkAddHex.Text = "Add Hex";
            this.chkAddHex.UseVisualStyleBackColor = true;
            this.chkAddHex.CheckedChanged += new EventHandler(this.chkAddHex_CheckedChanged);
            // 
            // btnPlus
            // 
            this.btnPlus.Location = new Point(444, 127);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new Size(80, 30);
            this.btnPlus.TabIndex = 8;
            this.btnPlus.TabStop = false;
            this.btnPlus.Text = "Plus one";
            this.btnPlus.UseVisualStyleBackColor = true;
            this.btnPlus.Click += new EventHandler(this.btnPlus_Click);
            // 
            // btnMinus
            // 
            this.btnMinus.Location = new Point(530, 127);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new Size(80, 30);
            this.btnMinus.TabIndex = 9;
            this.btnMinus.TabStop = false;
            this.btnMinus.Text = "Minus one";
            this.btnMinus.UseVisualStyleBackColor = true;
            this.btnMinus.Click += new EventHandler(this.btnMinus_Click);
            // 
            // btnWriteTag
            // 
            this.btnWriteTag.Location = new Point(742, 127);
            this.btnWriteTag.Name = "btnWriteTag";
            this.btnWriteTag.Size = new Size(120, 30);
            this.btnWriteTag.TabIndex = 11;
            this.btnWriteTag.TabStop = false;
            this.btnWriteTag.Text = "Write Tag(F12)";
            this.btnWriteTag.UseVisualStyleBackColor = true;
            this.btnWriteTag.Click += new EventHandler(this.btnWriteTag_Click);
            // 
            // chkAdd
            // 
            this.chkAdd.AutoSize = true;
            this.chkAdd.Location = new Point(442, 20);
            this.chkAdd.Name = "chkAdd";
            this.chkAdd.Size = new Size(93, 21);
            this.chkAdd.TabIndex = 2;
            this.chkAdd.TabStop = false;
            this.chkAdd.Text = "Auto Add 1";
            this.chkAdd.UseVisualStyleBackColor = true;
            this.chkAdd.CheckedChanged += new EventHandler(this.chkAdd_CheckedChanged);
            // 
            // cmbWiegand
            // 
            this.cmbWiegand.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbWiegand.FormattingEnabled = true;
            this.cmbWiegand.Items.AddRange(new object[] {
            "Wiegand26",
            "Wiegand34"});
            this.cmbWiegand.Location = new Point(140, 18);
            this.cmbWiegand.Name = "cmbWiegand";
            this.cmbWiegand.Size = new Size(95, 25);
            this.cmbWiegand.TabIndex = 0;
            this.cmbWiegand.TabStop = false;
            this.cmbWiegand.SelectedIndexChanged += new EventHandler(this.cmbWiegand_SelectedIndexChanged);
            // 
            // lblWiegand
            // 
            this.lblWiegand.AutoSize = true;
            this.lblWiegand.Location = new Point(12, 22);
            this.lblWiegand.Name = "lblWiegand";
            this.lblWiegand.Size = new Size(95, 17);
            this.lblWiegand.TabIndex = 12;
            this.lblWiegand.Text = "Wiegand Type:";
            // 
            // cmbPosition
            // 
            this.cmbPosition.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPosition.FormattingEnabled = true;
            this.cmbPosition.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.cmbPosition.Location = new Point(368, 18);
            this.cmbPosition.Name = "cmbPosition";
            this.cmbPosition.Size = new Size(60, 25);
            this.cmbPosition.TabIndex = 1;
            this.cmbPosition.TabStop = false;
            this.cmbPosition.SelectedIndexChanged += new EventHandler(this.cmbPosition_SelectedIndexChanged);
            // 
            // lblPosition
            // 
            this.lblPosition.AutoSize = true;
            this.lblPosition.Location = new Point(262, 22);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new Size(57, 17);
            this.lblPosition.TabIndex = 13;
            this.lblPosition.Text = "Position:";
            // 
            // lblWriteCard
            // 
            this.lblWriteCard.AutoSize = true;
            this.lblWriteCard.Location = new Point(12, 82);
            this.lblWriteCard.Name = "lblWriteCard";
            this.lblWriteCard.Size = new Size(64, 17);
            this.lblWriteCard.TabIndex = 15;
            this.lblWriteCard.Text = "Write No:";
            // 
            // txtWriteCard
            // 
            this.txtWriteCard.Location = new Point(140, 79);
            this.txtWriteCard.Name = "txtWriteCard";
            this.txtWriteCard.ReadOnly = true;
            this.txtWriteCard.Size = new Size(480, 23);
            this.txtWriteCard.TabIndex = 5;
            this.txtWriteCard.TabStop = false;
            // 
            // lblWriteState
            // 
            this.lblWriteState.AutoSize = true;
            this.lblWriteState.Location = new Point(634, 82);
            this.lblWriteState.Name = "lblWriteState";
            this.lblWriteState.Size = new Size(15, 17);
            this.lblWriteState.TabIndex = 19;
            this.lblWriteState.Text = "1";
            // 
            // lblReadState
            // 
            this.lblReadState.AutoSize = true;
            this.lblReadState.Location = new Point(634, 52);
            this.lblReadState.Name = "lblReadState";
            this.lblReadState.Size = new Size(15, 17);
            this.lblReadState.TabIndex = 18;
            this.lblReadState.Text = "1";
            // 
            // lblReadCard
            // 
            this.lblReadCard.AutoSize = true;
            this.lblReadCard.Location = new Point(12, 52);
            this.lblReadCard.Name = "lblReadCard";
            this.lblReadCard.Size = new Size(63, 17);
            this.lblReadCard.TabIndex = 14;
            this.lblReadCard.Text = "Read No:";
            // 
            // txtReadCard
            // 
            this.txtReadCard.Location = new Point(140, 49);
            this.txtReadCard.Name = "txtReadCard";
            this.txtReadCard.ReadOnly = true;
            this.txtReadCard.Size = new Size(480, 23);
            this.txtReadCard.TabIndex = 4;
            this.txtReadCard.TabStop = false;
            // 
            // tabPwd
            // 
            this.tabPwd.Controls.Add(this.panel6);
            this.tabPwd.Controls.Add(this.panel1);
            this.tabPwd.Controls.Add(this.pnlAccessPwd);
            this.tabPwd.Controls.Add(this.pnlKillPwd);
            this.tabPwd.Location = new Point(4, 26);
            this.tabPwd.Name = "tabPwd";
            this.tabPwd.Padding = new Padding(3);
            this.tabPwd.Size = new Size(942, 312);
            this.tabPwd.TabIndex = 4;
            this.tabPwd.Text = "PASSWORD SETTING";
            this.tabPwd.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.btnKillTag);
            this.panel6.Dock = DockStyle.Top;
            this.panel6.Location = new Point(3, 111);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(936, 36);
            this.panel6.TabIndex = 3;
            // 
            // btnKillTag
            // 
            this.btnKillTag.Dock = DockStyle.Left;
            this.btnKillTag.Location = new Point(0, 0);
            this.btnKillTag.Name = "btnKillTag";
            this.btnKillTag.Size = new Size(110, 34);
            this.btnKillTag.TabIndex = 0;
            this.btnKillTag.TabStop = false;
            this.btnKillTag.Text = "Kill Tag";
            this.btnKillTag.UseVisualStyleBackColor = true;
            this.btnKillTag.Click += new EventHandler(this.btnKillTag_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnUnlockUser);
            this.panel1.Controls.Add(this.btnLockUser);
            this.panel1.Controls.Add(this.btnUnlockEPC);
            this.panel1.Controls.Add(this.btnLockEPC);
            this.panel1.Controls.Add(this.btnUnLockPwd);
            this.panel1.Controls.Add(this.btnLockPwd);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(3, 75);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(936, 36);
            this.panel1.TabIndex = 2;
            // 
            // btnUnlockUser
            // 
            this.btnUnlockUser.Dock = DockStyle.Left;
            this.btnUnlockUser.Location = new Point(550, 0);
            this.btnUnlockUser.Name = "btnUnlockUser";
            this.btnUnlockUser.Size = new Size(110, 34);
            this.btnUnlockUser.TabIndex = 5;
            this.btnUnlockUser.TabStop = false;
            this.btnUnlockUser.Text = "UnLock USER";
            this.btnUnlockUser.UseVisualStyleBackColor = true;
            this.btnUnlockUser.Click += new EventHandler(this.btnUnlockUser_Click);
            // 
            // btnLockUser
            // 
            this.btnLockUser.Dock = DockStyle.Left;
            this.btnLockUser.Location = new Point(440, 0);
            this.btnLockUser.Name = "btnLockUser";
            this.btnLockUser.Size = new Size(110, 34);
            this.btnLockUser.TabIndex = 4;
            this.btnLockUser.TabStop = false;
            this.btnLockUser.Text = "Lock USER";
            this.btnLockUser.UseVisualStyleBackColor = true;
            this.btnLockUser.Click += new EventHandler(this.btnLockUser_Click);
            // 
            // btnUnlockEPC
            // 
            this.btnUnlockEPC.Dock = DockStyle.Left;
            this.btnUnlockEPC.Location = new Point(330, 0);
            this.btnUnlockEPC.Name = "btnUnlockEPC";
            this.btnUnlockEPC.Size = new Size(110, 34);
            this.btnUnlockEPC.TabIndex = 3;
            this.btnUnlockEPC.TabStop = false;
            this.btnUnlockEPC.Text = "UnLock EPC";
            this.btnUnlockEPC.UseVisualStyleBackColor = true;
            this.btnUnlockEPC.Click += new EventHandler(this.btnUnlockEPC_Click);
            // 
            // btnLockEPC
            // 
            this.btnLockEPC.Dock = DockStyle.Left;
            this.btnLockEPC.Location = new Point(220, 0);
            this.btnLockEPC.Name = "btnLockEPC";
            this.btnLockEPC.Size = new Size(110, 34);
            this.btnLockEPC.TabIndex = 2;
            this.btnLockEPC.TabStop = false;
            this.btnLockEPC.Text = "Lock EPC";
            this.btnLockEPC.UseVisualStyleBackColor = true;
            this.btnLockEPC.Click += new EventHandler(this.btnLockEPC_Click);
            // 
            // btnUnLockPwd
            // 
            this.btnUnLockPwd.Dock = DockStyle.Left;
            this.btnUnLockPwd.Location = new Point(110, 0);
            this.btnUnLockPwd.Name = "btnUnLockPwd";
            this.btnUnLockPwd.Size = new Size(110, 34);
            this.btnUnLockPwd.TabIndex = 1;
            this.btnUnLockPwd.TabStop = false;
            this.btnUnLockPwd.Text = "UnLock Pwd";
            this.btnUnLockPwd.UseVisualStyleBackColor = true;
            this.btnUnLockPwd.Click += new EventHandler(this.btnUnLockPwd_Click);
            // 
            // btnLockPwd
            // 
            this.btnLockPwd.Dock = DockStyle.Left;
            this.btnLockPwd.Location = new Point(0, 0);
            this.btnLockPwd.Name = "btnLockPwd";
            this.btnLockPwd.Size = new Size(110, 34);
            this.btnLockPwd.TabIndex = 0;
            this.btnLockPwd.TabStop = false;
            this.btnLockPwd.Text = "Lock Pwd";
            this.btnLockPwd.UseVisualStyleBackColor = true;
            this.btnLockPwd.Click += new EventHandler(this.btnLockPwd_Click);
            // 
            // pnlAccessPwd
            // 
            this.pnlAccessPwd.BorderStyle = BorderStyle.FixedSingle;
            this.pnlAccessPwd.Controls.Add(this.btnChangeAccessMult);
            this.pnlAccessPwd.Controls.Add(this.btnChangeAccessPwd);
            this.pnlAccessPwd.Controls.Add(this.btnChangeKillPwd);
            this.pnlAccessPwd.Controls.Add(this.btnGetRFU);
            this.pnlAccessPwd.Dock = DockStyle.Top;
            this.pnlAccessPwd.Location = new Point(3, 39);
            this.pnlAccessPwd.Name = "pnlAccessPwd";
            this.pnlAccessPwd.Size = new Size(936, 36);
            this.pnlAccessPwd.TabIndex = 1;
            // 
            // btnChangeAccessMult
            // 
            this.btnChangeAccessMult.Dock = DockStyle.Left;
            this.btnChangeAccessMult.Location = new Point(330, 0);
            this.btnChangeAccessMult.Name = "btnChangeAccessMult";
            this.btnChangeAccessMult.Size = new Size(220, 34);
            this.btnChangeAccessMult.TabIndex = 3;
            this.btnChangeAccessMult.TabStop = false;
            this.btnChangeAccessMult.Text = "Mult Change Access";
            this.btnChangeAccessMult.UseVisualStyleBackColor = true;
            this.btnChangeAccessMult.Click += new EventHandler(this.btnChangeAccessMult_Click);
            // 
            // btnChangeAccessPwd
            // 
            this.btnChangeAccessPwd.Dock = DockStyle.Left;
            this.btnChangeAccessPwd.Location = new Point(220, 0);
            this.btnChangeAccessPwd.Name = "btnChangeAccessPwd";
            this.btnChangeAccessPwd.Size = new Size(110, 34);
            this.btnChangeAccessPwd.TabIndex = 2;
            this.btnChangeAccessPwd.TabStop = false;
            this.btnChangeAccessPwd.Text = "Change Access";
            this.btnChangeAccessPwd.UseVisualStyleBackColor = true;
            this.btnChangeAccessPwd.Click += new EventHandler(this.btnChangeAccessPwd_Click);
            // 
            // btnChangeKillPwd
            // 
            this.btnChangeKillPwd.Dock = DockStyle.Left;
            this.btnChangeKillPwd.Location = new Point(110, 0);
            this.btnChangeKillPwd.Name = "btnChangeKillPwd";
            this.btnChangeKillPwd.Size = new Size(110, 34);
            this.btnChangeKillPwd.TabIndex = 1;
            this.btnChangeKillPwd.TabStop = false;
            this.btnChangeKillPwd.Text = "Change Kill";
            this.btnChangeKillPwd.UseVisualStyleBackColor = true;
            this.btnChangeKillPwd.Click += new EventHandler(this.btnChangeKillPwd_Click);
            // 
            // btnGetRFU
            // 
            this.btnGetRFU.Dock = DockStyle.Left;
            this.btnGetRFU.Location = new Point(0, 0);
            this.btnGetRFU.Name = "btnGetRFU";
            this.btnGetRFU.Size = new Size(110, 34);
            this.btnGetRFU.TabIndex = 0;
            this.btnGetRFU.TabStop = false;
            this.btnGetRFU.Text = "Get Pwd";
            this.btnGetRFU.UseVisualStyleBackColor = true;
            this.btnGetRFU.Click += new EventHandler(this.btnGetRFU_Click);
            // 
            // pnlKillPwd
            // 
            this.pnlKillPwd.Controls.Add(this.txtChangePwd);
            this.pnlKillPwd.Controls.Add(this.lblChangePwd);
            this.pnlKillPwd.Controls.Add(this.txtAccessPwd);
            this.pnlKillPwd.Controls.Add(this.lblAccess);
            this.pnlKillPwd.Controls.Add(this.txtKillPwd);
            this.pnlKillPwd.Controls.Add(this.lblKillPwd);
            this.pnlKillPwd.Dock = DockStyle.Top;
            this.pnlKillPwd.Location = new Point(3, 3);
            this.pnlKillPwd.Name = "pnlKillPwd";
            this.pnlKillPwd.Size = new Size(936, 36);
            this.pnlKillPwd.TabIndex = 0;
            // 
            // txtChangePwd
            // 
            this.txtChangePwd.Font = new Font("Arial", 10F);
            this.txtChangePwd.Location = new Point(632, 8);
            this.txtChangePwd.MaxLength = 8;
            this.txtChangePwd.Name = "txtChangePwd";
            this.txtChangePwd.Size = new Size(90, 23);
            this.txtChangePwd.TabIndex = 5;
            this.txtChangePwd.Text = "00000000";
            this.txtChangePwd.TextAlign = HorizontalAlignment.Center;
            // 
            // lblChangePwd
            // 
            this.lblChangePwd.AutoSize = true;
            this.lblChangePwd.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblChangePwd.Location = new Point(492, 12);
            this.lblChangePwd.Name = "lblChangePwd";
            this.lblChangePwd.Size = new Size(110, 15);
            this.lblChangePwd.TabIndex = 4;
            this.lblChangePwd.Text = "Change Password";
            this.lblChangePwd.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtAccessPwd
            // 
            this.txtAccessPwd.Enabled = false;
            this.txtAccessPwd.Font = new Font("Arial", 10F);
            this.txtAccessPwd.Location = new Point(392, 8);
            this.txtAccessPwd.MaxLength = 8;
            this.txtAccessPwd.Name = "txtAccessPwd";
            this.txtAccessPwd.Size = new Size(90, 23);
            this.txtAccessPwd.TabIndex = 3;
            this.txtAccessPwd.Text = "00000000";
            this.txtAccessPwd.TextAlign = HorizontalAlignment.Center;
            // 
            // lblAccess
            // 
            this.lblAccess.AutoSize = true;
            this.lblAccess.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblAccess.Location = new Point(252, 12);
            this.lblAccess.Name = "lblAccess";
            this.lblAccess.Size = new Size(106, 15);
            this.lblAccess.TabIndex = 2;
            this.lblAccess.Text = "Access Password";
            this.lblAccess.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtKillPwd
            // 
            this.txtKillPwd.Enabled = false;
            this.txtKillPwd.Font = new Font("Arial", 10F);
            this.txtKillPwd.Location = new Point(152, 8);
            this.txtKillPwd.MaxLength = 8;
            this.txtKillPwd.Name = "txtKillPwd";
            this.txtKillPwd.Size = new Size(90, 23);
            this.txtKillPwd.TabIndex = 1;
            this.txtKillPwd.Text = "00000000";
            this.txtKillPwd.TextAlign = HorizontalAlignment.Center;
            // 
            // lblKillPwd
            // 
            this.lblKillPwd.AutoSize = true;
            this.lblKillPwd.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblKillPwd.Location = new Point(12, 12);
            this.lblKillPwd.Name = "lblKillPwd";
            this.lblKillPwd.Size = new Size(83, 15);
            this.lblKillPwd.TabIndex = 0;
            this.lblKillPwd.Text = "Kill Password";
            this.lblKillPwd.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ucRQuickTag
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.tabInformation);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.listViewEPC);
            this.Controls.Add(this.panel5);
            this.Font = new Font("微软雅黑", 9F);
            this.Name = "ucRQuickTag";
            this.Size = new Size(950, 610);
            this.Leave += new EventHandler(this.ucRQuickTag_Leave);
            this.Controls.SetChildIndex(this.panel5, 0);
            this.Controls.SetChildIndex(this.listViewEPC, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.tabInformation, 0);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabInformation.ResumeLayout(false);
            this.tabTid.ResumeLayout(false);
            this.pnlTid.ResumeLayout(false);
            this.pnlTid.PerformLayout();
            this.tabEpc.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlEpcLen.ResumeLayout(false);
            this.pnlEpcLen.PerformLayout();
            this.tabUser.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabEpcQuick.ResumeLayout(false);
            this.tabEpcQuick.PerformLayout();
            this.grbQuickWrite.ResumeLayout(false);
            this.grbQuickWrite.PerformLayout();
            this.tabPwd.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlAccessPwd.ResumeLayout(false);
            this.pnlKillPwd.ResumeLayout(false);
            this.pnlKillPwd.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
