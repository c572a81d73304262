/*
 * Chooses a light color for each status device and one color for the status relay from the Finesse
 * state fields of this class (enabled, active, hasPriority, finesseColor) and from the enabled,
 * in-call and busy flags of twenty-one app settings on mainConfigureForm. ApplyStatus does
 * everything in a fixed order. It marks status as applied, refreshes the device list, colors the
 * devices one by one, then picks the relay color and calls Update on the relay when it is enabled.
 * Devices consider only the apps listed in their own AssignedApps, while the relay considers every
 * app slot.
 */
using System;
using System.Windows.Forms;
using System.Collections.Concurrent;
using System.Timers;
using System.Drawing;

namespace TalveVo
{
    public partial class CiscoFinesseApp
    {
        /// <summary>
        /// Nothing is returned; results are written to the device objects and to StatusRelay. Each
        /// device's color comes from a priority ladder: Finesse when hasPriority is true; otherwise
        /// the first assigned app in slot order 01 to 21 that is enabled and in call; then, only
        /// while Finesse is inactive, the first such app that is busy; and finally Finesse again.
        /// The relay uses the same ladder without the assignment filter. A device whose
        /// AssignedApps does not contain the Finesse name, or any device while Finesse is disabled,
        /// is left exactly as it was.
        /// </summary>
        internal void ApplyStatus()
        {
            // The flag is set before any device work, so it is already true if RefreshDevices or
            // the loop throws. Nothing in this method clears it, so repeated calls leave it true.
            isStatusApplied = true;
            // The loop reads DeviceCount and aoLorrenexDevices after this call, so it works on
            // whatever device list RefreshDevices leaves.
            RefreshDevices();
            // aoLorrenexDevices must hold at least DeviceCount entries, or the indexing throws.
            // DeviceCount is read again on every pass. With a count of zero no light changes, but
            // the relay part below still runs.
            for (int i = 0; i < mainConfigureForm.DeviceCount; i++)
            {
                    // A device whose AssignedApps equals the Finesse name exactly takes this
                    // branch. It gets finesseColor whenever Finesse is enabled, whether or not
                    // Finesse is active and even when finesseColor equals OffColor, because the
                    // active and OffColor tests belong only to the later branches. AssignedApps is
                    // read before isFinesseEnabled is tested, so every device in range needs a
                    // non-null AssignedApps even when Finesse is disabled. A device that matches
                    // none of the three branches keeps its previous color and IsStatusSet value,
                    // for example one with no Finesse assignment.
                    if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Equals(AppStrings.FinesseName()) && isFinesseEnabled)
                    {
                        // Every branch that colors a device sets IsStatusSet to true just before
                        // calling the setter. This method never sets the flag back to false, so a
                        // device skipped in this pass keeps whatever value it already had.
                        mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                        // finesseColor is passed as it stands, including OffColor. That differs
                        // from the shared-assignment branch further down, which does nothing while
                        // Finesse is inactive and finesseColor equals OffColor.
                        mainConfigureForm.aoLorrenexDevices[i].SetFinesseColor(finesseColor);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.FinesseName()) && isFinesseEnabled && isFinesseActive)
                    {
                        // This branch handles a device that lists Finesse among its AssignedApps
                        // without equalling the bare Finesse name, while Finesse is enabled and
                        // active. When hasPriority is true, Finesse wins at once and none of the
                        // in-call tests are evaluated. When it is false, only an assigned app that
                        // is in call can displace Finesse. Busy apps are ignored for as long as
                        // Finesse is active.
                        if (hasPriority)
                        {
                            // hasPriority only takes effect for devices that already reached this
                            // branch. A device that does not list Finesse is never forced to
                            // finesseColor by it, because the outer condition fails first.
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetFinesseColor(finesseColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App01Name()) && mainConfigureForm.App01Settings.IsEnabled && mainConfigureForm.App01Settings.IsInCall)
                        {
                            // The in-call ladder tests slots 01 to 21 in fixed order and stops at
                            // the first hit, so a lower slot number outranks a higher one. Each
                            // test needs the app in this device's AssignedApps, enabled and in
                            // call. The settings object is read only after the assignment matches,
                            // because && short-circuits. Example: a device assigned Finesse, App02
                            // and App05, with both apps enabled and in call, gets App02's
                            // StatusColor, and App05 is never examined.
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            // Each slot has its own setter on the device and is fed that slot's
                            // StatusColor, so the light shows the app's configured color, not
                            // finesseColor.
                            mainConfigureForm.aoLorrenexDevices[i].SetApp01Color(mainConfigureForm.App01Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App02Name()) && mainConfigureForm.App02Settings.IsEnabled && mainConfigureForm.App02Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            // An app that is in call but not enabled is skipped. Example: with
                            // App02 assigned, in call and IsEnabled false, control falls through
                            // to App03 and later slots, and finally to finesseColor if none of
                            // them match.
                            mainConfigureForm.aoLorrenexDevices[i].SetApp02Color(mainConfigureForm.App02Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App03Name()) && mainConfigureForm.App03Settings.IsEnabled && mainConfigureForm.App03Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp03Color(mainConfigureForm.App03Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App04Name()) && mainConfigureForm.App04Settings.IsEnabled && mainConfigureForm.App04Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp04Color(mainConfigureForm.App04Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App05Name()) && mainConfigureForm.App05Settings.IsEnabled && mainConfigureForm.App05Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp05Color(mainConfigureForm.App05Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App06Name()) && mainConfigureForm.App06Settings.IsEnabled && mainConfigureForm.App06Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp06Color(mainConfigureForm.App06Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App07Name()) && mainConfigureForm.App07Settings.IsEnabled && mainConfigureForm.App07Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp07Color(mainConfigureForm.App07Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App08Name()) && mainConfigureForm.App08Settings.IsEnabled && mainConfigureForm.App08Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp08Color(mainConfigureForm.App08Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App09Name()) && mainConfigureForm.App09Settings.IsEnabled && mainConfigureForm.App09Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp09Color(mainConfigureForm.App09Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App10Name()) && mainConfigureForm.App10Settings.IsEnabled && mainConfigureForm.App10Settings.IsInCall)
                        {
                            // Only apps listed on this device count. Example: App10 is in call but
                            // is not in this device's AssignedApps, while App15 is assigned,
                            // enabled and in call. The App10 test fails on Contains and the device
                            // takes App15's color, even though App10 has the lower slot.
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp10Color(mainConfigureForm.App10Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App11Name()) && mainConfigureForm.App11Settings.IsEnabled && mainConfigureForm.App11Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp11Color(mainConfigureForm.App11Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App12Name()) && mainConfigureForm.App12Settings.IsEnabled && mainConfigureForm.App12Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp12Color(mainConfigureForm.App12Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App13Name()) && mainConfigureForm.App13Settings.IsEnabled && mainConfigureForm.App13Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp13Color(mainConfigureForm.App13Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App14Name()) && mainConfigureForm.App14Settings.IsEnabled && mainConfigureForm.App14Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp14Color(mainConfigureForm.App14Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App15Name()) && mainConfigureForm.App15Settings.IsEnabled && mainConfigureForm.App15Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp15Color(mainConfigureForm.App15Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App16Name()) && mainConfigureForm.App16Settings.IsEnabled && mainConfigureForm.App16Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp16Color(mainConfigureForm.App16Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App17Name()) && mainConfigureForm.App17Settings.IsEnabled && mainConfigureForm.App17Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp17Color(mainConfigureForm.App17Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App18Name()) && mainConfigureForm.App18Settings.IsEnabled && mainConfigureForm.App18Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp18Color(mainConfigureForm.App18Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App19Name()) && mainConfigureForm.App19Settings.IsEnabled && mainConfigureForm.App19Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp19Color(mainConfigureForm.App19Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App20Name()) && mainConfigureForm.App20Settings.IsEnabled && mainConfigureForm.App20Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp20Color(mainConfigureForm.App20Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App21Name()) && mainConfigureForm.App21Settings.IsEnabled && mainConfigureForm.App21Settings.IsInCall)
                        {
                            // Slot 21 closes the in-call ladder. The slots appear in the same 01
                            // to 21 order in both device ladders and both relay ladders, so all
                            // four agree on which slot outranks which. A slot missing from one
                            // ladder could never win in that ladder.
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp21Color(mainConfigureForm.App21Settings.StatusColor);
                        }
                        else
                        {
                            // This is the fallback while Finesse is active: no assigned app is
                            // both enabled and in call, so the device shows finesseColor. Busy
                            // flags are not consulted in this branch. Example: App04 is assigned,
                            // enabled and busy but not in call, Finesse is active and hasPriority
                            // is false. Every in-call test fails, so the device is set to
                            // finesseColor and App04's busy state has no effect.
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetFinesseColor(finesseColor);
                        }
                            
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.FinesseName()) && isFinesseEnabled && !isFinesseActive && !finesseColor.Equals(AppStrings.OffColor()))
                    {
                        // This branch handles a device that lists Finesse among several
                        // AssignedApps while Finesse is enabled but not active and finesseColor
                        // differs from OffColor. When finesseColor equals OffColor and Finesse is
                        // inactive, no branch applies, so such a device is not recolored in this
                        // pass. hasPriority again ends the ladder at once in Finesse's favour.
                        if (hasPriority)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            // Here hasPriority wins even though Finesse is inactive. A non-Off
                            // Finesse color therefore still overrides any assigned app that is in
                            // call or busy.
                            mainConfigureForm.aoLorrenexDevices[i].SetFinesseColor(finesseColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App01Name()) && mainConfigureForm.App01Settings.IsEnabled && mainConfigureForm.App01Settings.IsInCall)
                        {
                            // With Finesse inactive the ladder has two tiers: all twenty-one
                            // in-call tests run first, then all twenty-one busy tests. Being in
                            // call always outranks being busy, whatever the slot numbers; within a
                            // tier the lower slot wins.
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp01Color(mainConfigureForm.App01Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App02Name()) && mainConfigureForm.App02Settings.IsEnabled && mainConfigureForm.App02Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp02Color(mainConfigureForm.App02Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App03Name()) && mainConfigureForm.App03Settings.IsEnabled && mainConfigureForm.App03Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp03Color(mainConfigureForm.App03Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App04Name()) && mainConfigureForm.App04Settings.IsEnabled && mainConfigureForm.App04Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp04Color(mainConfigureForm.App04Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App05Name()) && mainConfigureForm.App05Settings.IsEnabled && mainConfigureForm.App05Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp05Color(mainConfigureForm.App05Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App06Name()) && mainConfigureForm.App06Settings.IsEnabled && mainConfigureForm.App06Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp06Color(mainConfigureForm.App06Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App07Name()) && mainConfigureForm.App07Settings.IsEnabled && mainConfigureForm.App07Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp07Color(mainConfigureForm.App07Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App08Name()) && mainConfigureForm.App08Settings.IsEnabled && mainConfigureForm.App08Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp08Color(mainConfigureForm.App08Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App09Name()) && mainConfigureForm.App09Settings.IsEnabled && mainConfigureForm.App09Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp09Color(mainConfigureForm.App09Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App10Name()) && mainConfigureForm.App10Settings.IsEnabled && mainConfigureForm.App10Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp10Color(mainConfigureForm.App10Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App11Name()) && mainConfigureForm.App11Settings.IsEnabled && mainConfigureForm.App11Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp11Color(mainConfigureForm.App11Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App12Name()) && mainConfigureForm.App12Settings.IsEnabled && mainConfigureForm.App12Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp12Color(mainConfigureForm.App12Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App13Name()) && mainConfigureForm.App13Settings.IsEnabled && mainConfigureForm.App13Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp13Color(mainConfigureForm.App13Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App14Name()) && mainConfigureForm.App14Settings.IsEnabled && mainConfigureForm.App14Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp14Color(mainConfigureForm.App14Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App15Name()) && mainConfigureForm.App15Settings.IsEnabled && mainConfigureForm.App15Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp15Color(mainConfigureForm.App15Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App16Name()) && mainConfigureForm.App16Settings.IsEnabled && mainConfigureForm.App16Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp16Color(mainConfigureForm.App16Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App17Name()) && mainConfigureForm.App17Settings.IsEnabled && mainConfigureForm.App17Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp17Color(mainConfigureForm.App17Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App18Name()) && mainConfigureForm.App18Settings.IsEnabled && mainConfigureForm.App18Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp18Color(mainConfigureForm.App18Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App19Name()) && mainConfigureForm.App19Settings.IsEnabled && mainConfigureForm.App19Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp19Color(mainConfigureForm.App19Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App20Name()) && mainConfigureForm.App20Settings.IsEnabled && mainConfigureForm.App20Settings.IsInCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp20Color(mainConfigureForm.App20Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App21Name()) && mainConfigureForm.App21Settings.IsEnabled && mainConfigureForm.App21Settings.IsInCall)
                        {
                            // This is the last in-call test; after it only busy flags can displace
                            // Finesse. Example: App03 is enabled and busy, App07 is enabled and in
                            // call, both are assigned, Finesse is inactive and hasPriority is
                            // false. App07 wins in the in-call tier, and the App03 busy test is
                            // never reached, even though slot 03 is lower.
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp21Color(mainConfigureForm.App21Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App01Name()) && mainConfigureForm.App01Settings.IsEnabled && mainConfigureForm.App01Settings.IsBusy)
                        {
                            // The busy tier is reached only when no assigned, enabled app is in
                            // call. Continuing the example with App07 no longer in call, App03 is
                            // the first assigned, enabled and busy slot, so the device takes
                            // App03's StatusColor. Only this inactive branch has a busy tier; the
                            // active branch goes straight from in-call to finesseColor.
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp01Color(mainConfigureForm.App01Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App02Name()) && mainConfigureForm.App02Settings.IsEnabled && mainConfigureForm.App02Settings.IsBusy)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp02Color(mainConfigureForm.App02Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App03Name()) && mainConfigureForm.App03Settings.IsEnabled && mainConfigureForm.App03Settings.IsBusy)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp03Color(mainConfigureForm.App03Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App04Name()) && mainConfigureForm.App04Settings.IsEnabled && mainConfigureForm.App04Settings.IsBusy)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp04Color(mainConfigureForm.App04Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App05Name()) && mainConfigureForm.App05Settings.IsEnabled && mainConfigureForm.App05Settings.IsBusy)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp05Color(mainConfigureForm.App05Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App06Name()) && mainConfigureForm.App06Settings.IsEnabled && mainConfigureForm.App06Settings.IsBusy)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp06Color(mainConfigureForm.App06Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App07Name()) && mainConfigureForm.App07Settings.IsEnabled && mainConfigureForm.App07Settings.IsBusy)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp07Color(mainConfigureForm.App07Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App08Name()) && mainConfigureForm.App08Settings.IsEnabled && mainConfigureForm.App08Settings.IsBusy)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp08Color(mainConfigureForm.App08Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App09Name()) && mainConfigureForm.App09Settings.IsEnabled && mainConfigureForm.App09Settings.IsBusy)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp09Color(mainConfigureForm.App09Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App10Name()) && mainConfigureForm.App10Settings.IsEnabled && mainConfigureForm.App10Settings.IsBusy)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp10Color(mainConfigureForm.App10Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App11Name()) && mainConfigureForm.App11Settings.IsEnabled && mainConfigureForm.App11Settings.IsBusy)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp11Color(mainConfigureForm.App11Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App12Name()) && mainConfigureForm.App12Settings.IsEnabled && mainConfigureForm.App12Settings.IsBusy)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp12Color(mainConfigureForm.App12Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App13Name()) && mainConfigureForm.App13Settings.IsEnabled && mainConfigureForm.App13Settings.IsBusy)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp13Color(mainConfigureForm.App13Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App14Name()) && mainConfigureForm.App14Settings.IsEnabled && mainConfigureForm.App14Settings.IsBusy)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp14Color(mainConfigureForm.App14Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App15Name()) && mainConfigureForm.App15Settings.IsEnabled && mainConfigureForm.App15Settings.IsBusy)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp15Color(mainConfigureForm.App15Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App16Name()) && mainConfigureForm.App16Settings.IsEnabled && mainConfigureForm.App16Settings.IsBusy)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp16Color(mainConfigureForm.App16Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App17Name()) && mainConfigureForm.App17Settings.IsEnabled && mainConfigureForm.App17Settings.IsBusy)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp17Color(mainConfigureForm.App17Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App18Name()) && mainConfigureForm.App18Settings.IsEnabled && mainConfigureForm.App18Settings.IsBusy)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp18Color(mainConfigureForm.App18Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App19Name()) && mainConfigureForm.App19Settings.IsEnabled && mainConfigureForm.App19Settings.IsBusy)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp19Color(mainConfigureForm.App19Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App20Name()) && mainConfigureForm.App20Settings.IsEnabled && mainConfigureForm.App20Settings.IsBusy)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp20Color(mainConfigureForm.App20Settings.StatusColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApps.Contains(AppStrings.App21Name()) && mainConfigureForm.App21Settings.IsEnabled && mainConfigureForm.App21Settings.IsBusy)
                        {
                            // Slot 21 ends the busy tier. An assigned app that is not enabled, or
                            // is enabled but neither in call nor busy, never colors the device.
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetApp21Color(mainConfigureForm.App21Settings.StatusColor);
                        }
                        else
                        {
                            // This is the final fallback while Finesse is inactive: no assigned,
                            // enabled app is in call or busy, so the device shows finesseColor.
                            // The branch condition guarantees that color is not OffColor.
                            mainConfigureForm.aoLorrenexDevices[i].IsStatusSet = true;
                            mainConfigureForm.aoLorrenexDevices[i].SetFinesseColor(finesseColor);
                        }
                    }
            }
            // The relay gets one color, chosen after every device has been handled. These ladders
            // mirror the device ladders but test every enabled app slot, with no AssignedApps
            // filter and no exact-name Finesse case. The relay can therefore show the color of an
            // app that is assigned to no device. When Finesse is disabled, or inactive with
            // finesseColor equal to OffColor, neither relay branch runs and StatusRelay.Color
            // keeps its earlier value.
            if (isFinesseEnabled && isFinesseActive)
            {
                if (hasPriority)
                {
                    // With hasPriority true, the relay takes finesseColor and no app slot is
                    // examined at all.
                    mainConfigureForm.StatusRelay.Color = finesseColor;
                }
                else if (mainConfigureForm.App01Settings.IsEnabled && mainConfigureForm.App01Settings.IsInCall)
                {
                    // The first enabled app in call, in slot order 01 to 21, sets the relay color.
                    // Example: App01 is in call but disabled and App06 is enabled and in call. The
                    // App01 test fails on IsEnabled, slots 02 to 05 fail, and the relay takes
                    // App06's StatusColor.
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App01Settings.StatusColor;
                }
                else if (mainConfigureForm.App02Settings.IsEnabled && mainConfigureForm.App02Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App02Settings.StatusColor;
                }
                else if (mainConfigureForm.App03Settings.IsEnabled && mainConfigureForm.App03Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App03Settings.StatusColor;
                }
                else if (mainConfigureForm.App04Settings.IsEnabled && mainConfigureForm.App04Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App04Settings.StatusColor;
                }
                else if (mainConfigureForm.App05Settings.IsEnabled && mainConfigureForm.App05Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App05Settings.StatusColor;
                }
                else if (mainConfigureForm.App06Settings.IsEnabled && mainConfigureForm.App06Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App06Settings.StatusColor;
                }
                else if (mainConfigureForm.App07Settings.IsEnabled && mainConfigureForm.App07Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App07Settings.StatusColor;
                }
                else if (mainConfigureForm.App08Settings.IsEnabled && mainConfigureForm.App08Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App08Settings.StatusColor;
                }
                else if (mainConfigureForm.App09Settings.IsEnabled && mainConfigureForm.App09Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App09Settings.StatusColor;
                }
                else if (mainConfigureForm.App10Settings.IsEnabled && mainConfigureForm.App10Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App10Settings.StatusColor;
                }
                else if (mainConfigureForm.App11Settings.IsEnabled && mainConfigureForm.App11Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App11Settings.StatusColor;
                }
                else if (mainConfigureForm.App12Settings.IsEnabled && mainConfigureForm.App12Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App12Settings.StatusColor;
                }
                else if (mainConfigureForm.App13Settings.IsEnabled && mainConfigureForm.App13Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App13Settings.StatusColor;
                }
                else if (mainConfigureForm.App14Settings.IsEnabled && mainConfigureForm.App14Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App14Settings.StatusColor;
                }
                else if (mainConfigureForm.App15Settings.IsEnabled && mainConfigureForm.App15Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App15Settings.StatusColor;
                }
                else if (mainConfigureForm.App16Settings.IsEnabled && mainConfigureForm.App16Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App16Settings.StatusColor;
                }
                else if (mainConfigureForm.App17Settings.IsEnabled && mainConfigureForm.App17Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App17Settings.StatusColor;
                }
                else if (mainConfigureForm.App18Settings.IsEnabled && mainConfigureForm.App18Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App18Settings.StatusColor;
                }
                else if (mainConfigureForm.App19Settings.IsEnabled && mainConfigureForm.App19Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App19Settings.StatusColor;
                }
                else if (mainConfigureForm.App20Settings.IsEnabled && mainConfigureForm.App20Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App20Settings.StatusColor;
                }
                else if (mainConfigureForm.App21Settings.IsEnabled && mainConfigureForm.App21Settings.IsInCall)
                {
                    // Slot 21 ends the relay's in-call ladder for the active case. As with the
                    // devices, busy flags play no part while Finesse is active.
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App21Settings.StatusColor;
                }
                else
                {
                    // No enabled app in any slot is in call, so the relay follows finesseColor.
                    // Here that color may equal OffColor, because only the inactive branch
                    // excludes it.
                    mainConfigureForm.StatusRelay.Color = finesseColor;
                }
            }
            else if(isFinesseEnabled && !isFinesseActive && !finesseColor.Equals(AppStrings.OffColor()))
            {
                // With Finesse inactive and a color other than OffColor, hasPriority gives the
                // relay finesseColor at once. Otherwise the in-call tier over all slots runs
                // first, then the busy tier, then finesseColor.
                if (hasPriority)
                {
                    mainConfigureForm.StatusRelay.Color = finesseColor;
                }
                else if (mainConfigureForm.App01Settings.IsEnabled && mainConfigureForm.App01Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App01Settings.StatusColor;
                }
                else if (mainConfigureForm.App02Settings.IsEnabled && mainConfigureForm.App02Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App02Settings.StatusColor;
                }
                else if (mainConfigureForm.App03Settings.IsEnabled && mainConfigureForm.App03Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App03Settings.StatusColor;
                }
                else if (mainConfigureForm.App04Settings.IsEnabled && mainConfigureForm.App04Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App04Settings.StatusColor;
                }
                else if (mainConfigureForm.App05Settings.IsEnabled && mainConfigureForm.App05Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App05Settings.StatusColor;
                }
                else if (mainConfigureForm.App06Settings.IsEnabled && mainConfigureForm.App06Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App06Settings.StatusColor;
                }
                else if (mainConfigureForm.App07Settings.IsEnabled && mainConfigureForm.App07Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App07Settings.StatusColor;
                }
                else if (mainConfigureForm.App08Settings.IsEnabled && mainConfigureForm.App08Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App08Settings.StatusColor;
                }
                else if (mainConfigureForm.App09Settings.IsEnabled && mainConfigureForm.App09Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App09Settings.StatusColor;
                }
                else if (mainConfigureForm.App10Settings.IsEnabled && mainConfigureForm.App10Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App10Settings.StatusColor;
                }
                else if (mainConfigureForm.App11Settings.IsEnabled && mainConfigureForm.App11Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App11Settings.StatusColor;
                }
                else if (mainConfigureForm.App12Settings.IsEnabled && mainConfigureForm.App12Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App12Settings.StatusColor;
                }
                else if (mainConfigureForm.App13Settings.IsEnabled && mainConfigureForm.App13Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App13Settings.StatusColor;
                }
                else if (mainConfigureForm.App14Settings.IsEnabled && mainConfigureForm.App14Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App14Settings.StatusColor;
                }
                else if (mainConfigureForm.App15Settings.IsEnabled && mainConfigureForm.App15Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App15Settings.StatusColor;
                }
                else if (mainConfigureForm.App16Settings.IsEnabled && mainConfigureForm.App16Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App16Settings.StatusColor;
                }
                else if (mainConfigureForm.App17Settings.IsEnabled && mainConfigureForm.App17Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App17Settings.StatusColor;
                }
                else if (mainConfigureForm.App18Settings.IsEnabled && mainConfigureForm.App18Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App18Settings.StatusColor;
                }
                else if (mainConfigureForm.App19Settings.IsEnabled && mainConfigureForm.App19Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App19Settings.StatusColor;
                }
                else if (mainConfigureForm.App20Settings.IsEnabled && mainConfigureForm.App20Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App20Settings.StatusColor;
                }
                else if (mainConfigureForm.App21Settings.IsEnabled && mainConfigureForm.App21Settings.IsInCall)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App21Settings.StatusColor;
                }
                else if (mainConfigureForm.App01Settings.IsEnabled && mainConfigureForm.App01Settings.IsBusy)
                {
                    // The relay's busy tier is reached only when no enabled app in any slot is in
                    // call. Example: App02 is enabled and busy and App09 is enabled and in call.
                    // App09 already won in the in-call tier, so this test is never evaluated and
                    // the relay shows App09's color.
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App01Settings.StatusColor;
                }
                else if (mainConfigureForm.App02Settings.IsEnabled && mainConfigureForm.App02Settings.IsBusy)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App02Settings.StatusColor;
                }
                else if (mainConfigureForm.App03Settings.IsEnabled && mainConfigureForm.App03Settings.IsBusy)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App03Settings.StatusColor;
                }
                else if (mainConfigureForm.App04Settings.IsEnabled && mainConfigureForm.App04Settings.IsBusy)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App04Settings.StatusColor;
                }
                else if (mainConfigureForm.App05Settings.IsEnabled && mainConfigureForm.App05Settings.IsBusy)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App05Settings.StatusColor;
                }
                else if (mainConfigureForm.App06Settings.IsEnabled && mainConfigureForm.App06Settings.IsBusy)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App06Settings.StatusColor;
                }
                else if (mainConfigureForm.App07Settings.IsEnabled && mainConfigureForm.App07Settings.IsBusy)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App07Settings.StatusColor;
                }
                else if (mainConfigureForm.App08Settings.IsEnabled && mainConfigureForm.App08Settings.IsBusy)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App08Settings.StatusColor;
                }
                else if (mainConfigureForm.App09Settings.IsEnabled && mainConfigureForm.App09Settings.IsBusy)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App09Settings.StatusColor;
                }
                else if (mainConfigureForm.App10Settings.IsEnabled && mainConfigureForm.App10Settings.IsBusy)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App10Settings.StatusColor;
                }
                else if (mainConfigureForm.App11Settings.IsEnabled && mainConfigureForm.App11Settings.IsBusy)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App11Settings.StatusColor;
                }
                else if (mainConfigureForm.App12Settings.IsEnabled && mainConfigureForm.App12Settings.IsBusy)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App12Settings.StatusColor;
                }
                else if (mainConfigureForm.App13Settings.IsEnabled && mainConfigureForm.App13Settings.IsBusy)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App13Settings.StatusColor;
                }
                else if (mainConfigureForm.App14Settings.IsEnabled && mainConfigureForm.App14Settings.IsBusy)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App14Settings.StatusColor;
                }
                else if (mainConfigureForm.App15Settings.IsEnabled && mainConfigureForm.App15Settings.IsBusy)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App15Settings.StatusColor;
                }
                else if (mainConfigureForm.App16Settings.IsEnabled && mainConfigureForm.App16Settings.IsBusy)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App16Settings.StatusColor;
                }
                else if (mainConfigureForm.App17Settings.IsEnabled && mainConfigureForm.App17Settings.IsBusy)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App17Settings.StatusColor;
                }
                else if (mainConfigureForm.App18Settings.IsEnabled && mainConfigureForm.App18Settings.IsBusy)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App18Settings.StatusColor;
                }
                else if (mainConfigureForm.App19Settings.IsEnabled && mainConfigureForm.App19Settings.IsBusy)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App19Settings.StatusColor;
                }
                else if (mainConfigureForm.App20Settings.IsEnabled && mainConfigureForm.App20Settings.IsBusy)
                {
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App20Settings.StatusColor;
                }
                else if (mainConfigureForm.App21Settings.IsEnabled && mainConfigureForm.App21Settings.IsBusy)
                {
                    // Slot 21 closes the relay's busy tier. A slot that is enabled but neither in
                    // call nor busy never reaches the relay.
                    mainConfigureForm.StatusRelay.Color = mainConfigureForm.App21Settings.StatusColor;
                }
                else
                {
                    // Nothing enabled is in call or busy, so the relay takes finesseColor, which
                    // this branch's condition keeps distinct from OffColor.
                    mainConfigureForm.StatusRelay.Color = finesseColor;
                }
            }
            // The Color assignment above happens whether or not the relay is enabled; only the
            // Update call depends on IsEnabled. A disabled relay still has its Color property set
            // to the latest choice.
            if (mainConfigureForm.StatusRelay.IsEnabled)
            {
                // While the relay is enabled, Update runs on every ApplyStatus call. That includes
                // passes where neither relay branch ran and the color stayed what it was before.
                mainConfigureForm.StatusRelay.Update();
            }
        }
    }
}
