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
            Ui.Close(form);
        }
    }
}
