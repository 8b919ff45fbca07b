/*
 * Holds static NL firmware data at version 2.3.600 for three device variants: CT2, MASTER and
 * SLAVE. The layout matches the 2.4 classes: version constants, a long and a short display string,
 * and a list of two line arrays. Each list keeps the LP032 image first and the LP035 image second,
 * so the same chip-type index works across all three classes.
 */
using System;
using System.Windows.Forms;
using CT2ManagementTool.Properties;
using System.Collections.Generic;

namespace CT2ManagementTool
{
    class CT2Firmware_NL_V_2_3
    {
        public CT2Firmware_NL_V_2_3() { }

        /// <summary>
        /// These values are duplicated by hand in both strings below and in the two sibling
        /// classes. A version change must touch all of them.
        /// </summary>
        public const string MAJOR = "2";
        public const string MINOR = "3";
        public const string BUILD = "600";

        public const string CT2_latest_version_string = "CT2 Firmware V2.3.600";
        public const string CT2_new_version_string = "V2.3 (build 600)";

        /// <summary>
        /// Initialised once, on first access to the class. Each resource is split on
        /// Environment.NewLine and empty lines are removed, so each element is one non-empty line
        /// of the image.
        /// </summary>
        public static List<string[]> CT2_latest_data = new List<string[]>() { Resources.CT2_APP_NL_HW2_x_CY8C5868AXI_LP032_SW2_3_x.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries),
                                                                              Resources.CT2_APP_NL_HW2_x_CY8C5868AXI_LP035_SW2_3_x.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries) };

    }

    class CT2MSTFirmware_NL_V_2_3
    {
        public CT2MSTFirmware_NL_V_2_3() { }

        public const string MAJOR = "2";
        public const string MINOR = "3";
        public const string BUILD = "600";

        public const string CT2_latest_version_string = "CT2 MASTER Firmware V2.3.600";
        public const string CT2_new_version_string = "V2.3 (build 600)";

        /// <summary>
        /// Same split as above, but the lines come from the MASTER resources. Only the text in the
        /// long display string tells this class apart from the SLAVE one.
        /// </summary>
        public static List<string[]> CT2_latest_data = new List<string[]>() { Resources.CT2_MASTER_HW2_x_CY8C5868AXI_LP032_SW2_3_x.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries),
                                                                              Resources.CT2_MASTER_HW2_x_CY8C5868AXI_LP035_SW2_3_x.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries) };
    }

    class CT2SLVFirmware_NL_V_2_3
    {
        public CT2SLVFirmware_NL_V_2_3() { }

        public const string MAJOR = "2";
        public const string MINOR = "3";
        public const string BUILD = "600";

        public const string CT2_latest_version_string = "CT2 SLAVE Firmware V2.3.600";
        public const string CT2_new_version_string = "V2.3 (build 600)";

        /// <summary>
        /// SLAVE images in the same LP032-then-LP035 order. Swapping the two entries would pair
        /// each image with the wrong chip.
        /// </summary>
        public static List<string[]> CT2_latest_data = new List<string[]>() { Resources.CT2_SLAVE_HW2_x_CY8C5868AXI_LP032_SW2_3_x.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries),
                                                                              Resources.CT2_SLAVE_HW2_x_CY8C5868AXI_LP035_SW2_3_x.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries) };

    }
}
