using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace TalveVo.Tests
{
    // Issue 23: Flow as the main window runs it. Choosing the Flow page starts the FlowAppWrapper program
    // (004, LorrenexFlowClient.exe beside TalveVo.exe) and opens the pipe on which it reports Flow's
    // presence; the presence comes from the program's FlowLight stand-in, which reads its status file.
    [Collection("FlowPipe")]
    public class FlowAppTests : IDisposable
    {
        private readonly string statusFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Lorrenex", "FlowLightStatus.txt");
        private readonly string savedStatus;
        private MainConfigureForm form;

        public FlowAppTests()
        {
            savedStatus = File.Exists(statusFile) ? File.ReadAllText(statusFile) : null;
            Directory.CreateDirectory(Path.GetDirectoryName(statusFile));
        }

        public void Dispose()
        {
            if (form != null)
            {
                // Choosing another page stops Flow: the program is told to exit and the pipe closes.
                form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.ZOOM_APP];
                form.Dispose();
                TalveVo.Properties.Settings.Default.Reset();
            }
            if (savedStatus == null)
                File.Delete(statusFile);
            else
                File.WriteAllText(statusFile, savedStatus);
        }

        private static void WaitFor(Func<bool> condition, string what)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < 30000, what);
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }

        private static Control Named(Form form, string name)
        {
            foreach (Control control in form.Controls)
            {
                if (control.Name == name)
                    return control;
            }
            throw new ArgumentException(name);
        }

        [Fact]
        public void ChoosingFlowStartsTheWrapperAndFollowsFlowsPresence()
        {
            File.WriteAllText(statusFile, "Available\nFlowTracker\n");
            TalveVo.Properties.Settings.Default.Reset();
            form = new MainConfigureForm();
            form.Show();

            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.FLOW_APP];
            WaitFor(() => form.flowApp.m_SFBPreSet == "Available", "Flow's first presence did not arrive");

            File.WriteAllText(statusFile, "Busy\nWindowsActivityTracker\n");
            WaitFor(() => form.flowApp.m_SFBPreSet == "Busy", "Flow's second presence did not arrive");
            Assert.Equal("WindowsActivityTracker", form.flowApp.m_WRPreSet);
        }

        // FlowWhiteListedApps: a name holding a character or word of the pipe messages is refused with the
        // code's own message, and the stored list stays as it was.
        [Theory]
        [InlineData("Outlook;Word")]
        [InlineData("Outlook,Word")]
        [InlineData("Outlook=Word")]
        [InlineData("[colors]")]
        [InlineData("sfbpreset")]
        public void WhitelistRefusesNamesThatWouldBreakThePipeMessages(string name)
        {
            TalveVo.Properties.ConfigSettingsFlow.Default.WhitelistedApps = "Teams,";
            int messages = 0;
            using (FlowWhiteListedApps whitelist = new FlowWhiteListedApps(null))
            using (Timer closeMessage = new Timer { Interval = 100 })
            {
                closeMessage.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open != whitelist && open.Modal)
                        {
                            messages++;
                            open.Close();
                            return;
                        }
                    }
                };
                whitelist.Show();
                Named(whitelist, "txtFlowAppsConfig").Text = "Excel" + Environment.NewLine + name;
                closeMessage.Start();
                ((Button)Named(whitelist, "btnFlowWhiteListedAppsSave")).PerformClick();
            }

            Assert.Equal(1, messages);
            Assert.Equal("Teams,", TalveVo.Properties.ConfigSettingsFlow.Default.WhitelistedApps);
            TalveVo.Properties.ConfigSettingsFlow.Default.Reset();
        }

        // FlowAppWrapper.ProcessPipeData: a presence message is "[colors]sfbpreset=<presence>;wrpreset=<source>";
        // one without the marker, the ';' or the '=' is dropped and the presence stays as it was.
        [Theory]
        [InlineData("[colors]sfbpreset=Busy;wrpreset=FlowTracker", "Busy", "FlowTracker")]
        [InlineData("sfbpreset=Busy;wrpreset=FlowTracker", "Available", "FlowLight")]
        [InlineData("[colors]sfbpreset=Busy", "Available", "FlowLight")]
        [InlineData("[colors]sfbpreset;wrpreset", "Available", "FlowLight")]
        public void PipeMessagesSetFlowsPresenceOnlyWhenWellFormed(string message, string presence, string source)
        {
            FlowApp flowApp = new FlowApp { m_SFBPreSet = "Available", m_WRPreSet = "FlowLight" };
            FlowAppWrapper wrapper = new FlowAppWrapper { m_pFlowApp = flowApp };

            wrapper.ProcessPipeData(message);

            Assert.Equal(presence, flowApp.m_SFBPreSet);
            Assert.Equal(source, flowApp.m_WRPreSet);
        }
    }
}
