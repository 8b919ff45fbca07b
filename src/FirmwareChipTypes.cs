using System;

namespace CT2ManagementTool
{
    class FirmwareChipTypes
    {
        public FirmwareChipTypes() { }
        /// <summary>
        /// Member i of this enum matches entry i of the IDs and index i
        /// of every CT2_latest_data list.
        /// </summary>
        public enum PSOC4_CHIP_TYPES { PSOC4_CHIP_TYPE_PSOC_4_LP032,   // CY8C5868AXI-LP032 (2E1200690000)
                                       PSOC4_CHIP_TYPE_PSOC_4_LP035 }; // CY8C5868AXI-LP035 (2E1230690000)

        /// <summary>
        /// Matched by position against the names above, so adding a chip means adding to both
        /// arrays and to each firmware list.
        /// </summary>
        public static UInt32[] PSOC4_CHIP_IDS = new UInt32[] { 772931689,
                                                               772943977 };
    }
}
