using TalveVo.Properties;
using Xunit;

namespace TalveVo.Tests
{
    // Issue 22: BroadViewApp as the main window makes it (constructor: new BroadViewApp, Initialize). What the
    // built pieces do is keep BroadView's light settings per light: LoadLightSettings loads them,
    // BroadViewApp_FormClosed stores them.
    [Collection("MainConfigureForm")]
    public class BroadViewAppTests
    {
        [Fact]
        public void LightSettingsSavedForALightAreLoadedForThatLightAtTheNextStart()
        {
            ConfigSettingsBroadView.Default.Reset();
            using (var form = new MainConfigureForm())
            {
                form.broadviewApp.dndSettings[1][1] = "Red";
                form.broadviewApp.dndSettings[1][2] = "Fast";
                form.broadviewApp.BroadViewApp_FormClosed();
            }
            ConfigSettingsBroadView.Default.Reload();

            using (var next = new MainConfigureForm())
            {
                next.bManageDeviceIndependentlyInPhonesForm = true;
                next.broadviewApp.LoadLightSettings();
                Assert.Equal("Red", next.broadviewApp.dndSettings[1][1]);
                Assert.Equal("Fast", next.broadviewApp.flashSpeedSettings[1][5]);
                Assert.Equal("", next.broadviewApp.dndSettings[0][1]);
            }
        }
    }
}
