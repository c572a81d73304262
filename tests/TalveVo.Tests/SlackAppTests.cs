using System.Linq;
using TalveVo.Properties;
using Xunit;

namespace TalveVo.Tests
{
    // Issue 9: SlackApp as the main window makes it (constructor: new SlackApp, Initialize). What the
    // built pieces do is keep Slack's light settings per light: UpdateSlackAppParams loads them,
    // SaveSettings stores them.
    [Collection("MainConfigureForm")]
    public class SlackAppTests
    {
        [Fact]
        public void LightSettingsSavedForALightAreLoadedForThatLightAtTheNextStart()
        {
            ConfigSettingsSlack.Default.Reset();
            using (var form = new MainConfigureForm())
            {
                form.slackApp.awaySettings[1][1] = "Red";
                form.slackApp.awaySettings[1][2] = "Fast";
                form.slackApp.SaveSettings();
            }
            ConfigSettingsSlack.Default.Reload();

            using (var next = new MainConfigureForm())
            {
                next.bManageDeviceIndependentlyInPhonesForm = true;
                next.slackApp.UpdateSlackAppParams();
                Assert.Equal("Red", next.slackApp.awaySettings[1][1]);
                Assert.Equal("Fast", next.slackApp.flashSpeedSettings[1][4]);
                Assert.Equal("", next.slackApp.awaySettings[0][1]);
            }
        }

        // Lights set one by one: each light reads its own stored row and the status timer runs;
        // otherwise every light gets the main window's shared Slack settings.
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void EachLightReadsItsOwnSettingsOnlyWhenLightsAreSetOneByOne(bool oneByOne)
        {
            using (var form = new MainConfigureForm())
            {
                ConfigSettingsSlack.Default.OnCallLight_Device0 = "Red";
                ConfigSettingsSlack.Default.OnCallLight_Device1 = "";
                ConfigSettingsSlack.Default.OnCallLight_Device2 = "Blue";
                ConfigSettingsSlack.Default.SlackDndMode = true;
                form.configurationSettingsSlack.OnCallLight = "Green";
                form.configurationSettingsSlack.bSlackDndMode = false;
                form.bManageDeviceIndependentlyInPhonesForm = oneByOne;

                form.slackApp.UpdateSlackAppParams();

                string[] expected = oneByOne ? new[] { "Red", "", "Blue" } : new[] { "Green", "Green", "Green" };
                Assert.Equal(expected, Enumerable.Range(0, 3).Select(i => form.slackApp.onCallSettings[i][1]));
                Assert.Equal(oneByOne, form.slackApp.slackDndMode);
                Assert.Equal(oneByOne, form.slackApp.statusTimer.Enabled);
            }
        }

        [Fact]
        public void SavingAnEmptyCellKeepsTheStoredValue()
        {
            using (var form = new MainConfigureForm())
            {
                ConfigSettingsSlack.Default.AwayBrightness_Device0 = "High";
                form.slackApp.awaySettings[0][3] = "";
                form.slackApp.awaySettings[0][1] = "Yellow";

                form.slackApp.SaveSettings();

                Assert.Equal("High", ConfigSettingsSlack.Default.AwayBrightness_Device0);
                Assert.Equal("Yellow", ConfigSettingsSlack.Default.AwayLight_Device0);
            }
        }
    }
}
