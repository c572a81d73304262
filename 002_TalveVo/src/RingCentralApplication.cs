/*
 * Copies the alert choices for three devices out of five tables indexed as [device][field]
 * (Device_ComboBoxString, OnCallComboBox, AvailableComboBox, BusyComboBox and DNDComboBox) into
 * the matching ConfigSettingsRng.Default properties, then saves them. Every entry passes through
 * Localization.GetEnUsStringFromLocalizedString, and a property is assigned only when that call
 * returns a non-empty string. Field indices mean the same in every table: 0 enabled, 1 light, 2
 * flash speed, 3 brightness, 4 sound, 5 volume, 6 ring mode. The copy and the save run while
 * mainConfigureForm.mutexObject is closed, so code that waits on that handle is held back until
 * they finish or fail.
 */
using TalveVo.Properties;
using RingCentral;
using System.CodeDom;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Media;
using System.Web;
using System.Windows.Forms;
using static System.Net.Mime.MediaTypeNames;
using Image = System.Drawing.Image;

namespace TalveVo
{
    public partial class RingCentralApp
    {

        /// <summary>
        /// This method calls the main configuration form to save out the menu configuration parameters.
        /// </summary>
        internal void SaveAllSettingsNow()
        {
            //Blynclight normal call
            //Device 0

            mainConfigureForm.mutexObject.WaitOne();
            // WaitOne lets this thread pass once the handle is signalled. Reset then closes it
            // again, so other callers of WaitOne on the same handle block until the Set in the
            // finally block below.
            mainConfigureForm.mutexObject.Reset();
            // The try covers every lookup, every index and the Save call. Because of this, the
            // finally block reopens the handle whatever fails, and the exception still reaches the
            // caller after that.
            try
            {


            // Index 1 of a row is the light choice. Under the null-or-empty test, a lookup that
            // returns nothing leaves the stored setting as it was rather than blanking it.
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[0][1])) == false))
            {
                // Example: when Device_ComboBoxString[0][1] yields a non-empty string, that string
                // becomes InComingCallLight_Device0. The lookup is called again for the assignment
                // instead of reusing the result from the test.
                ConfigSettingsRng.Default.InComingCallLight_Device0 = Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[0][1]);
            }
            // Index 3 is brightness. Fields are handled in the order 1, 3, 2, 4, 5, 0, 6, and each
            // goes to its own property, so this order does not change what is stored.
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[0][3])) == false))
            {
                // Brightness is kept as the returned string. Nothing here parses it or checks a
                // range, so any non-empty text is stored as it is.
                ConfigSettingsRng.Default.InComingCallBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[0][3]);
            }
            // Index 2 is the flash speed for the incoming-call state.
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[0][2])) == false))
            {
                ConfigSettingsRng.Default.InComingCallFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[0][2]);
            }
            // Index 4 is the sound choice, and index 5 below gives its volume.
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[0][4])) == false))
            {
                ConfigSettingsRng.Default.InComingCallSound_Device0 = Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[0][4]);
            }
            // Volume, like brightness, stays a string and gets no range check here.
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[0][5])) == false))
            {
                ConfigSettingsRng.Default.InComingCallVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[0][5]);
            }
            // Index 0 is the enabled value. It comes after the light and sound fields but is just
            // another string property, so a disabled value here does not stop the other fields
            // from being saved.
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[0][0])) == false))
            {
                ConfigSettingsRng.Default.InComingCallEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[0][0]);
            }
            // Index 6 is the ring mode, the last of the seven fields of the incoming-call group
            // for device 0.
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[0][6])) == false))
            {
                // This property is spelled IncomingCallRingMode_Device0, with a lower-case c,
                // unlike the InComingCall properties above. A search for the incoming-call
                // settings needs both spellings.
                ConfigSettingsRng.Default.IncomingCallRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[0][6]);
            }

            //
            // On call counts as when dialing out.
            //
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[0][1])) == false))
            {
                // The on-call group reads OnCallComboBox row 0 with the same field indices, so
                // OnCallComboBox[0][1] feeds OnCallLight_Device0.
                ConfigSettingsRng.Default.OnCallLight_Device0 = Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[0][1]);
            }
            // Brightness again sits at index 3 and flash speed at index 2, as in the incoming-call
            // group.
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[0][3])) == false))
            {
                ConfigSettingsRng.Default.OnCallBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[0][3]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[0][2])) == false))
            {
                ConfigSettingsRng.Default.OnCallFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[0][2]);
            }
            // Sound and volume for the on-call state come from indices 4 and 5.
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[0][4])) == false))
            {
                ConfigSettingsRng.Default.OnCallSound_Device0 = Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[0][4]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[0][5])) == false))
            {
                ConfigSettingsRng.Default.OnCallVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[0][5]);
            }
            // An empty result for index 0 keeps the earlier OnCallEnabled_Device0 value, as with
            // every other field.
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[0][0])) == false))
            {
                ConfigSettingsRng.Default.OnCallEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[0][0]);
            }
            // On-call ring mode; the OnCall properties use one spelling throughout.
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[0][6])) == false))
            {
                ConfigSettingsRng.Default.OnCallRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[0][6]);
            }


            //
            // When the call ends, light returns to Available
            //
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[0][1])) == false))
            {
                // The available group reads AvailableComboBox row 0. These are the values the
                // comment above links to the end of a call.
                ConfigSettingsRng.Default.AvailableLight_Device0 = Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[0][1]);
            }
            // Indices 3 and 2 give brightness and flash speed for the available state.
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[0][3])) == false))
            {
                ConfigSettingsRng.Default.AvailableBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[0][3]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[0][2])) == false))
            {
                ConfigSettingsRng.Default.AvailableFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[0][2]);
            }
            // Sound for the available state; a non-empty result replaces the earlier
            // AvailableSound_Device0.
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[0][4])) == false))
            {
                ConfigSettingsRng.Default.AvailableSound_Device0 = Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[0][4]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[0][5])) == false))
            {
                ConfigSettingsRng.Default.AvailableVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[0][5]);
            }
            // Enabled flag for the available state, taken from index 0.
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[0][0])) == false))
            {
                ConfigSettingsRng.Default.AvailableEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[0][0]);
            }
            // Ring mode for the available state closes this group.
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[0][6])) == false))
            {
                ConfigSettingsRng.Default.AvailableRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[0][6]);
            }

            //
            // Odin Busy
            //
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(BusyComboBox[0][1])) == false))
            {
                // The busy group reads BusyComboBox row 0, where index 1 is the light.
                ConfigSettingsRng.Default.BusyLight_Device0 = Localization.GetEnUsStringFromLocalizedString(BusyComboBox[0][1]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(BusyComboBox[0][3])) == false))
            {
                ConfigSettingsRng.Default.BusyBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(BusyComboBox[0][3]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(BusyComboBox[0][2])) == false))
            {
                ConfigSettingsRng.Default.BusyFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(BusyComboBox[0][2]);
            }
            // Index 4 gives the busy sound and index 5 its volume.
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(BusyComboBox[0][4])) == false))
            {
                ConfigSettingsRng.Default.BusySound_Device0 = Localization.GetEnUsStringFromLocalizedString(BusyComboBox[0][4]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(BusyComboBox[0][5])) == false))
            {
                ConfigSettingsRng.Default.BusyVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(BusyComboBox[0][5]);
            }
            // Busy enabled flag from index 0; the busy ring mode follows from index 6.
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(BusyComboBox[0][0])) == false))
            {
                ConfigSettingsRng.Default.BusyEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(BusyComboBox[0][0]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(BusyComboBox[0][6])) == false))
            {
                ConfigSettingsRng.Default.BusyRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(BusyComboBox[0][6]);
            }

            //
            // Do Not Disturb
            //
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(DNDComboBox[0][1])) == false))
            {
                // Do Not Disturb reads DNDComboBox row 0. When this group ends, all 35 device-0
                // fields (five groups of seven) have been checked.
                ConfigSettingsRng.Default.DNDLight_Device0 = Localization.GetEnUsStringFromLocalizedString(DNDComboBox[0][1]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(DNDComboBox[0][3])) == false))
            {
                ConfigSettingsRng.Default.DNDBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(DNDComboBox[0][3]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(DNDComboBox[0][2])) == false))
            {
                ConfigSettingsRng.Default.DNDFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(DNDComboBox[0][2]);
            }
            // DND sound and volume come from indices 4 and 5.
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(DNDComboBox[0][4])) == false))
            {
                ConfigSettingsRng.Default.DNDSound_Device0 = Localization.GetEnUsStringFromLocalizedString(DNDComboBox[0][4]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(DNDComboBox[0][5])) == false))
            {
                ConfigSettingsRng.Default.DNDVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(DNDComboBox[0][5]);
            }
            // DND enabled flag from index 0, then the ring mode from index 6.
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(DNDComboBox[0][0])) == false))
            {
                ConfigSettingsRng.Default.DNDEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(DNDComboBox[0][0]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(DNDComboBox[0][6])) == false))
            {
                ConfigSettingsRng.Default.DNDRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(DNDComboBox[0][6]);
            }





            //Blynclight normal call
            //Device 1

            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[1][1])) == false))
            {
                // Device 1 repeats the device-0 pattern, with row index 1 in every table and
                // properties ending in _Device1. Each table needs a row 1 with seven entries here.
                // A missing row or entry throws before Save, and the finally block still reopens
                // the handle.
                ConfigSettingsRng.Default.InComingCallLight_Device1 = Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[1][1]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[1][3])) == false))
            {
                // Device 1 brightness comes from index 3 of its row, as for device 0.
                ConfigSettingsRng.Default.InComingCallBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[1][3]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[1][2])) == false))
            {
                ConfigSettingsRng.Default.InComingCallFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[1][2]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[1][4])) == false))
            {
                // Sound for device 1 is stored apart from device 0, so each device keeps its own
                // choice.
                ConfigSettingsRng.Default.InComingCallSound_Device1 = Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[1][4]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[1][5])) == false))
            {
                ConfigSettingsRng.Default.InComingCallVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[1][5]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[1][0])) == false))
            {
                // Enabled flag for device 1, index 0.
                ConfigSettingsRng.Default.InComingCallEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[1][0]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[1][6])) == false))
            {
                // Same lower-case spelling here: IncomingCallRingMode_Device1.
                ConfigSettingsRng.Default.IncomingCallRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[1][6]);
            }

            //
            // On call counts as when dialing out.
            //
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[1][1])) == false))
            {
                // On-call group for device 1, read from OnCallComboBox row 1.
                ConfigSettingsRng.Default.OnCallLight_Device1 = Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[1][1]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[1][3])) == false))
            {
                ConfigSettingsRng.Default.OnCallBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[1][3]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[1][2])) == false))
            {
                ConfigSettingsRng.Default.OnCallFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[1][2]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[1][4])) == false))
            {
                // On-call sound for device 1; an empty lookup keeps the previous value.
                ConfigSettingsRng.Default.OnCallSound_Device1 = Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[1][4]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[1][5])) == false))
            {
                ConfigSettingsRng.Default.OnCallVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[1][5]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[1][0])) == false))
            {
                // On-call enabled flag for device 1.
                ConfigSettingsRng.Default.OnCallEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[1][0]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[1][6])) == false))
            {
                ConfigSettingsRng.Default.OnCallRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[1][6]);
            }


            //
            // When the call ends, light returns to Available
            //
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[1][1])) == false))
            {
                // Available group for device 1, read from AvailableComboBox row 1.
                ConfigSettingsRng.Default.AvailableLight_Device1 = Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[1][1]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[1][3])) == false))
            {
                ConfigSettingsRng.Default.AvailableBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[1][3]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[1][2])) == false))
            {
                ConfigSettingsRng.Default.AvailableFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[1][2]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[1][4])) == false))
            {
                // Available sound for device 1, from index 4.
                ConfigSettingsRng.Default.AvailableSound_Device1 = Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[1][4]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[1][5])) == false))
            {
                ConfigSettingsRng.Default.AvailableVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[1][5]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[1][0])) == false))
            {
                // Available enabled flag for device 1.
                ConfigSettingsRng.Default.AvailableEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[1][0]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[1][6])) == false))
            {
                ConfigSettingsRng.Default.AvailableRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[1][6]);
            }

            //
            // Odin Busy
            //
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(BusyComboBox[1][1])) == false))
            {
                // Busy group for device 1, read from BusyComboBox row 1.
                ConfigSettingsRng.Default.BusyLight_Device1 = Localization.GetEnUsStringFromLocalizedString(BusyComboBox[1][1]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(BusyComboBox[1][3])) == false))
            {
                ConfigSettingsRng.Default.BusyBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(BusyComboBox[1][3]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(BusyComboBox[1][2])) == false))
            {
                ConfigSettingsRng.Default.BusyFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(BusyComboBox[1][2]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(BusyComboBox[1][4])) == false))
            {
                // Busy sound for device 1 comes from index 4; its volume from index 5 follows.
                ConfigSettingsRng.Default.BusySound_Device1 = Localization.GetEnUsStringFromLocalizedString(BusyComboBox[1][4]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(BusyComboBox[1][5])) == false))
            {
                ConfigSettingsRng.Default.BusyVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(BusyComboBox[1][5]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(BusyComboBox[1][0])) == false))
            {
                // Busy enabled flag for device 1.
                ConfigSettingsRng.Default.BusyEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(BusyComboBox[1][0]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(BusyComboBox[1][6])) == false))
            {
                ConfigSettingsRng.Default.BusyRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(BusyComboBox[1][6]);
            }

            //
            // Do Not Disturb
            //
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(DNDComboBox[1][1])) == false))
            {
                // Do Not Disturb group for device 1, read from DNDComboBox row 1. This group holds
                // the last of device 1's 35 fields.
                ConfigSettingsRng.Default.DNDLight_Device1 = Localization.GetEnUsStringFromLocalizedString(DNDComboBox[1][1]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(DNDComboBox[1][3])) == false))
            {
                ConfigSettingsRng.Default.DNDBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(DNDComboBox[1][3]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(DNDComboBox[1][2])) == false))
            {
                ConfigSettingsRng.Default.DNDFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(DNDComboBox[1][2]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(DNDComboBox[1][4])) == false))
            {
                // DND sound for device 1.
                ConfigSettingsRng.Default.DNDSound_Device1 = Localization.GetEnUsStringFromLocalizedString(DNDComboBox[1][4]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(DNDComboBox[1][5])) == false))
            {
                ConfigSettingsRng.Default.DNDVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(DNDComboBox[1][5]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(DNDComboBox[1][0])) == false))
            {
                // DND enabled flag for device 1.
                ConfigSettingsRng.Default.DNDEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(DNDComboBox[1][0]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(DNDComboBox[1][6])) == false))
            {
                ConfigSettingsRng.Default.DNDRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(DNDComboBox[1][6]);
            }


            //Blynclight normal call
            //Device 2

            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[2][1])) == false))
            {
                // Device 2 is the last device handled. It uses row index 2 and properties ending
                // in _Device2, so each table must hold at least three rows. No loop is used, so
                // adding a device means adding another full block like this one.
                ConfigSettingsRng.Default.InComingCallLight_Device2 = Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[2][1]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[2][3])) == false))
            {
                ConfigSettingsRng.Default.InComingCallBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[2][3]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[2][2])) == false))
            {
                ConfigSettingsRng.Default.InComingCallFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[2][2]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[2][4])) == false))
            {
                // Incoming-call sound for device 2.
                ConfigSettingsRng.Default.InComingCallSound_Device2 = Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[2][4]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[2][5])) == false))
            {
                ConfigSettingsRng.Default.InComingCallVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[2][5]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[2][0])) == false))
            {
                // Incoming-call enabled flag for device 2, index 0.
                ConfigSettingsRng.Default.InComingCallEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[2][0]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[2][6])) == false))
            {
                // Ring mode for device 2 keeps the IncomingCallRingMode spelling.
                ConfigSettingsRng.Default.IncomingCallRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(Device_ComboBoxString[2][6]);
            }

            //
            // On call counts as when dialing out.
            //
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[2][1])) == false))
            {
                // On-call group for device 2, read from OnCallComboBox row 2.
                ConfigSettingsRng.Default.OnCallLight_Device2 = Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[2][1]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[2][3])) == false))
            {
                ConfigSettingsRng.Default.OnCallBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[2][3]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[2][2])) == false))
            {
                ConfigSettingsRng.Default.OnCallFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[2][2]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[2][4])) == false))
            {
                // On-call sound for device 2.
                ConfigSettingsRng.Default.OnCallSound_Device2 = Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[2][4]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[2][5])) == false))
            {
                ConfigSettingsRng.Default.OnCallVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[2][5]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[2][0])) == false))
            {
                ConfigSettingsRng.Default.OnCallEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[2][0]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[2][6])) == false))
            {
                ConfigSettingsRng.Default.OnCallRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(OnCallComboBox[2][6]);
            }


            //
            // When the call ends, light returns to Available
            //
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[2][1])) == false))
            {
                // Available group for device 2, read from AvailableComboBox row 2.
                ConfigSettingsRng.Default.AvailableLight_Device2 = Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[2][1]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[2][3])) == false))
            {
                ConfigSettingsRng.Default.AvailableBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[2][3]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[2][2])) == false))
            {
                ConfigSettingsRng.Default.AvailableFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[2][2]);
            }

            // Sound and volume for the available state of device 2 come from indices 4 and 5.
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[2][4])) == false))
            {
                ConfigSettingsRng.Default.AvailableSound_Device2 = Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[2][4]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[2][5])) == false))
            {
                ConfigSettingsRng.Default.AvailableVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[2][5]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[2][0])) == false))
            {
                // Available enabled flag for device 2.
                ConfigSettingsRng.Default.AvailableEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[2][0]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[2][6])) == false))
            {
                ConfigSettingsRng.Default.AvailableRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(AvailableComboBox[2][6]);
            }

            //
            // Odin Busy
            //
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(BusyComboBox[2][1])) == false))
            {
                // Busy group for device 2, read from BusyComboBox row 2.
                ConfigSettingsRng.Default.BusyLight_Device2 = Localization.GetEnUsStringFromLocalizedString(BusyComboBox[2][1]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(BusyComboBox[2][3])) == false))
            {
                ConfigSettingsRng.Default.BusyBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(BusyComboBox[2][3]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(BusyComboBox[2][2])) == false))
            {
                ConfigSettingsRng.Default.BusyFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(BusyComboBox[2][2]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(BusyComboBox[2][4])) == false))
            {
                // Busy sound for device 2.
                ConfigSettingsRng.Default.BusySound_Device2 = Localization.GetEnUsStringFromLocalizedString(BusyComboBox[2][4]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(BusyComboBox[2][5])) == false))
            {
                ConfigSettingsRng.Default.BusyVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(BusyComboBox[2][5]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(BusyComboBox[2][0])) == false))
            {
                ConfigSettingsRng.Default.BusyEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(BusyComboBox[2][0]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(BusyComboBox[2][6])) == false))
            {
                ConfigSettingsRng.Default.BusyRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(BusyComboBox[2][6]);
            }

            //
            // Do Not Disturb
            //
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(DNDComboBox[2][1])) == false))
            {
                // Do Not Disturb group for device 2, read from DNDComboBox row 2. It is the last
                // of the fifteen groups (three devices by five states).
                ConfigSettingsRng.Default.DNDLight_Device2 = Localization.GetEnUsStringFromLocalizedString(DNDComboBox[2][1]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(DNDComboBox[2][3])) == false))
            {
                ConfigSettingsRng.Default.DNDBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(DNDComboBox[2][3]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(DNDComboBox[2][2])) == false))
            {
                ConfigSettingsRng.Default.DNDFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(DNDComboBox[2][2]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(DNDComboBox[2][4])) == false))
            {
                // DND sound for device 2.
                ConfigSettingsRng.Default.DNDSound_Device2 = Localization.GetEnUsStringFromLocalizedString(DNDComboBox[2][4]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(DNDComboBox[2][5])) == false))
            {
                ConfigSettingsRng.Default.DNDVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(DNDComboBox[2][5]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(DNDComboBox[2][0])) == false))
            {
                ConfigSettingsRng.Default.DNDEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(DNDComboBox[2][0]);
            }
            if ((string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(DNDComboBox[2][6])) == false))
            {
                // This is the last assignment. After it, all 105 fields (three devices by five
                // groups by seven fields) have been checked.
                ConfigSettingsRng.Default.DNDRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(DNDComboBox[2][6]);
            }


            // The assignments above only change ConfigSettingsRng.Default, and this call is where
            // the method writes them out. It runs even when every lookup came back empty. An
            // exception before this point skips it, so any values already assigned stay on the
            // object without being saved by this call.
            ConfigSettingsRng.Default.Save();

            }
            finally
            {
            // Reopen the gate closed at the start, releasing anyone waiting for the save to
            // finish, or after a failure above. This must stay the last step, after Save(), so
            // waiters only go on once the file is written or the save has failed.
            mainConfigureForm.mutexObject.Set();
            }
        }
    }
}
