using Xunit;

namespace CT2ManagementTool.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void ChipIdsMatchTheirTypes()
        {
            Assert.Equal(2, FirmwareChipTypes.PSOC4_CHIP_IDS.Length);
        }
    }
}
