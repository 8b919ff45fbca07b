/*
 * Tests the dashboard against an emulated Unit: finding it among the serial ports, connecting,
 * reading its info and rows, showing its DSH records, disconnecting, losing it, and the dashboard
 * buttons. Connect opens a window, lets Listed retry Select over up to three scans, clicks
 * Connect, and waits until both the state and the button text show the connection. Standby checks
 * the state together with the Connect button, because the controls follow one tick behind. Most
 * tests dispose the unit through using and close the window in a finally; LostUnitIsNoticed
 * disposes the unit while the window is still connected.
 */
using System.Windows.Forms;
using CT2ManagementTool.Properties;
using Xunit;

namespace CT2ManagementTool.Tests
{
    /// <summary>Dashboard jobs: find a unit, connect, see it, disconnect, and the dashboard buttons.</summary>
    public class ConnectTests
    {
        /// <summary>
        /// This shortens lookups of the window's controls by name.
        /// </summary>
        static T C<T>(frmMain form, string name) => Ui.Control<T>(form, name);

        /// <summary>Selects the unit's entry once Connect is enabled (every serial port is asked, so other units may be listed too).</summary>
        static bool Select(frmMain form, Unit unit)
        {
            var devices = C<ComboBox>(form, "comboBox_Dasboard_Devices");
            // Entries are matched on their "(port)" suffix, such as "SN000123 (COM7)". An empty
            // list, or one without the unit, returns false.
            for (int i = 0; i < devices.Items.Count; i++)
                if (devices.Items[i].ToString().EndsWith("(" + unit.Port + ")"))
                {
                    devices.SelectedIndex = i;
                    // True only once the window has enabled Connect for the selected entry, so the
                    // caller keeps waiting until then.
                    return C<Button>(form, "button_Dasboard_Connect").Enabled;
                }
            return false;
        }

        /// <summary>Waits for the unit in the device list, pressing "Find devices" when a scan ends without it.</summary>
        static bool Listed(frmMain form, Unit unit)
        {
            var find = C<Button>(form, "button_Dasboard_FindDevices");
            // Each of the three scans waits for one of two outcomes: the unit is selectable, or
            // Find is enabled again in STANDBY, meaning the scan ended.
            for (int scan = 0; scan < 3; scan++)
            {
                // Select is called again after the wait to tell which condition ended it. Only a
                // successful selection returns true.
                if (Ui.Until(() => Select(form, unit) || (find.Enabled && Ui.State(form) == "STANDBY"), 20000) && Select(form, unit)) return true;
                // The scan ended without the unit. Find starts a new one, and the wait for the
                // button to be disabled lets that scan begin before the next loop.
                find.PerformClick();
                Ui.Until(() => !find.Enabled, 2000);
            }
            return false;
        }

        /// <summary>Opens the window, waits for the unit in the device list and clicks Connect.</summary>
        static frmMain Connect(Unit unit)
        {
            var form = Ui.Open();
            Assert.True(Listed(form, unit), "the unit is not listed");
            var connect = C<Button>(form, "button_Dasboard_Connect");
            connect.PerformClick();
            // On failure the message gives the state, any messages shown, and the unit's log.
            Assert.True(Ui.Until(() => Ui.State(form) == "CONNECTED" && connect.Text == Resources.Disconnect, 20000),
                Ui.State(form) + " " + string.Join("|", Ui.Messages) + "\n" + unit.Log);
            return form;
        }

        /// <summary>STANDBY with its controls set (they follow the state one timer tick later).</summary>
        static bool Standby(frmMain form)
        {
            var connect = C<Button>(form, "button_Dasboard_Connect");
            // The state alone is not enough, because the button text and enabled flag change a
            // timer tick later.
            return Ui.State(form) == "STANDBY" && connect.Text == Resources.txt_Connect && connect.Enabled;
        }

        // The unit is listed, Connect reads its info and configuration rows into the window.
        [Fact]
        public void ConnectReadsTheUnitIntoTheWindow()
        {
            using (var unit = new Unit("--serial", "SN424242"))
            {
                var form = Connect(unit);
                try
                {
                    string info = "";
                    // Info rows are joined as "name=value|", so "=SN424242|" matches only a whole
                    // value.
                    foreach (DataGridViewRow r in C<DataGridView>(form, "dataGridView_Info").Rows) info += r.Cells[0].Value + "=" + r.Cells[1].Value + "|";
                    Assert.Contains("=SN424242|", info);
                    Assert.Equal("Emulated unit", C<TextBox>(form, "textBox_SystemFriendlyName").Text);
                    Assert.Equal("1234", C<TextBox>(form, "textBox_Dashboard_AddressCode").Text);
                    Assert.Equal("192.168.1.50", C<MaskedTextBox>(form, "maskedTextBox_SystemIpAddress").Text);
                    Assert.Equal(32, C<DataGridView>(form, "dataGridView_Transmitters").Rows.Count);
                    Assert.Contains("Emulated unit", C<ToolStripStatusLabel>(form, "label_Status").Text);
                    // The log shows that row 202 was read.
                    Assert.Contains("CFG;202;R", unit.Log);
                    Assert.DoesNotContain(Resources.LOCKED_warning_text, form.Text);
                    // Assert.True with the joined messages reports what was shown when it fails.
                    Assert.True(Ui.Messages.Count == 0, string.Join("\n", Ui.Messages));
                }
                finally { Ui.Close(form); }
            }
        }

        // A unit that does not answer is not listed; connecting to its port anyway ends in STANDBY, no exception.
        [Fact]
        public void SilentUnitLeavesTheWindowInStandby()
        {
            using (var unit = new Unit("--no-answer"))
            {
                var form = Ui.Open();
                try
                {
                    var devices = C<ComboBox>(form, "comboBox_Dasboard_Devices");
                    Assert.True(Ui.Until(() => C<Button>(form, "button_Dasboard_FindDevices").Enabled, 20000));
                    // The port is absent from the list even though the unit was asked ("WHO" is in
                    // its log).
                    Assert.DoesNotContain(unit.Port, string.Join("|", devices.Items));
                    Assert.Contains("WHO", unit.Log);
                    // The entry is added by hand in the list's own format so that Select can find
                    // it.
                    devices.Items.Add("SN000123 (" + unit.Port + ")");
                    Assert.True(Ui.Until(() => Select(form, unit), 5000));
                    C<Button>(form, "button_Dasboard_Connect").PerformClick();
                    // Waiting to leave STANDBY first keeps the next wait from passing before the
                    // connect attempt has started.
                    Assert.True(Ui.Until(() => Ui.State(form) != "STANDBY", 1000));
                    Assert.True(Ui.Until(() => Standby(form), 15000), Ui.State(form));
                    Assert.True(Ui.Messages.Count == 0, string.Join("\n", Ui.Messages));
                }
                finally { Ui.Close(form); }
            }
        }

        // The unit's DSH records (supply, battery, charger, GSM, VoIP) show on the dashboard.
        [Fact]
        public void DashboardShowsTheUnitsRecords()
        {
            using (var unit = new Unit())
            {
                var form = Connect(unit);
                try
                {
                    var voip = C<TextBox>(form, "textBox_Dashboard_VoipState");
                    Assert.True(Ui.Until(() => voip.Text != "", 6000), "no VGW record shown");
                    Assert.Equal("Registered", voip.Text);
                    // The expected text is built with the same resource format and unit suffix, so
                    // it follows the current culture's decimal sign.
                    Assert.Equal((5.05).ToString(Resources.strNumberTwoDigitsFormat) + Resources.strSpaceV, C<TextBox>(form, "textBox_Dashboard_MainVoltage").Text);
                    Assert.Equal((4.012).ToString(Resources.strNumberTwoDigitsFormat) + Resources.strSpaceV, C<TextBox>(form, "textBox_Dashboard_BatteryVoltage").Text);
                    Assert.Equal("85" + Resources.strSpace + Resources.strmA, C<TextBox>(form, "textBox_Dashboard_ChargeCurrent").Text);
                    Assert.Equal("KPN", C<TextBox>(form, "textBox_Dashboard_GsmProvider").Text);
                    Assert.Equal(Ct2.GSM_STATE_ARRAY[8], C<TextBox>(form, "textBox_Dashboard_GsmState").Text);
                    Assert.Equal(18, C<ProgressBar>(form, "progressBar_Dashboard_GsmSignal").Value);
                }
                finally { Ui.Close(form); }
            }
        }

        // Disconnect closes the port and returns to STANDBY; closing the window (FormClosing) releases the port.
        [Fact]
        public void DisconnectAndCloseReleaseThePort()
        {
            using (var unit = new Unit())
            {
                var form = Connect(unit);
                try
                {
                    C<Button>(form, "button_Dasboard_Connect").PerformClick();
                    Assert.True(Ui.Until(() => Standby(form), 5000), Ui.State(form));
                    // Closing the port appears as "(closed)" at the end of the unit's log.
                    Assert.True(Ui.Until(() => unit.Log.TrimEnd().EndsWith("(closed)"), 2000), unit.Log);
                    Assert.Equal("", C<TextBox>(form, "textBox_Dashboard_AddressCode").Text);
                    Assert.False(C<Button>(form, "button_Dasboard_Identify").Enabled);
                    // The same window connects a second time after the disconnect.
                    C<Button>(form, "button_Dasboard_Connect").PerformClick();
                    Assert.True(Ui.Until(() => Ui.State(form) == "CONNECTED", 20000), "no second connect: " + Ui.State(form));
                    form.Close();
                    // Closing the shown window disposes it, and the port must still be released.
                    Assert.True(form.IsDisposed);
                    Assert.True(Ui.Until(() => unit.Log.TrimEnd().EndsWith("(closed)"), 2000), unit.Log);
                }
                finally { Ui.Close(form); }
            }
        }

        // A unit that stops answering (unplugged) is noticed by the alive check and the window returns to STANDBY.
        [Fact]
        public void LostUnitIsNoticed()
        {
            // No using here, because the test disposes the unit to act as an unplugged one; the
            // finally disposes it again.
            var unit = new Unit();
            var form = Connect(unit);
            try
            {
                unit.Dispose();
                // Only the alive check can notice the loss, and it must do so without showing a
                // message.
                Assert.True(Ui.Until(() => Standby(form), 10000), Ui.State(form));
                Assert.True(Ui.Messages.Count == 0, string.Join("\n", Ui.Messages));
            }
            finally { unit.Dispose(); Ui.Close(form); }
        }

        // The window follows the unit's type and hardware options.
        [Theory]
        [InlineData("CT2", "2.4.21", "255", true, true)]
        [InlineData("CT2SLV", "2.3.600", "255", false, false)]
        [InlineData("CT2", "2.4.21", "3", true, false)]
        public void WindowFollowsTypeAndOptions(string type, string version, string options, bool alarmPanels, bool gsm)
        {
            // With options "3" a CT2 shows the alarm panels but no GSM; with "255" it shows both,
            // and a CT2SLV shows neither.
            using (var unit = new Unit("--type", type, "--version", version, "--options", options))
            {
                var form = Connect(unit);
                try
                {
                    var tabs = C<TabControl>(form, "tabControl_MainForm");
                    // The tab is selected because a control on a hidden tab page reports Visible
                    // as false. DoEvents lets the page update first.
                    tabs.SelectedTab = C<TabPage>(form, "tabPage_Transmitters");
                    Application.DoEvents();
                    Assert.Equal(alarmPanels, C<TableLayoutPanel>(form, "tableLayoutPanel_Transmitters").Visible);
                    Assert.Equal(gsm, C<Label>(form, "label_Dashboard_GsmProvider").Visible);
                    Assert.True(Ui.Messages.Count == 0, string.Join("\n", Ui.Messages));
                }
                finally { Ui.Close(form); }
            }
        }

        // A unit whose configuration is locked (CC switch 45) shows the lock warning in the title.
        [Fact]
        public void LockedUnitShowsTheWarning()
        {
            using (var unit = new Unit("--locked"))
            {
                var form = Connect(unit);
                try
                {
                    Assert.EndsWith(Resources.LOCKED_warning_text, form.Text);
                }
                finally { Ui.Close(form); }
            }
        }

        // Identify, Cancel alarm and Reset reach the unit; after the reset the unit is found again.
        [Fact]
        public void DashboardButtonsReachTheUnit()
        {
            using (var unit = new Unit())
            {
                var form = Connect(unit);
                try
                {
                    C<Button>(form, "button_Dasboard_Identify").PerformClick();
                    C<Button>(form, "button_Dashboard_CancelAlarm").PerformClick();
                    C<Button>(form, "button_Dasboard_ResetCt2").PerformClick();
                    // After the reset the window is expected back in STANDBY.
                    Assert.True(Ui.Until(() => Standby(form), 5000), Ui.State(form));
                    string log = unit.Log;
                    Assert.Contains("FNC;IDENTIFY", log);
                    Assert.Contains("FNC;ABORTALARM", log);
                    Assert.Contains("FNC;COLDRESET", log);
                    // "application running" in the log marks the emulated unit's restart.
                    Assert.True(Ui.Until(() => unit.Log.Contains("application running"), 5000));
                    // The list is cleared so that Listed cannot match the old entry and must find
                    // the unit through a new scan.
                    C<ComboBox>(form, "comboBox_Dasboard_Devices").Items.Clear();
                    Assert.True(Listed(form, unit), "not found after the reset");
                }
                finally { Ui.Close(form); }
            }
        }
    }
}
