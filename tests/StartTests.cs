using Xunit;

namespace CT2ManagementTool.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensAndReachesStandby()
        {
            var form = Ui.Open();
            Assert.Contains("CT2", form.Text);
            // The Update tab names the firmware as frmMain.SipAndServerSettings.cs writes it on a model change.
            Assert.Matches(@"^CT2 (VoIP/IP|Analoog|Analog) V2\.4 \(build 21\)$", Ui.Control<System.Windows.Forms.TextBox>(form, "textBox_TabUpdate_Firmware").Text);
            Ui.Close(form);
        }
    }
}
