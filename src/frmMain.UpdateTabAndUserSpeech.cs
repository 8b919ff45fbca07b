/*
 * Backs the update tab, the user speech buttons, the application self-update check and several
 * SIP/VoIP text boxes of the main form. Most handlers call disableTimers first and enableTimers
 * last, and run their device exchange between them through Ct2.SendAndWaitForResponse, which
 * writes the reply fields into m_SpeechResponses. User speech travels both ways through that
 * array. A backup parses each returned field as a hex byte and writes the bytes to a .pcm file. A
 * restore or import turns the file into records in m_SpeechData, then feeds them to the device in
 * batches, driven by status words the device sends back. Changing the language or the update file
 * paths writes a global setting at once.
 */
namespace CT2ManagementTool
{
    using AutoUpdaterDotNET;
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.IO.Ports;
    using System.Net;
    using System.Windows.Forms;

    public partial class frmMain : Form
    {
        /// <summary>
        /// Lets the user pick a firmware file for the update. The chosen path goes into
        /// textBox_TabUpdate_Firmware, whose TextChanged handler saves it as a global setting.
        /// </summary>
        private void button_TabUpdate_SelectFirmware_Click(object sender, EventArgs e)
        {
            this.disableTimers();
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.DefaultExt = Properties.Resources.ext_cyacd;
            dialog.Filter = Properties.Resources.filter_CYACD_files;
            // The dialog opens in the folder of the firmware path last saved. If working out that
            // folder throws, for example on invalid path characters, it falls back to the
            // dashboard storage location.
            try
            {
                dialog.InitialDirectory = Path.GetDirectoryName(this.textBox_FirmwareFileLocation.Text);
            }
            catch
            {
                dialog.InitialDirectory = this.textBox_Dasboard_StorageLocation.Text;
            }
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.textBox_TabUpdate_Firmware.Text = dialog.FileName;
            }
            this.enableTimers();
        }

        /// <summary>
        /// Lets the user pick a speech data file. The dialog starts in the same kind of folder as
        /// the firmware picker.
        /// </summary>
        private void button_TabUpdate_SelectSpeech_Click(object sender, EventArgs e)
        {
            this.disableTimers();
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.DefaultExt = Properties.Resources.ext_dat;
            dialog.Filter = Properties.Resources.filter_DAT_files;
            try
            {
                dialog.InitialDirectory = Path.GetDirectoryName(this.textBox_SpeechDataLocation.Text);
            }
            catch
            {
                dialog.InitialDirectory = this.textBox_Dasboard_StorageLocation.Text;
            }
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.textBox_TabUpdate_Speech.Text = dialog.FileName;
                // CheckSpeechDataUpdate runs only when the chosen file still exists. Cancelling
                // the dialog leaves the text box and the stored setting unchanged.
                if (File.Exists(dialog.FileName))
                {
                    this.CheckSpeechDataUpdate(true);
                }
            }
            this.enableTimers();
        }

        /// <summary>
        /// Sets processState and returns at once. The update itself runs wherever processState is
        /// read, not in this handler.
        /// </summary>
        private void button_TabUpdate_StartUpdate_Click(object sender, EventArgs e)
        {
            this.processState = ProcessStates.AUTOUPDATE;
        }

        /// <summary>
        /// Appends text to the update log, adding CRLF when AddCRLF is true. It then repaints the
        /// box at once and moves the caret to the end, so the newest line stays in view while a
        /// long blocking operation is still running.
        /// </summary>
        private void UpdateLog(string text, bool AddCRLF)
        {
            this.textBox_TabUpdate_Log.Text = this.textBox_TabUpdate_Log.Text + text + (AddCRLF ? "\r\n" : "");
            this.textBox_TabUpdate_Log.Refresh();
            this.textBox_TabUpdate_Log.SelectionStart = this.textBox_TabUpdate_Log.Text.Length;
            this.textBox_TabUpdate_Log.ScrollToCaret();
        }

        /// <summary>
        /// Shows the current step in the update tab label. Refresh paints it straight away rather
        /// than waiting for the message loop.
        /// </summary>
        private void CurrentAction(string text)
        {
            this.label_TabUpdate_CurrentAction.Text = text;
            this.label_TabUpdate_CurrentAction.Refresh();
        }

        /// <summary>
        /// Every edit, including each typed character, is written to the global settings under the
        /// firmware-file key.
        /// </summary>
        private void textBox_TabUpdate_Firmware_TextChanged(object sender, EventArgs e)
        {
            WriteGlobalSetting(Properties.Resources.ini_FirmwareFileForUpdate, this.textBox_TabUpdate_Firmware.Text);
        }

        private void textBox_TabUpdate_Speech_TextChanged(object sender, EventArgs e)
        {
            WriteGlobalSetting(Properties.Resources.ini_SpeechFileForUpdate, this.textBox_TabUpdate_Speech.Text);
        }

        /// <summary>
        /// Writes the log line before the reset, so the message is already visible while MySerial
        /// resets the devices.
        /// </summary>
        private void button_TapUpdate_ResetAllDevices_Click(object sender, EventArgs e)
        {
            this.UpdateLog(Properties.Resources.Resetting_devices, true);
            MySerial.ResetAvailableDevices();
        }

        /// <summary>
        /// Asks the user to confirm, with No as the default button, then sends the
        /// clear-user-speech function command and waits for an "FNC" reply.
        /// </summary>
        private void button_TabSystem_UserSpeechClear_Click(object sender, EventArgs e)
        {
            this.disableTimers();
            if (MessageBox.Show(Properties.Resources.The_recorded_user_speech_will_, Properties.Resources.Clear_user_speech, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                Ct2.SendAndWaitForResponse(ref this.m_Ct2ApplicationInfo, Ct2.cmdCt2FunctionSpeechClearUserSpeech(), "FNC", ref this.m_SpeechResponses, this.GLOBAL_SETTINGS_FILE, false);
            }
            this.enableTimers();
        }

        private void button_TabSystem_UserSpeechRecord_Click(object sender, EventArgs e)
        {
            this.disableTimers();
            if (MessageBox.Show(Properties.Resources.The_recorded_user_speech_will_0, Properties.Resources.Clear_user_speech, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The loop value sent with the record command is the selected index of the debug
                // AMUX combo box. With nothing selected (index -1) it is 0x12, which is 18.
                int loop;
                MessageBox.Show(Properties.Resources.Speak_loud_and_clear_into_the_, Properties.Resources.Record_user_speech, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (this.comboBox_TabDebug_SelectAmuxCommand.SelectedIndex == -1)
                {
                    loop = 0x12;
                }
                else
                {
                    loop = this.comboBox_TabDebug_SelectAmuxCommand.SelectedIndex;
                }
                Ct2.SendAndWaitForResponse(ref this.m_Ct2ApplicationInfo, Ct2.cmdCt2FunctionSpeechRecordUserSpeech(loop.ToString(CultureInfo.InvariantCulture)), "FNC", ref this.m_SpeechResponses, this.GLOBAL_SETTINGS_FILE, false);
            }
            this.enableTimers();
        }

        /// <summary>
        /// Plays the user speech. The volume argument is the speaker volume index plus one, so
        /// index 0 sends "1" and no selection (-1) sends "0". The loop argument is the AMUX index,
        /// or 9 when nothing is selected. The reply is awaited as "SPC".
        /// </summary>
        private void button_TabSystem_UserSpeechPlay_Click(object sender, EventArgs e)
        {
            int loop;
            this.disableTimers();
            if (this.comboBox_TabDebug_SelectAmuxCommand.SelectedIndex == -1)
            {
                loop = 9;
            }
            else
            {
                loop = this.comboBox_TabDebug_SelectAmuxCommand.SelectedIndex;
            }
            Ct2.SendAndWaitForResponse(ref this.m_Ct2ApplicationInfo, Ct2.cmdCt2FunctionSpeechPlayUserSpeech((this.comboBox_TabDebug_SpeakerVolume.SelectedIndex + 1).ToString(CultureInfo.InvariantCulture), loop.ToString(CultureInfo.InvariantCulture)), "SPC", ref this.m_SpeechResponses, this.GLOBAL_SETTINGS_FILE, false);
            this.enableTimers();
        }

        /// <summary>
        /// Downloads the recorded user speech and saves it as raw bytes. The button's colour and
        /// caption are saved first, so they can be put back after the temporary Reading, Finished
        /// or error states.
        /// </summary>
        private void button_TabSystem_UserSpeechBackupToFile_Click(object sender, EventArgs e)
        {
            this.disableTimers();
            Color color = this.button_TabSystem_UserSpeechBackupToFile.BackColor;
            string text = this.button_TabSystem_UserSpeechBackupToFile.Text;
            this.saveConfigurationFileDialog.Filter = Properties.Resources.filter_PCM_files;
            this.saveConfigurationFileDialog.InitialDirectory = this.textBox_Dasboard_StorageLocation.Text;
            // Suggested file name: storage folder, backslash, appType followed by appSerial, then,
            // if a friendly name is set, the space-dash-space separator and that name, then the
            // .pcm extension. For example, type "CT2" and serial "123" give "<folder>\CT2123.pcm"
            // when there is no friendly name.
            if (this.textBox_SystemFriendlyName.Text.Length > 0)
            {
                this.saveConfigurationFileDialog.FileName = this.textBox_Dasboard_StorageLocation.Text + Properties.Resources.strBackslash + this.m_Ct2ApplicationInfo.appType + this.m_Ct2ApplicationInfo.appSerial + Properties.Resources.strSpace + Properties.Resources.strDash + Properties.Resources.strSpace + this.textBox_SystemFriendlyName.Text + Properties.Resources.ext_pcm;
            }
            else
            {
                this.saveConfigurationFileDialog.FileName = this.textBox_Dasboard_StorageLocation.Text + Properties.Resources.strBackslash + this.m_Ct2ApplicationInfo.appType +  this.m_Ct2ApplicationInfo.appSerial + Properties.Resources.ext_pcm;
            }
            if (this.saveConfigurationFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The download goes ahead only if the reply has at least two fields and the second
                // field is not the OK text. That second field is read as the byte count.
                if (Ct2.SendAndWaitForResponse(ref this.m_Ct2ApplicationInfo, Ct2.cmdCt2FunctionSpeechDownloadUserSpeechData(), "FNC", ref this.m_SpeechResponses, this.GLOBAL_SETTINGS_FILE, false) > 1)
                {
                    if (this.m_SpeechResponses[1].ToUpper() != Properties.Resources.strOK)
                    {
                        try
                        {
                            this.button_TabSystem_UserSpeechBackupToFile.BackColor = Color.LightYellow;
                            this.button_TabSystem_UserSpeechBackupToFile.Text = Properties.Resources.Reading;
                            this.button_TabSystem_UserSpeechBackupToFile.Refresh();
                            // The count is parsed as decimal. The next ReceiveCt2Response
                            // overwrites m_SpeechResponses, and from then on field i holds byte i
                            // as hex text. For example, "1F" becomes 31.
                            long length = Convert.ToInt32(this.m_SpeechResponses[1], Ct2.Ct2Culture);
                            Ct2.ReceiveCt2Response(ref this.m_Ct2ApplicationInfo, "FNC", ref this.m_SpeechResponses, this.GLOBAL_SETTINGS_FILE);
                            // A count of zero writes an empty file. A bad number, too few fields,
                            // or a write failure lands in the catch, which shows the message,
                            // flashes the error caption and then restores the button.
                            byte[] bytes = new byte[length];
                            for (long i = 0L; i < length; i += 1L)
                            {
                                bytes[i] = Convert.ToByte(this.m_SpeechResponses[i], 0x10);
                            }
                            File.WriteAllBytes(this.saveConfigurationFileDialog.FileName, bytes);
                            this.button_TabSystem_UserSpeechBackupToFile.Text = Properties.Resources.Finished;
                            this.button_TabSystem_UserSpeechBackupToFile.Refresh();
                            Ct2.Delay(frmMain.TIMER_INTERVAL_LONG);
                            this.button_TabSystem_UserSpeechBackupToFile.BackColor = color;
                            this.button_TabSystem_UserSpeechBackupToFile.Text = text;
                            this.button_TabSystem_UserSpeechBackupToFile.Refresh();
                        }
                        catch (Exception exception)
                        {
                            MessageBox.Show(exception.Message);
                            this.button_TabSystem_UserSpeechBackupToFile.Text = Properties.Resources.ERROR2;
                            Ct2.Delay(frmMain.TIMER_INTERVAL_LONG);
                            this.button_TabSystem_UserSpeechBackupToFile.BackColor = color;
                            this.button_TabSystem_UserSpeechBackupToFile.Text = text;
                        }
                    }
                }
            }
            this.enableTimers();
        }

        /// <summary>
        /// A restore sends the file's bytes unchanged. Import runs the same upload path but first
        /// converts the file from 16-bit linear samples (see UserSpeechUploadFromFile_Click).
        /// </summary>
        private void button_TabSystem_UserSpeechRestoreFromFile_Click(object sender, EventArgs e)
        {
            this.UserSpeechUploadFromFile_Click(false);
        }

        private void button_TabSystem_UserSpeechImportFromFile_Click(object sender, EventArgs e)
        {
            this.UserSpeechUploadFromFile_Click(true);
        }

        /// <summary>
        /// Uploads user speech from a file. The file is turned into records in m_SpeechData,
        /// CheckUserSpeechData must accept them, and then the device's status replies drive
        /// SendSpeechRecords until the device reports an end state. flag holds the overall result
        /// shown on the button afterwards.
        /// </summary>
        private void UserSpeechUploadFromFile_Click(bool importMode)
        {
            this.disableTimers();
            bool flag = true;
            Color color = this.button_TabSystem_UserSpeechRestoreFromFile.BackColor;
            string text = this.button_TabSystem_UserSpeechRestoreFromFile.Text;
            this.openConfigurationFileDialog.Filter = Properties.Resources.filter_PCM_files;
            this.openConfigurationFileDialog.InitialDirectory = this.textBox_Dasboard_StorageLocation.Text;
            this.openConfigurationFileDialog.Title = importMode ? Properties.Resources.txt_ImportUserSpeechFileWithFormatPCMRawData8KHz16BitLittleEndian : Properties.Resources.txt_ImportBackupFileWithUserSpeech;
            if (this.openConfigurationFileDialog.ShowDialog() == DialogResult.OK)
            {
                // After the user confirms the dialog, the result starts out as failure. It becomes
                // true only on a full "." transfer, "READY" or "OK". So if CheckUserSpeechData
                // rejects the data, NOT_OK is shown.
                flag = false;
                this.button_TabSystem_UserSpeechRestoreFromFile.BackColor = Color.LightYellow;
                this.button_TabSystem_UserSpeechRestoreFromFile.Text = Properties.Resources.Initialise;
                this.button_TabSystem_UserSpeechRestoreFromFile.Refresh();
                FileStream stream = File.OpenRead(this.openConfigurationFileDialog.FileName);
                if (importMode)
                {
                    // Import mode reads 16-bit little-endian samples, low byte first: bytes 0x34,
                    // 0x12 give 0x1234. Each pair becomes one mu-law byte, so the data halves in
                    // size. An odd trailing byte is dropped, because the loop needs j+1 and the
                    // buffer holds Length/2 entries.
                    byte[] buffer = new byte[stream.Length];
                    stream.Read(buffer, 0, buffer.Length);
                    byte[] inputData = new byte[buffer.Length / 2];
                    for (int j = 0; j + 1 < buffer.Length; j += 2)
                    {
                        byte sample = this.LinearToMuLawSample((short)((buffer[j + 1] << 8) | buffer[j]));
                        inputData[j / 2] = sample;
                    }
                    // Both branches pass the bytes through Bin2IntelHexConverter with 0x20 (32) as
                    // its last argument. m_SpeechData.Length is then the record count, which is
                    // used for the progress bar and as the end condition.
                    this.m_SpeechData = Ct2.Bin2IntelHexConverter(inputData, inputData.Length, 0x20);
                }
                else
                {
                    byte[] buffer2 = new byte[stream.Length];
                    stream.Read(buffer2, 0, buffer2.Length);
                    this.m_SpeechData = Ct2.Bin2IntelHexConverter(buffer2, buffer2.Length, 0x20);
                }
                stream.Close();
                if (this.CheckUserSpeechData())
                {
                    Ct2.SendAndWaitForResponse(ref this.m_Ct2ApplicationInfo, Ct2.cmdCt2FunctionSpeechUploadUserSpeechData(), "FNC", ref this.m_SpeechResponses, this.GLOBAL_SETTINGS_FILE, false);
                    // flag2 keeps the reply loop running. num2 is the index of the next record to
                    // send, and SendSpeechRecords advances it by reference, sending up to
                    // NumOfRecordsToSendAtOnce records per call.
                    bool flag2 = true;
                    int num2 = 0;
                    do
                    {
                        // Only the second reply field is looked at. Replies with fewer than two
                        // fields are skipped, and the loop just waits for the next one.
                        if (this.m_SpeechResponses.Length >= 2)
                        {
                            switch (this.m_SpeechResponses[1])
                            {
                                case ".":
                                    this.progressBar_TabSystem_UserSpeechProgress.Enabled = true;
                                    // Progress is sent records scaled to the bar range. For
                                    // example, with a range of 0..100, 250 of 1000 records sent
                                    // gives 25. The value is capped at Maximum before it is
                                    // assigned.
                                    int num4 = (num2 * (this.progressBar_TabSystem_UserSpeechProgress.Maximum - this.progressBar_TabSystem_UserSpeechProgress.Minimum)) / this.m_SpeechData.Length;
                                    this.progressBar_TabSystem_UserSpeechProgress.Value = (num4 > this.progressBar_TabSystem_UserSpeechProgress.Maximum) ? this.progressBar_TabSystem_UserSpeechProgress.Maximum : num4;
                                    this.progressBar_TabSystem_UserSpeechProgress.Refresh();
                                    this.SendSpeechRecords(this.NumOfRecordsToSendAtOnce, ref num2, this.m_SpeechData.Length);
                                    // After each "." batch the result is true only once every
                                    // record has been sent.
                                    flag = num2 == this.m_SpeechData.Length;
                                    break;
                                case "$":
                                    this.SendSpeechRecords(this.NumOfRecordsToSendAtOnce, ref num2, this.m_SpeechData.Length);
                                    // A "$" reply sends the next batch and then calls
                                    // HandelSystemEvents, without touching the progress bar.
                                    Ct2.HandelSystemEvents();
                                    break;
                                case "DATA":
                                    this.button_TabSystem_UserSpeechRestoreFromFile.Text = Properties.Resources.Writing0;
                                    this.button_TabSystem_UserSpeechRestoreFromFile.Refresh();
                                    // "DATA" sets the receive timeout to 0x2710 (10000) and
                                    // "ERASE" sets it to 0x3a98 (15000). ERASE sends nothing and
                                    // only waits for the next reply.
                                    Ct2.SetReceiveTimeout(ref this.m_Ct2ApplicationInfo, 0x2710);
                                    this.SendSpeechRecords(this.NumOfRecordsToSendAtOnce, ref num2, this.m_SpeechData.Length);
                                    break;
                                case "ERASE":
                                    this.button_TabSystem_UserSpeechRestoreFromFile.Text = Properties.Resources.Erase;
                                    this.button_TabSystem_UserSpeechRestoreFromFile.Refresh();
                                    Ct2.SetReceiveTimeout(ref this.m_Ct2ApplicationInfo, 0x3a98);
                                    break;
                                // "READY" fills the bar and marks success, but does not end the
                                // loop. Only "OK" or an error word stops it.
                                case "READY":
                                    this.progressBar_TabSystem_UserSpeechProgress.Value = this.progressBar_TabSystem_UserSpeechProgress.Maximum;
                                    this.button_TabSystem_UserSpeechRestoreFromFile.Text = Properties.Resources.Ready;
                                    this.button_TabSystem_UserSpeechRestoreFromFile.Refresh();
                                    this.progressBar_TabSystem_UserSpeechProgress.Refresh();
                                    flag = true;
                                    break;
                                case "OK":
                                    this.button_TabSystem_UserSpeechRestoreFromFile.Text = Properties.Resources.Ready;
                                    this.button_TabSystem_UserSpeechRestoreFromFile.Refresh();
                                    flag = true;
                                    flag2 = false;
                                    break;
                                // "TIMEOUT", "MEMERROR", "ABORTED" and any unknown word all send
                                // the same "+++" plus three carriage returns, show their caption
                                // and end the loop. The result keeps whatever value it had before.
                                case "TIMEOUT":
                                    this.button_TabSystem_UserSpeechRestoreFromFile.Text = Properties.Resources.TIMEOUT;
                                    this.button_TabSystem_UserSpeechRestoreFromFile.Refresh();
                                    Ct2.SendCt2Command(ref this.m_Ct2ApplicationInfo, "+++\r\r\r");
                                    flag2 = false;
                                    break;
                                case "MEMERROR":
                                    this.button_TabSystem_UserSpeechRestoreFromFile.Text = Properties.Resources.MEMERROR;
                                    this.button_TabSystem_UserSpeechRestoreFromFile.Refresh();
                                    Ct2.SendCt2Command(ref this.m_Ct2ApplicationInfo, "+++\r\r\r");
                                    flag2 = false;
                                    break;
                                case "ABORTED":
                                    this.button_TabSystem_UserSpeechRestoreFromFile.Text = Properties.Resources.ABORTED;
                                    this.button_TabSystem_UserSpeechRestoreFromFile.Refresh();
                                    Ct2.SendCt2Command(ref this.m_Ct2ApplicationInfo, "+++\r\r\r");
                                    flag2 = false;
                                    break;
                                default:
                                    this.button_TabSystem_UserSpeechRestoreFromFile.Text = Properties.Resources.ERROR3;
                                    this.button_TabSystem_UserSpeechRestoreFromFile.Refresh();
                                    Ct2.SendCt2Command(ref this.m_Ct2ApplicationInfo, "+++\r\r\r");
                                    flag2 = false;
                                    break;
                            }
                        }
                    }
                    while (flag2 && (Ct2.ReceiveCt2Response(ref this.m_Ct2ApplicationInfo, "FNC", ref this.m_SpeechResponses, this.GLOBAL_SETTINGS_FILE) > 0));
                }
                // Each caption is held for TIMER_INTERVAL_LONG: first the result, then the
                // original caption and colour are restored. The bar is cleared and the receive
                // timeout goes back to 0x2710 whatever the outcome.
                Ct2.Delay(frmMain.TIMER_INTERVAL_LONG);
                this.button_TabSystem_UserSpeechRestoreFromFile.Text = flag ? Properties.Resources.Finished0 : Properties.Resources.NOT_OK;
                this.button_TabSystem_UserSpeechRestoreFromFile.Refresh();
                Ct2.Delay(frmMain.TIMER_INTERVAL_LONG);
                this.button_TabSystem_UserSpeechRestoreFromFile.BackColor = color;
                this.button_TabSystem_UserSpeechRestoreFromFile.Text = text;
                this.progressBar_TabSystem_UserSpeechProgress.Value = 0;
                this.progressBar_TabSystem_UserSpeechProgress.Enabled = false;
                this.progressBar_TabSystem_UserSpeechProgress.Refresh();
                Ct2.SetReceiveTimeout(ref this.m_Ct2ApplicationInfo, 0x2710);
            }
            this.enableTimers();
        }

        /// <summary>
        /// Compresses one signed 16-bit sample to an 8-bit mu-law style code. The sign goes in bit
        /// 7 (0x80 for negatives). The value from MuLawCompressTable goes in from bit 4, and four
        /// mantissa bits form the low nibble.
        /// </summary>
        private byte LinearToMuLawSample(short sample)
        {
            byte num;
            if (sample >= 0)
            {
                num = 0;
            }
            else
            {
                num = 0x80;
                // Negative samples are made positive. -32768 wraps back to -32768 in a short, and
                // the next check clamps it to 31008. So both directions end up within 0..31008.
                sample = (short)-sample;
            }
            if (sample < -31008)
            {
                sample = 31008;
            }
            else if (sample > 31008)
            {
                sample = 31008;
            }
            // Dividing by 16 and masking to 12 bits leaves at most 1938. Bits 4 to 10 of that
            // value index the table. For example, 1000 becomes 62, which gives index 3.
            sample = (short)(sample / 0x10);
            sample = (short)(sample & 0xfff);
            byte num2 = MuLawCompressTable[(sample >> 4) & 0x7f];
            byte b;
            // When the table value is above 1, the mantissa is taken from the bits just below the
            // leading part, by shifting right by table value minus one. Otherwise it is simply the
            // low four bits.
            if (num2 > 1)
            {
                b = (byte)((sample >> (num2 - 1)) & 15);
            }
            else
            {
                b = (byte)(sample & 15);
            }
            return (byte)(((num | (num2 << 4)) | b) & 0xff);
        }

        /// <summary>
        /// Rescans for updatable devices. The list is cleared and set to sorted before MySerial
        /// fills it, and the log then reports how many entries were found.
        /// </summary>
        private void button_TabUpdate_ScanDevices_Click(object sender, EventArgs e)
        {
            this.disableTimers();
            this.listBox_TabUpdate_Devices.Items.Clear();
            this.listBox_TabUpdate_Devices.Sorted = true;
            this.UpdateLog(Properties.Resources.Scanning_for_devices, true);
            MySerial.GetAvailableDevicesToUpdate(this.listBox_TabUpdate_Devices);
            this.UpdateLog(Properties.Resources.Found + this.listBox_TabUpdate_Devices.Items.Count.ToString() + Properties.Resources._device_s, true);
            this.enableTimers();
        }
        private void comboBox_DashBoard_Language_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBox_DashBoard_Language_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// While the combo box's Tag reads as the INIT tag (compared in upper case), selection
        /// changes are ignored, so filling the list does not save a language. A real change is
        /// saved, and if the user agrees to restart, the form's Tag is set to the RESTART tag.
        /// </summary>
        private void comboBox_DashBoard_Language_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.comboBox_DashBoard_Language.Tag.ToString().ToUpper() != Properties.Resources.tagINIT)
            {
                WriteGlobalSetting(Properties.Resources.ini_AppLanguage, this.comboBox_DashBoard_Language.SelectedItem.ToString());
                if (MessageBox.Show(Properties.Resources.msg_To_activate_the_new_language__the_application_should_be_restarted_, Properties.Resources.msg_Changing_language, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    this.Tag = Properties.Resources.tagRESTART;
                }
            }
        }
        private void textBox_Dasboard_SelectedConfiguration_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sends the GSM command "E" with "1" to switch echo cancelling on. The handler below sends
        /// "0" to switch it off.
        /// </summary>
        private void button_TabDebug_EchoCancelingOn_Click(object sender, EventArgs e)
        {
            this.disableTimers();
            Ct2.SendAndWaitForResponse(ref this.m_Ct2ApplicationInfo, Ct2.cmdCt2Gsm("E", "1"), "GSM", ref this.m_SpeechResponses, this.GLOBAL_SETTINGS_FILE, false);
            this.enableTimers();
        }

        private void button_TabDebug_EchoCancelingOff_Click(object sender, EventArgs e)
        {
            this.disableTimers();
            Ct2.SendAndWaitForResponse(ref this.m_Ct2ApplicationInfo, Ct2.cmdCt2Gsm("E", "0"), "GSM", ref this.m_SpeechResponses, this.GLOBAL_SETTINGS_FILE, false);
            this.enableTimers();
        }

        /// <summary>
        /// When a grid becomes visible, Update paints any invalidated areas at once.
        /// </summary>
        private void dataGridView_VisibleChanged(object sender, EventArgs e)
        {
            if (((DataGridView)sender).Visible)
            {
                ((DataGridView)sender).Update();
            }
        }

        /// <summary>
        /// The static update handler is attached only once, guarded by AddedAutoupdateHandler, so
        /// repeated clicks do not subscribe it again and show each result several times.
        /// AutoUpdater.Start then fetches the update description.
        /// </summary>
        private void button_Update_Click(object sender, EventArgs e)
        {
            if (!this.AddedAutoupdateHandler)
            {
                this.AddedAutoupdateHandler = true;
                AutoUpdater.CheckForUpdateEvent += new AutoUpdater.CheckForUpdateEventHandler(frmMain.AutoUpdaterOnCheckForUpdateEvent);
            }
            AutoUpdater.Start("https://updates.example/files/CT2CLientTool_UpdateInfo.xml", null);
        }

        /// <summary>
        /// Handles the update check result. On a network error it shows the connection message, and
        /// on any other error it shows the exception text. If no update is available it says so.
        /// For an update, a mandatory one offers only OK, while an optional one asks Yes/No.
        /// </summary>
        private static void AutoUpdaterOnCheckForUpdateEvent(UpdateInfoEventArgs args)
        {
            if (args.Error == null)
            {
                if (args.IsUpdateAvailable)
                {
                    DialogResult result;
                    if (args.Mandatory.Value)
                    {
                        result = MessageBox.Show(Properties.Resources.AUTOUPDATE_ThereIsNewVersionArgsCurrentVersionAvailableYouAreUsingVersionArgsInstalledVersionThisIsRequiredUpdatePressOkToBeginUpdatingTheApplication, Properties.Resources.AUTOUPDATE_UpdateAvailable, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        result = MessageBox.Show(Properties.Resources.AUTOUPDATE_ThereIsNewVersionArgsCurrentVersionAvailableYouAreUsingVersionArgsInstalledVersionDoYouWantToUpdateTheApplicationNow, Properties.Resources.AUTOUPDATE_UpdateAvailable, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    }
                    // OK or Yes starts the download, and the application exits only if
                    // DownloadUpdate returns true. Exceptions from the download are shown and the
                    // application keeps running.
                    if (result.Equals(DialogResult.Yes) || result.Equals(DialogResult.OK))
                    {
                        try
                        {
                            if (AutoUpdater.DownloadUpdate(args))
                            {
                                Application.Exit();
                            }
                        }
                        catch (Exception exception)
                        {
                            MessageBox.Show(exception.Message, exception.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(Properties.Resources.AUTOUPDATE_ThereIsNoUpdateAvailablePleaseTryAgainLater, Properties.Resources.AUTOUPDATE_NoUpdateAvailable, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else if (args.Error is WebException)
            {
                MessageBox.Show(Properties.Resources.AUTOUPDATE_ThereIsAProblemReachingUpdateServerPleaseCheckYourInternetConnectionAndTryAgainLater, Properties.Resources.AUTOUPDATE_UpdateCheckFailed, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                MessageBox.Show(args.Error.Message, args.Error.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Packs a version into one integer as Major*10000 + Minor*1000 + the first two Build
        /// digits*100 + the third Build digit. For example, "2", "3", "123" gives 20000+3000+1200+3
        /// = 24203. "2", "3", "7" gives 23700. Non-numeric parts make Convert throw.
        /// </summary>
        private static int CalculateVersionValue(string Major, string Minor, string Build)
        {
            short num = Convert.ToInt16(Major, Ct2.Ct2Culture);
            int num2 = Convert.ToInt16(Minor, Ct2.Ct2Culture);
            int num3 = (Build.Length > 2) ? Convert.ToInt16(Build.Substring(0, 2), Ct2.Ct2Culture) : Convert.ToInt16(Build, Ct2.Ct2Culture);
            int num4 = (Build.Length > 2) ? Convert.ToInt16(Build.Substring(2, 1), Ct2.Ct2Culture) : 0;
            return ((((num * 0x2710) + (num2 * 0x3e8)) + (num3 * 100)) + num4);
        }
        /// <summary>
        /// Each key press is passed to UpdateCt2Configuration for this parameter. If that returns
        /// false, the text box's last edit is undone. Modified is then cleared, so the Leave
        /// handler does not commit again. Enter is marked handled so the text box does not process
        /// it further. The handlers below repeat this pattern for their own parameters.
        /// </summary>
        private void textBox_VoipGateway1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_VOIPGATEWAY1, null, e))
            {
                ((TextBox)sender).Undo();
            }
            ((TextBox)sender).Modified = false;
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        private void textBox_VoipGateway2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_VOIPGATEWAY2, null, e))
            {
                ((TextBox)sender).Undo();
            }
            ((TextBox)sender).Modified = false;
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        private void textBox_VoipGateway3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_VOIPGATEWAY3, null, e))
            {
                ((TextBox)sender).Undo();
            }
            ((TextBox)sender).Modified = false;
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        private void textBox_SipDisplayName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_SIPDISPLAYNAME, null, e))
            {
                ((TextBox)sender).Undo();
            }
            ((TextBox)sender).Modified = false;
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        private void textBox_SipUserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_SIPUSERNAME, null, e))
            {
                ((TextBox)sender).Undo();
            }
            ((TextBox)sender).Modified = false;
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        private void textBox_SipAuthName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_SIPAUTHENTICATIONNAME, null, e))
            {
                ((TextBox)sender).Undo();
            }
            ((TextBox)sender).Modified = false;
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        private void textBox_SipAuthPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_SIPAUTHENTICATIONPASSWORD, null, e))
            {
                ((TextBox)sender).Undo();
            }
            ((TextBox)sender).Modified = false;
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        private void textBox_SipPbxIpAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_SIPPBXIPADDRESS, null, e))
            {
                ((TextBox)sender).Undo();
            }
            ((TextBox)sender).Modified = false;
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        private void textBox_SipPbxIpPortNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_SIPPBXIPPORTNUMBER, null, e))
            {
                ((TextBox)sender).Undo();
            }
            ((TextBox)sender).Modified = false;
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        private void textBox_SipRegistrationTimeout_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_SIPREGISTRATIONTIMEOUT_SECONDS, null, e))
            {
                ((TextBox)sender).Undo();
            }
            ((TextBox)sender).Modified = false;
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// On leaving a box with unsaved edits, the Enter key press is replayed, so the value goes
        /// through the same commit path as pressing Enter. The other Leave handlers below do the
        /// same for their own boxes.
        /// </summary>
        private void textBox_VoipGateway1_Leave(object sender, EventArgs e)
        {
            if (((TextBox)sender).Modified)
            {
                this.textBox_VoipGateway1_KeyPress(sender, new KeyPressEventArgs('\r'));
            }
        }

        private void textBox_VoipGateway2_Leave(object sender, EventArgs e)
        {
            if (((TextBox)sender).Modified)
            {
                this.textBox_VoipGateway2_KeyPress(sender, new KeyPressEventArgs('\r'));
            }
        }

        private void textBox_VoipGateway3_Leave(object sender, EventArgs e)
        {
            if (((TextBox)sender).Modified)
            {
                this.textBox_VoipGateway3_KeyPress(sender, new KeyPressEventArgs('\r'));
            }
        }

        private void textBox_SipDisplayName_Leave(object sender, EventArgs e)
        {
            if (((TextBox)sender).Modified)
            {
                this.textBox_SipDisplayName_KeyPress(sender, new KeyPressEventArgs('\r'));
            }
        }
    }
}
