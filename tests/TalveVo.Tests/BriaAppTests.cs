using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BriaSoftphone;
using TalveVo.Properties;
using Xunit;

namespace TalveVo.Tests
{
    // The Bria platform as the main window runs it. The main window makes BriaApp (constructor: new
    // BriaApp, Initialize); choosing its page loads Bria's light settings and connects BriaApp's client library
    // (stubs/BriaClientConnect) to the softphone stand-in (stubs/BriaSoftphone, here in the test's process). Each
    // presence the softphone reports reaches BriaApp's mapping, which prints it; the mapping compares it with
    // Bria's constants, hidden strings, so none matches and the status Bria shows stays off (README, Bria), and
    // the step that would take it to the lights is not built (L1).
    [Collection("MainConfigureForm")]
    public class BriaAppTests : IDisposable
    {
        private readonly Softphone softphone = new Softphone("available", "Available");
        private readonly StringWriter console = new StringWriter();
        private readonly TextWriter synchronizedConsole;
        private readonly TextWriter originalConsole = Console.Out;
        private readonly MainConfigureForm form;

        public BriaAppTests()
        {
            Settings.Default.Reset();
            ConfigSettingsBria.Default.Reset();
            synchronizedConsole = TextWriter.Synchronized(console);
            Console.SetOut(synchronizedConsole);
            form = new MainConfigureForm();
            form.Show();
        }

        public void Dispose()
        {
            // Leaving the page disconnects BriaApp, so no close event reaches the window after it is gone.
            Choose(MainConfigureForm.ZOOM_APP);
            form.Dispose();
            softphone.Dispose();
            Console.SetOut(originalConsole);
            Settings.Default.Reset();
            ConfigSettingsBria.Default.Reset();
        }

        private void Choose(string platform)
        {
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[platform];
        }

        private static void WaitFor(Func<bool> condition, string what, int milliseconds = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < milliseconds, what);
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        // The synchronized writer locks itself on each write, so the text is read under the same lock.
        private string Printed()
        {
            lock (synchronizedConsole)
            {
                return console.ToString();
            }
        }

        private static string Received(string status, string text)
        {
            return MainConfigureForm.LOG_BRIA_PRESENCE_STATUS_RECEIVED + status + MainConfigureForm.LOG_BRIA_PRESENCE_TEXT_RECEIVED + text;
        }

        [Fact]
        public void ChoosingBriaConnectsToTheSoftphoneWhosePresencesReachTheMappingUntilAnotherPlatformIsChosen()
        {
            softphone.Start();
            Choose(MainConfigureForm.BRIA_APP);
            WaitFor(() => form.briaApp.bIsConnectedToBria && softphone.ClientConnected, "not connected to the softphone");
            // On connecting BriaApp asks for the presence; the answer reaches the mapping.
            WaitFor(() => Printed().Contains(Received("available", "Available")), "the presence at connect not received");

            softphone.SetPresence("away", "Away");
            WaitFor(() => Printed().Contains(Received("away", "Away")), "away not received");
            softphone.SetPresence("busy", "In a meeting");
            WaitFor(() => Printed().Contains(Received("busy", "In a meeting")), "busy not received");
            // A presence with an empty field is dropped before the mapping.
            softphone.SetPresence("dnd", "");
            softphone.SetPresence("available", "Back");
            WaitFor(() => Printed().Contains(Received("available", "Back")), "available not received");
            Assert.DoesNotContain(MainConfigureForm.LOG_BRIA_PRESENCE_STATUS_RECEIVED + "dnd", Printed());

            Choose(MainConfigureForm.ZOOM_APP);
            Assert.False(form.briaApp.bIsConnectedToBria);
            WaitFor(() => !softphone.ClientConnected, "the softphone still has its client");
        }

        // The softphone going away switches Bria's status off and reconnects after five seconds; leaving the page
        // while the softphone is missing stops the reconnect.
        [Fact]
        public void LostSoftphoneIsReconnectedUnlessThePageIsLeft()
        {
            softphone.Start();
            Choose(MainConfigureForm.BRIA_APP);
            WaitFor(() => form.briaApp.bIsConnectedToBria, "not connected to the softphone");
            SetAction(BriaApp.BUSY_RED_COMMAND);
            form.briaApp.SetLorrenexPresenceAndString();
            Assert.Equal(BriaApp.BUSY_RED_COMMAND, form.briaApp.PresenceStatusAndString);

            softphone.Dispose();
            WaitFor(() => Printed().Contains(MainConfigureForm.LOG_BRIA_CONNECTION_CLOSED), "the lost softphone not noticed");
            Assert.False(form.briaApp.bIsConnectedToBria);
            Assert.Equal(BriaApp.ONLINE_VISUAL_OFF_COMMAND, form.briaApp.PresenceStatusAndString);
            Assert.False(form.briaApp.IsBusy);

            using (var again = new Softphone("away", "Away"))
            {
                again.Start();
                WaitFor(() => form.briaApp.bIsConnectedToBria, "not reconnected", 30000);

                again.Dispose();
                WaitFor(() => !form.briaApp.bIsConnectedToBria, "the lost softphone not noticed");
                Choose(MainConfigureForm.ZOOM_APP);
            }
            using (var late = new Softphone("away", "Away"))
            {
                late.Start();
                Stopwatch watch = Stopwatch.StartNew();
                while (watch.ElapsedMilliseconds < 7000)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                Assert.False(form.briaApp.bIsConnectedToBria);
                Assert.False(late.ClientConnected);
            }
        }

        private void SetAction(string action)
        {
            typeof(BriaApp).GetField("CurrentActionTxt", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form.briaApp, action);
        }

        // SetLorrenexPresenceAndString: each light command becomes the status Bria shows, and the ones that win over
        // the other apps set IsBusy; while disconnected nothing changes.
        [Theory]
        [InlineData(BriaApp.AWAY_YELLOW_COMMAND, false)]
        [InlineData(BriaApp.AVAILABLE_GREEN_COMMAND, false)]
        [InlineData(BriaApp.BUSY_RED_COMMAND, true)]
        [InlineData(BriaApp.INCALL_1_BINK_COMMAND, true)]
        [InlineData(BriaApp.DND_BLUE_COMMAND, true)]
        [InlineData(BriaApp.RINGING_COMMAND, true)]
        [InlineData(BriaApp.ON_HOLD_COMMAND, true)]
        [InlineData(BriaApp.ONLINE_VISUAL_OFF_COMMAND, false)]
        public void EachCommandBecomesTheShownStatusWhileConnected(string action, bool wins)
        {
            BriaApp bria = form.briaApp;
            SetAction(action);
            bria.SetLorrenexPresenceAndString();
            Assert.Equal(BriaApp.ONLINE_VISUAL_OFF_COMMAND, bria.PresenceStatusAndString);

            bria.bIsConnectedToBria = true;
            bria.SetLorrenexPresenceAndString();
            Assert.Equal(action, bria.PresenceStatusAndString);
            Assert.Equal(wins, bria.IsBusy);
            bria.bIsConnectedToBria = false;
        }

        // Lights set one by one: each light reads its own stored row; otherwise every light found gets the main
        // window's shared settings. The settings grid is enabled only in the first case. A saved row is read back
        // at the next start.
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void LightSettingsSavedForALightAreLoadedForThatLight(bool oneByOne)
        {
            form.briaApp.awaySettings[0][1] = "Purple";
            form.briaApp.awaySettings[0][2] = "Slow";
            form.briaApp.awaySettings[1][1] = "";
            form.briaApp.SaveLightSettings();
            ConfigSettingsBria.Default.Reload();
            form.configurationSettingsBria.AwayLight = "Green";
            form.configurationSettingsBria.AwayFlashSpeed = "Fast";
            form.bManageDeviceIndependentlyInPhonesForm = oneByOne;

            Choose(MainConfigureForm.BRIA_APP);

            BriaApp bria = form.briaApp;
            Assert.Equal(oneByOne ? "Purple" : "Green", bria.awaySettings[0][1]);
            Assert.Equal(oneByOne ? "Slow" : "Fast", bria.flashSpeedSettings[0][3]);
            Assert.Equal(oneByOne, form.briaSettingsGridView.Enabled);
        }

        // A save that fails (here on a short settings row) still opens the settings gate that all saves share,
        // so the next save runs instead of waiting for ever.
        [Fact]
        public void ASaveThatFailsDoesNotHoldUpTheNextSave()
        {
            string[] row = form.briaApp.awaySettings[2];
            form.briaApp.awaySettings[2] = new string[3];
            Assert.ThrowsAny<Exception>(() => form.briaApp.SaveLightSettings());
            form.briaApp.awaySettings[2] = row;
            System.Threading.Tasks.Task save = System.Threading.Tasks.Task.Run(() => form.briaApp.SaveLightSettings());
            bool saved = save.Wait(5000);
            // Opens the gate whatever happened, so a save left waiting ends here and leaving the page does not hang.
            form.mutexObject.Set();
            save.Wait(5000);
            Assert.True(saved, "the next save waits on the failed one");
        }
    }
}
