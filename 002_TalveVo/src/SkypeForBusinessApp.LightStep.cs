/*
 * Copies either this application's status or another application's status onto each device in
 * mainConfigureForm.aoLorrenexDevices and onto mainConfigureForm.ipDevice, then sends the ipDevice
 * its status if it is connected. UpdateDeviceStatus reads this class's isEnabled, isInCall,
 * hasPriority and status fields, together with the isEnabled, isInCall, isActive and status fields
 * of app01 to app21 on mainConfigureForm. The precedence is: this application when hasPriority is
 * set, then any other enabled application in a call, then (only while this application is not in a
 * call) any other enabled application that is active, and finally this application's own status.
 * Array devices are written through their Set…Status methods and flagged with statusChanged. The
 * ipDevice field is assigned directly.
 */
using System;

namespace TalveVo
{
    public partial class SkypeForBusinessApp
    {
        /// <summary>
        /// The method returns nothing; its effects are the device writes and the final send. Every
        /// decision reads this class's fields and the app01 to app21 objects as they are when the
        /// method is called. Those values must therefore already be up to date before it runs. Each
        /// device at index 0 up to numberOfDevices minus one, and its assignedApps, must be
        /// non-null, because both are dereferenced before any other test.
        /// </summary>
        internal void UpdateDeviceStatus()
        {
            // The loop is bounded by numberOfDevices rather than the array length, so that count
            // must not exceed the number of entries in aoLorrenexDevices.
            for (int i = 0; i < mainConfigureForm.numberOfDevices; i++)
            {
                // Case one covers a device whose assignedApps equals this application's name as a
                // whole, not merely containing it. Such a device gets this status at once, with no
                // priority, in-call or ExcludedStatus test. So even a status equal to
                // ExcludedStatus is written to it. Because the later cases also require isEnabled,
                // a device like this is left untouched while this application is disabled.
                if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Equals(AppConstants.Names.SkypeForBusiness()) && isEnabled)
                {
                    // Every branch that writes a status also raises statusChanged on the same
                    // device. This method only ever sets the flag to true and never clears it. A
                    // device not written in this pass keeps whatever flag value it already had.
                    mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetSkypeForBusinessStatus(status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.SkypeForBusiness()) && isEnabled && isInCall)
                {
                    // Case two is reached only when assignedApps contains this application's name
                    // without equalling it, and this application is enabled and in a call. With
                    // hasPriority set, this application wins for the device and no competing
                    // application is examined.
                    if (hasPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetSkypeForBusinessStatus(status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App01()) && mainConfigureForm.app01.isEnabled && mainConfigureForm.app01.isInCall)
                    {
                        // Without priority, the status comes from the first of app01 to app21, in
                        // numeric order, that the device is assigned to, that is enabled and that
                        // is in a call. Only in-call state counts in this case; an application
                        // that is merely active cannot displace this one during its call. Example:
                        // app02 and app05 are both enabled, in a call and assigned. Then app02
                        // wins, and app05 is never tested for this device.
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        // Each competing application has its own setter on the device. The value
                        // passed is that application's own status, not this class's status field.
                        mainConfigureForm.aoLorrenexDevices[i].SetApp01Status(mainConfigureForm.app01.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App02()) && mainConfigureForm.app02.isEnabled && mainConfigureForm.app02.isInCall)
                    {
                        // This test is reached only when app01 failed one of its three tests for
                        // this device: not assigned, disabled, or not in a call. app02 must pass
                        // all three of its own tests to take over.
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp02Status(mainConfigureForm.app02.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App03()) && mainConfigureForm.app03.isEnabled && mainConfigureForm.app03.isInCall)
                    {
                        // The assignment test reads the device's own assignedApps, while the
                        // enabled and in-call tests read shared application objects on
                        // mainConfigureForm. So two devices with different assignments can end up
                        // showing different applications in the same pass.
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp03Status(mainConfigureForm.app03.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App03()) && mainConfigureForm.app03.isEnabled && mainConfigureForm.app03.isInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp03Status(mainConfigureForm.app03.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App04()) && mainConfigureForm.app04.isEnabled && mainConfigureForm.app04.isInCall)
                    {
                        // Example: this application is in a call without priority, and the device
                        // is assigned this application, app04 and app09. app04 is enabled but not
                        // in a call, while app09 is enabled and in a call. This test fails on
                        // isInCall, the chain continues, and the device ends up with app09's
                        // status.
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp04Status(mainConfigureForm.app04.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App05()) && mainConfigureForm.app05.isEnabled && mainConfigureForm.app05.isInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp05Status(mainConfigureForm.app05.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App06()) && mainConfigureForm.app06.isEnabled && mainConfigureForm.app06.isInCall)
                    {
                        // Example: if app06 is the only competing application that is assigned to
                        // the device, enabled and in a call, every earlier test in the chain
                        // fails. This branch then writes app06's status.
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp06Status(mainConfigureForm.app06.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App07()) && mainConfigureForm.app07.isEnabled && mainConfigureForm.app07.isInCall)
                    {
                        // Each condition uses &&, so evaluation stops at the first false part. The
                        // assignment test comes first, so a competing application not assigned to
                        // this device never has its flags read for it.
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp07Status(mainConfigureForm.app07.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App08()) && mainConfigureForm.app08.isEnabled && mainConfigureForm.app08.isInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp08Status(mainConfigureForm.app08.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App09()) && mainConfigureForm.app09.isEnabled && mainConfigureForm.app09.isInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp09Status(mainConfigureForm.app09.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App10()) && mainConfigureForm.app10.isEnabled && mainConfigureForm.app10.isInCall)
                    {
                        // app10 is consulted only when none of app01 to app09 qualified. In this
                        // chain a lower-numbered application therefore takes precedence over any
                        // higher-numbered one that is also in a call.
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp10Status(mainConfigureForm.app10.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App11()) && mainConfigureForm.app11.isEnabled && mainConfigureForm.app11.isInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp11Status(mainConfigureForm.app11.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App12()) && mainConfigureForm.app12.isEnabled && mainConfigureForm.app12.isInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp12Status(mainConfigureForm.app12.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App13()) && mainConfigureForm.app13.isEnabled && mainConfigureForm.app13.isInCall)
                    {
                        // A device may be assigned several competing applications. Their position
                        // in this chain decides which one is shown, not anything in assignedApps
                        // itself.
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp13Status(mainConfigureForm.app13.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App14()) && mainConfigureForm.app14.isEnabled && mainConfigureForm.app14.isInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp14Status(mainConfigureForm.app14.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App15()) && mainConfigureForm.app15.isEnabled && mainConfigureForm.app15.isInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp15Status(mainConfigureForm.app15.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App16()) && mainConfigureForm.app16.isEnabled && mainConfigureForm.app16.isInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp16Status(mainConfigureForm.app16.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App17()) && mainConfigureForm.app17.isEnabled && mainConfigureForm.app17.isInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp17Status(mainConfigureForm.app17.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App18()) && mainConfigureForm.app18.isEnabled && mainConfigureForm.app18.isInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp18Status(mainConfigureForm.app18.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App19()) && mainConfigureForm.app19.isEnabled && mainConfigureForm.app19.isInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp19Status(mainConfigureForm.app19.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App20()) && mainConfigureForm.app20.isEnabled && mainConfigureForm.app20.isInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp20Status(mainConfigureForm.app20.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App21()) && mainConfigureForm.app21.isEnabled && mainConfigureForm.app21.isInCall)
                    {
                        // app21 is the last competing application tested; the chain covers app01
                        // to app21 and nothing beyond.
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp21Status(mainConfigureForm.app21.status);
                    }
                    else
                    {
                        // This is the fallback when no assigned competing application is enabled
                        // and in a call, and this application's own in-call status is written.
                        // Every path through case two writes a status, so every device matching
                        // case two is flagged during this application's call.
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetSkypeForBusinessStatus(status);
                    }
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.SkypeForBusiness()) && isEnabled && !isInCall && !status.Equals(AppConstants.Names.ExcludedStatus()))
                {
                    // Case three covers a device that contains this application's name while this
                    // application is enabled, not in a call, and has a status other than
                    // ExcludedStatus. If status equals ExcludedStatus while not in a call, none of
                    // the three cases match, and the device keeps its previous status and flag.
                    // status.Equals is evaluated only after the earlier tests pass, and at that
                    // point status must be non-null. With hasPriority set, this status is written
                    // whatever the other applications are doing.
                    if (hasPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetSkypeForBusinessStatus(status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App01()) && mainConfigureForm.app01.isEnabled && mainConfigureForm.app01.isInCall)
                    {
                        // Without priority, case three first looks for an assigned, enabled
                        // competing application in a call, in the same app01 to app21 order as
                        // case two. Only after that does it look at active ones. Example: app03 is
                        // in a call and app01 is active, and both are assigned and enabled.
                        // app03's status is shown, because this in-call pass finishes before the
                        // active pass starts.
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp01Status(mainConfigureForm.app01.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App02()) && mainConfigureForm.app02.isEnabled && mainConfigureForm.app02.isInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp02Status(mainConfigureForm.app02.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App03()) && mainConfigureForm.app03.isEnabled && mainConfigureForm.app03.isInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp03Status(mainConfigureForm.app03.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App03()) && mainConfigureForm.app03.isEnabled && mainConfigureForm.app03.isInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp03Status(mainConfigureForm.app03.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App04()) && mainConfigureForm.app04.isEnabled && mainConfigureForm.app04.isInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        // Example: this application is not in a call, its status is not excluded,
                        // and it has no priority. app04 is assigned, enabled and in a call.
                        // app04's status is written, and the active pass further down is never
                        // reached for this device.
                        mainConfigureForm.aoLorrenexDevices[i].SetApp04Status(mainConfigureForm.app04.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App05()) && mainConfigureForm.app05.isEnabled && mainConfigureForm.app05.isInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp05Status(mainConfigureForm.app05.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App06()) && mainConfigureForm.app06.isEnabled && mainConfigureForm.app06.isInCall)
                    {
                        // As in case two, the first qualifying application ends the chain for this
                        // device. Later applications are not inspected, even if they are also in a
                        // call.
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp06Status(mainConfigureForm.app06.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App07()) && mainConfigureForm.app07.isEnabled && mainConfigureForm.app07.isInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp07Status(mainConfigureForm.app07.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App08()) && mainConfigureForm.app08.isEnabled && mainConfigureForm.app08.isInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp08Status(mainConfigureForm.app08.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App09()) && mainConfigureForm.app09.isEnabled && mainConfigureForm.app09.isInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp09Status(mainConfigureForm.app09.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App10()) && mainConfigureForm.app10.isEnabled && mainConfigureForm.app10.isInCall)
                    {
                        // Example: assignedApps contains app10's name but app10 is disabled. Even
                        // with app10 in a call, this test fails. app10 is also skipped in the
                        // active pass below, since isEnabled is part of that test as well.
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp10Status(mainConfigureForm.app10.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App11()) && mainConfigureForm.app11.isEnabled && mainConfigureForm.app11.isInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp11Status(mainConfigureForm.app11.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App12()) && mainConfigureForm.app12.isEnabled && mainConfigureForm.app12.isInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp12Status(mainConfigureForm.app12.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App13()) && mainConfigureForm.app13.isEnabled && mainConfigureForm.app13.isInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp13Status(mainConfigureForm.app13.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App14()) && mainConfigureForm.app14.isEnabled && mainConfigureForm.app14.isInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp14Status(mainConfigureForm.app14.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App15()) && mainConfigureForm.app15.isEnabled && mainConfigureForm.app15.isInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp15Status(mainConfigureForm.app15.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App16()) && mainConfigureForm.app16.isEnabled && mainConfigureForm.app16.isInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp16Status(mainConfigureForm.app16.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App17()) && mainConfigureForm.app17.isEnabled && mainConfigureForm.app17.isInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp17Status(mainConfigureForm.app17.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App18()) && mainConfigureForm.app18.isEnabled && mainConfigureForm.app18.isInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp18Status(mainConfigureForm.app18.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App19()) && mainConfigureForm.app19.isEnabled && mainConfigureForm.app19.isInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp19Status(mainConfigureForm.app19.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App20()) && mainConfigureForm.app20.isEnabled && mainConfigureForm.app20.isInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp20Status(mainConfigureForm.app20.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App21()) && mainConfigureForm.app21.isEnabled && mainConfigureForm.app21.isInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        // app21 ends the in-call pass; if it fails too, the chain continues with
                        // the isActive tests.
                        mainConfigureForm.aoLorrenexDevices[i].SetApp21Status(mainConfigureForm.app21.status);
                    }

                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App01()) && mainConfigureForm.app01.isEnabled && mainConfigureForm.app01.isActive)
                    {
                        // In the second pass of case three, no assigned competing application is
                        // in a call, so the first assigned, enabled and active one among app01 to
                        // app21 supplies the status. This pass exists only in case three, so while
                        // this application is in a call an active application can never displace
                        // it. Example: app01 is not active, while app06 is active; both are
                        // assigned and enabled. app06's status is shown.
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp01Status(mainConfigureForm.app01.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App02()) && mainConfigureForm.app02.isEnabled && mainConfigureForm.app02.isActive)
                    {
                        // Reaching this test means no assigned, enabled application is in a call,
                        // so app02 can only win here through isActive.
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp02Status(mainConfigureForm.app02.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App03()) && mainConfigureForm.app03.isEnabled && mainConfigureForm.app03.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp03Status(mainConfigureForm.app03.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App03()) && mainConfigureForm.app03.isEnabled && mainConfigureForm.app03.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp03Status(mainConfigureForm.app03.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App04()) && mainConfigureForm.app04.isEnabled && mainConfigureForm.app04.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp04Status(mainConfigureForm.app04.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App05()) && mainConfigureForm.app05.isEnabled && mainConfigureForm.app05.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp05Status(mainConfigureForm.app05.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App06()) && mainConfigureForm.app06.isEnabled && mainConfigureForm.app06.isActive)
                    {
                        // isActive affects the result only in this pass and in the ipDevice active
                        // pass below; nowhere else in this method is it read.
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp06Status(mainConfigureForm.app06.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App07()) && mainConfigureForm.app07.isEnabled && mainConfigureForm.app07.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp07Status(mainConfigureForm.app07.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App08()) && mainConfigureForm.app08.isEnabled && mainConfigureForm.app08.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp08Status(mainConfigureForm.app08.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App09()) && mainConfigureForm.app09.isEnabled && mainConfigureForm.app09.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp09Status(mainConfigureForm.app09.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App10()) && mainConfigureForm.app10.isEnabled && mainConfigureForm.app10.isActive)
                    {
                        // Precedence in the active pass is again plain numeric order. app10 yields
                        // to any assigned, enabled, active application numbered below it.
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp10Status(mainConfigureForm.app10.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App11()) && mainConfigureForm.app11.isEnabled && mainConfigureForm.app11.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp11Status(mainConfigureForm.app11.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App12()) && mainConfigureForm.app12.isEnabled && mainConfigureForm.app12.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp12Status(mainConfigureForm.app12.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App13()) && mainConfigureForm.app13.isEnabled && mainConfigureForm.app13.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp13Status(mainConfigureForm.app13.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App14()) && mainConfigureForm.app14.isEnabled && mainConfigureForm.app14.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp14Status(mainConfigureForm.app14.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App15()) && mainConfigureForm.app15.isEnabled && mainConfigureForm.app15.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp15Status(mainConfigureForm.app15.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App16()) && mainConfigureForm.app16.isEnabled && mainConfigureForm.app16.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp16Status(mainConfigureForm.app16.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App17()) && mainConfigureForm.app17.isEnabled && mainConfigureForm.app17.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp17Status(mainConfigureForm.app17.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App18()) && mainConfigureForm.app18.isEnabled && mainConfigureForm.app18.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp18Status(mainConfigureForm.app18.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App19()) && mainConfigureForm.app19.isEnabled && mainConfigureForm.app19.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp19Status(mainConfigureForm.app19.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App20()) && mainConfigureForm.app20.isEnabled && mainConfigureForm.app20.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp20Status(mainConfigureForm.app20.status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].assignedApps.Contains(AppConstants.Names.App21()) && mainConfigureForm.app21.isEnabled && mainConfigureForm.app21.isActive)
                    {
                        // app21 closes the active pass for the device loop.
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp21Status(mainConfigureForm.app21.status);
                    }
                    else
                    {
                        // This is the fallback of case three: no assigned competing application is
                        // in a call or active, so this application's own status is written. It is
                        // already known not to equal ExcludedStatus. Like case two, every path
                        // here writes, so every device matching case three is flagged.
                        mainConfigureForm.aoLorrenexDevices[i].statusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetSkypeForBusinessStatus(status);
                    }
                }
            }
            // The ipDevice gets a single status using similar precedence, but with no assignment
            // test: every enabled competing application counts for it. Case one has no counterpart
            // here. When this application is disabled, neither branch runs and ipDevice.status
            // keeps its previous value.
            if (isEnabled && isInCall)
            {
                // With hasPriority set, this application's status goes to the ipDevice for as long
                // as it is in a call.
                if (hasPriority)
                {
                    mainConfigureForm.ipDevice.status = status;
                }
                else if (mainConfigureForm.app01.isEnabled && mainConfigureForm.app01.isInCall)
                {
                    // Without priority, app01 to app21 are scanned in numeric order, and the first
                    // enabled one in a call wins. Active-only applications are not considered in
                    // this branch. Example: app04 and app17 are both enabled and in a call, so
                    // ipDevice.status becomes app04's status. The value is assigned straight to
                    // the field, and no change flag is set for the ipDevice.
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app01.status;
                }
                else if (mainConfigureForm.app02.isEnabled && mainConfigureForm.app02.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app02.status;
                }
                else if (mainConfigureForm.app03.isEnabled && mainConfigureForm.app03.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app03.status;
                }
                else if (mainConfigureForm.app04.isEnabled && mainConfigureForm.app04.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app04.status;
                }
                else if (mainConfigureForm.app05.isEnabled && mainConfigureForm.app05.isInCall)
                {
                    // Unlike the device loop, membership in any assignedApps plays no part here.
                    // An application assigned to no device can still decide the ipDevice status.
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app05.status;
                }
                else if (mainConfigureForm.app06.isEnabled && mainConfigureForm.app06.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app06.status;
                }
                else if (mainConfigureForm.app07.isEnabled && mainConfigureForm.app07.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app07.status;
                }
                else if (mainConfigureForm.app08.isEnabled && mainConfigureForm.app08.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app08.status;
                }
                else if (mainConfigureForm.app09.isEnabled && mainConfigureForm.app09.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app09.status;
                }
                else if (mainConfigureForm.app10.isEnabled && mainConfigureForm.app10.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app10.status;
                }
                else if (mainConfigureForm.app11.isEnabled && mainConfigureForm.app11.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app11.status;
                }
                else if (mainConfigureForm.app12.isEnabled && mainConfigureForm.app12.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app12.status;
                }
                else if (mainConfigureForm.app13.isEnabled && mainConfigureForm.app13.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app13.status;
                }
                else if (mainConfigureForm.app14.isEnabled && mainConfigureForm.app14.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app14.status;
                }
                else if (mainConfigureForm.app15.isEnabled && mainConfigureForm.app15.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app15.status;
                }
                else if (mainConfigureForm.app16.isEnabled && mainConfigureForm.app16.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app16.status;
                }
                else if (mainConfigureForm.app17.isEnabled && mainConfigureForm.app17.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app17.status;
                }
                else if (mainConfigureForm.app18.isEnabled && mainConfigureForm.app18.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app18.status;
                }
                else if (mainConfigureForm.app19.isEnabled && mainConfigureForm.app19.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app19.status;
                }
                else if (mainConfigureForm.app20.isEnabled && mainConfigureForm.app20.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app20.status;
                }
                else if (mainConfigureForm.app21.isEnabled && mainConfigureForm.app21.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app21.status;
                }
                else
                {
                    // No other enabled application is in a call, so this application's in-call
                    // status is written.
                    mainConfigureForm.ipDevice.status = status;
                }
            }
            else if (isEnabled && !isInCall && !status.Equals(AppConstants.Names.ExcludedStatus()))
            {
                // This branch runs when this application is enabled, not in a call, and has a
                // status other than ExcludedStatus. If status equals ExcludedStatus,
                // ipDevice.status keeps the value it already held. status must be non-null here,
                // because Equals is called on it. hasPriority again gives this application the
                // ipDevice outright.
                if (hasPriority)
                {
                    mainConfigureForm.ipDevice.status = status;
                }
                else if (mainConfigureForm.app01.isEnabled && mainConfigureForm.app01.isInCall)
                {
                    // The in-call pass in this branch runs app01 to app12, then app15 to app21,
                    // and only then app13 and app14. That differs from the numeric order in the
                    // in-call branch above and in the device loop. Example: app13 and app15 are
                    // both enabled and in a call. Here app15's status is written, whereas with
                    // this application itself in a call, app13's would be.
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app01.status;
                }
                else if (mainConfigureForm.app02.isEnabled && mainConfigureForm.app02.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app02.status;
                }
                else if (mainConfigureForm.app03.isEnabled && mainConfigureForm.app03.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app03.status;
                }
                else if (mainConfigureForm.app04.isEnabled && mainConfigureForm.app04.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app04.status;
                }
                else if (mainConfigureForm.app05.isEnabled && mainConfigureForm.app05.isInCall)
                {
                    // In this branch any enabled application in a call outranks any application
                    // that is merely active, whatever their numbers. For example, app20 in a call
                    // beats app01 active.
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app05.status;
                }
                else if (mainConfigureForm.app06.isEnabled && mainConfigureForm.app06.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app06.status;
                }
                else if (mainConfigureForm.app07.isEnabled && mainConfigureForm.app07.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app07.status;
                }
                else if (mainConfigureForm.app08.isEnabled && mainConfigureForm.app08.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app08.status;
                }
                else if (mainConfigureForm.app09.isEnabled && mainConfigureForm.app09.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app09.status;
                }
                else if (mainConfigureForm.app10.isEnabled && mainConfigureForm.app10.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app10.status;
                }
                else if (mainConfigureForm.app11.isEnabled && mainConfigureForm.app11.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app11.status;
                }
                else if (mainConfigureForm.app12.isEnabled && mainConfigureForm.app12.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app12.status;
                }
                else if (mainConfigureForm.app15.isEnabled && mainConfigureForm.app15.isInCall)
                {
                    // app15 is tested directly after app12 in this pass; app13 and app14 come only
                    // after app21.
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app15.status;
                }
                else if (mainConfigureForm.app16.isEnabled && mainConfigureForm.app16.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app16.status;
                }
                else if (mainConfigureForm.app17.isEnabled && mainConfigureForm.app17.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app17.status;
                }
                else if (mainConfigureForm.app18.isEnabled && mainConfigureForm.app18.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app18.status;
                }
                else if (mainConfigureForm.app19.isEnabled && mainConfigureForm.app19.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app19.status;
                }
                else if (mainConfigureForm.app20.isEnabled && mainConfigureForm.app20.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app20.status;
                }
                else if (mainConfigureForm.app21.isEnabled && mainConfigureForm.app21.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app21.status;
                }
                else if (mainConfigureForm.app13.isEnabled && mainConfigureForm.app13.isInCall)
                {
                    // app13 and app14 close the in-call pass. They supply the status only when no
                    // application from app01 to app12 or app15 to app21 is enabled and in a call.
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app13.status;
                }
                else if (mainConfigureForm.app14.isEnabled && mainConfigureForm.app14.isInCall)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app14.status;
                }
                else if (mainConfigureForm.app01.isEnabled && mainConfigureForm.app01.isActive)
                {
                    // The active pass for the ipDevice is entered only when no enabled competing
                    // application is in a call. It follows the same order as the in-call pass just
                    // above: app01 to app12, then app15 to app21, then app13 and app14. Example:
                    // app02 and app09 are both enabled and active, so app02's status is written.
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app01.status;
                }
                else if (mainConfigureForm.app02.isEnabled && mainConfigureForm.app02.isActive)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app02.status;
                }
                else if (mainConfigureForm.app03.isEnabled && mainConfigureForm.app03.isActive)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app03.status;
                }
                else if (mainConfigureForm.app04.isEnabled && mainConfigureForm.app04.isActive)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app04.status;
                }
                else if (mainConfigureForm.app05.isEnabled && mainConfigureForm.app05.isActive)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app05.status;
                }
                else if (mainConfigureForm.app06.isEnabled && mainConfigureForm.app06.isActive)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app06.status;
                }
                else if (mainConfigureForm.app07.isEnabled && mainConfigureForm.app07.isActive)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app07.status;
                }
                else if (mainConfigureForm.app08.isEnabled && mainConfigureForm.app08.isActive)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app08.status;
                }
                else if (mainConfigureForm.app09.isEnabled && mainConfigureForm.app09.isActive)
                {
                    // An application that is active but disabled never qualifies. isEnabled is
                    // part of every test here, so a disabled application is ignored entirely for
                    // the ipDevice.
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app09.status;
                }
                else if (mainConfigureForm.app10.isEnabled && mainConfigureForm.app10.isActive)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app10.status;
                }
                else if (mainConfigureForm.app11.isEnabled && mainConfigureForm.app11.isActive)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app11.status;
                }
                else if (mainConfigureForm.app12.isEnabled && mainConfigureForm.app12.isActive)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app12.status;
                }
                else if (mainConfigureForm.app15.isEnabled && mainConfigureForm.app15.isActive)
                {
                    // The active pass keeps the same ordering: app15 to app21 outrank app13 and
                    // app14 when several are active.
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app15.status;
                }
                else if (mainConfigureForm.app16.isEnabled && mainConfigureForm.app16.isActive)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app16.status;
                }
                else if (mainConfigureForm.app17.isEnabled && mainConfigureForm.app17.isActive)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app17.status;
                }
                else if (mainConfigureForm.app18.isEnabled && mainConfigureForm.app18.isActive)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app18.status;
                }
                else if (mainConfigureForm.app19.isEnabled && mainConfigureForm.app19.isActive)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app19.status;
                }
                else if (mainConfigureForm.app20.isEnabled && mainConfigureForm.app20.isActive)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app20.status;
                }
                else if (mainConfigureForm.app21.isEnabled && mainConfigureForm.app21.isActive)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app21.status;
                }
                else if (mainConfigureForm.app13.isEnabled && mainConfigureForm.app13.isActive)
                {
                    // app13 and app14 are also tried last in the active pass.
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app13.status;
                }
                else if (mainConfigureForm.app14.isEnabled && mainConfigureForm.app14.isActive)
                {
                    mainConfigureForm.ipDevice.status = mainConfigureForm.app14.status;
                }
                else
                {
                    // No other enabled application is in a call or active, so this application's
                    // own status, known not to equal ExcludedStatus, is written.
                    mainConfigureForm.ipDevice.status = status;
                }
            }
            // The send runs on every call while the ipDevice reports a connection, whether or not
            // a branch above changed its status. When this application is disabled, or its status
            // is excluded, the previously stored value is the one sent. When the ipDevice is not
            // connected, the computed status stays in the field and nothing is sent from here.
            if (mainConfigureForm.ipDevice.isConnected)
            {
                mainConfigureForm.ipDevice.SendStatus();
            }
        }
    }
}
