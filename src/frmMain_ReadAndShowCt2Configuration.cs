/*
 * Reads the unit's configuration rows into ConfigArray and shows them: the CC and CA switch and
 * value grids, the transmitter, destination and link-list grids and the System, SIP and External
 * controls. It is the reverse of the Get*FromDatagridView helpers and of UpdateCt2Configuration.
 * The grid rows are made here, one per item the unit counts, and only made again when a count
 * changes, so rows hidden by AdjustCLientToolVisibility stay hidden on a re-read.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using CT2ManagementTool.Properties;

namespace CT2ManagementTool
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// ALL reads every row (ConfigArray is built anew), TRANSMITTERS and DESTINATIONS only their
        /// block, and only that part is shown. Without a port connection nothing is read and
        /// ConfigArray is shown as it is. True when everything was read and shown.
        /// </summary>
        private bool ReadAndShowCt2Configuration(Ct2.Catagory catagory)
        {
            // The grid and control handlers go through UpdateCt2Configuration, which does nothing
            // while this flag is set, so filling the controls writes nothing back to the unit.
            bool busy = UpdateConfigBusy;
            UpdateConfigBusy = true;
            try
            {
                if (m_Ct2ApplicationInfo.deviceConnectedThroughPort)
                {
                    int first = 0, last = (int)Ct2.CONFIG_PARAMETERS.CONFIG_SIPKEEPALIVEINTERVAL_SECONDS;
                    if (catagory == Ct2.Catagory.ALL)
                    {
                        ConfigArray.Clear();
                        for (int id = first; id <= last; id++)
                        {
                            ConfigArray.Add(new string[] { Resources.ini_CFG, id.ToString(), "R" });
                        }
                    }
                    else if (catagory == Ct2.Catagory.TRANSMITTERS)
                    {
                        first = (int)Ct2.CONFIG_PARAMETERS.CONFIG_PARAMETER_TR01ID;
                        last = first + m_Ct2ApplicationInfo.appNUMOFTRANSMITTERS - 1;
                    }
                    else
                    {
                        first = (int)Ct2.CONFIG_PARAMETERS.CONFIG_PARAMETER_PO1NO;
                        last = first + m_Ct2ApplicationInfo.appNUMOFDESTINATIONS - 1;
                    }
                    for (int id = first; id <= last; id++)
                    {
                        string[] row = ConfigArray[id];
                        if (!Ct2.ReadConfigFromCt2(ref m_Ct2ApplicationInfo, ref row, GLOBAL_SETTINGS_FILE))
                        {
                            return false;
                        }
                        ConfigArray[id] = row;
                    }
                }

                if (catagory != Ct2.Catagory.DESTINATIONS)
                {
                    // The speech id choices depend on the firmware version and must be there
                    // before the cells take one of them.
                    AdjustVersionDependentStuf();
                    CreateRows(dataGridView_Transmitters, m_Ct2ApplicationInfo.appNUMOFTRANSMITTERS, Transmitters_Column_Number, null, null);
                    foreach (DataGridViewRow r in dataGridView_Transmitters.Rows)
                    {
                        string[] v = ConfigArray[(int)Ct2.CONFIG_PARAMETERS.CONFIG_PARAMETER_TR01ID + r.Index];
                        r.Cells[Transmitters_Column_Code.Index].Value = v[3];
                        r.Cells[Transmitters_Column_Type.Index].Value = ComboItem(Transmitters_Column_Type, v[4]);
                        r.Cells[Transmitters_Column_TransmitterFunction.Index].Value = ComboItem(Transmitters_Column_TransmitterFunction, v[5]);
                        r.Cells[Transmitters_Column_Text.Index].Value = v[6];
                        r.Cells[Transmitters_Column_SpeechId.Index].Value = ComboItem(Transmitters_Column_SpeechId, v[7]);
                        r.Cells[Transmitters_Column_SpeechChars.Index].Value = v[8];
                        r.Cells[Transmitters_Column_RemoteControlled.Index].Value = v[9] == Resources.str_1;
                        r.Cells[Transmitters_Column_LinkList.Index].Value = v[10] == Resources.str_0 ? Resources.strAUTO : v[10];
                        r.Cells[Transmitters_Column_TransmitterAction.Index].Value = ComboItem(Transmitters_Column_TransmitterAction, v[11]);
                    }
                }

                if (catagory != Ct2.Catagory.TRANSMITTERS)
                {
                    // Protocol and interface columns in bit order (bit 0 = 1, bit 1 = 2, ...).
                    DataGridViewColumn[] protocols =
                    {
                        Destinations_Column_Protocol_DirectCare, Destinations_Column_Protocol_Bosch, Destinations_Column_Protocol_Ctc,
                        Destinations_Column_Protocol_Estafette, Destinations_Column_Protocol_ContactId,
                        Destinations_Column_Protocol_SiaDc09, Destinations_Column_Protocol_Scaip
                    };
                    DataGridViewColumn[] interfaces =
                    {
                        Destinations_Column_Interface_Pots, Destinations_Column_Interface_Gsm, Destinations_Column_Interface_Gprs,
                        Destinations_Column_Interface_Wifi, Destinations_Column_Interface_Ethernet, Destinations_Column_Interface_Sms,
                        Destinations_Column_Interface_Voip
                    };
                    CreateRows(dataGridView_Destinations, m_Ct2ApplicationInfo.appNUMOFDESTINATIONS, Destinations_Column_Number, null, null);
                    foreach (DataGridViewRow r in dataGridView_Destinations.Rows)
                    {
                        string[] v = ConfigArray[(int)Ct2.CONFIG_PARAMETERS.CONFIG_PARAMETER_PO1NO + r.Index];
                        long protocolBits = Number(v[8]), interfaceBits = Number(v[9]);
                        r.Cells[Destinations_Column_PhoneNumber.Index].Value = v[3];
                        r.Cells[Destinations_Column_IpAddress.Index].Value = v[4];
                        r.Cells[Destinations_Column_IpPortNumber.Index].Value = v[5];
                        r.Cells[Destinations_Column_IpProtocol.Index].Value = v[6] == Resources.str_1 ? Resources.Ct2_IPPROTOCOL_UDP : Resources.Ct2_IPPROTOCOL_TCP;
                        r.Cells[Destinations_Column_Timeout.Index].Value = v[7];
                        for (int b = 0; b < 7; b++)
                        {
                            r.Cells[protocols[b].Index].Value = ((protocolBits >> b) & 1) == 1;
                            r.Cells[interfaces[b].Index].Value = ((interfaceBits >> b) & 1) == 1;
                        }
                    }
                }

                if (catagory == Ct2.Catagory.ALL)
                {
                    // CC switch i is bit i % 32 of the low (0-31) or high (32-63) switch word.
                    CreateRows(dataGridView_CCSwitches, m_Ct2ApplicationInfo.appCCSWITCHES, CCSwitches_Column_Number, CCSwitches_Column_Description, Resources.Ct2_CCS);
                    foreach (DataGridViewRow r in dataGridView_CCSwitches.Rows)
                    {
                        long word = Number(ConfigArray[(int)Ct2.CONFIG_PARAMETERS.CONFIG_CCSWITCHES_LOW + r.Index / 32][3]);
                        r.Cells[CCSwitches_Column_Value.Index].Value = ((word >> (r.Index % 32)) & 1) == 1;
                    }

                    // CC value i is slot 3 + i % 16 of the low (0-15) or high (16-31) value row.
                    CreateRows(dataGridView_CCValues, m_Ct2ApplicationInfo.appCCVALUES, CCValues_Column_Number, CCValues_Column_Description, Resources.Ct2_CCV);
                    foreach (DataGridViewRow r in dataGridView_CCValues.Rows)
                    {
                        r.Cells[CCValues_Column_Value.Index].Value = ConfigArray[(int)Ct2.CONFIG_PARAMETERS.CONFIG_CCVALUES_LOW + r.Index / 16][3 + r.Index % 16];
                    }

                    // One row per alarm cause: 32 switch bits, 16 values and the 16 destinations
                    // of the link list with the same number.
                    CreateRows(dataGridView_CASwitches, m_Ct2ApplicationInfo.appALARMCAUSES, CASwitches_Column_Number, CASwitches_Column_Cause, Resources.Ct2_ALARMCAUSE_);
                    foreach (DataGridViewRow r in dataGridView_CASwitches.Rows)
                    {
                        long word = Number(ConfigArray[(int)Ct2.CONFIG_PARAMETERS.CONFIG_PARAMETER_CADISABLE + r.Index][3]);
                        for (int i = 0; i < 32; i++)
                        {
                            r.Cells[CASwitches_Column_CAS01.Index + i].Value = ((word >> i) & 1) == 1;
                        }
                    }
                    CreateRows(dataGridView_CAValues, m_Ct2ApplicationInfo.appALARMCAUSES, CAValues_Column_Number, CAValues_Column_Cause, Resources.Ct2_ALARMCAUSE_);
                    foreach (DataGridViewRow r in dataGridView_CAValues.Rows)
                    {
                        for (int i = 0; i < 16; i++)
                        {
                            r.Cells[CAValues_Column_CAV01.Index + i].Value = ConfigArray[(int)Ct2.CONFIG_PARAMETERS.CONFIG_PARAMETER_CAATIME + r.Index][3 + i];
                        }
                    }
                    CreateRows(dataGridView_LinkList, m_Ct2ApplicationInfo.appNUMOFLINKLISTS, LinkList_Column_Number, LinkList_Column_Description, Resources.Ct2_ALARMCAUSE_);
                    foreach (DataGridViewRow r in dataGridView_LinkList.Rows)
                    {
                        for (int i = 0; i < 16; i++)
                        {
                            r.Cells[LinkList_Column_PhoneNr_1.Index + i].Value = ConfigArray[(int)Ct2.CONFIG_PARAMETERS.CONFIG_PARAMETER_LL01T01 + r.Index][3 + i];
                        }
                    }

                    // *** System, SIP and External settings (the boxes UpdateCt2Configuration reads)

                    textBox_SystemAddressCode.Text = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_ADDRESCODE);
                    textBox_SystemFriendlyName.Text = m_Ct2ApplicationInfo.appFriendlyname = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_FRIENDLYNAME);
                    textBox_SystemAckResetCode.Text = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_ACKRESETCODE);
                    textBox_SystemTextMessage.Text = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_TEXTMESSAGE);
                    textBox_RelaisSequence.Text = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_RELAISSEQUENCE);
                    // The CT2VGW edits this number in the SIP callback box, the other types in the POTS box.
                    textBox_SystemPotsLocalNumber.Text = textBox_SipCallbackNumber.Text = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_POTSLOCALNUMBER);
                    textBox_SystemPrefix.Text = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_POSTPREFIX);
                    textBox_SystemPrefixPause.Text = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_POSTPREFIXPAUSE);
                    textBox_SystemCountryCode.Text = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_COUNTRYCODE);
                    textBox_SystemGsmLocalNumber.Text = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_GSMLOCALNUMBER);
                    textBox_SystemSimPinCode.Text = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_GSMPINCODE);
                    textBox_SystemApnName.Text = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_GPRSAPNAME);
                    textBox_SystemApnAccount.Text = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_GPRSAPNACCOUNT);
                    textBox_SystemApnPassword.Text = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_GPRSAPNPASSWORD);
                    maskedTextBox_SystemIpAddress.Text = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_ETHERNETIPADDRESS);
                    maskedTextBox_SystemSubnetMask.Text = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_ETHERNETSUBNETMASK);
                    maskedTextBox_SystemDefaultGateway.Text = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_ETHERNETGATEWAY);
                    maskedTextBox_SystemDnsServer.Text = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_ETHERNETDNSSERVER);
                    checkBox_TabSystem_SystemUseDhcp.Checked = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_ETHERNETUSEDHCP) == Resources.str_1;
                    maskedTextBox_SystemIpAddress.Enabled = !checkBox_TabSystem_SystemUseDhcp.Checked;
                    maskedTextBox_SystemSubnetMask.Enabled = !checkBox_TabSystem_SystemUseDhcp.Checked;
                    maskedTextBox_SystemDefaultGateway.Enabled = !checkBox_TabSystem_SystemUseDhcp.Checked;
                    maskedTextBox_SystemDnsServer.Enabled = !checkBox_TabSystem_SystemUseDhcp.Checked;
                    // Server interfaces: ETH adds 16, GSM adds 4.
                    textBox_SystemProgrammingServerAddress.Text = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_PROGRAMSERVERIPADDRESS);
                    textBox_SystemProgrammingServerPort.Text = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_PROGRAMSERVERPORTNUMBER);
                    checkBox_SystemProgrammingServerInterfaceETH.Checked = (Number(ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_PROGRAMSERVERINTERFACES)) & 16) != 0;
                    checkBox_SystemProgrammingServerInterfaceGSM.Checked = (Number(ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_PROGRAMSERVERINTERFACES)) & 4) != 0;
                    textBox_SystemLoggingServerAddress.Text = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_LOGGINGSERVERIPADDRESS);
                    textBox_SystemLoggingServerPort.Text = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_LOGGINGSERVERPORTNUMBER);
                    checkBox_SystemLoggingServerInterfaceETH.Checked = (Number(ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_LOGGINGSERVERINTERFACES)) & 16) != 0;
                    checkBox_SystemLoggingServerInterfaceGSM.Checked = (Number(ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_LOGGINGSERVERINTERFACES)) & 4) != 0;
                    textBox_VoipGateway1.Text = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_VOIPGATEWAY1);
                    textBox_VoipGateway2.Text = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_VOIPGATEWAY2);
                    textBox_VoipGateway3.Text = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_VOIPGATEWAY3);
                    textBox_SipDisplayName.Text = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_SIPDISPLAYNAME);
                    textBox_SipUserName.Text = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_SIPUSERNAME);
                    textBox_SipAuthName.Text = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_SIPAUTHENTICATIONNAME);
                    textBox_SipAuthPassword.Text = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_SIPAUTHENTICATIONPASSWORD);
                    textBox_SipPbxIpAddress.Text = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_SIPPBXIPADDRESS);
                    textBox_SipPbxPortNumber.Text = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_SIPPBXIPPORTNUMBER);
                    textBox_SipRegistrationTimeout.Text = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_SIPREGISTRATIONTIMEOUT_SECONDS);
                    textBox_SipKeepAliveInterval.Text = ConfigValue(Ct2.CONFIG_PARAMETERS.CONFIG_SIPKEEPALIVEINTERVAL_SECONDS);
                    textBox_Dashboard_AddressCode.Text = textBox_SystemAddressCode.Text;
                    label_Dashboard_AddressCode.Enabled = true;
                    // External inputs, relais and the logging interval/ping-only come from the grids.
                    UpdateOtherTabPagesContents();
                }

                m_Ct2ApplicationInfo.deviceConfigurationRead = true;
                return true;
            }
            catch (Exception error)
            {
                Ct2.LogError(error, GLOBAL_SETTINGS_FILE);
                return false;
            }
            finally
            {
                UpdateConfigBusy = busy;
            }
        }

        //-----------------------------------------------------------------------------------
        private string ConfigValue(Ct2.CONFIG_PARAMETERS parameter)
        {
            return ConfigArray[(int)parameter][3];
        }

        /// <summary>A number the unit sent; an empty field counts as 0.</summary>
        private static long Number(string text)
        {
            long value;
            long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
            return value;
        }

        /// <summary>
        /// Gives the grid count rows (made again only when the count differs) numbered from 1, with
        /// the label resource labelKey + number in the label column when there is one.
        /// </summary>
        private static void CreateRows(DataGridView grid, int count, DataGridViewColumn number, DataGridViewColumn label, string labelKey)
        {
            if (grid.Rows.Count != count)
            {
                grid.Rows.Clear();
                if (count > 0)
                {
                    grid.Rows.Add(count);
                }
            }
            foreach (DataGridViewRow row in grid.Rows)
            {
                row.Cells[number.Index].Value = (row.Index + 1).ToString();
                if (label != null)
                {
                    row.Cells[label.Index].Value = Ct2.GetResourceString(labelKey + (row.Index + 1).ToString());
                }
            }
        }

        /// <summary>
        /// The combo item at the index the unit sent; an index past the items (255 = none) gives the
        /// "-" item where the column has one, else an empty cell.
        /// </summary>
        private static object ComboItem(DataGridViewComboBoxColumn column, string index)
        {
            long i = Number(index);
            return (i < column.Items.Count) ? column.Items[(int)i] : (column.Items.Contains("-") ? "-" : null);
        }
    }
}
