// Stands in for the Lorrenex (Blynclight) USB lights and headset behind the Blynclight SDK: which devices are
// plugged in, and what each light was last told (colour, flash, dim, music, name display). Every change is
// written to the console so a run shows what the light would show; tests read it from BlynclightStandIn.
//   LORRENEX_STUB_LIGHTS    number of lights plugged in at start (default 1)
//   LORRENEX_STUB_TYPE      their device type byte (default 4; 1 and 2 are the basic lights)
//   LORRENEX_STUB_HEADSETS  number of headset-button devices plugged in at start (default 0)
using System;
using System.Collections.Generic;

namespace Blynclight
{
    /// <summary>What one stand-in light was last told.</summary>
    public class BlynclightLightState
    {
        public byte DeviceType;
        public ulong UniqueId;
        public bool Attached = true;
        public string Colour = "Off";
        public byte Red, Green, Blue;
        public bool Flashing;
        public byte FlashSpeed;
        public bool Dimmed;
        public byte Music;
        public bool MusicPlaying, MusicRepeat, Muted;
        public byte Volume;
        public string NameDisplay = "";
        /// <summary>How many times a colour was set; a blink or pulse sets it again and again.</summary>
        public int ColourChanges;
        public readonly List<string> History = new List<string>();
    }

    /// <summary>A stand-in headset-button device: the LED reports written to it and button reports to read.</summary>
    public class BlynclightHeadsetState
    {
        public byte DeviceType = 19;
        public bool AnswerLed, MuteLed;
        internal readonly Queue<byte[]> reports = new Queue<byte[]>();
    }

    public static class BlynclightStandIn
    {
        static readonly object gate = new object();
        static List<BlynclightLightState> lights;
        static List<BlynclightHeadsetState> headsets;
        static ulong nextId;

        static BlynclightStandIn() { Reset(); }

        static int Setting(string name, int fallback)
        {
            int value;
            return int.TryParse(Environment.GetEnvironmentVariable(name), out value) ? value : fallback;
        }

        /// <summary>Plugs in the devices the environment variables name, replacing all others.</summary>
        public static void Reset()
        {
            lock (gate)
            {
                lights = new List<BlynclightLightState>();
                headsets = new List<BlynclightHeadsetState>();
                nextId = 1000;
                int count = Setting("LORRENEX_STUB_LIGHTS", 1);
                for (int i = 0; i < count; i++)
                    lights.Add(new BlynclightLightState { DeviceType = (byte)Setting("LORRENEX_STUB_TYPE", 4), UniqueId = nextId++ });
                for (int i = Setting("LORRENEX_STUB_HEADSETS", 0); i > 0; i--)
                    headsets.Add(new BlynclightHeadsetState());
            }
        }

        /// <summary>The lights plugged in now, in the order the SDK enumerates them.</summary>
        public static IList<BlynclightLightState> Lights
        {
            get { lock (gate) return lights.ToArray(); }
        }

        public static BlynclightLightState Light(int index) { return Lights[index]; }

        public static IList<BlynclightHeadsetState> Headsets
        {
            get { lock (gate) return headsets.ToArray(); }
        }

        public static BlynclightLightState Plug(byte deviceType)
        {
            var light = new BlynclightLightState { DeviceType = deviceType };
            lock (gate)
            {
                light.UniqueId = nextId++;
                lights.Add(light);
            }
            Console.WriteLine("[Blynclight stand-in] light " + light.UniqueId + " plugged in (type " + deviceType + ")");
            return light;
        }

        public static void Unplug(int index)
        {
            BlynclightLightState light;
            lock (gate)
            {
                light = lights[index];
                lights.RemoveAt(index);
                light.Attached = false;
            }
            Console.WriteLine("[Blynclight stand-in] light " + light.UniqueId + " pulled out");
        }

        /// <summary>The headset's button is pressed: a report with the button's bit (0x04 answer, 0x08 mute).</summary>
        public static void PressHeadsetButton(int index, byte buttonMask)
        {
            Win32Devices.Deliver(Headsets[index], new byte[] { 1, buttonMask });
        }

        internal static void Change(BlynclightLightState light, string what, Action<BlynclightLightState> change)
        {
            if (light == null || !light.Attached)
                return;
            lock (light)
            {
                change(light);
                string last = light.History.Count > 0 ? light.History[light.History.Count - 1] : null;
                light.History.Add(what);
                // A pulse writes a new colour every 10 ms; only the first of a run of RGB steps is printed.
                if (!(what.StartsWith("RGB") && last != null && last.StartsWith("RGB")))
                    Console.WriteLine("[Blynclight stand-in] light " + light.UniqueId + ": " + what
                        + " -> colour " + light.Colour + (light.Flashing ? ", flashing (speed " + light.FlashSpeed + ")" : "")
                        + (light.Dimmed ? ", dimmed" : "") + (light.MusicPlaying ? ", music " + light.Music + (light.Muted ? " (muted)" : "") : ""));
            }
        }
    }
}
