using System;
using System.Windows.Forms;
using Blynclight;
using Xunit;

namespace TalveVo.Tests
{
    // The lights, against the Blynclight stand-in (stubs/Blynclight). Each test plugs in its own
    // stand-in lights and starts the main window, which scans them.
    [Collection("MainConfigureForm")]
    public class LorrenexDevicesTests
    {
        static MainConfigureForm StartWithLights(int lights, byte deviceType)
        {
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", lights.ToString());
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", deviceType.ToString());
            BlynclightStandIn.Reset();
            return new MainConfigureForm();
        }

        // What Windows sends the hot-plug window when a light comes or goes.
        static void DeviceChange(int change)
        {
            Message m = Message.Create(MainConfigureForm.formLorrenexHotPlug.Handle, DeviceNotification.WM_DEVICECHANGE, (IntPtr)change, IntPtr.Zero);
            MainConfigureForm.formLorrenexHotPlug.WindowTarget.OnMessage(ref m);
        }

        [Fact]
        public void MainWindowListsBothStandInLights()
        {
            using (MainConfigureForm form = StartWithLights(2, 4))
            {
                Assert.Equal(2, form.cbxLorrenexDevicesList.Items.Count);
                Assert.Equal(form.aoLorrenexDevices[1].sDeviceModel, form.cbxLorrenexDevicesList.Items[1]);
            }
        }

        [Fact]
        public void UnpluggedLightLeavesTheList()
        {
            using (MainConfigureForm form = StartWithLights(2, 4))
            {
                BlynclightStandIn.Unplug(1);
                DeviceChange(DeviceNotification.DBT_DEVICEREMOVECOMPLETE);
                Assert.Single(form.cbxLorrenexDevicesList.Items);
            }
        }

        [Fact]
        public void PluggedInLightJoinsTheList()
        {
            using (MainConfigureForm form = StartWithLights(1, 4))
            {
                BlynclightStandIn.Plug(3);
                DeviceChange(DeviceNotification.DBT_DEVICEARRIVAL);
                Assert.Equal(2, form.cbxLorrenexDevicesList.Items.Count);
                Assert.Equal(3, form.aoLorrenexDevices[1].deviceType);
            }
        }

        // What each device type can do: orange, flash and dim, music. A light that cannot do a thing
        // ignores the call.
        [Theory]
        [InlineData(1, false, false, false)]
        [InlineData(2, false, false, false)]
        [InlineData(3, true, true, false)]
        [InlineData(17, true, true, false)]
        [InlineData(9, true, true, false)]
        [InlineData(4, true, true, true)]
        [InlineData(14, true, true, true)]
        public void DeviceTypeDecidesOrangeFlashDimAndMusic(byte deviceType, bool orange, bool flashAndDim, bool music)
        {
            using (MainConfigureForm form = StartWithLights(1, deviceType))
            {
                LorrenexDevices device = form.aoLorrenexDevices[0];
                device.TurnOnOrangeLight();
                device.StartLightFlash();
                device.SetLightDim();
                device.SelectMusicToPlay(5);
                device.StartMusicPlay();

                BlynclightLightState light = BlynclightStandIn.Light(0);
                Assert.Equal(orange ? "Orange" : "Off", light.Colour);
                Assert.Equal(flashAndDim, light.Flashing);
                Assert.Equal(flashAndDim, light.Dimmed);
                Assert.Equal(music, light.MusicPlaying);
            }
        }

        // Turning a light off also ends its flash, dim and music, and mutes it, on the types that have them.
        [Theory]
        [InlineData(4)]
        [InlineData(3)]
        [InlineData(1)]
        public void TurnOffLightEndsEverythingTheTypeHas(byte deviceType)
        {
            using (MainConfigureForm form = StartWithLights(1, deviceType))
            {
                LorrenexDevices device = form.aoLorrenexDevices[0];
                device.TurnOnRedLight();
                device.StartLightFlash();
                device.SetLightDim();
                device.SelectMusicToPlay(2);
                device.SetMusicRepeat();
                device.StartMusicPlay();

                device.TurnOffLight();

                BlynclightLightState light = BlynclightStandIn.Light(0);
                Assert.Equal("Off", light.Colour);
                Assert.False(light.Flashing);
                Assert.False(light.Dimmed);
                Assert.False(light.MusicPlaying);
                Assert.False(light.MusicRepeat);
                Assert.Equal(deviceType == 4, light.Muted);
            }
        }

        // Only type 17 has a name display; an empty name clears it.
        [Theory]
        [InlineData(17, "Pat", "Pat")]
        [InlineData(17, "", "")]
        [InlineData(4, "Pat", "")]
        public void NameDisplayShowsOrClearsTheName(byte deviceType, string name, string shown)
        {
            using (MainConfigureForm form = StartWithLights(1, deviceType))
            {
                form.aoLorrenexDevices[0].TurnOnAllPixels();
                form.aoLorrenexDevices[0].DisplayName(name, 1);
                Assert.Equal(shown, BlynclightStandIn.Light(0).NameDisplay);
            }
        }
        // A platform's status handler shows the row of the matched status. The rows hold what the
        // settings pages store: tokens from the program's own lists (enabled, colour, flash, brightness,
        // sound, volume, repeat).
        static string[] Row(string colour, string flash = null, string brightness = null, string sound = null, string volume = null)
        {
            return new[] { a.eg.뼯(), colour, flash ?? a.eg.뻽뼏(), brightness ?? a.eg.뻽뽞(), sound ?? a.eg.뻽뽠(), volume ?? a.eg.뻽뻯(), a.eg.뻽뻳() };
        }

        static bool Eventually(Func<bool> condition)
        {
            for (int i = 0; i < 40 && !condition(); i++)
            {
                System.Threading.Thread.Sleep(100);
            }
            return condition();
        }

        [Fact]
        public void SlackStatusTurnsEachLightToItsRowsColour()
        {
            using (MainConfigureForm form = StartWithLights(2, 4))
            {
                form.slackApp.incomingIMSettings[0] = Row(a.eg.뼆뼜());
                form.slackApp.incomingIMSettings[1] = Row(a.eg.뼆뼋());

                form.aoLorrenexDevices[0].HandlePrimaryClientStatus(a.eg.뻽뼱());
                form.aoLorrenexDevices[1].HandlePrimaryClientStatus(a.eg.뻽뼱());
                Assert.Equal("Red", BlynclightStandIn.Light(0).Colour);
                Assert.Equal("Green", BlynclightStandIn.Light(1).Colour);

                // A presence text from outside meets tokens only: no branch matches, the light stays,
                // and the handler's gate opens again for the next status.
                form.aoLorrenexDevices[0].HandlePrimaryClientStatus("Available");
                Assert.Equal("Red", BlynclightStandIn.Light(0).Colour);
                form.aoLorrenexDevices[0].HandlePrimaryClientStatus(a.eg.뼆뼆());
                Assert.Equal("Off", BlynclightStandIn.Light(0).Colour);
            }
        }

        // The colour switch: each colour of the lists, orange as yellow on the basic types, INIT switches
        // the light off, RGB takes "r,g,b", an unknown name leaves the light.
        [Theory]
        [InlineData(4, "뼆뼜", "Red")]
        [InlineData(4, "뻷", "Orange")]
        [InlineData(1, "뻷", "Yellow")]
        [InlineData(4, "뻰뽇", "Cyan")]
        [InlineData(4, "뻽뽃", "Off")]
        [InlineData(4, "뽐뻱", "RGB(10,20,30)")]
        [InlineData(4, "Red", "Magenta")]
        public void ColourSwitchShowsTheNamedColour(byte deviceType, string colour, string shown)
        {
            using (MainConfigureForm form = StartWithLights(1, deviceType))
            {
                LorrenexDevices device = form.aoLorrenexDevices[0];
                device.TurnOnMagentaLight();
                device.lightColor = colour;
                device.뼓뼤 = "10,20,30";
                device.UpdateLight();
                Assert.Equal(shown, BlynclightStandIn.Light(0).Colour);
            }
        }

        // Flash: the lights that flash get the speed of the flash text; the basic ones blink the colour
        // until the next status.
        [Fact]
        public void FlashTextFlashesOrBlinksTheLight()
        {
            using (MainConfigureForm form = StartWithLights(1, 4))
            {
                form.slackApp.incomingCallSettings[0] = Row(a.eg.뼆뼋(), a.eg.뻽뽍());
                form.aoLorrenexDevices[0].HandlePrimaryClientStatus(a.eg.뼆뻧());
                Assert.True(BlynclightStandIn.Light(0).Flashing);
                Assert.Equal(2, BlynclightStandIn.Light(0).FlashSpeed);
            }
            using (MainConfigureForm form = StartWithLights(1, 1))
            {
                form.slackApp.incomingCallSettings[0] = Row(a.eg.뼆뼋(), a.eg.뻽뽍());
                form.aoLorrenexDevices[0].HandlePrimaryClientStatus(a.eg.뼆뻧());
                Assert.True(Eventually(() => BlynclightStandIn.Light(0).ColourChanges >= 4));
                Assert.False(BlynclightStandIn.Light(0).Flashing);
                form.aoLorrenexDevices[0].HandlePrimaryClientStatus(a.eg.뼆뼆());
                int changes = BlynclightStandIn.Light(0).ColourChanges;
                System.Threading.Thread.Sleep(800);
                Assert.Equal("Off", BlynclightStandIn.Light(0).Colour);
                Assert.Equal(changes, BlynclightStandIn.Light(0).ColourChanges);
            }
        }

        // The third brightness pulses the colour; the next status ends the pulse.
        [Fact]
        public void ThirdBrightnessPulsesTheColour()
        {
            using (MainConfigureForm form = StartWithLights(1, 4))
            {
                form.slackApp.onCallSettings[0] = Row(a.eg.뼆뼜(), null, a.eg.뻽뻥());
                form.aoLorrenexDevices[0].HandlePrimaryClientStatus(a.eg.뼆뽐());
                Assert.True(Eventually(() => BlynclightStandIn.Light(0).Colour.StartsWith("RGB(") && BlynclightStandIn.Light(0).Green == 0 && BlynclightStandIn.Light(0).Red > 0));
                form.aoLorrenexDevices[0].HandlePrimaryClientStatus(a.eg.뼆뼆());
                Assert.Equal("Off", BlynclightStandIn.Light(0).Colour);
                System.Threading.Thread.Sleep(300);
                Assert.Equal("Off", BlynclightStandIn.Light(0).Colour);
            }
        }

        // The handlers' rules: a row that is not enabled, or a light the devices window holds, keeps the
        // light; sound plays only on the types that have it; Teams' states pick Teams' own rows.
        [Fact]
        public void HandlersApplyOnlyEnabledRowsOfFreeLights()
        {
            using (MainConfigureForm form = StartWithLights(2, 4))
            {
                LorrenexDevices device = form.aoLorrenexDevices[0];
                string[] row = Row(a.eg.뼆뼜());
                row[0] = a.eg.뻽뼂();
                form.slackApp.awaySettings[0] = row;
                device.HandlePrimaryClientStatus(a.eg.뻽뼕());
                Assert.Equal("Off", BlynclightStandIn.Light(0).Colour);

                form.slackApp.awaySettings[0] = Row(a.eg.뼆뼜(), null, null, a.eg.뻽뼊(), a.eg.뻽뼫());
                device.sleep = true;
                device.HandlePrimaryClientStatus(a.eg.뻽뼕());
                Assert.Equal("Off", BlynclightStandIn.Light(0).Colour);
                device.sleep = false;
                device.HandlePrimaryClientStatus(a.eg.뻽뼕());
                BlynclightLightState light = BlynclightStandIn.Light(0);
                Assert.Equal("Red", light.Colour);
                Assert.True(light.MusicPlaying);
                Assert.Equal(2, light.Music);
                Assert.Equal(5, light.Volume);
                Assert.False(light.Muted);

                form.teamsApp.missedCallSettings[1] = Row(a.eg.뼆뽄());
                form.aoLorrenexDevices[1].SetTeamsStatus(a.eg.뻰뼴());
                Assert.Equal("Blue", BlynclightStandIn.Light(1).Colour);
            }
        }
        // A status that throws inside a handler (a row as the settings tables make it, not filled
        // yet) leaves the lights' status gate open, so the next status is not kept waiting.
        [Fact]
        public void ThrowingStatusLeavesTheGateOpen()
        {
            using (MainConfigureForm form = StartWithLights(1, 4))
            {
                LorrenexDevices device = form.aoLorrenexDevices[0];
                form.slackApp.awaySettings[0] = new string[7];
                Assert.ThrowsAny<Exception>(() => device.HandlePrimaryClientStatus(a.eg.뻽뼕()));
                form.slackApp.awaySettings[0] = Row(a.eg.뼆뼜());
                Assert.True(System.Threading.Tasks.Task.Run(() => device.HandlePrimaryClientStatus(a.eg.뻽뼕())).Wait(5000));
                Assert.Equal("Red", BlynclightStandIn.Light(0).Colour);
            }
        }
        // The handlers written for the platforms whose first commit holds none: each state takes its own
        // platform's row (Zoom in a meeting, Genesys at a meal, Phub's headset detached) and no other's.
        [Fact]
        public void WrittenHandlersPickTheirPlatformsRowOfTheState()
        {
            using (MainConfigureForm form = StartWithLights(1, 4))
            {
                LorrenexDevices device = form.aoLorrenexDevices[0];
                form.zoomApp.deviceFlashOptions[0] = Row(a.eg.뼆뽄());
                device.SetZoomStatus(a.eg.뻶뽌());
                Assert.Equal("Blue", BlynclightStandIn.Light(0).Colour);

                form.genesysApp.szMealOption[0] = Row(a.eg.뻱());
                device.SetGenesysStatus(a.eg.뻶뼁());
                Assert.Equal("Yellow", BlynclightStandIn.Light(0).Colour);

                form.phubApp.headsetDetachedSettings[0] = Row(a.eg.뼆뼞());
                device.SetPhubStatus(a.eg.뻶뽟());
                Assert.Equal("Magenta", BlynclightStandIn.Light(0).Colour);

                // A state of another platform's vocabulary is no state of Phub's.
                device.SetPhubStatus(a.eg.뻶뼁());
                Assert.Equal("Magenta", BlynclightStandIn.Light(0).Colour);
            }
        }
    }
}
