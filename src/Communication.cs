/*
 * Provides one shared en-US CultureInfo, built with useUserOverride set to false. Formatting
 * through it ignores the user's Windows regional overrides.
 */
using System.Windows.Forms;

using CyUSB;
using System.Net.Sockets;
using System.Net.NetworkInformation;


using CT2ManagementTool.Properties;
using System.Drawing.Drawing2D;
using System.ComponentModel.Design;
using System.Globalization;
using System.Windows;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.ExceptionServices;
using Microsoft.Win32;

namespace CT2ManagementTool
{
    class Communication
    {
        public static CultureInfo Ct2Culture = new CultureInfo("en-US", false);
    }
}
