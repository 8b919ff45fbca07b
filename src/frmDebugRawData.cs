/*
 * Shows incoming debug records in a list, newest first, filtered by a category code and optionally
 * prefixed with the local date and time. A caller passes each record to ShowRawData as a string
 * array; its second element picks which category checkbox decides whether the record is shown. The
 * Freeze button's caption doubles as the run/pause flag that ShowRawData checks before doing
 * anything. The font size control holds tenths of a point, and the form keeps the last font it
 * created so it can dispose it once a replacement is in place. In the list, Ctrl-C copies the
 * selected lines and Ctrl-A selects every line.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace CT2ManagementTool
{
    public partial class frmDebugRawData : Form
    {
        public frmDebugRawData()
        {
            InitializeComponent();
            this.Disposed += new EventHandler(frmDebugRawData_Disposed);
        }

        private void frmDebugRawData_Load(object sender, EventArgs e)
        {
            Icon = Properties.Resources.icon_Valsavan;
            this.Text = Info.AssemblyCompany + " - " + Info.AssemblyTitle + Properties.Resources.strSpaceV + Info.AssemblyVersion;
            this.Text += Properties.Resources.title_RawDataView;
            button_Freeze.Text = Properties.Resources.txt_Freeze;

            // The up-down control works in tenths of a point, so an 8.25 pt font becomes 82.5; the
            // value must stay within the control's 70 to 200 range. Changing it raises
            // ValueChanged, which rebuilds the list font from the new value.
            numericUpDown_DebugFontSize.Value = (decimal)(listBox_DebugRawDataView.Font.Size * 10);
        }

        /// <summary>
        /// Mirrors the ALL box onto every category checkbox, Other included; the Date and Time
        /// stamp boxes are left alone.
        /// </summary>
        private void checkBox_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            checkBox_DebugShowReport.Checked = checkBox_SelectAll.Checked;
            checkBox_DebugShowAmux.Checked = checkBox_SelectAll.Checked;
            checkBox_DebugShowApplication.Checked = checkBox_SelectAll.Checked;
            checkBox_DebugShowBlt.Checked = checkBox_SelectAll.Checked;
            checkBox_DebugShowData.Checked = checkBox_SelectAll.Checked;
            checkBox_DebugShowEeprom.Checked = checkBox_SelectAll.Checked;
            checkBox_DebugShowGsm.Checked = checkBox_SelectAll.Checked;
            checkBox_DebugShowKeyboard.Checked = checkBox_SelectAll.Checked;
            checkBox_DebugShowPots.Checked = checkBox_SelectAll.Checked;
            checkBox_DebugShowReceiver.Checked = checkBox_SelectAll.Checked;
            checkBox_DebugShowAlarm.Checked = checkBox_SelectAll.Checked;
            checkBox_DebugShowSpeech.Checked = checkBox_SelectAll.Checked;
            checkBox_DebugShowSupply.Checked = checkBox_SelectAll.Checked;
            checkBox_DebugShowToneDetector.Checked = checkBox_SelectAll.Checked;
            checkBox_DebugShowTransmitters.Checked = checkBox_SelectAll.Checked;
            checkBox_DebugShowEthernet.Checked = checkBox_SelectAll.Checked;
            checkBox_DebugShowAudio.Checked = checkBox_SelectAll.Checked;
            checkBox_DebugShowProtocol.Checked = checkBox_SelectAll.Checked;
            checkBox_DebugShowToneGenerator.Checked = checkBox_SelectAll.Checked;
            checkBox_DebugShowDestinations.Checked = checkBox_SelectAll.Checked;
            checkBox_DebugShowRtc.Checked = checkBox_SelectAll.Checked;
            checkBox_DebugShowLed.Checked = checkBox_SelectAll.Checked;
            checkBox_DebugShowSip.Checked = checkBox_SelectAll.Checked;
            checkBox_DebugShowOther.Checked = checkBox_SelectAll.Checked;
        }

        /// <summary>
        /// The record needs at least two fields, because the second one is the category code. A
        /// shorter or null array throws inside the try block, so the error is logged and the record
        /// is dropped.
        /// </summary>
        public void ShowRawData(string[] rawBufferArray, drvIniFile errorLogFile)
        {
            try
            {
                string timeDateHeader = null;
                Boolean cat = false;

                // While frozen the caption reads Run, and records that arrive then are discarded
                // rather than queued.
                if (button_Freeze.Text == Properties.Resources.txt_Freeze)
                {
                    // Joins the fields with semicolons and ends the line with CRLF, so
                    // {"A","GSM","B"} becomes "A;GSM;B\r\n".
                    for (int i = 0; i < rawBufferArray.Length; i++)
                    {
                        timeDateHeader += rawBufferArray[i];
                        if (i != (rawBufferArray.Length - 1))
                        {
                            timeDateHeader += ";";
                        }
                    }
                    timeDateHeader += "\r\n";

                    // The PTS and VGW codes both use the Pots/Voip box, and any unlisted code
                    // falls back to the Other box.
                    switch (rawBufferArray[1])
                    {
                        case "REP":
                            cat = checkBox_DebugShowReport.Checked;
                            break;
                        case "PTS":
                        case "VGW":
                            cat = checkBox_DebugShowPots.Checked;
                            break;
                        case "GSM":
                            cat = checkBox_DebugShowGsm.Checked;
                            break;
                        case "BLT":
                            cat = checkBox_DebugShowBlt.Checked;
                            break;
                        case "SUP":
                            cat = checkBox_DebugShowSupply.Checked;
                            break;
                        case "EEP":
                            cat = checkBox_DebugShowEeprom.Checked;
                            break;
                        case "MUX":
                            cat = checkBox_DebugShowAmux.Checked;
                            break;
                        case "DAT":
                            cat = checkBox_DebugShowData.Checked;
                            break;
                        case "APP":
                            cat = checkBox_DebugShowApplication.Checked;
                            break;
                        case "ALA":
                            cat = checkBox_DebugShowAlarm.Checked;
                            break;
                        case "DET":
                            cat = checkBox_DebugShowToneDetector.Checked;
                            break;
                        case "KBD":
                            cat = checkBox_DebugShowKeyboard.Checked;
                            break;
                        case "RCV":
                            cat = checkBox_DebugShowReceiver.Checked;
                            break;
                        case "TRA":
                            cat = checkBox_DebugShowTransmitters.Checked;
                            break;
                        case "SPC":
                            cat = checkBox_DebugShowSpeech.Checked;
                            break;
                        case "ETH":
                            cat = checkBox_DebugShowEthernet.Checked;
                            break;
                        case "SIP":
                            cat = checkBox_DebugShowSip.Checked;
                            break;
                        case "AUD":
                            cat = checkBox_DebugShowAudio.Checked;
                            break;
                        case "PTL":
                            cat = checkBox_DebugShowProtocol.Checked;
                            break;
                        case "GEN":
                            cat = checkBox_DebugShowToneGenerator.Checked;
                            break;
                        case "DSN":
                            cat = checkBox_DebugShowDestinations.Checked;
                            break;
                        case "RTC":
                            cat = checkBox_DebugShowRtc.Checked;
                            break;
                        case "LED":
                            cat = checkBox_DebugShowLed.Checked;
                            break;
                        default:
                            cat = checkBox_DebugShowOther.Checked;
                            break;
                    }

                    if (cat)
                    {
                        // Both prefixes are zero-padded and end in a semicolon, so they read as
                        // extra fields; a time of 9:05:03 becomes "09:05:03;".
                        string date = System.DateTime.Now.Year.ToString("0000") + "/" + System.DateTime.Now.Month.ToString("00") + "/" + System.DateTime.Now.Day.ToString("00") + ";";
                        string time = System.DateTime.Now.Hour.ToString("00") + ":" + System.DateTime.Now.Minute.ToString("00") + ":" + System.DateTime.Now.Second.ToString("00") + ";";
                        timeDateHeader = (checkBox_DateStamp.Checked ? date : "") + (checkBox_TimeStamp.Checked ? time : "") + timeDateHeader;
                        // Inserting at index 0 keeps the newest record at the top of the list.
                        listBox_DebugRawDataView.Items.Insert(0, timeDateHeader);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so a bad record does not stop the
                // caller from sending the next one.
                Ct2.LogError(ex, errorLogFile);
            }
        }

        /// <summary>
        /// Only the visible lines are removed; the freeze state and the category filters stay as
        /// they are.
        /// </summary>
        private void button_Clear_Click(object sender, EventArgs e)
        {
            listBox_DebugRawDataView.Items.Clear();
        }

        private void button_Freeze_Click(object sender, EventArgs e)
        {
            // ShowRawData compares against the same txt_Freeze resource, so the Freeze and Run
            // captions must differ for pausing to work.
            if (button_Freeze.Text == Properties.Resources.txt_Freeze)
            {
                button_Freeze.Text = Properties.Resources.txt_Run;
            }
            else
            {
                button_Freeze.Text = Properties.Resources.txt_Freeze;
            }
        }

        /// <summary>
        /// The last font this form created for the list, kept so it can be disposed when the size
        /// changes again. The designer's original font is not tracked here.
        /// </summary>
        private Font debugFontOwned;

        private void numericUpDown_DebugFontSize_ValueChanged(object sender, EventArgs e)
        {
            // Divides by 10 to get points, so 80 gives 8.0 pt and 125 gives 12.5 pt.
            Font debugRegular = new Font("Microsoft Sans Serif", (float)numericUpDown_DebugFontSize.Value / 10, FontStyle.Regular);
            listBox_DebugRawDataView.Font = debugRegular;
            // The old font is disposed only after the list has switched to the new one, so the
            // list never holds a disposed font.
            if (debugFontOwned != null)
            {
                debugFontOwned.Dispose();
            }
            debugFontOwned = debugRegular;
        }

        public void frmDebugRawData_Disposed(object sender, EventArgs e)
        {}

        private void listBox_DebugRawDataView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                StringBuilder sb = new StringBuilder();
                foreach (var line in listBox_DebugRawDataView.SelectedItems)
                {
                    // Strips the CRLF that ShowRawData appended ("x\r\n" loses "\n" and then
                    // "\r"), and AppendLine then adds a single newline per line.
                    sb.AppendLine(line.ToString().Trim('\n').Trim('\r'));
                }
                // Clipboard.SetText rejects an empty string, so with nothing selected the
                // clipboard is left unchanged.
                if (sb.Length > 0)
                {
                    Clipboard.SetText(sb.ToString());
                }
            }

            if (e.KeyCode == Keys.A && e.Control)
            {
                // Clears the selection and then selects each index in turn, which works because
                // the list uses MultiExtended selection.
                listBox_DebugRawDataView.SelectedItems.Clear();
                for (int i = 0; i < listBox_DebugRawDataView.Items.Count; i++)
                {
                    listBox_DebugRawDataView.SetSelected(i, true);
                }
            }
        }
    }
}
