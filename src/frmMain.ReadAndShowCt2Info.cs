/*
 * Reads a connected unit's identity, version, counts, field sizes and hardware options into the
 * shared m_Ct2ApplicationInfo, then applies those sizes as input limits on the form's text boxes
 * and grid columns and lists the key facts in the dashboard grid. It also sets the CSV export path
 * and the record batch size used when sending, so these keep their earlier values until
 * ReadAndShowCt2Info succeeds. ShowInfo renders one transmitter report, given as a string array
 * with fixed field positions, into the transmitter text boxes. It also sets the learn or test
 * result label, depending on the shared processState.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Security.AccessControl;
using System.Security.Principal;
using CyUSB;
using AutoUpdaterDotNET;
using CT2ManagementTool.Properties;

namespace CT2ManagementTool
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Returns true only when the unit is connected, the read succeeds and every record is
		/// handled. Any exception, including an unknown parameter id, is logged and yields false.
		/// In that case the fields assigned so far stay changed and the grid may already be
		/// cleared.
		/// </summary>
		private bool ReadAndShowCt2Info()
		{
			try
			{
				var infoFound = false;
				// Cleared first, so a failed read or a reply without this item leaves 0 rather
				// than the previous unit's value.
				m_Ct2ApplicationInfo.appPSOCDEVICEID = 0;
				// The && short-circuits, so nothing is read from the unit when no port connection
				// exists.
				if ((m_Ct2ApplicationInfo.deviceConnectedThroughPort) &&
				    (Ct2.ReadALlInfoFromCt2(ref m_Ct2ApplicationInfo, ref InfoArray, GLOBAL_SETTINGS_FILE)))
				{
					dataGridView_Info.Rows.Clear();
					textBox_Dashboard_SpeechInfo.Visible = false;
					// Each record holds the parameter id as text in element 1 and its value as
					// text in element 2. Non-numeric or negative text makes Convert throw, which
					// aborts the whole read through the catch below.
					foreach (var buffer in InfoArray)
					{
						switch ((Ct2.INFO_PARAMETERS) Convert.ToInt16(buffer[1]))
						{
							case Ct2.INFO_PARAMETERS.INFO_VERSION:
								m_Ct2ApplicationInfo.appConfigVersion = Convert.ToUInt16(buffer[2]);
								break;
							case Ct2.INFO_PARAMETERS.INFO_APP_SERIALNUMBER:
								m_Ct2ApplicationInfo.appSerial = buffer[2];
								break;
							case Ct2.INFO_PARAMETERS.INFO_APP_MAJOR_VERSION:
								m_Ct2ApplicationInfo.appVersionMajor = buffer[2];
								break;
							case Ct2.INFO_PARAMETERS.INFO_APP_MINOR_VERSION:
								m_Ct2ApplicationInfo.appVersionMinor = buffer[2];
								break;
							case Ct2.INFO_PARAMETERS.INFO_APP_BUILD_VERSION:
								m_Ct2ApplicationInfo.appVersionBuild = buffer[2];
								break;
							case Ct2.INFO_PARAMETERS.INFO_APP_COUNTRY:
								m_Ct2ApplicationInfo.appCountry = buffer[2];
								break;
							case Ct2.INFO_PARAMETERS.INFO_COUNT_CC_SWITCHES:
								m_Ct2ApplicationInfo.appCCSWITCHES = Convert.ToUInt16(buffer[2]);
								break;
							case Ct2.INFO_PARAMETERS.INFO_COUNT_CC_VALUES:
								m_Ct2ApplicationInfo.appCCVALUES = Convert.ToUInt16(buffer[2]);
								break;
							case Ct2.INFO_PARAMETERS.INFO_COUNT_CA_SWITCHES:
								m_Ct2ApplicationInfo.appCASWITCHES = Convert.ToUInt16(buffer[2]);
								break;
							case Ct2.INFO_PARAMETERS.INFO_COUNT_CA_VALUES:
								m_Ct2ApplicationInfo.appCAVALUES = Convert.ToUInt16(buffer[2]);
								break;
							case Ct2.INFO_PARAMETERS.INFO_COUNT_ALARM_CAUSES:
								m_Ct2ApplicationInfo.appALARMCAUSES = Convert.ToUInt16(buffer[2]); // is not visible on dashboard
								break;
							case Ct2.INFO_PARAMETERS.INFO_COUNT_TRANSMITTERS:
								m_Ct2ApplicationInfo.appNUMOFTRANSMITTERS = Convert.ToUInt16(buffer[2]);
								break;
							case Ct2.INFO_PARAMETERS.INFO_COUNT_DESTINATIONS:
								m_Ct2ApplicationInfo.appNUMOFDESTINATIONS = Convert.ToUInt16(buffer[2]);
								break;
							case Ct2.INFO_PARAMETERS.INFO_COUNT_DESTINATIONLISTS:
								m_Ct2ApplicationInfo.appNUMOFLINKLISTS = Convert.ToUInt16(buffer[2]);
								break;
							case Ct2.INFO_PARAMETERS.INFO_SIZE_SERIALNUMBER:
								m_Ct2ApplicationInfo.appSERIALNUMBERSIZE = Convert.ToUInt16(buffer[2]); // is not visible on dashboard
								break;
							case Ct2.INFO_PARAMETERS.INFO_SIZE_ADDRESSCODE:
								m_Ct2ApplicationInfo.appADDRESCODESIZE = Convert.ToUInt16(buffer[2]);
								break;
							case Ct2.INFO_PARAMETERS.INFO_SIZE_ACKCODE:
								m_Ct2ApplicationInfo.appACKCODESIZE = Convert.ToUInt16(buffer[2]);
								break;
							case Ct2.INFO_PARAMETERS.INFO_SIZE_TEXTMESSAGE:
								m_Ct2ApplicationInfo.appTEXTMESSAGESIZE = Convert.ToUInt16(buffer[2]);
								break;
							case Ct2.INFO_PARAMETERS.INFO_SIZE_GSMPIN_CODE:
								m_Ct2ApplicationInfo.appGSMPINCODESIZE = Convert.ToUInt16(buffer[2]); // is not visible on dashboard
								break;
							case Ct2.INFO_PARAMETERS.INFO_SIZE_RELAISSEQUENCE:
								m_Ct2ApplicationInfo.appRELAISSEQUENCESIZE = Convert.ToUInt16(buffer[2]);
								break;
							case Ct2.INFO_PARAMETERS.INFO_SIZE_TRANSMITTERCODE:
								m_Ct2ApplicationInfo.appTRANSMITTERCODESIZE = Convert.ToUInt16(buffer[2]);
								break;
							case Ct2.INFO_PARAMETERS.INFO_SIZE_TRANSMITTERTEXT:
								m_Ct2ApplicationInfo.appTRANSMITTERTEXTSIZE = Convert.ToUInt16(buffer[2]);
								break;
							case Ct2.INFO_PARAMETERS.INFO_SIZE_TRANSMITTERSPEECHCHARS:
								m_Ct2ApplicationInfo.appTRANSMITTERSPEECHCHARSSIZE = Convert.ToUInt16(buffer[2]);
								break;
							case Ct2.INFO_PARAMETERS.INFO_SIZE_POTSPREFIX:
								m_Ct2ApplicationInfo.appPOTSPREFIXSIZE = Convert.ToUInt16(buffer[2]);
								break;
							case Ct2.INFO_PARAMETERS.INFO_SIZE_DESTINATION_PHONENUMBER:
								m_Ct2ApplicationInfo.appPHONENUMBERSIZE = Convert.ToUInt16(buffer[2]);
								break;
							case Ct2.INFO_PARAMETERS.INFO_SIZE_DESTINATION_IPADDRESS:
								m_Ct2ApplicationInfo.appIPADDRESSSIZE = Convert.ToUInt16(buffer[2]);
								break;
							case Ct2.INFO_PARAMETERS.INFO_SIZE_DESTINATIONLIST:
								m_Ct2ApplicationInfo.appLINKLISTSIZE = Convert.ToUInt16(buffer[2]);
								break;
							case Ct2.INFO_PARAMETERS.INFO_HARDWARE_OPTIONS:
								m_Ct2ApplicationInfo.appHARDWAREOPTIONS = Convert.ToUInt16(buffer[2]);
								break;
							case Ct2.INFO_PARAMETERS.INFO_SIZE_FRIENDLYNAME:
								m_Ct2ApplicationInfo.appFRIENDLYNAMESIZE = Convert.ToUInt16(buffer[2]);
								break;
							case Ct2.INFO_PARAMETERS.INFO_SPEECH_OK:
								// Speech counts as available only when the value is exactly 1; any
								// other number means no speech.
								m_Ct2ApplicationInfo.appSPEECHOK = Convert.ToUInt16(buffer[2]) == 1;
								break;
							case Ct2.INFO_PARAMETERS.INFO_SPEECH_LANGUAGE:
								// The value indexes SPEECH_LANGUAGES, so an index outside that
								// array throws and fails the read. The text chosen below uses
								// appSPEECHOK, so it reflects this read only if the INFO_SPEECH_OK
								// record came earlier in InfoArray.
								m_Ct2ApplicationInfo.appSPEECHLANGUAGE = Ct2.SPEECH_LANGUAGES[Convert.ToUInt16(buffer[2])];
								if (m_Ct2ApplicationInfo.appSPEECHOK)
								{
									textBox_Dashboard_SpeechInfo.Text = Resources.strSpeechLanguage + m_Ct2ApplicationInfo.appSPEECHLANGUAGE;
									textBox_Dashboard_SpeechInfo.ForeColor = Color.Green;
								}
								else
								{
									textBox_Dashboard_SpeechInfo.Text = Resources.strNOSpeechAvailableInCT2;
									textBox_Dashboard_SpeechInfo.ForeColor = Color.Red;
								}
								textBox_Dashboard_SpeechInfo.Visible = true;
								break;
							case Ct2.INFO_PARAMETERS.INFO_PSOC_DEVICE_ID:
								m_Ct2ApplicationInfo.appPSOCDEVICEID = Convert.ToUInt32(buffer[2]);
								break;
							// These ids carry nothing used here; they are listed so they do not
							// reach the default case.
							case Ct2.INFO_PARAMETERS.INFO_COUNT:
								break;
							case Ct2.INFO_PARAMETERS.INFO_APP_NAME:
								break;
							case Ct2.INFO_PARAMETERS.NUM_OF_INFO_ITEMS:
								break;
							default:
								// Any id not listed above ends the read; the catch logs it and the
								// method returns false.
								throw new ArgumentOutOfRangeException();
						}					
					}
					// Built only after the loop, from the major, minor and build strings collected
					// above, joined with resource separators.
					m_Ct2ApplicationInfo.appVersion = Resources.strV + m_Ct2ApplicationInfo.appVersionMajor + Resources.strDot + m_Ct2ApplicationInfo.appVersionMinor + Resources.strSpace + Resources.strOpenHook + Resources.strBuild + Resources.strSpace + m_Ct2ApplicationInfo.appVersionBuild + Resources.strCloseHook;
					// Input limits come from the sizes just read, and several fields share one
					// size. All phone number boxes and the phone number column use the phone
					// number size. APN account and password use the address code size, and the SIP
					// name and password fields use the friendly name size. A size that was not
					// reported stays at its earlier value. For a TextBox, a MaxLength of 0 means
					// no explicit limit.
					textBox_SystemAddressCode.MaxLength = (int) m_Ct2ApplicationInfo.appADDRESCODESIZE;
					textBox_SystemAckResetCode.MaxLength = (int) m_Ct2ApplicationInfo.appACKCODESIZE;
					textBox_SystemTextMessage.MaxLength = (int) m_Ct2ApplicationInfo.appTEXTMESSAGESIZE;
					textBox_TabDebug_GsmTextMessage.MaxLength = (int) m_Ct2ApplicationInfo.appTEXTMESSAGESIZE;
					textBox_TabDebug_GsmPhoneNumber.MaxLength = (int) m_Ct2ApplicationInfo.appPHONENUMBERSIZE;
					textBox_TabDebug_PotsPhoneNumber.MaxLength = (int) m_Ct2ApplicationInfo.appPHONENUMBERSIZE;
					textBox_TabDebug_VoIPPhonenumber.MaxLength = (int) m_Ct2ApplicationInfo.appPHONENUMBERSIZE;
					textBox_SystemPotsLocalNumber.MaxLength = (int) m_Ct2ApplicationInfo.appPHONENUMBERSIZE;
					textBox_SipCallbackNumber.MaxLength = (int) m_Ct2ApplicationInfo.appPHONENUMBERSIZE;
					textBox_SystemGsmLocalNumber.MaxLength = (int) m_Ct2ApplicationInfo.appPHONENUMBERSIZE;
					textBox_SystemSimPinCode.MaxLength = (int) m_Ct2ApplicationInfo.appGSMPINCODESIZE;
					textBox_SystemApnName.MaxLength = (int) m_Ct2ApplicationInfo.appFRIENDLYNAMESIZE;
					textBox_SystemApnAccount.MaxLength = (int) m_Ct2ApplicationInfo.appADDRESCODESIZE;
					textBox_SystemApnPassword.MaxLength = (int) m_Ct2ApplicationInfo.appADDRESCODESIZE;
					textBox_RelaisSequence.MaxLength = (int) m_Ct2ApplicationInfo.appRELAISSEQUENCESIZE;
					Transmitters_Column_Code.MaxInputLength = (int) m_Ct2ApplicationInfo.appTRANSMITTERCODESIZE;
					Transmitters_Column_Text.MaxInputLength = (int) m_Ct2ApplicationInfo.appTRANSMITTERTEXTSIZE;
					Transmitters_Column_SpeechChars.MaxInputLength = (int) m_Ct2ApplicationInfo.appTRANSMITTERSPEECHCHARSSIZE;
					textBox_SystemPrefix.MaxLength = (int) m_Ct2ApplicationInfo.appPOTSPREFIXSIZE;
					Destinations_Column_PhoneNumber.MaxInputLength = (int) m_Ct2ApplicationInfo.appPHONENUMBERSIZE;
					Destinations_Column_IpAddress.MaxInputLength = (int) m_Ct2ApplicationInfo.appIPADDRESSSIZE;
					textBox_SystemFriendlyName.MaxLength = (int) m_Ct2ApplicationInfo.appFRIENDLYNAMESIZE;
					textBox_VoipGateway1.MaxLength = (int) m_Ct2ApplicationInfo.appIPADDRESSSIZE;
					textBox_VoipGateway2.MaxLength = (int) m_Ct2ApplicationInfo.appIPADDRESSSIZE;
					textBox_VoipGateway3.MaxLength = (int) m_Ct2ApplicationInfo.appIPADDRESSSIZE;
					textBox_SipAuthName.MaxLength = (int) m_Ct2ApplicationInfo.appFRIENDLYNAMESIZE;
					textBox_SipAuthPassword.MaxLength = (int) m_Ct2ApplicationInfo.appFRIENDLYNAMESIZE;
					textBox_SipDisplayName.MaxLength = (int) m_Ct2ApplicationInfo.appFRIENDLYNAMESIZE;
					textBox_SipPbxIpAddress.MaxLength = (int) m_Ct2ApplicationInfo.appIPADDRESSSIZE;
					textBox_SipUserName.MaxLength = (int) m_Ct2ApplicationInfo.appFRIENDLYNAMESIZE;
					textBox_SystemLoggingServerAddress.MaxLength = (int) m_Ct2ApplicationInfo.appIPADDRESSSIZE;
					textBox_SystemProgrammingServerAddress.MaxLength = (int) m_Ct2ApplicationInfo.appIPADDRESSSIZE;
					Refresh();
					// The path is the storage folder, a backslash, type plus serial, an
					// underscore, the export file number and the CSV extension. appType is not
					// assigned in the loop above, so it comes from the preceding read.
					m_CsvExportFile = textBox_Dasboard_StorageLocation.Text + Resources.strBackslash + m_Ct2ApplicationInfo.appType + m_Ct2ApplicationInfo.appSerial + Resources.strUnderscore + m_CsvExportFileNumber.ToString() + Resources.ext_csv;
					m_Ct2ApplicationInfo.deviceIdentified = true;
					// When version < 2.2.8 then we send 16 records at once, otherwise 4
					NumOfRecordsToSendAtOnce =
						CalculateVersionValue(m_Ct2ApplicationInfo.appVersionMajor, m_Ct2ApplicationInfo.appVersionMinor,
							m_Ct2ApplicationInfo.appVersionBuild) < CalculateVersionValue("2", "2", "8")
							? 16
							: 4;
					// Show hardware and software info in Dashboard tab
					dataGridView_Info.Rows.Add(new object[] { Resources.strType, m_Ct2ApplicationInfo.appType });
					dataGridView_Info.Rows.Add(new object[] { Resources.strDescription, m_Ct2ApplicationInfo.appDescription });
					// Each bit of appHARDWAREOPTIONS adds one option name followed by a comma and
					// a space. The names are listed in this fixed order, not in bit order. For
					// example, 25 (bits 1, 8 and 16) gives the ISM868 receiver, then the phone
					// line, then GSM. Bits above 128 are ignored.
					var optionsString = ((m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 8) > 0 ? Resources.strISM868Receiver + Resources.strComma + Resources.strSpace : "") +
					                    ((m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 1) > 0 ? Resources.strPhoneline + Resources.strComma + Resources.strSpace : "") +
										((m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 16) > 0 ? Resources.strGSM + Resources.strComma + Resources.strSpace  : "") +
										((m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 2) > 0 ? Resources.strEthernet + Resources.strComma + Resources.strSpace : "") +
										((m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 4) > 0 ? Resources.strBluetoothLowEnergy + Resources.strComma + Resources.strSpace : "") +
										((m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 32) > 0 ? Resources.strWiFi + Resources.strComma + Resources.strSpace : "") +
										((m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 64) > 0 ? Resources.strExternalIO + Resources.strComma + Resources.strSpace  : "") +
										((m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 128) > 0 ? Resources.strVoIP + Resources.strComma + Resources.strSpace : "");
					// Only when something was appended: the trailing space is trimmed first, then
					// the trailing comma. An empty option list stays empty.
					if (optionsString.Length > 2)
					{				
						optionsString = optionsString.Trim(' ').Trim(Resources.chrComma);
					}
					dataGridView_Info.Rows.Add(new object[] { Resources.strOptions, optionsString });
					dataGridView_Info.Rows.Add(new object[] { Resources.strSerialNumber, m_Ct2ApplicationInfo.appSerial });
					dataGridView_Info.Rows.Add(new object[] { Resources.strVersion, m_Ct2ApplicationInfo.appVersion });
					dataGridView_Info.Rows.Add(new object[] { Resources.strCountry, m_Ct2ApplicationInfo.appCountry });
					// Set last, so true means the limits, the export path, the batch size and the
					// grid were all updated.
					infoFound = true;
				}
				return infoFound;
			}
			catch (Exception error)
			{
				// Any failure is logged to the settings-based log and reported as false. Callers
				// see no exception.
				Ct2.LogError(error, GLOBAL_SETTINGS_FILE);
				return false;
			}
		}

		/// <summary>
		/// Reads fixed positions in buffer: 4 is the id, 16 the type, 14 the message type, 10 the
		/// button flag, 6 the alarm state and 34 the channel. Positions 26 and 28 hold RSSI, 32 the
		/// battery voltage, 8 the low battery flag, 30 the temperature and 36 the known flag. A
		/// short array or non-numeric text outside the try blocks throws to the caller. testMode
		/// true suppresses the red already-added and unknown messages.
		/// </summary>
		private void ShowInfo(string[] buffer, Boolean testMode)
		{
			textBox_TxId.Text = (buffer[4]);
			// Show type of transmitter
			try
			{ 
				// The resource key is the prefix plus the numeric type. A missing key or
				// unparsable number falls back to the unknown text.
				textBox_TxType.Text = Ct2.GetResourceString(Resources.Ct2_TRANSMITTERTYPE_ + Convert.ToByte(buffer[16])); 
			}
			catch
			{ 
				textBox_TxType.Text = Resources.Onbekend;
			}
			// Show message type of transmitter
			string messageImage;
			try
			{
				// Looked up the same way, from the message type field. It is replaced by the carry
				// check text for a remote control with its button flag set.
				messageImage = Ct2.GetResourceString(Resources.Ct2_TX_MESSAGETYPE_ + Convert.ToByte(buffer[14]));
				// Type of the transmitter is a knob (REMOTECONTROL) and its button flag is set
				if ((Convert.ToByte(buffer[16])) == (int) Ct2.TRANSMITTERTYPE.REMOTECONTROL && buffer[10] == Resources.str_1)
				{
					messageImage = Resources.Draagcontrole;
				}

			}
			catch { messageImage = Resources.Onbekend; }
			textBox_TxMessage.Text = messageImage;
			// Show alarm status
			var transmitterAlarmStatus = Resources.Onbekend;
			// The same type field is read here as TRANSMITTERALARMTYPES rather than
			// TRANSMITTERTYPE. This Convert is outside any try, so bad text throws to the caller.
			// Types not listed keep the unknown text, and an empty string means the type has no
			// two-state status to show.
			switch ((Ct2.TRANSMITTERALARMTYPES) Convert.ToByte(buffer[16]))
			{
				case Ct2.TRANSMITTERALARMTYPES.DOORCONTACT:
					transmitterAlarmStatus = "";
					break;
				case Ct2.TRANSMITTERALARMTYPES.PIRONE:
					// Field 6 equal to "1" selects the first state, such as active or open. Any
					// other value selects the second state.
					transmitterAlarmStatus = (buffer[6] == Resources.str_1 ? Resources.Actief : Resources.Hersteld);
					break;
				case Ct2.TRANSMITTERALARMTYPES.PIRDUAL:
					transmitterAlarmStatus = "";
					break;
				case Ct2.TRANSMITTERALARMTYPES.MAGNETICCONTACT:
					transmitterAlarmStatus = (buffer[6] == Resources.str_1 ? Resources.Open : Resources.Dicht);
					break;
				case Ct2.TRANSMITTERALARMTYPES.REMOTECONTROLLER:
					transmitterAlarmStatus = "";
					break;
				case Ct2.TRANSMITTERALARMTYPES.BUTTON:
					transmitterAlarmStatus = (buffer[6] == Resources.str_1 ? Resources.Open : Resources.Dicht);
					break;
				case Ct2.TRANSMITTERALARMTYPES.ROLLERSHUTTER:
					transmitterAlarmStatus = (buffer[6] == Resources.str_1 ? Resources.Actief : Resources.Hersteld1);
					break;
				case Ct2.TRANSMITTERALARMTYPES.AWNING:
					transmitterAlarmStatus = (buffer[6] == Resources.str_1 ? Resources.Actief : Resources.Hersteld0);
					break;
				case Ct2.TRANSMITTERALARMTYPES.CARBONMONOXIDEDETECTOR:
					transmitterAlarmStatus = (buffer[6] == Resources.str_1 ? Resources.Actief : "");
					break;
				case Ct2.TRANSMITTERALARMTYPES.RFREPEATER:
					transmitterAlarmStatus = "";
					break;
				case Ct2.TRANSMITTERALARMTYPES.SMOKEDETECTOR:
					transmitterAlarmStatus = "";
					break;
				case Ct2.TRANSMITTERALARMTYPES.TEMPERATURESENSOR:
					transmitterAlarmStatus = "";
					break;
				case Ct2.TRANSMITTERALARMTYPES.VIBRATIONSENSOR:
					transmitterAlarmStatus = "";
					break;
				case Ct2.TRANSMITTERALARMTYPES.FIREDETECTOR:
					transmitterAlarmStatus = "";
					break;
				case Ct2.TRANSMITTERALARMTYPES.WATERDETECTOR:
					transmitterAlarmStatus = (buffer[6] == Resources.str_1 ? Resources.High : Resources.Low);
					break;
			}
			textBox_TxStatus.Text = transmitterAlarmStatus;
			// The raw channel value is divided by 10000 and parsed with the current culture; for
			// example, 8683500 is shown as 868.35 followed by the MHz suffix.
			textBox_TxChannel.Text = (Convert.ToDouble(buffer[34])/10000) + Resources.strMHz;
			// Each raw RSSI value is halved, has 130 subtracted, gets 0.5 added and is then
			// truncated toward zero. For example, 100 gives -79.5 and is shown as -79, while 99
			// gives -80. Both values are shown, separated by a slash, with the dBm suffix.
			textBox_TxRSSI.Text = ((int)(Convert.ToDouble(buffer[26], Ct2.Ct2Culture)/2 - 130 + 0.5)).ToString(CultureInfo.InvariantCulture) + Resources.strForwardSlash + ((int)(Convert.ToDouble(buffer[28], Ct2.Ct2Culture)/2 - 130 + 0.5)).ToString(CultureInfo.InvariantCulture) + Resources.strSpace + Resources.strdBm;
			// The raw value is divided by 1000, so 3012 becomes 3.012 before the resource number
			// format is applied. The background turns red when the low battery flag in field 8 is
			// "1".
			textBox_TxBattVoltage.Text = (Convert.ToDouble(buffer[32])/1000).ToString(Resources.strNumberTwoDigitsFormat) + Resources.strSpaceV;
			textBox_TxBattVoltage.BackColor = (buffer[8] == Resources.str_1 ? Color.Red : Color.Green);
			// The temperature text is shown as received, without parsing, so it cannot throw.
			textBox_TxTemperature.Text = buffer[30] + Resources.strSpace + Resources.strDegreesCelciusSymbol;
			// Display user info label when a transmitter is found
			if (processState == ProcessStates.LEARNMODE)
			{
				// In learn mode, field 36 equal to "1" means the transmitter is already known.
				// testMode forces the success message instead.
				if (!testMode && buffer[36] == Resources.str_1)
				{
					label_TabTransmitters_UserInfo.Text = Resources.txt_TransmitterAlreadyAdded;
					label_TabTransmitters_UserInfo.ForeColor = Color.Red;
					label_TabTransmitters_UserInfo.Visible = true;
				}
				else
				{
					label_TabTransmitters_UserInfo.Text = Resources.txt_TransmitterAddedSuccesfully;
					label_TabTransmitters_UserInfo.ForeColor = Color.Green;
					label_TabTransmitters_UserInfo.Visible = true;
				}
			}
			if (processState == ProcessStates.TESTMODE)
			{
				// In test mode, field 36 equal to "0" means the transmitter is not known to the
				// unit. When processState is neither learn nor test mode, the label is left
				// unchanged.
				if (!testMode && buffer[36] == Resources.str_0)
				{
					label_TabTransmitters_UserInfo.Text = Resources.txt_TransmitterUNKNOWN;
					label_TabTransmitters_UserInfo.ForeColor = Color.Red;
					label_TabTransmitters_UserInfo.Visible = true;
				}
				else
				{
					label_TabTransmitters_UserInfo.Text = Resources.txt_TransmitterOK;
					label_TabTransmitters_UserInfo.ForeColor = Color.Green;
					label_TabTransmitters_UserInfo.Visible = true;
				}
			}
		}
	}
}
