/*
 * Chooses which application's status each configured light device and the tray indicator should
 * show, and writes that choice. The inputs are the flow app's own fields (isEnabled, isBusy,
 * hasPriority, currentStatus) and the twenty-one connected apps held on mainConfigureForm. Devices
 * are matched through their selectedApps value and receive the chosen status through a per-app
 * setter, with isControlled raised. The tray gets a status string directly and is chosen without
 * regard to any device's selection. Both passes give the flow app first claim when it has
 * priority, then prefer a busy connected app, and when the flow app is idle and not offline, an
 * active one. All states are read at the moment of the call, so a later change shows only after
 * the method runs again.
 */
using AppText;
using Newtonsoft.Json;
using System;
using System.Security.Policy;
using System.Windows.Forms;
using System.Linq;
using System.Net.Http;

namespace TalveVo
{
    public partial class FlowApp
    {
        /// <summary>
        /// Takes no arguments and returns nothing. Every input is a field of this class or of
        /// mainConfigureForm. Every output is a write to a device, a write to
        /// trayStatus.currentStatus, or the tray's Refresh call at the end.
        /// </summary>
        internal void UpdateDeviceLights()
        {
            // Reads aoLorrenexDevices at every index below deviceCount, so it must hold at least
            // that many entries. A device that matches none of the three branches is left as it
            // was: its isControlled and status stay unchanged. That happens when isEnabled is
            // false, and for a device following more than the flow app while the flow app is not
            // busy and reports the offline status.
            for (int index = 0; index < mainConfigureForm.deviceCount; ++index)
            {
                // The exact match is tested first. A device whose selectedApps equals the flow
                // app's name takes currentStatus whenever the flow app is enabled, whether it is
                // busy, idle or offline. No connected app is consulted for it. Because this test
                // precedes the Contains tests, such a device never reaches the priority logic
                // below. selectedApps must be non-null for every device in range, since Equals is
                // called on it for each one.
                if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Equals(AppStrings.FlowAppName()) && isEnabled)
                {
                    // isControlled is set to true in every branch that writes a status. No branch
                    // in this method sets it back to false.
                    mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                    // SetFlowStatus receives the flow app's own currentStatus. The per-app setters
                    // further down receive a connected app's currentStatus instead, so the setter
                    // that runs names the source of the value.
                    mainConfigureForm.aoLorrenexDevices[index].SetFlowStatus(currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.FlowAppName()) && isEnabled && isBusy)
                {
                    // This point is reached when the flow app is enabled and busy and the device
                    // lists the flow app without equalling it. With hasPriority set, the flow
                    // status wins outright. Otherwise, a busy connected app that the device also
                    // lists takes over. The flow status is used only if no such app qualifies.
                    if (hasPriority)
                    {
                        // Example: the flow app is busy with hasPriority true, and the device
                        // lists the flow app and App05, with connectedApp05 enabled and busy as
                        // well. The device still shows the flow status, and App05 is never
                        // checked.
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        // hasPriority is read only after isEnabled has been found true. It
                        // therefore has no effect on any device while the flow app is disabled.
                        mainConfigureForm.aoLorrenexDevices[index].SetFlowStatus(currentStatus);
                    }

                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App01Name()) && mainConfigureForm.connectedApp01.isEnabled && mainConfigureForm.connectedApp01.isBusy)
                    {
                        // Connected apps are tried in numeric order, App01 to App21. The first one
                        // the device lists that is also enabled and busy wins. With App01 and
                        // App04 both listed, enabled and busy, the device shows App01's status and
                        // App04 is not looked at. Each test calls Contains first, and && stops at
                        // the first false. So connectedAppNN is only read for devices that list
                        // that app.
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        // Each SetAppNNStatus call is paired with the connectedAppNN whose
                        // currentStatus it passes. Adding a connected app means adding a matching
                        // test, setter call and status source to both device chains, and a test to
                        // both tray chains.
                        mainConfigureForm.aoLorrenexDevices[index].SetApp01Status(mainConfigureForm.connectedApp01.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App02Name()) && mainConfigureForm.connectedApp02.isEnabled && mainConfigureForm.connectedApp02.isBusy)
                    {
                        // Only busy counts in this chain, which has no isActive tier. An App02
                        // that is enabled and active but not busy is passed over. A busy flow app
                        // without priority keeps the device unless some listed app is busy too.
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp02Status(mainConfigureForm.connectedApp02.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App03Name()) && mainConfigureForm.connectedApp03.isEnabled && mainConfigureForm.connectedApp03.isBusy)
                    {
                        // Example: the flow app is enabled and busy without priority. The device
                        // lists the flow app, App03 and App09. App03 is enabled but not busy, and
                        // App09 is enabled and busy. App01 and App02 fail Contains, App03 fails
                        // isBusy, and App04 to App08 fail Contains, so App09's status is set.
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp03Status(mainConfigureForm.connectedApp03.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App04Name()) && mainConfigureForm.connectedApp04.isEnabled && mainConfigureForm.connectedApp04.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp04Status(mainConfigureForm.connectedApp04.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App05Name()) && mainConfigureForm.connectedApp05.isEnabled && mainConfigureForm.connectedApp05.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp05Status(mainConfigureForm.connectedApp05.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App06Name()) && mainConfigureForm.connectedApp06.isEnabled && mainConfigureForm.connectedApp06.isBusy)
                    {
                        // A connected app that is busy but not enabled is skipped. If App06 is
                        // disabled, the device goes to the next listed busy app, or back to the
                        // flow status.
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp06Status(mainConfigureForm.connectedApp06.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App07Name()) && mainConfigureForm.connectedApp07.isEnabled && mainConfigureForm.connectedApp07.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp07Status(mainConfigureForm.connectedApp07.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App08Name()) && mainConfigureForm.connectedApp08.isEnabled && mainConfigureForm.connectedApp08.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp08Status(mainConfigureForm.connectedApp08.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App09Name()) && mainConfigureForm.connectedApp09.isEnabled && mainConfigureForm.connectedApp09.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp09Status(mainConfigureForm.connectedApp09.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App10Name()) && mainConfigureForm.connectedApp10.isEnabled && mainConfigureForm.connectedApp10.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp10Status(mainConfigureForm.connectedApp10.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App11Name()) && mainConfigureForm.connectedApp11.isEnabled && mainConfigureForm.connectedApp11.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp11Status(mainConfigureForm.connectedApp11.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App12Name()) && mainConfigureForm.connectedApp12.isEnabled && mainConfigureForm.connectedApp12.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp12Status(mainConfigureForm.connectedApp12.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App13Name()) && mainConfigureForm.connectedApp13.isEnabled && mainConfigureForm.connectedApp13.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        // The chain is first-match. Once one branch runs, the device gets exactly
                        // one setter call in this pass and never receives two statuses from one
                        // call.
                        mainConfigureForm.aoLorrenexDevices[index].SetApp13Status(mainConfigureForm.connectedApp13.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App14Name()) && mainConfigureForm.connectedApp14.isEnabled && mainConfigureForm.connectedApp14.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp14Status(mainConfigureForm.connectedApp14.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App15Name()) && mainConfigureForm.connectedApp15.isEnabled && mainConfigureForm.connectedApp15.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp15Status(mainConfigureForm.connectedApp15.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App16Name()) && mainConfigureForm.connectedApp16.isEnabled && mainConfigureForm.connectedApp16.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp16Status(mainConfigureForm.connectedApp16.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App17Name()) && mainConfigureForm.connectedApp17.isEnabled && mainConfigureForm.connectedApp17.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp17Status(mainConfigureForm.connectedApp17.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App18Name()) && mainConfigureForm.connectedApp18.isEnabled && mainConfigureForm.connectedApp18.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp18Status(mainConfigureForm.connectedApp18.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App19Name()) && mainConfigureForm.connectedApp19.isEnabled && mainConfigureForm.connectedApp19.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp19Status(mainConfigureForm.connectedApp19.currentStatus);
                    }

                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App20Name()) && mainConfigureForm.connectedApp20.isEnabled && mainConfigureForm.connectedApp20.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp20Status(mainConfigureForm.connectedApp20.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App21Name()) && mainConfigureForm.connectedApp21.isEnabled && mainConfigureForm.connectedApp21.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        // App21 is the last connected app tested in the busy chain. Past it, only
                        // the flow fallback remains.
                        mainConfigureForm.aoLorrenexDevices[index].SetApp21Status(mainConfigureForm.connectedApp21.currentStatus);
                    }
                    else
                    {
                        // This fallback applies when the flow app has no priority and no listed
                        // connected app is both enabled and busy. The busy flow app then keeps the
                        // device, including when the device lists no connected app beyond the flow
                        // app.
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetFlowStatus(currentStatus);
                    }
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.FlowAppName()) && isEnabled && !isBusy && !currentStatus.Equals(AppStrings.OfflineStatus()))

                    if (hasPriority)
                    {
                        // The else-if above this chain has no braces. The whole if/else-if chain,
                        // down to its final else, is the single statement it guards, and a
                        // statement inserted between them would change that. The chain runs when
                        // the flow app is enabled, not busy, and its currentStatus is not the
                        // offline status. With hasPriority set, the idle flow status still wins.
                        // currentStatus must be non-null once a listing device is reached with the
                        // flow app enabled and not busy, because Equals is called on it.
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetFlowStatus(currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App01Name()) && mainConfigureForm.connectedApp01.isEnabled && mainConfigureForm.connectedApp01.isBusy)
                    {
                        // The first tier of the idle case checks connected apps that are enabled
                        // and busy. It uses the same numeric order, App01 to App21, as the busy
                        // case above.
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp01Status(mainConfigureForm.connectedApp01.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App02Name()) && mainConfigureForm.connectedApp02.isEnabled && mainConfigureForm.connectedApp02.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp02Status(mainConfigureForm.connectedApp02.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App03Name()) && mainConfigureForm.connectedApp03.isEnabled && mainConfigureForm.connectedApp03.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp03Status(mainConfigureForm.connectedApp03.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App04Name()) && mainConfigureForm.connectedApp04.isEnabled && mainConfigureForm.connectedApp04.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp04Status(mainConfigureForm.connectedApp04.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App05Name()) && mainConfigureForm.connectedApp05.isEnabled && mainConfigureForm.connectedApp05.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp05Status(mainConfigureForm.connectedApp05.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App06Name()) && mainConfigureForm.connectedApp06.isEnabled && mainConfigureForm.connectedApp06.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp06Status(mainConfigureForm.connectedApp06.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App07Name()) && mainConfigureForm.connectedApp07.isEnabled && mainConfigureForm.connectedApp07.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp07Status(mainConfigureForm.connectedApp07.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App08Name()) && mainConfigureForm.connectedApp08.isEnabled && mainConfigureForm.connectedApp08.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp08Status(mainConfigureForm.connectedApp08.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App09Name()) && mainConfigureForm.connectedApp09.isEnabled && mainConfigureForm.connectedApp09.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        // Example for the idle case: the flow app is enabled, not busy and not
                        // offline, with no priority. The device lists the flow app, App02 and
                        // App09. App02 is enabled and active but not busy, and App09 is enabled
                        // and busy. The busy tier passes App02 and picks App09, even though App02
                        // comes first by number.
                        mainConfigureForm.aoLorrenexDevices[index].SetApp09Status(mainConfigureForm.connectedApp09.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App10Name()) && mainConfigureForm.connectedApp10.isEnabled && mainConfigureForm.connectedApp10.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp10Status(mainConfigureForm.connectedApp10.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App11Name()) && mainConfigureForm.connectedApp11.isEnabled && mainConfigureForm.connectedApp11.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp11Status(mainConfigureForm.connectedApp11.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App12Name()) && mainConfigureForm.connectedApp12.isEnabled && mainConfigureForm.connectedApp12.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp12Status(mainConfigureForm.connectedApp12.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App13Name()) && mainConfigureForm.connectedApp13.isEnabled && mainConfigureForm.connectedApp13.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp13Status(mainConfigureForm.connectedApp13.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App14Name()) && mainConfigureForm.connectedApp14.isEnabled && mainConfigureForm.connectedApp14.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp14Status(mainConfigureForm.connectedApp14.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App15Name()) && mainConfigureForm.connectedApp15.isEnabled && mainConfigureForm.connectedApp15.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp15Status(mainConfigureForm.connectedApp15.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App16Name()) && mainConfigureForm.connectedApp16.isEnabled && mainConfigureForm.connectedApp16.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp16Status(mainConfigureForm.connectedApp16.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App17Name()) && mainConfigureForm.connectedApp17.isEnabled && mainConfigureForm.connectedApp17.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp17Status(mainConfigureForm.connectedApp17.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App18Name()) && mainConfigureForm.connectedApp18.isEnabled && mainConfigureForm.connectedApp18.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp18Status(mainConfigureForm.connectedApp18.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App19Name()) && mainConfigureForm.connectedApp19.isEnabled && mainConfigureForm.connectedApp19.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp19Status(mainConfigureForm.connectedApp19.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App20Name()) && mainConfigureForm.connectedApp20.isEnabled && mainConfigureForm.connectedApp20.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp20Status(mainConfigureForm.connectedApp20.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App21Name()) && mainConfigureForm.connectedApp21.isEnabled && mainConfigureForm.connectedApp21.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        // This is the last busy test. Only when no listed app is enabled and busy
                        // does the search start over at App01, with isActive in place of isBusy.
                        mainConfigureForm.aoLorrenexDevices[index].SetApp21Status(mainConfigureForm.connectedApp21.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App01Name()) && mainConfigureForm.connectedApp01.isEnabled && mainConfigureForm.connectedApp01.isActive)
                    {
                        // The second tier checks apps that are enabled and active. Every busy test
                        // for all twenty-one apps runs before any active test, so a busy App21
                        // outranks an active App01. Example: the device lists the flow app, App01
                        // and App21. App01 is enabled and active but not busy, and App21 is
                        // enabled and busy. App21's status is set in the busy tier, and this tier
                        // is never reached.
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        // The value passed is still connectedApp01.currentStatus. isActive only
                        // decides whether the app is eligible, not which value is shown.
                        mainConfigureForm.aoLorrenexDevices[index].SetApp01Status(mainConfigureForm.connectedApp01.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App02Name()) && mainConfigureForm.connectedApp02.isEnabled && mainConfigureForm.connectedApp02.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp02Status(mainConfigureForm.connectedApp02.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App03Name()) && mainConfigureForm.connectedApp03.isEnabled && mainConfigureForm.connectedApp03.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp03Status(mainConfigureForm.connectedApp03.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App04Name()) && mainConfigureForm.connectedApp04.isEnabled && mainConfigureForm.connectedApp04.isActive)
                    {
                        // Reaching this tier means no listed, enabled connected app is busy. In
                        // practice, this tier chooses among listed apps that are active and not
                        // busy, in numeric order.
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp04Status(mainConfigureForm.connectedApp04.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App05Name()) && mainConfigureForm.connectedApp05.isEnabled && mainConfigureForm.connectedApp05.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp05Status(mainConfigureForm.connectedApp05.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App06Name()) && mainConfigureForm.connectedApp06.isEnabled && mainConfigureForm.connectedApp06.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp06Status(mainConfigureForm.connectedApp06.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App07Name()) && mainConfigureForm.connectedApp07.isEnabled && mainConfigureForm.connectedApp07.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp07Status(mainConfigureForm.connectedApp07.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App08Name()) && mainConfigureForm.connectedApp08.isEnabled && mainConfigureForm.connectedApp08.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp08Status(mainConfigureForm.connectedApp08.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App09Name()) && mainConfigureForm.connectedApp09.isEnabled && mainConfigureForm.connectedApp09.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        // Example: take the App02/App09 device from the busy tier, with App09 no
                        // longer busy but still active and App02 still active. The active tier now
                        // reaches App02 first, and the device shows App02's status.
                        mainConfigureForm.aoLorrenexDevices[index].SetApp09Status(mainConfigureForm.connectedApp09.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App10Name()) && mainConfigureForm.connectedApp10.isEnabled && mainConfigureForm.connectedApp10.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp10Status(mainConfigureForm.connectedApp10.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App11Name()) && mainConfigureForm.connectedApp11.isEnabled && mainConfigureForm.connectedApp11.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp11Status(mainConfigureForm.connectedApp11.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App12Name()) && mainConfigureForm.connectedApp12.isEnabled && mainConfigureForm.connectedApp12.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp12Status(mainConfigureForm.connectedApp12.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App13Name()) && mainConfigureForm.connectedApp13.isEnabled && mainConfigureForm.connectedApp13.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp13Status(mainConfigureForm.connectedApp13.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App14Name()) && mainConfigureForm.connectedApp14.isEnabled && mainConfigureForm.connectedApp14.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp14Status(mainConfigureForm.connectedApp14.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App15Name()) && mainConfigureForm.connectedApp15.isEnabled && mainConfigureForm.connectedApp15.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp15Status(mainConfigureForm.connectedApp15.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App16Name()) && mainConfigureForm.connectedApp16.isEnabled && mainConfigureForm.connectedApp16.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp16Status(mainConfigureForm.connectedApp16.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App17Name()) && mainConfigureForm.connectedApp17.isEnabled && mainConfigureForm.connectedApp17.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp17Status(mainConfigureForm.connectedApp17.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App18Name()) && mainConfigureForm.connectedApp18.isEnabled && mainConfigureForm.connectedApp18.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp18Status(mainConfigureForm.connectedApp18.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App19Name()) && mainConfigureForm.connectedApp19.isEnabled && mainConfigureForm.connectedApp19.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp19Status(mainConfigureForm.connectedApp19.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App20Name()) && mainConfigureForm.connectedApp20.isEnabled && mainConfigureForm.connectedApp20.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetApp20Status(mainConfigureForm.connectedApp20.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].selectedApps.Contains(AppStrings.App21Name()) && mainConfigureForm.connectedApp21.isEnabled && mainConfigureForm.connectedApp21.isActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        // App21 is the last active candidate. After it, the device falls back to
                        // the flow app.
                        mainConfigureForm.aoLorrenexDevices[index].SetApp21Status(mainConfigureForm.connectedApp21.currentStatus);
                    }
                    else
                    {
                        // This is the idle fallback. The flow app is idle and not offline, has no
                        // priority, and no listed connected app is enabled and either busy or
                        // active. The device therefore shows the flow app's own status.
                        mainConfigureForm.aoLorrenexDevices[index].isControlled = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetFlowStatus(currentStatus);
                    }
            }

            // The tray choice follows the same tiers as the devices but never reads selectedApps.
            // Any enabled connected app can supply the tray status, whether or not a device lists
            // it. If the flow app is disabled, or idle with the offline status, neither branch
            // runs, and trayStatus.currentStatus keeps its previous value.
            if (isEnabled && isBusy)
            {

                // With priority, the flow status goes to the tray no matter what the connected
                // apps are doing.
                if (hasPriority)
                {
                    mainConfigureForm.trayStatus.currentStatus = currentStatus;
                }

                else if (mainConfigureForm.connectedApp12.isEnabled && mainConfigureForm.connectedApp12.isBusy)
                {
                    // Connected apps are tried here in a fixed order that is not numeric: 12, 14,
                    // 19, 13, 15, 16, 17, then 01 to 11, then 18, 20, 21. Tray and devices can
                    // therefore disagree. With the flow app busy and without priority, and App01
                    // and App12 both enabled and busy, a device listing both shows App01, while
                    // the tray shows App12.
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp12.currentStatus;
                }
                else if (mainConfigureForm.connectedApp14.isEnabled && mainConfigureForm.connectedApp14.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp14.currentStatus;
                }
                else if (mainConfigureForm.connectedApp19.isEnabled && mainConfigureForm.connectedApp19.isBusy)
                {
                    // App19 is checked before App13. The same order is repeated in the idle branch
                    // below, so keeping the two in step needs an edit in both.
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp19.currentStatus;
                }
                else if (mainConfigureForm.connectedApp13.isEnabled && mainConfigureForm.connectedApp13.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp13.currentStatus;
                }
                else if (mainConfigureForm.connectedApp15.isEnabled && mainConfigureForm.connectedApp15.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp15.currentStatus;
                }
                else if (mainConfigureForm.connectedApp16.isEnabled && mainConfigureForm.connectedApp16.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp16.currentStatus;
                }
                else if (mainConfigureForm.connectedApp17.isEnabled && mainConfigureForm.connectedApp17.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp17.currentStatus;
                }
                else if (mainConfigureForm.connectedApp01.isEnabled && mainConfigureForm.connectedApp01.isBusy)
                {
                    // App01 is eighth in this order, although it comes first in the device chains.
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp01.currentStatus;
                }
                else if (mainConfigureForm.connectedApp02.isEnabled && mainConfigureForm.connectedApp02.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp02.currentStatus;
                }
                else if (mainConfigureForm.connectedApp03.isEnabled && mainConfigureForm.connectedApp03.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp03.currentStatus;
                }
                else if (mainConfigureForm.connectedApp04.isEnabled && mainConfigureForm.connectedApp04.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp04.currentStatus;
                }
                else if (mainConfigureForm.connectedApp05.isEnabled && mainConfigureForm.connectedApp05.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp05.currentStatus;
                }
                else if (mainConfigureForm.connectedApp06.isEnabled && mainConfigureForm.connectedApp06.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp06.currentStatus;
                }
                else if (mainConfigureForm.connectedApp07.isEnabled && mainConfigureForm.connectedApp07.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp07.currentStatus;
                }
                else if (mainConfigureForm.connectedApp08.isEnabled && mainConfigureForm.connectedApp08.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp08.currentStatus;
                }
                else if (mainConfigureForm.connectedApp09.isEnabled && mainConfigureForm.connectedApp09.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp09.currentStatus;
                }
                else if (mainConfigureForm.connectedApp10.isEnabled && mainConfigureForm.connectedApp10.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp10.currentStatus;
                }
                else if (mainConfigureForm.connectedApp11.isEnabled && mainConfigureForm.connectedApp11.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp11.currentStatus;
                }
                else if (mainConfigureForm.connectedApp18.isEnabled && mainConfigureForm.connectedApp18.isBusy)
                {
                    // App18 comes after App11 and ahead of only App20 and App21.
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp18.currentStatus;
                }
                else if (mainConfigureForm.connectedApp20.isEnabled && mainConfigureForm.connectedApp20.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp20.currentStatus;
                }
                else if (mainConfigureForm.connectedApp21.isEnabled && mainConfigureForm.connectedApp21.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp21.currentStatus;
                }
                else
                {
                    // This is the busy fallback. No connected app is enabled and busy, so the busy
                    // flow app's status goes to the tray even without priority.
                    mainConfigureForm.trayStatus.currentStatus = currentStatus;
                }
            }
            else if (isEnabled && !isBusy && !currentStatus.Equals(AppStrings.OfflineStatus()))
            {

                // This is the idle case for the tray. The flow app is enabled, not busy, and its
                // status is not the offline status. With hasPriority set, the idle flow status
                // still takes the tray.
                if (hasPriority)
                {
                    mainConfigureForm.trayStatus.currentStatus = currentStatus;
                }

                else if (mainConfigureForm.connectedApp12.isEnabled && mainConfigureForm.connectedApp12.isBusy)
                {
                    // The first tier checks busy connected apps, in the same non-numeric order as
                    // the busy branch above.
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp12.currentStatus;
                }
                else if (mainConfigureForm.connectedApp14.isEnabled && mainConfigureForm.connectedApp14.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp14.currentStatus;
                }
                else if (mainConfigureForm.connectedApp19.isEnabled && mainConfigureForm.connectedApp19.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp19.currentStatus;
                }
                else if (mainConfigureForm.connectedApp13.isEnabled && mainConfigureForm.connectedApp13.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp13.currentStatus;
                }
                else if (mainConfigureForm.connectedApp15.isEnabled && mainConfigureForm.connectedApp15.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp15.currentStatus;
                }
                else if (mainConfigureForm.connectedApp16.isEnabled && mainConfigureForm.connectedApp16.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp16.currentStatus;
                }
                else if (mainConfigureForm.connectedApp17.isEnabled && mainConfigureForm.connectedApp17.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp17.currentStatus;
                }
                else if (mainConfigureForm.connectedApp01.isEnabled && mainConfigureForm.connectedApp01.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp01.currentStatus;
                }
                else if (mainConfigureForm.connectedApp02.isEnabled && mainConfigureForm.connectedApp02.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp02.currentStatus;
                }
                else if (mainConfigureForm.connectedApp03.isEnabled && mainConfigureForm.connectedApp03.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp03.currentStatus;
                }
                else if (mainConfigureForm.connectedApp04.isEnabled && mainConfigureForm.connectedApp04.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp04.currentStatus;
                }
                else if (mainConfigureForm.connectedApp05.isEnabled && mainConfigureForm.connectedApp05.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp05.currentStatus;
                }
                else if (mainConfigureForm.connectedApp06.isEnabled && mainConfigureForm.connectedApp06.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp06.currentStatus;
                }
                else if (mainConfigureForm.connectedApp07.isEnabled && mainConfigureForm.connectedApp07.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp07.currentStatus;
                }
                else if (mainConfigureForm.connectedApp08.isEnabled && mainConfigureForm.connectedApp08.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp08.currentStatus;
                }
                else if (mainConfigureForm.connectedApp09.isEnabled && mainConfigureForm.connectedApp09.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp09.currentStatus;
                }
                else if (mainConfigureForm.connectedApp10.isEnabled && mainConfigureForm.connectedApp10.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp10.currentStatus;
                }
                else if (mainConfigureForm.connectedApp11.isEnabled && mainConfigureForm.connectedApp11.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp11.currentStatus;
                }
                else if (mainConfigureForm.connectedApp18.isEnabled && mainConfigureForm.connectedApp18.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp18.currentStatus;
                }
                else if (mainConfigureForm.connectedApp20.isEnabled && mainConfigureForm.connectedApp20.isBusy)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp20.currentStatus;
                }
                else if (mainConfigureForm.connectedApp21.isEnabled && mainConfigureForm.connectedApp21.isBusy)
                {
                    // This is the last busy candidate. The active tier below starts again at
                    // App12.
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp21.currentStatus;
                }

                else if (mainConfigureForm.connectedApp12.isEnabled && mainConfigureForm.connectedApp12.isActive)
                {
                    // The second tier checks apps that are enabled and active, in the same order.
                    // As with the devices, every busy app outranks every active one. For example,
                    // if App21 is enabled and busy and App12 is enabled and active but not busy,
                    // the tray gets App21's status.
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp12.currentStatus;
                }
                else if (mainConfigureForm.connectedApp14.isEnabled && mainConfigureForm.connectedApp14.isActive)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp14.currentStatus;
                }
                else if (mainConfigureForm.connectedApp19.isEnabled && mainConfigureForm.connectedApp19.isActive)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp19.currentStatus;
                }
                else if (mainConfigureForm.connectedApp13.isEnabled && mainConfigureForm.connectedApp13.isActive)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp13.currentStatus;
                }
                else if (mainConfigureForm.connectedApp15.isEnabled && mainConfigureForm.connectedApp15.isActive)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp15.currentStatus;
                }
                else if (mainConfigureForm.connectedApp16.isEnabled && mainConfigureForm.connectedApp16.isActive)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp16.currentStatus;
                }
                else if (mainConfigureForm.connectedApp17.isEnabled && mainConfigureForm.connectedApp17.isActive)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp17.currentStatus;
                }
                else if (mainConfigureForm.connectedApp01.isEnabled && mainConfigureForm.connectedApp01.isActive)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp01.currentStatus;
                }
                else if (mainConfigureForm.connectedApp02.isEnabled && mainConfigureForm.connectedApp02.isActive)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp02.currentStatus;
                }
                else if (mainConfigureForm.connectedApp03.isEnabled && mainConfigureForm.connectedApp03.isActive)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp03.currentStatus;
                }
                else if (mainConfigureForm.connectedApp04.isEnabled && mainConfigureForm.connectedApp04.isActive)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp04.currentStatus;
                }
                else if (mainConfigureForm.connectedApp05.isEnabled && mainConfigureForm.connectedApp05.isActive)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp05.currentStatus;
                }
                else if (mainConfigureForm.connectedApp06.isEnabled && mainConfigureForm.connectedApp06.isActive)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp06.currentStatus;
                }
                else if (mainConfigureForm.connectedApp07.isEnabled && mainConfigureForm.connectedApp07.isActive)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp07.currentStatus;
                }
                else if (mainConfigureForm.connectedApp08.isEnabled && mainConfigureForm.connectedApp08.isActive)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp08.currentStatus;
                }
                else if (mainConfigureForm.connectedApp09.isEnabled && mainConfigureForm.connectedApp09.isActive)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp09.currentStatus;
                }
                else if (mainConfigureForm.connectedApp10.isEnabled && mainConfigureForm.connectedApp10.isActive)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp10.currentStatus;
                }
                else if (mainConfigureForm.connectedApp11.isEnabled && mainConfigureForm.connectedApp11.isActive)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp11.currentStatus;
                }
                else if (mainConfigureForm.connectedApp18.isEnabled && mainConfigureForm.connectedApp18.isActive)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp18.currentStatus;
                }
                else if (mainConfigureForm.connectedApp20.isEnabled && mainConfigureForm.connectedApp20.isActive)
                {
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp20.currentStatus;
                }
                else if (mainConfigureForm.connectedApp21.isEnabled && mainConfigureForm.connectedApp21.isActive)
                {
                    // App21 is the last active candidate. Past it, the tray takes the flow app's
                    // own status.
                    mainConfigureForm.trayStatus.currentStatus = mainConfigureForm.connectedApp21.currentStatus;
                }
                else
                {
                    // This is the idle fallback. No enabled connected app is busy or active, so
                    // the tray shows the flow app's own idle status.
                    mainConfigureForm.trayStatus.currentStatus = currentStatus;
                }
            }

            // Refresh is called only for an enabled tray. It is called on every pass, including
            // passes where neither branch above changed trayStatus.currentStatus. A disabled tray
            // still has its currentStatus written above; only the Refresh call is skipped.
            if (mainConfigureForm.trayStatus.isEnabled)
                mainConfigureForm.trayStatus.Refresh();
        }

    }
}
