/*
 * Turns each received diagnostic record, already split into fields, into updates of the debug page
 * controls. A record is handled only when its first field is DBG. It is then optionally appended
 * to a CSV file, copied to the raw-data window if that window is shown, and dispatched on its
 * second field to the supply, receiver, line, VoIP or GSM branch. Each branch reads fixed field
 * positions, so the layout of a record type decides which indexes are valid. The CSV file name and
 * its running number are form fields kept between calls, so a rollover to a new file persists for
 * later records. Any exception while parsing or updating controls ends processing of that record
 * silently.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using CyUSB;
using Message = System.Windows.Forms.Message;
using Path = System.IO.Path;

namespace CT2ManagementTool
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Runs once per record. Index 0 of buffer is the record class, index 1 the record type,
        /// and index 2 onwards the type-specific payload. Controls are written directly, so as with
        /// any Windows Forms control access this must run on the thread that owns the form.
        /// </summary>
        public void ProcessDebugInfo(string[] buffer, drvIniFile errorLogFile)
        {
            // The whole body sits in one try block. A short buffer, a non-numeric field or a value
            // a control rejects stops the record at that point: controls already updated keep
            // their new values and the rest keep their old ones.
            try
            {
                // Records whose first field is anything other than DBG are ignored entirely,
                // neither logged nor shown. An empty buffer throws here and is absorbed by the
                // catch.
                if (buffer[0] == "DBG")
                {
                    // Logging depends only on the checkbox state when each record arrives, so
                    // toggling it starts or stops logging in the middle of a stream.
                    if (checkBox_TabDebug_LogToFile.Checked)
                    {
                        string serialPortInfo;
                        // Identifies the connected unit on each logged record as type, version and
                        // serial joined with semicolons.
                        serialPortInfo = m_Ct2ApplicationInfo.appType + ";" + m_Ct2ApplicationInfo.appVersion + ";" + m_Ct2ApplicationInfo.appSerial;

                        // check file size
                        if (File.Exists(m_CsvExportFile) && (new FileInfo(m_CsvExportFile).Length > 10485760L))
                        {
                            // Rollover starts once the current file exceeds 10485760 bytes, which
                            // is 10 MiB. The running number is then advanced until a name is found
                            // that does not exist yet.
                            bool bCheckExportFile = true;

                            // The number is capped at 999. If every name up to that number exists,
                            // the loop stops on the name for 999 and logging continues into that
                            // existing file. Example: with number 2 and files _3 and _4 present,
                            // the loop tries 3, 4 and then 5, and _5 becomes the new target.
                            while ((bCheckExportFile == true) && (m_CsvExportFileNumber < 999))
                            {
                                m_CsvExportFileNumber++;
                                // The name is rebuilt from the storage folder text box, the unit
                                // type and serial, an underscore, the number and the CSV
                                // extension. It is only rebuilt here, so a changed folder or a
                                // different unit affects only names produced by a later rollover.
                                m_CsvExportFile = (textBox_Dasboard_StorageLocation.Text + Properties.Resources.strBackslash + m_Ct2ApplicationInfo.appType + m_Ct2ApplicationInfo.appSerial + Properties.Resources.strUnderscore + m_CsvExportFileNumber.ToString() + Properties.Resources.ext_csv);

                                if (File.Exists(m_CsvExportFile) == false)
                                {
                                    bCheckExportFile = false;
                                }
                            }
                        }

                        // Writes the record after any rollover, so the first record past the size
                        // limit already goes into the new file.
                        Ct2.LogRawData(serialPortInfo, buffer, m_CsvExportFile);
                    }

                    if (m_FrmDebugRawData != null && m_FrmDebugRawData.Visible)
                    {
                        // The raw-data window is optional and gets every DBG record, whatever its
                        // type, but only while it exists and is visible.
                        m_FrmDebugRawData.ShowRawData(buffer, this.GLOBAL_SETTINGS_FILE);
                    }

                    //Naar application: <Datum>;<Tijd>;<Send/Receive>;DBG;<type data>;...;
                    switch (buffer[1].ToUpper())
                    {
                        // Supply records come in two forms. Alarm records are recognised by ALARM
                        // appearing anywhere in field 3. Measurement records carry the charger
                        // state code in field 22 and readings in fields 4, 6, 8 and 10.
                        case "SUP":
                            // SUP;00:AA:00:03:ALARM:01:02:8779:RC32:70:USER4000:OUT0:IN7:ARMED0:4934;742 -> VOLTAGE:01:02:8175
                            if (buffer[3].ToUpper().Contains(Properties.Resources.strALARM))
                            {
                                // For an alarm record only the alarm indicator changes: it is
                                // checked when field 4 equals the one-string resource and cleared
                                // for any other value.
                                radioButton_TabDebug_SupplyAlarm.Checked = (buffer[4] == Properties.Resources.str_1);
                            }
                            else
                            {
                                // Maps charger state codes 0 to 4 to display strings; any other
                                // code leaves the previous state text on screen.
                                switch (buffer[22])
                                {
                                    case "0":
                                        textBox_TabDebug_SupplyState.Text = Properties.Resources.strDetect;
                                        break;
                                    case "1":
                                        textBox_TabDebug_SupplyState.Text = Properties.Resources.strCharge;
                                        break;
                                    case "2":
                                        textBox_TabDebug_SupplyState.Text = Properties.Resources.strDischarge;
                                        break;
                                    case "3":
                                        textBox_TabDebug_SupplyState.Text = Properties.Resources.strTrickle;
                                        break;
                                    case "4":
                                        textBox_TabDebug_SupplyState.Text = Properties.Resources.strError;
                                        break;
                                }

                                // Field 4 is parsed with the Ct2 culture and divided by 1000, so
                                // 12345 becomes 12.345 before it is formatted with the two-digit
                                // format resource and the volt suffix.
                                textBox_TabDebug_SupplyVoltage.Text = (Convert.ToDouble(buffer[4], Ct2.Ct2Culture) / 1000d).ToString(Properties.Resources.strNumberTwoDigitsFormat) + Properties.Resources.strSpaceV;

                                // The same state code decides how the battery readouts are filled.
                                // Codes 0 and 4 blank the texts and zero both bars, codes 1 to 3
                                // show fresh readings, and any other code leaves every battery
                                // control unchanged.
                                switch (buffer[22])
                                {
                                    case "0":
                                    case "4": // Error
                                        textBox_TabDebug_SupplyBatteryVoltage.Text = "";
                                        progressBar_TabDebug_SupplyBatteryVoltage.Value = 0;
                                        textBox_TabDebug_SupplyBatteryCurrent.Text = "";
                                        textBox_TabDebug_ShuntVoltage.Text = "";
                                        progressBar_TabDebug_SupplyBatteryCurrent.Value = 0;
                                        break;
                                    case "2": // Load or charge active
                                    case "3": // Trickle charge
                                        // Field 6 feeds the battery voltage, field 8 the shunt
                                        // voltage and field 10 the battery current, all parsed
                                        // with the Ct2 culture.
                                        textBox_TabDebug_SupplyBatteryVoltage.Text = (Convert.ToDouble(buffer[6], Ct2.Ct2Culture) / 1000d).ToString(Properties.Resources.strNumberTwoDigitsFormat) + Properties.Resources.strSpaceV;
                                        // Percentage for the voltage bar: field 6 is divided by
                                        // 1000, then by 4.35, multiplied by 100 and truncated. For
                                        // example 4000 gives 4.0 / 4.35 * 100 = 91.95, shown as
                                        // 91.
                                        int voltagePercentage = (int)((Convert.ToDouble(buffer[6], Ct2.Ct2Culture) / 1000d / 4.35f) * 100);
                                        // Percentages above the bar maximum are clamped to it.
                                        // Nothing clamps the low end; a value below the bar
                                        // minimum makes the Value setter throw, and the outer
                                        // catch then ends the record.
                                        progressBar_TabDebug_SupplyBatteryVoltage.Value = (voltagePercentage <= progressBar_TabDebug_SupplyBatteryVoltage.Maximum) ? voltagePercentage : progressBar_TabDebug_SupplyBatteryVoltage.Maximum;
                                        textBox_TabDebug_SupplyBatteryCurrent.Text = (Convert.ToDouble(buffer[10], Ct2.Ct2Culture).ToString() + Properties.Resources.strSpace + Properties.Resources.strmA);
                                        textBox_TabDebug_ShuntVoltage.Text = (Convert.ToDouble(buffer[8], Ct2.Ct2Culture) / 1000d).ToString(Properties.Resources.strNumberTwoDigitsFormat) + Properties.Resources.strSpaceV;
                                        // The current bar treats 250 as full scale. A field 10 of
                                        // 125 gives 125 / 250 * 100 = 50, and 300 gives 120, which
                                        // the next line clamps to the bar maximum.
                                        int currentPercentage = (int)((Convert.ToDouble(buffer[10], Ct2.Ct2Culture) / 250d) * 100);
                                        progressBar_TabDebug_SupplyBatteryCurrent.Value = (currentPercentage <= progressBar_TabDebug_SupplyBatteryCurrent.Maximum) ? currentPercentage : progressBar_TabDebug_SupplyBatteryCurrent.Maximum;
                                        break;
                                    case "1": // Charge active
                                        // Code 1 fills the same three readouts and two bars with
                                        // the same arithmetic as codes 2 and 3. Only the order of
                                        // the updates and the culture used to format the current
                                        // text differ.
                                        textBox_TabDebug_SupplyBatteryVoltage.Text = (Convert.ToDouble(buffer[6], Ct2.Ct2Culture) / 1000d).ToString(Properties.Resources.strNumberTwoDigitsFormat) + Properties.Resources.strSpaceV;
                                        voltagePercentage = (int)((Convert.ToDouble(buffer[6], Ct2.Ct2Culture) / 1000d / 4.35f) * 100);
                                        progressBar_TabDebug_SupplyBatteryVoltage.Value = (voltagePercentage <= progressBar_TabDebug_SupplyBatteryVoltage.Maximum) ? voltagePercentage : progressBar_TabDebug_SupplyBatteryVoltage.Maximum;
                                        textBox_TabDebug_SupplyBatteryCurrent.Text = (Convert.ToDouble(buffer[10], Ct2.Ct2Culture)).ToString(Ct2.Ct2Culture) + Properties.Resources.strSpace + Properties.Resources.strmA;
                                        currentPercentage = (int)((Convert.ToDouble(buffer[10], Ct2.Ct2Culture) / 250d) * 100);
                                        progressBar_TabDebug_SupplyBatteryCurrent.Value = (currentPercentage <= progressBar_TabDebug_SupplyBatteryCurrent.Maximum) ? currentPercentage : progressBar_TabDebug_SupplyBatteryCurrent.Maximum;
                                        textBox_TabDebug_ShuntVoltage.Text = (Convert.ToDouble(buffer[8], Ct2.Ct2Culture) / 1000d).ToString(Properties.Resources.strNumberTwoDigitsFormat) + Properties.Resources.strSpaceV;
                                        break;
                                }

                                radioButton_TabDebug_SupplyMainsConnected.Checked = ((Convert.ToDouble(buffer[4], Ct2.Ct2Culture) / 1000d) >= 4.5);
                            }
                            break;

                        case "RCV":
                            // Receiver records are shown only when they have at least 35 fields,
                            // because the highest index read below is 34. Shorter records leave
                            // the transmitter controls untouched.
                            if (System.Linq.Enumerable.Count(buffer) >= 35)
                            {
                                // RCV;00:0A:00:0F:08D522:P:0:L:0:F1:0:F2:0:OSC00:OSC01:RSSI0:11:RSSI1:18:IND:0:CNT:2 -> 11 * 2 - 130 = 60 --> decimal to byte
                                radioButton_TabDebug_TransmitterStatus.Checked = (buffer[6] == Properties.Resources.str_1);
                                // Like field 6 above, fields 8, 10 and 12 count as set only when
                                // they equal the one-string resource. Field 4 is shown unchanged
                                // as the transmitter id.
                                radioButton_TabDebug_TransmitterLowbat.Checked = (buffer[8] == Properties.Resources.str_1);
                                radioButton_TabDebug_TransmitterFlag1.Checked = (buffer[10] == Properties.Resources.str_1);
                                radioButton_TabDebug_TransmitterFlag2.Checked = (buffer[12] == Properties.Resources.str_1);
                                textBox_TabDebug_TransmitterId.Text = buffer[4];
                                // Field 32 is divided by 1000 for the voltage. Unlike most fields
                                // here, it is parsed with the current thread culture rather than
                                // the Ct2 culture.
                                textBox_TabDebug_TransmitterVoltage.Text = (Convert.ToDouble(buffer[32]) / 1000d).ToString(Properties.Resources.strNumberTwoDigitsFormat) + Properties.Resources.strV;
                                // The temperature is field 30 as received, with the degree symbol
                                // appended. It is not parsed, so any text is accepted.
                                textBox_TabDebug_TransmitterTemperature.Text = buffer[30] + Properties.Resources.strDegreesCelciusSymbol;
                                // Both signal readings use raw / 2 - 130, add 0.5, then cast to
                                // int, which truncates toward zero. Raw 60 gives -99.5 and then
                                // -99; raw 61 gives -99.0 and also -99. Fields 26 and 28 appear as
                                // a slash-separated pair, formatted with the invariant culture.
                                textBox_TabDebug_TransmitterRssi1.Text = (((int)(((Convert.ToDouble(buffer[26], Ct2.Ct2Culture) / 2) - 130) + 0.5)).ToString(System.Globalization.CultureInfo.InvariantCulture)) + Properties.Resources.strForwardSlash +
                                                                         (((int)(((Convert.ToDouble(buffer[28], Ct2.Ct2Culture) / 2) - 130) + 0.5)).ToString(System.Globalization.CultureInfo.InvariantCulture)) + Properties.Resources.strSpace + Properties.Resources.strdBm;

                                // Field 34 is divided by 10000 to give the channel in MHz, so
                                // 4339200 becomes 433.92.
                                textBox_TabDebug_TransmitterChannel.Text = (Convert.ToDouble(buffer[34]) / 10000d).ToString() + Properties.Resources.strMHz;

                                // The unknown-type resource remains the result whenever no case
                                // below matches.
                                string typeInfo = Properties.Resources.Onbekend;
                                // Convert.ToByte reads field 16 as a decimal number, so the text
                                // 13 selects case 0x0D. Values 0 and 16 to 255 keep the default
                                // text; anything non-numeric or outside 0 to 255 throws and ends
                                // the record.
                                switch (Convert.ToByte(buffer[16]))
                                {
                                    case 0x01:
                                        typeInfo = Properties.Resources.Ct2_TRANSMITTERTYPE_1;
                                        break;
                                    case 0x02:
                                        typeInfo = Properties.Resources.Ct2_TRANSMITTERTYPE_2;
                                        break;
                                    case 0x03:
                                        typeInfo = Properties.Resources.Ct2_INPUTFUNCTION_10;
                                        break;
                                    case 0x04:
                                        typeInfo = Properties.Resources.Ct2_INPUTFUNCTION_11;
                                        break;
                                    case 0x05:
                                        typeInfo = Properties.Resources.Ct2_TRANSMITTERTYPE_5;
                                        break;
                                    case 0x06:
                                        typeInfo = Properties.Resources.Ct2_INPUTFUNCTION_13;
                                        break;
                                    case 0x07:
                                        typeInfo = Properties.Resources.Ct2_INPUTFUNCTION_14;
                                        break;
                                    case 0x08:
                                        typeInfo = Properties.Resources.Ct2_TRANSMITTERTYPE_8;
                                        break;
                                    case 0x09:
                                        typeInfo = Properties.Resources.Ct2_TRANSMITTERTYPE_9;
                                        break;
                                    case 0x0A:
                                        typeInfo = Properties.Resources.Ct2_TRANSMITTERTYPE_10;
                                        break;
                                    case 0x0B:
                                        typeInfo = Properties.Resources.Ct2_TRANSMITTERTYPE_11;
                                        break;
                                    case 0x0C:
                                        typeInfo = Properties.Resources.Ct2_TRANSMITTERTYPE_12;
                                        break;
                                    case 0x0D:
                                        typeInfo = Properties.Resources.Ct2_TRANSMITTERTYPE_13;
                                        break;
                                    case 0x0E:
                                        typeInfo = Properties.Resources.Ct2_TRANSMITTERTYPE_14;
                                        break;
                                    case 0x0F:
                                        typeInfo = Properties.Resources.Ct2_TRANSMITTERTYPE_15;
                                        break;
                                }
                                textBox_TabDebug_TransmitterType.Text = typeInfo;

                                // Same default pattern for the message type taken from field 14.
                                string msgInfo = Properties.Resources.Onbekend;
                                switch (Convert.ToByte(buffer[14]))
                                {
                                    case 0x0:
                                    case 0x1:
                                    case 0x2:
                                    case 0x3:
                                    case 0x8:
                                    case 0x9:
                                        // For the listed codes the resource key is the text of the
                                        // prefix resource with the decimal code appended, looked
                                        // up through Ct2.GetResourceString. Other codes keep the
                                        // default text.
                                        msgInfo = Ct2.GetResourceString(Properties.Resources.Ct2_TX_MESSAGETYPE_ + Convert.ToByte(buffer[14]));
                                        break;
                                }

                                // Extra Hold-U-Up handling
                                if (Convert.ToByte(buffer[16]) == 0x0D && buffer[10] == Properties.Resources.str_1)
                                {
                                    // Applied after the table lookup, so for type 0x0D with the
                                    // field 10 flag set it replaces whatever message text field 14
                                    // selected.
                                    msgInfo = Properties.Resources.Draagcontrole;
                                }

                                // The message box is written every time, whether the text came
                                // from the table, the override or the default.
                                textBox_TabDebug_TransmitterMessage.Text = msgInfo;

                                // The clear countdown is set only while auto-clear is ticked, and
                                // every new receiver record sets it again from the start.
                                if (checkBox_TabDebug_TransmitterAutoClear.Checked)
                                {
                                    // The stored value is the delay divided by the process timer
                                    // interval. For example, a delay of 5000 with an interval of
                                    // 100 stores 50.
                                    m_TransmitterAutoClearTimer = (TRANSMITTER_INFO_CLEAR_DELAY / timer_Process.Interval);
                                }
                            }
                            break;

                        // SPC records cause no page update here, though they are still logged and
                        // copied to the raw-data window above.
                        case "SPC":
                            break;

                        case "PTS":
                            //PTS;00;00:AA:00:03:VOICECALL:01:06; -> 3=CALLSTATE:4=RESULT
                            if (buffer[2] == Properties.Resources.strVOICECALL)
                            {
                                // For a voice call record the ring indicator follows field 3:
                                // checked when it equals the one-string resource, cleared
                                // otherwise.
                                radioButton_TabDebug_PotsRing.Checked = buffer[3] == Properties.Resources.str_1;
                            }
                            break;

                        // VoIP records are acted on only when field 2 is the event marker. Field 3
                        // then carries the event code and field 4 its data.
                        case "VGW":
                            //VGW;00;00:AA:00:03:EVENT:06:END:0; -> 3=EVENT:4=DATA1:5=DATA2
                            if (buffer[2] == Properties.Resources.strEVENT)
                            {
                                // Field 3 is parsed as a decimal byte and cast to the event enum
                                // without a range check, so an undefined code reaches the default
                                // branch and changes nothing.
                                Ct2.VOIP_EVENTS eVoipEvent = (Ct2.VOIP_EVENTS)Convert.ToByte(buffer[3], Ct2.Ct2Culture);
                                switch (eVoipEvent)
                                {
                                    case Ct2.VOIP_EVENTS.VOIP_EVENT_NONE:
                                        break;

                                    case Ct2.VOIP_EVENTS.VOIP_EVENT_BUSY:
                                        textBox_TabDebug_VoIPEvent.Text = Properties.Resources.strBusy;
                                        break;

                                    case Ct2.VOIP_EVENTS.VOIP_EVENT_NOANSWER:
                                        textBox_TabDebug_VoIPEvent.Text = Properties.Resources.strNoAnswer;
                                        break;

                                    case Ct2.VOIP_EVENTS.VOIP_EVENT_CONNECTED:
                                        textBox_TabDebug_VoIPEvent.Text = Properties.Resources.strACKConnected;
                                        break;

                                    case Ct2.VOIP_EVENTS.VOIP_EVENT_DISCONNECTED:
                                        textBox_TabDebug_VoIPEvent.Text = Properties.Resources.strBYEDisconnected;
                                        break;

                                    case Ct2.VOIP_EVENTS.VOIP_EVENT_INCOMMING_CALL:
                                        // Only the incoming call event sets the VoIP ring
                                        // indicator; no branch in this method clears it.
                                        radioButton_TabDebug_VoIPRing.Checked = true;
                                        textBox_TabDebug_VoIPCallerId.Text = buffer[4];
                                        textBox_TabDebug_VoIPEvent.Text = Properties.Resources.strIncommingCall;
                                        // Stopping before starting makes the VoIP info timer begin
                                        // a full new interval, so each call, DTMF or response
                                        // event postpones its next tick.
                                        timer_VoIPInfo.Stop();
                                        timer_VoIPInfo.Start();
                                        break;

                                    case Ct2.VOIP_EVENTS.VOIP_EVENT_INCOMMING_DTMF:
                                        // The DTMF character from field 4 sits between the
                                        // received-character resource and the close resource; the
                                        // response branch below uses the same layout.
                                        textBox_TabDebug_VoIPEvent.Text = Properties.Resources.strDTMFCharReceived + buffer[4] + Properties.Resources.strCloseHook;
                                        timer_VoIPInfo.Stop();
                                        timer_VoIPInfo.Start();
                                        break;

                                    case Ct2.VOIP_EVENTS.VOIP_EVENT_INCOMMING_RESP:
                                        textBox_TabDebug_VoIPEvent.Text = Properties.Resources.strResponseReceived + buffer[4] + Properties.Resources.strCloseHook;
                                        timer_VoIPInfo.Stop();
                                        timer_VoIPInfo.Start();
                                        break;

                                    default:
                                        break;
                                }
                            }
                            break;

                        // GSM records follow the VoIP pattern: field 2 must be the event marker,
                        // field 3 holds the event code, and the event data starts at field 5.
                        case "GSM":
                            //GSM;00:AA:00:0C:EVENT:0B:+COPS:24;021:89:31:4F:F0:FF:FF:4F:FF:0:0:02; -> 3=EVENT:5=DATA:END
                            if (buffer[2] == Properties.Resources.strEVENT)
                            {
                                //debug GSM module states 
                                Ct2.GSM_EVENTS eGsmEvent = (Ct2.GSM_EVENTS)Convert.ToByte(buffer[3], Ct2.Ct2Culture);
                                // Many event codes are matched without changing the page. Only
                                // call state, caller id, messages, signal strength, operator
                                // timing, IMEI and carrier loss have visible effects.
                                switch (eGsmEvent)
                                {
                                    case Ct2.GSM_EVENTS.GSM_EVENT_NONE:
                                        break;

                                    case Ct2.GSM_EVENTS.GSM_EVENT_UNKNOWN:
                                        break;

                                    case Ct2.GSM_EVENTS.GSM_EVENT_CALL_ORIGINATION:
                                        break;

                                    case Ct2.GSM_EVENTS.GSM_EVENT_CALL_RINGBACKTONE:
                                        break;

                                    case Ct2.GSM_EVENTS.GSM_EVENT_CALL_CONNECTION:
                                        // The connect button serves both directions. A connected
                                        // call gives it the disconnect text, while the
                                        // incoming-call and no-carrier branches set the connect
                                        // text again.
                                        button_TabDebug_GsmConnect.Text = Properties.Resources.Disconnect;
                                        button_TabDebug_GsmConnect.Enabled = true;
                                        break;

                                    case Ct2.GSM_EVENTS.GSM_EVENT_CALL_ENDING:
                                        // Call ending clears the ring indicator and disables the
                                        // button but leaves its text as it was, so the next
                                        // incoming call or carrier loss sets the label again.
                                        radioButton_TabDebug_GsmRing.Checked = false;
                                        button_TabDebug_GsmConnect.Enabled = false;
                                        break;

                                    case Ct2.GSM_EVENTS.GSM_EVENT_INCOMMING_VOICE_CALL:
                                        button_TabDebug_GsmConnect.Text = Properties.Resources.txt_Connect;
                                        button_TabDebug_GsmConnect.Enabled = true;
                                        radioButton_TabDebug_GsmRing.Checked = true;
                                        break;

                                    case Ct2.GSM_EVENTS.GSM_EVENT_INCOMMING_CLIP:
                                        // A CLIP event puts field 5 in the caller box. A text
                                        // message also fills the caller box from field 5 and takes
                                        // its body from field 7.
                                        textBox_TabDebug_GsmCallerID.Text = buffer[5];
                                        break;

                                    case Ct2.GSM_EVENTS.GSM_EVENT_INCOMMING_SHORTMESSAGE:    //sms
                                        textBox_TabDebug_GsmCallerID.Text = buffer[5];
                                        textBox_TabDebug_GsmReceivedTextMessage.Text = buffer[7];
                                        break;

                                    case Ct2.GSM_EVENTS.GSM_EVENT_INCOMMING_COPS:
                                        // Operator events show no data; like signal reports, they
                                        // only restart the GSM info timer.
                                        timer_GsmInfo.Stop();
                                        timer_GsmInfo.Start();
                                        break;

                                    case Ct2.GSM_EVENTS.GSM_EVENT_INCOMMING_CSQ:
                                        // Parsed with the Ct2 culture. A non-numeric value or one
                                        // outside the short range throws before the timer restart
                                        // below runs.
                                        int i16Rssi = Convert.ToInt16(buffer[5], Ct2.Ct2Culture);

                                        timer_GsmInfo.Stop();
                                        timer_GsmInfo.Start();

                                        // The bar value is clamped to the range 0 to
                                        // RSSI_HIGH_LEVEL: -1 gives 0, a value above the limit
                                        // gives the limit, and anything between is shown as is.
                                        if (i16Rssi < 0)
                                        {
                                            progressBar_TabDebug_GsmRSSI.Value = 0;
                                        }
                                        else if (i16Rssi > RSSI_HIGH_LEVEL)
                                        {
                                            progressBar_TabDebug_GsmRSSI.Value = RSSI_HIGH_LEVEL;
                                        }
                                        else
                                        {
                                            progressBar_TabDebug_GsmRSSI.Value = i16Rssi;
                                        }
                                        break;

                                    case Ct2.GSM_EVENTS.GSM_EVENT_INCOMMING_IMEI:
                                        // Field 5 is shown as the IMEI exactly as received.
                                        textBox_TabDebug_GsmIMEI.Text = buffer[5];
                                        break;

                                    case Ct2.GSM_EVENTS.GSM_EVENT_NOCARRIER:
                                        // Carrier loss sets audio routing back to the first entry
                                        // and re-enables the button with the connect text, ready
                                        // for a new call.
                                        comboBox_TabDebug_SelectAudioRouting.SelectedIndex = 0;     //Back to easy access menu
                                        button_TabDebug_GsmConnect.Text = Properties.Resources.txt_Connect;
                                        button_TabDebug_GsmConnect.Enabled = true;
                                        break;

                                    case Ct2.GSM_EVENTS.GSM_EVENT_BUSY:
                                        break;

                                    case Ct2.GSM_EVENTS.GSM_EVENT_NOANSWER:
                                        break;

                                    case Ct2.GSM_EVENTS.GSM_EVENT_IP_CONNECTED:
                                        break;

                                    case Ct2.GSM_EVENTS.GSM_EVENT_IP_SEND_OK:
                                        break;

                                    case Ct2.GSM_EVENTS.GSM_EVENT_IP_DISCONNECTED:
                                        break;

                                    case Ct2.GSM_EVENTS.GSM_EVENT_IP_ALREADY_CONNECTED:
                                        break;

                                    case Ct2.GSM_EVENTS.GSM_EVENT_IP_RESPONSE_RECEIVED:
                                        break;

                                    case Ct2.GSM_EVENTS.GSM_EVENT_SMS_SENT:
                                        break;

                                    case Ct2.GSM_EVENTS.GSM_EVENT_IP_CONNECT_FAILED:
                                        break;

                                    case Ct2.GSM_EVENTS.GSM_EVENT_INCOMMING_USSD:
                                        // A USSD reply reuses the caller and message boxes: the
                                        // caller box gets the USSD label and the message box gets
                                        // field 5.
                                        textBox_TabDebug_GsmCallerID.Text = Properties.Resources.strUSSD;
                                        textBox_TabDebug_GsmReceivedTextMessage.Text = buffer[5];
                                        break;

                                    case Ct2.GSM_EVENTS.GSM_EVENT_INCOMMING_SMS_ACK:
                                        break;

                                    case Ct2.GSM_EVENTS.GSM_EVENT_REMOTE_RING:
                                        break;

                                    case Ct2.GSM_EVENTS.GSM_EVENT_REMOTE_CONNECTED:
                                        break;

                                    case Ct2.GSM_EVENTS.GSM_EVENT_MODULE_CRASHED:
                                        break;

                                    case Ct2.GSM_EVENTS.GSM_EVENT_INCOMMING_CGATT:
                                        break;

                                    // Codes not named in the enum, or named but not listed above,
                                    // change nothing.
                                    default:
                                        break;
                                }
                            }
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
