/*
 * Turns an app-state report into a light request drawn from one of three settings sources on
 * mainConfigureForm: SetRequestRed reads briaApp, SetRequestGreen reads ivesApp and SetRequestBlue
 * reads broadviewApp. Each method switches on the report text to pick a table and checks entry [0]
 * of row deviceIndex against a.eg.뼯()'s result. On a match it copies that row into the shared
 * fields lightColor, flashSetting, soundSetting and extraSetting1 to extraSetting3, then calls
 * ApplyStatus with its colour's request code. All three methods go through the same
 * statusUpdateHandle gate, and the StopHID text turns the light off without reading any table.
 */
using System;
using Blynclight;

namespace TalveVo
{
    public partial class LorrenexDevices
    {
        /// <summary>
        /// Maps each report text to one briaApp table: appIsWeb to incomingCallSettings, appIsZoom
        /// to onCallSettings, appIsSkype to availableSettings, appIsLync to awaySettings,
        /// appIsWebex to busySettings, appIsTeams to dndSettings and appIsBriaSoftPhoneOpen to
        /// notAvailableForCallsSettings. For example, with text equal to appIsLync and deviceIndex
        /// 2, only awaySettings[2] is read. If its translated entry [0] matches, entries [1] to [3]
        /// are copied, plus [4] to [6] for the listed device types, and ApplyStatus is called once
        /// with appRequestRed. A text that matches no case reads nothing and only reopens the gate.
        /// </summary>
        internal void SetRequestRed(string text)
        {
            // Declared fresh on every call and false until a case finds a match, so a match in one
            // call never carries into the next. Only one case runs per call, so the flag is set at
            // most once.
            bool flagForAppSwitch = false;

            // Returns before touching the statusUpdateHandle gate when any of these four flags is set, so a
            // skipped call never waits and never resets or sets the gate.
            if (sleep || bIdentifying || mainConfigureForm.pauseSync || mainConfigureForm.overrideActive) return;
            // Waits until the gate is signalled, then resets it, so one request at a time fills
            // the shared colour fields and calls ApplyStatus. The Set at the end of the method lets the next
            // caller in.
            statusUpdateHandle.WaitOne();
            statusUpdateHandle.Reset();
            // The try starts only after the gate is closed, so every exit past this point reaches
            // the Set in finally. If a case throws, for instance when deviceIndex is outside a
            // table or a row is too short for the index being read, the gate still reopens.
            // Without this, every later call would block in WaitOne.
            try
            {
            // The case labels are string constants, so matching is exact and ordinal. A null text,
            // or one equal to no label, runs no case and goes straight to finally, leaving the
            // light and the shared fields as they were.
            switch (text)
            {
                case AppModernLangCodeHolderClass.appIsWeb:
                    // Entry [0] of the row picked by deviceIndex is translated to its en-US form before the
                    // comparison, so a row saved under another UI language still matches. The row
                    // is used only on an exact, case-sensitive match.
                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.briaApp.incomingCallSettings[deviceIndex][0]).Equals(a.eg.뼯()))
                    {
                        // This is the only place the flag is set, and the next test reads it. On a
                        // mismatch the flag stays false and nothing below runs.
                        flagForAppSwitch = true;
                    }
                    // When the row does not match, this case reads nothing more and does not call
                    // ApplyStatus, so this report leaves the light in its current state.
                    if (flagForAppSwitch)
                    {
                        // Row layout: [1] goes to lightColor, [3] to soundSetting and [2] to flashSetting. Index 3 is read
                        // before index 2 here, and the same crossing appears in every case.
                        lightColor = mainConfigureForm.briaApp.incomingCallSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.briaApp.incomingCallSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.briaApp.incomingCallSettings[deviceIndex][2];
                        // Only these nine values of deviceType take entries [4] to [6]. For any other
                        // value those three fields keep whatever an earlier request left in them.
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            // Worked example: with deviceType 16, the three extra fields take row
                            // entries [4], [5] and [6]. With deviceType 5, none of them is
                            // assigned, and ApplyStatus sees the extras copied by the last request
                            // that ran for a listed type. The row needs at least seven entries
                            // only when this branch runs.
                            extraSetting1 = mainConfigureForm.briaApp.incomingCallSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.briaApp.incomingCallSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.briaApp.incomingCallSettings[deviceIndex][6];
                        }
                        // Called only after every field for this request is assigned, so ApplyStatus sees
                        // the full set.
                        ApplyStatus(AppModernLangCodeHolderClass.appRequestRed, text);
                    }
                    // After a mismatch no other table is tried; the break ends the switch and
                    // control goes to finally.
                    break;
                // Same steps as the appIsWeb case, applied to onCallSettings.
                case AppModernLangCodeHolderClass.appIsZoom:
                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.briaApp.onCallSettings[deviceIndex][0]).Equals(a.eg.뼯()))
                    {
                        flagForAppSwitch = true;
                    }
                    if (flagForAppSwitch)
                    {
                        lightColor = mainConfigureForm.briaApp.onCallSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.briaApp.onCallSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.briaApp.onCallSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.briaApp.onCallSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.briaApp.onCallSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.briaApp.onCallSettings[deviceIndex][6];
                        }
                        // Every matching red case passes appRequestRed together with the unchanged
                        // report text.
                        ApplyStatus(AppModernLangCodeHolderClass.appRequestRed, text);
                    }
                    break;
                // Same steps and index layout, applied to availableSettings.
                case AppModernLangCodeHolderClass.appIsSkype:
                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.briaApp.availableSettings[deviceIndex][0]).Equals(a.eg.뼯()))
                    {
                        flagForAppSwitch = true;
                    }
                    if (flagForAppSwitch)
                    {
                        lightColor = mainConfigureForm.briaApp.availableSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.briaApp.availableSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.briaApp.availableSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.briaApp.availableSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.briaApp.availableSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.briaApp.availableSettings[deviceIndex][6];
                        }
                        ApplyStatus(AppModernLangCodeHolderClass.appRequestRed, text);
                    }
                    break;
                // Same steps and index layout, applied to awaySettings.
                case AppModernLangCodeHolderClass.appIsLync:
                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.briaApp.awaySettings[deviceIndex][0]).Equals(a.eg.뼯()))
                    {
                        flagForAppSwitch = true;
                    }
                    if (flagForAppSwitch)
                    {
                        lightColor = mainConfigureForm.briaApp.awaySettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.briaApp.awaySettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.briaApp.awaySettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.briaApp.awaySettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.briaApp.awaySettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.briaApp.awaySettings[deviceIndex][6];
                        }
                        ApplyStatus(AppModernLangCodeHolderClass.appRequestRed, text);
                    }
                    break;
                // Same steps and index layout, applied to busySettings.
                case AppModernLangCodeHolderClass.appIsWebex:
                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.briaApp.busySettings[deviceIndex][0]).Equals(a.eg.뼯()))
                    {
                        flagForAppSwitch = true;
                    }
                    if (flagForAppSwitch)
                    {
                        lightColor = mainConfigureForm.briaApp.busySettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.briaApp.busySettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.briaApp.busySettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.briaApp.busySettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.briaApp.busySettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.briaApp.busySettings[deviceIndex][6];
                        }
                        ApplyStatus(AppModernLangCodeHolderClass.appRequestRed, text);
                    }
                    break;
                // Same steps and index layout, applied to dndSettings.
                case AppModernLangCodeHolderClass.appIsTeams:
                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.briaApp.dndSettings[deviceIndex][0]).Equals(a.eg.뼯()))
                    {
                        flagForAppSwitch = true;
                    }
                    if (flagForAppSwitch)
                    {
                        lightColor = mainConfigureForm.briaApp.dndSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.briaApp.dndSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.briaApp.dndSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.briaApp.dndSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.briaApp.dndSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.briaApp.dndSettings[deviceIndex][6];
                        }
                        ApplyStatus(AppModernLangCodeHolderClass.appRequestRed, text);
                    }
                    break;
                // Same steps and index layout, applied to notAvailableForCallsSettings.
                case AppModernLangCodeHolderClass.appIsBriaSoftPhoneOpen:
                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.briaApp.notAvailableForCallsSettings[deviceIndex][0]).Equals(a.eg.뼯()))
                    {
                        flagForAppSwitch = true;
                    }
                    if (flagForAppSwitch)
                    {
                        lightColor = mainConfigureForm.briaApp.notAvailableForCallsSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.briaApp.notAvailableForCallsSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.briaApp.notAvailableForCallsSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.briaApp.notAvailableForCallsSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.briaApp.notAvailableForCallsSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.briaApp.notAvailableForCallsSettings[deviceIndex][6];
                        }
                        ApplyStatus(AppModernLangCodeHolderClass.appRequestRed, text);
                    }
                    break;
                case AppModernLangCodeHolderClass.StopHID:
                    // The flag is set before WaitForBlinkThread and TurnOffLight run. No colour fields are read for a stop
                    // request.
                    lightOff = true;
                    // TurnOffLight runs only after WaitForBlinkThread returns. Both run while the
                    // gate is still held, so no colour request can start between them.
                    WaitForBlinkThread();
                    TurnOffLight();
                    // A stop request ends without calling ApplyStatus. lightColor and the other
                    // fields keep their last values until a later matched request replaces them,
                    // except the extras when the device type is not one of the listed ones.
                    break;
            }
            }
            finally
            {
            // Runs on every path that got past Reset: a matched case, a mismatch, an unmatched
            // text, the stop case or an exception. The early return at the top never reaches this
            // line, which fits because that path never took the gate.
            statusUpdateHandle.Set();
            }
        }

        /// <summary>
        /// Covers fewer texts than the red and blue methods. Only appIsWeb, appIsZoom, appIsSkype
        /// and StopHID have cases here, and they read ivesApp's incomingCallSettings,
        /// onCallSettings and availableSettings. A green report with appIsLync, appIsWebex,
        /// appIsTeams or appIsBriaSoftPhoneOpen matches no case, so it waits for the gate, does
        /// nothing and reopens it.
        /// </summary>
        internal void SetRequestGreen(string text)
        {
            // Fresh on every call, as in SetRequestRed.
            bool flagForAppSwitch = false;

            // Same four-flag guard as the other two methods. A report that arrives while any flag
            // is set is dropped, not queued.
            if (sleep || bIdentifying || mainConfigureForm.pauseSync || mainConfigureForm.overrideActive) return;
            // statusUpdateHandle is the one field all three methods share, so a green call waits
            // here while a red or blue call is still filling the shared fields.
            statusUpdateHandle.WaitOne();
            statusUpdateHandle.Reset();
            try
            {
            switch (text)
            {
                case AppModernLangCodeHolderClass.appIsWeb:
                    // The comparison runs the other way from the red and blue paths. The stored
                    // entry [0] is compared as it stands with the localized form of a.eg.뼯()'s result, so
                    // a row only matches when it was saved in the current UI language.
                    if (mainConfigureForm.ivesApp.incomingCallSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                    {
                        flagForAppSwitch = true;
                    }
                    // Example: if the current UI language renders the label differently from the
                    // language the row was saved in, the comparison above fails and this block is
                    // skipped. The translated comparison used by the red and blue paths does not
                    // depend on the UI language in this way.
                    if (flagForAppSwitch)
                    {
                        // Same index crossing as the red path: [3] goes to soundSetting and [2] goes to flashSetting.
                        lightColor = mainConfigureForm.ivesApp.incomingCallSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ivesApp.incomingCallSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ivesApp.incomingCallSettings[deviceIndex][2];
                        // Entries [4] to [6] are copied only for the same nine deviceType values.
                        // Otherwise the earlier values stay.
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            // Worked example: deviceType 22 copies ivesApp entries [4] to [6].
                            // deviceType 3 leaves the extras as the previous red, green or blue
                            // request set them, because all three methods write the same fields.
                            extraSetting1 = mainConfigureForm.ivesApp.incomingCallSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ivesApp.incomingCallSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ivesApp.incomingCallSettings[deviceIndex][6];
                        }
                        // Every matching green case passes appRequestGreen together with the
                        // unchanged report text.
                        ApplyStatus(AppModernLangCodeHolderClass.appRequestGreen, text);
                    }
                    break;
                // Same localized comparison and copy steps as the appIsWeb case, applied to
                // onCallSettings.
                case AppModernLangCodeHolderClass.appIsZoom:
                    // Here Equals is called on the stored entry itself, so that entry must not be
                    // null or the call throws before the flag is tested. The finally block still
                    // reopens the gate in that case.
                    if (mainConfigureForm.ivesApp.onCallSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                    {
                        flagForAppSwitch = true;
                    }
                    if (flagForAppSwitch)
                    {
                        lightColor = mainConfigureForm.ivesApp.onCallSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ivesApp.onCallSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ivesApp.onCallSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.ivesApp.onCallSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ivesApp.onCallSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ivesApp.onCallSettings[deviceIndex][6];
                        }
                        ApplyStatus(AppModernLangCodeHolderClass.appRequestGreen, text);
                    }
                    break;
                // Same localized comparison and copy steps, applied to availableSettings.
                case AppModernLangCodeHolderClass.appIsSkype:
                    if (mainConfigureForm.ivesApp.availableSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                    {
                        flagForAppSwitch = true;
                    }
                    if (flagForAppSwitch)
                    {
                        lightColor = mainConfigureForm.ivesApp.availableSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ivesApp.availableSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ivesApp.availableSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.ivesApp.availableSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ivesApp.availableSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ivesApp.availableSettings[deviceIndex][6];
                        }
                        ApplyStatus(AppModernLangCodeHolderClass.appRequestGreen, text);
                    }
                    break;
                case AppModernLangCodeHolderClass.StopHID:
                    // Stop handling is identical in all three methods: set the flag, then call WaitForBlinkThread
                    // and TurnOffLight.
                    lightOff = true;
                    // As in the red path, TurnOffLight runs only after WaitForBlinkThread returns,
                    // and both run while the gate is held.
                    WaitForBlinkThread();
                    TurnOffLight();
                    break;
            }
            }
            finally
            {
            // Reopens the gate on every path past Reset, including a text that has no green case.
            statusUpdateHandle.Set();
            }
        }

        /// <summary>
        /// Handles a blue-state report. It covers the same seven apps plus stop as the red path,
        /// reading from the broadviewApp table.
        /// </summary>
        internal void SetRequestBlue(string text)
        {
            bool flagForAppSwitch = false;

            // Same four-flag guard; returning here leaves the gate untouched.
            if (sleep || bIdentifying || mainConfigureForm.pauseSync || mainConfigureForm.overrideActive) return;
            // Shares the gate with SetRequestRed and SetRequestGreen, so the three methods never
            // fill the shared fields at the same time.
            statusUpdateHandle.WaitOne();
            statusUpdateHandle.Reset();
            try
            {
            // Uses the same seven app labels as the red path, mapped to the same table names but
            // on broadviewApp. Example: text appIsWebex with deviceIndex 0 reads only
            // busySettings[0].
            switch (text)
            {
                case AppModernLangCodeHolderClass.appIsWeb:
                    // The stored label is translated to en-US and compared with a.eg.뼯()'s result, as in
                    // the red path.
                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.broadviewApp.incomingCallSettings[deviceIndex][0]).Equals(a.eg.뼯()))
                    {
                        flagForAppSwitch = true;
                    }
                    if (flagForAppSwitch)
                    {
                        // [1] goes to lightColor, [3] to soundSetting and [2] to flashSetting, the same layout as the other
                        // colours.
                        lightColor = mainConfigureForm.broadviewApp.incomingCallSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.broadviewApp.incomingCallSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.broadviewApp.incomingCallSettings[deviceIndex][2];
                        // Entries [4] to [6] are copied only for the nine listed deviceType values.
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.broadviewApp.incomingCallSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.broadviewApp.incomingCallSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.broadviewApp.incomingCallSettings[deviceIndex][6];
                        }
                        // ApplyStatus receives the blue request code together with the original app text.
                        ApplyStatus(AppModernLangCodeHolderClass.appRequestBlue, text);
                    }
                    // A mismatch breaks out the same way as in the red path, with no fallback to
                    // another table.
                    break;
                // Same steps as the appIsWeb case, applied to broadviewApp's onCallSettings.
                case AppModernLangCodeHolderClass.appIsZoom:
                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.broadviewApp.onCallSettings[deviceIndex][0]).Equals(a.eg.뼯()))
                    {
                        flagForAppSwitch = true;
                    }
                    if (flagForAppSwitch)
                    {
                        lightColor = mainConfigureForm.broadviewApp.onCallSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.broadviewApp.onCallSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.broadviewApp.onCallSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.broadviewApp.onCallSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.broadviewApp.onCallSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.broadviewApp.onCallSettings[deviceIndex][6];
                        }
                        ApplyStatus(AppModernLangCodeHolderClass.appRequestBlue, text);
                    }
                    break;
                // Same steps, applied to availableSettings.
                case AppModernLangCodeHolderClass.appIsSkype:
                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.broadviewApp.availableSettings[deviceIndex][0]).Equals(a.eg.뼯()))
                    {
                        flagForAppSwitch = true;
                    }
                    if (flagForAppSwitch)
                    {
                        lightColor = mainConfigureForm.broadviewApp.availableSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.broadviewApp.availableSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.broadviewApp.availableSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.broadviewApp.availableSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.broadviewApp.availableSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.broadviewApp.availableSettings[deviceIndex][6];
                        }
                        ApplyStatus(AppModernLangCodeHolderClass.appRequestBlue, text);
                    }
                    break;
                // Same steps, applied to awaySettings.
                case AppModernLangCodeHolderClass.appIsLync:
                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.broadviewApp.awaySettings[deviceIndex][0]).Equals(a.eg.뼯()))
                    {
                        flagForAppSwitch = true;
                    }
                    if (flagForAppSwitch)
                    {
                        lightColor = mainConfigureForm.broadviewApp.awaySettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.broadviewApp.awaySettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.broadviewApp.awaySettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.broadviewApp.awaySettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.broadviewApp.awaySettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.broadviewApp.awaySettings[deviceIndex][6];
                        }
                        ApplyStatus(AppModernLangCodeHolderClass.appRequestBlue, text);
                    }
                    break;
                // Same steps, applied to busySettings.
                case AppModernLangCodeHolderClass.appIsWebex:
                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.broadviewApp.busySettings[deviceIndex][0]).Equals(a.eg.뼯()))
                    {
                        flagForAppSwitch = true;
                    }
                    if (flagForAppSwitch)
                    {
                        lightColor = mainConfigureForm.broadviewApp.busySettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.broadviewApp.busySettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.broadviewApp.busySettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.broadviewApp.busySettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.broadviewApp.busySettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.broadviewApp.busySettings[deviceIndex][6];
                        }
                        ApplyStatus(AppModernLangCodeHolderClass.appRequestBlue, text);
                    }
                    break;
                // Same steps, applied to dndSettings.
                case AppModernLangCodeHolderClass.appIsTeams:
                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.broadviewApp.dndSettings[deviceIndex][0]).Equals(a.eg.뼯()))
                    {
                        flagForAppSwitch = true;
                    }
                    if (flagForAppSwitch)
                    {
                        lightColor = mainConfigureForm.broadviewApp.dndSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.broadviewApp.dndSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.broadviewApp.dndSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.broadviewApp.dndSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.broadviewApp.dndSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.broadviewApp.dndSettings[deviceIndex][6];
                        }
                        ApplyStatus(AppModernLangCodeHolderClass.appRequestBlue, text);
                    }
                    break;
                // Same steps, applied to notAvailableForCallsSettings.
                case AppModernLangCodeHolderClass.appIsBriaSoftPhoneOpen:
                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.broadviewApp.notAvailableForCallsSettings[deviceIndex][0]).Equals(a.eg.뼯()))
                    {
                        flagForAppSwitch = true;
                    }
                    if (flagForAppSwitch)
                    {
                        lightColor = mainConfigureForm.broadviewApp.notAvailableForCallsSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.broadviewApp.notAvailableForCallsSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.broadviewApp.notAvailableForCallsSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.broadviewApp.notAvailableForCallsSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.broadviewApp.notAvailableForCallsSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.broadviewApp.notAvailableForCallsSettings[deviceIndex][6];
                        }
                        ApplyStatus(AppModernLangCodeHolderClass.appRequestBlue, text);
                    }
                    break;
                // A stop report reads no broadviewApp table. It sets lightOff and turns the light
                // off in the same order as the other two methods.
                case AppModernLangCodeHolderClass.StopHID:
                    lightOff = true;
                    WaitForBlinkThread();
                    TurnOffLight();
                    break;
            }
            }
            finally
            {
            // Reopens the gate for the next red, green or blue call, whichever way the switch
            // ended.
            statusUpdateHandle.Set();
            }
        }
    }
}
