using System;
using System.Drawing;
using System.Windows.Forms;

namespace CT2ManagementTool
{
    /// <summary>
    /// The debug system information window. While it is open and visible, the CONNECTED state asks
    /// the unit for its system report ("REP") every SYSTEM_INFO_INTERVAL ticks; the main form
    /// enables and disables it together with its own controls.
    /// </summary>
    public class frmDebugSystemInfo : Form
    {
        private readonly TextBox textBox_SystemInfo;

        public frmDebugSystemInfo()
        {
            textBox_SystemInfo = new TextBox
            {
                Dock = DockStyle.Fill,
                Multiline = true,
                ReadOnly = true,
                WordWrap = false,
                ScrollBars = ScrollBars.Both,
                Font = new Font(FontFamily.GenericMonospace, 9F)
            };
            Controls.Add(textBox_SystemInfo);
            ClientSize = new Size(640, 480);
            StartPosition = FormStartPosition.CenterParent;
            Load += new EventHandler(frmDebugSystemInfo_Load);
        }

        private void frmDebugSystemInfo_Load(object sender, EventArgs e)
        {
            Icon = Properties.Resources.icon_Valsavan;
            Text = Info.AssemblyCompany + " - " + Info.AssemblyTitle + Properties.Resources.strSpaceV + Info.AssemblyVersion + " - System info";
        }
    }
}
