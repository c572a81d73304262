/*
 * Decides what one entry of mainConfigureForm.aoLorrenexDevices displays, and switches the
 * configuration controls on when the connection is activated. UpdateDeviceStatus(int) reads the
 * device's Applications keys, the shared flags bIsConnectedToBroadView, 뻽뽟 and 뻽뻼, the value 뻽뻣
 * and, for each of app01 to app21 on mainConfigureForm, its Enabled, LinkPrimary, LinkSecondary
 * and Status. Each path that changes the device ends in either SetStatus(뻽뻣) or one
 * ShowAppNNStatus call. Activate sets bIsConnectedToBroadView first, so the parameterless
 * UpdateDeviceStatus it may call runs with that flag already true. When at least one device
 * exists, it then enables the status controls and calls UpdateGrids and UpdateControls. Both
 * methods work only on state held by this partial class and by mainConfigureForm, and neither
 * returns a value.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Linq;

using MetroFramework.Controls;
using MetroFramework.Forms;

using PureCloudPlatform.Client.V2.Model;

namespace TalveVo
{
    public partial class BroadViewApp
    {
        /// <summary>
        /// Chooses which status one device shows, using e as an index into
        /// mainConfigureForm.aoLorrenexDevices. Each path that changes the device sets
        /// StatusApplied to true and makes exactly one Show or Set call. When no top-level
        /// condition matches, neither the device nor its StatusApplied flag is touched.
        /// </summary>
        internal void UpdateDeviceStatus(int e)
        {
            // Negative indexes are ignored without touching any device. There is no upper-bound
            // check here, so callers must pass an index that exists in aoLorrenexDevices.
            if (e < 0)
            {
                return;
            }
            int f = e;
            // This first test uses Equals and the later ones use Contains, so it compares the
            // whole Applications value with AppKeys.Own(). A device whose Applications merely
            // includes Own among other keys is left to the branches below. This branch reads
            // neither 뻽뽟, 뻽뻼 nor AppKeys.ExcludedStatus(), so a matching device receives 뻽뻣 even
            // when 뻽뻣 equals the excluded status that the third branch tests for.
            if (mainConfigureForm.aoLorrenexDevices[f].Applications.Equals(AppKeys.Own()) && bIsConnectedToBroadView)
            {
                // On every path StatusApplied is set before the status call, so the flag is
                // already true if SetStatus or a ShowAppNNStatus call throws.
                mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                mainConfigureForm.aoLorrenexDevices[f].SetStatus(뻽뻣);
                // Returning here stops the later Contains-based branches from testing and setting
                // the same device a second time in this call.
                return;
            }
            // Every branch below requires Own among the device's applications and bIsConnectedToBroadView to be true,
            // so this method never changes a device without Own. In this branch only LinkPrimary
            // links compete, and LinkSecondary is not consulted.
            if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.Own()) && bIsConnectedToBroadView && 뻽뽟)
            {

                // 뻽뻼 takes precedence over every app link. When it is true the device gets 뻽뻣 even
                // if, say, app01 is enabled, linked as primary and listed in the device's
                // Applications.
                if (뻽뻼)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].SetStatus(뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App01()) && mainConfigureForm.app01.Enabled && mainConfigureForm.app01.LinkPrimary)
                {
                    // The else-if order is the priority order: the first app from App01 to App21
                    // that passes all three tests wins. For example, if the device lists App03 and
                    // App07 and both apps are enabled with LinkPrimary set, only ShowApp03Status
                    // runs, and app07 is never shown on this device.
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    // The value comes from the shared mainConfigureForm.app01, so every device
                    // that selects app01 receives the same Status. Each key is paired with its own
                    // ShowAppNNStatus method, so the key, the app field and the method must carry
                    // the same number when a branch is edited.
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp01Status(mainConfigureForm.app01.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App02()) && mainConfigureForm.app02.Enabled && mainConfigureForm.app02.LinkPrimary)
                {
                    // app02 is considered only when app01 failed at least one test: the device
                    // lacks the App01 key, app01.Enabled is false, or app01.LinkPrimary is false.
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp02Status(mainConfigureForm.app02.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App03()) && mainConfigureForm.app03.Enabled && mainConfigureForm.app03.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp03Status(mainConfigureForm.app03.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App04()) && mainConfigureForm.app04.Enabled && mainConfigureForm.app04.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp04Status(mainConfigureForm.app04.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App05()) && mainConfigureForm.app05.Enabled && mainConfigureForm.app05.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    // The && tests short-circuit from left to right, so app05.Enabled and
                    // app05.LinkPrimary are read only for a device whose Applications contains
                    // App05.
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp05Status(mainConfigureForm.app05.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App06()) && mainConfigureForm.app06.Enabled && mainConfigureForm.app06.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp06Status(mainConfigureForm.app06.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App07()) && mainConfigureForm.app07.Enabled && mainConfigureForm.app07.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp07Status(mainConfigureForm.app07.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App08()) && mainConfigureForm.app08.Enabled && mainConfigureForm.app08.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp08Status(mainConfigureForm.app08.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App09()) && mainConfigureForm.app09.Enabled && mainConfigureForm.app09.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp09Status(mainConfigureForm.app09.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App10()) && mainConfigureForm.app10.Enabled && mainConfigureForm.app10.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp10Status(mainConfigureForm.app10.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App11()) && mainConfigureForm.app11.Enabled && mainConfigureForm.app11.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    // Enabled is part of each test, so switching app11 off makes a device that
                    // lists it fall through to App12 to App21 and, failing those, to the fallback
                    // below.
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp11Status(mainConfigureForm.app11.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App12()) && mainConfigureForm.app12.Enabled && mainConfigureForm.app12.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp12Status(mainConfigureForm.app12.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App13()) && mainConfigureForm.app13.Enabled && mainConfigureForm.app13.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp13Status(mainConfigureForm.app13.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App14()) && mainConfigureForm.app14.Enabled && mainConfigureForm.app14.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp14Status(mainConfigureForm.app14.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App15()) && mainConfigureForm.app15.Enabled && mainConfigureForm.app15.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp15Status(mainConfigureForm.app15.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App16()) && mainConfigureForm.app16.Enabled && mainConfigureForm.app16.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp16Status(mainConfigureForm.app16.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App17()) && mainConfigureForm.app17.Enabled && mainConfigureForm.app17.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    // A device listing several apps still gets exactly one status. Once any branch
                    // from App01 to App16 has run, this test is not evaluated.
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp17Status(mainConfigureForm.app17.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App18()) && mainConfigureForm.app18.Enabled && mainConfigureForm.app18.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp18Status(mainConfigureForm.app18.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App19()) && mainConfigureForm.app19.Enabled && mainConfigureForm.app19.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp19Status(mainConfigureForm.app19.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App20()) && mainConfigureForm.app20.Enabled && mainConfigureForm.app20.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp20Status(mainConfigureForm.app20.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App21()) && mainConfigureForm.app21.Enabled && mainConfigureForm.app21.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    // App21 is the last primary candidate. A device that fails this test gets 뻽뻣
                    // from the else block, because this branch never looks at secondary links.
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp21Status(mainConfigureForm.app21.Status);
                }
                else
                {
                    // This fallback applies when 뻽뻼 is false and no app qualifies. Examples are a
                    // device whose Applications holds Own and no App key, or one where every
                    // listed app is disabled or lacks LinkPrimary. The device then shows 뻽뻣, the
                    // same outcome as when 뻽뻼 is true.
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].SetStatus(뻽뻣);
                }
                // The third branch requires 뻽뽟 to be false, so it could not match after this one
                // anyway; the return only ends the method early.
                return;
            }
            // Unlike the previous branch, this one also needs 뻽뻣 not to equal
            // AppKeys.ExcludedStatus(). Worked case: with 뻽뽟 false and 뻽뻣 equal to that status, a
            // device listing Own and App01 matches none of the three branches. Its display and its
            // StatusApplied value therefore stay as they were.
            if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.Own()) && bIsConnectedToBroadView && !뻽뽟 && !뻽뻣.Equals(AppKeys.ExcludedStatus()))
            {
                // As in the previous branch, 뻽뻼 being true overrides all primary and secondary
                // links and applies 뻽뻣 directly.
                if (뻽뻼)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].SetStatus(뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App01()) && mainConfigureForm.app01.Enabled && mainConfigureForm.app01.LinkPrimary)
                {
                    // This branch runs two passes: it tries all twenty-one primary links first,
                    // then all secondary links. Suppose the device lists App01, with only
                    // LinkSecondary set on app01, and App20, with LinkPrimary set on app20. It
                    // then shows app20's status, even though App01 comes first in numeric order.
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp01Status(mainConfigureForm.app01.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App02()) && mainConfigureForm.app02.Enabled && mainConfigureForm.app02.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp02Status(mainConfigureForm.app02.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App03()) && mainConfigureForm.app03.Enabled && mainConfigureForm.app03.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp03Status(mainConfigureForm.app03.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App04()) && mainConfigureForm.app04.Enabled && mainConfigureForm.app04.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp04Status(mainConfigureForm.app04.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App05()) && mainConfigureForm.app05.Enabled && mainConfigureForm.app05.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    // In this first pass an app that is listed and enabled but has LinkPrimary
                    // false is skipped. It may still be chosen in the secondary pass below if its
                    // LinkSecondary is set.
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp05Status(mainConfigureForm.app05.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App06()) && mainConfigureForm.app06.Enabled && mainConfigureForm.app06.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp06Status(mainConfigureForm.app06.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App07()) && mainConfigureForm.app07.Enabled && mainConfigureForm.app07.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp07Status(mainConfigureForm.app07.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App08()) && mainConfigureForm.app08.Enabled && mainConfigureForm.app08.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp08Status(mainConfigureForm.app08.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App09()) && mainConfigureForm.app09.Enabled && mainConfigureForm.app09.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp09Status(mainConfigureForm.app09.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App10()) && mainConfigureForm.app10.Enabled && mainConfigureForm.app10.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp10Status(mainConfigureForm.app10.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App11()) && mainConfigureForm.app11.Enabled && mainConfigureForm.app11.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp11Status(mainConfigureForm.app11.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App12()) && mainConfigureForm.app12.Enabled && mainConfigureForm.app12.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp12Status(mainConfigureForm.app12.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App13()) && mainConfigureForm.app13.Enabled && mainConfigureForm.app13.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp13Status(mainConfigureForm.app13.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App14()) && mainConfigureForm.app14.Enabled && mainConfigureForm.app14.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp14Status(mainConfigureForm.app14.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App15()) && mainConfigureForm.app15.Enabled && mainConfigureForm.app15.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp15Status(mainConfigureForm.app15.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App16()) && mainConfigureForm.app16.Enabled && mainConfigureForm.app16.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp16Status(mainConfigureForm.app16.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App17()) && mainConfigureForm.app17.Enabled && mainConfigureForm.app17.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp17Status(mainConfigureForm.app17.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App18()) && mainConfigureForm.app18.Enabled && mainConfigureForm.app18.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp18Status(mainConfigureForm.app18.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App19()) && mainConfigureForm.app19.Enabled && mainConfigureForm.app19.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp19Status(mainConfigureForm.app19.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App20()) && mainConfigureForm.app20.Enabled && mainConfigureForm.app20.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp20Status(mainConfigureForm.app20.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App21()) && mainConfigureForm.app21.Enabled && mainConfigureForm.app21.LinkPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp21Status(mainConfigureForm.app21.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App01()) && mainConfigureForm.app01.Enabled && mainConfigureForm.app01.LinkSecondary)
                {
                    // The secondary pass starts only after no app from App01 to App21 qualified
                    // through LinkPrimary. An enabled, listed app with both flags set was already
                    // caught in the first pass. Any app chosen here therefore has LinkPrimary
                    // false at the time it is read.
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    // The same ShowApp01Status method and app01.Status value are used as for a
                    // primary link. The two passes differ only in the order in which apps are
                    // chosen.
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp01Status(mainConfigureForm.app01.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App02()) && mainConfigureForm.app02.Enabled && mainConfigureForm.app02.LinkSecondary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp02Status(mainConfigureForm.app02.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App03()) && mainConfigureForm.app03.Enabled && mainConfigureForm.app03.LinkSecondary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp03Status(mainConfigureForm.app03.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App04()) && mainConfigureForm.app04.Enabled && mainConfigureForm.app04.LinkSecondary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp04Status(mainConfigureForm.app04.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App05()) && mainConfigureForm.app05.Enabled && mainConfigureForm.app05.LinkSecondary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp05Status(mainConfigureForm.app05.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App06()) && mainConfigureForm.app06.Enabled && mainConfigureForm.app06.LinkSecondary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp06Status(mainConfigureForm.app06.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App07()) && mainConfigureForm.app07.Enabled && mainConfigureForm.app07.LinkSecondary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp07Status(mainConfigureForm.app07.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App08()) && mainConfigureForm.app08.Enabled && mainConfigureForm.app08.LinkSecondary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp08Status(mainConfigureForm.app08.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App09()) && mainConfigureForm.app09.Enabled && mainConfigureForm.app09.LinkSecondary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp09Status(mainConfigureForm.app09.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App10()) && mainConfigureForm.app10.Enabled && mainConfigureForm.app10.LinkSecondary)
                {
                    // App10 is reached here only if no app qualified through a primary link and
                    // App01 to App09 had no enabled, listed secondary link.
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp10Status(mainConfigureForm.app10.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App11()) && mainConfigureForm.app11.Enabled && mainConfigureForm.app11.LinkSecondary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp11Status(mainConfigureForm.app11.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App12()) && mainConfigureForm.app12.Enabled && mainConfigureForm.app12.LinkSecondary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp12Status(mainConfigureForm.app12.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App13()) && mainConfigureForm.app13.Enabled && mainConfigureForm.app13.LinkSecondary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp13Status(mainConfigureForm.app13.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App14()) && mainConfigureForm.app14.Enabled && mainConfigureForm.app14.LinkSecondary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp14Status(mainConfigureForm.app14.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App15()) && mainConfigureForm.app15.Enabled && mainConfigureForm.app15.LinkSecondary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    // Enabled is still required in the secondary pass, so a disabled app is
                    // skipped in both passes whatever its link flags are.
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp15Status(mainConfigureForm.app15.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App16()) && mainConfigureForm.app16.Enabled && mainConfigureForm.app16.LinkSecondary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp16Status(mainConfigureForm.app16.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App17()) && mainConfigureForm.app17.Enabled && mainConfigureForm.app17.LinkSecondary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp17Status(mainConfigureForm.app17.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App18()) && mainConfigureForm.app18.Enabled && mainConfigureForm.app18.LinkSecondary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp18Status(mainConfigureForm.app18.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App19()) && mainConfigureForm.app19.Enabled && mainConfigureForm.app19.LinkSecondary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp19Status(mainConfigureForm.app19.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App20()) && mainConfigureForm.app20.Enabled && mainConfigureForm.app20.LinkSecondary)
                {
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp20Status(mainConfigureForm.app20.Status);
                }
                else if (mainConfigureForm.aoLorrenexDevices[f].Applications.Contains(AppKeys.App21()) && mainConfigureForm.app21.Enabled && mainConfigureForm.app21.LinkSecondary)
                {
                    // App21 is the last candidate of either pass. If it fails, the else block
                    // below applies.
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].ShowApp21Status(mainConfigureForm.app21.Status);
                }
                else
                {
                    // This is reached when 뻽뻼 is false and no listed, enabled app has either a
                    // primary or a secondary link. As in the previous branch's fallback, the
                    // device falls back to 뻽뻣.
                    mainConfigureForm.aoLorrenexDevices[f].StatusApplied = true;
                    mainConfigureForm.aoLorrenexDevices[f].SetStatus(뻽뻣);
                }
            }
        }

        /// <summary>
        /// Sets bIsConnectedToBroadView, refreshes device status unless 뻽뽊 is true, and enables the configuration
        /// controls once at least one device is present.
        /// </summary>
        internal void Activate()
        {
            // UpdateDeviceStatus(int) changes no device while bIsConnectedToBroadView is false, so it is set before the
            // update below.
            bIsConnectedToBroadView = true;
            // When 뻽뽊 is true the refresh is skipped, but bIsConnectedToBroadView has still been
            // set, so later calls of UpdateDeviceStatus(int) can change devices.
            if (!뻽뽊)
            {
                UpdateDeviceStatus();
            }
            // With a DeviceCount of zero or less nothing further happens here. None of the
            // controls is set to false, so each keeps whatever Enabled state it had, and
            // UpdateGrids and UpdateControls are not called.
            if (mainConfigureForm.DeviceCount > 0)
            {
                // The five statusControl controls and 뻽뼝 are enabled whenever this block runs,
                // whatever the value of ShowSecondGrid.
                mainConfigureForm.statusControl1.Enabled = true;
                mainConfigureForm.statusControl2.Enabled = true;
                mainConfigureForm.statusControl3.Enabled = true;
                뻽뼝.Enabled = true;
                // When ShowSecondGrid is false, 뻽뻭 is not touched, so it keeps its previous
                // Enabled value instead of being disabled.
                if (mainConfigureForm.ShowSecondGrid)
                {
                    뻽뻭.Enabled = true;
                }
                mainConfigureForm.statusControl4.Enabled = true;
                mainConfigureForm.statusControl5.Enabled = true;
                // UpdateGrids and UpdateControls run only after all the Enabled flags above have
                // been set, so they see these controls already enabled. Both run only when at
                // least one device exists.
                UpdateGrids();
                UpdateControls();
            }
        }
    }
}
