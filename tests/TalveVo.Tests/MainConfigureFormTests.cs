using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Blynclight;
using Xunit;

namespace TalveVo.Tests
{
    // Windows Forms under Mono draws through one libgdiplus, which does not take forms made on two
    // threads at once: the tests that make the main window run alone.
    [CollectionDefinition("MainConfigureForm", DisableParallelization = true)]
    public class MainConfigureFormCollection { }

    // The main window as Program.Main starts it. The platform picked in its platform list is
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

        static bool Saw(BlynclightLightState light, string change)
        {
            lock (light)
            {
                return light.History.Contains(change);
            }
        }

        // The devices window the main window makes, opened from the tray menu's Devices item, against
        // two stand-in lights. It lists both lights; OK on the second runs its reset on that light alone (the red first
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

        // A hot-key letter box takes a capital letter; a digit is refused with the window's message
        // and replaced (by a hidden string, a token).
        [Fact]
        public void HotKeyLetterBoxRefusesADigit()
        {
            using (var mainForm = new MainConfigureForm())
            {
                bool refused = false;
                using (var watch = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    watch.Tick += (sender, e) =>
                    {
                        foreach (Form open in Application.OpenForms)
                        {
                            if (open.Modal)
                            {
                                watch.Stop();
                                refused = true;
                                open.Close();
                                return;
                            }
                        }
                    };
                    watch.Start();
                    mainForm.textBoxHotKey2.Text = "7";
                }
                Assert.True(refused);
                Assert.Equal(StringTable.ClearedHotkeyChar().ToUpperInvariant(), mainForm.textBoxHotKey2.Text.ToUpperInvariant());
            }
        }
    }
}
