/*
 * Tests the static Ct2 protocol layer directly against the Python unit emulator that Unit starts
 * on a pseudo-terminal. They cover connecting and identifying, reading info and configuration
 * rows, writing rows, receive timeouts, the speech-upload handshake and the handling of an
 * unsolicited dashboard record. Session wraps a test body between Connect and Disconnect and
 * passes the same ApplicationInfo to it by ref, so the Disconnect in its finally acts on whatever
 * the body left in it. Every Ct2 call gets the shared Ini file. The options given to Unit choose
 * how the emulator behaves: the reported type, a refused row, or no answer at all.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using R = CT2ManagementTool.Properties.Resources;

namespace CT2ManagementTool.Tests
{
    /// <summary>The Ct2 layer as the program calls it, against the unit emulator on a pty.</summary>
    public class Ct2Tests
    {
        /// <summary>
        /// One settings file in the temp directory, passed to every Ct2 call of every test in this
        /// class.
        /// </summary>
        static readonly drvIniFile Ini = new drvIniFile(Path.Combine(Path.GetTempPath(), "ct2tests.ini"));

        /// <summary>
        /// Action&lt;T&gt; cannot declare a ref parameter, so this delegate lets a test body
        /// receive the session by reference.
        /// </summary>
        delegate void Body(ref Ct2.ApplicationInfo ai);

        /// <summary>Runs the test on an identified session with the unit and closes it.</summary>
        static void Session(Unit unit, Body test)
        {
            var ai = new Ct2.ApplicationInfo();
            // The finally releases the port even when Connect's assertion or the body throws,
            // before the using around the caller kills the emulator.
            try
            {
                // Connect with true reports the identified type; the default emulator answers
                // CT2STD, so Session only suits emulators started without another "--type".
                Assert.Equal(Ct2.Type.CT2STD, Ct2.Connect(unit.Port, ref ai, true, Ini));
                test(ref ai);
            }
            finally { Ct2.Disconnect(ref ai); }
        }

        [Fact]
        public void ConnectsAndIdentifiesTheUnit()
        {
            // The emulator is told which type and PSoC id to report, so Identify's fields can be
            // checked against exactly these values.
            using (var unit = new Unit("--type", "CT2VGW", "--psoc", "772931689"))
            {
                var ai = new Ct2.ApplicationInfo();
                try
                {
                    Assert.Equal(Ct2.Type.CT2VGW, Ct2.Connect(unit.Port, ref ai, true, Ini));
                    Ct2.Ct2Info info = Ct2.Identify(ref ai, Ini);
                    Assert.Equal(Ct2.Type.CT2VGW, info.TYPE);
                    Assert.Equal("CT2VGW", info.STRING);
                    Assert.Equal("CT2 unit emulator", info.DESCRIPTION);
                    Assert.Equal(772931689u, info.PSOCDEVICEID);
                    Assert.Equal("Emulated unit", ai.appFriendlyname);
                    Assert.True(Ct2.Alive(ref ai, Ini));
                }
                finally { Ct2.Disconnect(ref ai); }
                Assert.False(Ct2.Alive(ref ai, Ini)); // nothing is sent or received once disconnected
                // A port name with a digit appended was created by no emulator; Connect then
                // reports NONE instead of throwing.
                Assert.Equal(Ct2.Type.NONE, Ct2.Connect(unit.Port + "9", ref ai, true, Ini));
            }
        }

        [Fact]
        public void ReadsTheInfoRowsAndAConfigurationRow()
        {
            using (var unit = new Unit())
                Session(unit, (ref Ct2.ApplicationInfo session) =>
                {
                    var infoArray = new List<string[]>();
                    Assert.True(Ct2.ReadALlInfoFromCt2(ref session, ref infoArray, Ini));
                    // The rows are indexed by INFO_PARAMETERS, and each row holds the reply's
                    // fields, header first.
                    Assert.Equal(34, infoArray.Count);
                    Assert.Equal(new[] { "INF", "13", "32" }, infoArray[(int)Ct2.INFO_PARAMETERS.INFO_COUNT_TRANSMITTERS]);
                    Assert.Equal("772943977", infoArray[(int)Ct2.INFO_PARAMETERS.INFO_PSOC_DEVICE_ID][2]);

                    // Reading fills the row in place: the request fields stay and the value
                    // follows them, so CFG;3;R becomes four fields ending in the unit's name.
                    string[] row = { "CFG", "3", "R" };
                    Assert.True(Ct2.ReadConfigFromCt2(ref session, ref row, Ini));
                    Assert.Equal(new[] { "CFG", "3", "R", "Emulated unit" }, row);
                    row = new[] { "CFG", ((int)Ct2.CONFIG_PARAMETERS.CONFIG_PARAMETER_TR01ID).ToString(), "R" };
                    Assert.True(Ct2.ReadConfigFromCt2(ref session, ref row, Ini));
                    // The transmitter id parameter answers with nine value fields after the three
                    // request fields.
                    Assert.Equal(3 + 9, row.Length);
                    // before keeps the original array, so Assert.Same proves that a failed read
                    // does not replace the caller's reference.
                    string[] unknown = { "CFG", "203", "R" }, before = unknown;
                    Assert.False(Ct2.ReadConfigFromCt2(ref session, ref unknown, Ini));
                    Assert.Same(before, unknown);
                });
        }

        [Fact]
        public void WritesARowAndReadsItBackAndKeepsARefusedRow()
        {
            // "--refuse-writes 5" makes the emulator refuse writes to parameter 5 only, so row 3
            // below is still accepted.
            using (var unit = new Unit("--refuse-writes", "5"))
                Session(unit, (ref Ct2.ApplicationInfo session) =>
                {
                    string[] row = { "CFG", "3", "R", "Kitchen" };
                    Assert.True(Ct2.WriteConfigToCt2(ref session, ref row, Ini));
                    // A successful write turns the R in the third field into W.
                    Assert.Equal(new[] { "CFG", "3", "W", "Kitchen" }, row);
                    row = new[] { "CFG", "3", "R" };
                    Assert.True(Ct2.ReadConfigFromCt2(ref session, ref row, Ini));
                    Assert.Equal("Kitchen", row[3]);

                    string[] refused = { "CFG", "5", "R", "Fire" }, before = refused;
                    Assert.False(Ct2.WriteConfigToCt2(ref session, ref refused, Ini));
                    Assert.Same(before, refused);
                    // Each log line is reduced to the text after its last '>'. The last line
                    // starting with CFG;5 shows the refused write did reach the unit, even though
                    // WriteConfigToCt2 returned false and left the array alone.
                    Assert.Equal("CFG;5;W;Fire", unit.Log.Split('\n').Select(l => l.Split('>').Last().Trim()).Last(l => l.StartsWith("CFG;5")));
                });
        }

        [Fact]
        public void ACommandWithoutReplyReturnsZeroWithTheTimeoutFields()
        {
            using (var unit = new Unit("--no-answer"))
            {
                var ai = new Ct2.ApplicationInfo();
                try
                {
                    // The emulator never answers, so with false as the third argument Connect
                    // still opens the port and reports UNKNOWN.
                    Assert.Equal(Ct2.Type.UNKNOWN, Ct2.Connect(unit.Port, ref ai, false, Ini));
                    Ct2.SetReceiveTimeout(ref ai, 300);
                    string[] fields = null;
                    var watch = Stopwatch.StartNew();
                    // A timeout returns 0 and sets fields to the expected header followed by
                    // "TIMEOUT"; the lower bound of 290 ms confirms the 300 ms timeout was waited
                    // out.
                    Assert.Equal(0, Ct2.SendAndWaitForResponse(ref ai, "INF;0;R", "INF", ref fields, Ini, false));
                    Assert.Equal(new[] { "INF", "TIMEOUT" }, fields);
                    Assert.InRange(watch.ElapsedMilliseconds, 290, 2000);
                    watch.Restart();
                    // With a null header the first field is empty. The 590 ms lower bound shows
                    // that this call, with true as last argument, waits about two timeouts of 300
                    // ms.
                    Assert.Equal(0, Ct2.SendAndWaitForResponse(ref ai, "CFG;3;R", null, ref fields, Ini, true));
                    Assert.Equal(new[] { "", "TIMEOUT" }, fields);
                    Assert.InRange(watch.ElapsedMilliseconds, 590, 2500);
                    Assert.False(Ct2.Alive(ref ai, Ini));
                    Assert.Contains("CFG;3;R", unit.Log);
                }
                finally { Ct2.Disconnect(ref ai); }
            }
        }

        [Fact]
        public void SpeechUploadRunsTheHandshake()
        {
            using (var unit = new Unit())
                Session(unit, (ref Ct2.ApplicationInfo session) =>
                {
                    string[] fields = null;
                    Assert.Equal(new[] { "FNC", "OK" }, Reply(ref session, Ct2.cmdCt2FunctionSpeechSetLanguageId("3", "7"), ref fields));
                    Assert.Equal(new[] { "FNC", "ERASE" }, Reply(ref session, Ct2.cmdCt2FunctionSpeechUploadSpeechData(), ref fields));
                    Assert.True(Ct2.ReceiveCt2Response(ref session, "FNC", ref fields, Ini) > 0);
                    Assert.Equal("DATA", fields[1]);
                    // One hundred bytes, 0 to 99, in 16-byte records give six full records, one
                    // record of 4 bytes and the end record.
                    string[] records = Ct2.Bin2IntelHexConverter(Enumerable.Range(0, 100).Select(i => (byte)i).ToArray(), 100, 16);
                    Assert.Equal(8, records.Length); // 7 data records and the end record: two batches of 4
                    // Each batch is answered with "." before the next may be sent; after the
                    // second batch the unit sends READY and then OK without being asked again.
                    Assert.Equal(".", Reply(ref session, string.Join("\r\n", records.Take(4)), ref fields)[1]);
                    Assert.Equal(".", Reply(ref session, string.Join("\r\n", records.Skip(4)), ref fields)[1]);
                    Assert.True(Ct2.ReceiveCt2Response(ref session, "FNC", ref fields, Ini) > 0);
                    Assert.Equal(new[] { "FNC", "READY", "1", "100", "4194304" }, fields);
                    Assert.True(Ct2.ReceiveCt2Response(ref session, "FNC", ref fields, Ini) > 0);
                    Assert.Equal(new[] { "FNC", "OK" }, fields);
                    Assert.Equal(new[] { "INF", "32", "3" }, Reply(ref session, "INF;32;R", ref fields));
                });
        }

        /// <summary>
        /// INF commands expect an INF reply and every other command, including the hex batches,
        /// expects FNC. The command text serves as the assertion's message.
        /// </summary>
        static string[] Reply(ref Ct2.ApplicationInfo ai, string cmd, ref string[] fields)
        {
            Assert.True(Ct2.SendAndWaitForResponse(ref ai, cmd, cmd.StartsWith("INF") ? "INF" : "FNC", ref fields, Ini, false) > 0, cmd);
            return fields;
        }

        [Fact]
        public void ADashboardRecordReachesTheDashboard()
        {
            using (var unit = new Unit())
            {
                // The main window is opened so that a dashboard record handled by
                // HandleReceivedData has a text box to land in.
                var form = Ui.Open();
                try
                {
                    Session(unit, (ref Ct2.ApplicationInfo session) =>
                    {
                        Ui.Control<Button>(form, "button_Dasboard_Connect").Text = R.Disconnect; // the dashboard shows records while connected
                        var voltage = Ui.Control<TextBox>(form, "textBox_Dashboard_MainVoltage");
                        var watch = Stopwatch.StartNew();
                        while (voltage.Text == "" && watch.ElapsedMilliseconds < 3000) // DSH;SUP arrives within 2 s
                        {
                            System.Threading.Thread.Sleep(100);
                            Ct2.HandleReceivedData(ref session, Ini); // as the connected window's timer does
                        }
                        // The expected text is built with the program's own two-digit format and
                        // volt suffix, so it matches under whatever culture the test runs.
                        Assert.Equal((5.05).ToString(R.strNumberTwoDigitsFormat) + R.strSpaceV, voltage.Text);
                        string[] fields = null;
                        Assert.True(Ct2.ReceiveCt2Response(ref session, "DSH", ref fields, Ini) > 0); // asked for, it is the reply
                        Assert.Equal("DSH", fields[0]);
                    });
                }
                finally { Ui.Close(form); }
            }
        }
    }
}
