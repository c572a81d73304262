using System;
using Blynclight;
using Xunit;

namespace TalveVo.Tests
{
    // L1 (branch l1): each platform's light step holds the first-commit branches of the other platforms on main, so
    // a light that follows two apps shows the one whose flags win. Here Zoom's light step (ZoomApp.OneLightStep.cs
    // UpdateDeviceLight) on a light Zoom shares with Skype for Business, driven by the Zoom client stand-in.
    [Collection("MainConfigureForm")]
    public class L1Tests : IDisposable
    {
        private readonly MainConfigureForm form;

        public L1Tests()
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

        // While Skype for Business runs and its status wins (sfbActive, AlarmOn), Zoom's light step hands the shared
        // light Skype for Business's status (busy: its busy row's colour); once it no longer wins, Zoom's own.
        [Fact]
        public void LightSharedByZoomAndSkypeForBusinessShowsSkypeForBusinessWhileItWins()
        {
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.ZOOM_APP];
            ZoomApp zoom = form.zoomApp;
            Assert.True(zoom.isMonitoring, "choosing Zoom did not start it");
            zoom.zoomActive = true;
            zoom.editedDeviceOptions[1] = new[] { a.eg.뼯(), a.eg.뼆뼋(), a.eg.뻽뼏(), "", "", "", "" };
            form.aoLorrenexDevices[1].activeClients = a.eg.뻽뽖() + a.eg.뻽뼔();
            SkypeForBusinessApp sfb = form.skypeApp;
            sfb.busySettings[1] = new[] { a.eg.뼯(), a.eg.뼆뽄(), a.eg.뻽뼏(), "", "", "", "", "", "", "" };
            sfb.currentText = a.eg.뻽뽈();
            sfb.sfbActive = true;
            sfb.AlarmOn = true;

            뼾.뽓.SetPresence("Online", "Online");
            Assert.Equal(a.eg.뼆뼍(), zoom.currentStatus);
            Assert.False(zoom.IsPriority);
            Assert.Equal("Blue", BlynclightStandIn.Light(1).Colour);

            sfb.AlarmOn = false;
            zoom.UpdateDeviceLight(1);
            Assert.Equal("Green", BlynclightStandIn.Light(1).Colour);
        }
    }
}
