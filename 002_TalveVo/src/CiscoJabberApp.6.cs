using System;
using System.Windows.Forms;
using FlaUI.Core;
using FlaUI.Core.AutomationElements;
using FlaUI.Core.Conditions;
using FlaUI.Core.WindowsAPI;
using FlaUI.UIA3;
using Process = System.Diagnostics.Process;

namespace TalveVo
{
    public partial class CiscoJabberApp
    {
        /// <summary>
        /// Fills the per-state rows for each device, either from per-device saved settings (rows 0
        /// to 2 only) or from one shared settings set copied into every row below MaxDevices. Each
        /// state row uses the same slot layout: 0 enabled, 1 light, 2 flash speed, 3 brightness, 4
        /// sound, 5 volume, 6 ring mode. The incoming-call row also has slot 7 for the caller ID
        /// display option. Every value goes through Localization.GetLocalizedString before it is
        /// stored.
        /// </summary>
        internal void LoadStatusSettings()
        {
            // The per-device branch reads the _Device0, _Device1 and _Device2 properties by name,
            // so it writes rows 0, 1 and 2 only. If MaxDevices is larger, the rows above 2 keep
            // whatever they held before this call. Adding a device here means adding another full
            // block that follows the same slot layout.
            if (mainConfigureForm.PerDeviceSettingsEnabled)
            {
                뼥뻾[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallEnabled_Device0); 
                뼥뻾[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallLight_Device0); 
                뼥뻾[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallFlashSpeed_Device0); 
                뼥뻾[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallBrightness_Device0); 
                뼥뻾[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallSound_Device0); 
                뼥뻾[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallVolume_Device0); 
                뼥뻾[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.IncomingCallRingMode_Device0); 
                뼥뻾[0][7] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.IncomingCallDisplayCallerIdOption_Device0);  
                // The brightness (slot 3) and flash speed (slot 2) just loaded are copied into 뼥뽓
                // and 뼥뻶. They go into the column for this state, in this order: 0 incoming call,
                // 1 on call, 2 available, 3 away, 4 in meeting, 5 DND. These copies read the
                // elements set just above, so they must stay after the loads. Moved earlier, they
                // would copy the previous value.
                뼥뽓[0][0] = 뼥뻾[0][3]; 
                뼥뻶[0][0] = 뼥뻾[0][2];  
                
                뼥뻧[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallEnabled_Device0);
                뼥뻧[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallLight_Device0);
                뼥뻧[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallFlashSpeed_Device0);
                뼥뻧[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallBrightness_Device0);
                뼥뻧[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallSound_Device0);
                뼥뻧[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallVolume_Device0);
                뼥뻧[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallRingMode_Device0); 
                // Column 1 holds the on-call state. The copies read this device's freshly loaded
                // slots 3 and 2.
                뼥뽓[0][1] = 뼥뻧[0][3]; 
                뼥뻶[0][1] = 뼥뻧[0][2];  
                
                뼥뻡[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableEnabled_Device0);
                뼥뻡[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableLight_Device0);
                뼥뻡[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableFlashSpeed_Device0);
                뼥뻡[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableBrightness_Device0);
                뼥뻡[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableSound_Device0);
                뼥뻡[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableVolume_Device0);
                뼥뻡[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableRingMode_Device0); 
                // Column 2 holds the available state.
                뼥뽓[0][2] = 뼥뻡[0][3];
                뼥뻶[0][2] = 뼥뻡[0][2];

                뼥뼽[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayEnabled_Device0);
                뼥뼽[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayLight_Device0);
                뼥뼽[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayFlashSpeed_Device0);
                뼥뼽[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayBrightness_Device0);
                뼥뼽[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwaySound_Device0);
                뼥뼽[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayVolume_Device0);
                뼥뼽[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayRingMode_Device0); 
                // Column 3 holds the away state.
                뼥뽓[0][3] = 뼥뼽[0][3]; 
                뼥뻶[0][3] = 뼥뼽[0][2];  
                
                뼥뼍[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingEnabled_Device0);
                뼥뼍[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingLight_Device0);
                뼥뼍[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingFlashSpeed_Device0);
                뼥뼍[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingBrightness_Device0);
                뼥뼍[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingSound_Device0);
                뼥뼍[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingVolume_Device0);
                뼥뼍[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingRingMode_Device0);
                // Column 4 holds the in-meeting state.
                뼥뽓[0][4] = 뼥뼍[0][3];
                뼥뻶[0][4] = 뼥뼍[0][2];

                 
                뼥뽘[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDEnabled_Device0);
                뼥뽘[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDLight_Device0);
                뼥뽘[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDFlashSpeed_Device0);
                뼥뽘[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDBrightness_Device0);
                뼥뽘[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDSound_Device0);
                뼥뽘[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDVolume_Device0);
                뼥뽘[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDRingMode_Device0); 
                // Column 5 holds the DND state. This is the last column filled for the row.
                뼥뽓[0][5] = 뼥뽘[0][3]; 
                뼥뻶[0][5] = 뼥뽘[0][2];
                
                // Row 1 repeats the row 0 block with the _Device1 properties, using the same slot
                // and column layout.
                뼥뻾[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallEnabled_Device1); 
                뼥뻾[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallLight_Device1); 
                뼥뻾[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallFlashSpeed_Device1); 
                뼥뻾[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallBrightness_Device1); 
                뼥뻾[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallSound_Device1); 
                뼥뻾[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallVolume_Device1); 
                뼥뻾[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.IncomingCallRingMode_Device1); 
                뼥뻾[1][7] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.IncomingCallDisplayCallerIdOption_Device1);  
                뼥뽓[1][0] = 뼥뻾[1][3]; 
                뼥뻶[1][0] = 뼥뻾[1][2];  
                
                뼥뻧[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallEnabled_Device1);
                뼥뻧[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallLight_Device1);
                뼥뻧[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallFlashSpeed_Device1);
                뼥뻧[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallBrightness_Device1);
                뼥뻧[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallSound_Device1);
                뼥뻧[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallVolume_Device1);
                뼥뻧[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallRingMode_Device1); 
                뼥뽓[1][1] = 뼥뻧[1][3]; 
                뼥뻶[1][1] = 뼥뻧[1][2];  
                
                뼥뻡[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableEnabled_Device1);
                뼥뻡[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableLight_Device1);
                뼥뻡[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableFlashSpeed_Device1);
                뼥뻡[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableBrightness_Device1);
                뼥뻡[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableSound_Device1);
                뼥뻡[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableVolume_Device1);
                뼥뻡[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableRingMode_Device1); 
                뼥뽓[1][2] = 뼥뻡[1][3];
                뼥뻶[1][2] = 뼥뻡[1][2];

                뼥뼽[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayEnabled_Device1);
                뼥뼽[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayLight_Device1);
                뼥뼽[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayFlashSpeed_Device1);
                뼥뼽[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayBrightness_Device1);
                뼥뼽[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwaySound_Device1);
                뼥뼽[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayVolume_Device1);
                뼥뼽[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayRingMode_Device1); 
                뼥뽓[1][3] = 뼥뼽[1][3]; 
                뼥뻶[1][3] = 뼥뼽[1][2];  
                
                뼥뼍[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingEnabled_Device1);
                뼥뼍[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingLight_Device1);
                뼥뼍[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingFlashSpeed_Device1);
                뼥뼍[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingBrightness_Device1);
                뼥뼍[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingSound_Device1);
                뼥뼍[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingVolume_Device1);
                뼥뼍[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingRingMode_Device1); 
                뼥뽓[1][4] = 뼥뼍[1][3];
                뼥뻶[1][4] = 뼥뼍[1][2];

                 
                뼥뽘[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDEnabled_Device1);
                뼥뽘[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDLight_Device1);
                뼥뽘[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDFlashSpeed_Device1);
                뼥뽘[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDBrightness_Device1);
                뼥뽘[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDSound_Device1);
                뼥뽘[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDVolume_Device1);
                뼥뽘[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDRingMode_Device1); 
                뼥뽓[1][5] = 뼥뽘[1][3]; 
                뼥뻶[1][5] = 뼥뽘[1][2]; 
                
                // Row 2 repeats the block with the _Device2 properties, using the same slot and
                // column layout.
                뼥뻾[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallEnabled_Device2); 
                뼥뻾[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallLight_Device2); 
                뼥뻾[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallFlashSpeed_Device2); 
                뼥뻾[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallBrightness_Device2); 
                뼥뻾[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallSound_Device2); 
                뼥뻾[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallVolume_Device2); 
                뼥뻾[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.IncomingCallRingMode_Device2); 
                뼥뻾[2][7] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.IncomingCallDisplayCallerIdOption_Device2);
                뼥뽓[2][0] = 뼥뻾[2][3]; 
                뼥뻶[2][0] = 뼥뻾[2][2];  
                
                뼥뻧[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallEnabled_Device2);
                뼥뻧[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallLight_Device2);
                뼥뻧[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallFlashSpeed_Device2);
                뼥뻧[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallBrightness_Device2);
                뼥뻧[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallSound_Device2);
                뼥뻧[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallVolume_Device2);
                뼥뻧[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallRingMode_Device2);
                뼥뽓[2][1] = 뼥뻧[2][3]; 
                뼥뻶[2][1] = 뼥뻧[2][2];  
                
                뼥뻡[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableEnabled_Device2);
                뼥뻡[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableLight_Device2);
                뼥뻡[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableFlashSpeed_Device2);
                뼥뻡[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableBrightness_Device2);
                뼥뻡[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableSound_Device2);
                뼥뻡[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableVolume_Device2);
                뼥뻡[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableRingMode_Device2); 
                뼥뽓[2][2] = 뼥뻡[2][3];
                뼥뻶[2][2] = 뼥뻡[2][2];

                뼥뼽[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayEnabled_Device2);
                뼥뼽[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayLight_Device2);
                뼥뼽[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayFlashSpeed_Device2);
                뼥뼽[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayBrightness_Device2);
                뼥뼽[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwaySound_Device2);
                뼥뼽[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayVolume_Device2);
                뼥뼽[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayRingMode_Device2); 
                뼥뽓[2][3] = 뼥뼽[2][3]; 
                뼥뻶[2][3] = 뼥뼽[2][2];  
                
                뼥뼍[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingEnabled_Device2);
                뼥뼍[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingLight_Device2);
                뼥뼍[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingFlashSpeed_Device2);
                뼥뼍[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingBrightness_Device2);
                뼥뼍[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingSound_Device2);
                뼥뼍[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingVolume_Device2);
                뼥뼍[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingRingMode_Device2); 
                뼥뽓[2][4] = 뼥뼍[2][3];
                뼥뻶[2][4] = 뼥뼍[2][2];

                 
                뼥뽘[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDEnabled_Device2);
                뼥뽘[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDLight_Device2);
                뼥뽘[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDFlashSpeed_Device2);
                뼥뽘[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDBrightness_Device2);
                뼥뽘[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDSound_Device2);
                뼥뽘[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDVolume_Device2);
                뼥뽘[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDRingMode_Device2); 
                뼥뽓[2][5] = 뼥뽘[2][3]; 
                뼥뻶[2][5] = 뼥뽘[2][2];

                
            }
            else
            {
                // In shared mode, every row from 0 to MaxDevices - 1 gets the same values from
                // CjabSettings, so all devices show the same light, speed, brightness and sound
                // for a state. The loop bound is MaxDevices, not DeviceCount, so rows for devices
                // that are not connected are filled as well.
                for (int i = 0; i < MainConfigureForm.MaxDevices; i++)
                {
                    뼥뻾[i][0] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.InComingCallEnabled); 
                    뼥뻾[i][1] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.InComingCallLight); 
                    뼥뻾[i][2] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.InComingCallFlashSpeed); 
                    뼥뻾[i][3] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.InComingCallBrightness); 
                    뼥뻾[i][4] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.InComingCallSound); 
                    뼥뻾[i][5] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.InComingCallVolume); 
                    뼥뻾[i][6] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.InComingCallRingMode); 
                    뼥뻾[i][7] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.IncomingCallDisplayCallerIdOption);  
                    // The same copies as in the per-device branch: brightness into 뼥뽓 and flash
                    // speed into 뼥뻶, column 0 for incoming call. They must follow the loads for
                    // row i.
                    뼥뽓[i][0] = 뼥뻾[i][3]; 
                    뼥뻶[i][0] = 뼥뻾[i][2];  
                
                    뼥뻧[i][0] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.OnCallEnabled);
                    뼥뻧[i][1] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.OnCallLight);
                    뼥뻧[i][2] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.OnCallFlashSpeed);
                    뼥뻧[i][3] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.OnCallBrightness);
                    뼥뻧[i][4] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.OnCallSound);
                    뼥뻧[i][5] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.OnCallVolume);
                    뼥뻧[i][6] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.OnCallRingMode); 
                    // Column 1 holds the on-call state for row i.
                    뼥뽓[i][1] = 뼥뻧[i][3]; 
                    뼥뻶[i][1] = 뼥뻧[i][2];   
                
                    뼥뻡[i][0] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.AvailableEnabled);
                    뼥뻡[i][1] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.AvailableLight);
                    뼥뻡[i][2] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.AvailableFlashSpeed);
                    뼥뻡[i][3] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.AvailableBrightness);
                    뼥뻡[i][4] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.AvailableSound);
                    뼥뻡[i][5] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.AvailableVolume);
                    뼥뻡[i][6] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.AvailableRingMode); 
                    // Column 2 holds the available state for row i.
                    뼥뽓[i][2] = 뼥뻡[i][3];
                    뼥뻶[i][2] = 뼥뻡[i][2]; 
                    
                    뼥뼽[i][0] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.AwayEnabled);
                    뼥뼽[i][1] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.AwayLight);
                    뼥뼽[i][2] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.AwayFlashSpeed);
                    뼥뼽[i][3] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.AwayBrightness);
                    뼥뼽[i][4] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.AwaySound);
                    뼥뼽[i][5] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.AwayVolume);
                    뼥뼽[i][6] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.AwayRingMode); 
                    // Column 3 holds the away state for row i.
                    뼥뽓[i][3] = 뼥뼽[i][3]; 
                    뼥뻶[i][3] = 뼥뼽[i][2];  
                
                    뼥뼍[i][0] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.InMeetingEnabled);
                    뼥뼍[i][1] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.InMeetingLight);
                    뼥뼍[i][2] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.InMeetingFlashSpeed);
                    뼥뼍[i][3] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.InMeetingBrightness);
                    뼥뼍[i][4] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.InMeetingSound);
                    뼥뼍[i][5] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.InMeetingVolume);
                    뼥뼍[i][6] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.InMeetingRingMode); 
                    // Column 4 holds the in-meeting state for row i.
                    뼥뽓[i][4] = 뼥뼍[i][3];
                    뼥뻶[i][4] = 뼥뼍[i][2];

                    
                    뼥뽘[i][0] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.DNDEnabled);
                    뼥뽘[i][1] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.DNDLight);
                    뼥뽘[i][2] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.DNDFlashSpeed);
                    뼥뽘[i][3] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.DNDBrightness);
                    뼥뽘[i][4] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.DNDSound);
                    뼥뽘[i][5] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.DNDVolume);
                    뼥뽘[i][6] = Localization.GetLocalizedString(mainConfigureForm.CjabSettings.DNDRingMode); 
                    // Column 5 holds the DND state for row i.
                    뼥뽓[i][5] = 뼥뽘[i][3]; 
                    뼥뻶[i][5] = 뼥뽘[i][2];
                }
            }

            // 뼥뼭.Enabled follows PerDeviceSettingsEnabled, which is read a second time here. The
            // empty catch swallows any exception from setting it, so the loaded values above stay
            // in place and the method returns normally even if this step fails.
            try
            {
                if (mainConfigureForm.PerDeviceSettingsEnabled)
                {
                    뼥뼭.Enabled = true;
                }
                else
                {
                    뼥뼭.Enabled = false;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Shows a status text, then resets only the connected devices whose name contains the
        /// filter text. Devices that don't match are left untouched.
        /// </summary>
        private void ResetDevices()
        {
            // The status update comes before the loop, so the text is already shown while the
            // resets run.
            UpdateStatus(StringTable.Values.StatusText());
            // The bound is DeviceCount, so only connected entries of aoLorrenexDevices are
            // visited. When the count is zero, nothing is reset and only the status text changes.
            for (int i = 0; i < mainConfigureForm.DeviceCount; i++)
            {
                // string.Contains is an ordinal, case-sensitive substring test. For example, a
                // name that holds the filter text in different letter case does not match and is
                // not reset.
                if (mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(StringTable.Values.DeviceFilter()))
                {
                    mainConfigureForm.aoLorrenexDevices[i].Reset();
                }
            }
        }

    }
}
