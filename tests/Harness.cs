using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The program keeps static state (Ct2, the TCP listener, the unit emulators' fixed ports): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CT2ManagementTool.Tests
{
    /// <summary>The unit emulator of stubs/Ct2Device on its own pty (and, with "--bind", on TCP/UDP), logging every command.</summary>
    sealed class Unit : IDisposable
    {
        static int started;
        readonly Process process;
        public readonly string Port, LogFile;
        public string HidEndpoint;

        public static string Root
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!Directory.Exists(Path.Combine(dir, "stubs"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                return dir;
            }
        }

        public Unit(params string[] options)
        {
            Port = "/dev/ttyUSB" + (100 + Process.GetCurrentProcess().Id % 800 * 10 + started++ % 10);
            LogFile = Path.GetTempFileName();
            process = Process.Start(new ProcessStartInfo("python3", "-u " + Root + "/stubs/Ct2Device/ct2device.py --pty " + Port +
                " --log " + LogFile + " " + string.Join(" ", options)) { UseShellExecute = false, RedirectStandardOutput = true });
            for (string line; Array.IndexOf(options, "--hid") >= 0 && HidEndpoint == null && (line = process.StandardOutput.ReadLine()) != null;)
                if (line.StartsWith("CT2_HID_ENDPOINT=")) Environment.SetEnvironmentVariable("CT2_HID_ENDPOINT", HidEndpoint = line.Substring(17));
            Assert.True(Ui.Until(() => File.Exists(Port), 10000), "the emulator made no pty");
        }

        /// <summary>The commands the unit received so far.</summary>
        public string Log
        {
            get { using (var r = new StreamReader(new FileStream(LogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))) return r.ReadToEnd(); }
        }

        public void Dispose()
        {
            try { process.Kill(); process.WaitForExit(5000); } catch (InvalidOperationException) { }
            if (File.Exists(Port)) File.Delete(Port);
            Environment.SetEnvironmentVariable("CT2_HID_ENDPOINT", null);
        }
    }

    /// <summary>Drives frmMain as a user would: its message loop, its timer ticks, its controls; answers its message boxes.</summary>
    static class Ui
    {
        /// <summary>Texts of the message boxes answered so far.</summary>
        public static readonly List<string> Messages = new List<string>();
        /// <summary>What the next message boxes are answered with (OK when empty).</summary>
        public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        /// <summary>Boxes answered None: left open until they close themselves.</summary>
        static readonly HashSet<Form> Unanswered = new HashSet<Form>();
        static System.Windows.Forms.Timer dialogs;

        /// <summary>Pumps the UI until the condition holds or the time is up.</summary>
        public static bool Until(Func<bool> condition, int ms = 30000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > ms) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>Opens the main window and waits until its state machine stands in STANDBY.</summary>
        public static frmMain Open()
        {
            Messages.Clear();
            Answers.Clear();
            if (dialogs == null)
            {
                dialogs = new System.Windows.Forms.Timer { Interval = 200 };
                dialogs.Tick += (s, e) => AnswerDialogs();
                dialogs.Start();
            }
            Application.ThreadException += (s, e) => Messages.Add(e.Exception.ToString());
            var form = new frmMain();
            form.Show();
            Assert.True(Until(() => State(form) == "STANDBY"), "no STANDBY: " + State(form) + " " + string.Join("|", Messages));
            return form;
        }

        static void AnswerDialogs()
        {
            foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
            {
                if (!f.Modal || Unanswered.Contains(f)) continue;
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Messages.Add(text != null ? (string)text.GetValue(f) : f.Text);
                DialogResult answer = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
                if (answer == DialogResult.None) Unanswered.Add(f); else f.DialogResult = answer;
            }
        }

        static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form f in forms) yield return f;
        }

        /// <summary>Selects the unit's entry on the dashboard once Connect can be clicked, clicks it and (wait) waits for CONNECTED.</summary>
        public static void Connect(frmMain form, Unit unit, bool wait = true)
        {
            var devices = Control<ComboBox>(form, "comboBox_Dasboard_Devices");
            var connect = Control<Button>(form, "button_Dasboard_Connect");
            Func<object> entry = () => devices.Items.Cast<object>().FirstOrDefault(i => i.ToString().EndsWith("(" + unit.Port + ")"));
            Assert.True(Until(() => entry() != null && connect.Enabled && State(form) == "STANDBY", 20000),
                "unit not listed: " + string.Join("|", devices.Items.Cast<object>()));
            devices.SelectedItem = entry();
            connect.PerformClick();
            Assert.True(!wait || Until(() => State(form) == "CONNECTED" && connect.Text == Properties.Resources.Disconnect),
                State(form) + " " + string.Join("|", Messages) + unit.Log);
        }

        public static string State(frmMain form) => Field(form, "processState").ToString();

        public static object Field(object o, string name) =>
            o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);

        public static T Control<T>(frmMain form, string name) => (T)Field(form, name);

        /// <summary>Closes the window and then, as the process's end would, its TCP listener and any port still open.</summary>
        public static void Close(frmMain form)
        {
            form.Close();
            form.Dispose();
            Application.DoEvents();
            var info = (Ct2.ApplicationInfo)Field(form, "m_Ct2ApplicationInfo");
            var listener = info.portTcpListener;
            MyNetwork.StopTcpListener(ref info.portTcpListener);
            listener?.Stop();
            Ct2.Disconnect(ref info);
        }
    }
}
