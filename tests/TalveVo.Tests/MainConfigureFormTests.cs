using System.Windows.Forms;
using Xunit;

namespace TalveVo.Tests
{
    // Windows Forms under Mono draws through one libgdiplus, which does not take forms made on two
    // threads at once: the tests that make the main window run alone.
    [CollectionDefinition("MainConfigureForm", DisableParallelization = true)]
    public class MainConfigureFormCollection { }

    // Issue 3: the main window as Program.Main starts it. The platform picked in its platform list is
    // saved and is the selected platform again at the next start.
    [Collection("MainConfigureForm")]
    public class MainConfigureFormTests
    {
        [Fact]
        public void PlatformChosenInTheListIsSelectedAgainAtTheNextStart()
        {
            TalveVo.Properties.Settings.Default.Reset();
            using (var firstStart = new MainConfigureForm())
            {
                firstStart.Show();
                firstStart.tabControlGeneral.SelectedTab = firstStart.tabControlGeneral.TabPages[MainConfigureForm.ZOOM_APP];
                Assert.Equal(firstStart.tabControlGeneral.SelectedIndex, firstStart.nSelectedPlatformIndex);
            }
            TalveVo.Properties.Settings.Default.Reload();

            using (var secondStart = new MainConfigureForm())
            {
                Assert.Equal(MainConfigureForm.ZOOM_APP, secondStart.tabControlGeneral.SelectedTab.Name);
                Assert.Equal(secondStart.tabControlGeneral.SelectedIndex, secondStart.nSelectedPlatformIndex);
            }
        }
    }
}
