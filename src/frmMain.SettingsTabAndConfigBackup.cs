/*
 * Backs the main window's event handlers for a connected CT2 device. Settings controls write
 * straight into the global ini file through WriteGlobalSetting. Device commands pause the timers
 * with disableTimers, talk to the device through Ct2 with the shared m_Ct2ApplicationInfo
 * connection and the m_SpeechResponses buffer, then call enableTimers again. Configuration rows
 * live in the InfoArray and ConfigArray fields; they are saved to, restored from and refreshed
 * against an ini-style file. The speech phrase grid is bound to dataSet1.tbl_SpeechPhrases, which
 * is exported and imported as XML and supports tab-separated copy and paste.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Diagnostics;



using System.Net.Sockets;

using System.IO.Ports;

using System.Resources;
using AutoUpdaterDotNET;

using System.Diagnostics.Eventing.Reader;

namespace CT2ManagementTool
    {
    public partial class frmMain : Form
        {
		/// <summary>
		/// Adds one to the numeric address code and keeps its width by zero-padding to the length
		/// it had before. For example, "0099" (length 4) becomes 99+1=100, formatted "0000", giving
		/// "0100". "999" becomes "1000", because padding never truncates. Text longer than 12
		/// characters matches no case and is left unchanged.
		/// </summary>
		private void button_AutoConfigAddressCodeIncrement_Click(object sender, EventArgs e)
			{
			
			if (textBox_AutoConfigAddressCode.Text.Length > 0)
				{
                // Non-numeric text makes Convert.ToInt64 throw a FormatException; the empty catch
                // leaves the text box as it was.
                try
                    {
                    switch (textBox_AutoConfigAddressCode.Text.Length)
                        {
                        case 1: textBox_AutoConfigAddressCode.Text = (Convert.ToInt64(textBox_AutoConfigAddressCode.Text) + 1).ToString("0"); break;
                        case 2: textBox_AutoConfigAddressCode.Text = (Convert.ToInt64(textBox_AutoConfigAddressCode.Text) + 1).ToString("00"); break;
                        case 3: textBox_AutoConfigAddressCode.Text = (Convert.ToInt64(textBox_AutoConfigAddressCode.Text) + 1).ToString("000"); break;
                        case 4: textBox_AutoConfigAddressCode.Text = (Convert.ToInt64(textBox_AutoConfigAddressCode.Text) + 1).ToString("0000"); break;
                        case 5: textBox_AutoConfigAddressCode.Text = (Convert.ToInt64(textBox_AutoConfigAddressCode.Text) + 1).ToString("00000"); break;
                        case 6: textBox_AutoConfigAddressCode.Text = (Convert.ToInt64(textBox_AutoConfigAddressCode.Text) + 1).ToString("000000"); break;
                        case 7: textBox_AutoConfigAddressCode.Text = (Convert.ToInt64(textBox_AutoConfigAddressCode.Text) + 1).ToString("0000000"); break;
                        case 8: textBox_AutoConfigAddressCode.Text = (Convert.ToInt64(textBox_AutoConfigAddressCode.Text) + 1).ToString("00000000"); break;
                        case 9: textBox_AutoConfigAddressCode.Text = (Convert.ToInt64(textBox_AutoConfigAddressCode.Text) + 1).ToString("000000000"); break;
                        case 10: textBox_AutoConfigAddressCode.Text = (Convert.ToInt64(textBox_AutoConfigAddressCode.Text) + 1).ToString("0000000000"); break;
                        case 11: textBox_AutoConfigAddressCode.Text = (Convert.ToInt64(textBox_AutoConfigAddressCode.Text) + 1).ToString("00000000000"); break;
                        case 12: textBox_AutoConfigAddressCode.Text = (Convert.ToInt64(textBox_AutoConfigAddressCode.Text) + 1).ToString("000000000000"); break;
                        }
                    }
                catch
                    {
                    ;
                    }
				}
			}
		private void button_AutoConfigPrefixClear_Click(object sender, EventArgs e)
			{
			textBox_AutoConfigPrefix.Text = "";
			}
		private void button_StartTeamviewer_Click(object sender, EventArgs e)
			{
			// The TeamViewer QuickSupport executable is expected next to the application's own
			// executable.
			string teamviewer_exe_with_path = Application.StartupPath + CT2ManagementTool.Properties.Resources.strBackslash + CT2ManagementTool.Properties.Resources.strTeamViewerQSexe;

			if (System.IO.File.Exists(teamviewer_exe_with_path) == true)
				{
                if (MessageBox.Show(CT2ManagementTool.Properties.Resources.Teamviewer_will_be_started_to_, CT2ManagementTool.Properties.Resources.Remote_help, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
					Process.Start(teamviewer_exe_with_path);
					}
				}
			else
				{
                MessageBox.Show(CT2ManagementTool.Properties.Resources.Teamviewer_app_not_found, CT2ManagementTool.Properties.Resources.Error1, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		/// <summary>
		/// Sends the edited POTS local number to the device. UpdateCt2Configuration receives the
		/// key event and reports whether the value was accepted; on false, Undo reverts the box to
		/// its text before the last edit.
		/// </summary>
		private void textBox_SystemPotsLocalNumber_KeyPress(object sender, KeyPressEventArgs e)
			{
			if (!UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_POTSLOCALNUMBER, null, e))
				{
				((TextBox)sender).Undo();
				}
			((TextBox)sender).Modified = false;

			// Marks Enter as handled so it is not processed as a typed character.
			if (e.KeyChar == '\r') { e.Handled = true; }
			}
		/// <summary>
		/// Same flow as the POTS handler, for the GSM local number parameter.
		/// </summary>
		private void textBox_SystemGsmLocalNumber_KeyPress(object sender, KeyPressEventArgs e)
			{
			if (!UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_GSMLOCALNUMBER, null, e))
				{
				((TextBox)sender).Undo();
				}
			((TextBox)sender).Modified = false;

			if (e.KeyChar == '\r') { e.Handled = true; }
			}
		private void textBox_SystemPotsLocalNumber_Leave(object sender, EventArgs e)
			{
			// Only edited boxes are sent on leaving. A synthetic Return (Keys.Return cast to char
			// is '\r') runs the same path as pressing Enter.
			if (((TextBox)sender).Modified == false) { return; }
			textBox_SystemPotsLocalNumber_KeyPress(sender, new KeyPressEventArgs((char)System.Windows.Forms.Keys.Return));
			}
		private void textBox_SystemGsmLocalNumber_Leave(object sender, EventArgs e)
			{
			if (((TextBox)sender).Modified == false) { return; }
			textBox_SystemGsmLocalNumber_KeyPress(sender, new KeyPressEventArgs((char)System.Windows.Forms.Keys.Return));
			}
		private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
			{
			// Disconnects from the device before the process timer stops and the form is disposed,
			// so no further timer tick runs against a closed connection.
			Ct2.Disconnect(ref m_Ct2ApplicationInfo);
			timer_Process.Stop();

			Dispose();
			}
		private void checkBox_TabSettings_DetectComPorts_CheckedChanged(object sender, EventArgs e)
			{
            // Stores the checkbox state as the str_1 or str_0 resource string; the other settings
            // checkboxes below use the same encoding.
            WriteGlobalSetting(Properties.Resources.ini_DetectComPorts, checkBox_TabSettings_DetectComPorts.Checked == true ? Properties.Resources.str_1 : Properties.Resources.str_0);
            }
		private void checkBox_TabSettings_DetectTcpPorts_CheckedChanged(object sender, EventArgs e)
			{
            WriteGlobalSetting(Properties.Resources.ini_DetectTcpPorts, checkBox_TabSettings_DetectTcpPorts.Checked == true ? Properties.Resources.str_1 : Properties.Resources.str_0);
            }
		private void checkBox_TabSettings_StartTcpListener_CheckedChanged(object sender, EventArgs e)
			{
            // Saves the setting and starts or stops the listener right away, using the listener
            // port held in m_Ct2ApplicationInfo.
            WriteGlobalSetting(Properties.Resources.ini_StartTcpListener, checkBox_TabSettings_StartTcpListener.Checked == true ? Properties.Resources.str_1 : Properties.Resources.str_0);

            if (checkBox_TabSettings_StartTcpListener.Checked == true)
				{
				MyNetwork.StartTcpListener(ref m_Ct2ApplicationInfo.portTcpListener, this);
				}
			else
				{
				MyNetwork.StopTcpListener(ref m_Ct2ApplicationInfo.portTcpListener);
				}
			}
		private void checkBox_TabSettings_AutoConnectTcpPorts_CheckedChanged(object sender, EventArgs e)
			{
            WriteGlobalSetting(Properties.Resources.ini_AutoConnectTcpPorts, checkBox_TabSettings_AutoConnectTcpPorts.Checked == true ? Properties.Resources.str_1 : Properties.Resources.str_0);
            }
		private void checkBox_TabSettings_AliveCheck_CheckedChanged(object sender, EventArgs e)
			{
            WriteGlobalSetting(Properties.Resources.ini_AliveCheck, checkBox_TabSettings_AliveCheck.Checked == true ? Properties.Resources.str_1 : Properties.Resources.str_0);
        }

		private void checkBox_TabDebug_DebugInfo_CheckedChanged(object sender, EventArgs e)
			{

			if (checkBox_TabDebug_DebugInfo.Checked == true)
				{
				// Both branches wait for a response identified by "FNC". RestoreConfigFromFile
				// passes a command's first field in this same argument position.
				Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2FunctionDebugInfoOn(), "FNC", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
				}
			else
				{
				Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2FunctionDebugInfoOff(), "FNC", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
				}
			}

		/// <summary>
		/// Timers are paused so their ticks do not send to the device while the cold reset command
		/// is in flight.
		/// </summary>
		private void button_Dasboard_ResetCt2_Click(object sender, EventArgs e)
            {
            disableTimers();
            Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2FunctionColdResetNow(), "FNC", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
            // Puts the process state machine into DISCONNECT and shortens the timer interval, so
            // that the next tick of timer_Process comes after TIMER_INTERVAL_SHORT.
            processState = ProcessStates.DISCONNECT;
            timer_Process.Interval = TIMER_INTERVAL_SHORT;
            enableTimers();
            }
        private void button_Dashboard_CancelAlarm_Click(object sender, EventArgs e)
            {
            disableTimers();
            Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2FunctionAbortAlarm(), "FNC", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
            enableTimers();
            }

        /// <summary>
        /// Shows the invite dialog non-modally and keeps the main form disabled until it is hidden.
        /// The DoEvents loop keeps both windows responsive while this handler waits.
        /// </summary>
        private void button_Dasboard_Invite_Click(object sender, EventArgs e)
			{
			Enabled = false;

			m_FrmInvite = new frmInvite(comboBox_Dasboard_Devices.Text, ref m_Ct2ApplicationInfo, textBox_Dasboard_StorageLocation.Text, GLOBAL_SETTINGS_FILE);
			m_FrmInvite.Show();

			// The invite-by-local-device group is only usable when the dashboard device list has
			// entries.
			m_FrmInvite.groupBox_InviteByLocalCt2.Enabled = comboBox_Dasboard_Devices.Items.Count > 0;
			m_FrmInvite.TopMost = true;

			// Copies the server address, port and interface choice from the settings tab, so the
			// dialog starts with the stored values.
			m_FrmInvite.textBox_IpAdress.Text = textBox_TabSettings_IpAdress.Text;
			m_FrmInvite.textBox_Portnumber.Text = textBox_TabSettings_Portnumber.Text;
			m_FrmInvite.radioButton_Ethernet.Checked = radioButton_TabSettings_Ethernet.Checked;
			m_FrmInvite.radioButton_Gprs.Checked = radioButton_TabSettings_Gprs.Checked;
			m_FrmInvite.radioButton_Automatic.Checked = radioButton_TabSettings_Automatic.Checked;
			while (m_FrmInvite.Visible == true)
				{
				Application.DoEvents();
				}
			// Hiding the dialog ends the loop. The form is then closed, disposed and the field
			// cleared, so the next invite creates a new instance.
			m_FrmInvite.Close();
			m_FrmInvite.Dispose();
			m_FrmInvite = null;

			Enabled = true;
			}


        /// <summary>
        /// Writes to the ini file on every text change, so each keystroke is persisted.
        /// </summary>
        private void textBox_TabSettings_IpAdress_TextChanged(object sender, EventArgs e)
            {
            WriteGlobalSetting(Properties.Resources.ini_ServerIpAddress, textBox_TabSettings_IpAdress.Text);
            }
        private void textBox_TabSettings_Portnumber_TextChanged(object sender, EventArgs e)
            {
            WriteGlobalSetting(Properties.Resources.ini_ServerPortNumber, textBox_TabSettings_Portnumber.Text);
            }
        /// <summary>
        /// Each radio button writes its own interface value to the same ini key. The handler does
        /// not read the Checked state.
        /// </summary>
        private void radioButton_TabSettings_Ethernet_CheckedChanged(object sender, EventArgs e)
            {
            WriteGlobalSetting(Properties.Resources.ini_ServerRemoteInterface, Properties.Resources.txt_Interface_ETH);
            }
        private void radioButton_TabSettings_Gprs_CheckedChanged(object sender, EventArgs e)
            {
            WriteGlobalSetting(Properties.Resources.ini_ServerRemoteInterface, Properties.Resources.txt_Interface_GPRS);
            }
        private void radioButton_TabSettings_Automatic_CheckedChanged(object sender, EventArgs e)
            {
            WriteGlobalSetting(Properties.Resources.ini_ServerRemoteInterface, Properties.Resources.txt_Interface_AUTO);
            }


        /// <summary>
        /// Starts the listener only when the settings checkbox is ticked; StopTcpListener below
        /// stops it unconditionally.
        /// </summary>
        private void StartTcpListener()
            {
            if (checkBox_TabSettings_StartTcpListener.Checked == true)
                {
                MyNetwork.StartTcpListener(ref m_Ct2ApplicationInfo.portTcpListener, this);
                }
            }
        private void StopTcpListener()
            {
            MyNetwork.StopTcpListener(ref m_Ct2ApplicationInfo.portTcpListener);
            }
		/// <summary>
		/// Polls every 100 ms for the HID device. The progress bar works as a countdown: it starts
		/// at 600 and is refilled whenever the device is seen. With no device present, it takes at
		/// least 600 × 100 ms = 60 s to reach zero. The program groups are disabled while waiting,
		/// and every control's enabled state and label colours are restored afterwards.
		/// </summary>
		private bool WaitOnValidHIDConnection(Boolean AutoConfigMode)
			{
			Boolean formState = tabControl_MainForm.Enabled;
			tabControl_MainForm.Enabled = true; // for AUTOCONFIG it will be disabled

			// The speech and config group states are saved here so the exact previous states can
			// be put back after the wait.
			Boolean speech = groupBox_TabProgram_ProgramSpeech.Enabled;
			Boolean config = groupBox_TabProgram_ProgramConfig.Enabled;
			groupBox_TabProgram_ProgramSpeech.Enabled = false;
			groupBox_TabProgram_ProgramConfig.Enabled = false;


			progressBar_TabProgram_FirmwareWaitHid.Minimum = 0;
			progressBar_TabProgram_FirmwareWaitHid.Maximum = 600;
			progressBar_TabProgram_FirmwareWaitHid.Value = progressBar_TabProgram_FirmwareWaitHid.Maximum;
			progressBar_TabProgram_FirmwareWaitHid.Enabled = true;

			Color firmwareBackColor = label_FirmwareResetCT2.BackColor;
			Color firmwareForeColor = label_FirmwareResetCT2.ForeColor;

			button_TabProgram_FirmwareCancel.Enabled = true;
			button_TabProgram_StopAutoConfig.Enabled = true;

			int count = 0;

			// wait for max timeout
			while ((progressBar_TabProgram_FirmwareWaitHid.Value > 0) && ((AutoConfigMode == false) || (processState == ProcessStates.AUTOCONFIG)))
				{
				if (GetHidDevice() == true)
					{
					// The first successful detection breaks the loop below, so count is at most 1
					// when the loop exits.
					count++;
					progressBar_TabProgram_FirmwareWaitHid.Value = progressBar_TabProgram_FirmwareWaitHid.Maximum;
					}
				else
					{
					count = 0;

					if (progressBar_TabProgram_FirmwareWaitHid.Value > 0)
						{
						progressBar_TabProgram_FirmwareWaitHid.Value--;

						// After 100 failed polls (about 10 s), the label switches to a red reset
						// prompt. This happens once, because the value passes that point only one
						// time.
						if (progressBar_TabProgram_FirmwareWaitHid.Value == (progressBar_TabProgram_FirmwareWaitHid.Maximum - 100))
							{
							label_FirmwareResetCT2.Text = CT2ManagementTool.Properties.Resources.Please_reset_CT2_by_pressing_t;
							label_FirmwareResetCT2.BackColor = Color.Red;
							label_FirmwareResetCT2.ForeColor = Color.White;
							}
						}
					}
				if ((count >= 1) || (progressBar_TabProgram_FirmwareWaitHid.Value == 0)) { break; }
				Ct2.Delay(100);
				}

			button_TabProgram_FirmwareCancel.Enabled = false;
			button_TabProgram_StopAutoConfig.Enabled = false;

			progressBar_TabProgram_FirmwareWaitHid.Value = 0;
			progressBar_TabProgram_FirmwareWaitHid.Enabled = false;

			label_FirmwareResetCT2.BackColor = firmwareBackColor;
			label_FirmwareResetCT2.ForeColor = firmwareForeColor;
			label_FirmwareResetCT2.Text = "";

			tabControl_MainForm.Enabled = formState;
			groupBox_TabProgram_ProgramSpeech.Enabled = speech;
			groupBox_TabProgram_ProgramConfig.Enabled = config;

			// True when the device was seen. Outside AUTOCONFIG it is also true after a timeout or
			// cancel, so only the AUTOCONFIG path reports a missed device as false.
			return count >= 1 || !(processState == ProcessStates.AUTOCONFIG);
			}
		/// <summary>
		/// Same countdown as WaitOnValidHIDConnection, for the update tab. It has no cancel button
		/// and no AutoConfig exit condition, and it also restores the label's original text.
		/// </summary>
		private bool WaitOnValidHIDConnectionForUpdate()
			{
			progressBar_TabUpdate_DeviceProgress.Minimum = 0;
			progressBar_TabUpdate_DeviceProgress.Maximum = 600;
			progressBar_TabUpdate_DeviceProgress.Value = progressBar_TabUpdate_DeviceProgress.Maximum;
			progressBar_TabUpdate_DeviceProgress.Enabled = true;

			Color firmwareBackColor = label_TabUpdate_CurrentAction.BackColor;
			Color firmwareForeColor = label_TabUpdate_CurrentAction.ForeColor;
			String firmwareText = label_TabUpdate_CurrentAction.Text;

			int count = 0;

			// wait for max timeout
			while ((progressBar_TabUpdate_DeviceProgress.Value > 0))
				{
				if (GetHidDevice() == true)
					{
					count++;
					progressBar_TabUpdate_DeviceProgress.Value = progressBar_TabUpdate_DeviceProgress.Maximum;
					}
				else
					{
					count = 0;

					// No zero guard is needed here: the loop condition already ensures Value > 0,
					// so the decrement cannot go below the minimum.
					progressBar_TabUpdate_DeviceProgress.Value--;

					if (progressBar_TabUpdate_DeviceProgress.Value == (progressBar_TabUpdate_DeviceProgress.Maximum - 100))
						{
						label_TabUpdate_CurrentAction.Text = CT2ManagementTool.Properties.Resources.Please_reset_CT2_manualy;
						label_TabUpdate_CurrentAction.BackColor = Color.Red;
						label_TabUpdate_CurrentAction.ForeColor = Color.White;
						}
					}
				if ((count >= 1) || (progressBar_TabUpdate_DeviceProgress.Value == 0)) { break; }
				Ct2.Delay(100);
				}
			progressBar_TabUpdate_DeviceProgress.Value = 0;
			progressBar_TabUpdate_DeviceProgress.Enabled = false;

			label_TabUpdate_CurrentAction.BackColor = firmwareBackColor;
			label_TabUpdate_CurrentAction.ForeColor = firmwareForeColor;
			label_TabUpdate_CurrentAction.Text = firmwareText;

			return count >= 1 || !(processState == ProcessStates.AUTOCONFIG);
			}
		/// <summary>
		/// Rebuilds the file from scratch: any existing file is deleted before the header is
		/// written. Each info and config row is stored under its second field as the key, with all
		/// fields joined by the semicolon resource as the value. RestoreConfigFromFile reads this
		/// layout back.
		/// </summary>
		private void SaveConfigToFile(String filename)
			{
			drvIniFile vIni = new drvIniFile(filename);

			System.IO.File.Delete(filename);
			ConfigFile.ConfigFileWriteHaeder(vIni, m_Ct2ApplicationInfo);

			foreach (String[] s in InfoArray)
				{
				vIni.IniWriteValue(CT2ManagementTool.Properties.Resources.ini_INFO, s[1], string.Join(CT2ManagementTool.Properties.Resources.strSemiColon, s));
				}
			foreach (String[] s in ConfigArray)
				{
				vIni.IniWriteValue(CT2ManagementTool.Properties.Resources.ini_CONFIG, s[1], string.Join(CT2ManagementTool.Properties.Resources.strSemiColon, s));
				}

			}
		/// <summary>
		/// Resends every stored config row to the device and then rereads the whole configuration.
		/// Nothing happens when the CONFIG section is missing or empty.
		/// </summary>
		private void RestoreConfigFromFile(String filename)
			{
			drvIniFile vIni = new drvIniFile(filename);

			string[] Keywords = null;

			Keywords = vIni.IniReadKeyValuePairs(CT2ManagementTool.Properties.Resources.ini_CONFIG);

			if ((Keywords != null) && (Keywords.Length != 0))
				{
				foreach (string s in Keywords)
					{
					// TIMER_INTERVAL_SHORT is used as the retry limit for each row. The local
					// ConfigArray hides the ConfigArray field inside this loop.
					int counter = TIMER_INTERVAL_SHORT;
					int ret = 0;
					string[] ConfigArray = null;
					string[] Command = null;
					do
						{
						// Each entry is "key=value". The value splits into the saved fields, and
						// field 2 is replaced with "W" so the row is resent as a write. The
						// command's first field is the response identifier awaited.
						ConfigArray = s.Split(CT2ManagementTool.Properties.Resources.chrEqualSign);
						Command = ConfigArray[1].Split(CT2ManagementTool.Properties.Resources.chrSemiColon);
						Command[2] = "W";
						string cmd = string.Join(CT2ManagementTool.Properties.Resources.strSemiColon, Command);

						// An entry whose text contains more than one equals sign is never sent.
						// ret stays 0, so it retries until the counter runs out and then reports
						// an error.
						if (ConfigArray.Length == 2)
							{
							ret = Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, cmd, Command[0], ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, true);
							}
						counter--;
						}
					while ((counter > 0) && (ret == 0));
					if (ret == 0)
						{
                        // Reports the failed row together with the first buffered response, then
                        // continues with the next row.
                        MessageBox.Show(CT2ManagementTool.Properties.Resources.Error_during_writing_Command + ConfigArray[1] + CT2ManagementTool.Properties.Resources._Response + m_SpeechResponses[0]);
						}
					}
				ReadAndShowCt2Configuration(Ct2.Catagory.ALL);
				}
			}
		private void button_TabProgram_FirmwareCancel_Click(object sender, EventArgs e)
			{
			// Setting the countdown to zero makes WaitOnValidHIDConnection leave its loop on its
			// next check.
			progressBar_TabProgram_FirmwareWaitHid.Value = 0;
			}
		private void button_Dasboard_SelectedConfiguration_Click(object sender, EventArgs e)
			{
			disableTimers();

			openConfigurationFileDialog.Filter = Properties.Resources.filter_CCF_files;
			openConfigurationFileDialog.InitialDirectory = textBox_Dasboard_StorageLocation.Text;
			if (openConfigurationFileDialog.ShowDialog() == DialogResult.OK)
				{
				// The full path is kept in the field and in the ini file; the dashboard shows only
				// the file name without extension.
				m_SelectedConfigurationFile = openConfigurationFileDialog.FileName;
                WriteGlobalSetting(Properties.Resources.ini_AppSelectedConfiguration, m_SelectedConfigurationFile);
                textBox_Dasboard_SelectedConfiguration.Text = System.IO.Path.GetFileNameWithoutExtension(openConfigurationFileDialog.FileName);
				}

			enableTimers();
			}
		/// <summary>
		/// Same send-or-undo flow as the local number handlers, for the friendly name.
		/// </summary>
		private void textBox_SystemFriendlyName_KeyPress(object sender, KeyPressEventArgs e)
            {
		
			if (UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_FRIENDLYNAME, null, e) == false)
				{
				((TextBox)sender).Undo();
				}
			((TextBox)sender).Modified = false;

			if (e.KeyChar == '\r') { e.Handled = true; }
			}
		private void textBox_SystemFriendlyName_Leave(object sender, EventArgs e)
			{
			if (((TextBox)sender).Modified == false) { return; }
			textBox_SystemFriendlyName_KeyPress(sender, new KeyPressEventArgs((char)System.Windows.Forms.Keys.Return));
			}

		private void button_TabSystem_SystemIpRefresh_Click(object sender, EventArgs e)
			{
			disableTimers();


			String[] ret = null;

			// The network fields are cleared before reading, so no old values stay on screen while
			// the rows are fetched.
			maskedTextBox_SystemIpAddress.Text = "";
			maskedTextBox_SystemSubnetMask.Text = "";
			maskedTextBox_SystemDefaultGateway.Text = "";
			maskedTextBox_SystemDnsServer.Text = "";
			checkBox_TabSystem_SystemUseDhcp.Checked = false;

			// ConfigArray rows 12 to 16 hold the IP address, subnet mask, gateway, DNS server and
			// DHCP flag. Each row is passed by ref so ReadConfigFromCt2 can replace it, then
			// stored back into the array.
			ret = ConfigArray[12];
			Ct2.ReadConfigFromCt2(ref m_Ct2ApplicationInfo, ref ret, GLOBAL_SETTINGS_FILE);
			ConfigArray[12] = ret;
			ret = ConfigArray[13];
			Ct2.ReadConfigFromCt2(ref m_Ct2ApplicationInfo, ref ret, GLOBAL_SETTINGS_FILE);
			ConfigArray[13] = ret;
			ret = ConfigArray[14];
			Ct2.ReadConfigFromCt2(ref m_Ct2ApplicationInfo, ref ret, GLOBAL_SETTINGS_FILE);
			ConfigArray[14] = ret;
			ret = ConfigArray[15];
			Ct2.ReadConfigFromCt2(ref m_Ct2ApplicationInfo, ref ret, GLOBAL_SETTINGS_FILE);
			ConfigArray[15] = ret;
			ret = ConfigArray[16];
			Ct2.ReadConfigFromCt2(ref m_Ct2ApplicationInfo, ref ret, GLOBAL_SETTINGS_FILE);
			ConfigArray[16] = ret;

			// Field 3 of each row carries the value read from the device.
			maskedTextBox_SystemIpAddress.Text = ConfigArray[12][3];
			maskedTextBox_SystemSubnetMask.Text = ConfigArray[13][3];
			maskedTextBox_SystemDefaultGateway.Text = ConfigArray[14][3];
			maskedTextBox_SystemDnsServer.Text = ConfigArray[15][3];
			// DHCP is on only when the value equals the str_1 resource.
			checkBox_TabSystem_SystemUseDhcp.Checked = (ConfigArray[16][3] == CT2ManagementTool.Properties.Resources.str_1 ? true : false);

			// With DHCP on, the static address fields are disabled.
			maskedTextBox_SystemIpAddress.Enabled = !checkBox_TabSystem_SystemUseDhcp.Checked;
			maskedTextBox_SystemSubnetMask.Enabled = !checkBox_TabSystem_SystemUseDhcp.Checked;
			maskedTextBox_SystemDefaultGateway.Enabled = !checkBox_TabSystem_SystemUseDhcp.Checked;
			maskedTextBox_SystemDnsServer.Enabled = !checkBox_TabSystem_SystemUseDhcp.Checked;

			enableTimers();

			}
		/// <summary>
		/// The prefix box and its clear button are only usable while prefixing is enabled.
		/// </summary>
		private void checkBox_TabProgram_AutoConfigDoPrefix_CheckedChanged(object sender, EventArgs e)
			{
			textBox_AutoConfigPrefix.Enabled = checkBox_TabProgram_AutoConfigDoPrefix.Checked;
			button_TabProgram_AutoConfigPrefixClear.Enabled = checkBox_TabProgram_AutoConfigDoPrefix.Checked;
			}
		/// <summary>
		/// The address code box and its increment and decrement buttons follow the checkbox
		/// together.
		/// </summary>
		private void checkBox_TabProgram_AutoConfigDoAddressCode_CheckedChanged(object sender, EventArgs e)
			{
			textBox_AutoConfigAddressCode.Enabled = checkBox_TabProgram_AutoConfigDoAddressCode.Checked;
			button_TabProgram_AutoConfigAddressCodeDecrement.Enabled = checkBox_TabProgram_AutoConfigDoAddressCode.Checked;
			button_TabProgram_AutoConfigAddressCodeIncrement.Enabled = checkBox_TabProgram_AutoConfigDoAddressCode.Checked;
			}

        /// <summary>
        /// Each tick blanks the GSM signal, provider, state, IMEI, GPRS and VoIP displays.
        /// </summary>
        private void timer_GsmInfo_Tick(object sender, EventArgs e)
            {
            progressBar_Dashboard_GsmSignal.Value = 0;
            textBox_Dashboard_GsmProvider.Text = "";
            textBox_Dashboard_GsmState.Text = "";

            progressBar_TabDebug_GsmRSSI.Value = 0;
            textBox_TabDebug_GsmIMEI.Text = "";

            radioButton_GprsConnected.Checked = false;
            textBox_Dashboard_VoipState.Text = "";

            }


        private void dataGridView_SpeechPhrases_MouseDoubleClick(object sender, MouseEventArgs e)
            {

            }

        private void comboBox_Voices_DropDown(object sender, EventArgs e)
            {
            
            }

        /// <summary>
        /// Timers are paused for the whole save, including the dialog and the visible status delay.
        /// </summary>
        private void button_SavePhrases_Click(object sender, EventArgs e)
            {
            disableTimers();

            saveConfigurationFileDialog.Filter = Properties.Resources.filter_XML_files;
            openConfigurationFileDialog.InitialDirectory = m_lastXmlDirectory;
            // Proposes a default file name built from resource strings, with the current number of
            // phrase rows in the name.
            saveConfigurationFileDialog.FileName = m_lastXmlDirectory + Properties.Resources.strBackslash +
                                Properties.Resources.appType_CT2 + Properties.Resources.strSpace + Properties.Resources.strDash + Properties.Resources.strSpace + 
                                Properties.Resources.strSpeechPhrases + Properties.Resources.strSpace + 
                                Properties.Resources.strOpenHook + this.dataSet1.tbl_SpeechPhrases.Count.ToString() + Properties.Resources.strOpenHook + Properties.Resources.strSpace +
                                Properties.Resources.strDash + Properties.Resources.strSpace + 
                                Properties.Resources.strLANGUAGE + Properties.Resources.ext_xml;

            if (saveConfigurationFileDialog.ShowDialog() == DialogResult.OK)
                {
                String myButtonFirmwareUpdateStartText = this.button_SavePhrases.Text;
                Color myButtonFirmwareUpdateStartBackColor = this.button_SavePhrases.BackColor;
                Color myButtonFirmwareUpdateStartForeColor = this.button_SavePhrases.ForeColor;

                // The button shows a red writing state and then a green finished state. Refresh
                // repaints each state, because this handler holds the UI thread until it returns.
                this.button_SavePhrases.Text = Properties.Resources.Writing1;
                this.button_SavePhrases.BackColor = Color.Red;
                this.button_SavePhrases.ForeColor = Color.White;

                this.Refresh();

                dataSet1.tbl_SpeechPhrases.WriteXml(saveConfigurationFileDialog.FileName);
                // Remembers the chosen folder, so the next load or save dialog starts there.
                m_lastXmlDirectory = System.IO.Path.GetDirectoryName(saveConfigurationFileDialog.FileName);

                this.button_SavePhrases.Text = Properties.Resources.Finished;
                this.button_SavePhrases.BackColor = Color.Green;
                this.button_SavePhrases.ForeColor = Color.White;

                this.Refresh();

                // Keeps the finished state visible for TIMER_INTERVAL_LONG before the button's
                // original text and colours are restored.
                Ct2.Delay(TIMER_INTERVAL_LONG);

                this.button_SavePhrases.BackColor = myButtonFirmwareUpdateStartBackColor;
                this.button_SavePhrases.ForeColor = myButtonFirmwareUpdateStartForeColor;
                this.button_SavePhrases.Text = myButtonFirmwareUpdateStartText;
                }

            enableTimers();
            }
        private void button_LoadPhrases_Click(object sender, EventArgs e)
            {
            disableTimers();

            openConfigurationFileDialog.Filter = Properties.Resources.filter_XML_files;
            openConfigurationFileDialog.InitialDirectory = m_lastXmlDirectory;

            if (openConfigurationFileDialog.ShowDialog() == DialogResult.OK)
                {
                m_lastXmlDirectory = openConfigurationFileDialog.InitialDirectory;
                // Clearing first makes the load replace the table instead of appending the file's
                // rows to it.
                dataSet1.tbl_SpeechPhrases.Clear();
                dataSet1.tbl_SpeechPhrases.ReadXml(openConfigurationFileDialog.FileName);
                }

            enableTimers();
            }
        private void button_GenerateSpeech_Click(object sender, EventArgs e)
            {
            }


        /// <summary>
        /// Enter is marked as suppressed so the grid does not act on it; Ctrl+C and Ctrl+V run the
        /// grid's own copy and paste helpers.
        /// </summary>
        private void dataGridView_SpeechPhrases_KeyDown(object sender, KeyEventArgs e)
            {
            if ((e.KeyData & Keys.KeyCode) == Keys.Return)
                {
                this.dataGridView_SpeechPhrases_MouseDoubleClick(null, null);
                e.SuppressKeyPress = true;
                }

            if (e.Control && e.KeyCode == Keys.C)
                {
                CopyClipboard();
                }
            if (e.Control && e.KeyCode == Keys.V)
                {
                PasteClipboard();
                }
            }


        /// <summary>
        /// GetClipboardContent returns the selected cells, including a tab-separated text form that
        /// PasteClipboard can read back.
        /// </summary>
        private void CopyClipboard()
            {
            System.Windows.Forms.Clipboard.SetDataObject(this.dataGridView_SpeechPhrases.GetClipboardContent());
            }
        /// <summary>
        /// Pastes tab-separated clipboard text into the grid, starting at the current cell. Lines
        /// map to rows and tab-separated parts map to columns. For example, "a\tb\nc\td" pasted at
        /// column 1, row 2 writes "a" and "b" into row 2, columns 1 and 2, and "c" and "d" into row
        /// 3.
        /// </summary>
        private void PasteClipboard()
            {
            try
                {

                string[] lines, cells;
                int errorCount = 0;
                int RowIndex = this.dataGridView_SpeechPhrases.CurrentCell.RowIndex;
                int ColIndex = this.dataGridView_SpeechPhrases.CurrentCell.ColumnIndex;

                lines = Clipboard.GetText().Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);

                // Adds blank rows until the grid has at least as many rows as there are pasted
                // lines. This count starts from the top row, so a paste that begins lower down can
                // still run past the last row.
                while (this.dataGridView_SpeechPhrases.RowCount < lines.Count())
                    {
                    // The five values fill the table's columns in order for each new blank row.
                    this.dataSet1.tbl_SpeechPhrases.Rows.Add(new object[] { 0, "", "", "", "" });
                    }

                foreach (string line in lines)
                    {
                    // The paste stops at the first empty line, such as the one after a trailing
                    // newline, or once the rows run out.
                    if (dataGridView_SpeechPhrases.RowCount <= RowIndex || line.Length <= 0)
                        {
                        break;
                        }
                    cells = line.Split('\t');

                    for (int i = 0; i < cells.GetLength(0); i++)
                        {
                        // Parts beyond the last column are dropped.
                        if (ColIndex + i >= this.dataGridView_SpeechPhrases.ColumnCount)
                            {
                            break;
                            }


                        DataGridViewCell cell = this.dataGridView_SpeechPhrases[ColIndex + i, RowIndex];
                        // Read-only cells are skipped. A cell whose text already equals the pasted
                        // part is left unchanged and counted in errorCount.
                        if (!cell.ReadOnly)
                            {
                            if (cell.Value.ToString() != cells[i])
                                { cell.Value = Convert.ChangeType(cells[i], cell.ValueType); }
                            else
                                { errorCount++; }
                            }
                        }
                    RowIndex++;
                    // The running count is checked after each line, so one message can appear for
                    // each line once any cell has been counted.
                    if (errorCount > 0)
                        {
                        MessageBox.Show(string.Format(Properties.Resources._0_updates_failed_due_to_read_, errorCount));
                        }
                    }
                }
            catch (FormatException)
                {
                MessageBox.Show(Properties.Resources.The_data_you_pasted_is_in_the_);
                return;
                }
            }
        /// <summary>
        /// The context menu entries reuse the same copy and paste helpers as the keyboard
        /// shortcuts.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
            {
            CopyClipboard();
            }

        private void pasteCtrlVToolStripMenuItem_Click(object sender, EventArgs e)
            {
            PasteClipboard();
            }


        }
    }
