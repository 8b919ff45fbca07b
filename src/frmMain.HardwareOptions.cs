/*
 * Shows or hides the form's settings panels, grid rows, grid columns and dashboard fields to match
 * the connected unit. It reads only m_Ct2ApplicationInfo: the application type, the three version
 * parts and the bit flags in appHARDWAREOPTIONS. For every unit it first hides a fixed set of rows
 * and one CA values column. It then either hides whole menus for the CT2SLV type or, for every
 * other type, turns the shared controls on and runs one block per hardware bit that hides what the
 * unit lacks. Several blocks write the same controls and the last write wins, so the order of the
 * blocks is part of the behaviour; the method ends by moving the Ethernet group box into the POTS
 * prefix slot when that slot is hidden.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CT2ManagementTool
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// 
        /// This function that display/hidden parameters part depend on the hardware options of CT2
        /// 
        /// </summary>
        private void SetControlAvailabilityToHardwareOptions()
        {
            // Hide the iris protect options of TP220SL CX (remain only conn status)
            try
            {
                // Each step has its own try and empty catch because the DataGridView row indexer
                // throws ArgumentOutOfRangeException when the grid holds fewer rows than the
                // index. A grid with, say, 20 rows simply skips this step and the method carries
                // on. Rows are addressed by position only, so inserting or reordering rows in the
                // grid definition shifts which setting every index in this method hides.
                this.dataGridView_CCSwitches.Rows[25].Visible = false;
            }
            catch
            {
            }

            // Hide the iris protect options of TP220SL CX (remain only 'all zones' state)
            try
            {
                // Switches rows 25 to 28 are hidden for every unit type. No later step in this
                // method shows them again, so they stay hidden whatever appHARDWAREOPTIONS holds.
                this.dataGridView_CCSwitches.Rows[26].Visible = false;
            }
            catch
            {
            }

            // Hide the iris protect options of TP220SL IP (remain only 'all zones' state)
            try
            {
                this.dataGridView_CCSwitches.Rows[27].Visible = false;
            }
            catch
            {
            }

            // Hide the iris protect options of TP220SL IP (remain only conn status)
            try
            {
                this.dataGridView_CCSwitches.Rows[28].Visible = false;
            }
            catch
            {
            }

            // Hide the iris protect options of TP220SL.
            try
            {
                // Values rows 15 to 23 follow the same rule as switches rows 25 to 28: they are
                // hidden here unconditionally and never set visible again further down.
                this.dataGridView_CCValues.Rows[15].Visible = false;
            }
            catch
            {
            }

            // Hide the iris protect options of TP220SL.
            try
            {
                this.dataGridView_CCValues.Rows[16].Visible = false;
            }
            catch
            {
            }

            // Hide the iris protect options of IP220SL.
            try
            {
                this.dataGridView_CCValues.Rows[17].Visible = false;
            }
            catch
            {
            }

            // Hide the iris protect options of IP220SL.
            try
            {
                this.dataGridView_CCValues.Rows[18].Visible = false;
            }
            catch
            {
            }

            // Hide the iris protect options of TP220SL.
            try
            {
                this.dataGridView_CCValues.Rows[19].Visible = false;
            }
            catch
            {
            }

            // Hide the iris protect options of TP220SL.
            try
            {
                this.dataGridView_CCValues.Rows[20].Visible = false;
            }
            catch
            {
            }

            // Hide the iris protect options of IP220SL.
            try
            {
                this.dataGridView_CCValues.Rows[21].Visible = false;
            }
            catch
            {
            }

            // Hide the iris protect options of IP220SL.
            try
            {
                this.dataGridView_CCValues.Rows[22].Visible = false;
            }
            catch
            {
            }

            // Hide the iris protect options of TP220SL IP and CX.
            try
            {
                this.dataGridView_CCValues.Rows[23].Visible = false;
            }
            catch
            {
            }

            // Hide Iris protect option CA digit
            try
            {
                // A column is reached through its own member, not through the grid's row count, so
                // this step does not depend on how many rows are loaded. The try still guards it
                // the same way as the row steps.
                CAValues_Column_CAV05.Visible = false;
            }
            catch
            {
            }

            // From version 2.2.15 on, don't show old method of new user code autocreate
            try
            {
                // CalculateVersionValue gets the unit's major, minor and build parts and,
                // separately, the parts 2, 2 and 15, and the two results are compared with >=. A
                // unit at that level or later takes the branch. If either call throws, the outer
                // catch skips the whole check and row 5 keeps whatever visibility it already had.
                if (CalculateVersionValue(m_Ct2ApplicationInfo.appVersionMajor, m_Ct2ApplicationInfo.appVersionMinor, m_Ct2ApplicationInfo.appVersionBuild) >= 
                    CalculateVersionValue("2", "2", "15"))
                {
                    // The inner try is separate so that a successful version check followed by a
                    // missing row fails only the row step.
                    try
                    {
                        // Row 5 is only ever hidden in this method, never shown. A unit below the
                        // threshold leaves the row as it was, so a row hidden for an earlier unit
                        // stays hidden here.
                        this.dataGridView_CCSwitches.Rows[5].Visible = false;
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }

            // *******************************************************************************************************************
            // CT2SLV
            // *******************************************************************************************************************
            if (m_Ct2ApplicationInfo.appType == CT2ManagementTool.Properties.Resources.appType_CT2SLV)
            {
                // Hide menu 'parameters'
                try
                {
                    // The type test above uses C# string equality, which is ordinal and case
                    // sensitive, against the resource value. Any type string that does not match
                    // CT2SLV exactly takes the else branch and the full display path. This branch
                    // only hides things. The SIP and VoIP gateway boxes, the Ethernet group, the
                    // transmitters panel and the destination columns are not touched here, so they
                    // keep whatever state they had before the call.
                    tableLayoutPanel_CCSwitches.Visible = false;
                }
                catch
                {
                }

                // Hide menu 'values'
                try
                {
                    tableLayoutPanel_CCValues.Visible = false;
                }
                catch
                {
                }

                // Hide menu 'JP'
                try
                {
                    tableLayoutPanel_CASwitches.Visible = false;
                }
                catch
                {
                }

                // Hide menu 'Values'
                try
                {
                    tableLayoutPanel_CAValues.Visible = false;
                }
                catch
                {
                }

                // Hide menu 'external'
                try
                {
                    tableLayoutPanel_External.Visible = false;
                }
                catch
                {
                }

                // Hide menu 'CTSSR'
                try
                {
                    tableLayoutPanel_PhoneNumbers.Visible = false;
                }
                catch
                {
                }

                // Hide menu 'Transment'
                try
                {
                    tableLayoutPanel_Transmitters.Visible = false;
                }
                catch
                {
                }

                // Hide menu 'Synthese'
                try
                {
                    tableLayoutPanel_SpeechPhrases.Visible = false;
                }
                catch
                {
                }

                // Hide menu 'Liaisons'
                try
                {
                    tableLayoutPanel_LinkList.Visible = false;
                }
                catch
                {
                }

                // There is only one version of CT2SLV
                // *******************

                // Hide menu 'Prefix PSTN'
                try
                {
                    // From here on, the prefix, speech, GSM, VoIP-state and code fields are hidden
                    // regardless of appHARDWAREOPTIONS, so a CT2SLV with every option bit set
                    // still loses them. The other branch hides the same prefix and GSM fields only
                    // when the matching option bit is clear.
                    groupBox_TabSystem_SystemPotsPrefix.Visible = false;
                }
                catch
                {
                }

                // Hide menu 'PSTN Prefix'
                try
                {
                    this.textBox_AutoConfigPrefix.Visible = false;
                }
                catch
                {
                }

                // Hide menu 'Clear'
                try
                {
                    this.button_TabProgram_AutoConfigPrefixClear.Visible = false;
                }
                catch
                {
                }

                // Hide menu 'Prefix'
                try
                {
                    this.checkBox_TabProgram_AutoConfigDoPrefix.Visible = false;
                }
                catch
                {
                }

                // Hide menu 'speak'
                try
                {
                    groupBox_TabSystem_UserSpeech.Visible = false;
                }
                catch
                {
                }

                // Hide menu 'Gsm'
                try
                {
                    groupBox_TabSystem_SystemGsm.Visible = false;
                }
                catch
                {
                }

                // Hide menu 'Gsm provider'
                try
                {
                    // The dashboard label, progress bar, radio button and text boxes are hidden
                    // one by one rather than through a container, so each needs its own step. The
                    // same list reappears in the GPRS block and in the general display list of the
                    // other branch; all three lists must stay in step when a field is added.
                    label_Dashboard_GsmProvider.Visible = false;
                }
                catch
                {
                }

                // Hide menu 'Gsm state'
                try
                {
                    label_Dashboard_GsmState.Visible = false;
                }
                catch
                {
                }

                // Hide menu 'Gsm signal'
                try
                {
                    label_Dashboard_GsmSignal.Visible = false;
                }
                catch
                {
                }

                // Hide menu 'Gsm signal'
                try
                {
                    progressBar_Dashboard_GsmSignal.Visible = false;
                }
                catch
                {
                }

                // Hide menu 'Gprs connected'
                try
                {
                    radioButton_GprsConnected.Visible = false;
                }
                catch
                {
                }

                // Hide menu 'Provider'
                try
                {
                    textBox_Dashboard_GsmProvider.Visible = false;
                }
                catch
                {
                }

                // Hide menu 'state'
                try
                {
                    textBox_Dashboard_GsmState.Visible = false;
                }
                catch
                {
                }

                // Hide menu 'VoIP state'
                try
                {
                    textBox_Dashboard_VoipState.Visible = false;
                }
                catch
                {
                }

                // Hide menu "Acknowledge code"
                try
                {
                    // The acknowledge, address and message labels and their text boxes are hidden
                    // only in this branch and shown unconditionally in the other one. No hardware
                    // bit governs them.
                    label_TabSystem_SystemAcknowledgeCode.Visible = false;
                }
                catch
                {
                }

                // Hide menu "Address code"
                try
                {
                    label_TabSystem_SystemAddressCode.Visible = false;
                }
                catch
                {
                }

                // Hide menu "Message"
                try
                {
                    label_TabSystem_SystemTextMessage.Visible = false;
                }
                catch
                {
                }

                // Hide menu "Ack/Reset code"
                try
                {
                    textBox_SystemAckResetCode.Visible = false;
                }
                catch
                {
                }

                // Hide menu "Address code"
                try
                {
                    textBox_SystemAddressCode.Visible = false;
                }
                catch
                {
                }

                // Hide menu "Message"
                try
                {
                    textBox_SystemTextMessage.Visible = false;
                }
                catch
                {
                }
            }
            else // CT2SL, CT2SP, CT2VGW
            {
                // CT2VGW specific overwrite
                if (m_Ct2ApplicationInfo.appType == CT2ManagementTool.Properties.Resources.appType_CT2VGW)
                {
                    // Display menu 'SIP settings'
                    // ***************************
                    try
                    {
                        // Only the CT2VGW type shows the SIP and VoIP gateway group boxes; every
                        // other non-CT2SLV type hides them in the else below. These two boxes are
                        // therefore decided by type alone, and appHARDWAREOPTIONS never touches
                        // them.
                        this.groupBox_SipSetting.Visible = true;
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.groupBox_VoipGateways.Visible = true;
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // Hide menu 'SIP settings'
                    // ***************************
                    try
                    {
                        // If the method runs again for a different unit, this hide undoes what the
                        // CT2VGW branch set. Without it, the SIP boxes of an earlier CT2VGW would
                        // stay visible.
                        this.groupBox_SipSetting.Visible = false;
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.groupBox_VoipGateways.Visible = false;
                    }
                    catch
                    {
                    }
                }

                // Display menu 'parameters'
                try
                {
                    // This general list turns on every menu and field that the CT2SLV branch
                    // hides. It must run before the hardware blocks below, because those blocks
                    // hide some of the same controls (POTS prefix, GSM fields, VoIP state) and the
                    // last assignment wins. Moving this list after them would show options the
                    // unit lacks.
                    tableLayoutPanel_CCSwitches.Visible = true;
                }
                catch
                {
                }

                // Display menu 'values'
                try
                {
                    tableLayoutPanel_CCValues.Visible = true;
                }
                catch
                {
                }

                // Display menu 'JP'
                try
                {
                    tableLayoutPanel_CASwitches.Visible = true;
                }
                catch
                {
                }

                // Display menu 'CA values'
                try
                {
                    tableLayoutPanel_CAValues.Visible = true;
                }
                catch
                {
                }

                // Display menu 'external'
                try
                {
                    tableLayoutPanel_External.Visible = true;
                }
                catch
                {
                }

                // Display menu 'CTSSR'
                try
                {
                    tableLayoutPanel_PhoneNumbers.Visible = true;
                }
                catch
                {
                }

                // Display menu 'Transment'
                try
                {
                    tableLayoutPanel_Transmitters.Visible = true;
                }
                catch
                {
                }

                // Display menu 'Synthese'
                try
                {
                    tableLayoutPanel_SpeechPhrases.Visible = true;
                }
                catch
                {
                }

                // Display menu 'Liaisons'
                try
                {
                    tableLayoutPanel_LinkList.Visible = true;
                }
                catch
                {
                }

                // Display menu 'Prefix PSTN'
                try
                {
                    groupBox_TabSystem_SystemPotsPrefix.Visible = true;
                }
                catch
                {
                }

                // Display menu 'PSTN Prefix'
                try
                {
                    // These three prefix controls and the prefix group box are set true here and
                    // then set again by the PSTN block. Their final state for non-CT2SLV units
                    // therefore comes from bit 1 of appHARDWAREOPTIONS.
                    this.textBox_AutoConfigPrefix.Visible = true;
                }
                catch
                {
                }

                // Display menu 'Clear'
                try
                {
                    this.button_TabProgram_AutoConfigPrefixClear.Visible = true;
                }
                catch
                {
                }

                // Display menu 'Prefix'
                try
                {
                    this.checkBox_TabProgram_AutoConfigDoPrefix.Visible = true;
                }
                catch
                {
                }

                // Display menu 'speak'
                try
                {
                    groupBox_TabSystem_UserSpeech.Visible = true;
                }
                catch
                {
                }

                // Display menu 'Gsm'
                try
                {
                    // The GSM group and the dashboard GSM fields shown from here on are switched
                    // off again by the GPRS block when bit 16 is clear and the value is non-zero.
                    groupBox_TabSystem_SystemGsm.Visible = true;
                }
                catch
                {
                }

                // Display menu 'Gsm provider'
                try
                {
                    label_Dashboard_GsmProvider.Visible = true;
                }
                catch
                {
                }

                // Display menu 'Gsm state'
                try
                {
                    label_Dashboard_GsmState.Visible = true;
                }
                catch
                {
                }

                // Display menu 'Gsm signal'
                try
                {
                    label_Dashboard_GsmSignal.Visible = true;
                }
                catch
                {
                }

                // Display menu 'Gsm signal'
                try
                {
                    progressBar_Dashboard_GsmSignal.Visible = true;
                }
                catch
                {
                }

                // Display menu 'Gprs connected'
                try
                {
                    radioButton_GprsConnected.Visible = true;
                }
                catch
                {
                }

                // Display menu 'Provider'
                try
                {
                    textBox_Dashboard_GsmProvider.Visible = true;
                }
                catch
                {
                }

                // Display menu 'state'
                try
                {
                    textBox_Dashboard_GsmState.Visible = true;
                }
                catch
                {
                }

                // Display menu 'VoIP state'
                try
                {
                    // The VoIP state box is likewise overridden later by the VoIP block, which
                    // keys on bit 128.
                    textBox_Dashboard_VoipState.Visible = true;
                }
                catch
                {
                }

                // Display menu "Acknowledge code"
                try
                {
                    // The code labels and boxes are the only fields in this list that no later
                    // block overrides. For non-CT2SLV units they are always shown.
                    label_TabSystem_SystemAcknowledgeCode.Visible = true;
                }
                catch
                {
                }

                // Display menu "Address code"
                try
                {
                    label_TabSystem_SystemAddressCode.Visible = true;
                }
                catch
                {
                }

                // Display menu "Message"
                try
                {
                    label_TabSystem_SystemTextMessage.Visible = true;
                }
                catch
                {
                }

                // Display menu "Ack/Reset code"
                try
                {
                    textBox_SystemAckResetCode.Visible = true;
                }
                catch
                {
                }

                // Display menu "Address code"
                try
                {
                    textBox_SystemAddressCode.Visible = true;
                }
                catch
                {
                }

                // Display menu "Message"
                try
                {
                    textBox_SystemTextMessage.Visible = true;
                }
                catch
                {
                }

                // Hide radio transmitters options is the unit don't have this option (TP220SL CX with 2 radios).
                // ***********************************************************************************************
                if (m_Ct2ApplicationInfo.appHARDWAREOPTIONS != 0 &&
                   (m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 8) == 0)
                {
                    // Hide transmitters option
                    try
                    {
                        // Every hardware block has the same shape: it hides only when
                        // appHARDWAREOPTIONS is non-zero and its bit is clear. A value of 0
                        // therefore sends every block to its display branch and shows everything.
                        // With appHARDWAREOPTIONS = 19 (bits 1, 2 and 16), 19 & 8 is 0, so this
                        // branch runs and the transmitter panel and rows are hidden.
                        this.panel_Transmitters.Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide the iris protect options of TP220SL alarm events filters.
                    try
                    {
                        // Switches rows 8 and 29 and values rows 2, 24 and 26 are written only by
                        // this block, so bit 8 alone decides them. Values row 25, between them, is
                        // never touched by this method.
                        this.dataGridView_CCSwitches.Rows[8].Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide the iris protect options of TP220SL radio alarm filters.
                    try
                    {
                        this.dataGridView_CCSwitches.Rows[29].Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide transmitters number of detectors.
                    try
                    {
                        this.dataGridView_CCValues.Rows[2].Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide the iris protect options of TP220SL radio alarm.
                    try
                    {
                        this.dataGridView_CCValues.Rows[24].Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide the iris protect options of TP220SL radio alarm.
                    try
                    {
                        this.dataGridView_CCValues.Rows[26].Visible = false;
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // Display transmitters option
                    try
                    {
                        // The display branch sets exactly the same controls as the hide branch,
                        // row for row. Each block thus fully decides its controls whatever state
                        // an earlier call left them in. Adding a control to one side without the
                        // other would let a previous unit's state carry over.
                        this.panel_Transmitters.Visible = true;
                    }
                    catch
                    {
                    }

                    // Display the iris protect options of TP220SL alarm events filters.
                    try
                    {
                        this.dataGridView_CCSwitches.Rows[8].Visible = true;
                    }
                    catch
                    {
                    }

                    // Display the iris protect options of TP220SL radio alarm filters.
                    try
                    {
                        this.dataGridView_CCSwitches.Rows[29].Visible = true;
                    }
                    catch
                    {
                    }

                    // Display transmitters number of detectors.
                    try
                    {
                        this.dataGridView_CCValues.Rows[2].Visible = true;
                    }
                    catch
                    {
                    }

                    // Display iris protect options of TP220SL radio alarm.
                    try
                    {
                        this.dataGridView_CCValues.Rows[24].Visible = true;
                    }
                    catch
                    {
                    }

                    // Display iris protect options of TP220SL radio alarm.
                    try
                    {
                        this.dataGridView_CCValues.Rows[26].Visible = true;
                    }
                    catch
                    {
                    }
                }

                // Hide PSTN option is the unit don't have this option (CX).
                // *************************************************************
                if (m_Ct2ApplicationInfo.appHARDWAREOPTIONS != 0 &&
                   (m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 1) == 0)
                {
                    // Hide PIN code management option
                    try
                    {
                        // With appHARDWAREOPTIONS = 18 (bits 2 and 16), 18 & 1 is 0, so this
                        // branch hides the PIN rows, column CAS09, the POTS destination column and
                        // the four prefix controls. The VoIP block further down sets switches rows
                        // 15 and 16 and values row 14 visible again when bit 128 is set, so the
                        // final state of those three rows depends on both bits.
                        this.dataGridView_CCSwitches.Rows[15].Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide end of conv by PIN code option
                    try
                    {
                        this.dataGridView_CCSwitches.Rows[16].Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide PASTA option option
                    try
                    {
                        this.dataGridView_CCSwitches.Rows[22].Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide PIN code management option
                    try
                    {
                        // Values row 6 and switches row 22 depend on bit 1 alone. Rows 15 and 16
                        // and values row 14, by contrast, can be shown again by the VoIP block.
                        this.dataGridView_CCValues.Rows[6].Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide end of conv by PIN code option
                    try
                    {
                        this.dataGridView_CCValues.Rows[14].Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide CA closing with external
                    try
                    {
                        this.CASwitches_Column_CAS09.Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide Inter RTC (CTSSR) destination option
                    try
                    {
                        this.Destinations_Column_Interface_Pots.Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide menu "Prefix PSTN"
                    try
                    {
                        // These four prefix steps repeat the general list's targets with false.
                        // Because they run after it, they win, and the Ethernet relocation at the
                        // end then sees the prefix group box hidden and moves the Ethernet box
                        // into its place.
                        groupBox_TabSystem_SystemPotsPrefix.Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide menu "PSTN Prefix"
                    try
                    {
                        this.textBox_AutoConfigPrefix.Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide menu "Clear"
                    try
                    {
                        this.button_TabProgram_AutoConfigPrefixClear.Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide menu "PSTN Prefix"
                    try
                    {
                        this.checkBox_TabProgram_AutoConfigDoPrefix.Visible = false;
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // Display PIN code management option
                    try
                    {
                        // Switches rows 15 and 16 and values row 14 are also written by the VoIP
                        // block below, which only ever sets them true. Once this branch shows
                        // them, nothing later in the method hides them.
                        this.dataGridView_CCSwitches.Rows[15].Visible = true;
                    }
                    catch
                    {
                    }

                    // Display end of conv by PIN code option
                    try
                    {
                        this.dataGridView_CCSwitches.Rows[16].Visible = true;
                    }
                    catch
                    {
                    }

                    // Display PASTA option
                    try
                    {
                        this.dataGridView_CCSwitches.Rows[22].Visible = true;
                    }
                    catch
                    {
                    }

                    // Display PIN code management option
                    try
                    {
                        this.dataGridView_CCValues.Rows[6].Visible = true;
                    }
                    catch
                    {
                    }

                    // Display end of conv by PIN code option
                    try
                    {
                        this.dataGridView_CCValues.Rows[14].Visible = true;
                    }
                    catch
                    {
                    }

                    // From here the steps carry no comments of their own. They are the true
                    // counterparts of the CAS09, POTS destination and four prefix steps in the
                    // hide branch above, in the same order.
                    try
                    {
                        this.CASwitches_Column_CAS09.Visible = true;
                    }
                    catch
                    {
                    }

                    try
                    {
                        this.Destinations_Column_Interface_Pots.Visible = true;
                    }
                    catch
                    {
                    }

                    try
                    {
                        // Setting the prefix group box true is what later makes the Ethernet
                        // relocation put that box back at its saved coordinates rather than in the
                        // prefix slot.
                        this.groupBox_TabSystem_SystemPotsPrefix.Visible = true;
                    }
                    catch
                    {
                    }

                    try
                    {
                        this.textBox_AutoConfigPrefix.Visible = true;
                    }
                    catch
                    {
                    }

                    try
                    {
                        this.button_TabProgram_AutoConfigPrefixClear.Visible = true;
                    }
                    catch
                    {
                    }

                    try
                    {
                        this.checkBox_TabProgram_AutoConfigDoPrefix.Visible = true;
                    }
                    catch
                    {
                    }
                }

                // Hide VoIP option is the unit don't have this option (CT2EXV)
                // ************************************************************
                if (m_Ct2ApplicationInfo.appHARDWAREOPTIONS != 0 &&
                   (m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 128) == 0)
                {
                    // Hide JP24 call conv and duration option management
                    try
                    {
                        // Bit 128 selects the VoIP controls: switches rows 51 and 52, column
                        // CAS23, the VoIP destination column and the dashboard VoIP state box.
                        // With appHARDWAREOPTIONS = 19, 19 & 128 is 0, so all five are hidden.
                        // Rows 51 and 52 exist only in a switches grid with at least 53 rows; in a
                        // shorter grid these two steps do nothing, through their catch.
                        this.dataGridView_CCSwitches.Rows[51].Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide JP24 call conv and duration option management
                    try
                    {
                        this.dataGridView_CCSwitches.Rows[52].Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide CA closing with VoIP
                    try
                    {
                        this.CASwitches_Column_CAS23.Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide Inter VoIP destination option
                    try
                    {
                        this.Destinations_Column_Interface_Voip.Visible = false;
                    }
                    catch
                    {
                    }
                    try
                    {
                        // This overrides the true set in the general list above. For non-CT2SLV
                        // units, the dashboard VoIP state therefore ends up following bit 128.
                        this.textBox_Dashboard_VoipState.Visible = false;
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // Display JP24 call conv and duration option management
                    try
                    {
                        this.dataGridView_CCSwitches.Rows[51].Visible = true;
                    }
                    catch
                    {
                    }

                    // Display JP24 call conv and duration option management
                    try
                    {
                        this.dataGridView_CCSwitches.Rows[52].Visible = true;
                    }
                    catch
                    {
                    }

                    // Display CA closing with VoIP
                    try
                    {
                        this.CASwitches_Column_CAS23.Visible = true;
                    }
                    catch
                    {
                    }

                    // Display Inter VoIP destination option
                    try
                    {
                        this.Destinations_Column_Interface_Voip.Visible = true;
                    }
                    catch
                    {
                    }

                    try
                    {
                        // Unlike the hide branch, the display branch also shows switches rows 15
                        // and 16 and values row 14, which the PSTN block also sets. Because this
                        // block runs after the PSTN block, a unit with bit 128 set and bit 1
                        // clear, for example appHARDWAREOPTIONS = 130, ends with these three rows
                        // visible while CAS09 and the prefix controls stay hidden. Swapping the
                        // two blocks would change that result.
                        this.dataGridView_CCSwitches.Rows[15].Visible = true;
                    }
                    catch
                    {
                    }

                    try
                    {
                        this.dataGridView_CCSwitches.Rows[16].Visible = true;
                    }
                    catch
                    {
                    }

                    try
                    {
                        this.dataGridView_CCValues.Rows[14].Visible = true;
                    }
                    catch
                    {
                    }

                    try
                    {
                        this.textBox_Dashboard_VoipState.Visible = true;
                    }
                    catch
                    {
                    }
                }

                // Hide GPRS option is the unit don't have this option (CX and VGX)
                // ****************************************************************
                if (m_Ct2ApplicationInfo.appHARDWAREOPTIONS != 0 &&
                   (m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 16) == 0)
                {
                    // Hide GSM event management
                    try
                    {
                        // Bit 16 drives the GSM and GPRS controls: three switches rows, columns
                        // CAS10, CAS12 and CAS13, the GPRS, GSM and SMS destination columns, the
                        // GSM system group and the dashboard GSM fields. With appHARDWAREOPTIONS =
                        // 3, 3 & 16 is 0, so this branch hides all of them.
                        this.dataGridView_CCSwitches.Rows[23].Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide new gsm provider detection option
                    try
                    {
                        // Switches rows 23, 30 and 41 are written only by this block, so bit 16
                        // alone decides them.
                        this.dataGridView_CCSwitches.Rows[30].Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide GPRS event management
                    try
                    {
                        this.dataGridView_CCSwitches.Rows[41].Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide CA closing with GSM
                    try
                    {
                        this.CASwitches_Column_CAS10.Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide CA closing with gprs
                    try
                    {
                        this.CASwitches_Column_CAS12.Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide CA closing with GPRS
                    try
                    {
                        this.CASwitches_Column_CAS13.Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide Inter gprs destination option
                    try
                    {
                        // The GPRS, GSM and SMS destination columns are hidden together. A unit
                        // with bit 16 clear still keeps the POTS, Ethernet or VoIP destination
                        // columns when their own bits are set.
                        this.Destinations_Column_Interface_Gprs.Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide Inter GSM destination option
                    try
                    {
                        this.Destinations_Column_Interface_Gsm.Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide Inter SMS destination option
                    try
                    {
                        this.Destinations_Column_Interface_Sms.Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide menu 'Gsm'
                    try
                    {
                        // These repeat the general list's GSM targets with false and, because they
                        // run later, decide the final state. The CT2SLV branch hides the same set
                        // unconditionally.
                        groupBox_TabSystem_SystemGsm.Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide menu 'Gsm provider'
                    try
                    {
                        label_Dashboard_GsmProvider.Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide menu 'Gsm state'
                    try
                    {
                        label_Dashboard_GsmState.Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide menu 'Gsm signal'
                    try
                    {
                        label_Dashboard_GsmSignal.Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide menu 'Gsm signal'
                    try
                    {
                        progressBar_Dashboard_GsmSignal.Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide menu 'Gprs connected'
                    try
                    {
                        radioButton_GprsConnected.Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide menu 'Provider'
                    try
                    {
                        textBox_Dashboard_GsmProvider.Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide menu 'state'
                    try
                    {
                        textBox_Dashboard_GsmState.Visible = false;
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // Display GSM event management
                    try
                    {
                        this.dataGridView_CCSwitches.Rows[23].Visible = true;
                    }
                    catch
                    {
                    }

                    // Display new gsm provider detection option
                    try
                    {
                        this.dataGridView_CCSwitches.Rows[30].Visible = true;
                    }
                    catch
                    {
                    }

                    // Display GPRS event management
                    try
                    {
                        this.dataGridView_CCSwitches.Rows[41].Visible = true;
                    }
                    catch
                    {
                    }

                    // The column and dashboard steps below have no comments of their own. Each is
                    // the true counterpart of a hide step above, in the same order, and together
                    // they undo a hide left by an earlier call for a unit without bit 16.
                    try
                    {
                        this.CASwitches_Column_CAS10.Visible = true;
                    }
                    catch
                    {
                    }

                    try
                    {
                        this.CASwitches_Column_CAS12.Visible = true;
                    }
                    catch
                    {
                    }

                    try
                    {
                        this.CASwitches_Column_CAS13.Visible = true;
                    }
                    catch
                    {
                    }

                    try
                    {
                        this.Destinations_Column_Interface_Gprs.Visible = true;
                    }
                    catch
                    {
                    }

                    try
                    {
                        this.Destinations_Column_Interface_Gsm.Visible = true;
                    }
                    catch
                    {
                    }

                    try
                    {
                        this.Destinations_Column_Interface_Sms.Visible = true;
                    }
                    catch
                    {
                    }

                    try
                    {
                        this.groupBox_TabSystem_SystemGsm.Visible = true;
                    }
                    catch
                    {
                    }
                    try
                    {
                        label_Dashboard_GsmProvider.Visible = true;
                    }
                    catch
                    {
                    }
                    try
                    {
                        label_Dashboard_GsmState.Visible = true;
                    }
                    catch
                    {
                    }
                    try
                    {
                        label_Dashboard_GsmSignal.Visible = true;
                    }
                    catch
                    {
                    }
                    try
                    {
                        progressBar_Dashboard_GsmSignal.Visible = true;
                    }
                    catch
                    {
                    }
                    try
                    {
                        radioButton_GprsConnected.Visible = true;
                    }
                    catch
                    {
                    }
                    try
                    {
                        textBox_Dashboard_GsmProvider.Visible = true;
                    }
                    catch
                    {
                    }
                    try
                    {
                        textBox_Dashboard_GsmState.Visible = true;
                    }
                    catch
                    {
                    }
                }

                // Hide Ethernet option is the unit don't have this option (CX)
                // ************************************************************
                if (m_Ct2ApplicationInfo.appHARDWAREOPTIONS != 0 &&
                   (m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 2) == 0)
                {
                    // Hide CA closing with ethernet
                    try
                    {
                        // Bit 2 covers the Ethernet controls: switches row 24, column CAS11, the
                        // Ethernet destination column and the Ethernet system group. The group box
                        // visibility set here is what the relocation at the end of the method
                        // reads.
                        this.dataGridView_CCSwitches.Rows[24].Visible = false;
                    }
                    catch
                    {
                    }

                    try
                    {
                        // Column CAS11 follows the same bit 2 as row 24 and is hidden and shown in
                        // step with it.
                        this.CASwitches_Column_CAS11.Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide Inter ethernet destination option
                    try
                    {
                        this.Destinations_Column_Interface_Ethernet.Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide menu 'Ethernet'
                    try
                    {
                        groupBox_TabSystem_SystemEthernet.Visible = false;
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // Display CA closing with ethernet
                    try
                    {
                        // Showing the Ethernet group here, for a unit with bit 2 set or with
                        // appHARDWAREOPTIONS = 0, lets the final relocation step run. A hidden
                        // group is never moved.
                        this.dataGridView_CCSwitches.Rows[24].Visible = true;
                    }
                    catch
                    {
                    }

                    try
                    {
                        this.CASwitches_Column_CAS11.Visible = true;
                    }
                    catch
                    {
                    }

                    // Display Inter ethernet destination option
                    try
                    {
                        this.Destinations_Column_Interface_Ethernet.Visible = true;
                    }
                    catch
                    {
                    }

                    // Display menu 'Ethernet'
                    try
                    {
                        groupBox_TabSystem_SystemEthernet.Visible = true;
                    }
                    catch
                    {
                    }
                }

                // Hide BUS detection option is the unit doesn't have this option
                // **************************************************************
                if (m_Ct2ApplicationInfo.appHARDWAREOPTIONS != 0 &&
                   (m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 4) == 0)
                {
                    // Hide BUS detection option
                    try
                    {
                        // Bit 4 governs a single switches row, 32. With appHARDWAREOPTIONS = 19,
                        // 19 & 4 is 0, so the row is hidden; 0, or any value with bit 4 set, shows
                        // it.
                        this.dataGridView_CCSwitches.Rows[32].Visible = false;
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // Display BUS detection option
                    try
                    {
                        this.dataGridView_CCSwitches.Rows[32].Visible = true;
                    }
                    catch
                    {
                    }
                }

                // Hide AS detector and AS tranmitter option if the unit don't have this option
                // *********************************************************************************************
                if (m_Ct2ApplicationInfo.appHARDWAREOPTIONS != 0 &&
                   (m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 2) == 0)
                {
                    // Hide alarm detection for AS detector
                    try
                    {
                        // This block tests bit 2, the same bit as the Ethernet block above. Rows
                        // 10 and 31 and column CAS14 are therefore always hidden and shown
                        // together with the Ethernet controls.
                        this.dataGridView_CCSwitches.Rows[10].Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide alarm detection for AS transmitter
                    try
                    {
                        this.dataGridView_CCSwitches.Rows[31].Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide CA closing with alarm on REDIAL 2 input
                    try
                    {
                        this.CASwitches_Column_CAS14.Visible = false;
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // Display alarm detection for AS detector
                    try
                    {
                        // Display here also follows bit 2, so a unit with that bit set shows rows
                        // 10 and 31 and column CAS14 along with its Ethernet controls.
                        this.dataGridView_CCSwitches.Rows[10].Visible = true;
                    }
                    catch
                    {
                    }

                    // Display alarm detection for AS transmitter
                    try
                    {
                        this.dataGridView_CCSwitches.Rows[31].Visible = true;
                    }
                    catch
                    {
                    }

                    // Display CA closing with alarm on REDIAL 2 input
                    try
                    {
                        this.CASwitches_Column_CAS14.Visible = true;
                    }
                    catch
                    {
                    }
                }

                // Hide external inputs and relais option is the unit don't have this option (CX)
                // ******************************************************************************
                if (m_Ct2ApplicationInfo.appHARDWAREOPTIONS != 0 &&
                   (m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 64) == 0)
                {
                    // Hide external inputs and relais
                    try
                    {
                        // Bit 64 governs the external input and relay controls: both input group
                        // boxes, the relay group, switches rows 17 and 18, values rows 11 to 13
                        // and column CAS16. With appHARDWAREOPTIONS = 19, 19 & 64 is 0, so every
                        // one of them is hidden.
                        this.groupBox_TabExternal_ExternalInput1.Visible = false;
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.groupBox_TabExternal_ExternalInput2.Visible = false;
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.groupBox_TabExternal_Relais.Visible = false;
                    }
                    catch
                    {
                    }
                    try
                    {
                        // Switches rows 17 and 18 and values rows 11 to 13 are addressed by
                        // position only. Nothing else in this method touches them, so this block
                        // alone decides them.
                        this.dataGridView_CCSwitches.Rows[17].Visible = false;
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.dataGridView_CCSwitches.Rows[18].Visible = false;
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.dataGridView_CCValues.Rows[11].Visible = false;
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.dataGridView_CCValues.Rows[12].Visible = false;
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.dataGridView_CCValues.Rows[13].Visible = false;
                    }
                    catch
                    {
                    }

                    try
                    {
                        // CAS16 is the last step of the hide branch. The display branch below sets
                        // the same nine controls true in the same order.
                        this.CASwitches_Column_CAS16.Visible = false;
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // Display external inputs and relais
                    try
                    {
                        // With bit 64 set, or appHARDWAREOPTIONS = 0, the three group boxes come
                        // back. This undoes a hide left by an earlier call for a unit without bit
                        // 64.
                        this.groupBox_TabExternal_ExternalInput1.Visible = true;
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.groupBox_TabExternal_ExternalInput2.Visible = true;
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.groupBox_TabExternal_Relais.Visible = true;
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.dataGridView_CCSwitches.Rows[17].Visible = true;
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.dataGridView_CCSwitches.Rows[18].Visible = true;
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.dataGridView_CCValues.Rows[11].Visible = true;
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.dataGridView_CCValues.Rows[12].Visible = true;
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.dataGridView_CCValues.Rows[13].Visible = true;
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.CASwitches_Column_CAS16.Visible = true;
                    }
                    catch
                    {
                    }
                }

                // Hide IP destination and report option is the unit don't have this option (CT2MCX)
                // **********************************************************************************
                if (m_Ct2ApplicationInfo.appHARDWAREOPTIONS != 0 &&
                    (m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 16) == 0 &&
                    (m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 2) == 0)
                {
                    // Hide IP address
                    try
                    {
                        // The IP columns are hidden only when both bit 16 and bit 2 are clear, so
                        // GPRS or Ethernet alone keeps them. With appHARDWAREOPTIONS = 16, 16 & 16
                        // is 16, the condition fails and the columns show. With appHARDWAREOPTIONS
                        // = 1, both bits are clear and all five columns hide.
                        this.Destinations_Column_IpAddress.Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide IP port
                    try
                    {
                        this.Destinations_Column_IpPortNumber.Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide IP protocol
                    try
                    {
                        this.Destinations_Column_IpProtocol.Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide SIA protocol
                    try
                    {
                        this.Destinations_Column_Protocol_SiaDc09.Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide SCA-IP protocol
                    try
                    {
                        this.Destinations_Column_Protocol_Scaip.Visible = false;
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // Display IP address
                    try
                    {
                        // Display also covers appHARDWAREOPTIONS = 0, since the non-zero test
                        // fails first and short-circuits the rest of the condition.
                        this.Destinations_Column_IpAddress.Visible = true;
                    }
                    catch
                    {
                    }

                    // Display IP port
                    try
                    {
                        this.Destinations_Column_IpPortNumber.Visible = true;
                    }
                    catch
                    {
                    }

                    // Display IP protocol
                    try
                    {
                        this.Destinations_Column_IpProtocol.Visible = true;
                    }
                    catch
                    {
                    }

                    // Display SIA protocol
                    try
                    {
                        this.Destinations_Column_Protocol_SiaDc09.Visible = true;
                    }
                    catch
                    {
                    }

                    // Display SCA-IP protocol
                    try
                    {
                        this.Destinations_Column_Protocol_Scaip.Visible = true;
                    }
                    catch
                    {
                    }
                }

                // Hide Direct Care option is the unit don't have this option (CX and VGX)
                // **********************************************************************************
                if (m_Ct2ApplicationInfo.appHARDWAREOPTIONS != 0 &&
                    (m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 1) == 0 &&
                    (m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 16) == 0 &&
                    (m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 128) == 0)
                {
                    // Hide Direct Care
                    try
                    {
                        // Direct Care and the phone number column are hidden only when bits 1, 16
                        // and 128 are all clear, so any one of the PSTN, GPRS or VoIP bits keeps
                        // them. For appHARDWAREOPTIONS = 2, all three tests give 0 and both
                        // columns hide; for 130, 130 & 128 is 128 and they show.
                        this.Destinations_Column_Protocol_DirectCare.Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide phone number
                    try
                    {
                        this.Destinations_Column_PhoneNumber.Visible = false;
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // Display Direct Care
                    try
                    {
                        // The hide condition needs all three bits clear, so clearing a single
                        // option bit never hides these two columns on its own.
                        this.Destinations_Column_Protocol_DirectCare.Visible = true;
                    }
                    catch
                    {
                    }

                    // Display phone number
                    try
                    {
                        this.Destinations_Column_PhoneNumber.Visible = true;
                    }
                    catch
                    {
                    }
                }

                // Hide Estafette and contact ID protocol option is the unit don't have this option (CT2MCX and CT2MVGX)
                // ******************************************************************************
                if ((m_Ct2ApplicationInfo.appHARDWAREOPTIONS != 0 &&
                     (m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 1) == 0 &&
                     (m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 16) == 0) ||
                    (m_Ct2ApplicationInfo.appHARDWAREOPTIONS != 0 &&
                     (m_Ct2ApplicationInfo.appHARDWAREOPTIONS & 128) != 0))
                {
                    // Hide estafette protocol
                    try
                    {
                        // Estafette and Contact ID are hidden when either clause holds, each with
                        // a non-zero value: bits 1 and 16 both clear, or bit 128 set. For
                        // appHARDWAREOPTIONS = 17, the first clause fails (17 & 1 is 1) and so
                        // does the second (17 & 128 is 0), so they show. For 145 (1 + 16 + 128),
                        // the second clause holds and they hide even though bits 1 and 16 are set.
                        this.Destinations_Column_Protocol_Estafette.Visible = false;
                    }
                    catch
                    {
                    }

                    // Hide contact id protocol
                    try
                    {
                        this.Destinations_Column_Protocol_ContactId.Visible = false;
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // Display Estafette protocol
                    try
                    {
                        // Display needs both clauses false: either a zero value, or bit 1 or bit
                        // 16 set with bit 128 clear.
                        this.Destinations_Column_Protocol_Estafette.Visible = true;
                    }
                    catch
                    {
                    }

                    // Display Contact ID protocol
                    try
                    {
                        this.Destinations_Column_Protocol_ContactId.Visible = true;
                    }
                    catch
                    {
                    }
                }
            }

            // Changing the location of ethernet groupbox (Disapears if pots prefix is hidden)
            // ***************************
            if(groupBox_TabSystem_SystemEthernet.Visible == true)
            {
                // This step runs for every unit type, including CT2SLV. That branch never sets the
                // Ethernet group, so there the test reads whatever state the box already had.
                // Control.Visible reads back false while any parent control is hidden, so both
                // tests depend on the containing tab being shown when the method runs, not only on
                // the values assigned above.
                if(groupBox_TabSystem_SystemPotsPrefix.Visible == false)
                {
                    // Taking the prefix group's Location puts the Ethernet group into the slot the
                    // hidden prefix box would occupy. Only the position changes; both boxes keep
                    // their own sizes.
                    groupBox_TabSystem_SystemEthernet.Location = groupBox_TabSystem_SystemPotsPrefix.Location;
                }
                else
                {
                    // The saved coordinates m_GroupboxEthernetBackupLocation_X and
                    // m_GroupboxEthernetBackupLocation_Y return the box to its place after an
                    // earlier call moved it. This write happens whenever the prefix box is
                    // visible, even if the Ethernet box never moved. If the Ethernet group is
                    // hidden, neither assignment runs and its Location stays wherever it was.
                    groupBox_TabSystem_SystemEthernet.Location = new System.Drawing.Point(m_GroupboxEthernetBackupLocation_X, m_GroupboxEthernetBackupLocation_Y);
                }
            }
        }
    }
}
