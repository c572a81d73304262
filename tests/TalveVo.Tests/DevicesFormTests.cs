using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Blynclight;
using Xunit;

namespace TalveVo.Tests
{
    // Issue 38: the devices window the main window makes, opened from the tray menu's Devices item,
    // against two stand-in lights.
    [Collection("MainConfigureForm")]
    public class DevicesFormTests
    {
        static bool Saw(BlynclightLightState light, string change)
        {
            lock (light)
            {
                return light.History.Contains(change);
            }
        }

        // The window lists both lights; OK on the second runs its reset on that light alone (the red first
        // step shows on it, the light is held from the platforms meanwhile), and closing the window stops the
        // reset, switches the light off and hands it back.
        [Fact]
        public void TrayDevicesListsBothLightsAndResetsOnlyTheChosenOne()
        {
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", "2");
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", "4");
            BlynclightStandIn.Reset();
            BlynclightLightState first = BlynclightStandIn.Light(0), second = BlynclightStandIn.Light(1);
            using (var mainForm = new MainConfigureForm())
            {
                DevicesForm shown = null;
                object[] listed = null;
                bool heldDuringReset = false;
                using (var watch = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    watch.Tick += (sender, e) =>
                    {
                        if (!mainForm.devicesForm.Visible)
                        {
                            return;
                        }
                        watch.Stop();
                        shown = mainForm.devicesForm;
                        try
                        {
                            listed = new object[shown.lstDevices.Items.Count];
                            shown.lstDevices.Items.CopyTo(listed, 0);
                            shown.lstDevices.SelectedIndex = 1;
                            shown.btnOk.PerformClick();
                            Stopwatch waited = Stopwatch.StartNew();
                            while (!Saw(second, "Red") && waited.ElapsedMilliseconds < 5000)
                            {
                                Thread.Sleep(20);
                            }
                            heldDuringReset = mainForm.aoLorrenexDevices[1].sleep;
                        }
                        finally
                        {
                            shown.Close();
                        }
                    };
                    watch.Start();
                    mainForm.contextMenuStripMain.Items["toolStripMenuItemDevices"].PerformClick();
                }

                Assert.Same(mainForm.devicesForm, shown);
                Assert.Equal(new object[] { mainForm.aoLorrenexDevices[0].sDeviceModel, mainForm.aoLorrenexDevices[1].sDeviceModel }, listed);
                Assert.True(Saw(second, "Red"));
                Assert.True(heldDuringReset);
                Assert.False(mainForm.aoLorrenexDevices[1].sleep);
                Assert.Equal("Off", second.Colour);
                Assert.False(Saw(first, "Red"));
            }
        }
    }
}
