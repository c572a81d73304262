/*
 * Turns an incoming status string into light, sound and flash values for the current device and
 * hands them to ApplyStatus. SetGenesysPremiumStatus looks the status up in tables under
 * mainConfigureForm.genesysPremiumApp and passes the marker from Constants.STR상황문자열초기화.
 * SetPureConnectStatus uses tables under mainConfigureForm.pureConnectApp and the marker from
 * Constants.STR상황문자열해제. Both read row deviceIndex of the matched table, write the shared fields
 * lightColor, soundSetting, flashSetting and, for some device types, extraSetting1 to
 * extraSetting3, then call ApplyStatus. Both bracket that work with WaitOne, Reset and Set on
 * statusUpdateHandle, and return early while sleep, bIdentifying, pauseSync or overrideActive is
 * set. One status constant, handled the same way in both, turns the light off instead of reading
 * any table.
 */
using System;
using System.Management;
using System.Windows.Forms;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.ServiceModel;

namespace TalveVo
{
    public partial class LorrenexDevices
    {
        /// <summary>
        /// Handles a status turning on: if that status's row for the current device deviceIndex is marked as
        /// in use, copies its light settings into the shared fields and passes them to ApplyStatus with the
        /// turn-on marker. Statuses with no matching case change nothing.
        /// </summary>
        internal void SetGenesysPremiumStatus(string status)
        {
            // The four flags are tested before the gate is touched, so a skipped call neither
            // waits on statusUpdateHandle nor resets it. They are read once here; a flag that
            // changes after this test does not stop an update already under way.
            if (sleep || bIdentifying || mainConfigureForm.pauseSync || mainConfigureForm.overrideActive) return;

            // WaitOne followed by Reset makes the handle act as a gate between this method and SetPureConnectStatus:
            // each waits for the other to finish before writing the shared setting fields. The two
            // calls are separate steps, so two threads could both pass WaitOne before either
            // resets. If anything inside the switch throws, Set is never reached, and every later
            // call blocks at WaitOne.
            statusUpdateHandle.WaitOne();
            statusUpdateHandle.Reset();
            // Because Set sits in the finally block below, the gate is reopened on every exit from
            // the switch. That covers a match, a row that is not in use, no match at all, and an
            // exception such as an out-of-range deviceIndex. An exception still propagates to the
            // caller after Set has run.
            try
            {

            // Each case uses a type pattern with a guard. A null status matches no type pattern,
            // so it falls to default and nothing is written. The guards use string.Equals, which
            // is ordinal and case-sensitive, so the status must match the constant exactly. Guards
            // are tried in source order and the first true one wins.
            switch (status)
            {
                // Although it is written first, default is taken only after every other case has
                // failed, because C# always evaluates it last. An unknown status writes no field,
                // calls nothing and leaves the settings as they were, and the finally block still
                // reopens the gate.
                default:
                    break;
                // Each case uses its own table under genesysPremiumApp, indexed by the current device deviceIndex. Column
                // 0 is compared with the localized in-use value, so the table must be stored in
                // the same language as the running UI; otherwise no case ever fires.
                case string value when value.Equals(Constants.STR시황스위치셋()):
                    // The in-use text is fetched from Localization on each call rather than kept
                    // here, so the comparison uses whatever GetLocalizedString returns at that
                    // moment. When the row is not in use the case breaks without writing any field
                    // or calling ApplyStatus. A null in column 0 makes Equals throw a
                    // NullReferenceException, which leaves this method after the finally block
                    // reopens the gate.
                    if (mainConfigureForm.genesysPremiumApp.awaySettings[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        // Column order is fixed: 1 goes to lightColor, 3 to soundSetting and 2 to flashSetting. The swap of 2
                        // and 3 is deliberate and must be kept consistent across every case and in
                        // SetPureConnectStatus.
                        lightColor = mainConfigureForm.genesysPremiumApp.awaySettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.genesysPremiumApp.awaySettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.genesysPremiumApp.awaySettings[deviceIndex][2];
                        // Only for these nine device types (4, 6, 7, 13, 14, 16, 21, 22, 24) are
                        // columns 4 to 6 read. For any other type, extraSetting1, extraSetting2 and extraSetting3 keep whatever an
                        // earlier status left in them. A device type that is added later must be
                        // added to this list in every case of both methods.
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            // Take a listed type whose row has only five or six columns. One of
                            // these reads then throws after lightColor, soundSetting, flashSetting
                            // and possibly extraSetting1 were already overwritten, and ApplyStatus
                            // is skipped. The shared fields are left holding a mix of this row and
                            // earlier values.
                            extraSetting1 = mainConfigureForm.genesysPremiumApp.awaySettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.genesysPremiumApp.awaySettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.genesysPremiumApp.awaySettings[deviceIndex][6];
                        }
                        // value is the matched string and equals status, so ApplyStatus receives
                        // the caller's status unchanged together with the marker. It runs after
                        // every field for this row is written and while the gate is still reset. A
                        // call to SetPureConnectStatus waiting at WaitOne therefore stays blocked
                        // at least until ApplyStatus returns.
                        ApplyStatus(Constants.STR상황문자열초기화(), value);
                    }
                    break;
                // Constants.STR시황데스드릭스위치셋 is handled only in this method and reads breakSettings.
                // SetPureConnectStatus has no case for it and ignores it; that method instead
                // matches Constants.STR시황데스드릭스위치오프 against pureConnectApp.dndSettings.
                case string value when value.Equals(Constants.STR시황데스드릭스위치셋()):
                    if (mainConfigureForm.genesysPremiumApp.breakSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        lightColor = mainConfigureForm.genesysPremiumApp.breakSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.genesysPremiumApp.breakSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.genesysPremiumApp.breakSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.genesysPremiumApp.breakSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.genesysPremiumApp.breakSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.genesysPremiumApp.breakSettings[deviceIndex][6];
                        }
                        ApplyStatus(Constants.STR상황문자열초기화(), value);
                    }
                    break;
                // This constant is also a case in SetPureConnectStatus, where it reads
                // pureConnectApp.incomingCallSettings. The same status string thus selects a table
                // of the same name under a different app object, depending on which method
                // receives it, and the two tables are configured separately.
                case string value when value.Equals(Constants.STR시황블린컨트롤라이트셋()):
                    if (mainConfigureForm.genesysPremiumApp.incomingCallSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        lightColor = mainConfigureForm.genesysPremiumApp.incomingCallSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.genesysPremiumApp.incomingCallSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.genesysPremiumApp.incomingCallSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.genesysPremiumApp.incomingCallSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.genesysPremiumApp.incomingCallSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.genesysPremiumApp.incomingCallSettings[deviceIndex][6];
                        }
                        ApplyStatus(Constants.STR상황문자열초기화(), value);
                    }
                    break;
                // Shared with SetPureConnectStatus, which reads pureConnectApp.onCallSettings for
                // the same constant. Table rows are reached only through deviceIndex, so
                // onCallSettings must have a row at that index even when nothing is configured for
                // this status, or the lookup throws before the in-use test.
                case string value when value.Equals(Constants.STR시황블린미니라이트셋()):
                    if (mainConfigureForm.genesysPremiumApp.onCallSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        lightColor = mainConfigureForm.genesysPremiumApp.onCallSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.genesysPremiumApp.onCallSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.genesysPremiumApp.onCallSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.genesysPremiumApp.onCallSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.genesysPremiumApp.onCallSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.genesysPremiumApp.onCallSettings[deviceIndex][6];
                        }
                        ApplyStatus(Constants.STR상황문자열초기화(), value);
                    }
                    break;
                // Handled only here. A status equal to Constants.STR시황인시그니어라이트셋 sent to
                // SetPureConnectStatus falls to its default case and changes nothing.
                case string value when value.Equals(Constants.STR시황인시그니어라이트셋()):
                    if (mainConfigureForm.genesysPremiumApp.onQueueSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        lightColor = mainConfigureForm.genesysPremiumApp.onQueueSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.genesysPremiumApp.onQueueSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.genesysPremiumApp.onQueueSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.genesysPremiumApp.onQueueSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.genesysPremiumApp.onQueueSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.genesysPremiumApp.onQueueSettings[deviceIndex][6];
                        }
                        ApplyStatus(Constants.STR상황문자열초기화(), value);
                    }
                    break;
                // notRespondingSettings is read only by this case; neither method reads it
                // anywhere else. A status matching this constant is ignored by
                // SetPureConnectStatus.
                case string value when value.Equals(Constants.STR시황밀폐라이트셋()):
                    if (mainConfigureForm.genesysPremiumApp.notRespondingSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        lightColor = mainConfigureForm.genesysPremiumApp.notRespondingSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.genesysPremiumApp.notRespondingSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.genesysPremiumApp.notRespondingSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.genesysPremiumApp.notRespondingSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.genesysPremiumApp.notRespondingSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.genesysPremiumApp.notRespondingSettings[deviceIndex][6];
                        }
                        ApplyStatus(Constants.STR상황문자열초기화(), value);
                    }
                    break;
                // Matched in both methods: here it reads genesysPremiumApp.availableSettings, and
                // in SetPureConnectStatus it reads pureConnectApp.availableSettings. Whether
                // anything is applied depends only on column 0 of the table belonging to the
                // method that was called.
                case string value when value.Equals(Constants.STR시황인디케이라이트셋()):
                    if (mainConfigureForm.genesysPremiumApp.availableSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        lightColor = mainConfigureForm.genesysPremiumApp.availableSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.genesysPremiumApp.availableSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.genesysPremiumApp.availableSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.genesysPremiumApp.availableSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.genesysPremiumApp.availableSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.genesysPremiumApp.availableSettings[deviceIndex][6];
                        }
                        ApplyStatus(Constants.STR상황문자열초기화(), value);
                    }
                    break;
                // busySettings is consulted only by this method. For device type 5, every
                // comparison in the nine-type test fails and only columns 0 to 3 are read, so a
                // busy row with four columns is enough for that device.
                case string value when value.Equals(Constants.STR시황인디컴컨트롤라이트셋()):
                    if (mainConfigureForm.genesysPremiumApp.busySettings[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        lightColor = mainConfigureForm.genesysPremiumApp.busySettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.genesysPremiumApp.busySettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.genesysPremiumApp.busySettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.genesysPremiumApp.busySettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.genesysPremiumApp.busySettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.genesysPremiumApp.busySettings[deviceIndex][6];
                        }
                        ApplyStatus(Constants.STR상황문자열초기화(), value);
                    }
                    break;
                // mealSettings, like busySettings, onQueueSettings, notRespondingSettings and
                // breakSettings, is read only on the genesysPremiumApp side of this file.
                // SetPureConnectStatus has no case for Constants.STR시황인디컴네오시그니어라이트셋.
                case string value when value.Equals(Constants.STR시황인디컴네오시그니어라이트셋()):
                    if (mainConfigureForm.genesysPremiumApp.mealSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        lightColor = mainConfigureForm.genesysPremiumApp.mealSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.genesysPremiumApp.mealSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.genesysPremiumApp.mealSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.genesysPremiumApp.mealSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.genesysPremiumApp.mealSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.genesysPremiumApp.mealSettings[deviceIndex][6];
                        }
                        ApplyStatus(Constants.STR상황문자열초기화(), value);
                    }
                    break;
                // Shared with SetPureConnectStatus, which reads pureConnectApp.meetingSettings.
                // That method also has a separate case for Constants.STR시황뮨광무드라이트오프 that reads
                // workingAtHomeSettings, a constant this method does not handle.
                case string value when value.Equals(Constants.STR시황뮨광무드라이트셋()):
                    if (mainConfigureForm.genesysPremiumApp.meetingSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        lightColor = mainConfigureForm.genesysPremiumApp.meetingSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.genesysPremiumApp.meetingSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.genesysPremiumApp.meetingSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.genesysPremiumApp.meetingSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.genesysPremiumApp.meetingSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.genesysPremiumApp.meetingSettings[deviceIndex][6];
                        }
                        ApplyStatus(Constants.STR상황문자열초기화(), value);
                    }
                    break;
                // This is the last table-driven case in this method. trainingSettings is also read
                // by SetPureConnectStatus under the same constant, from pureConnectApp.
                case string value when value.Equals(Constants.STR시황블린라이트셋()):
                    if (mainConfigureForm.genesysPremiumApp.trainingSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        lightColor = mainConfigureForm.genesysPremiumApp.trainingSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.genesysPremiumApp.trainingSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.genesysPremiumApp.trainingSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.genesysPremiumApp.trainingSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.genesysPremiumApp.trainingSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.genesysPremiumApp.trainingSettings[deviceIndex][6];
                        }
                        ApplyStatus(Constants.STR상황문자열초기화(), value);
                    }
                    break;
                // This status does not look up any light settings. It sets lightOff and then calls WaitForBlinkThread and
                // TurnOffLight in that order, which is the refresh described for this tool. The identical
                // case in SetPureConnectStatus means this refresh happens whether the status turns on or off.
                case string value when value.Equals(Constants.STR시황삼보건강보조제무선푸시폰충전기위치셋()):
                    // Unlike every other case, this one checks no in-use flag and reads no table.
                    // It therefore runs for any deviceIndex and leaves lightColor, soundSetting,
                    // flashSetting and the extra fields as they were. lightOff is set to true
                    // here, and neither method sets it back to false.
                    lightOff = true;
                    // lightOff is already true when the wait begins, so anything that checks it
                    // during WaitForBlinkThread sees the new value. TurnOffLight is called only
                    // after that wait returns.
                    WaitForBlinkThread();
                    TurnOffLight();
                    break;
            }

            }
            finally
            {
            // Set runs after every path through the try block, including an exception, and lets
            // callers waiting at WaitOne in either method continue.
            statusUpdateHandle.Set();
            }
        }
        /// <summary>
        /// Handles a status turning off. It mirrors SetGenesysPremiumStatus, but reads its settings from the tables under
        /// pureConnectApp and passes the turn-off marker to ApplyStatus. It shares the same gate and setting fields with
        /// SetGenesysPremiumStatus, so an on-event and an off-event are applied one at a time, never interleaved.
        /// </summary>
        internal void SetPureConnectStatus(string status)
        {
            // Same four flags as in SetGenesysPremiumStatus, tested before the gate. Because the
            // test comes before WaitOne, a paused, sleeping or identifying state never makes this
            // method block.
            if (sleep || bIdentifying || mainConfigureForm.pauseSync || mainConfigureForm.overrideActive) return;

            statusUpdateHandle.WaitOne();
            // WaitOne blocks while the handle is unsignaled, which holds while
            // SetGenesysPremiumStatus or another call of this method sits between its own Reset
            // and Set. Reset then closes the gate, so later callers wait for the Set in the
            // finally block below.
            statusUpdateHandle.Reset();
            // The try covers the whole switch. An IndexOutOfRangeException from a short row or an
            // out-of-range deviceIndex, or a NullReferenceException from a null column 0, still
            // reaches the finally block and reopens the gate before propagating.
            try
            {

            // The set of statuses here is not the same as in SetGenesysPremiumStatus. Some cases match on-status names,
            // some match off-status names, and each case reads its own table. Renaming a constant
            // therefore affects both methods differently.
            switch (status)
            {
                // Taken only when no guard below matches. That includes a null status and the
                // constants handled only by SetGenesysPremiumStatus, such as
                // Constants.STR시황데스드릭스위치셋.
                default:
                    break;
                // Same constant as a case in SetGenesysPremiumStatus, but here the row comes from
                // pureConnectApp.incomingCallSettings and the marker differs. The two methods can
                // therefore apply different settings for one status string.
                case string value when value.Equals(Constants.STR시황블린컨트롤라이트셋()):
                    // Same row layout as in SetGenesysPremiumStatus: column 0 is the in-use flag, 1 goes to lightColor, 3 to soundSetting,
                    // 2 to flashSetting, and columns 4 to 6 are read only for the listed device types. The
                    // row at index deviceIndex must have at least seven columns for those device types and
                    // at least four for the others, or the index throws.
                    if (mainConfigureForm.pureConnectApp.incomingCallSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        // Worked example: if row deviceIndex is [in-use text, p, q, r] and the
                        // device type is 5, lightColor becomes p, soundSetting becomes r and
                        // flashSetting becomes q. The nine-type test then fails, and ApplyStatus
                        // is called with extraSetting1 to extraSetting3 unchanged from before.
                        lightColor = mainConfigureForm.pureConnectApp.incomingCallSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.pureConnectApp.incomingCallSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.pureConnectApp.incomingCallSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.pureConnectApp.incomingCallSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.pureConnectApp.incomingCallSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.pureConnectApp.incomingCallSettings[deviceIndex][6];
                        }
                        // Uses the turn-off marker instead of the turn-on marker, so ApplyStatus can tell a
                        // release apart from a set, even when the status name is the same as in SetGenesysPremiumStatus.
                        ApplyStatus(Constants.STR상황문자열해제(), value);
                    }
                    break;
                // Constants.STR시황데스드릭스위치오프 is matched only here and reads dndSettings;
                // SetGenesysPremiumStatus ignores it.
                case string value when value.Equals(Constants.STR시황데스드릭스위치오프()):
                    // A row not marked in use ends the case with no write and no ApplyStatus call.
                    // The fields keep the values of the last row that was applied.
                    if (mainConfigureForm.pureConnectApp.dndSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        lightColor = mainConfigureForm.pureConnectApp.dndSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.pureConnectApp.dndSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.pureConnectApp.dndSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.pureConnectApp.dndSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.pureConnectApp.dndSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.pureConnectApp.dndSettings[deviceIndex][6];
                        }
                        ApplyStatus(Constants.STR상황문자열해제(), value);
                    }
                    break;
                // Shared with SetGenesysPremiumStatus under the same constant; here the row comes
                // from pureConnectApp.awaySettings.
                case string value when value.Equals(Constants.STR시황스위치셋()):
                    if (mainConfigureForm.pureConnectApp.awaySettings[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        lightColor = mainConfigureForm.pureConnectApp.awaySettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.pureConnectApp.awaySettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.pureConnectApp.awaySettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.pureConnectApp.awaySettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.pureConnectApp.awaySettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.pureConnectApp.awaySettings[deviceIndex][6];
                        }
                        ApplyStatus(Constants.STR상황문자열해제(), value);
                    }
                    break;
                // Only this method matches Constants.STR시황블린미니라이트오프, and it reads
                // followUpSettings. This is a separate case from Constants.STR시황블린미니라이트셋 further
                // down, which reads onCallSettings.
                case string value when value.Equals(Constants.STR시황블린미니라이트오프()):
                    if (mainConfigureForm.pureConnectApp.followUpSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        lightColor = mainConfigureForm.pureConnectApp.followUpSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.pureConnectApp.followUpSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.pureConnectApp.followUpSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.pureConnectApp.followUpSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.pureConnectApp.followUpSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.pureConnectApp.followUpSettings[deviceIndex][6];
                        }
                        ApplyStatus(Constants.STR상황문자열해제(), value);
                    }
                    break;
                // Shared constant with SetGenesysPremiumStatus; here it reads
                // pureConnectApp.meetingSettings. Each guard compares against a different
                // constant, so reordering the cases changes nothing unless two constants return
                // equal strings, in which case the earlier case wins.
                case string value when value.Equals(Constants.STR시황뮨광무드라이트셋()):
                    if (mainConfigureForm.pureConnectApp.meetingSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        lightColor = mainConfigureForm.pureConnectApp.meetingSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.pureConnectApp.meetingSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.pureConnectApp.meetingSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.pureConnectApp.meetingSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.pureConnectApp.meetingSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.pureConnectApp.meetingSettings[deviceIndex][6];
                        }
                        ApplyStatus(Constants.STR상황문자열해제(), value);
                    }
                    break;
                // Constants.STR시황스위치오프 reads acdAgentNotAnsweringSettings and is handled only
                // here. It is a separate case from Constants.STR시황스위치셋 above, which reads
                // awaySettings.
                case string value when value.Equals(Constants.STR시황스위치오프()):
                    if (mainConfigureForm.pureConnectApp.acdAgentNotAnsweringSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        lightColor = mainConfigureForm.pureConnectApp.acdAgentNotAnsweringSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.pureConnectApp.acdAgentNotAnsweringSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.pureConnectApp.acdAgentNotAnsweringSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.pureConnectApp.acdAgentNotAnsweringSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.pureConnectApp.acdAgentNotAnsweringSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.pureConnectApp.acdAgentNotAnsweringSettings[deviceIndex][6];
                        }
                        ApplyStatus(Constants.STR상황문자열해제(), value);
                    }
                    break;
                // Shared with SetGenesysPremiumStatus; reads pureConnectApp.availableSettings with
                // the same column layout.
                case string value when value.Equals(Constants.STR시황인디케이라이트셋()):
                    if (mainConfigureForm.pureConnectApp.availableSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        lightColor = mainConfigureForm.pureConnectApp.availableSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.pureConnectApp.availableSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.pureConnectApp.availableSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.pureConnectApp.availableSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.pureConnectApp.availableSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.pureConnectApp.availableSettings[deviceIndex][6];
                        }
                        ApplyStatus(Constants.STR상황문자열해제(), value);
                    }
                    break;
                // Reads pureConnectApp.onCallSettings; SetGenesysPremiumStatus reads the
                // onCallSettings table of genesysPremiumApp for this same constant.
                case string value when value.Equals(Constants.STR시황블린미니라이트셋()):
                    if (mainConfigureForm.pureConnectApp.onCallSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        lightColor = mainConfigureForm.pureConnectApp.onCallSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.pureConnectApp.onCallSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.pureConnectApp.onCallSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.pureConnectApp.onCallSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.pureConnectApp.onCallSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.pureConnectApp.onCallSettings[deviceIndex][6];
                        }
                        ApplyStatus(Constants.STR상황문자열해제(), value);
                    }
                    break;
                // Only this method handles Constants.STR시황뮨광무드라이트오프, and it reads
                // workingAtHomeSettings. The case for Constants.STR시황뮨광무드라이트셋 above reads
                // meetingSettings instead.
                case string value when value.Equals(Constants.STR시황뮨광무드라이트오프()):
                    if (mainConfigureForm.pureConnectApp.workingAtHomeSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        lightColor = mainConfigureForm.pureConnectApp.workingAtHomeSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.pureConnectApp.workingAtHomeSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.pureConnectApp.workingAtHomeSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.pureConnectApp.workingAtHomeSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.pureConnectApp.workingAtHomeSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.pureConnectApp.workingAtHomeSettings[deviceIndex][6];
                        }
                        ApplyStatus(Constants.STR상황문자열해제(), value);
                    }
                    break;
                // This is the last table-driven case; it reads pureConnectApp.trainingSettings and
                // matches the training case of SetGenesysPremiumStatus.
                case string value when value.Equals(Constants.STR시황블린라이트셋()):
                    if (mainConfigureForm.pureConnectApp.trainingSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        lightColor = mainConfigureForm.pureConnectApp.trainingSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.pureConnectApp.trainingSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.pureConnectApp.trainingSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.pureConnectApp.trainingSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.pureConnectApp.trainingSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.pureConnectApp.trainingSettings[deviceIndex][6];
                        }
                        ApplyStatus(Constants.STR상황문자열해제(), value);
                    }
                    break;
                // Same turn-off sequence as the matching case in SetGenesysPremiumStatus: no
                // table, no in-use check and no ApplyStatus call. lightOff goes true,
                // WaitForBlinkThread returns, and then TurnOffLight runs.
                case string value when value.Equals(Constants.STR시황삼보건강보조제무선푸시폰충전기위치셋()):
                    lightOff = true;
                    WaitForBlinkThread();
                    TurnOffLight();
                    break;

            }

            }
            finally
            {
            // Reopens the gate shared with SetGenesysPremiumStatus. An early return at the top of this method skips both
            // Reset and Set, so the gate stays as it was.
            statusUpdateHandle.Set();
            }
        }
    }
}
