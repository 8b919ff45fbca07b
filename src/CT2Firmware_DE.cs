/*
 * Holds static DE firmware data for two device variants. Each class has a version in three parts,
 * two display strings, and the firmware image text already split into lines. The image list holds
 * two string arrays, one per chip resource: the LP032 resource first, then LP035. Callers index
 * the list by chip type, so keep that order. The constructors are empty because every member is
 * const or static.
 */
using System;
using System.Windows.Forms;
using CT2ManagementTool.Properties;
using System.Collections.Generic;

namespace CT2ManagementTool
{
    class CT2Firmware_DE
    {
        public CT2Firmware_DE() { }

        /// <summary>
        /// Nothing builds the two version strings from MAJOR, MINOR and BUILD, so a version change
        /// means editing all five constants by hand.
        /// </summary>
        public const string MAJOR = "2";
        public const string MINOR = "4";
        public const string BUILD = "21";

        public const string CT2_latest_version_string = "CT2 Firmware V2.4.21";
        public const string CT2_new_version_string = "V2.4 (build 21)";

        /// <summary>
        /// Runs once, when the class is first touched. Each resource text is split on
        /// Environment.NewLine with empty entries removed, so blank lines are dropped and array
        /// element i is the i-th non-empty line.
        /// </summary>
        public static List<string[]> CT2_latest_data = new List<string[]>() { Resources.CT2_APP_DE_HW2_x_CY8C5868AXI_LP032_SW2_4_x.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries),
                                                                          Resources.CT2_APP_DE_HW2_x_CY8C5868AXI_LP035_SW2_4_x.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)};

    }

    class CT2VGWFirmware_DE
    {
        public CT2VGWFirmware_DE() { }

        public const string MAJOR = "2";
        public const string MINOR = "4";
        public const string BUILD = "21";

        public const string CT2_latest_version_string = "CT2VGW Firmware V2.4.21";
        public const string CT2_new_version_string = "V2.4 (build 21)";

        public static List<string[]> CT2_latest_data = new List<string[]>() { Resources.CT2VGW_APP_DE_HW2_x_CY8C5868AXI_LP032_SW2_4_x.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries),
                                                                          Resources.CT2VGW_APP_DE_HW2_x_CY8C5868AXI_LP035_SW2_4_x.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)};

    }
}
