using System;
namespace CT2ManagementTool
{
    /// <summary>
    /// CT2Speech_NL = CT2 File is saved as binary containing strings (NL)
    /// </summary>
    class CT2Speech_NL
    {
        /// <summary>
        /// Version label paired with the lines below; a device's speech data is compared against
        /// this text, so it must change together with the embedded resource.
        /// </summary>
        public static string CT2_latest_version = "CT2 Speech NL V2.4.21";
        /// <summary>
        /// Split only on Environment.NewLine, so a resource saved with other line endings stays one
        /// line; RemoveEmptyEntries drops blank lines, shifting later line positions.
        /// </summary>
        public static string[] CT2_latest_data = Properties.Resources.CT2_SPEECH_NL_V2_4_x.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
    }

    /// <summary>
    /// CT2Speech_DE = CT2 File is saved as binary containing strings (DE)
    /// </summary>
    class CT2Speech_DE
    {
        public static string CT2_latest_version = "CT2 Speech DE V2.4.21";
        public static string[] CT2_latest_data = Properties.Resources.CT2_SPEECH_DE_V2_4_x.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
    }

    /// <summary>
    /// CT2Speech_NL_V2_3 = CT2 File is saved as binary containing strings (NL) V2_3
    /// </summary>
    class CT2Speech_NL_V2_3
    {
        /// <summary>
        /// Older firmware table, kept separately so V2.3 devices still get matching speech text.
        /// </summary>
        public static string CT2_latest_version = "CT2 Speech NL V2.3.600";
        public static string[] CT2_latest_data = Properties.Resources.CT2_SPEECH_NL_V2_3_x.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
    }

    /// <summary>
    /// CT2Speech_DE_V2_3 = CT2 File is saved as binary containing strings (DE) V2_3
    /// </summary>
    class CT2Speech_DE_V2_3
    {
        public static string CT2_latest_version = "CT2 Speech DE V2.3.600";
        public static string[] CT2_latest_data = Properties.Resources.CT2_SPEECH_DE_V2_3_x.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
    }
}
