/*
 * Copies the call's mute state, or the status of a linked presence source, onto devices whose
 * assignment includes the AppKeys.Zoom() key, and then picks one text for the shared status
 * window. UpdateMuteStatus reads four ZoomApp fields, mutecall, mutestatus, multifunctionpresence
 * and popupopen. It also reads mainConfigureForm's device array, DeviceCount and PresenceSource1
 * through PresenceSource21. It writes device statuses, their StatusChanged flags and
 * StatusForm.StatusText. The steps run in a fixed order: the device loop first, then the window
 * text, then a refresh that runs only while the window is shown. Devices pick a presence source by
 * number, lowest first, while the window uses its own fixed order, so the two can show different
 * sources at the same moment.
 */
using System;
using System.Linq;

namespace TalveVo
{
    public partial class ZoomApp
    {
        /// <summary>
        /// Pushes the current mute state to each device assigned to AppKeys.Zoom(), then sets the
        /// status window's text from the same inputs. When mutecall is false, no device and no text
        /// is changed, and only the refresh at the end can run. With DeviceCount at zero, no device
        /// is touched but the window text is still chosen below. The loop indexes aoLorrenexDevices
        /// up to DeviceCount, so the array must hold at least that many entries or the indexer
        /// throws.
        /// </summary>
        internal void UpdateMuteStatus()
        {
            //Mute
            for (int i = 0; i < mainConfigureForm.DeviceCount; i++)
            {
                // The operands are evaluated left to right with short-circuiting, so AssignedApp
                // is read for every device below DeviceCount before mutecall is checked. Each such
                // device therefore needs a non-null AssignedApp even on calls where mutecall is
                // false. Equals accepts only an assignment equal to the AppKeys.Zoom() value as a
                // whole. A device linked to that key and to anything else fails here and falls to
                // the Contains tests that follow.
                if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Equals(AppKeys.Zoom()) && mutecall)
                {
                    // This branch ignores popupopen, multifunctionpresence and the idle value. A
                    // device whose assignment is exactly the key therefore receives mutestatus on
                    // every call with mutecall true, even when mutestatus equals
                    // AppKeys.IdleMuteStatus(). In that idle case, devices with combined
                    // assignments are left alone unless multifunctionpresence is true. No presence
                    // source can take its place, since the source chains below are never reached
                    // for it.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // Every branch in the loop that writes a device status sets StatusChanged to
                    // true first, and nothing in this method sets it back to false. A device
                    // skipped by all branches keeps whatever StatusChanged value it already had.
                    // To match the rest of the loop, a new branch that calls a setter needs both
                    // statements.
                    mainConfigureForm.aoLorrenexDevices[i].SetMuteStatus(mutestatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.Zoom()) && mutecall && multifunctionpresence)
                {
                    // Reaching this point means the assignment includes the key but is not exactly
                    // it, and both mutecall and multifunctionpresence are true. No idle check
                    // applies on this path, so an idle mutestatus is still pushed or replaced by a
                    // source status. popupopen is tested before any presence source, so while it
                    // is true the device shows mutestatus even when a source it is linked to is
                    // enabled and connected.
                    if (popupopen)
                    {
                        // Only the popup case and the final else in this block push mutestatus.
                        // Every other branch pushes a presence source's Status through the setter
                        // whose number matches that source.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetMuteStatus(mutestatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource1()) && mainConfigureForm.PresenceSource1.IsEnabled && mainConfigureForm.PresenceSource1.IsConnected)
                    {
                        // Presence sources are tried in numeric order, PresenceSource1 through
                        // PresenceSource21. The first one that the device is assigned to and that
                        // is both enabled and connected wins, and later sources are not looked at.
                        // Example: a device assigned to the key plus sources 3 and 7, with both
                        // enabled and connected, gets source 3's status. If source 3 disconnects,
                        // the next call tests 1, 2 and 3 without a match and gives source 7's
                        // status. The window text below uses a different order.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // Each SetPresenceSourceNStatus call receives the Status of the
                        // same-numbered PresenceSource on mainConfigureForm and is reached only
                        // through the test on the same-numbered AppKeys key. All three numbers
                        // must match, or a device linked to one source would show another source's
                        // status.
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource1Status(mainConfigureForm.PresenceSource1.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource2()) && mainConfigureForm.PresenceSource2.IsEnabled && mainConfigureForm.PresenceSource2.IsConnected)
                    {
                        // Source 2 is considered only when the device is not assigned to source 1,
                        // or source 1 is disabled or disconnected. Because of && short-circuiting,
                        // IsEnabled is read only for sources the device is assigned to, and
                        // IsConnected only for sources that are enabled.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource2Status(mainConfigureForm.PresenceSource2.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource3()) && mainConfigureForm.PresenceSource3.IsEnabled && mainConfigureForm.PresenceSource3.IsConnected)
                    {
                        // A source that is enabled but not connected is skipped on this path even
                        // if it is signed in. This multifunction path has no IsSignedIn pass,
                        // unlike the non-multifunction path further down, so such a device ends in
                        // the final else and shows mutestatus.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource3Status(mainConfigureForm.PresenceSource3.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource4()) && mainConfigureForm.PresenceSource4.IsEnabled && mainConfigureForm.PresenceSource4.IsConnected)
                    {
                        // Example: a device is assigned to the key and to sources 4 and 12, with
                        // source 4 disabled and source 12 enabled and connected. It fails this
                        // test on IsEnabled, passes over sources 5 to 11 because it is not
                        // assigned to them, and gets source 12's status.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource4Status(mainConfigureForm.PresenceSource4.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource5()) && mainConfigureForm.PresenceSource5.IsEnabled && mainConfigureForm.PresenceSource5.IsConnected)
                    {
                        // The device chain here and the connected pass in the non-multifunction
                        // block below list the same twenty-one tests in the same order. A change
                        // to how one source is matched has to be made in both, and in the two
                        // window chains, or the two modes will treat that source differently.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource5Status(mainConfigureForm.PresenceSource5.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource6()) && mainConfigureForm.PresenceSource6.IsEnabled && mainConfigureForm.PresenceSource6.IsConnected)
                    {
                        // Status is read from the source at the moment its branch runs. Nothing in
                        // this method stores which source a device was given, so the choice is
                        // made afresh for each device on every call.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource6Status(mainConfigureForm.PresenceSource6.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource7()) && mainConfigureForm.PresenceSource7.IsEnabled && mainConfigureForm.PresenceSource7.IsConnected)
                    {
                        // A device assigned to source 7 alone, besides the key, shows source 7's
                        // Status only while source 7 is enabled and connected. When either flag is
                        // false the chain runs on to the final else and the device shows
                        // mutestatus instead.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource7Status(mainConfigureForm.PresenceSource7.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource8()) && mainConfigureForm.PresenceSource8.IsEnabled && mainConfigureForm.PresenceSource8.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource8Status(mainConfigureForm.PresenceSource8.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource9()) && mainConfigureForm.PresenceSource9.IsEnabled && mainConfigureForm.PresenceSource9.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource9Status(mainConfigureForm.PresenceSource9.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource10()) && mainConfigureForm.PresenceSource10.IsEnabled && mainConfigureForm.PresenceSource10.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // Source 10 comes tenth for devices but sixteenth in the window order used
                        // further down.
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource10Status(mainConfigureForm.PresenceSource10.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource11()) && mainConfigureForm.PresenceSource11.IsEnabled && mainConfigureForm.PresenceSource11.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource11Status(mainConfigureForm.PresenceSource11.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource12()) && mainConfigureForm.PresenceSource12.IsEnabled && mainConfigureForm.PresenceSource12.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource12Status(mainConfigureForm.PresenceSource12.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource13()) && mainConfigureForm.PresenceSource13.IsEnabled && mainConfigureForm.PresenceSource13.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // Source 13 ranks thirteenth for devices but second for the window, behind
                        // only source 1.
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource13Status(mainConfigureForm.PresenceSource13.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource14()) && mainConfigureForm.PresenceSource14.IsEnabled && mainConfigureForm.PresenceSource14.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource14Status(mainConfigureForm.PresenceSource14.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource15()) && mainConfigureForm.PresenceSource15.IsEnabled && mainConfigureForm.PresenceSource15.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource15Status(mainConfigureForm.PresenceSource15.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource16()) && mainConfigureForm.PresenceSource16.IsEnabled && mainConfigureForm.PresenceSource16.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // Only the device's own assignment limits the chain. With sources 16 and
                        // 20 both connected, a device linked to 16 and another linked to 20 each
                        // get their own source's Status on the same call.
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource16Status(mainConfigureForm.PresenceSource16.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource17()) && mainConfigureForm.PresenceSource17.IsEnabled && mainConfigureForm.PresenceSource17.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource17Status(mainConfigureForm.PresenceSource17.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource18()) && mainConfigureForm.PresenceSource18.IsEnabled && mainConfigureForm.PresenceSource18.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource18Status(mainConfigureForm.PresenceSource18.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource19()) && mainConfigureForm.PresenceSource19.IsEnabled && mainConfigureForm.PresenceSource19.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // Sources 19, 20 and 21 come last for devices. Source 19 is third in the
                        // window order, while 20 and 21 are last in both orders.
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource19Status(mainConfigureForm.PresenceSource19.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource20()) && mainConfigureForm.PresenceSource20.IsEnabled && mainConfigureForm.PresenceSource20.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource20Status(mainConfigureForm.PresenceSource20.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource21()) && mainConfigureForm.PresenceSource21.IsEnabled && mainConfigureForm.PresenceSource21.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // Source 21 is the last connected test. A device linked only to sources
                        // that are disabled or disconnected fails all of them and reaches the else
                        // below.
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource21Status(mainConfigureForm.PresenceSource21.Status);
                    }
                    else
                    {
                        // This is the fallback for a device that includes the key but matches no
                        // usable source, including one linked to no source at all: it gets
                        // mutestatus. Example: a device assigned to the key plus source 5, with
                        // source 5 enabled but disconnected, lands here and shows mutestatus
                        // rather than source 5's Status.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetMuteStatus(mutestatus);
                    }
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.Zoom()) && mutecall && !multifunctionpresence && !mutestatus.Equals(AppKeys.IdleMuteStatus()))
                {
                    // This block is reached when the assignment includes the key but is not
                    // exactly it, mutecall is true, multifunctionpresence is false, and mutestatus
                    // is not AppKeys.IdleMuteStatus(). The earlier branch already took every case
                    // with the same first two conditions and multifunctionpresence true, so the
                    // !multifunctionpresence test adds nothing once those hold; the idle check is
                    // what differs. With an idle mutestatus such a device matches no branch and
                    // keeps its previous status and flag. Equals is called on mutestatus itself,
                    // so it must hold a value whenever this test gets that far.
                    if (popupopen)
                    {
                        // As in the multifunction block, an open popup puts mutestatus on the
                        // device ahead of every presence source, connected or signed in.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetMuteStatus(mutestatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource1()) && mainConfigureForm.PresenceSource1.IsEnabled && mainConfigureForm.PresenceSource1.IsConnected)
                    {
                        // This is the first of two passes over the sources. It requires
                        // IsConnected exactly as in the multifunction block, in the same numeric
                        // order. Only after all twenty-one tests fail does the IsSignedIn pass
                        // below start, so a connected source beats any source that is only signed
                        // in, whatever their numbers.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource1Status(mainConfigureForm.PresenceSource1.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource2()) && mainConfigureForm.PresenceSource2.IsEnabled && mainConfigureForm.PresenceSource2.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource2Status(mainConfigureForm.PresenceSource2.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource3()) && mainConfigureForm.PresenceSource3.IsEnabled && mainConfigureForm.PresenceSource3.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // Example: a device is assigned to the key and to sources 3 and 9. Source
                        // 3 is enabled and signed in but not connected, and source 9 is enabled
                        // and connected. The device gets source 9's status from this pass, because
                        // source 3 fails its IsConnected test here and the signed-in pass is never
                        // reached.
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource3Status(mainConfigureForm.PresenceSource3.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource4()) && mainConfigureForm.PresenceSource4.IsEnabled && mainConfigureForm.PresenceSource4.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource4Status(mainConfigureForm.PresenceSource4.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource5()) && mainConfigureForm.PresenceSource5.IsEnabled && mainConfigureForm.PresenceSource5.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource5Status(mainConfigureForm.PresenceSource5.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource6()) && mainConfigureForm.PresenceSource6.IsEnabled && mainConfigureForm.PresenceSource6.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource6Status(mainConfigureForm.PresenceSource6.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource7()) && mainConfigureForm.PresenceSource7.IsEnabled && mainConfigureForm.PresenceSource7.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource7Status(mainConfigureForm.PresenceSource7.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource8()) && mainConfigureForm.PresenceSource8.IsEnabled && mainConfigureForm.PresenceSource8.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource8Status(mainConfigureForm.PresenceSource8.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource9()) && mainConfigureForm.PresenceSource9.IsEnabled && mainConfigureForm.PresenceSource9.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource9Status(mainConfigureForm.PresenceSource9.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource10()) && mainConfigureForm.PresenceSource10.IsEnabled && mainConfigureForm.PresenceSource10.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // This chain repeats the multifunction block's tests one for one. On this
                        // path, the difference lies only in what follows the last connected test.
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource10Status(mainConfigureForm.PresenceSource10.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource11()) && mainConfigureForm.PresenceSource11.IsEnabled && mainConfigureForm.PresenceSource11.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource11Status(mainConfigureForm.PresenceSource11.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource12()) && mainConfigureForm.PresenceSource12.IsEnabled && mainConfigureForm.PresenceSource12.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource12Status(mainConfigureForm.PresenceSource12.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource13()) && mainConfigureForm.PresenceSource13.IsEnabled && mainConfigureForm.PresenceSource13.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource13Status(mainConfigureForm.PresenceSource13.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource14()) && mainConfigureForm.PresenceSource14.IsEnabled && mainConfigureForm.PresenceSource14.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource14Status(mainConfigureForm.PresenceSource14.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource15()) && mainConfigureForm.PresenceSource15.IsEnabled && mainConfigureForm.PresenceSource15.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource15Status(mainConfigureForm.PresenceSource15.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource16()) && mainConfigureForm.PresenceSource16.IsEnabled && mainConfigureForm.PresenceSource16.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource16Status(mainConfigureForm.PresenceSource16.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource17()) && mainConfigureForm.PresenceSource17.IsEnabled && mainConfigureForm.PresenceSource17.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource17Status(mainConfigureForm.PresenceSource17.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource18()) && mainConfigureForm.PresenceSource18.IsEnabled && mainConfigureForm.PresenceSource18.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource18Status(mainConfigureForm.PresenceSource18.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource19()) && mainConfigureForm.PresenceSource19.IsEnabled && mainConfigureForm.PresenceSource19.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource19Status(mainConfigureForm.PresenceSource19.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource20()) && mainConfigureForm.PresenceSource20.IsEnabled && mainConfigureForm.PresenceSource20.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource20Status(mainConfigureForm.PresenceSource20.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource21()) && mainConfigureForm.PresenceSource21.IsEnabled && mainConfigureForm.PresenceSource21.IsConnected)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // This is the last connected test of this block. A device with no enabled,
                        // connected source among its assignments goes on to the signed-in pass.
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource21Status(mainConfigureForm.PresenceSource21.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource1()) && mainConfigureForm.PresenceSource1.IsEnabled && mainConfigureForm.PresenceSource1.IsSignedIn)
                    {
                        // The second pass keeps the same numeric order and the same setters, but
                        // IsSignedIn replaces IsConnected. It only matches sources that are
                        // enabled and signed in but not connected, since an enabled, connected
                        // source assigned to the device would already have matched above.
                        // Continuing the example with sources 3 and 9: if source 9 also
                        // disconnects, source 3 matches here and its status is shown.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource1Status(mainConfigureForm.PresenceSource1.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource2()) && mainConfigureForm.PresenceSource2.IsEnabled && mainConfigureForm.PresenceSource2.IsSignedIn)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource2Status(mainConfigureForm.PresenceSource2.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource3()) && mainConfigureForm.PresenceSource3.IsEnabled && mainConfigureForm.PresenceSource3.IsSignedIn)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource3Status(mainConfigureForm.PresenceSource3.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource4()) && mainConfigureForm.PresenceSource4.IsEnabled && mainConfigureForm.PresenceSource4.IsSignedIn)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // Within this pass the lowest-numbered signed-in source wins. With sources
                        // 4 and 11 both enabled and signed in and neither connected, source 4's
                        // status is shown.
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource4Status(mainConfigureForm.PresenceSource4.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource5()) && mainConfigureForm.PresenceSource5.IsEnabled && mainConfigureForm.PresenceSource5.IsSignedIn)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource5Status(mainConfigureForm.PresenceSource5.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource6()) && mainConfigureForm.PresenceSource6.IsEnabled && mainConfigureForm.PresenceSource6.IsSignedIn)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource6Status(mainConfigureForm.PresenceSource6.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource7()) && mainConfigureForm.PresenceSource7.IsEnabled && mainConfigureForm.PresenceSource7.IsSignedIn)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource7Status(mainConfigureForm.PresenceSource7.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource8()) && mainConfigureForm.PresenceSource8.IsEnabled && mainConfigureForm.PresenceSource8.IsSignedIn)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource8Status(mainConfigureForm.PresenceSource8.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource9()) && mainConfigureForm.PresenceSource9.IsEnabled && mainConfigureForm.PresenceSource9.IsSignedIn)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // Signed-in matches are also limited by IsEnabled, so a disabled source is
                        // skipped in both passes whatever its connection or sign-in state.
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource9Status(mainConfigureForm.PresenceSource9.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource10()) && mainConfigureForm.PresenceSource10.IsEnabled && mainConfigureForm.PresenceSource10.IsSignedIn)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource10Status(mainConfigureForm.PresenceSource10.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource11()) && mainConfigureForm.PresenceSource11.IsEnabled && mainConfigureForm.PresenceSource11.IsSignedIn)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource11Status(mainConfigureForm.PresenceSource11.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource12()) && mainConfigureForm.PresenceSource12.IsEnabled && mainConfigureForm.PresenceSource12.IsSignedIn)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource12Status(mainConfigureForm.PresenceSource12.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource13()) && mainConfigureForm.PresenceSource13.IsEnabled && mainConfigureForm.PresenceSource13.IsSignedIn)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource13Status(mainConfigureForm.PresenceSource13.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource14()) && mainConfigureForm.PresenceSource14.IsEnabled && mainConfigureForm.PresenceSource14.IsSignedIn)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource14Status(mainConfigureForm.PresenceSource14.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource15()) && mainConfigureForm.PresenceSource15.IsEnabled && mainConfigureForm.PresenceSource15.IsSignedIn)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // Example: a device is linked to the key and to source 15 only, with
                        // source 15 enabled, signed in and not connected. It fails all twenty-one
                        // connected tests and matches here, so it shows source 15's Status instead
                        // of mutestatus. Under multifunctionpresence the same device would show
                        // mutestatus.
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource15Status(mainConfigureForm.PresenceSource15.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource16()) && mainConfigureForm.PresenceSource16.IsEnabled && mainConfigureForm.PresenceSource16.IsSignedIn)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource16Status(mainConfigureForm.PresenceSource16.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource17()) && mainConfigureForm.PresenceSource17.IsEnabled && mainConfigureForm.PresenceSource17.IsSignedIn)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource17Status(mainConfigureForm.PresenceSource17.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource18()) && mainConfigureForm.PresenceSource18.IsEnabled && mainConfigureForm.PresenceSource18.IsSignedIn)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource18Status(mainConfigureForm.PresenceSource18.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource19()) && mainConfigureForm.PresenceSource19.IsEnabled && mainConfigureForm.PresenceSource19.IsSignedIn)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource19Status(mainConfigureForm.PresenceSource19.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource20()) && mainConfigureForm.PresenceSource20.IsEnabled && mainConfigureForm.PresenceSource20.IsSignedIn)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource20Status(mainConfigureForm.PresenceSource20.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AssignedApp.Contains(AppKeys.PresenceSource21()) && mainConfigureForm.PresenceSource21.IsEnabled && mainConfigureForm.PresenceSource21.IsSignedIn)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // Passing this test is the last way a presence source reaches a device on
                        // the non-multifunction path.
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceSource21Status(mainConfigureForm.PresenceSource21.Status);
                    }
                    else
                    {
                        // This is reached when the device includes the key, no popup is open, and
                        // none of its assigned sources is enabled and either connected or signed
                        // in. The device then gets mutestatus, which on this path is never the
                        // idle value.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetMuteStatus(mutestatus);
                    }
                }
            }

            // The window text is chosen from global state only: popupopen, mutecall,
            // multifunctionpresence and each source's IsEnabled, IsConnected and IsSignedIn, never
            // from any device's assignment. The two block conditions match the per-device ones, so
            // the window is updated under the same conditions that let a device with a combined
            // assignment be updated. With multifunctionpresence false and an idle mutestatus,
            // neither block runs and StatusText keeps its previous value.
            if (mutecall && multifunctionpresence)
            {
                // An open popup wins for the window too, so in this block the window and every
                // device that includes the key show mutestatus together.
                if (popupopen)
                {
                    mainConfigureForm.StatusForm.StatusText = mutestatus;
                }
                else if (mainConfigureForm.PresenceSource1.IsEnabled && mainConfigureForm.PresenceSource1.IsConnected)
                {
                    // Sources are tried in a fixed order that is not numeric: 1, 13, 19, 14, 15,
                    // 16, 17, 2, 18, 4, 5, 6, 7, 8, 9, 10, 11, 3, 12, 20, 21. The first one that
                    // is enabled and connected supplies the text.
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource1.Status;
                }
                else if (mainConfigureForm.PresenceSource13.IsEnabled && mainConfigureForm.PresenceSource13.IsConnected)
                {
                    // Example: sources 2 and 13 are both enabled and connected and source 1 is
                    // not. This test succeeds and the window shows source 13's Status. A device
                    // assigned to the key with sources 2 and 13 shows source 2's Status instead,
                    // because the device chain is numeric.
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource13.Status;
                }
                else if (mainConfigureForm.PresenceSource19.IsEnabled && mainConfigureForm.PresenceSource19.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource19.Status;
                }
                else if (mainConfigureForm.PresenceSource14.IsEnabled && mainConfigureForm.PresenceSource14.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource14.Status;
                }
                else if (mainConfigureForm.PresenceSource15.IsEnabled && mainConfigureForm.PresenceSource15.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource15.Status;
                }
                else if (mainConfigureForm.PresenceSource16.IsEnabled && mainConfigureForm.PresenceSource16.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource16.Status;
                }
                else if (mainConfigureForm.PresenceSource17.IsEnabled && mainConfigureForm.PresenceSource17.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource17.Status;
                }
                else if (mainConfigureForm.PresenceSource2.IsEnabled && mainConfigureForm.PresenceSource2.IsConnected)
                {
                    // Source 2 is only eighth in this order, so sources 1, 13, 19, 14, 15, 16 and
                    // 17 all take precedence over it for the window.
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource2.Status;
                }
                else if (mainConfigureForm.PresenceSource18.IsEnabled && mainConfigureForm.PresenceSource18.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource18.Status;
                }
                else if (mainConfigureForm.PresenceSource4.IsEnabled && mainConfigureForm.PresenceSource4.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource4.Status;
                }
                else if (mainConfigureForm.PresenceSource5.IsEnabled && mainConfigureForm.PresenceSource5.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource5.Status;
                }
                else if (mainConfigureForm.PresenceSource6.IsEnabled && mainConfigureForm.PresenceSource6.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource6.Status;
                }
                else if (mainConfigureForm.PresenceSource7.IsEnabled && mainConfigureForm.PresenceSource7.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource7.Status;
                }
                else if (mainConfigureForm.PresenceSource8.IsEnabled && mainConfigureForm.PresenceSource8.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource8.Status;
                }
                else if (mainConfigureForm.PresenceSource9.IsEnabled && mainConfigureForm.PresenceSource9.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource9.Status;
                }
                else if (mainConfigureForm.PresenceSource10.IsEnabled && mainConfigureForm.PresenceSource10.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource10.Status;
                }
                else if (mainConfigureForm.PresenceSource11.IsEnabled && mainConfigureForm.PresenceSource11.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource11.Status;
                }
                else if (mainConfigureForm.PresenceSource3.IsEnabled && mainConfigureForm.PresenceSource3.IsConnected)
                {
                    // Source 3 is eighteenth here, after source 11. Any source listed above it
                    // that is enabled and connected hides it from the window, even though it ranks
                    // third for devices.
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource3.Status;
                }
                else if (mainConfigureForm.PresenceSource12.IsEnabled && mainConfigureForm.PresenceSource12.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource12.Status;
                }
                else if (mainConfigureForm.PresenceSource20.IsEnabled && mainConfigureForm.PresenceSource20.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource20.Status;
                }
                else if (mainConfigureForm.PresenceSource21.IsEnabled && mainConfigureForm.PresenceSource21.IsConnected)
                {
                    // This is the last connected candidate. The multifunction block has no
                    // signed-in pass, so a source that is only signed in never supplies the window
                    // text here.
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource21.Status;
                }
                else
                {
                    // With no popup and no enabled, connected source, the window shows mutestatus.
                    // On this path it may be the idle value, because this block has no idle check.
                    mainConfigureForm.StatusForm.StatusText = mutestatus;
                }
            }
            else if (mutecall && !multifunctionpresence && !mutestatus.Equals(AppKeys.IdleMuteStatus()))
            {
                // The same popup priority applies as above. This block runs only with
                // multifunctionpresence false and a non-idle mutestatus, so when it falls back to
                // mutestatus the text is never the idle value.
                if (popupopen)
                {
                    mainConfigureForm.StatusForm.StatusText = mutestatus;
                }
                else if (mainConfigureForm.PresenceSource1.IsEnabled && mainConfigureForm.PresenceSource1.IsConnected)
                {
                    // The connected pass uses the same non-numeric order as the multifunction
                    // block. The two lists are identical, so an edit to one belongs in the other.
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource1.Status;
                }
                else if (mainConfigureForm.PresenceSource13.IsEnabled && mainConfigureForm.PresenceSource13.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource13.Status;
                }
                else if (mainConfigureForm.PresenceSource19.IsEnabled && mainConfigureForm.PresenceSource19.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource19.Status;
                }
                else if (mainConfigureForm.PresenceSource14.IsEnabled && mainConfigureForm.PresenceSource14.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource14.Status;
                }
                else if (mainConfigureForm.PresenceSource15.IsEnabled && mainConfigureForm.PresenceSource15.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource15.Status;
                }
                else if (mainConfigureForm.PresenceSource16.IsEnabled && mainConfigureForm.PresenceSource16.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource16.Status;
                }
                else if (mainConfigureForm.PresenceSource17.IsEnabled && mainConfigureForm.PresenceSource17.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource17.Status;
                }
                else if (mainConfigureForm.PresenceSource2.IsEnabled && mainConfigureForm.PresenceSource2.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource2.Status;
                }
                else if (mainConfigureForm.PresenceSource18.IsEnabled && mainConfigureForm.PresenceSource18.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource18.Status;
                }
                else if (mainConfigureForm.PresenceSource4.IsEnabled && mainConfigureForm.PresenceSource4.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource4.Status;
                }
                else if (mainConfigureForm.PresenceSource5.IsEnabled && mainConfigureForm.PresenceSource5.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource5.Status;
                }
                else if (mainConfigureForm.PresenceSource6.IsEnabled && mainConfigureForm.PresenceSource6.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource6.Status;
                }
                else if (mainConfigureForm.PresenceSource7.IsEnabled && mainConfigureForm.PresenceSource7.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource7.Status;
                }
                else if (mainConfigureForm.PresenceSource8.IsEnabled && mainConfigureForm.PresenceSource8.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource8.Status;
                }
                else if (mainConfigureForm.PresenceSource9.IsEnabled && mainConfigureForm.PresenceSource9.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource9.Status;
                }
                else if (mainConfigureForm.PresenceSource10.IsEnabled && mainConfigureForm.PresenceSource10.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource10.Status;
                }
                else if (mainConfigureForm.PresenceSource11.IsEnabled && mainConfigureForm.PresenceSource11.IsConnected)
                {
                    // As in the multifunction block, a disabled source never supplies the window
                    // text, whatever its IsConnected or IsSignedIn value.
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource11.Status;
                }
                else if (mainConfigureForm.PresenceSource3.IsEnabled && mainConfigureForm.PresenceSource3.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource3.Status;
                }
                else if (mainConfigureForm.PresenceSource12.IsEnabled && mainConfigureForm.PresenceSource12.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource12.Status;
                }
                else if (mainConfigureForm.PresenceSource20.IsEnabled && mainConfigureForm.PresenceSource20.IsConnected)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource20.Status;
                }
                else if (mainConfigureForm.PresenceSource21.IsEnabled && mainConfigureForm.PresenceSource21.IsConnected)
                {
                    // After the last connected test fails, the signed-in pass starts again from
                    // source 1 in the same window order. A connected source anywhere in the list
                    // therefore beats every source that is only signed in.
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource21.Status;
                }
                else if (mainConfigureForm.PresenceSource1.IsEnabled && mainConfigureForm.PresenceSource1.IsSignedIn)
                {
                    // Example: source 1 is disabled, source 13 is enabled and signed in but
                    // disconnected, and source 2 is enabled and connected. The connected pass has
                    // already picked source 2. With source 2 disconnected as well, this pass fails
                    // on source 1, then finds source 13 and shows its Status.
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource1.Status;
                }
                else if (mainConfigureForm.PresenceSource13.IsEnabled && mainConfigureForm.PresenceSource13.IsSignedIn)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource13.Status;
                }
                else if (mainConfigureForm.PresenceSource19.IsEnabled && mainConfigureForm.PresenceSource19.IsSignedIn)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource19.Status;
                }
                else if (mainConfigureForm.PresenceSource14.IsEnabled && mainConfigureForm.PresenceSource14.IsSignedIn)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource14.Status;
                }
                else if (mainConfigureForm.PresenceSource15.IsEnabled && mainConfigureForm.PresenceSource15.IsSignedIn)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource15.Status;
                }
                else if (mainConfigureForm.PresenceSource16.IsEnabled && mainConfigureForm.PresenceSource16.IsSignedIn)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource16.Status;
                }
                else if (mainConfigureForm.PresenceSource17.IsEnabled && mainConfigureForm.PresenceSource17.IsSignedIn)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource17.Status;
                }
                else if (mainConfigureForm.PresenceSource2.IsEnabled && mainConfigureForm.PresenceSource2.IsSignedIn)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource2.Status;
                }
                else if (mainConfigureForm.PresenceSource18.IsEnabled && mainConfigureForm.PresenceSource18.IsSignedIn)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource18.Status;
                }
                else if (mainConfigureForm.PresenceSource4.IsEnabled && mainConfigureForm.PresenceSource4.IsSignedIn)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource4.Status;
                }
                else if (mainConfigureForm.PresenceSource5.IsEnabled && mainConfigureForm.PresenceSource5.IsSignedIn)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource5.Status;
                }
                else if (mainConfigureForm.PresenceSource6.IsEnabled && mainConfigureForm.PresenceSource6.IsSignedIn)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource6.Status;
                }
                else if (mainConfigureForm.PresenceSource7.IsEnabled && mainConfigureForm.PresenceSource7.IsSignedIn)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource7.Status;
                }
                else if (mainConfigureForm.PresenceSource8.IsEnabled && mainConfigureForm.PresenceSource8.IsSignedIn)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource8.Status;
                }
                else if (mainConfigureForm.PresenceSource9.IsEnabled && mainConfigureForm.PresenceSource9.IsSignedIn)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource9.Status;
                }
                else if (mainConfigureForm.PresenceSource10.IsEnabled && mainConfigureForm.PresenceSource10.IsSignedIn)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource10.Status;
                }
                else if (mainConfigureForm.PresenceSource11.IsEnabled && mainConfigureForm.PresenceSource11.IsSignedIn)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource11.Status;
                }
                else if (mainConfigureForm.PresenceSource3.IsEnabled && mainConfigureForm.PresenceSource3.IsSignedIn)
                {
                    // A device and the window can settle on different signed-in sources. With
                    // sources 3 and 12 enabled and signed in but not connected, a device linked to
                    // both shows source 3, and so does the window here, because 3 precedes 12 in
                    // both orders. With sources 3 and 13 instead, the device shows 3 while the
                    // window shows 13.
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource3.Status;
                }
                else if (mainConfigureForm.PresenceSource12.IsEnabled && mainConfigureForm.PresenceSource12.IsSignedIn)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource12.Status;
                }
                else if (mainConfigureForm.PresenceSource20.IsEnabled && mainConfigureForm.PresenceSource20.IsSignedIn)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource20.Status;
                }
                else if (mainConfigureForm.PresenceSource21.IsEnabled && mainConfigureForm.PresenceSource21.IsSignedIn)
                {
                    mainConfigureForm.StatusForm.StatusText = mainConfigureForm.PresenceSource21.Status;
                }
                else
                {
                    // This is the window fallback when no popup is open and no enabled source is
                    // connected or signed in. By the block's own condition, mutestatus is not the
                    // idle value here.
                    mainConfigureForm.StatusForm.StatusText = mutestatus;
                }
            }

            // StatusText is assigned above even while the window is hidden, and UpdateStatus is
            // called only when IsShown is true, so while hidden the new text just stays in
            // StatusText. This check also runs after calls where neither block above changed
            // StatusText, such as a non-multifunction call with an idle mutestatus.
            if (mainConfigureForm.StatusForm.IsShown)
            {
                mainConfigureForm.StatusForm.UpdateStatus();
            }
        }
    }
}
