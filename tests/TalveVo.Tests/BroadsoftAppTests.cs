using TalveVo.Properties;
using Xunit;

namespace TalveVo.Tests
{
    // Issue 21: BroadsoftApp as the main window makes it (constructor: new BroadsoftApp, Initialize). What the
    // built pieces do is keep BroadSoft's light settings per light: UpdatePresenceSettings loads them,
    // SaveColorSettings stores them.
    [Collection("MainConfigureForm")]
    public class BroadsoftAppTests
    {
        [Fact]
        public void LightSettingsSavedForALightAreLoadedForThatLightAtTheNextStart()
        {
            ConfigSettingsBsoft.Default.Reset();
            using (var form = new MainConfigureForm())
            {
                form.broadsoftApp.busyInCallSettings[2][1] = "Red";
                form.broadsoftApp.busyInCallSettings[2][3] = "High";
                form.broadsoftApp.SaveColorSettings();
            }
            ConfigSettingsBsoft.Default.Reload();

            using (var next = new MainConfigureForm())
            {
                next.bManageDeviceIndependentlyInPhonesForm = true;
                next.broadsoftApp.UpdatePresenceSettings();
                Assert.Equal("Red", next.broadsoftApp.busyInCallSettings[2][1]);
                Assert.Equal("High", next.broadsoftApp.brightnessSettings[2][2]);
                Assert.Equal("", next.broadsoftApp.busyInCallSettings[0][1]);
            }
        }
    }
}
