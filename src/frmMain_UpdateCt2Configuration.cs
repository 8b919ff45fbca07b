/*
 * Copies one confirmed configuration setting from its form control or grid row into element 3 of
 * that parameter's row in ConfigArray. When auto-update is checked and a device is connected
 * through a port, it then writes that row to the device and keeps whatever row the write hands
 * back. UpdateConfigBusy blocks re-entry, and timers are paused for the duration; timer_Process's
 * earlier state is restored on every exit from the try block. After the write, it refreshes the
 * other tab pages and the dashboard address code. If the DHCP setting was the one changed, it
 * re-reads configuration rows 12 to 16 from the device, and it always resets the enable state of
 * the static address boxes to match the DHCP checkbox.
 */
using System;
using System.Windows.Forms;

namespace CT2ManagementTool
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Handles a confirmed edit of one parameter; e is null when called without a keypress,
        /// which counts as confirmed. The result is true when the call is skipped. Otherwise it is
        /// the last value given to returnedOk, which comes from a grid getter or from the device
        /// write, and it is false when an exception is caught.
        /// </summary>
        private bool UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS parameter, DataGridViewRow row, KeyPressEventArgs e = null)
        {
            // *** Re-entrant protection

            if (UpdateConfigBusy)
            {
                // A re-entrant call reports true even though nothing was stored, so callers cannot
                // tell a skipped update from a successful one.
                return true;
            }

            // Every return inside the try block clears this flag again. If it stayed set, each
            // later call would stop at the guard above and do nothing.
            UpdateConfigBusy = true;

            // *** Disable timers not to disturb communication

            bool timerProcessEnable = timer_Process.Enabled;

            // Only timer_Process's previous state is saved and put back by this method; nothing
            // here restores other timers.
            disableTimers();

            // Any exception thrown below is logged by the catch block, which restores
            // timer_Process and the busy flag and returns false.
            try
            {
                // *** Check if user is typing

                if ((e != null) && (e.KeyChar != '\r'))
                {
                    // Any key other than carriage return (Enter) means the operator is still
                    // typing. For example, typing 'a' returns true here with nothing stored, and
                    // pressing Enter goes on to the switch.
                    timer_Process.Enabled = timerProcessEnable;
                    UpdateConfigBusy = false;
                    return true;
                }

                // *** Update local configuration image

                bool returnedOk = true;

                // ConfigArray is indexed by the enum's integer value, and element 3 of each row
                // holds the setting's value as text, which is what the device write sends.
                switch (parameter)
                {
                    case Ct2.CONFIG_PARAMETERS.CONFIG_ADDRESCODE:
                        ConfigArray[(int)parameter][3] = textBox_SystemAddressCode.Text;
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_FRIENDLYNAME:
                        ConfigArray[(int)parameter][3] = textBox_SystemFriendlyName.Text;
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_ACKRESETCODE:
                        ConfigArray[(int)parameter][3] = textBox_SystemAckResetCode.Text;
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_TEXTMESSAGE:
                        ConfigArray[(int)parameter][3] = textBox_SystemTextMessage.Text;
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_RELAISSEQUENCE:
                        ConfigArray[(int)parameter][3] = textBox_RelaisSequence.Text;
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_POTSLOCALNUMBER:
                        // For the CT2VGW application type, this parameter is taken from the SIP
                        // callback number box instead of the POTS local number box.
                        if (m_Ct2ApplicationInfo.appType == Properties.Resources.appType_CT2VGW)
                        {
                            ConfigArray[(int)parameter][3] = textBox_SipCallbackNumber.Text;
                        }
                        else
                        {
                            ConfigArray[(int)parameter][3] = textBox_SystemPotsLocalNumber.Text;
                        }
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_POSTPREFIX:
                        ConfigArray[(int)parameter][3] = textBox_SystemPrefix.Text;
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_POSTPREFIXPAUSE:
                        ConfigArray[(int)parameter][3] = textBox_SystemPrefixPause.Text;
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_COUNTRYCODE:
                        ConfigArray[(int)parameter][3] = textBox_SystemCountryCode.Text;
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_GSMLOCALNUMBER:
                        ConfigArray[(int)parameter][3] = textBox_SystemGsmLocalNumber.Text;
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_GSMPINCODE:
                        ConfigArray[(int)parameter][3] = textBox_SystemSimPinCode.Text;
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_GPRSAPNAME:
                        ConfigArray[(int)parameter][3] = textBox_SystemApnName.Text;
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_GPRSAPNACCOUNT:
                        ConfigArray[(int)parameter][3] = textBox_SystemApnAccount.Text;
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_GPRSAPNPASSWORD:
                        ConfigArray[(int)parameter][3] = textBox_SystemApnPassword.Text;
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_ETHERNETIPADDRESS:
                        ConfigArray[(int)parameter][3] = maskedTextBox_SystemIpAddress.Text;
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_ETHERNETSUBNETMASK:
                        ConfigArray[(int)parameter][3] = maskedTextBox_SystemSubnetMask.Text;
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_ETHERNETGATEWAY:
                        ConfigArray[(int)parameter][3] = maskedTextBox_SystemDefaultGateway.Text;
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_ETHERNETDNSSERVER:
                        ConfigArray[(int)parameter][3] = maskedTextBox_SystemDnsServer.Text;
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_ETHERNETUSEDHCP:
                        // The checkbox is stored as the str_1 or str_0 resource string, and the
                        // DHCP re-read further down compares against str_1 to restore it.
                        ConfigArray[(int)parameter][3] = (checkBox_TabSystem_SystemUseDhcp.Checked) ? Properties.Resources.str_1 : Properties.Resources.str_0;
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_CCSWITCHES_HIGH:
                        // The high and low switch words are built from the same grid, with the
                        // flag choosing which half is read.
                        ConfigArray[(int)parameter][3] = GetCCSwitchesFromDatagridView(true).ToString();
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_CCSWITCHES_LOW:
                        ConfigArray[(int)parameter][3] = GetCCSwitchesFromDatagridView(false).ToString();
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_CCVALUES_LOW:
                        // The value getters receive the parameter itself and update the array on
                        // their own, so nothing is assigned here.
                        GetCCValuesFromDatagridView(parameter, false);
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_CCVALUES_HIGH:
                        GetCCValuesFromDatagridView(parameter, true);
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_PROGRAMSERVERIPADDRESS:
                        ConfigArray[(int)parameter][3] = textBox_SystemProgrammingServerAddress.Text;
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_PROGRAMSERVERPORTNUMBER:
                        ConfigArray[(int)parameter][3] = textBox_SystemProgrammingServerPort.Text;
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_PROGRAMSERVERINTERFACES:
                        // The two interface checkboxes are combined as a sum, ETH adding 16 and
                        // GSM adding 4. Both checked stores "20", only GSM stores "4", and neither
                        // stores "0".
                        int tmpEthVal = (checkBox_SystemProgrammingServerInterfaceETH.Checked) ? 16 : 0;
                        int tmpGsmVal = (checkBox_SystemProgrammingServerInterfaceGSM.Checked) ? 4 : 0;
                        ConfigArray[(int)parameter][3] = (tmpEthVal + tmpGsmVal).ToString();
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_LOGGINGSERVERIPADDRESS:
                        ConfigArray[(int)parameter][3] = textBox_SystemLoggingServerAddress.Text;
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_LOGGINGSERVERPORTNUMBER:
                        ConfigArray[(int)parameter][3] = textBox_SystemLoggingServerPort.Text;
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_LOGGINGSERVERINTERFACES:
                        // The logging server interfaces use the same encoding as the programming
                        // server: 16 for ETH plus 4 for GSM.
                        int tmpEthVal_L = (checkBox_SystemLoggingServerInterfaceETH.Checked) ? 16 : 0;
                        int tmpGsmVal_L = (checkBox_SystemLoggingServerInterfaceGSM.Checked) ? 4 : 0;
                        ConfigArray[(int)parameter][3] = (tmpEthVal_L + tmpGsmVal_L).ToString();
                        break;

                    case Ct2.CONFIG_PARAMETERS.CONFIG_VOIPGATEWAY1:
                        ConfigArray[(int)parameter][3] = textBox_VoipGateway1.Text;
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_VOIPGATEWAY2:
                        ConfigArray[(int)parameter][3] = textBox_VoipGateway2.Text;
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_VOIPGATEWAY3:
                        ConfigArray[(int)parameter][3] = textBox_VoipGateway3.Text;
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_SIPDISPLAYNAME:
                        ConfigArray[(int)parameter][3] = textBox_SipDisplayName.Text;
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_SIPUSERNAME:
                        ConfigArray[(int)parameter][3] = textBox_SipUserName.Text;
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_SIPAUTHENTICATIONNAME:
                        ConfigArray[(int)parameter][3] = textBox_SipAuthName.Text;
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_SIPAUTHENTICATIONPASSWORD:
                        ConfigArray[(int)parameter][3] = textBox_SipAuthPassword.Text;
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_SIPPBXIPADDRESS:
                        ConfigArray[(int)parameter][3] = textBox_SipPbxIpAddress.Text;
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_SIPPBXIPPORTNUMBER:
                        ConfigArray[(int)parameter][3] = textBox_SipPbxPortNumber.Text;
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_SIPREGISTRATIONTIMEOUT_SECONDS:
                        ConfigArray[(int)parameter][3] = textBox_SipRegistrationTimeout.Text;
                        break;
                    case Ct2.CONFIG_PARAMETERS.CONFIG_SIPKEEPALIVEINTERVAL_SECONDS:
                        ConfigArray[(int)parameter][3] = textBox_SipKeepAliveInterval.Text;
                        break;
                    // No control feeds these rows, but with auto-update on, the unchanged row is
                    // still sent by the write block below.
                    case Ct2.CONFIG_PARAMETERS.CONFIG_SIZE:
                    case Ct2.CONFIG_PARAMETERS.CONFIG_VERSION:
                        // *** Do nothing
                        break;
                    // Per-item parameters lie in consecutive blocks starting at 21, 56, 91, 126
                    // and 158, each as long as the matching count in m_Ct2ApplicationInfo. For
                    // example, if appALARMCAUSES were 10, parameter 30 would go to
                    // GetCASwitchesFromDatagridView and parameter 31 would match no block. A
                    // parameter outside every block leaves ConfigArray untouched and returnedOk
                    // true.
                    default:

                        // *** Calls
                        if ((int)parameter >= 21 && 
                            (int)parameter < 21 + m_Ct2ApplicationInfo.appALARMCAUSES)
                        {
                            // A false result from any of these getters does not stop the method;
                            // the write block and the refreshes below still run.
                            returnedOk = GetCASwitchesFromDatagridView(parameter, row);
                        }

                        // *** Time

                        if ((int)parameter >= 56 && 
                            (int)parameter < 56 + m_Ct2ApplicationInfo.appALARMCAUSES)
                        {
                            returnedOk = GetCAValuesFromDatagridView(parameter, row);
                        }

                        // *** Link lists

                        if ((int)parameter >= 91 &&
                            (int)parameter < 91 + m_Ct2ApplicationInfo.appNUMOFLINKLISTS)
                        {
                            returnedOk = GetLinkListFromDatagridView(parameter, row);
                        }

                        // *** Transmitters

                        if ((int)parameter >= 126 &&
                            (int)parameter < 126 + m_Ct2ApplicationInfo.appNUMOFTRANSMITTERS)
                        {
                            returnedOk = GetTransmitterFromDatagridView(parameter, row);
                        }

                        // *** Destinations

                        if ((int)parameter >= 158 &&
                            (int)parameter < 158 + m_Ct2ApplicationInfo.appNUMOFDESTINATIONS)
                        {
                            returnedOk = GetDestinationFromDatagridView(parameter, row);
                        }

                        break;
                }

                
                // *** Transmit configuration to CT2, if auto update is on

                if (checkBox_TabSettings_AutoUpdate.Checked && m_Ct2ApplicationInfo.deviceConnectedThroughPort)
                {
                    // The row is passed by ref so the device call can replace it, and the possibly
                    // changed row is stored back afterwards. returnedOk is overwritten by the
                    // write result, so a false from a grid getter is no longer returned once a
                    // write takes place.
                    setWritingLed();
                    string[] writeConfig = ConfigArray[(int)parameter];
                    returnedOk = Ct2.WriteConfigToCt2(ref m_Ct2ApplicationInfo, ref writeConfig, GLOBAL_SETTINGS_FILE);
                    ConfigArray[(int)parameter] = writeConfig;
                }


                // *** Update local contents

                UpdateOtherTabPagesContents();


                // *** Update also address code

                textBox_Dashboard_AddressCode.Text = textBox_SystemAddressCode.Text;
                // The dashboard copy is refreshed on every confirmed edit, not only for the
                // address code parameter, and the label is enabled regardless of the value.
                label_Dashboard_AddressCode.Enabled = true; // Enable it anyway


                // *** In case of using DHCP, then update local configuration parameter..
                // .. but this is not so straight forward, since all related configuration parameters must be updated

                if (checkBox_TabSettings_AutoUpdate.Checked && parameter == Ct2.CONFIG_PARAMETERS.CONFIG_ETHERNETUSEDHCP)
                {
                    // *** Update address
                    string[] tmpConfig = null;
                    // With DHCP switched on or off, the device may now hold different addressing,
                    // so rows 12 to 16 are read back one at a time through a temporary variable
                    // because the read takes the row by ref. These literal indices must stay in
                    // step with the rows shown in the boxes below.
                    tmpConfig = ConfigArray[12];
                    Ct2.ReadConfigFromCt2(ref m_Ct2ApplicationInfo, ref tmpConfig, GLOBAL_SETTINGS_FILE);
                    ConfigArray[12] = tmpConfig;

                    // *** Update net mask
                    tmpConfig = ConfigArray[13];
                    // The read results are not assigned to returnedOk, so a failed read here does
                    // not change the returned value.
                    Ct2.ReadConfigFromCt2(ref m_Ct2ApplicationInfo, ref tmpConfig, GLOBAL_SETTINGS_FILE);
                    ConfigArray[13] = tmpConfig;

                    // *** Update gateway
                    tmpConfig = ConfigArray[14];
                    Ct2.ReadConfigFromCt2(ref m_Ct2ApplicationInfo, ref tmpConfig, GLOBAL_SETTINGS_FILE);
                    ConfigArray[14] = tmpConfig;

                    // *** Update DNS
                    tmpConfig = ConfigArray[15];
                    Ct2.ReadConfigFromCt2(ref m_Ct2ApplicationInfo, ref tmpConfig, GLOBAL_SETTINGS_FILE);
                    ConfigArray[15] = tmpConfig;

                    // *** Update also the boolean
                    tmpConfig = ConfigArray[16];
                    Ct2.ReadConfigFromCt2(ref m_Ct2ApplicationInfo, ref tmpConfig, GLOBAL_SETTINGS_FILE);
                    ConfigArray[16] = tmpConfig;

                    // *** Update now
                    maskedTextBox_SystemIpAddress.Text = ConfigArray[12][3];
                    maskedTextBox_SystemSubnetMask.Text = ConfigArray[13][3];
                    maskedTextBox_SystemDefaultGateway.Text = ConfigArray[14][3];
                    maskedTextBox_SystemDnsServer.Text = ConfigArray[15][3];
                    // The checkbox is set from the value read back, so it shows what the device
                    // reports rather than what was just entered.
                    checkBox_TabSystem_SystemUseDhcp.Checked = (ConfigArray[16][3] == Properties.Resources.str_1);                    
                }


                // *** Update enable state if DHCP was used
                
                maskedTextBox_SystemIpAddress.Enabled = !checkBox_TabSystem_SystemUseDhcp.Checked;
                // Runs after every confirmed edit: the static address fields can be edited only
                // while DHCP is unchecked, including when the checkbox state was just taken from
                // the device.
                maskedTextBox_SystemSubnetMask.Enabled = !checkBox_TabSystem_SystemUseDhcp.Checked;
                maskedTextBox_SystemDefaultGateway.Enabled = !checkBox_TabSystem_SystemUseDhcp.Checked;
                maskedTextBox_SystemDnsServer.Enabled = !checkBox_TabSystem_SystemUseDhcp.Checked;


                // *** Back to previous timer enable states

                timer_Process.Enabled = timerProcessEnable;
                // Clearing the flag only after the timer is restored means that no nested update
                // can start while this one is still finishing.
                UpdateConfigBusy = false;

                // The returned value reflects only the last step that assigned returnedOk, either
                // a grid getter or the device write.
                return returnedOk;
            }
            catch (Exception Ex)
            {
                // *** Write to log file

                Ct2.LogError((Ex), GLOBAL_SETTINGS_FILE);
                
                // The catch path undoes the same state as the normal path, so the form stays
                // usable and timer_Process returns to its earlier state after a failure.
                timer_Process.Enabled = timerProcessEnable;
                UpdateConfigBusy = false;

                // Callers get false both for logged exceptions and for a failed getter or write,
                // with no way to tell these apart.
                return false;
            }
        }
    }
}
