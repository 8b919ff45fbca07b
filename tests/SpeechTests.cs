using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CT2ManagementTool.Properties;
using Xunit;

namespace CT2ManagementTool.Tests
{
    /// <summary>Speech upload (Program tab) and the unit's user speech (System tab).</summary>
    public class SpeechTests
    {
        static readonly string Speech = Path.Combine(Unit.Root, "src", "Resources");

        /// <summary>Runs a job against an emulated unit connected from the dashboard, with a folder of its own; closes all after.</summary>
        static void Connected(Action<frmMain, Unit, string> job, params string[] unitOptions)
        {
            string dir = Path.Combine(Path.GetTempPath(), "speech" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // No GSM module: its one IMEI event starts the module check (GSM;Q) from inside whatever reply the job waits for.
            using (var unit = new Unit(unitOptions.Concat(new[] { "--options", "239" }).ToArray()))
            {
                var form = Ui.Open();
                try
                {
                    Ui.Connect(form, unit);
                    job(form, unit, dir);
                }
                finally
                {
                    Ui.Control<TextBox>(form, "textBox_SpeechDataLocation").Text = ""; // a stored path the next tests would load
                    try { Ui.Close(form); }
                    finally { Directory.Delete(dir, true); }
                }
            }
        }

        /// <summary>Clicks a button once a user could (shown on the selected tab and enabled).</summary>
        static void Click(frmMain form, string button)
        {
            var b = Ui.Control<Button>(form, button);
            Assert.True(Ui.Until(() => b.CanSelect, 5000), button + " cannot be clicked");
            b.PerformClick();
        }

        static void Show(frmMain form, string tab) =>
            Ui.Control<TabControl>(form, "tabControl_MainForm").SelectedTab = Ui.Control<TabPage>(form, tab);

        /// <summary>
        /// Presses Open/Save of a file dialog field when it shows, as a user taking the name it offers: Mono's file dialogs
        /// answer Cancel when their DialogResult is set from outside, as Ui answers modal forms.
        /// </summary>
        static void AcceptWhenShown(FileDialog dialog, string fileName)
        {
            if (fileName != null) dialog.FileName = fileName;
            var f = (Form)typeof(CommonDialog).GetField("form", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
            EventHandler shown = null;
            shown = (s, e) =>
            {
                f.VisibleChanged -= shown;
                f.BeginInvoke((Action)(() => ((Button)f.AcceptButton).PerformClick()));
            };
            f.VisibleChanged += shown;
        }

        /// <summary>The path as the Program tab's box holds it, Upload, "power supply connected" Yes; until the state is back.</summary>
        static void Upload(frmMain form, string datFile)
        {
            Show(form, "tabPage_Program");
            Ui.Control<TextBox>(form, "textBox_SpeechDataLocation").Text = datFile;
            Ui.Answers.Enqueue(DialogResult.Yes);
            Click(form, "button_TabProgram_SpeechUpload");
            Assert.True(Ui.Until(() => Ui.Messages.Count > 1 && Ui.State(form) == "CONNECTED"), "upload did not end: " + Ui.State(form));
        }

        [Fact]
        public void SpeechFileUploadReachesTheUnit()
        {
            Connected((form, unit, dir) =>
            {
                string dat = Path.Combine(Speech, "CT2_SPEECH_NL_V2_4_x.dat");
                int phrases = File.ReadLines(dat).Count(l => l == ":00000001FF");
                Upload(form, dat);
                Assert.Contains("FNC;SPEECHLANGUAGE;1;24", unit.Log);
                // 9 records in batches of 4, the last batch filled up with empty lines; 6 records of 16 bytes.
                Assert.Contains("speech upload: 12 lines, " + phrases + " phrases, 96 bytes", unit.Log);
                Assert.Contains(Ui.Messages, m => m != null && m.Contains(Resources.Number_of_uploaded_phrases + phrases + "\r\n"));
            });
        }

        [Fact]
        public void UploadAnsweredWithMemErrorIsAbortedWithItsMessage()
        {
            Connected((form, unit, dir) =>
            {
                Upload(form, Path.Combine(Speech, "CT2_SPEECH_DE_V2_4_x.dat"));
                Assert.Contains(Resources.Memory_error_during_upload, Ui.Messages);
                Assert.True(Ui.Until(() => unit.Log.Contains("> +++")), "no +++ after MEMERROR");
                Assert.Contains("memory full after 4 lines", unit.Log);
                Assert.DoesNotContain("phrases", unit.Log);
            }, "--speech-memory", "40");
        }

        [Fact]
        public void ImportedPcmComesBackAsMuLawFromTheBackup()
        {
            // 16-bit samples and their µ-law bytes (sign, segment, 4 mantissa bits), repeated to 100 ms at 8 kHz.
            short[] samples = { 0, 256, -256, 1000, -1000, 5000, 32767, -32768 };
            byte[] codes = { 0x00, 0x10, 0x90, 0x2F, 0xAF, 0x53, 0x7E, 0xFE };
            Connected((form, unit, dir) =>
            {
                string raw = Path.Combine(dir, "in.raw");
                File.WriteAllBytes(raw, Enumerable.Range(0, 800).SelectMany(i => BitConverter.GetBytes(samples[i % 8])).Concat(new byte[] { 7 }).ToArray()); // a lone last byte is no sample
                Show(form, "tabPage_System");
                AcceptWhenShown(Ui.Control<OpenFileDialog>(form, "openConfigurationFileDialog"), raw);
                Click(form, "button_TabSystem_UserSpeechImportRawData");
                Assert.Contains("speech upload (user): 28 lines, 1 phrases, 800 bytes", unit.Log);

                Ui.Control<TextBox>(form, "textBox_Dasboard_StorageLocation").Text = dir;
                var save = Ui.Control<SaveFileDialog>(form, "saveConfigurationFileDialog");
                AcceptWhenShown(save, null);
                Click(form, "button_TabSystem_UserSpeechBackupToFile");
                Assert.Equal(Enumerable.Range(0, 800).Select(i => codes[i % 8]), File.ReadAllBytes(save.FileName));
            });
        }

        [Fact]
        public void UserSpeechIsClearedOnlyAfterYesAndThenBacksUpToNoFile()
        {
            Connected((form, unit, dir) =>
            {
                Show(form, "tabPage_System");
                Ui.Answers.Enqueue(DialogResult.No);
                Click(form, "button_TabSystem_UserSpeechClear");
                Assert.DoesNotContain("SPEECHCLEARUSER", unit.Log);
                Ui.Answers.Enqueue(DialogResult.Yes);
                Click(form, "button_TabSystem_UserSpeechClear");
                Assert.Contains("FNC;SPEECHCLEARUSER", unit.Log);

                Ui.Control<TextBox>(form, "textBox_Dasboard_StorageLocation").Text = dir;
                AcceptWhenShown(Ui.Control<SaveFileDialog>(form, "saveConfigurationFileDialog"), null);
                Click(form, "button_TabSystem_UserSpeechBackupToFile");
                Assert.Contains("FNC;SPEECHDOWNLOADUSER", unit.Log);
                Assert.Empty(Directory.GetFiles(dir));
            });
        }
    }
}
