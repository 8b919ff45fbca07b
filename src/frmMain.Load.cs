/*
 * Prepares the main window once at load time, in a fixed order. It first starts an update check,
 * saves the current culture and a group box position, and sets the separators of the culture used
 * for Ct2 data. It then loads the global INI settings and stamps them with this run's time and
 * version. Next it colours grids, columns, legends and input fields by role, and fills the debug,
 * transmitter, destination and input/relais drop-down lists from resource strings or numbered
 * resource keys, picking a default entry for most of them. Only after all of that does it adjust
 * what the tool shows, set the process timer interval and start the timers.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;      // Need for CultureInfo
using System.Collections;        // For declaration of Array Lists
using System.Linq;               // For using LINQ methods like "Last" on arrays
using System.Threading.Tasks;    // For using "async & "await"-methods
using CyUSB;
using System.Net.Sockets;
using AutoUpdaterDotNET;
using System.Collections.Generic;

using F = System.IO.File;
using C = System.Convert;
using S = System.String;
using R = CT2ManagementTool.Properties.Resources;


namespace CT2ManagementTool
{
    public partial class frmMain : Form
    {

        /// <summary>
        /// Runs every setup step in one pass, with no early return. If any step throws, none of the
        /// later steps run, including the visibility adjustment and the timer start at the very
        /// end, so the form would stay half initialised.
        /// </summary>
        private void mainForm_Load(object sender, EventArgs e)
        {
            // Check for a newer version of the client tool
            AutoUpdater.ShowSkipButton = false;
            // The user may postpone the update prompt instead of skipping it, because the skip
            // button is switched off on the line above.
            AutoUpdater.LetUserSelectRemindLater = true;
            // With the unit set to days, the value of 1 on the next line means a postponed prompt
            // comes back after one day.
            AutoUpdater.RemindLaterTimeSpan = RemindLaterFormat.Days;
            AutoUpdater.RemindLaterAt = 1;
            // Begins the update check against the update-info XML. The check is started before
            // anything else in this method, so it does not wait for the settings to be read.
            AutoUpdater.Start("https://updates.example/files/CT2CLientTool_UpdateInfo.xml");

            // Stores the PC's culture as it is at load time, before any code below changes
            // formats, so the rest of the form can still format values in the user's own regional
            // style.
            m_SystemCurrentCultureInfo = CultureInfo.CurrentCulture;

            // Records the design-time position of the Ethernet group box in the two backup fields.
            // This happens here, before AdjustCLientToolVisibility runs at the end of the method,
            // so the stored coordinates are the ones from the designer.
            m_GroupboxEthernetBackupLocation_X = groupBox_TabSystem_SystemEthernet.Location.X;
            m_GroupboxEthernetBackupLocation_Y = groupBox_TabSystem_SystemEthernet.Location.Y;

            // Number and date formats as used by the Ct2
            Communication.Ct2Culture.DateTimeFormat.DateSeparator = R.strForwardSlash;
            // These separators are set on Communication.Ct2Culture, not on the PC's culture, so
            // Ct2 data is formatted and parsed the same way whatever the regional settings are.
            // Changing a CultureInfo's DateTimeFormat or NumberFormat throws
            // InvalidOperationException if the culture is read-only, so Ct2Culture has to be a
            // writable instance.
            Communication.Ct2Culture.DateTimeFormat.TimeSeparator = R.strColon;
            // The currency, number and percent decimal separators all take the same resource
            // value, so all three kinds of value share one decimal character.
            Communication.Ct2Culture.NumberFormat.CurrencyDecimalSeparator = R.strDot;
            Communication.Ct2Culture.NumberFormat.NumberDecimalSeparator = R.strDot;
            Communication.Ct2Culture.NumberFormat.PercentDecimalSeparator = R.strDot;
            // Likewise, the three group separators below all take one shared resource value.
            Communication.Ct2Culture.NumberFormat.CurrencyGroupSeparator = R.strComma;
            Communication.Ct2Culture.NumberFormat.NumberGroupSeparator = R.strComma;
            Communication.Ct2Culture.NumberFormat.PercentGroupSeparator = R.strComma;
            // The short date pattern is set after the date separator, so both come from this fixed
            // resource set and not from the PC.
            Communication.Ct2Culture.DateTimeFormat.ShortDatePattern = R.ShortDatePattern;

            // Window icon and title. The title is built from the assembly company, space, dash,
            // space, the assembly title, R.strSpaceV and the assembly version.
            Icon = R.icon_Valsavan;
            Text = Info.AssemblyCompany + R.strSpace + R.strDash + R.strSpace +
                   Info.AssemblyTitle + R.strSpaceV + Info.AssemblyVersion;

            // Clearing the list first keeps the language box from holding any designer-time items
            // before the five entries are added.
            comboBox_DashBoard_Language.Items.Clear();
            // Takes only the first five entries of Ct2.LanguageStrings. The loop assumes there are
            // at least five; with fewer, indexing throws and load stops here.
            for (int i = 0; i < 5; i++)
            {
                // Entry i of LanguageStrings lands at index i of the combo box, so a selected
                // index maps straight back into that array.
                comboBox_DashBoard_Language.Items.Add(Ct2.LanguageStrings[i]);
            }

            // Reads the global settings before the two writes below. Any value read from the
            // last-run or version keys therefore still holds what the previous run wrote.
            ReadAllGlobalSettingsFromIniFile();

            // DateTime.Now is read twice, once for the date part and once for the time part. Both
            // parts use the current culture's long patterns, not Ct2Culture.
            GLOBAL_SETTINGS_FILE.IniWriteValue(R.ini_GLOBAL, R.ini_AppLastRun,
                DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString());
            GLOBAL_SETTINGS_FILE.IniWriteValue(R.ini_GLOBAL, R.ini_AppVersion,
                Assembly.GetExecutingAssembly().GetName().Version.ToString());


            // Grid styles
            DataGridView[] readOnlyGrids =
            {
                dataGridView_CCSwitches, dataGridView_CCValues, dataGridView_CASwitches,
                dataGridView_CAValues, dataGridView_Destinations, dataGridView_LinkList,
                dataGridView_Transmitters
            };
            // Gives every listed grid the read-only style as its default. The column styles set
            // below override it for the columns that may be edited.
            foreach (DataGridView grid in readOnlyGrids)
            {
                // This is a grid-level default, so any column without its own DefaultCellStyle
                // shows the read-only look.
                grid.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_READONLY;
            }

            // A column's DefaultCellStyle takes precedence over the grid's DefaultCellStyle. Only
            // the Value columns of the CC grids therefore look editable.
            CCSwitches_Column_Value.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
            CCValues_Column_Value.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;

            // The 32 switch columns are listed in numeric order (CAS01 to CAS32). The tooltip loop
            // below relies on that order to pair each column with its resource key.
            DataGridViewColumn[] caSwitchColumns =
            {
                CASwitches_Column_CAS01, CASwitches_Column_CAS02, CASwitches_Column_CAS03, CASwitches_Column_CAS04,
                CASwitches_Column_CAS05, CASwitches_Column_CAS06, CASwitches_Column_CAS07, CASwitches_Column_CAS08,
                CASwitches_Column_CAS09, CASwitches_Column_CAS10, CASwitches_Column_CAS11, CASwitches_Column_CAS12,
                CASwitches_Column_CAS13, CASwitches_Column_CAS14, CASwitches_Column_CAS15, CASwitches_Column_CAS16,
                CASwitches_Column_CAS17, CASwitches_Column_CAS18, CASwitches_Column_CAS19, CASwitches_Column_CAS20,
                CASwitches_Column_CAS21, CASwitches_Column_CAS22, CASwitches_Column_CAS23, CASwitches_Column_CAS24,
                CASwitches_Column_CAS25, CASwitches_Column_CAS26, CASwitches_Column_CAS27, CASwitches_Column_CAS28,
                CASwitches_Column_CAS29, CASwitches_Column_CAS30, CASwitches_Column_CAS31, CASwitches_Column_CAS32
            };

            // The 16 value columns are listed in numeric order (CAV01 to CAV16), matching the
            // 1-based key suffix used below.
            DataGridViewColumn[] caValueColumns =
            {
                CAValues_Column_CAV01, CAValues_Column_CAV02, CAValues_Column_CAV03, CAValues_Column_CAV04,
                CAValues_Column_CAV05, CAValues_Column_CAV06, CAValues_Column_CAV07, CAValues_Column_CAV08,
                CAValues_Column_CAV09, CAValues_Column_CAV10, CAValues_Column_CAV11, CAValues_Column_CAV12,
                CAValues_Column_CAV13, CAValues_Column_CAV14, CAValues_Column_CAV15, CAValues_Column_CAV16
            };

            // Marks all 32 switch columns as editable, overriding the read-only grid default for
            // these columns.
            for (int i = 0; i < caSwitchColumns.Length; i++)
            {
                caSwitchColumns[i].DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
            }

            // Marks all 16 value columns as editable in the same way.
            for (int i = 0; i < caValueColumns.Length; i++)
            {
                caValueColumns[i].DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
            }

            // Builds each tooltip key from R.Ct2_CAS plus a 1-based number without zero padding.
            // For example, i = 0 gives the suffix "1" for CAS01, and i = 9 gives "10" for CAS10.
            for (int i = 0; i < caSwitchColumns.Length; i++)
            {
                // Ct2.GetResourceString resolves the composed key. Which text comes back for a key
                // that does not exist depends on that method.
                caSwitchColumns[i].ToolTipText = Ct2.GetResourceString(R.Ct2_CAS + (i + 1).ToString());
            }

            // Same scheme for the value columns: R.Ct2_CAV followed by 1 to 16. For example, i =
            // 15 gives the suffix "16" for CAV16.
            for (int i = 0; i < caValueColumns.Length; i++)
            {
                caValueColumns[i].ToolTipText = Ct2.GetResourceString(R.Ct2_CAV + (i + 1).ToString());
            }


            // The destination columns the user fills in (phone, IP address, port, timeout, IP
            // protocol) get the editable style.
            Destinations_Column_PhoneNumber.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
            Destinations_Column_IpAddress.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
            Destinations_Column_IpPortNumber.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
            Destinations_Column_Timeout.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
            Destinations_Column_IpProtocol.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
            // Protocol and interface columns are coloured by type: SIA DC-09, SCAIP, Ethernet and
            // GPRS use the digital style, and the others use the analog style. The legend labels
            // further down show these same two colours.
            Destinations_Column_Protocol_SiaDc09.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_DIGITAL;
            Destinations_Column_Protocol_Scaip.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_DIGITAL;
            Destinations_Column_Protocol_Bosch.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_ANALOG;
            Destinations_Column_Protocol_ContactId.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_ANALOG;
            Destinations_Column_Protocol_Ctc.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_ANALOG;
            Destinations_Column_Protocol_DirectCare.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_ANALOG;
            Destinations_Column_Protocol_Estafette.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_ANALOG;
            Destinations_Column_Interface_Ethernet.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_DIGITAL;
            Destinations_Column_Interface_Gprs.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_DIGITAL;
            Destinations_Column_Interface_Wifi.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_DIGITAL;
            Destinations_Column_Interface_Gsm.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_ANALOG;
            Destinations_Column_Interface_Voip.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_ANALOG;
            Destinations_Column_Interface_Sms.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_ANALOG;
            Destinations_Column_Interface_Pots.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_ANALOG;

            // Three columns are hidden. They still received their style above, so they look right
            // if they are made visible later.
            Destinations_Column_Protocol_Bosch.Visible = false;
            Destinations_Column_Protocol_Ctc.Visible = false;
            Destinations_Column_Interface_Wifi.Visible = false;


            // The first ten phone-number columns of the link list carry alarm messages and share
            // the editable style. Columns 11 to 16 get their own styles below.
            DataGridViewColumn[] linkListAlarmColumns =
            {
                LinkList_Column_PhoneNr_1, LinkList_Column_PhoneNr_2, LinkList_Column_PhoneNr_3,
                LinkList_Column_PhoneNr_4, LinkList_Column_PhoneNr_5, LinkList_Column_PhoneNr_6,
                LinkList_Column_PhoneNr_7, LinkList_Column_PhoneNr_8, LinkList_Column_PhoneNr_9,
                LinkList_Column_PhoneNr_10
            };
            // Loops over exactly the ten columns in the array; columns 11 to 16 are not part of
            // it.
            foreach (DataGridViewColumn column in linkListAlarmColumns)
            {
                column.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
            }

            // Columns 11 to 16 are styled in pairs: 11 and 12 use the registration style, 13 and
            // 14 the help-arrived style, and 15 and 16 the assistance style.
            LinkList_Column_PhoneNr_11.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_REGISTRATION;
            LinkList_Column_PhoneNr_12.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_REGISTRATION;
            LinkList_Column_PhoneNr_13.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_HELPARRIVED;
            LinkList_Column_PhoneNr_14.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_HELPARRIVED;
            LinkList_Column_PhoneNr_15.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_ASSISTANCE;
            LinkList_Column_PhoneNr_16.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_ASSISTANCE;

            // Legends
            label_TabLinkLists_LegendAlarmMessages.BackColor = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE.BackColor;
            // Each legend copies the BackColor of the matching cell style. Color is a value type,
            // so a later change to a style's colour does not reach the legend unless this code
            // runs again.
            label_TabLinkLists_LegendRegistrationMessage.BackColor = Ct2.DATA_GRID_VIEW_CELL_STYLE_REGISTRATION.BackColor;
            label_TabLinkLists_LegendHelpArrivedMessage.BackColor = Ct2.DATA_GRID_VIEW_CELL_STYLE_HELPARRIVED.BackColor;
            label_TabLinkLists_LegendAssitanceCallMessage.BackColor = Ct2.DATA_GRID_VIEW_CELL_STYLE_ASSISTANCE.BackColor;
            // The destination legends use the digital and analog colours applied to the protocol
            // and interface columns above.
            label_TabDestinations_LegendDigitalType.BackColor = Ct2.DATA_GRID_VIEW_CELL_STYLE_DIGITAL.BackColor;
            label_TabDestinations_LegendAnalogType.BackColor = Ct2.DATA_GRID_VIEW_CELL_STYLE_ANALOG.BackColor;

            // Starts with an empty auto-configuration status text, so no state is shown before any
            // auto-config action has run.
            label_TabProgram_AutoConfigState.Text = "";

            // Transmitter columns that get the editable style. The Type column is not in this
            // list, so it keeps the grid's read-only default.
            DataGridViewColumn[] transmitterColumns =
            {
                Transmitters_Column_Code, Transmitters_Column_TransmitterFunction, Transmitters_Column_TransmitterAction,
                Transmitters_Column_Text, Transmitters_Column_SpeechChars, Transmitters_Column_SpeechId,
                Transmitters_Column_LinkList
            };
            // Applies the editable style to each of the seven listed columns.
            foreach (DataGridViewColumn column in transmitterColumns)
            {
                column.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
            }


            // Editable fields
            textBox_SystemApnAccount.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE_CLIENT;
            // The APN and SIM PIN fields use the separate BACKGROUND_COLOR_EDITABLE_CLIENT colour,
            // not the general editable colour set below.
            textBox_SystemApnName.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE_CLIENT;
            // Same client colour as the APN name field above.
            textBox_SystemApnPassword.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE_CLIENT;
            // Same client colour for the SIM PIN code field.
            textBox_SystemSimPinCode.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE_CLIENT;

            // Any Control can go in this array, since only BackColor is set. It mixes text boxes,
            // masked text boxes and combo boxes.
            Control[] editableControls =
            {
                textBox_SystemGsmLocalNumber, textBox_SystemAckResetCode, textBox_SystemAddressCode,
                textBox_SystemFriendlyName, textBox_SystemPotsLocalNumber, textBox_SipCallbackNumber,
                textBox_SystemPrefix, textBox_SystemPrefixPause, textBox_SystemCountryCode,
                textBox_SystemTextMessage, textBox_SystemPassword, textBox_SpeechDataLocation,
                textBox_FirmwareFileLocation, maskedTextBox_SystemDefaultGateway, maskedTextBox_SystemDnsServer,
                maskedTextBox_SystemIpAddress, maskedTextBox_SystemSubnetMask, textBox_SystemLoggingServerAddress,
                textBox_SystemLoggingServerPort, textBox_SystemLoggingServerInterval, textBox_SystemProgrammingServerAddress,
                textBox_SystemProgrammingServerPort, textBox_VoipGateway1, textBox_VoipGateway2,
                textBox_VoipGateway3, textBox_SipAuthName, textBox_SipAuthPassword,
                textBox_SipDisplayName, textBox_SipPbxIpAddress, textBox_SipPbxPortNumber,
                textBox_SipRegistrationTimeout, textBox_SipKeepAliveInterval, textBox_SipUserName,
                textBox_AutoConfigAddressCode, textBox_AutoConfigPrefix, textBox_ConfigFileLocation,
                comboBox_TabDebug_SpeechAlarmTypes, comboBox_TabDebug_SpeechIDs, comboBox_TabDebug_SpeechLists,
                comboBox_TabDebug_SpeechPhrases, comboBox_TabDebug_SelectAmuxCommand, comboBox_TabDebug_SelectAudioRouting,
                comboBox_TabDebug_SpeakerVolume, textBox_TabDebug_PotsPhoneNumber, textBox_TabDebug_VoIPPhonenumber,
                textBox_TabDebug_GsmPhoneNumber, textBox_TabDebug_GsmTextMessage, textBox_TabDebug_LedGreenIntensity,
                textBox_TabDebug_LedGreenOffTime, textBox_TabDebug_LedGreenOnTime, textBox_TabDebug_LedRedIntensity,
                textBox_TabDebug_LedRedOffTime, textBox_TabDebug_LedRedOnTime, textBox_TabDebug_LedYellowIntensity,
                textBox_TabDebug_LedYellowOffTime, textBox_TabDebug_LedYellowOnTime, textBox_TabDebug_SignalDtmfPulsPauze,
                textBox_TabDebug_SignalDtmfString, textBox_TabDebug_SignalToneDuration, textBox_TabDebug_SignalToneFrequency,
                textBox_TabDebug_EthernetMessage, comboBox_TabDebug_EthernetDestinations, textBox_RelaisSequence,
                comboBox_Input1Function, comboBox_Input2Function, comboBox_RelaisFunction
            };
            // Gives every listed control the general editable background. A control that is in
            // neither this list nor the client list above keeps its designer colour.
            foreach (Control control in editableControls)
            {
                // Sets the shared editable background colour on this control.
                control.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
            }


            // Ethernet destinations 1..24
            string[] destinationNumbers =
            {
                R._1_24, R._2_24, R._3_24, R.str_4_24, R.str_5_24, R.str_6_24,
                R.str_7_24, R.str_8_24, R.str_9_24, R.str_10_24, R.str_11_24, R.str_12_24,
                R.str_13_24, R.str_14_24, R.str_15_24, R.str_16_24, R.str_17_24, R.str_18_24,
                R.str_19_24, R.str_20_24, R.str_21_24, R.str_22_24, R.str_23_24, R.str_24_24
            };
            // Fills the Ethernet destination selector with 24 entries, each made of
            // R.strDestination, a space and one numbered resource string, in the order of the
            // array.
            comboBox_TabDebug_EthernetDestinations.Items.Clear();
            foreach (string number in destinationNumbers)
            {
                // Array position i becomes list index i, so index 0 is built from R._1_24 and
                // index 23 from R.str_24_24.
                comboBox_TabDebug_EthernetDestinations.Items.Add(R.strDestination + R.strSpace + number);
            }
            // Setting SelectedIndex from -1 to 0 raises SelectedIndexChanged, so any handler wired
            // to this box runs during load.
            comboBox_TabDebug_EthernetDestinations.SelectedIndex = 0;


            // Speaker volume 1..20
            string[] volumeLevels =
            {
                R.str_1, R.str_2, R.str_3, R.str_4, R.str_5, R.str_6, R.str_7, R.str_8, R.str_9, R.str_10,
                R.str_11, R.str_12, R.str_13, R.str_14, R.str_15, R.str_16, R.str_17, R.str_18, R.str_19, R.str_20
            };
            // Twenty volume entries, each built from R.strVol, R.strPoint and a level string,
            // placed in array order.
            comboBox_TabDebug_SpeakerVolume.Items.Clear();
            foreach (string level in volumeLevels)
            {
                // Builds one volume entry from the prefix, the point string and the level string.
                comboBox_TabDebug_SpeakerVolume.Items.Add(R.strVol + R.strPoint + level);
            }
            // Index 3 is the fourth entry, built from R.str_4. That entry is the starting volume
            // selection.
            comboBox_TabDebug_SpeakerVolume.SelectedIndex = 3;


            // Speech phrases
            comboBox_TabDebug_SpeechPhrases.Items.Clear();
            // The position of each phrase in this array becomes its combo box index. Code that
            // maps the selected index elsewhere depends on this exact order, with
            // R.strPHRASE_ALL_PHRASES at index 0.
            comboBox_TabDebug_SpeechPhrases.Items.AddRange(new object[]
            {
                R.strPHRASE_ALL_PHRASES,
                R.strPHRASE_1, R.strPHRASE_2, R.strPHRASE_3, R.strPHRASE_4, R.strPHRASE_5,
                R.strPHRASE_6, R.strPHRASE_7, R.strPHRASE_8, R.strPHRASE_9, R.strPHRASE_0,
                R.strPHRASE_HILFERUF, R.strPHRASE_NETZSPANNUNG, R.strPHRASE_RUF_START, R.strPHRASE_SPRECHEN,
                R.strPHRASE_GERATENUMMER, R.strPHRASE_TASTENFOLGE, R.strPHRASE_GSM_ERR_REG, R.strPHRASE_TRANSMITTER_END,
                R.strPHRASE_GSM_ERR_SIM, R.strPHRASE_EXTERNER, R.strPHRASE_BATTERIE_START, R.strPHRASE_MELDING,
                R.strPHRASE_BATTERIE_END, R.strPHRASE_QUITTIERUNG, R.strPHRASE_VERBINDUNG, R.strPHRASE_WIEDERHOLTERRUF,
                R.strPHRASE_HAND, R.strPHRASE_KONTROLL, R.strPHRASE_AIO, R.strPHRASE_SICHERHEITSUHR,
                R.strPHRASE_AN, R.strPHRASE_AB, R.strPHRASE_TELEFON, R.strPHRASE_BRAND_END,
                R.strPHRASE_EINBRUCH, R.strPHRASE_ASSISTENTEN, R.strPHRASE_RUF_ENDE, R.strPHRASE_ALARM,
                R.strPHRASE_STORUNG, R.strPHRASE_GSM_ERR_PIN, R.strPHRASE_GSM_ERR_NODATA, R.strPHRASE_BEHOBEN,
                R.strPHRASE_MELDUNG, R.strPHRASE_SERVICE, R.strPHRASE_TECHNISCHE, R.strPHRASE_GSM_ERR_NETWORK,
                R.strPHRASE_TRANSMITTER_START, R.strPHRASE_RAUCH, R.strPHRASE_REISS, R.strPHRASE_ZUGSCHALTER,
                R.strPHRASE_UNBESTIMTER, R.strPHRASE_ENDE, R.strPHRASE_UBER, R.strPHRASE_FUNCKSTRECKEN,
                R.strPHRASE_GSM_ERR_MODULE, R.strPHRASE_TASTE, R.strPHRASE_RAUTE, R.strPHRASE_MELDER,
                R.strPHRASE_STERN, R.strPHRASE_START, R.strPHRASE_STOR, R.strPHRASE_TEST,
                R.strPHRASE_OK, R.strPHRASE_FEHLER, R.strPHRASE_DEMONTAGE, R.strPHRASE_KONTAKT,
                R.strPHRASE_LAGE, R.strPHRASE_BRAND_START,
                R.strPHRASE_A, R.strPHRASE_B, R.strPHRASE_C, R.strPHRASE_D, R.strPHRASE_E, R.strPHRASE_F,
                R.strPHRASE_WANDERDETECTION, R.strPHRASE_LASTLOCATION, R.strPHRASE_SIE, R.strPHRASE_BITTE,
                R.strPHRASE_MULTILISTEN, R.strPHRASE_AANMELDEN, R.strPHRASE_AFMELDEN, R.strPHRASE_CONTROLEREN,
                R.strPHRASE_AFSPELEN, R.strPHRASE_TEKSINSPREKEN, R.strPHRASE_VERWIJDEREN, R.strPHRASE_GSMSIGNAALSTERKTE,
                R.strPHRASE_GESTART, R.strPHRASE_GESTOPT, R.strPHRASE_INGESCHAKELD, R.strPHRASE_SIGNAAL,
                R.strPHRASE_GEEN, R.strPHRASE_ZWAK, R.strPHRASE_REDELIJK, R.strPHRASE_GOED,
                R.strPHRASE_UITSTEKEND, R.strPHRASE_KAMER, R.strPHRASE_WONING, R.strPHRASE_WIRELESSDEVICES,
                R.strPHRASE_RECORDEDTEXT, R.strPHRASE_FINISHED, R.strPHRASE_GSMCONNECTION, R.strPHRASE_TRANSMITTERSLEARNED,
                R.strPHRASE_DEVICECHECK, R.strPHRASE_DESTINATION, R.strPHRASE_OK2, R.strPHRASE_FAILED,
                R.strPHRASE_ETHERNETCONNECTION, R.strPHRASE_ACTIVATED, R.strPHRASE_RECOVERED, R.strPHRASE_MOTIONDETECTOR,
                R.strPHRASE_DOORCONTACT, R.strPHRASE_TABLEALARMBUTTON, R.strPHRASE_FALLDETECTOR, R.strPHRASE_HEATDETECTOR,
                R.strPHRASE_CODETECTOR, R.strPHRASE_WATERDETECTOR,
                R.strPHRASE_G, R.strPHRASE_H, R.strPHRASE_I, R.strPHRASE_J, R.strPHRASE_K, R.strPHRASE_L,
                R.strPHRASE_M, R.strPHRASE_N, R.strPHRASE_O, R.strPHRASE_P, R.strPHRASE_Q, R.strPHRASE_R,
                R.strPHRASE_S, R.strPHRASE_T, R.strPHRASE_U, R.strPHRASE_V, R.strPHRASE_W, R.strPHRASE_X,
                R.strPHRASE_Y, R.strPHRASE_Z,
                R.strPHRASE_TOILETTE, R.strPHRASE_BADEZIMMER, R.strPHRASE_WOHNZIMMER, R.strPHRASE_SCHLAFZIMMER,
                R.strPHRASE_APPARTMENT, R.strPHRASE_KELLER, R.strPHRASE_DACHBODEN, R.strPHRASE_KUCHE,
                R.strPHRASE_GARAGE, R.strPHRASE_USER_RECORDED
            });
            // Selects the first entry, R.strPHRASE_ALL_PHRASES.
            comboBox_TabDebug_SpeechPhrases.SelectedIndex = 0;


            // Speech sentences
            comboBox_TabDebug_SpeechIDs.Items.Clear();
            // Speech sentence entries, in an order that fixes each one's index. Index 0 is
            // R.strSPEECH_SENTENCE_PRESS_HASH.
            comboBox_TabDebug_SpeechIDs.Items.AddRange(new object[]
            {
                R.strSPEECH_SENTENCE_PRESS_HASH, R.strSPEECH_SENTENCE_ALARM, R.strSPEECH_SENTENCE_ALARM_NOREPLY,
                R.strSPEECH_SENTENCE_REPEAT, R.strSPEECH_SENTENCE_REPEAT_NOREPLY, R.strSPEECH_SENTENCE_REPLY,
                R.strSPEECH_SENTENCE_RESET, R.strSPEECH_SENTENCE_ASSIST_ARRIVED, R.strSPEECH_SENTENCE_ASSIST_ARRIVED_NOSL,
                R.strSPEECH_SENTENCE_ASSIST_CALL, R.strSPEECH_SENTENCE_ASSIST_CALL_NOSL, R.strSPEECH_SENTENCE_PREALARM,
                R.strSPEECH_SENTENCE_PREALARM_ALARMSTART, R.strSPEECH_SENTENCE_PREALARM_ABORTED, R.strSPEECH_SENTENCE_REPEATED_CALL_END,
                R.strSPEECH_SENTENCE_REP_CALL_END_MSG, R.strSPEECH_SENTENCE_HEALTH_CONTROL_RESET, R.strSPEECH_SENTENCE_SERVICE_CALL,
                R.strSPEECH_SENTENCE_GPT_TEST_OK, R.strSPEECH_SENTENCE_GPT_TEST_OK_ALARM, R.strSPEECH_SENTENCE_TSD_TEST_OK,
                R.strSPEECH_SENTENCE_TSD_TEST_OK_ALARM, R.strSPEECH_SENTENCE_TSD_TEST_NOK, R.strSPEECH_SENTENCE_TSD_TEST_NOK_ALARM,
                R.strSPEECH_SENTENCE_PRESENCE, R.strSPEECH_SENTENCE_PRESENCE_ALARM, R.strSPEECH_SENTENCE_PRESENCE_ABORTED,
                R.strSPEECH_SENTENCE_MESSAGE, R.strSPEECH_SENTENCE_RX_TX_BLOCKING, R.strSPEECH_SENTENCE_TRANSNUMBER_NOTRANS,
                R.strSPEECH_SENTENCE_TRANSNUMBER_BATT, R.strSPEECH_SENTENCE_TRANSNUMBER
            });
            // Preselects the first sentence.
            comboBox_TabDebug_SpeechIDs.SelectedIndex = 0;


            // Speech messages and menu items
            comboBox_TabDebug_SpeechMessageId.Items.Clear();
            // Speech messages followed by the menu and menu-result entries, all in one list. An
            // entry's index is its position across the whole array, so inserting an item shifts
            // the index of every item after it.
            comboBox_TabDebug_SpeechMessageId.Items.AddRange(new object[]
            {
                R.MESSAGE_PreAlarmKey, R.MESSAGE_AlarmKeyStartup, R.MESSAGE_AlarmStopped, R.MESSAGE_Transmitter,
                R.MESSAGE_AlarmTransmitterStartup, R.MESSAGE_AlarmTransmitterWanderStartup, R.MESSAGE_AlarmExtern,
                R.MESSAGE_AlarmExternStartup, R.MESSAGE_HealthControl, R.MESSAGE_DoServiceCall, R.MESSAGE_Absent,
                R.MESSAGE_AbsentStartup, R.MESSAGE_Present, R.MESSAGE_PresentStartup, R.MESSAGE_NoEthernetConnection,
                R.MESSAGE_NoGsmConnection, R.MESSAGE_NoTelephoneLine, R.MESSAGE_NoPowerSupply, R.MESSAGE_NoBattery,
                R.MESSAGE_MessageStopped, R.MESSAGE_AlarmAnswerNoSL, R.MESSAGE_AlarmAnswerSL, R.MESSAGE_AlarmFinished,
                R.MESSAGE_Response, R.MESSAGE_NOSL, R.MESSAGE_AssistCall, R.MESSAGE_NOSL,
                R.MESSAGE_PullSwitch, R.MESSAGE_PullSwitchStartup, R.MESSAGE_Burgarly, R.MESSAGE_Burgarly,
                R.MESSAGE_TransmitterNumber, R.MESSAGE_Transmitterxx, R.MESSAGE_TransmitterBatt, R.MESSAGE_Messagexx,
                R.MESSAGE_RxTxBlocking, R.MESSAGE_Fire, R.MESSAGE_Fire, R.MESSAGE_OneMomentPlease,
                R.MESSAGE_Smoke, R.MESSAGE_SmokeStartup, R.MESSAGE_ManualFire, R.MESSAGE_ManualFireStartup,
                R.MESSAGE_Extern, R.MESSAGE_ExternStartup, R.MESSAGE_TamperSmoke, R.MESSAGE_TamperSmokeStartup,
                R.MESSAGE_TamperExtern, R.MESSAGE_TamperExternStartup, R.MESSAGE_TestOKSmoke, R.MESSAGE_TestOKSmokeStartup,
                R.MESSAGE_TestNotOKSmoke, R.MESSAGE_TestNotOKSmokeStartup, R.MESSAGE_TestExtern, R.MESSAGE_TestExternStartup,
                R.MESSAGE_PreAlarmHealth, R.MESSAGE_AlarmHealthStartup, R.MESSAGE_PressHashSentence, R.MESSAGE_AlarmAborted,
                R.MESSAGE_AssistCallLocal, R.MESSAGE_AssistArrivedLocal, R.MESSAGE_DestinationError, R.MESSAGE_ConfirmArrival,
                R.MESSAGE_ConfirmDeparture,
                R.MENU_MultilistenOn, R.MENU_TransmitterLearn, R.MENU_TransmitterErase, R.MENU_TransmitterTest,
                R.MENU_UserspeechListen, R.MENU_UserspeechRecord, R.MENU_UserspeechRemove, R.MENU_GsmSignalStrength,
                R.MENU_DeviceCheck,
                R.MENU_RESULT_Started, R.MENU_RESULT_Stopped, R.MENU_RESULT_SwitchedOn, R.MENU_RESULT_Unknown,
                R.MENU_RESULT_NoSignal, R.MENU_RESULT_WaekSignal, R.MENU_RESULT_ReasonableSignal, R.MENU_RESULT_GoodSignal,
                R.MENU_RESULT_ExcelentSignal, R.MENU_RESULT_EraseFinished, R.MENU_RESULT_RemoveFinished,
                R.MENU_RESULT_TransmittersLearned, R.MENU_RESULT_DestinationNumberStarted,
                R.MENU_RESULT_DestinationNumberOk, R.MENU_RESULT_DestinationNumberFailed
            });
            // Preselects the first message entry, R.MESSAGE_PreAlarmKey.
            comboBox_TabDebug_SpeechMessageId.SelectedIndex = 0;


            // Five alarm types, from R.strALARM at index 0 to R.strMESSAGES at index 4.
            comboBox_TabDebug_SpeechAlarmTypes.Items.Clear();
            // Adds the five alarm type entries in this order.
            comboBox_TabDebug_SpeechAlarmTypes.Items.AddRange(new object[]
            {
                R.strALARM, R.strALARM_NR, R.strREPEATED_ALARM, R.strREPEATED_ALARM_NOSL, R.strMESSAGES
            });
            // Preselects R.strALARM.
            comboBox_TabDebug_SpeechAlarmTypes.SelectedIndex = 0;


            // Alarm message identifiers, used by the speech lists and the alarm messages
            object[] alarmMessageIds =
            {
                R.strALARM_MSG_ID_LOCAL_SOCIAL, R.strALARM_MSG_ID_LOCAL_POWER_OFF, R.strALARM_MSG_ID_LOCAL_POWER_ON,
                R.strALARM_MSG_ID_LOCAL_PROGRAM_CALL, R.strALARM_MSG_ID_LOCAL_HEALTH, R.strALARM_MSG_ID_LOCAL_AUTO_TEST,
                R.strALARM_MSG_ID_LOCAL_NOT_PRESENT, R.strALARM_MSG_ID_LOCAL_PRESENT, R.strALARM_MSG_ID_LOCAL_RXTX_BLOCKING,
                R.strALARM_MSG_ID_EXTERNAL_SOCIAL, R.strALARM_MSG_ID_EXTERNAL_ALARM, R.strALARM_MSG_ID_EXTERNAL_BURGLARY,
                R.strALARM_MSG_ID_EXTERNAL_FIRE, R.strALARM_MSG_ID_EXTERNAL_SMOKE, R.strALARM_MSG_ID_EXTERNAL_CHORD,
                R.strALARM_MSG_ID_EXTERNAL_SERVICE_WANTED, R.strALARM_MSG_ID_WIRELESS_SOCIAL, R.strALARM_MSG_ID_WIRELESS_ALARM,
                R.strALARM_MSG_ID_WIRELESS_BURGLARY, R.strALARM_MSG_ID_WIRELESS_FIRE, R.strALARM_MSG_ID_WIRELESS_SMOKE,
                R.strALARM_MSG_ID_WIRELESS_CHORD, R.strALARM_MSG_ID_WIRELESS_SERVICE_WANTED, R.strALARM_MSG_ID_WIRELESS_HEALTH,
                R.strALARM_MSG_ID_WIRELESS_TAMPER, R.strALARM_MSG_ID_WIRELESS_DEVICE_ERROR, R.strALARM_MSG_ID_WIRELESS_EXT_POWER_OFF,
                R.strALARM_MSG_ID_LOCAL_MAINTENANCE, R.strALARM_MSG_ID_WIRELESS_POWER_OFF, R.strALARM_MSG_ID_WIRELESS_STARTUP,
                R.strALARM_MSG_ID_WIRELESS_CTRLMSG, R.strALARM_MSG_ID_WIRELESS_LFRFID_ACTIVE, R.strALARM_MSG_ID_WIRELESS_LFRFID_PASSIVE,
                R.strALARM_MSG_ID_EXTERNAL_MOTIONDETECTOR, R.strALARM_MSG_ID_EXTERNAL_DOORSWITCH, R.strALARM_MSG_ID_EXTERNAL_TABLEALARM,
                R.strALARM_MSG_ID_EXTERNAL_CONTACTDETECTOR, R.strALARM_MSG_ID_EXTERNAL_WATERDETECTOR, R.strALARM_MSG_ID_EXTERNAL_HEATDETECTOR,
                R.strALARM_MSG_ID_EXTERNAL_CODETECTOR, R.strALARM_MSG_ID_EXTERNAL_FALLDETECTOR, R.strALARM_MSG_ID_WIRELESS_MOTIONDETECTOR,
                R.strALARM_MSG_ID_WIRELESS_DOORSWITCH, R.strALARM_MSG_ID_WIRELESS_TABLEALARM, R.strALARM_MSG_ID_WIRELESS_CONTACTDETECTOR,
                R.strALARM_MSG_ID_WIRELESS_WATERDETECTOR, R.strALARM_MSG_ID_WIRELESS_HEATDETECTOR, R.strALARM_MSG_ID_WIRELESS_CODETECTOR,
                R.strALARM_MSG_ID_WIRELESS_FALLDETECTOR, R.strALARM_MSG_ID_LOCAL_BATTERY_FAIL, R.strALARM_MSG_ID_UNKNOWN
            };

            // The same alarmMessageIds array fills both this box and the alarm messages box
            // further down. Each combo box keeps its own item collection and its own selection, so
            // both boxes list the identifiers in the same order.
            comboBox_TabDebug_SpeechLists.Items.Clear();
            // Adds the alarm message identifiers to the speech lists box.
            comboBox_TabDebug_SpeechLists.Items.AddRange(alarmMessageIds);
            // Starts the speech lists box on the first identifier.
            comboBox_TabDebug_SpeechLists.SelectedIndex = 0;


            // Ten audio routing entries, with R.str0Norouting at index 0 through
            // R.str9GSMProtocolmode at index 9.
            comboBox_TabDebug_SelectAudioRouting.Items.Clear();
            // Adds the ten routing entries in order.
            comboBox_TabDebug_SelectAudioRouting.Items.AddRange(new object[]
            {
                R.str0Norouting, R.str1POTSSLSpeakerOn, R.str2POTSSLMicrophoneON, R.str3POTSSLSemiduplexmode,
                R.str4POTSProtocolmode, R.str5GSMSLSpeakerOn, R.str6GSMSLMicrophoneON, R.str7GSMSLSemiduplexmode,
                R.str8GSMSLFullduplexmode, R.str9GSMProtocolmode
            });
            // Preselects the first routing entry, R.str0Norouting.
            comboBox_TabDebug_SelectAudioRouting.SelectedIndex = 0;


            // Each AMUX item's text is whatever ToString returns for that routing value of
            // CT2AmuxRoutings_V2_4_x, added in the listed order.
            comboBox_TabDebug_SelectAmuxCommand.Items.Clear();
            // Adds the routing texts in the listed order.
            comboBox_TabDebug_SelectAmuxCommand.Items.AddRange(new object[]
            {
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_VOID.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_RESET.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_DTMF_TO_GSM.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_DTMF_TO_SPEAKER.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_DTMF_TO_VOIP.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_SINGLETONE_TO_GSM.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_SINGLETONE_TO_SPEAKER.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_SINGLETONE_TO_VOIP.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_AUDIOOUT_TO_GSM.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_AUDIOOUT_TO_SPEAKER.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_AUDIOOUT_TO_VOIP.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_MICROPHONE_TO_GSM.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_MICROPHONE_TO_SPEAKER.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_MICROPHONE_TO_VOIP.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_GSM_TO_SPEAKER.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_VOIP_TO_SPEAKER.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_GSM_TO_AUDIOIN.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_VOIP_TO_AUDIOIN.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_MICROPHONE_TO_AUDIOIN.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_GSM_TO_DETECTOR.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_VOIP_TO_DETECTOR.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_MICROPHONE_TO_DETECTOR.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_SEMIDUPLEX_VOIP.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_SEMIDUPLEX_VOIP_SPEAKER.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_SEMIDUPLEX_VOIP_MICROPHONE.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_SEMIDUPLEX_GSM.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_SEMIDUPLEX_GSM_SPEAKER.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_SEMIDUPLEX_GSM_MICROPHONE.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_SPEAKER_TO_OUT.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_DTMF_TO_AUX.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_SINGLETONE_TO_AUX.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_AUDIOOUT_TO_AUX.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_MICROPHONE_TO_AUX.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_AUX_TO_SPEAKER.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_AUX_TO_AUDIOIN.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_AUX_TO_DETECTOR.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_SEMIDUPLEX_AUX.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_SEMIDUPLEX_AUX_SPEAKER.ToString(),
                Ct2.CT2AmuxRoutings_V2_4_x.AMUX_SEMIDUPLEX_AUX_MICROPHONE.ToString()
            });
            // Unlike the other debug boxes, this one starts with no selection (-1), so it shows
            // empty until the user picks a command.
            comboBox_TabDebug_SelectAmuxCommand.SelectedIndex = -1;


            // Filled from the same alarmMessageIds array as the speech lists box.
            comboBox_TabDebug_AlarmMessages.Items.Clear();
            // Adds the identifiers to the alarm messages box.
            comboBox_TabDebug_AlarmMessages.Items.AddRange(alarmMessageIds);
            // Starts the alarm messages box on the first identifier.
            comboBox_TabDebug_AlarmMessages.SelectedIndex = 0;


            // Signal sequences
            comboBox_TabDebug_SignalSequences.Items.Clear();
            // Tone sequence entries in a fixed order; as with the other lists, the position is the
            // index.
            comboBox_TabDebug_SignalSequences.Items.AddRange(new object[]
            {
                R.strTONE_KEYCLICK, R.strTONE_ENTERPROGRAMMODE, R.strTONE_TX_LEARN_OK, R.strTONE_TX_LEARN_OK_2,
                R.strTONE_PROGRAM_OK, R.strTONE_PROGRAM_OK_2, R.strTONE_PROGRAM_ERROR, R.strTONE_PROGRAM_ERROR_2,
                R.strTONE_PRE_ALARM, R.strTONE_PRE_ALARM_ON, R.strTONE_PRE_ALARM_OFF, R.strTONE_REPEATED_CALL_ATTENTION,
                R.strTONE_ALARM_ACKNOWLEDGED, R.strTONE_SL_BEEP_POTS, R.strTONE_SL_BEEP_GSM, R.strTONE_CALLBACK_ACK_POTS,
                R.strTONE_CALLBACK_ACK_GSM, R.strTONE_USB_CONNECT, R.strTONE_USB_CONNECT_2, R.strTONE_USB_DISCONNECT,
                R.strTONE_USB_DISCONNECT_2, R.strTONE_REMOTECONTROL_ON, R.strTONE_REMOTECONTROL_ON_2, R.strTONE_REMOTECONTROL_OFF,
                R.strTONE_REMOTECONTROL_OFF_2, R.strTONE_USB_PORT_OPEN, R.strTONE_USB_PORT_CLOSE, R.strTONE_TX_TEST_FOUND,
                R.strTONE_TX_TEST_FOUND_2, R.strTONE_TX_TEST_UNKNOWN, R.strTONE_TX_TEST_UNKNOWN_2, R.strTONE_RING_SIGNAL,
                R.strTONE_RING_SIGNAL_2, R.strTONE_RING_SIGNAL_3, R.strTONE_USER_RESET, R.strTONE_USER_RESET_2,
                R.strTONE_SYSTEM_ERROR, R.strTONE_SYSTEM_ERROR_2, R.strTONE_DESTINATION_ERROR, R.strTONE_DESTINATION_ERROR_2,
                R.strTONE_ALARM_FINISHED, R.strTONE_ALARM_FINISHED_2, R.strTONE_ALARM_FINISHED_3, R.strTONE_START_APPLICATION,
                R.strTONE_START_APPLICATION_2, R.strTONE_START_APPLICATION_3, R.strTONE_START_APPLICATION_4,
                R.strTONE_START_APPLICATION_5, R.strTONE_START_APPLICATION_6, R.strTONE_TCP_CONNECT, R.strTONE_TCP_DISCONNECT
            });
            // Preselects R.strTONE_KEYCLICK.
            comboBox_TabDebug_SignalSequences.SelectedIndex = 0;


            // A MaskedTextBox reads its culture-sensitive mask characters, such as the decimal and
            // date separators, from its Culture. Using Ct2.Ct2Culture makes the four IP fields
            // show the separators of that culture and not those of the PC.
            maskedTextBox_SystemIpAddress.Culture = Ct2.Ct2Culture;
            // Same culture for the subnet mask field.
            maskedTextBox_SystemSubnetMask.Culture = Ct2.Ct2Culture;
            // Same culture for the default gateway field.
            maskedTextBox_SystemDefaultGateway.Culture = Ct2.Ct2Culture;
            // Same culture for the DNS server field.
            maskedTextBox_SystemDnsServer.Culture = Ct2.Ct2Culture;


            // Transmitter types, functions and actions
            Transmitters_Column_Type.Items.Clear();
            // Builds 20 type names from R.Ct2_TRANSMITTERTYPE_ plus a 0-based suffix. For example,
            // i = 0 gives suffix "0" and i = 19 gives "19".
            for (int i = 0; i < 20; i++)
            {
                // Each resolved name lands at index i, matching the key suffix.
                Transmitters_Column_Type.Items.Add(Ct2.GetResourceString(R.Ct2_TRANSMITTERTYPE_ + i.ToString()));
            }
            // Adds a 21st entry, "-", at index 20 after the twenty resource names.
            Transmitters_Column_Type.Items.Add("-");

            // Clears the function column before adding 30 names.
            Transmitters_Column_TransmitterFunction.Items.Clear();
            // Thirty function names, keys R.Ct2_TRANSMITTERFUNCTION_0 to _29, at indexes 0 to 29.
            for (int i = 0; i < 30; i++)
            {
                // Resolves the composed key and appends the resulting name.
                Transmitters_Column_TransmitterFunction.Items.Add(Ct2.GetResourceString(R.Ct2_TRANSMITTERFUNCTION_ + i.ToString()));
            }

            // Clears the action column before adding five names.
            Transmitters_Column_TransmitterAction.Items.Clear();
            // Five action names, keys R.Ct2_TRANSMITTERACTION_0 to _4, at indexes 0 to 4.
            for (int i = 0; i < 5; i++)
            {
                // Resolves the composed key and appends the resulting name.
                Transmitters_Column_TransmitterAction.Items.Add(Ct2.GetResourceString(R.Ct2_TRANSMITTERACTION_ + i.ToString()));
            }

            // The link list column gets 35 entries: R.strAUTO at index 0, then R.str_2 to
            // R.str_35. For example, index 1 holds R.str_2 and index 34 holds R.str_35.
            Transmitters_Column_LinkList.Items.Clear();
            // Adds the 35 link list entries in this order.
            Transmitters_Column_LinkList.Items.AddRange(new object[]
            {
                R.strAUTO, R.str_2, R.str_3, R.str_4, R.str_5, R.str_6, R.str_7, R.str_8, R.str_9,
                R.str_10, R.str_11, R.str_12, R.str_13, R.str_14, R.str_15, R.str_16, R.str_17, R.str_18,
                R.str_19, R.str_20, R.str_21, R.str_22, R.str_23, R.str_24, R.str_25, R.str_26, R.str_27,
                R.str_28, R.str_29, R.str_30, R.str_31, R.str_32, R.str_33, R.str_34, R.str_35
            });

            // Two IP protocol choices: TCP at index 0 and UDP at index 1.
            Destinations_Column_IpProtocol.Items.Clear();
            // TCP goes in first, at index 0.
            Destinations_Column_IpProtocol.Items.Add(R.Ct2_IPPROTOCOL_TCP);
            // UDP goes in second, at index 1.
            Destinations_Column_IpProtocol.Items.Add(R.Ct2_IPPROTOCOL_UDP);


            // Functions of the wired inputs and the relais
            object[] inputFunctions =
            {
                R.Ct2_INPUTFUNCTION_0, R.Ct2_INPUTFUNCTION_1, R.Ct2_INPUTFUNCTION_2, R.Ct2_INPUTFUNCTION_3,
                R.Ct2_INPUTFUNCTION_4, R.Ct2_INPUTFUNCTION_5, R.Ct2_INPUTFUNCTION_6, R.Ct2_INPUTFUNCTION_7,
                R.Ct2_INPUTFUNCTION_8, R.Ct2_INPUTFUNCTION_9, R.Ct2_INPUTFUNCTION_10, R.Ct2_INPUTFUNCTION_11,
                R.Ct2_INPUTFUNCTION_12, R.Ct2_INPUTFUNCTION_13, R.Ct2_INPUTFUNCTION_14, R.Ct2_INPUTFUNCTION_15,
                R.Ct2_INPUTFUNCTION_16, R.Ct2_INPUTFUNCTION_17, R.Ct2_INPUTFUNCTION_18, R.Ct2_INPUTFUNCTION_19,
                R.Ct2_INPUTFUNCTION_20, R.Ct2_INPUTFUNCTION_21, R.Ct2_INPUTFUNCTION_22, R.Ct2_INPUTFUNCTION_23,
                R.Ct2_INPUTFUNCTION_24, R.Ct2_INPUTFUNCTION_25, R.Ct2_INPUTFUNCTION_26, R.Ct2_INPUTFUNCTION_27,
                R.Ct2_INPUTFUNCTION_28
            };

            // Both wired inputs offer the same 29 functions from the shared array,
            // R.Ct2_INPUTFUNCTION_0 to _28 at indexes 0 to 28. No selection is set here.
            comboBox_Input1Function.Items.Clear();
            // Adds the shared input function array to input 1.
            comboBox_Input1Function.Items.AddRange(inputFunctions);

            // Input 2 is filled from the same array, so both inputs list the functions in the same
            // order.
            comboBox_Input2Function.Items.Clear();
            // Adds the shared input function array to input 2.
            comboBox_Input2Function.Items.AddRange(inputFunctions);

            // The relais box has its own twelve functions, R.Ct2_RELAISFUNCTION_0 to _11 at
            // indexes 0 to 11, and also starts with no selection.
            comboBox_RelaisFunction.Items.Clear();
            // Adds the twelve relais functions in order.
            comboBox_RelaisFunction.Items.AddRange(new object[]
            {
                R.Ct2_RELAISFUNCTION_0, R.Ct2_RELAISFUNCTION_1, R.Ct2_RELAISFUNCTION_2, R.Ct2_RELAISFUNCTION_3,
                R.Ct2_RELAISFUNCTION_4, R.Ct2_RELAISFUNCTION_5, R.Ct2_RELAISFUNCTION_6, R.Ct2_RELAISFUNCTION_7,
                R.Ct2_RELAISFUNCTION_8, R.Ct2_RELAISFUNCTION_9, R.Ct2_RELAISFUNCTION_10, R.Ct2_RELAISFUNCTION_11
            });


            // Runs only after every grid, list and style above is set, so whatever it shows or
            // hides is already fully set up.
            AdjustCLientToolVisibility();

            // An interval of 100 ms gives the process timer up to ten ticks per second once it is
            // enabled.
            timer_Process.Interval = 100;

            // Timers are started last, so no timer tick can run during load before the controls it
            // might touch have been filled.
            enableTimers();
        }
    }
}
