/*
 * Runs the emulator inside a Linux network namespace joined to this side by a veth pair, so that
 * broadcast and range discovery, Connect over TCP, a unit calling in to the window's listener,
 * switching the listener on and off, and the invite can be tested over a real link. LanUnit builds
 * the namespace and the link with the ip tool, starts the emulator in it, and tears everything
 * down if any step fails. NetworkTests open the window, wait for the unit's combo entry, act
 * through the controls and check the emulator's log. Settings changed by a test are set back in
 * finally before the window closes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CT2ManagementTool.Tests
{
    /// <summary>
    /// The unit emulator in a network namespace of its own, joined to the test run's namespace by a veth pair: Here (10.n.0.1) is
    /// this side, There (10.n.0.2) the unit's; options follow "--bind 0.0.0.0" (a later "--bind" wins). Dispose stops it and deletes the namespace with the pair.
    /// </summary>
    sealed class LanUnit : IDisposable
    {
        /// <summary>
        /// The namespace name includes the process id, so separate test runs do not collide.
        /// </summary>
        static readonly string ns = "ct2n" + Process.GetCurrentProcess().Id;
        /// <summary>
        /// The second octet lies between 100 and 249: for process id 4321, 4321 % 150 = 121, which
        /// gives 10.221.0.x.
        /// </summary>
        static readonly string net = "10." + (100 + Process.GetCurrentProcess().Id % 150) + ".0.";
        public static readonly string Here = net + "1", There = net + "2";
        readonly Process process;
        public readonly string LogFile = Path.GetTempFileName();

        public LanUnit(params string[] options)
        {
            try
            {
                // The order matters. The namespace must exist before the veth peer can be moved
                // into it, and each end gets its /24 address before it is brought up, one on this
                // side and one inside the namespace.
                Ip("netns add " + ns);
                Ip("link add " + ns + "a type veth peer name " + ns + "b netns " + ns);
                Ip("addr add " + Here + "/24 dev " + ns + "a");
                Ip("link set " + ns + "a up");
                Ip("-n " + ns + " addr add " + There + "/24 dev " + ns + "b");
                Ip("-n " + ns + " link set " + ns + "b up");
                // 0.0.0.0 (its namespace has no other link): a socket bound to one address gets no broadcast WHO.
                process = Process.Start(new ProcessStartInfo("ip", "netns exec " + ns + " python3 -u " + Unit.Root + "/stubs/Ct2Device/ct2device.py --bind 0.0.0.0 --log " +
                    LogFile + " " + string.Join(" ", options)) { UseShellExecute = false });
                // The kernel's operstate file for this side's end reads "up" only once the link
                // carries traffic.
                string state = "/sys/class/net/" + ns + "a/operstate";
                // The emulator logs "started" once it listens; only when that and the link are
                // both up can discovery reach it.
                Assert.True(Ui.Until(() => Log.Contains("started") && File.Exists(state) && File.ReadAllText(state).Trim() == "up", 10000),
                    "veth not up in /sys (the tests need their own sysfs: unshare -n -m, mount -t sysfs sysfs /sys)");
            }
            catch
            {
                // A half-built namespace or link is removed before the failure is passed on, so
                // the next test can create them again.
                Dispose();
                throw;
            }
        }

        /// <summary>
        /// Runs one ip command and fails the test with its error output when it exits non-zero.
        /// </summary>
        static void Ip(string args)
        {
            using (var p = Process.Start(new ProcessStartInfo("ip", args) { UseShellExecute = false, RedirectStandardError = true }))
            {
                // Standard error is read to the end before waiting, because a full pipe would
                // otherwise keep ip from exiting.
                string error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                Assert.True(p.ExitCode == 0, "ip " + args + ": " + error);
            }
        }

        public string Log
        {
            // The file is opened with ReadWrite sharing because the emulator still has it open for
            // writing.
            get { using (var r = new StreamReader(new FileStream(LogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))) return r.ReadToEnd(); }
        }

        /// <summary>
        /// process is null when the constructor failed before the emulator started. The ip
        /// commands' exit codes are not checked here, so deleting a link that was never made does
        /// not throw.
        /// </summary>
        public void Dispose()
        {
            try { process?.Kill(); process?.WaitForExit(5000); } catch (InvalidOperationException) { }
            // The pair first: a namespace is cleaned up after "netns del" returns, the next test's "link add" would find it.
            foreach (string args in new[] { "link del " + ns + "a", "netns del " + ns })
                Process.Start(new ProcessStartInfo("ip", args) { UseShellExecute = false, RedirectStandardError = true }).WaitForExit();
        }
    }

    /// <summary>Units on the network (discovery, Connect over TCP, a unit calling in, the invite), each in a namespace the test makes.</summary>
    public class NetworkTests
    {
        /// <summary>
        /// The combo text for the network unit: serial number, friendly name and the unit's address
        /// in parentheses.
        /// </summary>
        static readonly string Entry = "SN000123 - Emulated unit (" + LanUnit.There + ")";

        static ComboBox Devices(frmMain form) => Ui.Control<ComboBox>(form, "comboBox_Dasboard_Devices");

        static string Items(frmMain form) => string.Join("|", Devices(form).Items.Cast<object>());

        /// <summary>Clicks Find devices once the window enables it (the tick after a scan).</summary>
        static void FindDevices(frmMain form)
        {
            var find = Ui.Control<Button>(form, "button_Dasboard_FindDevices");
            Assert.True(Ui.Until(() => find.Enabled, 5000), "Find devices stays disabled");
            find.PerformClick();
        }

        /// <summary>
        /// Counts occurrences from the length lost by removing them: in "WHO x WHO", 9 − 3 = 6, and
        /// 6 / 3 = 2.
        /// </summary>
        static int Count(string text, string part) => (text.Length - text.Replace(part, "").Length) / part.Length;

        [Fact]
        public void BroadcastDiscoveryListsTheUnitAndStopsWhenDetectionIsOff()
        {
            using (var unit = new LanUnit())
            {
                var form = Ui.Open();
                try
                {
                    // The window's own first broadcast scan lists the unit without any click.
                    Assert.True(Ui.Until(() => Devices(form).Items.Contains(Entry), 10000), Items(form) + unit.Log);
                    Assert.EndsWith("(" + LanUnit.Here + ") (1 CT2's found on this network)", Ui.Control<ToolStripStatusLabel>(form, "toolStripStatusLabel_IpAddress").Text);
                    var detect = Ui.Control<CheckBox>(form, "checkBox_TabSettings_DetectTcpPorts");
                    detect.Checked = false;
                    int asked = Count(unit.Log, "WHO");
                    FindDevices(form);
                    // With detection off, Find devices drops the network entry instead of asking
                    // again.
                    Assert.True(Ui.Until(() => !Devices(form).Items.Contains(Entry), 5000), Items(form));
                    detect.Checked = true;
                    Assert.Equal(asked, Count(unit.Log, "WHO"));
                }
                finally { Ui.Close(form); }
            }
        }

        [Fact]
        public void RangeDiscoveryFindsTheUnit()
        {
            using (var unit = new LanUnit("--bind", LanUnit.There))
            {
                var form = Ui.Open();
                var range = new[] { "numericUpDown_IPaaa", "numericUpDown_IPbbb", "numericUpDown_IPccc" }.Select(n => Ui.Control<NumericUpDown>(form, n)).ToArray();
                decimal[] before = range.Select(r => r.Value).ToArray();
                try
                {
                    // Bound to its address, the unit does not hear the broadcast WHO of the first scan.
                    Assert.True(Ui.Until(() => Ui.Control<Button>(form, "button_Dasboard_FindDevices").Enabled, 10000));
                    Assert.DoesNotContain("WHO", unit.Log);
                    Ui.Control<TabControl>(form, "tabControl_MainForm").SelectedTab = Ui.Control<TabPage>(form, "tabPage_Settings");
                    Ui.Control<RadioButton>(form, "radioButton_TabSettings_Iprange").PerformClick();
                    Assert.False(Ui.Control<RadioButton>(form, "radioButton_TabSettings_Broadcast").Checked);
                    for (int i = 0; i < 3; i++) range[i].Value = int.Parse(LanUnit.There.Split('.')[i]);
                    FindDevices(form);
                    // The whole sweep (.0 to .254, 50 ms each) runs in one tick of the state machine.
                    Assert.True(Ui.Until(() => Devices(form).Items.Contains(Entry), 30000), Items(form) + unit.Log);
                    // Exactly one WHO: the sweep reaches the unit's address once.
                    Assert.Equal(1, Count(unit.Log, "WHO"));
                }
                finally
                {
                    Ui.Control<RadioButton>(form, "radioButton_TabSettings_Broadcast").Checked = true;
                    for (int i = 0; i < 3; i++) range[i].Value = before[i];
                    Ui.Close(form);
                }
            }
        }

        [Fact]
        public void ConnectOverTcpReadsTheUnitAndWritesToIt()
        {
            using (var unit = new LanUnit())
            {
                var form = Ui.Open();
                try
                {
                    Assert.True(Ui.Until(() => Devices(form).Items.Contains(Entry), 10000), Items(form) + unit.Log);
                    Devices(form).SelectedItem = Entry;
                    var connect = Ui.Control<Button>(form, "button_Dasboard_Connect");
                    Assert.True(Ui.Until(() => connect.Enabled, 5000), "Connect stays disabled");
                    connect.PerformClick();
                    Assert.True(Ui.Until(() => Ui.State(form) == "CONNECTED"), Ui.State(form) + string.Join("|", Ui.Messages) + unit.Log);
                    // The log shows the TCP session came from this side's address, and that the
                    // unit was read after connecting.
                    Assert.Contains("tcp:" + LanUnit.Here, unit.Log);
                    Assert.Contains("CFG;202;R", unit.Log);
                    Assert.Equal("Emulated unit", Ui.Control<TextBox>(form, "textBox_SystemFriendlyName").Text);
                    var name = Ui.Control<TextBox>(form, "textBox_SystemFriendlyName");
                    name.Text = "Hall";
                    // OnKeyPress is protected, so it is called by reflection with Enter ('\r'),
                    // the key that makes the window write the new name as CFG;3;W.
                    typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(name, new object[] { new KeyPressEventArgs('\r') });
                    Assert.True(Ui.Until(() => unit.Log.Contains("CFG;3;W;Hall"), 5000), unit.Log);
                }
                finally { Ui.Close(form); }
            }
        }

        /// <summary>
        /// With a unit on serial listed first (and selected), a unit calls in on this side's address; the window connects
        /// through that session, reads it and asks whether to keep it, which the harness answers.
        /// </summary>
        static void CallIn(Action<frmMain, Unit, LanUnit> then, DialogResult keep, string state)
        {
            using (var serial = new Unit())
            {
                var form = Ui.Open();
                try
                {
                    Assert.True(Ui.Until(() => Items(form).Contains(serial.Port), 10000), Items(form));
                    // "--call" makes the emulator connect to the window's listener on this side's
                    // address.
                    using (var unit = new LanUnit("--call", LanUnit.Here))
                    {
                        // The keep answer is queued before the prompt appears; DialogResult.None
                        // leaves the prompt open for Ui.
                        Ui.Answers.Enqueue(keep);
                        // The wait ends once the window is in the expected state and has shown the
                        // message about the connection through TCP.
                        Assert.True(Ui.Until(() => Ui.State(form) == state && Ui.Messages.Contains(Properties.Resources.ConnectionWithDeviceThroughTCP), 30000),
                            Ui.State(form) + " " + string.Join("|", Ui.Messages) + unit.Log);
                        Assert.True(unit.Log.Contains("call:" + LanUnit.Here + "> WHO") && unit.Log.Contains("CFG;202;R"), unit.Log);
                        Assert.DoesNotContain("INF;", serial.Log);
                        then(form, serial, unit);
                    }
                }
                finally { Ui.Close(form); }
            }
        }

        [Fact]
        public void UnitCallingInIsConnectedAndKept()
        {
            CallIn((form, serial, unit) =>
            {
                // A kept unit's entry becomes the first item of the list.
                Assert.Equal(Entry, Devices(form).Items[0]);
                Assert.DoesNotContain("GPRSDISCONNECT", unit.Log);
            }, DialogResult.Yes, "CONNECTED");
        }

        /// <summary>The keep prompt left alone answers No after its 20 s (MessageBoxEx, default button No).</summary>
        [Fact]
        public void UnansweredCallInIsDisconnectedAndTheListenerReArmed()
        {
            CallIn((form, serial, unit) =>
            {
                // Left unanswered, the prompt closes itself after its 20 s; the window then sends
                // the disconnect command and the unit sees its session closed.
                Assert.True(Ui.Until(() => unit.Log.Contains("FNC;GPRSDISCONNECT") && unit.Log.Contains("call:" + LanUnit.Here + "> (closed)"), 5000), unit.Log);
                Assert.DoesNotContain(Entry, Items(form));
                // After the entry is removed, the combo shows its first item again, which is the
                // serial unit.
                Assert.Equal(Devices(form).Items[0], Devices(form).Text);
                // The unit calls again 5 s after the session ended: the listener has to be armed again.
                Assert.True(Ui.Until(() => Count(unit.Log, "(connected)") == 2, 10000), unit.Log);
            }, DialogResult.None, "STANDBY");
        }

        /// <summary>Unticking "Start TCP listener" closes port 6114, however often the listener was started and stopped before.</summary>
        [Fact]
        public void AStoppedListenerStaysClosed()
        {
            var form = Ui.Open();
            var listen = Ui.Control<CheckBox>(form, "checkBox_TabSettings_StartTcpListener");
            try
            {
                for (int i = 0; i < 40; i++)
                {
                    listen.Checked = !listen.Checked;
                    Ui.Until(() => false, 20);
                }
                listen.Checked = false;
                Ui.Until(() => false, 500);
                using (var client = new System.Net.Sockets.TcpClient())
                    Assert.Throws<System.Net.Sockets.SocketException>(() => client.Connect("127.0.0.1", 6114));
            }
            finally
            {
                // The listener is ticked again so later tests that rely on it find it running.
                listen.Checked = true;
                Ui.Close(form);
            }
        }

        [Fact]
        public void InviteSendsTheProgramServerOfTheSettingsToTheUnit()
        {
            using (var unit = new LanUnit())
            {
                var form = Ui.Open();
                var ip = Ui.Control<TextBox>(form, "textBox_TabSettings_IpAdress");
                var port = Ui.Control<TextBox>(form, "textBox_TabSettings_Portnumber");
                // The three connection-type radios in this order; index 0 is Ethernet.
                var radios = new[] { "Ethernet", "Gprs", "Automatic" }.Select(n => Ui.Control<RadioButton>(form, "radioButton_TabSettings_" + n)).ToArray();
                string[] before = { ip.Text, port.Text };
                // The radio checked before the test, set back in finally; it is null when none was
                // checked.
                RadioButton checkedBefore = radios.FirstOrDefault(r => r.Checked);
                try
                {
                    Assert.True(Ui.Until(() => Devices(form).Items.Contains(Entry), 10000), Items(form) + unit.Log);
                    Devices(form).SelectedItem = Entry;
                    ip.Text = LanUnit.Here;
                    port.Text = "6114";
                    radios[0].Checked = true;
                    string shown = null, result = null;
                    // The Invite button's handler pumps messages until the invite window is hidden: this timer acts in it.
                    using (var user = new Timer { Interval = 100 })
                    {
                        user.Tick += (s, e) =>
                        {
                            // Only a visible invite window counts; the handler returns and waits
                            // for a later tick until one appears.
                            var invite = Application.OpenForms.OfType<frmInvite>().FirstOrDefault(f => f.Visible);
                            if (invite == null) return;
                            // The timer is stopped first, so the actions below run only once.
                            user.Stop();
                            shown = invite.textBox_IpAdress.Text + " " + invite.textBox_Portnumber.Text + " " + invite.radioButton_Ethernet.Checked + " " + invite.groupBox_InviteByLocalCt2.Enabled;
                            ((Button)Ui.Field(invite, "button_Invite")).PerformClick();
                            // The result label is read right after the Invite click, before Close
                            // hides the window.
                            result = ((Label)Ui.Field(invite, "label_Result")).Text;
                            ((Button)Ui.Field(invite, "button_Close")).PerformClick();
                        };
                        user.Start();
                        var button = Ui.Control<Button>(form, "button_Dasboard_Invite");
                        Assert.True(Ui.Until(() => button.Enabled, 5000));
                        button.PerformClick();
                    }
                    Assert.Equal(LanUnit.Here + " 6114 True True", shown);
                    Assert.Equal("The unit was invited.", result);
                    // The invite wrote the address and port to parameters 186 and 187, and 16 to
                    // parameter 188.
                    foreach (string write in new[] { "CFG;186;W;" + LanUnit.Here, "CFG;187;W;6114", "CFG;188;W;16" })
                        Assert.Contains(write, unit.Log);
                    // After the invite window closes, the main window must be usable again.
                    Assert.True(form.Enabled);
                }
                finally
                {
                    ip.Text = before[0];
                    port.Text = before[1];
                    if (checkedBefore != null) checkedBefore.Checked = true;
                    Ui.Close(form);
                }
            }
        }
    }
}
