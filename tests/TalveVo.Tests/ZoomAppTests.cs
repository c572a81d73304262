using System;
using System.Reflection;
using System.Windows.Forms;
using Blynclight;
using Xunit;

namespace TalveVo.Tests
{
    // The Zoom platform as the main window runs it. Choosing its page starts ZoomApp, which registers
    // for the Zoom client's notifications through 뼾.뽓, here the client stand-in (stubs/ZoomClient, driven by
    // SetPresence). ZoomNotificationReceived maps the client's presence to Zoom's status (a.eg tokens, compared
    // through their accessors), and UpdateDeviceLight decides which lights show it (StatusChanged; the lights' Zoom
    // handler that would then show it, SetZoomStatus, is not written yet). The page's settings reach the light.
    [Collection("MainConfigureForm")]
    public class ZoomAppTests : IDisposable
    {
        private readonly MainConfigureForm form;

        public ZoomAppTests()
        {
            TalveVo.Properties.Settings.Default.Reset();
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", "3");
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", "1");
            BlynclightStandIn.Reset();
            뼾.뽓.SetPresence("Offline", "Offline");
            form = new MainConfigureForm();
            form.Show();
        }

        public void Dispose()
        {
            // The Zoom client stand-in is one for the whole process: the next window's Zoom starts from offline.
            뼾.뽓.SetPresence("Offline", "Offline");
            form.Dispose();
            TalveVo.Properties.Settings.Default.Reset();
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", null);
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", null);
            BlynclightStandIn.Reset();
        }

        private static string Token(string accessor)
        {
            return (string)typeof(a.eg).GetMethod(accessor, BindingFlags.Public | BindingFlags.Static).Invoke(null, null);
        }

        private ZoomApp ChooseZoom()
        {
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.ZOOM_APP];
            Assert.True(form.zoomApp.isMonitoring, "choosing Zoom did not start it");
            return form.zoomApp;
        }

        // The lights' app lists: light 0 follows Zoom alone, light 1 Zoom and another app, light 2 another app.
        private void AssignLights()
        {
            form.aoLorrenexDevices[0].activeClients = a.eg.뻽뽖();
            form.aoLorrenexDevices[1].activeClients = a.eg.뻽뼅() + a.eg.뻽뽖();
            form.aoLorrenexDevices[2].activeClients = a.eg.뻽뼅();
        }

        // Which lights ZoomApp's light step chose since the last call.
        private string Told()
        {
            string told = "";
            for (int i = 0; i < 3; i++)
            {
                told += form.aoLorrenexDevices[i].StatusChanged ? i.ToString() : "";
                form.aoLorrenexDevices[i].StatusChanged = false;
            }
            return told;
        }

        [Fact]
        public void ChoosingZoomTakesTheClientsPresenceToItsLightsUntilAnotherPlatformIsChosen()
        {
            AssignLights();
            ZoomApp zoom = ChooseZoom();
            Assert.True(form.zoomStatusTimer.Enabled);
            Told();

            뼾.뽓.SetPresence("InMeeting", "InMeeting");
            Assert.Equal(a.eg.뻶뽌(), zoom.currentStatus);
            Assert.Equal("01", Told());
            뼾.뽓.SetPresence("Online", "Online");
            Assert.Equal(a.eg.뼆뼍(), zoom.currentStatus);
            Assert.Equal("01", Told());

            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.IVES_APP];
            Assert.False(zoom.isMonitoring);
            Assert.False(form.zoomStatusTimer.Enabled);
            Assert.True(form.cbxLorrenexDevicesList.Enabled);
            뼾.뽓.SetPresence("Away", "Away");
            Assert.Equal(a.eg.뼆뼍(), zoom.currentStatus);
            Assert.Equal("", Told());
        }

        // The client's two presence fields to Zoom's status and priority, from away; a presence no branch takes
        // keeps the status. In a calendar event the status depends on the one before the last.
        [Theory]
        [InlineData("Online", "Online", nameof(a.eg.뼆뼍), false)]
        [InlineData("IncomingCall", "IncomingCall", nameof(a.eg.뼆뻧), true)]
        [InlineData("DoNotDisturb", "DoNotDisturb", nameof(a.eg.뼆뻵), true)]
        [InlineData("DoNotDisturb", "Busy", nameof(a.eg.뻽뽈), true)]
        [InlineData("InMeeting", "InMeeting", nameof(a.eg.뻶뽌), true)]
        [InlineData("InMeeting", "Presenting", nameof(a.eg.뻽뼕), false)]
        [InlineData("Offline", "Offline", nameof(a.eg.뼆뼆), false)]
        [InlineData("Unknown", "Busy", nameof(a.eg.뼆뼆), false)]
        [InlineData("DoNotDisturb", "OutOfOffice", nameof(a.eg.뼆뼆), false)]
        [InlineData("DoNotDisturb", "InCalendarEvent", nameof(a.eg.뼆뼍), false)]
        public void PresenceMapsToZoomsStatus(string presence, string presenceV2, string status, bool priority)
        {
            ZoomApp zoom = ChooseZoom();
            뼾.뽓.SetPresence("Away", "Away");
            Assert.Equal(a.eg.뻽뼕(), zoom.currentStatus);

            뼾.뽓.SetPresence(presence, presenceV2);
            Assert.Equal(Token(status), zoom.currentStatus);
            Assert.Equal(priority, zoom.IsPriority);
        }

        // Which lights show Zoom: a light that follows Zoom alone always does; one that shares Zoom with another
        // app does unless Zoom is offline and not the app picked first (zoomActive); others never do.
        [Fact]
        public void ZoomsLightsAndItsPlaceAmongTheApps()
        {
            AssignLights();
            ZoomApp zoom = ChooseZoom();
            Told();

            zoom.Resume();
            Assert.Equal("0", Told());
            뼾.뽓.SetPresence("DoNotDisturb", "Busy");
            Assert.Equal("01", Told());
            뼾.뽓.SetPresence("Offline", "Offline");
            Assert.Equal("0", Told());
            zoom.zoomActive = true;
            zoom.Resume();
            Assert.Equal("01", Told());
        }

        // A light Zoom shares with Teams shows Teams while Teams is on a call, unless Zoom's status has priority.
        [Fact]
        public void LightSharedWithTeamsOnACallShowsTeamsUnlessZoomHasPriority()
        {
            form.aoLorrenexDevices[1].activeClients = a.eg.뻽뻷() + a.eg.뻽뽖();
            form.teamsApp.Enabled = true;
            form.teamsApp.OnCall = true;
            form.teamsApp.sCurrentActivityStatus = a.eg.뼆뼆();
            ZoomApp zoom = ChooseZoom();
            LorrenexDevices light = form.aoLorrenexDevices[1];
            light.lightColor = a.eg.뼆뼋();
            light.UpdateLight();

            뼾.뽓.SetPresence("Online", "Online");
            Assert.Equal("Off", BlynclightStandIn.Light(1).Colour);
            light.lightColor = a.eg.뼆뼋();
            light.UpdateLight();
            뼾.뽓.SetPresence("DoNotDisturb", "DoNotDisturb");
            Assert.True(zoom.IsPriority);
            Assert.Equal("Green", BlynclightStandIn.Light(1).Colour);
        }

        // A presence the client sends empty is not understood and leaves the status; the client check finds no
        // process by the client's name (a hidden string), so it turns Zoom offline on the lights.
        [Fact]
        public void EmptyPresenceIsIgnoredAndTheClientCheckTurnsZoomOffline()
        {
            AssignLights();
            ZoomApp zoom = ChooseZoom();
            뼾.뽓.SetPresence("Away", "Away");
            Told();

            뼾.뽓.SetPresence("", "");
            Assert.Equal(a.eg.뻽뼕(), zoom.currentStatus);
            Assert.Equal("", Told());

            zoom.CheckClientProcess();
            Assert.Equal(a.eg.뼆뼆(), zoom.currentStatus);
            Assert.False(zoom.isRunning);
            Assert.Equal("0", Told());
        }

        private static void Choose(DataGridView grid, int row, string option)
        {
            grid.CurrentCell = grid.Rows[row].Cells[1];
            Assert.True(grid.BeginEdit(false), "row " + row + " can't be edited");
            ((ComboBox)grid.EditingControl).SelectedItem = Localization.GetLocalizedString(option);
            grid.EndEdit();
        }

        // The light chosen in the lights list shows a colour chosen on the page for the status Zoom shows now, at
        // once and whatever apps the light follows; a colour chosen for another status changes no light.
        [Fact]
        public void ColourChosenOnThePageForZoomsStatusShowsOnTheChosenLight()
        {
            ZoomApp zoom = ChooseZoom();
            form.cbxLorrenexDevicesList.SelectedIndex = 2;
            Assert.Equal(2, zoom.selectedDeviceIndex);
            뼾.뽓.SetPresence("Online", "Online");
            DataGridView statuses = form.zoomStatusGridView, settings = form.zoomSettingsGridView;
            statuses.CurrentCell = statuses.Rows[1].Cells[0];

            Choose(settings, 0, a.eg.뼯());
            Assert.False(settings.Rows[1].Cells[1].ReadOnly);
            Choose(settings, 1, a.eg.뼆뼋());
            Assert.Equal("Green", BlynclightStandIn.Light(2).Colour);
            Choose(settings, 1, a.eg.뼆뽄());
            Assert.Equal("Blue", BlynclightStandIn.Light(2).Colour);

            statuses.CurrentCell = statuses.Rows[2].Cells[0];
            Choose(settings, 1, a.eg.뼆뼜());
            Assert.Equal("Blue", BlynclightStandIn.Light(2).Colour);
        }
    }
}
