/*
 * Runs the tool's device lifecycle as a state machine driven by one timer tick, with
 * `processState` choosing the work done on each pass. Each tick stops the timer, runs one state's
 * work inside a try block, handles broadcast messages and then restarts the timer. A state that
 * blocks, such as flashing firmware, uploading speech or updating a batch of units, therefore
 * delays the next tick rather than running alongside it. The normal path is INIT, STANDBY,
 * DETECTING, CONNECTING, CONNECTED and DISCONNECT, which leads back to STANDBY; STANDBY also
 * enters AUTOUPDATE when `StartClientUpdate` is set. Every state shares `m_Ct2ApplicationInfo`,
 * which is passed by ref to the `Ct2` helpers and holds the open port, the connection flags and
 * the identified unit's details. Flashing goes through `Bootloader_Utils.CyBtldr_Program` with the
 * `comm_data` delegates and a .cyacd file.
 */
using System;
using CyUSB;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using USBBootloaderHost;

namespace CT2ManagementTool
{
    #region Standard calls: standard form class start
    public partial class frmMain : Form
    {
        #region RegularTimer - regular processing ie. state machine, serial handling
        /// <summary>
        /// Handles one tick of `timer_Process` by running a single step of the state machine. Most
        /// states do a short piece of work and pick the next state. SPEECHUPLOAD, FIRMWAREPROGRAM,
        /// AUTOCONFIG and AUTOUPDATE instead run to completion inside this one call, showing their
        /// progress through explicit `Refresh` calls and `Ct2.Delay` waits. Any exception from the
        /// switch lands in the catch block at the end. That block reports it and, unless the state
        /// is AUTOCONFIG or AUTOUPDATE, sends the machine back to INIT; the timer is restarted in
        /// every case.
        /// </summary>
        void timer_Process_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first, so a tick that blocks for seconds or minutes is not
            // followed by another tick until this one ends. The `Start` call at the very end
            // re-arms it, and it runs even after a caught exception. The busy tag marks the timer
            // while a pass is in progress and is swapped for `idle` just before the restart.
            timer_Process.Stop();
            timer_Process.Tag = Properties.Resources.tag_busy;
            // Every tick starts from a 100 ms interval. STANDBY lengthens it to
            // `TIMER_INTERVAL_LONG` when auto-connect is on. The new interval only takes effect
            // when the timer is started again at the end of this method.
            timer_Process.Interval = 100;
            //#####
            if (Tag != null && Tag.ToString().ToUpper() == Properties.Resources.tagRESTART)
            {
                // Runs only when the form's own Tag, upper-cased, equals `tagRESTART`. Because
                // only the Tag side is upper-cased, the resource value must itself be upper case
                // to match. Pending window messages are pumped first, then the thread sleeps for
                // `TIMER_INTERVAL_LONG`. After that a new process is started from the same
                // executable path and this form is closed.
                Application.DoEvents();
                Thread.Sleep(TIMER_INTERVAL_LONG);
                System.Diagnostics.Process.Start(Application.ExecutablePath);
                Close();
                return;
            }
            // Everything from here to the broadcast handling is guarded. An exception from any
            // state, including the `ArgumentOutOfRangeException` thrown for an unknown state, goes
            // to the catch block below rather than out of the timer handler.
            try
            {
                //######
                SetControlStateAccordingToProcessState();
                // The interval is set to 100 ms again inside the try, so only a state handled in
                // the switch below can choose a longer wait for the next tick. The catch block
                // also resets it to 100.
                timer_Process.Interval = 100;
                //######
                switch (processState)
                {
                    // INIT puts the form back into its disconnected look and drops any open
                    // connection. It empties the device list and blanks every debug readout, then
                    // moves to STANDBY in the same tick. FIRMWAREPROGRAM, AUTOUPDATE and the
                    // exception handler all come back here to rebuild a clean starting point.
                    case ProcessStates.INIT:
                        //######
                        AdjustCLientToolVisibility();
                        label_Status.Text = Properties.Resources.txt_Disconnected;
                        label_Status.Image = Properties.Resources.img_Disconnected;
                        //######
                        comboBox_Dasboard_Devices.Items.Clear();
                        // Runs on every pass through INIT, even when nothing is connected, so any
                        // port left open by an earlier state is released before discovery starts
                        // again.
                        Ct2.Disconnect(ref m_Ct2ApplicationInfo);
                        //######
                        button_Dasboard_ResetCt2.Enabled = false;
                        // Commands that need a connected unit are disabled here. CONNECTING
                        // enables them again once the unit's info and configuration have been
                        // read.
                        button_Dashboard_CancelAlarm.Enabled = false;
                        radioButton_TabDebug_SupplyMainsConnected.Checked = false;
                        radioButton_TabDebug_SupplyAlarm.Checked = false;
                        textBox_TabDebug_SupplyBatteryCurrent.Text = "";
                        textBox_TabDebug_SupplyBatteryVoltage.Text = "";
                        textBox_TabDebug_SupplyState.Text = "";
                        textBox_TabDebug_SupplyVoltage.Text = "";
                        progressBar_TabDebug_SupplyBatteryCurrent.Value = 0;
                        progressBar_TabDebug_SupplyBatteryVoltage.Value = 0;
                        radioButton_TabDebug_TransmitterLowbat.Checked = false;
                        radioButton_TabDebug_TransmitterStatus.Checked = false;
                        radioButton_TabDebug_TransmitterFlag1.Checked = false;
                        radioButton_TabDebug_TransmitterFlag2.Checked = false;
                        textBox_TabDebug_TransmitterChannel.Text = "";
                        textBox_TabDebug_TransmitterId.Text = "";
                        textBox_TabDebug_TransmitterMessage.Text = "";
                        textBox_TabDebug_TransmitterRssi1.Text = "";
                        textBox_TabDebug_TransmitterTemperature.Text = "";
                        textBox_TabDebug_TransmitterType.Text = "";
                        textBox_TabDebug_TransmitterVoltage.Text = "";
                        radioButton_TabDebug_PotsRing.Checked = false;
                        // The POTS and GSM connect buttons get their `txt_Connect` caption back,
                        // since a connected session may have left them showing another text.
                        button_TabDebug_PotsConnect.Text = Properties.Resources.txt_Connect;
                        button_TabDebug_PotsConnect.Enabled = false;
                        button_TabDebug_PotsReset.Enabled = false;
                        button_TabDebug_PotsDial.Enabled = false;
                        textBox_TabDebug_PotsPhoneNumber.Text = "";
                        radioButton_TabDebug_VoIPRing.Checked = false;
                        button_TabDebug_VoIPCall.Enabled = false;
                        textBox_TabDebug_VoIPPhonenumber.Text = "";
                        radioButton_TabDebug_GsmRing.Checked = false;
                        button_TabDebug_GsmConnect.Text = Properties.Resources.txt_Connect;
                        button_TabDebug_GsmConnect.Enabled = false;
                        button_TabDebug_GsmReset.Enabled = false;
                        button_TabDebug_GsmDial.Enabled = false;
                        button_TabDebug_GsmTextMessage.Enabled = false;
                        textBox_TabDebug_GsmPhoneNumber.Text = "";
                        textBox_TabDebug_GsmTextMessage.Text = "";
                        textBox_TabDebug_GsmIMEI.Text = "";
                        textBox_TabDebug_GsmCallerID.Text = "";
                        textBox_TabDebug_GsmReceivedTextMessage.Text = "";
                        // Both RSSI bars are rescaled to run from 0 to `RSSI_HIGH_LEVEL` and
                        // emptied. Any signal value written to them later must stay within that
                        // range, or `ProgressBar` throws.
                        progressBar_TabDebug_GsmRSSI.Minimum = 0;
                        progressBar_TabDebug_GsmRSSI.Maximum = RSSI_HIGH_LEVEL;
                        progressBar_TabDebug_GsmRSSI.Value = 0;
                        progressBar_Dashboard_GsmSignal.Minimum = 0;
                        progressBar_Dashboard_GsmSignal.Maximum = RSSI_HIGH_LEVEL;
                        progressBar_Dashboard_GsmSignal.Value = 0;
                        radioButton_GprsConnected.Checked = false;
                        comboBox_TabDebug_SpeakerVolume.Text = "";
                        comboBox_TabDebug_SelectAudioRouting.Text = "";
                        //#####
                        DevicesAreDiscovered = false;
                        // `DevicesAreDiscovered` has just been cleared, so STANDBY will run
                        // discovery on the next tick. The bool returned by `GetHidDevice` is not
                        // used at this point.
                        GetHidDevice();
                        //#####
                        processState = ProcessStates.STANDBY;
                        // The state changes to STANDBY but no discovery runs in this tick. It
                        // starts on the next tick, about 100 ms later.
                        break;

                    // STANDBY discovers devices once per entry and can auto-connect to a serial
                    // unit. It also picks up a unit that reached the tool through the TCP server,
                    // and it starts AUTOUPDATE when one has been requested.
                    case ProcessStates.STANDBY:
                        // ##########
                        if (!DevicesAreDiscovered)
                        {
                            // The flag is set before discovery, so the block runs once per return
                            // to STANDBY. It is cleared again by INIT or, while auto-connect is
                            // ticked, at the end of every STANDBY tick.
                            DevicesAreDiscovered = true;
                            // Sorting is turned off so the list keeps the order in which the
                            // helpers add entries. Serial devices are added before network
                            // devices, so index 0 is the first serial unit found whenever COM
                            // detection is on.
                            comboBox_Dasboard_Devices.Sorted = false;
                            if (comboBox_Dasboard_Devices.Items.Count > 0)
                            {
                                comboBox_Dasboard_Devices.Items.Clear();
                            }
                            // Clearing the text as well as the items keeps a stale selection from
                            // being parsed as a port name in DETECTING.
                            comboBox_Dasboard_Devices.Text = "";
                            if (checkBox_TabSettings_DetectComPorts.Checked)
                            {
                                // Serial discovery fills the combo box directly. The `true` here
                                // differs from the `false` that AUTOCONFIG passes when it rescans
                                // after flashing.
                                MySerial.GetAvailableSerialDevices(comboBox_Dasboard_Devices, true);
                            }
                            if (checkBox_TabSettings_DetectTcpPorts.Checked)
                            {
                                // Network discovery also fills the same combo box. It gets the
                                // broadcast choice, the status progress bar and IP label to show
                                // its progress, and the three octets from the numeric boxes. Each
                                // octet is cast to byte, so the numeric boxes must stay within 0
                                // to 255.
                                MyNetwork.GetAvailableNetworkDevices(comboBox_Dasboard_Devices, radioButton_TabSettings_Broadcast.Checked,
                                                                    progress_Status, toolStripStatusLabel_IpAddress,
                                                                    (byte)numericUpDown_IPaaa.Value, (byte)numericUpDown_IPbbb.Value, (byte)numericUpDown_IPccc.Value);
                            }
                            if (comboBox_Dasboard_Devices.Items.Count > 0)
                            {
                                // The first entry is selected whenever anything was found. This
                                // gives DETECTING and the connect button a port name even without
                                // auto-connect.
                                comboBox_Dasboard_Devices.SelectedIndex = 0;
                                if (checkBox_TabSettings_AutoConnectComPorts.Checked)
                                {
                                    // Only an entry whose text contains `strCOM` is
                                    // auto-connected, so network entries found above are listed
                                    // but never connected to automatically. The connect button's
                                    // click handler is called directly, with null sender and event
                                    // arguments.
                                    if (comboBox_Dasboard_Devices.Items.Count > 0 && comboBox_Dasboard_Devices.Text.Contains(Properties.Resources.strCOM))
                                    {
                                        button_Connect_Click(null, null);
                                    }
                                }
                            }
                        }
                        // With auto-connect on, the discovered flag is cleared on every STANDBY
                        // tick, so discovery repeats on each tick. The interval is raised to
                        // `TIMER_INTERVAL_LONG` so these repeated scans are spaced out rather than
                        // run every 100 ms.
                        if (checkBox_TabSettings_AutoConnectComPorts.Checked)
                        {
                            DevicesAreDiscovered = false;
                            timer_Process.Interval = TIMER_INTERVAL_LONG;
                        }
                        // This flag is set when a unit came in through the TCP server. Its port
                        // name replaces the stored one, and an entry for it is inserted at index 0
                        // and selected, so DETECTING connects through it. DISCONNECT removes index
                        // 0 again when such a session ends.
                        if (m_Ct2ApplicationInfo.deviceConnectedThroughServer)
                        {
                            m_Ct2ApplicationInfo.portName = m_TcpServerPortname;
                            // With a friendly name the entry reads device id, `strDash` and name,
                            // followed by the IP address between `strOpenHook` and `strCloseHook`;
                            // without one, the name part is left out. `GetPortnameFromItemName` in
                            // DETECTING must be able to parse both forms.
                            if (m_TcpServerFriendlyName != null && m_TcpServerFriendlyName.Length > 0)
                            {
                                comboBox_Dasboard_Devices.Items.Insert(0, m_TcpServerDeviceId + Properties.Resources.strSpace +
                                                                                Properties.Resources.strDash + Properties.Resources.strSpace +
                                                                                m_TcpServerFriendlyName + Properties.Resources.strSpace +
                                                                                Properties.Resources.strOpenHook + m_TcpServerIpAddress +
                                                                                Properties.Resources.strCloseHook);
                            }
                            else
                            {
                                comboBox_Dasboard_Devices.Items.Insert(0, m_TcpServerDeviceId + Properties.Resources.strSpace +
                                                                                Properties.Resources.strOpenHook + m_TcpServerIpAddress +
                                                                                Properties.Resources.strCloseHook);
                            }
                            // Mono keeps index 0 and the old text when the item goes in before the selection.
                            comboBox_Dasboard_Devices.SelectedIndex = -1;
                            comboBox_Dasboard_Devices.SelectedIndex = 0;
                            label_Status.Text = Properties.Resources.Connecting0;
                            label_Status.Image = Properties.Resources.img_Connected;
                            processState = ProcessStates.DETECTING;

                        }
                        // This check comes after the server check, so a pending update request
                        // wins over DETECTING in the same tick. The flag is cleared as it is
                        // taken, so AUTOUPDATE is entered only once per request.
                        if (StartClientUpdate)
                        {
                            processState = ProcessStates.AUTOUPDATE;
                            StartClientUpdate = false;
                        }
                        break;

                    case ProcessStates.DETECTING:
                        // The port is taken from the combo box's current text. `processState` is
                        // set back to STANDBY before `Connect`, so any result other than the four
                        // known types leaves the machine in STANDBY.
                        string portname = Ct2.GetPortnameFromItemName(comboBox_Dasboard_Devices.Text);
                        processState = ProcessStates.STANDBY;
                        // `Connect` returns the detected unit type. Only CT2STD, CT2VGW, CT2MST
                        // and CT2SLV count as success here; NONE, UNKNOWN and any other value go
                        // to the default branch.
                        Ct2.Type type = Ct2.Connect(portname, ref m_Ct2ApplicationInfo, true, GLOBAL_SETTINGS_FILE);
                        switch (type)
                        {
                            case Ct2.Type.CT2STD:
                            case Ct2.Type.CT2VGW:
                            case Ct2.Type.CT2MST:
                            case Ct2.Type.CT2SLV:
                                //######
                                button_Dasboard_Connect.Text = Properties.Resources.Disconnect;
                                label_Status.Text = Properties.Resources.Connecting0;
                                label_Status.Image = Properties.Resources.img_Connected;
                                processState = ProcessStates.CONNECTING;
                                break;

                            case Ct2.Type.NONE:
                            case Ct2.Type.UNKNOWN:
                            default:
                                // A failed or unrecognised detection closes whatever `Connect` may
                                // have opened, so the port is free for the next attempt.
                                Ct2.Disconnect(ref m_Ct2ApplicationInfo);
                                break;
                        }
                        // The TCP listener is restarted only when detection failed and the machine
                        // stayed in STANDBY. After a successful detection it is not restarted
                        // here.
                        if (processState == ProcessStates.STANDBY)
                        {
                            StartTcpListener();
                        }
                        break;

                    // CONNECTING identifies the unit, reads its info and full configuration, and
                    // updates the controls to match the unit's hardware and version. It can also
                    // back up the configuration and offer a firmware update. It ends in CONNECTED,
                    // or in DISCONNECT when reading fails or a server connection is declined.
                    case ProcessStates.CONNECTING:
                        // #####
                        m_Ct2ApplicationInfo.deviceConnectedThroughPort = true;
                        // Both flags are set here even for a unit that came in through the TCP
                        // server, which keeps its own `deviceConnectedThroughServer` flag as well.
                        m_Ct2ApplicationInfo.deviceConnectedThroughFile = false;
                        // Cleared for each new connection, so a GSM firmware check guarded by this
                        // flag can run again for the unit now connecting.
                        GsmFirmwareCheckedOnce = false;
                        // #####
                        if (!m_Ct2ApplicationInfo.deviceIdentified)
                        {
                            // Identification runs only when the unit is not yet marked as
                            // identified. The unit's details and flags are copied only when it is
                            // one of the four known types. For any other type the fields keep
                            // their earlier values, and the read step below still runs.
                            Ct2.Ct2Info ct2 = Ct2.Identify(ref m_Ct2ApplicationInfo, GLOBAL_SETTINGS_FILE);
                            //############
                            switch (ct2.TYPE)
                            {
                                case Ct2.Type.CT2STD:
                                case Ct2.Type.CT2VGW:
                                case Ct2.Type.CT2MST:
                                case Ct2.Type.CT2SLV:
                                    m_Ct2ApplicationInfo.Type = ct2.TYPE;
                                    m_Ct2ApplicationInfo.deviceConnected = true;
                                    m_Ct2ApplicationInfo.appType = ct2.STRING;
                                    m_Ct2ApplicationInfo.appDescription = ct2.DESCRIPTION;
                                    m_Ct2ApplicationInfo.deviceIdentified = true;
                                    m_Ct2ApplicationInfo.deviceConfigurationRead = false;
                                    label_Status.Image = Properties.Resources.img_Connected;
                                    label_Status.Text = Properties.Resources.Connected0 + Properties.Resources.strSpace +
                                                        Properties.Resources.strOpenHook + m_Ct2ApplicationInfo.portName +
                                                        Properties.Resources.strCloseHook;
                                    break;
                            }
                            //############
                            {
                                // This block sits in plain braces with no condition, so it runs
                                // whatever type identification returned. The configuration is read
                                // only after `ReadAndShowCt2Info` succeeds, and the buttons are
                                // enabled only when both reads succeed.
                                if (ReadAndShowCt2Info())
                                {
                                    if (ReadAndShowCt2Configuration(Ct2.Catagory.ALL))
                                    {
                                        button_Dasboard_ResetCt2.Enabled = true;
                                        button_Dashboard_CancelAlarm.Enabled = true;
                                        button_TabDebug_PotsConnect.Enabled = true;
                                        button_TabDebug_PotsReset.Enabled = true;
                                        button_TabDebug_GsmReset.Enabled = true;
                                        // The default selections are taken by index, so each of
                                        // these lists must hold at least the number of items the
                                        // index needs; the speaker volume list needs four. A
                                        // shorter list throws `ArgumentOutOfRangeException`, which
                                        // the catch block below turns into a return to INIT.
                                        comboBox_TabDebug_SpeakerVolume.Text = (String)comboBox_TabDebug_SpeakerVolume.Items[3];
                                        comboBox_TabDebug_SpeechPhrases.Text = (String)comboBox_TabDebug_SpeechPhrases.Items[1];
                                        comboBox_TabDebug_SpeechIDs.Text = (String)comboBox_TabDebug_SpeechIDs.Items[0];
                                        comboBox_TabDebug_SpeechLists.Text = (String)comboBox_TabDebug_SpeechLists.Items[0];
                                        comboBox_TabDebug_SpeechAlarmTypes.Text = (String)comboBox_TabDebug_SpeechAlarmTypes.Items[0];
                                        //#####
                                        SetControlAvailabilityToHardwareOptions();
                                        //#####
                                        AdjustCLientToolVisibility();
                                        //#####
                                        AdjustVersionDependentStuf();
                                        //#####
                                        AdjustLockedItems();
                                        //#####
                                        if (checkBox_TabSettings_AutoBackup.Checked)
                                        {
                                            // The current status text is saved, and the backup
                                            // message is shown with an immediate refresh of the
                                            // status strip so it appears while the blocking save
                                            // runs. The saved text is put back afterwards.
                                            String labelText = label_Status.Text;
                                            label_Status.Text = Properties.Resources.txt_BackupConfiguration;
                                            statusStrip_FrmMain.Refresh();                                            
                                            // The backup folder is `strBackup` under the storage
                                            // location on the dashboard. It is created on first
                                            // use, so the save below always has a folder to write
                                            // into.
                                            if (!Directory.Exists(textBox_Dasboard_StorageLocation.Text + Properties.Resources.strBackslash + Properties.Resources.strBackup))
                                            {
                                                Directory.CreateDirectory(textBox_Dasboard_StorageLocation.Text + Properties.Resources.strBackslash + Properties.Resources.strBackup);
                                            }
                                            // The name is built from the storage path,
                                            // `strBackup`, the unit's type and serial, the address
                                            // code, the friendly name, the current time in
                                            // `strShortDateTimeFormat` and `strBak`, ending in
                                            // `ext_ccf`. The parts are separated by
                                            // `strUnderscore`. In the friendly name, spaces become
                                            // '_' and both slash kinds become '-', so "Hall/Front
                                            // door" becomes "Hall-Front_door" and cannot add path
                                            // levels. The timestamp keeps each automatic backup as
                                            // a separate file.
                                            String FileNewName = textBox_Dasboard_StorageLocation.Text + Properties.Resources.strBackslash +
                                                                        Properties.Resources.strBackup + Properties.Resources.strBackslash +
                                                                        m_Ct2ApplicationInfo.appType +
                                                                        m_Ct2ApplicationInfo.appSerial + Properties.Resources.strUnderscore +
                                                                        textBox_SystemAddressCode.Text + Properties.Resources.strUnderscore +
                                                                        textBox_SystemFriendlyName.Text.Replace(' ', '_').Replace('/', '-').Replace('\\', '-') + Properties.Resources.strUnderscore +                                                                        
                                                                        DateTime.Now.ToString(Properties.Resources.strShortDateTimeFormat) +
                                                                        Properties.Resources.strUnderscore +
                                                                        Properties.Resources.strBak +
                                                                        Properties.Resources.ext_ccf;
                                            // The unit's current configuration is written to the
                                            // timestamped path. After that, the label shows the
                                            // text that was there before the backup started.
                                            SaveConfigToFile(FileNewName);
                                            label_Status.Text = labelText;
                                        }
                                        //#####
                                        if (m_Ct2ApplicationInfo.deviceConnectedThroughServer)
                                        {
                                            // Server connections get a Yes/No question through
                                            // `MessageBoxEx`, with No as the default button and
                                            // 20000 passed as the last argument. Only Yes keeps
                                            // the session in CONNECTED; any other result goes to
                                            // DISCONNECT. Server connections never reach the
                                            // firmware update check below.
                                            if (MessageBoxEx.Show(Properties.Resources.DoYouWantToKeepThisConnection, Properties.Resources.ConnectionWithDeviceThroughTCP, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, 20000) == DialogResult.Yes)
                                            {
                                                processState = ProcessStates.CONNECTED;
                                            }
                                            else
                                            {
                                                processState = ProcessStates.DISCONNECT;
                                            }

                                        }
                                        else
                                        {
                                            //#####
                                            #region Check if new firmware is available                                            
                                            if (m_Ct2ApplicationInfo.Type == Ct2.Type.CT2MST)
                                            {
                                                // A master unit is offered an update when
                                                // `CalculateVersionValue` gives a lower value for
                                                // its major, minor and build strings than for "2",
                                                // "3", "600". The slave branch below uses the same
                                                // target, and every other type is compared against
                                                // "2", "4", "21".
                                                if (CalculateVersionValue("2", "3", "600") > CalculateVersionValue(m_Ct2ApplicationInfo.appVersionMajor, m_Ct2ApplicationInfo.appVersionMinor, m_Ct2ApplicationInfo.appVersionBuild))
                                                {
                                                    // An update can be started only when the unit is
                                                    // attached through a serial port. With no serial
                                                    // port object, the same notice is shown as
                                                    // information only, together with the text that
                                                    // updating needs the USB port.
                                                    if (m_Ct2ApplicationInfo.portSerialPort != null)
                                                    {
                                                        if (MessageBox.Show(Properties.Resources.CT2UPDATE_ThereIsANewUpdateAvailableForThisDevice + "\r\n\r\n" +
                                                                            Properties.Resources.CT2UPDATE_CurrentVersion + m_Ct2ApplicationInfo.appVersion + "\r\n" +
                                                                            Properties.Resources.CT2UPDATE_NewVersion + "V2.3 (build 600)" + "\r\n\r\n" +
                                                                            Properties.Resources.CT2UPDATE_ItIsAdvisableToAlwaysInstallTheLatestSoftwareOnYourCT2 + "\r\n\r\n" +
                                                                            Properties.Resources.CT2UPDATE_IfYouChooseToDoThisLaterYouCanDoSoViaTheUpdateTab + "\r\n\r\n" +
                                                                            Properties.Resources.CT2UPDATE_DoYouWantToPerformTheUpdateNow,
                                                                            Properties.Resources.CT2UPDATE_CT2SoftwareUpdate, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                        {
                                                            // Accepting fills in the firmware and speech names
                                                            // on the update tab, switches to that tab and sets
                                                            // `StartClientUpdate`. CONNECTED then sees the flag
                                                            // and moves to DISCONNECT, and STANDBY moves on to
                                                            // AUTOUPDATE. This chain makes sure the unit is
                                                            // disconnected before AUTOUPDATE, which refuses to
                                                            // start while `deviceConnected` is set.
                                                            textBox_TabUpdate_Firmware.Text = Properties.Resources.strCT2MASTERFirmware + "V2.3 (build 600)";
                                                            textBox_TabUpdate_Speech.Text = CT2Speech_NL_V2_3.CT2_latest_version;
                                                            //################
                                                            tabControl_MainForm.SelectedTab = tabPage_Update;
                                                            StartClientUpdate = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        MessageBox.Show(Properties.Resources.CT2UPDATE_ThereIsANewUpdateAvailableForThisDevice + "\r\n\r\n" +
                                                                            Properties.Resources.CT2UPDATE_CurrentVersion + m_Ct2ApplicationInfo.appVersion + "\r\n" +
                                                                            Properties.Resources.CT2UPDATE_NewVersion + "V2.3 (build 600)" + "\r\n\r\n" +
                                                                            Properties.Resources.CT2UPDATE_YouCanUpdateTheSoftwareFromTheProgramOrUpdateTab + "\r\n\r\n" +
                                                                            Properties.Resources.CT2UPDATE_PAYATTENTIONUpdatingIsOnlyPossibleThroughTheUSBPort, Properties.Resources.CT2UPDATE_CT2SoftwareUpdate, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                    }
                                                }
                                            }
                                            else if (m_Ct2ApplicationInfo.Type == Ct2.Type.CT2SLV)
                                            {
                                                if (CalculateVersionValue("2", "3", "600") > CalculateVersionValue(m_Ct2ApplicationInfo.appVersionMajor, m_Ct2ApplicationInfo.appVersionMinor, m_Ct2ApplicationInfo.appVersionBuild))
                                                {
                                                    if (m_Ct2ApplicationInfo.portSerialPort != null)
                                                    {
                                                        if (MessageBox.Show(Properties.Resources.CT2UPDATE_ThereIsANewUpdateAvailableForThisDevice + "\r\n\r\n" +
                                                                            Properties.Resources.CT2UPDATE_CurrentVersion + m_Ct2ApplicationInfo.appVersion + "\r\n" +
                                                                            Properties.Resources.CT2UPDATE_NewVersion + "V2.3 (build 600)" + "\r\n\r\n" +
                                                                            Properties.Resources.CT2UPDATE_ItIsAdvisableToAlwaysInstallTheLatestSoftwareOnYourCT2 + "\r\n\r\n" +
                                                                            Properties.Resources.CT2UPDATE_IfYouChooseToDoThisLaterYouCanDoSoViaTheUpdateTab + "\r\n\r\n" +
                                                                            Properties.Resources.CT2UPDATE_DoYouWantToPerformTheUpdateNow,
                                                                            Properties.Resources.CT2UPDATE_CT2SoftwareUpdate, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                        {
                                                            //###
                                                            textBox_TabUpdate_Firmware.Text = Properties.Resources.strCT2SLAVEFirmware + "V2.3 (build 600)";
                                                            // Slaves get the same V2.3 speech set as masters,
                                                            // not the `CT2Speech_NL` set used for other types.
                                                            textBox_TabUpdate_Speech.Text = CT2Speech_NL_V2_3.CT2_latest_version;
                                                            //################
                                                            tabControl_MainForm.SelectedTab = tabPage_Update;
                                                            StartClientUpdate = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        MessageBox.Show(Properties.Resources.CT2UPDATE_ThereIsANewUpdateAvailableForThisDevice + "\r\n\r\n" +
                                                                            Properties.Resources.CT2UPDATE_CurrentVersion + m_Ct2ApplicationInfo.appVersion + "\r\n" +
                                                                            Properties.Resources.CT2UPDATE_NewVersion + "V2.3 (build 600)" + "\r\n\r\n" +
                                                                            Properties.Resources.CT2UPDATE_YouCanUpdateTheSoftwareFromTheProgramOrUpdateTab + "\r\n\r\n" +
                                                                            Properties.Resources.CT2UPDATE_PAYATTENTIONUpdatingIsOnlyPossibleThroughTheUSBPort, Properties.Resources.CT2UPDATE_CT2SoftwareUpdate, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (CalculateVersionValue("2", "4", "21") > CalculateVersionValue(m_Ct2ApplicationInfo.appVersionMajor, m_Ct2ApplicationInfo.appVersionMinor, m_Ct2ApplicationInfo.appVersionBuild))
                                                {
                                                    if (m_Ct2ApplicationInfo.portSerialPort != null)
                                                    {
                                                        if (MessageBox.Show(Properties.Resources.CT2UPDATE_ThereIsANewUpdateAvailableForThisDevice + "\r\n\r\n" +
                                                                            Properties.Resources.CT2UPDATE_CurrentVersion + m_Ct2ApplicationInfo.appVersion + "\r\n" +
                                                                            Properties.Resources.CT2UPDATE_NewVersion + "V2.4 (build 21)" + "\r\n\r\n" +
                                                                            Properties.Resources.CT2UPDATE_ItIsAdvisableToAlwaysInstallTheLatestSoftwareOnYourCT2 + "\r\n\r\n" +
                                                                            Properties.Resources.CT2UPDATE_IfYouChooseToDoThisLaterYouCanDoSoViaTheUpdateTab + "\r\n\r\n" +
                                                                            Properties.Resources.CT2UPDATE_DoYouWantToPerformTheUpdateNow,
                                                                            Properties.Resources.CT2UPDATE_CT2SoftwareUpdate, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                        {
                                                            // A second question, with No as the default, decides
                                                            // the phone-line variant. Yes ticks
                                                            // `radioButton_Analog`, and nothing here unticks it.
                                                            // AUTOUPDATE later chooses the VGW images only when
                                                            // `radioButton_VoIPIP` is checked, so the radio
                                                            // buttons' state at that moment decides which image
                                                            // is flashed.
                                                            if (MessageBox.Show(Properties.Resources.strUpdate_MaaktDezeCT2GebruikVanEenAnalogeTelefoonlijn + "\r\n" +
                                                                                Properties.Resources.strUpdate_ViaEenZogenaamdeRJ12Stekker + "\r\n\r\n" +
                                                                                Properties.Resources.strUpdate_ZoJaDanWordtDeSoftwareMetAnalogeTelefonieGeïnstalleerd + "\r\n" +
                                                                                Properties.Resources.strUpdate_ZoNeeDanWordtDeSoftwareMetVoIPIPTelefonieGeïnstalleerd + "\r\n\r\n" +
                                                                                Properties.Resources.strUpdate_OPMERKINGDeMobileTelefonieGSMIsInBeideGevallenBeschikbaar,
                                                                                Properties.Resources.CT2UPDATE_CT2SoftwareUpdate, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                                            {
                                                                radioButton_Analog.Checked = true;
                                                            }
                                                            //#######
                                                            textBox_TabUpdate_Firmware.Text = Properties.Resources.strCT2Firmware + "V2.4 (build 21)";
                                                            // Types other than master and slave use
                                                            // `CT2Speech_NL` as their current speech set.
                                                            textBox_TabUpdate_Speech.Text = CT2Speech_NL.CT2_latest_version;
                                                            tabControl_MainForm.SelectedTab = tabPage_Update;
                                                            StartClientUpdate = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // This is the information-only version of the update
                                                        // notice, for a unit with no serial port object. No
                                                        // update is queued, and the state still becomes
                                                        // CONNECTED.
                                                        MessageBox.Show(Properties.Resources.CT2UPDATE_ThereIsANewUpdateAvailableForThisDevice + "\r\n\r\n" +
                                                                            Properties.Resources.CT2UPDATE_CurrentVersion + m_Ct2ApplicationInfo.appVersion + "\r\n" +
                                                                            Properties.Resources.CT2UPDATE_NewVersion + "V2.4 (build 21)" + "\r\n\r\n" +
                                                                            Properties.Resources.CT2UPDATE_YouCanUpdateTheSoftwareFromTheProgramOrUpdateTab + "\r\n\r\n" +
                                                                            Properties.Resources.CT2UPDATE_PAYATTENTIONUpdatingIsOnlyPossibleThroughTheUSBPort, Properties.Resources.CT2UPDATE_CT2SoftwareUpdate, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                    }
                                                }
                                            }
                                            #endregion
                                            //#####
                                            processState = ProcessStates.CONNECTED;
                                        }
                                    }
                                    else
                                    {
                                        // When the configuration read fails after a successful
                                        // info read, a cold reset command is sent to the unit
                                        // before dropping the connection. The result of the
                                        // command is not checked.
                                        Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2FunctionColdResetNow(), "FNC", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
                                        processState = ProcessStates.DISCONNECT;
                                    }
                                }
                                else
                                {
                                    // A failed info read takes the same way out: cold reset, then
                                    // DISCONNECT.
                                    Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2FunctionColdResetNow(), "FNC", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
                                    processState = ProcessStates.DISCONNECT;
                                }
                            }
                        }
                        // If the unit was already identified when CONNECTING ran, none of the
                        // steps above run. The state is then left unchanged, and the next tick
                        // repeats this state.
                        break;

                    // CONNECTED runs once per tick and counts ticks in `SystemInfoTimer`. It
                    // clears transmitter readouts after a delay and requests system info when the
                    // debug form is open. On some ticks it checks that the unit is still alive; on
                    // all others it handles incoming data.
                    case ProcessStates.CONNECTED:
                        // The counter goes up by one on each tick and is only read through the
                        // modulo tests below. With the normal 100 ms interval, a divisor of 50
                        // would make its test true about every five seconds.
                        SystemInfoTimer++;
                        // The countdown only runs while auto-clear is ticked and the counter is
                        // above zero. The transmitter fields are emptied on the tick it reaches
                        // zero; for example, a start value of 30 clears them on the 30th following
                        // tick. Nothing in this state sets it again.
                        if (checkBox_TabDebug_TransmitterAutoClear.Checked && m_TransmitterAutoClearTimer > 0)
                        {
                            m_TransmitterAutoClearTimer--;
                            if (m_TransmitterAutoClearTimer == 0)
                            {
                                textBox_TabDebug_TransmitterChannel.Text = "";
                                textBox_TabDebug_TransmitterId.Text = "";
                                textBox_TabDebug_TransmitterMessage.Text = "";
                                textBox_TabDebug_TransmitterRssi1.Text = "";
                                textBox_TabDebug_TransmitterTemperature.Text = "";
                                textBox_TabDebug_TransmitterType.Text = "";
                                textBox_TabDebug_TransmitterVoltage.Text = "";
                                radioButton_TabDebug_TransmitterLowbat.Checked = false;
                                radioButton_TabDebug_TransmitterStatus.Checked = false;
                                radioButton_TabDebug_TransmitterFlag1.Checked = false;
                                radioButton_TabDebug_TransmitterFlag2.Checked = false;
                            }
                        }
                        // Counts down by one per tick and stops at zero, never going negative.
                        // Nothing in this state sets it.
                        if (AliveCheckDelay > 0)
                        {
                            AliveCheckDelay--;
                        }
                        //#################################################################
                        if (RereadSystemSettings == true)
                        {
                            // The flag is cleared on the next CONNECTED tick, and no further
                            // action is taken on it here.
                            RereadSystemSettings = false;
                        }
                        //#################################################################
                        if (RefreshNow || ((SystemInfoTimer % SYSTEM_INFO_INTERVAL) == 0))
                        {
                            // A "REP" request goes out when `RefreshNow` is set, or every
                            // `SYSTEM_INFO_INTERVAL` ticks. In either case the debug system-info
                            // form must exist and be visible. `RefreshNow` is cleared at the end
                            // of this state, so it triggers at most one request.
                            if (m_FrmDebugSystemInfo != null && m_FrmDebugSystemInfo.Visible)
                            {
                                Ct2.SendCt2Command(ref m_Ct2ApplicationInfo, "REP");
                            }
                        }
                        // Alive ticks and data-handling ticks exclude each other. Every
                        // `TIMER_ALIVE_INTERVAL`-th tick does the alive check instead of
                        // `HandleReceivedData`, so incoming data waits one tick then. With the
                        // alive check unticked, that tick does nothing with the port.
                        if ((SystemInfoTimer % TIMER_ALIVE_INTERVAL) == 0)
                        {
                            try
                            {
                                if (checkBox_TabSettings_AliveCheck.Checked)
                                {
                                    // A failed alive check, or an exception thrown during it,
                                    // moves to DISCONNECT, which closes the port and returns to
                                    // STANDBY.
                                    if (!Ct2.Alive(ref m_Ct2ApplicationInfo, GLOBAL_SETTINGS_FILE))
                                    {
                                        processState = ProcessStates.DISCONNECT;
                                    }
                                    else
                                    {
                                        // When `toggleWritingLed` is set, one alive tick shows the
                                        // writing image and `txt_Busy`, and the flag is then
                                        // cleared. Later alive ticks switch only the image between
                                        // connected-busy and connected. The status text is left as
                                        // it is until another step changes it.
                                        if (toggleWritingLed)
                                        {
                                            label_Status.Image = Properties.Resources.img_Writing;
                                            label_Status.Text = Properties.Resources.txt_Busy;
                                            toggleWritingLed = false;
                                        }
                                        else
                                        {
                                            toggleConnectionLed = !toggleConnectionLed;
                                            label_Status.Image = (toggleConnectionLed ? Properties.Resources.img_ConnectedBusy :
                                                                                        Properties.Resources.img_Connected);
                                        }
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                processState = ProcessStates.DISCONNECT;
                            }
                        }
                        else
                        {
                            try
                            {
                                // Between alive checks, received data is handed to
                                // `Ct2.HandleReceivedData`. Any exception while doing so is
                                // treated as a lost connection.
                                Ct2.HandleReceivedData(ref m_Ct2ApplicationInfo, GLOBAL_SETTINGS_FILE);
                            }
                            catch (Exception)
                            {
                                processState = ProcessStates.DISCONNECT;
                            }
                        }
                        // A queued update forces DISCONNECT, so the unit is released before
                        // STANDBY starts AUTOUPDATE.
                        if (StartClientUpdate)
                        {
                            processState = ProcessStates.DISCONNECT;
                        }
                        RefreshNow = false;
                        break;

                    // DISCONNECT tears down the session and clears every connection flag. It
                    // restarts the TCP listener and returns to STANDBY, and is used whether the
                    // disconnect was asked for or caused by an error.
                    case ProcessStates.DISCONNECT:
                        if (m_Ct2ApplicationInfo.deviceConnectedThroughServer)
                        {
                            // For a server session, the unit is first sent the GPRS disconnect
                            // command. Then the entry that STANDBY inserted at index 0 is removed,
                            // and the next entry, if any, is selected.
                            Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2FunctionGprsDisconnect(), "FNC", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
                            if (comboBox_Dasboard_Devices.Items.Count > 0)
                            {
                                comboBox_Dasboard_Devices.Items.RemoveAt(0);
                                comboBox_Dasboard_Devices.Text = "";
                                if (comboBox_Dasboard_Devices.Items.Count > 0)
                                {
                                    comboBox_Dasboard_Devices.SelectedIndex = 0;
                                }
                            }
                        }
                        try
                        {
                            // `Disconnect` is tried a second time after the error has been logged.
                            // If it throws again, the exception goes to the outer catch, which
                            // shows it and returns to INIT.
                            Ct2.Disconnect(ref m_Ct2ApplicationInfo);
                        }
                        catch (Exception ex)
                        {
                            Ct2.LogError(ex, GLOBAL_SETTINGS_FILE);
                            Ct2.Disconnect(ref m_Ct2ApplicationInfo);
                        }

                        progress_Status.Value = 0;
                        //#####
                        m_Ct2ApplicationInfo.deviceConnected = false;
                        // All connection flags are cleared, so the next CONNECTING identifies the
                        // unit and reads its configuration again.
                        m_Ct2ApplicationInfo.deviceIdentified = false;
                        m_Ct2ApplicationInfo.deviceConfigurationRead = false;
                        m_Ct2ApplicationInfo.deviceConnectedThroughFile = false;
                        m_Ct2ApplicationInfo.deviceConnectedThroughPort = false;
                        m_Ct2ApplicationInfo.deviceConnectedThroughServer = false;
                        //#####
                        StartTcpListener();
                        //#####
                        processState = ProcessStates.STANDBY;
                        // The discovered flag is not cleared here, so STANDBY does not scan again
                        // unless auto-connect is on or INIT runs.
                        break;

                    // LEARNMODE counts down `transmitterLearnTimeOut` once per tick and shows it
                    // on the progress bar. The count must fit within the bar's range. When the
                    // count reaches zero, the unit is told to leave learn mode ("0") and the state
                    // goes back to CONNECTED.
                    case ProcessStates.LEARNMODE:
                        if (transmitterLearnTimeOut > 0)
                        {
                            transmitterLearnTimeOut--;
                            progressBar_LearnTimeout.Value = transmitterLearnTimeOut;
                        }
                        // This is tested straight after the decrement, so the command goes out on
                        // the tick the count reaches zero: a count of 3 ends on the third tick. A
                        // count that starts at zero ends learn mode on the first tick.
                        if (transmitterLearnTimeOut == 0)
                        {
                            Ct2.SendCt2Command(ref m_Ct2ApplicationInfo, Ct2.cmdCt2FunctionTransmitterPcLearnMode("0"));
                            processState = ProcessStates.CONNECTED;
                        }
                        // Data is still read on the tick that leaves learn mode. For that read,
                        // the receive timeout is shortened to `TIMER_ALIVE_INTERVAL`, and it goes
                        // back to 10000 straight after.
                        if (Ct2.BytesReceived(ref m_Ct2ApplicationInfo) > 0)
                        {
                            String[] responses = null;
                            Ct2.SetReceiveTimeout(ref m_Ct2ApplicationInfo, TIMER_ALIVE_INTERVAL);
                            Ct2.ReceiveCt2Response(ref m_Ct2ApplicationInfo, "FNC", ref responses, GLOBAL_SETTINGS_FILE);
                            Ct2.SetReceiveTimeout(ref m_Ct2ApplicationInfo, 10000);
                            if (responses != null)
                            {
                                // Only a reply split into exactly 37 fields, with "FNC" as its
                                // second field, is shown as transmitter info. Other replies are
                                // read and then dropped. In learn mode, the transmitters category
                                // is then read again, so a newly learned transmitter shows up.
                                if (responses.Length == 37)
                                {
                                    if (responses[1] == "FNC")
                                    {
                                        ShowInfo(responses, false);
                                        ReadAndShowCt2Configuration(Ct2.Catagory.TRANSMITTERS);
                                    }
                                }
                            }
                        }
                        break;

                    // TESTMODE works like LEARNMODE, with the same countdown, exit command and
                    // reply filter. It differs only in that received transmitter info is displayed
                    // without the transmitter list being read again.
                    case ProcessStates.TESTMODE:
                        if (transmitterLearnTimeOut > 0)
                        {
                            transmitterLearnTimeOut--;
                            progressBar_LearnTimeout.Value = transmitterLearnTimeOut;
                        }
                        if (transmitterLearnTimeOut == 0)
                        {
                            Ct2.SendCt2Command(ref m_Ct2ApplicationInfo, Ct2.cmdCt2FunctionTransmitterPcTestMode("0"));
                            processState = ProcessStates.CONNECTED;
                        }
                        if (Ct2.BytesReceived(ref m_Ct2ApplicationInfo) > 0)
                        {
                            String[] responses = null;
                            Ct2.SetReceiveTimeout(ref m_Ct2ApplicationInfo, TIMER_ALIVE_INTERVAL);
                            Ct2.ReceiveCt2Response(ref m_Ct2ApplicationInfo, "FNC", ref responses, GLOBAL_SETTINGS_FILE);
                            Ct2.SetReceiveTimeout(ref m_Ct2ApplicationInfo, 10000);
                            if (responses != null)
                            {
                                if (responses.Length == 37)
                                {
                                    if (responses[1] == "FNC")
                                    {
                                        ShowInfo(responses, false);
                                    }
                                }
                            }
                        }
                        break;

                    // SPEECHUPLOAD runs the whole speech upload in this tick after the user
                    // confirms the power supply prompt. The language and version must be accepted
                    // first. After that, the unit's replies drive the upload: each reply's second
                    // field says whether to send more records, show erase progress, finish or
                    // report an error.
                    case ProcessStates.SPEECHUPLOAD:
                        if (MessageBox.Show(Properties.Resources.ConnectPowerSupply, Properties.Resources.Update_devices,
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                        {
                            // The upload button is disabled while the upload runs and enabled
                            // again after the loop, whatever the result.
                            button_TabProgram_SpeechUpload.Enabled = false;
                            // `CheckSpeechData` must succeed first. Then the language/version
                            // command must come back with exactly two fields, and the second must
                            // be "OK". If either fails, the upload is skipped and only the cleanup
                            // below runs.
                            if (CheckSpeechData(false) && (Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2FunctionSpeechSetLanguageId(m_SpeechLanguageId, m_SpeechVersionId), "FNC", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false) == 2) && (m_SpeechResponses[1] == "OK"))
                            {
                                // The first reply to the upload command is left in
                                // `m_SpeechResponses`. The loop acts on it before reading any
                                // further reply.
                                Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2FunctionSpeechUploadSpeechData(), "FNC", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
                                // `showResult` is filled in by the READY reply and shown when OK
                                // arrives. If OK comes without an earlier READY, the dialog is
                                // shown with null text.
                                String showResult = null;
                                bool responseOK = true;
                                // Record numbering starts at 1. `SendSpeechRecords` advances
                                // `recIndex` by ref as it sends up to `NumOfRecordsToSendAtOnce`
                                // records per reply.
                                int recIndex = 1;
                                do
                                {
                                    switch (m_SpeechResponses[1])
                                    {
                                        case ".":
                                            progressBar_TabProgram_SpeechUpload.Enabled = true;
                                            // Progress is the share of records sent, scaled to the
                                            // bar's range and capped at its maximum. For example,
                                            // with a 0–100 bar, 500 records and `recIndex` at 125,
                                            // the bar shows 125*100/500 = 25.
                                            int speechProgress = recIndex * (progressBar_TabProgram_SpeechUpload.Maximum - progressBar_TabProgram_SpeechUpload.Minimum) / m_SpeechData.Length;
                                            progressBar_TabProgram_SpeechUpload.Value = (speechProgress > progressBar_TabProgram_SpeechUpload.Maximum ? progressBar_TabProgram_SpeechUpload.Maximum : speechProgress);
                                            progressBar_TabProgram_SpeechUpload.Refresh();
                                            SendSpeechRecords(NumOfRecordsToSendAtOnce, ref recIndex, m_SpeechData.Length);
                                            break;
                                        // "$" asks for the next batch without a progress update.
                                        // `HandelSystemEvents` is called afterwards so the window
                                        // stays responsive during the long loop.
                                        case "$":
                                            SendSpeechRecords(NumOfRecordsToSendAtOnce, ref recIndex, m_SpeechData.Length);
                                            Ct2.HandelSystemEvents();
                                            break;
                                        // DATA begins the record phase. The receive timeout goes
                                        // back to 10000 after the longer erase wait, and the first
                                        // batch is sent.
                                        case "DATA":
                                            Ct2.SetReceiveTimeout(ref m_Ct2ApplicationInfo, 10000);
                                            label_TabProgram_SpeechUploadState.Text = Properties.Resources.Uploading_speech_data;
                                            label_TabProgram_SpeechUploadState.Refresh();
                                            SendSpeechRecords(NumOfRecordsToSendAtOnce, ref recIndex, m_SpeechData.Length);
                                            break;
                                        case "ERASE":
                                            label_TabProgram_SpeechUploadState.Text = Properties.Resources.Erasing_speech_memory;
                                            label_TabProgram_SpeechUploadState.Refresh();
                                            // Erasing the speech memory gets 15000 as the receive
                                            // timeout, longer than the 10000 used for data. No
                                            // records are sent on this reply.
                                            Ct2.SetReceiveTimeout(ref m_Ct2ApplicationInfo, 15000);
                                            break;
                                        case "OK":
                                            MessageBox.Show(showResult, Properties.Resources.Ready0, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            label_TabProgram_SpeechUploadState.Text = Properties.Resources.Finished_uploading;
                                            label_TabProgram_SpeechUploadState.Refresh();
                                            // OK ends the loop normally. Clearing `responseOK`
                                            // stops the loop before another receive is tried.
                                            responseOK = false;
                                            break;
                                        case "READY":
                                            progressBar_TabProgram_SpeechUpload.Value = (progressBar_TabProgram_SpeechUpload.Maximum);
                                            // READY reports the result in fields 2, 3 and 4: the
                                            // number of phrases uploaded, the memory used and the
                                            // memory available. These are kept for the OK dialog.
                                            // A READY reply with fewer than five fields throws
                                            // here.
                                            showResult = Properties.Resources.Uploading_speech_phrases_finis + "\r\n\r\n" +
                                                         Properties.Resources.Number_of_uploaded_phrases + m_SpeechResponses[2] + "\r\n" + Properties.Resources.Language + m_SpeechLanguageString + "\r\n" +
                                                         Properties.Resources.Version + m_SpeechVersionId + "\r\n" + Properties.Resources.Speech_memory_used + m_SpeechResponses[3] + "\r\n" +
                                                         Properties.Resources.Total_speech_memory_available + m_SpeechResponses[4];
                                            progressBar_TabProgram_SpeechUpload.Refresh();
                                            break;
                                        case "TIMEOUT":
                                            MessageBox.Show(Properties.Resources.Timeout_during_upload, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            label_TabProgram_SpeechUploadState.Text = Properties.Resources.ERROR_during_uploading;
                                            label_TabProgram_SpeechUploadState.Refresh();
                                            // On each error reply the unit is sent the "+++"
                                            // sequence followed by three carriage returns, and the
                                            // loop stops. TIMEOUT, ABORTED, MEMERROR and unknown
                                            // replies differ only in the message shown.
                                            Ct2.SendCt2Command(ref m_Ct2ApplicationInfo, "+++\r\r\r");
                                            responseOK = false;
                                            break;
                                        case "ABORTED":
                                            MessageBox.Show(Properties.Resources.Upload_aborted_by_user, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            label_TabProgram_SpeechUploadState.Text = Properties.Resources.ERROR_during_uploading;
                                            label_TabProgram_SpeechUploadState.Refresh();
                                            Ct2.SendCt2Command(ref m_Ct2ApplicationInfo, "+++\r\r\r");
                                            responseOK = false;
                                            break;
                                        case "MEMERROR":
                                            MessageBox.Show(Properties.Resources.Memory_error_during_upload, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            label_TabProgram_SpeechUploadState.Text = Properties.Resources.ERROR_during_uploading;
                                            label_TabProgram_SpeechUploadState.Refresh();
                                            Ct2.SendCt2Command(ref m_Ct2ApplicationInfo, "+++\r\r\r");
                                            responseOK = false;
                                            break;
                                        default:
                                            MessageBox.Show(Properties.Resources.Unknown_error, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            label_TabProgram_SpeechUploadState.Text = Properties.Resources.ERROR_during_uploading;
                                            label_TabProgram_SpeechUploadState.Refresh();
                                            Ct2.SendCt2Command(ref m_Ct2ApplicationInfo, "+++\r\r\r");
                                            responseOK = false;
                                            break;
                                    }

                                } while (responseOK && Ct2.ReceiveCt2Response(ref m_Ct2ApplicationInfo, "FNC", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE) > 0);
                            }
                            // The receive timeout goes back to 10000 after any result, since ERASE
                            // may have raised it. The progress bar and state label are then reset.
                            Ct2.SetReceiveTimeout(ref m_Ct2ApplicationInfo, 10000);
                            button_TabProgram_SpeechUpload.Enabled = true;
                            progressBar_TabProgram_SpeechUpload.Value = (0);
                            progressBar_TabProgram_SpeechUpload.Enabled = false;
                            progressBar_TabProgram_SpeechUpload.Refresh();
                            label_TabProgram_SpeechUploadState.Text = "";
                        }
                        // The state returns to CONNECTED whether the user confirmed, declined or
                        // saw an error, so a speech upload never ends the session.
                        processState = ProcessStates.CONNECTED;
                        break;

                    // FIRMWAREPROGRAM flashes the .cyacd file whose path is in
                    // `textBox_FirmwareFileLocation`. It warm-resets the unit and releases its
                    // serial port, waits for the HID bootloader connection, and runs the
                    // bootloader host. It always ends in INIT, which rebuilds the connection from
                    // scratch.
                    case ProcessStates.FIRMWAREPROGRAM:
                        if (MessageBox.Show(Properties.Resources.ConnectPowerSupply, Properties.Resources.Update_devices,
                                                 MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                        {
                            Chosen_File_Cyacd = textBox_FirmwareFileLocation.Text;
                            Cyacd_found = false;
                            if (File.Exists(Chosen_File_Cyacd))
                            {
                                // The step count for progress is the file's line count minus one.
                                // For example, a 401-line file gives 400 steps and a step size of
                                // 100.0/400 = 0.25 percent. A one-line file gives zero steps and
                                // an infinite step size.
                                Cyacd_lines = File.ReadAllLines(Chosen_File_Cyacd).Length - 1;
                                progressBarStepSize = 100.0 / Cyacd_lines;
                                // `Cyacd_found` is a field. It is cleared before the check above,
                                // so a missing file here leaves it false.
                                Cyacd_found = true;
                            }
                            // Only a unit connected through a serial port is warm-reset first. Its
                            // port is then closed, disposed and set to null, leaving the serial
                            // port to the bootloader stage.
                            if (Cyacd_found && m_Ct2ApplicationInfo.deviceConnected && m_Ct2ApplicationInfo.portSerialPort != null)
                            {
                                Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2FunctionWarmReset(), "FNC", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
                                try
                                {
                                    if (m_Ct2ApplicationInfo.portSerialPort.IsOpen)
                                    {
                                        m_Ct2ApplicationInfo.portSerialPort.Close();
                                    }
                                    m_Ct2ApplicationInfo.portSerialPort.Dispose();
                                    m_Ct2ApplicationInfo.portSerialPort = null;
                                }
                                catch (Exception ex)
                                {
                                    // If closing throws, the error is logged and the port is still
                                    // disposed and set to null, so no later step sees a
                                    // half-closed port.
                                    Ct2.LogError(ex, GLOBAL_SETTINGS_FILE);
                                    m_Ct2ApplicationInfo.portSerialPort.Dispose();
                                    m_Ct2ApplicationInfo.portSerialPort = null;
                                }
                            }
                            // Flashing starts only when `WaitOnValidHIDConnection(false)` reports
                            // a valid HID connection. Otherwise the state label is cleared and the
                            // cleanup below runs.
                            if (WaitOnValidHIDConnection(false))
                            {
                                label_TabProgram_FirmwareState.Text = Properties.Resources.Connected0;
                                label_TabProgram_FirmwareState.ForeColor = Color.Green;
                                label_TabProgram_FirmwareState.Refresh();
                                //##### Bootloader programming section ################
                                //Set up Bootloader parameters
                                byte        theAppID = 0x01;
                                // The security key resource is parsed as a 64-bit hexadecimal
                                // number. `BitConverter.GetBytes` gives its eight bytes in the
                                // machine's byte order, which is little-endian on Windows PCs, and
                                // reversing them puts the most significant byte first.
                                long hex = Int64.Parse(Properties.Resources.str000000000000, System.Globalization.NumberStyles.HexNumber);
                                byte[] theSecurityKey = BitConverter.GetBytes(hex);
                                Array.Reverse(theSecurityKey);
                                // The first HID device in the list is opened, and one input report
                                // is read; the data read is not used. An empty device list throws
                                // here, and the outer catch sends the machine back to INIT.
                                USBDeviceList usbDevices1 = new USBDeviceList(CyConst.DEVICES_HID);
                                CyHidDevice myHidDevice1 = usbDevices1[0] as CyHidDevice;
                                myHidDevice1.ReadInput();
                                usbDevices1.Dispose();

                                //NB need to remove first two bytes from security key if not 0x000000000000
                                if (hex == 0)
                                {
                                    // A parsed value of zero sends no key at all: the bootloader
                                    // host gets null instead of an array.
                                    theSecurityKey = null;
                                }
                                else
                                {
                                    // A non-zero key is moved left by two bytes, so its low 48
                                    // bits come first. For example, 0x112233445566 gives the
                                    // reversed bytes 00 00 11 22 33 44 55 66, which then become 11
                                    // 22 33 44 55 66 55 66. The array stays eight bytes long, and
                                    // its last two bytes keep their old values.
                                    for (int i = 0; i < 6; i++)
                                    {
                                        theSecurityKey[i] = theSecurityKey[i + 2];
                                    }
                                }
                                // The bootloader host talks to the device only through these four
                                // delegates. Each transfer is limited to 64 bytes.
                                comm_data.OpenConnection = OpenConnection;
                                comm_data.CloseConnection = CloseConnection;
                                comm_data.ReadData = ReadData;
                                comm_data.WriteData = WriteData;
                                comm_data.MaxTransferSize = 64;
                                //##### Bootloader program out attempts
                                ReturnCodes error_code = ReturnCodes.CYRET_SUCCESS;
                                // The progress counter is reset before every run. This lets
                                // `ProgressUpdate` start again from zero, using the step size
                                // worked out above.
                                progressBarProgress = 0;
                                progressBar_TabProgram_FirmwareProgram.Value = (0);
                                Bootloader_Utils.CyBtldr_ProgressUpdate progressUpdate = ProgressUpdate;
                                if (Cyacd_found == true)
                                {
                                    label_TabProgram_FirmwareState.Text = Properties.Resources.Bootload_Started;
                                    label_TabProgram_FirmwareState.Refresh();
                                    // `CyBtldr_Program` runs the whole flash and returns a status
                                    // code, which is cast to `ReturnCodes` and examined below.
                                    error_code = (ReturnCodes)Bootloader_Utils.CyBtldr_Program(Chosen_File_Cyacd, theSecurityKey, theAppID, ref comm_data, progressUpdate);
                                    if (error_code == ReturnCodes.CYRET_SUCCESS)
                                    {
                                        label_TabProgram_FirmwareState.Text = Properties.Resources.Bootload_successful;
                                        label_TabProgram_FirmwareState.Refresh();
                                    }
                                    else if ((ReturnCodes.CYRET_ERR_COMM_MASK) == ((ReturnCodes)((UInt32)error_code & 0x2000)))
                                    {
                                        MessageBox.Show(Properties.Resources._Program_failed_Communication_);
                                    }
                                    else if ((ReturnCodes.CYRET_ERR_SECURITY_MASK) == ((ReturnCodes)((UInt32)error_code & 0x4)))
                                    {
                                        MessageBox.Show(Properties.Resources._Program_failed_Check_Security);
                                    }
                                    else
                                    {
                                        MessageBox.Show(Properties.Resources._Program_failed + error_code.ToString());
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(Properties.Resources.No_file_chosen);
                                }
                            }
                            else
                            {
                                label_TabProgram_FirmwareState.Text = "";
                                label_TabProgram_FirmwareState.ForeColor = Color.Black;
                                label_TabProgram_FirmwareState.Refresh();
                            }
                            // After the 2000 ms delay the connection flags are cleared. INIT then
                            // disconnects and rebuilds the form for a new discovery.
                            Ct2.Delay(2000);
                            progress_Status.Value = 0;
                            //#####
                            m_Ct2ApplicationInfo.deviceConnected = false;
                            m_Ct2ApplicationInfo.deviceIdentified = false;
                            m_Ct2ApplicationInfo.deviceConfigurationRead = false;
                            m_Ct2ApplicationInfo.deviceConnectedThroughFile = false;
                            m_Ct2ApplicationInfo.deviceConnectedThroughPort = false;
                            //#####
                        }
                        // The state goes to INIT even when the user declines the prompt, so this
                        // case never returns straight to CONNECTED.
                        processState = ProcessStates.INIT;
                        break;

                    // AUTOCONFIG prepares units in a row and runs its steps in a fixed order:
                    // flash firmware, reconnect over serial, upload speech, write a configuration
                    // file, then set the address code and prefix. Finally it saves the unit's
                    // configuration to the auto-save folder. `setConfigDone` carries success from
                    // each step to the next, and `gotCT2` records that the serial reconnect
                    // worked. A failed step skips every later one.
                    case ProcessStates.AUTOCONFIG:
                        if (MessageBox.Show(Properties.Resources.ConnectPowerSupply, Properties.Resources.Update_devices,
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                        {
                            bool setConfigDone = false;
                            //#####
                            groupBox_TabProgram_ProgramFirmware.Enabled = false;
                            groupBox_TabProgram_ProgramSpeech.Enabled = false;
                            groupBox_TabProgram_ProgramConfig.Enabled = false;
                            progressBar_TabProgram_FirmwareProgram.Enabled = false;
                            progressBar_TabProgram_SpeechUpload.Enabled = false;
                            progressBar_TabProgram_ConfigSend.Enabled = false;
                            if (m_Ct2ApplicationInfo.deviceConnected && m_Ct2ApplicationInfo.portSerialPort != null)
                            {
                                // The warm reset is skipped once `DeviceAlreadyProgrammed` is set,
                                // which happens at the end of every pass. Only the first unit of a
                                // run is reset from here. The serial port is released either way.
                                if (!DeviceAlreadyProgrammed)
                                {
                                    Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2FunctionWarmReset(), "FNC", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
                                }
                                try
                                {
                                    if (m_Ct2ApplicationInfo.portSerialPort.IsOpen)
                                    {
                                        m_Ct2ApplicationInfo.portSerialPort.Close();
                                    }
                                    m_Ct2ApplicationInfo.portSerialPort.Dispose();
                                    m_Ct2ApplicationInfo.portSerialPort = null;
                                }
                                catch (Exception ex)
                                {
                                    Ct2.LogError(ex, GLOBAL_SETTINGS_FILE);
                                    m_Ct2ApplicationInfo.portSerialPort.Dispose();
                                    m_Ct2ApplicationInfo.portSerialPort = null;
                                }
                            }
                            // With a firmware path set, this waits in 100 ms steps, with no upper
                            // limit, until a valid HID connection appears. With no path, it does
                            // not wait at all.
                            while (textBox_FirmwareFileLocation.Text.Length > 0 && !WaitOnValidHIDConnection(true))
                            {
                                Ct2.Delay(100);
                            }
                            //#####
                            if (processState == ProcessStates.AUTOCONFIG)
                            {
                                // Firmware is flashed only when a path is set and `GetHidDevice`
                                // finds the device. The firmware box is coloured as in use while
                                // this happens.
                                if (textBox_FirmwareFileLocation.Text.Length > 0 && GetHidDevice())
                                {
                                    progressBar_TabProgram_FirmwareProgram.Value = (0);
                                    textBox_FirmwareFileLocation.BackColor = Ct2.BACKGROUND_COLOR_USING;
                                    textBox_FirmwareFileLocation.Refresh();
                                    Chosen_File_Cyacd = textBox_FirmwareFileLocation.Text;
                                    Cyacd_found = false;
                                    if (File.Exists(Chosen_File_Cyacd))
                                    {
                                        Cyacd_lines = File.ReadAllLines(Chosen_File_Cyacd).Length - 1;
                                        progressBarStepSize = 100.0 / Cyacd_lines;
                                        Cyacd_found = true;
                                    }
                                    label_TabProgram_AutoConfigState.Text = Properties.Resources.Connected0;
                                    label_TabProgram_AutoConfigState.ForeColor = Color.Green;
                                    label_TabProgram_AutoConfigState.Refresh();
                                    //##### Bootloader programming section ################
                                    //Set up Bootloader parameters
                                    byte theAppID = 0x01;
                                    long hex = Int64.Parse(Properties.Resources.str000000000000, System.Globalization.NumberStyles.HexNumber);
                                    byte[] theSecurityKey = BitConverter.GetBytes(hex);
                                    Array.Reverse(theSecurityKey);
                                    USBDeviceList usbDevices = new USBDeviceList(CyConst.DEVICES_HID);
                                    CyHidDevice myHidDevice = usbDevices[0] as CyHidDevice;
                                    myHidDevice.ReadInput();
                                    usbDevices.Dispose();
                                    //NB need to remove first two bytes from security key if not 0x0000000000
                                    if (hex == 0)
                                    {
                                        // Same key handling as in FIRMWAREPROGRAM: a zero value
                                        // sends no key, any other value is moved left by two
                                        // bytes.
                                        theSecurityKey = null;
                                    }
                                    else
                                    {
                                        for (int i = 0; i < 6; i++)
                                        {
                                            theSecurityKey[i] = theSecurityKey[i + 2];
                                        }
                                    }
                                    comm_data.OpenConnection = OpenConnection;
                                    comm_data.CloseConnection = CloseConnection;
                                    comm_data.ReadData = ReadData;
                                    comm_data.WriteData = WriteData;
                                    comm_data.MaxTransferSize = 64;
                                    //##### Bootloader program out attempts
                                    ReturnCodes Error_Code = ReturnCodes.CYRET_SUCCESS;
                                    progressBarProgress = 0;
                                    progressBar_TabProgram_FirmwareProgram.Value = (0);
                                    progressBar_TabProgram_FirmwareProgram.Enabled = true;
                                    Bootloader_Utils.CyBtldr_ProgressUpdate progressUpdate = ProgressUpdate;
                                    if (Cyacd_found == true)
                                    {
                                        label_TabProgram_AutoConfigState.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                                        label_TabProgram_AutoConfigState.ForeColor = System.Drawing.Color.Black;
                                        label_TabProgram_AutoConfigState.Text = Properties.Resources.Bootload_Started;
                                        label_TabProgram_AutoConfigState.Refresh();
                                        Error_Code = (ReturnCodes)Bootloader_Utils.CyBtldr_Program(Chosen_File_Cyacd, theSecurityKey, theAppID, ref comm_data, progressUpdate);
                                        if (Error_Code == ReturnCodes.CYRET_SUCCESS)
                                        {
                                            progressBar_TabProgram_FirmwareProgram.Value = (progressBar_TabProgram_FirmwareProgram.Maximum);
                                            progressBar_TabProgram_FirmwareProgram.Refresh();
                                            label_TabProgram_AutoConfigState.Text = Properties.Resources.Bootload_successful;
                                            label_TabProgram_AutoConfigState.Refresh();
                                            // Only a successful flash lets the later steps run.
                                            // After a failure `setConfigDone` stays false, so the
                                            // reconnect loop below does not run and every later
                                            // step is skipped.
                                            setConfigDone = true;
                                        }
                                        else if ((ReturnCodes.CYRET_ERR_COMM_MASK) == ((ReturnCodes)((UInt32)Error_Code & 0x2000)))
                                        {
                                            MessageBox.Show(Properties.Resources._Program_failed_Communication_);
                                        }
                                        else if ((ReturnCodes.CYRET_ERR_SECURITY_MASK) == ((ReturnCodes)((UInt32)Error_Code & 0x4)))
                                        {
                                            MessageBox.Show(Properties.Resources._Program_failed_Check_Security);
                                        }
                                        else
                                        {
                                            MessageBox.Show(Properties.Resources._Program_failed + Error_Code.ToString());
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(Properties.Resources.No_file_chosen);
                                    }
                                }
                                else
                                {
                                    label_TabProgram_AutoConfigState.Text = "";
                                    label_TabProgram_AutoConfigState.ForeColor = Color.Black;
                                    label_TabProgram_AutoConfigState.Refresh();
                                    // With no firmware path given, the flash step is treated as
                                    // done. A run can then go straight to reconnecting and
                                    // configuring units that already have firmware.
                                    if (textBox_FirmwareFileLocation.Text.Length == 0)
                                    {
                                        setConfigDone = true;
                                    }
                                }
                                textBox_FirmwareFileLocation.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                                textBox_FirmwareFileLocation.Refresh();
                                bool gotCT2 = false;
                                if (setConfigDone)
                                {
                                    label_TabProgram_AutoConfigState.Text = Properties.Resources.Waiting_on_reconnect;
                                    label_TabProgram_AutoConfigState.Refresh();
                                }
                                //##### searching for HAL device for firmware program step to finish
                                if (File.Exists(textBox_SpeechDataLocation.Text) || File.Exists(textBox_ConfigFileLocation.Text)||
                                    checkBox_TabProgram_AutoConfigDoPrefix.Checked || checkBox_TabProgram_AutoConfigDoAddressCode.Checked)
                                {
                                    // Up to 20 attempts are made, each followed by a
                                    // `TIMER_INTERVAL_LONG` delay. The loop stops early on the
                                    // first successful identification or if the state changes.
                                    int RetryTime = 20;
                                    while (setConfigDone && (!gotCT2) && (RetryTime > 0) && (processState == ProcessStates.AUTOCONFIG))
                                    {
                                        if (comboBox_Dasboard_Devices.Items.Count > 0)
                                        {
                                            comboBox_Dasboard_Devices.Items.Clear();
                                        }
                                        comboBox_Dasboard_Devices.Text = "";
                                        // Each attempt rescans the serial ports into the dashboard
                                        // list and connects to the first entry found.
                                        MySerial.GetAvailableSerialDevices(comboBox_Dasboard_Devices, false);
                                        if (comboBox_Dasboard_Devices.Items.Count > 0)
                                        {
                                            comboBox_Dasboard_Devices.SelectedIndex = 0;
                                            // Any leftover serial port object is closed and
                                            // disposed, and a new `SerialPort` is created, so
                                            // `Connect` never reuses a disposed port.
                                            if (m_Ct2ApplicationInfo.portSerialPort != null)
                                            {
                                                try
                                                {
                                                    if (m_Ct2ApplicationInfo.portSerialPort.IsOpen)
                                                    {
                                                        m_Ct2ApplicationInfo.portSerialPort.Close();
                                                    }
                                                }
                                                catch
                                                { }
                                                m_Ct2ApplicationInfo.portSerialPort.Dispose();
                                                m_Ct2ApplicationInfo.portSerialPort = null;
                                            }
                                            m_Ct2ApplicationInfo.portSerialPort = new SerialPort();
                                            // The port name is taken from the part between
                                            // `chrOpenHook` and ')'. For example, "CT2 (COM5)"
                                            // splits into "CT2 ", "COM5" and "", so index 1 gives
                                            // "COM5". An entry with no hook characters throws
                                            // here.
                                            Ct2.Type ct2 = Ct2.Connect(comboBox_Dasboard_Devices.Text.Split(new char[] { Properties.Resources.chrOpenHook, ')' })[1], ref m_Ct2ApplicationInfo, true, GLOBAL_SETTINGS_FILE);
                                            //#####
                                            if (ct2 == Ct2.Type.CT2STD || ct2 == Ct2.Type.CT2VGW || ct2 == Ct2.Type.CT2MST || ct2 == Ct2.Type.CT2SLV)
                                            {
                                                // The connection counts only for the four known
                                                // types. The unit is then identified and its details
                                                // copied, as in CONNECTING, so the later steps and
                                                // the file name below can use them.
                                                Ct2.Ct2Info ct2_info = Ct2.Identify(ref m_Ct2ApplicationInfo, GLOBAL_SETTINGS_FILE);
                                                m_Ct2ApplicationInfo.Type = ct2_info.TYPE;
                                                m_Ct2ApplicationInfo.deviceConnected = true;
                                                m_Ct2ApplicationInfo.appType = ct2_info.STRING;
                                                m_Ct2ApplicationInfo.appDescription = ct2_info.DESCRIPTION;
                                                m_Ct2ApplicationInfo.deviceIdentified = true;
                                                m_Ct2ApplicationInfo.deviceConfigurationRead = false;
                                                label_Status.Image = Properties.Resources.img_Connected;
                                                label_Status.Text = Properties.Resources.Connected0 + Properties.Resources.strSpace +
                                                                    Properties.Resources.strOpenHook + m_Ct2ApplicationInfo.portName +
                                                                    Properties.Resources.strCloseHook;
                                                //#########
                                                m_Ct2ApplicationInfo.deviceConnectedThroughPort = true;
                                                gotCT2 = true;
                                            }
                                            //#####
                                        }
                                        RetryTime--;
                                        Ct2.Delay(TIMER_INTERVAL_LONG);
                                    }
                                }
                                    // The speech upload follows the same reply rules as
                                    // SPEECHUPLOAD, but shows no dialogs on success and writes its
                                    // progress to the auto-config label.
                                    if (setConfigDone && gotCT2 && File.Exists(textBox_SpeechDataLocation.Text))
                                    {
                                        // `setConfigDone` is cleared before the upload and set
                                        // again only by OK or READY. A failed precondition or an
                                        // error reply therefore stops every later step.
                                        setConfigDone = false;
                                        textBox_SpeechDataLocation.BackColor = Ct2.BACKGROUND_COLOR_USING;
                                        textBox_SpeechDataLocation.Refresh();
                                        progressBar_TabProgram_SpeechUpload.Value = (0);
                                        if (CheckSpeechData(false) && ((Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2FunctionSpeechSetLanguageId(m_SpeechLanguageId, m_SpeechVersionId), "FNC", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false) == 2) && (m_SpeechResponses[1] == "OK")))
                                        {
                                            Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2FunctionSpeechUploadSpeechData(), "FNC", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
                                            bool responseOK = true;
                                            int recIndex = 1;
                                            do
                                            {
                                                switch (m_SpeechResponses[1])
                                                {
                                                    case ".":
                                                        progressBar_TabProgram_SpeechUpload.Enabled = true;
                                                        int autoConfigProgress = recIndex * (progressBar_TabProgram_SpeechUpload.Maximum - progressBar_TabProgram_SpeechUpload.Minimum) / m_SpeechData.Length;
                                                        progressBar_TabProgram_SpeechUpload.Value = (autoConfigProgress > progressBar_TabProgram_SpeechUpload.Maximum ? progressBar_TabProgram_SpeechUpload.Maximum : autoConfigProgress);
                                                        progressBar_TabProgram_SpeechUpload.Refresh();
                                                        SendSpeechRecords(NumOfRecordsToSendAtOnce, ref recIndex, m_SpeechData.Length);
                                                        break;
                                                    case "$":
                                                        SendSpeechRecords(NumOfRecordsToSendAtOnce, ref recIndex, m_SpeechData.Length);
                                                        Ct2.HandelSystemEvents();
                                                        break;
                                                    case "DATA":
                                                        Ct2.SetReceiveTimeout(ref m_Ct2ApplicationInfo, 10000);
                                                        label_TabProgram_AutoConfigState.Text = Properties.Resources.Uploading_speech_data;
                                                        label_TabProgram_AutoConfigState.Refresh();
                                                        SendSpeechRecords(NumOfRecordsToSendAtOnce, ref recIndex, m_SpeechData.Length);
                                                        break;
                                                    case "ERASE":
                                                        label_TabProgram_AutoConfigState.Text = Properties.Resources.Erasing_speech_memory;
                                                        label_TabProgram_AutoConfigState.Refresh();
                                                        Ct2.SetReceiveTimeout(ref m_Ct2ApplicationInfo, 15000);
                                                        break;
                                                    // OK ends the loop and marks the step as done.
                                                    // Unlike the manual upload, no result dialog is
                                                    // shown, so a run of units is not held up.
                                                    case "OK":
                                                        progressBar_TabProgram_SpeechUpload.Value = (progressBar_TabProgram_SpeechUpload.Maximum);
                                                        progressBar_TabProgram_SpeechUpload.Refresh();
                                                        setConfigDone = true;
                                                        responseOK = false;
                                                        break;
                                                    case "READY":
                                                        progressBar_TabProgram_SpeechUpload.Value = (progressBar_TabProgram_SpeechUpload.Maximum);
                                                        setConfigDone = true;
                                                        break;
                                                    case "TIMEOUT":
                                                        MessageBox.Show(Properties.Resources.Timeout_during_upload, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        Ct2.SendCt2Command(ref m_Ct2ApplicationInfo, "+++\r\r\r");
                                                        responseOK = false;
														break;
                                                    case "ABORTED":
                                                        MessageBox.Show(Properties.Resources.Upload_aborted_by_user, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        Ct2.SendCt2Command(ref m_Ct2ApplicationInfo, "+++\r\r\r");
                                                        responseOK = false;
														break;
                                                    case "MEMERROR":
                                                        MessageBox.Show(Properties.Resources.Memory_error_during_upload, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        Ct2.SendCt2Command(ref m_Ct2ApplicationInfo, "+++\r\r\r");
                                                        responseOK = false;
														break;
                                                    default:
                                                        MessageBox.Show(Properties.Resources.Unknown_error, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        Ct2.SendCt2Command(ref m_Ct2ApplicationInfo, "+++\r\r\r");
                                                        responseOK = false;
                                                        break;
                                                }
                                            } while (responseOK && Ct2.ReceiveCt2Response(ref m_Ct2ApplicationInfo, "FNC", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE) > 0);
                                        }
                                        // The receive timeout goes back to 10000, since ERASE may
                                        // have raised it to 15000.
                                        Ct2.SetReceiveTimeout(ref m_Ct2ApplicationInfo, 10000);
                                    }
                                    textBox_SpeechDataLocation.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                                    textBox_SpeechDataLocation.Refresh();
                                    //#####
                                    if (setConfigDone && gotCT2 && File.Exists(textBox_ConfigFileLocation.Text))
                                    {
                                        // Cleared first, so a configuration file that yields no
                                        // keys stops the remaining steps.
                                        setConfigDone = false;
                                        textBox_ConfigFileLocation.BackColor = Ct2.BACKGROUND_COLOR_USING;
                                        textBox_ConfigFileLocation.Refresh();
                                        progressBar_TabProgram_ConfigSend.Value = (0);
                                        drvIniFile Config = new drvIniFile(textBox_ConfigFileLocation.Text);
                                        String[] configKeys = null;
                                        // The `ini_CONFIG` section is read as key/value entries.
                                        // Each entry is split on `chrEqualSign`, and its value on
                                        // `chrSemiColon`.
                                        configKeys = Config.IniReadKeyValuePairs(Properties.Resources.ini_CONFIG);
                                        if (configKeys != null && configKeys.Length > 0)
                                        {
                                            setConfigDone = true;
                                            // The whole tab control is disabled while the settings
                                            // are sent, so no other settings can be edited during
                                            // the writes.
                                            tabControl_MainForm.Enabled = false;
                                            label_TabProgram_AutoConfigState.Text = Properties.Resources.Setting_configuration;
                                            label_TabProgram_AutoConfigState.Refresh();
                                            progressBar_TabProgram_ConfigSend.Enabled = true;
                                            progressBar_TabProgram_ConfigSend.Minimum = 0;
                                            progressBar_TabProgram_ConfigSend.Value = (0);
                                            progressBar_TabProgram_ConfigSend.Maximum = configKeys.Length;
                                            foreach (String config_key in configKeys)
                                            {
                                                // The progress bar's maximum is the number of keys.
                                                // It goes up by one per key and is guarded so it
                                                // never exceeds the maximum.
                                                if (progressBar_TabProgram_ConfigSend.Value < progressBar_TabProgram_ConfigSend.Maximum)
                                                {
                                                    progressBar_TabProgram_ConfigSend.Value++;
                                                    progressBar_TabProgram_ConfigSend.Refresh();
                                                }
                                                String[] configKeyValuePair = config_key.Split(new char[] { Properties.Resources.chrEqualSign });
                                                // The third field of each stored setting is forced
                                                // to "W" before it is sent, so a saved entry is
                                                // replayed as a write command. For example,
                                                // "ABC;12;R;5" becomes "ABC;12;W;5". An entry without
                                                // '=' or with fewer than three fields is skipped.
                                                String[] thisConfig = (configKeyValuePair.Length == 2) ? configKeyValuePair[1].Split(new char[] { Properties.Resources.chrSemiColon }) : new String[0];
                                                if (thisConfig.Length < 3)
                                                {
                                                    continue;
                                                }
                                                thisConfig[2] = "W";
                                                String fixedCommand = String.Join(Properties.Resources.strSemiColon, thisConfig);
                                                // The first field serves as the expected reply
                                                // prefix, and `true` is passed as the last argument.
                                                // A zero result shows the failing command and the
                                                // first reply field. The remaining keys are still
                                                // sent, and `setConfigDone` stays true.
                                                if (Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, fixedCommand, thisConfig[0], ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, true) == 0)
                                                {
                                                    MessageBox.Show(Properties.Resources.Error_during_writing_Command + configKeyValuePair[1] + "\r\n" +
                                                    Properties.Resources.str_Response__ + m_SpeechResponses[0]);
                                                }
                                            }
                                        }
                                        progressBar_TabProgram_ConfigSend.Value = (progressBar_TabProgram_ConfigSend.Maximum);
                                        progressBar_TabProgram_ConfigSend.Refresh();
                                    }
                                    textBox_ConfigFileLocation.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                                    textBox_ConfigFileLocation.Refresh();
                                    //#####
                                    if (setConfigDone && gotCT2 && checkBox_TabProgram_AutoConfigDoAddressCode.Checked)
                                    {
                                        textBox_AutoConfigAddressCode.BackColor = Ct2.BACKGROUND_COLOR_USING;
                                        textBox_AutoConfigAddressCode.Refresh();
                                        // The auto-config address code is copied into the system
                                        // and dashboard boxes before the update call, which gets
                                        // only the parameter id and two nulls.
                                        textBox_SystemAddressCode.Text = textBox_AutoConfigAddressCode.Text;
                                        textBox_Dashboard_AddressCode.Text = textBox_AutoConfigAddressCode.Text;
                                        Ct2.Delay(500);
                                        if (UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_ADDRESCODE, null, null) == false)
                                        {
                                            // If the update reports failure, `Undo` is applied to
                                            // the auto-config box. The box is then given the
                                            // system box's text in any case.
                                            textBox_AutoConfigAddressCode.Undo();
                                        }
                                        textBox_AutoConfigAddressCode.Modified = false;
                                        textBox_AutoConfigAddressCode.Text = textBox_SystemAddressCode.Text;
                                        textBox_AutoConfigAddressCode.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                                        textBox_AutoConfigAddressCode.Refresh();
                                    }

                                    //#####
                                    if (setConfigDone && gotCT2 && checkBox_TabProgram_AutoConfigDoPrefix.Checked)
                                    {
                                        textBox_AutoConfigPrefix.BackColor = Ct2.BACKGROUND_COLOR_USING;
                                        textBox_AutoConfigPrefix.Refresh();
                                        // The prefix follows the same pattern as the address code,
                                        // except that only the system prefix box is filled before
                                        // `CONFIG_POSTPREFIX` is written.
                                        textBox_SystemPrefix.Text = textBox_AutoConfigPrefix.Text;
                                        Ct2.Delay(500);
                                        if (UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_POSTPREFIX, null, null) == false)
                                        {
                                            textBox_AutoConfigPrefix.Undo();
                                        }
                                        textBox_AutoConfigPrefix.Modified = false;
                                        textBox_AutoConfigPrefix.Text = textBox_SystemPrefix.Text;
                                        textBox_AutoConfigPrefix.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                                        textBox_AutoConfigPrefix.Refresh();
                                    }
                                    //#####
                                    if (setConfigDone && gotCT2)
                                    {
                                        // The unit's state after configuration is saved under
                                        // `dir_AutoSave` in the storage location. The folder is
                                        // created on first use.
                                        if (!Directory.Exists(textBox_Dasboard_StorageLocation.Text + Properties.Resources.strBackslash + Properties.Resources.dir_AutoSave))
                                        {
                                            Directory.CreateDirectory(textBox_Dasboard_StorageLocation.Text + Properties.Resources.strBackslash + Properties.Resources.dir_AutoSave);
                                        }
                                        // Info and configuration are read again, and the result is
                                        // stored in `setConfigDone`. The file below is written only
                                        // when both reads succeeded.
                                        setConfigDone = ReadAndShowCt2Info() && ReadAndShowCt2Configuration(Ct2.Catagory.ALL);
                                        if (setConfigDone)
                                        {
                                            // The name holds the type, serial, address code and
                                            // friendly name, with spaces turned into
                                            // `chrUnderscore`, and has no timestamp. A second pass
                                            // on the same unit, with the same address and name,
                                            // replaces the earlier file.
                                            String FileName_On_PC = textBox_Dasboard_StorageLocation.Text + Properties.Resources.strBackslash + Properties.Resources.dir_AutoSave + Properties.Resources.strBackslash +
                                                                        m_Ct2ApplicationInfo.appType +
                                                                        m_Ct2ApplicationInfo.appSerial + Properties.Resources.strUnderscore +
                                                                        textBox_SystemAddressCode.Text + Properties.Resources.strUnderscore +
                                                                        textBox_SystemFriendlyName.Text.Replace(' ', Properties.Resources.chrUnderscore).Replace('/', '-').Replace('\\', '-') +
                                                                        Properties.Resources.ext_ccf;
                                            label_TabProgram_AutoConfigState.Text = Properties.Resources.Saving_configuration_for_devic + m_Ct2ApplicationInfo.appType + m_Ct2ApplicationInfo.appSerial + Properties.Resources.strDotDotDot;
                                            label_TabProgram_AutoConfigState.Refresh();
                                            drvIniFile iniconfile = new drvIniFile(FileName_On_PC);
                                            if (File.Exists(FileName_On_PC))
                                            {
                                                // Any existing file is deleted first, so keys left
                                                // over from an earlier save cannot mix with the new
                                                // values.
                                                File.Delete(FileName_On_PC);
                                            }
                                            // The header comes first, then every info row in the
                                            // `ini_INFO` section and every configuration row in
                                            // `ini_CONFIG`. Each row is stored under its second
                                            // field as the key, and its value is the whole row
                                            // joined with `strSemiColon`. For example, the row
                                            // CFG, 12, R, 5 is stored as key "12" with value
                                            // "CFG;12;R;5".
                                            ConfigFile.ConfigFileWriteHaeder(iniconfile, m_Ct2ApplicationInfo);
                                            foreach (String[] line in InfoArray)
                                            {
                                                iniconfile.IniWriteValue(Properties.Resources.ini_INFO, line[1], String.Join(Properties.Resources.strSemiColon, line));
                                            }
                                            foreach (String[] line in ConfigArray)
                                            {
                                                iniconfile.IniWriteValue(Properties.Resources.ini_CONFIG, line[1], String.Join(Properties.Resources.strSemiColon, line));
                                            }
                                        }
                                    }
                                    // The serial port is released after every pass, whatever the
                                    // outcome, so the next unit plugged in can be flashed.
                                    try
                                    {
                                        if (m_Ct2ApplicationInfo.portSerialPort != null)
                                        {
                                            if (m_Ct2ApplicationInfo.portSerialPort.IsOpen)
                                            {
                                                m_Ct2ApplicationInfo.portSerialPort.Close();
                                            }
                                            m_Ct2ApplicationInfo.portSerialPort.Dispose();
                                            m_Ct2ApplicationInfo.portSerialPort = null;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Ct2.LogError(ex, GLOBAL_SETTINGS_FILE);
                                        if (m_Ct2ApplicationInfo.portSerialPort != null)
                                        {
                                            m_Ct2ApplicationInfo.portSerialPort.Dispose();
                                            m_Ct2ApplicationInfo.portSerialPort = null;
                                        }
                                    }
                                    m_Ct2ApplicationInfo.deviceConnected = false;
                                    m_Ct2ApplicationInfo.deviceIdentified = false;
                                    m_Ct2ApplicationInfo.deviceConfigurationRead = false;
                                    m_Ct2ApplicationInfo.deviceConnectedThroughFile = false;
                                    m_Ct2ApplicationInfo.deviceConnectedThroughPort = false;
                                    // Marks that one unit has been done, so later passes of this
                                    // run skip the warm reset at the start.
                                    DeviceAlreadyProgrammed = true;
                                //#####
                                progressBar_TabProgram_ConfigSend.Value = 0;
                                progressBar_TabProgram_FirmwareProgram.Value = 0;
                                progressBar_TabProgram_SpeechUpload.Value = 0;
                                // The stop handler is called directly to end the pass. This case
                                // never assigns `processState` itself. If the user declines the
                                // prompt, the state stays AUTOCONFIG and the prompt returns on the
                                // next tick.
                                button_StopAutoConfig_Click(null, null);
                            }
                        }
                        break;

                    // AUTOUPDATE updates every attached unit in a row. It first flashes any unit
                    // found sitting in the bootloader with no firmware. Then, for each serial unit
                    // it finds, it backs up the configuration and logs a report line, flashes
                    // firmware through the bootloader, and waits for the unit to reconnect. After
                    // that it uploads speech, restores the backed-up configuration, logs a second
                    // report line, and cold-resets the unit.
                    case ProcessStates.AUTOUPDATE:
                        bool DeviceReconnected = false;
                        bool FirmwareProgramOK = false;
                        // The GSM and VoIP info timers are stopped so they do not query a unit
                        // while the update is running. They are started again at the end of this
                        // case. An exception skips that restart; the state then stays AUTOUPDATE,
                        // and the next tick comes back here.
                        timer_GsmInfo.Stop();
                        timer_VoIPInfo.Stop();
                        // The index picks one of the two images in each embedded firmware array.
                        // It starts at 0 and is switched on a device-ID mismatch. During the unit
                        // loop it is set from the unit's chip ID.
                        int SelectedFirmwareIndex = 0;
                        if (MessageBox.Show(Properties.Resources.ConnectPowerSupply, Properties.Resources.Update_devices,
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                        {
                            // With neither firmware nor speech chosen, nothing is done. The timers
                            // are restarted and the state returns to INIT.
                            if ((textBox_TabUpdate_Firmware.Text.Length == 0) && (textBox_TabUpdate_Speech.Text.Length == 0))
                            {
                                MessageBox.Show(Properties.Resources.Please_select_firmware_and_or_, Properties.Resources.Update_devices, MessageBoxButtons.OK, MessageBoxIcon.Information);

                            }
                            else if (m_Ct2ApplicationInfo.deviceConnected)
                            {
                                // The update refuses to run while a unit is connected, because it
                                // opens and closes ports itself for every unit in the list.
                                MessageBox.Show(Properties.Resources.Please_disconnect_any_device_f, Properties.Resources.Update_devices, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                CurrentAction(Properties.Resources.Detecting_device_s);
                                //#####
                                while (GetHidDevice())
                                {
                                    UpdateLog(Properties.Resources.Detecting_device_s_with_no_fir, true);
                                    bool retryFirmware = true;
                                    while (retryFirmware)
                                    {
                                        retryFirmware = false;
                                        // The code waits up to `TIMER_ALIVE_INTERVAL` polls of 100
                                        // ms for the HID device to disappear. If it goes, nothing
                                        // is flashed, and the outer loop checks again. A device
                                        // still present after the whole wait is treated as having
                                        // no firmware.
                                        int userTimeout = TIMER_ALIVE_INTERVAL;
                                        while (userTimeout > 0)
                                        {
                                            if (GetHidDevice() == false)
                                            {
                                                break;
                                            }
                                            userTimeout--;
                                            Ct2.Delay(100);
                                        }
                                        if (userTimeout == 0 && GetHidDevice())
                                        {
                                            CurrentAction(Properties.Resources.Device_with_no_firmware_detect);
                                            CurrentAction(Properties.Resources.Connect_to_bootloader_to_progr);

                                            #region Program firmware
                                            UpdateLog(Properties.Resources.Firmware_upload, false);
                                            progressBar_TabUpdate_DeviceProgress.Minimum = 0;
                                            progressBar_TabUpdate_DeviceProgress.Maximum = 100;
                                            progressBar_TabUpdate_DeviceProgress.Value = 0;
                                            textBox_TabUpdate_Firmware.BackColor = Ct2.BACKGROUND_COLOR_USING;
                                            textBox_TabUpdate_Firmware.Refresh();
                                            //##### create temporarily firmware file
                                            String Chosen_File_Cyacd_Temp = Path.GetTempPath() + Properties.Resources.tempFile_Ct2tempfileCyacd;
                                            if (File.Exists(Chosen_File_Cyacd_Temp))
                                            {
                                                File.Delete(Chosen_File_Cyacd_Temp);
                                            }
                                            if (radioButton_VoIPIP.Checked)
                                            {
                                                File.WriteAllLines(Chosen_File_Cyacd_Temp, ((comboBox_DashBoard_Language.Text == "Deutsch") ? CT2VGWFirmware_DE.CT2_latest_data[SelectedFirmwareIndex] : CT2VGWFirmware_NL.CT2_latest_data[SelectedFirmwareIndex]));
                                            }
                                            else
                                            {
                                                File.WriteAllLines(Chosen_File_Cyacd_Temp, ((comboBox_DashBoard_Language.Text == "Deutsch") ? CT2Firmware_DE.CT2_latest_data[SelectedFirmwareIndex] : CT2Firmware_NL.CT2_latest_data[SelectedFirmwareIndex]));
                                            }
                                            Chosen_File_Cyacd = Chosen_File_Cyacd_Temp;
                                            // The step count and step size come from the temporary
                                            // file just written. They feed `ProgressUpdate2`,
                                            // which drives the update tab's progress bar.
                                            Cyacd_lines = File.ReadAllLines(Chosen_File_Cyacd).Length - 1;
                                            progressBarStepSize = 100.0 / Cyacd_lines;
                                            //#####
                                            byte theAppID = 0x01;
                                            long hex = Int64.Parse(Properties.Resources.str000000000000, System.Globalization.NumberStyles.HexNumber);
                                            byte[] theSecurityKey = BitConverter.GetBytes(hex);
                                            Array.Reverse(theSecurityKey);
                                            USBDeviceList usbDevices;
                                            CyHidDevice myHidDevice;
                                            usbDevices = new USBDeviceList(CyConst.DEVICES_HID);
                                            myHidDevice = usbDevices[0] as CyHidDevice;
                                            myHidDevice.ReadInput();
                                            usbDevices.Dispose();
                                            //NB need to remove first two bytes from security key if not 0x000000000000
                                            if (hex == 0)
                                            {
                                                theSecurityKey = null;
                                            }
                                            else
                                            {
                                                for (int i = 0; i < 6; i++)
                                                {
                                                    theSecurityKey[i] = theSecurityKey[i + 2];
                                                }
                                            }
                                            comm_data.OpenConnection = OpenConnection;
                                            comm_data.CloseConnection = CloseConnection;
                                            comm_data.ReadData = ReadData;
                                            comm_data.WriteData = WriteData;
                                            comm_data.MaxTransferSize = 64;
                                            //##### Bootloader program out attempts
                                            ReturnCodes Error_Code = ReturnCodes.CYRET_SUCCESS;
                                            progressBarProgress = 0;
                                            progressBar_TabUpdate_DeviceProgress.Value = (0);
                                            progressBar_TabUpdate_DeviceProgress.Enabled = true;
                                            Bootloader_Utils.CyBtldr_ProgressUpdate progressUpdate = ProgressUpdate2;
                                            Error_Code = (ReturnCodes)Bootloader_Utils.CyBtldr_Program(Chosen_File_Cyacd, theSecurityKey, theAppID, ref comm_data, progressUpdate);
                                            if (Error_Code == ReturnCodes.CYRET_SUCCESS)
                                            {
                                                progressBar_TabUpdate_DeviceProgress.Value = progressBar_TabUpdate_DeviceProgress.Maximum;
                                                progressBar_TabUpdate_DeviceProgress.Refresh();
                                                UpdateLog(Properties.Resources.strOK, true);
                                                FirmwareProgramOK = true;
                                            }
                                            else if (((ReturnCodes.CYRET_ERR_DEVICE_MASK) == ((ReturnCodes)((UInt32)Error_Code & 0x6))))
                                            {
                                                // A device-ID mismatch is detected by masking the
                                                // code with 0x6. The index then switches to the
                                                // other image, and after a 2 s pause `continue`
                                                // restarts the retry loop, which rewrites the
                                                // temporary file from the other array.
                                                UpdateLog(Properties.Resources.ERROR_Device_ID_Not_Matching, true);
                                                if (SelectedFirmwareIndex == 0)
                                                {
                                                    SelectedFirmwareIndex = 1;
                                                }
                                                else
                                                {
                                                    SelectedFirmwareIndex = 0;
                                                }
                                                System.Threading.Thread.Sleep(2000);
                                                retryFirmware = true;
                                                continue;
                                            }
                                            else if ((ReturnCodes.CYRET_ERR_COMM_MASK) == ((ReturnCodes)((UInt32)Error_Code & 0x2000)))
                                            {
                                                UpdateLog(Properties.Resources.ERROR_Communication_Error, true);
                                            }
                                            else if ((ReturnCodes.CYRET_ERR_SECURITY_MASK) == ((ReturnCodes)((UInt32)Error_Code & 0x4)))
                                            {
                                                UpdateLog(Properties.Resources.ERROR_Check_Security_Key, true);
                                            }
                                            else
                                            {
                                                UpdateLog(Properties.Resources.ERROR_Program_failed + Error_Code.ToString(), true);
                                            }
                                            // Success and the other failures both reach this
                                            // point: a 15 s delay, then `Disconnect`. The retry
                                            // flag is false, so control returns to the outer HID
                                            // loop. That loop flashes again only if a HID device
                                            // is still present.
                                            Ct2.Delay(15000);
                                            Ct2.Disconnect(ref m_Ct2ApplicationInfo);
                                            #endregion
                                        }
                                    }
                                }
                                CurrentAction(Properties.Resources.Searching_for_devices_to_updat);
                                listBox_TabUpdate_Devices.Items.Clear();
                                // The list is sorted, so units are handled in the order of their
                                // item text. Item 0 is always the one being worked on. It is
                                // removed only once its update has finished, so a `continue` in
                                // the loop starts the same unit over again.
                                listBox_TabUpdate_Devices.Sorted = true;
                                textBox_TabUpdate_Log.Text = "";
                                //### Start actual update
                                UpdateLog(Properties.Resources.Scanning_for_devices, true);
                                // Serial units that can be updated are listed, and the number
                                // found is written to the log before the loop starts.
                                MySerial.GetAvailableDevicesToUpdate(listBox_TabUpdate_Devices);
                                UpdateLog(Properties.Resources.Found + listBox_TabUpdate_Devices.Items.Count + Properties.Resources._device_s_for_update, true);
                                if (listBox_TabUpdate_Devices.Items.Count > 0)
                                {
                                    progressBar_TabUpdate_DeviceProgress.Value = 0;
                                    progressBar_TabUpdate_DeviceProgress.Enabled = false;
                                    // The loop runs until the list is empty. Each pass either
                                    // removes item 0 at its end or restarts on the same item after
                                    // a device-ID mismatch.
                                    while (listBox_TabUpdate_Devices.Items.Count > 0)
                                    {
                                        //################
                                        // #### variables used when saving update results to .csv file
                                        String myDevice;
                                        String myPortNameStarted;
                                        String myPortNameNow     = null;
                                        String myConfigSaveFile  = null;
                                        //################
                                        // parse portname out of found devices
                                        myPortNameStarted = Ct2.GetPortnameFromItemName(listBox_TabUpdate_Devices.Items[0].ToString());
                                        // The label is the first eight characters of the item,
                                        // trimmed. It is used in the log and, through
                                        // `FindString`, to find the same unit again after it
                                        // reconnects on what may be a different port. An item
                                        // shorter than eight characters throws here.
                                        myDevice          = (listBox_TabUpdate_Devices.Items[0].ToString()).Substring(0, 8); myDevice = myDevice.Trim();
                                        //###
                                        UpdateLog(myDevice + Properties.Resources.strOpenHook + myPortNameStarted + Properties.Resources.strCloseHook + Properties.Resources.strColon + Properties.Resources.strSpace + Properties.Resources.Connecting0, false);
                                        // Connecting tries the port the unit was listed on. A type
                                        // other than the four known ones logs the unit as
                                        // unsupported and goes on to release it and remove it from
                                        // the list.
                                        Ct2.Type ct2 = Ct2.Connect(myPortNameStarted, ref m_Ct2ApplicationInfo, true, GLOBAL_SETTINGS_FILE);
                                        if (ct2 == Ct2.Type.CT2STD || ct2 == Ct2.Type.CT2VGW || ct2 == Ct2.Type.CT2MST || ct2 == Ct2.Type.CT2SLV)
                                        {
                                            UpdateLog(Properties.Resources.strOK, true);
                                            CurrentAction(Properties.Resources.Backup_device_data);
                                            Ct2.Ct2Info ct2_info = Ct2.Identify(ref m_Ct2ApplicationInfo, GLOBAL_SETTINGS_FILE);
                                            if (ct2_info.TYPE == Ct2.Type.CT2STD || ct2_info.TYPE == Ct2.Type.CT2VGW || ct2_info.TYPE == Ct2.Type.CT2MST || ct2_info.TYPE == Ct2.Type.CT2SLV)
                                            {
                                                //##############
                                                String Chosen_File_Cyacd_Temp = Path.GetTempPath() + Properties.Resources.tempFile_Ct2tempfileCyacd;
                                                if (File.Exists(Chosen_File_Cyacd_Temp))
                                                {
                                                    File.Delete(Chosen_File_Cyacd_Temp);
                                                }
                                                // The unit's chip ID selects the image: LP032 uses
                                                // index 0 and LP035 uses index 1. Any other ID keeps
                                                // the index from the previous unit or the previous
                                                // switch.
                                                if (ct2_info.PSOCDEVICEID == FirmwareChipTypes.PSOC4_CHIP_IDS[(int)FirmwareChipTypes.PSOC4_CHIP_TYPES.PSOC4_CHIP_TYPE_PSOC_4_LP032])
                                                {
                                                    SelectedFirmwareIndex = 0;
                                                    UpdateLog(myDevice + Properties.Resources.strOpenHook + myPortNameStarted + Properties.Resources.strCloseHook + Properties.Resources.strColon + Properties.Resources.strSpace + Properties.Resources.strLP032DeviceDetectedOK, true);
                                                }
                                                else if (ct2_info.PSOCDEVICEID == FirmwareChipTypes.PSOC4_CHIP_IDS[(int)FirmwareChipTypes.PSOC4_CHIP_TYPES.PSOC4_CHIP_TYPE_PSOC_4_LP035])
                                                {
                                                    SelectedFirmwareIndex = 1;
                                                    UpdateLog(myDevice + Properties.Resources.strOpenHook + myPortNameStarted + Properties.Resources.strCloseHook + Properties.Resources.strColon + Properties.Resources.strSpace + Properties.Resources.strLP035DeviceDetectedOK, true);
                                                }
                                                //##############                                            
                                                Chosen_File_Cyacd = Chosen_File_Cyacd_Temp;
                                                m_Ct2ApplicationInfo.Type = ct2_info.TYPE;
                                                m_Ct2ApplicationInfo.deviceConnected = true;
                                                m_Ct2ApplicationInfo.deviceConnectedThroughPort = true;
                                                m_Ct2ApplicationInfo.deviceConnectedThroughServer = false;
                                                m_Ct2ApplicationInfo.deviceConnectedThroughFile = false;
                                                m_Ct2ApplicationInfo.appType = ct2_info.STRING;
                                                m_Ct2ApplicationInfo.appDescription = ct2_info.DESCRIPTION;
                                                m_Ct2ApplicationInfo.deviceIdentified = true;
                                                m_Ct2ApplicationInfo.deviceConfigurationRead = false;
                                                label_Status.Image = Properties.Resources.img_Connected;
                                                label_Status.Text = Properties.Resources.Connected0 + Properties.Resources.strSpace +
                                                                    Properties.Resources.strOpenHook + m_Ct2ApplicationInfo.portName +
                                                                    Properties.Resources.strCloseHook;
                                                // The backup message is logged only when a full
                                                // update is chosen. With update-only, the log notes
                                                // that only firmware will be updated.
                                                if (!checkBox_UpdateOnly.Checked)
                                                {
                                                    UpdateLog(myDevice + Properties.Resources.strOpenHook + myPortNameStarted + Properties.Resources.strCloseHook + Properties.Resources.strColon + Properties.Resources.strSpace + Properties.Resources.txt_BackupConfiguration, false);
                                                }
                                                else
                                                {
                                                    UpdateLog(myDevice + Properties.Resources.strOpenHook + myPortNameStarted + Properties.Resources.strCloseHook + Properties.Resources.strColon + Properties.Resources.strSpace + Properties.Resources.strFIRMWAREUPDATEONLY, true);
                                                }
                                                // Flashing depends on a successful read of both the
                                                // info and the full configuration. If either fails,
                                                // the unit is logged as not read and goes straight
                                                // to the reset and removal steps at the end of the
                                                // pass.
                                                if (ReadAndShowCt2Info() && ReadAndShowCt2Configuration(Ct2.Catagory.ALL))
                                                {
                                                    //##############
                                                    if (m_Ct2ApplicationInfo.Type == Ct2.Type.CT2MST)
                                                    {
                                                        // Master and slave units always get the NL V2.3
                                                        // images, whatever the language or VoIP choice. The
                                                        // remaining types use the same language and VoIP
                                                        // choice as the first phase.
                                                        textBox_TabUpdate_Firmware.Text = Properties.Resources.strCT2MASTERFirmware + "V2.3 (build 600)";
                                                        textBox_TabUpdate_Speech.Text = CT2Speech_NL_V2_3.CT2_latest_version;
                                                        File.WriteAllLines(Chosen_File_Cyacd_Temp, CT2MSTFirmware_NL_V_2_3.CT2_latest_data[SelectedFirmwareIndex]);
                                                    }
                                                    else if (m_Ct2ApplicationInfo.Type == Ct2.Type.CT2SLV)
                                                    {
                                                        textBox_TabUpdate_Firmware.Text = Properties.Resources.strCT2SLAVEFirmware + "V2.3 (build 600)";
                                                        textBox_TabUpdate_Speech.Text = CT2Speech_NL_V2_3.CT2_latest_version;
                                                        File.WriteAllLines(Chosen_File_Cyacd_Temp, CT2SLVFirmware_NL_V_2_3.CT2_latest_data[SelectedFirmwareIndex]);
                                                    }
                                                    else
                                                    {
                                                        textBox_TabUpdate_Firmware.Text = Properties.Resources.strCT2Firmware + "V2.4 (build 21)";
                                                        textBox_TabUpdate_Speech.Text = CT2Speech_NL.CT2_latest_version;
                                                        if (radioButton_VoIPIP.Checked)
                                                        {
                                                            File.WriteAllLines(Chosen_File_Cyacd_Temp, ((comboBox_DashBoard_Language.Text == "Deutsch") ? CT2VGWFirmware_DE.CT2_latest_data[SelectedFirmwareIndex] : CT2VGWFirmware_NL.CT2_latest_data[SelectedFirmwareIndex]));
                                                        }
                                                        else
                                                        {
                                                            File.WriteAllLines(Chosen_File_Cyacd_Temp, ((comboBox_DashBoard_Language.Text == "Deutsch") ? CT2Firmware_DE.CT2_latest_data[SelectedFirmwareIndex] : CT2Firmware_NL.CT2_latest_data[SelectedFirmwareIndex]));
                                                        }
                                                    }
                                                    if (!checkBox_UpdateOnly.Checked)
                                                    {
                                                        // The backup name has no timestamp, only the type
                                                        // and serial plus `strBackup`. Each update run
                                                        // overwrites the same file, and the restore step
                                                        // later reads this exact path.
                                                        myConfigSaveFile = textBox_Dasboard_StorageLocation.Text + Properties.Resources.strBackslash +
                                                                            Properties.Resources.strBackup + Properties.Resources.strBackslash +
                                                                            m_Ct2ApplicationInfo.appType + m_Ct2ApplicationInfo.appSerial + Properties.Resources.strSpace +
                                                                            Properties.Resources.strDash + Properties.Resources.strSpace + Properties.Resources.strBackup +
                                                                            Properties.Resources.ext_ccf;
                                                        SaveConfigToFile(myConfigSaveFile);
                                                        UpdateLog(Properties.Resources.strOK, true);
                                                        Ct2.Delay(TIMER_INTERVAL_LONG);
                                                    }
                                                    //#####
                                                    if (!File.Exists(textBox_Dasboard_StorageLocation.Text + Properties.Resources.strBackslash + Properties.Resources.fileName_Ct2UpdateReportCsv))
                                                    {
                                                        // The report file is created with its header line
                                                        // only when it does not exist yet. Backup lines and
                                                        // update lines are then appended to the same file.
                                                        File.AppendAllText(textBox_Dasboard_StorageLocation.Text + Properties.Resources.strBackslash + Properties.Resources.fileName_Ct2UpdateReportCsv,
                                                            Properties.Resources.header_TimestampReportDeviceIDTypeVersionAddresCodeFriendlyNameHwOptionsRN);
                                                    }
                                                    // The timestamp is built field by field: the year is
                                                    // formatted with `str0000`, and the other fields
                                                    // with `str00`. Date and time parts are separated by
                                                    // "-" and ":".
                                                    String timeStamp = DateTime.Now.Year.ToString(Properties.Resources.str0000) + "-" +
                                                                        DateTime.Now.Month.ToString(Properties.Resources.str00) + "-" +
                                                                        DateTime.Now.Day.ToString(Properties.Resources.str00) + " " +
                                                                        DateTime.Now.Hour.ToString(Properties.Resources.str00) + ":" +
                                                                        DateTime.Now.Minute.ToString(Properties.Resources.str00) + ":" +
                                                                        DateTime.Now.Second.ToString(Properties.Resources.str00);
                                                    // Each set bit adds a name followed by `strComma`
                                                    // and `strSpace`, in the order 0x08, 0x01, 0x10,
                                                    // 0x02, 0x04, 0x20, 0x40, 0x80. For example, 0x19
                                                    // yields the ISM868 receiver, phone line and GSM
                                                    // names in that order.
                                                    String hardware = ((m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 0x08) > 0 ? Properties.Resources.strISM868Receiver + Properties.Resources.strComma + Properties.Resources.strSpace : "") +
                                                                    ((m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 0x01) > 0 ? Properties.Resources.strPhoneline + Properties.Resources.strComma + Properties.Resources.strSpace : "") +
                                                                    ((m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 0x10) > 0 ? Properties.Resources.strGSM + Properties.Resources.strComma + Properties.Resources.strSpace : "") +
                                                                    ((m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 0x02) > 0 ? Properties.Resources.strEthernet + Properties.Resources.strComma + Properties.Resources.strSpace : "") +
                                                                    ((m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 0x04) > 0 ? Properties.Resources.strBluetoothLowEnergy + Properties.Resources.strComma + Properties.Resources.strSpace : "") +
                                                                    ((m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 0x20) > 0 ? Properties.Resources.strWiFi + Properties.Resources.strComma + Properties.Resources.strSpace : "") +
                                                                    ((m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 0x40) > 0 ? Properties.Resources.strExternalIO + Properties.Resources.strComma + Properties.Resources.strSpace : "") +
                                                                    ((m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 0x80) > 0 ? Properties.Resources.strVoIP + Properties.Resources.strComma + Properties.Resources.strSpace : "");
                                                    // Spaces and then `chrComma` characters are trimmed
                                                    // from both ends of the joined list.
                                                    hardware = hardware.Trim(new char[] { ' ' }).Trim(new char[] { Properties.Resources.chrComma });
                                                    String[] response = null;
                                                    // The address-code setting is requested up to 10
                                                    // times. The loop stops once the reply is null, has
                                                    // more than three fields, or starts with `ini_CFG`.
                                                    int retries = 10;
                                                    do
                                                    {
                                                        Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2ConfigParameter(Ct2.CONFIG_PARAMETERS.CONFIG_ADDRESCODE), null, ref response, null, false);
                                                        retries--;
                                                    }
                                                    while ((response != null && response.Length <= 3 && response[0] != Properties.Resources.ini_CFG && retries > 0));
                                                    // The fourth reply field is written as the address
                                                    // code. Any exception while building or writing this
                                                    // line is swallowed, so a bad reply only leaves this
                                                    // report line out.
                                                    try { File.AppendAllText(textBox_Dasboard_StorageLocation.Text + Properties.Resources.strBackslash + Properties.Resources.fileName_Ct2UpdateReportCsv,
                                                        timeStamp + Properties.Resources.strSemiBackupSemi +
                                                        m_Ct2ApplicationInfo.appSerial + Properties.Resources.strSemiColon + m_Ct2ApplicationInfo.appType + Properties.Resources.strSemiColon + m_Ct2ApplicationInfo.appVersion + Properties.Resources.strSemiColon +
                                                        response[3] + Properties.Resources.strSemiColon +
                                                        m_Ct2ApplicationInfo.appFriendlyname + Properties.Resources.strSemiColon + hardware + "\r\n"); } catch { }
                                                    //##### start the stuff
                                                    FirmwareProgramOK = false;
                                                    // ##############
                                                    CurrentAction(Properties.Resources.Start_and_run_the_bootloader_t);
                                                    // ##############
                                                    Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2FunctionColdResetNow(), "FNC", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
                                                    // After the cold reset the serial link is closed.
                                                    // The code then waits for the unit to appear as a
                                                    // HID bootloader connection before flashing.
                                                    Ct2.Disconnect(ref m_Ct2ApplicationInfo);
                                                    UpdateLog(myDevice + Properties.Resources.strOpenHook + myPortNameStarted + Properties.Resources.strCloseHook + Properties.Resources.strColon + Properties.Resources.strSpace + Properties.Resources.Waiting_for_bootloader, false);
                                                    if (WaitOnValidHIDConnectionForUpdate())
                                                    {
                                                        UpdateLog(Properties.Resources.strOK, true);
                                                        UpdateLog(myDevice + Properties.Resources.strOpenHook + myPortNameStarted + Properties.Resources.strCloseHook + Properties.Resources.strColon + Properties.Resources.strSpace + Properties.Resources.strFirmwareUpload + Properties.Resources.strDotDotDot, false);
                                                        progressBar_TabUpdate_DeviceProgress.Minimum = 0;
                                                        progressBar_TabUpdate_DeviceProgress.Maximum = 100;
                                                        progressBar_TabUpdate_DeviceProgress.Value = 0;
                                                        textBox_TabUpdate_Firmware.BackColor = Ct2.BACKGROUND_COLOR_USING;
                                                        textBox_TabUpdate_Firmware.Refresh();
                                                        Cyacd_lines = File.ReadAllLines(Chosen_File_Cyacd).Length - 1;
                                                        progressBarStepSize = 100.0 / Cyacd_lines;
                                                        byte x2_theAppID = 0x01;
                                                        long x2_hex = Int64.Parse(Properties.Resources.str000000000000, System.Globalization.NumberStyles.HexNumber);
                                                        byte[] x2_theSecurityKey = BitConverter.GetBytes(x2_hex);
                                                        Array.Reverse(x2_theSecurityKey);
                                                        USBDeviceList x2_usbDevices;
                                                        CyHidDevice x2_myHidDevice;
                                                        x2_usbDevices = new USBDeviceList(CyConst.DEVICES_HID);
                                                        x2_myHidDevice = x2_usbDevices[0] as CyHidDevice;
                                                        x2_myHidDevice.ReadInput();
                                                        x2_usbDevices.Dispose();
                                                        // Same key handling as in the other flashing paths:
                                                        // a zero value sends null, any other value is moved
                                                        // left by two bytes.
                                                        if (x2_hex == 0)
                                                        {
                                                            x2_theSecurityKey = null;
                                                        }
                                                        else
                                                        {
                                                            for (int i = 0; i < 6; i++)
                                                            {
                                                                x2_theSecurityKey[i] = x2_theSecurityKey[i + 2];
                                                            }
                                                        }
                                                        comm_data.OpenConnection = OpenConnection;
                                                        comm_data.CloseConnection = CloseConnection;
                                                        comm_data.ReadData = ReadData;
                                                        comm_data.WriteData = WriteData;
                                                        comm_data.MaxTransferSize = 64;
                                                        ReturnCodes Error_Code = ReturnCodes.CYRET_SUCCESS;
                                                        progressBarProgress = 0;
                                                        progressBar_TabUpdate_DeviceProgress.Value = (0);
                                                        progressBar_TabUpdate_DeviceProgress.Enabled = true;
                                                        Bootloader_Utils.CyBtldr_ProgressUpdate progressUpdate2 = ProgressUpdate2;
                                                        Error_Code = (ReturnCodes)Bootloader_Utils.CyBtldr_Program(Chosen_File_Cyacd, x2_theSecurityKey, x2_theAppID, ref comm_data, progressUpdate2);
                                                        if (Error_Code == ReturnCodes.CYRET_SUCCESS)
                                                        {
                                                            progressBar_TabUpdate_DeviceProgress.Value = progressBar_TabUpdate_DeviceProgress.Maximum;
                                                            progressBar_TabUpdate_DeviceProgress.Refresh();
                                                            UpdateLog(Properties.Resources.strOK, true);
                                                            FirmwareProgramOK = true;
                                                        }
                                                        else
                                                        {
                                                            // After a device-ID mismatch the other image index
                                                            // is chosen, and the code waits for the unit to come
                                                            // back over serial. The `continue` below then
                                                            // restarts the loop on the same list item. That pass
                                                            // reads the chip ID again before writing the
                                                            // temporary file.
                                                            if (((ReturnCodes.CYRET_ERR_DEVICE_MASK) == ((ReturnCodes)((UInt32)Error_Code & 0x6))))
                                                            {
                                                                UpdateLog(Properties.Resources.ERROR_Device_ID_Not_Matching, true);
                                                                if (SelectedFirmwareIndex == 0)
                                                                {
                                                                    SelectedFirmwareIndex = 1;
                                                                }
                                                                else
                                                                {
                                                                    SelectedFirmwareIndex = 0;
                                                                }
                                                                UpdateLog(myDevice + Properties.Resources.strOpenHook + myPortNameStarted + Properties.Resources.strCloseHook + Properties.Resources.strColon + Properties.Resources.strSpace + Properties.Resources.Waiting_on_reconnect, false);
                                                                // The reconnect wait makes up to 20 tries, each
                                                                // starting with a `TRANSMITTER_INFO_CLEAR_DELAY`
                                                                // pause and a fresh scan of the updatable units.
                                                                int timeUAfter = 20;
                                                                DeviceReconnected = false;
                                                                //###############
                                                                while ((!DeviceReconnected) && (timeUAfter > 0))
                                                                {
                                                                    Ct2.Delay(TRANSMITTER_INFO_CLEAR_DELAY);
                                                                    listBox_TabUpdate_DevicesTemp.Items.Clear();
                                                                    MySerial.GetAvailableDevicesToUpdate(listBox_TabUpdate_DevicesTemp);
                                                                    // `FindString` returns the first item that starts
                                                                    // with the label, ignoring case, or -1 when none
                                                                    // does.
                                                                    int item_Index = listBox_TabUpdate_DevicesTemp.FindString(myDevice);
                                                                    if (item_Index != -1)
                                                                    {
                                                                        myPortNameNow = Ct2.GetPortnameFromItemName(listBox_TabUpdate_DevicesTemp.Items[item_Index].ToString());
                                                                        try
                                                                        {
                                                                            // The old port is closed and disposed only when it
                                                                            // is open. A null port throws inside the try and the
                                                                            // error is swallowed. Either way, a new `SerialPort`
                                                                            // is created before connecting.
                                                                            if (m_Ct2ApplicationInfo.portSerialPort.IsOpen)
                                                                            {
                                                                                m_Ct2ApplicationInfo.portSerialPort.Close();
                                                                                m_Ct2ApplicationInfo.portSerialPort.Dispose();
                                                                                m_Ct2ApplicationInfo.portSerialPort = null;
                                                                            }
                                                                        }
                                                                        catch { }
                                                                        m_Ct2ApplicationInfo.portSerialPort = new SerialPort();
                                                                        ct2 = Ct2.Connect(myPortNameNow, ref m_Ct2ApplicationInfo, true, GLOBAL_SETTINGS_FILE);
                                                                        if (ct2 == Ct2.Type.CT2STD || ct2 == Ct2.Type.CT2VGW || ct2 == Ct2.Type.CT2MST || ct2 == Ct2.Type.CT2SLV)
                                                                        {
                                                                            Ct2.Ct2Info ct2_info_update = Ct2.Identify(ref m_Ct2ApplicationInfo, GLOBAL_SETTINGS_FILE);
                                                                            m_Ct2ApplicationInfo.Type = ct2_info_update.TYPE;
                                                                            m_Ct2ApplicationInfo.deviceConnected = true;
                                                                            m_Ct2ApplicationInfo.appType = ct2_info_update.STRING;
                                                                            m_Ct2ApplicationInfo.appDescription = ct2_info_update.DESCRIPTION;
                                                                            m_Ct2ApplicationInfo.deviceIdentified = true;
                                                                            m_Ct2ApplicationInfo.deviceConfigurationRead = false;
                                                                            label_Status.Image = Properties.Resources.img_Connected;
                                                                            label_Status.Text = Properties.Resources.Connected0 + Properties.Resources.strSpace +
                                                                                                Properties.Resources.strOpenHook + m_Ct2ApplicationInfo.portName +
                                                                                                Properties.Resources.strCloseHook;
                                                                            m_Ct2ApplicationInfo.deviceConnectedThroughPort = true;
                                                                            DeviceReconnected = true;
                                                                            UpdateLog(Properties.Resources.strOK, true);
                                                                            // Windows may give the unit a new port after
                                                                            // flashing, so a port change is written to the log.
                                                                            // From here on, `myPortNameNow` is used in the log
                                                                            // lines.
                                                                            if (myPortNameStarted != myPortNameNow)
                                                                            {
                                                                                UpdateLog(myDevice + Properties.Resources.strColon + Properties.Resources.strSpace +
                                                                                          Properties.Resources.strCOMportChangedFrom + Properties.Resources.strSpace + myPortNameStarted +
                                                                                          Properties.Resources.strSpace + Properties.Resources.strTo + Properties.Resources.strSpace + myPortNameNow, true);
                                                                            }
                                                                        }
                                                                    }
                                                                    timeUAfter--;
                                                                }
                                                                //###############
                                                                continue;
                                                            }
                                                            else if ((ReturnCodes.CYRET_ERR_COMM_MASK) == ((ReturnCodes)((UInt32)Error_Code & 0x2000)))
                                                            {
                                                                UpdateLog(Properties.Resources.ERROR_Communication_Error, true);
                                                            }
                                                            else if ((ReturnCodes.CYRET_ERR_SECURITY_MASK) == ((ReturnCodes)((UInt32)Error_Code & 0x4)))
                                                            {
                                                                UpdateLog(Properties.Resources.ERROR_Check_Security_Key, true);
                                                            }
                                                            else
                                                            {
                                                                UpdateLog(Properties.Resources.ERROR_Program_failed + Error_Code.ToString(), true);
                                                            }
                                                        }
                                                        textBox_TabUpdate_Firmware.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                                                        textBox_TabUpdate_Firmware.Refresh();
                                                        UpdateLog(myDevice + Properties.Resources.strOpenHook + myPortNameStarted + Properties.Resources.strCloseHook + Properties.Resources.strColon + Properties.Resources.strSpace + Properties.Resources.Waiting_on_reconnect, false);
                                                        // This normal reconnect wait runs after success and
                                                        // after every failure except a device-ID mismatch.
                                                        // It polls the same way: up to 20 tries that match
                                                        // the unit by its label.
                                                        int timeout = 20;
                                                        DeviceReconnected = false;
                                                        while ((!DeviceReconnected) && (timeout > 0))
                                                        {
                                                            Ct2.Delay(TRANSMITTER_INFO_CLEAR_DELAY);
                                                            listBox_TabUpdate_DevicesTemp.Items.Clear();
                                                            MySerial.GetAvailableDevicesToUpdate(listBox_TabUpdate_DevicesTemp);
                                                            int item_Index = listBox_TabUpdate_DevicesTemp.FindString(myDevice);
                                                            if (item_Index != -1)
                                                            {
                                                                myPortNameNow = Ct2.GetPortnameFromItemName(listBox_TabUpdate_DevicesTemp.Items[item_Index].ToString());
                                                                try
                                                                {
                                                                    if (m_Ct2ApplicationInfo.portSerialPort.IsOpen)
                                                                    {
                                                                        m_Ct2ApplicationInfo.portSerialPort.Close();
                                                                        m_Ct2ApplicationInfo.portSerialPort.Dispose();
                                                                        m_Ct2ApplicationInfo.portSerialPort = null;
                                                                    }
                                                                }
                                                                catch { }
                                                                m_Ct2ApplicationInfo.portSerialPort = new SerialPort();
                                                                ct2 = Ct2.Connect(myPortNameNow, ref m_Ct2ApplicationInfo, true, GLOBAL_SETTINGS_FILE);
                                                                if (ct2 == Ct2.Type.CT2STD || ct2 == Ct2.Type.CT2VGW || ct2 == Ct2.Type.CT2MST || ct2 == Ct2.Type.CT2SLV)
                                                                {
                                                                    Ct2.Ct2Info ct2_info_update = Ct2.Identify(ref m_Ct2ApplicationInfo, GLOBAL_SETTINGS_FILE);
                                                                    m_Ct2ApplicationInfo.Type = ct2_info_update.TYPE;
                                                                    m_Ct2ApplicationInfo.deviceConnected = true;
                                                                    m_Ct2ApplicationInfo.appType = ct2_info_update.STRING;
                                                                    m_Ct2ApplicationInfo.appDescription = ct2_info_update.DESCRIPTION;
                                                                    m_Ct2ApplicationInfo.deviceIdentified = true;
                                                                    m_Ct2ApplicationInfo.deviceConfigurationRead = false;
                                                                    label_Status.Image = Properties.Resources.img_Connected;
                                                                    label_Status.Text = Properties.Resources.Connected0 + Properties.Resources.strSpace +
                                                                                        Properties.Resources.strOpenHook + m_Ct2ApplicationInfo.portName +
                                                                                        Properties.Resources.strCloseHook;
                                                                    //#########
                                                                    m_Ct2ApplicationInfo.deviceConnectedThroughPort = true;
                                                                    DeviceReconnected = true;
                                                                    //#####
                                                                    UpdateLog(Properties.Resources.strOK, true);
                                                                    if (myPortNameStarted != myPortNameNow)
                                                                    {
                                                                        UpdateLog(myDevice + Properties.Resources.strColon + Properties.Resources.strSpace +
                                                                                  Properties.Resources.strCOMportChangedFrom + Properties.Resources.strSpace + myPortNameStarted +
                                                                                  Properties.Resources.strSpace + Properties.Resources.strTo + Properties.Resources.strSpace + myPortNameNow, true);
                                                                    }
                                                                }
                                                                //##############                                            
                                                            }
                                                            timeout--;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // When the bootloader cannot be reached,
                                                        // `FirmwareProgramOK` stays false, so the speech
                                                        // upload is skipped. The restore below still runs if
                                                        // the unit is connected and its backup exists.
                                                        UpdateLog(Properties.Resources.ERROR_Could_not_connect_to_boo, true);
                                                    }
                                                    //#####
                                                    // Skip speech upload if only the firmware update is selected:
                                                    if (!checkBox_UpdateOnly.Checked)
                                                    {
                                                        // Speech is uploaded only after a successful flash,
                                                        // and only when speech writing is ticked.
                                                        if (FirmwareProgramOK)
                                                        {
                                                            if (checkBox_WriteSpeechData.Checked)
                                                            {
                                                                // The unlock command is sent and one reply of any
                                                                // kind is read, before the speech language is set.
                                                                Ct2.SendCt2Command(ref m_Ct2ApplicationInfo, Ct2.cmdCt2FunctionUnlockAdminModeDuringUpdate());
                                                                Ct2.ReceiveCt2Response(ref m_Ct2ApplicationInfo, null, ref m_SpeechResponses, GLOBAL_SETTINGS_FILE);
                                                                CurrentAction(Properties.Resources.Upload_speech_data);
                                                                UpdateLog(myDevice + Properties.Resources.strOpenHook + myPortNameNow + Properties.Resources.strCloseHook + Properties.Resources.strColon + Properties.Resources.strSpace + Properties.Resources.Upload_speech_data, false);
                                                                //#####
                                                                if (m_Ct2ApplicationInfo.deviceConnected)
                                                                {
                                                                    // `FirmwareProgramOK` now serves as the success flag
                                                                    // for the speech step: it is cleared here and set
                                                                    // again only by OK or READY.
                                                                    FirmwareProgramOK = false;
                                                                    textBox_TabUpdate_Speech.BackColor = Ct2.BACKGROUND_COLOR_USING;
                                                                    textBox_TabUpdate_Speech.Refresh();
                                                                    progressBar_TabUpdate_DeviceProgress.Value = (0);
                                                                    if (CheckSpeechDataUpdate(false) && (Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2FunctionSpeechSetLanguageId(m_SpeechLanguageId, m_SpeechVersionId), "FNC", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false) == 2) && (m_SpeechResponses[1] == "OK"))
                                                                    {
                                                                        Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2FunctionSpeechUploadSpeechData(), "FNC", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
                                                                        bool responseOK = true;
                                                                        int recIndex = 1;
                                                                        do
                                                                        {
                                                                            switch (m_SpeechResponses[1])
                                                                            {
                                                                                case ".":
                                                                                    // Only the update tab's progress bar changes in
                                                                                    // value here. The program tab's speech bar is only
                                                                                    // enabled.
                                                                                    progressBar_TabProgram_SpeechUpload.Enabled = true;
                                                                                    int updateProgress = recIndex * (progressBar_TabUpdate_DeviceProgress.Maximum - progressBar_TabUpdate_DeviceProgress.Minimum) / m_SpeechData.Length;
                                                                                    progressBar_TabUpdate_DeviceProgress.Value = (updateProgress > progressBar_TabUpdate_DeviceProgress.Maximum ? progressBar_TabUpdate_DeviceProgress.Maximum : updateProgress);
                                                                                    progressBar_TabUpdate_DeviceProgress.Refresh();
                                                                                    SendSpeechRecords(NumOfRecordsToSendAtOnce, ref recIndex, m_SpeechData.Length);
                                                                                    break;
                                                                                case "$":
                                                                                    SendSpeechRecords(NumOfRecordsToSendAtOnce, ref recIndex, m_SpeechData.Length);
                                                                                    Ct2.HandelSystemEvents();
                                                                                    break;
                                                                                case "DATA":
                                                                                    Ct2.SetReceiveTimeout(ref m_Ct2ApplicationInfo, 10000);
                                                                                    UpdateLog(Properties.Resources.upload, false);
                                                                                    SendSpeechRecords(NumOfRecordsToSendAtOnce, ref recIndex, m_SpeechData.Length);
                                                                                    break;
                                                                                case "ERASE":
                                                                                    UpdateLog(Properties.Resources.erase_memory, false);
                                                                                    Ct2.SetReceiveTimeout(ref m_Ct2ApplicationInfo, 15000);
                                                                                    break;
                                                                                case "OK":
                                                                                    UpdateLog(Properties.Resources.strOK, true);
                                                                                    progressBar_TabUpdate_DeviceProgress.Value = (progressBar_TabUpdate_DeviceProgress.Maximum);
                                                                                    progressBar_TabUpdate_DeviceProgress.Refresh();
                                                                                    FirmwareProgramOK = true;
                                                                                    responseOK = false;
                                                                                    break;
                                                                                case "READY":
                                                                                    progressBar_TabUpdate_DeviceProgress.Value = (progressBar_TabUpdate_DeviceProgress.Maximum);
                                                                                    FirmwareProgramOK = true;
                                                                                    break;
                                                                                case "TIMEOUT":
                                                                                    UpdateLog(Properties.Resources.ERROR_timeout, true);
                                                                                    Ct2.SendCt2Command(ref m_Ct2ApplicationInfo, "+++\r\r\r");
                                                                                    responseOK = false;
                                                                                    break;
                                                                                case "ABORTED":
                                                                                    UpdateLog(Properties.Resources.ERROR_aborted, true);
                                                                                    Ct2.SendCt2Command(ref m_Ct2ApplicationInfo, "+++\r\r\r");
                                                                                    responseOK = false;
                                                                                    break;
                                                                                case "MEMERROR":
                                                                                    UpdateLog(Properties.Resources.ERROR_memory_error, true);
                                                                                    Ct2.SendCt2Command(ref m_Ct2ApplicationInfo, "+++\r\r\r");
                                                                                    responseOK = false;
                                                                                    break;
                                                                                default:
                                                                                    UpdateLog(Properties.Resources.ERROR_unknown, true);
                                                                                    Ct2.SendCt2Command(ref m_Ct2ApplicationInfo, "+++\r\r\r");
                                                                                    responseOK = false;
                                                                                    break;
                                                                            }

                                                                        } while (responseOK && Ct2.ReceiveCt2Response(ref m_Ct2ApplicationInfo, "FNC", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE) > 0);
                                                                    }
                                                                    else
                                                                    {
                                                                        // This is logged when `CheckSpeechDataUpdate` fails
                                                                        // or the language/version command is not answered
                                                                        // with exactly "OK".
                                                                        UpdateLog(Properties.Resources.ERROR_in_data_file, true);
                                                                    }
                                                                    Ct2.SetReceiveTimeout(ref m_Ct2ApplicationInfo, 10000);
                                                                    textBox_TabUpdate_Speech.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                                                                    textBox_TabUpdate_Speech.Refresh();
                                                                }
                                                                else
                                                                {
                                                                    UpdateLog(Properties.Resources.ERROR_Device_not_connected_any, true);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // This branch runs only when speech writing is
                                                                // unticked, so it always logs that speech upload was
                                                                // skipped.
                                                                UpdateLog(myDevice + Properties.Resources.strOpenHook + myPortNameNow + Properties.Resources.strCloseHook + Properties.Resources.strColon + Properties.Resources.strSpace + (checkBox_WriteSpeechData.Checked ? Properties.Resources.No_file_chosen : Properties.Resources.Speech_upload_skipped_no_file_), true);
                                                            }
                                                        }
                                                    }
                                                    if (!checkBox_UpdateOnly.Checked)
                                                    {
                                                        // The configuration is restored only when the unit
                                                        // is connected again and the backup written before
                                                        // flashing exists. With update-only, no backup was
                                                        // written and this step does not run.
                                                        if (m_Ct2ApplicationInfo.deviceConnected && File.Exists(myConfigSaveFile))
                                                        {
                                                            Ct2.Delay(TIMER_INTERVAL_LONG);
                                                            CurrentAction(Properties.Resources.Restoring_configuration);
                                                            progressBar_TabUpdate_DeviceProgress.Value = (0);
                                                            drvIniFile Config = new drvIniFile(myConfigSaveFile);
                                                            String[] configKeys = null;
                                                            configKeys = Config.IniReadKeyValuePairs(Properties.Resources.ini_CONFIG);
                                                            if (configKeys != null && configKeys.Length > 0)
                                                            {
                                                                // `FirmwareProgramOK` is reused as the restore
                                                                // result. Each setting is rewritten with its third
                                                                // field forced to "W". A write that returns zero
                                                                // clears the flag and logs the command between
                                                                // hooks. The log ends with OK or `_ERROR`.
                                                                FirmwareProgramOK = true;
                                                                tabControl_MainForm.Enabled = false;
                                                                UpdateLog(myDevice + Properties.Resources.strOpenHook + myPortNameNow + Properties.Resources.strCloseHook + Properties.Resources.strColon + Properties.Resources.strSpace + Properties.Resources.Restore_configuration, false);
                                                                progressBar_TabUpdate_DeviceProgress.Enabled = true;
                                                                progressBar_TabUpdate_DeviceProgress.Minimum = 0;
                                                                progressBar_TabUpdate_DeviceProgress.Value = (0);
                                                                progressBar_TabUpdate_DeviceProgress.Maximum = configKeys.Length;
                                                                foreach (String config_key in configKeys)
                                                                {
                                                                    if (progressBar_TabUpdate_DeviceProgress.Value < progressBar_TabUpdate_DeviceProgress.Maximum)
                                                                    {
                                                                        progressBar_TabUpdate_DeviceProgress.Value++;
                                                                        progressBar_TabUpdate_DeviceProgress.Refresh();
                                                                    }
                                                                    String[] configKeyValuePair = config_key.Split(new char[] { '=' });
                                                                    String[] thisConfig = (configKeyValuePair.Length == 2) ? configKeyValuePair[1].Split(new char[] { ';' }) : new String[0];
                                                                    if (thisConfig.Length < 3)
                                                                    {
                                                                        continue;
                                                                    }
                                                                    thisConfig[2] = "W";
                                                                    String fixedCommand = String.Join(Properties.Resources.strSemiColon, thisConfig);
                                                                    if (Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, fixedCommand, thisConfig[0], ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, true) == 0)
                                                                    {
                                                                        FirmwareProgramOK = false;
                                                                        UpdateLog(Properties.Resources.strOpenHook + fixedCommand + Properties.Resources.strCloseHook, false);
                                                                    }
                                                                }
                                                                UpdateLog(FirmwareProgramOK ? Properties.Resources.strOK : Properties.Resources._ERROR, true);
                                                            }
                                                            progressBar_TabUpdate_DeviceProgress.Value = (progressBar_TabUpdate_DeviceProgress.Maximum);
                                                            progressBar_TabUpdate_DeviceProgress.Refresh();
                                                            Ct2.Delay(TIMER_INTERVAL_LONG);
                                                            //#####
                                                            if (!File.Exists(textBox_Dasboard_StorageLocation.Text + Properties.Resources.strBackslash + Properties.Resources.fileName_Ct2UpdateReportCsv))
                                                            {
                                                                File.AppendAllText(textBox_Dasboard_StorageLocation.Text + Properties.Resources.strBackslash + Properties.Resources.fileName_Ct2UpdateReportCsv,
                                                                    Properties.Resources.header_TimestampDeviceIDTypeVersionAddresCodeFriendlyNameHwOptionsRN);
                                                            }
                                                            // The second timestamp uses the same layout as the
                                                            // backup line, this time joined with the resource
                                                            // separators.
                                                            timeStamp = DateTime.Now.Year.ToString(Properties.Resources.str0000) + Properties.Resources.strDash +
                                                                                DateTime.Now.Month.ToString(Properties.Resources.str00) + Properties.Resources.strDash +
                                                                                DateTime.Now.Day.ToString(Properties.Resources.str00) + Properties.Resources.strSpace +
                                                                                DateTime.Now.Hour.ToString(Properties.Resources.str00) + Properties.Resources.strColon +
                                                                                DateTime.Now.Minute.ToString(Properties.Resources.str00) + Properties.Resources.strColon +
                                                                                DateTime.Now.Second.ToString(Properties.Resources.str00);
                                                            hardware = ((m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 0x08) > 0 ? Properties.Resources.strISM868Receiver + Properties.Resources.strComma + Properties.Resources.strSpace : "") +
                                                                            ((m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 0x01) > 0 ? Properties.Resources.strPhoneline + Properties.Resources.strComma + Properties.Resources.strSpace : "") +
                                                                            ((m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 0x10) > 0 ? Properties.Resources.strGSM + Properties.Resources.strComma + Properties.Resources.strSpace : "") +
                                                                            ((m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 0x02) > 0 ? Properties.Resources.strEthernet + Properties.Resources.strComma + Properties.Resources.strSpace : "") +
                                                                            ((m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 0x04) > 0 ? Properties.Resources.strBluetoothLowEnergy + Properties.Resources.strComma + Properties.Resources.strSpace : "") +
                                                                            ((m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 0x20) > 0 ? Properties.Resources.strWiFi + Properties.Resources.strComma + Properties.Resources.strSpace : "") +
                                                                            ((m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 0x40) > 0 ? Properties.Resources.strExternalIO + Properties.Resources.strComma + Properties.Resources.strSpace : "") +
                                                                            ((m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 0x80) > 0 ? Properties.Resources.strVoIP + Properties.Resources.strComma + Properties.Resources.strSpace : "");
                                                            hardware = hardware.Trim(new char[] { ' ' }).Trim(new char[] { Properties.Resources.chrComma });
                                                                // The address code is requested only once here,
                                                                // without the retry loop. The fourth reply field is
                                                                // then written into the update line, which is marked
                                                                // with `strSemiUpdateSemi`.
                                                                response = null;
                                                                Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2ConfigParameter(Ct2.CONFIG_PARAMETERS.CONFIG_ADDRESCODE), null, ref response, null, false);
                                                                try { File.AppendAllText(textBox_Dasboard_StorageLocation.Text + Properties.Resources.strBackslash + Properties.Resources.fileName_Ct2UpdateReportCsv,
                                                                timeStamp + Properties.Resources.strSemiUpdateSemi +
                                                                m_Ct2ApplicationInfo.appSerial + Properties.Resources.strSemiColon + m_Ct2ApplicationInfo.appType + Properties.Resources.strSemiColon + m_Ct2ApplicationInfo.appVersion + Properties.Resources.strSemiColon +
                                                                response[3] + Properties.Resources.strSemiColon +
                                                                m_Ct2ApplicationInfo.appFriendlyname + Properties.Resources.strSemiColon + hardware + "\r\n"); } catch { }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // This is logged when the first info or
                                                    // configuration read failed. No flashing, speech
                                                    // upload or restore took place for this unit.
                                                    UpdateLog(Properties.Resources.ERROR_reading_configuration_sk, true);
                                                }
                                            }
                                            else
                                            {
                                                UpdateLog(myDevice + Properties.Resources.strOpenHook + myPortNameNow + Properties.Resources.strCloseHook + Properties.Resources.strColon + Properties.Resources.strSpace + Properties.Resources.ERROR_Unkonwn_or_unsupported_d, true);
                                            }
                                        }
                                        else
                                        {
                                            UpdateLog(Properties.Resources.ERROR_Unsupported_device_skipp, true);
                                        }
                                        if (!checkBox_UpdateOnly.Checked)
                                        {
                                            // For a full update, the unit is cold-reset,
                                            // disconnected and removed from the list. The code
                                            // then waits for it to come back.
                                            Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2FunctionColdResetNow(), "FNC", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
                                            Ct2.Disconnect(ref m_Ct2ApplicationInfo);
                                            listBox_TabUpdate_Devices.Items.RemoveAt(0);
                                            Ct2.Delay(TIMER_INTERVAL_LONG);
                                            UpdateLog(myDevice + Properties.Resources.strOpenHook + myPortNameNow + Properties.Resources.strCloseHook + Properties.Resources.strColon + Properties.Resources.strSpace + Properties.Resources.Waiting_on_reconnect, true);
                                            // Up to 60 tries are made, each followed by a
                                            // `TIMER_INTERVAL_LONG` delay. Every try connects to
                                            // the port the unit was last found on, or the port it
                                            // was first listed on when it was not found again.
                                            int time = 60;
                                            DeviceReconnected = false;
                                            while (!DeviceReconnected && (time > 0))
                                            {
                                                try
                                                {
                                                    if (m_Ct2ApplicationInfo.portSerialPort.IsOpen)
                                                    {
                                                        m_Ct2ApplicationInfo.portSerialPort.Close();
                                                    }
                                                }
                                                catch { }
                                                if (m_Ct2ApplicationInfo.portSerialPort != null)
                                                {
                                                    m_Ct2ApplicationInfo.portSerialPort.Dispose();
                                                    m_Ct2ApplicationInfo.portSerialPort = null;
                                                }
                                                // A new `SerialPort` is created before each try,
                                                // replacing the object that was closed and disposed
                                                // just above.
                                                m_Ct2ApplicationInfo.portSerialPort = new SerialPort();
                                                ct2 = Ct2.Connect(myPortNameNow ?? myPortNameStarted, ref m_Ct2ApplicationInfo, true, GLOBAL_SETTINGS_FILE);
                                                if (ct2 == Ct2.Type.CT2STD || ct2 == Ct2.Type.CT2VGW || ct2 == Ct2.Type.CT2MST || ct2 == Ct2.Type.CT2SLV)
                                                {
                                                    Ct2.Ct2Info ct2_info_update = Ct2.Identify(ref m_Ct2ApplicationInfo, GLOBAL_SETTINGS_FILE);
                                                    m_Ct2ApplicationInfo.Type = ct2_info_update.TYPE;
                                                    m_Ct2ApplicationInfo.deviceConnected = true;
                                                    m_Ct2ApplicationInfo.appType = ct2_info_update.STRING;
                                                    m_Ct2ApplicationInfo.appDescription = ct2_info_update.DESCRIPTION;
                                                    m_Ct2ApplicationInfo.deviceIdentified = true;
                                                    m_Ct2ApplicationInfo.deviceConfigurationRead = false;
                                                    label_Status.Image = Properties.Resources.img_Connected;
                                                    label_Status.Text = Properties.Resources.Connected0 + Properties.Resources.strSpace +
                                                                            Properties.Resources.strOpenHook + m_Ct2ApplicationInfo.portName +
                                                                            Properties.Resources.strCloseHook;
                                                    //#########
                                                    m_Ct2ApplicationInfo.deviceConnectedThroughPort = true;
                                                    DeviceReconnected = true;
                                                }
                                                time--;
                                                Ct2.Delay(TIMER_INTERVAL_LONG);
                                            }
                                        }
                                        else
                                        {
                                            // With update-only, the unit is disconnected and
                                            // removed from the list without waiting for it to come
                                            // back.
                                            Ct2.Disconnect(ref m_Ct2ApplicationInfo);
                                            listBox_TabUpdate_Devices.Items.RemoveAt(0);
                                            Ct2.Delay(TIMER_INTERVAL_LONG);
                                        }
                                        UpdateLog(myDevice + Properties.Resources.strOpenHook + myPortNameNow + Properties.Resources.strCloseHook + Properties.Resources.strColon + Properties.Resources.strSpace + Properties.Resources.Finished_updating, true);
                                        // Every connection field is cleared after each unit, so
                                        // the next unit in the list starts from an unconnected
                                        // state.
                                        Ct2.Disconnect(ref m_Ct2ApplicationInfo);
                                        m_Ct2ApplicationInfo.Type = Ct2.Type.NONE;
                                        m_Ct2ApplicationInfo.deviceConnected = false;
                                        m_Ct2ApplicationInfo.deviceConnectedThroughPort = false;
                                        m_Ct2ApplicationInfo.deviceConnectedThroughServer = false;
                                        m_Ct2ApplicationInfo.deviceConnectedThroughFile = false;
                                        m_Ct2ApplicationInfo.appType = "";
                                        m_Ct2ApplicationInfo.appDescription = "";
                                        m_Ct2ApplicationInfo.deviceIdentified = false;
                                        m_Ct2ApplicationInfo.deviceConfigurationRead = false;
                                        label_Status.Image = Properties.Resources.img_Disconnected;
                                        label_Status.Text = Properties.Resources.txt_Disconnected;
                                        CurrentAction(Properties.Resources.Finished_updating_device_s);
                                    }
                                }
                                else
                                {
                                    // This is shown when the scan found nothing to update. Any
                                    // units flashed in the first phase have already been logged.
                                    MessageBox.Show(Properties.Resources.No_devices_found_to_update, Properties.Resources.Update_devices, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    CurrentAction("");
                                }
                            }
                        }
                        //################
                        timer_GsmInfo.Start();
                        // The info timers start again and any remaining connection is closed. The
                        // state then returns to INIT, whether the update ran, was declined or was
                        // refused.
                        timer_VoIPInfo.Start();
                        Ct2.Disconnect(ref m_Ct2ApplicationInfo);
                        processState = ProcessStates.INIT;
                        break;

                    default:
                        // A `processState` value not handled above raises this exception. The
                        // catch below shows it and returns the machine to INIT.
                        throw new ArgumentOutOfRangeException();
                }
                //#####
                ProcessBroadcastMessages();
                //#####
            }
            catch (Exception ex)
            {
                // The catch resets the interval to 100 ms, shows the message and logs it. It also
                // sets the receive timeout back to 10000, in case a failed upload or learn step
                // left a different value.
                timer_Process.Interval = 100;
                MessageBox.Show(ex.Message);
                Ct2.LogError(ex, GLOBAL_SETTINGS_FILE);
                Ct2.SetReceiveTimeout(ref m_Ct2ApplicationInfo, 10000);
                // AUTOCONFIG and AUTOUPDATE keep their state after an exception, so the next tick
                // enters them again and starts with their power supply prompt. Every other state
                // is sent back to INIT.
                if (processState != ProcessStates.AUTOCONFIG && processState != ProcessStates.AUTOUPDATE)
                {
                    processState = ProcessStates.INIT;
                }
            }
            //#####
            timer_Process.Tag = Properties.Resources.idle;
            // The tick ends by re-arming the timer. This also happens after a caught exception, so
            // the state machine keeps running whatever the outcome.
            timer_Process.Start();
        }
        #endregion
    }
}
#endregion
