/*
 * Exposes three embedded binary patch resources as public static byte arrays, filled from the
 * generated Resources class the first time A7670E_Patches is used.
 */
using System.Windows.Forms;
using CT2ManagementTool.Properties;

namespace CT2ManagementTool
{
    class A7670E_Patches
    {
        public static byte[] A7670E_B11_patch_data = global::CT2ManagementTool.Properties.Resources.A7670E_B11TOB16;
        public static byte[] A7670E_B16_patch_data = global::CT2ManagementTool.Properties.Resources.A7670E_B16TOB17;
        public static byte[] A7670E_B17_patch_data = global::CT2ManagementTool.Properties.Resources.A7670E_B17TOB18;

    }
}
