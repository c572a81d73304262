using TalveVo.Properties;
using Xunit;

namespace TalveVo.Tests
{
    // Issue 24: PhubApp as the main window makes it (constructor: new PhubApp, Initialize). What the built
    // pieces do is keep Phub's headset and call light settings per light: LoadStatusSettings loads them,
    // SaveConfigSettings stores them.
    [Collection("MainConfigureForm")]
    public class PhubAppTests
    {
        [Fact]
        public void LightSettingsSavedForALightAreLoadedForThatLightAtTheNextStart()
        {
            ConfigSettingsPhub.Default.Reset();
            using (var form = new MainConfigureForm())
            {
                form.phubApp.headsetDetachedSettings[2][1] = "Blue";
                form.phubApp.headsetDetachedSettings[2][3] = "Low";
                form.phubApp.SaveConfigSettings();
            }
            ConfigSettingsPhub.Default.Reload();

            using (var next = new MainConfigureForm())
            {
                next.bManageDeviceIndependentlyInPhonesForm = true;
                next.phubApp.LoadStatusSettings();
                Assert.Equal("Blue", next.phubApp.headsetDetachedSettings[2][1]);
                Assert.Equal("Low", next.phubApp.brightnessSettings[2][3]);
                Assert.Equal("", next.phubApp.headsetDetachedSettings[1][1]);
            }
        }
    }
}
