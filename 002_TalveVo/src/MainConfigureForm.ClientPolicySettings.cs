/*
 * Loads device-related policy for three areas (nameplate, call client, meeting client) from the
 * Windows registry into three settings objects. It also sets one form flag per area that says
 * whether the user may edit that area. Each loader picks one of two root paths by probing for a
 * lock value, reads every setting as a string from that root plus the area's sub-key, and turns
 * the lock value into a disabled flag. After the read, any missing or empty setting forces the
 * area back to editable. The three small helpers only hand off to other objects and read nothing
 * from the registry.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TalveVo
{
	public partial class MainConfigureForm : Form
	{
		/// <summary>
		/// Reads the nameplate policy into 뼓뼔 and decides through bNamePlateConfigurationEnabled whether the user may edit it.
		/// All values come from one root location, chosen by whether the lock value exists there.
		/// </summary>
		private void LoadNameplatePolicySettings()
		{
			// Any exception in this block lands in the catch, which leaves editing on.
			// Registry.GetValue throws for a malformed root, and a (string) cast throws
			// InvalidCastException for a non-string value such as a DWORD. Fields assigned before
			// the throw keep their new values, and later fields keep whatever they held before.
			try
			{
				string string_ = a.eg.뻿뼳();
				// Registry.GetValue returns null both when the key is absent and when the value is
				// absent, because the default passed is null. Either case switches every later
				// read to the second root.
				if ((string)Registry.GetValue(string_ + a.eg.뻿뻪(), a.eg.뻿뻵(), null) == null)
				{
					// The probe under the second root does not change the choice, so the second
					// root is used even if the lock value is missing there too.
					string_ = a.eg.뻿뻿();
					_ = (string)Registry.GetValue(string_ + a.eg.뻿뻪(), a.eg.뻿뻵(), null);
				}
				bNamePlateConfigurationEnabled = true;
				// The six nameplate values get no default, so each one is null when its value is
				// absent under the chosen root.
				뼓뼔.SyncWithConnectionEnabled = (string)Registry.GetValue(string_ + a.eg.뻿뻪(), a.eg.뻿뽑(), null);
				뼓뼔.SyncWithWindowsUsernameEnabled = (string)Registry.GetValue(string_ + a.eg.뻿뻪(), a.eg.뻿뻨(), null);
				뼓뼔.ManualNameEnabled = (string)Registry.GetValue(string_ + a.eg.뻿뻪(), a.eg.뻿뻫(), null);
				뼓뼔.NamesToBeFlipped = (string)Registry.GetValue(string_ + a.eg.뻿뻪(), a.eg.뻿뻣(), null);
				뼓뼔.NameplateFont = (string)Registry.GetValue(string_ + a.eg.뻿뻪(), a.eg.뻿뻼(), null);
				뼓뼔.NameplateFontSize = (string)Registry.GetValue(string_ + a.eg.뻿뻪(), a.eg.뻿뼝(), null);
				// This is reset before the lock value is read, so a true left over from an earlier
				// call cannot survive when the lock value is now absent.
				뼓뼔.bClientConfigurationDisabled = false;
				string text = (string)Registry.GetValue(string_ + a.eg.뻿뻪(), a.eg.뻿뻵(), null);
				if (text != null)
				{
					// The match is on the lowercased text. If it equals a.eg.뻿뼗(), the area is
					// locked. If it equals a.eg.뻿뼊(), or matches neither string, the flag stays
					// false.
					if (text.ToLower().Equals(a.eg.뻿뼗()))
					{
						뼓뼔.bClientConfigurationDisabled = true;
					}
					else if (text.ToLower().Equals(a.eg.뻿뼊()))
					{
						뼓뼔.bClientConfigurationDisabled = false;
					}
				}
				// Editability is simply the inverse of the lock flag read just above.
				if (뼓뼔.bClientConfigurationDisabled)
				{
					bNamePlateConfigurationEnabled = false;
				}
				else
				{
					bNamePlateConfigurationEnabled = true;
				}
			}
			catch (Exception)
			{
				bNamePlateConfigurationEnabled = true;
			}
			// This check runs after the try/catch on every path, and it overrides the lock. For
			// example, if the lock value matches a.eg.뻿뼗() but the font value is missing,
			// NameplateFont is null and editing is switched back on.
			if (string.IsNullOrEmpty(뼓뼔.SyncWithConnectionEnabled) || string.IsNullOrEmpty(뼓뼔.SyncWithWindowsUsernameEnabled) || string.IsNullOrEmpty(뼓뼔.ManualNameEnabled) || string.IsNullOrEmpty(뼓뼔.NameplateFont) || string.IsNullOrEmpty(뼓뼔.NameplateFontSize) || string.IsNullOrEmpty(뼓뼔.NamesToBeFlipped))
			{
				bNamePlateConfigurationEnabled = true;
			}
		}

		/// <summary>
		/// Calls 뼳뽄.뼆() and then 뼳뽄.뽓(). Nothing here reads the registry or touches 뼓뼔.
		/// </summary>
		private void RefreshNameplateForm()
		{
			뼳뽄.뼆();
			뼳뽄.뽓();
		}

		/// <summary>
		/// Reads the call client's policy for incoming call, on call, available, busy and
		/// do-not-disturb into 뼓뽊, and sets bRingCentralConfigurationEnabled to say whether the user may edit it. It follows the
		/// same root selection and locking rules as the nameplate loader.
		/// </summary>
		private void LoadCallClientPolicySettings()
		{
			try
			{
				// The root selection uses a.eg.뻾뻭() as the sub-key but the same lock value name as
				// the nameplate loader.
				string string_ = a.eg.뻿뼳();
				if ((string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뻵(), null) == null)
				{
					string_ = a.eg.뻿뻿();
					_ = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뻵(), null);
				}
				bRingCentralConfigurationEnabled = true;
				// Each status's Enabled field is first set to a.eg.뻽뼂() and then replaced only
				// when the registry holds a value. A missing value therefore keeps that default
				// instead of becoming null.
				뼓뽊.InComingCallEnabled = a.eg.뻽뼂();
				string text = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뽕(), null);
				if (text != null)
				{
					뼓뽊.InComingCallEnabled = text;
				}
				// The other six fields of each status have no default, so an absent value stores
				// null here.
				뼓뽊.InComingCallLight = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뽂(), null);
				뼓뽊.InComingCallBrightness = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뼦(), null);
				뼓뽊.InComingCallFlashSpeed = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뼻(), null);
				뼓뽊.InComingCallSound = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뽗(), null);
				뼓뽊.InComingCallVolume = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뽁(), null);
				뼓뽊.InComingCallRingMode = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뻻(), null);
				// The on-call status uses the same pattern as the incoming-call status: a
				// defaulted Enabled field followed by six plain reads. The available, busy and
				// do-not-disturb blocks below repeat it with their own value names.
				뼓뽊.OnCallEnabled = a.eg.뻽뼂();
				string text2 = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뼌(), null);
				if (text2 != null)
				{
					뼓뽊.OnCallEnabled = text2;
				}
				뼓뽊.OnCallLight = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뼒(), null);
				뼓뽊.OnCallBrightness = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뼈(), null);
				뼓뽊.OnCallFlashSpeed = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뼘(), null);
				뼓뽊.OnCallSound = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뼖(), null);
				뼓뽊.OnCallVolume = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뽔(), null);
				뼓뽊.OnCallRingMode = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뼩(), null);
				뼓뽊.AvailableEnabled = a.eg.뻽뼂();
				string text3 = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뼚(), null);
				if (text3 != null)
				{
					뼓뽊.AvailableEnabled = text3;
				}
				뼓뽊.AvailableLight = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뼉(), null);
				뼓뽊.AvailableBrightness = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뻹(), null);
				뼓뽊.AvailableFlashSpeed = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뻢(), null);
				뼓뽊.AvailableSound = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뼪(), null);
				뼓뽊.AvailableVolume = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뼼(), null);
				뼓뽊.AvailableRingMode = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뻥(), null);
				뼓뽊.BusyEnabled = a.eg.뻽뼂();
				string text4 = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뻺(), null);
				if (text4 != null)
				{
					뼓뽊.BusyEnabled = text4;
				}
				뼓뽊.BusyLight = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뼫(), null);
				뼓뽊.BusyBrightness = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뻳(), null);
				뼓뽊.BusyFlashSpeed = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뽜(), null);
				뼓뽊.BusySound = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뻩(), null);
				뼓뽊.BusyVolume = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뼺(), null);
				뼓뽊.BusyRingMode = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뼐(), null);
				뼓뽊.DNDEnabled = a.eg.뻽뼂();
				string text5 = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뼿(), null);
				if (text5 != null)
				{
					뼓뽊.DNDEnabled = text5;
				}
				뼓뽊.DNDLight = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뼲(), null);
				뼓뽊.DNDBrightness = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뼵(), null);
				뼓뽊.DNDFlashSpeed = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뼟(), null);
				뼓뽊.DNDSound = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뻦(), null);
				뼓뽊.DNDVolume = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뻤(), null);
				뼓뽊.DNDRingMode = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뼛(), null);
				// This is cleared before the lock read for the same reason as in the nameplate
				// loader, so a lock from an earlier call does not persist.
				뼓뽊.bClientConfigurationDisabled = false;
				string text6 = (string)Registry.GetValue(string_ + a.eg.뻾뻭(), a.eg.뻿뻵(), null);
				if (text6 != null)
				{
					// The match rule is the same as in the nameplate loader. Only a lowercased
					// match with a.eg.뻿뼗() locks the area.
					if (text6.ToLower().Equals(a.eg.뻿뼗()))
					{
						뼓뽊.bClientConfigurationDisabled = true;
					}
					else if (text6.ToLower().Equals(a.eg.뻿뼊()))
					{
						뼓뽊.bClientConfigurationDisabled = false;
					}
				}
				// The editability flag is the inverse of 뼓뽊's lock flag.
				if (뼓뽊.bClientConfigurationDisabled)
				{
					bRingCentralConfigurationEnabled = false;
				}
				else
				{
					bRingCentralConfigurationEnabled = true;
				}
			}
			catch (Exception)
			{
				// A failed read leaves the call client area editable, whatever the lock value
				// says.
				bRingCentralConfigurationEnabled = true;
			}
			// This covers all 35 fields across the five statuses. A single null or empty one, such
			// as DNDSound missing from the registry, reopens editing even when the area is locked.
			if (string.IsNullOrEmpty(뼓뽊.InComingCallEnabled) || string.IsNullOrEmpty(뼓뽊.InComingCallLight) || string.IsNullOrEmpty(뼓뽊.InComingCallBrightness) || string.IsNullOrEmpty(뼓뽊.InComingCallFlashSpeed) || string.IsNullOrEmpty(뼓뽊.InComingCallSound) || string.IsNullOrEmpty(뼓뽊.InComingCallVolume) || string.IsNullOrEmpty(뼓뽊.InComingCallRingMode) || string.IsNullOrEmpty(뼓뽊.OnCallEnabled) || string.IsNullOrEmpty(뼓뽊.OnCallLight) || string.IsNullOrEmpty(뼓뽊.OnCallBrightness) || string.IsNullOrEmpty(뼓뽊.OnCallFlashSpeed) || string.IsNullOrEmpty(뼓뽊.OnCallSound) || string.IsNullOrEmpty(뼓뽊.OnCallVolume) || string.IsNullOrEmpty(뼓뽊.OnCallRingMode) || string.IsNullOrEmpty(뼓뽊.AvailableEnabled) || string.IsNullOrEmpty(뼓뽊.AvailableLight) || string.IsNullOrEmpty(뼓뽊.AvailableBrightness) || string.IsNullOrEmpty(뼓뽊.AvailableFlashSpeed) || string.IsNullOrEmpty(뼓뽊.AvailableSound) || string.IsNullOrEmpty(뼓뽊.AvailableVolume) || string.IsNullOrEmpty(뼓뽊.AvailableRingMode) || string.IsNullOrEmpty(뼓뽊.BusyEnabled) || string.IsNullOrEmpty(뼓뽊.BusyLight) || string.IsNullOrEmpty(뼓뽊.BusyBrightness) || string.IsNullOrEmpty(뼓뽊.BusyFlashSpeed) || string.IsNullOrEmpty(뼓뽊.BusySound) || string.IsNullOrEmpty(뼓뽊.BusyVolume) || string.IsNullOrEmpty(뼓뽊.BusyRingMode) || string.IsNullOrEmpty(뼓뽊.DNDEnabled) || string.IsNullOrEmpty(뼓뽊.DNDLight) || string.IsNullOrEmpty(뼓뽊.DNDBrightness) || string.IsNullOrEmpty(뼓뽊.DNDFlashSpeed) || string.IsNullOrEmpty(뼓뽊.DNDSound) || string.IsNullOrEmpty(뼓뽊.DNDVolume) || string.IsNullOrEmpty(뼓뽊.DNDRingMode))
			{
				bRingCentralConfigurationEnabled = true;
			}
		}

		private void UpdateCallClientPanel()
		{
			// This only delegates to ringCentralApp.뼜(). No policy is reloaded here.
			ringCentralApp.뼜();
		}
		/// <summary>
		/// Reads the meeting client's policy for incoming call, available, away, busy, in meeting
		/// and do-not-disturb into 뼓뼷, and sets bZoomConfigurationEnabled for editability. It mirrors the call client
		/// loader but uses its own sub-key and an extra status.
		/// </summary>
		private void LoadMeetingClientPolicySettings()
		{
			try
			{
				// The root is chosen by probing under the sub-key a.eg.뼳뼝(), with the same two
				// roots and lock value name as the other loaders.
				string string_ = a.eg.뻿뼳();
				if ((string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뻵(), null) == null)
				{
					string_ = a.eg.뻿뻿();
					_ = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뻵(), null);
				}
				bZoomConfigurationEnabled = true;
				// Value names for the incoming, available, busy and do-not-disturb statuses match
				// those in the call client loader. The two areas differ there only by sub-key.
				뼓뼷.InComingCallEnabled = a.eg.뻽뼂();
				string text = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뽕(), null);
				if (text != null)
				{
					뼓뼷.InComingCallEnabled = text;
				}
				뼓뼷.InComingCallLight = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뽂(), null);
				뼓뼷.InComingCallBrightness = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뼦(), null);
				뼓뼷.InComingCallFlashSpeed = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뼻(), null);
				뼓뼷.InComingCallSound = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뽗(), null);
				뼓뼷.InComingCallVolume = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뽁(), null);
				뼓뼷.InComingCallRingMode = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뻻(), null);
				뼓뼷.AvailableEnabled = a.eg.뻽뼂();
				string text2 = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뼚(), null);
				if (text2 != null)
				{
					뼓뼷.AvailableEnabled = text2;
				}
				뼓뼷.AvailableLight = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뼉(), null);
				뼓뼷.AvailableBrightness = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뻹(), null);
				뼓뼷.AvailableFlashSpeed = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뻢(), null);
				뼓뼷.AvailableSound = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뼪(), null);
				뼓뼷.AvailableVolume = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뼼(), null);
				뼓뼷.AvailableRingMode = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뻥(), null);
				// Away and in-meeting exist only in this loader and have their own value names.
				// They follow the same defaulted Enabled field plus six plain reads.
				뼓뼷.AwayEnabled = a.eg.뻽뼂();
				string text3 = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뽃(), null);
				if (text3 != null)
				{
					뼓뼷.AwayEnabled = text3;
				}
				뼓뼷.AwayLight = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뼏(), null);
				뼓뼷.AwayBrightness = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뼱(), null);
				뼓뼷.AwayFlashSpeed = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뽙(), null);
				뼓뼷.AwaySound = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뽍(), null);
				뼓뼷.AwayVolume = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뼶(), null);
				뼓뼷.AwayRingMode = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뻲(), null);
				뼓뼷.BusyEnabled = a.eg.뻽뼂();
				string text4 = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뻺(), null);
				if (text4 != null)
				{
					뼓뼷.BusyEnabled = text4;
				}
				뼓뼷.BusyLight = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뼫(), null);
				뼓뼷.BusyBrightness = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뻳(), null);
				뼓뼷.BusyFlashSpeed = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뽜(), null);
				뼓뼷.BusySound = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뻩(), null);
				뼓뼷.BusyVolume = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뼺(), null);
				뼓뼷.BusyRingMode = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뼐(), null);
				뼓뼷.InMeetingEnabled = a.eg.뻽뼂();
				string text5 = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뽎(), null);
				if (text5 != null)
				{
					뼓뼷.InMeetingEnabled = text5;
				}
				뼓뼷.InMeetingLight = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뻬(), null);
				뼓뼷.InMeetingBrightness = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뻴(), null);
				뼓뼷.InMeetingFlashSpeed = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뼹(), null);
				뼓뼷.InMeetingSound = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뼮(), null);
				뼓뼷.InMeetingVolume = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뼰(), null);
				뼓뼷.InMeetingRingMode = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뼧(), null);
				뼓뼷.DNDEnabled = a.eg.뻽뼂();
				string text6 = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뼿(), null);
				if (text6 != null)
				{
					뼓뼷.DNDEnabled = text6;
				}
				뼓뼷.DNDLight = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뼲(), null);
				뼓뼷.DNDBrightness = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뼵(), null);
				뼓뼷.DNDFlashSpeed = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뼟(), null);
				뼓뼷.DNDSound = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뻦(), null);
				뼓뼷.DNDVolume = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뻤(), null);
				뼓뼷.DNDRingMode = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뼛(), null);
				// This is reset before the lock read so that the result depends only on the
				// current registry contents.
				뼓뼷.bClientConfigurationDisabled = false;
				string text7 = (string)Registry.GetValue(string_ + a.eg.뼳뼝(), a.eg.뻿뻵(), null);
				if (text7 != null)
				{
					// The lowercased comparison works as in the other loaders. A value matching
					// a.eg.뻿뼊(), or matching neither string, leaves the area unlocked.
					if (text7.ToLower().Equals(a.eg.뻿뼗()))
					{
						뼓뼷.bClientConfigurationDisabled = true;
					}
					else if (text7.ToLower().Equals(a.eg.뻿뼊()))
					{
						뼓뼷.bClientConfigurationDisabled = false;
					}
				}
				// bZoomConfigurationEnabled is the inverse of 뼓뼷's lock flag.
				if (뼓뼷.bClientConfigurationDisabled)
				{
					bZoomConfigurationEnabled = false;
				}
				else
				{
					bZoomConfigurationEnabled = true;
				}
			}
			catch (Exception)
			{
				// On any exception during the reads, the meeting client area stays editable.
				bZoomConfigurationEnabled = true;
			}
			// This checks all 42 fields across the six statuses and runs after the try/catch. Any
			// null or empty field sets editing back on, overriding a lock read above.
			if (string.IsNullOrEmpty(뼓뼷.InComingCallEnabled) || string.IsNullOrEmpty(뼓뼷.InComingCallLight) || string.IsNullOrEmpty(뼓뼷.InComingCallBrightness) || string.IsNullOrEmpty(뼓뼷.InComingCallFlashSpeed) || string.IsNullOrEmpty(뼓뼷.InComingCallSound) || string.IsNullOrEmpty(뼓뼷.InComingCallVolume) || string.IsNullOrEmpty(뼓뼷.InComingCallRingMode) || string.IsNullOrEmpty(뼓뼷.AvailableEnabled) || string.IsNullOrEmpty(뼓뼷.AvailableLight) || string.IsNullOrEmpty(뼓뼷.AvailableBrightness) || string.IsNullOrEmpty(뼓뼷.AvailableFlashSpeed) || string.IsNullOrEmpty(뼓뼷.AvailableSound) || string.IsNullOrEmpty(뼓뼷.AvailableVolume) || string.IsNullOrEmpty(뼓뼷.AvailableRingMode) || string.IsNullOrEmpty(뼓뼷.AwayEnabled) || string.IsNullOrEmpty(뼓뼷.AwayLight) || string.IsNullOrEmpty(뼓뼷.AwayBrightness) || string.IsNullOrEmpty(뼓뼷.AwayFlashSpeed) || string.IsNullOrEmpty(뼓뼷.AwaySound) || string.IsNullOrEmpty(뼓뼷.AwayVolume) || string.IsNullOrEmpty(뼓뼷.AwayRingMode) || string.IsNullOrEmpty(뼓뼷.BusyEnabled) || string.IsNullOrEmpty(뼓뼷.BusyLight) || string.IsNullOrEmpty(뼓뼷.BusyBrightness) || string.IsNullOrEmpty(뼓뼷.BusyFlashSpeed) || string.IsNullOrEmpty(뼓뼷.BusySound) || string.IsNullOrEmpty(뼓뼷.BusyVolume) || string.IsNullOrEmpty(뼓뼷.BusyRingMode) || string.IsNullOrEmpty(뼓뼷.InMeetingEnabled) || string.IsNullOrEmpty(뼓뼷.InMeetingLight) || string.IsNullOrEmpty(뼓뼷.InMeetingBrightness) || string.IsNullOrEmpty(뼓뼷.InMeetingFlashSpeed) || string.IsNullOrEmpty(뼓뼷.InMeetingSound) || string.IsNullOrEmpty(뼓뼷.InMeetingVolume) || string.IsNullOrEmpty(뼓뼷.InMeetingRingMode) || string.IsNullOrEmpty(뼓뼷.DNDEnabled) || string.IsNullOrEmpty(뼓뼷.DNDLight) || string.IsNullOrEmpty(뼓뼷.DNDBrightness) || string.IsNullOrEmpty(뼓뼷.DNDFlashSpeed) || string.IsNullOrEmpty(뼓뼷.DNDSound) || string.IsNullOrEmpty(뼓뼷.DNDVolume) || string.IsNullOrEmpty(뼓뼷.DNDRingMode))
			{
				bZoomConfigurationEnabled = true;
			}
		}
		private void UpdateMeetingClientPanel()
		{
			// This only delegates to zoomApp.뻾(), with no registry access of its own.
			zoomApp.뻾();
		}
	}
}
