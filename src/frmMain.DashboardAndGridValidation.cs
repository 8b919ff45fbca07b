/*
 * Turns semicolon-split status messages from the connected device into dashboard updates,
 * colouring voltages, clamping progress bars and mapping numeric codes to text through tables and
 * enums on Ct2. A second path queues raw broadcast messages in m_UpdMessages and drains them one
 * per call from the front. Configuration grid edits are validated by passing the edited row to
 * UpdateCt2Configuration under a parameter chosen from the grid and row index, and the cell is
 * reverted when that call returns false. The remaining handlers start transmitter learn mode by
 * moving processState to LEARNMODE with a fresh timeout, and open single-instance debug windows.
 * They also load speech phrase files into m_SpeechData, which CheckUserSpeechData later rescans.
 */
using AutoUpdaterDotNET;
using CT2ManagementTool.Properties;
using CyUSB;
using System;
using System.Globalization;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.IO;
using System.Xml.XPath;

namespace CT2ManagementTool
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Expects buffer already split into fields: field 0 must be "DSH" and field 1 picks the
        /// section, SUP for supply, GSM for mobile network and VGW for telephony; any other message
        /// is ignored. Every failure inside lands in the outer catch, whether from a short buffer,
        /// an unparsable number or a progress bar value out of range, so the dashboard keeps
        /// whatever was set before the failing step.
        /// </summary>
        public void ProcessDashboardInfo(string[] buffer, drvIniFile errorLogFile)
        {
            // Updates happen only while the connect button offers the disconnect action; otherwise
            // the message is dropped without touching any control.
            if (button_Dasboard_Connect.Text != Resources.Disconnect)
            {
                return;
            }

            try
            {
                if (buffer[0] == "DSH")
                {
                    // ToUpper makes the section name case-insensitive, while field 0 must match
                    // "DSH" exactly.
                    switch (buffer[1].ToUpper())
                    {
                        case "SUP":
                            label_Dashboard_BatteryVoltage.Enabled = true; 
                            label_Dashboard_ChargeCurrent.Enabled = true;
                            label_Dashboard_MainVoltage.Enabled = true;
                            // Field 4 is divided by 1000 and shown with the two-digit format and
                            // the strSpaceV suffix, so "5000" is shown as 5.00.
                            textBox_Dashboard_MainVoltage.Text = (Convert.ToDouble(buffer[4], Ct2.Ct2Culture) / 1000).ToString(Resources.strNumberTwoDigitsFormat) + Resources.strSpaceV;
                            // The bar shows the scaled value as a percentage of 5.25: "5000" gives
                            // 5.0 / 5.25 * 100 = 95.2, cast to 95. Results above the bar's Maximum
                            // are clamped, but a negative field makes Value throw and ends the
                            // update in the outer catch.
                            progressBar_Dashboard_MainVoltage.Value = (int)(Convert.ToDouble(buffer[4], Ct2.Ct2Culture) / 1000 / 5.25 * 100) <= progressBar_Dashboard_MainVoltage.Maximum ? (int)(Convert.ToDouble(buffer[4], Ct2.Ct2Culture) / 1000 / 5.25 * 100) : progressBar_Dashboard_MainVoltage.Maximum;
                            // Thresholds after the division are below 4.6 red, below 4.8 orange,
                            // otherwise green; "4700" gives 4.70 and orange.
                            if (Convert.ToDouble(buffer[4], Ct2.Ct2Culture) / 1000 < 4.6f)
                            {
                                textBox_Dashboard_MainVoltage.ForeColor = Color.White;
                                textBox_Dashboard_MainVoltage.BackColor = Color.Red;
                            }
                            else if (Convert.ToDouble(buffer[4], Ct2.Ct2Culture) / 1000 < 4.8f)
                            {
                                textBox_Dashboard_MainVoltage.ForeColor = Color.White;
                                textBox_Dashboard_MainVoltage.BackColor = Color.Orange;
                            }
                            else
                            {
                                textBox_Dashboard_MainVoltage.ForeColor = Color.White;
                                textBox_Dashboard_MainVoltage.BackColor = Color.Green;
                            }

                            // Field 22 holds the battery state code; only codes 0 to 4 are
                            // handled, and any other code leaves every battery control as it was.
                            string strErrCode = buffer[22];
                            switch (strErrCode)
                            {
                                // Code 0 clears both values and both bars and shows the Detecting
                                // text in orange on both status lines, each set to width 165.
                                case "0":
                                    textBox_Dashboard_BatteryVoltage.Text = string.Empty;
                                    progressBar_Dashboard_BatteryVoltage.Value = 0;
                                    textBox_Dashboard_ChargeCurrent.Text = string.Empty;
                                    progressBar_Dashboard_ChargeCurrent.Value = 0;
                                    textBox_Dashboard_Battery_UpperErrorLine.Visible = true;
                                    textBox_Dashboard_Battery_UpperErrorLine.Width = 165;
                                    textBox_Dashboard_Battery_UpperErrorLine.ForeColor = Color.White;
                                    textBox_Dashboard_Battery_UpperErrorLine.BackColor = Color.Orange;
                                    textBox_Dashboard_Battery_UpperErrorLine.Text = Resources.Detecting;
                                    textBox_Dashboard_Battery_LowerErrorLine.Visible = true;
                                    textBox_Dashboard_Battery_LowerErrorLine.Width = 165;
                                    textBox_Dashboard_Battery_LowerErrorLine.ForeColor = Color.White;
                                    textBox_Dashboard_Battery_LowerErrorLine.BackColor = Color.Orange;
                                    textBox_Dashboard_Battery_LowerErrorLine.Text = Resources.Detecting;
                                    break;
                                // Code 4 uses the same layout in red, with the battery failure
                                // text on the upper line and the not-connected text on the lower
                                // one.
                                case "4":
                                    textBox_Dashboard_BatteryVoltage.Text = string.Empty;
                                    progressBar_Dashboard_BatteryVoltage.Value = 0;
                                    textBox_Dashboard_ChargeCurrent.Text = string.Empty;
                                    progressBar_Dashboard_ChargeCurrent.Value = 0;
                                    textBox_Dashboard_Battery_UpperErrorLine.Visible = true;
                                    textBox_Dashboard_Battery_UpperErrorLine.Width = 165;
                                    textBox_Dashboard_Battery_UpperErrorLine.ForeColor = Color.White;
                                    textBox_Dashboard_Battery_UpperErrorLine.BackColor = Color.Red;
                                    textBox_Dashboard_Battery_UpperErrorLine.Text = Resources.Error_Battery_fail;
                                    textBox_Dashboard_Battery_LowerErrorLine.Visible = true;
                                    textBox_Dashboard_Battery_LowerErrorLine.Width = 165;
                                    textBox_Dashboard_Battery_LowerErrorLine.ForeColor = Color.White;
                                    textBox_Dashboard_Battery_LowerErrorLine.BackColor = Color.Red;
                                    textBox_Dashboard_Battery_LowerErrorLine.Text = Resources.or_not_connected;
                                    break;
                                // Code 2 shows battery voltage but leaves the charge current text
                                // and bar untouched. Voltage comes from field 6 scaled by 1/1000
                                // against a 4.35 full scale: "3800" gives 3.80 and 3.8 / 4.35 *
                                // 100 = 87.4, cast to 87.
                                case "2":
                                    textBox_Dashboard_Battery_UpperErrorLine.Visible = false;
                                    textBox_Dashboard_BatteryVoltage.Text = (Convert.ToDouble(buffer[6], Ct2.Ct2Culture) / 1000).ToString(Resources.strNumberTwoDigitsFormat) + Resources.strSpaceV;
                                    progressBar_Dashboard_BatteryVoltage.Value = (int)(Convert.ToDouble(buffer[6], Ct2.Ct2Culture) / 1000 / 4.35f * 100) <= progressBar_TabDebug_SupplyBatteryVoltage.Maximum ? (int)(Convert.ToDouble(buffer[6], Ct2.Ct2Culture) / 1000 / 4.35f * 100) : progressBar_TabDebug_SupplyBatteryVoltage.Maximum;
                                    // Battery thresholds are below 3.3 red, below 3.9 orange,
                                    // otherwise green, so 3.80 is shown in orange.
                                    if (Convert.ToDouble(buffer[6], Ct2.Ct2Culture) / 1000 < 3.3000000000000003)
                                    {
                                        textBox_Dashboard_BatteryVoltage.ForeColor = Color.White;
                                        textBox_Dashboard_BatteryVoltage.BackColor = Color.Red;
                                    }
                                    else if (Convert.ToDouble(buffer[6], Ct2.Ct2Culture) / 1000 < 3.9000000000000004)
                                    {
                                        textBox_Dashboard_BatteryVoltage.ForeColor = Color.White;
                                        textBox_Dashboard_BatteryVoltage.BackColor = Color.Orange;
                                    }
                                    else
                                    {
                                        textBox_Dashboard_BatteryVoltage.ForeColor = Color.White;
                                        textBox_Dashboard_BatteryVoltage.BackColor = Color.Green;
                                    }
                                    // Only the lower line is shown here, with the Discharging
                                    // text; its colours are not set in this case, so it keeps the
                                    // colours it last had.
                                    textBox_Dashboard_Battery_LowerErrorLine.Visible = true;
                                    textBox_Dashboard_Battery_LowerErrorLine.Width = 165;
                                    textBox_Dashboard_Battery_LowerErrorLine.Text = Resources.Discharging;
                                    break;
                                // Code 3 hides both status lines and shows battery voltage
                                // together with charge current.
                                case "3":
                                    textBox_Dashboard_Battery_UpperErrorLine.Visible = false;
                                    textBox_Dashboard_Battery_LowerErrorLine.Visible = false;
                                    textBox_Dashboard_BatteryVoltage.Text = (Convert.ToDouble(buffer[6], Ct2.Ct2Culture) / 1000).ToString(Resources.strNumberTwoDigitsFormat) + Resources.strSpaceV;
                                    progressBar_Dashboard_BatteryVoltage.Value = (int)(Convert.ToDouble(buffer[6], Ct2.Ct2Culture) / 1000 / 4.35f * 100) <= progressBar_TabDebug_SupplyBatteryVoltage.Maximum ? (int)(Convert.ToDouble(buffer[6], Ct2.Ct2Culture) / 1000 / 4.35f * 100) : progressBar_TabDebug_SupplyBatteryVoltage.Maximum;
                                    textBox_Dashboard_ChargeCurrent.Text = (Convert.ToDouble(buffer[10], Ct2.Ct2Culture)).ToString() + Resources.strSpace + Resources.strmA;
                                    // Charge current from field 10 is shown unscaled and drawn
                                    // against 250: "125" gives 125 / 250 * 100 = 50, and results
                                    // above Maximum are clamped.
                                    progressBar_Dashboard_ChargeCurrent.Value = (int)(Convert.ToDouble(buffer[10], Ct2.Ct2Culture) / 250.0 * 100) > progressBar_Dashboard_ChargeCurrent.Maximum ? progressBar_Dashboard_ChargeCurrent.Maximum : (int)(Convert.ToDouble(buffer[10], Ct2.Ct2Culture) / 250.0 * 100);
                                    if (Convert.ToDouble(buffer[6], Ct2.Ct2Culture) / 1000 < 3.3000000000000003)
                                    {
                                        textBox_Dashboard_BatteryVoltage.ForeColor = Color.White;
                                        textBox_Dashboard_BatteryVoltage.BackColor = Color.Red;
                                    }
                                    else if (Convert.ToDouble(buffer[6], Ct2.Ct2Culture) / 1000 < 3.9000000000000004)
                                    {
                                        textBox_Dashboard_BatteryVoltage.ForeColor = Color.White;
                                        textBox_Dashboard_BatteryVoltage.BackColor = Color.Orange;
                                    }
                                    else
                                    {
                                        textBox_Dashboard_BatteryVoltage.ForeColor = Color.White;
                                        textBox_Dashboard_BatteryVoltage.BackColor = Color.Green;
                                    }
                                    break;
                                // Code 1 shows the same controls as code 3 and formats the current
                                // text with Ct2.Ct2Culture.
                                case "1":
                                    textBox_Dashboard_Battery_UpperErrorLine.Visible = false;
                                    textBox_Dashboard_Battery_LowerErrorLine.Visible = false;
                                    textBox_Dashboard_BatteryVoltage.Text = (Convert.ToDouble(buffer[6], Ct2.Ct2Culture) / 1000).ToString(Resources.strNumberTwoDigitsFormat) + Resources.strSpaceV;
                                    progressBar_Dashboard_BatteryVoltage.Value = (int)(Convert.ToDouble(buffer[6], Ct2.Ct2Culture) / 1000 / 4.35f * 100) <= progressBar_Dashboard_BatteryVoltage.Maximum ? (int)(Convert.ToDouble(buffer[6], Ct2.Ct2Culture) / 1000 / 4.35f * 100) : progressBar_Dashboard_BatteryVoltage.Maximum;
                                    textBox_Dashboard_ChargeCurrent.Text = (Convert.ToDouble(buffer[10], Ct2.Ct2Culture)).ToString(Ct2.Ct2Culture) + Resources.strSpace + Resources.strmA;
                                    progressBar_Dashboard_ChargeCurrent.Value = (int)(Convert.ToDouble(buffer[10], Ct2.Ct2Culture) / 250.0 * 100) > progressBar_Dashboard_ChargeCurrent.Maximum ? progressBar_Dashboard_ChargeCurrent.Maximum : (int)(Convert.ToDouble(buffer[10], Ct2.Ct2Culture) / 250.0 * 100);
                                    if (Convert.ToDouble(buffer[6], Ct2.Ct2Culture) / 1000 < 3.3000000000000003)
                                    {
                                        textBox_Dashboard_BatteryVoltage.ForeColor = Color.White;
                                        textBox_Dashboard_BatteryVoltage.BackColor = Color.Red;
                                    }
                                    else if (Convert.ToDouble(buffer[6], Ct2.Ct2Culture) / 1000 < 3.9000000000000004)
                                    {
                                        textBox_Dashboard_BatteryVoltage.ForeColor = Color.White;
                                        textBox_Dashboard_BatteryVoltage.BackColor = Color.Orange;
                                    }
                                    else
                                    {
                                        textBox_Dashboard_BatteryVoltage.ForeColor = Color.White;
                                        textBox_Dashboard_BatteryVoltage.BackColor = Color.Green;
                                    }
                                    break;
                            }
                            break;
                        case "GSM":
                            // Any GSM message enables the three labels, even when its event is
                            // ignored below.
                            label_Dashboard_GsmProvider.Enabled = true;
                            label_Dashboard_GsmSignal.Enabled = true;
                            label_Dashboard_GsmState.Enabled = true;
                            // Only messages whose field 2 equals Resources.strEVENT are handled;
                            // field 3 is the event number and field 5 carries its value.
                            if (buffer[2] == Resources.strEVENT)
                            {
                                // Convert.ToByte throws for values above 255, and a number with no
                                // matching case reaches the default throw; both end in the outer
                                // catch with no further updates.
                                switch ((Ct2.GSM_EVENTS)(Convert.ToByte(buffer[3], Ct2.Ct2Culture)))
                                {
                                    // These events are received but change nothing on the
                                    // dashboard.
                                    case Ct2.GSM_EVENTS.GSM_EVENT_NONE:
                                    case Ct2.GSM_EVENTS.GSM_EVENT_UNKNOWN:
                                    case Ct2.GSM_EVENTS.GSM_EVENT_CALL_ORIGINATION:
                                    case Ct2.GSM_EVENTS.GSM_EVENT_CALL_RINGBACKTONE:
                                    case Ct2.GSM_EVENTS.GSM_EVENT_CALL_CONNECTION:
                                    case Ct2.GSM_EVENTS.GSM_EVENT_CALL_ENDING:
                                    case Ct2.GSM_EVENTS.GSM_EVENT_INCOMMING_VOICE_CALL:
                                    case Ct2.GSM_EVENTS.GSM_EVENT_INCOMMING_CLIP:
                                    case Ct2.GSM_EVENTS.GSM_EVENT_INCOMMING_SHORTMESSAGE:
                                    case Ct2.GSM_EVENTS.GSM_EVENT_NOCARRIER:
                                    case Ct2.GSM_EVENTS.GSM_EVENT_INCOMMING_DTMF:
                                        break;
                                    case Ct2.GSM_EVENTS.GSM_EVENT_INCOMMING_COPS:
                                        // Field 5 is tried as an index into Ct2.GSM_ERROR_ARRAY; a
                                        // non-numeric field or an index past the end throws, and
                                        // the raw field text is shown instead.
                                        try
                                        {
                                            textBox_Dashboard_GsmProvider.Text = Ct2.GSM_ERROR_ARRAY[Convert.ToInt32(buffer[5])];

                                        }
                                        catch (Exception ex)
                                        {
                                            textBox_Dashboard_GsmProvider.Text = buffer[5];
                                        }
                                        // Stop followed by Start restarts the timer's full
                                        // interval, so each provider, signal or state update
                                        // postpones the next tick of timer_GsmInfo.
                                        timer_GsmInfo.Stop();
                                        timer_GsmInfo.Start();
                                        break;
                                    case Ct2.GSM_EVENTS.GSM_EVENT_INCOMMING_CSQ:
                                        // Convert.ToInt16 throws for text outside the short range,
                                        // which ends in the outer catch before the timer restart.
                                        int RSSI = Convert.ToInt16(buffer[5], Ct2.Ct2Culture);
                                        timer_GsmInfo.Stop();
                                        timer_GsmInfo.Start();
                                        // Clamps to 0..RSSI_HIGH_LEVEL before assigning, so -5
                                        // shows 0 and anything above the limit shows the limit;
                                        // the bar's range must cover that limit.
                                        if (RSSI < 0) progressBar_Dashboard_GsmSignal.Value = 0;
                                        else if (RSSI > RSSI_HIGH_LEVEL) progressBar_Dashboard_GsmSignal.Value = RSSI_HIGH_LEVEL;
                                        else progressBar_Dashboard_GsmSignal.Value = RSSI;
                                        break;
                                    case Ct2.GSM_EVENTS.GSM_EVENT_INCOMMING_IMEI:
                                        // The firmware check runs only when processState is
                                        // CONNECTED and CT2ConfigInProgress is false; otherwise
                                        // the event is ignored.
                                        if ((processState == ProcessStates.CONNECTED) && (CT2ConfigInProgress == false)) GetGsmModuleFirmwareCheck();
                                        break;
                                    case Ct2.GSM_EVENTS.GSM_EVENT_INCOMMING_CGATT: // GPRS Data Session
                                        // Only the exact text "1" checks the radio button;
                                        // anything else, including "01", clears it.
                                        radioButton_GprsConnected.Checked = (buffer[5] == "1");
                                        break;
                                    case Ct2.GSM_EVENTS.GSM_EVENT_GSM_STATE:
                                        try
                                        {
                                            // States 39 and 40 show the free text from field 6
                                            // instead of a table entry.
                                            if ((Convert.ToInt32(buffer[5]) == 39) || (Convert.ToInt32(buffer[5]) == 40))
                                            {
                                                // Field 6 text containing any of these close
                                                // responses is skipped, so the previous state text
                                                // stays on screen.
                                                if (!buffer[6].Contains("CLOSE OK") && !buffer[6].Contains("+CIPCLOSE: 0") && !buffer[6].Contains("+CIPCLOSE: 1") && !buffer[6].Contains("+CIPCLOSE: 2") && !buffer[6].Contains("+IPCLOSE: 0") && !buffer[6].Contains("+IPCLOSE: 1") && !buffer[6].Contains("+IPCLOSE: 2") && !buffer[6].Contains("CLOSED"))
                                                {
                                                    textBox_Dashboard_GsmState.Text = buffer[6];
                                                }
                                            }
                                            else
                                            {
                                                // Other states index Ct2.GSM_STATE_ARRAY. A
                                                // non-numeric field 5, an index outside the array,
                                                // or a missing field 6 for states 39 and 40 falls to
                                                // the catch, which shows field 5 unchanged.
                                                textBox_Dashboard_GsmState.Text = Ct2.GSM_STATE_ARRAY[Convert.ToInt32(buffer[5])];
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            textBox_Dashboard_GsmState.Text = buffer[5];
                                        }
                                        timer_GsmInfo.Stop();
                                        timer_GsmInfo.Start();
                                        break;
                                    default:
                                        throw (new ArgumentOutOfRangeException());
                                }
                            }
                            break;
                        case "VGW":
                            // Any VGW message enables the telephony label before its code is read.
                            label_Dashboard_Voip.Enabled = true;
                            // Field 3 is cast to the enum and the member name is split on
                            // underscores: part 1 of the name selects the layout and part 2 is the
                            // shown text, with every '0' turned into a space. A number with no
                            // member gives a name without underscores, so strToken[1] throws and
                            // the outer catch leaves the text unchanged.
                            string[] strToken = ((Ct2.VOIP_RESPONSES_PHRASES)(Convert.ToUInt16(buffer[3], Ct2.Ct2Culture))).ToString().Split('_');
                            // For a member named P_0_X only X is shown; for P_2_X the text is the
                            // opening resource, 2, the closing resource, then X.
                            if (strToken[1] == "0")
                            {
                                textBox_Dashboard_VoipState.Text = strToken[2].Replace('0', ' ');
                            }
                            else
                            {
                                textBox_Dashboard_VoipState.Text = Resources.strOpenHook + strToken[1] + Resources.strCloseHookSpace + strToken[2].Replace('0', ' ');
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception message is only kept in a local; nothing is logged or shown.
                string msg;
                msg = ex.Message;
            }
        }

        /// <summary>
        /// Handles at most one queued message per call, the oldest at index 0, so the queue drains
        /// only through repeated calls; an empty queue does nothing. For the four known application
        /// types whose field 3 is "DBG", the tokens are rebuilt from field 3 onward, so "DBG"
        /// becomes the first token.
        /// </summary>
        public void ProcessBroadcastMessages()
        {
            string[] strToken = null;
            try
            {
                if (m_UpdMessages.Count > 0)
                {
                    strToken = m_UpdMessages[0].Split(Resources.chrSemiColon);
                    if (strToken.Length != 0)
                    {
                        if (strToken[0] == Resources.appType_CT2 || strToken[0] == Resources.appType_CT2MST || strToken[0] == Resources.appType_CT2SLV || strToken[0] == Resources.appType_CT2VGW)
                        {
                            // Field 3 is read only when present; a matching type with fewer than
                            // four fields is removed like any other message.
                            if (strToken.Length > 3 && strToken[3] == "DBG")
                            {
                                // With a matching type, a message t;a;b;DBG;x;y yields the tokens
                                // DBG, x, y.
                                strToken = string.Join(Resources.strSemiColon, strToken.Skip(3)).Split(Resources.chrSemiColon);
                            }
                        }
                    }
                    // Removal comes after parsing, so a message leaves the queue only when parsing
                    // completes.
                    m_UpdMessages.RemoveAt(0);
                }
            }
            catch (Exception ex)
            {
                Ct2.LogError(ex, GLOBAL_SETTINGS_FILE);
            }
        }

        /// <summary>
        /// Appends to the end of m_UpdMessages, which ProcessBroadcastMessages drains from the
        /// front, so messages are handled in arrival order.
        /// </summary>
        public void AddReceivedBroadcastMessage(string msg)
        {
            m_UpdMessages.Add(msg);

        }

        /// <summary>
        /// A new raw data window is created only when none exists yet or the last one is no longer
        /// visible, so at most one tracked instance is shown at a time.
        /// </summary>
        private void button_RawDataView_Click(object sender, EventArgs e)
        {
            if (m_FrmDebugRawData == null || m_FrmDebugRawData.Visible == false)
            {
                m_FrmDebugRawData = new frmDebugRawData();
                m_FrmDebugRawData.Show();
            }
        }

        /// <summary>
        /// Uses the same single-window rule as the raw data view, but RefreshNow is set on every
        /// click, even when the window is already open.
        /// </summary>
        private void button_SystemInfo_Click(object sender, EventArgs e)
        {
            if (m_FrmDebugSystemInfo == null || m_FrmDebugSystemInfo.Visible == false)
            {
                m_FrmDebugSystemInfo = new frmDebugSystemInfo();
                m_FrmDebugSystemInfo.Show();
            }
            RefreshNow = true;
        }

        /// <summary>
        /// All grid DataError handlers pass the exception to Ct2.LogError with the global settings
        /// file; because the event is handled, the DataGridView does not show its default error
        /// dialog.
        /// </summary>
        private void dataGridView_CCSwitches_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Ct2.LogError(e.Exception, GLOBAL_SETTINGS_FILE);
        }

        private void dataGridView_CCValues_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Ct2.LogError(e.Exception, GLOBAL_SETTINGS_FILE);
        }

        private void dataGridView_CASwitches_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Ct2.LogError(e.Exception, GLOBAL_SETTINGS_FILE);
        }

        private void dataGridView_CAValues_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Ct2.LogError(e.Exception, GLOBAL_SETTINGS_FILE);
        }

        private void dataGridView_PhoneNumbers_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Ct2.LogError(e.Exception, GLOBAL_SETTINGS_FILE);
        }

        private void dataGridView_LinkList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Ct2.LogError(e.Exception, GLOBAL_SETTINGS_FILE);
        }

        private void dataGridView_Transmitters_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Ct2.LogError(e.Exception, GLOBAL_SETTINGS_FILE);
        }

        private void dataGridView_Info_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Ct2.LogError(e.Exception, GLOBAL_SETTINGS_FILE);
        }

        /// <summary>
        /// Runs only for an edited cell on an existing row. Rows 0 to 31 go to the CCDISABLE
        /// parameter and later rows to CCNONACK, so row 5 uses CCDISABLE and row 40 CCNONACK. The
        /// whole current row is passed, and a false result makes CancelEdit restore the value from
        /// before the edit.
        /// </summary>
        private void dataGridView_CCSwitches_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            var grid = (DataGridView)sender;
            if ((grid.IsCurrentCellDirty == true || grid.IsCurrentCellInEditMode) && grid.CurrentRow != null) // Mono never sets IsCurrentCellDirty
            {
                if (!UpdateCt2Configuration((e.RowIndex < 32 ? Ct2.CONFIG_PARAMETERS.CONFIG_PARAMETER_CCDISABLE : Ct2.CONFIG_PARAMETERS.CONFIG_PARAMETER_CCNONACK), grid.CurrentRow))
                {
                    grid.CancelEdit();
                    e.Cancel = true; // Mono commits the edited value unless validation is cancelled
                }
            }
        }

        /// <summary>
        /// Same scheme split at row 16: rows 0 to 15 map to CCSTIME and later rows to CCETIME.
        /// </summary>
        private void dataGridView_CCValues_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            var grid = (DataGridView)sender;
            if ((grid.IsCurrentCellDirty == true || grid.IsCurrentCellInEditMode) && grid.CurrentRow != null) // Mono never sets IsCurrentCellDirty
            {
                if (!UpdateCt2Configuration((e.RowIndex < 16 ? Ct2.CONFIG_PARAMETERS.CONFIG_PARAMETER_CCSTIME : Ct2.CONFIG_PARAMETERS.CONFIG_PARAMETER_CCETIME), grid.CurrentRow))
                {
                    grid.CancelEdit();
                    e.Cancel = true; // Mono commits the edited value unless validation is cancelled
                }
            }
        }

        /// <summary>
        /// The parameter is CONFIG_PARAMETER_CADISABLE offset by the row index, so row 3 uses the
        /// third enum member after it; this depends on the grid rows and those enum members staying
        /// in the same order.
        /// </summary>
        private void dataGridView_CASwitches_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            var grid = (DataGridView)sender;
            if ((grid.IsCurrentCellDirty == true || grid.IsCurrentCellInEditMode) && grid.CurrentRow != null) // Mono never sets IsCurrentCellDirty
            {
                if (!UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_PARAMETER_CADISABLE + grid.CurrentRow.Index, grid.CurrentRow))
                {
                    grid.CancelEdit();
                    e.Cancel = true; // Mono commits the edited value unless validation is cancelled
                }
            }
        }

        /// <summary>
        /// Row n maps to CONFIG_PARAMETER_CAATIME + n, under the same ordering rule as the CA
        /// switches grid.
        /// </summary>
        private void dataGridView_CAValues_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            var grid = (DataGridView)sender;
            if ((grid.IsCurrentCellDirty == true || grid.IsCurrentCellInEditMode) && grid.CurrentRow != null) // Mono never sets IsCurrentCellDirty
            {
                if (!UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_PARAMETER_CAATIME + grid.CurrentRow.Index, grid.CurrentRow))
                {
                    grid.CancelEdit();
                    e.Cancel = true; // Mono commits the edited value unless validation is cancelled
                }
            }
        }

        /// <summary>
        /// Row n maps to CONFIG_PARAMETER_TR01ID + n, so transmitter rows must follow the enum
        /// order.
        /// </summary>
        private void dataGridView_Transmitters_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            var grid = (DataGridView)sender;
            if ((grid.IsCurrentCellDirty == true || grid.IsCurrentCellInEditMode) && grid.CurrentRow != null) // Mono never sets IsCurrentCellDirty
            {
                if (!UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_PARAMETER_TR01ID + grid.CurrentRow.Index, grid.CurrentRow))
                {
                    grid.CancelEdit();
                    e.Cancel = true; // Mono commits the edited value unless validation is cancelled
                }
            }
        }

        /// <summary>
        /// Row n maps to CONFIG_PARAMETER_PO1NO + n, so row 0 edits the first phone number
        /// parameter.
        /// </summary>
        private void dataGridView_PhoneNumbers_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            var grid = (DataGridView)sender;
            if ((grid.IsCurrentCellDirty == true || grid.IsCurrentCellInEditMode) && grid.CurrentRow != null) // Mono never sets IsCurrentCellDirty
            {
                if (!UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_PARAMETER_PO1NO + grid.CurrentRow.Index, grid.CurrentRow))
                {
                    grid.CancelEdit();
                    e.Cancel = true; // Mono commits the edited value unless validation is cancelled
                }
            }
        }

        /// <summary>
        /// Row n maps to CONFIG_PARAMETER_LL01T01 + n, so the link list rows must follow the enum
        /// order.
        /// </summary>
        private void dataGridView_LinkList_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            var grid = (DataGridView)sender;
            // Mono never sets IsCurrentCellDirty; a null e comes from the Delete key, which has just emptied the cell.
            if ((grid.IsCurrentCellDirty == true || grid.IsCurrentCellInEditMode || e == null) && grid.CurrentRow != null)
            {
                if (!UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_PARAMETER_LL01T01 + grid.CurrentRow.Index, grid.CurrentRow))
                {
                    grid.CancelEdit();
                    if (e != null) e.Cancel = true; // Mono commits the edited value unless validation is cancelled
                }
            }
        }

        /// <summary>
        /// Acts only in the CONNECTED state: it resets the timeout counter, sends the learn mode
        /// command with argument "1", fills the timeout bar to its new maximum and moves
        /// processState to LEARNMODE. In any other state, including LEARNMODE itself, it only
        /// zeroes transmitterLearnTimeOut.
        /// </summary>
        private void button_Learn_Click(object sender, EventArgs e)
        {
            if(processState == ProcessStates.CONNECTED)
            {
                transmitterLearnTimeOut = TRANSMITTER_LEARN_TIMEOUT_INIT;
                // The command goes out between disableTimers and enableTimers, so the timers are
                // off while it is sent.
                disableTimers();
                Ct2.SendCt2Command(ref m_Ct2ApplicationInfo, Ct2.cmdCt2FunctionTransmitterPcLearnMode("1"));
                enableTimers();
                progressBar_LearnTimeout.Maximum = TRANSMITTER_LEARN_TIMEOUT_INIT;
                progressBar_LearnTimeout.Value = progressBar_LearnTimeout.Maximum;
                // The state changes last, after the send has returned and the bar is set.
                processState = ProcessStates.LEARNMODE;
            }
            else
            {
                transmitterLearnTimeOut = 0;
            }
        }

        private void tabControl_MainForm_Selected(object sender, TabControlEventArgs e)
        {
            Height = Height+1; //workaround to refresh the window and fix disappearing tab pages 
            Height = Height-1;
            // Selecting the debug tab requests an immediate refresh through RefreshNow; the pages
            // are compared by TabIndex.
            if (e.TabPage.TabIndex == tabPage_Debug.TabIndex)
            {
                RefreshNow = true;
            }
        }

        private void button_SpeechSelectDataFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlgOpenFile = new OpenFileDialog();
            dlgOpenFile.DefaultExt = Resources.ext_dat;
            dlgOpenFile.Filter = Resources.filter_DAT_files;

            // The dialog starts in the folder of the current speech file path;
            // Path.GetDirectoryName throws for an empty or invalid path, and then the storage
            // location box is used instead.
            try
            {
                dlgOpenFile.InitialDirectory = Path.GetDirectoryName(textBox_SpeechDataLocation.Text);
            }
            catch
            {
                dlgOpenFile.InitialDirectory = textBox_Dasboard_StorageLocation.Text;
            }

            if (dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                textBox_SpeechDataLocation.Text = dlgOpenFile.FileName;
                // The text box keeps the chosen path either way, but the file is checked, with
                // result messages, only if it exists.
                if (File.Exists(dlgOpenFile.FileName))
                {
                    CheckSpeechData(true);                    
                }
            }
        }

        /// <summary>
        /// Reads every line of the file named in textBox_SpeechDataLocation into m_SpeechData,
        /// which CheckUserSpeechData reuses. File.ReadAllLines throws if the file cannot be read
        /// and nothing here catches it, so callers must make sure the path exists.
        /// </summary>
        private bool CheckSpeechData(bool showResult)
        {
            m_SpeechData = File.ReadAllLines(textBox_SpeechDataLocation.Text);

            // Counts each line that contains the marker held in Resources.str00000001FF after
            // upper-casing, so a line adds at most one phrase.
            m_NumOfPhrases = 0;
            foreach (string str in m_SpeechData)
            {
                if (str.ToUpper().Contains(Resources.str00000001FF))
                {
                    m_NumOfPhrases++;
                }
            }

            if (m_NumOfPhrases > 0)
            {
                // Language and version come from fields 4 and 5 of the first line: "a;b;c;d;2;7"
                // gives language id "2", the name Ct2.SPEECH_LANGUAGES[2] and version "7". With
                // fewer than six fields the stored language and version values are left as they
                // were.
                string[] strToken = m_SpeechData[0].Split(';');
                if (strToken.Length >= 6 && strToken[4] != null && strToken[5] != null)
                {
                    m_SpeechLanguageId = strToken[4];
                    m_SpeechLanguageString = Ct2.SPEECH_LANGUAGES[Convert.ToByte(strToken[4], Ct2.Ct2Culture)];
                    m_SpeechVersionId = strToken[5];
                }

                // The message reads fields 4 and 5 directly, so it is shown only when the first
                // line has six fields.
                if (showResult == true && strToken.Length >= 6)
                {
                    MessageBox.Show(m_NumOfPhrases.ToString(CultureInfo.InvariantCulture) + Resources._Speech_phrases_loaded + "\r\n"
                        + Resources.Language + Ct2.SPEECH_LANGUAGES[Convert.ToByte(strToken[4], Ct2.Ct2Culture)] + "\r\n"
                        + Resources.Version + strToken[5] + "\r\n",
                        Resources.Loading_speech_phrases,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                
                return true;
            }

            // With no phrases and showResult true the path box is cleared, but m_SpeechData still
            // holds the lines that were read.
            if (showResult == true)
            {
                MessageBox.Show(Resources.No_speech_phrases_found_in_fil + textBox_SpeechDataLocation.Text,
                    Resources.Error_reading_file,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                textBox_SpeechDataLocation.Text = string.Empty;
            }
            return false;
        }

        /// <summary>
        /// Rescans m_SpeechData for the same marker and returns true at the first hit, which
        /// matches CheckSpeechData finding more than zero phrases. m_SpeechData must already be
        /// loaded, or the foreach throws on null.
        /// </summary>
        private bool CheckUserSpeechData()
        {
            foreach (string str in m_SpeechData)
            {
                if (str.ToUpper().Contains(Resources.str00000001FF))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
