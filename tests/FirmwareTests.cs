/*
 * Drives the main window through three procedures against the emulator: programming firmware over
 * its HID bootloader, the update offered to an outdated unit, and the GSM module check and patch.
 * Cyacd writes a temporary image file. Program connects, enters the file, queues Yes, clicks
 * Program and then hands the window and unit to a check. Ui answers message boxes from its Answers
 * queue in order and collects their texts in Ui.Messages, which is why tests index those texts by
 * position. The checks read both the window's controls, found by field name, and the emulator's
 * command log. Every test closes its window in finally, so the next test opens a fresh one.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace CT2ManagementTool.Tests
{
    /// <summary>Firmware over the HID bootloader, the Update tab and the update offer, against the emulator.</summary>
    public class FirmwareTests
    {
        /// <summary>
        /// The tab is selected first because a button on a tab page that is not shown reports
        /// Visible false, and the wait would run out.
        /// </summary>
        static void Click(frmMain form, string tab, string button)
        {
            Ui.Control<TabControl>(form, "tabControl_MainForm").SelectedTab = Ui.Control<TabPage>(form, tab);
            var b = Ui.Control<Button>(form, button);
            Assert.True(Ui.Until(() => b.Enabled && b.Visible, 5000), button + " not usable");
            b.PerformClick();
        }

        /// <summary>A .cyacd of three 64-byte rows for the chip id, the first row carrying the version text.</summary>
        static string Cyacd(uint siliconId, string version)
        {
            // The header line is the chip id as eight hex digits followed by four zeros.
            var text = new StringBuilder(siliconId.ToString("X8") + "0000\n");
            for (int row = 0; row < 3; row++)
            {
                // Bytes not used by the version text stay 0xFF.
                byte[] data = Enumerable.Repeat((byte)0xFF, 64).ToArray();
                if (row == 0)
                    Encoding.ASCII.GetBytes("CT2 " + version).CopyTo(data, 0);
                // Five bytes come before the 64 data bytes: 0, 0, the row number, 0, and 64 as the
                // data length.
                byte[] line = new byte[] { 0, 0, (byte)row, 0, 64 }.Concat(data).ToArray();
                // The checksum is the two's complement of the byte sum, so every line sums to zero
                // modulo 256. For example, a sum of 0x1234 ends in 0x34, the checksum is 0xCC, and
                // 0x34 + 0xCC = 0x100.
                text.Append(':').Append(BitConverter.ToString(line).Replace("-", ""))
                    .Append(((byte)-line.Sum(b => b)).ToString("X2")).Append('\n');
            }
            // GetTempFileName creates the file; Program deletes it in its finally.
            string file = Path.GetTempFileName();
            File.WriteAllText(file, text.ToString());
            return file;
        }

        /// <summary>Connects to a unit with a HID bootloader, picks a .cyacd for the chip id on the Program tab and clicks Program (Yes).</summary>
        static void Program(uint siliconId, Action<frmMain, Unit> then)
        {
            // The version text "V2.4.22" is what the first test later finds again as "Build 22".
            string file = Cyacd(siliconId, "V2.4.22");
            // With "--hid", Unit waits for the emulator to print its HID endpoint and puts it into
            // the environment before the window looks for devices.
            using (var unit = new Unit("--hid", "0"))
            {
                var form = Ui.Open();
                try
                {
                    Ui.Connect(form, unit);
                    Ui.Control<TextBox>(form, "textBox_FirmwareFileLocation").Text = file;
                    // The Yes is queued before the click because the confirmation box opens inside
                    // the click handler.
                    Ui.Answers.Enqueue(DialogResult.Yes);
                    Click(form, "tabPage_Program", "button_TabProgram_FirmwareProgram");
                    then(form, unit);
                }
                finally
                {
                    Ui.Close(form);
                    File.Delete(file);
                }
            }
        }

        [Fact]
        public void ProgramsACyacdOverTheHidBootloader()
        {
            Program(0x2E123069, (form, unit) =>
            {
                var state = Ui.Control<Label>(form, "label_TabProgram_FirmwareState");
                // The failure message adds every box text seen, which shows why programming
                // stopped.
                Assert.True(Ui.Until(() => state.Text == "Bootload successful", 20000), state.Text + " " + string.Join("|", Ui.Messages));
                Assert.Equal(100, Ui.Control<ProgressBar>(form, "progressBar_TabProgram_FirmwareProgram").Value);
                Assert.True(Ui.Until(() => Ui.State(form) == "STANDBY"));
                // The log shows at least one row was written and the programmed application was
                // started with the image's version.
                Assert.Contains("PROGRAM_ROW 0/2", unit.Log);
                Assert.Contains("application V2.4.22 starts", unit.Log);
                // The unit is found again on its serial port and reports the image's version.
                Ui.Connect(form, unit);
                var version = Ui.Control<TextBox>(form, "textBox_Dashboard_Version");
                Assert.True(Ui.Until(() => version.Text.Contains("Build 22"), 5000), version.Text);
            });
        }

        [Fact]
        public void AnImageForTheOtherChipIsRefused()
        {
            // 0x2E120069 differs from the id used in the first test, and the emulator refuses the
            // image.
            Program(0x2E120069, (form, unit) =>
            {
                // CYRET_ERR_DEVICE (6) passes the program's security mask test (code & 4).
                Assert.True(Ui.Until(() => Ui.Messages.Count > 1, 20000), string.Join("|", Ui.Messages));
                // Messages[0] is the confirmation answered with Yes, so the failure text is the
                // second box.
                Assert.Equal(" Program failed! Check security key", Ui.Messages[1]);
                Assert.True(Ui.Until(() => Ui.State(form) == "STANDBY"));
                Assert.Contains("ENTER_BOOTLOADER", unit.Log);
                // The unit entered the bootloader but received no row.
                Assert.DoesNotContain("PROGRAM_ROW", unit.Log);
            });
        }

        [Fact]
        public void OutdatedUnitIsOfferedTheUpdateWhichWritesTheReportCsv()
        {
            // The emulator reports version 2.4.15 and offers a HID bootloader, which is what the
            // update run uses.
            using (var unit = new Unit("--hid", "0", "--psoc", "772931689", "--version", "2.4.15"))
            {
                var form = Ui.Open();
                try
                {
                    // The report path is read from the window because it depends on the storage
                    // location shown there.
                    string csv = Ui.Control<TextBox>(form, "textBox_Dasboard_StorageLocation").Text + "\\Ct2UpdateReport.csv";
                    // Ticking the box makes the update upload speech data, which shows up later as
                    // "speech upload: " in the log.
                    Ui.Control<CheckBox>(form, "checkBox_WriteSpeechData").Checked = true;
                    // Update now? Yes. Analog phone line? Yes. Power supply connected? Yes.
                    foreach (var answer in new[] { DialogResult.Yes, DialogResult.Yes, DialogResult.Yes })
                        Ui.Answers.Enqueue(answer);
                    // No wait for CONNECTED: the update offer starts right after the connection,
                    // and the three queued Yes answers go to its boxes in order.
                    Ui.Connect(form, unit, false);
                    var log = Ui.Control<TextBox>(form, "textBox_TabUpdate_Log");
                    // Up to 60 s is allowed because the run covers backup, programming and
                    // restoring.
                    Assert.True(Ui.Until(() => log.Text.Contains("Finished updating") && Ui.State(form) == "STANDBY", 60000), log.Text + string.Join("|", Ui.Messages));
                    Assert.StartsWith("There is a new update", Ui.Messages[0]);
                    Assert.True(Ui.Control<RadioButton>(form, "radioButton_Analog").Checked);
                    string[] lines = File.ReadAllLines(csv);
                    // Three lines are expected: a header, then one line each for the backup and
                    // the update.
                    Assert.Equal(3, lines.Length);
                    // Assert.Matches finds the pattern anywhere in the line, so the leading fields
                    // are not checked. The backup line lists every option of the unit, while the
                    // update line is only required to begin its option list with ISM868.
                    Assert.Matches(@";Backup;SN000123;CT2;V2.4 \(Build 15\);1234;Emulated unit;ISM868 receiver, Phone line, GSM", lines[1]);
                    Assert.Matches(@";Update;SN000123;CT2;V2.4 \(Build 15\);1234;Emulated unit;ISM868", lines[2]);
                    Assert.Contains("LP032 device detected", log.Text);
                    Assert.Contains("application V2.4.15 starts", unit.Log);
                    Assert.Contains("speech upload: ", unit.Log);
                }
                finally
                {
                    // The storage path is read before Close, because the window's controls are
                    // disposed afterwards; the report and the backup file are then removed.
                    string storage = Ui.Control<TextBox>(form, "textBox_Dasboard_StorageLocation").Text;
                    Ui.Close(form);
                    File.Delete(storage + "\\Ct2UpdateReport.csv");
                    File.Delete(storage + "\\Backup\\CT2SN000123 - Backup.ccf");
                }
            }
        }

        [Fact]
        public void UpdateWithNoUnitSaysNoDevicesFound()
        {
            var form = Ui.Open();
            try
            {
                // The Yes answers the start confirmation; the second box then reports that no
                // device was found.
                Ui.Answers.Enqueue(DialogResult.Yes);
                Click(form, "tabPage_Update", "button_TabUpdate_StartUpdate");
                Assert.True(Ui.Until(() => Ui.Messages.Count == 2, 10000), string.Join("|", Ui.Messages));
                Assert.Equal("No devices found to update", Ui.Messages[1]);
                Assert.Contains("Found 0 device(s) for update", Ui.Control<TextBox>(form, "textBox_TabUpdate_Log").Text);
            }
            finally
            {
                Ui.Close(form);
            }
        }

        /// <summary>Connects a unit with only the GSM option and waits for the module check the IMEI record starts.</summary>
        static void ConnectAndCheckGsm(frmMain form, Unit unit)
        {
            Ui.Connect(form, unit);
            Ui.Control<TabControl>(form, "tabControl_MainForm").SelectedTab = Ui.Control<TabPage>(form, "tabPage_Update");
            var version = Ui.Control<TextBox>(form, "textBox_GsmPatchModuleVersion");
            // The version box stays empty until the module check has been answered, which can take
            // up to 15 s.
            Assert.True(Ui.Until(() => version.Text.Length > 0, 15000), "no module check");
        }

        [Fact]
        public void GsmModuleAtBuild16IsOfferedThePatch()
        {
            // The emulator reports the module type and firmware text given after "--gsm-module".
            using (var unit = new Unit("--options", "16", "--gsm-module", "A7670E;A818B16A7670M7"))
            {
                var form = Ui.Open();
                try
                {
                    ConnectAndCheckGsm(form, unit);
                    Assert.Equal("A7670E", Ui.Control<TextBox>(form, "textBox_GsmPatchModuleType").Text);
                    Assert.Equal("16", Ui.Control<TextBox>(form, "textBox_GsmPatchModuleVersion").Text);
                    Assert.Equal(System.Drawing.Color.Orange, Ui.Control<TextBox>(form, "textBox_GsmPatchModuleFirmware").BackColor);
                    var patch = Ui.Control<Button>(form, "button_GsmPatchStart");
                    Assert.True(patch.Visible);
                    Assert.Equal("Patch GSM module B16 to B17", patch.Text);
                    // The module check sent its query command to the unit.
                    Assert.Contains("GSM;Q", unit.Log);
                }
                finally
                {
                    Ui.Close(form);
                }
            }
        }

        [Fact]
        public void GsmPatchRunsTheAtDialogueAndDisconnects()
        {
            // No "--gsm-module" is given, so the emulator's default module is patched.
            using (var unit = new Unit("--options", "16"))
            {
                var form = Ui.Open();
                try
                {
                    ConnectAndCheckGsm(form, unit);
                    Ui.Answers.Enqueue(DialogResult.Yes);
                    Ui.Control<Button>(form, "button_GsmPatchStart").PerformClick();
                    // The boxes open and are answered while PerformClick runs, so the closing box
                    // text is already the last one collected when the click returns.
                    Assert.Equal("The GSM module is updating now. Wait until the CT2 has restarted, then press OK.", Ui.Messages.Last());
                    Assert.True(Ui.Until(() => Ui.State(form) == "STANDBY", 5000), Ui.State(form));
                    string log = unit.Log;
                    // Each step only has to appear in the log (IndexOf > 0 also excludes position
                    // 0); the order of the steps is not checked.
                    foreach (string step in new[] { "GSM;R", "GSM;T", "AT+CGMR", "AT+LFOTA?", "AT+LFOTA=0,600", "AT+LFOTA=1,600",
                                                    "<600 bytes patch data>", "AT+CRESET", "firmware A818B17A7670M7", "++++++" })
                        Assert.True(log.IndexOf(step) > 0, step + " missing: " + log);
                    // Connecting again shows the unit is usable after the patch.
                    Ui.Connect(form, unit);
                }
                finally
                {
                    Ui.Close(form);
                }
            }
        }
    }
}
