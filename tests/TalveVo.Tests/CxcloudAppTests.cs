using TalveVo.Properties;
using Xunit;

namespace TalveVo.Tests
{
    // Issue 28: CxcloudApp as the main window makes it (constructor: new CxcloudApp, Initialize). What the built
    // pieces do is keep CX cloud's light settings per light: LoadStatusSettings loads them,
    // SaveCustomLightSettings stores them.
    [Collection("MainConfigureForm")]
    public class CxcloudAppTests
    {
        [Fact]
        public void LightSettingsSavedForALightAreLoadedForThatLightAtTheNextStart()
        {
            ConfigSettingsCxcloud.Default.Reset();
            using (var form = new MainConfigureForm())
            {
                form.cxcloudApp.onChatSettings[0][1] = "Purple";
                form.cxcloudApp.onChatSettings[0][2] = "Slow";
                form.cxcloudApp.SaveCustomLightSettings();
            }
            ConfigSettingsCxcloud.Default.Reload();

            using (var next = new MainConfigureForm())
            {
                next.bManageDeviceIndependentlyInPhonesForm = true;
                next.cxcloudApp.LoadStatusSettings();
                Assert.Equal("Purple", next.cxcloudApp.onChatSettings[0][1]);
                Assert.Equal("Slow", next.cxcloudApp.flashSpeedSettings[0][3]);
                Assert.Equal("", next.cxcloudApp.onChatSettings[1][1]);
            }
        }
    }
}
