/*
 * Decides which status lights the device at index 뼬뼛 in mainConfigureForm.aoLorrenexDevices. The
 * inputs are the device's Deviceid, this object's sfbActive, platformStatusState, AlarmOn and 뼬뽛,
 * and the Enabled, PriorityState, SecondaryState and Status of 21 linked apps held on
 * mainConfigureForm. Control runs down one chain of tests: first an exact OTD id match, then one
 * of two passes that exclude each other, chosen by platformStatusState. Within a pass, AlarmOn is
 * tested first, then each linked app whose id is contained in Deviceid, in a fixed order, and the
 * own status comes last. Each write sets the device's ReInit flag and then calls the lighting
 * method for the winning source, passing that source's status.
 */
using Clifton.Core.Pipes;
using Microsoft.Lync.Model;
using Microsoft.Win32;
using System;
using System.Linq;
using System.Management;
using System.Security.Cryptography;

namespace TalveVo
{
    public partial class SkypeForBusinessApp
    {
        /// <summary>
        /// Chooses what the out-of-office-door device at index 뼬뼛 shows. It is either this app's
        /// own status 뼬뽛 or the Status of one linked app. Every test requires sfbActive, so with sfbActive false
        /// no device is changed. Each branch that lights the device returns at once, so the first
        /// match in the fixed order below decides the outcome. The order is: exact id, then the platformStatusState
        /// pass, then the pass without platformStatusState.
        /// </summary>
        internal void ChangeOTD()
        {
            // A negative 뼬뼛 returns before any device is touched. The value indexes
            // aoLorrenexDevices, so this guard keeps a negative value from reaching the indexer.
            if (뼬뼛 < 0)
            {
                // Returning here touches no device; for example, 뼬뼛 = -1 ends the call at this
                // point. Only the lower bound is tested, so callers must keep 뼬뼛 below the length
                // of aoLorrenexDevices.
                return;
            }
            // The field is read once into this local. Every branch below then indexes the same
            // element, even if 뼬뼛 is reassigned while the method runs.
            int OTDlight1 = 뼬뼛;

            // This exact match runs before the Contains tests below, and its order matters. A
            // device whose id is exactly the OTD id shows the own status whenever sfbActive is true. It
            // ignores platformStatusState, AlarmOn, every linked app and the excluded status. Equals implies Contains,
            // so moving this branch lower would send such devices through the branches below. With
            // platformStatusState false and the excluded status set, that device would then not be lit at all.
            if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Equals(DeviceStrings.OtdDeviceId()) && sfbActive)
            {
                // Every write path in the method sets ReInit to true before its lighting call, so
                // the lighting method always runs with the flag already set. A new branch should
                // keep both steps and this order.
                mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                // The own status 뼬뽛 is passed unchanged, and SkypeLighting is the method used in
                // every own-status path. Linked apps each go to their own lighting method instead.
                mainConfigureForm.aoLorrenexDevices[OTDlight1].SkypeLighting(뼬뽛);
                // The return makes this write final. Both passes below begin with a Contains test
                // that an exactly matching id also passes, so without this return the device could
                // be written a second time in the same call.
                return;
            }
            // This pass runs with platformStatusState true and only ever looks at PriorityState. A linked app in
            // its secondary state is never shown while platformStatusState is true. ExcludedStatus is not checked
            // here, so the own status is written even when 뼬뽛 equals the excluded value.
            if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.OtdDeviceId()) && sfbActive && platformStatusState)
            {
                // AlarmOn true makes the own status win over every linked app, including apps in their
                // priority state. It is tested before any linked app for that reason.
                if (AlarmOn)
                {
                    // AlarmOn is reached only after the Contains, sfbActive and
                    // platformStatusState tests have all passed, so it never lights a device those
                    // tests reject. Example: AlarmOn true, with teamsApp enabled and in its
                    // priority state on a device whose id contains the Teams id. The device shows
                    // 뼬뽛, not teamsApp.Status.
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].SkypeLighting(뼬뽛);
                    // This return keeps the linked-app checks from running once AlarmOn has
                    // decided. Without it, a qualifying app below would overwrite the own status
                    // in the same call.
                    return;
                }
                // Each linked-app test has three parts: Deviceid contains that app's id, the app
                // is Enabled, and its PriorityState is true. If any part fails, the next app is
                // tried. Teams is first of 21 apps, so it outranks all the others when several
                // qualify.
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.TeamsDeviceId()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    // From this write on, the device shows teamsApp.Status; 뼬뽛 plays no part in
                    // this outcome.
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].MsTeamsLighting(mainConfigureForm.teamsApp.Status);
                    return;
                }
                // The match is a substring test, so one Deviceid can carry several app ids.
                // Example: an id containing the OTD, Teams and Webex ids, with both apps enabled
                // and in their priority state, is lit by the Teams branch above. Webex is reached
                // only when Teams fails one of its three tests.
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.WebexDeviceId()) && mainConfigureForm.webexApp.Enabled && mainConfigureForm.webexApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].WebexLighting(mainConfigureForm.webexApp.Status);
                    return;
                }
                // Nfon is third. An enabled app whose id does not appear in Deviceid never lights
                // this device, whatever its state flags hold.
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.NfonDeviceId()) && mainConfigureForm.nfonApp.Enabled && mainConfigureForm.nfonApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].NfonLighting(mainConfigureForm.nfonApp.Status);
                    return;
                }
                // The Status passed comes from the same app object whose Enabled and PriorityState
                // were just tested, so the tests and the shown value always refer to one app.
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.GenesysDeviceId()) && mainConfigureForm.genesysApp.Enabled && mainConfigureForm.genesysApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].GenesysLighting(mainConfigureForm.genesysApp.Status);
                    return;
                }
                // Jabber is fifth and CiscoJabberCore fourteenth. Each has its own id, flags and
                // lighting method, and each is tested only against its own id.
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.JabberDeviceId()) && mainConfigureForm.jabberApp.Enabled && mainConfigureForm.jabberApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].JabberLighting(mainConfigureForm.jabberApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.RingCentralDeviceId()) && mainConfigureForm.ringCentralApp.Enabled && mainConfigureForm.ringCentralApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].RingCentralLighting(mainConfigureForm.ringCentralApp.Status);
                    return;
                }
                // Enabled is tested before PriorityState and both must hold, so a disabled app is
                // skipped even while its PriorityState is true.
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.ZoiperGiptoTeamsDeviceId()) && mainConfigureForm.zoiperGiptoTeamsApp.Enabled && mainConfigureForm.zoiperGiptoTeamsApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ZoiperGiptoTeamsLighting(mainConfigureForm.zoiperGiptoTeamsApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.WeComDeviceId()) && mainConfigureForm.weComApp.Enabled && mainConfigureForm.weComApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].WeComLighting(mainConfigureForm.weComApp.Status);
                    return;
                }
                // The && chain stops at the first false part. For a device whose Deviceid lacks
                // the Zoom id, neither zoomApp.Enabled nor zoomApp.PriorityState is read.
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.ZoomDeviceId()) && mainConfigureForm.zoomApp.Enabled && mainConfigureForm.zoomApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ZoomLighting(mainConfigureForm.zoomApp.Status);
                    return;
                }
                // Avaya's status goes to AviayaLighting. Each app has its own lighting method on
                // the device, so adding an app means a new branch with its own id, flags and
                // method, placed at the rank it should have.
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.AvayaDeviceId()) && mainConfigureForm.avayaApp.Enabled && mainConfigureForm.avayaApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].AviayaLighting(mainConfigureForm.avayaApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.CiscoDeviceId()) && mainConfigureForm.ciscoApp.Enabled && mainConfigureForm.ciscoApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].CiscoLighting(mainConfigureForm.ciscoApp.Status);
                    return;
                }
                // Dcets is twelfth, and its status goes to dCETSLighting as that method is named
                // on the device.
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.DcetsDeviceId()) && mainConfigureForm.dcetsApp.Enabled && mainConfigureForm.dcetsApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].dCETSLighting(mainConfigureForm.dcetsApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.DialpadDeviceId()) && mainConfigureForm.dialpadApp.Enabled && mainConfigureForm.dialpadApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].DialpadLighting(mainConfigureForm.dialpadApp.Status);
                    return;
                }
                // CiscoJabberCore is tested after both Cisco and Jabber. A Deviceid whose text
                // contains several of these ids goes to whichever of them comes earliest in this
                // order and also qualifies.
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.CiscoJabberCoreDeviceId()) && mainConfigureForm.ciscoJabberCoreApp.Enabled && mainConfigureForm.ciscoJabberCoreApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].CiscoJabberCoreLighting(mainConfigureForm.ciscoJabberCoreApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.SfB6DeviceId()) && mainConfigureForm.sfb6App.Enabled && mainConfigureForm.sfb6App.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].SfB6Lighting(mainConfigureForm.sfb6App.Status);
                    return;
                }
                // RemoteHid is sixteenth. Like every app here, it can win only when each of the
                // fifteen apps before it fails a test.
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.RemoteHidDeviceId()) && mainConfigureForm.remoteHidApp.Enabled && mainConfigureForm.remoteHidApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].RemoteHIDLighting(mainConfigureForm.remoteHidApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.Wire2WDeviceId()) && mainConfigureForm.wire2WApp.Enabled && mainConfigureForm.wire2WApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].Wire2WLighting(mainConfigureForm.wire2WApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.SflDeviceId()) && mainConfigureForm.sflApp.Enabled && mainConfigureForm.sflApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].SflLighting(mainConfigureForm.sflApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.JavistDeviceId()) && mainConfigureForm.javistApp.Enabled && mainConfigureForm.javistApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].JavistLighting(mainConfigureForm.javistApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.TaclerIpDeviceId()) && mainConfigureForm.taclerIpApp.Enabled && mainConfigureForm.taclerIpApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].TaclerIPLighting(mainConfigureForm.taclerIpApp.Status);
                    return;
                }
                // Vonage is last of the 21. It lights the device only when AlarmOn is false and
                // every earlier app has failed.
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.VonageDeviceId()) && mainConfigureForm.vonageApp.Enabled && mainConfigureForm.vonageApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].VonageLighting(mainConfigureForm.vonageApp.Status);
                    return;
                }
                // No linked app qualified, so the own status is the fallback. Every path through
                // the platformStatusState pass therefore writes the light, and no path leaves it unchanged.
                mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                // Example: platformStatusState true, AlarmOn false, and the only linked id in
                // Deviceid is Webex, with webexApp in its secondary state but not its priority
                // state. No branch above accepts it, so the device shows 뼬뽛.
                mainConfigureForm.aoLorrenexDevices[OTDlight1].SkypeLighting(뼬뽛);
                // The next pass requires platformStatusState to be false, so it could not run
                // after this one even without this return.
                return;
            }
            // This pass runs only when platformStatusState is false, and the whole pass depends on 뼬뽛 not equalling
            // DeviceStrings.ExcludedStatus(). If 뼬뽛 equals that value, neither the own status nor
            // any linked app's status is written, and the device keeps whatever it last showed.
            // The exact-id branch and the platformStatusState branch above have no such check.
            if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.OtdDeviceId()) && sfbActive && !platformStatusState && !뼬뽛.Equals(DeviceStrings.ExcludedStatus()))
            {
                // Same rule as in the platformStatusState pass: AlarmOn true puts the own status ahead of both priority
                // and secondary states of linked apps.
                if (AlarmOn)
                {
                    // Example: AlarmOn true, 뼬뽛 not the excluded value, and zoomApp enabled and in
                    // its secondary state on a device whose id contains the Zoom id. The device
                    // shows 뼬뽛.
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].SkypeLighting(뼬뽛);
                    // This return stops both the priority list and the secondary list, so AlarmOn
                    // decides before any linked app's state is read.
                    return;
                }
                // This repeats the priority list of the platformStatusState pass in the same order. The secondary
                // checks below must come only after all of these have failed.
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.TeamsDeviceId()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].MsTeamsLighting(mainConfigureForm.teamsApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.WebexDeviceId()) && mainConfigureForm.webexApp.Enabled && mainConfigureForm.webexApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].WebexLighting(mainConfigureForm.webexApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.NfonDeviceId()) && mainConfigureForm.nfonApp.Enabled && mainConfigureForm.nfonApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].NfonLighting(mainConfigureForm.nfonApp.Status);
                    return;
                }
                // The 21 priority branches here match those of the first pass one for one: same
                // apps, same order, same lighting methods. A change to one list should be mirrored
                // in the other, or the two passes will rank apps differently.
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.GenesysDeviceId()) && mainConfigureForm.genesysApp.Enabled && mainConfigureForm.genesysApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].GenesysLighting(mainConfigureForm.genesysApp.Status);
                    return;
                }
                // This is Jabber's priority branch, fifth of 21, the same as its counterpart in
                // the first pass.
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.JabberDeviceId()) && mainConfigureForm.jabberApp.Enabled && mainConfigureForm.jabberApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].JabberLighting(mainConfigureForm.jabberApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.RingCentralDeviceId()) && mainConfigureForm.ringCentralApp.Enabled && mainConfigureForm.ringCentralApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].RingCentralLighting(mainConfigureForm.ringCentralApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.ZoiperGiptoTeamsDeviceId()) && mainConfigureForm.zoiperGiptoTeamsApp.Enabled && mainConfigureForm.zoiperGiptoTeamsApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ZoiperGiptoTeamsLighting(mainConfigureForm.zoiperGiptoTeamsApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.WeComDeviceId()) && mainConfigureForm.weComApp.Enabled && mainConfigureForm.weComApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].WeComLighting(mainConfigureForm.weComApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.ZoomDeviceId()) && mainConfigureForm.zoomApp.Enabled && mainConfigureForm.zoomApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ZoomLighting(mainConfigureForm.zoomApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.AvayaDeviceId()) && mainConfigureForm.avayaApp.Enabled && mainConfigureForm.avayaApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].AviayaLighting(mainConfigureForm.avayaApp.Status);
                    return;
                }
                // This is Cisco's priority branch, eleventh of 21. A Cisco secondary state is not
                // enough here; it is tested only in the second list below.
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.CiscoDeviceId()) && mainConfigureForm.ciscoApp.Enabled && mainConfigureForm.ciscoApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].CiscoLighting(mainConfigureForm.ciscoApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.DcetsDeviceId()) && mainConfigureForm.dcetsApp.Enabled && mainConfigureForm.dcetsApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].dCETSLighting(mainConfigureForm.dcetsApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.DialpadDeviceId()) && mainConfigureForm.dialpadApp.Enabled && mainConfigureForm.dialpadApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].DialpadLighting(mainConfigureForm.dialpadApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.CiscoJabberCoreDeviceId()) && mainConfigureForm.ciscoJabberCoreApp.Enabled && mainConfigureForm.ciscoJabberCoreApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].CiscoJabberCoreLighting(mainConfigureForm.ciscoJabberCoreApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.SfB6DeviceId()) && mainConfigureForm.sfb6App.Enabled && mainConfigureForm.sfb6App.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].SfB6Lighting(mainConfigureForm.sfb6App.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.RemoteHidDeviceId()) && mainConfigureForm.remoteHidApp.Enabled && mainConfigureForm.remoteHidApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].RemoteHIDLighting(mainConfigureForm.remoteHidApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.Wire2WDeviceId()) && mainConfigureForm.wire2WApp.Enabled && mainConfigureForm.wire2WApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].Wire2WLighting(mainConfigureForm.wire2WApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.SflDeviceId()) && mainConfigureForm.sflApp.Enabled && mainConfigureForm.sflApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].SflLighting(mainConfigureForm.sflApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.JavistDeviceId()) && mainConfigureForm.javistApp.Enabled && mainConfigureForm.javistApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].JavistLighting(mainConfigureForm.javistApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.TaclerIpDeviceId()) && mainConfigureForm.taclerIpApp.Enabled && mainConfigureForm.taclerIpApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].TaclerIPLighting(mainConfigureForm.taclerIpApp.Status);
                    return;
                }
                // This is the last priority branch. If it fails, control drops to the secondary
                // list rather than to the own status, which is the main difference from the first
                // pass.
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.VonageDeviceId()) && mainConfigureForm.vonageApp.Enabled && mainConfigureForm.vonageApp.PriorityState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].VonageLighting(mainConfigureForm.vonageApp.Status);
                    return;
                }
                // The secondary list starts here, again with Teams. Example: Teams in its
                // secondary state and Vonage in its priority state, both ids in Deviceid and both
                // apps enabled. Vonage wins, because every priority branch, Vonage last, is tried
                // before any secondary one.
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.TeamsDeviceId()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.SecondaryState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].MsTeamsLighting(mainConfigureForm.teamsApp.Status);
                    return;
                }
                // An app whose PriorityState and SecondaryState are both true has already been
                // taken by its priority branch and never reaches this list.
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.WebexDeviceId()) && mainConfigureForm.webexApp.Enabled && mainConfigureForm.webexApp.SecondaryState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].WebexLighting(mainConfigureForm.webexApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.NfonDeviceId()) && mainConfigureForm.nfonApp.Enabled && mainConfigureForm.nfonApp.SecondaryState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].NfonLighting(mainConfigureForm.nfonApp.Status);
                    return;
                }
                // Within the secondary list, apps keep the priority-list order, so Teams ranks
                // above Webex and so on down to Vonage.
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.GenesysDeviceId()) && mainConfigureForm.genesysApp.Enabled && mainConfigureForm.genesysApp.SecondaryState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].GenesysLighting(mainConfigureForm.genesysApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.JabberDeviceId()) && mainConfigureForm.jabberApp.Enabled && mainConfigureForm.jabberApp.SecondaryState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].JabberLighting(mainConfigureForm.jabberApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.RingCentralDeviceId()) && mainConfigureForm.ringCentralApp.Enabled && mainConfigureForm.ringCentralApp.SecondaryState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].RingCentralLighting(mainConfigureForm.ringCentralApp.Status);
                    return;
                }
                // Each secondary branch passes the app's same Status property as its priority
                // branch does. Only the flag that admits the app differs.
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.ZoiperGiptoTeamsDeviceId()) && mainConfigureForm.zoiperGiptoTeamsApp.Enabled && mainConfigureForm.zoiperGiptoTeamsApp.SecondaryState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ZoiperGiptoTeamsLighting(mainConfigureForm.zoiperGiptoTeamsApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.WeComDeviceId()) && mainConfigureForm.weComApp.Enabled && mainConfigureForm.weComApp.SecondaryState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].WeComLighting(mainConfigureForm.weComApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.ZoomDeviceId()) && mainConfigureForm.zoomApp.Enabled && mainConfigureForm.zoomApp.SecondaryState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ZoomLighting(mainConfigureForm.zoomApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.AvayaDeviceId()) && mainConfigureForm.avayaApp.Enabled && mainConfigureForm.avayaApp.SecondaryState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].AviayaLighting(mainConfigureForm.avayaApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.CiscoDeviceId()) && mainConfigureForm.ciscoApp.Enabled && mainConfigureForm.ciscoApp.SecondaryState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].CiscoLighting(mainConfigureForm.ciscoApp.Status);
                    return;
                }
                // Dcets in its secondary state wins only if no app has its priority state and the
                // eleven apps before it in this list are not in their secondary state.
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.DcetsDeviceId()) && mainConfigureForm.dcetsApp.Enabled && mainConfigureForm.dcetsApp.SecondaryState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].dCETSLighting(mainConfigureForm.dcetsApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.DialpadDeviceId()) && mainConfigureForm.dialpadApp.Enabled && mainConfigureForm.dialpadApp.SecondaryState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].DialpadLighting(mainConfigureForm.dialpadApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.CiscoJabberCoreDeviceId()) && mainConfigureForm.ciscoJabberCoreApp.Enabled && mainConfigureForm.ciscoJabberCoreApp.SecondaryState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].CiscoJabberCoreLighting(mainConfigureForm.ciscoJabberCoreApp.Status);
                    return;
                }
                // SfB6 uses its own id and app object, separate from this object's 뼬뽛. Its
                // secondary state can therefore light the device with a status different from the
                // own status.
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.SfB6DeviceId()) && mainConfigureForm.sfb6App.Enabled && mainConfigureForm.sfb6App.SecondaryState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].SfB6Lighting(mainConfigureForm.sfb6App.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.RemoteHidDeviceId()) && mainConfigureForm.remoteHidApp.Enabled && mainConfigureForm.remoteHidApp.SecondaryState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].RemoteHIDLighting(mainConfigureForm.remoteHidApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.Wire2WDeviceId()) && mainConfigureForm.wire2WApp.Enabled && mainConfigureForm.wire2WApp.SecondaryState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].Wire2WLighting(mainConfigureForm.wire2WApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.SflDeviceId()) && mainConfigureForm.sflApp.Enabled && mainConfigureForm.sflApp.SecondaryState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].SflLighting(mainConfigureForm.sflApp.Status);
                    return;
                }
                // Javist is nineteenth in this list, so only TaclerIp and Vonage rank below it
                // among secondary states.
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.JavistDeviceId()) && mainConfigureForm.javistApp.Enabled && mainConfigureForm.javistApp.SecondaryState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].JavistLighting(mainConfigureForm.javistApp.Status);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.TaclerIpDeviceId()) && mainConfigureForm.taclerIpApp.Enabled && mainConfigureForm.taclerIpApp.SecondaryState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].TaclerIPLighting(mainConfigureForm.taclerIpApp.Status);
                    return;
                }
                // Vonage's secondary state is the lowest-ranked linked source in the method. Only
                // the own status below comes after it.
                if (mainConfigureForm.aoLorrenexDevices[OTDlight1].Deviceid.Contains(DeviceStrings.VonageDeviceId()) && mainConfigureForm.vonageApp.Enabled && mainConfigureForm.vonageApp.SecondaryState)
                {
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                    mainConfigureForm.aoLorrenexDevices[OTDlight1].VonageLighting(mainConfigureForm.vonageApp.Status);
                    return;
                }
                // This is the fallback when no app qualifies in either list, so once this pass is
                // entered the device is always written. Example: a Deviceid containing only the
                // OTD id, with AlarmOn false. No app branch can match, and the device shows 뼬뽛.
                mainConfigureForm.aoLorrenexDevices[OTDlight1].ReInit = true;
                // No return follows because the method ends here. Any code added after this if
                // would run after this write but not after the branches that return.
                mainConfigureForm.aoLorrenexDevices[OTDlight1].SkypeLighting(뼬뽛);
            }
        }
    }
}
