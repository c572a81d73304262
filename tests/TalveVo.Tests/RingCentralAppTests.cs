using TalveVo.Properties;
using Xunit;

namespace TalveVo.Tests
{
    // Issue 19: RingCentralApp as the main window makes it (constructor: new RingCentralApp, Initialize).
    // What the built pieces do is keep RingCentral's light settings per light: setConfigurationSettings
    // loads them, SaveAllSettingsNow stores them.
    [Collection("MainConfigureForm")]
    public class RingCentralAppTests
    {
        [Fact]
        public void LightSettingsSavedForALightAreLoadedForThatLightAtTheNextStart()
        {
            ConfigSettingsRng.Default.Reset();
            using (var form = new MainConfigureForm())
            {
                form.ringCentralApp.BusyComboBox[1][1] = "Red";
                form.ringCentralApp.BusyComboBox[1][2] = "Fast";
                form.ringCentralApp.SaveAllSettingsNow();
            }
            ConfigSettingsRng.Default.Reload();

            using (var next = new MainConfigureForm())
            {
                next.bManageDeviceIndependentlyInPhonesForm = true;
                next.ringCentralApp.setConfigurationSettings();
                Assert.Equal("Red", next.ringCentralApp.BusyComboBox[1][1]);
                Assert.Equal("Fast", next.ringCentralApp.flashSpeedSettings[1][3]);
                Assert.Equal("", next.ringCentralApp.BusyComboBox[0][1]);
            }
        }
    }
}
