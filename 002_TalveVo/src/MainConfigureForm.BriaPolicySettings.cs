/*
 * Loads per-state light, sound and ring settings from the Windows registry into objBriaEndpoint,
 * and uses them to decide g_RegistrationAvailable. ctrl_Load first picks a base registry path. For
 * each of nine states (incoming IM, incoming call, missed call, missed IM, on call, available,
 * away, busy and DND), it reads an Enabled value that has a default, plus six values that have
 * none. It then reads a switch that can clear g_RegistrationAvailable, but any exception or any
 * null or empty endpoint field sets it back to true. ctrl_Display only forwards to
 * displayController, so the two methods share state only through the form's fields.
 */
using System;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class MainConfigureForm : Form
    {
        /// <summary>
        /// Returns nothing: callers see the outcome only in objBriaEndpoint's fields and in
        /// g_RegistrationAvailable. The flag ends false on one path only: no exception is thrown,
        /// the switch value read last matches the string from theLayoutLicenseFalseLorrenex(), and
        /// every endpoint field checked after the try is non-empty. Every other path leaves it
        /// true.
        /// </summary>
        private void ctrl_Load()
        {
            // The try wraps every registry read, so one failure stops the remaining reads. The
            // null-or-empty check placed after the try still runs whether or not an exception was
            // caught.
            try
            {
                // Each key is this base path plus theLayoutLicenseKeyEmpty(). Every read below
                // uses the same suffix, so only the base changes between the first location and
                // the fallback.
                var lightsLicensePath = lao.TheLayoutLicenseSFLorrenex();
                // Probes the first location using the same value name that the switch at the end
                // rereads. Registry.GetValue returns null when the value is absent, and that null
                // result selects the fallback base for all later reads.
                if (null == (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                        lao.theLayoutLicenseKeyEmpty(),
                        lao.theLayoutLicenseStringInputLorrenex(),
                        null))
                {
                    // Replaces the base with the one from theLayoutLicenseSFLorrenex(), whose name
                    // differs from the first getter only in its first letter's case. From here on,
                    // every read uses whichever base lightsLicensePath holds.
                    lightsLicensePath = lao.theLayoutLicenseSFLorrenex();
                    string TemplatesLicense = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                        lao.theLayoutLicenseKeyEmpty(),
                        lao.theLayoutLicenseStringInputLorrenex(),
                        null);
                }
                // Starts out true. Inside the try it is reassigned only by the switch mapping at
                // the end, so a throw before that point leaves the catch to set it again.
                g_RegistrationAvailable = true;
                // Each Enabled field starts from theLayoutLicenseNoLorrenex() and is replaced only
                // when the registry holds a value. An absent policy therefore never leaves an
                // Enabled field null.
                objBriaEndpoint.InComingIMEnabled = lao.theLayoutLicenseNoLorrenex();
                // Reads the incoming-IM Enabled override. A null result keeps the default assigned
                // just above. A registry value that is not a string, such as a DWORD, makes the
                // (string) cast throw InvalidCastException. Control then jumps to the catch and
                // skips every remaining read.
                string DNDLOGEnabled = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringColorInputLorrenex(),
                    null);
                // The null test is the only check. An empty string stored in the registry still
                // replaces the default, and the null-or-empty check after the try then treats that
                // field as unset.
                if (DNDLOGEnabled != null)
                {
                    objBriaEndpoint.InComingIMEnabled = DNDLOGEnabled;
                }
                // The six remaining incoming-IM fields take the registry value as it stands, with
                // no default. An absent value therefore leaves the field null, and that alone is
                // enough for the check after the try to force registration back on.
                objBriaEndpoint.InComingIMLight = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringBrightnessInputLorrenex(),
                    null);
                // Same direct assignment: null on absence, InvalidCastException on a value that is
                // not a string.
                objBriaEndpoint.InComingIMBrightness = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringFlashSpeedInputLorrenex(),
                    null);
                objBriaEndpoint.InComingIMFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringRingStyleInputLorrenex(),
                    null);
                objBriaEndpoint.InComingIMSound = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringSoundInputLorrenex(),
                    null);
                // Volume, like the other non-Enabled fields, is stored as a raw string. Nothing
                // here parses it or checks its range.
                objBriaEndpoint.InComingIMVolume = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringVolumeInputLorrenex(),
                    null);
                objBriaEndpoint.InComingIMRingMode = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringRingModeInputLorrenex(),
                    null);

                // Incoming-call group. DNDLOGEnabled is reused as scratch space for each group's
                // Enabled value and later for the switch. Each read overwrites it, null included,
                // so no value carries over from one group to the next.
                objBriaEndpoint.InComingCallEnabled = lao.theLayoutLicenseNoLorrenex();
                DNDLOGEnabled = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringStatusInputLorrenex(),
                    null);
                if (DNDLOGEnabled != null)
                {
                    objBriaEndpoint.InComingCallEnabled = DNDLOGEnabled;
                }

                // The doubled (string)(string) cast behaves like a single cast. The second cast
                // does nothing to a string or a null, so these reads act exactly like the
                // single-cast ones.
                objBriaEndpoint.InComingCallLight = (string)(string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringShapeInputLorrenex(),
                    null);

                objBriaEndpoint.InComingCallBrightness = (string)(string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringTextColorInputLorrenex(),
                    null);

                objBriaEndpoint.InComingCallFlashSpeed = (string)(string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringTextFillBackgroundForeColorInputLorrenex(),
                    null);

                objBriaEndpoint.InComingCallSound = (string)(string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringFontSizeInputLorrenex(),
                    null);

                // Reads in this group run one after another. If an earlier one throws, this field
                // keeps whatever it held before ctrl_Load was called.
                objBriaEndpoint.InComingCallVolume = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringFontFamilyInputLorrenex(),
                    null);

                objBriaEndpoint.InComingCallRingMode = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringFontStyleInputLorrenex(),
                    null);

                // Missed-call group. Only MissedCallEnabled gets a fallback; a null read on any of
                // the next six leaves that field null.
                objBriaEndpoint.MissedCallEnabled = lao.theLayoutLicenseNoLorrenex();
                DNDLOGEnabled = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringOptimizeTextForFlowInputLorrenex(),
                    null);
                if (DNDLOGEnabled != null)
                {
                    objBriaEndpoint.MissedCallEnabled = DNDLOGEnabled;
                }

                // The light value is stored as read. Any empty value stored in the registry
                // survives until the final check.
                objBriaEndpoint.MissedCallLight = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringOptimizedFontInputLorrenex(),
                    null);

                objBriaEndpoint.MissedCallBrightness = (string)(string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringLayotNameInputLorrenex(),
                    null);

                objBriaEndpoint.MissedCallFlashSpeed = (string)(string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringStartPointXInputLorrenex(),
                    null);

                objBriaEndpoint.MissedCallSound = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringStartPointYInputLorrenex(),
                    null);

                objBriaEndpoint.MissedCallVolume = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringStartFontInputLorrenex(),
                    null);

                objBriaEndpoint.MissedCallRingMode = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringStartFillInputLorrenex(),
                    null);

                // Missed-IM group, following the same default-then-override pattern for its
                // Enabled field.
                objBriaEndpoint.MissedIMEnabled = lao.theLayoutLicenseNoLorrenex();
                DNDLOGEnabled = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringStartTextColorInputLorrenex(),
                    null);
                if (DNDLOGEnabled != null)
                {
                    objBriaEndpoint.MissedIMEnabled = DNDLOGEnabled;
                }

                objBriaEndpoint.MissedIMLight = (string)(string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringClorInputLorrenex(),
                    null);

                objBriaEndpoint.MissedIMBrightness = (string)(string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringBrightInputLorrenex(),
                    null);

                objBriaEndpoint.MissedIMFlashSpeed = (string)(string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringProcentInputLorrenex(),
                    null);

                objBriaEndpoint.MissedIMSound = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringRingTypeInputLorrenex(),
                    null);

                objBriaEndpoint.MissedIMVolume = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringClickColorfromAccountLorrenex(),
                    null);

                // Last missed-IM read. Its value name is not one of the names used for the earlier
                // groups, so each state's settings come from separate registry values under the
                // same key.
                objBriaEndpoint.MissedIMRingMode = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringMissedIMRingModeLorrenex(),
                    null);

                // On-call group, with an Enabled default and an optional override as above.
                objBriaEndpoint.OnCallEnabled = lao.theLayoutLicenseNoLorrenex();
                DNDLOGEnabled = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringOnCallEnabledLorrenex(),
                    null);
                if (DNDLOGEnabled != null)
                {
                    objBriaEndpoint.OnCallEnabled = DNDLOGEnabled;
                }

                objBriaEndpoint.OnCallLight = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringNameInputLorrenex(),
                    null);

                objBriaEndpoint.OnCallBrightness = (string)(string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringEnableInputLorrenex(),
                    null);

                // Flash speed, like brightness, is kept as text. Any conversion is left to
                // whatever later uses objBriaEndpoint.
                objBriaEndpoint.OnCallFlashSpeed = (string)(string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringFirstElementInputLorrenex(),
                    null);

                objBriaEndpoint.OnCallSound = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringPageCountInputLorrenex(),
                    null);

                objBriaEndpoint.OnCallVolume = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringTypeInputLorrenex(),
                    null);

                objBriaEndpoint.OnCallRingMode = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringOnCallRingModeLorrenex(),
                    null);

                // Available group. Its Enabled field gets the same fallback from
                // theLayoutLicenseNoLorrenex() as the others.
                objBriaEndpoint.AvailableEnabled = lao.theLayoutLicenseNoLorrenex();
                DNDLOGEnabled = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringAvailableEnabledLorrenex(),
                    null);
                if (DNDLOGEnabled != null)
                {
                    objBriaEndpoint.AvailableEnabled = DNDLOGEnabled;
                }

                objBriaEndpoint.AvailableLight = (string)(string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringAvailableLightLorrenex(),
                    null);

                objBriaEndpoint.AvailableBrightness = (string)(string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringClintSecretInputLorrenex(),
                    null);

                objBriaEndpoint.AvailableFlashSpeed = (string)(string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringUserAgentInputLorrenex(),
                    null);

                // Direct read again. A missing value here is enough to stop the switch from
                // turning registration off.
                objBriaEndpoint.AvailableSound = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringCallType(),
                    null);

                objBriaEndpoint.AvailableVolume = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringAuthorizedDevices(),
                    null);

                objBriaEndpoint.AvailableRingMode = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringRecordingEnabled(),
                    null);

                // Away group: default Enabled value, then an override only if a string value
                // exists.
                objBriaEndpoint.AwayEnabled = lao.theLayoutLicenseNoLorrenex();
                DNDLOGEnabled = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringCaption(),
                    null);
                if (DNDLOGEnabled != null)
                {
                    objBriaEndpoint.AwayEnabled = DNDLOGEnabled;
                }

                objBriaEndpoint.AwayLight = (string)(string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringCaptionColor(),
                    null);

                objBriaEndpoint.AwayBrightness = (string)(string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringText(),
                    null);

                objBriaEndpoint.AwayFlashSpeed = (string)(string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringAutenticationTypeLorrenex(),
                    null);

                // The away sound, volume and ring mode follow, each read straight into
                // objBriaEndpoint with no default.
                objBriaEndpoint.AwaySound = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringAwaySoundLorrenex(),
                    null);

                objBriaEndpoint.AwayVolume = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringAwayVolumeLorrenex(),
                    null);

                objBriaEndpoint.AwayRingMode = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringAwayRingModeLorrenex(),
                    null);

                // Busy group. Its Enabled field uses the same default and null-only override.
                objBriaEndpoint.BusyEnabled = lao.theLayoutLicenseNoLorrenex();
                DNDLOGEnabled = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringBusyEnabledLorrenex(),
                    null);
                if (DNDLOGEnabled != null)
                {
                    objBriaEndpoint.BusyEnabled = DNDLOGEnabled;
                }

                objBriaEndpoint.BusyLight = (string)(string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringBusyLightLorrenex(),
                    null);

                objBriaEndpoint.BusyBrightness = (string)(string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringBusyBrightnessLorrenex(),
                    null);

                // Flash speed for the busy state, assigned even when the read returns null.
                objBriaEndpoint.BusyFlashSpeed = (string)(string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringNumberRingLorrenex(),
                    null);

                objBriaEndpoint.BusySound = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringBusySoundLorrenex(),
                    null);

                objBriaEndpoint.BusyVolume = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringBusyVolumeLorrenex(),
                    null);

                objBriaEndpoint.BusyRingMode = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringBusyRingModeLorrenex(),
                    null);

                // DND group, the last of the nine per-state groups, with the same Enabled
                // handling.
                objBriaEndpoint.DNDEnabled = lao.theLayoutLicenseNoLorrenex();
                DNDLOGEnabled = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringDNDEnabledLorrenex(),
                    null);
                if (DNDLOGEnabled != null)
                {
                    objBriaEndpoint.DNDEnabled = DNDLOGEnabled;
                }

                objBriaEndpoint.DNDLight = (string)(string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringColorRing(),
                    null);

                objBriaEndpoint.DNDBrightness = (string)(string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringDNDBrightnessLorrenex(),
                    null);

                objBriaEndpoint.DNDFlashSpeed = (string)(string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringNumberColorLorrenex(),
                    null);

                objBriaEndpoint.DNDSound = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringNumberTimeoutLorrenex(),
                    null);

                objBriaEndpoint.DNDVolume = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringNumberRingLorrenexRestart(),
                    null);

                // Last per-state read. After it, all seven DND fields hold either a registry
                // string or null, and the Enabled field falls back to its default only when its
                // value is absent.
                objBriaEndpoint.DNDRingMode = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringNumberSendIMLorrenex(),
                    null);

                // The switch defaults to configuration enabled. The value name probed at the top
                // is reread here from the chosen base. When the fallback was taken, this is
                // therefore the fallback location's value, not the first location's.
                objBriaEndpoint.bClientConfigurationDisabled = false;
                DNDLOGEnabled = (string)Microsoft.Win32.Registry.GetValue(lightsLicensePath +
                    lao.theLayoutLicenseKeyEmpty(),
                    lao.theLayoutLicenseStringInputLorrenex(),
                    null);
                // Without a stored value, the switch stays at its default and registration remains
                // available unless the final check changes nothing.
                if (DNDLOGEnabled != null)
                {
                    // Only the registry string is lowercased before Equals, so a match also needs
                    // the lao string to be lowercase. For example, a stored value in any letter
                    // case matches once lowercased, if the lao string is lowercase.
                    if (DNDLOGEnabled.ToLower().Equals(lao.theLayoutLicenseFalseLorrenex()))
                    {
                        objBriaEndpoint.bClientConfigurationDisabled = true;
                    }
                    else if (DNDLOGEnabled.ToLower().Equals(lao.theLayoutLicenseTrueLorrenex()))
                    {
                        // A value that matches neither string skips both branches and leaves the
                        // default false. Unrecognised text therefore acts like the true case.
                        objBriaEndpoint.bClientConfigurationDisabled = false;
                    }
                }

                // Turns the switch into the form-level flag. Disabled client configuration makes
                // registration unavailable; any other result makes it available.
                if (objBriaEndpoint.bClientConfigurationDisabled)
                {
                    g_RegistrationAvailable = false;
                }
                else
                {
                    g_RegistrationAvailable = true;
                }
            }
            catch (Exception e)
            {
                // Reached on any exception, such as a failed cast or a registry access error.
                // Fields assigned before the throw keep their new values, and later fields keep
                // whatever they held before. Registration is reported as available, and the check
                // below still runs.
                g_RegistrationAvailable = true;
            }
            // Runs after either the try or the catch. A single null or empty field forces
            // registration on, even over a false set by the switch. Example: the switch matches
            // the false string, so the flag becomes false. If BusyVolume had no registry value, it
            // is null here and the flag goes back to true. Only a fully filled endpoint lets the
            // switch keep registration off. Enabled fields can fail this check too, when their
            // stored value is an empty string.
            if (string.IsNullOrEmpty(objBriaEndpoint.InComingIMEnabled) || string.IsNullOrEmpty(objBriaEndpoint.InComingIMLight) || string.IsNullOrEmpty(objBriaEndpoint.InComingIMBrightness) || string.IsNullOrEmpty(objBriaEndpoint.InComingIMFlashSpeed)
                || string.IsNullOrEmpty(objBriaEndpoint.InComingIMSound) || string.IsNullOrEmpty(objBriaEndpoint.InComingIMVolume) || string.IsNullOrEmpty(objBriaEndpoint.InComingIMRingMode) || string.IsNullOrEmpty(objBriaEndpoint.InComingCallEnabled) ||
                string.IsNullOrEmpty(objBriaEndpoint.InComingCallLight) || string.IsNullOrEmpty(objBriaEndpoint.InComingCallBrightness) || string.IsNullOrEmpty(objBriaEndpoint.InComingCallFlashSpeed) || string.IsNullOrEmpty(objBriaEndpoint.InComingCallSound) ||
                string.IsNullOrEmpty(objBriaEndpoint.InComingCallVolume) || string.IsNullOrEmpty(objBriaEndpoint.InComingCallRingMode) || string.IsNullOrEmpty(objBriaEndpoint.MissedCallEnabled) || string.IsNullOrEmpty(objBriaEndpoint.MissedCallLight) ||
                string.IsNullOrEmpty(objBriaEndpoint.MissedCallBrightness) || string.IsNullOrEmpty(objBriaEndpoint.MissedCallFlashSpeed) || string.IsNullOrEmpty(objBriaEndpoint.MissedCallSound) || string.IsNullOrEmpty(objBriaEndpoint.MissedCallVolume) ||
                string.IsNullOrEmpty(objBriaEndpoint.MissedCallRingMode) || string.IsNullOrEmpty(objBriaEndpoint.MissedIMEnabled) || string.IsNullOrEmpty(objBriaEndpoint.MissedIMLight) || string.IsNullOrEmpty(objBriaEndpoint.MissedIMBrightness) ||
                string.IsNullOrEmpty(objBriaEndpoint.MissedIMFlashSpeed) || string.IsNullOrEmpty(objBriaEndpoint.MissedIMSound) || string.IsNullOrEmpty(objBriaEndpoint.MissedIMVolume) || string.IsNullOrEmpty(objBriaEndpoint.MissedIMRingMode) ||
                string.IsNullOrEmpty(objBriaEndpoint.OnCallEnabled) || string.IsNullOrEmpty(objBriaEndpoint.OnCallLight) || string.IsNullOrEmpty(objBriaEndpoint.OnCallBrightness) || string.IsNullOrEmpty(objBriaEndpoint.OnCallFlashSpeed) || string.IsNullOrEmpty(objBriaEndpoint.OnCallSound)
                || string.IsNullOrEmpty(objBriaEndpoint.OnCallVolume) || string.IsNullOrEmpty(objBriaEndpoint.OnCallRingMode) || string.IsNullOrEmpty(objBriaEndpoint.AvailableEnabled) || string.IsNullOrEmpty(objBriaEndpoint.AvailableLight) || string.IsNullOrEmpty(objBriaEndpoint.AvailableBrightness) ||
                string.IsNullOrEmpty(objBriaEndpoint.AvailableFlashSpeed) || string.IsNullOrEmpty(objBriaEndpoint.AvailableSound) || string.IsNullOrEmpty(objBriaEndpoint.AvailableVolume) || string.IsNullOrEmpty(objBriaEndpoint.AvailableRingMode) || string.IsNullOrEmpty(objBriaEndpoint.AwayEnabled)
                || string.IsNullOrEmpty(objBriaEndpoint.AwayLight) || string.IsNullOrEmpty(objBriaEndpoint.AwayBrightness) || string.IsNullOrEmpty(objBriaEndpoint.AwayFlashSpeed) || string.IsNullOrEmpty(objBriaEndpoint.AwaySound) || string.IsNullOrEmpty(objBriaEndpoint.AwayVolume) || string.IsNullOrEmpty(objBriaEndpoint.AwayRingMode)
                || string.IsNullOrEmpty(objBriaEndpoint.BusyEnabled) || string.IsNullOrEmpty(objBriaEndpoint.BusyLight) || string.IsNullOrEmpty(objBriaEndpoint.BusyBrightness) || string.IsNullOrEmpty(objBriaEndpoint.BusyFlashSpeed) || string.IsNullOrEmpty(objBriaEndpoint.BusySound) || string.IsNullOrEmpty(objBriaEndpoint.BusyVolume)
                || string.IsNullOrEmpty(objBriaEndpoint.BusyRingMode) || string.IsNullOrEmpty(objBriaEndpoint.DNDEnabled) || string.IsNullOrEmpty(objBriaEndpoint.DNDLight) || string.IsNullOrEmpty(objBriaEndpoint.DNDBrightness) || string.IsNullOrEmpty(objBriaEndpoint.DNDFlashSpeed) || string.IsNullOrEmpty(objBriaEndpoint.DNDSound)
                || string.IsNullOrEmpty(objBriaEndpoint.DNDVolume) || string.IsNullOrEmpty(objBriaEndpoint.DNDRingMode))
            {
                g_RegistrationAvailable = true;
            }
        }

        /// <summary>
        /// Shows the form's display through displayController. It reads no registry values and
        /// changes neither objBriaEndpoint nor g_RegistrationAvailable itself.
        /// </summary>
        private void ctrl_Display()
        {
            displayController.Display();
        }
    }
}
