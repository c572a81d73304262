using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Blynclight;
using Microsoft.Lync.Model;
using TalveVo.Properties;
using Xunit;

namespace TalveVo.Tests
{
    // The Skype for Business platform as the main window runs it. Choosing its page starts
    // SkypeForBusinessApp, whose poll timer connects it to the Lync client (the stand-in, stubs/Microsoft.Lync.Model,
    // started here with one signed-in user); it maps the user's availability to its status (a.eg tokens) and
    // tells the lights that carry its tag (the light's app list, which the mapping button would set; that button's
    // handler is in no built piece, so the tests set the tag the way it does, with the program's own token).
    [Collection("MainConfigureForm")]
    public class SkypeForBusinessAppTests : IDisposable
    {
        private readonly MainConfigureForm form;
        private readonly LyncClient client;

        public SkypeForBusinessAppTests()
        {
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", "2");
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", "4");
            BlynclightStandIn.Reset();
            TalveVo.Properties.Settings.Default.Reset();
            ConfigSettingsSfb.Default.Reset();
            client = LyncClient.StartClient("sip:pat@example.com", "Pat Example", ContactAvailability.Free);
            form = new MainConfigureForm();
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            LyncClient.ExitClient();
            TalveVo.Properties.Settings.Default.Reset();
            ConfigSettingsSfb.Default.Reset();
        }

        private static void WaitFor(Func<bool> condition, string what)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < 10000, what);
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        private SkypeForBusinessApp ChooseSkypeForBusiness()
        {
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.SKYPE_FOR_BUSINESS];
            Assert.True(form.skypeApp.sfbActive, "choosing Skype for Business did not start it");
            return form.skypeApp;
        }

        private void Report(ContactAvailability availability, string status)
        {
            client.SetAvailability(availability);
            WaitFor(() => form.skypeApp.currentText == status, availability + " not followed as " + status);
        }

        [Fact]
        public void ChoosingSkypeForBusinessFollowsTheClientsPresenceOntoItsLight()
        {
            form.aoLorrenexDevices[0].activeClients = a.eg.뻽뼔();
            SkypeForBusinessApp skype = ChooseSkypeForBusiness();
            WaitFor(() => skype.currentText == a.eg.뼆뼍(), "the client's presence at start (free) not followed as available");

            form.aoLorrenexDevices[0].StatusChanged = false;
            Report(ContactAvailability.Busy, a.eg.뻽뽈());
            Assert.True(form.aoLorrenexDevices[0].StatusChanged, "busy not told to the light that carries SfB");
            form.aoLorrenexDevices[0].StatusChanged = false;
            Report(ContactAvailability.DoNotDisturb, a.eg.뼆뻵());
            Assert.True(form.aoLorrenexDevices[0].StatusChanged, "do not disturb not told to the light that carries SfB");
            Assert.False(form.aoLorrenexDevices[1].StatusChanged, "a light without SfB's tag told");

            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.ZOOM_APP];
            Assert.False(skype.sfbActive);
        }

        // The light step (UpdateDeviceStatus): a light that carries only SfB's tag is told every status, offline too;
        // a light SfB shares with another app is not told offline; a light without the tag, or any light while
        // another platform is chosen, is told nothing.
        [Fact]
        public void LightsAreToldByTheAppsTheyCarry()
        {
            LorrenexDevices only = form.aoLorrenexDevices[0], shared = form.aoLorrenexDevices[1];
            only.activeClients = a.eg.뻽뼔();
            shared.activeClients = a.eg.뻽뼔() + a.eg.뻽뻷();
            SkypeForBusinessApp skype = ChooseSkypeForBusiness();
            WaitFor(() => skype.currentText == a.eg.뼆뼍(), "not connected to the client");

            only.StatusChanged = shared.StatusChanged = false;
            Report(ContactAvailability.Busy, a.eg.뻽뽈());
            Assert.True(only.StatusChanged && shared.StatusChanged, "busy not told to both lights");

            only.StatusChanged = shared.StatusChanged = false;
            Report(ContactAvailability.Offline, a.eg.뼆뼆());
            Assert.True(only.StatusChanged, "offline not told to the light that carries only SfB");
            Assert.False(shared.StatusChanged, "offline told to the shared light");

            shared.activeClients = a.eg.뻽뻷();
            only.StatusChanged = shared.StatusChanged = false;
            Report(ContactAvailability.Free, a.eg.뼆뼍());
            Assert.True(only.StatusChanged);
            Assert.False(shared.StatusChanged, "a light without SfB's tag told");

            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.ZOOM_APP];
            only.StatusChanged = false;
            Report(ContactAvailability.Busy, a.eg.뻽뽈());
            Assert.False(only.StatusChanged, "a light told while another platform is chosen");
        }

        // UpdatePresenceStatus: the client's availability to SfB's status, and whether that status wins over the
        // other apps on a shared light (AlarmOn); an invalid availability keeps the status. Busy with a connected
        // call is on call; a call that rings is an incoming call.
        [Fact]
        public void AvailabilityMapsToTheStatusAndItsPriority()
        {
            SkypeForBusinessApp skype = ChooseSkypeForBusiness();
            WaitFor(() => skype.currentText == a.eg.뼆뼍(), "not connected to the client");
            var cases = new[]
            {
                Tuple.Create(ContactAvailability.Away, a.eg.뻽뼕(), false),
                Tuple.Create(ContactAvailability.Busy, a.eg.뻽뽈(), true),
                Tuple.Create(ContactAvailability.TemporarilyAway, a.eg.뻽뼕(), false),
                Tuple.Create(ContactAvailability.DoNotDisturb, a.eg.뼆뻵(), true),
                Tuple.Create(ContactAvailability.Invalid, a.eg.뼆뻵(), true),
                Tuple.Create(ContactAvailability.FreeIdle, a.eg.뼆뼍(), false),
                Tuple.Create(ContactAvailability.BusyIdle, a.eg.뻽뽈(), true),
                Tuple.Create(ContactAvailability.Offline, a.eg.뼆뼆(), false),
            };
            foreach (var c in cases)
            {
                Report(c.Item1, c.Item2);
                Assert.Equal(c.Item3, skype.AlarmOn);
            }

            var call = new Microsoft.Lync.Model.Conversation.Conversation();
            client.ConversationManager.AddConversation(call);
            call.Modalities[Microsoft.Lync.Model.Conversation.ModalityTypes.AudioVideo].SetState(Microsoft.Lync.Model.Conversation.ModalityState.Notified);
            Assert.Equal(a.eg.뼆뻧(), skype.currentText);
            call.Modalities[Microsoft.Lync.Model.Conversation.ModalityTypes.AudioVideo].SetState(Microsoft.Lync.Model.Conversation.ModalityState.Connected);
            Report(ContactAvailability.Busy, a.eg.뼆뽐());
            Assert.True(skype.AlarmOn);
            call.Modalities[Microsoft.Lync.Model.Conversation.ModalityTypes.AudioVideo].SetState(Microsoft.Lync.Model.Conversation.ModalityState.Disconnected);
            Assert.Equal(a.eg.뻽뽈(), skype.currentText);
        }

        // Without a running client the poll timer's connect fails (the SDK's error, caught) and the status stays
        // offline; the next tick after the client starts connects. A client that shuts down is offline again.
        [Fact]
        public void MissingClientIsRetriedAndAClientThatShutsDownIsOffline()
        {
            LyncClient.ExitClient();
            SkypeForBusinessApp skype = ChooseSkypeForBusiness();
            System.Threading.Thread.Sleep(1500);
            Application.DoEvents();
            Assert.Equal(a.eg.뼆뼆(), skype.currentText);

            LyncClient.StartClient("sip:pat@example.com", "Pat Example", ContactAvailability.Busy);
            WaitFor(() => skype.currentText == a.eg.뻽뽈(), "the started client not connected");

            LyncClient.ExitClient();
            WaitFor(() => skype.currentText == a.eg.뼆뼆(), "the client's shut-down not followed");
            Assert.False(skype.AlarmOn);
        }

        // A failed availability read (or a sign-out) clears the connected flag and RefreshConnection connects again to
        // the same client: each of its events then still runs SfB's handler once.
        [Fact]
        public void AReconnectToTheSameClientHooksItsEventsOnce()
        {
            SkypeForBusinessApp skype = ChooseSkypeForBusiness();
            WaitFor(() => skype.currentText == a.eg.뼆뼍(), "not connected to the client");
            typeof(SkypeForBusinessApp).GetField("hookedSfb", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(skype, false);
            skype.RefreshConnection();
            Assert.Equal(a.eg.뼆뼍(), skype.currentText);

            var added = (Delegate)typeof(Microsoft.Lync.Model.Conversation.ConversationManager).GetField("ConversationAdded", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(client.ConversationManager);
            Assert.Single(added.GetInvocationList());
        }

        // SaveDeviceSettings stores each light's choices; a blank choice (an empty field) never replaces the stored
        // value, and LoadSettings (on choosing the page, lights set one by one) reads them back.
        [Fact]
        public void BlankChoiceKeepsTheStoredSettingAndSettingsLoadBack()
        {
            form.bManageDeviceIndependentlyInPhonesForm = true;
            ConfigSettingsSfb.Default.BusyLight_Device0 = a.eg.뼆뼜();
            SkypeForBusinessApp skype = ChooseSkypeForBusiness();
            Assert.Equal(a.eg.뼆뼜(), skype.busySettings[0][1]);

            skype.busySettings[0][1] = "";
            skype.busySettings[1][1] = a.eg.뻱();
            skype.SaveDeviceSettings();
            Assert.Equal(a.eg.뼆뼜(), ConfigSettingsSfb.Default.BusyLight_Device0);
            Assert.Equal(a.eg.뻱(), ConfigSettingsSfb.Default.BusyLight_Device1);
        }
    }
}
