// Stands in for the Blynclight SDK's BlynclightController (the USB HID driver of the Lorrenex lights):
// only the members TalveVo calls, each acting on the stand-in devices of BlynclightStandIn.
using System;
using System.Collections.Generic;

namespace Blynclight
{
    /// <summary>The SDK's overlapped-I/O block of a device; hEvent is signalled when a read completes.</summary>
    public struct DeviceOverlapped
    {
        public IntPtr Internal;
        public IntPtr InternalHigh;
        public int Offset;
        public int OffsetHigh;
        public IntPtr hEvent;
    }

    /// <summary>One enumerated device.</summary>
    public class DeviceInfo
    {
        public byte byDeviceType;
        public IntPtr pHandle;
        public DeviceOverlapped oNativeOverlapped;
    }

    public static class BlynclightDefines
    {
        public static string sEventString = "BlynclightHeadsetButtonEvent";
    }

    public class BlynclightController
    {
        public DeviceInfo[] aoDevInfo = new DeviceInfo[0];
        public DeviceInfo[] aoDevInfo_LumenaHeadsetButtonControlInterface = new DeviceInfo[0];
        List<BlynclightLightState> opened = new List<BlynclightLightState>();

        /// <summary>Enumerates the lights plugged in now and opens them; returns how many.</summary>
        public int InitBlyncDevices()
        {
            opened = new List<BlynclightLightState>(BlynclightStandIn.Lights);
            aoDevInfo = opened.ConvertAll(l => new DeviceInfo { byDeviceType = l.DeviceType }).ToArray();
            return opened.Count;
        }

        public void CloseDevices(int numberOfDevices)
        {
            opened.RemoveRange(0, Math.Min(numberOfDevices, opened.Count));
            aoDevInfo = new DeviceInfo[0];
        }

        BlynclightLightState Device(int index)
        {
            return index >= 0 && index < opened.Count ? opened[index] : null;
        }

        void Colour(int index, string name, byte r, byte g, byte b)
        {
            BlynclightStandIn.Change(Device(index), name, l => { l.Colour = name; l.Red = r; l.Green = g; l.Blue = b; l.ColourChanges++; });
        }

        public void TurnOnRedLight(int index) { Colour(index, "Red", 255, 0, 0); }
        public void TurnOnGreenLight(int index) { Colour(index, "Green", 0, 255, 0); }
        public void TurnOnYellowLight(int index) { Colour(index, "Yellow", 255, 255, 0); }
        public void TurnOnMagentaLight(int index) { Colour(index, "Magenta", 255, 0, 255); }
        public void TurnOnOrangeLight(int index) { Colour(index, "Orange", 255, 165, 0); }
        public void TurnOnCyanLight(int index) { Colour(index, "Cyan", 0, 255, 255); }
        public void TurnOnBlueLight(int index) { Colour(index, "Blue", 0, 0, 255); }
        public void TurnOnWhiteLight(int index) { Colour(index, "White", 255, 255, 255); }

        public void TurnOnRGBLights(int index, byte red, byte green, byte blue)
        {
            Colour(index, "RGB(" + red + "," + green + "," + blue + ")", red, green, blue);
        }

        /// <summary>Switches the light off; flash, dim and music settings stay until cleared.</summary>
        public void ResetLight(int index) { Colour(index, "Off", 0, 0, 0); }

        /// <summary>The device's unique ID (0 when no device has the index).</summary>
        public ulong GetDeviceUniqueId(int index)
        {
            BlynclightLightState light = Device(index);
            return light == null ? 0ul : light.UniqueId;
        }

        /// <summary>The colours Display takes (Genesys's upper-case names, Cisco Finesse's alert colours, Genesys premium's Off).</summary>
        public enum Color { GREEN, RED, YELLOW, BLUE, WHITE, PURPLE, Red, Amber, Yellow, Green, Blue, Magenta, Purple, White, Orange, Sky, Off }

        /// <summary>Shows the colour on every opened light (the call names no light).</summary>
        public void Display(Color color)
        {
            byte[][] rgb = { new byte[] { 0, 255, 0 }, new byte[] { 255, 0, 0 }, new byte[] { 255, 255, 0 }, new byte[] { 0, 0, 255 }, new byte[] { 255, 255, 255 }, new byte[] { 128, 0, 128 },
                new byte[] { 255, 0, 0 }, new byte[] { 255, 191, 0 }, new byte[] { 255, 255, 0 }, new byte[] { 0, 255, 0 }, new byte[] { 0, 0, 255 }, new byte[] { 255, 0, 255 },
                new byte[] { 128, 0, 128 }, new byte[] { 255, 255, 255 }, new byte[] { 255, 165, 0 }, new byte[] { 135, 206, 235 },
                new byte[] { 0, 0, 0 } };
            string name = color.ToString().Substring(0, 1) + color.ToString().Substring(1).ToLowerInvariant();
            for (int index = 0; index < opened.Count; index++)
                Colour(index, name, rgb[(int)color][0], rgb[(int)color][1], rgb[(int)color][2]);
        }

        void Set(int index, string what, Action<BlynclightLightState> change)
        {
            BlynclightStandIn.Change(Device(index), what, change);
        }

        public void StartLightFlash(int index) { Set(index, "flash on", l => l.Flashing = true); }
        public void StopLightFlash(int index) { Set(index, "flash off", l => l.Flashing = false); }
        public void SelectLightFlashSpeed(int index, byte speed) { Set(index, "flash speed " + speed, l => l.FlashSpeed = speed); }
        public void SetLightDim(int index) { Set(index, "dim on", l => l.Dimmed = true); }
        public void ClearLightDim(int index) { Set(index, "dim off", l => l.Dimmed = false); }
        public void SelectMusicToPlay(int index, byte music) { Set(index, "music " + music, l => l.Music = music); }
        public void StartMusicPlay(int index) { Set(index, "music play", l => l.MusicPlaying = true); }
        public void StopMusicPlay(int index) { Set(index, "music stop", l => l.MusicPlaying = false); }
        public void SetMusicRepeat(int index) { Set(index, "repeat on", l => l.MusicRepeat = true); }
        public void ClearMusicRepeat(int index) { Set(index, "repeat off", l => l.MusicRepeat = false); }
        public void SetMusicVolume(int index, byte volume) { Set(index, "volume " + volume, l => l.Volume = volume); }
        public void SetVolumeMute(int index) { Set(index, "mute", l => l.Muted = true); }
        public void ClearVolumeMute(int index) { Set(index, "unmute", l => l.Muted = false); }

        public void DisplayTextOnNameDisplayUsingPixelControlNameAdjust(int index, string text, byte size)
        {
            Set(index, "name display " + text, l => l.NameDisplay = text);
        }

        public void DisplayTextOnNameDisplayUsingPixelControlEx(int index, string text, byte size, string effect, byte effectValue)
        {
            Set(index, "name display " + text + " (" + effect + ")", l => l.NameDisplay = text);
        }

        public void TurnOnAllPixelsOnNameDisplay(int index) { Set(index, "name display all pixels", l => l.NameDisplay = "all pixels"); }
        public void ClearTextOnNameDisplay(int index) { Set(index, "name display cleared", l => l.NameDisplay = ""); }

        /// <summary>Enumerates the headset-button devices and opens a handle on each; returns how many.</summary>
        public int InitLumenaHeadsetButtonControlInterface()
        {
            var found = BlynclightStandIn.Headsets;
            aoDevInfo_LumenaHeadsetButtonControlInterface = new DeviceInfo[found.Count];
            for (int i = 0; i < found.Count; i++)
                aoDevInfo_LumenaHeadsetButtonControlInterface[i] = new DeviceInfo { byDeviceType = found[i].DeviceType, pHandle = Win32Devices.Open(found[i]) };
            return found.Count;
        }

        public void CloseDevices_LumenaHeadsetButtonControlInterface(int numberOfDevices)
        {
            for (int i = 0; i < numberOfDevices && i < aoDevInfo_LumenaHeadsetButtonControlInterface.Length; i++)
                Win32Devices.Close(aoDevInfo_LumenaHeadsetButtonControlInterface[i].pHandle);
        }
    }
}
