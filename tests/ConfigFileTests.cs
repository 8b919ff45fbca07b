/*
 * Drives the main window against an emulated unit to save, select and load configuration files,
 * set the storage folder and send a file from the Program tab. Every test runs through With, which
 * gives it a fresh temporary folder, a Unit and a window, then puts the settings file's text back
 * and deletes the folder. Session carries the unit, window and folder between steps, and Restart
 * swaps in a new window so a test can check what the settings file brings back at start-up. Accept
 * answers the dialog a button opens while Ui's own dialog timer is stopped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CT2ManagementTool.Properties;
using Xunit;

namespace CT2ManagementTool.Tests
{
    /// <summary>Configuration files (.ccf) and the storage folder, against the emulator.</summary>
    public class ConfigFileTests
    {
        /// <summary>
        /// Clicks the button and answers the file or folder dialog it opens with the dialog's own OK/Save/Open button once it
        /// has been up for a moment, as a user accepting what it shows (Mono's dialogs return Cancel when their form is merely
        /// closed, as Ui's answering does).
        /// </summary>
        static void Accept(Button button)
        {
            // Ui's private static "dialogs" timer is read by reflection. It is stopped for the
            // click so that it cannot close the dialog with Cancel first, and it is restarted in
            // the finally even if the click throws.
            var answering = (Timer)typeof(Ui).GetField("dialogs", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var accept = new Timer { Interval = 1000 };
            // A form is clicked only on a tick after the one that first added it to seen, because
            // the first Add returns true. This means a dialog has been up for at least one 1000 ms
            // interval before its accept button is pressed.
            var seen = new HashSet<Form>();
            accept.Tick += (s, e) =>
            {
                // The open forms are copied with ToList so that a dialog closing inside the loop
                // does not change the collection being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Modal && !seen.Add(f) && f.AcceptButton is Button) ((Button)f.AcceptButton).PerformClick();
            };
            answering.Stop();
            accept.Start();
            // The click does not return while the modal dialog it opens is shown, and the accept
            // timer keeps ticking in that dialog's message loop.
            try { button.PerformClick(); }
            finally { accept.Dispose(); answering.Start(); }
        }

        /// <summary>
        /// This is the settings file whose text With saves and restores.
        /// </summary>
        static string Settings(frmMain form) => ((drvIniFile)Ui.Field(form, "GLOBAL_SETTINGS_FILE")).path;

        /// <summary>
        /// The value is read through a new drvIniFile on the settings path, not through the
        /// window's own object.
        /// </summary>
        static string Global(frmMain form, string key) => new drvIniFile(Settings(form)).IniReadValue(Resources.ini_GLOBAL, key);

        /// <summary>
        /// Rows are indexed by configuration id; field 3 holds the value, as in Rows(form)[5][3].
        /// </summary>
        static List<string[]> Rows(frmMain form) => (List<string[]>)Ui.Field(form, "ConfigArray");

        sealed class Session
        {
            public Unit Unit;
            public frmMain Form;
            public string Dir;

            /// <summary>Closes the window and opens a new one, as at the next start.</summary>
            public void Restart()
            {
                Ui.Close(Form);
                // Form is cleared before Ui.Open, so if Open throws, With's finally does not close
                // the window a second time.
                Form = null;
                Form = Ui.Open();
            }
        }

        /// <summary>Runs the test with a unit, a window and a storage folder of its own; the settings file is put back afterwards.</summary>
        static void With(Action<Session> test, params string[] unitOptions)
        {
            // A random name under the temp path gives each test a folder of its own.
            var s = new Session { Dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) };
            Directory.CreateDirectory(s.Dir);
            using (s.Unit = new Unit(unitOptions))
            {
                s.Form = Ui.Open();
                // The settings text is saved before the test runs, so values a test writes (the
                // selection, the storage folder, the config file) are restored even when an assert
                // fails.
                string settings = Settings(s.Form), saved = File.ReadAllText(settings);
                try { test(s); }
                finally
                {
                    if (s.Form != null) Ui.Close(s.Form);
                    File.WriteAllText(settings, saved);
                    // The delete is recursive because the folder holds the Backup subfolder and
                    // the saved .ccf files.
                    Directory.Delete(s.Dir, true);
                }
            }
        }

        [Fact]
        public void SavedConfigurationLoadsBackIntoTheUnit()
        {
            With(s =>
            {
                Unit unit = s.Unit; frmMain form = s.Form; string dir = s.Dir;
                // The storage folder is set before connecting so that the connect backup is
                // written under dir\Backup.
                Ui.Control<TextBox>(form, "textBox_Dasboard_StorageLocation").Text = dir;
                Ui.Connect(form, unit);
                Assert.True(Ui.Until(() => Ui.Control<Button>(form, "button_Dasboard_SaveConfiguration").Enabled)); // the next tick enables it
                // The backup made on connect, named after the unit.
                Assert.Single(Directory.GetFiles(Path.Combine(dir, "Backup"), "CT212345678_1234_Emulated_unit_*_.bak.ccf"));

                // Saved under the name the dialog proposes, with the unit's identity as the header.
                Accept(Ui.Control<Button>(form, "button_Dasboard_SaveConfiguration"));
                // The proposed name is the type and serial, " - ", and the friendly name. With
                // --serial 12345678 this gives "CT212345678 - Emulated unit".
                string file = Path.Combine(dir, "CT212345678 - Emulated unit.ccf");
                var ccf = new drvIniFile(file);
                Assert.Equal("12345678", ccf.IniReadValue("HEADER", "Serial"));
                Assert.Equal("CT2", ccf.IniReadValue("HEADER", "Type"));
                Assert.Equal(203, ccf.IniReadKeyValuePairs(Resources.ini_CONFIG).Length);
                Assert.Equal("INF;3;12345678", ccf.IniReadValue(Resources.ini_INFO, "3"));

                // The file is changed, then selected and loaded into the unit.
                ccf.IniWriteValue(Resources.ini_CONFIG, "5", "CFG;5;R;Help needed");
                ccf.IniWriteValue(Resources.ini_CONFIG, "12", "CFG;12;R;10.0.0.7");
                // The name is preset so that accepting the open dialog picks this file.
                Ui.Control<OpenFileDialog>(form, "openConfigurationFileDialog").FileName = file;
                Accept(Ui.Control<Button>(form, "button_Dasboard_SelectedConfiguration"));
                // The setting holds the full path, while the box shows only the name without the
                // extension.
                Assert.Equal(file, Global(form, Resources.ini_AppSelectedConfiguration));
                Assert.Equal("CT212345678 - Emulated unit", Ui.Control<TextBox>(form, "textBox_Dasboard_SelectedConfiguration").Text);
                // The Yes is queued before the click because the load confirmation is asked during
                // it.
                Ui.Answers.Enqueue(DialogResult.Yes);
                Ui.Control<Button>(form, "button_Dasboard_LoadConfiguration").PerformClick();

                Assert.Contains("CFG;12;W;10.0.0.7", unit.Log);
                Assert.Equal(ccf.IniReadKeyValuePairs(Resources.ini_CONFIG),
                    Rows(form).Select(r => r[1] + "=" + string.Join(";", r)).ToArray());
                Assert.Equal("Help needed", Ui.Control<TextBox>(form, "textBox_SystemTextMessage").Text);
            }, "--serial", "12345678");
        }

        [Fact]
        public void LoadWithoutSelectedFileWarnsAndTheSelectionIsRememberedAtTheNextStart()
        {
            With(s =>
            {
                Unit unit = s.Unit; frmMain form = s.Form; string dir = s.Dir;
                // The selection is emptied in the settings file and the window restarted, so the
                // new window starts with nothing selected.
                new drvIniFile(Settings(form)).IniWriteValue(Resources.ini_GLOBAL, Resources.ini_AppSelectedConfiguration, "");
                s.Restart();
                form = s.Form;
                Ui.Connect(form, unit);
                Assert.True(Ui.Until(() => Ui.Control<Button>(form, "button_Dasboard_SaveConfiguration").Enabled)); // the next tick enables it
                Ui.Control<Button>(form, "button_Dasboard_LoadConfiguration").PerformClick();
                Assert.Contains(Resources.Er_is_geen_configuratie_gesele, Ui.Messages);
                // A load with nothing selected writes no configuration row.
                Assert.DoesNotContain(";W;", unit.Log);

                string file = Path.Combine(dir, "Hall.ccf");
                // This minimal file holds only row 5.
                File.WriteAllText(file, "[CONFIG]\r\n5=CFG;5;R;Hall\r\n");
                // The selection is written straight into the settings file. The restarted window
                // reads it and shows the file name "Hall" in the box.
                new drvIniFile(Settings(form)).IniWriteValue(Resources.ini_GLOBAL, Resources.ini_AppSelectedConfiguration, file);
                s.Restart();
                form = s.Form;
                Assert.Equal("Hall", Ui.Control<TextBox>(form, "textBox_Dasboard_SelectedConfiguration").Text);
                Ui.Connect(form, unit);
                Assert.True(Ui.Until(() => Ui.Control<Button>(form, "button_Dasboard_SaveConfiguration").Enabled)); // the next tick enables it
                Ui.Answers.Enqueue(DialogResult.Yes);
                Ui.Control<Button>(form, "button_Dasboard_LoadConfiguration").PerformClick();
                Assert.Equal("Hall", Rows(form)[5][3]);
            });
        }

        [Fact]
        public void InvalidStorageFolderIsRefusedAndAValidOneStored()
        {
            With(s =>
            {
                frmMain form = s.Form; string dir = s.Dir;
                var storage = Ui.Control<TextBox>(form, "textBox_Dasboard_StorageLocation");
                // "nope" is never created, so the typed path does not exist.
                storage.Text = Path.Combine(dir, "nope");
                // The protected OnKeyPress is invoked by reflection with '\r' to confirm the box
                // as Enter does.
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(storage, new object[] { new KeyPressEventArgs('\r') });
                // An invalid folder resets both the box and the stored setting to the Personal
                // folder plus strValsavan.
                string fallback = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + Resources.strValsavan;
                Assert.Contains(Resources.Invalid_path_selected, Ui.Messages);
                Assert.Equal(fallback, storage.Text);
                Assert.Equal(fallback, Global(form, Resources.ini_AppSettingsLocation));

                // A folder that exists, typed and confirmed, is stored.
                storage.Text = dir;
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(storage, new object[] { new KeyPressEventArgs('\r') });
                Assert.Equal(dir, storage.Text);
                Assert.Equal(dir, Global(form, Resources.ini_AppSettingsLocation));
            });
        }

        [Fact]
        public void ProgramTabSendsAFileAndTheAddressCode()
        {
            With(s =>
            {
                Unit unit = s.Unit; frmMain form = s.Form; string dir = s.Dir;
                Ui.Connect(form, unit);
                Assert.True(Ui.Until(() => Ui.Control<Button>(form, "button_Dasboard_SaveConfiguration").Enabled)); // the next tick enables it
                Ui.Control<TabControl>(form, "tabControl_MainForm").SelectedTab = Ui.Control<TabPage>(form, "tabPage_Program");
                string file = Path.Combine(dir, "site.ccf");
                // Row 7 ("CFG;7") has too few fields; rows 5 and 12 are complete.
                File.WriteAllText(file, "[HEADER]\r\nSerial=1\r\n[CONFIG]\r\n5=CFG;5;R;Fire\r\n7=CFG;7\r\n12=CFG;12;R;10.1.2.3\r\n");
                Ui.Control<TextBox>(form, "textBox_ConfigFileLocation").Text = file;
                // Setting the box's text stores the path in the global settings straight away.
                Assert.Equal(file, Global(form, Resources.ini_ConfigFile));
                Ui.Control<CheckBox>(form, "checkBox_TabProgram_AutoConfigDoAddressCode").Checked = true;
                Ui.Control<TextBox>(form, "textBox_AutoConfigAddressCode").Text = "0042";
                Ui.Answers.Enqueue(DialogResult.Yes);
                Ui.Control<Button>(form, "button_TabProgram_ConfigSend").PerformClick();

                string log = unit.Log;
                // IndexOf > 0 also requires row 5 to be present, and the second comparison
                // requires it to be written before row 12. The log is shown on failure.
                Assert.True(log.IndexOf("CFG;5;W;Fire") > 0 && log.IndexOf("CFG;5;W;Fire") < log.IndexOf("CFG;12;W;10.1.2.3"), log);
                // With the address-code box checked, its text goes out as row 2.
                Assert.Contains("CFG;2;W;0042", log);
                Assert.DoesNotContain("CFG;7;W", log); // its line has too few fields and is skipped
                Assert.Equal(new[] { "Fire", "10.1.2.3", "0042" }, new[] { Rows(form)[5][3], Rows(form)[12][3], Rows(form)[2][3] });
                Assert.Equal("0042", Ui.Control<TextBox>(form, "textBox_SystemAddressCode").Text);
            });
        }
    }
}
