/*
 * Tests that settings survive a restart of the main window and that the update check reports each
 * outcome. KeepingIni saves the settings INI file before each INI test and puts it back
 * afterwards. The tests answer dialogs by queueing results in Ui.Answers and read what was shown
 * from Ui.Messages. For the update check, AppcastProxy serves a fixed appcast on a loopback port.
 * The test points http_proxy at it and trusts only its certificate. It then clicks Update three
 * times: once with a newer version, once with the same version and once with the proxy stopped.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using AutoUpdaterDotNET;
using Xunit;
using R = CT2ManagementTool.Properties.Resources;

namespace CT2ManagementTool.Tests
{
    /// <summary>The settings INI file (storage path), the interface language and the update check.</summary>
    public class SettingsTests
    {
        /// <summary>Runs the test and puts the INI file back as it was.</summary>
        static void KeepingIni(Action test)
        {
            string name = R.applicationName_CT2CLientTool;
            // The path is the Personal folder, then R.strValsavan, then a folder and a file that
            // both take the application name.
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), R.strValsavan, name, name + R.ext_ini);
            // A null here means there was no INI file before the test, so the finally block
            // deletes whatever file the test created.
            string saved = File.Exists(path) ? File.ReadAllText(path) : null;
            try { test(); }
            finally { if (saved == null) File.Delete(path); else File.WriteAllText(path, saved); }
        }

        /// <summary>
        /// Chooses IP-range discovery 10.20.30 and a fresh storage folder, closes the window, then
        /// reopens it and expects every value back with no message shown.
        /// </summary>
        [Fact]
        public void DiscoveryRangeAndStoragePathAreReadBackAtTheNextStart() => KeepingIni(() =>
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ct2store" + Guid.NewGuid().ToString("N"))).FullName;
            var form = Ui.Open();
            Ui.Control<RadioButton>(form, "radioButton_TabSettings_Iprange").PerformClick();
            Ui.Control<NumericUpDown>(form, "numericUpDown_IPaaa").Value = 10;
            Ui.Control<NumericUpDown>(form, "numericUpDown_IPbbb").Value = 20;
            Ui.Control<NumericUpDown>(form, "numericUpDown_IPccc").Value = 30;
            var store = Ui.Control<TextBox>(form, "textBox_Dasboard_StorageLocation");
            store.Text = folder;
            // Raises KeyPress with Enter on the storage box, as a user confirming the path would;
            // the reopened window only shows the folder if this stored it.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(store, new object[] { new KeyPressEventArgs('\r') });
            Ui.Close(form);

            form = Ui.Open();
            try
            {
                Assert.False(Ui.Control<RadioButton>(form, "radioButton_TabSettings_Broadcast").Checked);
                Assert.True(Ui.Control<RadioButton>(form, "radioButton_TabSettings_Iprange").Checked);
                // Reads the three boxes aaa, bbb and ccc in that order and compares them with 10,
                // 20 and 30.
                Assert.Equal(new decimal[] { 10, 20, 30 }, new[] { "aaa", "bbb", "ccc" }.Select(n => Ui.Control<NumericUpDown>(form, "numericUpDown_IP" + n).Value));
                Assert.Equal(folder, Ui.Control<TextBox>(form, "textBox_Dasboard_StorageLocation").Text);
                Assert.Empty(Ui.Messages);
            }
            finally
            {
                Ui.Close(form);
                // The folder is still empty, so the non-recursive delete succeeds.
                Directory.Delete(folder);
            }
        });

        /// <summary>
        /// Each language choice asks about a restart. Only a Yes answer marks the form for restart,
        /// but the choice is stored either way and is applied on the next start.
        /// </summary>
        [Fact]
        public void ChosenLanguageIsStoredAskedForRestartAndAppliedAtTheNextStart() => KeepingIni(() =>
        {
            // The UI culture is saved so the finally block can undo the German culture that the
            // second window sets on this thread.
            CultureInfo ui = Thread.CurrentThread.CurrentUICulture;
            var form = Ui.Open();
            var language = Ui.Control<ComboBox>(form, "comboBox_DashBoard_Language");
            try
            {
                Ui.Answers.Enqueue(DialogResult.No);
                language.SelectedItem = "Francais";
                // After a No answer, form.Tag stays null, so no restart is requested.
                Assert.Null(form.Tag);
                Ui.Answers.Enqueue(DialogResult.Yes);
                language.SelectedItem = "Deutsch";
                Assert.Equal(R.tagRESTART, form.Tag);
                form.Tag = null; // the restart would start the test host again
                // Both selections asked the same question, so two identical messages were
                // recorded.
                Assert.Equal(new[] { R.msg_To_activate_the_new_language__the_application_should_be_restarted_,
                    R.msg_To_activate_the_new_language__the_application_should_be_restarted_ }, Ui.Messages);
                // Reads the private INI object by reflection to check that the last choice,
                // Deutsch, was written under the global section.
                Assert.Equal("Deutsch", ((drvIniFile)Ui.Field(form, "GLOBAL_SETTINGS_FILE")).IniReadValue(R.ini_GLOBAL, R.ini_AppLanguage));
                Ui.Close(form);

                form = Ui.Open();
                // Opening the window applies the stored Deutsch as the de-DE culture, both to the
                // resources and to the thread.
                Assert.Equal("de-DE", R.Culture.Name);
                Assert.Equal("de-DE", Thread.CurrentThread.CurrentUICulture.Name);
                Assert.Equal("Deutsch", Ui.Control<ComboBox>(form, "comboBox_DashBoard_Language").Text);
                Assert.Empty(Ui.Messages); // loading the stored language asks nothing
            }
            finally
            {
                Ui.Close(form);
                // With Culture null, the generated resource class goes back to looking up strings
                // in the thread's UI culture.
                R.Culture = null;
                Thread.CurrentThread.CurrentUICulture = ui;
            }
        });

        /// <summary>A proxy on 127.0.0.1 (found through http_proxy) that answers every request with the appcast, inside
        /// TLS with a certificate of its own (made by openssl) when the request is a CONNECT.</summary>
        sealed class AppcastProxy : IDisposable
        {
            /// <summary>
            /// Port 0 lets the operating system choose a free port; Port reads back the one it
            /// chose.
            /// </summary>
            readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            /// <summary>
            /// These fields are written by the listener task and read by the test. Version is read
            /// on each request, so changing it between clicks changes the next answer.
            /// </summary>
            public string Version, Request, TunnelledRequest;
            public readonly X509Certificate2 Certificate;

            static string ReadHead(Stream stream)
            {
                // Reads one byte at a time so that nothing after the blank line is consumed; after
                // a CONNECT, those bytes are the client's TLS handshake.
                var head = new StringBuilder();
                while (!head.ToString().EndsWith("\r\n\r\n")) head.Append((char)stream.ReadByte());
                // Keeps only the request line, for example "CONNECT updates.example:443 HTTP/1.1".
                return head.ToString().Split('\r')[0];
            }

            public AppcastProxy()
            {
                string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ct2tls" + Guid.NewGuid().ToString("N"))).FullName;
                // openssl makes a key and a self-signed certificate for CN updates.example, valid
                // for one day, and packs them into c.pfx with an empty password. WaitForExit makes
                // sure the file exists before it is read.
                Process.Start(new ProcessStartInfo("sh", "-c \"openssl req -x509 -newkey rsa:2048 -nodes -subj /CN=updates.example -days 1 -keyout k.pem -out c.pem " +
                    "&& openssl pkcs12 -export -legacy -passout pass: -inkey k.pem -in c.pem -out c.pfx\"") { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardError = true }).WaitForExit();
                Certificate = new X509Certificate2(File.ReadAllBytes(Path.Combine(folder, "c.pfx")), "");
                // The certificate has already been loaded from bytes, so the folder can be
                // removed.
                Directory.Delete(folder, true);
                listener.Start();
                Task.Run(() =>
                {
                    try
                    {
                        // Serves one connection at a time. Once Dispose stops the listener,
                        // AcceptTcpClient throws, the empty catch swallows the exception and the
                        // task ends.
                        while (true)
                            using (TcpClient client = listener.AcceptTcpClient())
                            using (NetworkStream stream = client.GetStream())
                            {
                                // Starts as the plain socket stream; a CONNECT replaces it with
                                // the TLS stream, so the appcast is sent inside the tunnel.
                                Stream reply = stream;
                                Request = ReadHead(stream);
                                if (Request.StartsWith("CONNECT "))
                                {
                                    // The client only starts TLS after this reply, so the reply
                                    // must come before AuthenticateAsServer.
                                    byte[] established = Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n");
                                    stream.Write(established, 0, established.Length);
                                    var tls = new SslStream(stream);
                                    tls.AuthenticateAsServer(Certificate);
                                    TunnelledRequest = ReadHead(reply = tls);
                                }
                                string xml = "<?xml version=\"1.0\"?><item><version>" + Version + "</version><url>http://updates.example/CT2.exe</url><mandatory>false</mandatory></item>";
                                // Content-Length uses xml.Length, which equals the byte count
                                // because the text is ASCII. Connection: close plus closing the
                                // stream marks the end of the body.
                                byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Type: text/xml\r\nContent-Length: " + xml.Length + "\r\nConnection: close\r\n\r\n" + xml);
                                reply.Write(answer, 0, answer.Length);
                                reply.Close();
                            }
                    }
                    catch (Exception) { }
                });
            }

            public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

            public void Dispose() => listener.Stop();
        }

        /// <summary>
        /// Expects the update question for a newer version, "no update" for the same version, and a
        /// connection error once the proxy is stopped, with the window still open afterwards.
        /// </summary>
        [Fact]
        public void UpdateButtonAsksForANewerVersionAndReportsNoneOrAFailure()
        {
            var form = Ui.Open();
            var proxy = new AppcastProxy();
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + proxy.Port + "/");
            // The default proxy is read once, so it is rebuilt here to pick up the new variable.
            WebRequest.DefaultWebProxy = WebRequest.GetSystemWebProxy(); // read http_proxy again
            // The appcast comes over TLS from the proxy's own server, so that certificate alone is trusted here.
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) =>
                errors == SslPolicyErrors.None || certificate.GetCertHashString() == proxy.Certificate.GetCertHashString();
            try
            {
                // Falls back to frmMain's assembly when the process has no managed entry assembly,
                // as under a test host.
                Version installed = (Assembly.GetEntryAssembly() ?? typeof(frmMain).Assembly).GetName().Version;
                var update = Ui.Control<Button>(form, "button_Update");
                // Clicks before the button is enabled would do nothing, so the test waits up to
                // five seconds.
                Assert.True(Ui.Until(() => update.Enabled, 5000));

                proxy.Version = new Version(installed.Major + 1, 0, 0).ToString();
                Ui.Answers.Enqueue(DialogResult.Yes); // nothing is downloaded, the program keeps running
                update.PerformClick();
                Assert.True(Ui.Until(() => Ui.Messages.Count == 1, 10000), "no update question");
                Assert.Equal(R.AUTOUPDATE_ThereIsNewVersionArgsCurrentVersionAvailableYouAreUsingVersionArgsInstalledVersionDoYouWantToUpdateTheApplicationNow, Ui.Messages[0]);
                // The appcast is fetched over HTTPS, through a tunnel the proxy cannot read or alter.
                Assert.Equal("CONNECT updates.example:443 HTTP/1.1", proxy.Request);
                Assert.Equal("GET /files/CT2CLientTool_UpdateInfo.xml HTTP/1.1", proxy.TunnelledRequest);

                // The same version as the one installed leads to the "no update" message.
                proxy.Version = installed.ToString();
                update.PerformClick();
                Assert.True(Ui.Until(() => Ui.Messages.Count == 2, 10000), "no answer to the second check");
                Assert.Equal(R.AUTOUPDATE_ThereIsNoUpdateAvailablePleaseTryAgainLater, Ui.Messages[1]);

                // With the listener stopped, the next check cannot connect, which leads to the
                // server-problem message.
                proxy.Dispose(); // the server is unreachable
                update.PerformClick();
                Assert.True(Ui.Until(() => Ui.Messages.Count == 3, 10000), "no answer to the third check");
                Assert.Equal(R.AUTOUPDATE_ThereIsAProblemReachingUpdateServerPleaseCheckYourInternetConnectionAndTryAgainLater, Ui.Messages[2]);
                Assert.False(form.IsDisposed);
            }
            finally
            {
                // Restores the global state that this test changed: the proxy, the certificate
                // callback, the environment variable and the default web proxy.
                proxy.Dispose();
                ServicePointManager.ServerCertificateValidationCallback = null;
                Environment.SetEnvironmentVariable("http_proxy", null);
                WebRequest.DefaultWebProxy = WebRequest.GetSystemWebProxy();
                // The handler is static: later windows would check at their start.
                typeof(AutoUpdater).GetEvent("CheckForUpdateEvent").RemoveEventHandler(null, Delegate.CreateDelegate(typeof(AutoUpdater.CheckForUpdateEventHandler),
                    typeof(frmMain).GetMethod("AutoUpdaterOnCheckForUpdateEvent", BindingFlags.NonPublic | BindingFlags.Static)));
                Ui.Close(form);
            }
        }
    }
}
