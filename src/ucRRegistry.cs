/*
 * Reads a device's registry over the RCP packet link and shows each entry as a row of the list
 * view, with its value in decimal and hex. The Get Registry button starts a background thread that
 * sends one read request (command 0xD4) for each address from 0 to 17. After each request it waits
 * up to about a second for ParseRsp to flag a reply. ParseRsp passes each reply to a handler
 * chosen by the shared CUR_REG_ADDR, and that handler writes into fixed list rows. The reply for
 * address 0 carries the registry version, which picks a definition file that rebuilds every row,
 * so it must be handled before any other handler writes.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ADSDK.Device;

namespace Valsanex
{
    public partial class ucRRegistry : ADSDK.Bases.Controls.BaseControl
    {
        /// <summary>
        /// REG_VER, REG_FW, REG_BAND and REG_TX match the literal row indices 0, 1, 2 and 5 that
        /// the first handlers write to. Band values fill rows 2 to 4.
        /// </summary>
        public const byte REG_VER = 0x00;
        public const byte REG_FW = 0x01;
        public const byte REG_BAND = 0x02;
        public const byte REG_TX = 0x05;
        public const byte REG_FHLBT = 0x08;
        /// <summary>
        /// From here on each constant is a list row index: the previous constant plus the number of
        /// rows the previous response fills. FH/LBT fills rows 8 to 14, so REG_ANTICOL is 8 + 7 =
        /// 15. These indices only line up if the definition file lists its rows in the same order.
        /// </summary>
        public const byte REG_ANTICOL = (byte)(REG_FHLBT + 7);
        public const byte REG_MODULATION = (byte)(REG_ANTICOL + 1);
        public const byte REG_PRT_PRM = (byte)(REG_MODULATION + 1);
        /// <summary>
        /// The hopping table uses two rows (count, then list), so REG_PWR_TBL is 18 + 2 = 20. The
        /// power table also uses two rows, which gives REG_PWR_OFFSET 22.
        /// </summary>
        public const byte REG_FH_TBL = (byte)(REG_PRT_PRM + 1);
        public const byte REG_PWR_TBL = (byte)(REG_FH_TBL + 2);
        public const byte REG_PWR_OFFSET = (byte)(REG_PWR_TBL + 2);
        public const byte REG_RF_REG_PARAM = (byte)(REG_PWR_OFFSET + 1);
        /// <summary>
        /// The feedback parameters fill rows 23 to 25, so REG_PART_NUM is 23 + 3 = 26.
        /// </summary>
        public const byte REG_PART_NUM = (byte)(REG_RF_REG_PARAM + 3);
        public const byte REG_DEV = (byte)(REG_PART_NUM + 1);
        public const byte REG_FW_VER = (byte)(REG_DEV + 1);
        public const byte REG_MP_INFO = (byte)(REG_FW_VER + 1);
        public const byte REG_UPDATE = (byte)(REG_MP_INFO + 1);
        /// <summary>
        /// The RSSI offset response fills two rows, 31 and 32.
        /// </summary>
        public const byte REG_RSSI_OFFSET = (byte)(REG_UPDATE + 1);
        public const byte REG_DAC_NOTE = (byte)(REG_RSSI_OFFSET + 2);

        public const byte PR9200 = 0x00;
        public const byte PRM92x = 0x01;
        public const byte SLRC900 = 0x10;
        public const byte SLRM900 = 0x11;

        public const byte KOREA = 0x11;
        public const byte USA = 0x21;
        public const byte EUROPE = 0x31;
        public const byte JAPAN = 0x41;
        public const byte CHINA = 0x51;

        /// <summary>
        /// Register address currently being read. The reading thread sets and advances it, and
        /// ParseRsp reads it to choose the handler for each reply.
        /// </summary>
        public byte CUR_REG_ADDR = 0x00;

        /// <summary>
        /// Thread running RcpGetRegistry. It is kept so a second click can't start another read
        /// while one is running, since both reads would share CUR_REG_ADDR and the received flag.
        /// </summary>
        private Thread newThread = null;
        /// <summary>
        /// Cleared before each request and set by ParseRsp once a reply has been handled.
        /// WaitForReceived polls it.
        /// </summary>
        private bool m_bRcpReceived = false;
        public byte TargetBand = KOREA;
        /// <summary>
        /// Folder that holds the RegistryTypeDef definition files. It is set on Load and used by
        /// InitListView to build the file path.
        /// </summary>
        private string DataPath;

        /********************************************
         * Class Constructor
         * *******************************************/

        public ucRRegistry()
        {
            InitializeComponent();
        }

        /********************************************
         * Form Load
         * *******************************************/

        private void ucRRegistry_Load(object sender, EventArgs e)
        {
            // Skipped at design time. At run time it takes the executable's folder, which
            // InitListView needs to find the definition files.
            if (DesignMode) return;
            DataPath = Application.StartupPath;
        }

        /********************************************
         * Registry Type Parsing
         * *******************************************/

        private void InitListView(int version)
        {
            // Clearing the rows first means a repeat read starts from empty rows, so each row gets
            // exactly one DEC and one HEX value appended instead of stacking values.
            lvRegItem.Items.Clear();
            int linenum = 0;
            try {
                // The version is padded to three digits: version 2 opens
                // "RegistryTypeDef\registry_Type_002.txt" under DataPath.
                using (StreamReader sr = new StreamReader(DataPath + String.Format("\\RegistryTypeDef\\registry_Type_{0:D03}.txt", version))) {
                    string line;
                    string[] str;
                    while ((line = sr.ReadLine()) != null) {
                        // linenum is incremented here, so the error message reports the 1-based
                        // number of the line that failed. For example, a failure while parsing the
                        // third line shows 3.
                        Console.WriteLine("Command Line = {0}", linenum++);
                        // The line is lowercased before splitting, so every label shown in the
                        // list is lowercase.
                        str = ParseLineToCommand(line.ToLower());
                        // Blank or whitespace-only lines produce no tokens and add no row.
                        if (str.Length == 0)
                            continue;

                        // A line whose first token starts with "//" is skipped whole, so it takes
                        // up no row index.
                        if (str[0].IndexOf("//") == 0)              //comment.
                            continue;

                        // A line with fewer than five tokens makes a row with empty Address, Items
                        // and Active cells. Its first token goes to the Type column and its second
                        // to Sub Items. A one-token line throws when str[1] is read, and that
                        // error ends the load.
                        if (str.Length < 5) {
                            ListViewItem item = new ListViewItem("");
                            item.SubItems.Add("");
                            item.SubItems.Add("");
                            item.SubItems.Add(str[1]);      //Type.
                            item.SubItems.Add(str[0]);      //Items.
                            lvRegItem.Items.Add(item);
                        }
                        else {
                            // With five or more tokens, tokens 0 to 2 fill the Address, Items and
                            // Active columns, token 4 fills Sub Items and token 3 fills Type.
                            // Tokens past the fifth are ignored.
                            ListViewItem item = new ListViewItem(str[0]);   //address.
                            item.SubItems.Add(str[1]);                      //items.
                            item.SubItems.Add(str[2]);
                            item.SubItems.Add(str[4]);                      //active.
                            item.SubItems.Add(str[3]);                      //type.
                            lvRegItem.Items.Add(item);
                        }
                    }
                }
            }
            catch (Exception e) {
                // Any error stops reading the rest of the file. The rows added before the error
                // stay in the list.
                MessageBox.Show("registry_type.txt in Line " + linenum.ToString() + " : " + e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private string[] ParseLineToCommand(string source)
        {
            source = source.Trim();
            // Tabs, spaces and semicolons all count as separators, and runs of them count as one,
            // so "a;  b" gives two tokens.
            return source.Split(new Char[] { '\t', ' ', ';' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private string[] SplitArray(string source)
        {
            source = source.Trim();
            return source.Split(new Char[] { '[', ']' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /********************************************
         * RCP Send/Receive
         * *******************************************/

        // 날라올때까지 대기.
        void WaitForReceived()
        {
            // Polls every 10 ms for at most 100 rounds, about one second. On a timeout it simply
            // returns, and the caller moves on to the next address.
            for (int i = 0; i < 100; i++) {
                Thread.Sleep(10);
                if (m_bRcpReceived) return;
            }
        }

        private void RcpGetRegistry()
        {
            byte[] regReq = new byte[2];
            // Restarting at 0 makes the version reply, which rebuilds the list, the first one
            // handled.
            CUR_REG_ADDR = 0x00;

            // The loop runs 0x12 = 18 times, in step with CUR_REG_ADDR going from 0 to 17, which
            // matches ParseRsp's cases 0 to 17. The address actually sent is CUR_REG_ADDR, not
            // _address.
            for (byte _address = 0; _address < 0x12; _address++) {

                // The flag is cleared before sending, so a reply flagged during the previous round
                // can't end this round's wait early.
                m_bRcpReceived = false;
                regReq[0] = 0x00;   //read
                regReq[1] = CUR_REG_ADDR;
                if (!SystemPub.ADRcp.SendBytePkt(
                    SystemPub.ADRcp.BuildCmdPacketByte((byte)0x00, (byte)0xD4, regReq)))
                {
                }
                // CUR_REG_ADDR advances only after the wait, so a reply that arrives in time is
                // routed to this address's handler. After the loop it is 18, which matches no case
                // in ParseRsp.
                WaitForReceived(); CUR_REG_ADDR++;
            }
        }

        private void buttonRegistry_Click(object sender, EventArgs e)
        {
            // A new read starts only if no thread exists yet or the last one has finished.
            // Otherwise the click does nothing.
            if (newThread == null || !newThread.IsAlive) {
                newThread = new Thread(RcpGetRegistry);
                newThread.Start();
            }
        }

        #region RCP Receive

        private void registry_active(int index, byte active)
        {
            try {
                // Active codes 0x00, 0xA5 and 0xBC become text in the Active column (sub-item 2).
                // Any other code leaves the cell unchanged, and an error such as a missing row is
                // ignored.
                switch (active) {
                    case 0x00: lvRegItem.Items[index].SubItems[2].Text = "INACTIVE"; break;
                    case 0xA5: lvRegItem.Items[index].SubItems[2].Text = "ACTIVE"; break;
                    case 0xBC: lvRegItem.Items[index].SubItems[2].Text = "READONLY"; break;
                }
            }
            catch {
            }
        }

        private void RcpGetRegistryVersion(ProtocolStruct Data)
        {
            // Payload[0] is the active code and Payload[1] the version.
            int version = Data.Payload[1];
            // The list must be rebuilt before the writes below. Row 0 exists only if the
            // definition file produced at least one row.
            InitListView(version);
            registry_active(0, Data.Payload[0]);
            lvRegItem.Items[0].SubItems.Add(version.ToString());
            lvRegItem.Items[0].SubItems.Add(version.ToString("X02"));
        }

        private void RcpGetRegistryFw(ProtocolStruct Data)
        {
            registry_active(1, Data.Payload[0]);
            // Each byte is padded to two digits. For example, bytes 1, 2 and 10 show as "01 / 02 /
            // 10" in decimal and "01 / 02 / 0A" in hex.
            lvRegItem.Items[1].SubItems.Add(Data.Payload[1].ToString("D02") + " / " + Data.Payload[2].ToString("D02") + " / " + Data.Payload[3].ToString("D02"));
            lvRegItem.Items[1].SubItems.Add(Data.Payload[1].ToString("X02") + " / " + Data.Payload[2].ToString("X02") + " / " + Data.Payload[3].ToString("X02"));
        }

        private void RcpGetRegistryBand(ProtocolStruct Data)
        {
            int length = Data.Length;
            registry_active(2, Data.Payload[0]);
            // Each payload byte after the active code fills the next row from row 2 on. For
            // example, a Length of 4 fills rows 2, 3 and 4.
            for (int i = 0; i < length - 1; i++) {
                lvRegItem.Items[2 + i].SubItems.Add(Data.Payload[1 + i].ToString());
                lvRegItem.Items[2 + i].SubItems.Add(Data.Payload[1 + i].ToString("X02"));
            }
        }

        private void RcpGetTxPower(ProtocolStruct Data)
        {
            int tmp;
            registry_active(5, Data.Payload[0]);

            // The two bytes are joined little-endian, and the Int16 cast makes the value signed.
            // For example, bytes 0x38 then 0xFF give 0xFF38 = -200. Because tmp is an int, its hex
            // form shows as FFFFFF38.
            tmp = (Int16)((Data.Payload[3] << 8) + Data.Payload[2]);
            lvRegItem.Items[5].SubItems.Add(tmp.ToString());
            lvRegItem.Items[5].SubItems.Add(tmp.ToString("X04"));

            tmp = (Int16)((Data.Payload[5] << 8) + Data.Payload[4]);
            lvRegItem.Items[6].SubItems.Add(tmp.ToString());
            lvRegItem.Items[6].SubItems.Add(tmp.ToString("X04"));

            tmp = (Int16)((Data.Payload[7] << 8) + Data.Payload[6]);
            lvRegItem.Items[7].SubItems.Add(tmp.ToString());
            lvRegItem.Items[7].SubItems.Add(tmp.ToString("X04"));
        }

        private void RcpGetFhLbt(ProtocolStruct Data)
        {
            int tmp;
            registry_active(8, Data.Payload[0]);

            // Unlike tx power, the frequencies and LBT time have no Int16 cast, so they range from
            // 0 to 65535.
            tmp = (Data.Payload[3] << 8) + Data.Payload[2];  //Freq 1
            lvRegItem.Items[8].SubItems.Add(tmp.ToString());
            lvRegItem.Items[8].SubItems.Add(tmp.ToString("X04"));

            tmp = (Data.Payload[5] << 8) + Data.Payload[4];   //Freq 2
            lvRegItem.Items[9].SubItems.Add(tmp.ToString());
            lvRegItem.Items[9].SubItems.Add(tmp.ToString("X04"));

            tmp = (Data.Payload[7] << 8) + Data.Payload[6];                //LBT time
            lvRegItem.Items[10].SubItems.Add(tmp.ToString());
            lvRegItem.Items[10].SubItems.Add(tmp.ToString("X04"));

            // Signed like tx power. "X02" is only a minimum width, so 20 shows as "14" and a
            // negative value shows as eight hex digits.
            tmp = (Int16)((Data.Payload[9] << 8) + Data.Payload[8]);        //LBT limit.
            lvRegItem.Items[11].SubItems.Add(tmp.ToString());
            lvRegItem.Items[11].SubItems.Add(tmp.ToString("X02"));

            lvRegItem.Items[12].SubItems.Add(Data.Payload[10].ToString());   //Pollingahead.
            lvRegItem.Items[12].SubItems.Add(Data.Payload[10].ToString("X02"));

            lvRegItem.Items[13].SubItems.Add(Data.Payload[11].ToString());   //Hopping Start.
            lvRegItem.Items[13].SubItems.Add(Data.Payload[11].ToString("X02"));

            lvRegItem.Items[14].SubItems.Add(Data.Payload[12].ToString());   //Antenna Port.
            lvRegItem.Items[14].SubItems.Add(Data.Payload[12].ToString("X02"));
        }

        private void RcpGetAntiColMode(ProtocolStruct Data)
        {
            registry_active(REG_ANTICOL, Data.Payload[0]);
            lvRegItem.Items[REG_ANTICOL].SubItems.Add(Data.Payload[1].ToString());
            lvRegItem.Items[REG_ANTICOL].SubItems.Add(Data.Payload[1].ToString("X02"));
        }

        private void RcpGetModType(ProtocolStruct Data)
        {
            registry_active(REG_MODULATION, Data.Payload[0]);
            lvRegItem.Items[REG_MODULATION].SubItems.Add(Data.Payload[1].ToString());
            lvRegItem.Items[REG_MODULATION].SubItems.Add(Data.Payload[1].ToString("X02"));
        }

        private void RcpGetQueryParam(ProtocolStruct Data)
        {
            registry_active(REG_PRT_PRM, Data.Payload[0]);
            lvRegItem.Items[REG_PRT_PRM].SubItems.Add(Data.Payload[1].ToString());
            lvRegItem.Items[REG_PRT_PRM].SubItems.Add(Data.Payload[1].ToString("X02"));
        }

        private void RcpGetFhTable(ProtocolStruct Data)
        {
            registry_active(REG_FH_TBL, Data.Payload[0]);
            string tmp = "";
            string tmp_hex = "";
            lvRegItem.Items[REG_FH_TBL].SubItems.Add(Data.Payload[1].ToString());
            lvRegItem.Items[REG_FH_TBL].SubItems.Add(Data.Payload[1].ToString("X02"));
            // Payload[1] holds the entry count, and that many bytes follow from Payload[2]. For
            // example, count 3 with bytes 10, 20, 30 gives "10, 20, 30, " and "0A, 14, 1E, ", each
            // with a trailing separator.
            for (int i = 0; i < Data.Payload[1]; i++) {
                tmp = tmp + Data.Payload[2 + i].ToString() + ", ";
                tmp_hex = tmp_hex + Data.Payload[2 + i].ToString("X02") + ", ";
            }
            lvRegItem.Items[REG_FH_TBL + 1].SubItems.Add(tmp);
            lvRegItem.Items[REG_FH_TBL + 1].SubItems.Add(tmp_hex);
        }

        private void RcpGetModulePowerTable(ProtocolStruct Data)
        {
            registry_active(REG_PWR_TBL, Data.Payload[0]);
            string tmp = "";
            string tmp_hex = "";
            lvRegItem.Items[REG_PWR_TBL].SubItems.Add(Data.Payload[1].ToString());
            lvRegItem.Items[REG_PWR_TBL].SubItems.Add(Data.Payload[1].ToString("X02"));
            // Entry i is the unsigned little-endian pair Payload[2+2i] and Payload[3+2i]. For
            // example, count 2 with bytes 2C 01 90 01 gives "300, 400, " and "012C, 0190, ".
            for (int i = 0; i < Data.Payload[1]; i++) {
                tmp = tmp + ((Data.Payload[3 + i * 2] << 8) + Data.Payload[2 + i * 2]) + ", ";
                tmp_hex = tmp_hex + ((Data.Payload[3 + i * 2] << 8) + Data.Payload[2 + i * 2]).ToString("X04") + ", ";
            }
            lvRegItem.Items[REG_PWR_TBL + 1].SubItems.Add(tmp);
            lvRegItem.Items[REG_PWR_TBL + 1].SubItems.Add(tmp_hex);
        }

        private void RcpGetModulePowerOffset(ProtocolStruct Data)
        {
            int tmp;
            registry_active(REG_PWR_OFFSET, Data.Payload[0]);
            // An unsigned 16-bit value from bytes 2 (low) and 3 (high). Payload[1] is not shown.
            tmp = (Data.Payload[3] << 8) + Data.Payload[2];
            lvRegItem.Items[REG_PWR_OFFSET].SubItems.Add(tmp.ToString());
            lvRegItem.Items[REG_PWR_OFFSET].SubItems.Add(tmp.ToString("X04"));
        }

        private void RcpGetFeedbackParameter(ProtocolStruct Data)
        {
            registry_active(REG_RF_REG_PARAM, Data.Payload[0]);
            // Three single bytes fill three consecutive rows, 23 to 25.
            lvRegItem.Items[REG_RF_REG_PARAM].SubItems.Add(Data.Payload[1].ToString());
            lvRegItem.Items[REG_RF_REG_PARAM].SubItems.Add(Data.Payload[1].ToString("X02"));
            lvRegItem.Items[REG_RF_REG_PARAM + 1].SubItems.Add(Data.Payload[2].ToString());
            lvRegItem.Items[REG_RF_REG_PARAM + 1].SubItems.Add(Data.Payload[2].ToString("X02"));
            lvRegItem.Items[REG_RF_REG_PARAM + 2].SubItems.Add(Data.Payload[3].ToString());
            lvRegItem.Items[REG_RF_REG_PARAM + 2].SubItems.Add(Data.Payload[3].ToString("X02"));
        }

        private void RcpGetPartNumber(ProtocolStruct Data)
        {
            registry_active(REG_PART_NUM, Data.Payload[0]);
            string tmp = "";
            string tmp_hex = "";
            // Each byte after the active code becomes one character. For example, 0x41 0x42 shows
            // as "AB" and as "41, 42, " in hex.
            for (int i = 0; i < Data.Length - 1; i++) {
                tmp = tmp + (Convert.ToChar(Data.Payload[1 + i]));
                tmp_hex = tmp_hex + Data.Payload[1 + i].ToString("X02") + ", ";
            }
            lvRegItem.Items[REG_PART_NUM].SubItems.Add(tmp);
            lvRegItem.Items[REG_PART_NUM].SubItems.Add(tmp_hex);
        }

        private void RcpGetDev(ProtocolStruct Data)
        {
            registry_active(REG_DEV, Data.Payload[0]);
            lvRegItem.Items[REG_DEV].SubItems.Add(Data.Payload[1].ToString());
            lvRegItem.Items[REG_DEV].SubItems.Add(Data.Payload[1].ToString("X02"));
        }

        private void RcpGetRegistryFwVer(ProtocolStruct Data)
        {
            registry_active(REG_FW_VER, Data.Payload[0]);
            string tmp = "";
            string tmp_hex = "";
            // Decoded the same way as the part number, one character per byte, into row
            // REG_FW_VER.
            for (int i = 0; i < Data.Length - 1; i++) {
                tmp = tmp + (Convert.ToChar(Data.Payload[1 + i]));
                tmp_hex = tmp_hex + Data.Payload[1 + i].ToString("X02") + ", ";
            }
            lvRegItem.Items[REG_FW_VER].SubItems.Add(tmp);
            lvRegItem.Items[REG_FW_VER].SubItems.Add(tmp_hex);
        }

        private void RcpGetMapInfo(ProtocolStruct Data)
        {
            registry_active(REG_MP_INFO, Data.Payload[0]);
            string tmp = "";
            string tmp_hex = "";
            for (int i = 0; i < Data.Length - 1; i++) {
                // Unlike the two string rows, these bytes are listed as decimal numbers separated
                // by commas.
                tmp = tmp + Convert.ToInt32(Data.Payload[1 + i]) + ", ";
                tmp_hex = tmp_hex + Data.Payload[1 + i].ToString("X02") + ", ";
            }
            lvRegItem.Items[REG_MP_INFO].SubItems.Add(tmp);
            lvRegItem.Items[REG_MP_INFO].SubItems.Add(tmp_hex);
        }

        private void RcpGetUpdate(ProtocolStruct Data)
        {
            registry_active(REG_UPDATE, Data.Payload[0]);
            lvRegItem.Items[REG_UPDATE].SubItems.Add(Data.Payload[1].ToString());
            lvRegItem.Items[REG_UPDATE].SubItems.Add(Data.Payload[1].ToString("X02"));
        }

        private void RcpGetRssiOffset(ProtocolStruct Data)
        {
            int tmp;
            registry_active(REG_RSSI_OFFSET, Data.Payload[0]);
            // Two signed little-endian 16-bit values, from bytes 2 and 3 and from bytes 4 and 5,
            // fill rows 31 and 32.
            tmp = (Int16)((Data.Payload[3] << 8) + Data.Payload[2]);
            lvRegItem.Items[REG_RSSI_OFFSET].SubItems.Add(tmp.ToString());
            lvRegItem.Items[REG_RSSI_OFFSET].SubItems.Add(tmp.ToString("X04"));

            tmp = (Int16)((Data.Payload[5] << 8) + Data.Payload[4]);
            lvRegItem.Items[REG_RSSI_OFFSET + 1].SubItems.Add(tmp.ToString());
            lvRegItem.Items[REG_RSSI_OFFSET + 1].SubItems.Add(tmp.ToString("X04"));
        }

        #endregion

        #region Control Events.

        private void buttonEepUpdate_Click(object sender, EventArgs e)
        {
            frmRRegistryUpdate frm = new frmRRegistryUpdate();
            // The update form reports its result through OnRegistryUpdateResult, which takes no action.
            frm.registryUpdate_result += new frmRRegistryUpdate.RegistryUpdate_Result(OnRegistryUpdateResult);
            frm.StartPosition = FormStartPosition.CenterScreen;
            
            // Show returns at once, so this click does not wait for the update form, and each
            // click opens a new form.
            frm.Show();
        }

        private void OnRegistryUpdateResult(bool result)
        {
        }

        private void buttonEepErase_Click(object sender, EventArgs e)
        {
            ByteBuilder payload = new ByteBuilder();

            payload.Append((byte)0xFF);
            // Sends command 0xD3 with the single payload byte 0xFF. Unlike the read loop, it
            // neither waits for a reply nor changes CUR_REG_ADDR.
            if (!SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte((byte)0x00, (byte)0xD3, payload.GetByteArray()))) {
            }
        }

        #endregion

        internal void ParseRsp(ProtocolStruct Data)
        {
            // The case number is the address being read, not the row written. For example, case 3
            // (tx power) writes rows 5 to 7 and case 4 writes rows 8 to 14.
            switch (CUR_REG_ADDR) {
                case 0: RcpGetRegistryVersion(Data); break;
                case 1: RcpGetRegistryFw(Data); break;
                case 2: RcpGetRegistryBand(Data); break;
                case 3: RcpGetTxPower(Data); break;
                case 4: RcpGetFhLbt(Data); break;
                case 5: RcpGetAntiColMode(Data); break;
                case 6: RcpGetModType(Data); break;
                case 7: RcpGetQueryParam(Data); break;
                case 8: RcpGetFhTable(Data); break;
                case 9: RcpGetModulePowerTable(Data); break;
                case 10: RcpGetModulePowerOffset(Data); break;
                case 11: RcpGetFeedbackParameter(Data); break;
                case 12: RcpGetPartNumber(Data); break;
                case 13: RcpGetDev(Data); break;
                case 14: RcpGetRegistryFwVer(Data); break;
                case 15: RcpGetMapInfo(Data); break;
                case 16: RcpGetUpdate(Data); break;
                case 17: RcpGetRssiOffset(Data);break;
            }

            // The flag is set only after the handler returns, so the waiting loop can't advance
            // CUR_REG_ADDR while a reply is still being written. If a handler throws, the flag
            // stays clear and the loop waits out its full timeout.
            m_bRcpReceived = true;
        }
    }
}
