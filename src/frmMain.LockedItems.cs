/*
 * Switches the main form between a locked look and an editable look, driven by one boolean cell in
 * the CCSwitches grid. AdjustLockedItems reads that cell's edited value and branches once. On true
 * it appends the lock warning to the window title, gives every listed grid column a single locked
 * cell style, and gives every listed text box the locked back and fore colours. On false it
 * rebuilds the title from assembly information, restores each column's category style and gives
 * the text boxes the editable colours. The method keeps no state of its own: the title and the
 * styles it writes are the only record of the current mode.
 */
using System;
using System.Windows.Forms;
using CT2ManagementTool.Properties;
using System.Media;

namespace CT2ManagementTool
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing. Everything it needs comes from form fields and
        /// the shared Ct2 style and colour members, and its whole effect is written back onto the
        /// form. Both branches touch the same columns and text boxes, so after either branch runs
        /// each listed control carries that branch's look alone, whatever it showed before. Only
        /// appearance changes here: no ReadOnly or Enabled flag is set anywhere in this method.
        /// </summary>
        private void AdjustLockedItems()
        {
            // Reads row index 45 of the CCSwitches grid in its value column. EditedFormattedValue
            // is used rather than Value, so a change still being edited in that cell already
            // counts. For example, a cell showing true takes the locked branch and one showing
            // false takes the else branch. The cast unboxes, so the value must be a boxed bool;
            // null or any other type throws here before any control is touched. The grid also
            // needs at least 46 rows, or the row indexer throws ArgumentOutOfRangeException.
            if ((bool)dataGridView_CCSwitches.Rows[45].Cells[CCSwitches_Column_Value.Index].EditedFormattedValue)
            {
                // Appends the warning resource to whatever the title is now. For example, starting
                // from the plain title T, this gives T followed by the warning, and the else
                // branch turns it back into T. The result is the plain title plus the warning only
                // when the title was plain on entry, because only the else branch rebuilds the
                // title in full.
                this.Text = this.Text + Resources.LOCKED_warning_text;
                // Sets the grid-level default style of the transmitters grid. In WinForms a
                // column's DefaultCellStyle takes precedence over the grid's DefaultCellStyle.
                // This style therefore shows only in columns of that grid that have no column
                // style set, while the Transmitters_ columns below get their own.
                dataGridView_Transmitters.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                // The CCSwitches value column holds the very cell read above, so that cell also
                // takes the locked look. The same single style then goes to every CC, CA,
                // destination, link-list and transmitter column, which erases the separate
                // category styles the else branch gives some of them.
                CCSwitches_Column_Value.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CCValues_Column_Value.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                // All 32 CASwitches columns, CAS01 to CAS32, get the locked style one by one. A
                // new CAS column needs a line here and a matching one in the else branch, or it
                // keeps its previous look when the mode flips.
                CASwitches_Column_CAS01.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CASwitches_Column_CAS02.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CASwitches_Column_CAS03.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CASwitches_Column_CAS04.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CASwitches_Column_CAS05.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CASwitches_Column_CAS06.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CASwitches_Column_CAS07.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CASwitches_Column_CAS08.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CASwitches_Column_CAS09.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CASwitches_Column_CAS10.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CASwitches_Column_CAS11.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CASwitches_Column_CAS12.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CASwitches_Column_CAS13.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CASwitches_Column_CAS14.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CASwitches_Column_CAS15.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CASwitches_Column_CAS16.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CASwitches_Column_CAS17.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CASwitches_Column_CAS18.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CASwitches_Column_CAS19.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CASwitches_Column_CAS20.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CASwitches_Column_CAS21.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CASwitches_Column_CAS22.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CASwitches_Column_CAS23.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CASwitches_Column_CAS24.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CASwitches_Column_CAS25.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CASwitches_Column_CAS26.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CASwitches_Column_CAS27.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CASwitches_Column_CAS28.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CASwitches_Column_CAS29.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CASwitches_Column_CAS30.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CASwitches_Column_CAS31.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CASwitches_Column_CAS32.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                // The sixteen CAValues columns, CAV01 to CAV16, follow the same
                // one-line-per-column pattern as the CAS columns above.
                CAValues_Column_CAV01.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CAValues_Column_CAV02.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CAValues_Column_CAV03.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CAValues_Column_CAV04.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CAValues_Column_CAV05.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CAValues_Column_CAV06.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CAValues_Column_CAV07.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CAValues_Column_CAV08.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CAValues_Column_CAV09.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CAValues_Column_CAV10.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CAValues_Column_CAV11.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CAValues_Column_CAV12.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CAValues_Column_CAV13.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CAValues_Column_CAV14.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CAValues_Column_CAV15.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                CAValues_Column_CAV16.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                // The five destination address columns are locked here. The protocol and interface
                // columns of the same destinations come later, after the transmitter columns.
                Destinations_Column_PhoneNumber.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                Destinations_Column_IpAddress.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                Destinations_Column_IpPortNumber.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                Destinations_Column_Timeout.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                Destinations_Column_IpProtocol.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                // Link-list phone columns 1 to 10 are handled here and 11 to 16 further down. In
                // the else branch, 1 to 10 return to the plain editable style, while 11 to 16
                // return to three separate category styles, two columns each.
                LinkList_Column_PhoneNr_1.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                LinkList_Column_PhoneNr_2.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                LinkList_Column_PhoneNr_3.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                LinkList_Column_PhoneNr_4.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                LinkList_Column_PhoneNr_5.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                LinkList_Column_PhoneNr_6.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                LinkList_Column_PhoneNr_7.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                LinkList_Column_PhoneNr_8.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                LinkList_Column_PhoneNr_9.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                LinkList_Column_PhoneNr_10.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                // Each transmitter column gets a column style of its own, which outranks the
                // grid-level style set on dataGridView_Transmitters at the top of this branch.
                Transmitters_Column_Code.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                Transmitters_Column_TransmitterFunction.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                Transmitters_Column_TransmitterAction.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                Transmitters_Column_Text.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                Transmitters_Column_SpeechChars.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                Transmitters_Column_SpeechId.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                Transmitters_Column_LinkList.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                // In the else branch the protocol columns are split between a DIGITAL and an
                // ANALOG style. Here all of them share the locked style, so the split is visible
                // only while unlocked.
                Destinations_Column_Protocol_SiaDc09.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                Destinations_Column_Protocol_Scaip.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                Destinations_Column_Protocol_Bosch.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                Destinations_Column_Protocol_ContactId.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                Destinations_Column_Protocol_Ctc.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                Destinations_Column_Protocol_DirectCare.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                Destinations_Column_Protocol_Estafette.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                // The seven interface columns also all take the locked style. The else branch
                // splits them three DIGITAL to four ANALOG.
                Destinations_Column_Interface_Ethernet.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                Destinations_Column_Interface_Gprs.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                Destinations_Column_Interface_Wifi.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                Destinations_Column_Interface_Gsm.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                Destinations_Column_Interface_Voip.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                Destinations_Column_Interface_Sms.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                Destinations_Column_Interface_Pots.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                // Link-list columns 11 to 16 lose their REGISTRATION, HELPARRIVED and ASSISTANCE
                // styles here, and the else branch is the only place that gives them back.
                LinkList_Column_PhoneNr_11.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                LinkList_Column_PhoneNr_12.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                LinkList_Column_PhoneNr_13.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                LinkList_Column_PhoneNr_14.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                LinkList_Column_PhoneNr_15.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                LinkList_Column_PhoneNr_16.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_LOCKED;
                // Text boxes are plain controls rather than grid cells, so they take raw colours
                // instead of a cell style. Background and foreground are set in two separate
                // passes, and a control listed in only one pass would show a mixed look.
                textBox_VoipGateway1.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_VoipGateway2.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_VoipGateway3.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_SipAuthName.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_SipAuthPassword.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_SipDisplayName.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_SipPbxIpAddress.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_SipPbxPortNumber.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_SipRegistrationTimeout.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_SipKeepAliveInterval.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_SipUserName.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_SipCallbackNumber.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                // The system text boxes follow the VoIP and SIP ones in this background pass, in
                // the same order that the foreground pass and both editable passes use.
                textBox_SystemGsmLocalNumber.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_SystemAckResetCode.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_SystemAddressCode.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_SystemFriendlyName.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_SystemPotsLocalNumber.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_SipCallbackNumber.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_SystemPrefix.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_SystemPrefixPause.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_SystemCountryCode.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_SystemTextMessage.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_SystemPassword.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                // The four masked boxes for IP address, subnet mask, gateway and DNS server take
                // the same BackColor as the text boxes. Only the colour changes; their mask and
                // text are not touched.
                maskedTextBox_SystemDefaultGateway.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                maskedTextBox_SystemDnsServer.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                maskedTextBox_SystemIpAddress.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                maskedTextBox_SystemSubnetMask.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                // The logging and programming server fields close the background list. A field
                // added to the form needs colour lines in all four passes: back and fore, in each
                // branch.
                textBox_SystemLoggingServerAddress.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_SystemLoggingServerPort.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_SystemLoggingServerInterval.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_SystemProgrammingServerAddress.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_SystemProgrammingServerPort.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_VoipGateway1.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_VoipGateway2.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_VoipGateway3.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_SipAuthName.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_SipAuthPassword.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_SipDisplayName.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_SipPbxIpAddress.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_SipPbxPortNumber.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_SipRegistrationTimeout.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_SipKeepAliveInterval.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                textBox_SipUserName.BackColor = Ct2.BACKGROUND_COLOR_LOCKED;
                // Second pass over the same text boxes, this time setting the locked foreground
                // colour that pairs with the locked background above. The list order matches the
                // background pass, so comparing the two side by side shows at once if a control is
                // missing from either.
                textBox_VoipGateway1.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_VoipGateway2.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_VoipGateway3.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_SipAuthName.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_SipAuthPassword.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_SipDisplayName.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_SipPbxIpAddress.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_SipPbxPortNumber.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_SipRegistrationTimeout.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_SipKeepAliveInterval.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_SipUserName.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_SipCallbackNumber.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_SystemGsmLocalNumber.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_SystemAckResetCode.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_SystemAddressCode.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_SystemFriendlyName.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_SystemPotsLocalNumber.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_SipCallbackNumber.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_SystemPrefix.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_SystemPrefixPause.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_SystemCountryCode.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_SystemTextMessage.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_SystemPassword.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                // The masked boxes get the locked foreground as well, so they match the plain text
                // boxes in this mode.
                maskedTextBox_SystemDefaultGateway.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                maskedTextBox_SystemDnsServer.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                maskedTextBox_SystemIpAddress.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                maskedTextBox_SystemSubnetMask.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_SystemLoggingServerAddress.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_SystemLoggingServerPort.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_SystemLoggingServerInterval.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_SystemProgrammingServerAddress.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_SystemProgrammingServerPort.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_VoipGateway1.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_VoipGateway2.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_VoipGateway3.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_SipAuthName.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_SipAuthPassword.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_SipDisplayName.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_SipPbxIpAddress.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_SipPbxPortNumber.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_SipRegistrationTimeout.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                textBox_SipKeepAliveInterval.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
                // Last assignment of the locked branch. Nothing after it checks or restores
                // anything, so the form keeps the locked look until this method runs again with
                // the cell false.
                textBox_SipUserName.ForeColor = Ct2.FOREGROUND_COLOR_LOCKED;
            }
            else
            {
                // Rebuilds the title from scratch out of the assembly company, title and version,
                // joined by separator resources. Any warning text the locked branch appended is
                // therefore gone, however the title looked before. This plain title is the one the
                // locked branch appends its warning to.
                this.Text = Info.AssemblyCompany + Resources.strSpace + Resources.strDash + Resources.strSpace + Info.AssemblyTitle + Resources.strSpaceV + Info.AssemblyVersion;
                // Unlike the locked branch, this branch sets the transmitters grid default to
                // READONLY while its listed columns get EDITABLE. Because a column style outranks
                // the grid style, only columns of that grid without their own style show the
                // read-only look.
                dataGridView_Transmitters.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_READONLY;
                // The CC value columns, including the one that holds the lock cell, return to the
                // editable style.
                CCSwitches_Column_Value.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CCValues_Column_Value.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                // Each CASwitches column returns to the one shared editable style. None of them
                // carry a category style, unlike the destination columns and link-list columns 11
                // to 16.
                CASwitches_Column_CAS01.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CASwitches_Column_CAS02.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CASwitches_Column_CAS03.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CASwitches_Column_CAS04.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CASwitches_Column_CAS05.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CASwitches_Column_CAS06.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CASwitches_Column_CAS07.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CASwitches_Column_CAS08.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CASwitches_Column_CAS09.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CASwitches_Column_CAS10.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CASwitches_Column_CAS11.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CASwitches_Column_CAS12.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CASwitches_Column_CAS13.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CASwitches_Column_CAS14.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CASwitches_Column_CAS15.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CASwitches_Column_CAS16.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CASwitches_Column_CAS17.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CASwitches_Column_CAS18.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CASwitches_Column_CAS19.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CASwitches_Column_CAS20.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CASwitches_Column_CAS21.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CASwitches_Column_CAS22.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CASwitches_Column_CAS23.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CASwitches_Column_CAS24.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CASwitches_Column_CAS25.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CASwitches_Column_CAS26.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CASwitches_Column_CAS27.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CASwitches_Column_CAS28.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CASwitches_Column_CAS29.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CASwitches_Column_CAS30.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CASwitches_Column_CAS31.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CASwitches_Column_CAS32.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                // The CAValues columns likewise get the editable style back, one line per column.
                CAValues_Column_CAV01.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CAValues_Column_CAV02.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CAValues_Column_CAV03.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CAValues_Column_CAV04.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CAValues_Column_CAV05.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CAValues_Column_CAV06.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CAValues_Column_CAV07.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CAValues_Column_CAV08.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CAValues_Column_CAV09.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CAValues_Column_CAV10.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CAValues_Column_CAV11.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CAValues_Column_CAV12.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CAValues_Column_CAV13.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CAValues_Column_CAV14.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CAValues_Column_CAV15.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                CAValues_Column_CAV16.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                // The destination address columns return to editable. The protocol and interface
                // columns of the same grid get category styles instead, further down.
                Destinations_Column_PhoneNumber.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                Destinations_Column_IpAddress.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                Destinations_Column_IpPortNumber.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                Destinations_Column_Timeout.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                Destinations_Column_IpProtocol.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                // Only link-list columns 1 to 10 go back to the plain editable style; columns 11
                // to 16 are handled separately below.
                LinkList_Column_PhoneNr_1.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                LinkList_Column_PhoneNr_2.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                LinkList_Column_PhoneNr_3.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                LinkList_Column_PhoneNr_4.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                LinkList_Column_PhoneNr_5.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                LinkList_Column_PhoneNr_6.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                LinkList_Column_PhoneNr_7.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                LinkList_Column_PhoneNr_8.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                LinkList_Column_PhoneNr_9.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                LinkList_Column_PhoneNr_10.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                // The transmitter columns are set back to editable, and this column style outranks
                // the READONLY grid default set a few lines above.
                Transmitters_Column_Code.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                Transmitters_Column_TransmitterFunction.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                Transmitters_Column_TransmitterAction.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                Transmitters_Column_Text.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                Transmitters_Column_SpeechChars.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                Transmitters_Column_SpeechId.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                Transmitters_Column_LinkList.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_EDITABLE;
                // The protocol columns are split by style. SiaDc09 and Scaip get DIGITAL, while
                // Bosch, ContactId, Ctc, DirectCare and Estafette get ANALOG. Giving a column the
                // wrong one of the two would show it under the other category.
                Destinations_Column_Protocol_SiaDc09.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_DIGITAL;
                Destinations_Column_Protocol_Scaip.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_DIGITAL;
                Destinations_Column_Protocol_Bosch.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_ANALOG;
                Destinations_Column_Protocol_ContactId.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_ANALOG;
                Destinations_Column_Protocol_Ctc.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_ANALOG;
                Destinations_Column_Protocol_DirectCare.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_ANALOG;
                Destinations_Column_Protocol_Estafette.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_ANALOG;
                // The interface columns follow the same split: Ethernet, Gprs and Wifi take
                // DIGITAL, and the next four lines give Gsm, Voip, Sms and Pots ANALOG.
                Destinations_Column_Interface_Ethernet.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_DIGITAL;
                Destinations_Column_Interface_Gprs.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_DIGITAL;
                Destinations_Column_Interface_Wifi.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_DIGITAL;
                Destinations_Column_Interface_Gsm.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_ANALOG;
                Destinations_Column_Interface_Voip.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_ANALOG;
                Destinations_Column_Interface_Sms.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_ANALOG;
                Destinations_Column_Interface_Pots.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_ANALOG;
                // Link-list columns 11 to 16 get three category styles, two columns each: 11 and
                // 12 REGISTRATION, 13 and 14 HELPARRIVED, and 15 and 16 ASSISTANCE. The locked
                // branch sets all six to one style, so these lines are what separate the pairs
                // again.
                LinkList_Column_PhoneNr_11.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_REGISTRATION;
                LinkList_Column_PhoneNr_12.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_REGISTRATION;
                LinkList_Column_PhoneNr_13.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_HELPARRIVED;
                LinkList_Column_PhoneNr_14.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_HELPARRIVED;
                LinkList_Column_PhoneNr_15.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_ASSISTANCE;
                LinkList_Column_PhoneNr_16.DefaultCellStyle = Ct2.DATA_GRID_VIEW_CELL_STYLE_ASSISTANCE;
                // The editable background goes to the same controls, in the same order, as the
                // locked background pass, so every text box the locked branch recoloured gets its
                // editable background back.
                textBox_VoipGateway1.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_VoipGateway2.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_VoipGateway3.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_SipAuthName.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_SipAuthPassword.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_SipDisplayName.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_SipPbxIpAddress.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_SipPbxPortNumber.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_SipRegistrationTimeout.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_SipKeepAliveInterval.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_SipUserName.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_SipCallbackNumber.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                // The system fields follow, again in the same order as in the locked branch, so
                // the two branches can be compared line for line.
                textBox_SystemGsmLocalNumber.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_SystemAckResetCode.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_SystemAddressCode.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_SystemFriendlyName.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_SystemPotsLocalNumber.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_SipCallbackNumber.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_SystemPrefix.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_SystemPrefixPause.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_SystemCountryCode.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_SystemTextMessage.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_SystemPassword.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                // The masked address boxes return to the editable background along with the plain
                // text boxes.
                maskedTextBox_SystemDefaultGateway.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                maskedTextBox_SystemDnsServer.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                maskedTextBox_SystemIpAddress.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                maskedTextBox_SystemSubnetMask.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_SystemLoggingServerAddress.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_SystemLoggingServerPort.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_SystemLoggingServerInterval.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_SystemProgrammingServerAddress.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_SystemProgrammingServerPort.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_VoipGateway1.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_VoipGateway2.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_VoipGateway3.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_SipAuthName.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_SipAuthPassword.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_SipDisplayName.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_SipPbxIpAddress.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_SipPbxPortNumber.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_SipRegistrationTimeout.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_SipKeepAliveInterval.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                textBox_SipUserName.BackColor = Ct2.BACKGROUND_COLOR_EDITABLE;
                // Foreground pass for the editable mode. Together with the background pass it must
                // cover every text box the locked branch recoloured, or that box keeps the locked
                // foreground while unlocked.
                textBox_VoipGateway1.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_VoipGateway2.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_VoipGateway3.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_SipAuthName.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_SipAuthPassword.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_SipDisplayName.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_SipPbxIpAddress.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_SipPbxPortNumber.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_SipRegistrationTimeout.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_SipKeepAliveInterval.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_SipUserName.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_SipCallbackNumber.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_SystemGsmLocalNumber.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_SystemAckResetCode.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_SystemAddressCode.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_SystemFriendlyName.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_SystemPotsLocalNumber.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_SipCallbackNumber.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_SystemPrefix.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_SystemPrefixPause.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_SystemCountryCode.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_SystemTextMessage.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_SystemPassword.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                // The masked boxes get the editable foreground as well, matching the plain text
                // boxes.
                maskedTextBox_SystemDefaultGateway.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                maskedTextBox_SystemDnsServer.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                maskedTextBox_SystemIpAddress.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                maskedTextBox_SystemSubnetMask.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_SystemLoggingServerAddress.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_SystemLoggingServerPort.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_SystemLoggingServerInterval.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_SystemProgrammingServerAddress.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_SystemProgrammingServerPort.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_VoipGateway1.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_VoipGateway2.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_VoipGateway3.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_SipAuthName.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_SipAuthPassword.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_SipDisplayName.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_SipPbxIpAddress.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_SipPbxPortNumber.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_SipRegistrationTimeout.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                textBox_SipKeepAliveInterval.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
                // Final line of the editable branch. After it, every column and text box the
                // locked branch touches carries its unlocked look again, and the window title is
                // already plain.
                textBox_SipUserName.ForeColor = Ct2.FOREGROUND_COLOR_EDITABLE;
            }
        }
    }
}
