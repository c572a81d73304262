using TalveVo.Properties;
using Xunit;

namespace TalveVo.Tests
{
    // Issue 26: IvesApp as the main window makes it (constructor: new IvesApp, Initialize). What the built piece
    // does is load IVES' stored light settings per light (LoadSettings).
    [Collection("MainConfigureForm")]
    public class IvesAppTests
    {
        [Fact]
        public void EachLightLoadsItsOwnStoredSettingsWhenLightsAreSetOneByOne()
        {
            using (var form = new MainConfigureForm())
            {
                ConfigSettingsIves.Default.AvailableLight_Device1 = "Green";
                ConfigSettingsIves.Default.AvailableBrightness_Device1 = "High";
                ConfigSettingsIves.Default.AvailableLight_Device2 = "";
                form.bManageDeviceIndependentlyInPhonesForm = true;

                form.ivesApp.LoadSettings();

                Assert.Equal("Green", form.ivesApp.availableSettings[1][1]);
                Assert.Equal("High", form.ivesApp.brightnessSettings[1][2]);
                Assert.Equal("", form.ivesApp.availableSettings[2][1]);
            }
        }
    }
}
