using Microsoft.Win32;
using System.ServiceProcess;
using System.Xml.Serialization;

namespace CT2ManagementTool
{
    static public class ConfigFile
    {
	    public static bool ConfigFileWriteHaeder(drvIniFile configFile, Ct2.ApplicationInfo appInfo)
	    {
		    return false;
	    }
    }
}
