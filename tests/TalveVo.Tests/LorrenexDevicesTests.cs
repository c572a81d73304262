using System;
using System.Windows.Forms;
using Blynclight;
using Xunit;

namespace TalveVo.Tests
{
    // Issue 4: the lights, against the Blynclight stand-in (stubs/Blynclight). Each test plugs in its own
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
    }
}
