/*
 * Decides, for each linked device and for the status publisher, which application's status to show
 * while this class reports a call, then publishes. UpdateDevices reads this class's inCall,
 * inConference, hasPriority and currentStatus fields. It also uses the device array, the 21 app
 * monitors and the StatusPublisher held by mainConfigureForm. The device loop runs first and
 * writes each device through its StatusUpdated flag and a status setter. The publisher section
 * then applies the same precedence without looking at device links. Publish comes last, so it
 * sends whatever Status the section before it assigned or left in place.
 */
using System;

namespace TalveVo
{
    public partial class SkypeForHomeApp
    {
        /// <summary>
        /// Returns nothing; its whole effect is the writes to devices and to StatusPublisher. Only
        /// devices whose LinkedApps equals or contains AppNames.Instance.SkypeForHome() are
        /// touched, and only while inCall is true. Any other device keeps its previous status and
        /// its StatusUpdated value. When inCall is false, no device and no publisher Status is
        /// written, yet Publish still runs if the publisher is enabled.
        /// </summary>
        internal void UpdateDevices()
        {
            // DeviceCount bounds the index into aoLorrenexDevices, so it must not exceed that
            // collection's size. With zero devices the loop is skipped, and the publisher section
            // below still runs.
            for (int i = 0; i < mainConfigureForm.DeviceCount; i++)
            {
                // This test comes first, so a device whose LinkedApps equals the SkypeForHome
                // value, rather than merely containing it, skips all arbitration. For such a
                // device inCall alone decides, and inConference, hasPriority, the idle check and
                // every monitor are ignored. If inCall is false, this test fails and so do the two
                // below, which also require inCall, so the device is left untouched.
                if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Equals(AppNames.Instance.SkypeForHome()) && inCall)
                {   // Call
                    // Every device write in this method sets StatusUpdated to true immediately
                    // before calling a status setter. Keep that pair together in any new branch so
                    // that no device receives a status without the flag.
                    mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                    // currentStatus is passed as is, with no idle check, so an idle currentStatus
                    // during a call is still written to a device that matches exactly.
                    mainConfigureForm.aoLorrenexDevices[i].SetSkypeForHomeStatus(currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.SkypeForHome()) && inCall && inConference)
                {   // Conference call
                    // Within a conference, hasPriority makes this class's own status win outright.
                    // For example, with hasPriority true and App1 enabled and in call, a device
                    // linked to both still gets currentStatus, and the App1 test below is never
                    // evaluated.
                    if (hasPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        // This is the same currentStatus the exact-match branch writes. What
                        // differs is only which devices reach this line: those whose LinkedApps
                        // contains, rather than equals, the SkypeForHome value.
                        mainConfigureForm.aoLorrenexDevices[i].SetSkypeForHomeStatus(currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App1()) && mainConfigureForm.App1Monitor.IsEnabled && mainConfigureForm.App1Monitor.IsInCall)
                    {
                        // Without priority, the linked apps are tried in a fixed order from App1
                        // to App21, and the first that passes wins. Each test needs three things
                        // at once: the device's LinkedApps contains that app's name, its monitor
                        // IsEnabled, and its monitor IsInCall. A monitor that reports IsInCall
                        // while disabled is passed over.
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        // The monitor's Status is read at this moment and handed to the
                        // app-specific setter, not to SetSkypeForHomeStatus. The app number in the
                        // links check, in the monitor and in the setter must match in every branch
                        // of these chains.
                        mainConfigureForm.aoLorrenexDevices[i].SetApp1Status(mainConfigureForm.App1Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App2()) && mainConfigureForm.App2Monitor.IsEnabled && mainConfigureForm.App2Monitor.IsInCall)
                    {
                        // Example: a device is linked to SkypeForHome, App2 and App5, both App2
                        // and App5 are enabled and in call, and hasPriority is false. The App1
                        // test fails on the link and this test passes, so the device gets
                        // App2Monitor.Status and App5 is never checked. Lower numbers take
                        // precedence over higher ones.
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp2Status(mainConfigureForm.App2Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App3()) && mainConfigureForm.App3Monitor.IsEnabled && mainConfigureForm.App3Monitor.IsInCall)
                    {
                        // Reached only after App1 and App2 were each ruled out for this device.
                        // Each was ruled out because the device is not linked to it, or because
                        // its monitor is disabled or not in call.
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp3Status(mainConfigureForm.App3Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App4()) && mainConfigureForm.App4Monitor.IsEnabled && mainConfigureForm.App4Monitor.IsInCall)
                    {
                        // App4 to App21 repeat the same three-part test. The non-conference device
                        // chain and both publisher chains list the apps in this same order, so a
                        // change to the order or to the set of apps has to be mirrored in all four
                        // places.
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp4Status(mainConfigureForm.App4Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App5()) && mainConfigureForm.App5Monitor.IsEnabled && mainConfigureForm.App5Monitor.IsInCall)
                    {
                        // In the earlier example, if App2 were not linked to the device, App2's
                        // test would fail and this test would give the device App5Monitor.Status.
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp5Status(mainConfigureForm.App5Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App6()) && mainConfigureForm.App6Monitor.IsEnabled && mainConfigureForm.App6Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp6Status(mainConfigureForm.App6Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App7()) && mainConfigureForm.App7Monitor.IsEnabled && mainConfigureForm.App7Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp7Status(mainConfigureForm.App7Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App8()) && mainConfigureForm.App8Monitor.IsEnabled && mainConfigureForm.App8Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp8Status(mainConfigureForm.App8Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App9()) && mainConfigureForm.App9Monitor.IsEnabled && mainConfigureForm.App9Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp9Status(mainConfigureForm.App9Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App10()) && mainConfigureForm.App10Monitor.IsEnabled && mainConfigureForm.App10Monitor.IsInCall)
                    {
                        // Numbering decides precedence past nine as well. App10 is tried after
                        // App9 and before App11, so App10 in call beats App11 in call for a device
                        // linked to both.
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp10Status(mainConfigureForm.App10Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App11()) && mainConfigureForm.App11Monitor.IsEnabled && mainConfigureForm.App11Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp11Status(mainConfigureForm.App11Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App12()) && mainConfigureForm.App12Monitor.IsEnabled && mainConfigureForm.App12Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp12Status(mainConfigureForm.App12Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App13()) && mainConfigureForm.App13Monitor.IsEnabled && mainConfigureForm.App13Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp13Status(mainConfigureForm.App13Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App14()) && mainConfigureForm.App14Monitor.IsEnabled && mainConfigureForm.App14Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp14Status(mainConfigureForm.App14Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App15()) && mainConfigureForm.App15Monitor.IsEnabled && mainConfigureForm.App15Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp15Status(mainConfigureForm.App15Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App16()) && mainConfigureForm.App16Monitor.IsEnabled && mainConfigureForm.App16Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp16Status(mainConfigureForm.App16Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App17()) && mainConfigureForm.App17Monitor.IsEnabled && mainConfigureForm.App17Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp17Status(mainConfigureForm.App17Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App18()) && mainConfigureForm.App18Monitor.IsEnabled && mainConfigureForm.App18Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp18Status(mainConfigureForm.App18Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App19()) && mainConfigureForm.App19Monitor.IsEnabled && mainConfigureForm.App19Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp19Status(mainConfigureForm.App19Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App20()) && mainConfigureForm.App20Monitor.IsEnabled && mainConfigureForm.App20Monitor.IsInCall)
                    {
                        // App20 and App21 come last in the order. They decide only when no
                        // lower-numbered linked app is both enabled and in call.
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp20Status(mainConfigureForm.App20Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App21()) && mainConfigureForm.App21Monitor.IsEnabled && mainConfigureForm.App21Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp21Status(mainConfigureForm.App21Monitor.Status);
                    }
                    else
                    {
                        // Fallback when no linked app from App1 to App21 is enabled and in call.
                        // This chain has no meeting tests, so a linked app whose monitor is in a
                        // meeting but not in call does not override currentStatus here. The flag
                        // is still set, so every device that enters the conference branch ends
                        // with StatusUpdated true.
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetSkypeForHomeStatus(currentStatus);
                    }
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.SkypeForHome()) && inCall && !inConference && !currentStatus.Equals(AppNames.Instance.IdleStatus()))
                {   // Conference ended
                    // Reached with inCall true, inConference false and currentStatus different
                    // from AppNames.Instance.IdleStatus(). If currentStatus equals the idle value,
                    // none of the three branches matches and the device is left as it was. The
                    // exact-match and conference branches above, by contrast, write even an idle
                    // status.
                    if (hasPriority)
                    {
                        // Priority covers the non-conference case too. While hasPriority holds,
                        // linked apps in a call or in a meeting never replace currentStatus on the
                        // device.
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetSkypeForHomeStatus(currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App1()) && mainConfigureForm.App1Monitor.IsEnabled && mainConfigureForm.App1Monitor.IsInCall)
                    {
                        // This chain runs in two passes: first all 21 in-call tests, then the 21
                        // in-meeting tests starting again from App1. Any linked, enabled app in
                        // call therefore beats any app that is only in a meeting. For example,
                        // App20 in call wins over App1 in meeting, even though App1 is tested
                        // first within each pass.
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp1Status(mainConfigureForm.App1Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App2()) && mainConfigureForm.App2Monitor.IsEnabled && mainConfigureForm.App2Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp2Status(mainConfigureForm.App2Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App3()) && mainConfigureForm.App3Monitor.IsEnabled && mainConfigureForm.App3Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp3Status(mainConfigureForm.App3Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App4()) && mainConfigureForm.App4Monitor.IsEnabled && mainConfigureForm.App4Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp4Status(mainConfigureForm.App4Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App5()) && mainConfigureForm.App5Monitor.IsEnabled && mainConfigureForm.App5Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        // Reached after App1 to App4 were ruled out for this device. The tests in
                        // this first pass look only at IsInCall; meeting state is left for the
                        // second pass.
                        mainConfigureForm.aoLorrenexDevices[i].SetApp5Status(mainConfigureForm.App5Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App6()) && mainConfigureForm.App6Monitor.IsEnabled && mainConfigureForm.App6Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp6Status(mainConfigureForm.App6Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App7()) && mainConfigureForm.App7Monitor.IsEnabled && mainConfigureForm.App7Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp7Status(mainConfigureForm.App7Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App8()) && mainConfigureForm.App8Monitor.IsEnabled && mainConfigureForm.App8Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp8Status(mainConfigureForm.App8Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App9()) && mainConfigureForm.App9Monitor.IsEnabled && mainConfigureForm.App9Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp9Status(mainConfigureForm.App9Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App10()) && mainConfigureForm.App10Monitor.IsEnabled && mainConfigureForm.App10Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp10Status(mainConfigureForm.App10Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App11()) && mainConfigureForm.App11Monitor.IsEnabled && mainConfigureForm.App11Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp11Status(mainConfigureForm.App11Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App12()) && mainConfigureForm.App12Monitor.IsEnabled && mainConfigureForm.App12Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp12Status(mainConfigureForm.App12Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App13()) && mainConfigureForm.App13Monitor.IsEnabled && mainConfigureForm.App13Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp13Status(mainConfigureForm.App13Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App14()) && mainConfigureForm.App14Monitor.IsEnabled && mainConfigureForm.App14Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp14Status(mainConfigureForm.App14Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App15()) && mainConfigureForm.App15Monitor.IsEnabled && mainConfigureForm.App15Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp15Status(mainConfigureForm.App15Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App16()) && mainConfigureForm.App16Monitor.IsEnabled && mainConfigureForm.App16Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp16Status(mainConfigureForm.App16Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App17()) && mainConfigureForm.App17Monitor.IsEnabled && mainConfigureForm.App17Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp17Status(mainConfigureForm.App17Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App18()) && mainConfigureForm.App18Monitor.IsEnabled && mainConfigureForm.App18Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp18Status(mainConfigureForm.App18Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App19()) && mainConfigureForm.App19Monitor.IsEnabled && mainConfigureForm.App19Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp19Status(mainConfigureForm.App19Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App20()) && mainConfigureForm.App20Monitor.IsEnabled && mainConfigureForm.App20Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp20Status(mainConfigureForm.App20Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App21()) && mainConfigureForm.App21Monitor.IsEnabled && mainConfigureForm.App21Monitor.IsInCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        // Last in-call test. When it fails, no linked and enabled app is in call,
                        // and only then are meetings considered.
                        mainConfigureForm.aoLorrenexDevices[i].SetApp21Status(mainConfigureForm.App21Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App1()) && mainConfigureForm.App1Monitor.IsEnabled && mainConfigureForm.App1Monitor.IsInMeeting)
                    {
                        // Meeting pass. It checks IsInMeeting instead of IsInCall but still needs
                        // the device link and IsEnabled. A monitor that reports both in call and
                        // in meeting already matched in the first pass, which ended the chain
                        // there.
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp1Status(mainConfigureForm.App1Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App2()) && mainConfigureForm.App2Monitor.IsEnabled && mainConfigureForm.App2Monitor.IsInMeeting)
                    {
                        // Example: a device is linked to SkypeForHome, App2 and App7, with App7
                        // enabled and in call and App2 enabled and in meeting only. The in-call
                        // pass matches App7 first, so this test is never reached. If App7 were not
                        // in call, the in-call pass would fail throughout and this test would give
                        // the device App2Monitor.Status.
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp2Status(mainConfigureForm.App2Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App3()) && mainConfigureForm.App3Monitor.IsEnabled && mainConfigureForm.App3Monitor.IsInMeeting)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp3Status(mainConfigureForm.App3Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App4()) && mainConfigureForm.App4Monitor.IsEnabled && mainConfigureForm.App4Monitor.IsInMeeting)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp4Status(mainConfigureForm.App4Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App5()) && mainConfigureForm.App5Monitor.IsEnabled && mainConfigureForm.App5Monitor.IsInMeeting)
                    {
                        // Reached only when none of App1 to App21 that the device links is enabled
                        // and in call, and App1 to App4 have also failed their meeting tests.
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp5Status(mainConfigureForm.App5Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App6()) && mainConfigureForm.App6Monitor.IsEnabled && mainConfigureForm.App6Monitor.IsInMeeting)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp6Status(mainConfigureForm.App6Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App7()) && mainConfigureForm.App7Monitor.IsEnabled && mainConfigureForm.App7Monitor.IsInMeeting)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp7Status(mainConfigureForm.App7Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App8()) && mainConfigureForm.App8Monitor.IsEnabled && mainConfigureForm.App8Monitor.IsInMeeting)
                    {
                        // The meeting order follows the same numbering as the call order. Among
                        // apps that are only in a meeting, the lowest-numbered linked, enabled one
                        // is shown.
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp8Status(mainConfigureForm.App8Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App9()) && mainConfigureForm.App9Monitor.IsEnabled && mainConfigureForm.App9Monitor.IsInMeeting)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp9Status(mainConfigureForm.App9Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App10()) && mainConfigureForm.App10Monitor.IsEnabled && mainConfigureForm.App10Monitor.IsInMeeting)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp10Status(mainConfigureForm.App10Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App11()) && mainConfigureForm.App11Monitor.IsEnabled && mainConfigureForm.App11Monitor.IsInMeeting)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp11Status(mainConfigureForm.App11Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App12()) && mainConfigureForm.App12Monitor.IsEnabled && mainConfigureForm.App12Monitor.IsInMeeting)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp12Status(mainConfigureForm.App12Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App13()) && mainConfigureForm.App13Monitor.IsEnabled && mainConfigureForm.App13Monitor.IsInMeeting)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp13Status(mainConfigureForm.App13Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App14()) && mainConfigureForm.App14Monitor.IsEnabled && mainConfigureForm.App14Monitor.IsInMeeting)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp14Status(mainConfigureForm.App14Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App15()) && mainConfigureForm.App15Monitor.IsEnabled && mainConfigureForm.App15Monitor.IsInMeeting)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp15Status(mainConfigureForm.App15Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App16()) && mainConfigureForm.App16Monitor.IsEnabled && mainConfigureForm.App16Monitor.IsInMeeting)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp16Status(mainConfigureForm.App16Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App17()) && mainConfigureForm.App17Monitor.IsEnabled && mainConfigureForm.App17Monitor.IsInMeeting)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp17Status(mainConfigureForm.App17Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App18()) && mainConfigureForm.App18Monitor.IsEnabled && mainConfigureForm.App18Monitor.IsInMeeting)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp18Status(mainConfigureForm.App18Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App19()) && mainConfigureForm.App19Monitor.IsEnabled && mainConfigureForm.App19Monitor.IsInMeeting)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp19Status(mainConfigureForm.App19Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App20()) && mainConfigureForm.App20Monitor.IsEnabled && mainConfigureForm.App20Monitor.IsInMeeting)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp20Status(mainConfigureForm.App20Monitor.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].LinkedApps.Contains(AppNames.Instance.App21()) && mainConfigureForm.App21Monitor.IsEnabled && mainConfigureForm.App21Monitor.IsInMeeting)
                    {
                        // Last meeting test; past it, no linked and enabled app is in a call or in
                        // a meeting.
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp21Status(mainConfigureForm.App21Monitor.Status);
                    }
                    else
                    {
                        // Fallback when no linked, enabled app is in call or in a meeting. The
                        // device shows currentStatus, which here cannot equal the idle value
                        // because this branch required that.
                        mainConfigureForm.aoLorrenexDevices[i].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetSkypeForHomeStatus(currentStatus);
                    }
                }
            }

            // The publisher section is separate from the device loop and runs even with zero
            // devices. It applies the same precedence but has no LinkedApps check, so every
            // enabled monitor takes part. Example: hasPriority is false, App2 and App5 are both
            // enabled and in call, and a device is linked to SkypeForHome and App5 only. The
            // device above got App5's status, while the publisher gets App2's, because App2 is
            // tested first here.
            if (inCall && inConference)
            {
                if (hasPriority)
                {
                    // With priority, the published status is currentStatus regardless of any
                    // monitor, matching what priority does on the devices.
                    mainConfigureForm.StatusPublisher.Status = currentStatus;
                }
                else if (mainConfigureForm.App1Monitor.IsEnabled && mainConfigureForm.App1Monitor.IsInCall)
                {
                    // The first enabled monitor in call, in order from App1 to App21, supplies the
                    // published status. A disabled monitor is skipped even if it reports a call.
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App1Monitor.Status;
                }
                else if (mainConfigureForm.App2Monitor.IsEnabled && mainConfigureForm.App2Monitor.IsInCall)
                {
                    // Example: App1 is enabled but not in call, and App2 is enabled and in call.
                    // App1's test fails on IsInCall, and App2Monitor.Status is published.
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App2Monitor.Status;
                }
                else if (mainConfigureForm.App3Monitor.IsEnabled && mainConfigureForm.App3Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App3Monitor.Status;
                }
                else if (mainConfigureForm.App4Monitor.IsEnabled && mainConfigureForm.App4Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App4Monitor.Status;
                }
                else if (mainConfigureForm.App5Monitor.IsEnabled && mainConfigureForm.App5Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App5Monitor.Status;
                }
                else if (mainConfigureForm.App6Monitor.IsEnabled && mainConfigureForm.App6Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App6Monitor.Status;
                }
                else if (mainConfigureForm.App7Monitor.IsEnabled && mainConfigureForm.App7Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App7Monitor.Status;
                }
                else if (mainConfigureForm.App8Monitor.IsEnabled && mainConfigureForm.App8Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App8Monitor.Status;
                }
                else if (mainConfigureForm.App9Monitor.IsEnabled && mainConfigureForm.App9Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App9Monitor.Status;
                }
                else if (mainConfigureForm.App10Monitor.IsEnabled && mainConfigureForm.App10Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App10Monitor.Status;
                }
                else if (mainConfigureForm.App11Monitor.IsEnabled && mainConfigureForm.App11Monitor.IsInCall)
                {
                    // Being enabled and in call is enough here; whether any device links App11
                    // does not matter. The publisher can therefore show an app that no device
                    // shows.
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App11Monitor.Status;
                }
                else if (mainConfigureForm.App12Monitor.IsEnabled && mainConfigureForm.App12Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App12Monitor.Status;
                }
                else if (mainConfigureForm.App13Monitor.IsEnabled && mainConfigureForm.App13Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App13Monitor.Status;
                }
                else if (mainConfigureForm.App14Monitor.IsEnabled && mainConfigureForm.App14Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App14Monitor.Status;
                }
                else if (mainConfigureForm.App15Monitor.IsEnabled && mainConfigureForm.App15Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App15Monitor.Status;
                }
                else if (mainConfigureForm.App16Monitor.IsEnabled && mainConfigureForm.App16Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App16Monitor.Status;
                }
                else if (mainConfigureForm.App17Monitor.IsEnabled && mainConfigureForm.App17Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App17Monitor.Status;
                }
                else if (mainConfigureForm.App18Monitor.IsEnabled && mainConfigureForm.App18Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App18Monitor.Status;
                }
                else if (mainConfigureForm.App19Monitor.IsEnabled && mainConfigureForm.App19Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App19Monitor.Status;
                }
                else if (mainConfigureForm.App20Monitor.IsEnabled && mainConfigureForm.App20Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App20Monitor.Status;
                }
                else if (mainConfigureForm.App21Monitor.IsEnabled && mainConfigureForm.App21Monitor.IsInCall)
                {
                    // Last in-call test for the conference case. Past it, no enabled monitor is in
                    // call.
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App21Monitor.Status;
                }
                else
                {
                    // No enabled monitor is in call, so currentStatus is published. As in the
                    // device conference chain, meetings are not consulted in this branch.
                    mainConfigureForm.StatusPublisher.Status = currentStatus;
                }
            }
            else if (inCall && !inConference && !currentStatus.Equals(AppNames.Instance.IdleStatus()))
            {
                // Same guard as the non-conference device branch. When inCall is true,
                // inConference is false and currentStatus equals the idle value, neither publisher
                // branch runs and Status keeps its earlier value. Devices whose LinkedApps equals
                // the SkypeForHome value were nonetheless just given that idle currentStatus by
                // the exact-match branch.
                if (hasPriority)
                {
                    mainConfigureForm.StatusPublisher.Status = currentStatus;
                }
                else if (mainConfigureForm.App1Monitor.IsEnabled && mainConfigureForm.App1Monitor.IsInCall)
                {
                    // This is the in-call pass over all enabled monitors, followed by the meeting
                    // pass below. An app in call anywhere from App1 to App21 outranks every app
                    // that is only in a meeting.
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App1Monitor.Status;
                }
                else if (mainConfigureForm.App2Monitor.IsEnabled && mainConfigureForm.App2Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App2Monitor.Status;
                }
                else if (mainConfigureForm.App3Monitor.IsEnabled && mainConfigureForm.App3Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App3Monitor.Status;
                }
                else if (mainConfigureForm.App4Monitor.IsEnabled && mainConfigureForm.App4Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App4Monitor.Status;
                }
                else if (mainConfigureForm.App5Monitor.IsEnabled && mainConfigureForm.App5Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App5Monitor.Status;
                }
                else if (mainConfigureForm.App6Monitor.IsEnabled && mainConfigureForm.App6Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App6Monitor.Status;
                }
                else if (mainConfigureForm.App7Monitor.IsEnabled && mainConfigureForm.App7Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App7Monitor.Status;
                }
                else if (mainConfigureForm.App8Monitor.IsEnabled && mainConfigureForm.App8Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App8Monitor.Status;
                }
                else if (mainConfigureForm.App9Monitor.IsEnabled && mainConfigureForm.App9Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App9Monitor.Status;
                }
                else if (mainConfigureForm.App10Monitor.IsEnabled && mainConfigureForm.App10Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App10Monitor.Status;
                }
                else if (mainConfigureForm.App11Monitor.IsEnabled && mainConfigureForm.App11Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App11Monitor.Status;
                }
                else if (mainConfigureForm.App12Monitor.IsEnabled && mainConfigureForm.App12Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App12Monitor.Status;
                }
                else if (mainConfigureForm.App13Monitor.IsEnabled && mainConfigureForm.App13Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App13Monitor.Status;
                }
                else if (mainConfigureForm.App14Monitor.IsEnabled && mainConfigureForm.App14Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App14Monitor.Status;
                }
                else if (mainConfigureForm.App15Monitor.IsEnabled && mainConfigureForm.App15Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App15Monitor.Status;
                }
                else if (mainConfigureForm.App16Monitor.IsEnabled && mainConfigureForm.App16Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App16Monitor.Status;
                }
                else if (mainConfigureForm.App17Monitor.IsEnabled && mainConfigureForm.App17Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App17Monitor.Status;
                }
                else if (mainConfigureForm.App18Monitor.IsEnabled && mainConfigureForm.App18Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App18Monitor.Status;
                }
                else if (mainConfigureForm.App19Monitor.IsEnabled && mainConfigureForm.App19Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App19Monitor.Status;
                }
                else if (mainConfigureForm.App20Monitor.IsEnabled && mainConfigureForm.App20Monitor.IsInCall)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App20Monitor.Status;
                }
                else if (mainConfigureForm.App21Monitor.IsEnabled && mainConfigureForm.App21Monitor.IsInCall)
                {
                    // Last in-call test; past it, no enabled monitor is in call, and the meeting
                    // tests begin.
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App21Monitor.Status;
                }
                else if (mainConfigureForm.App1Monitor.IsEnabled && mainConfigureForm.App1Monitor.IsInMeeting)
                {
                    // Meeting pass for the publisher. It takes the enabled monitor with
                    // IsInMeeting, lowest number first, with no link requirement.
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App1Monitor.Status;
                }
                else if (mainConfigureForm.App2Monitor.IsEnabled && mainConfigureForm.App2Monitor.IsInMeeting)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App2Monitor.Status;
                }
                else if (mainConfigureForm.App3Monitor.IsEnabled && mainConfigureForm.App3Monitor.IsInMeeting)
                {
                    // Example: App3 and App7 are both enabled and in a meeting, no monitor is in
                    // call, and hasPriority is false. The App1 and App2 meeting tests fail, this
                    // test matches, and App3Monitor.Status is published.
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App3Monitor.Status;
                }
                else if (mainConfigureForm.App4Monitor.IsEnabled && mainConfigureForm.App4Monitor.IsInMeeting)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App4Monitor.Status;
                }
                else if (mainConfigureForm.App5Monitor.IsEnabled && mainConfigureForm.App5Monitor.IsInMeeting)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App5Monitor.Status;
                }
                else if (mainConfigureForm.App6Monitor.IsEnabled && mainConfigureForm.App6Monitor.IsInMeeting)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App6Monitor.Status;
                }
                else if (mainConfigureForm.App7Monitor.IsEnabled && mainConfigureForm.App7Monitor.IsInMeeting)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App7Monitor.Status;
                }
                else if (mainConfigureForm.App8Monitor.IsEnabled && mainConfigureForm.App8Monitor.IsInMeeting)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App8Monitor.Status;
                }
                else if (mainConfigureForm.App9Monitor.IsEnabled && mainConfigureForm.App9Monitor.IsInMeeting)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App9Monitor.Status;
                }
                else if (mainConfigureForm.App10Monitor.IsEnabled && mainConfigureForm.App10Monitor.IsInMeeting)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App10Monitor.Status;
                }
                else if (mainConfigureForm.App11Monitor.IsEnabled && mainConfigureForm.App11Monitor.IsInMeeting)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App11Monitor.Status;
                }
                else if (mainConfigureForm.App12Monitor.IsEnabled && mainConfigureForm.App12Monitor.IsInMeeting)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App12Monitor.Status;
                }
                else if (mainConfigureForm.App13Monitor.IsEnabled && mainConfigureForm.App13Monitor.IsInMeeting)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App13Monitor.Status;
                }
                else if (mainConfigureForm.App14Monitor.IsEnabled && mainConfigureForm.App14Monitor.IsInMeeting)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App14Monitor.Status;
                }
                else if (mainConfigureForm.App15Monitor.IsEnabled && mainConfigureForm.App15Monitor.IsInMeeting)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App15Monitor.Status;
                }
                else if (mainConfigureForm.App16Monitor.IsEnabled && mainConfigureForm.App16Monitor.IsInMeeting)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App16Monitor.Status;
                }
                else if (mainConfigureForm.App17Monitor.IsEnabled && mainConfigureForm.App17Monitor.IsInMeeting)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App17Monitor.Status;
                }
                else if (mainConfigureForm.App18Monitor.IsEnabled && mainConfigureForm.App18Monitor.IsInMeeting)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App18Monitor.Status;
                }
                else if (mainConfigureForm.App19Monitor.IsEnabled && mainConfigureForm.App19Monitor.IsInMeeting)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App19Monitor.Status;
                }
                else if (mainConfigureForm.App20Monitor.IsEnabled && mainConfigureForm.App20Monitor.IsInMeeting)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App20Monitor.Status;
                }
                else if (mainConfigureForm.App21Monitor.IsEnabled && mainConfigureForm.App21Monitor.IsInMeeting)
                {
                    mainConfigureForm.StatusPublisher.Status = mainConfigureForm.App21Monitor.Status;
                }
                else
                {
                    // Nothing enabled is in call or in a meeting, so the published status falls
                    // back to currentStatus. This branch's guard keeps that value from being the
                    // idle value.
                    mainConfigureForm.StatusPublisher.Status = currentStatus;
                }
            }

            // Publishing is gated only by IsEnabled, not by whether a branch above assigned
            // Status. When inCall is false, or when the idle case skips both branches, Publish
            // still runs with the Status left from an earlier assignment.
            if (mainConfigureForm.StatusPublisher.IsEnabled)
            {
                // Runs after every device write and publisher assignment in this method, so
                // whenever a choice was made in this run, the publisher's Status already holds it.
                mainConfigureForm.StatusPublisher.Publish();
            }
        }
    }
}
