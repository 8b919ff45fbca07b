/*
 * Implements the main window's service actions: relay, speech and Ethernet tests, configuration
 * save, load and bulk send, address-code and prefix handling, and the USB HID callbacks used while
 * flashing firmware. Every device exchange goes through Ct2 with m_Ct2ApplicationInfo passed by
 * ref, and any response fields land in m_SpeechResponses. Handlers that talk to the device call
 * disableTimers before the exchange and enableTimers after it, so no timer tick runs mid-exchange.
 * Firmware programming and auto-configuration are only requested here by setting processState.
 * ReadData, WriteData, MaxTransferSize and the ProgressUpdate methods all work on
 * BootloaderHIDDevice, so GetHidDevice must have found a device before they are used.
 */
using AutoUpdaterDotNET;
using CyUSB;
using USBBootloaderHost;
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CT2ManagementTool
{
    public partial class frmMain : Form
    {
        private void button_RelaisSequenceTest_Click(object sender, EventArgs e)
        {
            // Timers stay stopped for the whole command so no timer tick interleaves with it;
            // enableTimers at the end restarts them.
            disableTimers();
            // Each checkbox is sent as the str_1 resource when checked and the str_0 resource when
            // not, giving two flag fields for the relay sequence command.
            Ct2.SendCt2Command(ref m_Ct2ApplicationInfo,
                Ct2.cmdCt2FunctionRelaisSequence((checkBox_TabExternal_RelaisSequenceOnOff.Checked) ? Properties.Resources.str_1 : Properties.Resources.str_0,
                                                 (checkBox_TabExternal_RelaisSequenceLoop.Checked) ? Properties.Resources.str_1 : Properties.Resources.str_0));
            // Once a looping sequence has been started, the on/off box is cleared. The next click
            // therefore sends str_0 for on/off and no longer repeats the start.
            if (checkBox_TabExternal_RelaisSequenceOnOff.Checked && checkBox_TabExternal_RelaisSequenceLoop.Checked)
            {
                checkBox_TabExternal_RelaisSequenceOnOff.Checked = false;
            }
            enableTimers();
        }

        private void comboBox_SpeechAlarmTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list box is enabled for every alarm type except the one whose upper-cased text
            // equals strMESSAGES. The comparison is against the upper-cased item, so the resource
            // must be stored in upper case to ever match.
            comboBox_TabDebug_SpeechLists.Enabled = comboBox_TabDebug_SpeechAlarmTypes.SelectedItem.ToString().ToUpper() != Properties.Resources.strMESSAGES;
        }

        private void comboBox_SpeechIDs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the speech-sentence-message ID needs a message number, so the message-id box is
            // enabled just for that upper-cased choice.
            comboBox_TabDebug_SpeechMessageId.Enabled = comboBox_TabDebug_SpeechIDs.SelectedItem.ToString().ToUpper() == Properties.Resources.strSPEECHSENTENCEMESSAGE;
        }

        private void button_EthernetConnectSendDisconnect_Click(object sender, EventArgs e)
        {
            // Timers are stopped before the Waiting text is shown and the request is sent, since
            // SendAndWaitForResponse blocks until the device answers.
            disableTimers();
            textBox_TabDebug_EthernetResponse.Text = Properties.Resources.Waiting;
            // The destination is the zero-based combo index plus one, written with the invariant
            // culture. For example, the third entry (index 2) is sent as "3", and no selection
            // (index -1) is sent as "0".
            if (Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo,
                                            Ct2.cmdCt2FunctionEthernetConnectSendAndWaitForResponse((comboBox_TabDebug_EthernetDestinations.SelectedIndex + 1).ToString(System.Globalization.CultureInfo.InvariantCulture), textBox_TabDebug_EthernetMessage.Text),
                                            "ETH", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, true) > 0)
            {
                // A positive result counts as success, and the reply text is taken from the second
                // response field. When the result is zero or negative, neither branch runs and the
                // box keeps the Waiting text.
                if ((m_SpeechResponses != null) && (m_SpeechResponses[1] !=null))
                {
                    textBox_TabDebug_EthernetResponse.Text = m_SpeechResponses[1];
                }
                else
                {
                    textBox_TabDebug_EthernetResponse.Text = Properties.Resources.ERROR0;
                }
            }

            enableTimers();
        }

        private void button_EthernetConnect_Click(object sender, EventArgs e)
        {
            disableTimers();
            textBox_TabDebug_EthernetResponse.Text = Properties.Resources.Waiting;
            // Uses the same one-based destination numbering as the connect-send-disconnect button,
            // but sends no message. Here a non-positive result is shown as ERROR0 rather than
            // leaving Waiting in place.
            if (Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo,
                                            Ct2.cmdCt2FunctionEthernetConnect((comboBox_TabDebug_EthernetDestinations.SelectedIndex + 1).ToString(System.Globalization.CultureInfo.InvariantCulture)),
                                            "ETH", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, true) > 0)
            {
                textBox_TabDebug_EthernetResponse.Text = Properties.Resources.Connected;
            }
            else
            {
                textBox_TabDebug_EthernetResponse.Text = Properties.Resources.ERROR0;
            }

            enableTimers();
        }
        private void button_EthernetSend_Click(object sender, EventArgs e)
        {
            disableTimers();
            textBox_TabDebug_EthernetResponse.Text = Properties.Resources.Waiting;
            // Sends over the link that is already open, so it carries no destination. The reply is
            // read from m_SpeechResponses[1], as in the combined connect-send handler.
            if (Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo,
                                            Ct2.cmdCt2FunctionEthernetSendAndWaitForResponse(textBox_TabDebug_EthernetMessage.Text),
                                            "ETH", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, true) > 0)
            {
                if ((m_SpeechResponses != null) && (m_SpeechResponses[1] != null))
                {
                    textBox_TabDebug_EthernetResponse.Text = m_SpeechResponses[1];
                }
                else
                {
                    textBox_TabDebug_EthernetResponse.Text = Properties.Resources.ERROR0;
                }
            }
            enableTimers();
        }

        private void button_EthernetDisconnect_Click(object sender, EventArgs e)
        {
            disableTimers();
            textBox_TabDebug_EthernetResponse.Text = Properties.Resources.Waiting;
            // The disconnect command takes no arguments. Success and failure are reported the same
            // way as for connect.
            if (Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo,
                                            Ct2.cmdCt2FunctionEthernetDisconnect(),
                                            "ETH", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, true) > 0)
            {
                textBox_TabDebug_EthernetResponse.Text = Properties.Resources.Disconnected;
            }
            else
            {
                textBox_TabDebug_EthernetResponse.Text = Properties.Resources.ERROR0;
            }
            enableTimers();
        }

        private void button_SaveConfiguration_Click(object sender, EventArgs e)
        {

            disableTimers();
            // Both the folder and the suggested name are prepared before the dialog opens, so the
            // user only has to confirm.
            saveConfigurationFileDialog.Filter = Properties.Resources.filter_CCF_files;
            saveConfigurationFileDialog.InitialDirectory = textBox_Dasboard_StorageLocation.Text;
            // The default name is the storage folder, the strBackslash resource, then appType and
            // appSerial run together. When a friendly name exists, it follows, joined by the
            // strSpace, strDash and strSpace resources, and ext_ccf is always appended.
            if (textBox_SystemFriendlyName.Text.Length > 0)
            {
                saveConfigurationFileDialog.FileName = textBox_Dasboard_StorageLocation.Text + Properties.Resources.strBackslash + m_Ct2ApplicationInfo.appType + m_Ct2ApplicationInfo.appSerial + Properties.Resources.strSpace + Properties.Resources.strDash + Properties.Resources.strSpace + textBox_SystemFriendlyName.Text + Properties.Resources.ext_ccf;
            }
            else
            {
                saveConfigurationFileDialog.FileName = textBox_Dasboard_StorageLocation.Text + Properties.Resources.strBackslash + m_Ct2ApplicationInfo.appType + m_Ct2ApplicationInfo.appSerial + Properties.Resources.ext_ccf;
            }
            if (saveConfigurationFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The button's caption and colours are saved so they can be put back after the
                // temporary Writing/Finished states.
                string backupButtonCaption = button_Dasboard_SaveConfiguration.Text;
                Color backupButtonBackColor = button_Dasboard_SaveConfiguration.BackColor;
                Color backupButtonForeColor = button_Dasboard_SaveConfiguration.ForeColor;
                button_Dasboard_SaveConfiguration.Text = Properties.Resources.Writing;
                button_Dasboard_SaveConfiguration.BackColor = System.Drawing.Color.Red;
                button_Dasboard_SaveConfiguration.ForeColor = System.Drawing.Color.White;
                // Refresh forces a repaint now. The save runs on the UI thread, so without it the
                // red Writing state would not appear until the handler returned.
                this.Refresh();
                SaveConfigToFile((saveConfigurationFileDialog.FileName));
                button_Dasboard_SaveConfiguration.Text = Properties.Resources.Finished;
                button_Dasboard_SaveConfiguration.BackColor = System.Drawing.Color.Green;
                button_Dasboard_SaveConfiguration.ForeColor = System.Drawing.Color.White;
                this.Refresh();
                // Holds the green Finished state for TIMER_INTERVAL_LONG before the saved caption
                // and colours are restored.
                Ct2.Delay(TIMER_INTERVAL_LONG);
                button_Dasboard_SaveConfiguration.BackColor = backupButtonBackColor;
                button_Dasboard_SaveConfiguration.ForeColor = backupButtonForeColor;
                button_Dasboard_SaveConfiguration.Text = backupButtonCaption;
            }

            enableTimers();
        }

        private void button_LoadConfiguration_Click(object sender, EventArgs e)
        {
            disableTimers();
            // CT2ConfigInProgress is raised for the whole handler and cleared before enableTimers
            // on every normal exit path, including the cancel and no-file branches.
            CT2ConfigInProgress = true;
            // An empty m_SelectedConfigurationFile means nothing was chosen, and leads to the
            // warning dialog instead of a device write.
            if (m_SelectedConfigurationFile.Length > 0)
            {
                string m_fileName;
                m_fileName = Path.GetFileNameWithoutExtension(m_SelectedConfigurationFile);
                // The confirmation shows only the file name without folder or extension. Answering
                // No skips the restore but still clears the flag and restarts the timers.
                if (System.Windows.Forms.MessageBox.Show(Properties.Resources.De_volgende_configuratie_wordt + m_fileName + "\r\n\r\n" + Properties.Resources.Wilt_u_doorgaan, Properties.Resources.Configuratie_programmeren, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    string backupButtonCaption = button_Dasboard_LoadConfiguration.Text;
                    Color backupButtonBackColor = button_Dasboard_LoadConfiguration.BackColor;
                    Color backupButtonForeColor = button_Dasboard_LoadConfiguration.ForeColor;
                    button_Dasboard_LoadConfiguration.Text = Properties.Resources.Loading;
                    button_Dasboard_LoadConfiguration.BackColor = System.Drawing.Color.Red;
                    button_Dasboard_LoadConfiguration.ForeColor = System.Drawing.Color.White;
                    // The repaint is forced before RestoreConfigFromFile blocks the UI thread, for
                    // the same reason as in the save handler.
                    this.Refresh();
                    RestoreConfigFromFile(m_SelectedConfigurationFile);
                    button_Dasboard_LoadConfiguration.Text = Properties.Resources.Finished;
                    button_Dasboard_LoadConfiguration.BackColor = System.Drawing.Color.Green;
                    button_Dasboard_LoadConfiguration.ForeColor = System.Drawing.Color.White;
                    this.Refresh();
                    Ct2.Delay(TIMER_INTERVAL_LONG);
                    button_Dasboard_LoadConfiguration.BackColor = backupButtonBackColor;
                    button_Dasboard_LoadConfiguration.ForeColor = backupButtonForeColor;
                    button_Dasboard_LoadConfiguration.Text = backupButtonCaption;
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(Properties.Resources.Er_is_geen_configuratie_gesele, Properties.Resources.Waarschuwing, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            CT2ConfigInProgress = false;
            enableTimers();
        }

        private void button_SendConfiguration_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show(Properties.Resources.Not_implemeted_yet);
        }

        private void SetCASwitchHelptekst(int columnIndex)
        {
            // The column index is shifted down and back up, so the resource key is Ct2_CAS
            // followed by the column index itself. For example, column 3 gives cmdCount 2 and the
            // key Ct2_CAS + "3".
            int cmdCount = columnIndex - 1;
            // Column 0 and the row header (ColumnIndex -1) give a negative cmdCount and fall
            // through to the neutral prompt.
            if (cmdCount >= 0)
            {
                label_TabCASwitches_Description.BackColor = System.Drawing.SystemColors.Highlight;
                label_TabCASwitches_Description.ForeColor = System.Drawing.SystemColors.InfoText;
                // The description is looked up by building a resource key at run time, so every
                // switch column needs a matching Ct2_CAS entry.
                label_TabCASwitches_Description.Text = Ct2.GetResourceString(Properties.Resources.Ct2_CAS + (cmdCount + 1).ToString());
            }
            else
            {
                label_TabCASwitches_Description.BackColor = System.Drawing.Color.Transparent;
                label_TabCASwitches_Description.ForeColor = System.Drawing.Color.Black;
                label_TabCASwitches_Description.Text = Properties.Resources.Drag_the_mouse_over_the_number;
            }
        }

        private void SetCAVwitchHelptekst(int columnIndex)
        {
            // Same scheme as the switch grid: column n reads the resource Ct2_CAV + n, and columns
            // below 1 show the default prompt. Column 5, for instance, gives the key Ct2_CAV +
            // "5".
            int cmdCount = columnIndex - 1;

            if (cmdCount >= 0)
            {
                label_TabCAValues_Description.BackColor = System.Drawing.SystemColors.Highlight;
                label_TabCAValues_Description.ForeColor = System.Drawing.SystemColors.InfoText;
                label_TabCAValues_Description.Text = Ct2.GetResourceString(Properties.Resources.Ct2_CAV + (cmdCount + 1).ToString());
            }
            else
            {
                label_TabCAValues_Description.BackColor = System.Drawing.Color.Transparent;
                label_TabCAValues_Description.ForeColor = System.Drawing.Color.Black;
                // This branch uses a different prompt resource than the switch grid, although the
                // behaviour is otherwise identical.
                label_TabCAValues_Description.Text = Properties.Resources.txt_SleepDeMuisOverNummerVoorOmschrijving;
            }
        }

        /// <summary>
        /// Mouse movement, content clicks and cell entry all route to the same helper. The
        /// description therefore follows hovering, clicking and keyboard navigation alike.
        /// </summary>
        private void dataGridView_CASwitches_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            SetCASwitchHelptekst(e.ColumnIndex);
        }

        private void dataGridView_CAValues_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            SetCAVwitchHelptekst(e.ColumnIndex);
        }

        private void dataGridView_CASwitches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            SetCASwitchHelptekst(e.ColumnIndex);
        }

        private void dataGridView_CAValues_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            SetCAVwitchHelptekst(e.ColumnIndex);
        }

        private void dataGridView_CASwitches_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            SetCASwitchHelptekst(e.ColumnIndex);
        }

        private void dataGridView_CAValues_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            SetCAVwitchHelptekst(e.ColumnIndex);
        }

        private void numericUpDown_GsmMicrophoneLevel_ValueChanged(object sender, EventArgs e)
        {
            disableTimers();
            // Fires on every value change, so each arrow step sends one GSM "L" command with the
            // new level in invariant-culture form.
            Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Gsm("L", numericUpDown_GsmMicrophoneLevel.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)), "GSM", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
            // The receive timeout is set to 10000 after each level command, whatever value it had
            // before.
            Ct2.SetReceiveTimeout(ref m_Ct2ApplicationInfo, 10000);
            enableTimers();
        }

        private void textBox_SystemCountryCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The key press is passed on to UpdateCt2Configuration. When that returns false, Undo
            // rolls the text box back to its content before its last edit.
            if (!UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_COUNTRYCODE, null, e))
            {
                ((TextBox)sender).Undo();
            }
            ((TextBox)sender).Modified = false;
            // Marking Return as handled stops the text box from processing the Enter key any
            // further.
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
            }
        }

        private void textBox_SystemCountryCode_Leave(object sender, EventArgs e)
        {
            // Leaving the box after an unhandled edit commits it exactly as if Return had been
            // pressed. Leaving without an edit does nothing.
            if (!((TextBox)sender).Modified)
            {
                return;
            }
            textBox_SystemCountryCode_KeyPress(sender, new KeyPressEventArgs('\r'));
        }

        private void button_FirmwareSelectFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
            OpenFileDialog1.DefaultExt = Properties.Resources.ext_cyacd;
            OpenFileDialog1.Filter = Properties.Resources.filter_CYACD_files;
            // Path.GetDirectoryName throws on a path it cannot parse. The catch then falls back to
            // the dashboard storage folder, so the dialog always gets a starting directory.
            try
            {
                OpenFileDialog1.InitialDirectory = Path.GetDirectoryName(textBox_FirmwareFileLocation.Text);
            }
            catch
            {
                OpenFileDialog1.InitialDirectory = textBox_Dasboard_StorageLocation.Text;
            }

            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Setting the text fires its TextChanged handler, which writes the chosen path to
                // the global settings.
                textBox_FirmwareFileLocation.Text = OpenFileDialog1.FileName;
            }
        }

        private void button_FirmwareProgram_Click(object sender, EventArgs e)
        {
            // Only shows Searching and records the request in processState; no device traffic
            // happens in this handler.
            label_TabProgram_FirmwareState.Text = Properties.Resources.Searching;
            label_TabProgram_FirmwareState.ForeColor = System.Drawing.Color.Black;
            processState = ProcessStates.FIRMWAREPROGRAM;
        }

        public bool GetHidDevice()
        {
            bool retVal = false;
            try
            {
                // usbHIDDevices must be non-null on entry. A null list throws at Dispose, lands in
                // the catch and returns false without enumerating.
                usbHIDDevices.Dispose();
                usbHIDDevices = null;
                // The HID list is rebuilt on every call, so a bootloader that appeared since the
                // last call can be found.
                usbHIDDevices = new USBDeviceList(CyConst.DEVICES_HID);
                // The list is indexed by VID and PID. The as cast yields null when no matching
                // device exists or when the match is not a CyHidDevice, and both cases return
                // false.
                BootloaderHIDDevice = usbHIDDevices[VID, PID] as CyHidDevice;

                if (BootloaderHIDDevice != null)
                {
                    retVal = true;
                }
                else
                {
                    retVal = false;
                }
                // The radio button mirrors the result, and Refresh repaints it at once because
                // callers may keep the UI thread busy.
                radioButton_TabProgram_HidConnection.Checked = retVal;
                radioButton_TabProgram_HidConnection.Refresh();
                return retVal;
            }
            catch
            {
                // Any exception during enumeration reports false, and the radio button is cleared
                // to match.
                radioButton_TabProgram_HidConnection.Checked = retVal;
                radioButton_TabProgram_HidConnection.Refresh();
                return retVal;
            }
        }

        public int OpenConnection()
        {
            return (0);
        }
        public int CloseConnection()
        {
            return (0);
        }

        public int ReadData(IntPtr buffer, int size)
        {
            // Read data from device (Device ==> Host)
            byte[] inBuffer = new byte[size];
            // ReadInput fills Inputs.DataBuf. Byte 0 of a CyUSB HID report buffer holds the report
            // ID, so the payload is copied starting at index 1.
            bool result = BootloaderHIDDevice.ReadInput();
            inBuffer = BootloaderHIDDevice.Inputs.DataBuf;
            // The copy length is limited to the smaller of the requested size and the report
            // buffer length. The copy is made before the result is checked, and the return code
            // alone signals a failed read.
            Marshal.Copy(inBuffer, 1, buffer, Math.Min(size, inBuffer.Length));
            if (!result)
            {
                return ((int)BootLoaderErrorCode.BTLDR_MODE_ERROR);
            }
            else
                return ((int)BootLoaderErrorCode.BTLDR_MODE_NO_ERROR);
        }

        public int WriteData(IntPtr buffer, int size)
        {
            try
            {
                // Write report to device (Host ==> Device).
                // Output data buffer
                byte[] outBuffer = new byte[64];
                // The caller's bytes are staged in a fixed 64-byte array. A size larger than 64
                // throws here and is returned as a USB transfer error by the catch.
                Marshal.Copy(buffer, outBuffer, 0, size);
                // The report ID goes into byte 0 and the payload is shifted up by one. For
                // example, a 3-byte payload ends up in DataBuf[1] to DataBuf[3].
                BootloaderHIDDevice.Outputs.DataBuf[0] = BootloaderHIDDevice.Outputs.ID;
                for (int i = 1; i <= size; i++)
                {
                    BootloaderHIDDevice.Outputs.DataBuf[i] = outBuffer[i - 1];
                }

                // A false from WriteOutput is mapped to the USB transfer error code instead of the
                // generic mode error used by ReadData.
                bool result = BootloaderHIDDevice.WriteOutput();
                if (result)
                {
                    return ((int)BootLoaderErrorCode.BTLDR_MODE_NO_ERROR);
                }
                else
                {
                    return ((int)BootLoaderErrorCode.BTLDR_MODE_USB_XFRE_ERROR);
                }
            }
            catch (Exception e)
            {
                string pleaseNoteTheError = e.Message;
                return ((int)BootLoaderErrorCode.BTLDR_MODE_USB_XFRE_ERROR);
            }
        }
        public uint MaxTransferSize
        {
            get
            {
                // The transfer size reported to the bootloader is the feature report length of the
                // device found by GetHidDevice.
                return (uint)BootloaderHIDDevice.Features.RptByteLen;

            }
        }

        public void ProgressUpdate(byte arrayID, ushort rowNum)
        {
            // progressBarProgress is a fractional accumulator shared with ProgressUpdate2. Each
            // reported row adds progressBarStepSize, and the bar shows the truncated value. The
            // accumulator is never reset here, and the value must stay within the bar's Minimum to
            // Maximum range, since setting Value outside it throws.
            progressBarProgress = progressBarProgress + progressBarStepSize;
            progressBar_TabProgram_FirmwareProgram.Value = (int)progressBarProgress;
            progressBar_TabProgram_FirmwareProgram.Refresh();
            // DoEvents lets the window process paint and input messages while the bootloader keeps
            // the UI thread busy between rows.
            Application.DoEvents();
        }

        public void ProgressUpdate2(byte arrayID, ushort rowNum)
        {
            // Same accumulation as ProgressUpdate, but it drives the device progress bar on the
            // update tab.
            progressBarProgress = progressBarProgress + progressBarStepSize;
            progressBar_TabUpdate_DeviceProgress.Value = (int)progressBarProgress;
            progressBar_TabUpdate_DeviceProgress.Refresh();
            Application.DoEvents();
        }

        private void textBox_SpeechDataLocation_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change, so each keystroke in the box writes the current path to
            // the global settings.
            WriteGlobalSetting(Properties.Resources.ini_SpeechFile, textBox_SpeechDataLocation.Text);
        }

        private void textBox_FirmwareFileLocation_TextChanged(object sender, EventArgs e)
        {
            WriteGlobalSetting(Properties.Resources.ini_FirmwareFile, textBox_FirmwareFileLocation.Text);
        }

        private void button_ConfigSelectConfigFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
            OpenFileDialog1.DefaultExt = Properties.Resources.ext_ccf;
            OpenFileDialog1.Filter = Properties.Resources.filter_CCF_files;
            try
            {
                // The dialog opens in the folder of the last chosen file, or in the storage folder
                // when that path cannot be parsed.
                OpenFileDialog1.InitialDirectory = Path.GetDirectoryName(textBox_ConfigFileLocation.Text);
            }
            catch
            {
                OpenFileDialog1.InitialDirectory = textBox_Dasboard_StorageLocation.Text;
            }

            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_ConfigFileLocation.Text = OpenFileDialog1.FileName;
            }
        }

        private void button_ConfigSend_Click(object sender, EventArgs e)
        {
            disableTimers();
            CT2ConfigInProgress = true;
            // The power-supply prompt must be confirmed with Yes. Any other answer skips
            // everything and only clears the flag and restarts the timers.
            if (MessageBox.Show(Properties.Resources.ConnectPowerSupply, Properties.Resources.Update_devices, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                if (File.Exists(textBox_ConfigFileLocation.Text))
                {
                    drvIniFile cINIFile = new drvIniFile(textBox_ConfigFileLocation.Text);
                    String[] lines = null;

                    // Each entry of the ini_CONFIG section comes back as one key=value string. A
                    // missing file, or a section that is empty or unreadable, ends the handler
                    // silently.
                    lines = cINIFile.IniReadKeyValuePairs(Properties.Resources.ini_CONFIG);

                    if ((lines != null) && (lines.Length > 0))
                    {
                        // The whole tab control is disabled during the bulk write so no other tab
                        // can send commands in between. It is re-enabled after the Finished pause
                        // on both success and failure.
                        tabControl_MainForm.Enabled = false;
                        label_TabProgram_ConfigSendState.Text = Properties.Resources.strLoading + Properties.Resources.strDotDotDot;
                        this.Refresh();
                        progressBar_TabProgram_ConfigSend.Enabled = true;
                        progressBar_TabProgram_ConfigSend.Minimum = 0;
                        progressBar_TabProgram_ConfigSend.Value = 0;
                        // The bar's maximum is the number of lines, so each line advances it by
                        // one step. The guard keeps Value from passing Maximum, which would throw.
                        progressBar_TabProgram_ConfigSend.Maximum = lines.Length;

                        bool writeFailed = false;
                        foreach (string line in lines)
                        {
                            if (progressBar_TabProgram_ConfigSend.Value < progressBar_TabProgram_ConfigSend.Maximum)
                            {
                                progressBar_TabProgram_ConfigSend.Value++;
                                progressBar_TabProgram_ConfigSend.Refresh();
                            }

                            //*** GEN;ALL;R;0000 (Read all general configuration)
                            string[] lineContents = line.Split('=');
                            // Every line must contain an '=' and at least three ';'-separated
                            // fields. Lines that do not are skipped and nothing is sent for them.
                            string[] lineParameters = (lineContents.Length == 2) ? lineContents[1].Split(';') : new string[0];
                            if (lineParameters.Length < 3)
                            {
                                continue;
                            }
                            // The third field is the access mode. Forcing it to "W" turns a stored
                            // read entry into a write, so "GEN;ALL;R;0000" is sent as
                            // "GEN;ALL;W;0000".
                            lineParameters[2] = "W";
                            string lineCommand = String.Join(Properties.Resources.strSemiColon, lineParameters);
                            // The first field (for example "GEN") is passed as the expected
                            // response category. A result of 0 counts as a failed write, while any
                            // other value lets the loop continue.
                            if (Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, lineCommand, lineParameters[0], ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, true) == 0)
                            {
                                if ((m_SpeechResponses != null) && (m_SpeechResponses.Length != 0))
                                {
                                    // When the device returned fields, the first one is shown
                                    // together with the original value text of the failing line.
                                    // The loop then stops at the first failure, and the remaining
                                    // lines are not sent.
                                    MessageBox.Show(Properties.Resources.strErrorDuringWriting + "\r\n\r\n" + Properties.Resources.strCommand + Properties.Resources.strColon + Properties.Resources.strSpace + lineContents[1] + Properties.Resources._Response + m_SpeechResponses[0]);
                                }
                                else
                                {
                                    MessageBox.Show(Properties.Resources.Error_during_writing_Command + lineContents[1]);
                                }
                                writeFailed = true;
                                break;
                            }
                        }

                        if (!writeFailed)
                        {
                            // Set progressbar to max
                            progressBar_TabProgram_ConfigSend.Value = progressBar_TabProgram_ConfigSend.Maximum;
                            progressBar_TabProgram_ConfigSend.Refresh();

                            // Take care of the Address Code
                            if (checkBox_TabProgram_AutoConfigDoAddressCode.Checked)
                            {
                                // The USING background marks which field is currently being
                                // written to the device.
                                textBox_AutoConfigAddressCode.BackColor = Ct2.BACKGROUND_COLOR_USING;
                                textBox_AutoConfigAddressCode.Refresh();
                                // The auto-config code is copied into the system and dashboard
                                // address boxes before the update call, so those boxes show the
                                // new code.
                                textBox_SystemAddressCode.Text = textBox_AutoConfigAddressCode.Text;
                                textBox_Dashboard_AddressCode.Text = textBox_AutoConfigAddressCode.Text;
                                label_Dashboard_AddressCode.Enabled = true;
                                Ct2.Delay(500);
                                // On a failed update, Undo reverts the auto-config box's last
                                // edit. The box is then overwritten with the system box text, so
                                // it finally shows whatever the system address box holds.
                                if (!UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_ADDRESCODE, null, null))
                                {
                                    textBox_AutoConfigAddressCode.Undo();
                                }
                                textBox_AutoConfigAddressCode.Modified = false;
                                textBox_AutoConfigAddressCode.Text = textBox_SystemAddressCode.Text;
                                textBox_AutoConfigAddressCode.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                                textBox_AutoConfigAddressCode.Refresh();
                            }

                            // Take care of the Post/Prefix
                            if (checkBox_TabProgram_AutoConfigDoPrefix.Checked)
                            {
                                textBox_AutoConfigPrefix.BackColor = Ct2.BACKGROUND_COLOR_USING;
                                textBox_AutoConfigPrefix.Refresh();
                                // The prefix follows the same pattern as the address code: copy
                                // into the system box, short pause, update, then mirror the system
                                // box back into the auto-config box.
                                textBox_SystemPrefix.Text = textBox_AutoConfigPrefix.Text;
                                Ct2.Delay(500);
                                if (!UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_POSTPREFIX, null, null))
                                {
                                    textBox_AutoConfigPrefix.Undo();
                                }
                                textBox_AutoConfigPrefix.Modified = false;
                                textBox_AutoConfigPrefix.Text = textBox_SystemPrefix.Text;
                                textBox_AutoConfigPrefix.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                                textBox_AutoConfigPrefix.Refresh();
                            }

                            // Restore configuration read
                            ReadAndShowCt2Configuration(Ct2.Catagory.ALL);
                        }

                        // Finished is shown even after a failed write, and the state label and
                        // progress bar are reset after the TIMER_INTERVAL_LONG pause.
                        label_TabProgram_ConfigSendState.Text = Properties.Resources.Finished;
                        Ct2.Delay(TIMER_INTERVAL_LONG);
                        label_TabProgram_ConfigSendState.Text = "";
                        progressBar_TabProgram_ConfigSend.Value = 0;
                        progressBar_TabProgram_ConfigSend.Enabled = false;
                        tabControl_MainForm.Enabled = true;
                        this.Refresh();
                    }
                }
            }
            CT2ConfigInProgress = false;
            enableTimers();
        }

        private void textBox_ConfigFileLocation_TextChanged(object sender, EventArgs e)
        {
            WriteGlobalSetting(Properties.Resources.ini_ConfigFile, textBox_ConfigFileLocation.Text);
        }

        private void button_StartAutoConfig_Click(object sender, EventArgs e)
        {
            label_TabProgram_AutoConfigState.Text = Properties.Resources.Waiting_for_HID_connection;
            label_TabProgram_AutoConfigState.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
            label_TabProgram_AutoConfigState.ForeColor = System.Drawing.Color.Green;
            label_TabProgram_AutoConfigState.Refresh();
            // Only shows the waiting state and sets processState to AUTOCONFIG; no device traffic
            // happens here.
            processState = ProcessStates.AUTOCONFIG;
        }

        private void button_StopAutoConfig_Click(object sender, EventArgs e)
        {
            // Pressing Stop has an effect only while auto-configuration is active; in any other
            // state the click is ignored.
            if (processState == ProcessStates.AUTOCONFIG)
            {
                progressBar_TabProgram_FirmwareWaitHid.Value = 0;
                label_TabProgram_AutoConfigState.Text = "";
                label_TabProgram_AutoConfigState.BackColor = System.Drawing.SystemColors.Control;
                label_TabProgram_AutoConfigState.ForeColor = System.Drawing.SystemColors.ControlText;
                label_TabProgram_AutoConfigState.Refresh();
                // Clearing DeviceAlreadyProgrammed and re-enabling the three group boxes puts the
                // tab back into manual mode.
                DeviceAlreadyProgrammed = false;
                groupBox_TabProgram_ProgramFirmware.Enabled = true;
                groupBox_TabProgram_ProgramSpeech.Enabled = true;
                groupBox_TabProgram_ProgramConfig.Enabled = true;
                progressBar_TabProgram_ConfigSend.Value = 0;
                progressBar_TabProgram_FirmwareProgram.Value = 0;
                progressBar_TabProgram_SpeechUpload.Value = 0;
                // All connection flags in the shared application info are cleared, so the next
                // device is treated as newly connected, not identified and with no configuration
                // read.
                m_Ct2ApplicationInfo.deviceConnected = false;
                m_Ct2ApplicationInfo.deviceIdentified = false;
                m_Ct2ApplicationInfo.deviceConfigurationRead = false;
                m_Ct2ApplicationInfo.deviceConnectedThroughFile = false;
                m_Ct2ApplicationInfo.deviceConnectedThroughPort = false;
                label_TabProgram_AutoConfigState.Text = "";
                // Returning processState to INIT ends auto-configuration.
                processState = ProcessStates.INIT;
            }
        }

        private void button_SystemFactoryDefaults_Click(object sender, EventArgs e)
        {
            disableTimers();
            // The factory-defaults command carries the text of the system password box. A positive
            // result triggers a full re-read so the form shows the restored settings.
            if (Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo,
                                            Ct2.cmdCt2FunctionFactoryDefaults(textBox_SystemPassword.Text),
                                            "FNC",
                                            ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false) > 0)
            {
                ReadAndShowCt2Configuration(Ct2.Catagory.ALL);
            }
            enableTimers();
        }

        private void button_AutoConfigAddresCodeDecrement_Click(object sender, EventArgs e)
        {
            // An empty box is left unchanged. Any text that Convert.ToInt64 cannot parse throws,
            // and the empty catch swallows it, so the box also stays as it was.
            if (textBox_AutoConfigAddressCode.Text.Length > 0)
            {
                try
                {
                    // The format string has as many zeros as the current text has characters, so
                    // leading zeros are kept. For example, "0100" becomes 99 and is shown as
                    // "0099". Lengths above 12 match no case and are left untouched.
                    switch (textBox_AutoConfigAddressCode.Text.Length)
                    {
                        case 1:
                            {
                                textBox_AutoConfigAddressCode.Text = (Convert.ToInt64(textBox_AutoConfigAddressCode.Text) - 1).ToString("0");
                                break;
                            }
                        case 2:
                            {
                                textBox_AutoConfigAddressCode.Text = (Convert.ToInt64(textBox_AutoConfigAddressCode.Text) - 1).ToString("00");
                                break;
                            }
                        case 3:
                            {
                                textBox_AutoConfigAddressCode.Text = (Convert.ToInt64(textBox_AutoConfigAddressCode.Text) - 1).ToString("000");
                                break;
                            }
                        case 4:
                            {
                                textBox_AutoConfigAddressCode.Text = (Convert.ToInt64(textBox_AutoConfigAddressCode.Text) - 1).ToString("0000");
                                break;
                            }
                        case 5:
                            {
                                textBox_AutoConfigAddressCode.Text = (Convert.ToInt64(textBox_AutoConfigAddressCode.Text) - 1).ToString("00000");
                                break;
                            }
                        case 6:
                            {
                                textBox_AutoConfigAddressCode.Text = (Convert.ToInt64(textBox_AutoConfigAddressCode.Text) - 1).ToString("000000");
                                break;
                            }
                        case 7:
                            {
                                textBox_AutoConfigAddressCode.Text = (Convert.ToInt64(textBox_AutoConfigAddressCode.Text) - 1).ToString("0000000");
                                break;
                            }
                        case 8:
                            {
                                textBox_AutoConfigAddressCode.Text = (Convert.ToInt64(textBox_AutoConfigAddressCode.Text) - 1).ToString("00000000");
                                break;
                            }
                        case 9:
                            {
                                textBox_AutoConfigAddressCode.Text = (Convert.ToInt64(textBox_AutoConfigAddressCode.Text) - 1).ToString("000000000");
                                break;
                            }
                        case 10:
                            {
                                textBox_AutoConfigAddressCode.Text = (Convert.ToInt64(textBox_AutoConfigAddressCode.Text) - 1).ToString("0000000000");
                                break;
                            }
                        case 11:
                            {
                                textBox_AutoConfigAddressCode.Text = (Convert.ToInt64(textBox_AutoConfigAddressCode.Text) - 1).ToString("00000000000");
                                break;
                            }
                        case 12:
                            {
                                textBox_AutoConfigAddressCode.Text = (Convert.ToInt64(textBox_AutoConfigAddressCode.Text) - 1).ToString("000000000000");
                                break;
                            }
                    }
                }
                catch
                {
                }
            }
        }
    }
}
