using System.IO.Ports;
using System.Windows.Forms;
using System.Net.WebSockets;
using WindowsInput;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Lync.Model;
using Microsoft.Lync.Model.Conversation;
using System.Security.Cryptography;
using System.Diagnostics.Eventing.Reader;
using System.ServiceModel.Channels;
using System.ServiceModel;
using Newtonsoft.Json.Linq;
using System.Net.NetworkInformation;

namespace TalveVo
{
	public partial class GenesysPremiumApp
	{
		/// <summary>
		/// Each member's position is used as an array index, so the order here fixes which column
		/// holds which setting. Enabled is 0 and RingMode is 6, so every per-device row needs at
		/// least 7 entries. Inserting or reordering a member moves data between columns, and both
		/// branches below would then read it back under the wrong name.
		/// </summary>
		private enum SettingField
		{
			Enabled,
			Light,
			FlashSpeed,
			Brightness,
			Sound,
			Volume,
			RingMode
		}

		/// <summary>
		/// Each member's position is the column used in addRGB and aflashspeeds. InComingCall is 0
		/// and Training is 10, so each device row there needs at least 11 entries. Reordering these
		/// members makes a state pick up another state's brightness or flash speed.
		/// </summary>
		private enum EventSlot
		{
			InComingCall,
			OnCall,
			OnQueue,
			NotResponding,
			Available,
			Busy,
			Away,
			Break,
			Meal,
			Meeting,
			Training
		}

		/// <summary>
		/// Fills the per-device state tables, the supervisor hotkey settings and the two call
		/// duration alerts. When useServerFlag is set, they come from the centrally managed
		/// ConfigSettingsGenesysPremium and ConfigSettingsGenesysPremiumCco defaults. Otherwise
		/// they come from mainConfigureForm.localConfigurationSettings. It then sets the panels'
		/// Enabled state to match. Every value is overwritten on each call, so it can be run again
		/// after the source changes.
		/// </summary>
		public void GetGenesysPremiumConfigurationSettings()
		{
			if (mainConfigureForm.useServerFlag)
			{

				// Every string field goes through GetLocalizedString before it is stored. That
				// includes the Enabled flag, which is kept as text rather than as a bool.
				aIncomingCallDeviceConfigSettings[0][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallEnabled_Device0);
				aIncomingCallDeviceConfigSettings[0][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallLight_Device0);
				aIncomingCallDeviceConfigSettings[0][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallFlashSpeed_Device0);
				aIncomingCallDeviceConfigSettings[0][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallBrightness_Device0);
				aIncomingCallDeviceConfigSettings[0][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallSound_Device0);
				aIncomingCallDeviceConfigSettings[0][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallVolume_Device0);
				aIncomingCallDeviceConfigSettings[0][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.IncomingCallRingMode_Device0);
				// addRGB and aflashspeeds are indexed by device and then by EventSlot. Each pair
				// of lines like these copies the already localised Brightness and FlashSpeed
				// strings into the column for this state. For example, device 0 Training lands at
				// addRGB[0][10]. The copy has to come after the settings row is filled, or it
				// picks up the value from the previous load.
				addRGB[0][(int)EventSlot.InComingCall] = aIncomingCallDeviceConfigSettings[0][(int)SettingField.Brightness];
				aflashspeeds[0][(int)EventSlot.InComingCall] = aIncomingCallDeviceConfigSettings[0][(int)SettingField.FlashSpeed];

				aOnCallDeviceConfigSettings[0][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallEnabled_Device0);
				aOnCallDeviceConfigSettings[0][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallLight_Device0);
				aOnCallDeviceConfigSettings[0][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallFlashSpeed_Device0);
				aOnCallDeviceConfigSettings[0][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallBrightness_Device0);
				aOnCallDeviceConfigSettings[0][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallSound_Device0);
				aOnCallDeviceConfigSettings[0][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallVolume_Device0);
				aOnCallDeviceConfigSettings[0][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallRingMode_Device0);
				addRGB[0][(int)EventSlot.OnCall] = aOnCallDeviceConfigSettings[0][(int)SettingField.Brightness];
				aflashspeeds[0][(int)EventSlot.OnCall] = aOnCallDeviceConfigSettings[0][(int)SettingField.FlashSpeed];

				aOnQueueDeviceConfigSettings[0][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueEnabled_Device0);
				aOnQueueDeviceConfigSettings[0][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueLight_Device0);
				aOnQueueDeviceConfigSettings[0][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueFlashSpeed_Device0);
				aOnQueueDeviceConfigSettings[0][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueBrightness_Device0);
				aOnQueueDeviceConfigSettings[0][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueSound_Device0);
				aOnQueueDeviceConfigSettings[0][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueVolume_Device0);
				aOnQueueDeviceConfigSettings[0][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueRingMode_Device0);
				addRGB[0][(int)EventSlot.OnQueue] = aOnQueueDeviceConfigSettings[0][(int)SettingField.Brightness];
				aflashspeeds[0][(int)EventSlot.OnQueue] = aOnQueueDeviceConfigSettings[0][(int)SettingField.FlashSpeed];

				aNotRespondingDeviceConfigSettings[0][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingEnabled_Device0);
				aNotRespondingDeviceConfigSettings[0][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingLight_Device0);
				aNotRespondingDeviceConfigSettings[0][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingFlashSpeed_Device0);
				aNotRespondingDeviceConfigSettings[0][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingBrightness_Device0);
				aNotRespondingDeviceConfigSettings[0][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingSound_Device0);
				aNotRespondingDeviceConfigSettings[0][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingVolume_Device0);
				aNotRespondingDeviceConfigSettings[0][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingRingMode_Device0);
				addRGB[0][(int)EventSlot.NotResponding] = aNotRespondingDeviceConfigSettings[0][(int)SettingField.Brightness];
				aflashspeeds[0][(int)EventSlot.NotResponding] = aNotRespondingDeviceConfigSettings[0][(int)SettingField.FlashSpeed];

				aAvailableDeviceConfigSettings[0][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableEnabled_Device0);
				aAvailableDeviceConfigSettings[0][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableLight_Device0);
				aAvailableDeviceConfigSettings[0][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableFlashSpeed_Device0);
				aAvailableDeviceConfigSettings[0][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableBrightness_Device0);
				aAvailableDeviceConfigSettings[0][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableSound_Device0);
				aAvailableDeviceConfigSettings[0][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableVolume_Device0);
				aAvailableDeviceConfigSettings[0][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableRingMode_Device0);
				addRGB[0][(int)EventSlot.Available] = aAvailableDeviceConfigSettings[0][(int)SettingField.Brightness];
				aflashspeeds[0][(int)EventSlot.Available] = aAvailableDeviceConfigSettings[0][(int)SettingField.FlashSpeed];

				aBusyDeviceConfigSettings[0][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyEnabled_Device0);
				aBusyDeviceConfigSettings[0][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyLight_Device0);
				aBusyDeviceConfigSettings[0][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyFlashSpeed_Device0);
				aBusyDeviceConfigSettings[0][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyBrightness_Device0);
				aBusyDeviceConfigSettings[0][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusySound_Device0);
				aBusyDeviceConfigSettings[0][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyVolume_Device0);
				aBusyDeviceConfigSettings[0][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyRingMode_Device0);
				addRGB[0][(int)EventSlot.Busy] = aBusyDeviceConfigSettings[0][(int)SettingField.Brightness];
				aflashspeeds[0][(int)EventSlot.Busy] = aBusyDeviceConfigSettings[0][(int)SettingField.FlashSpeed];

				aAwayDeviceConfigSettings[0][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayEnabled_Device0);
				aAwayDeviceConfigSettings[0][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayLight_Device0);
				aAwayDeviceConfigSettings[0][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayFlashSpeed_Device0);
				aAwayDeviceConfigSettings[0][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayBrightness_Device0);
				aAwayDeviceConfigSettings[0][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwaySound_Device0);
				aAwayDeviceConfigSettings[0][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayVolume_Device0);
				aAwayDeviceConfigSettings[0][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayRingMode_Device0);
				addRGB[0][(int)EventSlot.Away] = aAwayDeviceConfigSettings[0][(int)SettingField.Brightness];
				aflashspeeds[0][(int)EventSlot.Away] = aAwayDeviceConfigSettings[0][(int)SettingField.FlashSpeed];

				aBreakDeviceConfigSettings[0][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakEnabled_Device0);
				aBreakDeviceConfigSettings[0][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakLight_Device0);
				aBreakDeviceConfigSettings[0][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakFlashSpeed_Device0);
				aBreakDeviceConfigSettings[0][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakBrightness_Device0);
				aBreakDeviceConfigSettings[0][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakSound_Device0);
				aBreakDeviceConfigSettings[0][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakVolume_Device0);
				aBreakDeviceConfigSettings[0][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakRingMode_Device0);
				addRGB[0][(int)EventSlot.Break] = aBreakDeviceConfigSettings[0][(int)SettingField.Brightness];
				aflashspeeds[0][(int)EventSlot.Break] = aBreakDeviceConfigSettings[0][(int)SettingField.FlashSpeed];

				aMealDeviceConfigSettings[0][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealEnabled_Device0);
				aMealDeviceConfigSettings[0][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealLight_Device0);
				aMealDeviceConfigSettings[0][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealFlashSpeed_Device0);
				aMealDeviceConfigSettings[0][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealBrightness_Device0);
				aMealDeviceConfigSettings[0][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealSound_Device0);
				aMealDeviceConfigSettings[0][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealVolume_Device0);
				aMealDeviceConfigSettings[0][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealRingMode_Device0);
				addRGB[0][(int)EventSlot.Meal] = aMealDeviceConfigSettings[0][(int)SettingField.Brightness];
				aflashspeeds[0][(int)EventSlot.Meal] = aMealDeviceConfigSettings[0][(int)SettingField.FlashSpeed];

				aMeetingDeviceConfigSettings[0][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingEnabled_Device0);
				aMeetingDeviceConfigSettings[0][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingLight_Device0);
				aMeetingDeviceConfigSettings[0][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingFlashSpeed_Device0);
				aMeetingDeviceConfigSettings[0][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingBrightness_Device0);
				aMeetingDeviceConfigSettings[0][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingSound_Device0);
				aMeetingDeviceConfigSettings[0][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingVolume_Device0);
				aMeetingDeviceConfigSettings[0][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingRingMode_Device0);
				addRGB[0][(int)EventSlot.Meeting] = aMeetingDeviceConfigSettings[0][(int)SettingField.Brightness];
				aflashspeeds[0][(int)EventSlot.Meeting] = aMeetingDeviceConfigSettings[0][(int)SettingField.FlashSpeed];

				aTrainingDeviceConfigSettings[0][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingEnabled_Device0);
				aTrainingDeviceConfigSettings[0][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingLight_Device0);
				aTrainingDeviceConfigSettings[0][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingFlashSpeed_Device0);
				aTrainingDeviceConfigSettings[0][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingBrightness_Device0);
				aTrainingDeviceConfigSettings[0][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingSound_Device0);
				aTrainingDeviceConfigSettings[0][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingVolume_Device0);
				aTrainingDeviceConfigSettings[0][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingRingMode_Device0);
				addRGB[0][(int)EventSlot.Training] = aTrainingDeviceConfigSettings[0][(int)SettingField.Brightness];
				aflashspeeds[0][(int)EventSlot.Training] = aTrainingDeviceConfigSettings[0][(int)SettingField.FlashSpeed];

				//device 2

				aIncomingCallDeviceConfigSettings[1][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallEnabled_Device1);
				aIncomingCallDeviceConfigSettings[1][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallLight_Device1);
				aIncomingCallDeviceConfigSettings[1][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallFlashSpeed_Device1);
				aIncomingCallDeviceConfigSettings[1][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallBrightness_Device1);
				aIncomingCallDeviceConfigSettings[1][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallSound_Device1);
				aIncomingCallDeviceConfigSettings[1][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallVolume_Device1);
				aIncomingCallDeviceConfigSettings[1][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.IncomingCallRingMode_Device1);
				addRGB[1][(int)EventSlot.InComingCall] = aIncomingCallDeviceConfigSettings[1][(int)SettingField.Brightness];
				aflashspeeds[1][(int)EventSlot.InComingCall] = aIncomingCallDeviceConfigSettings[1][(int)SettingField.FlashSpeed];

				aOnCallDeviceConfigSettings[1][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallEnabled_Device1);
				aOnCallDeviceConfigSettings[1][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallLight_Device1);
				aOnCallDeviceConfigSettings[1][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallFlashSpeed_Device1);
				aOnCallDeviceConfigSettings[1][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallBrightness_Device1);
				aOnCallDeviceConfigSettings[1][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallSound_Device1);
				aOnCallDeviceConfigSettings[1][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallVolume_Device1);
				aOnCallDeviceConfigSettings[1][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallRingMode_Device1);
				addRGB[1][(int)EventSlot.OnCall] = aOnCallDeviceConfigSettings[1][(int)SettingField.Brightness];
				aflashspeeds[1][(int)EventSlot.OnCall] = aOnCallDeviceConfigSettings[1][(int)SettingField.FlashSpeed];

				aOnQueueDeviceConfigSettings[1][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueEnabled_Device1);
				aOnQueueDeviceConfigSettings[1][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueLight_Device1);
				aOnQueueDeviceConfigSettings[1][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueFlashSpeed_Device1);
				aOnQueueDeviceConfigSettings[1][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueBrightness_Device1);
				aOnQueueDeviceConfigSettings[1][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueSound_Device1);
				aOnQueueDeviceConfigSettings[1][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueVolume_Device1);
				aOnQueueDeviceConfigSettings[1][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueRingMode_Device1);
				addRGB[1][(int)EventSlot.OnQueue] = aOnQueueDeviceConfigSettings[1][(int)SettingField.Brightness];
				aflashspeeds[1][(int)EventSlot.OnQueue] = aOnQueueDeviceConfigSettings[1][(int)SettingField.FlashSpeed];

				aNotRespondingDeviceConfigSettings[1][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingEnabled_Device1);
				aNotRespondingDeviceConfigSettings[1][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingLight_Device1);
				aNotRespondingDeviceConfigSettings[1][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingFlashSpeed_Device1);
				aNotRespondingDeviceConfigSettings[1][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingBrightness_Device1);
				aNotRespondingDeviceConfigSettings[1][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingSound_Device1);
				aNotRespondingDeviceConfigSettings[1][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingVolume_Device1);
				aNotRespondingDeviceConfigSettings[1][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingRingMode_Device1);
				addRGB[1][(int)EventSlot.NotResponding] = aNotRespondingDeviceConfigSettings[1][(int)SettingField.Brightness];
				aflashspeeds[1][(int)EventSlot.NotResponding] = aNotRespondingDeviceConfigSettings[1][(int)SettingField.FlashSpeed];

				aAvailableDeviceConfigSettings[1][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableEnabled_Device1);
				aAvailableDeviceConfigSettings[1][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableLight_Device1);
				aAvailableDeviceConfigSettings[1][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableFlashSpeed_Device1);
				aAvailableDeviceConfigSettings[1][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableBrightness_Device1);
				aAvailableDeviceConfigSettings[1][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableSound_Device1);
				aAvailableDeviceConfigSettings[1][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableVolume_Device1);
				aAvailableDeviceConfigSettings[1][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableRingMode_Device1);
				addRGB[1][(int)EventSlot.Available] = aAvailableDeviceConfigSettings[1][(int)SettingField.Brightness];
				aflashspeeds[1][(int)EventSlot.Available] = aAvailableDeviceConfigSettings[1][(int)SettingField.FlashSpeed];

				aBusyDeviceConfigSettings[1][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyEnabled_Device1);
				aBusyDeviceConfigSettings[1][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyLight_Device1);
				aBusyDeviceConfigSettings[1][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyFlashSpeed_Device1);
				aBusyDeviceConfigSettings[1][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyBrightness_Device1);
				aBusyDeviceConfigSettings[1][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusySound_Device1);
				aBusyDeviceConfigSettings[1][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyVolume_Device1);
				aBusyDeviceConfigSettings[1][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyRingMode_Device1);
				addRGB[1][(int)EventSlot.Busy] = aBusyDeviceConfigSettings[1][(int)SettingField.Brightness];
				aflashspeeds[1][(int)EventSlot.Busy] = aBusyDeviceConfigSettings[1][(int)SettingField.FlashSpeed];

				aAwayDeviceConfigSettings[1][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayEnabled_Device1);
				aAwayDeviceConfigSettings[1][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayLight_Device1);
				aAwayDeviceConfigSettings[1][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayFlashSpeed_Device1);
				aAwayDeviceConfigSettings[1][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayBrightness_Device1);
				aAwayDeviceConfigSettings[1][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwaySound_Device1);
				aAwayDeviceConfigSettings[1][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayVolume_Device1);
				aAwayDeviceConfigSettings[1][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayRingMode_Device1);
				addRGB[1][(int)EventSlot.Away] = aAwayDeviceConfigSettings[1][(int)SettingField.Brightness];
				aflashspeeds[1][(int)EventSlot.Away] = aAwayDeviceConfigSettings[1][(int)SettingField.FlashSpeed];

				aBreakDeviceConfigSettings[1][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakEnabled_Device1);
				aBreakDeviceConfigSettings[1][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakLight_Device1);
				aBreakDeviceConfigSettings[1][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakFlashSpeed_Device1);
				aBreakDeviceConfigSettings[1][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakBrightness_Device1);
				aBreakDeviceConfigSettings[1][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakSound_Device1);
				aBreakDeviceConfigSettings[1][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakVolume_Device1);
				aBreakDeviceConfigSettings[1][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakRingMode_Device1);
				addRGB[1][(int)EventSlot.Break] = aBreakDeviceConfigSettings[1][(int)SettingField.Brightness];
				aflashspeeds[1][(int)EventSlot.Break] = aBreakDeviceConfigSettings[1][(int)SettingField.FlashSpeed];

				aMealDeviceConfigSettings[1][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealEnabled_Device1);
				aMealDeviceConfigSettings[1][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealLight_Device1);
				aMealDeviceConfigSettings[1][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealFlashSpeed_Device1);
				aMealDeviceConfigSettings[1][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealBrightness_Device1);
				aMealDeviceConfigSettings[1][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealSound_Device1);
				aMealDeviceConfigSettings[1][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealVolume_Device1);
				aMealDeviceConfigSettings[1][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealRingMode_Device1);
				addRGB[1][(int)EventSlot.Meal] = aMealDeviceConfigSettings[1][(int)SettingField.Brightness];
				aflashspeeds[1][(int)EventSlot.Meal] = aMealDeviceConfigSettings[1][(int)SettingField.FlashSpeed];

				aMeetingDeviceConfigSettings[1][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingEnabled_Device1);
				aMeetingDeviceConfigSettings[1][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingLight_Device1);
				aMeetingDeviceConfigSettings[1][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingFlashSpeed_Device1);
				aMeetingDeviceConfigSettings[1][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingBrightness_Device1);
				aMeetingDeviceConfigSettings[1][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingSound_Device1);
				aMeetingDeviceConfigSettings[1][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingVolume_Device1);
				aMeetingDeviceConfigSettings[1][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingRingMode_Device1);
				addRGB[1][(int)EventSlot.Meeting] = aMeetingDeviceConfigSettings[1][(int)SettingField.Brightness];
				aflashspeeds[1][(int)EventSlot.Meeting] = aMeetingDeviceConfigSettings[1][(int)SettingField.FlashSpeed];

				aTrainingDeviceConfigSettings[1][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingEnabled_Device1);
				aTrainingDeviceConfigSettings[1][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingLight_Device1);
				aTrainingDeviceConfigSettings[1][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingFlashSpeed_Device1);
				aTrainingDeviceConfigSettings[1][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingBrightness_Device1);
				aTrainingDeviceConfigSettings[1][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingSound_Device1);
				aTrainingDeviceConfigSettings[1][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingVolume_Device1);
				aTrainingDeviceConfigSettings[1][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingRingMode_Device1);
				addRGB[1][(int)EventSlot.Training] = aTrainingDeviceConfigSettings[1][(int)SettingField.Brightness];
				aflashspeeds[1][(int)EventSlot.Training] = aTrainingDeviceConfigSettings[1][(int)SettingField.FlashSpeed];

				//3

				aIncomingCallDeviceConfigSettings[2][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallEnabled_Device2);
				aIncomingCallDeviceConfigSettings[2][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallLight_Device2);
				aIncomingCallDeviceConfigSettings[2][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallFlashSpeed_Device2);
				aIncomingCallDeviceConfigSettings[2][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallBrightness_Device2);
				aIncomingCallDeviceConfigSettings[2][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallSound_Device2);
				aIncomingCallDeviceConfigSettings[2][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallVolume_Device2);
				aIncomingCallDeviceConfigSettings[2][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.IncomingCallRingMode_Device2);
				addRGB[2][(int)EventSlot.InComingCall] = aIncomingCallDeviceConfigSettings[2][(int)SettingField.Brightness];
				aflashspeeds[2][(int)EventSlot.InComingCall] = aIncomingCallDeviceConfigSettings[2][(int)SettingField.FlashSpeed];

				aOnCallDeviceConfigSettings[2][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallEnabled_Device2);
				aOnCallDeviceConfigSettings[2][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallLight_Device2);
				aOnCallDeviceConfigSettings[2][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallFlashSpeed_Device2);
				aOnCallDeviceConfigSettings[2][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallBrightness_Device2);
				aOnCallDeviceConfigSettings[2][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallSound_Device2);
				aOnCallDeviceConfigSettings[2][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallVolume_Device2);
				aOnCallDeviceConfigSettings[2][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallRingMode_Device2);
				addRGB[2][(int)EventSlot.OnCall] = aOnCallDeviceConfigSettings[2][(int)SettingField.Brightness];
				aflashspeeds[2][(int)EventSlot.OnCall] = aOnCallDeviceConfigSettings[2][(int)SettingField.FlashSpeed];

				aOnQueueDeviceConfigSettings[2][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueEnabled_Device2);
				aOnQueueDeviceConfigSettings[2][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueLight_Device2);
				aOnQueueDeviceConfigSettings[2][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueFlashSpeed_Device2);
				aOnQueueDeviceConfigSettings[2][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueBrightness_Device2);
				aOnQueueDeviceConfigSettings[2][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueSound_Device2);
				aOnQueueDeviceConfigSettings[2][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueVolume_Device2);
				aOnQueueDeviceConfigSettings[2][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueRingMode_Device2);
				addRGB[2][(int)EventSlot.OnQueue] = aOnQueueDeviceConfigSettings[2][(int)SettingField.Brightness];
				aflashspeeds[2][(int)EventSlot.OnQueue] = aOnQueueDeviceConfigSettings[2][(int)SettingField.FlashSpeed];

				aNotRespondingDeviceConfigSettings[2][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingEnabled_Device2);
				aNotRespondingDeviceConfigSettings[2][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingLight_Device2);
				aNotRespondingDeviceConfigSettings[2][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingFlashSpeed_Device2);
				aNotRespondingDeviceConfigSettings[2][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingBrightness_Device2);
				aNotRespondingDeviceConfigSettings[2][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingSound_Device2);
				aNotRespondingDeviceConfigSettings[2][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingVolume_Device2);
				aNotRespondingDeviceConfigSettings[2][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingRingMode_Device2);
				addRGB[2][(int)EventSlot.NotResponding] = aNotRespondingDeviceConfigSettings[2][(int)SettingField.Brightness];
				aflashspeeds[2][(int)EventSlot.NotResponding] = aNotRespondingDeviceConfigSettings[2][(int)SettingField.FlashSpeed];

				aAvailableDeviceConfigSettings[2][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableEnabled_Device2);
				aAvailableDeviceConfigSettings[2][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableLight_Device2);
				aAvailableDeviceConfigSettings[2][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableFlashSpeed_Device2);
				aAvailableDeviceConfigSettings[2][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableBrightness_Device2);
				aAvailableDeviceConfigSettings[2][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableSound_Device2);
				aAvailableDeviceConfigSettings[2][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableVolume_Device2);
				aAvailableDeviceConfigSettings[2][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableRingMode_Device2);
				addRGB[2][(int)EventSlot.Available] = aAvailableDeviceConfigSettings[2][(int)SettingField.Brightness];
				aflashspeeds[2][(int)EventSlot.Available] = aAvailableDeviceConfigSettings[2][(int)SettingField.FlashSpeed];

				aBusyDeviceConfigSettings[2][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyEnabled_Device2);
				aBusyDeviceConfigSettings[2][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyLight_Device2);
				aBusyDeviceConfigSettings[2][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyFlashSpeed_Device2);
				aBusyDeviceConfigSettings[2][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyBrightness_Device2);
				aBusyDeviceConfigSettings[2][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusySound_Device2);
				aBusyDeviceConfigSettings[2][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyVolume_Device2);
				aBusyDeviceConfigSettings[2][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyRingMode_Device2);
				addRGB[2][(int)EventSlot.Busy] = aBusyDeviceConfigSettings[2][(int)SettingField.Brightness];
				aflashspeeds[2][(int)EventSlot.Busy] = aBusyDeviceConfigSettings[2][(int)SettingField.FlashSpeed];

				aAwayDeviceConfigSettings[2][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayEnabled_Device2);
				aAwayDeviceConfigSettings[2][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayLight_Device2);
				aAwayDeviceConfigSettings[2][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayFlashSpeed_Device2);
				aAwayDeviceConfigSettings[2][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayBrightness_Device2);
				aAwayDeviceConfigSettings[2][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwaySound_Device2);
				aAwayDeviceConfigSettings[2][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayVolume_Device2);
				aAwayDeviceConfigSettings[2][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayRingMode_Device2);
				addRGB[2][(int)EventSlot.Away] = aAwayDeviceConfigSettings[2][(int)SettingField.Brightness];
				aflashspeeds[2][(int)EventSlot.Away] = aAwayDeviceConfigSettings[2][(int)SettingField.FlashSpeed];

				aBreakDeviceConfigSettings[2][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakEnabled_Device2);
				aBreakDeviceConfigSettings[2][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakLight_Device2);
				aBreakDeviceConfigSettings[2][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakFlashSpeed_Device2);
				aBreakDeviceConfigSettings[2][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakBrightness_Device2);
				aBreakDeviceConfigSettings[2][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakSound_Device2);
				aBreakDeviceConfigSettings[2][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakVolume_Device2);
				aBreakDeviceConfigSettings[2][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakRingMode_Device2);
				addRGB[2][(int)EventSlot.Break] = aBreakDeviceConfigSettings[2][(int)SettingField.Brightness];
				aflashspeeds[2][(int)EventSlot.Break] = aBreakDeviceConfigSettings[2][(int)SettingField.FlashSpeed];

				aMealDeviceConfigSettings[2][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealEnabled_Device2);
				aMealDeviceConfigSettings[2][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealLight_Device2);
				aMealDeviceConfigSettings[2][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealFlashSpeed_Device2);
				aMealDeviceConfigSettings[2][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealBrightness_Device2);
				aMealDeviceConfigSettings[2][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealSound_Device2);
				aMealDeviceConfigSettings[2][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealVolume_Device2);
				aMealDeviceConfigSettings[2][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealRingMode_Device2);
				addRGB[2][(int)EventSlot.Meal] = aMealDeviceConfigSettings[2][(int)SettingField.Brightness];
				aflashspeeds[2][(int)EventSlot.Meal] = aMealDeviceConfigSettings[2][(int)SettingField.FlashSpeed];

				aMeetingDeviceConfigSettings[2][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingEnabled_Device2);
				aMeetingDeviceConfigSettings[2][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingLight_Device2);
				aMeetingDeviceConfigSettings[2][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingFlashSpeed_Device2);
				aMeetingDeviceConfigSettings[2][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingBrightness_Device2);
				aMeetingDeviceConfigSettings[2][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingSound_Device2);
				aMeetingDeviceConfigSettings[2][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingVolume_Device2);
				aMeetingDeviceConfigSettings[2][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingRingMode_Device2);
				addRGB[2][(int)EventSlot.Meeting] = aMeetingDeviceConfigSettings[2][(int)SettingField.Brightness];
				aflashspeeds[2][(int)EventSlot.Meeting] = aMeetingDeviceConfigSettings[2][(int)SettingField.FlashSpeed];

				aTrainingDeviceConfigSettings[2][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingEnabled_Device2);
				aTrainingDeviceConfigSettings[2][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingLight_Device2);
				aTrainingDeviceConfigSettings[2][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingFlashSpeed_Device2);
				aTrainingDeviceConfigSettings[2][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingBrightness_Device2);
				aTrainingDeviceConfigSettings[2][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingSound_Device2);
				aTrainingDeviceConfigSettings[2][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingVolume_Device2);
				aTrainingDeviceConfigSettings[2][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingRingMode_Device2);
				addRGB[2][(int)EventSlot.Training] = aTrainingDeviceConfigSettings[2][(int)SettingField.Brightness];
				aflashspeeds[2][(int)EventSlot.Training] = aTrainingDeviceConfigSettings[2][(int)SettingField.FlashSpeed];


				// The enabled flag and the hotkey value are taken as stored, without localisation.
				// Only the light and flash speed text goes through GetLocalizedString, which keeps
				// them comparable with the localised strings used for the state rows.
				bCallSupervisorInteractionsHotkeyConfigSettingsEnabled = TalveVo.Properties.ConfigSettingsGenesysPremiumCco.Default.CallSupervisorHotkeyEnabled;
				szCallSupervisorInteractionsHotkeyConfigSettingsValue = TalveVo.Properties.ConfigSettingsGenesysPremiumCco.Default.CallSupervisorHotkeyValue;
				szCallSupervisorInteractionsHotkeyConfigSettingsLight = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremiumCco.Default.CallSupervisorHotkeyLight);
				szCallSupervisorInteractionsHotkeyConfigSettingsFlashSpeed = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremiumCco.Default.CallSupervisorHotkeyFlashSpeed);


				// The alert flags and the durations are read as stored and are not localised. Only
				// the light and flash speed names are passed through GetLocalizedString.
				bCallDurationAlert1ConfigSettingsEnabled = TalveVo.Properties.ConfigSettingsGenesysPremiumCco.Default.CallDurationAlert1Enabled;
				nCallDuration1ConfigSettings = TalveVo.Properties.ConfigSettingsGenesysPremiumCco.Default.CallDuration1;
				szCallDuration1LightConfigSettings = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremiumCco.Default.CallDurationLight1);
				szCallDuration1FlashSpeedConfigSettings = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremiumCco.Default.CallDurationFlashSpeed1);

				// The second alert is loaded separately from the first and uses its own
				// CallDuration2 setting, so the two thresholds are independent.
				bCallDurationAlert2ConfigSettingsEnabled = TalveVo.Properties.ConfigSettingsGenesysPremiumCco.Default.CallDurationAlert2Enabled;
				nCallDuration2ConfigSettings = TalveVo.Properties.ConfigSettingsGenesysPremiumCco.Default.CallDuration2;
				szCallDuration2LightConfigSettings = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremiumCco.Default.CallDurationLight2);
				szCallDuration2FlashSpeedConfigSettings = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremiumCco.Default.CallDurationFlashSpeed2);



			}
			else
			{

				// Local settings hold one value per field, not one per device. Every device index
				// from 0 up to iNumberOfDevices - 1 therefore receives the same colour, speed,
				// brightness, sound, volume and ring mode for each state. If iNumberOfDevices is
				// 0, no device rows are touched, but the hotkey and alert fields below are still
				// assigned.
				for (int i = 0; i < MainConfigureForm.iNumberOfDevices; i++)
				{

					// Every per-state field is localised in the same way as in the server branch,
					// so both sources produce comparable strings.
					aIncomingCallDeviceConfigSettings[i][(int)SettingField.Enabled] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.InComingCallEnabled);
					aIncomingCallDeviceConfigSettings[i][(int)SettingField.Light] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.InComingCallLight);
					aIncomingCallDeviceConfigSettings[i][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.InComingCallFlashSpeed);
					aIncomingCallDeviceConfigSettings[i][(int)SettingField.Brightness] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.InComingCallBrightness);
					aIncomingCallDeviceConfigSettings[i][(int)SettingField.Sound] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.InComingCallSound);
					aIncomingCallDeviceConfigSettings[i][(int)SettingField.Volume] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.InComingCallVolume);
					aIncomingCallDeviceConfigSettings[i][(int)SettingField.RingMode] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.InComingCallRingMode);
					addRGB[i][(int)EventSlot.InComingCall] = aIncomingCallDeviceConfigSettings[i][(int)SettingField.Brightness];
					aflashspeeds[i][(int)EventSlot.InComingCall] = aIncomingCallDeviceConfigSettings[i][(int)SettingField.FlashSpeed];

					aOnCallDeviceConfigSettings[i][(int)SettingField.Enabled] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.OnCallEnabled);
					aOnCallDeviceConfigSettings[i][(int)SettingField.Light] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.OnCallLight);
					aOnCallDeviceConfigSettings[i][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.OnCallFlashSpeed);
					aOnCallDeviceConfigSettings[i][(int)SettingField.Brightness] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.OnCallBrightness);
					aOnCallDeviceConfigSettings[i][(int)SettingField.Sound] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.OnCallSound);
					aOnCallDeviceConfigSettings[i][(int)SettingField.Volume] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.OnCallVolume);
					aOnCallDeviceConfigSettings[i][(int)SettingField.RingMode] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.OnCallRingMode);
					addRGB[i][(int)EventSlot.OnCall] = aOnCallDeviceConfigSettings[i][(int)SettingField.Brightness];
					aflashspeeds[i][(int)EventSlot.OnCall] = aOnCallDeviceConfigSettings[i][(int)SettingField.FlashSpeed];

					aOnQueueDeviceConfigSettings[i][(int)SettingField.Enabled] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.OnQueueEnabled);
					aOnQueueDeviceConfigSettings[i][(int)SettingField.Light] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.OnQueueLight);
					aOnQueueDeviceConfigSettings[i][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.OnQueueFlashSpeed);
					aOnQueueDeviceConfigSettings[i][(int)SettingField.Brightness] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.OnQueueBrightness);
					aOnQueueDeviceConfigSettings[i][(int)SettingField.Sound] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.OnQueueSound);
					aOnQueueDeviceConfigSettings[i][(int)SettingField.Volume] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.OnQueueVolume);
					aOnQueueDeviceConfigSettings[i][(int)SettingField.RingMode] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.OnQueueRingMode);
					addRGB[i][(int)EventSlot.OnQueue] = aOnQueueDeviceConfigSettings[i][(int)SettingField.Brightness];
					aflashspeeds[i][(int)EventSlot.OnQueue] = aOnQueueDeviceConfigSettings[i][(int)SettingField.FlashSpeed];

					aNotRespondingDeviceConfigSettings[i][(int)SettingField.Enabled] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.NotRespondingEnabled);
					aNotRespondingDeviceConfigSettings[i][(int)SettingField.Light] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.NotRespondingLight);
					aNotRespondingDeviceConfigSettings[i][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.NotRespondingFlashSpeed);
					aNotRespondingDeviceConfigSettings[i][(int)SettingField.Brightness] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.NotRespondingBrightness);
					aNotRespondingDeviceConfigSettings[i][(int)SettingField.Sound] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.NotRespondingSound);
					aNotRespondingDeviceConfigSettings[i][(int)SettingField.Volume] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.NotRespondingVolume);
					aNotRespondingDeviceConfigSettings[i][(int)SettingField.RingMode] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.NotRespondingRingMode);
					addRGB[i][(int)EventSlot.NotResponding] = aNotRespondingDeviceConfigSettings[i][(int)SettingField.Brightness];
					aflashspeeds[i][(int)EventSlot.NotResponding] = aNotRespondingDeviceConfigSettings[i][(int)SettingField.FlashSpeed];

					aAvailableDeviceConfigSettings[i][(int)SettingField.Enabled] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.AvailableEnabled);
					aAvailableDeviceConfigSettings[i][(int)SettingField.Light] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.AvailableLight);
					aAvailableDeviceConfigSettings[i][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.AvailableFlashSpeed);
					aAvailableDeviceConfigSettings[i][(int)SettingField.Brightness] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.AvailableBrightness);
					aAvailableDeviceConfigSettings[i][(int)SettingField.Sound] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.AvailableSound);
					aAvailableDeviceConfigSettings[i][(int)SettingField.Volume] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.AvailableVolume);
					aAvailableDeviceConfigSettings[i][(int)SettingField.RingMode] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.AvailableRingMode);
					addRGB[i][(int)EventSlot.Available] = aAvailableDeviceConfigSettings[i][(int)SettingField.Brightness];
					aflashspeeds[i][(int)EventSlot.Available] = aAvailableDeviceConfigSettings[i][(int)SettingField.FlashSpeed];

					aBusyDeviceConfigSettings[i][(int)SettingField.Enabled] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.BusyEnabled);
					aBusyDeviceConfigSettings[i][(int)SettingField.Light] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.BusyLight);
					aBusyDeviceConfigSettings[i][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.BusyFlashSpeed);
					aBusyDeviceConfigSettings[i][(int)SettingField.Brightness] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.BusyBrightness);
					aBusyDeviceConfigSettings[i][(int)SettingField.Sound] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.BusySound);
					aBusyDeviceConfigSettings[i][(int)SettingField.Volume] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.BusyVolume);
					aBusyDeviceConfigSettings[i][(int)SettingField.RingMode] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.BusyRingMode);
					addRGB[i][(int)EventSlot.Busy] = aBusyDeviceConfigSettings[i][(int)SettingField.Brightness];
					aflashspeeds[i][(int)EventSlot.Busy] = aBusyDeviceConfigSettings[i][(int)SettingField.FlashSpeed];

					aAwayDeviceConfigSettings[i][(int)SettingField.Enabled] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.AwayEnabled);
					aAwayDeviceConfigSettings[i][(int)SettingField.Light] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.AwayLight);
					aAwayDeviceConfigSettings[i][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.AwayFlashSpeed);
					aAwayDeviceConfigSettings[i][(int)SettingField.Brightness] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.AwayBrightness);
					aAwayDeviceConfigSettings[i][(int)SettingField.Sound] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.AwaySound);
					aAwayDeviceConfigSettings[i][(int)SettingField.Volume] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.AwayVolume);
					aAwayDeviceConfigSettings[i][(int)SettingField.RingMode] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.AwayRingMode);
					addRGB[i][(int)EventSlot.Away] = aAwayDeviceConfigSettings[i][(int)SettingField.Brightness];
					aflashspeeds[i][(int)EventSlot.Away] = aAwayDeviceConfigSettings[i][(int)SettingField.FlashSpeed];

					aBreakDeviceConfigSettings[i][(int)SettingField.Enabled] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.BreakEnabled);
					aBreakDeviceConfigSettings[i][(int)SettingField.Light] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.BreakLight);
					aBreakDeviceConfigSettings[i][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.BreakFlashSpeed);
					aBreakDeviceConfigSettings[i][(int)SettingField.Brightness] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.BreakBrightness);
					aBreakDeviceConfigSettings[i][(int)SettingField.Sound] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.BreakSound);
					aBreakDeviceConfigSettings[i][(int)SettingField.Volume] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.BreakVolume);
					aBreakDeviceConfigSettings[i][(int)SettingField.RingMode] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.BreakRingMode);
					addRGB[i][(int)EventSlot.Break] = aBreakDeviceConfigSettings[i][(int)SettingField.Brightness];
					aflashspeeds[i][(int)EventSlot.Break] = aBreakDeviceConfigSettings[i][(int)SettingField.FlashSpeed];

					aMealDeviceConfigSettings[i][(int)SettingField.Enabled] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.MealEnabled);
					aMealDeviceConfigSettings[i][(int)SettingField.Light] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.MealLight);
					aMealDeviceConfigSettings[i][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.MealFlashSpeed);
					aMealDeviceConfigSettings[i][(int)SettingField.Brightness] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.MealBrightness);
					aMealDeviceConfigSettings[i][(int)SettingField.Sound] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.MealSound);
					aMealDeviceConfigSettings[i][(int)SettingField.Volume] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.MealVolume);
					aMealDeviceConfigSettings[i][(int)SettingField.RingMode] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.MealRingMode);
					addRGB[i][(int)EventSlot.Meal] = aMealDeviceConfigSettings[i][(int)SettingField.Brightness];
					aflashspeeds[i][(int)EventSlot.Meal] = aMealDeviceConfigSettings[i][(int)SettingField.FlashSpeed];

					aMeetingDeviceConfigSettings[i][(int)SettingField.Enabled] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.MeetingEnabled);
					aMeetingDeviceConfigSettings[i][(int)SettingField.Light] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.MeetingLight);
					aMeetingDeviceConfigSettings[i][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.MeetingFlashSpeed);
					aMeetingDeviceConfigSettings[i][(int)SettingField.Brightness] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.MeetingBrightness);
					aMeetingDeviceConfigSettings[i][(int)SettingField.Sound] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.MeetingSound);
					aMeetingDeviceConfigSettings[i][(int)SettingField.Volume] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.MeetingVolume);
					aMeetingDeviceConfigSettings[i][(int)SettingField.RingMode] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.MeetingRingMode);
					addRGB[i][(int)EventSlot.Meeting] = aMeetingDeviceConfigSettings[i][(int)SettingField.Brightness];
					aflashspeeds[i][(int)EventSlot.Meeting] = aMeetingDeviceConfigSettings[i][(int)SettingField.FlashSpeed];

					aTrainingDeviceConfigSettings[i][(int)SettingField.Enabled] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.TrainingEnabled);
					aTrainingDeviceConfigSettings[i][(int)SettingField.Light] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.TrainingLight);
					aTrainingDeviceConfigSettings[i][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.TrainingFlashSpeed);
					aTrainingDeviceConfigSettings[i][(int)SettingField.Brightness] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.TrainingBrightness);
					aTrainingDeviceConfigSettings[i][(int)SettingField.Sound] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.TrainingSound);
					aTrainingDeviceConfigSettings[i][(int)SettingField.Volume] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.TrainingVolume);
					aTrainingDeviceConfigSettings[i][(int)SettingField.RingMode] = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.TrainingRingMode);
					addRGB[i][(int)EventSlot.Training] = aTrainingDeviceConfigSettings[i][(int)SettingField.Brightness];
					aflashspeeds[i][(int)EventSlot.Training] = aTrainingDeviceConfigSettings[i][(int)SettingField.FlashSpeed];

				}

				// These are the same fields the server branch fills, so code that reads them later
				// sees the same values whichever source was used.
				bCallSupervisorInteractionsHotkeyConfigSettingsEnabled = mainConfigureForm.localConfigurationSettings.bCallSupervisorHotkeyEnabled;
				szCallSupervisorInteractionsHotkeyConfigSettingsValue = mainConfigureForm.localConfigurationSettings.szCallSupervisorHotkeyValue;
				szCallSupervisorInteractionsHotkeyConfigSettingsLight = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.szCallSupervisorHotkeyLight);
				szCallSupervisorInteractionsHotkeyConfigSettingsFlashSpeed = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.szCallSupervisorHotkeyFlashSpeed);


				// The same fields as the server branch, with durations taken as stored and only
				// the light and flash speed names localised.
				bCallDurationAlert1ConfigSettingsEnabled = mainConfigureForm.localConfigurationSettings.bCallDurationAlert1Enabled;
				nCallDuration1ConfigSettings = mainConfigureForm.localConfigurationSettings.nCallDuration1;
				szCallDuration1LightConfigSettings = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.szCallDurationLight1);
				szCallDuration1FlashSpeedConfigSettings = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.szCallDurationFlashSpeed1);

				bCallDurationAlert2ConfigSettingsEnabled = mainConfigureForm.localConfigurationSettings.bCallDurationAlert2Enabled;
				nCallDuration2ConfigSettings = mainConfigureForm.localConfigurationSettings.nCallDuration2;
				szCallDuration2LightConfigSettings = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.szCallDurationLight2);
				szCallDuration2FlashSpeedConfigSettings = Localization.GetLocalizedString(mainConfigureForm.localConfigurationSettings.szCallDurationFlashSpeed2);

			}

			// This runs after all values are assigned, so any exception thrown while setting
			// Enabled is dropped without undoing the settings loaded above.
			try
			{
				// The panels are enabled only when centrally managed settings are in use, and are
				// disabled for local settings.
				if (mainConfigureForm.useServerFlag)
				{
					genesysPremiumPanel.Enabled = true;
					mainConfigureForm.lorrenexGenesysPremiumPanel.Enabled = true;
				}
				else
				{
					genesysPremiumPanel.Enabled = false;
					mainConfigureForm.lorrenexGenesysPremiumPanel.Enabled = false;
				}
			}
			catch
			{

			}

		}
	}
}
