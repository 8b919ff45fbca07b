using System.Windows.Forms;

namespace CT2ManagementTool
{
    public partial class frmMain : Form
    {
    }
}
