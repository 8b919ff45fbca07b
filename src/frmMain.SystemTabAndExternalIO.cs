/*
 * Handles the main form's debug, destination, system, settings and external-I/O controls, and
 * turns user actions into configuration writes or function commands for the connected transmitter.
 * Function tests (LEDs, speech, alarms, tone sequences) build a command string through Ct2. They
 * pass it to Ct2.SendAndWaitForResponse along with m_Ct2ApplicationInfo, m_SpeechResponses and
 * GLOBAL_SETTINGS_FILE, and each call is wrapped between disableTimers and enableTimers.
 * Configuration edits go through UpdateCt2Configuration, and its bool result decides whether a
 * text box keeps or undoes its edit. The external-I/O controls mirror cells of the CCValues and
 * CCSwitches grids, found by the row numbers in Settingskeys: UpdateOtherTabPagesContents copies
 * grid to controls, and the WriteUpdatesFor methods copy one control back and write that grid's
 * parameter. Tool-only preferences are written with WriteGlobalSetting instead of being sent to
 * the device.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CT2ManagementTool
{
    /// <summary>
    /// Represents the CT2 Management Tool application interface.
    /// </summary>
    public partial class frmMain : Form
    {
        /// <summary>
        /// Sends one LED test command for the given colour code, built from the scrollbar and flash
        /// controls, then mirrors the intensity into the text box. With flashing off, the fixed
        /// arguments "1", "30000" and "0" replace the on/off text. So red at 128, unticked, sends
        /// intensity "128" with "1", "30000", "0". Ticked with on 200 and off 500, it sends "1000",
        /// "200", "500". The on/off text goes out exactly as typed.
        /// </summary>
        private void LedFlashControl(
            HScrollBar hScrollBar_LedIntensity,
            string ledColor,
            CheckBox checkBox_LedFlash,
            TextBox textBox_LedOnTime,
            TextBox textBox_LedOffTime,
            TextBox textBox_LedIntensity)
        {
            // An intensity of 0 sends nothing, but the text box below is still updated, so it
            // shows "0" either way.
            if (hScrollBar_LedIntensity.Value != 0)
            { // do not send when 0
                // The intensity is formatted with the invariant culture so its digits do not
                // depend on the user's locale. The expected response tag is "FNC".
                Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo,
                    Ct2.cmdCt2FunctionLedTest(
                        ledColor,
                        "3",
                        hScrollBar_LedIntensity.Value.ToString(global::System.Globalization.CultureInfo.InvariantCulture),
                        CT2ManagementTool.Properties.Resources.str_0,
                        checkBox_LedFlash.Checked ? "1000" : "1",
                        checkBox_LedFlash.Checked ? textBox_LedOnTime.Text : "30000",
                        checkBox_LedFlash.Checked ? textBox_LedOffTime.Text : "0",
                        "1"
                        ),
                    "FNC", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);
            }
            textBox_LedIntensity.Text = hScrollBar_LedIntensity.Value.ToString(global::System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Scrolling the red bar goes to LedIntensityControl with colour code "1" and the red
        /// controls. The flash checkbox handler passes the same arguments to LedFlashControl, so
        /// both paths share one set of controls per colour.
        /// </summary>
        private void hScrollBar_LedRedIntensity_Scroll(object sender, ScrollEventArgs e)
        {
            this.disableTimers();

            this.LedIntensityControl(
                this.hScrollBar_TabDebug_LedRedIntensity,
                "1",
                this.checkBox_TabDebug_LedRedFlash,
                this.textBox_TabDebug_LedRedOnTime,
                this.textBox_TabDebug_LedRedOffTime,
                this.textBox_TabDebug_LedRedIntensity);

            this.enableTimers();
        }

        /// <summary>
        /// Toggling flash resends the current intensity with the new flash mode. At intensity 0
        /// only the text box is refreshed.
        /// </summary>
        private void checkBox_LedRedFlash_CheckedChanged(object sender, EventArgs e)
        {
            this.disableTimers();

            this.LedFlashControl(
                this.hScrollBar_TabDebug_LedRedIntensity,
                "1",
                this.checkBox_TabDebug_LedRedFlash,
                this.textBox_TabDebug_LedRedOnTime,
                this.textBox_TabDebug_LedRedOffTime,
                this.textBox_TabDebug_LedRedIntensity);

            this.enableTimers();
        }

        /// <summary>
        /// Green uses colour code "2" with the green set of controls.
        /// </summary>
        private void hScrollBar_LedGreenIntensity_Scroll(object sender, ScrollEventArgs e)
        {
            this.disableTimers();

            this.LedIntensityControl(
                this.hScrollBar_TabDebug_LedGreenIntensity,
                "2",
                this.checkBox_TabDebug_LedGreenFlash,
                this.textBox_TabDebug_LedGreenOnTime,
                this.textBox_TabDebug_LedGreenOffTime,
                this.textBox_TabDebug_LedGreenIntensity);

            this.enableTimers();
        }

        private void checkBox_LedGreenFlash_CheckedChanged(object sender, EventArgs e)
        {
            this.disableTimers();

            this.LedFlashControl(
                this.hScrollBar_TabDebug_LedGreenIntensity,
                "2",
                this.checkBox_TabDebug_LedGreenFlash,
                this.textBox_TabDebug_LedGreenOnTime,
                this.textBox_TabDebug_LedGreenOffTime,
                this.textBox_TabDebug_LedGreenIntensity);

            this.enableTimers();
        }

        /// <summary>
        /// Yellow uses colour code "0", not "3", with the yellow set of controls.
        /// </summary>
        private void hScrollBar_LedYellowIntensity_Scroll(object sender, ScrollEventArgs e)
        {
            this.disableTimers();

            this.LedIntensityControl(
                this.hScrollBar_TabDebug_LedYellowIntensity,
                "0",
                this.checkBox_TabDebug_LedYellowFlash,
                this.textBox_TabDebug_LedYellowOnTime,
                this.textBox_TabDebug_LedYellowOffTime,
                this.textBox_TabDebug_LedYellowIntensity);

            this.enableTimers();
        }

        private void checkBox_LedYellowFlash_CheckedChanged(object sender, EventArgs e)
        {
            this.disableTimers();

            this.LedFlashControl(
                this.hScrollBar_TabDebug_LedYellowIntensity,
                "0",
                this.checkBox_TabDebug_LedYellowFlash,
                this.textBox_TabDebug_LedYellowOnTime,
                this.textBox_TabDebug_LedYellowOffTime,
                this.textBox_TabDebug_LedYellowIntensity);

            this.enableTimers();
        }

        /// <summary>
        /// Keeps the bar at or below 255. Assigning 255 raises ValueChanged again, which then finds
        /// no excess and stops; a value of 300, for example, ends as 255.
        /// </summary>
        private void hScrollBar_LedRedIntensity_ValueChanged(object sender, EventArgs e)
        {
            if (((HScrollBar)sender).Value > 255)
            {
                ((HScrollBar)sender).Value = 255;
            }
        }

        /// <summary>
        /// Same 255 cap as the red bar.
        /// </summary>
        private void hScrollBar_LedGreenIntensity_ValueChanged(object sender, EventArgs e)
        {
            if (((HScrollBar)sender).Value > 255)
            {
                ((HScrollBar)sender).Value = 255;
            }
        }

        /// <summary>
        /// Same 255 cap as the red bar.
        /// </summary>
        private void hScrollBar_LedYellowIntensity_ValueChanged(object sender, EventArgs e)
        {
            if (((HScrollBar)sender).Value > 255)
            {
                ((HScrollBar)sender).Value = 255;
            }
        }

        /// <summary>
        /// Clears the phone number and IP address of the selected destination row after a
        /// confirmation whose default button is Cancel. It then writes that destination and reads
        /// the destinations back from the device, so the grid shows what was stored.
        /// </summary>
        private void button_PhonenumberRemove_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(CT2ManagementTool.Properties.Resources.txt_PhonenumberClearSelected, CT2ManagementTool.Properties.Resources.title_RemovingPhonenumbers, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                this.disableTimers();
                // With no current row nothing is cleared or written, but the timers are still
                // re-enabled below.
                if (this.dataGridView_Destinations.CurrentRow != null)
                {
                    this.dataGridView_Destinations.CurrentRow.Cells[this.Destinations_Column_PhoneNumber.Index].Value = "";
                    this.dataGridView_Destinations.CurrentRow.Cells[this.Destinations_Column_IpAddress.Index].Value = "";
                    // The parameter is found by offset: CONFIG_DESTINATION_1_TELEPHONENUMBER plus
                    // the row index, so row 2 writes the third destination. This relies on the
                    // destination parameters being consecutive in CONFIG_PARAMETERS and in the
                    // same order as the grid rows.
                    this.UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_DESTINATION_1_TELEPHONENUMBER + this.dataGridView_Destinations.CurrentRow.Index, this.dataGridView_Destinations.CurrentRow, null);
                    this.ReadAndShowCt2Configuration(Ct2.Catagory.DESTINATIONS);
                }

                this.enableTimers();
            }
        }

        /// <summary>
        /// Clears every destination row after a single confirmation and writes each destination by
        /// the same row-index offset. It reads the destinations back once at the end, not once per
        /// row.
        /// </summary>
        private void button_PhonenumbersRemoveAll_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(CT2ManagementTool.Properties.Resources.txt_PhonenumberClearAll, CT2ManagementTool.Properties.Resources.title_RemovingPhonenumbers, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                this.disableTimers();
                foreach (DataGridViewRow row in this.dataGridView_Destinations.Rows)
                {
                    row.Cells[this.Destinations_Column_PhoneNumber.Index].Value = "";
                    row.Cells[this.Destinations_Column_IpAddress.Index].Value = "";
                    this.UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_DESTINATION_1_TELEPHONENUMBER + row.Index, row, null);
                }

                this.ReadAndShowCt2Configuration(Ct2.Catagory.DESTINATIONS);

                this.enableTimers();
            }
        }

        /// <summary>
        /// Delete clears the selected destination and Shift+Delete clears all of them. Both go
        /// through the button handlers, so the confirmation dialog still appears.
        /// </summary>
        private void dataGridView_PhoneNumbers_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (e.Shift)
                {
                    this.button_PhonenumbersRemoveAll_Click(sender, e);
                }
                else
                {
                    this.button_PhonenumberRemove_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Delete empties the current link-list cell, marks it dirty and runs the cell-validating
        /// handler directly with null event args, so that handler has to tolerate a null argument.
        /// </summary>
        private void dataGridView_LinkList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.dataGridView_LinkList.CurrentCell.Value = "";
                this.dataGridView_LinkList.NotifyCurrentCellDirty(true);
                this.dataGridView_LinkList_CellValidating(sender, null);
            }
        }

        /// <summary>
        /// Delete removes the selected transmitter and Shift+Delete clears all, through the same
        /// button handlers the form's buttons use.
        /// </summary>
        private void dataGridView_Transmitters_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (e.Shift)
                {
                    this.button_TxClearAll_Click(sender, e);
                }
                else
                {
                    this.button_TxRemove_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Row indices into the CCValues and CCSwitches grids, always cast to int before use.
        /// InputFunction1, InputFunction2, RelaisFunction and UdpPingInterval index CCValues rows.
        /// The make/break switches and UdpPingOnly index CCSwitches rows. Changing a number changes
        /// which grid row a control is tied to.
        /// </summary>
        public enum Settingskeys
        {
            UdpPingOnly = 44,
            UdpPingInterval = 29,

            RelaisFunction = 13,
            InputFunction2 = 12,
            InputFunction1 = 11,

            InputMakeBreak2Switch = 18,
            InputMakeBreak1Switch = 17
        }
        /// <summary>
        /// Changes only UI state on the status label; nothing is sent to the device here.
        /// </summary>
        private void setWritingLed()
        {
            // set status LED to writing
            this.label_Status.Image = Properties.Resources.img_Writing;
            this.label_Status.Text = CT2ManagementTool.Properties.Resources.txt_Busy;
            // trigger LED blink
            this.toggleWritingLed = true;
        }

        /// <summary>
        /// Sends the record command for the section chosen in the AMUX combo box. With nothing
        /// selected (index -1) the section defaults to 18.
        /// </summary>
        private void button_SpeechRecordUserSpeech_Click(object sender, EventArgs e)
        {
            this.disableTimers();
            int audioSection = (this.comboBox_TabDebug_SelectAmuxCommand.SelectedIndex == -1) ? 18 : this.comboBox_TabDebug_SelectAmuxCommand.SelectedIndex;

            Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo,
                Ct2.cmdCt2FunctionSpeechRecordUserSpeech(audioSection.ToString(global::System.Globalization.CultureInfo.InvariantCulture)),
                "FNC", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);

            this.enableTimers();
        }

        /// <summary>
        /// Sends the clear-user-speech command, which takes no arguments.
        /// </summary>
        private void button_SpeechEraseUserSpeech_Click(object sender, EventArgs e)
        {
            this.disableTimers();

            Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo,
                Ct2.cmdCt2FunctionSpeechClearUserSpeech(),
                "FNC", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);

            this.enableTimers();

        }

        /// <summary>
        /// Plays user speech at the chosen volume and section. Volume is the combo index plus one,
        /// so the first entry sends "1" and no selection sends "0". With no section selected the
        /// section defaults to 9, not the 18 used for recording. The expected response tag here is
        /// "SPC", not "FNC".
        /// </summary>
        private void button_SpeechPlayUserSpeech_Click(object sender, EventArgs e)
        {
            this.disableTimers();
            int audioSection = (this.comboBox_TabDebug_SelectAmuxCommand.SelectedIndex == -1) ? 9 : this.comboBox_TabDebug_SelectAmuxCommand.SelectedIndex;

            Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo,
                Ct2.cmdCt2FunctionSpeechPlayUserSpeech((this.comboBox_TabDebug_SpeakerVolume.SelectedIndex + 1).ToString(global::System.Globalization.CultureInfo.InvariantCulture),
                                                                audioSection.ToString(global::System.Globalization.CultureInfo.InvariantCulture)),
                "SPC", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);

            this.enableTimers();
        }

        /// <summary>
        /// Clearing DevicesAreDiscovered is this handler's only action; no command is sent from
        /// here.
        /// </summary>
        private void button_FindDevices_Click(object sender, EventArgs e)
        {
            this.DevicesAreDiscovered = false;
        }

        private void checkBox_SystemUseDhcp_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the DHCP setting only while the checkbox has focus, so checks set by code,
            // such as when read configuration is shown, are not sent back. A synthetic Enter key
            // event is passed, the same as the text-box Leave handlers pass.
            if (((CheckBox)sender).Focused) { this.UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_ETHERNETUSEDHCP, null, new KeyPressEventArgs('\r')); }
        }

        /// <summary>
        /// Pattern shared by the text-box KeyPress handlers below. The key event goes to
        /// UpdateCt2Configuration with the box's parameter, and a false result undoes the box's
        /// last edit. Modified is cleared either way so the Leave handler will not resend, and
        /// Enter is marked handled so the box takes no further action on it.
        /// </summary>
        private void textBox_SystemAddressCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_ADDRESCODE, null, e))
            {
                ((TextBox)sender).Undo();
            }
            ((TextBox)sender).Modified = false;
            if (e.KeyChar == '\r') { e.Handled = true; }
        }

        private void textBox_SystemAckResetCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_ACKRESETCODE, null, e))
            {
                ((TextBox)sender).Undo();
            }
            ((TextBox)sender).Modified = false;
            if (e.KeyChar == '\r') { e.Handled = true; }
        }

        private void textBox_SystemTextMessage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_TEXTMESSAGE, null, e))
            {
                ((TextBox)sender).Undo();
            }
            ((TextBox)sender).Modified = false;
            if (e.KeyChar == '\r') { e.Handled = true; }
        }

        private void textBox_SystemPrefix_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_POSTPREFIX, null, e))
            {
                ((TextBox)sender).Undo();
            }
            ((TextBox)sender).Modified = false;
            if (e.KeyChar == '\r') { e.Handled = true; }
        }

        private void textBox_SystemPrefixPause_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_POSTPREFIXPAUSE, null, e))
            {
                ((TextBox)sender).Undo();
            }
            ((TextBox)sender).Modified = false;
            if (e.KeyChar == '\r') { e.Handled = true; }
        }

        private void textBox_SystemSimPinCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_GSMPINCODE, null, e))
            {
                ((TextBox)sender).Undo();
            }
            ((TextBox)sender).Modified = false;
            if (e.KeyChar == '\r') { e.Handled = true; }
        }

        private void textBox_SystemApnName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_GPRSAPNAME, null, e))
            {
                ((TextBox)sender).Undo();
            }
            ((TextBox)sender).Modified = false;
            if (e.KeyChar == '\r') { e.Handled = true; }
        }

        private void textBox_SystemApnAccount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_GPRSAPNACCOUNT, null, e))
            {
                ((TextBox)sender).Undo();
            }
            ((TextBox)sender).Modified = false;
            if (e.KeyChar == '\r') { e.Handled = true; }
        }

        private void textBox_SystemApnPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_GPRSAPNPASSWORD, null, e))
            {
                ((TextBox)sender).Undo();
            }
            ((TextBox)sender).Modified = false;
            if (e.KeyChar == '\r') { e.Handled = true; }
        }
        /// <summary>
        /// Leave handlers send only when the text changed since the last send, by replaying the
        /// KeyPress handler with a synthetic Enter.
        /// </summary>
        private void textBox_SystemAddressCode_Leave(object sender, EventArgs e)
        { if (!((TextBox)sender).Modified) { return; } this.textBox_SystemAddressCode_KeyPress(sender, new KeyPressEventArgs('\r')); }

        private void textBox_SystemAckResetCode_Leave(object sender, EventArgs e)
        { if (!((TextBox)sender).Modified) { return; } this.textBox_SystemAckResetCode_KeyPress(sender, new KeyPressEventArgs('\r')); }

        private void textBox_SystemTextMessage_Leave(object sender, EventArgs e)
        { if (!((TextBox)sender).Modified) { return; } this.textBox_SystemTextMessage_KeyPress(sender, new KeyPressEventArgs('\r')); }

        private void textBox_SystemPrefix_Leave(object sender, EventArgs e)
        { if (!((TextBox)sender).Modified) { return; } this.textBox_SystemPrefix_KeyPress(sender, new KeyPressEventArgs('\r')); }

        private void textBox_SystemPrefixPause_Leave(object sender, EventArgs e)
        { if (!((TextBox)sender).Modified) { return; } this.textBox_SystemPrefixPause_KeyPress(sender, new KeyPressEventArgs('\r')); }

        private void textBox_SystemSimPinCode_Leave(object sender, EventArgs e)
        { if (!((TextBox)sender).Modified) { return; } this.textBox_SystemSimPinCode_KeyPress(sender, new KeyPressEventArgs('\r')); }

        private void textBox_SystemApnName_Leave(object sender, EventArgs e)
        { if (!((TextBox)sender).Modified) { return; } this.textBox_SystemApnName_KeyPress(sender, new KeyPressEventArgs('\r')); }

        private void textBox_SystemApnAccount_Leave(object sender, EventArgs e)
        { if (!((TextBox)sender).Modified) { return; } this.textBox_SystemApnAccount_KeyPress(sender, new KeyPressEventArgs('\r')); }

        private void textBox_SystemApnPassword_Leave(object sender, EventArgs e)
        { if (!((TextBox)sender).Modified) { return; } this.textBox_SystemApnPassword_KeyPress(sender, new KeyPressEventArgs('\r')); }

        /// <summary>
        /// Reuses the CheckedChanged handler, so its focus test still decides whether anything is
        /// written.
        /// </summary>
        private void checkBox_SystemUseDhcp_Leave(object sender, EventArgs e)
        {
            this.checkBox_SystemUseDhcp_CheckedChanged(sender, new KeyPressEventArgs('\r'));
        }

        /// <summary>
        /// Masked boxes follow the text-box pattern, using MaskedTextBox's own Undo and Modified.
        /// </summary>
        private void maskedTextBox_SystemIpAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_ETHERNETIPADDRESS, null, e))
            {
                ((MaskedTextBox)sender).Undo();
            }
            ((MaskedTextBox)sender).Modified = false;
            if (e.KeyChar == '\r') { e.Handled = true; }
        }

        private void maskedTextBox_SystemSubnetMask_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_ETHERNETSUBNETMASK, null, e))
            {
                ((MaskedTextBox)sender).Undo();
            }
            ((MaskedTextBox)sender).Modified = false;
            if (e.KeyChar == '\r') { e.Handled = true; }
        }

        private void maskedTextBox_SystemDefaultGateway_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_ETHERNETGATEWAY, null, e))
            {
                ((MaskedTextBox)sender).Undo();
            }
            ((MaskedTextBox)sender).Modified = false;
            if (e.KeyChar == '\r') { e.Handled = true; }
        }

        private void maskedTextBox_SystemDnsServer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_ETHERNETDNSSERVER, null, e))
            {
                ((MaskedTextBox)sender).Undo();
            }
            ((MaskedTextBox)sender).Modified = false;
            if (e.KeyChar == '\r') { e.Handled = true; }
        }

        /// <summary>
        /// The masked boxes' Leave handlers do not test Modified, unlike the plain text boxes.
        /// Every focus loss replays the KeyPress handler with Enter.
        /// </summary>
        private void maskedTextBox_SystemIpAddress_Leave(object sender, EventArgs e) { this.maskedTextBox_SystemIpAddress_KeyPress(sender, new KeyPressEventArgs('\r')); }

        private void maskedTextBox_SystemSubnetMask_Leave(object sender, EventArgs e) { this.maskedTextBox_SystemSubnetMask_KeyPress(sender, new KeyPressEventArgs('\r')); }

        private void maskedTextBox_SystemDefaultGateway_Leave(object sender, EventArgs e) { this.maskedTextBox_SystemDefaultGateway_KeyPress(sender, new KeyPressEventArgs('\r')); }

        private void maskedTextBox_SystemDnsServer_Leave(object sender, EventArgs e) { this.maskedTextBox_SystemDnsServer_KeyPress(sender, new KeyPressEventArgs('\r')); }

        /// <summary>
        /// Tool preferences are written through WriteGlobalSetting under their ini key: str_1 when
        /// ticked and str_0 otherwise. Nothing is sent to the device.
        /// </summary>
        private void checkBox_AutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            WriteGlobalSetting(Properties.Resources.ini_AutoUpdate, this.checkBox_TabSettings_AutoUpdate.Checked ? Properties.Resources.str_1 : Properties.Resources.str_0);
        }

        private void checkBox_AutoBackup_CheckedChanged(object sender, EventArgs e)
        {
            WriteGlobalSetting(Properties.Resources.ini_AutoBackup, this.checkBox_TabSettings_AutoBackup.Checked ? Properties.Resources.str_1 : Properties.Resources.str_0);
        }

        private void checkBox_AutoConnect_CheckedChanged(object sender, EventArgs e)
        {
            WriteGlobalSetting(Properties.Resources.ini_AutoConnectComPorts, this.checkBox_TabSettings_AutoConnectComPorts.Checked ? Properties.Resources.str_1 : Properties.Resources.str_0);
        }

        /// <summary>
        /// Queues an alarm message. The message is the combo index, and the transmitter, input and
        /// contact-status numbers are the NumericUpDown Text strings, sent as shown. With no
        /// message selected the index sent is "-1".
        /// </summary>
        private void button_QueueAlarm_Click(object sender, EventArgs e)
        {
            this.disableTimers();

            Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo,
                Ct2.cmdCt2FunctionQueueAlarmMessage(
                    this.comboBox_TabDebug_AlarmMessages.SelectedIndex.ToString(global::System.Globalization.CultureInfo.InvariantCulture),
                    this.numericUpDown_TabDebug_AlamrMessagesTransmitterNumber.Text,
                    this.numericUpDown_TabDebug_AlamrMessagesInputNumber.Text,
                    this.numericUpDown_TabDebug_AlamrMessagesContactStatus.Text
                ), "FNC", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);

            this.enableTimers();
        }

        private void button_AbortAlarm_Click(object sender, EventArgs e)
        {
            this.disableTimers();

            // The abort command takes no arguments and expects the "FNC" tag.
            Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo, Ct2.cmdCt2FunctionAbortAlarm(), "FNC", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);

            this.enableTimers();
        }

        private void button_SignalGenerateSequence_Click(object sender, EventArgs e)
        {
            this.disableTimers();

            // The tone-sequence index is passed as an int, so passing no selection passes -1.
            Ct2.SendAndWaitForResponse(ref m_Ct2ApplicationInfo,
                Ct2.cmdCt2FunctionGenerateToneSequence(this.comboBox_TabDebug_SignalSequences.SelectedIndex),
               "FNC", ref m_SpeechResponses, GLOBAL_SETTINGS_FILE, false);

            this.enableTimers();
        }

        /// <summary>
        /// Copies the input-1 function index into its CCValues row as a string, then writes
        /// CONFIG_CCVALUES_LOW with no row and no key event. Any exception is logged through
        /// Ct2.LogError and not rethrown, such as when the grid has fewer than 12 rows for index
        /// 11.
        /// </summary>
        private void WriteUpdatesForExternalInput1()
        {
            try
            {
                this.dataGridView_CCValues.Rows[(int)Settingskeys.InputFunction1].Cells[this.CCValues_Column_Value.Index].Value = this.comboBox_Input1Function.SelectedIndex.ToString();
                this.UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_CCVALUES_LOW, null, null);
            }
            catch (Exception ex)
            {
                Ct2.LogError(ex, GLOBAL_SETTINGS_FILE);
            }
        }

        /// <summary>
        /// Only the Break state is stored, as a bool in CCSwitches row 17, and then
        /// CONFIG_CCSWITCHES_LOW is written. The Make box is kept as its opposite by the
        /// CheckedChanged handlers.
        /// </summary>
        private void WriteUpdatesForExternalMakeBreak1()
        {
            try
            {
                this.dataGridView_CCSwitches.Rows[(int)Settingskeys.InputMakeBreak1Switch].Cells[this.CCSwitches_Column_Value.Index].Value = this.checkBox_TabExternal_Input1Break.Checked;
                this.UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_CCSWITCHES_LOW, null, null);
            }
            catch (Exception ex)
            {
                Ct2.LogError(ex, GLOBAL_SETTINGS_FILE);
            }
        }

        /// <summary>
        /// Same as input 1, for CCValues row 12.
        /// </summary>
        private void WriteUpdatesForExternalInput2()
        {
            try
            {
                this.dataGridView_CCValues.Rows[(int)Settingskeys.InputFunction2].Cells[this.CCValues_Column_Value.Index].Value = this.comboBox_Input2Function.SelectedIndex.ToString();
                this.UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_CCVALUES_LOW, null, null);
            }
            catch (Exception ex)
            {
                Ct2.LogError(ex, GLOBAL_SETTINGS_FILE);
            }
        }

        /// <summary>
        /// Same as the input-1 make/break write, for CCSwitches row 18.
        /// </summary>
        private void WriteUpdatesForExternalMakeBreak2()
        {
            try
            {
                this.dataGridView_CCSwitches.Rows[(int)Settingskeys.InputMakeBreak2Switch].Cells[this.CCSwitches_Column_Value.Index].Value = this.checkBox_TabExternal_Input2Break.Checked;
                this.UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_CCSWITCHES_LOW, null, null);
            }
            catch (Exception ex)
            {
                Ct2.LogError(ex, GLOBAL_SETTINGS_FILE);
            }
        }

        /// <summary>
        /// The relay function index goes to CCValues row 13 and is written with
        /// CONFIG_CCVALUES_LOW, the same parameter as the input functions.
        /// </summary>
        private void WriteUpdatesForExternalReleais()
        {
            try
            {
                this.dataGridView_CCValues.Rows[(int)Settingskeys.RelaisFunction].Cells[this.CCValues_Column_Value.Index].Value = this.comboBox_RelaisFunction.SelectedIndex.ToString();
                this.UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_CCVALUES_LOW, null, null);
            }
            catch (Exception ex)
            {
                Ct2.LogError(ex, GLOBAL_SETTINGS_FILE);
            }
        }

        /// <summary>
        /// Fills the external-I/O and logging-server controls from the CCSwitches and CCValues
        /// grids. Each read has its own try, so a missing row or bad value resets only that control
        /// to its fallback (make, index 0, empty text or unticked) while the others still load.
        /// EditedFormattedValue is read, so an uncommitted grid edit is what shows. Setting these
        /// controls raises their change handlers, but those write only when the control has focus,
        /// so loading does not write back.
        /// </summary>
        private void UpdateOtherTabPagesContents()
        {
            // update links to other tabpages
            try
            {   // initial read Input make/break setting
                // A cell whose formatted value is not a bool makes the cast throw, which selects
                // the make fallback.
                this.checkBox_TabExternal_Input1Break.Checked = (bool)this.dataGridView_CCSwitches.Rows[(int)Settingskeys.InputMakeBreak1Switch].Cells[this.CCSwitches_Column_Value.Index].EditedFormattedValue;
                this.checkBox_TabExternal_Input1Make.Checked = !this.checkBox_TabExternal_Input1Break.Checked;
            }
            catch {
                this.checkBox_TabExternal_Input1Break.Checked = false;
                this.checkBox_TabExternal_Input1Make.Checked = true;
            }
            try // initial read Input make/break setting
            {   
                this.checkBox_TabExternal_Input2Break.Checked = (bool)this.dataGridView_CCSwitches.Rows[(int)Settingskeys.InputMakeBreak2Switch].Cells[this.CCSwitches_Column_Value.Index].EditedFormattedValue;
                this.checkBox_TabExternal_Input2Make.Checked = !this.checkBox_TabExternal_Input2Break.Checked;
            }
            catch
            {
                this.checkBox_TabExternal_Input2Break.Checked = false;
                this.checkBox_TabExternal_Input2Make.Checked = true;
            }
            try // initial read Input Function setting
            {
                // Convert.ToInt16 turns "3" into 3. Non-numeric text throws FormatException, and
                // an index past the list's end throws on assignment; both fall back to index 0.
                this.comboBox_Input1Function.SelectedIndex = Convert.ToInt16(this.dataGridView_CCValues.Rows[(int)Settingskeys.InputFunction1].Cells[this.CCValues_Column_Value.Index].EditedFormattedValue);
            }
            catch { this.comboBox_Input1Function.SelectedIndex = 0; }
            try // initial read Input Function setting
            {
                this.comboBox_Input2Function.SelectedIndex = Convert.ToInt16(this.dataGridView_CCValues.Rows[(int)Settingskeys.InputFunction2].Cells[this.CCValues_Column_Value.Index].EditedFormattedValue);
            }
            catch { this.comboBox_Input2Function.SelectedIndex = 0; }
            try // initial read Relais Function setting
            {
                this.comboBox_RelaisFunction.SelectedIndex = Convert.ToInt16(this.dataGridView_CCValues.Rows[(int)Settingskeys.RelaisFunction].Cells[this.CCValues_Column_Value.Index].EditedFormattedValue);
            }
            catch { this.comboBox_RelaisFunction.SelectedIndex = 0; }

            try
            {
                // The interval is shown as the grid cell's text, without parsing.
                this.textBox_SystemLoggingServerInterval.Text = this.dataGridView_CCValues.Rows[(int)Settingskeys.UdpPingInterval].Cells[this.CCValues_Column_Value.Index].EditedFormattedValue.ToString();
            }
            catch { this.textBox_SystemLoggingServerInterval.Text = ""; }
            try
            {
                // UdpPingOnly is read from CCSwitches, while the interval above comes from
                // CCValues.
                this.checkBox_SystemLoggingServerPingOnly.Checked = (bool)this.dataGridView_CCSwitches.Rows[(int)Settingskeys.UdpPingOnly].Cells[this.CCSwitches_Column_Value.Index].EditedFormattedValue;
            }
            catch { this.checkBox_SystemLoggingServerPingOnly.Checked = false; }
        }

        /// <summary>
        /// Make and Break are kept opposite. Setting Break raises its handler, which sets Make to
        /// the value it already has, so no further event fires and the pair settles after one
        /// round. Only the focused box writes, and only while the External tab is visible, so one
        /// click causes one write.
        /// </summary>
        private void checkBox_Input1Make_CheckedChanged(object sender, EventArgs e)
        {
            this.checkBox_TabExternal_Input1Break.Checked = !this.checkBox_TabExternal_Input1Make.Checked;
            if (this.tabPage_External.Visible && this.checkBox_TabExternal_Input1Make.Focused) { this.WriteUpdatesForExternalMakeBreak1(); }
        }

        private void checkBox_Input1Break_CheckedChanged(object sender, EventArgs e)
        {
            this.checkBox_TabExternal_Input1Make.Checked = !this.checkBox_TabExternal_Input1Break.Checked;
            if (this.tabPage_External.Visible && this.checkBox_TabExternal_Input1Break.Focused) { this.WriteUpdatesForExternalMakeBreak1(); }
        }

        /// <summary>
        /// Writes only on a user selection. Changes made by UpdateOtherTabPagesContents happen
        /// without focus and are ignored.
        /// </summary>
        private void comboBox_Input1Function_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tabPage_External.Visible && this.comboBox_Input1Function.Focused) { this.WriteUpdatesForExternalInput1(); }
        }

        /// <summary>
        /// Same make/break mirroring and single write, for input 2.
        /// </summary>
        private void checkBox_Input2Make_CheckedChanged(object sender, EventArgs e)
        {
            this.checkBox_TabExternal_Input2Break.Checked = !this.checkBox_TabExternal_Input2Make.Checked;
            if (this.tabPage_External.Visible && this.checkBox_TabExternal_Input2Make.Focused) { this.WriteUpdatesForExternalMakeBreak2(); }
        }

        private void checkBox_Input2Break_CheckedChanged(object sender, EventArgs e)
        {
            this.checkBox_TabExternal_Input2Make.Checked = !this.checkBox_TabExternal_Input2Break.Checked;
            if (this.tabPage_External.Visible && this.checkBox_TabExternal_Input2Break.Focused) { this.WriteUpdatesForExternalMakeBreak2(); }
        }

        private void comboBox_Input2Function_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tabPage_External.Visible && this.comboBox_Input2Function.Focused) { this.WriteUpdatesForExternalInput2(); }
        }

        /// <summary>
        /// Relay changes are written under the same visibility and focus test as the inputs.
        /// </summary>
        private void comboBox_RelaisFunction_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tabPage_External.Visible && this.comboBox_RelaisFunction.Focused) { this.WriteUpdatesForExternalReleais(); }
        }

        /// <summary>
        /// The relay sequence follows the text-box pattern: Leave replays Enter only when Modified.
        /// </summary>
        private void textBox_RelaisSequence_Leave(object sender, EventArgs e)
        {
            if (!((TextBox)sender).Modified)
            {
                return;
            }
            this.textBox_RelaisSequence_KeyPress(sender, new KeyPressEventArgs('\r'));
        }

        /// <summary>
        /// A false result from UpdateCt2Configuration undoes the last edit. Modified is then
        /// cleared so the Leave handler will not send the same text again.
        /// </summary>
        private void textBox_RelaisSequence_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.UpdateCt2Configuration(Ct2.CONFIG_PARAMETERS.CONFIG_RELAISSEQUENCE, null, e))
            {
                ((TextBox)sender).Undo();
            }
            ((TextBox)sender).Modified = false;
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }
    }
}
