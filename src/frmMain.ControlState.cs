/*
 * Sets every control on the main window to match the current stage held in processState, with one
 * switch case for each ProcessStates value. Each case calls StopTcpListener first, except STANDBY,
 * which calls StartTcpListener. The case then sets Enabled, Text, Value, Visible, Checked and
 * colour values across the dashboard, the transmitter fields, the program controls and the
 * configuration pages. It ends by calling EnableOtherWindows or DisableOtherWindows. The method
 * reads shared form state (processState, DevicesAreDiscovered, m_Ct2ApplicationInfo, the device
 * combo box and the listener checkbox) but writes only controls. Callers must set processState
 * before calling, because the switch reads the field when it runs.
 */
#pragma warning disable CA1416 // 平台兼容性验证

using System;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;
using CyUSB;
using AutoUpdaterDotNET;

namespace CT2ManagementTool
{
    public partial class frmMain : Form
    {
        #region Constants/Variables/Properties

        #region Actioneer
        /// <summary>
        /// Builds the whole visible state of the window from processState alone, so calling it
        /// again for the same stage gives the same settings. Each case is its own complete list of
        /// assignments and shares no helper with the others, so a change meant for several stages
        /// has to be copied into each of those cases. A control that a case does not mention keeps
        /// the value it had before the call, which matters in LEARNMODE, TESTMODE and CONNECTED.
        /// Every line sets a WinForms control, so the call must run on the thread that created the
        /// form.
        /// </summary>
        private void SetControlStateAccordingToProcessState()
        {
            // Every case ends in break, so no case falls through into the next. Any value that has
            // no case goes to default and throws. That includes a ProcessStates member with no
            // case here, or an integer cast into the enum.
            switch (processState)
            {
                // INIT locks the window down. Every action button, the device combo box, the
                // storage path box and the whole tab control are disabled, and every read-out is
                // emptied. Only panel_Dasboard_MainHeader stays enabled, which sets INIT apart
                // from DETECTING and the busy stages, where that panel is disabled too.
                case ProcessStates.INIT:
                    // StopTcpListener is the first call in every case except STANDBY, and
                    // StartTcpListener is called from STANDBY alone. These are the only places in
                    // this method that touch the listener, so any new case needs one of the two
                    // calls.
                    StopTcpListener();
                    // groupBox_Update is enabled only in STANDBY, DISCONNECT and AUTOUPDATE. Every
                    // other case, this one included, turns it off.
                    groupBox_Update.Enabled = false;

                    button_Dasboard_SaveConfiguration.Enabled = false;
                    button_Dasboard_LoadConfiguration.Enabled = false;
                    button_Dasboard_Identify.Enabled = false;
                    button_TabTransmitters_Learn.Enabled = false;
                    button_TabTransmitters_Remove.Enabled = false;
                    button_TabTransmitters_Test.Enabled = false;
                    button_TabTransmitters_ClearAll.Enabled = false;
                    // Each transmitter read-out is emptied and then disabled, so no value from an
                    // earlier learn or test run is carried into this stage. LEARNMODE and TESTMODE
                    // are the only cases that enable these boxes, and they leave the text as it
                    // is.
                    textBox_TxBattVoltage.Text = "";
                    textBox_TxBattVoltage.Enabled = false;
                    textBox_TxChannel.Text = "";
                    textBox_TxChannel.Enabled = false;
                    textBox_TxId.Text = "";
                    textBox_TxId.Enabled = false;
                    textBox_TxMessage.Text = "";
                    textBox_TxMessage.Enabled = false;
                    textBox_TxRSSI.Text = "";
                    textBox_TxRSSI.Enabled = false;
                    textBox_TxStatus.Text = "";
                    textBox_TxStatus.Enabled = false;
                    textBox_TxTemperature.Text = "";
                    textBox_TxTemperature.Enabled = false;
                    textBox_TxType.Text = "";
                    textBox_TxType.Enabled = false;
                    // The learn timeout bar is disabled and set back to 0 in one step. Setting
                    // ProgressBar.Value throws ArgumentOutOfRangeException when the number is
                    // outside Minimum..Maximum. So 0 depends on each bar's Minimum being 0 or
                    // lower, which is the WinForms default. The same holds for every progress bar
                    // reset in this method.
                    progressBar_LearnTimeout.Enabled = false;
                    progressBar_LearnTimeout.Value = 0;
                    button_Dasboard_Connect.Enabled = false;
                    button_Dasboard_Invite.Enabled = false;
                    button_Dasboard_FindDevices.Enabled = false;
                    // Exit is disabled here too, so INIT offers no Exit button. Exit is off in
                    // INIT, DETECTING, CONNECTING and DISCONNECT, and on in every other stage.
                    button_Dasboard_Exit.Enabled = false;
                    button_Update.Enabled = false;
                    button_Dasboard_SelectecDefaultIniPath.Enabled = false;
                    comboBox_Dasboard_Devices.Enabled = false;
                    textBox_Dasboard_StorageLocation.Enabled = false;
                    // Disabling tabControl_MainForm makes every page and control inside it
                    // unusable, whatever each page's own Enabled value is, because a WinForms
                    // control only works when all its parents are enabled. The page assignments
                    // further down still run. They decide how each page behaves once a later stage
                    // enables the tab control again.
                    tabControl_MainForm.Enabled = false;
                    // The connect caption and the status label go back to their disconnected
                    // resources. CONNECTED is the only case that sets the caption to
                    // Properties.Resources.Disconnect, so the same button both opens and ends a
                    // session.
                    button_Dasboard_Connect.Text = Properties.Resources.txt_Connect;
                    label_Status.Text = Properties.Resources.txt_Disconnected;
                    label_Status.Image = Properties.Resources.img_Disconnected;
                    label_Description.Text = Properties.Resources.txt_Initialising;
                    // The patch-module and voltage boxes get SystemColors.Window and
                    // SystemColors.WindowText back. Emptying Text does not remove a BackColor or
                    // ForeColor set on a box, so without these lines a highlight from an earlier
                    // session would stay on the empty box.
                    textBox_GsmPatchModuleFirmware.BackColor = System.Drawing.SystemColors.Window;
                    textBox_GsmPatchModuleFirmware.ForeColor = System.Drawing.SystemColors.WindowText;
                    textBox_GsmPatchModuleVersion.BackColor = System.Drawing.SystemColors.Window;
                    textBox_GsmPatchModuleVersion.ForeColor = System.Drawing.SystemColors.WindowText;
                    textBox_GsmPatchModuleVersion.Text = "";
                    textBox_GsmPatchModuleFirmware.Text = "";
                    textBox_GsmPatchModuleType.Text = "";
                    textBox_Dashboard_Version.Text = "";
                    textBox_Dashboard_AddressCode.Text = "";
                    textBox_Dashboard_GsmProvider.Text = "";
                    textBox_Dashboard_GsmState.Text = "";
                    textBox_Dashboard_VoipState.Text = "";
                    textBox_Dashboard_ChargeCurrent.Text = "";
                    textBox_Dashboard_BatteryVoltage.Text = "";
                    textBox_Dashboard_BatteryVoltage.BackColor = System.Drawing.SystemColors.Window;
                    textBox_Dashboard_BatteryVoltage.ForeColor = System.Drawing.SystemColors.WindowText;
                    textBox_Dashboard_MainVoltage.Text = "";
                    textBox_Dashboard_MainVoltage.BackColor = System.Drawing.SystemColors.Window;
                    textBox_Dashboard_MainVoltage.ForeColor = System.Drawing.SystemColors.WindowText;
                    // Both battery error lines are hidden. Nothing in this method ever makes them
                    // visible, so only code outside this switch can show them.
                    textBox_Dashboard_Battery_UpperErrorLine.Visible = false;
                    textBox_Dashboard_Battery_LowerErrorLine.Visible = false;
                    // All four dashboard gauges go back to 0. Only the main voltage bar is also
                    // disabled; the GSM signal, charge current and battery bars keep whatever
                    // Enabled value they had.
                    progressBar_Dashboard_GsmSignal.Value = 0;
                    // Unchecking a radio button that was checked raises its CheckedChanged event.
                    // Any handler wired to that event therefore runs during this method, not only
                    // when the user clicks.
                    radioButton_GprsConnected.Checked = false;
                    progressBar_Dashboard_ChargeCurrent.Value = 0;
                    progressBar_Dashboard_BatteryVoltage.Value = 0;
                    progressBar_Dashboard_MainVoltage.Value = 0;
                    progressBar_Dashboard_MainVoltage.Enabled = false;
                    // The dashboard caption labels are greyed out along with the emptied values,
                    // so no active caption sits next to an empty box. CONNECTED re-enables only
                    // label_Dashboard_Version.
                    label_Dashboard_GsmProvider.Enabled = false;
                    label_Dashboard_GsmState.Enabled = false;
                    label_Dashboard_Voip.Enabled = false;
                    label_Dashboard_AddressCode.Enabled = false;
                    label_Dashboard_BatteryVoltage.Enabled = false;
                    label_Dashboard_MainVoltage.Enabled = false;
                    label_Dashboard_ChargeCurrent.Enabled = false;
                    label_Dashboard_GsmSignal.Enabled = false;
                    label_Dashboard_Version.Enabled = false;
                    // label_TabTransmitters_UserInfo is hidden in every case except LEARNMODE and
                    // TESTMODE, which leave its Visible value unchanged.
                    label_TabTransmitters_UserInfo.Visible = false;
                    // The Learn and Test captions go back to txt_Learn and txt_Test. LEARNMODE
                    // swaps the Learn caption for txt_Stop and TESTMODE swaps the Test caption, so
                    // each button works as both start and stop. Every other case must therefore
                    // restore the start caption.
                    button_TabTransmitters_Learn.Text = Properties.Resources.txt_Learn;
                    button_TabTransmitters_Test.Text = Properties.Resources.txt_Test;
                    // The program controls are reset as one block. The firmware, speech and
                    // config-send buttons are turned off, their three bars are disabled and set to
                    // 0, and the three state labels are emptied.
                    button_TabProgram_FirmwareProgram.Enabled = false;
                    button_TabProgram_SpeechUpload.Enabled = false;
                    button_TabProgram_ConfigSend.Enabled = false;
                    progressBar_TabProgram_SpeechUpload.Enabled = false;
                    progressBar_TabProgram_SpeechUpload.Value = 0;
                    progressBar_TabProgram_FirmwareProgram.Enabled = false;
                    progressBar_TabProgram_FirmwareProgram.Value = 0;
                    // Emptying the three state labels means the result text of a finished upload,
                    // firmware run or config send is not carried into this stage.
                    label_TabProgram_SpeechUploadState.Text = "";
                    label_TabProgram_FirmwareState.Text = "";
                    label_TabProgram_ConfigSendState.Text = "";
                    progressBar_TabProgram_ConfigSend.Value = 0;
                    progressBar_TabProgram_FirmwareProgram.Value = 0;
                    progressBar_TabProgram_SpeechUpload.Value = 0;
                    progressBar_TabProgram_ConfigSend.Enabled = false;
                    progressBar_TabProgram_FirmwareProgram.Enabled = false;
                    progressBar_TabProgram_SpeechUpload.Enabled = false;
                    // The factory-defaults button is enabled only in CONNECTED. Every other stage
                    // keeps it off, including LEARNMODE and TESTMODE, where the configuration
                    // pages are usable.
                    button_TabSystem_SystemFactoryDefaults.Enabled = false;
                    // Each of the twelve configuration pages is also disabled on its own, besides
                    // being disabled through the tab control. Each page's own value therefore
                    // stays off when a later stage enables only the tab control, as STANDBY does.
                    tabPage_CASwitches.Enabled = false;
                    tabPage_CAValues.Enabled = false;
                    tabPage_CCSwitches.Enabled = false;
                    tabPage_CCValues.Enabled = false;
                    tabPage_Transmitters.Enabled = false;
                    tabPage_Destinations.Enabled = false;
                    tabPage_LinkLists.Enabled = false;
                    tabPage_External.Enabled = false;
                    tabPage_System.Enabled = false;
                    tabPage_Sip.Enabled = false;
                    tabPage_Info.Enabled = false;
                    tabPage_Debug.Enabled = false;
                    // The header panel is enabled in INIT, STANDBY, CONNECTED, AUTOCONFIG and
                    // AUTOUPDATE. It is disabled in DETECTING, CONNECTING, LEARNMODE, TESTMODE,
                    // SPEECHUPLOAD, FIRMWAREPROGRAM and DISCONNECT.
                    panel_Dasboard_MainHeader.Enabled = true;
                    groupBox_TabProgram_AutoProgram.Enabled = false;
                    textBox_Dashboard_SpeechInfo.Text = "";
                    textBox_Dashboard_SpeechInfo.Enabled = false;
                    // Only STANDBY and CONNECTED call EnableOtherWindows. Every other case, INIT
                    // included, ends with DisableOtherWindows, after all of this form's controls
                    // are set.
                    DisableOtherWindows();
                    break;
                // STANDBY is the idle stage with no unit open. Device selection, find, invite,
                // exit, update and the storage settings are usable, while every page that edits a
                // unit stays disabled until CONNECTED.
                case ProcessStates.STANDBY:
                    // This is the only StartTcpListener call in the method. Every other case calls
                    // StopTcpListener first, so every move from STANDBY to another shown stage
                    // goes through that call.
                    StartTcpListener();
                    groupBox_Update.Enabled = true;

                    // Save and load configuration, identify and the transmitter buttons stay off
                    // while idle. CONNECTED is the only case that enables save/load configuration,
                    // identify and factory defaults.
                    button_Dasboard_SaveConfiguration.Enabled = false;
                    button_Dasboard_LoadConfiguration.Enabled = false;
                    button_Dasboard_Identify.Enabled = false;
                    button_TabTransmitters_Learn.Enabled = false;
                    button_TabTransmitters_Remove.Enabled = false;
                    button_TabTransmitters_Test.Enabled = false;
                    button_TabTransmitters_ClearAll.Enabled = false;
                    textBox_TxBattVoltage.Text = "";
                    textBox_TxBattVoltage.Enabled = false;
                    textBox_TxChannel.Text = "";
                    textBox_TxChannel.Enabled = false;
                    textBox_TxId.Text = "";
                    textBox_TxId.Enabled = false;
                    textBox_TxMessage.Text = "";
                    textBox_TxMessage.Enabled = false;
                    textBox_TxRSSI.Text = "";
                    textBox_TxRSSI.Enabled = false;
                    textBox_TxStatus.Text = "";
                    textBox_TxStatus.Enabled = false;
                    textBox_TxTemperature.Text = "";
                    textBox_TxTemperature.Enabled = false;
                    textBox_TxType.Text = "";
                    textBox_TxType.Enabled = false;
                    progressBar_LearnTimeout.Enabled = false;
                    progressBar_LearnTimeout.Value = 0;
                    // Connect is enabled only when the device combo box holds at least one entry.
                    // With 0 items the comparison is false and the button stays off; with 2 items
                    // it is true. The count is read at call time, so items added later do not
                    // enable the button until this method runs again.
                    button_Dasboard_Connect.Enabled = (comboBox_Dasboard_Devices.Items.Count > 0);
                    button_Dasboard_Invite.Enabled = true;
                    // The find button takes the value of DevicesAreDiscovered at the moment of the
                    // call. It is not checked again until the next call of this method.
                    button_Dasboard_FindDevices.Enabled = DevicesAreDiscovered;
                    button_Dasboard_Exit.Enabled = true;
                    button_Update.Enabled = true;
                    button_Dasboard_SelectecDefaultIniPath.Enabled = true;
                    // The combo box is enabled even when it is empty, so it can be opened while
                    // Connect stays off.
                    comboBox_Dasboard_Devices.Enabled = true;
                    textBox_Dasboard_StorageLocation.Enabled = true;
                    // The tab control is enabled while every configuration page below is disabled.
                    // Tabs can be switched and controls outside those pages work, but the contents
                    // of the listed pages stay inactive.
                    tabControl_MainForm.Enabled = true;
                    button_Dasboard_Connect.Text = Properties.Resources.txt_Connect;
                    // The status text and icon show listening or disconnected based only on
                    // checkBox_TabSettings_StartTcpListener at this moment. Nothing here checks
                    // the outcome of the StartTcpListener call above.
                    if (checkBox_TabSettings_StartTcpListener.Checked == true)
                    {
                        label_Status.Text = Properties.Resources.txt_Listening;
                        label_Status.Image = Properties.Resources.img_Listening;
                    }
                    else
                    {
                        label_Status.Text = Properties.Resources.txt_Disconnected;
                        label_Status.Image = Properties.Resources.img_Disconnected;
                    }
                    label_Description.Text = Properties.Resources.txt_Standby;
                    // Version and address code are emptied, so the read-outs of a unit that was
                    // connected earlier do not stay on screen after returning to idle.
                    textBox_Dashboard_Version.Text = "";
                    textBox_Dashboard_AddressCode.Text = "";
                    textBox_GsmPatchModuleFirmware.BackColor = System.Drawing.SystemColors.Window;
                    textBox_GsmPatchModuleFirmware.ForeColor = System.Drawing.SystemColors.WindowText;
                    textBox_GsmPatchModuleVersion.BackColor = System.Drawing.SystemColors.Window;
                    textBox_GsmPatchModuleVersion.ForeColor = System.Drawing.SystemColors.WindowText;
                    textBox_GsmPatchModuleVersion.Text = "";
                    textBox_GsmPatchModuleFirmware.Text = "";
                    textBox_GsmPatchModuleType.Text = "";
                    textBox_Dashboard_GsmProvider.Text = "";
                    textBox_Dashboard_GsmState.Text = "";
                    textBox_Dashboard_VoipState.Text = "";
                    textBox_Dashboard_ChargeCurrent.Text = "";
                    textBox_Dashboard_BatteryVoltage.Text = "";
                    textBox_Dashboard_BatteryVoltage.BackColor = System.Drawing.SystemColors.Window;
                    textBox_Dashboard_BatteryVoltage.ForeColor = System.Drawing.SystemColors.WindowText;
                    textBox_Dashboard_MainVoltage.Text = "";
                    textBox_Dashboard_MainVoltage.BackColor = System.Drawing.SystemColors.Window;
                    textBox_Dashboard_MainVoltage.ForeColor = System.Drawing.SystemColors.WindowText;
                    textBox_Dashboard_Battery_UpperErrorLine.Visible = false;
                    textBox_Dashboard_Battery_LowerErrorLine.Visible = false;
                    progressBar_Dashboard_GsmSignal.Value = 0;
                    radioButton_GprsConnected.Checked = false;
                    progressBar_Dashboard_ChargeCurrent.Value = 0;
                    progressBar_Dashboard_BatteryVoltage.Value = 0;
                    progressBar_Dashboard_MainVoltage.Value = 0;
                    progressBar_Dashboard_MainVoltage.Enabled = false;
                    label_Dashboard_GsmProvider.Enabled = false;
                    label_Dashboard_GsmState.Enabled = false;
                    label_Dashboard_Voip.Enabled = false;
                    label_Dashboard_AddressCode.Enabled = false;
                    label_Dashboard_BatteryVoltage.Enabled = false;
                    label_Dashboard_MainVoltage.Enabled = false;
                    label_Dashboard_ChargeCurrent.Enabled = false;
                    label_Dashboard_GsmSignal.Enabled = false;
                    label_Dashboard_Version.Enabled = false;
                    button_TabTransmitters_Learn.Text = Properties.Resources.txt_Learn;
                    button_TabTransmitters_Test.Text = Properties.Resources.txt_Test;
                    label_TabTransmitters_UserInfo.Visible = false;
                    button_TabProgram_SpeechUpload.Enabled = false;
                    progressBar_TabProgram_SpeechUpload.Enabled = false;
                    progressBar_TabProgram_SpeechUpload.Value = 0;
                    progressBar_TabProgram_FirmwareProgram.Enabled = false;
                    progressBar_TabProgram_FirmwareProgram.Value = 0;
                    label_TabProgram_SpeechUploadState.Text = "";
                    label_TabProgram_FirmwareState.Text = "";
                    button_TabProgram_ConfigSend.Enabled = false;
                    label_TabProgram_ConfigSendState.Text = "";
                    progressBar_TabProgram_ConfigSend.Value = 0;
                    progressBar_TabProgram_FirmwareProgram.Value = 0;
                    progressBar_TabProgram_SpeechUpload.Value = 0;
                    progressBar_TabProgram_ConfigSend.Enabled = false;
                    progressBar_TabProgram_FirmwareProgram.Enabled = false;
                    progressBar_TabProgram_SpeechUpload.Enabled = false;
                    button_TabSystem_SystemFactoryDefaults.Enabled = false;
                    button_TabProgram_FirmwareProgram.Enabled = false;
                    progressBar_TabProgram_FirmwareProgram.Enabled = false;
                    tabPage_CASwitches.Enabled = false;
                    tabPage_CAValues.Enabled = false;
                    tabPage_CCSwitches.Enabled = false;
                    tabPage_CCValues.Enabled = false;
                    tabPage_Transmitters.Enabled = false;
                    tabPage_Destinations.Enabled = false;
                    tabPage_LinkLists.Enabled = false;
                    tabPage_External.Enabled = false;
                    tabPage_System.Enabled = false;
                    tabPage_Sip.Enabled = false;
                    tabPage_Info.Enabled = false;
                    tabPage_Debug.Enabled = false;
                    panel_Dasboard_MainHeader.Enabled = true;
                    // The auto-program group is enabled in STANDBY, CONNECTED, AUTOCONFIG and
                    // AUTOUPDATE, and disabled in every other stage.
                    groupBox_TabProgram_AutoProgram.Enabled = true;
                    textBox_Dashboard_SpeechInfo.Text = "";
                    textBox_Dashboard_SpeechInfo.Enabled = false;
                    // STANDBY is one of only two stages that call EnableOtherWindows; CONNECTED is
                    // the other.
                    EnableOtherWindows();
                    break;
                // DETECTING disables everything while a device search runs. Unlike INIT, it also
                // turns off panel_Dasboard_MainHeader.
                case ProcessStates.DETECTING:
                    StopTcpListener();
                    groupBox_Update.Enabled = false;

                    button_Dasboard_SaveConfiguration.Enabled = false;
                    button_Dasboard_LoadConfiguration.Enabled = false;
                    button_Dasboard_Identify.Enabled = false;
                    button_TabTransmitters_Learn.Enabled = false;
                    button_TabTransmitters_Remove.Enabled = false;
                    button_TabTransmitters_Test.Enabled = false;
                    button_TabTransmitters_ClearAll.Enabled = false;
                    textBox_TxBattVoltage.Text = "";
                    textBox_TxBattVoltage.Enabled = false;
                    textBox_TxChannel.Text = "";
                    textBox_TxChannel.Enabled = false;
                    textBox_TxId.Text = "";
                    textBox_TxId.Enabled = false;
                    textBox_TxMessage.Text = "";
                    textBox_TxMessage.Enabled = false;
                    textBox_TxRSSI.Text = "";
                    textBox_TxRSSI.Enabled = false;
                    textBox_TxStatus.Text = "";
                    textBox_TxStatus.Enabled = false;
                    textBox_TxTemperature.Text = "";
                    textBox_TxTemperature.Enabled = false;
                    textBox_TxType.Text = "";
                    textBox_TxType.Enabled = false;
                    progressBar_LearnTimeout.Enabled = false;
                    progressBar_LearnTimeout.Value = 0;
                    // Every dashboard action is off during detection, Exit included. No second
                    // search or connection can be started from this form until the next stage is
                    // set.
                    button_Dasboard_Connect.Enabled = false;
                    button_Dasboard_Invite.Enabled = false;
                    button_Dasboard_FindDevices.Enabled = false;
                    button_Dasboard_Exit.Enabled = false;
                    button_Update.Enabled = false;
                    button_Dasboard_SelectecDefaultIniPath.Enabled = false;
                    comboBox_Dasboard_Devices.Enabled = false;
                    textBox_Dasboard_StorageLocation.Enabled = false;
                    tabControl_MainForm.Enabled = false;
                    // This caption and status text come from the Connect and Connecting resources,
                    // not the txt_ entries other cases use, and the disconnected icon is kept.
                    // Editing the txt_ resources does not change what DETECTING shows.
                    button_Dasboard_Connect.Text = Properties.Resources.Connect;
                    label_Status.Text = Properties.Resources.Connecting;
                    label_Status.Image = Properties.Resources.img_Disconnected;
                    // txt_Detecting is used only in this case.
                    label_Description.Text = Properties.Resources.txt_Detecting;
                    textBox_GsmPatchModuleFirmware.BackColor = System.Drawing.SystemColors.Window;
                    textBox_GsmPatchModuleFirmware.ForeColor = System.Drawing.SystemColors.WindowText;
                    textBox_GsmPatchModuleVersion.BackColor = System.Drawing.SystemColors.Window;
                    textBox_GsmPatchModuleVersion.ForeColor = System.Drawing.SystemColors.WindowText;
                    textBox_GsmPatchModuleVersion.Text = "";
                    textBox_GsmPatchModuleFirmware.Text = "";
                    textBox_GsmPatchModuleType.Text = "";
                    textBox_Dashboard_Version.Text = "";
                    textBox_Dashboard_AddressCode.Text = "";
                    textBox_Dashboard_GsmProvider.Text = "";
                    textBox_Dashboard_GsmState.Text = "";
                    textBox_Dashboard_VoipState.Text = "";
                    textBox_Dashboard_ChargeCurrent.Text = "";
                    textBox_Dashboard_BatteryVoltage.Text = "";
                    textBox_Dashboard_BatteryVoltage.BackColor = System.Drawing.SystemColors.Window;
                    textBox_Dashboard_BatteryVoltage.ForeColor = System.Drawing.SystemColors.WindowText;
                    textBox_Dashboard_MainVoltage.Text = "";
                    textBox_Dashboard_MainVoltage.BackColor = System.Drawing.SystemColors.Window;
                    textBox_Dashboard_MainVoltage.ForeColor = System.Drawing.SystemColors.WindowText;
                    textBox_Dashboard_Battery_UpperErrorLine.Visible = false;
                    textBox_Dashboard_Battery_LowerErrorLine.Visible = false;
                    progressBar_Dashboard_GsmSignal.Value = 0;
                    radioButton_GprsConnected.Checked = false;
                    progressBar_Dashboard_ChargeCurrent.Value = 0;
                    progressBar_Dashboard_BatteryVoltage.Value = 0;
                    progressBar_Dashboard_MainVoltage.Value = 0;
                    progressBar_Dashboard_MainVoltage.Enabled = false;
                    label_Dashboard_GsmProvider.Enabled = false;
                    label_Dashboard_GsmState.Enabled = false;
                    label_Dashboard_Voip.Enabled = false;
                    label_Dashboard_AddressCode.Enabled = false;
                    label_Dashboard_BatteryVoltage.Enabled = false;
                    label_Dashboard_MainVoltage.Enabled = false;
                    label_Dashboard_ChargeCurrent.Enabled = false;
                    label_Dashboard_GsmSignal.Enabled = false;
                    label_Dashboard_Version.Enabled = false;
                    button_TabTransmitters_Learn.Text = Properties.Resources.txt_Learn;
                    button_TabTransmitters_Test.Text = Properties.Resources.txt_Test;
                    label_TabTransmitters_UserInfo.Visible = false;
                    button_TabProgram_SpeechUpload.Enabled = false;
                    progressBar_TabProgram_SpeechUpload.Enabled = false;
                    progressBar_TabProgram_SpeechUpload.Value = 0;
                    progressBar_TabProgram_FirmwareProgram.Value = 0;
                    label_TabProgram_SpeechUploadState.Text = "";
                    label_TabProgram_FirmwareState.Text = "";
                    button_TabProgram_ConfigSend.Enabled = false;
                    label_TabProgram_ConfigSendState.Text = "";
                    progressBar_TabProgram_ConfigSend.Value = 0;
                    progressBar_TabProgram_FirmwareProgram.Value = 0;
                    progressBar_TabProgram_SpeechUpload.Value = 0;
                    progressBar_TabProgram_ConfigSend.Enabled = false;
                    progressBar_TabProgram_FirmwareProgram.Enabled = false;
                    progressBar_TabProgram_SpeechUpload.Enabled = false;
                    button_TabSystem_SystemFactoryDefaults.Enabled = false;
                    button_TabProgram_FirmwareProgram.Enabled = false;
                    progressBar_TabProgram_FirmwareProgram.Enabled = false;
                    progressBar_TabProgram_FirmwareProgram.Value = 0;
                    label_TabProgram_FirmwareState.Text = "";
                    tabPage_CASwitches.Enabled = false;
                    tabPage_CAValues.Enabled = false;
                    tabPage_CCSwitches.Enabled = false;
                    tabPage_CCValues.Enabled = false;
                    tabPage_Transmitters.Enabled = false;
                    tabPage_Destinations.Enabled = false;
                    tabPage_LinkLists.Enabled = false;
                    tabPage_External.Enabled = false;
                    tabPage_System.Enabled = false;
                    tabPage_Sip.Enabled = false;
                    tabPage_Info.Enabled = false;
                    tabPage_Debug.Enabled = false;
                    panel_Dasboard_MainHeader.Enabled = false;
                    groupBox_TabProgram_AutoProgram.Enabled = false;
                    textBox_Dashboard_SpeechInfo.Text = "";
                    textBox_Dashboard_SpeechInfo.Enabled = false;
                    DisableOtherWindows();
                    break;
                // CONNECTING disables the same controls as DETECTING. It differs in showing the
                // busy-connected icon, and the Connecting0 resource in both the status and the
                // description label.
                case ProcessStates.CONNECTING:
                    StopTcpListener();
                    groupBox_Update.Enabled = false;

                    button_Dasboard_SaveConfiguration.Enabled = false;
                    button_Dasboard_LoadConfiguration.Enabled = false;
                    button_Dasboard_Identify.Enabled = false;
                    button_TabTransmitters_Learn.Enabled = false;
                    button_TabTransmitters_Remove.Enabled = false;
                    button_TabTransmitters_Test.Enabled = false;
                    button_TabTransmitters_ClearAll.Enabled = false;
                    textBox_TxBattVoltage.Text = "";
                    textBox_TxBattVoltage.Enabled = false;
                    textBox_TxChannel.Text = "";
                    textBox_TxChannel.Enabled = false;
                    textBox_TxId.Text = "";
                    textBox_TxId.Enabled = false;
                    textBox_TxMessage.Text = "";
                    textBox_TxMessage.Enabled = false;
                    textBox_TxRSSI.Text = "";
                    textBox_TxRSSI.Enabled = false;
                    textBox_TxStatus.Text = "";
                    textBox_TxStatus.Enabled = false;
                    textBox_TxTemperature.Text = "";
                    textBox_TxTemperature.Enabled = false;
                    textBox_TxType.Text = "";
                    textBox_TxType.Enabled = false;
                    progressBar_LearnTimeout.Enabled = false;
                    progressBar_LearnTimeout.Value = 0;
                    button_Dasboard_Connect.Enabled = false;
                    button_Dasboard_Invite.Enabled = false;
                    button_Dasboard_FindDevices.Enabled = false;
                    button_Dasboard_Exit.Enabled = false;
                    button_Update.Enabled = false;
                    button_Dasboard_SelectecDefaultIniPath.Enabled = false;
                    comboBox_Dasboard_Devices.Enabled = false;
                    textBox_Dasboard_StorageLocation.Enabled = false;
                    tabControl_MainForm.Enabled = false;
                    button_Dasboard_Connect.Text = Properties.Resources.txt_Connect;
                    // The same resource goes into label_Status and label_Description, so both read
                    // the same while a connection is being set up.
                    label_Status.Text = Properties.Resources.Connecting0;
                    label_Status.Image = Properties.Resources.img_ConnectedBusy;
                    label_Description.Text = Properties.Resources.Connecting0;
                    textBox_GsmPatchModuleFirmware.BackColor = System.Drawing.SystemColors.Window;
                    textBox_GsmPatchModuleFirmware.ForeColor = System.Drawing.SystemColors.WindowText;
                    textBox_GsmPatchModuleVersion.BackColor = System.Drawing.SystemColors.Window;
                    textBox_GsmPatchModuleVersion.ForeColor = System.Drawing.SystemColors.WindowText;
                    textBox_GsmPatchModuleVersion.Text = "";
                    textBox_GsmPatchModuleFirmware.Text = "";
                    textBox_GsmPatchModuleType.Text = "";
                    textBox_Dashboard_Version.Text = "";
                    textBox_Dashboard_AddressCode.Text = "";
                    textBox_Dashboard_GsmProvider.Text = "";
                    textBox_Dashboard_GsmState.Text = "";
                    textBox_Dashboard_VoipState.Text = "";
                    textBox_Dashboard_ChargeCurrent.Text = "";
                    textBox_Dashboard_BatteryVoltage.Text = "";
                    textBox_Dashboard_BatteryVoltage.BackColor = System.Drawing.SystemColors.Window;
                    textBox_Dashboard_BatteryVoltage.ForeColor = System.Drawing.SystemColors.WindowText;
                    textBox_Dashboard_MainVoltage.Text = "";
                    textBox_Dashboard_MainVoltage.BackColor = System.Drawing.SystemColors.Window;
                    textBox_Dashboard_MainVoltage.ForeColor = System.Drawing.SystemColors.WindowText;
                    textBox_Dashboard_Battery_UpperErrorLine.Visible = false;
                    textBox_Dashboard_Battery_LowerErrorLine.Visible = false;
                    progressBar_Dashboard_GsmSignal.Value = 0;
                    radioButton_GprsConnected.Checked = false;
                    progressBar_Dashboard_ChargeCurrent.Value = 0;
                    progressBar_Dashboard_BatteryVoltage.Value = 0;
                    progressBar_Dashboard_MainVoltage.Value = 0;
                    progressBar_Dashboard_MainVoltage.Enabled = false;
                    label_Dashboard_GsmProvider.Enabled = false;
                    label_Dashboard_GsmState.Enabled = false;
                    label_Dashboard_Voip.Enabled = false;
                    label_Dashboard_AddressCode.Enabled = false;
                    label_Dashboard_BatteryVoltage.Enabled = false;
                    label_Dashboard_MainVoltage.Enabled = false;
                    label_Dashboard_ChargeCurrent.Enabled = false;
                    label_Dashboard_GsmSignal.Enabled = false;
                    label_Dashboard_Version.Enabled = false;
                    button_TabTransmitters_Learn.Text = Properties.Resources.txt_Learn;
                    button_TabTransmitters_Test.Text = Properties.Resources.txt_Test;
                    label_TabTransmitters_UserInfo.Visible = false;
                    button_TabProgram_SpeechUpload.Enabled = false;
                    button_TabProgram_FirmwareProgram.Enabled = false;
                    progressBar_TabProgram_SpeechUpload.Enabled = false;
                    progressBar_TabProgram_SpeechUpload.Value = 0;
                    progressBar_TabProgram_FirmwareProgram.Enabled = false;
                    progressBar_TabProgram_FirmwareProgram.Value = 0;
                    label_TabProgram_SpeechUploadState.Text = "";
                    label_TabProgram_FirmwareState.Text = "";
                    button_TabProgram_ConfigSend.Enabled = false;
                    label_TabProgram_ConfigSendState.Text = "";
                    progressBar_TabProgram_ConfigSend.Value = 0;
                    progressBar_TabProgram_FirmwareProgram.Value = 0;
                    progressBar_TabProgram_SpeechUpload.Value = 0;
                    progressBar_TabProgram_ConfigSend.Enabled = false;
                    progressBar_TabProgram_FirmwareProgram.Enabled = false;
                    progressBar_TabProgram_SpeechUpload.Enabled = false;
                    button_TabSystem_SystemFactoryDefaults.Enabled = false;
                    tabPage_CASwitches.Enabled = false;
                    tabPage_CAValues.Enabled = false;
                    tabPage_CCSwitches.Enabled = false;
                    tabPage_CCValues.Enabled = false;
                    tabPage_Transmitters.Enabled = false;
                    tabPage_Destinations.Enabled = false;
                    tabPage_LinkLists.Enabled = false;
                    tabPage_External.Enabled = false;
                    tabPage_System.Enabled = false;
                    tabPage_Sip.Enabled = false;
                    tabPage_Info.Enabled = false;
                    tabPage_Debug.Enabled = false;
                    panel_Dasboard_MainHeader.Enabled = false;
                    groupBox_TabProgram_AutoProgram.Enabled = false;
                    // SpeechInfo is disabled here without its Text being emptied, unlike INIT,
                    // STANDBY and DETECTING. Any text it held stays on screen, greyed out.
                    textBox_Dashboard_SpeechInfo.Enabled = false;
                    DisableOtherWindows();
                    break;
                // CONNECTED opens the unit for editing. Save/load configuration, identify, the
                // transmitter actions, factory defaults, all configuration pages, speech upload
                // and config send become usable, and the case ends with EnableOtherWindows.
                case ProcessStates.CONNECTED:
                    StopTcpListener();
                    groupBox_Update.Enabled = false;

                    button_Dasboard_SaveConfiguration.Enabled = true;
                    button_Dasboard_LoadConfiguration.Enabled = true;
                    button_Dasboard_Identify.Enabled = true;
                    button_TabTransmitters_Learn.Enabled = true;
                    button_TabTransmitters_Remove.Enabled = true;
                    button_TabTransmitters_Test.Enabled = true;
                    button_TabTransmitters_ClearAll.Enabled = true;
                    // The transmitter read-outs are emptied and disabled even though the
                    // transmitter buttons are now enabled. They become active only in LEARNMODE or
                    // TESTMODE, and going back from those stages to CONNECTED wipes the last
                    // values received.
                    textBox_TxBattVoltage.Text = "";
                    textBox_TxBattVoltage.Enabled = false;
                    textBox_TxChannel.Text = "";
                    textBox_TxChannel.Enabled = false;
                    textBox_TxId.Text = "";
                    textBox_TxId.Enabled = false;
                    textBox_TxMessage.Text = "";
                    textBox_TxMessage.Enabled = false;
                    textBox_TxRSSI.Text = "";
                    textBox_TxRSSI.Enabled = false;
                    textBox_TxStatus.Text = "";
                    textBox_TxStatus.Enabled = false;
                    textBox_TxTemperature.Text = "";
                    textBox_TxTemperature.Enabled = false;
                    textBox_TxType.Text = "";
                    textBox_TxType.Enabled = false;
                    progressBar_LearnTimeout.Enabled = false;
                    progressBar_LearnTimeout.Value = 0;
                    // Connect stays enabled while connected, and its caption becomes
                    // Properties.Resources.Disconnect, so this button ends the session.
                    button_Dasboard_Connect.Enabled = true;
                    button_Dasboard_Invite.Enabled = false;
                    button_Dasboard_FindDevices.Enabled = false;
                    button_Dasboard_Exit.Enabled = true;
                    button_Update.Enabled = true;
                    button_Dasboard_SelectecDefaultIniPath.Enabled = true;
                    // The device list is locked while a unit is connected, so the selection cannot
                    // change under an open session. The storage path and its select button stay
                    // editable.
                    comboBox_Dasboard_Devices.Enabled = false;
                    textBox_Dasboard_StorageLocation.Enabled = true;
                    tabControl_MainForm.Enabled = true;
                    button_Dasboard_Connect.Text = Properties.Resources.Disconnect;
                    // The status line is plain string concatenation in this order: txt_Connected,
                    // strSpace, strDash, strSpace, the friendly-name box text, strSpace,
                    // strOpenHook, portName, strCloseHook. For friendly name Unit1 on portName
                    // COM3, Unit1 and COM3 land between those resources in that order. A null
                    // portName counts as an empty string in C# concatenation, so only the hooks
                    // appear.
                    label_Status.Text = Properties.Resources.txt_Connected + Properties.Resources.strSpace + Properties.Resources.strDash + Properties.Resources.strSpace + textBox_SystemFriendlyName.Text + Properties.Resources.strSpace + Properties.Resources.strOpenHook + m_Ct2ApplicationInfo.portName + Properties.Resources.strCloseHook;
                    label_Status.Image = Properties.Resources.img_Connected;
                    button_TabTransmitters_Learn.Text = Properties.Resources.txt_Learn;
                    button_TabTransmitters_Test.Text = Properties.Resources.txt_Test;
                    label_TabTransmitters_UserInfo.Visible = false;
                    progressBar_TabProgram_ConfigSend.Value = 0;
                    progressBar_TabProgram_FirmwareProgram.Value = 0;
                    progressBar_TabProgram_SpeechUpload.Value = 0;
                    progressBar_TabProgram_ConfigSend.Enabled = false;
                    progressBar_TabProgram_FirmwareProgram.Enabled = false;
                    progressBar_TabProgram_SpeechUpload.Enabled = false;
                    button_TabSystem_SystemFactoryDefaults.Enabled = true;
                    // The description joins appType, appVersion and appCountry with strSpace, then
                    // places appSerial between strOpenHook and strCloseHook. With type A, version
                    // 2, country C and serial 123, the order is A, space, 2, space, C, space,
                    // hook, 123, hook. LEARNMODE, TESTMODE, SPEECHUPLOAD and FIRMWAREPROGRAM build
                    // the same text, so all five must change together.
                    label_Description.Text = m_Ct2ApplicationInfo.appType + Properties.Resources.strSpace + m_Ct2ApplicationInfo.appVersion + Properties.Resources.strSpace + m_Ct2ApplicationInfo.appCountry + Properties.Resources.strSpace + Properties.Resources.strOpenHook + m_Ct2ApplicationInfo.appSerial + Properties.Resources.strCloseHook;
                    // Only the version read-out is filled and its label enabled. The other
                    // dashboard values and labels are not touched in this case, so they keep the
                    // content and Enabled value they had on entry. After CONNECTING, that means
                    // empty and disabled.
                    textBox_Dashboard_Version.Text = m_Ct2ApplicationInfo.appVersion;
                    label_Dashboard_Version.Enabled = true;
                    // Firmware programming is offered only when the session has a serial port
                    // object. If portSerialPort is non-null, the button and its bar are enabled;
                    // if it is null, both stay off. Speech upload and config send below are
                    // enabled for any connection, with no such condition.
                    if (m_Ct2ApplicationInfo.portSerialPort != null)
                    {
                        button_TabProgram_FirmwareProgram.Enabled = true;
                        progressBar_TabProgram_FirmwareProgram.Enabled = true;
                    }
                    else
                    {
                        button_TabProgram_FirmwareProgram.Enabled = false;
                        progressBar_TabProgram_FirmwareProgram.Enabled = false;
                    }
                    button_TabProgram_SpeechUpload.Enabled = true;
                    progressBar_TabProgram_SpeechUpload.Enabled = true;
                    button_TabProgram_ConfigSend.Enabled = true;
                    progressBar_TabProgram_ConfigSend.Enabled = true;
                    // All twelve configuration pages are enabled together with the tab control. In
                    // STANDBY only the tab control was on, so this is where the page contents
                    // become editable.
                    tabPage_CASwitches.Enabled = true;
                    tabPage_CAValues.Enabled = true;
                    tabPage_CCSwitches.Enabled = true;
                    tabPage_CCValues.Enabled = true;
                    tabPage_Transmitters.Enabled = true;
                    tabPage_Destinations.Enabled = true;
                    tabPage_LinkLists.Enabled = true;
                    tabPage_External.Enabled = true;
                    tabPage_System.Enabled = true;
                    tabPage_Sip.Enabled = true;
                    tabPage_Info.Enabled = true;
                    tabPage_Debug.Enabled = true;
                    panel_Dasboard_MainHeader.Enabled = true;
                    groupBox_TabProgram_AutoProgram.Enabled = true;
                    textBox_Dashboard_SpeechInfo.Enabled = true;
                    // EnableOtherWindows here reverses the DisableOtherWindows call made by
                    // CONNECTING.
                    EnableOtherWindows();
                    break;
                // LEARNMODE keeps the configuration pages usable but disables everything that
                // starts another long action: connect, find, invite, save/load configuration,
                // identify, speech upload, firmware, config send and factory defaults.
                case ProcessStates.LEARNMODE:
                    StopTcpListener();
                    groupBox_Update.Enabled = false;

                    button_Dasboard_SaveConfiguration.Enabled = false;
                    button_Dasboard_LoadConfiguration.Enabled = false;
                    button_Dasboard_Identify.Enabled = false;
                    // Learn stays enabled and shows txt_Stop further down, so the same button can
                    // be pressed again during learning. Remove and Clear all stay on, and Test is
                    // off, so the test action cannot be started from this form at the same time.
                    button_TabTransmitters_Learn.Enabled = true;
                    button_TabTransmitters_Remove.Enabled = true;
                    button_TabTransmitters_Test.Enabled = false;
                    button_TabTransmitters_ClearAll.Enabled = true;
                    // The transmitter boxes are enabled but not emptied, so values written into
                    // them during learning stay visible. CONNECTED and the other stages empty them
                    // again.
                    textBox_TxBattVoltage.Enabled = true;
                    textBox_TxChannel.Enabled = true;
                    textBox_TxId.Enabled = true;
                    textBox_TxMessage.Enabled = true;
                    textBox_TxRSSI.Enabled = true;
                    textBox_TxStatus.Enabled = true;
                    textBox_TxTemperature.Enabled = true;
                    textBox_TxType.Enabled = true;
                    // The timeout bar is enabled but its Value is not reset in this case, so it
                    // starts from whatever value it had. Every stage other than LEARNMODE and
                    // TESTMODE sets it back to 0.
                    progressBar_LearnTimeout.Enabled = true;
                    button_Dasboard_Connect.Enabled = false;
                    button_Dasboard_Invite.Enabled = false;
                    button_Dasboard_FindDevices.Enabled = false;
                    // Exit and update stay available during learning. The device selection, the
                    // storage path and its select button are locked.
                    button_Dasboard_Exit.Enabled = true;
                    button_Update.Enabled = true;
                    button_Dasboard_SelectecDefaultIniPath.Enabled = false;
                    comboBox_Dasboard_Devices.Enabled = false;
                    textBox_Dasboard_StorageLocation.Enabled = false;
                    tabControl_MainForm.Enabled = true;
                    button_Dasboard_Connect.Text = Properties.Resources.txt_Connect;
                    // The status text is set to Properties.Resources.Disconnect with the busy
                    // icon. TESTMODE, SPEECHUPLOAD, FIRMWAREPROGRAM and DISCONNECT use the same
                    // pair.
                    label_Status.Text = Properties.Resources.Disconnect;
                    label_Status.Image = Properties.Resources.img_ConnectedBusy;
                    // The txt_Stop caption is the only visible sign that Learn now ends learning.
                    // Every other stage sets txt_Learn back.
                    button_TabTransmitters_Learn.Text = Properties.Resources.txt_Stop;
                    button_TabTransmitters_Test.Text = Properties.Resources.txt_Test;
                    label_Description.Text = m_Ct2ApplicationInfo.appType + Properties.Resources.strSpace + m_Ct2ApplicationInfo.appVersion + Properties.Resources.strSpace + m_Ct2ApplicationInfo.appCountry + Properties.Resources.strSpace + Properties.Resources.strOpenHook + m_Ct2ApplicationInfo.appSerial + Properties.Resources.strCloseHook;
                    textBox_Dashboard_Version.Text = m_Ct2ApplicationInfo.appVersion;
                    label_Dashboard_Version.Enabled = true;

                    // The program block is cleared as in the idle stages, so entering learn mode
                    // also wipes any finished upload, firmware or config-send status text.
                    button_TabProgram_SpeechUpload.Enabled = false;
                    button_TabProgram_FirmwareProgram.Enabled = false;
                    progressBar_TabProgram_SpeechUpload.Enabled = false;
                    progressBar_TabProgram_SpeechUpload.Value = 0;
                    progressBar_TabProgram_FirmwareProgram.Enabled = false;
                    progressBar_TabProgram_FirmwareProgram.Value = 0;
                    label_TabProgram_SpeechUploadState.Text = "";
                    label_TabProgram_FirmwareState.Text = "";
                    button_TabProgram_ConfigSend.Enabled = false;
                    label_TabProgram_ConfigSendState.Text = "";
                    progressBar_TabProgram_ConfigSend.Value = 0;
                    progressBar_TabProgram_FirmwareProgram.Value = 0;
                    progressBar_TabProgram_SpeechUpload.Value = 0;
                    progressBar_TabProgram_ConfigSend.Enabled = false;
                    progressBar_TabProgram_FirmwareProgram.Enabled = false;
                    progressBar_TabProgram_SpeechUpload.Enabled = false;
                    button_TabSystem_SystemFactoryDefaults.Enabled = false;
                    tabPage_CASwitches.Enabled = true;
                    tabPage_CAValues.Enabled = true;
                    tabPage_CCSwitches.Enabled = true;
                    tabPage_CCValues.Enabled = true;
                    tabPage_Transmitters.Enabled = true;
                    tabPage_Destinations.Enabled = true;
                    tabPage_LinkLists.Enabled = true;
                    tabPage_External.Enabled = true;
                    tabPage_System.Enabled = true;
                    tabPage_Sip.Enabled = true;
                    tabPage_Info.Enabled = true;
                    tabPage_Debug.Enabled = true;
                    // The header panel and the auto-program group are turned off, and
                    // DisableOtherWindows is called even though the configuration pages stay
                    // enabled. The pages of this form remain the usable area during learning.
                    panel_Dasboard_MainHeader.Enabled = false;
                    groupBox_TabProgram_AutoProgram.Enabled = false;
                    textBox_Dashboard_SpeechInfo.Enabled = true;
                    DisableOtherWindows();
                    break;
                // TESTMODE mirrors LEARNMODE with the two transmitter buttons swapped. Test is
                // enabled and later shows txt_Stop, Learn is disabled and shows txt_Learn, and
                // Remove and Clear all stay enabled.
                case ProcessStates.TESTMODE:
                    StopTcpListener();
                    groupBox_Update.Enabled = false;

                    button_Dasboard_SaveConfiguration.Enabled = false;
                    button_Dasboard_LoadConfiguration.Enabled = false;
                    button_Dasboard_Identify.Enabled = false;
                    button_TabTransmitters_Learn.Enabled = false;
                    button_TabTransmitters_Remove.Enabled = true;
                    button_TabTransmitters_Test.Enabled = true;
                    button_TabTransmitters_ClearAll.Enabled = true;
                    // As in LEARNMODE, the transmitter boxes and the timeout bar are enabled
                    // without being emptied or reset. Received values and the bar position carry
                    // over into this stage.
                    textBox_TxBattVoltage.Enabled = true;
                    textBox_TxChannel.Enabled = true;
                    textBox_TxId.Enabled = true;
                    textBox_TxMessage.Enabled = true;
                    textBox_TxRSSI.Enabled = true;
                    textBox_TxStatus.Enabled = true;
                    textBox_TxTemperature.Enabled = true;
                    textBox_TxType.Enabled = true;
                    progressBar_LearnTimeout.Enabled = true;
                    button_Dasboard_Connect.Enabled = false;
                    button_Dasboard_Invite.Enabled = false;
                    button_Dasboard_FindDevices.Enabled = false;
                    button_Dasboard_Exit.Enabled = true;
                    button_Update.Enabled = true;
                    button_Dasboard_SelectecDefaultIniPath.Enabled = false;
                    comboBox_Dasboard_Devices.Enabled = false;
                    textBox_Dasboard_StorageLocation.Enabled = false;
                    tabControl_MainForm.Enabled = true;
                    button_Dasboard_Connect.Text = Properties.Resources.txt_Connect;
                    label_Status.Text = Properties.Resources.Disconnect;
                    label_Status.Image = Properties.Resources.img_ConnectedBusy;
                    button_TabTransmitters_Learn.Text = Properties.Resources.txt_Learn;
                    // The Test caption becomes txt_Stop; CONNECTED and every other stage set it
                    // back to txt_Test.
                    button_TabTransmitters_Test.Text = Properties.Resources.txt_Stop;
                    label_Description.Text = m_Ct2ApplicationInfo.appType + Properties.Resources.strSpace + m_Ct2ApplicationInfo.appVersion + Properties.Resources.strSpace + m_Ct2ApplicationInfo.appCountry + Properties.Resources.strSpace + Properties.Resources.strOpenHook + m_Ct2ApplicationInfo.appSerial + Properties.Resources.strCloseHook;
                    textBox_Dashboard_Version.Text = m_Ct2ApplicationInfo.appVersion;
                    label_Dashboard_Version.Enabled = true;

                    button_TabProgram_SpeechUpload.Enabled = false;
                    button_TabProgram_FirmwareProgram.Enabled = false;
                    progressBar_TabProgram_SpeechUpload.Enabled = false;
                    progressBar_TabProgram_SpeechUpload.Value = 0;
                    progressBar_TabProgram_FirmwareProgram.Enabled = false;
                    progressBar_TabProgram_FirmwareProgram.Value = 0;
                    label_TabProgram_SpeechUploadState.Text = "";
                    label_TabProgram_FirmwareState.Text = "";
                    button_TabProgram_ConfigSend.Enabled = false;
                    label_TabProgram_ConfigSendState.Text = "";
                    progressBar_TabProgram_ConfigSend.Value = 0;
                    progressBar_TabProgram_FirmwareProgram.Value = 0;
                    progressBar_TabProgram_SpeechUpload.Value = 0;
                    progressBar_TabProgram_ConfigSend.Enabled = false;
                    progressBar_TabProgram_FirmwareProgram.Enabled = false;
                    progressBar_TabProgram_SpeechUpload.Enabled = false;
                    button_TabSystem_SystemFactoryDefaults.Enabled = false;
                    tabPage_CASwitches.Enabled = true;
                    tabPage_CAValues.Enabled = true;
                    tabPage_CCSwitches.Enabled = true;
                    tabPage_CCValues.Enabled = true;
                    tabPage_Transmitters.Enabled = true;
                    tabPage_Destinations.Enabled = true;
                    tabPage_LinkLists.Enabled = true;
                    tabPage_External.Enabled = true;
                    tabPage_System.Enabled = true;
                    tabPage_Sip.Enabled = true;
                    tabPage_Info.Enabled = true;
                    tabPage_Debug.Enabled = true;
                    panel_Dasboard_MainHeader.Enabled = false;
                    groupBox_TabProgram_AutoProgram.Enabled = false;
                    textBox_Dashboard_SpeechInfo.Enabled = true;
                    DisableOtherWindows();
                    break;
                // SPEECHUPLOAD locks the window during the upload. The tab control and all
                // transmitter, configuration and program buttons are off, while Exit and update
                // stay enabled. Unlike INIT, it keeps the unit's description and version on
                // screen.
                case ProcessStates.SPEECHUPLOAD:
                    StopTcpListener();
                    groupBox_Update.Enabled = false;

                    button_Dasboard_SaveConfiguration.Enabled = false;
                    button_Dasboard_LoadConfiguration.Enabled = false;
                    button_Dasboard_Identify.Enabled = false;
                    button_TabTransmitters_Learn.Enabled = false;
                    button_TabTransmitters_Remove.Enabled = false;
                    button_TabTransmitters_Test.Enabled = false;
                    button_TabTransmitters_ClearAll.Enabled = false;
                    textBox_TxBattVoltage.Text = "";
                    textBox_TxBattVoltage.Enabled = false;
                    textBox_TxChannel.Text = "";
                    textBox_TxChannel.Enabled = false;
                    textBox_TxId.Text = "";
                    textBox_TxId.Enabled = false;
                    textBox_TxMessage.Text = "";
                    textBox_TxMessage.Enabled = false;
                    textBox_TxRSSI.Text = "";
                    textBox_TxRSSI.Enabled = false;
                    textBox_TxStatus.Text = "";
                    textBox_TxStatus.Enabled = false;
                    textBox_TxTemperature.Text = "";
                    textBox_TxTemperature.Enabled = false;
                    textBox_TxType.Text = "";
                    textBox_TxType.Enabled = false;
                    progressBar_LearnTimeout.Enabled = false;
                    progressBar_LearnTimeout.Value = 0;
                    button_Dasboard_Connect.Enabled = false;
                    button_Dasboard_Invite.Enabled = false;
                    button_Dasboard_FindDevices.Enabled = false;
                    button_Dasboard_Exit.Enabled = true;
                    button_Update.Enabled = true;
                    button_Dasboard_SelectecDefaultIniPath.Enabled = false;
                    comboBox_Dasboard_Devices.Enabled = false;
                    textBox_Dasboard_StorageLocation.Enabled = false;
                    // With the tab control disabled, the pages set to enabled further down stay
                    // unusable for now. Their values take effect when a later stage enables the
                    // tab control.
                    tabControl_MainForm.Enabled = false;
                    button_Dasboard_Connect.Text = Properties.Resources.txt_Connect;
                    label_Status.Text = Properties.Resources.Disconnect;
                    label_Status.Image = Properties.Resources.img_ConnectedBusy;
                    button_TabTransmitters_Learn.Text = Properties.Resources.txt_Learn;
                    button_TabTransmitters_Test.Text = Properties.Resources.txt_Test;
                    label_TabTransmitters_UserInfo.Visible = false;
                    label_Description.Text = m_Ct2ApplicationInfo.appType + Properties.Resources.strSpace + m_Ct2ApplicationInfo.appVersion + Properties.Resources.strSpace + m_Ct2ApplicationInfo.appCountry + Properties.Resources.strSpace + Properties.Resources.strOpenHook + m_Ct2ApplicationInfo.appSerial + Properties.Resources.strCloseHook;
                    // The version text is refreshed from m_Ct2ApplicationInfo and its label
                    // enabled. Address code and the other dashboard labels are not touched in this
                    // case, so they keep their previous content and Enabled value.
                    textBox_Dashboard_Version.Text = m_Ct2ApplicationInfo.appVersion;

                    // The patch-module and voltage boxes are emptied and get the default system
                    // colours back, so no unit read-out stays highlighted during the upload.
                    textBox_GsmPatchModuleFirmware.BackColor = System.Drawing.SystemColors.Window;
                    textBox_GsmPatchModuleFirmware.ForeColor = System.Drawing.SystemColors.WindowText;
                    textBox_GsmPatchModuleVersion.BackColor = System.Drawing.SystemColors.Window;
                    textBox_GsmPatchModuleVersion.ForeColor = System.Drawing.SystemColors.WindowText;
                    textBox_GsmPatchModuleVersion.Text = "";
                    textBox_GsmPatchModuleFirmware.Text = "";
                    textBox_GsmPatchModuleType.Text = "";
                    textBox_Dashboard_GsmProvider.Text = "";
                    textBox_Dashboard_GsmState.Text = "";
                    textBox_Dashboard_VoipState.Text = "";
                    textBox_Dashboard_ChargeCurrent.Text = "";
                    textBox_Dashboard_BatteryVoltage.Text = "";
                    textBox_Dashboard_BatteryVoltage.BackColor = System.Drawing.SystemColors.Window;
                    textBox_Dashboard_BatteryVoltage.ForeColor = System.Drawing.SystemColors.WindowText;
                    textBox_Dashboard_MainVoltage.Text = "";
                    textBox_Dashboard_MainVoltage.BackColor = System.Drawing.SystemColors.Window;
                    textBox_Dashboard_MainVoltage.ForeColor = System.Drawing.SystemColors.WindowText;
                    textBox_Dashboard_Battery_UpperErrorLine.Visible = false;
                    textBox_Dashboard_Battery_LowerErrorLine.Visible = false;
                    progressBar_Dashboard_GsmSignal.Value = 0;
                    radioButton_GprsConnected.Checked = false;
                    progressBar_Dashboard_ChargeCurrent.Value = 0;
                    progressBar_Dashboard_BatteryVoltage.Value = 0;
                    progressBar_Dashboard_MainVoltage.Value = 0;
                    progressBar_Dashboard_MainVoltage.Enabled = false;
                    label_Dashboard_Version.Enabled = true;

                    button_TabProgram_SpeechUpload.Enabled = false;
                    button_TabProgram_FirmwareProgram.Enabled = false;
                    progressBar_TabProgram_SpeechUpload.Enabled = false;
                    progressBar_TabProgram_SpeechUpload.Value = 0;
                    progressBar_TabProgram_FirmwareProgram.Enabled = false;
                    progressBar_TabProgram_FirmwareProgram.Value = 0;
                    label_TabProgram_SpeechUploadState.Text = "";
                    label_TabProgram_FirmwareState.Text = "";
                    button_TabProgram_ConfigSend.Enabled = false;
                    label_TabProgram_ConfigSendState.Text = "";
                    progressBar_TabProgram_ConfigSend.Value = 0;
                    progressBar_TabProgram_FirmwareProgram.Value = 0;
                    progressBar_TabProgram_SpeechUpload.Value = 0;
                    progressBar_TabProgram_ConfigSend.Enabled = false;
                    progressBar_TabProgram_FirmwareProgram.Enabled = false;
                    progressBar_TabProgram_SpeechUpload.Enabled = false;
                    button_TabSystem_SystemFactoryDefaults.Enabled = false;
                    tabPage_CASwitches.Enabled = true;
                    tabPage_CAValues.Enabled = true;
                    tabPage_CCSwitches.Enabled = true;
                    tabPage_CCValues.Enabled = true;
                    tabPage_Transmitters.Enabled = true;
                    tabPage_Destinations.Enabled = true;
                    tabPage_LinkLists.Enabled = true;
                    tabPage_External.Enabled = true;
                    tabPage_System.Enabled = true;
                    tabPage_Sip.Enabled = true;
                    tabPage_Info.Enabled = true;
                    tabPage_Debug.Enabled = true;
                    panel_Dasboard_MainHeader.Enabled = false;
                    groupBox_TabProgram_AutoProgram.Enabled = false;
                    // SpeechInfo is emptied and disabled. CONNECTED enables it again, but nothing
                    // in this method refills it.
                    textBox_Dashboard_SpeechInfo.Text = "";
                    textBox_Dashboard_SpeechInfo.Enabled = false;
                    DisableOtherWindows();
                    break;
                // FIRMWAREPROGRAM is the strictest busy stage. Besides the tab control, each
                // configuration page is also disabled on its own, whereas SPEECHUPLOAD sets the
                // pages to enabled under a disabled tab control.
                case ProcessStates.FIRMWAREPROGRAM:
                    StopTcpListener();
                    groupBox_Update.Enabled = false;

                    button_Dasboard_SaveConfiguration.Enabled = false;
                    button_Dasboard_LoadConfiguration.Enabled = false;
                    button_Dasboard_Identify.Enabled = false;
                    button_TabTransmitters_Learn.Enabled = false;
                    button_TabTransmitters_Remove.Enabled = false;
                    button_TabTransmitters_Test.Enabled = false;
                    button_TabTransmitters_ClearAll.Enabled = false;
                    textBox_TxBattVoltage.Text = "";
                    textBox_TxBattVoltage.Enabled = false;
                    textBox_TxChannel.Text = "";
                    textBox_TxChannel.Enabled = false;
                    textBox_TxId.Text = "";
                    textBox_TxId.Enabled = false;
                    textBox_TxMessage.Text = "";
                    textBox_TxMessage.Enabled = false;
                    textBox_TxRSSI.Text = "";
                    textBox_TxRSSI.Enabled = false;
                    textBox_TxStatus.Text = "";
                    textBox_TxStatus.Enabled = false;
                    textBox_TxTemperature.Text = "";
                    textBox_TxTemperature.Enabled = false;
                    textBox_TxType.Text = "";
                    textBox_TxType.Enabled = false;
                    progressBar_LearnTimeout.Enabled = false;
                    progressBar_LearnTimeout.Value = 0;
                    button_Dasboard_Connect.Enabled = false;
                    button_Dasboard_Invite.Enabled = false;
                    button_Dasboard_FindDevices.Enabled = false;
                    button_Dasboard_Exit.Enabled = true;
                    button_Update.Enabled = true;
                    button_Dasboard_SelectecDefaultIniPath.Enabled = false;
                    comboBox_Dasboard_Devices.Enabled = false;
                    textBox_Dasboard_StorageLocation.Enabled = false;
                    tabControl_MainForm.Enabled = false;
                    button_Dasboard_Connect.Text = Properties.Resources.txt_Connect;
                    label_Status.Text = Properties.Resources.Disconnect;
                    label_Status.Image = Properties.Resources.img_ConnectedBusy;
                    button_TabTransmitters_Learn.Text = Properties.Resources.txt_Learn;
                    button_TabTransmitters_Test.Text = Properties.Resources.txt_Test;
                    label_TabTransmitters_UserInfo.Visible = false;
                    label_Description.Text = m_Ct2ApplicationInfo.appType + Properties.Resources.strSpace + m_Ct2ApplicationInfo.appVersion + Properties.Resources.strSpace + m_Ct2ApplicationInfo.appCountry + Properties.Resources.strSpace + Properties.Resources.strOpenHook + m_Ct2ApplicationInfo.appSerial + Properties.Resources.strCloseHook;

                    textBox_GsmPatchModuleFirmware.BackColor = System.Drawing.SystemColors.Window;
                    textBox_GsmPatchModuleFirmware.ForeColor = System.Drawing.SystemColors.WindowText;
                    textBox_GsmPatchModuleVersion.BackColor = System.Drawing.SystemColors.Window;
                    textBox_GsmPatchModuleVersion.ForeColor = System.Drawing.SystemColors.WindowText;
                    textBox_GsmPatchModuleVersion.Text = "";
                    textBox_GsmPatchModuleFirmware.Text = "";
                    textBox_GsmPatchModuleType.Text = "";
                    textBox_Dashboard_GsmProvider.Text = "";
                    textBox_Dashboard_GsmState.Text = "";
                    textBox_Dashboard_VoipState.Text = "";
                    textBox_Dashboard_ChargeCurrent.Text = "";
                    textBox_Dashboard_BatteryVoltage.Text = "";
                    textBox_Dashboard_BatteryVoltage.BackColor = System.Drawing.SystemColors.Window;
                    textBox_Dashboard_BatteryVoltage.ForeColor = System.Drawing.SystemColors.WindowText;
                    textBox_Dashboard_MainVoltage.Text = "";
                    textBox_Dashboard_MainVoltage.BackColor = System.Drawing.SystemColors.Window;
                    textBox_Dashboard_MainVoltage.ForeColor = System.Drawing.SystemColors.WindowText;
                    textBox_Dashboard_Battery_UpperErrorLine.Visible = false;
                    textBox_Dashboard_Battery_LowerErrorLine.Visible = false;
                    progressBar_Dashboard_GsmSignal.Value = 0;
                    radioButton_GprsConnected.Checked = false;
                    progressBar_Dashboard_ChargeCurrent.Value = 0;
                    progressBar_Dashboard_BatteryVoltage.Value = 0;
                    progressBar_Dashboard_MainVoltage.Value = 0;
                    progressBar_Dashboard_MainVoltage.Enabled = false;

                    // The version read-out keeps the connected unit's appVersion during
                    // programming. Address code is not touched, and the other dashboard values
                    // were emptied above.
                    textBox_Dashboard_Version.Text = m_Ct2ApplicationInfo.appVersion;
                    label_Dashboard_Version.Enabled = true;

                    button_TabProgram_SpeechUpload.Enabled = false;
                    button_TabProgram_FirmwareProgram.Enabled = false;
                    progressBar_TabProgram_SpeechUpload.Enabled = false;
                    progressBar_TabProgram_SpeechUpload.Value = 0;
                    progressBar_TabProgram_FirmwareProgram.Enabled = false;
                    progressBar_TabProgram_FirmwareProgram.Value = 0;
                    label_TabProgram_SpeechUploadState.Text = "";
                    label_TabProgram_FirmwareState.Text = "";
                    button_TabProgram_ConfigSend.Enabled = false;
                    label_TabProgram_ConfigSendState.Text = "";
                    progressBar_TabProgram_ConfigSend.Value = 0;
                    progressBar_TabProgram_FirmwareProgram.Value = 0;
                    progressBar_TabProgram_SpeechUpload.Value = 0;
                    progressBar_TabProgram_ConfigSend.Enabled = false;
                    progressBar_TabProgram_FirmwareProgram.Enabled = false;
                    progressBar_TabProgram_SpeechUpload.Enabled = false;
                    button_TabSystem_SystemFactoryDefaults.Enabled = false;
                    tabPage_CASwitches.Enabled = false;
                    tabPage_CAValues.Enabled = false;
                    tabPage_CCSwitches.Enabled = false;
                    tabPage_CCValues.Enabled = false;
                    tabPage_Transmitters.Enabled = false;
                    tabPage_Destinations.Enabled = false;
                    tabPage_LinkLists.Enabled = false;
                    tabPage_External.Enabled = false;
                    tabPage_System.Enabled = false;
                    tabPage_Sip.Enabled = false;
                    tabPage_Info.Enabled = false;
                    tabPage_Debug.Enabled = false;
                    panel_Dasboard_MainHeader.Enabled = false;
                    groupBox_TabProgram_AutoProgram.Enabled = false;
                    // SpeechInfo is disabled but not emptied here, so its text stays greyed out
                    // while the firmware is written.
                    textBox_Dashboard_SpeechInfo.Enabled = false;
                    DisableOtherWindows();
                    break;
                // DISCONNECT empties every read-out like INIT and disables every button, the combo
                // box and the tab control, Exit and update included. It shows the busy icon and
                // txt_Disconnecting. The braces only give this case its own scope for local
                // variables, and none are declared.
                case ProcessStates.DISCONNECT:
                    {
                        StopTcpListener();
                        // groupBox_Update is enabled in this stage, as in STANDBY and AUTOUPDATE.
                        groupBox_Update.Enabled = true;

                        button_Dasboard_SaveConfiguration.Enabled = false;
                        button_Dasboard_LoadConfiguration.Enabled = false;
                        button_Dasboard_Identify.Enabled = false;
                        button_TabTransmitters_Learn.Enabled = false;
                        button_TabTransmitters_Remove.Enabled = false;
                        button_TabTransmitters_Test.Enabled = false;
                        button_TabTransmitters_ClearAll.Enabled = false;
                        textBox_TxBattVoltage.Text = "";
                        textBox_TxBattVoltage.Enabled = false;
                        textBox_TxChannel.Text = "";
                        textBox_TxChannel.Enabled = false;
                        textBox_TxId.Text = "";
                        textBox_TxId.Enabled = false;
                        textBox_TxMessage.Text = "";
                        textBox_TxMessage.Enabled = false;
                        textBox_TxRSSI.Text = "";
                        textBox_TxRSSI.Enabled = false;
                        textBox_TxStatus.Text = "";
                        textBox_TxStatus.Enabled = false;
                        textBox_TxTemperature.Text = "";
                        textBox_TxTemperature.Enabled = false;
                        textBox_TxType.Text = "";
                        textBox_TxType.Enabled = false;
                        progressBar_LearnTimeout.Enabled = false;
                        progressBar_LearnTimeout.Value = 0;
                        button_Dasboard_Connect.Enabled = false;
                        button_Dasboard_Invite.Enabled = false;
                        button_Dasboard_FindDevices.Enabled = false;
                        button_Dasboard_Exit.Enabled = false;
                        button_Update.Enabled = false;
                        button_Dasboard_SelectecDefaultIniPath.Enabled = false;
                        comboBox_Dasboard_Devices.Enabled = false;
                        textBox_Dasboard_StorageLocation.Enabled = false;
                        tabControl_MainForm.Enabled = false;
                        button_Dasboard_Connect.Text = Properties.Resources.txt_Connect;
                        label_Status.Text = Properties.Resources.Disconnect;
                        label_Status.Image = Properties.Resources.img_ConnectedBusy;
                        // txt_Disconnecting appears only in this case, which keeps the text of a
                        // session that is ending apart from the idle txt_Standby text.
                        label_Description.Text = Properties.Resources.txt_Disconnecting;
                        textBox_GsmPatchModuleFirmware.BackColor = System.Drawing.SystemColors.Window;
                        textBox_GsmPatchModuleFirmware.ForeColor = System.Drawing.SystemColors.WindowText;
                        textBox_GsmPatchModuleVersion.BackColor = System.Drawing.SystemColors.Window;
                        textBox_GsmPatchModuleVersion.ForeColor = System.Drawing.SystemColors.WindowText;
                        textBox_GsmPatchModuleVersion.Text = "";
                        textBox_GsmPatchModuleFirmware.Text = "";
                        textBox_GsmPatchModuleType.Text = "";
                        textBox_Dashboard_Version.Text = "";
                        textBox_Dashboard_AddressCode.Text = "";
                        textBox_Dashboard_GsmProvider.Text = "";
                        textBox_Dashboard_GsmState.Text = "";
                        textBox_Dashboard_VoipState.Text = "";
                        textBox_Dashboard_ChargeCurrent.Text = "";
                        textBox_Dashboard_BatteryVoltage.Text = "";
                        textBox_Dashboard_BatteryVoltage.BackColor = System.Drawing.SystemColors.Window;
                        textBox_Dashboard_BatteryVoltage.ForeColor = System.Drawing.SystemColors.WindowText;
                        textBox_Dashboard_MainVoltage.Text = "";
                        textBox_Dashboard_MainVoltage.BackColor = System.Drawing.SystemColors.Window;
                        textBox_Dashboard_MainVoltage.ForeColor = System.Drawing.SystemColors.WindowText;
                        textBox_Dashboard_Battery_UpperErrorLine.Visible = false;
                        textBox_Dashboard_Battery_LowerErrorLine.Visible = false;
                        progressBar_Dashboard_GsmSignal.Value = 0;
                        radioButton_GprsConnected.Checked = false;
                        progressBar_Dashboard_ChargeCurrent.Value = 0;
                        progressBar_Dashboard_BatteryVoltage.Value = 0;
                        progressBar_Dashboard_MainVoltage.Value = 0;
                        progressBar_Dashboard_MainVoltage.Enabled = false;
                        label_Dashboard_GsmProvider.Enabled = false;
                        label_Dashboard_GsmState.Enabled = false;
                        label_Dashboard_Voip.Enabled = false;
                        label_Dashboard_AddressCode.Enabled = false;
                        label_Dashboard_BatteryVoltage.Enabled = false;
                        label_Dashboard_MainVoltage.Enabled = false;
                        label_Dashboard_ChargeCurrent.Enabled = false;
                        label_Dashboard_GsmSignal.Enabled = false;
                        label_Dashboard_Version.Enabled = false;
                        button_TabTransmitters_Learn.Text = Properties.Resources.txt_Learn;
                        button_TabTransmitters_Test.Text = Properties.Resources.txt_Test;
                        label_TabTransmitters_UserInfo.Visible = false;
                        button_TabProgram_SpeechUpload.Enabled = false;
                        button_TabProgram_FirmwareProgram.Enabled = false;
                        progressBar_TabProgram_SpeechUpload.Enabled = false;
                        progressBar_TabProgram_SpeechUpload.Value = 0;
                        progressBar_TabProgram_FirmwareProgram.Enabled = false;
                        progressBar_TabProgram_FirmwareProgram.Value = 0;
                        label_TabProgram_SpeechUploadState.Text = "";
                        label_TabProgram_FirmwareState.Text = "";
                        button_TabProgram_ConfigSend.Enabled = false;
                        label_TabProgram_ConfigSendState.Text = "";
                        progressBar_TabProgram_ConfigSend.Value = 0;
                        progressBar_TabProgram_FirmwareProgram.Value = 0;
                        progressBar_TabProgram_SpeechUpload.Value = 0;
                        progressBar_TabProgram_ConfigSend.Enabled = false;
                        progressBar_TabProgram_FirmwareProgram.Enabled = false;
                        progressBar_TabProgram_SpeechUpload.Enabled = false;
                        button_TabSystem_SystemFactoryDefaults.Enabled = false;
                        tabPage_CASwitches.Enabled = false;
                        tabPage_CAValues.Enabled = false;
                        tabPage_CCSwitches.Enabled = false;
                        tabPage_CCValues.Enabled = false;
                        tabPage_Transmitters.Enabled = false;
                        tabPage_Destinations.Enabled = false;
                        tabPage_LinkLists.Enabled = false;
                        tabPage_External.Enabled = false;
                        tabPage_System.Enabled = false;
                        tabPage_Sip.Enabled = false;
                        tabPage_Info.Enabled = false;
                        tabPage_Debug.Enabled = false;
                        panel_Dasboard_MainHeader.Enabled = false;
                        groupBox_TabProgram_AutoProgram.Enabled = false;
                        textBox_Dashboard_SpeechInfo.Text = "";
                        textBox_Dashboard_SpeechInfo.Enabled = false;
                        // DISCONNECT ends with DisableOtherWindows. Within this method,
                        // EnableOtherWindows is reached again only through STANDBY or CONNECTED.
                        DisableOtherWindows();
                    }
                    break;
                // AUTOCONFIG looks like the non-listening STANDBY screen: disconnected text and
                // icon, a txt_Standby description, and a usable device list, storage path and tab
                // control. Connect, Invite and Find devices stay off, and StopTcpListener is
                // called instead of StartTcpListener.
                case ProcessStates.AUTOCONFIG:
                    StopTcpListener();
                    groupBox_Update.Enabled = false;

                    button_Dasboard_SaveConfiguration.Enabled = false;
                    button_Dasboard_LoadConfiguration.Enabled = false;
                    button_Dasboard_Identify.Enabled = false;
                    button_TabTransmitters_Learn.Enabled = false;
                    button_TabTransmitters_Remove.Enabled = false;
                    button_TabTransmitters_Test.Enabled = false;
                    button_TabTransmitters_ClearAll.Enabled = false;
                    textBox_TxBattVoltage.Text = "";
                    textBox_TxBattVoltage.Enabled = false;
                    textBox_TxChannel.Text = "";
                    textBox_TxChannel.Enabled = false;
                    textBox_TxId.Text = "";
                    textBox_TxId.Enabled = false;
                    textBox_TxMessage.Text = "";
                    textBox_TxMessage.Enabled = false;
                    textBox_TxRSSI.Text = "";
                    textBox_TxRSSI.Enabled = false;
                    textBox_TxStatus.Text = "";
                    textBox_TxStatus.Enabled = false;
                    textBox_TxTemperature.Text = "";
                    textBox_TxTemperature.Enabled = false;
                    textBox_TxType.Text = "";
                    textBox_TxType.Enabled = false;
                    progressBar_LearnTimeout.Enabled = false;
                    progressBar_LearnTimeout.Value = 0;
                    button_Dasboard_Connect.Enabled = false;
                    button_Dasboard_Invite.Enabled = false;
                    button_Dasboard_FindDevices.Enabled = false;
                    button_Dasboard_Exit.Enabled = true;
                    button_Update.Enabled = true;
                    // Storage path, its select button, the device combo box and the tab control
                    // are enabled as in STANDBY. Connect stays disabled here however many devices
                    // the combo box holds.
                    button_Dasboard_SelectecDefaultIniPath.Enabled = true;
                    comboBox_Dasboard_Devices.Enabled = true;
                    textBox_Dasboard_StorageLocation.Enabled = true;
                    tabControl_MainForm.Enabled = true;
                    button_Dasboard_Connect.Text = Properties.Resources.txt_Connect;
                    // The status is always txt_Disconnected with the disconnected icon, whatever
                    // checkBox_TabSettings_StartTcpListener holds; STANDBY is the only case that
                    // reads that checkbox.
                    label_Status.Text = Properties.Resources.txt_Disconnected;
                    label_Status.Image = Properties.Resources.img_Disconnected;
                    label_Description.Text = Properties.Resources.txt_Standby;
                    textBox_GsmPatchModuleFirmware.BackColor = System.Drawing.SystemColors.Window;
                    textBox_GsmPatchModuleFirmware.ForeColor = System.Drawing.SystemColors.WindowText;
                    textBox_GsmPatchModuleVersion.BackColor = System.Drawing.SystemColors.Window;
                    textBox_GsmPatchModuleVersion.ForeColor = System.Drawing.SystemColors.WindowText;
                    textBox_GsmPatchModuleVersion.Text = "";
                    textBox_GsmPatchModuleFirmware.Text = "";
                    textBox_GsmPatchModuleType.Text = "";
                    textBox_Dashboard_Version.Text = "";
                    textBox_Dashboard_AddressCode.Text = "";
                    textBox_Dashboard_GsmProvider.Text = "";
                    textBox_Dashboard_GsmState.Text = "";
                    textBox_Dashboard_VoipState.Text = "";
                    textBox_Dashboard_ChargeCurrent.Text = "";
                    textBox_Dashboard_BatteryVoltage.Text = "";
                    textBox_Dashboard_BatteryVoltage.BackColor = System.Drawing.SystemColors.Window;
                    textBox_Dashboard_BatteryVoltage.ForeColor = System.Drawing.SystemColors.WindowText;
                    textBox_Dashboard_MainVoltage.Text = "";
                    textBox_Dashboard_MainVoltage.BackColor = System.Drawing.SystemColors.Window;
                    textBox_Dashboard_MainVoltage.ForeColor = System.Drawing.SystemColors.WindowText;
                    textBox_Dashboard_Battery_UpperErrorLine.Visible = false;
                    textBox_Dashboard_Battery_LowerErrorLine.Visible = false;
                    progressBar_Dashboard_GsmSignal.Value = 0;
                    radioButton_GprsConnected.Checked = false;
                    progressBar_Dashboard_ChargeCurrent.Value = 0;
                    progressBar_Dashboard_BatteryVoltage.Value = 0;
                    progressBar_Dashboard_MainVoltage.Value = 0;
                    progressBar_Dashboard_MainVoltage.Enabled = false;
                    label_Dashboard_GsmProvider.Enabled = false;
                    label_Dashboard_GsmState.Enabled = false;
                    label_Dashboard_Voip.Enabled = false;
                    label_Dashboard_AddressCode.Enabled = false;
                    label_Dashboard_BatteryVoltage.Enabled = false;
                    label_Dashboard_MainVoltage.Enabled = false;
                    label_Dashboard_ChargeCurrent.Enabled = false;
                    label_Dashboard_GsmSignal.Enabled = false;
                    label_Dashboard_Version.Enabled = false;
                    button_TabTransmitters_Learn.Text = Properties.Resources.txt_Learn;
                    button_TabTransmitters_Test.Text = Properties.Resources.txt_Test;
                    label_TabTransmitters_UserInfo.Visible = false;
                    button_TabProgram_SpeechUpload.Enabled = false;
                    progressBar_TabProgram_SpeechUpload.Enabled = false;
                    progressBar_TabProgram_SpeechUpload.Value = 0;
                    progressBar_TabProgram_FirmwareProgram.Enabled = false;
                    progressBar_TabProgram_FirmwareProgram.Value = 0;
                    label_TabProgram_SpeechUploadState.Text = "";
                    label_TabProgram_FirmwareState.Text = "";
                    button_TabProgram_ConfigSend.Enabled = false;
                    label_TabProgram_ConfigSendState.Text = "";
                    // Factory defaults, speech upload and config send stay off. The firmware
                    // button and its bar are enabled with no unit connected, and without the
                    // portSerialPort check that CONNECTED applies.
                    button_TabSystem_SystemFactoryDefaults.Enabled = false;
                    button_TabProgram_FirmwareProgram.Enabled = true;
                    progressBar_TabProgram_FirmwareProgram.Enabled = true;
                    tabPage_CASwitches.Enabled = false;
                    tabPage_CAValues.Enabled = false;
                    tabPage_CCSwitches.Enabled = false;
                    tabPage_CCValues.Enabled = false;
                    tabPage_Transmitters.Enabled = false;
                    tabPage_Destinations.Enabled = false;
                    tabPage_LinkLists.Enabled = false;
                    tabPage_External.Enabled = false;
                    tabPage_System.Enabled = false;
                    tabPage_Sip.Enabled = false;
                    tabPage_Info.Enabled = false;
                    tabPage_Debug.Enabled = false;
                    panel_Dasboard_MainHeader.Enabled = true;
                    // The auto-program group and the header panel are enabled while every
                    // configuration page is disabled. Together with DisableOtherWindows, this
                    // leaves the dashboard and the program controls as the usable part of the
                    // window.
                    groupBox_TabProgram_AutoProgram.Enabled = true;
                    textBox_Dashboard_SpeechInfo.Text = "";
                    textBox_Dashboard_SpeechInfo.Enabled = false;
                    DisableOtherWindows();
                    break;
                // AUTOUPDATE sets every control exactly as AUTOCONFIG does, with one difference:
                // groupBox_Update is enabled here and disabled there. A change to either case has
                // to be copied to the other.
                case ProcessStates.AUTOUPDATE:
                    StopTcpListener();
                    groupBox_Update.Enabled = true;

                    button_Dasboard_SaveConfiguration.Enabled = false;
                    button_Dasboard_LoadConfiguration.Enabled = false;
                    button_Dasboard_Identify.Enabled = false;
                    button_TabTransmitters_Learn.Enabled = false;
                    button_TabTransmitters_Remove.Enabled = false;
                    button_TabTransmitters_Test.Enabled = false;
                    button_TabTransmitters_ClearAll.Enabled = false;
                    textBox_TxBattVoltage.Text = "";
                    textBox_TxBattVoltage.Enabled = false;
                    textBox_TxChannel.Text = "";
                    textBox_TxChannel.Enabled = false;
                    textBox_TxId.Text = "";
                    textBox_TxId.Enabled = false;
                    textBox_TxMessage.Text = "";
                    textBox_TxMessage.Enabled = false;
                    textBox_TxRSSI.Text = "";
                    textBox_TxRSSI.Enabled = false;
                    textBox_TxStatus.Text = "";
                    textBox_TxStatus.Enabled = false;
                    textBox_TxTemperature.Text = "";
                    textBox_TxTemperature.Enabled = false;
                    textBox_TxType.Text = "";
                    textBox_TxType.Enabled = false;
                    progressBar_LearnTimeout.Enabled = false;
                    progressBar_LearnTimeout.Value = 0;
                    button_Dasboard_Connect.Enabled = false;
                    button_Dasboard_Invite.Enabled = false;
                    button_Dasboard_FindDevices.Enabled = false;
                    button_Dasboard_Exit.Enabled = true;
                    button_Update.Enabled = true;
                    button_Dasboard_SelectecDefaultIniPath.Enabled = true;
                    comboBox_Dasboard_Devices.Enabled = true;
                    textBox_Dasboard_StorageLocation.Enabled = true;
                    tabControl_MainForm.Enabled = true;
                    button_Dasboard_Connect.Text = Properties.Resources.txt_Connect;
                    label_Status.Text = Properties.Resources.txt_Disconnected;
                    label_Status.Image = Properties.Resources.img_Disconnected;
                    label_Description.Text = Properties.Resources.txt_Standby;
                    textBox_GsmPatchModuleFirmware.BackColor = System.Drawing.SystemColors.Window;
                    textBox_GsmPatchModuleFirmware.ForeColor = System.Drawing.SystemColors.WindowText;
                    textBox_GsmPatchModuleVersion.BackColor = System.Drawing.SystemColors.Window;
                    textBox_GsmPatchModuleVersion.ForeColor = System.Drawing.SystemColors.WindowText;
                    textBox_GsmPatchModuleVersion.Text = "";
                    textBox_GsmPatchModuleFirmware.Text = "";
                    textBox_GsmPatchModuleType.Text = "";
                    textBox_Dashboard_Version.Text = "";
                    textBox_Dashboard_AddressCode.Text = "";
                    textBox_Dashboard_GsmProvider.Text = "";
                    textBox_Dashboard_GsmState.Text = "";
                    textBox_Dashboard_VoipState.Text = "";
                    textBox_Dashboard_ChargeCurrent.Text = "";
                    textBox_Dashboard_BatteryVoltage.Text = "";
                    textBox_Dashboard_BatteryVoltage.BackColor = System.Drawing.SystemColors.Window;
                    textBox_Dashboard_BatteryVoltage.ForeColor = System.Drawing.SystemColors.WindowText;
                    textBox_Dashboard_MainVoltage.Text = "";
                    textBox_Dashboard_MainVoltage.BackColor = System.Drawing.SystemColors.Window;
                    textBox_Dashboard_MainVoltage.ForeColor = System.Drawing.SystemColors.WindowText;
                    textBox_Dashboard_Battery_UpperErrorLine.Visible = false;
                    textBox_Dashboard_Battery_LowerErrorLine.Visible = false;
                    progressBar_Dashboard_GsmSignal.Value = 0;
                    radioButton_GprsConnected.Checked = false;
                    progressBar_Dashboard_ChargeCurrent.Value = 0;
                    progressBar_Dashboard_BatteryVoltage.Value = 0;
                    progressBar_Dashboard_MainVoltage.Value = 0;
                    progressBar_Dashboard_MainVoltage.Enabled = false;
                    label_Dashboard_GsmProvider.Enabled = false;
                    label_Dashboard_GsmState.Enabled = false;
                    label_Dashboard_Voip.Enabled = false;
                    label_Dashboard_AddressCode.Enabled = false;
                    label_Dashboard_BatteryVoltage.Enabled = false;
                    label_Dashboard_MainVoltage.Enabled = false;
                    label_Dashboard_ChargeCurrent.Enabled = false;
                    label_Dashboard_GsmSignal.Enabled = false;
                    label_Dashboard_Version.Enabled = false;
                    button_TabTransmitters_Learn.Text = Properties.Resources.txt_Learn;
                    button_TabTransmitters_Test.Text = Properties.Resources.txt_Test;
                    label_TabTransmitters_UserInfo.Visible = false;
                    button_TabProgram_SpeechUpload.Enabled = false;
                    progressBar_TabProgram_SpeechUpload.Enabled = false;
                    progressBar_TabProgram_SpeechUpload.Value = 0;
                    progressBar_TabProgram_FirmwareProgram.Enabled = false;
                    progressBar_TabProgram_FirmwareProgram.Value = 0;
                    label_TabProgram_SpeechUploadState.Text = "";
                    label_TabProgram_FirmwareState.Text = "";
                    button_TabProgram_ConfigSend.Enabled = false;
                    label_TabProgram_ConfigSendState.Text = "";
                    button_TabSystem_SystemFactoryDefaults.Enabled = false;
                    // As in AUTOCONFIG, the firmware button and its bar are enabled while no unit
                    // is connected.
                    button_TabProgram_FirmwareProgram.Enabled = true;
                    progressBar_TabProgram_FirmwareProgram.Enabled = true;
                    tabPage_CASwitches.Enabled = false;
                    tabPage_CAValues.Enabled = false;
                    tabPage_CCSwitches.Enabled = false;
                    tabPage_CCValues.Enabled = false;
                    tabPage_Transmitters.Enabled = false;
                    tabPage_Destinations.Enabled = false;
                    tabPage_LinkLists.Enabled = false;
                    tabPage_External.Enabled = false;
                    tabPage_System.Enabled = false;
                    tabPage_Sip.Enabled = false;
                    tabPage_Info.Enabled = false;
                    tabPage_Debug.Enabled = false;
                    panel_Dasboard_MainHeader.Enabled = true;
                    groupBox_TabProgram_AutoProgram.Enabled = true;
                    textBox_Dashboard_SpeechInfo.Text = "";
                    textBox_Dashboard_SpeechInfo.Enabled = false;
                    // DisableOtherWindows is called even though the tab control and device list
                    // are enabled. This is where AUTOUPDATE and AUTOCONFIG differ from STANDBY,
                    // which calls EnableOtherWindows.
                    DisableOtherWindows();
                    break;
                // Any value with no case lands here. ArgumentOutOfRangeException is thrown with no
                // parameter name or message, before any control is changed in this call, so the
                // window keeps the settings of the previous stage.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        #endregion
        #endregion
    }
}
