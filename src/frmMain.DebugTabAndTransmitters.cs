/*
 * Implements the service tool's speech, audio-routing, phone-line, mobile, signal, reset,
 * transmitter and LED handlers for the unit. Speech data is chosen by unit type and dashboard
 * language, written to a temp file, read back and counted. Nearly every other handler builds a
 * command with a Ct2 command builder and sends it through Ct2.SendAndWaitForResponse, using the
 * shared m_Ct2ApplicationInfo connection and m_SpeechResponses buffer. Each exchange is bracketed
 * by disableTimers and enableTimers. Many handlers drive the audio-routing combo box, whose
 * SelectedIndexChanged handler resends the full routing setup.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Globalization;
using AutoUpdaterDotNET;

namespace CT2ManagementTool
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Loads the embedded phrase set into m_SpeechData and counts its phrases. Returns true
        /// only when at least one phrase line is found. When showResult is true, a message box
        /// reports the outcome; when false, it runs silently, so it can serve as a check on its
        /// own.
        /// </summary>
        private bool CheckSpeechDataUpdate(bool showResult)
        {
            // Any temp file left by an earlier load is removed before a new copy is written.
            if (File.Exists(Path.GetTempPath() +
                            CT2ManagementTool.Properties.Resources.tempFile_Ct2tempfileCyacd))
            {
                File.Delete(Path.GetTempPath() +
                            CT2ManagementTool.Properties.Resources.tempFile_Ct2tempfileCyacd);
            }

            // The unit type picks the phrase set: both listed types get the V2_3 tables, and any
            // other type gets the base tables.
            if (m_Ct2ApplicationInfo.Type == Ct2.Type.CT2MST)
            {
                File.WriteAllLines(Path.GetTempPath() +
                                   CT2ManagementTool.Properties.Resources.tempFile_Ct2tempfileCyacd,
                    (comboBox_DashBoard_Language.Text == "Deutsch")
                    ? CT2Speech_DE_V2_3.CT2_latest_data
                    : CT2Speech_NL_V2_3.CT2_latest_data);
            }
            else if (m_Ct2ApplicationInfo.Type == Ct2.Type.CT2SLV)
            {
                File.WriteAllLines(Path.GetTempPath() +
                                   CT2ManagementTool.Properties.Resources.tempFile_Ct2tempfileCyacd,
                    (comboBox_DashBoard_Language.Text == "Deutsch")
                    ? CT2Speech_DE_V2_3.CT2_latest_data
                    : CT2Speech_NL_V2_3.CT2_latest_data);
            }
            else
            {
                File.WriteAllLines(Path.GetTempPath() +
                                   CT2ManagementTool.Properties.Resources.tempFile_Ct2tempfileCyacd,
                    (comboBox_DashBoard_Language.Text == "Deutsch")
                    ? CT2Speech_DE.CT2_latest_data
                    : CT2Speech_NL.CT2_latest_data);
            }

            // The lines are read back from the temp file, so m_SpeechData always mirrors the file
            // just written.
            m_SpeechData = File.ReadAllLines(Path.GetTempPath() +
                                             CT2ManagementTool.Properties.Resources.tempFile_Ct2tempfileCyacd);

            // Determine number of speech phrases
            m_NumOfPhrases = 0;
            foreach (string textLine in m_SpeechData)
            {
                if (textLine.ToUpper().Contains(CT2ManagementTool.Properties.Resources.str00000001FF))
                {
                    m_NumOfPhrases++;
                }
            }

            // On an empty array, or with no matching lines, the count stays 0 and the failure path
            // below runs.
            if (m_NumOfPhrases > 0)
            {
                // The first line is a semicolon-separated header: field 4 is the language id and
                // field 5 the version. For example, a header "a;b;c;d;2;5" gives language id "2",
                // version "5", and language string SPEECH_LANGUAGES[2].
                string[] textData = m_SpeechData[0].Split(';');
                if (textData.Length >= 6)
                {
                    // String.Split never yields null elements, so after the length check both
                    // fields are present, though they may be empty.
                    if ((textData[4] != null) && (textData[5] != null))
                    {
                        m_SpeechLanguageId = textData[4];
                        // The id text is parsed as a byte with Ct2Culture and used as an index
                        // into SPEECH_LANGUAGES. Text that is not a number, or an id past the
                        // table's end, throws here.
                        m_SpeechLanguageString = Ct2.SPEECH_LANGUAGES[Convert.ToByte(textData[4], Ct2.Ct2Culture)];
                        m_SpeechVersionId = textData[5];
                    }
                }

                if (showResult)
                {
                    MessageBox.Show(m_NumOfPhrases.ToString(CultureInfo.InvariantCulture) +
                                    CT2ManagementTool.Properties.Resources._Speech_phrases_loaded0 + "\r\n" +
                                    CT2ManagementTool.Properties.Resources.Language +
                                    Ct2.SPEECH_LANGUAGES[Convert.ToByte(textData[4], Ct2.Ct2Culture)] + "\r\n" +
                                    CT2ManagementTool.Properties.Resources.Version + textData[5] + "\r\n",
                        CT2ManagementTool.Properties.Resources.Loading_speech_phrases,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }

                // True is returned whether or not the header held the language and version fields.
                return true;
            }

            if (showResult)
            {
                MessageBox.Show(CT2ManagementTool.Properties.Resources.No_speech_phrases_found_in_fil +
                                textBox_TabUpdate_Speech.Text,
                    CT2ManagementTool.Properties.Resources.Error_reading_file,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On failure with showResult set, the speech file path box is cleared after the
                // error is shown.
                textBox_TabUpdate_Speech.Text = "";
            }

            return false;
        }

        private void button_UploadSpeechData_Click(object sender, EventArgs e)
        {
            // Only the process state is changed here. The upload itself is left to whatever code
            // acts on ProcessStates.SPEECHUPLOAD.
            processState = ProcessStates.SPEECHUPLOAD;
        }
        #region Speaker volume

        private void comboBox_SpeakerVolume_SelectedIndexChanged(object sender, EventArgs e)
        {
            disableTimers();
            // The combo index is zero-based but the unit's volume level is one-based: index 0
            // sends "1", index 4 sends "5".
            string cmdLevel = (comboBox_TabDebug_SpeakerVolume.SelectedIndex + 1).ToString(CultureInfo.InvariantCulture);
            Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Audio("V", cmdLevel), "AUD",
                ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
            enableTimers();
        }

        #endregion

        #region Audio routing

        /// <summary>
        /// Routing is rebuilt from a known base every time. The phone-line and mobile paths are
        /// switched off and the audio routing is reset. The three indicator controls are cleared,
        /// and then only the selected mode's commands are sent.
        /// </summary>
        private void comboBox_SelectAudioRouting_SelectedIndexChanged(object sender, EventArgs e)
        {
            disableTimers();

            // These resets run before the switch. Index 0, or any index without a case, therefore
            // leaves everything off.
            Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Pots("S", "0"), "PTS", ref m_SpeechResponses,
                GLOBAL_SETTINGS_FILE, false);
            Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Gsm("M", "0"), "PTS", ref m_SpeechResponses,
                GLOBAL_SETTINGS_FILE, false);
            Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Audio("R"), "AUD", ref m_SpeechResponses,
                GLOBAL_SETTINGS_FILE, false);
            radioButton_TabDebug_PotsMicrophoneOn.Checked = false;
            radioButton_TabDebug_PotsSpeakerOn.Checked = false;
            // Unchecking the semi-duplex box raises its CheckedChanged event if it was checked,
            // which sends another semi-duplex command of its own.
            checkBox_TabDebug_PotsSemiduplex.Checked = false;

            switch (comboBox_TabDebug_SelectAudioRouting.SelectedIndex)
            {
                // Each case sends numbered audio-connect commands with the value 1, and the order
                // within a case is kept as written. Case 1, for example, sends connect 20 and then
                // connect 15, and marks the speaker as on.
                case 1: // Free speaking speaker
                    Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Audio("C", 20.ToString(), 1.ToString()),
                        "AUD", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
                    Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Audio("C", 15.ToString(), 1.ToString()),
                        "AUD",
                        ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
                    radioButton_TabDebug_PotsSpeakerOn.Checked = true;
                    break;
                case 2: // Free speaking microphone
                    Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Audio("C", 20.ToString(), 1.ToString()),
                        "AUD", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
                    Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Audio("C", 13.ToString(), 1.ToString()),
                        "AUD",
                        ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
                    radioButton_TabDebug_PotsMicrophoneOn.Checked = true;
                    break;
                // Checking the semi-duplex box here sends the semi-duplex command a second time
                // through its CheckedChanged handler.
                case 3: // Pots
                    Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Pots("S", "1"), "PTS", ref m_SpeechResponses,
                        GLOBAL_SETTINGS_FILE, false);
                    checkBox_TabDebug_PotsSemiduplex.Checked = true;
                    break;
                case 4: // Listen in
                    Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Audio("C", 20.ToString(), 1.ToString()),
                        "AUD", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
                    break;
                case 5: // Two-way 3CE POTS Speaker
                    Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Audio("C", 19.ToString(), 1.ToString()),
                        "AUD", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
                    Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Audio("C", 14.ToString(), 1.ToString()),
                        "AUD",
                        ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
                    radioButton_TabDebug_PotsSpeakerOn.Checked = true;
                    break;
                case 6: // Two-way 3CE POTS Microphone
                    Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Audio("C", 19.ToString(), 1.ToString()),
                        "AUD", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
                    Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Audio("C", 11.ToString(), 1.ToString()),
                        "AUD",
                        ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
                    radioButton_TabDebug_PotsMicrophoneOn.Checked = true;
                    // Setting the mobile microphone level control to 3 raises its ValueChanged
                    // event when the value actually changes.
                    numericUpDown_GsmMicrophoneLevel.Value = 3;
                    break;
                case 7: // GSM
                    Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Gsm("M", "1"), "PTS", ref m_SpeechResponses,
                        GLOBAL_SETTINGS_FILE, false);
                    numericUpDown_GsmMicrophoneLevel.Value = 3;
                    break;
                case 8: // Two-way 3CE GSM
                    // This mode sends three connects in the order 11, 19, 14.
                    Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Audio("C", 11.ToString(), 1.ToString()),
                        "AUD", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
                    Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Audio("C", 19.ToString(), 1.ToString()),
                        "AUD", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
                    Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Audio("C", 14.ToString(), 1.ToString()),
                        "AUD",
                        ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
                    numericUpDown_GsmMicrophoneLevel.Value = 3;
                    break;
                case 9: // Free speaking POTS options
                    Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Audio("C", 19.ToString(), 1.ToString()),
                        "AUD", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
                    break;
            }

            enableTimers();
        }

        #endregion

        #region Amux commands

        private void button_AmuxCommandOn_Click(object sender, EventArgs e)
        {
            // The alarm-source number sent is the zero-based combo index itself, with no offset,
            // followed by 1 to switch it on.
            disableTimers();
            // Activate selected alarm source
            Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo,
                Ct2.cmdCt2Audio("C", comboBox_TabDebug_SelectAmuxCommand.SelectedIndex.ToString(CultureInfo.InvariantCulture),
                    1.ToString(CultureInfo.InvariantCulture)), "AUD", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
            enableTimers();
        }

        private void button_AmuxCommandOff_Click(object sender, EventArgs e)
        {
            // The off command mirrors the on command, with the same index followed by 0.
            disableTimers();
            // De-activate selected alarm source
            Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo,
                Ct2.cmdCt2Audio("C", comboBox_TabDebug_SelectAmuxCommand.SelectedIndex.ToString(CultureInfo.InvariantCulture),
                    0.ToString(CultureInfo.InvariantCulture)), "AUD", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
            enableTimers();
        }

        #endregion

        #region Pots interface control

        /// <summary>
        /// The button caption doubles as the connection state: a caption matching txt_Connect means
        /// the line is currently down.
        /// </summary>
        private void button_PotsConnect_Click(object sender, EventArgs e)
        {
            disableTimers();
            if (button_TabDebug_PotsConnect.Text == CT2ManagementTool.Properties.Resources.txt_Connect)
            {
                // On connect, the line is taken first. After a 250 ms pause, routing index 1 is
                // selected, which the routing handler turns into the speaker setup.
                Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Pots("A"), "PTS", ref m_SpeechResponses,
                    GLOBAL_SETTINGS_FILE, false);
                checkBox_TabDebug_PotsSemiduplex.Enabled = true;
                Ct2.Delay(250);
                comboBox_TabDebug_SelectAudioRouting.SelectedIndex = 1;
                button_TabDebug_PotsConnect.Text = CT2ManagementTool.Properties.Resources.txt_Disconnect;
            }
            else
            {
                // On disconnect, the order is reversed: routing goes back to index 0 first, and
                // the line is hung up after the 250 ms pause.
                comboBox_TabDebug_SelectAudioRouting.SelectedIndex = 0;
                Ct2.Delay(250);
                Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Pots("H"), "PTS", ref m_SpeechResponses,
                    GLOBAL_SETTINGS_FILE, false);
                checkBox_TabDebug_PotsSemiduplex.Enabled = false;
                checkBox_TabDebug_PotsSemiduplex.Checked = false;
                button_TabDebug_PotsConnect.Text = CT2ManagementTool.Properties.Resources.txt_Connect;
            }

            enableTimers();
        }

        private void button_PowerUpReset_Click(object sender, EventArgs e)
        {
            disableTimers();
            // A cold reset is sent. The tool then treats the link as gone and switches to
            // DISCONNECT.
            Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2FunctionColdResetNow(), "FNC",
                ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
            // Now set the program state to 'Disconnected'
            processState = ProcessStates.DISCONNECT;
            // The short interval makes the process timer act on the new DISCONNECT state soon
            // after timers are re-enabled.
            timer_Process.Interval = TIMER_INTERVAL_SHORT;
            enableTimers();
        }

        private void textBox_PhoneNumber_TextChanged(object sender, EventArgs e)
        {
            // Dialling is allowed only while the phone-line number box holds at least one
            // character.
            button_TabDebug_PotsDial.Enabled = textBox_TabDebug_PotsPhoneNumber.Text.Length > 0;
        }

        private void button_Dial_Click(object sender, EventArgs e)
        {
            disableTimers();
            // The number text is passed to the dial command as typed.
            Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Pots("D", textBox_TabDebug_PotsPhoneNumber.Text),
                "PTS", ref m_SpeechResponses,
                GLOBAL_SETTINGS_FILE, false);
            // After dialling, routing index 3 selects the phone-line path, which also sets
            // semi-duplex through the routing handler.
            comboBox_TabDebug_SelectAudioRouting.SelectedIndex = 3;
            enableTimers();
        }

        private void button_PotsReset_Click(object sender, EventArgs e)
        {
            disableTimers();
            // A positive result from SendAndWaitForResponse counts as success. Only then are the
            // connect caption and routing reset; otherwise the UI is left as it was.
            if (
                Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Pots("R"), "PTS", ref m_SpeechResponses,
                    GLOBAL_SETTINGS_FILE, false) > 0)
            {
                button_TabDebug_PotsConnect.Text = CT2ManagementTool.Properties.Resources.txt_Connect;
                comboBox_TabDebug_SelectAudioRouting.SelectedIndex = 0;
            }
            enableTimers();
        }

        #endregion

        #region GSM interface control

        private void button_GsmConnect_Click(object sender, EventArgs e)
        {
            disableTimers();
            // The button is disabled before the exchange, and this handler does not re-enable it.
            button_TabDebug_GsmConnect.Enabled = false;
            if (button_TabDebug_GsmConnect.Text == CT2ManagementTool.Properties.Resources.txt_Connect)
            {
                Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Gsm("A"), "PTS", ref m_SpeechResponses,
                    GLOBAL_SETTINGS_FILE, false);
                // Connecting selects routing index 7, the mobile path, while disconnecting returns
                // routing to index 0.
                comboBox_TabDebug_SelectAudioRouting.SelectedIndex = 7;
            }
            else
            {
                Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Gsm("H"), "PTS", ref m_SpeechResponses,
                    GLOBAL_SETTINGS_FILE, false);
                comboBox_TabDebug_SelectAudioRouting.SelectedIndex = 0;
            }
            enableTimers();
        }

        private void button_GsmReset_Click(object sender, EventArgs e)
        {
            disableTimers();
            // The reset needs a longer receive timeout, raised to 15000 for this exchange and set
            // to 10000 afterwards. That restore runs whether or not the reset succeeded.
            AliveCheckDelay = 100;
            Ct2.SetReceiveTimeout(ref m_Ct2ApplicationInfo, 15000);
            // Routing is cleared before the reset command is sent, not after.
            comboBox_TabDebug_SelectAudioRouting.SelectedIndex = 0;
            if (
                Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Gsm("R"), "GSM", ref m_SpeechResponses,
                    GLOBAL_SETTINGS_FILE, false) > 0)
            {
                button_TabDebug_GsmConnect.Text = CT2ManagementTool.Properties.Resources.txt_Connect;
                button_TabDebug_GsmConnect.Enabled = false; // Initial state
                comboBox_TabDebug_SelectAudioRouting.SelectedIndex = 0;
                progressBar_TabDebug_GsmRSSI.Value = progressBar_TabDebug_GsmRSSI.Minimum;
                textBox_TabDebug_GsmIMEI.Text = "";
                // The mobile info tick handler is called directly with null arguments to refresh
                // the display at once, instead of waiting for its timer.
                timer_GsmInfo_Tick(null, null);
                RefreshNow = true;
            }
            Ct2.SetReceiveTimeout(ref m_Ct2ApplicationInfo, 10000);
            enableTimers();
        }

        private void textBox_GsmPhoneNumber_TextChanged(object sender, EventArgs e)
        {
            // Sending a text needs both a number and a message. Since the dial button is enabled
            // only when the number is non-empty, it also acts as the number check.
            button_TabDebug_GsmDial.Enabled = textBox_TabDebug_GsmPhoneNumber.Text.Length > 0;
            button_TabDebug_GsmTextMessage.Enabled = button_TabDebug_GsmDial.Enabled &&
                                                     textBox_TabDebug_GsmTextMessage.Text.Length > 0;
        }

        private void button_GsmDial_Click(object sender, EventArgs e)
        {
            disableTimers();
            // Dialling reuses routing index 7, the same mobile path that connect selects.
            Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Gsm("D", textBox_TabDebug_GsmPhoneNumber.Text),
                "GSM", ref m_SpeechResponses,
                GLOBAL_SETTINGS_FILE, false);
            comboBox_TabDebug_SelectAudioRouting.SelectedIndex = 7;
            enableTimers();
        }

        private void textBox_GsmTextMessage_TextChanged(object sender, EventArgs e)
        {
            button_TabDebug_GsmTextMessage.Enabled = textBox_TabDebug_GsmTextMessage.Text.Length > 0;
            // The final value requires both a non-empty message and an enabled dial button, which
            // means a non-empty number.
            button_TabDebug_GsmTextMessage.Enabled = button_TabDebug_GsmDial.Enabled &&
                                                     textBox_TabDebug_GsmTextMessage.Text.Length > 0;
        }

        private void button_GsmTextMessage_Click(object sender, EventArgs e)
        {
            disableTimers();
            // The text command carries the number and the message text exactly as typed.
            Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo,
                Ct2.cmdCt2Gsm("S", textBox_TabDebug_GsmPhoneNumber.Text, textBox_TabDebug_GsmTextMessage.Text),
                "GSM", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
            enableTimers();
        }

        #endregion

        #region Speech commands

        private void button_SpeechPlayPhrase_Click(object sender, EventArgs e)
        {
            disableTimers();

            // When no alarm source is selected (index -1), 9 is sent as the source number;
            // otherwise the zero-based index is sent.
            int cmdAmux = comboBox_TabDebug_SelectAmuxCommand.SelectedIndex == -1
                ? 9
                : comboBox_TabDebug_SelectAmuxCommand.SelectedIndex;

            // The phrase number is the zero-based combo index, while the volume is the one-based
            // level, as in the speaker volume handler.
            Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo,
                Ct2.cmdCt2Speech("P",
                    comboBox_TabDebug_SpeechPhrases.SelectedIndex.ToString(CultureInfo.InvariantCulture),
                    (comboBox_TabDebug_SpeakerVolume.SelectedIndex + 1).ToString(CultureInfo.InvariantCulture),
                    cmdAmux.ToString(CultureInfo.InvariantCulture)), "SPC", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE,
                false);
            enableTimers();
        }

        private void button_SpeechPlayId_Click(object sender, EventArgs e)
        {
            disableTimers();
            int cmdAmux = comboBox_TabDebug_SelectAmuxCommand.SelectedIndex == -1
                ? 9
                : comboBox_TabDebug_SelectAmuxCommand.SelectedIndex;

            // This sends the speech id as index + 1, the volume level, the source, and the message
            // id as a zero-based index. Speech id index 0 with message index 2 sends "1" and "2".
            Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo,
                Ct2.cmdCt2Speech("I",
                    (comboBox_TabDebug_SpeechIDs.SelectedIndex + 1).ToString(CultureInfo.InvariantCulture),
                    (comboBox_TabDebug_SpeakerVolume.SelectedIndex + 1).ToString(CultureInfo.InvariantCulture),
                    cmdAmux.ToString(CultureInfo.InvariantCulture),
                    comboBox_TabDebug_SpeechMessageId.SelectedIndex.ToString(CultureInfo.InvariantCulture)), "SPC",
                ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
            enableTimers();
        }

        private void button_SpeechPlayList_Click(object sender, EventArgs e)
        {
            disableTimers();
            int cmdAmux = comboBox_TabDebug_SelectAmuxCommand.SelectedIndex == -1
                ? 9
                : comboBox_TabDebug_SelectAmuxCommand.SelectedIndex;

            // Alarm type and list are both sent one-based, so the first entry of each becomes "1".
            Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo,
                Ct2.cmdCt2Speech("T",
                    (comboBox_TabDebug_SpeechAlarmTypes.SelectedIndex + 1).ToString(CultureInfo.InvariantCulture),
                    (comboBox_TabDebug_SpeechLists.SelectedIndex + 1).ToString(CultureInfo.InvariantCulture),
                    (comboBox_TabDebug_SpeakerVolume.SelectedIndex + 1).ToString(CultureInfo.InvariantCulture),
                    cmdAmux.ToString(CultureInfo.InvariantCulture)), "SPC", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE,
                false);
            enableTimers();
        }

        #endregion

        #region Signal Generator

        private void button_SignalGenerateTone_Click(object sender, EventArgs e)
        {
            disableTimers();
            // Frequency and duration go through as the raw text box contents. The last argument is
            // "S" when output to the speaker is checked, and null otherwise.
            Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo,
                Ct2.cmdCt2Generate("T", textBox_TabDebug_SignalToneFrequency.Text, textBox_TabDebug_SignalToneDuration.Text,
                    checkBox_TabDebug_SignalOnSpeaker.Checked ? "S" : null), "GEN", ref m_SpeechResponses,
                GLOBAL_SETTINGS_FILE, false);
            enableTimers();
        }

        private void button_SignalGenerateDtmf_Click(object sender, EventArgs e)
        {
            disableTimers();
            // The DTMF string and the pulse/pause text are passed unchanged, with the same speaker
            // flag as the tone command.
            Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo,
                Ct2.cmdCt2Generate("D", textBox_TabDebug_SignalDtmfString.Text, textBox_TabDebug_SignalDtmfPulsPauze.Text,
                    checkBox_TabDebug_SignalOnSpeaker.Checked ? "S" : null), "GEN", ref m_SpeechResponses,
                GLOBAL_SETTINGS_FILE, false);
            enableTimers();
        }

        #endregion

        #region Signal Detector

        private void checkBox_SignalDetectorOnOff_CheckedChanged(object sender, EventArgs e)
        {
            disableTimers();
            // The detector command carries "1" when the box is checked and "0" when it is
            // unchecked.
            Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo,
                Ct2.cmdCt2Detector(checkBox_TabDebug_SignalDetectorOnOff.Checked ? "1" : "0"), "DET", ref m_SpeechResponses,
                GLOBAL_SETTINGS_FILE, false);
            enableTimers();
        }

        #endregion

        #region PotsSL toggle

        /// <summary>
        /// Flips between speaker routing (index 1) and microphone routing (index 2). The routing
        /// handler has already set the matching radio button, so the lines after each combo change
        /// only confirm that state.
        /// </summary>
        private void button__PotsSLToggle_Click(object sender, EventArgs e)
        {
            if (radioButton_TabDebug_PotsSpeakerOn.Checked)
            {
                comboBox_TabDebug_SelectAudioRouting.SelectedIndex = 2;
                radioButton_TabDebug_PotsSpeakerOn.Checked = false;
                radioButton_TabDebug_PotsMicrophoneOn.Checked = true;
            }
            else
            {
                comboBox_TabDebug_SelectAudioRouting.SelectedIndex = 1;
                radioButton_TabDebug_PotsSpeakerOn.Checked = true;
                radioButton_TabDebug_PotsMicrophoneOn.Checked = false;
            }
        }

        #endregion

        #region Audio routing reset

        private void button_AudioRouringReset_Click(object sender, EventArgs e)
        {
            disableTimers();
            // Selecting index 0 leaves only the resets that run at the start of the routing
            // handler.
            comboBox_TabDebug_SelectAudioRouting.SelectedIndex = 0;
            enableTimers();
        }

        #endregion

        #region Pots semi duplex

        /// <summary>
        /// Semi-duplex "1" is sent when the box is checked and "0" when it is unchecked.
        /// </summary>
        private void checkBox_PotsSemiduplex_CheckedChanged(object sender, EventArgs e)
        {
            disableTimers();
            if (checkBox_TabDebug_PotsSemiduplex.Checked)
            {
                Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Pots("S", "1"), "PTS", ref m_SpeechResponses,
                    GLOBAL_SETTINGS_FILE, false);
                checkBox_TabDebug_PotsSemiduplex.Checked = true;
            }
            else
            {
                Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Pots("S", "0"), "PTS", ref m_SpeechResponses,
                    GLOBAL_SETTINGS_FILE, false);
                checkBox_TabDebug_PotsSemiduplex.Checked = false;
            }
            enableTimers();
        }

        #endregion

        private void button_Identify_Click(object sender, EventArgs e)
        {
            disableTimers();
            // Unlike most handlers, this uses SendCt2Command and does not wait for a response.
            Ct2.SendCt2Command(ref m_Ct2ApplicationInfo, Ct2.cmdCt2FunctionIdentify());
            enableTimers();
        }

        #region Remove transmitter

        private void button_TxRemove_Click(object sender, EventArgs e)
        {
            // The clear happens only after OK. The dialog's default button is Cancel, so pressing
            // Enter does nothing.
            if (
                MessageBox.Show(CT2ManagementTool.Properties.Resources.txt_TransmitterClearCode,
                    CT2ManagementTool.Properties.Resources.title_RemovingTransmitters,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                disableTimers();
                // With no current row, nothing is cleared, but timers are still re-enabled.
                if (dataGridView_Transmitters.CurrentRow != null)
                {
                    dataGridView_Transmitters.CurrentRow.Cells[Transmitters_Column_Code.Index].Value = "";
                    // The configuration parameter is 126 plus the row's zero-based index: row 0
                    // maps to 126 and row 2 to 128. After the code is blanked and written, the
                    // transmitter settings are read back to refresh the grid.
                    UpdateCt2Configuration((Ct2.CONFIG_PARAMETERS)(126 + dataGridView_Transmitters.CurrentRow.Index),
                        dataGridView_Transmitters.CurrentRow, null);
                    ReadAndShowCt2Configuration(Ct2.Catagory.TRANSMITTERS);
                }
                enableTimers();
            }
        }

        private void button_TxClearAll_Click(object sender, EventArgs e)
        {
            if (
                MessageBox.Show(CT2ManagementTool.Properties.Resources.txt_TransmitterClearAllCodes,
                    CT2ManagementTool.Properties.Resources.title_RemovingTransmitters,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                disableTimers();
                // Every row's code cell is blanked and written with its own parameter number, 126
                // + row index. The grid is re-read once, after the loop.
                foreach (DataGridViewRow row in dataGridView_Transmitters.Rows)
                {
                    row.Cells[Transmitters_Column_Code.Index].Value = "";
                    UpdateCt2Configuration((Ct2.CONFIG_PARAMETERS)(126 + row.Index), row,
                        null);
                }
                ReadAndShowCt2Configuration(Ct2.Catagory.TRANSMITTERS);
                // A transmitter status request is sent without waiting for a reply, after the grid
                // has been refreshed.
                Ct2.SendCt2Command(ref m_Ct2ApplicationInfo, Ct2.cmdCt2FunctionTransmitterSTatusRequest());
                enableTimers();
            }
        }

        private void button_TxTest_Click(object sender, EventArgs e)
        {
            // Test mode can start only in the CONNECTED state. In any other state the learn
            // timeout is set to 0 and nothing is sent.
            if (processState == ProcessStates.CONNECTED)
            {
                transmitterLearnTimeOut = TRANSMITTER_LEARN_TIMEOUT_INIT;
                disableTimers();
                Ct2.SendCt2Command(ref m_Ct2ApplicationInfo, Ct2.cmdCt2FunctionTransmitterPcTestMode("1"));
                enableTimers();
                // The progress bar starts full at the initial timeout, matching
                // transmitterLearnTimeOut, before the state moves to TESTMODE.
                progressBar_LearnTimeout.Maximum = TRANSMITTER_LEARN_TIMEOUT_INIT;
                progressBar_LearnTimeout.Value = progressBar_LearnTimeout.Maximum;
                processState = ProcessStates.TESTMODE;
            }
            else
            {
                transmitterLearnTimeOut = 0; // Command not available off-line
            }
        }

        #endregion

        #region Led Intensity

        /// <summary>
        /// Sends a LED test command for the given colour from the values in the passed controls,
        /// then shows the scrollbar value in the intensity box. Callers pass the controls for one
        /// LED, so a single method serves every colour.
        /// </summary>
        private void LedIntensityControl(HScrollBar hScrollBar_LedIntensity, string ledColor, CheckBox checkBox_LedFlash,
            TextBox textBox_LedOnTime, TextBox textBox_LedOffTime, TextBox textBox_LedIntensity)
        {
            // A scrollbar value of 0 sends mode "1" with all parameters zero, returning the LED to
            // its normal behaviour.
            if (hScrollBar_LedIntensity.Value == 0)
            {
                // Put the led in its original mode
                Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo,
                    Ct2.cmdCt2FunctionLedTest(ledColor, 1.ToString(), CT2ManagementTool.Properties.Resources.str_0,
                        CT2ManagementTool.Properties.Resources.str_0, CT2ManagementTool.Properties.Resources.str_0,
                        CT2ManagementTool.Properties.Resources.str_0, CT2ManagementTool.Properties.Resources.str_0, "1"),
                    "FNC", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
            }
            else
            {
                // Any other value sends mode "3" with that intensity. With flash checked, it sends
                // 1000 and the on/off times from the text boxes. With flash unchecked, it sends 1,
                // 30000 and 0. For example, intensity 40 with no flash sends mode "3", "40", then
                // "1", "30000", "0".
                Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo,
                    Ct2.cmdCt2FunctionLedTest(ledColor, 3.ToString(), hScrollBar_LedIntensity.Value.ToString(CultureInfo.InvariantCulture),
                        CT2ManagementTool.Properties.Resources.str_0, checkBox_LedFlash.Checked ? 1000.ToString() : 1.ToString(),
                        checkBox_LedFlash.Checked ? textBox_LedOnTime.Text : 30000.ToString(),
                        checkBox_LedFlash.Checked ? textBox_LedOffTime.Text : 0.ToString(), "1"),
                    "FNC", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
            }

            // The intensity box is updated after the command for both branches, so 0 is shown when
            // the LED is reset.
            textBox_LedIntensity.Text = hScrollBar_LedIntensity.Value.ToString(CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
