/*
 * Updates the first column of five parallel per-device state tables and the device presence grid
 * when activity-driven device functions are switched on or off, and maps mode and status strings
 * to small byte codes. The enable paths write the enabled text for devices whose supported
 * activities include AUX. The disable path writes the disabled text for devices lacking AUX. When
 * the grid has rows, each path then sets row 0 column 1 and refreshes the grid, with an extra
 * manual transient refresh if the manual device button option is on. The two mapping methods are
 * plain string comparisons with fixed defaults.
 */
using System;
using System.Collections.Concurrent;
using System.DirectoryServices.AccountManagement;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Security.Principal;
using System.ServiceModel;
using System.Windows.Forms;
using Blynclight;
using Blynclight.Classes;
using BriaClientConnect;
using BriaXmlLib;
using Clifton.Core.Pipes;
using CommunicatorLib;
using DeskSign;
using DSCommonNamespace;
using TalveVo.Converters;
using TalveVo.FIS;
using TalveVo.Jsons;
using TalveVo.normal;
using EmsPlatformServicesApi;
using FlaUI.Core.AutomationElements;
using FlaUI.UIA3;
using genesyslib;
using InputSimulator;
using MetroFramework;
using Microsoft.Lync.Model.Conversation;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using PureCloudPlatform.Client.V2.Client;
using PureCloudPlatform.Client.V2.Model;

namespace TalveVo
{
	public partial class ManualApp
	{
		/// <summary>
		/// Runs over presenceListCount entries, so aoLorrenexDevices and each of the five state
		/// arrays must hold at least that many rows, each with a column 0. Devices without AUX
		/// support keep whatever column 0 already held.
		/// </summary>
		public void EnableDeviceFunctionsForActivities()
		{
			for (int i = 0; i < this.mainConfigureForm.presenceListCount; i++)
			{
				if (this.mainConfigureForm.aoLorrenexDevices[i].supported_activities.Contains(ActivityIndex.AUX()))
				{
					// The enabled text goes through GetLocalizedString twice in a row before it is
					// stored, and the same value goes into all five tables.
					this.DeviceStateArray[i][0] = Localization.GetLocalizedString(Localization.GetLocalizedString(PresenceIndex.ENABLE_DEVICE_TEXT()));
					this.DeviceStateArrayInfo[i][0] = Localization.GetLocalizedString(Localization.GetLocalizedString(PresenceIndex.ENABLE_DEVICE_TEXT()));
					this.DeviceStateArrayDevicePresence[i][0] = Localization.GetLocalizedString(Localization.GetLocalizedString(PresenceIndex.ENABLE_DEVICE_TEXT()));
					this.DeviceStateArrayDevicePresenceInfo[i][0] = Localization.GetLocalizedString(Localization.GetLocalizedString(PresenceIndex.ENABLE_DEVICE_TEXT()));
					this.DeviceStateArrayDevicePresenceMsg[i][0] = Localization.GetLocalizedString(Localization.GetLocalizedString(PresenceIndex.ENABLE_DEVICE_TEXT()));
				}
			}
			// Ensures row 0 exists before it is indexed. An empty grid skips both the cell update
			// and every refresh, though the state tables above are still written.
			if (this.devicePresenceMessageGridView.RowCount != 0)
			{
				this.devicePresenceMessageGridView.Rows[0].Cells[1].Value = Localization.GetLocalizedString(Localization.GetLocalizedString(PresenceIndex.ENABLE_DEVICE_TEXT()));
				this.SetAllDevicesPresenceMessageGridView();
				// The manual transient refresh runs only after the regular grid refresh, and only
				// when the manual device button option is set.
				if (this.mainConfigureForm.use_ManualDeviceButton)
				{
					this.SetAllManualTransientDevicePresenceMessageGridView();
				}
			}
		}

		/// <summary>
		/// Performs the same table writes and grid refresh as EnableDeviceFunctionsForActivities,
		/// differing only in where the loop bound comes from.
		/// </summary>
		public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected()
		{
			// Loops over the static count from the previous presence list rather than
			// presenceListCount. Every state table and aoLorrenexDevices must hold at least that
			// many rows, or the indexing throws.
			for (int i = 0; i < MainConfigureForm.previousPresenceListCount; i++)
			{
				if (this.mainConfigureForm.aoLorrenexDevices[i].supported_activities.Contains(ActivityIndex.AUX()))
				{
					this.DeviceStateArray[i][0] = Localization.GetLocalizedString(Localization.GetLocalizedString(PresenceIndex.ENABLE_DEVICE_TEXT()));
					this.DeviceStateArrayInfo[i][0] = Localization.GetLocalizedString(Localization.GetLocalizedString(PresenceIndex.ENABLE_DEVICE_TEXT()));
					this.DeviceStateArrayDevicePresence[i][0] = Localization.GetLocalizedString(Localization.GetLocalizedString(PresenceIndex.ENABLE_DEVICE_TEXT()));
					this.DeviceStateArrayDevicePresenceInfo[i][0] = Localization.GetLocalizedString(Localization.GetLocalizedString(PresenceIndex.ENABLE_DEVICE_TEXT()));
					this.DeviceStateArrayDevicePresenceMsg[i][0] = Localization.GetLocalizedString(Localization.GetLocalizedString(PresenceIndex.ENABLE_DEVICE_TEXT()));
				}
			}
			if (this.devicePresenceMessageGridView.RowCount != 0)
			{
				this.devicePresenceMessageGridView.Rows[0].Cells[1].Value = Localization.GetLocalizedString(Localization.GetLocalizedString(PresenceIndex.ENABLE_DEVICE_TEXT()));
				this.SetAllDevicesPresenceMessageGridView();
				if (this.mainConfigureForm.use_ManualDeviceButton)
				{
					this.SetAllManualTransientDevicePresenceMessageGridView();
				}
			}
		}


		/// <summary>
		/// Touches no state table and no row 0 cell. It only re-runs the full device grid refresh,
		/// and only when the grid has rows.
		/// </summary>
		public void EnableDeviceFunctionsForActivitiesForAppliedDevice()
		{
			if (this.devicePresenceMessageGridView.RowCount != 0)
			{
				this.SetAllDevicesPresenceMessageGridView();
			}
		}


		/// <summary>
		/// Mirrors the enable path with the AUX test inverted: devices that do not support AUX get
		/// the disabled text in column 0 of all five tables, while AUX-capable devices are left as
		/// they are.
		/// </summary>
		public void DisableDeviceFunctionsForActivities()
		{
			for (int i = 0; i < this.mainConfigureForm.presenceListCount; i++)
			{
				if (!this.mainConfigureForm.aoLorrenexDevices[i].supported_activities.Contains(ActivityIndex.AUX()))
				{
					this.DeviceStateArray[i][0] = Localization.GetLocalizedString(PresenceIndex.DISABLE_DEVICE_TEXT());
					this.DeviceStateArrayInfo[i][0] = Localization.GetLocalizedString(PresenceIndex.DISABLE_DEVICE_TEXT());
					this.DeviceStateArrayDevicePresence[i][0] = Localization.GetLocalizedString(PresenceIndex.DISABLE_DEVICE_TEXT());
					this.DeviceStateArrayDevicePresenceInfo[i][0] = Localization.GetLocalizedString(PresenceIndex.DISABLE_DEVICE_TEXT());
					this.DeviceStateArrayDevicePresenceMsg[i][0] = Localization.GetLocalizedString(PresenceIndex.DISABLE_DEVICE_TEXT());
				}
			}
			if (this.devicePresenceMessageGridView.RowCount != 0)
			{
				this.devicePresenceMessageGridView.Rows[0].Cells[1].Value = Localization.GetLocalizedString(PresenceIndex.DISABLE_DEVICE_TEXT());
				// Uses the disable-only refresh instead of SetAllDevicesPresenceMessageGridView,
				// then the same conditional manual transient refresh as the enable paths.
				this.SetAllDevicesPresenceMessageGridViewDisableOnly();
				if (this.mainConfigureForm.use_ManualDeviceButton)
				{
					this.SetAllManualTransientDevicePresenceMessageGridView();
				}
			}
		}


		/// <summary>
		/// Returns a code from 1 to 14 for a matched string, or 1 otherwise. Modes 6 and 14 compare
		/// wrapup_code with the fourteen WRAPUP_CODE values. Any other mode compares it with the
		/// fourteen Webex status strings. Example: Mode 3 with a string equal to BREAK_WEBEX()
		/// yields 12, while Mode 6 with that same string yields 1 unless it also equals a wrap-up
		/// code.
		/// </summary>
		internal byte presenceInGenesysPhone(byte Mode, string wrapup_code)
		{
			// The default of 1 covers unmatched strings. Outside modes 6 and 14 it also covers a
			// null wrapup_code, which skips the comparisons entirely.
			byte b = 1;
			if (Mode == 6 || Mode == 14)
			{
				// String == compares by value, so matches are exact and case-sensitive. If two
				// codes share a value, the first matching branch wins.
				if (wrapup_code == PresenceIndex.WRAPUP_CODE_1())
				{
					b = 1;
				}
				else if (wrapup_code == PresenceIndex.WRAPUP_CODE_2())
				{
					b = 2;
				}
				else if (wrapup_code == PresenceIndex.WRAPUP_CODE_3())
				{
					b = 3;
				}
				else if (wrapup_code == PresenceIndex.WRAPUP_CODE_4())
				{
					b = 4;
				}
				else if (wrapup_code == PresenceIndex.WRAPUP_CODE_5())
				{
					b = 5;
				}
				else if (wrapup_code == PresenceIndex.WRAPUP_CODE_6())
				{
					b = 6;
				}
				else if (wrapup_code == PresenceIndex.WRAPUP_CODE_7())
				{
					b = 7;
				}
				else if (wrapup_code == PresenceIndex.WRAPUP_CODE_8())
				{
					b = 8;
				}
				else if (wrapup_code == PresenceIndex.WRAPUP_CODE_9())
				{
					b = 9;
				}
				else if (wrapup_code == PresenceIndex.WRAPUP_CODE_10())
				{
					b = 10;
				}
				else if (wrapup_code == PresenceIndex.WRAPUP_CODE_11())
				{
					b = 11;
				}
				else if (wrapup_code == PresenceIndex.WRAPUP_CODE_12())
				{
					b = 12;
				}
				else if (wrapup_code == PresenceIndex.WRAPUP_CODE_13())
				{
					b = 13;
				}
				else if (wrapup_code == PresenceIndex.WRAPUP_CODE_14())
				{
					b = 14;
				}
			}
			else if (wrapup_code != null)
			{
				if (wrapup_code == PresenceIndex.AVAILABLE_WEBEX())
				{
					b = 1;
				}
				else if (wrapup_code == PresenceIndex.AUX_WEBEX())
				{
					b = 2;
				}
				else if (wrapup_code == PresenceIndex.AWAY_WEBEX())
				{
					b = 3;
				}
				else if (wrapup_code == PresenceIndex.ON_QUEUE_WEBEX())
				{
					b = 4;
				}
				else if (wrapup_code == PresenceIndex.DEVICE_IN_USE_WEBEX())
				{
					b = 5;
				}
				else if (wrapup_code == PresenceIndex.SPEAKERPHONE_WEBEX())
				{
					b = 6;
				}
				else if (wrapup_code == PresenceIndex.ON_CALL_WEBEX())
				{
					b = 7;
				}
				else if (wrapup_code == PresenceIndex.OUT_OF_OFFICE_WEBEX())
				{
					b = 8;
				}
				else if (wrapup_code == PresenceIndex.DO_NOT_DISTURB_WEBEX())
				{
					b = 9;
				}
				else if (wrapup_code == PresenceIndex.VEHICLE_LOG_WEBEX())
				{
					b = 10;
				}
				else if (wrapup_code == PresenceIndex.SPECIAL_STATUS_WEBEX())
				{
					b = 11;
				}
				else if (wrapup_code == PresenceIndex.BREAK_WEBEX())
				{
					b = 12;
				}
				else if (wrapup_code == PresenceIndex.ON_CONFERENCE_WEBEX())
				{
					b = 13;
				}
				else if (wrapup_code == PresenceIndex.ON_VIDEO_WEBEX())
				{
					b = 14;
				}
			}
			return b;
		}


		/// <summary>
		/// Maps four known out-states to 1, 5, 7 and 10. Any other string, including null, falls
		/// through to 2. Example: OUTSTATE_PREDIAL() yields 7, and an unrecognised state yields 2.
		/// </summary>
		internal byte convertOutstateToByte(string outstate)
		{
			byte result = 2;
			if (outstate == PresenceIndex.OUTSTATE_CONSULTING())
			{
				result = 1;
			}
			else if (outstate == PresenceIndex.OUTSTATE_CLEANUP())
			{
				result = 5;
			}
			else if (outstate == PresenceIndex.OUTSTATE_PREDIAL())
			{
				result = 7;
			}
			else if (outstate == PresenceIndex.OUTSTATE_SERVICE_CALL())
			{
				result = 10;
			}
			return result;
		}
	}
}
