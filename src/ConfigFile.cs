/*
 * Copies a unit's identifying fields from an ApplicationInfo into the HEADER section of an
 * INI-style file through drvIniFile, writing one key per field and reporting the outcome as a
 * bool.
 */
using Microsoft.Win32;
using System.ServiceProcess;
using System.Xml.Serialization;

namespace CT2ManagementTool
{
    static public class ConfigFile
    {
	    /// <summary>
	    /// Writes the unit's identity as the file's first section; RestoreConfigFromFile reads only the CONFIG section.
	    /// </summary>
	    public static bool ConfigFileWriteHaeder(drvIniFile configFile, Ct2.ApplicationInfo appInfo)
	    {
		    try
		    {
			    configFile.IniWriteValue(HEADER, "Type", appInfo.appType);
			    configFile.IniWriteValue(HEADER, "Serial", appInfo.appSerial);
			    configFile.IniWriteValue(HEADER, "Version", appInfo.appVersion);
			    configFile.IniWriteValue(HEADER, "Description", appInfo.appDescription);
			    configFile.IniWriteValue(HEADER, "FriendlyName", appInfo.appFriendlyname);
			    // The device id is the only value passed through ToString before writing.
			    configFile.IniWriteValue(HEADER, "PsocDeviceId", appInfo.appPSOCDEVICEID.ToString());
			    return true;
		    }
		    catch (System.Exception)
		    {
			    // Any exception from any write ends here, so callers see only false.
			    return false;
		    }
	    }

	    private const string HEADER = "HEADER";
    }
}
