/*
 * Exercises the tag quick page on a form of its own against a passive reader that holds the tags
 * each test names. Open connects the reader with one tag argument per EPC, shows the page and puts
 * the Wiegand type and the position at index 0. Press calls a button's handler by name, with the
 * button as sender. Pump hands replies to the page's ParseRsp while it waits on a condition. Most
 * tests first run a single read with ReadAll and select a row, which makes that tag the target of
 * later writes, reads, lock and kill. Results are checked in the list, in the page's boxes and
 * labels, and in the packets in Rig.Log.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ADSDK.Bases.Controls;
using Xunit;

namespace Valsanex.Tests
{
    /// <summary>TAG QUICK ACTION (ucRQuickTag) against the passive stand-in's tags.</summary>
    public class QuickTagTests : IDisposable
    {
        private const string Epc1 = "E20047000000000000000001";
        private const string Epc2 = "E20047000000000000000002";
        /// <summary>
        /// One form per test instance; Dispose frees it together with the page added to it.
        /// </summary>
        private readonly Form form = new Form();
        private ucRQuickTag page;

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>Connects a stand-in with the tags given and shows the page, Wiegand26 at position 0.</summary>
        private void Open(params string[] epcs)
        {
            List<string> args = new List<string> { "--kind", "passive" };
            foreach (string epc in epcs)
                args.AddRange(new[] { "--tag", epc });
            Rig.Connect(args.ToArray());
            page = new ucRQuickTag();
            form.Controls.Add(page);
            form.Show();
            // Both combo boxes start at index 0: the first Wiegand type and the first position.
            Get<ComboBox>("cmbWiegand").SelectedIndex = 0;
            Get<ComboBox>("cmbPosition").SelectedIndex = 0;
        }

        private T Get<T>(string name)
        {
            return Rig.Get<T>(page, name);
        }

        private string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        private ListView List
        {
            get { return Get<ListView>("listViewEPC"); }
        }

        /// <summary>A button's handler, as its click runs it (buttons on hidden tabs take no PerformClick).</summary>
        private void Press(string button)
        {
            // The button itself is passed as sender, as a real click would pass it.
            Rig.Call(page, button + "_Click", Get<Button>(button), EventArgs.Empty);
        }

        private bool Pump(Func<bool> done)
        {
            return Rig.Pump(page.ParseRsp, done);
        }

        /// <summary>Single Read Tag, then selects item select (if any) as the target.</summary>
        private void ReadAll(int count, int select = -1)
        {
            Press("btnReadSingle");
            // Waits until the list holds exactly count rows; a row is selected only when select is
            // 0 or more.
            Assert.True(Pump(() => List.Items.Count == count));
            if (select >= 0)
                List.Items[select].Selected = true;
        }

        [Fact]
        public void SingleReadListsEachTagOnceAndCountsRepeats()
        {
            Open(Epc1, Epc2);
            // Two inventories before their replies are handled: each tag answers twice.
            Press("btnReadSingle");
            Press("btnReadSingle");
            // The wait needs both rows and a count of 2 in the second, so replies to both
            // inventories have been handled.
            Assert.True(Pump(() => List.Items.Count == 2 && List.Items[1].SubItems[5].Text == "2"));
            ListViewItem item = List.Items[0];
            // Row 0 columns: index, "30 00", the EPC spaced with a trailing space, and the
            // bracketed column; column 5 holds the count and column 6 holds "-38.4".
            Assert.Equal(new[] { "1", "30 00", "E2 00 47 00 00 00 00 00 00 00 00 01 ", "[E20047]-[14811207]-[22600071]" },
                new[] { item.Text, item.SubItems[1].Text, item.SubItems[2].Text, item.SubItems[3].Text });
            Assert.Equal("2", item.SubItems[5].Text);
            Assert.Equal("-38.4", item.SubItems[6].Text);
            // The tag count label counts distinct tags, not replies: two tags read twice give 2.
            Assert.Equal("2", Text("lblTagCount"));

            ReadAll(2);
            // A new single read starts the counts again at 1.
            Assert.True(Pump(() => List.Items[1].SubItems[5].Text == "1"));
            Assert.Equal("1", List.Items[0].SubItems[5].Text);
        }

        [Fact]
        public void WriteEpcHexThenReadShowsIt()
        {
            Open(Epc1, Epc2);
            ReadAll(2, 1);
            Assert.Equal("E2 00 47 00 00 00 00 00 00 00 00 02 ", Text("txtEPC"));
            // Spaces are allowed: 24 hex digits make 12 bytes, written as 6 words, which txtEpcLen
            // then shows.
            Get<TextBox>("txtChgEpc").Text = "1122 3344 5566 7788 99AA BBCC";
            Press("btnChangeEpcHexCode");
            Assert.True(Pump(() => Text("lblState") == "Write Data succeed"));
            Assert.Equal("6", Text("txtEpcLen"));

            ReadAll(2);
            // Only the selected second tag changes; its row shows the new EPC after the next read.
            Assert.Equal("11 22 33 44 55 66 77 88 99 AA BB CC ", List.Items[1].SubItems[2].Text);
        }

        [Fact]
        public void ReadTid()
        {
            Open(Epc1, Epc2);
            ReadAll(2, 1);
            Press("btnGetTid");
            Assert.True(Pump(() => Text("lblState") == "Get TID succeed"));
            Assert.Equal("E28011002000000000000002", Text("txtTid"));
        }

        [Fact]
        public void UserWriteThenReadAndWhatWasShownWritesBack()
        {
            Open(Epc1);
            ReadAll(1, 0);
            Get<TextBox>("txtUser").Text = "0011 2233";
            Press("btnEditUser");
            Rig.Settle(page.ParseRsp);
            // "0011 2233" is 8 hex digits, or 2 words.
            Assert.Equal("2", Text("txtUserLen"));

            // With length 0, this reader sends back 32 bytes, shown as two lines of 32 hex digits:
            // the 8 digits written, then zeros.
            Get<TextBox>("txtUserLen").Text = "0";
            Press("btnReadUser");
            Assert.True(Pump(() => Text("lblState") == "Get USER succeed"));
            string line = new string('0', 32) + Environment.NewLine;
            Assert.Equal("00112233" + new string('0', 24) + Environment.NewLine + line, Text("txtUser"));

            // The box now holds two lines: writing it back writes the whole 16 words.
            Press("btnEditUser");
            // 64 hex digits, "00112233" plus 56 zeros, or 16 words, logged as a write to bank 3
            // from word 0.
            Assert.True(Pump(() => Rig.Log.ToString().Contains("bank 3 word 0: 00112233" + new string('0', 56))));
            Assert.Equal("16", Text("txtUserLen"));
        }

        [Fact]
        public void ChangeAccessPasswordThenReadPasswords()
        {
            Open(Epc1);
            ReadAll(1, 0);
            Get<TextBox>("txtChangePwd").Text = "11223344";
            Press("btnChangeAccessPwd");
            Rig.Settle(page.ParseRsp);
            // Cleared so that the read below must refill it.
            Get<TextBox>("txtChangePwd").Text = "";

            Press("btnGetRFU");
            Assert.True(Pump(() => Text("lblState") == "Get password succeed"));
            // The change box is filled again with the access password, and the kill password stays
            // all zeros.
            Assert.Equal(new[] { "00000000", "11223344", "11223344" }, new[] { Text("txtKillPwd"), Text("txtAccessPwd"), Text("txtChangePwd") });
        }

        [Fact]
        public void LockAndKillReachTheReaderAndKillRemovesTheTag()
        {
            Open(Epc1, Epc2);
            ReadAll(2, 0);
            Press("btnLockPwd");
            Assert.True(Pump(() => Text("lblState") == "Lock Tag succeed"));
            // The logged 0x82 payload contains the EPC of the first tag, the one selected.
            Assert.Contains("code 0x82 payload [00-00-00-00-00-0C-E2-00-47-00-00-00-00-00-00-00-00-01-0A-02-80]", Rig.Log.ToString());

            List.Items[1].Selected = true;
            // Kill asks for confirmation; answering Yes lets it go to the second tag, now
            // selected.
            Assert.StartsWith("Kill tag", Assert.Single(Rig.Modal(() => Press("btnKillTag"), f => DialogResult.Yes)));
            Assert.True(Pump(() => Text("lblState") == "Kill Tag succeed"));
            Assert.Contains("code 0x65 payload [00-00-00-00-00-0C-E2-00-47-00-00-00-00-00-00-00-00-02]", Rig.Log.ToString());

            ReadAll(1);
            // Settle lets late replies land, so a killed tag that still answered would add a row.
            Rig.Settle(page.ParseRsp);
            Assert.Single(List.Items);
            Assert.Equal("E2 00 47 00 00 00 00 00 00 00 00 01 ", List.Items[0].SubItems[2].Text);
        }

        [Fact]
        public void QuickWriteComparesAtEachPositionAndMovesOn()
        {
            Open(Epc1);
            QuickHexControl card = Get<QuickHexControl>("qhcCard");
            Get<CheckBox>("chkAdd").Checked = true;
            // 0x123456 is 1193046; with chkAdd on, each write raises the value by 1, so the four
            // runs write 1193046 to 1193049.
            card.Value = 0x123456;
            // Wiegand26 and Wiegand34, at position 0 and at a later one (odd: a 6-byte block).
            foreach (int[] run in new[] { new[] { 0, 0 }, new[] { 0, 4 }, new[] { 1, 0 }, new[] { 1, 5 } })
            {
                Get<ComboBox>("cmbWiegand").SelectedIndex = run[0];
                Get<ComboBox>("cmbPosition").SelectedIndex = run[1];
                long written = card.Value;
                Press("btnWriteTag");
                // Each run waits for the compare label, and the message names the run that failed.
                Assert.True(Pump(() => Text("lblReadState") != ""), "no compare, type " + run[0] + " position " + run[1]);
                // Wiegand26 (index 0) shows 6 hex digits and Wiegand34 (index 1) shows 8; for
                // example, the third run's 1193048 gives "00123458".
                string hex = written.ToString(run[0] == 1 ? "X8" : "X6");
                Assert.StartsWith("[" + hex + "]-[" + written + "]-", List.Items[0].SubItems[3].Text);
                Assert.Equal("Comparison Succeed!", Text("lblReadState"));
                // After the write, the value is one more than what was written.
                Assert.Equal(written + 1, card.Value);
            }
        }

        [Fact]
        public void HexAddWriteComparesPastATagWithHexLetters()
        {
            Open(Epc1, Epc2);
            ReadAll(2, 1);
            Get<CheckBox>("chkAddHex").Checked = true;
            Get<QuickHexControl>("qhcCard").Value = 123456;
            Press("btnWriteTag");
            // The first tag in the list reads E20047 at position 0: no decimal number, no match.
            Assert.True(Pump(() => Text("lblReadState") != ""));
            Assert.Equal("Comparison Succeed!", Text("lblReadState"));
            // Decimal 123456 is written as its digits, bytes 12 34 56, at the start of the second
            // tag's EPC, and the other nine bytes are kept.
            Assert.Equal("12 34 56 00 00 00 00 00 00 00 00 02 ", List.Items[1].SubItems[2].Text);
        }

        [Fact]
        public void BadEntriesAreRefusedAndOddLengthEndsWithAHalfByte()
        {
            Open(Epc1);
            ReadAll(1, 0);
            int before = Rig.Log.ToString().Length;
            Get<TextBox>("txtChgEpc").Text = "";
            Assert.StartsWith("Error", Assert.Single(Rig.Modal(() => Press("btnChangeEpcHexCode"))));
            Rig.Settle(page.ParseRsp);
            // An empty EPC brings an Error box and sends no 0x46 packet.
            Assert.DoesNotContain("code 0x46", Rig.Log.ToString().Substring(before));

            // An empty start throws to the program's handler, and Read can be pressed again.
            Get<TextBox>("txtUserStart").Text = "";
            // The handler's FormatException arrives as the inner exception of what the call
            // throws.
            Assert.IsType<FormatException>(Assert.ThrowsAny<Exception>(() => Press("btnReadUser")).InnerException);
            // The button must stay enabled after the exception so that the read can be retried.
            Assert.True(Get<Button>("btnReadUser").Enabled);
            Get<TextBox>("txtUserStart").Text = "0";

            Get<TextBox>("txtUser").Text = "123";
            Assert.Empty(Rig.Modal(() => Press("btnEditUser")));
            // Three digits are padded with a zero to "1230", one word, and written without any
            // message box.
            Assert.True(Pump(() => Rig.Log.ToString().Contains("bank 3 word 0: 1230")));
            Assert.Equal("1", Text("txtUserLen"));
        }
    }
}
