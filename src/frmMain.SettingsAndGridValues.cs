/*
 * Keeps the main form's global settings, language and connection indicators in step with the INI
 * file and the device link, and turns the contents of the configuration grids into string slots in
 * ConfigArray. On load, ReadAllGlobalSettingsFromIniFile copies each stored key into its control
 * and ends with ValidateSelectedPath, which checks the storage folder and writes it back. The same
 * check runs when the folder box is left, confirmed with Enter or changed through the folder
 * dialog. setLanguage maps a language name, or the system culture held in
 * m_SystemCurrentCultureInfo, onto both the resource culture and the UI culture. The
 * Get...FromDatagridView helpers each read one grid or row and fill the ConfigArray entry for one
 * parameter from index 3 upward, returning false or 0 when reading fails instead of throwing.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Globalization;
using System.Media;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Net.Sockets;


using System.Security.Principal;

using AutoUpdaterDotNET;
using CT2ManagementTool.Properties;

namespace CT2ManagementTool
{
    public partial class frmMain : Form
    {

        #region EnableOtherWindows
        //---------------------------------------------------------------------
        private void EnableOtherWindows()
        {
            // Only debug windows that exist and are visible are re-enabled; a null or hidden
            // window is left as it is, mirroring DisableOtherWindows.
            if ((m_FrmDebugRawData != null) && m_FrmDebugRawData.Visible)
            {
                m_FrmDebugRawData.Enabled = true;
            }
            if ((m_FrmDebugSystemInfo != null) && m_FrmDebugSystemInfo.Visible)
            {
                m_FrmDebugSystemInfo.Enabled = true;
            }

        }
        #endregion

        #region DisableOtherWindows
        //---------------------------------------------------------------------
        private void DisableOtherWindows()
        {
            // Greys out the visible debug windows so they take no input; EnableOtherWindows undoes
            // exactly this for the same two windows.
            if ((m_FrmDebugRawData != null) && m_FrmDebugRawData.Visible)
            {
                m_FrmDebugRawData.Enabled = false;
            }
            if ((m_FrmDebugSystemInfo != null) && m_FrmDebugSystemInfo.Visible)
            {
                m_FrmDebugSystemInfo.Enabled = false;
            }
        }
        #endregion

        #region SetConnectedThroughServer
        //-----------------------------------------------------------------------------------
        public void SetConnectedThroughServer(String portName, String deviceId,
            String deviceAddress, String deviceFriendlyName, TcpClient tcpClient)
        {
            //Play system sound
            SystemSounds.Exclamation.Play();

            // These four fields are overwritten on every call, so only the latest server
            // connection's identity is kept.
            m_TcpServerPortname = portName;
            m_TcpServerDeviceId = deviceId;
            m_TcpServerIpAddress = deviceAddress;
            m_TcpServerFriendlyName = deviceFriendlyName;

            // The TCP client is stored in the shared application info before the
            // connected-through-server flag is set, so code that checks the flag after this call
            // returns finds the new client.
            m_Ct2ApplicationInfo.portTcpClient = tcpClient;
            m_Ct2ApplicationInfo.deviceConnectedThroughServer = true;
        }
        #endregion

        #region SetConnectingThroughServer
        //-----------------------------------------------------------------------------------
        public void SetConnectingThroughServer(Boolean Start)
        {
            if (InvokeRequired) // the TCP listener calls from its own thread; controls belong to the UI thread
            {
                BeginInvoke(new Action<Boolean>(SetConnectingThroughServer), Start);
                return;
            }
            // True shows the busy icon while a server connection is being set up; false returns
            // the status label to the listening icon.
            if (Start)
            {
                //Show the busy icon status
                label_Status.Image = Resources.img_ConnectedBusy;
            }
            else
            {
                //Show listening status
                label_Status.Image = Resources.img_Listening;
            }
        }
        #endregion

        #region INI File related functions
        //---------------------------------------------------------------------
        private void WriteGlobalSetting(String key, String value)
        {
            // Every global setting lives under the single Resources.ini_GLOBAL section; only the
            // key differs between settings.
            GLOBAL_SETTINGS_FILE.IniWriteValue(Resources.ini_GLOBAL, key, value);
        }
        /// <summary>
        /// Fills the dashboard and settings controls from the INI global section; the only write it
        /// makes is the storage folder, through ValidateSelectedPath at the end.
        /// </summary>
        private void ReadAllGlobalSettingsFromIniFile()
        {
            // Each setting below follows one rule: an empty value read from the INI leaves the
            // control in its current state, and a non-empty value replaces it.
            String ParameterValue;

            //AppSettingsLocation
            ParameterValue = GLOBAL_SETTINGS_FILE.IniReadValue(Resources.ini_GLOBAL,
                Resources.ini_AppSettingsLocation);
            // A stored storage folder wins; with none, the default is the Personal (Documents)
            // folder followed by a fixed resource folder and applicationName, joined with
            // Resources.strBackslash.
            if (ParameterValue.Length > 0)
            {
                textBox_Dasboard_StorageLocation.Text = ParameterValue;
            }
            else
            {
                textBox_Dasboard_StorageLocation.Text = 
                    Environment.GetFolderPath(Environment.SpecialFolder.Personal) + Resources.strBackslash +
                    Resources.strValsavan + Resources.strBackslash + applicationName;
            }

            //AppSelectedConfiguration
            ParameterValue = GLOBAL_SETTINGS_FILE.IniReadValue(Resources.ini_GLOBAL,
                Resources.ini_AppSelectedConfiguration);
            // The text box shows only the file name without extension, for example a stored path
            // ending in Site1.cfg shows Site1, while m_SelectedConfigurationFile keeps the full
            // stored path; with nothing stored both are cleared.
            if (ParameterValue.Length > 0)
            {
                textBox_Dasboard_SelectedConfiguration.Text = 
                    Path.GetFileNameWithoutExtension(ParameterValue);
                m_SelectedConfigurationFile = ParameterValue;
            }
            else
            {
                textBox_Dasboard_SelectedConfiguration.Text = "";
                m_SelectedConfigurationFile = "";
            }

            //AppLanguage
            comboBox_DashBoard_Language.Tag = Resources.tagINIT;
            ParameterValue = GLOBAL_SETTINGS_FILE.IniReadValue(Resources.ini_GLOBAL,
                Resources.ini_AppLanguage);
            if (ParameterValue.Length > 0)
            {
                comboBox_DashBoard_Language.Text = ParameterValue;
            }
            // Reset even when no language was stored, so the Tag never stays at tagINIT after
            // loading.
            comboBox_DashBoard_Language.Tag = "";

            //AutoBackup
            ParameterValue = GLOBAL_SETTINGS_FILE.IniReadValue(Resources.ini_GLOBAL,
                Resources.ini_AutoBackup);
            if (ParameterValue.Length > 0)
            {
                // Boolean flags are stored as text; the check box is ticked only when the value
                // equals Resources.str_1, so any other non-empty value unticks it.
                checkBox_TabSettings_AutoBackup.Checked =
                    (ParameterValue == (Resources.str_1));
            }

            //AutoUpdate
            ParameterValue = GLOBAL_SETTINGS_FILE.IniReadValue(Resources.ini_GLOBAL,
                Resources.ini_AutoUpdate);
            if (ParameterValue.Length > 0)
            {
                checkBox_TabSettings_AutoUpdate.Checked =
                    (ParameterValue == (Resources.str_1));
            }

            //AliveCheck
            ParameterValue = GLOBAL_SETTINGS_FILE.IniReadValue(Resources.ini_GLOBAL,
                Resources.ini_AliveCheck);
            if (ParameterValue.Length > 0)
            {
                checkBox_TabSettings_AliveCheck.Checked =
                    (ParameterValue == (Resources.str_1));
            }

            //AutoConnectComPorts
            ParameterValue = GLOBAL_SETTINGS_FILE.IniReadValue(Resources.ini_GLOBAL,
                Resources.ini_AutoConnectComPorts);
            if (ParameterValue.Length > 0)
            {
                checkBox_TabSettings_AutoConnectComPorts.Checked =
                    (ParameterValue == (Resources.str_1));
            }

            //AutoConnectTcpPorts
            ParameterValue = GLOBAL_SETTINGS_FILE.IniReadValue(Resources.ini_GLOBAL,
                Resources.ini_AutoConnectTcpPorts);
            if (ParameterValue.Length > 0)
            {
                checkBox_TabSettings_AutoConnectTcpPorts.Checked =
                    (ParameterValue == (Resources.str_1));
            }

            //DetectComPorts
            ParameterValue = GLOBAL_SETTINGS_FILE.IniReadValue(Resources.ini_GLOBAL,
                Resources.ini_DetectComPorts);
            if (ParameterValue.Length > 0)
            {
                checkBox_TabSettings_DetectComPorts.Checked =
                    (ParameterValue == (Resources.str_1));
            }

            //DetectTcpPorts
            ParameterValue = GLOBAL_SETTINGS_FILE.IniReadValue(Resources.ini_GLOBAL,
                Resources.ini_DetectTcpPorts);
            if (ParameterValue.Length > 0)
            {
                checkBox_TabSettings_DetectTcpPorts.Checked =
                    (ParameterValue == (Resources.str_1));
            }

            //DetectMode
            ParameterValue = GLOBAL_SETTINGS_FILE.IniReadValue(Resources.ini_GLOBAL,
                Resources.ini_DetectMode);
            if (ParameterValue.Length > 0)
            {
                // Only the Broadcast radio button is set here; a non-matching value clears it
                // without checking any other button in code.
                radioButton_TabSettings_Broadcast.Checked =
                    (ParameterValue == (Resources.str_1));
            }

            //StartTcpListener
            ParameterValue = GLOBAL_SETTINGS_FILE.IniReadValue(Resources.ini_GLOBAL,
                Resources.ini_StartTcpListener);
            if (ParameterValue.Length > 0)
            {
                checkBox_TabSettings_StartTcpListener.Checked =
                    (ParameterValue == (Resources.str_1));
            }

            //SpeechData
            ParameterValue = GLOBAL_SETTINGS_FILE.IniReadValue(Resources.ini_GLOBAL,
                Resources.ini_SpeechFile);
            // File locations are copied as stored text; no existence check is made for them here.
            if (ParameterValue.Length > 0)
            {
                textBox_SpeechDataLocation.Text = ParameterValue;
            }

            //FirmwareData
            ParameterValue = GLOBAL_SETTINGS_FILE.IniReadValue(Resources.ini_GLOBAL,
                Resources.ini_FirmwareFile);
            if (ParameterValue.Length > 0)
            {
                textBox_FirmwareFileLocation.Text = ParameterValue;
            }

            //Speech file for update
            ParameterValue = GLOBAL_SETTINGS_FILE.IniReadValue(Resources.ini_GLOBAL,
                Resources.ini_SpeechFileForUpdate);
            if (ParameterValue.Length > 0)
            {
                textBox_TabUpdate_Speech.Text = ParameterValue;
            }

            //Firmware file for update
            ParameterValue = GLOBAL_SETTINGS_FILE.IniReadValue(Resources.ini_GLOBAL,
                Resources.ini_FirmwareFileForUpdate);
            if (ParameterValue.Length > 0)
            {
                textBox_TabUpdate_Firmware.Text = ParameterValue;
            }

            //ConfigFile
            ParameterValue = GLOBAL_SETTINGS_FILE.IniReadValue(Resources.ini_GLOBAL,
                Resources.ini_ConfigFile);
            if (ParameterValue.Length > 0)
            {
                textBox_ConfigFileLocation.Text = ParameterValue;
            }

            //IpAddress
            ParameterValue = GLOBAL_SETTINGS_FILE.IniReadValue(Resources.ini_GLOBAL,
                Resources.ini_ServerIpAddress);
            // Server address and port are loaded as plain text; their format is not checked here.
            if (ParameterValue.Length > 0)
            {
                textBox_TabSettings_IpAdress.Text = ParameterValue;
            }

            //PortNumber
            ParameterValue = GLOBAL_SETTINGS_FILE.IniReadValue(Resources.ini_GLOBAL,
                Resources.ini_ServerPortNumber);
            if (ParameterValue.Length > 0)
            {
                textBox_TabSettings_Portnumber.Text = ParameterValue;
            }

            // Setting one octet box writes all three to the INI, so bbb and ccc are read before aaa is set.
            String IpAddress_bbb = GLOBAL_SETTINGS_FILE.IniReadValue(Resources.ini_GLOBAL, Resources.ini_IpAddress_bbb);
            String IpAddress_ccc = GLOBAL_SETTINGS_FILE.IniReadValue(Resources.ini_GLOBAL, Resources.ini_IpAddress_ccc);
            //IPaaa
            ParameterValue = GLOBAL_SETTINGS_FILE.IniReadValue(Resources.ini_GLOBAL,
                Resources.ini_IpAddress_aaa);
            if (ParameterValue.Length > 0)
            {
                // There is no catch here, so a non-numeric stored value, or one outside the
                // NumericUpDown Minimum and Maximum, throws out of this method and the remaining
                // settings, including the final path check, are not loaded.
                numericUpDown_IPaaa.Value = Convert.ToDecimal(ParameterValue);
            }

            //IPbbb
            ParameterValue = IpAddress_bbb;
            if (ParameterValue.Length > 0)
            {
                numericUpDown_IPbbb.Value = Convert.ToDecimal(ParameterValue);
            }

            //IPccc
            ParameterValue = IpAddress_ccc;
            if (ParameterValue.Length > 0)
            {
                numericUpDown_IPccc.Value = Convert.ToDecimal(ParameterValue);
            }

            //RadioInterface
            ParameterValue = GLOBAL_SETTINGS_FILE.IniReadValue(Resources.ini_GLOBAL,
                Resources.ini_ServerRemoteInterface);
            if (ParameterValue.Length > 0)
            {
                // Any non-empty value other than Resources.strETH or Resources.strGPRS, including
                // an unknown one, selects Automatic.
                if(ParameterValue == Resources.strETH)
                {
                    radioButton_TabSettings_Ethernet.Checked = true;
                }
                else if(ParameterValue == Resources.strGPRS)
                {
                    radioButton_TabSettings_Gprs.Checked = true;
                }
                else
                {
                    radioButton_TabSettings_Automatic.Checked = true;
                }
            }

            // Runs last so the storage folder loaded or defaulted above is checked and written
            // back to the INI file.
            ValidateSelectedPath();
        }

        /// <summary>
        /// Accepts the four names below in any letter case; anything else, including an empty name,
        /// lets the system culture decide.
        /// </summary>
        private void setLanguage(String language)
        {
            // US English is the starting value, so the catch block and every unmatched path fall
            // back to it.
            String culture = Resources.culture_EnUS;
            try
            {
                // The name is compared in upper case, so "Deutsch" and "DEUTSCH" both select
                // Resources.culture_DeDE.
                switch (language.ToUpper())
                {
                    //manual selection
                    case "ENGLISH":
                        culture = Resources.culture_EnUS;
                        break;
                    case "NEDERLANDS":
                        culture = Resources.culture_NlNL;
                        break;
                    case "DEUTSCH":
                        culture = Resources.culture_DeDE;
                        break;
                    case "FRANCAIS":
                        culture = Resources.culture_FrFR;
                        break;
                    //unknown, autoselect
                    default:
                        // For an unknown name the system culture decides; for example a system
                        // culture whose upper-cased name starts with Resources.culture_code_DE
                        // selects culture_DeDE, and one matching none of the codes ends at
                        // culture_EnUS.
                        if (SystemCurrentCultureInfo().Name.ToUpper().StartsWith(Resources.culture_code_EN))
                        {
                            culture = Resources.culture_EnUS;
                        }
                        // This chain settles the result on its own: a culture that matched the
                        // English check above also reaches the final else and gets culture_EnUS.
                        if (SystemCurrentCultureInfo().Name.ToUpper().StartsWith(Resources.culture_code_NL))
                        {
                            culture = Resources.culture_NlNL;
                        }
                        else if (SystemCurrentCultureInfo().Name.ToUpper().StartsWith(Resources.culture_code_DE))
                        {
                            culture = Resources.culture_DeDE;
                        }
                        else if (SystemCurrentCultureInfo().Name.ToUpper().StartsWith(Resources.culture_code_FR))
                        {
                            culture = Resources.culture_FrFR;
                        }
                        else //default
                        {
                            culture = Resources.culture_EnUS;
                        }
                        break;
                }

                // Both the generated Resources lookup and the thread's UI culture are switched, so
                // strings fetched from Resources and forms localized for the thread use the same
                // language.
                Resources.Culture = new CultureInfo(culture);
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            }
            catch
            {
                // If a step above throws, for example ToUpper on a null language name, the culture
                // last assigned is applied instead; with a null name that is still culture_EnUS.
                Resources.Culture = new CultureInfo(culture);
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            }
        }

        public System.Globalization.CultureInfo SystemCurrentCultureInfo()
        {
            // setLanguage only reads this field and never writes it, so switching the UI culture
            // does not change what the automatic selection sees.
            return m_SystemCurrentCultureInfo;
        }
        #endregion

        #region Button related functions
        //-----------------------------------------------------------------------------------
        private void ValidateSelectedPath()
        {
            // When the folder does not exist an error is shown and the box is reset to the
            // Personal folder plus one fixed resource folder, without the applicationName segment
            // that the default in ReadAllGlobalSettingsFromIniFile adds; this fallback is not
            // itself checked for existence.
            if (!(Directory.Exists(textBox_Dasboard_StorageLocation.Text)))
            {
                MessageBox.Show(Resources.Invalid_path_selected,
                    Resources.strSettings, MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBox_Dasboard_StorageLocation.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal) +
                     Resources.strBackslash + Resources.strValsavan;
            }
            // The path is written on every call, valid or not, so leaving the text box or pressing
            // Enter always saves the current storage folder.
            WriteGlobalSetting(Resources.ini_AppSettingsLocation,
                textBox_Dasboard_StorageLocation.Text);
        }

        private void button_SelectecDefaultIniPath_Click(object sender, EventArgs e)
        {
            // The dialog opens on the folder currently in the text box, and a chosen folder goes
            // through the same check and save as a typed one; Cancel changes nothing.
            using (FolderBrowserDialog dialog = new FolderBrowserDialog
            {
                SelectedPath = textBox_Dasboard_StorageLocation.Text
            })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    textBox_Dasboard_StorageLocation.Text = dialog.SelectedPath;
                    ValidateSelectedPath();
                }
            }
        }

        private void button_Connect_Click(object sender, EventArgs e)
        {
            // One click moves STANDBY to DETECTING or CONNECTED to DISCONNECT; because DETECTING
            // is not CONNECTED, a standby click never falls through into the second branch, and
            // other states ignore the click.
            if (processState == ProcessStates.STANDBY)
            {
                processState = ProcessStates.DETECTING;
            }
            if (processState == ProcessStates.CONNECTED)
            {
                processState = ProcessStates.DISCONNECT;
            }
        }

        private void button_Exit_Click(object sender, EventArgs e)
        {
            Dispose();
            Close();
        }

        //-----------------------------------------------------------------------------------
        private void textBox_StorageLocation_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the Enter key (carriage return) triggers the check; other keys reach the text
            // box unchanged.
            if ((e.KeyChar == '\r'))
            {
                ValidateSelectedPath();
            }
        }

        private void textBox_StorageLocation_Leave(object sender, EventArgs e)
        {
            ValidateSelectedPath();
        }
        #endregion

        #region GetCommandParameterFromDatagridView

        //-----------------------------------------------------------------------------------
        private UInt32 GetCCSwitchesFromDatagridView(bool highPart)
        {
            try
            {
                // Always 32 flags; grid rows missing for this half are treated as unchecked.
                bool[] switches = new bool[32];
                                
                // highPart selects rows 32 to 63 instead of 0 to 31; for example with 40 rows and
                // highPart true, flags 0 to 7 come from rows 32 to 39 and flags 8 to 31 stay
                // false.
                int rowSequenceOffset = (highPart == true) ? 32 : 0;

                for (int i = 0; i < 32; i++)
                {
                    if (dataGridView_CCSwitches.Rows.Count > rowSequenceOffset + i)
                    {
                        // EditedFormattedValue includes an edit still in progress in the check box
                        // cell; a value that is not a bool makes the cast throw into the catch.
                        switches[i] = 
                            (bool)dataGridView_CCSwitches.Rows[rowSequenceOffset + i].
                            Cells[CCSwitches_Column_Value.Index].EditedFormattedValue;
                    }
                    else
                    {
                        switches[i] = false;
                    }
                }

                return Ct2.ConvertBoolFlagsTo32BitValue(switches);
            }
            catch
            {
                // Any failure yields 0, which cannot be told apart from 32 unchecked switches.
                return 0;
            }
        }

        //-----------------------------------------------------------------------------------
        private bool GetCCValuesFromDatagridView(Ct2.CONFIG_PARAMETERS parameter, bool highPart)
        {
            try
            {
                // Each call covers 16 rows; highPart selects rows 16 to 31, so for example row 20
                // lands in ConfigArray slot 3 + 4 = 7.
                int rowSequenceOffset = (highPart == true) ? 16 : 0;

                for (int i = 0; i < 16; i++)
                {
                    if (dataGridView_CCValues.Rows.Count > rowSequenceOffset + i)
                    {
                        // Slots 3 to 18 of the parameter's entry receive the cell text as
                        // displayed; slots below 3 are not touched here.
                        ConfigArray[(int)parameter][3 + i] =
                            dataGridView_CCValues.Rows[rowSequenceOffset + i].
                            Cells[CCValues_Column_Value.Index].EditedFormattedValue.ToString();
                    }
                    else
                    {
                        // Rows beyond the grid are filled with Resources.str_0 so all 16 slots are
                        // always written.
                        ConfigArray[(int)parameter][3 + i] = Resources.str_0;
                    }
                }
                return true;
            }
            catch
            {
                // Slots written before the failure keep their new values; false signals that the
                // entry may be only partly filled.
                return false;
            }
        }

        //-----------------------------------------------------------------------------------
        private bool GetCASwitchesFromDatagridView(Ct2.CONFIG_PARAMETERS parameter, DataGridViewRow row)
        {
            try
            {
                // One grid row holds all 32 switches for this parameter, read from consecutive
                // columns starting at CASwitches_Column_CAS01.
                bool[] switches = new bool[32];

                for (int i = 0; i < 32; i++)
                {
                    if (row.Cells.Count > i)
                    {
                        switches[i] = (bool)row.Cells[CASwitches_Column_CAS01.Index + i].EditedFormattedValue;
                    }
                    else
                    {
                        switches[i] = false;
                    }
                }

                // The 32 flags are packed by Ct2.ConvertBoolFlagsTo32BitValue and stored as one
                // number string in slot 3.
                ConfigArray[(int)parameter][3] =
                    Ct2.ConvertBoolFlagsTo32BitValue(switches).ToString();

                return true;
            }
            catch
            {
                return false;
            }
        }


        //-----------------------------------------------------------------------------------
        private bool GetCAValuesFromDatagridView(Ct2.CONFIG_PARAMETERS parameter, DataGridViewRow row)
        {
            try
            {

                // Sixteen values from consecutive columns starting at CAValues_Column_CAV01 go to
                // slots 3 to 18, mirroring GetCCValuesFromDatagridView but reading across one row
                // instead of down a column of rows.
                for (int i = 0; i < 16; i++)
                {
                    if (row.Cells.Count > i)
                    {
                        ConfigArray[(int)parameter][3 + i] =
                            row.Cells[CAValues_Column_CAV01.Index + i].
                            EditedFormattedValue.ToString();
                    }
                    else
                    {
                        ConfigArray[(int)parameter][3 + i] = Resources.str_0;
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        //-----------------------------------------------------------------------------------
        private bool GetLinkListFromDatagridView(Ct2.CONFIG_PARAMETERS parameter, DataGridViewRow row)
        {
            try
            {
                // A null row returns false without writing anything.
                if (row != null)
                {
                    // The sixteen phone-number columns map in order to slots 3 to 18, each copied
                    // as its displayed text.
                    ConfigArray[(int)parameter][3 + 0] =
                        row.Cells[LinkList_Column_PhoneNr_1.Index].
                        EditedFormattedValue.ToString();

                    ConfigArray[(int)parameter][3 + 1] =
                        row.Cells[LinkList_Column_PhoneNr_2.Index].
                        EditedFormattedValue.ToString();

                    ConfigArray[(int)parameter][3 + 2] =
                        row.Cells[LinkList_Column_PhoneNr_3.Index].
                        EditedFormattedValue.ToString();

                    ConfigArray[(int)parameter][3 + 3] =
                        row.Cells[LinkList_Column_PhoneNr_4.Index].
                        EditedFormattedValue.ToString();

                    ConfigArray[(int)parameter][3 + 4] =
                        row.Cells[LinkList_Column_PhoneNr_5.Index].
                        EditedFormattedValue.ToString();

                    ConfigArray[(int)parameter][3 + 5] =
                        row.Cells[LinkList_Column_PhoneNr_6.Index].
                        EditedFormattedValue.ToString();

                    ConfigArray[(int)parameter][3 + 6] =
                        row.Cells[LinkList_Column_PhoneNr_7.Index].
                        EditedFormattedValue.ToString();

                    ConfigArray[(int)parameter][3 + 7] =
                        row.Cells[LinkList_Column_PhoneNr_8.Index].
                        EditedFormattedValue.ToString();

                    ConfigArray[(int)parameter][3 + 8] =
                        row.Cells[LinkList_Column_PhoneNr_9.Index].
                        EditedFormattedValue.ToString();

                    ConfigArray[(int)parameter][3 + 9] =
                        row.Cells[LinkList_Column_PhoneNr_10.Index].
                        EditedFormattedValue.ToString();

                    ConfigArray[(int)parameter][3 + 10] =
                        row.Cells[LinkList_Column_PhoneNr_11.Index].
                        EditedFormattedValue.ToString();

                    ConfigArray[(int)parameter][3 + 11] =
                        row.Cells[LinkList_Column_PhoneNr_12.Index].
                        EditedFormattedValue.ToString();

                    ConfigArray[(int)parameter][3 + 12] =
                        row.Cells[LinkList_Column_PhoneNr_13.Index].
                        EditedFormattedValue.ToString();

                    ConfigArray[(int)parameter][3 + 13] =
                        row.Cells[LinkList_Column_PhoneNr_14.Index].
                        EditedFormattedValue.ToString();

                    ConfigArray[(int)parameter][3 + 14] =
                        row.Cells[LinkList_Column_PhoneNr_15.Index].
                        EditedFormattedValue.ToString();

                    ConfigArray[(int)parameter][3 + 15] =
                        row.Cells[LinkList_Column_PhoneNr_16.Index].
                        EditedFormattedValue.ToString();

                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        //---------------------------------------------------------------------
        private bool GetTransmitterFromDatagridView(Ct2.CONFIG_PARAMETERS parameter, DataGridViewRow row)
        {
            try
            {
                if (row != null)
                {
                    // Slots 3 to 11 receive, in order, code, type, function, text, speech ID,
                    // speech characters, remote-control flag, link list and action.
                    ConfigArray[(int)parameter][3 + 0] =
                        row.Cells[Transmitters_Column_Code.Index].
                        EditedFormattedValue.ToString();

                    // Combo cells use "-" for no selection, stored as "255"; any other choice is
                    // stored as its index in the cell's Items, written with the invariant culture,
                    // so the third item gives "2".
                    ConfigArray[(int)parameter][3 + 1] =
                        (string)row.Cells[Transmitters_Column_Type.Index].EditedFormattedValue == "-"? "255":
                        GetDataGridViewComboBoxCellSelectedIndex(row.Cells[Transmitters_Column_Type.Index]).ToString(CultureInfo.InvariantCulture);

                    ConfigArray[(int)parameter][3 + 2] =
                        (string)row.Cells[Transmitters_Column_TransmitterFunction.Index].EditedFormattedValue == "-"? "255" :
                        GetDataGridViewComboBoxCellSelectedIndex(row.Cells[Transmitters_Column_TransmitterFunction.Index]).ToString(CultureInfo.InvariantCulture);

                    // Free-text cells are cast directly to string; a null formatted value stays
                    // null in the slot.
                    ConfigArray[(int)parameter][3 + 3] =
                        (string)row.Cells[Transmitters_Column_Text.Index].EditedFormattedValue;

                    ConfigArray[(int)parameter][3 + 4] =
                        (string)row.Cells[Transmitters_Column_SpeechId.Index].EditedFormattedValue == "-" ? "255" :
                        GetDataGridViewComboBoxCellSelectedIndex(row.Cells[Transmitters_Column_SpeechId.Index]).ToString(CultureInfo.InvariantCulture);

                    ConfigArray[(int)parameter][3 + 5] =
                        (string)row.Cells[Transmitters_Column_SpeechChars.Index].EditedFormattedValue;

                    // The check box becomes Resources.str_1 when ticked and Resources.str_0
                    // otherwise.
                    ConfigArray[(int)parameter][3 + 6] =
                        (bool)row.Cells[Transmitters_Column_RemoteControlled.Index].EditedFormattedValue ? Resources.str_1 : Resources.str_0;

                    //LinkList    
                    if (row.Cells[Transmitters_Column_LinkList.Index].EditedFormattedValue.ToString() ==
                        Resources.strAUTO)
                    {
                        // The Resources.strAUTO choice is stored as Resources.str_0; any other
                        // link-list value is copied as its displayed text.
                        ConfigArray[(int)parameter][3 + 7] = Resources.str_0;
                    }
                    else
                    {
                        ConfigArray[(int)parameter][3 + 7] =
                            row.Cells[Transmitters_Column_LinkList.Index].
                            EditedFormattedValue.ToString();
                    }

                    //TransmitterAction
                    ConfigArray[(int)parameter][3 + 8] =
                        (string)row.Cells[Transmitters_Column_TransmitterAction.Index].EditedFormattedValue=="-" ? "255":
                        GetDataGridViewComboBoxCellSelectedIndex(row.Cells[Transmitters_Column_TransmitterAction.Index]).ToString(CultureInfo.InvariantCulture);

                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        //---------------------------------------------------------------------
        private int GetDataGridViewComboBoxCellSelectedIndex(DataGridViewCell cell)
        {
            // The cast requires a combo box cell; any other cell type throws, which the calling
            // Get...FromDatagridView method catches and reports as false.
            DataGridViewComboBoxCell cell1 = (DataGridViewComboBoxCell)cell;
            // Both operands are typed as object, so == compares references: when they are the same
            // object the stored value is looked up, otherwise the edited formatted value, which
            // covers a choice still being edited.
            int selectedIndex = cell1.Items.IndexOf((cell1.Value == cell1.EditedFormattedValue) ? cell1.Value : cell1.EditedFormattedValue);
            // A value missing from Items gives -1 from IndexOf, which is turned into 0, so an
            // unknown choice is sent as the first item.
            if(selectedIndex < 0)
            {
                selectedIndex = 0;
            }
            return selectedIndex;
        }

        //---------------------------------------------------------------------
        private bool GetDestinationFromDatagridView(Ct2.CONFIG_PARAMETERS parameter, DataGridViewRow row)
        {
            try
            {
                //Protocol Column
                int protocolValue = 0;
                // Convert.ToBoolean returns false for a null cell value and throws on text that is
                // not a boolean, which ends in the catch and a false result.
                bool DirectCareFlag = (Convert.ToBoolean(row.Cells[Destinations_Column_Protocol_DirectCare.Index].EditedFormattedValue) == true) ? true : false;
                // Each further protocol check box adds its own bit, 2, 4, 8, 16, 32 and 64 in the
                // order read, with DirectCare as 1; for example DirectCare plus ContactId gives 1
                // + 16 = 17.
                int boschValue = Convert.ToBoolean(row.Cells[Destinations_Column_Protocol_Bosch.Index].EditedFormattedValue) == true ? 2 : 0;
                int ctcValue = Convert.ToBoolean(row.Cells[Destinations_Column_Protocol_Ctc.Index].EditedFormattedValue) == true ? 4 : 0;
                int estafetteValue = Convert.ToBoolean(row.Cells[Destinations_Column_Protocol_Estafette.Index].EditedFormattedValue) == true ? 8 : 0;
                int contactIdValue = Convert.ToBoolean(row.Cells[Destinations_Column_Protocol_ContactId.Index].EditedFormattedValue) == true ? 16 : 0;
                int siaDc09Value = Convert.ToBoolean(row.Cells[Destinations_Column_Protocol_SiaDc09.Index].EditedFormattedValue) == true ? 32 : 0;
                int scaipValue = Convert.ToBoolean(row.Cells[Destinations_Column_Protocol_Scaip.Index].EditedFormattedValue) == true ? 64 : 0;
                // Every flag is a distinct power of two, so the sum equals a bitwise OR and ranges
                // from 0 to 127.
                protocolValue =
                    (DirectCareFlag ? 1 : 0) +
                    boschValue +
                    ctcValue +
                    estafetteValue +
                    contactIdValue +
                    siaDc09Value +
                    scaipValue;

                //Interface Column
                int interfaceValue = 0;
                // Interface bits follow the same pattern: Pots 1, Gsm 2, Gprs 4, Wifi 8, Ethernet
                // 16, Sms 32, Voip 64; for example Gsm plus Ethernet gives 2 + 16 = 18.
                bool potsFlag = (Convert.ToBoolean(row.Cells[Destinations_Column_Interface_Pots.Index].EditedFormattedValue) == true) ? true : false;
                int gsmValue = Convert.ToBoolean(row.Cells[Destinations_Column_Interface_Gsm.Index].EditedFormattedValue) == true ? 2 : 0;
                int gprsValue = Convert.ToBoolean(row.Cells[Destinations_Column_Interface_Gprs.Index].EditedFormattedValue) == true ? 4 : 0;
                int wifiValue = Convert.ToBoolean(row.Cells[Destinations_Column_Interface_Wifi.Index].EditedFormattedValue) == true ? 8 : 0;
                int ethernetValue = Convert.ToBoolean(row.Cells[Destinations_Column_Interface_Ethernet.Index].EditedFormattedValue) == true ? 16 : 0;
                int smsValue = Convert.ToBoolean(row.Cells[Destinations_Column_Interface_Sms.Index].EditedFormattedValue) == true ? 32 : 0;
                int voipValue = Convert.ToBoolean(row.Cells[Destinations_Column_Interface_Voip.Index].EditedFormattedValue) == true ? 64 : 0;
                // Voip is listed second in the sum but still contributes 64; the order of addition
                // does not change the result.
                interfaceValue =
                    (potsFlag ? 1 : 0) +
                    voipValue+
                    gsmValue +
                    gprsValue +
                    wifiValue +
                    ethernetValue +
                    smsValue;

                //Phonenumber Column
                ConfigArray[(int)parameter][3] =
                    row.Cells[Destinations_Column_PhoneNumber.Index].
                    EditedFormattedValue.ToString();

                //Ipaddress Column
                ConfigArray[(int)parameter][4] =
                    row.Cells[Destinations_Column_IpAddress.Index].
                    EditedFormattedValue.ToString();

                //Port
                ConfigArray[(int)parameter][5] =
                    row.Cells[Destinations_Column_IpPortNumber.Index].
                    EditedFormattedValue.ToString();

                //IpProtocol
                ConfigArray[(int)parameter][6] =
                   row.Cells[Destinations_Column_IpProtocol.Index].
                   EditedFormattedValue.ToString() == Resources.strUDP ? Resources.str_1: Resources.str_0;

                //Timeout
                ConfigArray[(int)parameter][7] =
                    row.Cells[Destinations_Column_Timeout.Index].
                    EditedFormattedValue.ToString();

                //Protocol       
                ConfigArray[(int)parameter][8] =
                    protocolValue.ToString(CultureInfo.InvariantCulture);

                //Interface
                ConfigArray[(int)parameter][9] =
                    interfaceValue.ToString(CultureInfo.InvariantCulture);

                // Slots 3 to 9 hold phone number, IP address, port, transport (Resources.str_1 for
                // the Resources.strUDP choice, Resources.str_0 otherwise), timeout, protocol bits
                // and interface bits; a null row ends in the catch rather than a separate check.
                return true;
            }
            catch
            {
                // As with the other readers, slots filled before a failure keep their values, so
                // false means the entry may be partly updated.
                return false;
            }
        }

        #endregion


    }
}
