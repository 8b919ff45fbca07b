/*
 * Stand-in for AutoUpdater.NET (namespace AutoUpdaterDotNET, NuGet Autoupdater.NET.Official), which
 * is not served. Start fetches the appcast XML (<item><version/><url/><changelog/><mandatory/></item>)
 * from the URL it is given in the background (http_proxy settings and file:// URLs apply), compares
 * its version with the program's and raises CheckForUpdateEvent on the thread that called Start, with
 * Error set when the appcast is unreachable or unparsable. With no handler subscribed it does nothing,
 * and it never downloads or installs an update. The dialog settings are kept but unused.
 */
using System;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;

namespace AutoUpdaterDotNET
{
    public enum RemindLaterFormat
    {
        Minutes,
        Hours,
        Days
    }

    public class Mandatory
    {
        public bool Value;
    }

    public class UpdateInfoEventArgs : EventArgs
    {
        public Exception Error { get; set; }
        public bool IsUpdateAvailable { get; set; }
        public Mandatory Mandatory { get; set; } = new Mandatory();
        public string CurrentVersion { get; set; }
        public Version InstalledVersion { get; set; }
        public string DownloadURL { get; set; }
        public string ChangelogURL { get; set; }
    }

    public static class AutoUpdater
    {
        public delegate void CheckForUpdateEventHandler(UpdateInfoEventArgs args);
        public static event CheckForUpdateEventHandler CheckForUpdateEvent;

        public static bool ShowSkipButton = true;
        public static bool LetUserSelectRemindLater = true;
        public static RemindLaterFormat RemindLaterTimeSpan = RemindLaterFormat.Days;
        public static int RemindLaterAt = 2;

        public static void Start(string appCast, Assembly myAssembly = null)
        {
            if (CheckForUpdateEvent == null)
                return;
            SynchronizationContext context = SynchronizationContext.Current ?? new SynchronizationContext();
            Version installed = (myAssembly ?? Assembly.GetEntryAssembly() ?? typeof(AutoUpdater).Assembly).GetName().Version;
            Task.Run(() =>
            {
                UpdateInfoEventArgs args = new UpdateInfoEventArgs { InstalledVersion = installed };
                try
                {
                    XmlDocument appcast = new XmlDocument();
                    using (WebClient client = new WebClient())
                        appcast.LoadXml(client.DownloadString(appCast));
                    XmlNode item = appcast.SelectSingleNode("//item");
                    args.CurrentVersion = item.SelectSingleNode("version").InnerText.Trim();
                    args.DownloadURL = item.SelectSingleNode("url")?.InnerText.Trim();
                    args.ChangelogURL = item.SelectSingleNode("changelog")?.InnerText.Trim();
                    args.Mandatory.Value = bool.TryParse(item.SelectSingleNode("mandatory")?.InnerText.Trim(), out bool mandatory) && mandatory;
                    args.IsUpdateAvailable = new Version(args.CurrentVersion) > installed;
                }
                catch (Exception e)
                {
                    args.Error = e;
                }
                context.Post(state => CheckForUpdateEvent?.Invoke(args), null);
            });
        }

        // No installer is downloaded or started, so the program keeps running.
        public static bool DownloadUpdate(UpdateInfoEventArgs args)
        {
            return false;
        }
    }
}
