/*
 * Handles the main form's events. They commit SIP, callback-number and logging or programming
 * server settings to the device, send VoIP test commands, and read the cellular module's firmware
 * to color the patch area. They also show the newest firmware and speech version text. Text boxes
 * commit through their KeyPress handlers, and each Leave handler replays that path with a
 * synthetic Enter only when the box is Modified. Every device exchange runs between disableTimers
 * and enableTimers and returns its fields through the shared m_SpeechResponses array. Two settings
 * are first written into fixed rows of the CC grids, and then the matching high block is sent.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace CT2ManagementTool
{
    public partial class frmMain : Form
    {
        #region Variable initialisations

        // Performance
        private const int TIMER_INTERVAL_SHORT = 10;

        // Card info
        public Ct2.ApplicationInfo m_Ct2ApplicationInfo;

        // Ini file
        public drvIniFile GLOBAL_SETTINGS_FILE;

        // Timer cycle
        private bool RefreshNow;
        /// <summary>
        /// Filled by reference by every Ct2.SendAndWaitForResponse call in this file, so the VoIP
        /// and GSM exchanges overwrite each other's fields. The firmware check reads entries 2 and
        /// 4 only after confirming that at least 15 entries came back.
        /// </summary>
        private string[] m_SpeechResponses;
        /// <summary>
        /// Set to 100 by every VoIP test button just before it sends its command.
        /// </summary>
        private int AliveCheckDelay;
        /// <summary>
        /// Set true at the very start of GetGsmModuleFirmwareCheck, before any exchange. It is
        /// therefore true after one attempt even if the device gives no positive reply or the reply
        /// is too short.
        /// </summary>
        private bool GsmFirmwareCheckedOnce;

        // Configuration structures
        public DataGridView dataGridView_CCSwitches;
        /// <summary>
        /// Its Index picks the value cell within dataGridView_CCSwitches rows; the ping-only check
        /// box writes its state into row 44 through it.
        /// </summary>
        private DataGridViewCheckBoxColumn CCSwitches_Column_Value;
        /// <summary>
        /// Holds the CC values that are sent as the CONFIG_CCVALUES_HIGH block; the logging
        /// interval box writes its text into row 29 here before that send.
        /// </summary>
        private DataGridView dataGridView_CCValues;
        /// <summary>
        /// Its Index picks the value cell within dataGridView_CCValues rows, used by the logging
        /// interval handler.
        /// </summary>
        private DataGridViewTextBoxColumn CCValues_Column_Value;

        // GSM firmware update
        private TabPage tabPage_System;
        private ComboBox comboBox_TabDebug_SelectAudioRouting;
        public TextBox textBox_TabUpdate_Firmware;
        public TextBox textBox_TabUpdate_Speech;
        private ComboBox comboBox_DashBoard_Language;
        private RadioButton radioButton_TabDebug_VoIPRing;
        private Button button_TabDebug_VoIPCall;
        private TextBox textBox_TabDebug_VoIPPhonenumber;
        private TextBox textBox_TabDebug_VoIPEvent;
        private TextBox textBox_SystemLoggingServerInterval;
        private CheckBox checkBox_SystemLoggingServerPingOnly;
        private RadioButton radioButton_VoIPIP;
        private Label label_GsmPatchProgressLogging;
        private TextBox textBox_GsmPatchProgressLogging;
        private ProgressBar progressBar_GsmPatchProgress;
        private Label label_GsmPatchModuleFirmware2;
        private TextBox textBox_GsmPatchModuleVersion;
        private Label label_GsmPatchModuleFirmware1;
        private TextBox textBox_GsmPatchModuleType;
        private Button button_GsmPatchStart;
        private TextBox textBox_GsmPatchModuleFirmware;

        #endregion Variable initialisations

        #region Events

        /// <summary>
        /// Commits only edited text. An unmodified box returns at once; otherwise a synthetic Enter
        /// (char 13) runs the same KeyPress path that a real Enter uses, and that path clears
        /// Modified.
        /// </summary>
        private void textBox_SipUserName_Leave(object sender, System.EventArgs e)
        {
            if (!((TextBox)sender).Modified)
            {
                return;
            }

            // Passing char 13 makes the KeyPress handler mark the synthetic event handled, just as
            // it does for a typed Enter.
            textBox_SipUserName_KeyPress(sender, new KeyPressEventArgs((char)13));
        }

        /// <summary>
        /// Same Leave pattern as the user name box, feeding the auth-name KeyPress handler.
        /// </summary>
        private void textBox_SipAuthName_Leave(object sender, System.EventArgs e)
        {
            if (!((TextBox)sender).Modified)
            {
                return;
            }

            textBox_SipAuthName_KeyPress(sender, new KeyPressEventArgs((char)13));
        }

        /// <summary>
        /// Same Leave pattern for the password box; nothing is sent unless the text was changed
        /// since the last commit.
        /// </summary>
        private void textBox_SipAuthPassword_Leave(object sender, System.EventArgs e)
        {
            if (!((TextBox)sender).Modified)
            {
                return;
            }

            textBox_SipAuthPassword_KeyPress(sender, new KeyPressEventArgs((char)13));
        }

        /// <summary>
        /// Same Leave pattern for the PBX address box.
        /// </summary>
        private void textBox_SipPbxIpAddress_Leave(object sender, System.EventArgs e)
        {
            if (!((TextBox)sender).Modified)
            {
                return;
            }

            textBox_SipPbxIpAddress_KeyPress(sender, new KeyPressEventArgs((char)13));
        }

        /// <summary>
        /// Same Leave pattern for the PBX port box.
        /// </summary>
        private void textBox_SipPbxIpPortNumber_Leave(object sender, System.EventArgs e)
        {
            if (!((TextBox)sender).Modified)
            {
                return;
            }

            textBox_SipPbxIpPortNumber_KeyPress(sender, new KeyPressEventArgs((char)13));
        }

        /// <summary>
        /// Same Leave pattern for the registration timeout box.
        /// </summary>
        private void textBox_SipRegistrationTimeout_Leave(object sender, System.EventArgs e)
        {
            if (!((TextBox)sender).Modified)
            {
                return;
            }

            textBox_SipRegistrationTimeout_KeyPress(sender, new KeyPressEventArgs((char)13));
        }

        /// <summary>
        /// Every VoIP test button runs the same sequence. It stops the timers so no other exchange
        /// runs meanwhile, raises the receive timeout to 15000, and resets audio routing to index
        /// 0. It then sends one command letter, waits for a VGW reply, restores the timeout to
        /// 10000 and restarts the timers. This handler sends R.
        /// </summary>
        private void button_TabDebug_VoIPReset_Click(object sender, System.EventArgs e)
        {
            disableTimers();
            AliveCheckDelay = 100;

            // Change default timeout
            Ct2.SetReceiveTimeout(ref m_Ct2ApplicationInfo, 15000);
            // Audio routing goes back to its first entry before the command, whatever the user had
            // selected.
            comboBox_TabDebug_SelectAudioRouting.SelectedIndex = 0;

            // A positive result sets RefreshNow. Zero or a negative result leaves RefreshNow as it
            // was.
            if (Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Voip("R"), "VGW", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false) > 0)
            {
                RefreshNow = true;
            }
            // Brings the receive timeout back to 10000, so later exchanges do not keep the longer
            // wait used for this command.
            Ct2.SetReceiveTimeout(ref m_Ct2ApplicationInfo, 10000);

            enableTimers();
        }

        /// <summary>
        /// Same sequence as the reset button, sending command letter S.
        /// </summary>
        private void button_TabDebug_VoIPStandby_Click(object sender, System.EventArgs e)
        {
            disableTimers();
            AliveCheckDelay = 100;

            // Change default timeout
            Ct2.SetReceiveTimeout(ref m_Ct2ApplicationInfo, 15000);
            comboBox_TabDebug_SelectAudioRouting.SelectedIndex = 0;

            // Only a positive result sets RefreshNow.
            if (Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Voip("S"), "VGW", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false) > 0)
            {
                RefreshNow = true;
            }
            Ct2.SetReceiveTimeout(ref m_Ct2ApplicationInfo, 10000);

            enableTimers();
        }

        /// <summary>
        /// Same sequence as the reset button, sending command letter A.
        /// </summary>
        private void button_TabDebug_VoIPAnswer_Click(object sender, System.EventArgs e)
        {
            disableTimers();
            AliveCheckDelay = 100;

            // Change default timeout
            Ct2.SetReceiveTimeout(ref m_Ct2ApplicationInfo, 15000);
            comboBox_TabDebug_SelectAudioRouting.SelectedIndex = 0;

            if (Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Voip("A"), "VGW", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false) > 0)
            {
                RefreshNow = true;
            }
            Ct2.SetReceiveTimeout(ref m_Ct2ApplicationInfo, 10000);

            enableTimers();
        }

        /// <summary>
        /// Same sequence as the reset button, sending command letter D with the typed phone number.
        /// </summary>
        private void button_TabDebug_VoIPCall_Click(object sender, System.EventArgs e)
        {
            disableTimers();
            AliveCheckDelay = 100;

            // Change default timeout
            Ct2.SetReceiveTimeout(ref m_Ct2ApplicationInfo, 15000);
            comboBox_TabDebug_SelectAudioRouting.SelectedIndex = 0;

            // The number text goes to cmdCt2Voip as typed. The Call button is enabled only while
            // this box holds at least one character.
            if (Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Voip("D", textBox_TabDebug_VoIPPhonenumber.Text), "VGW", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false) > 0)
            {
                RefreshNow = true;
            }
            Ct2.SetReceiveTimeout(ref m_Ct2ApplicationInfo, 10000);

            enableTimers();
        }

        /// <summary>
        /// Same sequence as the reset button, sending command letter C.
        /// </summary>
        private void button_TabDebug_VoIPCancel_Click(object sender, System.EventArgs e)
        {
            disableTimers();
            AliveCheckDelay = 100;

            // Change default timeout
            Ct2.SetReceiveTimeout(ref m_Ct2ApplicationInfo, 15000);
            comboBox_TabDebug_SelectAudioRouting.SelectedIndex = 0;

            if (Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Voip("C"), "VGW", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false) > 0)
            {
                RefreshNow = true;
            }
            Ct2.SetReceiveTimeout(ref m_Ct2ApplicationInfo, 10000);

            enableTimers();
        }

        /// <summary>
        /// Same sequence as the reset button, sending command letter H.
        /// </summary>
        private void button_TabDebug_VoIPHangup_Click(object sender, System.EventArgs e)
        {
            disableTimers();
            AliveCheckDelay = 100;

            // Change default timeout
            Ct2.SetReceiveTimeout(ref m_Ct2ApplicationInfo, 15000);
            comboBox_TabDebug_SelectAudioRouting.SelectedIndex = 0;

            if (Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Voip("H"), "VGW", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false) > 0)
            {
                RefreshNow = true;
            }
            Ct2.SetReceiveTimeout(ref m_Ct2ApplicationInfo, 10000);

            enableTimers();
        }

        /// <summary>
        /// Keeps the Call button in step with the number box: any non-empty text enables it,
        /// including whitespace only, and an empty box disables it.
        /// </summary>
        private void textBox_TabDebug_VoIPPhonenumber_TextChanged(object sender, System.EventArgs e)
        {
            button_TabDebug_VoIPCall.Enabled = textBox_TabDebug_VoIPPhonenumber.Text.Length > 0;
        }

        /// <summary>
        /// Clears the ring indicator and the last VoIP event text on every tick.
        /// </summary>
        private void timer_VoIPInfo_Tick(object sender, System.EventArgs e)
        {
            radioButton_TabDebug_VoIPRing.Checked = false;
            textBox_TabDebug_VoIPEvent.Text = "";
        }

        /// <summary>
        /// Runs for every key typed in the box, not only Enter, and hands the key event to
        /// UpdateCt2Configuration. A false result undoes the last edit. Modified is cleared in both
        /// cases, so a later Leave does not resend the same value.
        /// </summary>
        private void textBox_SipKeepAliveInterval_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_SIPKEEPALIVEINTERVAL_SECONDS, null, e))
            {
                ((TextBox)sender).Undo();
            }

            ((TextBox)sender).Modified = false;
            // Marking Enter as handled stops the TextBox from processing that key itself. Other
            // keys stay unhandled and are typed normally.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same Leave pattern, feeding the keep-alive interval KeyPress handler.
        /// </summary>
        private void textBox_SipKeepAliveInterval_Leave(object sender, System.EventArgs e)
        {
            if (!((TextBox)sender).Modified)
            {
                return;
            }

            textBox_SipKeepAliveInterval_KeyPress(sender, new KeyPressEventArgs((char)13));
        }

        /// <summary>
        /// Same commit pattern for the logging server address. A rejected update undoes the last
        /// edit, and Modified is cleared either way.
        /// </summary>
        private void textBox_SystemLoggingServerAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_LOGGINGSERVERIPADDRESS, null, e))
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
        /// Same commit pattern for the logging server port number.
        /// </summary>
        private void textBox_SystemLoggingServerPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_LOGGINGSERVERPORTNUMBER, null, e))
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
        /// The interval does not have its own config parameter. It is written into a cell of the CC
        /// values grid, and then the whole CONFIG_CCVALUES_HIGH block is sent.
        /// </summary>
        private void textBox_SystemLoggingServerInterval_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Does nothing unless the System tab is visible, this box has focus and the key is
            // Enter. This keeps the handler from writing to the grid while the tab is hidden.
            if (!tabPage_System.Visible || !textBox_SystemLoggingServerInterval.Focused || e.KeyChar != '\r')
            {
                return;
            }

            try
            {
                // Only the Enter or Leave pass gets here, so the full text is staged. UdpPingInterval
                // (29) is a fixed index, so the grid needs at least 30 rows.
                dataGridView_CCValues.Rows[(int)Settingskeys.UdpPingInterval].Cells[CCValues_Column_Value.Index].Value = textBox_SystemLoggingServerInterval.Text;
                // The Boolean result is not used here; only an exception reverts the text.
                UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_CCVALUES_HIGH, null, null);
                ((TextBox)sender).Modified = false;
                e.Handled = true;
            }
            catch (Exception ex)
            {
                ((TextBox)sender).Undo();
                // Any exception, such as a grid with too few rows, undoes the edit and is logged.
                // Modified stays set in that case, so the next Leave tries again.
                Ct2.LogError(ex, GLOBAL_SETTINGS_FILE);
                return;
            }
        }

        /// <summary>
        /// Same commit pattern for the programming server address.
        /// </summary>
        private void textBox_SystemProgrammingServerAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_PROGRAMSERVERIPADDRESS, null, e))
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
        /// Same commit pattern for the programming server port number.
        /// </summary>
        private void textBox_SystemProgrammingServerPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_PROGRAMSERVERPORTNUMBER, null, e))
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
        /// Same Leave pattern for the logging server address.
        /// </summary>
        private void textBox_SystemLoggingServerAddress_Leave(object sender, System.EventArgs e)
        {
            if (!((TextBox)sender).Modified)
            {
                return;
            }

            textBox_SystemLoggingServerAddress_KeyPress(sender, new KeyPressEventArgs((char)13));
        }

        /// <summary>
        /// Replays the interval handler with Enter. That handler still checks that the box has
        /// focus before it writes to the grid.
        /// </summary>
        private void textBox_SystemLoggingServerInterval_Leave(object sender, System.EventArgs e)
        {
            if (!((TextBox)sender).Modified)
            {
                return;
            }

            textBox_SystemLoggingServerInterval_KeyPress(sender, new KeyPressEventArgs((char)13));
        }

        /// <summary>
        /// Same Leave pattern for the programming server address.
        /// </summary>
        private void textBox_SystemProgrammingServerAddress_Leave(object sender, System.EventArgs e)
        {
            if (!((TextBox)sender).Modified)
            {
                return;
            }

            textBox_SystemProgrammingServerAddress_KeyPress(sender, new KeyPressEventArgs((char)13));
        }

        /// <summary>
        /// Same Leave pattern for the logging server port.
        /// </summary>
        private void textBox_SystemLoggingServerPort_Leave(object sender, System.EventArgs e)
        {
            if (!((TextBox)sender).Modified)
            {
                return;
            }

            textBox_SystemLoggingServerPort_KeyPress(sender, new KeyPressEventArgs((char)13));
        }

        /// <summary>
        /// Same Leave pattern for the programming server port.
        /// </summary>
        private void textBox_SystemProgrammingServerPort_Leave(object sender, System.EventArgs e)
        {
            if (!((TextBox)sender).Modified)
            {
                return;
            }

            textBox_SystemProgrammingServerPort_KeyPress(sender, new KeyPressEventArgs((char)13));
        }

        /// <summary>
        /// The Focused test separates a user click from Checked being set in code. Loading values
        /// into the check box therefore does not send them back to the device.
        /// </summary>
        private void textBox_SystemLoggingServerInterface_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!((CheckBox)sender).Focused)
            {
                return; // via software
            }

            // A synthetic Enter is passed as the key event, so the change is committed at once
            // instead of waiting for a key.
            UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_LOGGINGSERVERINTERFACES, null, new KeyPressEventArgs((char)13));
        }

        /// <summary>
        /// Same focus-gated commit for the programming server interface check box.
        /// </summary>
        private void textBox_SystemProgrammingServerInterface_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!((CheckBox)sender).Focused)
            {
                return; // via software
            }

            UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_PROGRAMSERVERINTERFACES, null, new KeyPressEventArgs((char)13));
        }

        /// <summary>
        /// A CheckBox has no Modified flag. Leave therefore replays CheckedChanged, which sends
        /// again only while the Focused test passes.
        /// </summary>
        private void textBox_SystemLoggingServerInterface_Leave(object sender, System.EventArgs e)
        {
            textBox_SystemLoggingServerInterface_CheckedChanged(sender, new KeyPressEventArgs((char)13));
        }

        /// <summary>
        /// Same replay for the programming server interface check box.
        /// </summary>
        private void textBox_SystemProgrammingServerInterface_Leave(object sender, System.EventArgs e)
        {
            textBox_SystemProgrammingServerInterface_CheckedChanged(sender, new KeyPressEventArgs((char)13));
        }

        /// <summary>
        /// The ping-only flag is a switch in the CC switches grid. It is written there and then the
        /// CONFIG_CCSWITCHES_HIGH block is sent, gated by tab visibility and focus like the
        /// interval box.
        /// </summary>
        private void checkBox_SystemLoggingServerPingOnly_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!tabPage_System.Visible || !checkBox_SystemLoggingServerPingOnly.Focused)
            {
                return;
            }

            try
            {
                // UdpPingOnly is a fixed index into the switches grid; an index outside the grid throws
                // and is logged below.
                dataGridView_CCSwitches.Rows[(int)Settingskeys.UdpPingOnly].Cells[CCSwitches_Column_Value.Index].Value = checkBox_SystemLoggingServerPingOnly.Checked;
                UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_CCSWITCHES_HIGH, null, null);
            }
            catch (Exception ex)
            {
                // Errors are logged only; the check box keeps its new state.
                Ct2.LogError(ex, GLOBAL_SETTINGS_FILE);
                return;
            }
        }

        /// <summary>
        /// Leave replays the checked-changed path, so the flag is sent again while the focus test
        /// still passes.
        /// </summary>
        private void checkBox_SystemLoggingServerPingOnly_Leave(object sender, System.EventArgs e)
        {
            checkBox_SystemLoggingServerPingOnly_CheckedChanged(sender, new KeyPressEventArgs((char)13));
        }

        /// <summary>
        /// Queries the cellular module and shows its type and firmware. It then decides, per module
        /// type and version, whether to warn (red), offer a patch (orange, patch controls shown) or
        /// report it current (green).
        /// </summary>
        private void GetGsmModuleFirmwareCheck()
        {
            GsmFirmwareCheckedOnce = true;
            disableTimers();
            // Command Q is sent and a GSM reply is awaited; a result that is not positive skips
            // every display change.
            if (Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Gsm("Q"), "GSM", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false) > 0)
            {
                // Fewer than 15 fields leaves all text and colors unchanged.
                if (m_SpeechResponses.Length >= 15) // response check
                {
                    // Set text box content
                    textBox_GsmPatchModuleType.Text = m_SpeechResponses[2];
                    // Type and firmware text are set before the version is parsed. They stay
                    // visible even if parsing then throws.
                    textBox_GsmPatchModuleFirmware.Text = m_SpeechResponses[4];

                    // Show firmware status
                    try
                    {
                        // The module type is matched with Contains against two known types. Each
                        // type has its own version thresholds, and any other type resets the
                        // colors to system defaults and hides the patch controls.
                        if (m_SpeechResponses[2].Contains("A7670E"))
                        {
                            // Characters 5 and 6 of field 4 are parsed as a decimal number,
                            // because the constant 10 is passed as the base. For a field shaped
                            // like XXXXX16YY the slice is 16, giving version 16. A field shorter
                            // than 7 characters or a non-numeric slice throws, and the empty catch
                            // leaves the version box and colors as they were.
                            int current_version = Convert.ToInt16(m_SpeechResponses[4].Substring(5, 2), TIMER_INTERVAL_SHORT);
                            textBox_GsmPatchModuleVersion.Text = current_version.ToString();

                            // Versions below 11 cannot be patched here. The fields turn red, the
                            // patch controls are hidden and a warning box is shown.
                            if (current_version < 11)
                            {
                                button_GsmPatchStart.Text = global::CT2ManagementTool.Properties.Resources.GSMFirmwareCheck_text1;
                                button_GsmPatchStart.Visible = false;

                                label_GsmPatchModuleFirmware1.Visible = false;
                                label_GsmPatchModuleFirmware2.Visible = false;
                                progressBar_GsmPatchProgress.Visible = false;
                                label_GsmPatchProgressLogging.Visible = false;
                                textBox_GsmPatchProgressLogging.Visible = false;
                                textBox_GsmPatchModuleFirmware.BackColor = Color.Red;
                                textBox_GsmPatchModuleFirmware.ForeColor = Color.White;
                                textBox_GsmPatchModuleVersion.BackColor = Color.Red;
                                textBox_GsmPatchModuleVersion.ForeColor = Color.White;
                                MessageBox.Show(global::CT2ManagementTool.Properties.Resources.GSMFirmwareCheck_text2, global::CT2ManagementTool.Properties.Resources.GSMFirmwareCheck_text6, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            else if (current_version == 11)
                            {
                                // Versions 11, 16 and 17 are patchable. Each gets its own button
                                // text, orange fields, visible progress controls and a FOTA tag
                                // naming that version.
                                button_GsmPatchStart.Text = global::CT2ManagementTool.Properties.Resources.GSMFirmwareCheck_text3;
                                button_GsmPatchStart.Visible = true;
                                label_GsmPatchModuleFirmware1.Visible = true;
                                label_GsmPatchModuleFirmware2.Visible = true;
                                progressBar_GsmPatchProgress.Visible = true;
                                label_GsmPatchProgressLogging.Visible = true;
                                textBox_GsmPatchProgressLogging.Visible = true;
                                textBox_GsmPatchModuleFirmware.BackColor = Color.Orange;
                                textBox_GsmPatchModuleFirmware.ForeColor = Color.Black;
                                textBox_GsmPatchModuleVersion.BackColor = Color.Orange;
                                textBox_GsmPatchModuleVersion.ForeColor = Color.Black;
                                // The tag is stored for later use by the patch step.
                                GsmFotaUpdateVersion = "A7670E_V11";
                            }
                            else if (current_version == 16)
                            {
                                button_GsmPatchStart.Text = global::CT2ManagementTool.Properties.Resources.GSMFirmwareCheck_text4;
                                button_GsmPatchStart.Visible = true;
                                label_GsmPatchModuleFirmware1.Visible = true;
                                label_GsmPatchModuleFirmware2.Visible = true;
                                progressBar_GsmPatchProgress.Visible = true;
                                label_GsmPatchProgressLogging.Visible = true;
                                textBox_GsmPatchProgressLogging.Visible = true;
                                textBox_GsmPatchModuleFirmware.BackColor = Color.Orange;
                                textBox_GsmPatchModuleFirmware.ForeColor = Color.Black;
                                textBox_GsmPatchModuleVersion.BackColor = Color.Orange;
                                textBox_GsmPatchModuleVersion.ForeColor = Color.Black;
                                GsmFotaUpdateVersion = "A7670E_V16";
                            }
                            else if (current_version == 17)
                            {
                                button_GsmPatchStart.Text = global::CT2ManagementTool.Properties.Resources.GSMFirmwareCheck_text5;
                                button_GsmPatchStart.Visible = true;
                                label_GsmPatchModuleFirmware1.Visible = true;
                                label_GsmPatchModuleFirmware2.Visible = true;
                                progressBar_GsmPatchProgress.Visible = true;
                                label_GsmPatchProgressLogging.Visible = true;
                                textBox_GsmPatchProgressLogging.Visible = true;
                                textBox_GsmPatchModuleFirmware.BackColor = Color.Orange;
                                textBox_GsmPatchModuleFirmware.ForeColor = Color.Black;
                                textBox_GsmPatchModuleVersion.BackColor = Color.Orange;
                                textBox_GsmPatchModuleVersion.ForeColor = Color.Black;
                                GsmFotaUpdateVersion = "A7670E_V17";
                            }
                            else
                            {
                                // Every other version, such as 12 to 15 or anything above 17,
                                // counts as current. It is shown green with the patch controls
                                // hidden.
                                button_GsmPatchStart.Visible = false;
                                label_GsmPatchModuleFirmware1.Visible = false;
                                label_GsmPatchModuleFirmware2.Visible = false;
                                progressBar_GsmPatchProgress.Visible = false;
                                label_GsmPatchProgressLogging.Visible = false;
                                textBox_GsmPatchProgressLogging.Visible = false;
                                textBox_GsmPatchModuleFirmware.BackColor = Color.Green;
                                textBox_GsmPatchModuleFirmware.ForeColor = Color.White;
                                textBox_GsmPatchModuleVersion.BackColor = Color.Green;
                                textBox_GsmPatchModuleVersion.ForeColor = Color.White;
                            }
                        }
                        else if (m_SpeechResponses[2].Contains("A7672E"))
                        {
                            // Same slice-and-parse as for the first module type. For example, a
                            // slice of 18 selects the patch branch below.
                            int current_version = Convert.ToInt16(m_SpeechResponses[4].Substring(5, 2), TIMER_INTERVAL_SHORT);
                            textBox_GsmPatchModuleVersion.Text = current_version.ToString();

                            // Below 18 this module type gets the same red warning treatment.
                            if (current_version < 18)
                            {
                                button_GsmPatchStart.Text = global::CT2ManagementTool.Properties.Resources.GSMFirmwareCheck_text1;
                                button_GsmPatchStart.Visible = false;
                                label_GsmPatchModuleFirmware1.Visible = false;
                                label_GsmPatchModuleFirmware2.Visible = false;
                                progressBar_GsmPatchProgress.Visible = false;
                                label_GsmPatchProgressLogging.Visible = false;
                                textBox_GsmPatchProgressLogging.Visible = false;
                                textBox_GsmPatchModuleFirmware.BackColor = Color.Red;
                                textBox_GsmPatchModuleFirmware.ForeColor = Color.White;
                                textBox_GsmPatchModuleVersion.BackColor = Color.Red;
                                textBox_GsmPatchModuleVersion.ForeColor = Color.White;
                                MessageBox.Show(global::CT2ManagementTool.Properties.Resources.GSMFirmwareCheck_text2, global::CT2ManagementTool.Properties.Resources.GSMFirmwareCheck_text6, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            else if (current_version == 18)
                            {
                                // Versions 18 and 19 share the same button text and differ only in
                                // the stored tag.
                                button_GsmPatchStart.Text = global::CT2ManagementTool.Properties.Resources.GSMFirmwareCheck_text7;
                                button_GsmPatchStart.Visible = true;
                                label_GsmPatchModuleFirmware1.Visible = true;
                                label_GsmPatchModuleFirmware2.Visible = true;
                                progressBar_GsmPatchProgress.Visible = true;
                                label_GsmPatchProgressLogging.Visible = true;
                                textBox_GsmPatchProgressLogging.Visible = true;
                                textBox_GsmPatchModuleFirmware.BackColor = Color.Orange;
                                textBox_GsmPatchModuleFirmware.ForeColor = Color.Black;
                                textBox_GsmPatchModuleVersion.BackColor = Color.Orange;
                                textBox_GsmPatchModuleVersion.ForeColor = Color.Black;
                                GsmFotaUpdateVersion = "A7672E_V18";
                            }
                            else if (current_version == 19)
                            {
                                button_GsmPatchStart.Text = global::CT2ManagementTool.Properties.Resources.GSMFirmwareCheck_text7;
                                button_GsmPatchStart.Visible = true;
                                label_GsmPatchModuleFirmware1.Visible = true;
                                label_GsmPatchModuleFirmware2.Visible = true;
                                progressBar_GsmPatchProgress.Visible = true;
                                label_GsmPatchProgressLogging.Visible = true;
                                textBox_GsmPatchProgressLogging.Visible = true;
                                textBox_GsmPatchModuleFirmware.BackColor = Color.Orange;
                                textBox_GsmPatchModuleFirmware.ForeColor = Color.Black;
                                textBox_GsmPatchModuleVersion.BackColor = Color.Orange;
                                textBox_GsmPatchModuleVersion.ForeColor = Color.Black;
                                GsmFotaUpdateVersion = "A7672E_V19";
                            }
                            else
                            {
                                // Above 19 the module counts as current and is shown green.
                                button_GsmPatchStart.Visible = false;
                                label_GsmPatchModuleFirmware1.Visible = false;
                                label_GsmPatchModuleFirmware2.Visible = false;
                                progressBar_GsmPatchProgress.Visible = false;
                                label_GsmPatchProgressLogging.Visible = false;
                                textBox_GsmPatchProgressLogging.Visible = false;
                                textBox_GsmPatchModuleFirmware.BackColor = Color.Green;
                                textBox_GsmPatchModuleFirmware.ForeColor = Color.White;
                                textBox_GsmPatchModuleVersion.BackColor = Color.Green;
                                textBox_GsmPatchModuleVersion.ForeColor = Color.White;
                            }
                        }
                        else
                        {
                            // An unrecognised module type gets default colors, and every patch
                            // control is hidden.
                            textBox_GsmPatchModuleFirmware.BackColor = System.Drawing.SystemColors.Window;
                            textBox_GsmPatchModuleFirmware.ForeColor = System.Drawing.SystemColors.WindowText;
                            textBox_GsmPatchModuleVersion.BackColor = System.Drawing.SystemColors.Window;
                            textBox_GsmPatchModuleVersion.ForeColor = System.Drawing.SystemColors.WindowText;
                            button_GsmPatchStart.Visible = false;
                            label_GsmPatchModuleFirmware1.Visible = false;
                            label_GsmPatchModuleFirmware2.Visible = false;
                            progressBar_GsmPatchProgress.Visible = false;
                            label_GsmPatchProgressLogging.Visible = false;
                            textBox_GsmPatchProgressLogging.Visible = false;
                        }
                    }
                    catch { }
                }
            }
            // Reached whether or not the reply was positive or long enough, so the timers restart
            // after the check.
            enableTimers();
        }

        /// <summary>
        /// Same commit pattern for the callback number, which is sent as CONFIG_POTSLOCALNUMBER.
        /// </summary>
        private void textBox_SipCallbackNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_POTSLOCALNUMBER, null, e))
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
        /// Same Leave pattern for the callback number box.
        /// </summary>
        private void textBox_SipCallbackNumber_Leave(object sender, System.EventArgs e)
        {
            if (!((TextBox)sender).Modified)
            {
                return;
            }

            textBox_SipCallbackNumber_KeyPress(sender, new KeyPressEventArgs((char)13));
        }

        /// <summary>
        /// Fills in the newest firmware label from the VoIP radio button, and the newest speech
        /// version from the language chosen on the dashboard.
        /// </summary>
        private void radioButton_VoIPIP_CheckedChanged(object sender, System.EventArgs e)
        {
            // Firmware/Speech selection
            if (comboBox_DashBoard_Language.Text == "Deutsch")
            {
                if (radioButton_VoIPIP.Checked)
                {
                    textBox_TabUpdate_Firmware.Text = "CT2 VoIP/IP V2.4 (build 21)";
                }
                else
                {
                    // The non-VoIP label is spelled differently in each branch, so each language
                    // shows its own wording.
                    textBox_TabUpdate_Firmware.Text = "CT2 Analog V2.4 (build 21)";
                }
                try
                {
                    // Reading the version sits in a try block, so a failure leaves the previous
                    // speech text in place.
                    textBox_TabUpdate_Speech.Text = CT2Speech_DE.CT2_latest_version;
                }
                catch { }
            }
            else
            {
                // The VoIP label is the same in both branches; only the non-VoIP wording and the
                // speech source differ.
                if (radioButton_VoIPIP.Checked)
                {
                    textBox_TabUpdate_Firmware.Text = "CT2 VoIP/IP V2.4 (build 21)";
                }
                else
                {
                    textBox_TabUpdate_Firmware.Text = "CT2 Analoog V2.4 (build 21)";
                }
                try
                {
                    // The speech version for this branch comes from CT2Speech_NL, with the same
                    // silent fallback on failure.
                    textBox_TabUpdate_Speech.Text = CT2Speech_NL.CT2_latest_version;
                }
                catch { }
            }
        }

        private void radioButton_Ct2Std_CheckedChanged(object sender, System.EventArgs e)
        {
        }
        #endregion Events
    }
}
