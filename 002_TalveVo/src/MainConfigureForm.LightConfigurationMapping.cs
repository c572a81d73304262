/*
 * Loads per-status light, sound and ring settings from the registry into cDeviceAppConfig, decides
 * whether the internal light configuration is used, and handles four buttons that attach an
 * application slot to a chosen device or detach it. LoadInternalLightConfiguration reads the same
 * subkey path under one of two roots, then forces bInternalConfigurationLight true whenever any of
 * the 28 status fields is null or empty. Each MappingDeviceN_Click toggles on its button's text:
 * one state tags the selected aoLorrenexDevices entry's oCustomValue, enables and maps one
 * activity object, starts its monitoring and flips the text; the other strips the tag, resets the
 * light, refreshes every monitoring activity object and flips the text back. Because the combo box
 * index doubles as the array index, combo order and array order must agree for every slot.
 * GetLocalizedDeviceStatus and GetApplicationDevice turn a number into a string and return a fixed
 * default for unlisted numbers.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TalveVo
{
    public partial class MainConfigureForm : Form
    {
        /// <summary>
        /// Fills the Available, Away, Busy and DND groups of cDeviceAppConfig, plus
        /// bClientConfigurationDisabled, from one registry location and sets
        /// bInternalConfigurationLight from the result. The flag ends false only when the disable
        /// value matches a.eg.뻿뼗(), no exception is thrown, and every one of the 28 status fields
        /// is non-empty. Every other path leaves it true.
        /// </summary>
        private void LoadInternalLightConfiguration()
        {
            // Any exception in the reads below, such as an ArgumentException from a malformed root
            // in the key name or an InvalidCastException from a non-string registry value, skips
            // the rest of the reads and falls to the catch. The completeness check after the catch
            // still runs.
            try
            {
                // Each read below builds its full key name by concatenating this root with the
                // subkey path from a.eg.뼜뼗(). The root and the path must therefore join into a
                // valid Registry.GetValue key name.
                string currentUserKey = a.eg.뻿뼳();
                // Registry.GetValue returns the null default both when the subkey is absent and
                // when the named value is absent. The value named by a.eg.뻿뻵() therefore acts as
                // the probe for whether this first root holds the configuration.
                if ((string)Registry.GetValue(currentUserKey + a.eg.뼜뼗(), a.eg.뻿뻵(), null) == null)
                {
                    // Once the probe fails, every later read uses the a.eg.뻿뻿() root, whether or
                    // not the second root actually holds the probe value. The result stored in
                    // tempKey plays no part in any later step.
                    currentUserKey = a.eg.뻿뻿();
                    string tempKey = (string)Registry.GetValue(currentUserKey + a.eg.뼜뼗(), a.eg.뻿뻵(), null);
                }
                // Setting the flag true before any reads means the internal light configuration
                // stays in effect if a read throws partway through the block.
                bInternalConfigurationLight = true;
                // Each Enabled field first gets the a.eg.뻽뼂() default and is overwritten only when
                // the registry returns a non-null string. The Away, Busy and DND groups below
                // repeat this pattern, so a missing Enabled value keeps the default rather than
                // becoming null.
                cDeviceAppConfig.AvailableEnabled = a.eg.뻽뼂();
                string tempEnabled = (string)Registry.GetValue(currentUserKey + a.eg.뼜뼗(), a.eg.뻿뼚(), null);
                if (tempEnabled != null)
                {
                    cDeviceAppConfig.AvailableEnabled = tempEnabled;
                }

                // The Light, Brightness, FlashSpeed, Sound, Volume and RingMode fields have no
                // default, so a missing value stores null here. A null in any of them is caught
                // later by the completeness check, which forces the internal configuration on.
                cDeviceAppConfig.AvailableLight = (string)Registry.GetValue(currentUserKey + a.eg.뼜뼗(), a.eg.뻿뼉(), null);
                cDeviceAppConfig.AvailableBrightness = (string)Registry.GetValue(currentUserKey + a.eg.뼜뼗(), a.eg.뻿뻹(), null);
                cDeviceAppConfig.AvailableFlashSpeed = (string)Registry.GetValue(currentUserKey + a.eg.뼜뼗(), a.eg.뻿뻢(), null);
                cDeviceAppConfig.AvailableSound = (string)Registry.GetValue(currentUserKey + a.eg.뼜뼗(), a.eg.뻿뼪(), null);
                cDeviceAppConfig.AvailableVolume = (string)Registry.GetValue(currentUserKey + a.eg.뼜뼗(), a.eg.뻿뼼(), null);
                cDeviceAppConfig.AvailableRingMode = (string)Registry.GetValue(currentUserKey + a.eg.뼜뼗(), a.eg.뻿뻥(), null);

                cDeviceAppConfig.AwayEnabled = a.eg.뻽뼂();
                string tempAwayEnabled = (string)Registry.GetValue(currentUserKey + a.eg.뼜뼗(), a.eg.뻿뽃(), null);
                if (tempAwayEnabled != null)
                {
                    cDeviceAppConfig.AwayEnabled = tempAwayEnabled;
                }

                cDeviceAppConfig.AwayLight = (string)Registry.GetValue(currentUserKey + a.eg.뼜뼗(), a.eg.뻿뼏(), null);
                cDeviceAppConfig.AwayBrightness = (string)Registry.GetValue(currentUserKey + a.eg.뼜뼗(), a.eg.뻿뼱(), null);
                cDeviceAppConfig.AwayFlashSpeed = (string)Registry.GetValue(currentUserKey + a.eg.뼜뼗(), a.eg.뻿뽙(), null);
                cDeviceAppConfig.AwaySound = (string)Registry.GetValue(currentUserKey + a.eg.뼜뼗(), a.eg.뻿뽍(), null);
                cDeviceAppConfig.AwayVolume = (string)Registry.GetValue(currentUserKey + a.eg.뼜뼗(), a.eg.뻿뼶(), null);
                cDeviceAppConfig.AwayRingMode = (string)Registry.GetValue(currentUserKey + a.eg.뼜뼗(), a.eg.뻿뻲(), null);

                cDeviceAppConfig.BusyEnabled = a.eg.뻽뼂();
                string tempBusyEnabled = (string)Registry.GetValue(currentUserKey + a.eg.뼜뼗(), a.eg.뻿뻺(), null);
                if (tempBusyEnabled != null)
                {
                    cDeviceAppConfig.BusyEnabled = tempBusyEnabled;
                }

                cDeviceAppConfig.BusyLight = (string)Registry.GetValue(currentUserKey + a.eg.뼜뼗(), a.eg.뻿뼫(), null);
                cDeviceAppConfig.BusyBrightness = (string)Registry.GetValue(currentUserKey + a.eg.뼜뼗(), a.eg.뻿뻳(), null);
                cDeviceAppConfig.BusyFlashSpeed = (string)Registry.GetValue(currentUserKey + a.eg.뼜뼗(), a.eg.뻿뽜(), null);
                cDeviceAppConfig.BusySound = (string)Registry.GetValue(currentUserKey + a.eg.뼜뼗(), a.eg.뻿뻩(), null);
                cDeviceAppConfig.BusyVolume = (string)Registry.GetValue(currentUserKey + a.eg.뼜뼗(), a.eg.뻿뼺(), null);
                cDeviceAppConfig.BusyRingMode = (string)Registry.GetValue(currentUserKey + a.eg.뼜뼗(), a.eg.뻿뼐(), null);

                cDeviceAppConfig.DNDEnabled = a.eg.뻽뼂();
                string tempDNDEnabled = (string)Registry.GetValue(currentUserKey + a.eg.뼜뼗(), a.eg.뻿뼿(), null);
                if (tempDNDEnabled != null)
                {
                    cDeviceAppConfig.DNDEnabled = tempDNDEnabled;
                }

                cDeviceAppConfig.DNDLight = (string)Registry.GetValue(currentUserKey + a.eg.뼜뼗(), a.eg.뻿뼲(), null);
                cDeviceAppConfig.DNDBrightness = (string)Registry.GetValue(currentUserKey + a.eg.뼜뼗(), a.eg.뻿뼵(), null);
                cDeviceAppConfig.DNDFlashSpeed = (string)Registry.GetValue(currentUserKey + a.eg.뼜뼗(), a.eg.뻿뼟(), null);
                cDeviceAppConfig.DNDSound = (string)Registry.GetValue(currentUserKey + a.eg.뼜뼗(), a.eg.뻿뻦(), null);
                cDeviceAppConfig.DNDVolume = (string)Registry.GetValue(currentUserKey + a.eg.뼜뼗(), a.eg.뻿뻤(), null);
                cDeviceAppConfig.DNDRingMode = (string)Registry.GetValue(currentUserKey + a.eg.뼜뼗(), a.eg.뻿뼛(), null);

                // The disable flag is reset to false before the read, so a missing value or an
                // unrecognised one leaves client configuration enabled.
                cDeviceAppConfig.bClientConfigurationDisabled = false;
                // This reads the same value name that served as the probe above, now under
                // whichever root was finally chosen.
                string tempConfigurationDisabled = (string)Registry.GetValue(currentUserKey + a.eg.뼜뼗(), a.eg.뻿뻵(), null);
                if (tempConfigurationDisabled != null)
                {
                    // Only the registry value is lowercased before the comparison, so a stored
                    // value in any casing matches provided the comparison strings are themselves
                    // lowercase. A value that equals neither string leaves the flag at false.
                    if (tempConfigurationDisabled.ToLower().Equals(a.eg.뻿뼗()))
                    {
                        cDeviceAppConfig.bClientConfigurationDisabled = true;
                    }
                    else if (tempConfigurationDisabled.ToLower().Equals(a.eg.뻿뼊()))
                    {
                        cDeviceAppConfig.bClientConfigurationDisabled = false;
                    }
                }
                // bInternalConfigurationLight is set as the inverse of the disable flag. This can
                // still be overridden by the completeness check after the catch.
                if (cDeviceAppConfig.bClientConfigurationDisabled)
                {
                    bInternalConfigurationLight = false;
                }
                else
                {
                    bInternalConfigurationLight = true;
                }
            }
            catch (Exception)
            {
                // After an exception, the fields read before the failure keep their new values and
                // the rest keep whatever they held before. The check below usually finds a null
                // among them and keeps the flag true.
                bInternalConfigurationLight = true;
            }
            // This runs after both the normal path and the exception path, and any null or empty
            // field among the 28 overrides a matching disable value. For example, a registry that
            // holds every value except the Busy sound value leaves BusySound null, so the flag
            // ends true even though bClientConfigurationDisabled is true. The four Enabled fields
            // fail this test only if their stored value or the a.eg.뻽뼂() default is empty.
            if (string.IsNullOrEmpty(cDeviceAppConfig.AvailableEnabled) || string.IsNullOrEmpty(cDeviceAppConfig.AvailableLight) ||
                string.IsNullOrEmpty(cDeviceAppConfig.AvailableBrightness) || string.IsNullOrEmpty(cDeviceAppConfig.AvailableFlashSpeed) ||
                string.IsNullOrEmpty(cDeviceAppConfig.AvailableSound) || string.IsNullOrEmpty(cDeviceAppConfig.AvailableVolume) ||
                string.IsNullOrEmpty(cDeviceAppConfig.AvailableRingMode) ||
                string.IsNullOrEmpty(cDeviceAppConfig.AwayEnabled) || string.IsNullOrEmpty(cDeviceAppConfig.AwayLight) ||
                string.IsNullOrEmpty(cDeviceAppConfig.AwayBrightness) || string.IsNullOrEmpty(cDeviceAppConfig.AwayFlashSpeed) ||
                string.IsNullOrEmpty(cDeviceAppConfig.AwaySound) || string.IsNullOrEmpty(cDeviceAppConfig.AwayVolume) ||
                string.IsNullOrEmpty(cDeviceAppConfig.AwayRingMode) ||
                string.IsNullOrEmpty(cDeviceAppConfig.BusyEnabled) || string.IsNullOrEmpty(cDeviceAppConfig.BusyLight) ||
                string.IsNullOrEmpty(cDeviceAppConfig.BusyBrightness) || string.IsNullOrEmpty(cDeviceAppConfig.BusyFlashSpeed) ||
                string.IsNullOrEmpty(cDeviceAppConfig.BusySound) || string.IsNullOrEmpty(cDeviceAppConfig.BusyVolume) ||
                string.IsNullOrEmpty(cDeviceAppConfig.BusyRingMode) ||
                string.IsNullOrEmpty(cDeviceAppConfig.DNDEnabled) || string.IsNullOrEmpty(cDeviceAppConfig.DNDLight) ||
                string.IsNullOrEmpty(cDeviceAppConfig.DNDBrightness) || string.IsNullOrEmpty(cDeviceAppConfig.DNDFlashSpeed) ||
                string.IsNullOrEmpty(cDeviceAppConfig.DNDSound) || string.IsNullOrEmpty(cDeviceAppConfig.DNDVolume) ||
                string.IsNullOrEmpty(cDeviceAppConfig.DNDRingMode))
            {
                // A partial registry configuration is never used on its own; it always falls back
                // to the internal light configuration.
                bInternalConfigurationLight = true;
            }
        }

        /// <summary>
        /// Resets the activity_Device14 activity object and has no other effect on the form's
        /// state.
        /// </summary>
        private void ResetActivityDevice14()
        {
            activity_Device14.Reset();
        }

        /// <summary>
        /// Maps a status code to a localized string, and several codes share one lookup argument.
        /// Unlisted codes, for example 0, 10, 11, 18 to 20 and anything above 24, return the
        /// unlocalized a.eg.뼾() string.
        /// </summary>
        private string GetLocalizedDeviceStatus(byte device)
        {
            // This default is returned unchanged for every code that has no case label, without
            // passing through Localization.
            string oStatus = a.eg.뼾();

            // As a worked case, device 16 falls into the 4/16/24 group and returns the
            // localization of a.eg.뻵뽘(), while device 14 shares the 6/14 group and returns the
            // localization of a.eg.뻵뼳().
            switch (device)
            {
                // Codes 1, 2, 3, 15 and 23 all look up the same a.eg.뻵뼾() argument, so they
                // produce the same text despite sitting in separate case labels.
                case 1:
                    oStatus = Localization.GetLocalizedString(a.eg.뻵뼾());
                    break;
                case 2:
                    oStatus = Localization.GetLocalizedString(a.eg.뻵뼾());
                    break;
                case 3:
                case 15:
                case 23:
                    oStatus = Localization.GetLocalizedString(a.eg.뻵뼾());
                    break;
                // Code 12 is the only code that uses a.eg.뻵뼽(), and code 21 below is likewise the
                // only code that uses a.eg.뻵뼤().
                case 12:
                    oStatus = Localization.GetLocalizedString(a.eg.뻵뼽());
                    break;
                case 4:
                case 16:
                case 24:
                    oStatus = Localization.GetLocalizedString(a.eg.뻵뽘());
                    break;
                case 21:
                    oStatus = Localization.GetLocalizedString(a.eg.뻵뼤());
                    break;
                case 5:
                    oStatus = Localization.GetLocalizedString(a.eg.뼜뼊());
                    break;
                case 6:
                case 14:
                    oStatus = Localization.GetLocalizedString(a.eg.뻵뼳());
                    break;
                case 7:
                case 13:
                case 22:
                    oStatus = Localization.GetLocalizedString(a.eg.뻵뻿());
                    break;
                case 8:
                    oStatus = Localization.GetLocalizedString(a.eg.뼜뽆());
                    break;
                case 9:
                    oStatus = Localization.GetLocalizedString(a.eg.뼜뽎());
                    break;
                case 17:
                    oStatus = Localization.GetLocalizedString(a.eg.뻵뻧());
                    break;
                // The default case leaves oStatus at its initial value, so no exception is raised
                // for an unknown code.
                default:
                    break;
            }

            return oStatus;
        }

        /// <summary>
        /// Returns the stored application setting for attendant 0, 1 or 2. Any other value returns
        /// the a.eg.뻰뼯() string, which is the same string the mapping handlers test oCustomValue
        /// against when deciding to replace it outright.
        /// </summary>
        private string GetApplicationDevice(int attendant)
        {
            // This default applies to negative attendant numbers and to numbers above 2.
            string oStatus = a.eg.뻰뼯();

            switch (attendant)
            {
                // Each case reads from the shared DeviceAppConfiguration.Default settings
                // instance, so the result reflects whatever value that settings object currently
                // holds.
                case 0:
                    oStatus = TalveVo.Properties.DeviceAppConfiguration.Default.Application_Device0;
                    break;
                case 1:
                    oStatus = TalveVo.Properties.DeviceAppConfiguration.Default.Application_Device1;
                    break;
                case 2:
                    oStatus = TalveVo.Properties.DeviceAppConfiguration.Default.Application_Device2;
                    break;
                default:
                    break;
            }

            return oStatus;
        }

        /// <summary>
        /// Toggles the mapping between the first application slot, which is activity_Device0, and
        /// the device chosen in 매핑_장치1_콤보상자. The button text records the current state: the
        /// a.eg.뼳뻷() text means not mapped and the a.eg.뼳뼠() text means mapped. A text that matches
        /// neither does nothing.
        /// </summary>
        private void MappingDevice1_Click(object sender, EventArgs e)
        {
            // 장치1() runs only when the text is empty, and it runs before the text is compared. If
            // the text is still empty after the call, neither branch matches and the click has no
            // effect.
            if (string.IsNullOrEmpty(매핑_호출기1_텍스트.Text))
            {
                장치1();
            }

            // Mapping branch: it tags the device, enables and maps activity_Device0, applies the
            // defaults and starts monitoring. The text changes to the mapped state only if this
            // whole sequence completes.
            if (매핑_호출기1_텍스트.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                try
                {
                    // With no devices, the method returns before touching the button text, so the
                    // button stays in the unmapped state.
                    if (디바이스Count <= 0)
                        return;

                    // The combo box index is used directly as the index into aoLorrenexDevices.
                    // The combo list must stay in the same order as that array.
                    int oSelectedIndex = 매핑_장치1_콤보상자.SelectedIndex;
                    // Unlike the unmapping branch, no check on a negative index is made here. A
                    // SelectedIndex of -1 makes the array access below throw, and the catch then
                    // returns with the text unchanged.
                    activity_Device0.SelectedDeviceIndex = oSelectedIndex;
                    // Tagging rules for oCustomValue: a null or empty value becomes a.eg.뻽뼔(), a
                    // value equal to a.eg.뻰뼯() is replaced by a.eg.뻽뼔(), and any other value gets
                    // a.eg.뻵뻱() appended unless it already contains a.eg.뻽뼔(). For example, a
                    // device already tagged by another slot keeps that tag and gains this slot's
                    // appended form.
                    if (!String.IsNullOrEmpty(aoLorrenexDevices[oSelectedIndex].oCustomValue))
                    {
                        if (aoLorrenexDevices[oSelectedIndex].oCustomValue.Equals(a.eg.뻰뼯()))
                        {
                            // Indexing through activity_Device0.SelectedDeviceIndex reaches the
                            // same entry as oSelectedIndex, because the index was assigned just
                            // above.
                            aoLorrenexDevices[activity_Device0.SelectedDeviceIndex].oCustomValue = a.eg.뻽뼔();
                        }
                        else if (!aoLorrenexDevices[oSelectedIndex].oCustomValue.Contains(a.eg.뻽뼔()))
                        {
                            // The appended form is the first string the unmapping branch looks for
                            // and strips, so the tag added here is the one removed there.
                            aoLorrenexDevices[oSelectedIndex].oCustomValue = aoLorrenexDevices[oSelectedIndex].oCustomValue + a.eg.뻵뻱();
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[activity_Device0.SelectedDeviceIndex].oCustomValue = a.eg.뻽뼔();
                    }
                    // The order here is enable functions, then UpdateMapping, then 기본_호출기(), then
                    // the optional bias light, and monitoring starts last. Monitoring therefore
                    // begins only after the mapping and the defaults are in place.
                    activity_Device0.EnableDeviceFunctionsForActivities();

                    activity_Device0.UpdateMapping();

                    기본_호출기();

                    // A null EventArgs skips the bias light on this path, so a call made from code
                    // with e == null maps the slot without applying it. The unmapping branch
                    // applies the bias light whenever bBiasDevice0 is set.
                    if (bBiasDevice0 && e != null)
                    {
                        activity_Device0.ApplyBiasLight();
                    }
                    activity_Device0.StartMonitoring();
                }
                catch
                {
                    // Any failure in the mapping sequence leaves the button text unchanged, so the
                    // next click retries the mapping branch.
                    return;
                }
                
                // The text is switched only after a successful mapping, which makes the next click
                // take the unmapping branch.
                매핑_호출기1_텍스트.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
            }
            else if (매핑_호출기1_텍스트.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
            {
                try
                {
                    // Unlike the mapping branch, this guard also rejects a negative selection.
                    // Both early returns leave the button in the mapped state.
                    if (디바이스Count <= 0 || 매핑_장치1_콤보상자.SelectedIndex < 0)
                        return;

                    int oSelectedIndex = 매핑_장치1_콤보상자.SelectedIndex;
                    // ResetLight runs on the selected device before its tag is stripped.
                    aoLorrenexDevices[oSelectedIndex].ResetLight();
                    activity_Device0.SelectedDeviceIndex = oSelectedIndex;
                    // Only the first matching form is stripped, tried in the order a.eg.뻵뻱(), then
                    // a.eg.뼜뻬(), then a.eg.뻽뼔(). Replace removes every occurrence of that one form
                    // by substituting a.eg.뼾(). A null oCustomValue throws here, and the empty
                    // catch below swallows it.
                    if (aoLorrenexDevices[oSelectedIndex].oCustomValue.Contains(a.eg.뻵뻱()))
                    {
                        aoLorrenexDevices[oSelectedIndex].oCustomValue = aoLorrenexDevices[oSelectedIndex].oCustomValue.Replace(a.eg.뻵뻱(), a.eg.뼾());
                    }
                    else if (aoLorrenexDevices[oSelectedIndex].oCustomValue.Contains(a.eg.뼜뻬()))
                    {
                        aoLorrenexDevices[oSelectedIndex].oCustomValue = aoLorrenexDevices[oSelectedIndex].oCustomValue.Replace(a.eg.뼜뻬(), a.eg.뼾());
                    }
                    else if (aoLorrenexDevices[oSelectedIndex].oCustomValue.Contains(a.eg.뻽뼔()))
                    {
                        aoLorrenexDevices[oSelectedIndex].oCustomValue = aoLorrenexDevices[oSelectedIndex].oCustomValue.Replace(a.eg.뻽뼔(), a.eg.뼾());
                    }
                    // Disabling the functions and updating the mapping come before the refresh
                    // pass, so other monitors refresh against the mapping as it stands after this
                    // removal.
                    activity_Device0.DisableDeviceFunctionsForActivities();

                    activity_Device0.UpdateMapping();

                    // Every activity object from activity_Device0 to activity_Device21 that is
                    // currently monitoring refreshes. The list includes activity_Device2_v4 in the
                    // third position and this slot's own activity_Device0, which only refreshes if
                    // it is still monitoring.
                    if (activity_Device0.IsMonitoring)
                    {
                        activity_Device0.RefreshStatus();
                    }
                    if (activity_Device1.IsMonitoring)
                    {
                        activity_Device1.RefreshStatus();
                    }
                    if (activity_Device2_v4.IsMonitoring)
                    {
                        activity_Device2_v4.RefreshStatus();
                    }
                    if (activity_Device3.IsMonitoring)
                    {
                        activity_Device3.RefreshStatus();
                    }
                    if (activity_Device4.IsMonitoring)
                    {
                        activity_Device4.RefreshStatus();
                    }
                    if (activity_Device5.IsMonitoring)
                    {
                        activity_Device5.RefreshStatus();
                    }
                    if (activity_Device6.IsMonitoring)
                    {
                        activity_Device6.RefreshStatus();
                    }
                    if (activity_Device7.IsMonitoring)
                    {
                        activity_Device7.RefreshStatus();
                    }
                    if (activity_Device8.IsMonitoring)
                    {
                        activity_Device8.RefreshStatus();
                    }
                    if (activity_Device9.IsMonitoring)
                    {
                        activity_Device9.RefreshStatus();
                    }
                    if (activity_Device10.IsMonitoring)
                    {
                        activity_Device10.RefreshStatus();
                    }
                    if (activity_Device11.IsMonitoring)
                    {
                        activity_Device11.RefreshStatus();
                    }
                    if (activity_Device12.IsMonitoring)
                    {
                        activity_Device12.RefreshStatus();
                    }
                    if (activity_Device13.IsMonitoring)
                    {
                        activity_Device13.RefreshStatus();
                    }
                    if (activity_Device14.IsMonitoring)
                    {
                        activity_Device14.RefreshStatus();
                    }
                    if (activity_Device15.IsMonitoring)
                    {
                        activity_Device15.RefreshStatus();
                    }
                    if (activity_Device16.IsMonitoring)
                    {
                        activity_Device16.RefreshStatus();
                    }
                    if (activity_Device17.IsMonitoring)
                    {
                        activity_Device17.RefreshStatus();
                    }
                    if (activity_Device18.IsMonitoring)
                    {
                        activity_Device18.RefreshStatus();
                    }
                    if (activity_Device19.IsMonitoring)
                    {
                        activity_Device19.RefreshStatus();
                    }
                    if (activity_Device20.IsMonitoring)
                    {
                        activity_Device20.RefreshStatus();
                    }
                    if (activity_Device21.IsMonitoring)
                    {
                        activity_Device21.RefreshStatus();
                    }
                    // The defaults and the optional bias light are reapplied after the refresh
                    // pass.
                    기본_호출기();
                    if (bBiasDevice0)
                    {
                        activity_Device0.ApplyBiasLight();
                    }
                }
                catch
                {
                }
                
                // Because the catch above is empty, the text returns to the unmapped state after
                // any exception in this branch. Only the early return on the guard keeps the
                // mapped text.
                매핑_호출기1_텍스트.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
            }
        }

        /// <summary>
        /// Same toggle for the second slot: it drives activity_Device1 from 매핑_장치2_콤보상자, with
        /// bBiasDevice1 controlling the bias light. This slot's tags are a.eg.뻽뼅() for a fresh
        /// value and a.eg.뻵뼎() for the appended form.
        /// </summary>
        private void MappingDevice2_Click(object sender, EventArgs e)
        {
            // 장치2() is the call made when this button's text is empty. An empty text after the
            // call leaves both branches unmatched.
            if (string.IsNullOrEmpty(매핑_호출기2_텍스트.Text))
            {
                장치2();
            }

            if (매핑_호출기2_텍스트.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                try
                {
                    // There is no negative-index check on this mapping path, so an empty selection
                    // throws on the array access and the catch returns with the text unchanged.
                    if (디바이스Count <= 0)
                        return;

                    int oSelectedIndex = 매핑_장치2_콤보상자.SelectedIndex;
                    activity_Device1.SelectedDeviceIndex = oSelectedIndex;
                    // A value that is empty or equals a.eg.뻰뼯() becomes a.eg.뻽뼅(). Any other value
                    // gets a.eg.뻵뼎() appended unless it already contains a.eg.뻽뼅().
                    if (!String.IsNullOrEmpty(aoLorrenexDevices[oSelectedIndex].oCustomValue))
                    {
                        if (aoLorrenexDevices[oSelectedIndex].oCustomValue.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[activity_Device1.SelectedDeviceIndex].oCustomValue = a.eg.뻽뼅();
                        }
                        else if (!aoLorrenexDevices[oSelectedIndex].oCustomValue.Contains(a.eg.뻽뼅()))
                        {
                            aoLorrenexDevices[oSelectedIndex].oCustomValue = aoLorrenexDevices[oSelectedIndex].oCustomValue + a.eg.뻵뼎();
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[activity_Device1.SelectedDeviceIndex].oCustomValue = a.eg.뻽뼅();
                    }
                    activity_Device1.EnableDeviceFunctionsForActivities();

                    activity_Device1.UpdateMapping();

                    기본_호출기();

                    // The bias light is applied here only when e is non-null, matching the first
                    // slot.
                    if (bBiasDevice1 && e != null)
                    {
                        activity_Device1.ApplyBiasLight();
                    }
                    activity_Device1.StartMonitoring();
                }
                catch
                {
                    return;
                }
                
                // Switches the text to the mapped state, so the next click removes the mapping.
                매핑_호출기2_텍스트.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
            }
            else if (매핑_호출기2_텍스트.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
            {
                try
                {
                    // Both guard conditions return early and leave the mapped text in place.
                    if (디바이스Count <= 0 || 매핑_장치2_콤보상자.SelectedIndex < 0)
                        return;

                    int oSelectedIndex = 매핑_장치2_콤보상자.SelectedIndex;
                    aoLorrenexDevices[oSelectedIndex].ResetLight();
                    activity_Device1.SelectedDeviceIndex = oSelectedIndex;
                    // Strips a.eg.뻵뼎() first, otherwise a.eg.뼜뻴(), otherwise a.eg.뻽뼅(), and
                    // removes at most one of these forms per click.
                    if (aoLorrenexDevices[oSelectedIndex].oCustomValue.Contains(a.eg.뻵뼎()))
                    {
                        aoLorrenexDevices[oSelectedIndex].oCustomValue = aoLorrenexDevices[oSelectedIndex].oCustomValue.Replace(a.eg.뻵뼎(), a.eg.뼾());
                    }
                    else if (aoLorrenexDevices[oSelectedIndex].oCustomValue.Contains(a.eg.뼜뻴()))
                    {
                        aoLorrenexDevices[oSelectedIndex].oCustomValue = aoLorrenexDevices[oSelectedIndex].oCustomValue.Replace(a.eg.뼜뻴(), a.eg.뼾());
                    }
                    else if (aoLorrenexDevices[oSelectedIndex].oCustomValue.Contains(a.eg.뻽뼅()))
                    {
                        aoLorrenexDevices[oSelectedIndex].oCustomValue = aoLorrenexDevices[oSelectedIndex].oCustomValue.Replace(a.eg.뻽뼅(), a.eg.뼾());
                    }
                    // activity_Device1 is disabled and remapped before every monitoring activity
                    // object refreshes.
                    activity_Device1.DisableDeviceFunctionsForActivities();

                    activity_Device1.UpdateMapping();

                    // The refresh pass covers the same 22 activity objects in the same order as
                    // the first slot.
                    if (activity_Device0.IsMonitoring)
                    {
                        activity_Device0.RefreshStatus();
                    }
                    if (activity_Device1.IsMonitoring)
                    {
                        activity_Device1.RefreshStatus();
                    }
                    if (activity_Device2_v4.IsMonitoring)
                    {
                        activity_Device2_v4.RefreshStatus();
                    }
                    if (activity_Device3.IsMonitoring)
                    {
                        activity_Device3.RefreshStatus();
                    }
                    if (activity_Device4.IsMonitoring)
                    {
                        activity_Device4.RefreshStatus();
                    }
                    if (activity_Device5.IsMonitoring)
                    {
                        activity_Device5.RefreshStatus();
                    }
                    if (activity_Device6.IsMonitoring)
                    {
                        activity_Device6.RefreshStatus();
                    }
                    if (activity_Device7.IsMonitoring)
                    {
                        activity_Device7.RefreshStatus();
                    }
                    if (activity_Device8.IsMonitoring)
                    {
                        activity_Device8.RefreshStatus();
                    }
                    if (activity_Device9.IsMonitoring)
                    {
                        activity_Device9.RefreshStatus();
                    }
                    if (activity_Device10.IsMonitoring)
                    {
                        activity_Device10.RefreshStatus();
                    }
                    if (activity_Device11.IsMonitoring)
                    {
                        activity_Device11.RefreshStatus();
                    }
                    if (activity_Device12.IsMonitoring)
                    {
                        activity_Device12.RefreshStatus();
                    }
                    if (activity_Device13.IsMonitoring)
                    {
                        activity_Device13.RefreshStatus();
                    }
                    if (activity_Device14.IsMonitoring)
                    {
                        activity_Device14.RefreshStatus();
                    }
                    if (activity_Device15.IsMonitoring)
                    {
                        activity_Device15.RefreshStatus();
                    }
                    if (activity_Device16.IsMonitoring)
                    {
                        activity_Device16.RefreshStatus();
                    }
                    if (activity_Device17.IsMonitoring)
                    {
                        activity_Device17.RefreshStatus();
                    }
                    if (activity_Device18.IsMonitoring)
                    {
                        activity_Device18.RefreshStatus();
                    }
                    if (activity_Device19.IsMonitoring)
                    {
                        activity_Device19.RefreshStatus();
                    }
                    if (activity_Device20.IsMonitoring)
                    {
                        activity_Device20.RefreshStatus();
                    }
                    if (activity_Device21.IsMonitoring)
                    {
                        activity_Device21.RefreshStatus();
                    }
                    기본_호출기();
                    if (bBiasDevice1)
                    {
                        activity_Device1.ApplyBiasLight();
                    }
                }
                catch
                {
                }

                // Runs after any exception inside the try as well, so a failed removal still shows
                // the unmapped text.
                매핑_호출기2_텍스트.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
            }
        }

        /// <summary>
        /// Same toggle for the third slot. The UI controls are numbered 3, but the activity object
        /// is activity_Device2_v4 and the bias flag is bBiasDevice2.
        /// </summary>
        private void MappingDevice3_Click(object sender, EventArgs e)
        {
            // 장치3() is called only for an empty text, before either comparison.
            if (string.IsNullOrEmpty(매핑_호출기3_텍스트.Text))
            {
                장치3();
            }

            if (매핑_호출기3_텍스트.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                try
                {
                    if (디바이스Count <= 0)
                        return;

                    int oSelectedIndex = 매핑_장치3_콤보상자.SelectedIndex;
                    // activity_Device2_v4 receives the selected index before the array access, so
                    // it keeps that index even when the access then throws.
                    activity_Device2_v4.SelectedDeviceIndex = oSelectedIndex;
                    // This slot tags a fresh or a.eg.뻰뼯() value with a.eg.뻽뻷() and otherwise
                    // appends a.eg.뻿뼾(), unless a.eg.뻽뻷() is already present.
                    if (!String.IsNullOrEmpty(aoLorrenexDevices[oSelectedIndex].oCustomValue))
                    {
                        if (aoLorrenexDevices[oSelectedIndex].oCustomValue.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[activity_Device2_v4.SelectedDeviceIndex].oCustomValue = a.eg.뻽뻷();
                        }
                        else if (!aoLorrenexDevices[oSelectedIndex].oCustomValue.Contains(a.eg.뻽뻷()))
                        {
                            aoLorrenexDevices[oSelectedIndex].oCustomValue = aoLorrenexDevices[oSelectedIndex].oCustomValue + a.eg.뻿뼾();
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[activity_Device2_v4.SelectedDeviceIndex].oCustomValue = a.eg.뻽뻷();
                    }
                    activity_Device2_v4.EnableDeviceFunctionsForActivities();

                    activity_Device2_v4.UpdateMapping();

                    기본_호출기();

                    // As in the other slots, a null EventArgs suppresses the bias light while
                    // mapping.
                    if (bBiasDevice2 && e != null)
                    {
                        activity_Device2_v4.ApplyBiasLight();
                    }
                    activity_Device2_v4.StartMonitoring();
                }
                catch
                {
                    return;
                }

                // The text flips only after StartMonitoring returns without throwing.
                매핑_호출기3_텍스트.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
            }
            else if (매핑_호출기3_텍스트.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
            {
                try
                {
                    // Guards on the device count and on a missing selection before ResetLight is
                    // called.
                    if (디바이스Count <= 0 || 매핑_장치3_콤보상자.SelectedIndex < 0)
                        return;

                    int oSelectedIndex = 매핑_장치3_콤보상자.SelectedIndex;
                    aoLorrenexDevices[oSelectedIndex].ResetLight();
                    activity_Device2_v4.SelectedDeviceIndex = oSelectedIndex;
                    // Stripping order for this slot is a.eg.뻿뼾(), then a.eg.뼜뼹(), then a.eg.뻽뻷(),
                    // and only the first form found is removed.
                    if (aoLorrenexDevices[oSelectedIndex].oCustomValue.Contains(a.eg.뻿뼾()))
                    {
                        aoLorrenexDevices[oSelectedIndex].oCustomValue = aoLorrenexDevices[oSelectedIndex].oCustomValue.Replace(a.eg.뻿뼾(), a.eg.뼾());
                    }
                    else if (aoLorrenexDevices[oSelectedIndex].oCustomValue.Contains(a.eg.뼜뼹()))
                    {
                        aoLorrenexDevices[oSelectedIndex].oCustomValue = aoLorrenexDevices[oSelectedIndex].oCustomValue.Replace(a.eg.뼜뼹(), a.eg.뼾());
                    }
                    else if (aoLorrenexDevices[oSelectedIndex].oCustomValue.Contains(a.eg.뻽뻷()))
                    {
                        aoLorrenexDevices[oSelectedIndex].oCustomValue = aoLorrenexDevices[oSelectedIndex].oCustomValue.Replace(a.eg.뻽뻷(), a.eg.뼾());
                    }
                    activity_Device2_v4.DisableDeviceFunctionsForActivities();

                    activity_Device2_v4.UpdateMapping();

                    // Every running monitor from 0 to 21 refreshes when the third app's mapping
                    // is removed.
                    if (activity_Device0.IsMonitoring)
                    {
                        activity_Device0.RefreshStatus();
                    }
                    if (activity_Device1.IsMonitoring)
                    {
                        activity_Device1.RefreshStatus();
                    }
                    if (activity_Device2_v4.IsMonitoring)
                    {
                        activity_Device2_v4.RefreshStatus();
                    }
                    if (activity_Device3.IsMonitoring)
                    {
                        activity_Device3.RefreshStatus();
                    }
                    if (activity_Device4.IsMonitoring)
                    {
                        activity_Device4.RefreshStatus();
                    }
                    if (activity_Device5.IsMonitoring)
                    {
                        activity_Device5.RefreshStatus();
                    }
                    if (activity_Device6.IsMonitoring)
                    {
                        activity_Device6.RefreshStatus();
                    }
                    if (activity_Device7.IsMonitoring)
                    {
                        activity_Device7.RefreshStatus();
                    }
                    if (activity_Device8.IsMonitoring)
                    {
                        activity_Device8.RefreshStatus();
                    }
                    if (activity_Device9.IsMonitoring)
                    {
                        activity_Device9.RefreshStatus();
                    }
                    if (activity_Device10.IsMonitoring)
                    {
                        activity_Device10.RefreshStatus();
                    }
                    if (activity_Device11.IsMonitoring)
                    {
                        activity_Device11.RefreshStatus();
                    }
                    if (activity_Device12.IsMonitoring)
                    {
                        activity_Device12.RefreshStatus();
                    }
                    if (activity_Device13.IsMonitoring)
                    {
                        activity_Device13.RefreshStatus();
                    }
                    if (activity_Device14.IsMonitoring)
                    {
                        activity_Device14.RefreshStatus();
                    }
                    if (activity_Device15.IsMonitoring)
                    {
                        activity_Device15.RefreshStatus();
                    }
                    if (activity_Device16.IsMonitoring)
                    {
                        activity_Device16.RefreshStatus();
                    }
                    if (activity_Device17.IsMonitoring)
                    {
                        activity_Device17.RefreshStatus();
                    }
                    if (activity_Device18.IsMonitoring)
                    {
                        activity_Device18.RefreshStatus();
                    }
                    if (activity_Device19.IsMonitoring)
                    {
                        activity_Device19.RefreshStatus();
                    }
                    if (activity_Device20.IsMonitoring)
                    {
                        activity_Device20.RefreshStatus();
                    }
                    if (activity_Device21.IsMonitoring)
                    {
                        activity_Device21.RefreshStatus();
                    }
                    기본_호출기();
                    // bBiasDevice2 reapplies the bias light for activity_Device2_v4 after the
                    // refresh pass, whatever the EventArgs.
                    if (bBiasDevice2)
                    {
                        activity_Device2_v4.ApplyBiasLight();
                    }
                }
                catch
                {
                }
                
                // Reached after success or after a swallowed exception, but not after the guard's
                // early return.
                매핑_호출기3_텍스트.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
            }
        }

        /// <summary>
        /// Same toggle for the fourth slot: it drives activity_Device3 from 매핑_장치4_콤보상자, and
        /// bBiasDevice3 controls the bias light.
        /// </summary>
        private void MappingDevice4_Click(object sender, EventArgs e)
        {
            // 장치4() runs when the text is empty, and the comparisons below then use whatever text
            // it leaves.
            if (string.IsNullOrEmpty(매핑_호출기4_텍스트.Text))
            {
                장치4();
            }

            if (매핑_호출기4_텍스트.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                try
                {
                    if (디바이스Count <= 0)
                        return;

                    int oSelectedIndex = 매핑_장치4_콤보상자.SelectedIndex;
                    // No check on a negative index is made, so an empty selection ends in the
                    // catch with the text unchanged.
                    activity_Device3.SelectedDeviceIndex = oSelectedIndex;
                    // A fresh or a.eg.뻰뼯() value becomes a.eg.뻽뼯(). Any other value gets a.eg.뻿뻽()
                    // appended unless it already contains a.eg.뻽뼯().
                    if (!String.IsNullOrEmpty(aoLorrenexDevices[oSelectedIndex].oCustomValue))
                    {
                        if (aoLorrenexDevices[oSelectedIndex].oCustomValue.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[activity_Device3.SelectedDeviceIndex].oCustomValue = a.eg.뻽뼯();
                        }
                        else if (!aoLorrenexDevices[oSelectedIndex].oCustomValue.Contains(a.eg.뻽뼯()))
                        {
                            aoLorrenexDevices[oSelectedIndex].oCustomValue = aoLorrenexDevices[oSelectedIndex].oCustomValue + a.eg.뻿뻽();
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[activity_Device3.SelectedDeviceIndex].oCustomValue = a.eg.뻽뼯();
                    }
                    activity_Device3.EnableDeviceFunctionsForActivities();

                    activity_Device3.UpdateMapping();

                    기본_호출기();

                    // The bias light applies during mapping only for a non-null EventArgs.
                    if (bBiasDevice3 && e != null)
                    {
                        activity_Device3.ApplyBiasLight();
                    }
                    activity_Device3.StartMonitoring();
                }
                catch
                {
                    return;
                }

                // Marks the slot as mapped so the next click takes the removal branch.
                매핑_호출기4_텍스트.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
            }
            else if (매핑_호출기4_텍스트.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
            {
                try
                {
                    if (디바이스Count <= 0 || 매핑_장치4_콤보상자.SelectedIndex < 0)
                        return;

                    int oSelectedIndex = 매핑_장치4_콤보상자.SelectedIndex;
                    aoLorrenexDevices[oSelectedIndex].ResetLight();
                    activity_Device3.SelectedDeviceIndex = oSelectedIndex;
                    // Strips a.eg.뻿뻽(), else a.eg.뼜뼮(), else a.eg.뻽뼯(), removing one form at most.
                    if (aoLorrenexDevices[oSelectedIndex].oCustomValue.Contains(a.eg.뻿뻽()))
                    {
                        aoLorrenexDevices[oSelectedIndex].oCustomValue = aoLorrenexDevices[oSelectedIndex].oCustomValue.Replace(a.eg.뻿뻽(), a.eg.뼾());
                    }
                    else if (aoLorrenexDevices[oSelectedIndex].oCustomValue.Contains(a.eg.뼜뼮()))
                    {
                        aoLorrenexDevices[oSelectedIndex].oCustomValue = aoLorrenexDevices[oSelectedIndex].oCustomValue.Replace(a.eg.뼜뼮(), a.eg.뼾());
                    }
                    else if (aoLorrenexDevices[oSelectedIndex].oCustomValue.Contains(a.eg.뻽뼯()))
                    {
                        aoLorrenexDevices[oSelectedIndex].oCustomValue = aoLorrenexDevices[oSelectedIndex].oCustomValue.Replace(a.eg.뻽뼯(), a.eg.뼾());
                    }
                    activity_Device3.DisableDeviceFunctionsForActivities();

                    activity_Device3.UpdateMapping();

                    if (activity_Device0.IsMonitoring)
                    {
                        activity_Device0.RefreshStatus();
                    }
                    if (activity_Device1.IsMonitoring)
                    {
                        activity_Device1.RefreshStatus();
                    }
                    // In this slot's refresh pass, activity_Device3 refreshes before
                    // activity_Device2_v4, unlike the other three slots. Each of the 22 objects is
                    // still visited once.
                    if (activity_Device3.IsMonitoring)
                    {
                        activity_Device3.RefreshStatus();
                    }
                    if (activity_Device2_v4.IsMonitoring)
                    {
                        activity_Device2_v4.RefreshStatus();
                    }
                    if (activity_Device4.IsMonitoring)
                    {
                        activity_Device4.RefreshStatus();
                    }
                    if (activity_Device5.IsMonitoring)
                    {
                        activity_Device5.RefreshStatus();
                    }
                    if (activity_Device6.IsMonitoring)
                    {
                        activity_Device6.RefreshStatus();
                    }
                    if (activity_Device7.IsMonitoring)
                    {
                        activity_Device7.RefreshStatus();
                    }
                    if (activity_Device8.IsMonitoring)
                    {
                        activity_Device8.RefreshStatus();
                    }
                    if (activity_Device9.IsMonitoring)
                    {
                        activity_Device9.RefreshStatus();
                    }
                    if (activity_Device10.IsMonitoring)
                    {
                        activity_Device10.RefreshStatus();
                    }
                    if (activity_Device11.IsMonitoring)
                    {
                        activity_Device11.RefreshStatus();
                    }
                    if (activity_Device12.IsMonitoring)
                    {
                        activity_Device12.RefreshStatus();
                    }
                    if (activity_Device13.IsMonitoring)
                    {
                        activity_Device13.RefreshStatus();
                    }
                    if (activity_Device14.IsMonitoring)
                    {
                        activity_Device14.RefreshStatus();
                    }
                    if (activity_Device15.IsMonitoring)
                    {
                        activity_Device15.RefreshStatus();
                    }
                    if (activity_Device16.IsMonitoring)
                    {
                        activity_Device16.RefreshStatus();
                    }
                    if (activity_Device17.IsMonitoring)
                    {
                        activity_Device17.RefreshStatus();
                    }
                    if (activity_Device18.IsMonitoring)
                    {
                        activity_Device18.RefreshStatus();
                    }
                    if (activity_Device19.IsMonitoring)
                    {
                        activity_Device19.RefreshStatus();
                    }
                    if (activity_Device20.IsMonitoring)
                    {
                        activity_Device20.RefreshStatus();
                    }
                    if (activity_Device21.IsMonitoring)
                    {
                        activity_Device21.RefreshStatus();
                    }
                    기본_호출기();
                    // The bias light for activity_Device3 is reapplied after the defaults,
                    // regardless of EventArgs.
                    if (bBiasDevice3)
                    {
                        activity_Device3.ApplyBiasLight();
                    }
                }
                catch
                {
                }

                // As in the other slots, this runs after a swallowed exception too, leaving the
                // button in the unmapped state.
                매핑_호출기4_텍스트.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
            }
        }
    }
}
