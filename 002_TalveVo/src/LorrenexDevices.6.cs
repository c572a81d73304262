using System;
using Blynclight;
using MetroFramework;

namespace TalveVo
{
    public partial class LorrenexDevices
    {
        /// <summary>
        /// Handles a red-state report from the app named by text, or a stop request. Only the cases
        /// below act; any other text changes nothing and sends nothing.
        /// </summary>
        internal void SetRequestRed(string text)
        {
            bool flagForAppSwitch = false;

            // Returns before touching the 뼓뼭 gate when any of these four flags is set, so a
            // skipped call never waits and never resets or sets the gate.
            if (뼓뽕 || 뼓뽂 || mainConfigureForm.뼳뽌 || mainConfigureForm.뻰뽚) return;
            // Waits until the gate is signalled, then resets it, so one request at a time fills
            // the shared colour fields and calls 뼾. The Set at the end of the method lets the next
            // caller in.
            뼓뼭.WaitOne();
            뼓뼭.Reset();
            switch (text)
            {
                case AppModernLangCodeHolderClass.appIsWeb:
                    // Entry [0] of the row picked by 뼓뻾 is translated to its en-US form before the
                    // comparison, so a row saved under another UI language still matches. The row
                    // is used only on an exact, case-sensitive match.
                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뼒.뼰[뼓뻾][0]).Equals(a.eg.뼯()))
                    {
                        flagForAppSwitch = true;
                    }
                    if (flagForAppSwitch)
                    {
                        // Row layout: [1] goes to 뼓뽐, [3] to 뼓뼳 and [2] to 뼓뼓. Index 3 is read
                        // before index 2 here, and the same crossing appears in every case.
                        뼓뽐 = mainConfigureForm.뼳뼒.뼰[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼒.뼰[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼒.뼰[뼓뻾][2];
                        // Only these nine values of 뼓뼽 take entries [4] to [6]. For any other
                        // value those three fields keep whatever an earlier request left in them.
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼒.뼰[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼒.뼰[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼒.뼰[뼓뻾][6];
                        }
                        // Called only after every field for this request is assigned, so 뼾 sees
                        // the full set.
                        뼾(AppModernLangCodeHolderClass.appRequestRed, text);
                    }
                    break;
                case AppModernLangCodeHolderClass.appIsZoom:
                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뼒.뼧[뼓뻾][0]).Equals(a.eg.뼯()))
                    {
                        flagForAppSwitch = true;
                    }
                    if (flagForAppSwitch)
                    {
                        뼓뽐 = mainConfigureForm.뼳뼒.뼧[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼒.뼧[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼒.뼧[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼒.뼧[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼒.뼧[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼒.뼧[뼓뻾][6];
                        }
                        뼾(AppModernLangCodeHolderClass.appRequestRed, text);
                    }
                    break;
                case AppModernLangCodeHolderClass.appIsSkype:
                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뼒.뻪[뼓뻾][0]).Equals(a.eg.뼯()))
                    {
                        flagForAppSwitch = true;
                    }
                    if (flagForAppSwitch)
                    {
                        뼓뽐 = mainConfigureForm.뼳뼒.뻪[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼒.뻪[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼒.뻪[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼒.뻪[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼒.뻪[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼒.뻪[뼓뻾][6];
                        }
                        뼾(AppModernLangCodeHolderClass.appRequestRed, text);
                    }
                    break;
                case AppModernLangCodeHolderClass.appIsLync:
                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뼒.뽑[뼓뻾][0]).Equals(a.eg.뼯()))
                    {
                        flagForAppSwitch = true;
                    }
                    if (flagForAppSwitch)
                    {
                        뼓뽐 = mainConfigureForm.뼳뼒.뽑[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼒.뽑[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼒.뽑[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼒.뽑[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼒.뽑[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼒.뽑[뼓뻾][6];
                        }
                        뼾(AppModernLangCodeHolderClass.appRequestRed, text);
                    }
                    break;
                case AppModernLangCodeHolderClass.appIsWebex:
                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뼒.뻨[뼓뻾][0]).Equals(a.eg.뼯()))
                    {
                        flagForAppSwitch = true;
                    }
                    if (flagForAppSwitch)
                    {
                        뼓뽐 = mainConfigureForm.뼳뼒.뻨[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼒.뻨[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼒.뻨[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼒.뻨[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼒.뻨[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼒.뻨[뼓뻾][6];
                        }
                        뼾(AppModernLangCodeHolderClass.appRequestRed, text);
                    }
                    break;
                case AppModernLangCodeHolderClass.appIsTeams:
                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뼒.뻫[뼓뻾][0]).Equals(a.eg.뼯()))
                    {
                        flagForAppSwitch = true;
                    }
                    if (flagForAppSwitch)
                    {
                        뼓뽐 = mainConfigureForm.뼳뼒.뻫[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼒.뻫[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼒.뻫[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼒.뻫[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼒.뻫[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼒.뻫[뼓뻾][6];
                        }
                        뼾(AppModernLangCodeHolderClass.appRequestRed, text);
                    }
                    break;
                case AppModernLangCodeHolderClass.appIsBriaSoftPhoneOpen:
                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뼒.뻣[뼓뻾][0]).Equals(a.eg.뼯()))
                    {
                        flagForAppSwitch = true;
                    }
                    if (flagForAppSwitch)
                    {
                        뼓뽐 = mainConfigureForm.뼳뼒.뻣[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼒.뻣[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼒.뻣[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼒.뻣[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼒.뻣[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼒.뻣[뼓뻾][6];
                        }
                        뼾(AppModernLangCodeHolderClass.appRequestRed, text);
                    }
                    break;
                case AppModernLangCodeHolderClass.StopHID:
                    // The flag is set before 뻽 and 뻶 run. No colour fields are read for a stop
                    // request.
                    뼓뼍 = true;
                    뻽();
                    뻶();
                    break;
            }
            // Reached from every case and from unmatched text, so the gate is always signalled
            // again when the switch completes normally.
            뼓뼭.Set();
        }

        /// <summary>
        /// Handles a green-state report. It has the same gate, early-return rule and row layout as
        /// SetRequestRed, but only the web, Zoom and Skype cases and the stop request act. Any
        /// other app text falls through and sends nothing.
        /// </summary>
        internal void SetRequestGreen(string text)
        {
            bool flagForAppSwitch = false;

            // The same four flags as in SetRequestRed skip the call without touching the gate.
            if (뼓뽕 || 뼓뽂 || mainConfigureForm.뼳뽌 || mainConfigureForm.뻰뽚) return;
            뼓뼭.WaitOne();
            뼓뼭.Reset();
            switch (text)
            {
                case AppModernLangCodeHolderClass.appIsWeb:
                    // The comparison runs the other way from the red and blue paths. The stored
                    // entry [0] is compared as it stands with the localized form of 뼯's result, so
                    // a row only matches when it was saved in the current UI language.
                    if (mainConfigureForm.뼳뻹.뽓뽗[뼓뻾][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                    {
                        flagForAppSwitch = true;
                    }
                    if (flagForAppSwitch)
                    {
                        // Same index crossing as the red path: [3] goes to 뼓뼳 and [2] goes to 뼓뼓.
                        뼓뽐 = mainConfigureForm.뼳뻹.뽓뽗[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뻹.뽓뽗[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뻹.뽓뽗[뼓뻾][2];
                        // Entries [4] to [6] are copied only for the same nine 뼓뼽 values.
                        // Otherwise the earlier values stay.
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뻹.뽓뽗[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뻹.뽓뽗[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뻹.뽓뽗[뼓뻾][6];
                        }
                        뼾(AppModernLangCodeHolderClass.appRequestGreen, text);
                    }
                    break;
                case AppModernLangCodeHolderClass.appIsZoom:
                    if (mainConfigureForm.뼳뻹.뽓뽁[뼓뻾][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                    {
                        flagForAppSwitch = true;
                    }
                    if (flagForAppSwitch)
                    {
                        뼓뽐 = mainConfigureForm.뼳뻹.뽓뽁[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뻹.뽓뽁[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뻹.뽓뽁[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뻹.뽓뽁[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뻹.뽓뽁[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뻹.뽓뽁[뼓뻾][6];
                        }
                        뼾(AppModernLangCodeHolderClass.appRequestGreen, text);
                    }
                    break;
                case AppModernLangCodeHolderClass.appIsSkype:
                    if (mainConfigureForm.뼳뻹.뽓뻻[뼓뻾][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                    {
                        flagForAppSwitch = true;
                    }
                    if (flagForAppSwitch)
                    {
                        뼓뽐 = mainConfigureForm.뼳뻹.뽓뻻[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뻹.뽓뻻[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뻹.뽓뻻[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뻹.뽓뻻[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뻹.뽓뻻[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뻹.뽓뻻[뼓뻾][6];
                        }
                        뼾(AppModernLangCodeHolderClass.appRequestGreen, text);
                    }
                    break;
                case AppModernLangCodeHolderClass.StopHID:
                    // Stop handling is identical in all three methods: set the flag, then call 뻽
                    // and 뻶.
                    뼓뼍 = true;
                    뻽();
                    뻶();
                    break;
            }
            뼓뼭.Set();
        }

        /// <summary>
        /// Handles a blue-state report. It covers the same seven apps plus stop as the red path,
        /// reading from the 뼳뼈 table.
        /// </summary>
        internal void SetRequestBlue(string text)
        {
            bool flagForAppSwitch = false;

            // Returns early without waiting on or changing the gate.
            if (뼓뽕 || 뼓뽂 || mainConfigureForm.뼳뽌 || mainConfigureForm.뻰뽚) return;
            뼓뼭.WaitOne();
            뼓뼭.Reset();
            switch (text)
            {
                case AppModernLangCodeHolderClass.appIsWeb:
                    // The stored label is translated to en-US and compared with 뼯's result, as in
                    // the red path.
                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뼈.뻽뼵[뼓뻾][0]).Equals(a.eg.뼯()))
                    {
                        flagForAppSwitch = true;
                    }
                    if (flagForAppSwitch)
                    {
                        // [1] goes to 뼓뽐, [3] to 뼓뼳 and [2] to 뼓뼓, the same layout as the other
                        // colours.
                        뼓뽐 = mainConfigureForm.뼳뼈.뻽뼵[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼈.뻽뼵[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼈.뻽뼵[뼓뻾][2];
                        // Entries [4] to [6] are copied only for the nine listed 뼓뼽 values.
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼈.뻽뼵[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼈.뻽뼵[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼈.뻽뼵[뼓뻾][6];
                        }
                        // 뼾 receives the blue request code together with the original app text.
                        뼾(AppModernLangCodeHolderClass.appRequestBlue, text);
                    }
                    break;
                case AppModernLangCodeHolderClass.appIsZoom:
                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뼈.뻽뼟[뼓뻾][0]).Equals(a.eg.뼯()))
                    {
                        flagForAppSwitch = true;
                    }
                    if (flagForAppSwitch)
                    {
                        뼓뽐 = mainConfigureForm.뼳뼈.뻽뼟[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼈.뻽뼟[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼈.뻽뼟[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼈.뻽뼟[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼈.뻽뼟[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼈.뻽뼟[뼓뻾][6];
                        }
                        뼾(AppModernLangCodeHolderClass.appRequestBlue, text);
                    }
                    break;
                case AppModernLangCodeHolderClass.appIsSkype:
                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뼈.뻽뻦[뼓뻾][0]).Equals(a.eg.뼯()))
                    {
                        flagForAppSwitch = true;
                    }
                    if (flagForAppSwitch)
                    {
                        뼓뽐 = mainConfigureForm.뼳뼈.뻽뻦[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼈.뻽뻦[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼈.뻽뻦[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼈.뻽뻦[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼈.뻽뻦[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼈.뻽뻦[뼓뻾][6];
                        }
                        뼾(AppModernLangCodeHolderClass.appRequestBlue, text);
                    }
                    break;
                case AppModernLangCodeHolderClass.appIsLync:
                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뼈.뻽뻤[뼓뻾][0]).Equals(a.eg.뼯()))
                    {
                        flagForAppSwitch = true;
                    }
                    if (flagForAppSwitch)
                    {
                        뼓뽐 = mainConfigureForm.뼳뼈.뻽뻤[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼈.뻽뻤[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼈.뻽뻤[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼈.뻽뻤[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼈.뻽뻤[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼈.뻽뻤[뼓뻾][6];
                        }
                        뼾(AppModernLangCodeHolderClass.appRequestBlue, text);
                    }
                    break;
                case AppModernLangCodeHolderClass.appIsWebex:
                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뼈.뻽뼛[뼓뻾][0]).Equals(a.eg.뼯()))
                    {
                        flagForAppSwitch = true;
                    }
                    if (flagForAppSwitch)
                    {
                        뼓뽐 = mainConfigureForm.뼳뼈.뻽뼛[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼈.뻽뼛[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼈.뻽뼛[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼈.뻽뼛[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼈.뻽뼛[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼈.뻽뼛[뼓뻾][6];
                        }
                        뼾(AppModernLangCodeHolderClass.appRequestBlue, text);
                    }
                    break;
                case AppModernLangCodeHolderClass.appIsTeams:
                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뼈.뻽뼣[뼓뻾][0]).Equals(a.eg.뼯()))
                    {
                        flagForAppSwitch = true;
                    }
                    if (flagForAppSwitch)
                    {
                        뼓뽐 = mainConfigureForm.뼳뼈.뻽뼣[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼈.뻽뼣[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼈.뻽뼣[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼈.뻽뼣[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼈.뻽뼣[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼈.뻽뼣[뼓뻾][6];
                        }
                        뼾(AppModernLangCodeHolderClass.appRequestBlue, text);
                    }
                    break;
                case AppModernLangCodeHolderClass.appIsBriaSoftPhoneOpen:
                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뼈.뻽뼗[뼓뻾][0]).Equals(a.eg.뼯()))
                    {
                        flagForAppSwitch = true;
                    }
                    if (flagForAppSwitch)
                    {
                        뼓뽐 = mainConfigureForm.뼳뼈.뻽뼗[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼈.뻽뼗[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼈.뻽뼗[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼈.뻽뼗[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼈.뻽뼗[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼈.뻽뼗[뼓뻾][6];
                        }
                        뼾(AppModernLangCodeHolderClass.appRequestBlue, text);
                    }
                    break;
                case AppModernLangCodeHolderClass.StopHID:
                    뼓뼍 = true;
                    뻽();
                    뻶();
                    break;
            }
            // Releases the gate for the next waiting request.
            뼓뼭.Set();
        }
    }
}
