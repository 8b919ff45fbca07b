/*
 * Exposes two embedded binary patch resources as public static byte arrays, filled from the
 * generated Resources class on first use.
 */
using System.Windows.Forms;
using CT2ManagementTool.Properties;

namespace CT2ManagementTool
{
    class A7672E_Patches
    {
        public static byte[] A7672E_B18_patch_data = global::CT2ManagementTool.Properties.Resources.A7672E_B18TOB22;
        public static byte[] A7672E_B19_patch_data = global::CT2ManagementTool.Properties.Resources.A7672E_B19TOB22;
    }
}
