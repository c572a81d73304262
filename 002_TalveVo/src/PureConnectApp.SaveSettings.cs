/*
 * Copies the notification settings of every presence state and device into the application
 * settings store under generated key names, then saves the store. While it copies, the shared
 * mutexObject is kept unsignaled, so other work that waits on it pauses until the save is done.
 * The state table pairs each key prefix with a lookup into that state's per-device rows.
 * SettingColumns and SettingNames turn a row column into a setting name.
 */
using TalveVo.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.WebSockets;
using System.Security.Cryptography;
using System.Timers;
using System.Web;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class PureConnectApp
    {
		private const int DeviceCount = 3;

		// Columns of a state's settings row, in the order they are stored.
		private static readonly int[] SettingColumns = { 1, 3, 2, 4, 5, 0, 6 };
		private static readonly string[] SettingNames = { "Light", "Brightness", "FlashSpeed", "Sound", "Volume", "Enabled", "RingMode" };

		internal void SaveDeviceSettings()
		{
			// Waits until the object is signaled, then resets it so later waiters block until the
			// finally block sets it again.
			mainConfigureForm.mutexObject.WaitOne();
			mainConfigureForm.mutexObject.Reset();
			try
			{
			var states = new List<Tuple<string, Func<int, int, string>>>
			{
				Tuple.Create<string, Func<int, int, string>>("InComingCall", (device, column) => incomingCallSettings[device][column]),
				Tuple.Create<string, Func<int, int, string>>("OnCall", (device, column) => onCallSettings[device][column]),
				Tuple.Create<string, Func<int, int, string>>("AcdAgentNotAnswering", (device, column) => acdAgentNotAnsweringSettings[device][column]),
				Tuple.Create<string, Func<int, int, string>>("Available", (device, column) => availableSettings[device][column]),
				Tuple.Create<string, Func<int, int, string>>("DND", (device, column) => dndSettings[device][column]),
				Tuple.Create<string, Func<int, int, string>>("Away", (device, column) => awaySettings[device][column]),
				Tuple.Create<string, Func<int, int, string>>("FollowUp", (device, column) => followUpSettings[device][column]),
				Tuple.Create<string, Func<int, int, string>>("WorkingAtHome", (device, column) => workingAtHomeSettings[device][column]),
				Tuple.Create<string, Func<int, int, string>>("Meeting", (device, column) => meetingSettings[device][column]),
				Tuple.Create<string, Func<int, int, string>>("Training", (device, column) => trainingSettings[device][column])
			};
			// Three devices, ten states and seven columns give at most 210 keys. For example,
			// device 2, state OnCall and i = 0 read onCallSettings[2][1] into OnCallLight_Device2.
			for (int device = 0; device < DeviceCount; device++)
			{
				foreach (var state in states)
				{
					for (int i = 0; i < SettingColumns.Length; i++)
					{
						string value = Localization.GetEnUsStringFromLocalizedString(state.Item2(device, SettingColumns[i]));
						// An empty result is skipped, so the stored value for that key stays as it
						// was.
						if (!string.IsNullOrEmpty(value))
						{
							TalveVo.Properties.ConfigSettingsPureConnect.Default[GetSettingName(state.Item1, SettingNames[i], device)] = value;
						}
					}
				}
			}
			// The store is saved once, after all keys are assigned.
			TalveVo.Properties.ConfigSettingsPureConnect.Default.Save();
			}
			finally
			{
			// Release waiting settings work after Save, so it sees the stored values. If
			// anything above throws, the finally block still sets the event.
			mainConfigureForm.mutexObject.Set();
			}
		}

		private static string GetSettingName(string statePrefix, string settingName, int device)
		{
			// The incoming call ring mode setting is spelled differently from the other incoming call settings.
			if (statePrefix == "InComingCall" && settingName == "RingMode")
			{
				statePrefix = "IncomingCall";
			}
			// For example, ("InComingCall", "RingMode", 0) gives IncomingCallRingMode_Device0.
			return statePrefix + settingName + "_Device" + device;
		}
	}
}
