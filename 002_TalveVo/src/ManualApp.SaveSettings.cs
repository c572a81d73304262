/*
 * Copies per-device status settings from this partial class into ConfigSettingsManual.Default and
 * then saves them with a single Save call. Five status collections (on-call, available, away, busy
 * and DND) are read as [device][field], with device indices 0 to 2 and field indices 0 to 10. Each
 * entry is passed through Localization.GetEnUsStringFromLocalizedString and written to the
 * property named for that status, field and device, but only when the returned text is neither
 * null nor empty. manualUserStatus is copied as it stands, without that call. All writes and the
 * Save sit between a WaitOne/Reset pair on mainConfigureForm.mutexObject and a Set in the finally
 * block, so a thread that calls WaitOne on the same event after the Reset blocks until this method
 * ends.
 */
using System.Drawing;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class ManualApp
    {
        /// <summary>
        /// Copies the status-light values handed over by the manual app into
        /// ConfigSettingsManual.Default and saves them. The whole copy and save runs while this
        /// method holds mutexObject. WaitOne has no timeout, so the calling thread blocks
        /// until whoever holds the event calls Set.
        /// </summary>
        internal void ApplyManualSettings()
        {
            // apply config settings if any were given by manual app
            mainConfigureForm.mutexObject.WaitOne();
            // Reset puts the event back into the non-signalled state right after WaitOne returns.
            // Without this call, an event that stays signalled after WaitOne would let further
            // WaitOne callers run while the settings below are half-written.
            mainConfigureForm.mutexObject.Reset();
            // The try begins only after the event has been taken and closed, so the Set in finally
            // pairs with this WaitOne/Reset. An exception thrown by WaitOne or Reset never reaches
            // that Set.
            try
            {

            // A null or empty manualUserStatus leaves CurrentUserStatus holding its earlier value.
            // For example, "" skips the assignment and the previous status is saved again
            // unchanged.
            if (!string.IsNullOrEmpty(manualUserStatus))
            {
                // Unlike every value below, this one is stored exactly as held in
                // manualUserStatus, without going through the Localization call.
                Properties.ConfigSettingsManual.Default.CurrentUserStatus = manualUserStatus;
            }

            // Every block below follows one pattern. It calls GetEnUsStringFromLocalizedString on
            // the entry, skips the entry when the result is null or empty, and otherwise makes the
            // call a second time and assigns that result. The inner index picks the field: 0
            // Enabled, 1 Light, 2 FlashSpeed, 3 Brightness, 4 Sound, 5 Volume, 6 RingMode, 7
            // LightRgb, 8 NameDisplayText, 9 NameDisplayFont, 10 NameDisplayFontSize. So
            // onCallSettings[0][1] feeds OnCallLight_Device0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][1])))
            {
                // A skipped field keeps whatever the property held before. A partly filled entry
                // therefore updates only its non-empty fields and never blanks the others.
                Properties.ConfigSettingsManual.Default.OnCallLight_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][1]);
            }

            // Index 3 holds brightness, yet it is handled before index 2. The blocks follow
            // property order rather than index order, which matters only for how many properties
            // have been written when an access throws.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][3])))
            {
                // The brightness is stored as text. No range or number format is checked here, so
                // any non-empty returned string is accepted.
                Properties.ConfigSettingsManual.Default.OnCallBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][3]);
            }

            // Index 2 is the flash speed for device 0 in the on-call status.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][2])))
            {
                // Like brightness, the flash speed is written as a string with no parsing or
                // bounds check at this point.
                Properties.ConfigSettingsManual.Default.OnCallFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][2]);
            }

            // Index 4 carries the sound choice.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][4])))
            {
                // An empty sound entry leaves OnCallSound_Device0 at its earlier value rather than
                // clearing it, so sound cannot be switched off here by sending "".
                Properties.ConfigSettingsManual.Default.OnCallSound_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][4]);
            }

            // Index 5 is the volume. As with the other fields, the value is only a string here.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][5])))
            {
                Properties.ConfigSettingsManual.Default.OnCallVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][5]);
            }

            // The enabled flag sits at index 0 but is handled sixth, after volume.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][0])))
            {
                // The flag is stored as text, not as a bool, so whatever string the Localization
                // call returns becomes the setting.
                Properties.ConfigSettingsManual.Default.OnCallEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][0]);
            }

            // Index 6 is the ring mode.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][6])))
            {
                Properties.ConfigSettingsManual.Default.OnCallRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][6]);
            }

            // Index 7 is the light colour value. It closes the eight light and sound fields for
            // on-call on device 0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][7])))
            {
                // No colour format is checked here; any non-empty string is stored as the colour.
                Properties.ConfigSettingsManual.Default.OnCallLightRgb_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][7]);
            }

            // The available status repeats the same eight field indices for device 0, reading
            // availableSettings instead of onCallSettings. availableSettings[0] must hold at least
            // eleven entries, because index 10 is read later. A shorter or null collection throws
            // before Save is reached.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][1])))
            {
                // Index 1 of the available entry becomes the device 0 light.
                Properties.ConfigSettingsManual.Default.AvailableLight_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][1]);
            }

            // Brightness again comes from index 3, ahead of flash speed at index 2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][3])))
            {
                Properties.ConfigSettingsManual.Default.AvailableBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][3]);
            }

            // Flash speed for available, device 0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][2])))
            {
                Properties.ConfigSettingsManual.Default.AvailableFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][2]);
            }

            // Sound, index 4.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][4])))
            {
                Properties.ConfigSettingsManual.Default.AvailableSound_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][4]);
            }

            // Volume, index 5.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][5])))
            {
                Properties.ConfigSettingsManual.Default.AvailableVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][5]);
            }

            // Enabled flag from index 0, written after volume as in the on-call block.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][0])))
            {
                Properties.ConfigSettingsManual.Default.AvailableEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][0]);
            }

            // Ring mode, index 6.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][6])))
            {
                Properties.ConfigSettingsManual.Default.AvailableRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][6]);
            }

            // Colour text from index 7.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][7])))
            {
                Properties.ConfigSettingsManual.Default.AvailableLightRgb_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][7]);
            }

            // The away status for device 0 uses the same layout. For example, awaySettings[0][1]
            // goes to AwayLight_Device0 and awaySettings[0][7] goes to AwayLightRgb_Device0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][1])))
            {
                Properties.ConfigSettingsManual.Default.AwayLight_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][1]);
            }

            // Brightness, index 3.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][3])))
            {
                Properties.ConfigSettingsManual.Default.AwayBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][3]);
            }

            // Flash speed, index 2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][2])))
            {
                Properties.ConfigSettingsManual.Default.AwayFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][2]);
            }

            // Sound, index 4; an empty result keeps the earlier away sound.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][4])))
            {
                Properties.ConfigSettingsManual.Default.AwaySound_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][4]);
            }

            // Volume, index 5.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][5])))
            {
                Properties.ConfigSettingsManual.Default.AwayVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][5]);
            }

            // Enabled flag, index 0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][0])))
            {
                Properties.ConfigSettingsManual.Default.AwayEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][0]);
            }

            // Ring mode, index 6.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][6])))
            {
                Properties.ConfigSettingsManual.Default.AwayRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][6]);
            }

            // Colour, index 7. After this block all eight away light and sound fields for device 0
            // have been considered.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][7])))
            {
                Properties.ConfigSettingsManual.Default.AwayLightRgb_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][7]);
            }

            // The busy status for device 0 starts here. busySettings[0] needs at least eleven
            // entries, as with the other statuses.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][1])))
            {
                Properties.ConfigSettingsManual.Default.BusyLight_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][1]);
            }

            // Brightness, index 3.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][3])))
            {
                Properties.ConfigSettingsManual.Default.BusyBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][3]);
            }

            // Flash speed, index 2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][2])))
            {
                Properties.ConfigSettingsManual.Default.BusyFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][2]);
            }

            // Sound, index 4.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][4])))
            {
                Properties.ConfigSettingsManual.Default.BusySound_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][4]);
            }

            // Volume, index 5.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][5])))
            {
                Properties.ConfigSettingsManual.Default.BusyVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][5]);
            }

            // Enabled flag, index 0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][0])))
            {
                Properties.ConfigSettingsManual.Default.BusyEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][0]);
            }

            // Ring mode, index 6.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][6])))
            {
                Properties.ConfigSettingsManual.Default.BusyRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][6]);
            }

            // Colour, index 7.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][7])))
            {
                Properties.ConfigSettingsManual.Default.BusyLightRgb_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][7]);
            }

            // DND is the fifth and last status for device 0's light and sound fields. The property
            // prefix is DND while the source collection is dndSettings.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][1])))
            {
                Properties.ConfigSettingsManual.Default.DNDLight_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][1]);
            }

            // Brightness, index 3.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][3])))
            {
                Properties.ConfigSettingsManual.Default.DNDBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][3]);
            }

            // Flash speed, index 2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][2])))
            {
                Properties.ConfigSettingsManual.Default.DNDFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][2]);
            }

            // Sound, index 4.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][4])))
            {
                Properties.ConfigSettingsManual.Default.DNDSound_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][4]);
            }

            // Volume, index 5.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][5])))
            {
                Properties.ConfigSettingsManual.Default.DNDVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][5]);
            }

            // Enabled flag, index 0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][0])))
            {
                Properties.ConfigSettingsManual.Default.DNDEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][0]);
            }

            // Ring mode, index 6.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][6])))
            {
                Properties.ConfigSettingsManual.Default.DNDRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][6]);
            }

            // Colour, index 7. This ends the light and sound fields for device 0 across all five
            // statuses, 40 checks in all.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][7])))
            {
                Properties.ConfigSettingsManual.Default.DNDLightRgb_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][7]);
            }

            // Name Display Text, Font, Font Size
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][8])))
            {
                // Fields 8 to 10 are read only in these name display blocks. They are handled
                // after all five statuses' light and sound fields, so an entry with only eight
                // elements throws here rather than earlier.
                Properties.ConfigSettingsManual.Default.OnCallNameDisplayText_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][8]);
            }

            // Index 9 holds the font for the on-call name display.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][9])))
            {
                // The font is kept as a string; no font object is built or validated here.
                Properties.ConfigSettingsManual.Default.OnCallNameDisplayFont_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][9]);
            }

            // Index 10 is the highest inner index read anywhere in this method.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][10])))
            {
                // The font size is stored as text, so a value such as "12" is saved unparsed.
                Properties.ConfigSettingsManual.Default.OnCallNameDisplayFontSize_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][10]);
            }

            // Name display text for the available status, device 0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][8])))
            {
                Properties.ConfigSettingsManual.Default.AvailableNameDisplayText_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][8]);
            }

            // Available name font, index 9.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][9])))
            {
                Properties.ConfigSettingsManual.Default.AvailableNameDisplayFont_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][9]);
            }

            // Available name font size, index 10.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][10])))
            {
                Properties.ConfigSettingsManual.Default.AvailableNameDisplayFontSize_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][10]);
            }

            // Away name display text, index 8.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][8])))
            {
                Properties.ConfigSettingsManual.Default.AwayNameDisplayText_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][8]);
            }

            // Away name font, index 9.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][9])))
            {
                Properties.ConfigSettingsManual.Default.AwayNameDisplayFont_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][9]);
            }

            // Away name font size, index 10.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][10])))
            {
                Properties.ConfigSettingsManual.Default.AwayNameDisplayFontSize_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][10]);
            }

            // Busy name display text, index 8.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][8])))
            {
                Properties.ConfigSettingsManual.Default.BusyNameDisplayText_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][8]);
            }

            // Busy name font, index 9.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][9])))
            {
                Properties.ConfigSettingsManual.Default.BusyNameDisplayFont_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][9]);
            }

            // Busy name font size, index 10.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][10])))
            {
                Properties.ConfigSettingsManual.Default.BusyNameDisplayFontSize_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][10]);
            }

            // DND name display text, index 8.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][8])))
            {
                Properties.ConfigSettingsManual.Default.DNDNameDisplayText_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][8]);
            }

            // DND name font, index 9.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][9])))
            {
                Properties.ConfigSettingsManual.Default.DNDNameDisplayFont_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][9]);
            }

            // DND name font size, index 10. After this, device 0 has had all 55 of its fields
            // checked.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][10])))
            {
                Properties.ConfigSettingsManual.Default.DNDNameDisplayFontSize_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][10]);
            }

            // Device 1 begins here, so every collection needs a second outer entry. If
            // onCallSettings has only one device entry, index [1] throws and Save is skipped, even
            // though device 0's properties are already assigned in memory.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][1])))
            {
                // This writes the _Device1 property. The outer index, not the status, selects the
                // property suffix.
                Properties.ConfigSettingsManual.Default.OnCallLight_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][1]);
            }

            // Brightness, index 3, for device 1.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][3])))
            {
                Properties.ConfigSettingsManual.Default.OnCallBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][3]);
            }

            // Flash speed, index 2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][2])))
            {
                Properties.ConfigSettingsManual.Default.OnCallFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][2]);
            }

            // Sound, index 4.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][4])))
            {
                Properties.ConfigSettingsManual.Default.OnCallSound_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][4]);
            }

            // Volume, index 5.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][5])))
            {
                Properties.ConfigSettingsManual.Default.OnCallVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][5]);
            }

            // Enabled flag, index 0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][0])))
            {
                Properties.ConfigSettingsManual.Default.OnCallEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][0]);
            }

            // Ring mode, index 6.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][6])))
            {
                Properties.ConfigSettingsManual.Default.OnCallRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][6]);
            }

            // Colour, index 7.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][7])))
            {
                Properties.ConfigSettingsManual.Default.OnCallLightRgb_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][7]);
            }

            // Available status, device 1, same eight-field order.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][1])))
            {
                Properties.ConfigSettingsManual.Default.AvailableLight_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][1]);
            }

            // Brightness, index 3.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][3])))
            {
                Properties.ConfigSettingsManual.Default.AvailableBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][3]);
            }

            // Flash speed, index 2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][2])))
            {
                Properties.ConfigSettingsManual.Default.AvailableFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][2]);
            }

            // Sound, index 4.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][4])))
            {
                Properties.ConfigSettingsManual.Default.AvailableSound_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][4]);
            }

            // Volume, index 5.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][5])))
            {
                Properties.ConfigSettingsManual.Default.AvailableVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][5]);
            }

            // Enabled flag, index 0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][0])))
            {
                Properties.ConfigSettingsManual.Default.AvailableEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][0]);
            }

            // Ring mode, index 6.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][6])))
            {
                Properties.ConfigSettingsManual.Default.AvailableRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][6]);
            }

            // Colour, index 7.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][7])))
            {
                Properties.ConfigSettingsManual.Default.AvailableLightRgb_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][7]);
            }

            // Away status, device 1. For example, awaySettings[1][5] becomes AwayVolume_Device1.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][1])))
            {
                Properties.ConfigSettingsManual.Default.AwayLight_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][1]);
            }

            // Brightness, index 3.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][3])))
            {
                Properties.ConfigSettingsManual.Default.AwayBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][3]);
            }

            // Flash speed, index 2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][2])))
            {
                Properties.ConfigSettingsManual.Default.AwayFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][2]);
            }

            // Sound, index 4.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][4])))
            {
                Properties.ConfigSettingsManual.Default.AwaySound_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][4]);
            }

            // Volume, index 5.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][5])))
            {
                Properties.ConfigSettingsManual.Default.AwayVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][5]);
            }

            // Enabled flag, index 0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][0])))
            {
                Properties.ConfigSettingsManual.Default.AwayEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][0]);
            }

            // Ring mode, index 6.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][6])))
            {
                Properties.ConfigSettingsManual.Default.AwayRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][6]);
            }

            // Colour, index 7.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][7])))
            {
                Properties.ConfigSettingsManual.Default.AwayLightRgb_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][7]);
            }

            // Busy status, device 1.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][1])))
            {
                Properties.ConfigSettingsManual.Default.BusyLight_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][1]);
            }

            // Brightness, index 3.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][3])))
            {
                Properties.ConfigSettingsManual.Default.BusyBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][3]);
            }

            // Flash speed, index 2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][2])))
            {
                Properties.ConfigSettingsManual.Default.BusyFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][2]);
            }

            // Sound, index 4. If busySettings[1][4] yields "", BusySound_Device1 keeps its earlier
            // value.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][4])))
            {
                Properties.ConfigSettingsManual.Default.BusySound_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][4]);
            }

            // Volume, index 5.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][5])))
            {
                Properties.ConfigSettingsManual.Default.BusyVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][5]);
            }

            // Enabled flag, index 0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][0])))
            {
                Properties.ConfigSettingsManual.Default.BusyEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][0]);
            }

            // Ring mode, index 6.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][6])))
            {
                Properties.ConfigSettingsManual.Default.BusyRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][6]);
            }

            // Colour, index 7.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][7])))
            {
                Properties.ConfigSettingsManual.Default.BusyLightRgb_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][7]);
            }

            // DND status, device 1.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][1])))
            {
                Properties.ConfigSettingsManual.Default.DNDLight_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][1]);
            }

            // Brightness, index 3.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][3])))
            {
                Properties.ConfigSettingsManual.Default.DNDBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][3]);
            }

            // Flash speed, index 2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][2])))
            {
                Properties.ConfigSettingsManual.Default.DNDFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][2]);
            }

            // Sound, index 4.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][4])))
            {
                Properties.ConfigSettingsManual.Default.DNDSound_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][4]);
            }

            // Volume, index 5.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][5])))
            {
                Properties.ConfigSettingsManual.Default.DNDVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][5]);
            }

            // Enabled flag, index 0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][0])))
            {
                Properties.ConfigSettingsManual.Default.DNDEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][0]);
            }

            // Ring mode, index 6.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][6])))
            {
                Properties.ConfigSettingsManual.Default.DNDRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][6]);
            }

            // Colour, index 7; the last light and sound field for device 1.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][7])))
            {
                Properties.ConfigSettingsManual.Default.DNDLightRgb_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][7]);
            }

            // Name Display Text, Font, Font Size
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][8])))
            {
                // Device 1 name display text for on-call, index 8.
                Properties.ConfigSettingsManual.Default.OnCallNameDisplayText_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][8]);
            }

            // On-call name font, index 9.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][9])))
            {
                Properties.ConfigSettingsManual.Default.OnCallNameDisplayFont_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][9]);
            }

            // On-call name font size, index 10.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][10])))
            {
                Properties.ConfigSettingsManual.Default.OnCallNameDisplayFontSize_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][10]);
            }

            // Available name display text, index 8.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][8])))
            {
                Properties.ConfigSettingsManual.Default.AvailableNameDisplayText_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][8]);
            }

            // Available name font, index 9.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][9])))
            {
                Properties.ConfigSettingsManual.Default.AvailableNameDisplayFont_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][9]);
            }

            // Available name font size, index 10.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][10])))
            {
                Properties.ConfigSettingsManual.Default.AvailableNameDisplayFontSize_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][10]);
            }

            // Away name display text, index 8.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][8])))
            {
                Properties.ConfigSettingsManual.Default.AwayNameDisplayText_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][8]);
            }

            // Away name font, index 9.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][9])))
            {
                Properties.ConfigSettingsManual.Default.AwayNameDisplayFont_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][9]);
            }

            // Away name font size, index 10.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][10])))
            {
                Properties.ConfigSettingsManual.Default.AwayNameDisplayFontSize_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][10]);
            }

            // Busy name display text, index 8.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][8])))
            {
                Properties.ConfigSettingsManual.Default.BusyNameDisplayText_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][8]);
            }

            // Busy name font, index 9.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][9])))
            {
                Properties.ConfigSettingsManual.Default.BusyNameDisplayFont_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][9]);
            }

            // Busy name font size, index 10.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][10])))
            {
                Properties.ConfigSettingsManual.Default.BusyNameDisplayFontSize_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][10]);
            }

            // DND name display text, index 8.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][8])))
            {
                Properties.ConfigSettingsManual.Default.DNDNameDisplayText_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][8]);
            }

            // DND name font, index 9.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][9])))
            {
                Properties.ConfigSettingsManual.Default.DNDNameDisplayFont_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][9]);
            }

            // DND name font size, index 10. Device 1 is complete after this block.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][10])))
            {
                Properties.ConfigSettingsManual.Default.DNDNameDisplayFontSize_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][10]);
            }

            // Device 2 is the third and last device handled, so each collection needs at least
            // three outer entries. A fourth entry, if present, is never read by this method.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][1])))
            {
                // This writes the _Device2 property for the on-call light from index 1.
                Properties.ConfigSettingsManual.Default.OnCallLight_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][1]);
            }

            // Brightness, index 3.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][3])))
            {
                Properties.ConfigSettingsManual.Default.OnCallBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][3]);
            }

            // Flash speed, index 2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][2])))
            {
                Properties.ConfigSettingsManual.Default.OnCallFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][2]);
            }

            // Sound, index 4.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][4])))
            {
                Properties.ConfigSettingsManual.Default.OnCallSound_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][4]);
            }

            // Volume, index 5.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][5])))
            {
                Properties.ConfigSettingsManual.Default.OnCallVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][5]);
            }

            // Enabled flag, index 0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][0])))
            {
                Properties.ConfigSettingsManual.Default.OnCallEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][0]);
            }

            // Ring mode, index 6.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][6])))
            {
                Properties.ConfigSettingsManual.Default.OnCallRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][6]);
            }

            // Colour, index 7.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][7])))
            {
                Properties.ConfigSettingsManual.Default.OnCallLightRgb_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][7]);
            }

            // Available status, device 2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][1])))
            {
                Properties.ConfigSettingsManual.Default.AvailableLight_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][1]);
            }

            // Brightness, index 3.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][3])))
            {
                Properties.ConfigSettingsManual.Default.AvailableBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][3]);
            }

            // Flash speed, index 2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][2])))
            {
                Properties.ConfigSettingsManual.Default.AvailableFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][2]);
            }

            // Sound, index 4.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][4])))
            {
                Properties.ConfigSettingsManual.Default.AvailableSound_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][4]);
            }

            // Volume, index 5.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][5])))
            {
                Properties.ConfigSettingsManual.Default.AvailableVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][5]);
            }

            // Enabled flag, index 0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][0])))
            {
                Properties.ConfigSettingsManual.Default.AvailableEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][0]);
            }

            // Ring mode, index 6.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][6])))
            {
                Properties.ConfigSettingsManual.Default.AvailableRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][6]);
            }

            // Colour, index 7.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][7])))
            {
                Properties.ConfigSettingsManual.Default.AvailableLightRgb_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][7]);
            }

            // Away status, device 2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][1])))
            {
                Properties.ConfigSettingsManual.Default.AwayLight_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][1]);
            }

            // Brightness, index 3.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][3])))
            {
                Properties.ConfigSettingsManual.Default.AwayBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][3]);
            }

            // Flash speed, index 2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][2])))
            {
                Properties.ConfigSettingsManual.Default.AwayFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][2]);
            }

            // Sound, index 4.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][4])))
            {
                Properties.ConfigSettingsManual.Default.AwaySound_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][4]);
            }

            // Volume, index 5.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][5])))
            {
                Properties.ConfigSettingsManual.Default.AwayVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][5]);
            }

            // Enabled flag, index 0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][0])))
            {
                Properties.ConfigSettingsManual.Default.AwayEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][0]);
            }

            // Ring mode, index 6.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][6])))
            {
                Properties.ConfigSettingsManual.Default.AwayRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][6]);
            }

            // Colour, index 7.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][7])))
            {
                Properties.ConfigSettingsManual.Default.AwayLightRgb_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][7]);
            }

            // Busy status, device 2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][1])))
            {
                Properties.ConfigSettingsManual.Default.BusyLight_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][1]);
            }

            // Brightness, index 3.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][3])))
            {
                Properties.ConfigSettingsManual.Default.BusyBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][3]);
            }

            // Flash speed, index 2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][2])))
            {
                Properties.ConfigSettingsManual.Default.BusyFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][2]);
            }

            // Sound, index 4.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][4])))
            {
                Properties.ConfigSettingsManual.Default.BusySound_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][4]);
            }

            // Volume, index 5.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][5])))
            {
                Properties.ConfigSettingsManual.Default.BusyVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][5]);
            }

            // Enabled flag, index 0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][0])))
            {
                Properties.ConfigSettingsManual.Default.BusyEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][0]);
            }

            // Ring mode, index 6.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][6])))
            {
                Properties.ConfigSettingsManual.Default.BusyRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][6]);
            }

            // Colour, index 7.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][7])))
            {
                Properties.ConfigSettingsManual.Default.BusyLightRgb_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][7]);
            }

            // DND status, device 2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][1])))
            {
                Properties.ConfigSettingsManual.Default.DNDLight_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][1]);
            }

            // Brightness, index 3.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][3])))
            {
                Properties.ConfigSettingsManual.Default.DNDBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][3]);
            }

            // Flash speed, index 2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][2])))
            {
                Properties.ConfigSettingsManual.Default.DNDFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][2]);
            }

            // Sound, index 4.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][4])))
            {
                Properties.ConfigSettingsManual.Default.DNDSound_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][4]);
            }

            // Volume, index 5.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][5])))
            {
                Properties.ConfigSettingsManual.Default.DNDVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][5]);
            }

            // Enabled flag, index 0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][0])))
            {
                Properties.ConfigSettingsManual.Default.DNDEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][0]);
            }

            // Ring mode, index 6.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][6])))
            {
                Properties.ConfigSettingsManual.Default.DNDRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][6]);
            }

            // Colour, index 7; the last light and sound field of the method.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][7])))
            {
                Properties.ConfigSettingsManual.Default.DNDLightRgb_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][7]);
            }

            // Name display text, font and font size for device 2 come next, taken from indices 8,
            // 9 and 10 of each status as for the other devices.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][8])))
            {
                Properties.ConfigSettingsManual.Default.OnCallNameDisplayText_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][8]);
            }

            // On-call name font, index 9.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][9])))
            {
                Properties.ConfigSettingsManual.Default.OnCallNameDisplayFont_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][9]);
            }

            // On-call name font size, index 10.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][10])))
            {
                Properties.ConfigSettingsManual.Default.OnCallNameDisplayFontSize_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][10]);
            }

            // Available name display text, index 8.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][8])))
            {
                Properties.ConfigSettingsManual.Default.AvailableNameDisplayText_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][8]);
            }

            // Available name font, index 9.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][9])))
            {
                Properties.ConfigSettingsManual.Default.AvailableNameDisplayFont_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][9]);
            }

            // Available name font size, index 10.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][10])))
            {
                Properties.ConfigSettingsManual.Default.AvailableNameDisplayFontSize_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][10]);
            }

            // Away name display text, index 8.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][8])))
            {
                Properties.ConfigSettingsManual.Default.AwayNameDisplayText_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][8]);
            }

            // Away name font, index 9.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][9])))
            {
                Properties.ConfigSettingsManual.Default.AwayNameDisplayFont_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][9]);
            }

            // Away name font size, index 10.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][10])))
            {
                Properties.ConfigSettingsManual.Default.AwayNameDisplayFontSize_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][10]);
            }

            // Busy name display text, index 8.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][8])))
            {
                Properties.ConfigSettingsManual.Default.BusyNameDisplayText_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][8]);
            }

            // Busy name font, index 9.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][9])))
            {
                Properties.ConfigSettingsManual.Default.BusyNameDisplayFont_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][9]);
            }

            // Busy name font size, index 10.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][10])))
            {
                Properties.ConfigSettingsManual.Default.BusyNameDisplayFontSize_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][10]);
            }

            // DND name display text, index 8.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][8])))
            {
                Properties.ConfigSettingsManual.Default.DNDNameDisplayText_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][8]);
            }

            // DND name font, index 9.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][9])))
            {
                Properties.ConfigSettingsManual.Default.DNDNameDisplayFont_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][9]);
            }

            // DND name font size, index 10. With this, all 165 guarded fields (5 statuses × 3
            // devices × 11 fields) have been checked.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][10])))
            {
                Properties.ConfigSettingsManual.Default.DNDNameDisplayFontSize_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][10]);
            }

            // Save runs once, after all assignments, and it runs even when every input was empty
            // and nothing changed. If any earlier access throws, Save is skipped: the properties
            // already assigned stay changed on the in-memory Default but are not persisted by this
            // call, and the finally block still calls Set.
            Properties.ConfigSettingsManual.Default.Save();

            }
            finally
            {
            // Set signals the event again and lets the next waiter through. It runs in a finally
            // block, so an exception from an out-of-range index or from Save still reaches it and
            // later WaitOne callers do not block.
            mainConfigureForm.mutexObject.Set();
            }
        }

    }
}
