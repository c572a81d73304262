/*
 * Writes per-device alert settings to the application settings store and reacts to headset and
 * call events. SaveConfigSettings reads rows 0 to 2 of the four event collections: headset
 * attached, incoming call, on call and headset detached. It passes each cell through
 * Localization.GetEnUsStringFromLocalizedString and stores every non-empty result in a matching
 * _Device0, _Device1 or _Device2 property, then calls Save once. The wait handle on
 * mainConfigureForm keeps this write apart from other code that waits on the same handle. The
 * logging handlers print Norsafen headset and call events, set the status string from the call
 * state and call UpdateStatus. When a call ends or goes idle, they also ask each integration
 * object on mainConfigureForm to refresh.
 */
using System;
using System.Windows.Forms;
using System.Collections.Concurrent;
using System.Diagnostics;
using static System.Diagnostics.FileVersionInfo;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using TalveVo.Properties;
using System.Management;



namespace TalveVo
{
    public partial class PhubApp
    {

    #region SC0 Configuration Tabs


        /// <summary>
        /// Copies 84 cells into ConfigSettingsPhub.Default: 3 device rows, 4 event collections and
        /// 7 positions per row. It then persists them with one Save. A cell whose converted text is
        /// null or empty is skipped, so the setting keeps the value it held before, whether loaded
        /// or assigned earlier. If a read or a conversion throws, Save is never reached. Any values
        /// assigned before the throw then exist only in memory on ConfigSettingsPhub.Default until
        /// some later Save writes them.
        /// </summary>
        internal void SaveConfigSettings()
        {
            // Blocks until the handle on mainConfigureForm is signalled, then resets it, so that
            // no other code waiting on the same handle runs while the settings are being written.
            // The Set at the end runs in a finally block, so a step that throws before it does not
            // leave later callers of WaitOne waiting indefinitely.
            mainConfigureForm.mutexObject.WaitOne();
            mainConfigureForm.mutexObject.Reset();
            try
            {

            // Every row uses the same position layout: 0 Enabled, 1 Light, 2 FlashSpeed, 3
            // Brightness, 4 Sound, 5 Volume, 6 RingMode. The lines run in the order 1, 3, 2, 4, 5,
            // 0, 6, but each line writes its own property, so that order has no effect. For
            // example, if headsetAttachedSettings[0][3] converts to an empty string,
            // HeadsetAttachedBrightness_Device0 is left unchanged while the other six attached
            // properties for device 0 are still written.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[0][1]))) { ConfigSettingsPhub.Default.HeadsetAttachedLight_Device0            = Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[0][1]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[0][3]))) { ConfigSettingsPhub.Default.HeadsetAttachedBrightness_Device0        = Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[0][3]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[0][2]))) { ConfigSettingsPhub.Default.HeadsetAttachedFlashSpeed_Device0        = Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[0][2]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[0][4]))) { ConfigSettingsPhub.Default.HeadsetAttachedSound_Device0              = Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[0][4]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[0][5]))) { ConfigSettingsPhub.Default.HeadsetAttachedVolume_Device0             = Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[0][5]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[0][0]))) { ConfigSettingsPhub.Default.HeadsetAttachedEnabled_Device0            = Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[0][0]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[0][6]))) { ConfigSettingsPhub.Default.HeadsetAttachedRingMode_Device0          = Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[0][6]); }

            // Incoming-call cells for device row 0 use the same seven-position layout as the
            // attached block. The ring-mode property here is spelled IncomingCallRingMode_Device0,
            // while the other six use the InComingCall prefix. A new line for this event must
            // match the exact property name on ConfigSettingsPhub.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][1]))) { ConfigSettingsPhub.Default.InComingCallLight_Device0                 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][1]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][3]))) { ConfigSettingsPhub.Default.InComingCallBrightness_Device0             = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][3]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][2]))) { ConfigSettingsPhub.Default.InComingCallFlashSpeed_Device0             = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][2]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][4]))) { ConfigSettingsPhub.Default.InComingCallSound_Device0                   = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][4]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][5]))) { ConfigSettingsPhub.Default.InComingCallVolume_Device0                  = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][5]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][0]))) { ConfigSettingsPhub.Default.InComingCallEnabled_Device0                 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][0]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][6]))) { ConfigSettingsPhub.Default.IncomingCallRingMode_Device0               = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][6]); }

            // On-call cells for device row 0 map to the OnCall properties with the same position
            // order as above.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][1]))) { ConfigSettingsPhub.Default.OnCallLight_Device0                     = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][1]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][3]))) { ConfigSettingsPhub.Default.OnCallBrightness_Device0                 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][3]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][2]))) { ConfigSettingsPhub.Default.OnCallFlashSpeed_Device0                 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][2]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][4]))) { ConfigSettingsPhub.Default.OnCallSound_Device0                       = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][4]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][5]))) { ConfigSettingsPhub.Default.OnCallVolume_Device0                      = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][5]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][0]))) { ConfigSettingsPhub.Default.OnCallEnabled_Device0                     = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][0]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][6]))) { ConfigSettingsPhub.Default.OnCallRingMode_Device0                   = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][6]); }

            // Headset-detached cells for device row 0 close the device 0 group. Each group of four
            // event blocks writes 28 properties in total.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[0][1]))) { ConfigSettingsPhub.Default.HeadsetDetachedLight_Device0            = Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[0][1]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[0][3]))) { ConfigSettingsPhub.Default.HeadsetDetachedBrightness_Device0        = Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[0][3]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[0][2]))) { ConfigSettingsPhub.Default.HeadsetDetachedFlashSpeed_Device0        = Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[0][2]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[0][4]))) { ConfigSettingsPhub.Default.HeadsetDetachedSound_Device0              = Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[0][4]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[0][5]))) { ConfigSettingsPhub.Default.HeadsetDetachedVolume_Device0             = Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[0][5]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[0][0]))) { ConfigSettingsPhub.Default.HeadsetDetachedEnabled_Device0            = Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[0][0]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[0][6]))) { ConfigSettingsPhub.Default.HeadsetDetachedRingMode_Device0          = Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[0][6]); }


            // Row 1 of every collection feeds the _Device1 properties. The four event blocks
            // repeat in the same order and with the same position mapping as device 0. Supporting
            // another device would take another 28-line group that reads the next row index, plus
            // settings properties with the matching suffix.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[1][1]))) { ConfigSettingsPhub.Default.HeadsetAttachedLight_Device1          = Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[1][1]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[1][3]))) { ConfigSettingsPhub.Default.HeadsetAttachedBrightness_Device1      = Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[1][3]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[1][2]))) { ConfigSettingsPhub.Default.HeadsetAttachedFlashSpeed_Device1      = Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[1][2]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[1][4]))) { ConfigSettingsPhub.Default.HeadsetAttachedSound_Device1            = Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[1][4]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[1][5]))) { ConfigSettingsPhub.Default.HeadsetAttachedVolume_Device1           = Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[1][5]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[1][0]))) { ConfigSettingsPhub.Default.HeadsetAttachedEnabled_Device1          = Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[1][0]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[1][6]))) { ConfigSettingsPhub.Default.HeadsetAttachedRingMode_Device1        = Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[1][6]); }

            // Incoming call for row 1. Again the ring-mode property uses the IncomingCall spelling
            // rather than InComingCall.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][1]))) { ConfigSettingsPhub.Default.InComingCallLight_Device1               = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][1]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][3]))) { ConfigSettingsPhub.Default.InComingCallBrightness_Device1           = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][3]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][2]))) { ConfigSettingsPhub.Default.InComingCallFlashSpeed_Device1           = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][2]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][4]))) { ConfigSettingsPhub.Default.InComingCallSound_Device1                 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][4]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][5]))) { ConfigSettingsPhub.Default.InComingCallVolume_Device1                = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][5]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][0]))) { ConfigSettingsPhub.Default.InComingCallEnabled_Device1               = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][0]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][6]))) { ConfigSettingsPhub.Default.IncomingCallRingMode_Device1             = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][6]); }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][1]))) { ConfigSettingsPhub.Default.OnCallLight_Device1                   = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][1]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][3]))) { ConfigSettingsPhub.Default.OnCallBrightness_Device1               = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][3]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][2]))) { ConfigSettingsPhub.Default.OnCallFlashSpeed_Device1               = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][2]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][4]))) { ConfigSettingsPhub.Default.OnCallSound_Device1                     = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][4]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][5]))) { ConfigSettingsPhub.Default.OnCallVolume_Device1                    = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][5]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][0]))) { ConfigSettingsPhub.Default.OnCallEnabled_Device1                   = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][0]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][6]))) { ConfigSettingsPhub.Default.OnCallRingMode_Device1                 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][6]); }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[1][1]))) { ConfigSettingsPhub.Default.HeadsetDetachedLight_Device1          = Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[1][1]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[1][3]))) { ConfigSettingsPhub.Default.HeadsetDetachedBrightness_Device1      = Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[1][3]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[1][2]))) { ConfigSettingsPhub.Default.HeadsetDetachedFlashSpeed_Device1      = Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[1][2]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[1][4]))) { ConfigSettingsPhub.Default.HeadsetDetachedSound_Device1            = Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[1][4]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[1][5]))) { ConfigSettingsPhub.Default.HeadsetDetachedVolume_Device1           = Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[1][5]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[1][0]))) { ConfigSettingsPhub.Default.HeadsetDetachedEnabled_Device1          = Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[1][0]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[1][6]))) { ConfigSettingsPhub.Default.HeadsetDetachedRingMode_Device1        = Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[1][6]); }


            // Row 2 feeds the _Device2 properties. This is the last row read, so values at any
            // higher row index in these collections are never saved by this method.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[2][1]))) { ConfigSettingsPhub.Default.HeadsetAttachedLight_Device2            = Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[2][1]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[2][3]))) { ConfigSettingsPhub.Default.HeadsetAttachedBrightness_Device2        = Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[2][3]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[2][2]))) { ConfigSettingsPhub.Default.HeadsetAttachedFlashSpeed_Device2        = Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[2][2]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[2][4]))) { ConfigSettingsPhub.Default.HeadsetAttachedSound_Device2              = Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[2][4]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[2][5]))) { ConfigSettingsPhub.Default.HeadsetAttachedVolume_Device2             = Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[2][5]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[2][0]))) { ConfigSettingsPhub.Default.HeadsetAttachedEnabled_Device2            = Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[2][0]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[2][6]))) { ConfigSettingsPhub.Default.HeadsetAttachedRingMode_Device2          = Localization.GetEnUsStringFromLocalizedString(headsetAttachedSettings[2][6]); }

            // Incoming call for row 2, with the same position mapping and the same ring-mode
            // spelling difference as the earlier rows.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][1]))) { ConfigSettingsPhub.Default.InComingCallLight_Device2                 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][1]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][3]))) { ConfigSettingsPhub.Default.InComingCallBrightness_Device2             = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][3]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][2]))) { ConfigSettingsPhub.Default.InComingCallFlashSpeed_Device2             = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][2]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][4]))) { ConfigSettingsPhub.Default.InComingCallSound_Device2                   = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][4]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][5]))) { ConfigSettingsPhub.Default.InComingCallVolume_Device2                  = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][5]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][0]))) { ConfigSettingsPhub.Default.InComingCallEnabled_Device2                 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][0]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][6]))) { ConfigSettingsPhub.Default.IncomingCallRingMode_Device2               = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][6]); }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][1]))) { ConfigSettingsPhub.Default.OnCallLight_Device2                     = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][1]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][3]))) { ConfigSettingsPhub.Default.OnCallBrightness_Device2                 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][3]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][2]))) { ConfigSettingsPhub.Default.OnCallFlashSpeed_Device2                 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][2]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][4]))) { ConfigSettingsPhub.Default.OnCallSound_Device2                       = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][4]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][5]))) { ConfigSettingsPhub.Default.OnCallVolume_Device2                      = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][5]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][0]))) { ConfigSettingsPhub.Default.OnCallEnabled_Device2                     = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][0]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][6]))) { ConfigSettingsPhub.Default.OnCallRingMode_Device2                   = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][6]); }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[2][1]))) { ConfigSettingsPhub.Default.HeadsetDetachedLight_Device2            = Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[2][1]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[2][3]))) { ConfigSettingsPhub.Default.HeadsetDetachedBrightness_Device2        = Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[2][3]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[2][2]))) { ConfigSettingsPhub.Default.HeadsetDetachedFlashSpeed_Device2        = Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[2][2]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[2][4]))) { ConfigSettingsPhub.Default.HeadsetDetachedSound_Device2              = Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[2][4]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[2][5]))) { ConfigSettingsPhub.Default.HeadsetDetachedVolume_Device2             = Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[2][5]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[2][0]))) { ConfigSettingsPhub.Default.HeadsetDetachedEnabled_Device2            = Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[2][0]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[2][6]))) { ConfigSettingsPhub.Default.HeadsetDetachedRingMode_Device2          = Localization.GetEnUsStringFromLocalizedString(headsetDetachedSettings[2][6]); }


            // Save writes the whole in-memory state of ConfigSettingsPhub.Default, including
            // properties this method did not assign. It runs before the handle is set again, so
            // code blocked on WaitOne resumes only after the write has finished.
            ConfigSettingsPhub.Default.Save();

            }
            finally
            {
            // Signals the handle again so that waiting callers can continue, also when a step
            // above has thrown.
            mainConfigureForm.mutexObject.Set();
            }
        }


        /// <summary>
        /// Enabling depends on bManageDeviceIndependentlyInPhonesForm, while DisableSettingsGrid
        /// below disables without any check. So after a disable, this call restores the grid only
        /// when that flag is true; otherwise dataGridView2 stays disabled.
        /// </summary>
        internal void EnableSettingsGrid()
        {
            // When the flag is false, nothing is assigned, so the grid keeps whatever Enabled
            // state it had, whether true or false.
            if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm) dataGridView2.Enabled = true;
        }
        internal void DisableSettingsGrid()
        {
            // Disabling is unconditional, so this call works whatever the state of the per-device
            // management flag.
            dataGridView2.Enabled = false;
        }


        //log Norsafen Headset Events
        private void LogHeadsetEvent(Interop.Norsafen.COMDeviceListenerEventArgs e)
        {
            // The event is written only to the console, not through WriteLog as call events are.
            // The line starts with the event type name followed by a colon and a space.
            Console.Write(e.DeviceEventType.ToString() + ": ");
            // Only a headset state change appends its HeadsetStateChange value. For every other
            // event type, the line ends straight after the colon.
            if (e.DeviceEventType == Interop.Norsafen.COMDeviceEventType.DeviceEventType_HeadsetStateChanged)
                Console.Write(e.HeadsetStateChange);
            // Ends the line in both cases, so each event takes exactly one console line.
            Console.WriteLine();
        }

        //log Norsafen Call Events
        private void LogCallEvent(Interop.Norsafen.COMCallEventArgs e)
        {
            // The same text goes to the console and to WriteLog. For example, a call whose Id
            // prints as 5 and whose state is CallState_CallRinging gives "Call: 5 State:
            // CallState_CallRinging".
            System.Console.WriteLine("Call: " + e.call.Id.ToString() + " State: " + e.CallState.ToString());
            this.WriteLog("Call: " + e.call.Id.ToString() + " State: " + e.CallState.ToString());

            // Desk and mobile ringing are treated the same way. The return stops the in-progress
            // and terminated checks below from also running for this event.
            if (e.CallState == Interop.Norsafen.CallState.CallState_CallRinging || e.CallState == Interop.Norsafen.CallState.CallState_MobileCallRinging)
            {
                System.Console.WriteLine("RINGING");
                this.WriteLog("RINGING");
                // The literal assigned here matches the word logged just above, so the log and the
                // stored status agree for ringing events.
                뻾뽓 = "RINGING";
                UpdateStatus();
                return;
            }

            // Desk and mobile calls in progress both set the status to "LIVECALL" and return
            // before the terminated checks.
            if (e.CallState == Interop.Norsafen.CallState.CallState_CallInProgress || e.CallState == Interop.Norsafen.CallState.CallState_MobileCallInProgress)
            {
                System.Console.WriteLine("LIVECALL");
                this.WriteLog("LIVECALL");
                뻾뽓 = "LIVECALL";
                UpdateStatus();
                return;
            }

            // Ended, mobile-ended and idle states all take this path. Any call state not named in
            // these three checks is only logged, with no status change and no integration refresh.
            if (e.CallState == Interop.Norsafen.CallState.CallState_CallEnded || e.CallState == Interop.Norsafen.CallState.CallState_MobileCallEnded || e.CallState == Interop.Norsafen.CallState.CallState_CallIdle)
            {
                System.Console.WriteLine("TERMINATED STATE: " + e.CallState.ToString());
                this.WriteLog("TERMINATED STATE: " + e.CallState.ToString());
                // Unlike the two branches above, the status here is taken from 뻾뼓 rather than from
                // a literal. UpdateStatus is then called with that value already in place.
                뻾뽓 = 뻾뼓;
                UpdateStatus();

                // After the status update, the integration objects on mainConfigureForm are called
                // in a fixed order: skypeApp, exchangeApp, broadsoftApp, teamsApp, zoomApp,
                // ringCentralApp, genesysApp and flowApp. These calls run only on this terminated
                // path, never after ringing or live-call events. There is no try block here, so an
                // exception from one call skips every call after it.
                mainConfigureForm.skypeApp.UpdateDeviceStatus();

                // The exchangeApp call comes second in the sequence, after skypeApp and before
                // broadsoftApp.
                mainConfigureForm.exchangeApp.뽐();

                // The broadsoftApp call runs third, after the exchangeApp call has returned.
                mainConfigureForm.broadsoftApp.ResetRow2Option();

                // The teamsApp and zoomApp calls follow each other directly, teams first and zoom
                // second.
                mainConfigureForm.teamsApp.fnDisplayAvailableTabsInGUI();
                mainConfigureForm.zoomApp.Resume();

                // The ringCentralApp call runs seventh, before the genesysApp call.
                mainConfigureForm.ringCentralApp.sendStatusColorCommands();

                // The genesysApp call comes just before flowApp, which ends the sequence.
                mainConfigureForm.genesysApp.뻾();

                // flowApp is the last integration called. Once it returns, the handler ends
                // without further status changes.
                mainConfigureForm.flowApp.UpdateDeviceStatus();
            }
        }
    #endregion SC0 Configuration Tabs


    }


}
