namespace TalveVo
{
	public partial class BriaApp
	{
		/// <summary>
		/// Fills the per-state rows for every device index from one of two sources, chosen by
		/// IsAppConfigEnabled. Each state row has seven slots in a fixed order: 0 enabled, 1 light,
		/// 2 flash speed, 3 brightness, 4 sound, 5 volume, 6 ring mode. The order follows the
		/// setting names read into each slot, and both branches keep it. After each state row is
		/// filled, its slot 3 and slot 2 are copied into 뼹 and 뼮 at a column for that state: 0
		/// incoming call, 1 on call, 2 available, 3 away, 4 busy, 5 do not disturb, 6 not available
		/// for calls. Every value passes through Localization.GetLocalizedString, so the arrays
		/// hold its results rather than the raw stored settings.
		/// </summary>
		internal void LoadSettings()
		{
			// The same flag is tested again below to set 뼑.Enabled. Both tests read it at
			// different moments, so the loaded source and the enabled state agree only if the flag
			// does not change while this method runs.
			if (mainConfigureForm.IsAppConfigEnabled)
			{
				// Per-device branch: each device index reads its own _DeviceN settings. This
				// branch writes only indices 0, 1 and 2, so every array needs at least three rows
				// of at least seven slots here. Rows above index 2, if any exist, keep whatever
				// they held before.
				뼰[0][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallEnabled_Device0);
				뼰[0][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallLight_Device0);
				뼰[0][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallFlashSpeed_Device0);
				뼰[0][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallBrightness_Device0);
				뼰[0][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallSound_Device0);
				뼰[0][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallVolume_Device0);
				뼰[0][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.IncomingCallRingMode_Device0);
				// This copy must come after slots 3 and 2 of the row are loaded. Moving it earlier
				// would copy the value left from a previous call, or null on the first call if the
				// slot was never set. The same ordering holds for every pair of copy lines below.
				뼹[0][0] = 뼰[0][3];
				뼮[0][0] = 뼰[0][2];
				// On-call row, copied into column 1 of 뼹 and 뼮.
				뼧[0][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallEnabled_Device0);
				뼧[0][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallLight_Device0);
				뼧[0][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallFlashSpeed_Device0);
				뼧[0][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallBrightness_Device0);
				뼧[0][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallSound_Device0);
				뼧[0][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallVolume_Device0);
				뼧[0][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallRingMode_Device0);
				뼹[0][1] = 뼧[0][3];
				뼮[0][1] = 뼧[0][2];
				// Available row, copied into column 2.
				뻪[0][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableEnabled_Device0);
				뻪[0][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableLight_Device0);
				뻪[0][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableFlashSpeed_Device0);
				뻪[0][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableBrightness_Device0);
				뻪[0][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableSound_Device0);
				뻪[0][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableVolume_Device0);
				뻪[0][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableRingMode_Device0);
				뼹[0][2] = 뻪[0][3];
				뼮[0][2] = 뻪[0][2];
				// Away row, copied into column 3.
				뽑[0][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayEnabled_Device0);
				뽑[0][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayLight_Device0);
				뽑[0][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayFlashSpeed_Device0);
				뽑[0][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayBrightness_Device0);
				뽑[0][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwaySound_Device0);
				뽑[0][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayVolume_Device0);
				뽑[0][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayRingMode_Device0);
				뼹[0][3] = 뽑[0][3];
				뼮[0][3] = 뽑[0][2];
				// Busy row, copied into column 4.
				뻨[0][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyEnabled_Device0);
				뻨[0][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyLight_Device0);
				뻨[0][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyFlashSpeed_Device0);
				뻨[0][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyBrightness_Device0);
				뻨[0][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusySound_Device0);
				뻨[0][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyVolume_Device0);
				뻨[0][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyRingMode_Device0);
				뼹[0][4] = 뻨[0][3];
				뼮[0][4] = 뻨[0][2];
				// Do-not-disturb row, copied into column 5.
				뻫[0][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDEnabled_Device0);
				뻫[0][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDLight_Device0);
				뻫[0][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDFlashSpeed_Device0);
				뻫[0][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDBrightness_Device0);
				뻫[0][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDSound_Device0);
				뻫[0][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDVolume_Device0);
				뻫[0][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDRingMode_Device0);
				뼹[0][5] = 뻫[0][3];
				뼮[0][5] = 뻫[0][2];
				// Not-available-for-calls row, copied into column 6. This is the last state, so
				// each device row of 뼹 and 뼮 needs seven columns.
				뻣[0][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsEnabled_Device0);
				뻣[0][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsLight_Device0);
				뻣[0][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsFlashSpeed_Device0);
				뻣[0][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsBrightness_Device0);
				뻣[0][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsSound_Device0);
				뻣[0][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsVolume_Device0);
				뻣[0][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsRingMode_Device0);
				뼹[0][6] = 뻣[0][3];
				뼮[0][6] = 뻣[0][2];
				// Device 1 repeats the device 0 layout with the _Device1 settings. Each state
				// keeps the same slot and column numbers, so a change to one device block must be
				// repeated in the other two and in the shared-defaults loop.
				뼰[1][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallEnabled_Device1);
				뼰[1][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallLight_Device1);
				뼰[1][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallFlashSpeed_Device1);
				뼰[1][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallBrightness_Device1);
				뼰[1][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallSound_Device1);
				뼰[1][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallVolume_Device1);
				뼰[1][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.IncomingCallRingMode_Device1);
				뼹[1][0] = 뼰[1][3];
				뼮[1][0] = 뼰[1][2];
				뼧[1][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallEnabled_Device1);
				뼧[1][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallLight_Device1);
				뼧[1][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallFlashSpeed_Device1);
				뼧[1][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallBrightness_Device1);
				뼧[1][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallSound_Device1);
				뼧[1][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallVolume_Device1);
				뼧[1][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallRingMode_Device1);
				뼹[1][1] = 뼧[1][3];
				뼮[1][1] = 뼧[1][2];
				뻪[1][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableEnabled_Device1);
				뻪[1][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableLight_Device1);
				뻪[1][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableFlashSpeed_Device1);
				뻪[1][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableBrightness_Device1);
				뻪[1][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableSound_Device1);
				뻪[1][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableVolume_Device1);
				뻪[1][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableRingMode_Device1);
				뼹[1][2] = 뻪[1][3];
				뼮[1][2] = 뻪[1][2];
				뽑[1][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayEnabled_Device1);
				뽑[1][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayLight_Device1);
				뽑[1][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayFlashSpeed_Device1);
				뽑[1][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayBrightness_Device1);
				뽑[1][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwaySound_Device1);
				뽑[1][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayVolume_Device1);
				뽑[1][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayRingMode_Device1);
				뼹[1][3] = 뽑[1][3];
				뼮[1][3] = 뽑[1][2];
				뻨[1][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyEnabled_Device1);
				뻨[1][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyLight_Device1);
				뻨[1][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyFlashSpeed_Device1);
				뻨[1][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyBrightness_Device1);
				뻨[1][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusySound_Device1);
				뻨[1][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyVolume_Device1);
				뻨[1][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyRingMode_Device1);
				뼹[1][4] = 뻨[1][3];
				뼮[1][4] = 뻨[1][2];
				뻫[1][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDEnabled_Device1);
				뻫[1][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDLight_Device1);
				뻫[1][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDFlashSpeed_Device1);
				뻫[1][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDBrightness_Device1);
				뻫[1][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDSound_Device1);
				뻫[1][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDVolume_Device1);
				뻫[1][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDRingMode_Device1);
				뼹[1][5] = 뻫[1][3];
				뼮[1][5] = 뻫[1][2];
				뻣[1][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsEnabled_Device1);
				뻣[1][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsLight_Device1);
				뻣[1][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsFlashSpeed_Device1);
				뻣[1][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsBrightness_Device1);
				뻣[1][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsSound_Device1);
				뻣[1][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsVolume_Device1);
				뻣[1][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsRingMode_Device1);
				뼹[1][6] = 뻣[1][3];
				뼮[1][6] = 뻣[1][2];
				// Device 2 is the last device this branch loads.
				뼰[2][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallEnabled_Device2);
				뼰[2][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallLight_Device2);
				뼰[2][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallFlashSpeed_Device2);
				뼰[2][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallBrightness_Device2);
				뼰[2][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallSound_Device2);
				뼰[2][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallVolume_Device2);
				뼰[2][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.IncomingCallRingMode_Device2);
				뼹[2][0] = 뼰[2][3];
				뼮[2][0] = 뼰[2][2];
				뼧[2][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallEnabled_Device2);
				뼧[2][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallLight_Device2);
				뼧[2][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallFlashSpeed_Device2);
				뼧[2][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallBrightness_Device2);
				뼧[2][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallSound_Device2);
				뼧[2][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallVolume_Device2);
				뼧[2][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallRingMode_Device2);
				뼹[2][1] = 뼧[2][3];
				뼮[2][1] = 뼧[2][2];
				뻪[2][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableEnabled_Device2);
				뻪[2][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableLight_Device2);
				뻪[2][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableFlashSpeed_Device2);
				뻪[2][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableBrightness_Device2);
				뻪[2][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableSound_Device2);
				뻪[2][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableVolume_Device2);
				뻪[2][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableRingMode_Device2);
				뼹[2][2] = 뻪[2][3];
				뼮[2][2] = 뻪[2][2];
				뽑[2][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayEnabled_Device2);
				뽑[2][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayLight_Device2);
				뽑[2][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayFlashSpeed_Device2);
				뽑[2][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayBrightness_Device2);
				뽑[2][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwaySound_Device2);
				뽑[2][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayVolume_Device2);
				뽑[2][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayRingMode_Device2);
				뼹[2][3] = 뽑[2][3];
				뼮[2][3] = 뽑[2][2];
				뻨[2][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyEnabled_Device2);
				뻨[2][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyLight_Device2);
				뻨[2][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyFlashSpeed_Device2);
				뻨[2][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyBrightness_Device2);
				뻨[2][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusySound_Device2);
				뻨[2][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyVolume_Device2);
				뻨[2][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyRingMode_Device2);
				뼹[2][4] = 뻨[2][3];
				뼮[2][4] = 뻨[2][2];
				뻫[2][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDEnabled_Device2);
				뻫[2][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDLight_Device2);
				뻫[2][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDFlashSpeed_Device2);
				뻫[2][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDBrightness_Device2);
				뻫[2][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDSound_Device2);
				뻫[2][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDVolume_Device2);
				뻫[2][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDRingMode_Device2);
				뼹[2][5] = 뻫[2][3];
				뼮[2][5] = 뻫[2][2];
				뻣[2][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsEnabled_Device2);
				뻣[2][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsLight_Device2);
				뻣[2][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsFlashSpeed_Device2);
				뻣[2][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsBrightness_Device2);
				뻣[2][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsSound_Device2);
				뻣[2][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsVolume_Device2);
				뻣[2][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsRingMode_Device2);
				뼹[2][6] = 뻣[2][3];
				뼮[2][6] = 뻣[2][2];
			}
			else
			{
				// Shared-defaults branch: every device index from 0 to DeviceCount - 1 gets the
				// same GlobalSettings values. Unlike the per-device branch, the row count here
				// follows DeviceCount, so each array needs DeviceCount rows. If DeviceCount is 0,
				// nothing is loaded and the arrays keep their earlier contents.
				for (int i = 0; i < MainConfigureForm.DeviceCount; i++)
				{
					// Each call localizes again for each device instead of reusing the first
					// result. Every row therefore gets its own GetLocalizedString result for the
					// same global value.
					뼰[i][0] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.InComingCallEnabled);
					뼰[i][1] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.InComingCallLight);
					뼰[i][2] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.InComingCallFlashSpeed);
					뼰[i][3] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.InComingCallBrightness);
					뼰[i][4] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.InComingCallSound);
					뼰[i][5] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.InComingCallVolume);
					뼰[i][6] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.InComingCallRingMode);
					// As in the per-device branch, this copy reads slots just written for this
					// device, so it must stay after them.
					뼹[i][0] = 뼰[i][3];
					뼮[i][0] = 뼰[i][2];
					뼧[i][0] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.OnCallEnabled);
					뼧[i][1] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.OnCallLight);
					뼧[i][2] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.OnCallFlashSpeed);
					뼧[i][3] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.OnCallBrightness);
					뼧[i][4] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.OnCallSound);
					뼧[i][5] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.OnCallVolume);
					뼧[i][6] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.OnCallRingMode);
					뼹[i][1] = 뼧[i][3];
					뼮[i][1] = 뼧[i][2];
					뻪[i][0] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.AvailableEnabled);
					뻪[i][1] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.AvailableLight);
					뻪[i][2] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.AvailableFlashSpeed);
					뻪[i][3] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.AvailableBrightness);
					뻪[i][4] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.AvailableSound);
					뻪[i][5] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.AvailableVolume);
					뻪[i][6] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.AvailableRingMode);
					뼹[i][2] = 뻪[i][3];
					뼮[i][2] = 뻪[i][2];
					뽑[i][0] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.AwayEnabled);
					뽑[i][1] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.AwayLight);
					뽑[i][2] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.AwayFlashSpeed);
					뽑[i][3] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.AwayBrightness);
					뽑[i][4] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.AwaySound);
					뽑[i][5] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.AwayVolume);
					뽑[i][6] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.AwayRingMode);
					뼹[i][3] = 뽑[i][3];
					뼮[i][3] = 뽑[i][2];
					뻨[i][0] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.BusyEnabled);
					뻨[i][1] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.BusyLight);
					뻨[i][2] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.BusyFlashSpeed);
					뻨[i][3] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.BusyBrightness);
					뻨[i][4] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.BusySound);
					뻨[i][5] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.BusyVolume);
					뻨[i][6] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.BusyRingMode);
					뼹[i][4] = 뻨[i][3];
					뼮[i][4] = 뻨[i][2];
					뻫[i][0] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.DNDEnabled);
					뻫[i][1] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.DNDLight);
					뻫[i][2] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.DNDFlashSpeed);
					뻫[i][3] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.DNDBrightness);
					뻫[i][4] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.DNDSound);
					뻫[i][5] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.DNDVolume);
					뻫[i][6] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.DNDRingMode);
					뼹[i][5] = 뻫[i][3];
					뼮[i][5] = 뻫[i][2];
					뻣[i][0] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.NotAvailableForCallsEnabled);
					뻣[i][1] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.NotAvailableForCallsLight);
					뻣[i][2] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.NotAvailableForCallsFlashSpeed);
					뻣[i][3] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.NotAvailableForCallsBrightness);
					뻣[i][4] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.NotAvailableForCallsSound);
					뻣[i][5] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.NotAvailableForCallsVolume);
					뻣[i][6] = Localization.GetLocalizedString(mainConfigureForm.GlobalSettings.NotAvailableForCallsRingMode);
					뼹[i][6] = 뻣[i][3];
					뼮[i][6] = 뻣[i][2];
				}
			}
			// Any exception thrown while setting 뼑.Enabled is caught and discarded. The settings
			// loaded above stay in place, and LoadSettings returns normally even if the enabled
			// state was not applied.
			try
			{
				// The settings grid stays editable only when per-device settings are in use. With
				// shared defaults it is disabled, since every device shows the same GlobalSettings
				// values.
				if (mainConfigureForm.IsAppConfigEnabled)
				{
					뼑.Enabled = true;
				}
				else
				{
					뼑.Enabled = false;
				}
			}
			catch
			{
			}
		}
	}
}
