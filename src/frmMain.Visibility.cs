namespace CT2ManagementTool {
	public partial class frmMain : System.Windows.Forms.Form {
		// define a function to adjust systemparametersvalues to versionparameters
		private void AdjustVersionDependentStuf() {
			Transmitters_Column_SpeechId.Items.Clear();
			// Firmware >= V2.3.0 --> speech 1 to 11 is supported
			if (CalculateVersionValue(
				m_Ct2ApplicationInfo.appVersionMajor,
				m_Ct2ApplicationInfo.appVersionMinor,
				m_Ct2ApplicationInfo.appVersionBuild) >= CalculateVersionValue("2", "3", "0")) {
				Transmitters_Column_SpeechId.Items.Add(CT2ManagementTool.Properties.Resources.Ct2_TRANSMITTERSPEECHID_1);
				Transmitters_Column_SpeechId.Items.Add(CT2ManagementTool.Properties.Resources.Ct2_TRANSMITTERSPEECHID_2);
				Transmitters_Column_SpeechId.Items.Add(CT2ManagementTool.Properties.Resources.Ct2_TRANSMITTERSPEECHID_3);
				Transmitters_Column_SpeechId.Items.Add(CT2ManagementTool.Properties.Resources.Ct2_TRANSMITTERSPEECHID_4);
				Transmitters_Column_SpeechId.Items.Add(CT2ManagementTool.Properties.Resources.Ct2_TRANSMITTERSPEECHID_5);
				Transmitters_Column_SpeechId.Items.Add(CT2ManagementTool.Properties.Resources.Ct2_TRANSMITTERSPEECHID_6);
				Transmitters_Column_SpeechId.Items.Add(CT2ManagementTool.Properties.Resources.Ct2_TRANSMITTERSPEECHID_7);
				Transmitters_Column_SpeechId.Items.Add(CT2ManagementTool.Properties.Resources.Ct2_TRANSMITTERSPEECHID_8);
				Transmitters_Column_SpeechId.Items.Add(CT2ManagementTool.Properties.Resources.Ct2_TRANSMITTERSPEECHID_9);
				Transmitters_Column_SpeechId.Items.Add(CT2ManagementTool.Properties.Resources.Ct2_TRANSMITTERSPEECHID_10);
				Transmitters_Column_SpeechId.Items.Add(CT2ManagementTool.Properties.Resources.Ct2_TRANSMITTERSPEECHID_11);
			} else {
				// Only speech 1 and 2 is supported
				Transmitters_Column_SpeechId.Items.Add(CT2ManagementTool.Properties.Resources.Ct2_TRANSMITTERSPEECHID_1);
				Transmitters_Column_SpeechId.Items.Add(CT2ManagementTool.Properties.Resources.Ct2_TRANSMITTERSPEECHID_2);
				try {
					dataGridView_CASwitches.Rows[20].Visible = false;
				} catch {
				}
			}
			// Add none at the end
			Transmitters_Column_SpeechId.Items.Add("-");
		}

		// Define a function to adjust visibility to clienttool
		private void AdjustCLientToolVisibility() {
			try {
				dataGridView_CCSwitches.Rows[17].Visible = false;
			} catch {
			}
			try {
				dataGridView_CCSwitches.Rows[18].Visible = false;
			} catch {
			}
			try {
				dataGridView_CCSwitches.Rows[44].Visible = false;
			} catch {
			}
			try {
				dataGridView_CCValues.Rows[11].Visible = false;
			} catch {
			}
			try {
				dataGridView_CCValues.Rows[12].Visible = false;
			} catch {
			}
			try {
				dataGridView_CCValues.Rows[13].Visible = false;
			} catch {
			}
			try {
				dataGridView_CCValues.Rows[29].Visible = false;
			} catch {
			}
			try {
				checkBox_UpdateOnly.Visible = false;
				checkBox_UpdateOnly.Checked = false;
			} catch {
			}
			try {
				dataGridView_CAValues.Rows[0].Visible = false;
			} catch {
			}
			try {
				dataGridView_CASwitches.Rows[0].Visible = false;
			} catch {
			}
			try {
				dataGridView_LinkList.Rows[0].Visible = false;
			} catch {
			}
			try {
				dataGridView_CAValues.Rows[2].Visible = false;
			} catch {
			}
			try {
				dataGridView_CASwitches.Rows[2].Visible = false;
			} catch {
			}
			try {
				dataGridView_LinkList.Rows[2].Visible = false;
			} catch {
			}
			try {
				groupBox_TabSettings_Invite.Visible = false;
			} catch {
			}
			try {
				groupBox_TabSettings_General.Enabled = false;
			} catch {
			}
			try {
				groupBox_TabSettings_ComPortSettings.Enabled = false;
			} catch {
			}
			try {
				checkBox_TabSettings_AutoConnectTcpPorts.Enabled = false;
			} catch {
			}
			try {
				checkBox_TabSettings_StartTcpListener.Enabled = false;
			} catch {
			}
			try {
				checkBox_TabSettings_DetectTcpPorts.Enabled = false;
			} catch {
			}
			try {
				tabControl_MainForm.TabPages.Remove(tabPage_Debug);
			} catch {
			}
			try {
				tabControl_MainForm.TabPages.Remove(tabPage_Speech);
			} catch {
			}
			try {
				groupBox_TabProgram_AutoProgram.Visible = false;
			} catch {
			}
			try {
				checkBox_TabSettings_AutoUpdate.Checked = true;
			} catch {
			}
			try {
				checkBox_TabSettings_AliveCheck.Checked = true;
			} catch {
			}
			try {
				checkBox_TabSettings_AutoBackup.Checked = true;
			} catch {
			}
			try {
				checkBox_TabSettings_AutoConnectComPorts.Checked = false;
			} catch {
			}
			try {
				checkBox_TabSettings_DetectComPorts.Checked = true;
			} catch {
			}
			try {
				checkBox_TabSettings_DetectTcpPorts.Checked = true;
			} catch {
			}
			try {
				checkBox_TabSettings_StartTcpListener.Checked = true;
			} catch {
			}
			try {
				groupBox_TabSystem_SystemFactoryDefaults.Visible = false;
			} catch {
			}
			try {
				CAValues_Column_CAV05.Visible = false;
			} catch {
			}
			try {
				CASwitches_Column_CAS14.Visible = false;
			} catch {
			}
			try {
				dataGridView_CCSwitches.Rows[21].Visible = false;
			} catch {
			}
			try {
				dataGridView_CCSwitches.Rows[25].Visible = false;
			} catch {
			}
			try {
				dataGridView_CCSwitches.Rows[26].Visible = false;
			} catch {
			}
			try {
				dataGridView_CCSwitches.Rows[27].Visible = false;
			} catch {
			}
			try {
				dataGridView_CCSwitches.Rows[28].Visible = false;
			} catch {
			}
			try {
				dataGridView_CCSwitches.Rows[29].Visible = false;
			} catch {
			}
			try {
				dataGridView_CCSwitches.Rows[31].Visible = false;
			} catch {
			}
			try {
				dataGridView_CCSwitches.Rows[32].Visible = false;
			} catch {
			}
			try {
				dataGridView_CCSwitches.Rows[38].Visible = false;
			} catch {
			}
			try {
				dataGridView_CCSwitches.Rows[45].Visible = false;
			} catch {
			}
			try {
				dataGridView_CCValues.Rows[2].Visible = false;
			} catch {
			}
			try {
				dataGridView_CCValues.Rows[15].Visible = false;
			} catch {
			}
			try {
				dataGridView_CCValues.Rows[16].Visible = false;
			} catch {
			}
			try {
				dataGridView_CCValues.Rows[17].Visible = false;
			} catch {
			}
			try {
				dataGridView_CCValues.Rows[18].Visible = false;
			} catch {
			}
			try {
				dataGridView_CCValues.Rows[19].Visible = false;
			} catch {
			}
			try {
				dataGridView_CCValues.Rows[20].Visible = false;
			} catch {
			}
			try {
				dataGridView_CCValues.Rows[21].Visible = false;
			} catch {
			}
			try {
				dataGridView_CCValues.Rows[22].Visible = false;
			} catch {
			}
			try {
				dataGridView_CCValues.Rows[23].Visible = false;
			} catch {
			}
			try {
				dataGridView_CCValues.Rows[24].Visible = false;
			} catch {
			}
			try {
				dataGridView_CAValues.Rows[20].Visible = false;
			} catch {
			}
			try {
				dataGridView_CAValues.Rows[24].Visible = false;
			} catch {
			}
			try {
				dataGridView_CAValues.Rows[31].Visible = false;
			} catch {
			}
			try {
				dataGridView_CAValues.Rows[32].Visible = false;
			} catch {
			}
			try {
				dataGridView_CASwitches.Rows[20].Visible = false;
			} catch {
			}
			try {
				dataGridView_CASwitches.Rows[24].Visible = false;
			} catch {
			}
			try {
				dataGridView_CASwitches.Rows[30].Visible = false;
			} catch {
			}
			try {
				dataGridView_CASwitches.Rows[31].Visible = false;
			} catch {
			}
			try {
				dataGridView_CASwitches.Rows[32].Visible = false;
			} catch {
			}
			try {
				dataGridView_LinkList.Rows[20].Visible = false;
			} catch {
			}
			try {
				dataGridView_LinkList.Rows[22].Visible = false;
			} catch {
			}
			try {
				dataGridView_LinkList.Rows[24].Visible = false;
			} catch {
			}
			try {
				dataGridView_LinkList.Rows[30].Visible = false;
			} catch {
			}
			try {
				dataGridView_LinkList.Rows[31].Visible = false;
			} catch {
			}
			try {
				dataGridView_LinkList.Rows[32].Visible = false;
			} catch {
			}
			try {
				button_GsmPatchStart.Visible = false; //  GSM-Patch-Button
			} catch {
			}
			// analog/voip
			try {
				groupBox_Ct2SelectAnalogVoip.Visible = true;
			} catch {
			}
			// program updater
			try {
				button_TabUpdate_SelectFirmware.Visible = false;
			} catch {
			}
			// speech updater
			try {
				button_TabUpdate_SelectSpeech.Visible = false;
			} catch {
			}
			try {
				textBox_TabUpdate_Firmware.ReadOnly = true;
			} catch {
			}
			try {
				textBox_TabUpdate_Firmware.Enabled = false;
			} catch {
			}
			try {
				textBox_TabUpdate_Speech.ReadOnly = true;
			} catch {
			}
			try {
				textBox_TabUpdate_Speech.Enabled = false;
			} catch {
			}
			try {
				label_TabUpdate_Info2.Visible = false;
			} catch {
			}
			try {
				label8.Visible = false;
			} catch {
			}
			try {
				label2.Visible = false;
			} catch {
			}
			// system parameter -> Servers
			try {
				groupBox_TabSystem_SystemServers.Visible = false;
			} catch {
			}

			if (comboBox_DashBoard_Language.Text == "Deutsch") {
				if (radioButton_VoIPIP.Checked) {
					textBox_TabUpdate_Firmware.Text = CT2ManagementTool.Properties.Resources.strCT2VoIPIP + "V2.4 (build 21)";
				} else {
					textBox_TabUpdate_Firmware.Text = CT2ManagementTool.Properties.Resources.strCT2Analog + "V2.4 (build 21)";
				}

				try {
					textBox_TabUpdate_Speech.Text = CT2Speech_DE.CT2_latest_version;
				} catch {
				}
			} else {
				if (radioButton_VoIPIP.Checked) {
					textBox_TabUpdate_Firmware.Text = CT2ManagementTool.Properties.Resources.strCT2VoIPIP + "V2.4 (build 21)";
				} else {
					textBox_TabUpdate_Firmware.Text = CT2ManagementTool.Properties.Resources.strCT2Analoog + "V2.4 (build 21)";
				}

				try {
					textBox_TabUpdate_Speech.Text = CT2Speech_NL.CT2_latest_version;
				} catch {
				}
			}
		}
	}
}
