using System;
using System.Drawing.Drawing2D;

namespace TalveVo
{
    public partial class SlackApp
    {
        /// <summary>
        /// Sets each device in aoLorrenexDevices, then 뼳뼉.뼆뼰, from isLoggedIn, isPrimary,
        /// hasPriority and presenceStatus, then calls 뼳뼉.뼆() if 뼆뼧 is set. A device changes only
        /// when it takes one of the three branches in the loop. Otherwise it keeps its earlier 뼓뽘
        /// and whatever it was last given. With isLoggedIn false, nothing in the loop and no 뼆뼰 is
        /// changed.
        /// </summary>
        internal void UpdateDevices()
		{
            // Runs 뼳뼳 times and indexes aoLorrenexDevices directly, so 뼳뼳 must not exceed its
            // number of entries, or indexing past the end throws. With 뼳뼳 at zero or below, the
            // loop is skipped and only the 뼆뼰 part runs.
            for (int i = 0; i < mainConfigureForm.뼳뼳; i++)
            {
                // The exact match is tested before the Contains branches, so a device whose 뼓뻡
                // equals a.eg.뻽뼯() gets presenceStatus whenever isLoggedIn is true. isPrimary,
                // hasPriority, the a.eg.뼆뼆() check and every other app's flags play no part for
                // such a device. If this branch moved below the Contains branches, such a device
                // would go through the app cascade instead.
                if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Equals(a.eg.뻽뼯()) && isLoggedIn)
				{
                    // Every path that gives a device a value sets 뼓뽘 to true just before the call.
                    // Devices that match no branch keep their previous 뼓뽘.
                    mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[i].뻾(presenceStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼯()) && isLoggedIn && isPrimary)
				{
                    // hasPriority puts presenceStatus ahead of every other app for devices whose
                    // 뼓뻡 contains a.eg.뻽뼯(). Without it, the branches below are tried top to
                    // bottom and the first match wins. Their order therefore decides which app a
                    // device shows when several qualify.
                    if (hasPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻾(presenceStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
                    {
                        // Each step needs two things: the device's 뼓뻡 must contain that app's a.eg
                        // value, and both flags on that app's object must be true. An app that a
                        // device's 뼓뻡 does not contain is never shown on that device, however its
                        // flags are set.
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        // Each app has its own device method and passes its own value rather than
                        // presenceStatus; here that is 뼙 with 뼳뻻.뼥뼬. The pairing of a.eg value,
                        // flags, method and value is the same in all three device cascades and
                        // must stay aligned when one of them is edited.
                        mainConfigureForm.aoLorrenexDevices[i].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼤(mainConfigureForm.뼳뼒.뼔);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                    }
                    else
                    {
                        // Reached when no app both appears in this device's 뼓뻡 and has its flags
                        // set. The device then falls back to presenceStatus, so a primary,
                        // logged-in device with a.eg.뻽뼯() in its 뼓뻡 always receives a value.
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻾(presenceStatus);
                    }
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼯()) && isLoggedIn && !isPrimary && !presenceStatus.Equals(a.eg.뼆뼆()))
                {
                    // Non-primary devices are handled only when presenceStatus differs from
                    // a.eg.뼆뼆(). When it is equal, these devices match no branch and keep whatever
                    // they were last given. A null presenceStatus throws here, and only on this
                    // non-primary path, since the primary branch only passes it on.
                    if (hasPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻾(presenceStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
                    {
                        // The non-primary cascade runs twice over the same apps in the same order.
                        // This first pass uses the same flag pairs as the primary branch. The
                        // second pass, starting at the next 뼳뻻 step, swaps in a different second
                        // flag. An app that qualifies in the first pass beats every app that
                        // qualifies only in the second.
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼤(mainConfigureForm.뼳뼒.뼔);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뼻)
                    {
                        // The second pass starts here and is reached only when no app in the first
                        // pass qualified for this device. It uses the same apps, device methods
                        // and values as the first pass. Only the second flag differs, as with 뼥뼻
                        // here in place of 뼥뽒.
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뻪)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽕)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻡)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뼃)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽇)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽜)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뼸)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뽎)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼊)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뼦)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뼡)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽠)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼖)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻥)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뽇)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼤(mainConfigureForm.뼳뼒.뼔);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뻻)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뽟)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뼞)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                    }
                    else
                    {
                        // This is the same fallback as the primary branch: with no app qualifying
                        // in either pass, the device gets presenceStatus.
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻾(presenceStatus);
                    }
                }
            }

            // 뼳뼉.뼆뼰 is a single value, so it follows the device rules without any 뼓뻡 check. The
            // order is hasPriority first, then the first app whose flags are both true, then
            // presenceStatus. It has no counterpart to the exact-match device branch, so it
            // depends on isPrimary even when every device matched exactly. When isLoggedIn is
            // false, 뼆뼰 is left as it was.
            if (isLoggedIn && isPrimary)
            {
                if (hasPriority)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = presenceStatus;
                }
                else if (mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                {
                    // The app order for 뼆뼰 starts with 뼳뽂, 뼳뼦 and 뼳뼈, while the device cascade
                    // starts with 뼳뻻, 뼳뼨 and 뼳뽚. When several apps qualify, 뼆뼰 can take a
                    // different app's value than a device that lists them all. For example, say
                    // hasPriority is false and both 뼳뻻 and 뼳뽂 have their flags true. A device
                    // listing both gets 뼳뻻.뼥뼬 through 뼙, while 뼆뼰 gets 뼳뽂.뼬뽛.
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽂.뼬뽛;
                }
                else if (mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼦.뽒뼚;
                }
                else if (mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼈.뻽뻣;
                }
                else if (mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼻.뼬뼭;
                }
                else if (mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽗.뼤뼦;
                }
                else if (mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽁.뻽뽚;
                }
                else if (mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻹.뽓뼉;
                }
                else if (mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻻.뼥뼬;
                }
                else if (mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼨.뽂뻬;
                }
                else if (mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽚.뼆뼞;
                }
                else if (mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼌.뻾뼆;
                }
                else if (mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻢.뼀뼷;
                }
                else if (mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼪.뼭뻲;
                }
                else if (mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻥.뻡뽔;
                }
                else if (mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼒.뼔;
                }
                else if (mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼼.뽂뼭;
                }
                else if (mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼡.뽕뽋;
                }
                else if (mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼖.뼽뼟;
                }
                else if (mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼩.뻾뼟;
                }
                else if (mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼸.뼙뼜;
                }
                else if (mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼚.뻶뽁;
                }
                else
                {
                    // No app has both flags true and hasPriority is false, so 뼆뼰 takes
                    // presenceStatus.
                    mainConfigureForm.뼳뼉.뼆뼰 = presenceStatus;
                }
            }
            else if (isLoggedIn && !isPrimary && !presenceStatus.Equals(a.eg.뼆뼆()))
            {
                // This uses the same guard as the non-primary device branch: when presenceStatus
                // equals a.eg.뼆뼆(), 뼆뼰 keeps its previous value. Like the devices, it tries
                // hasPriority first and then makes two passes over the apps.
                if (hasPriority)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = presenceStatus;
                }
                else if (mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽂.뼬뽛;
                }
                else if (mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼦.뽒뼚;
                }
                else if (mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼈.뻽뻣;
                }
                else if (mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼻.뼬뼭;
                }
                else if (mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽗.뼤뼦;
                }
                else if (mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽁.뻽뽚;
                }
                else if (mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻹.뽓뼉;
                }
                else if (mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻻.뼥뼬;
                }
                else if (mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼨.뽂뻬;
                }
                else if (mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽚.뼆뼞;
                }
                else if (mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼌.뻾뼆;
                }
                else if (mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻢.뼀뼷;
                }
                else if (mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼪.뼭뻲;
                }
                else if (mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻥.뻡뽔;
                }
                else if (mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼒.뼔;
                }
                else if (mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼼.뽂뼭;
                }
                else if (mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼡.뽕뽋;
                }
                else if (mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼖.뼽뼟;
                }
                else if (mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼩.뻾뼟;
                }
                else if (mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼸.뼙뼜;
                }
                else if (mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼚.뻶뽁;
                }
                else if (mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뼃)
                {
                    // This is the second pass for 뼆뼰, in the same app order as the first pass,
                    // with each app's alternate second flag. It is reached only when hasPriority
                    // is false and none of the first-pass flag pairs held.
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽂.뼬뽛;
                }
                else if (mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뼡)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼦.뽒뼚;
                }
                else if (mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뽟)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼈.뻽뻣;
                }
                else if (mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뼦)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼻.뼬뼭;
                }
                else if (mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽠)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽗.뼤뼦;
                }
                else if (mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼖)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽁.뻽뽚;
                }
                else if (mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻥)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻹.뽓뼉;
                }
                else if (mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뼻)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻻.뼥뼬;
                }
                else if (mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뻪)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼨.뽂뻬;
                }
                else if (mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽕)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽚.뼆뼞;
                }
                else if (mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻡)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼌.뻾뼆;
                }
                else if (mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽇)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻢.뼀뼷;
                }
                else if (mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽜)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼪.뼭뻲;
                }
                else if (mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뼸)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻥.뻡뽔;
                }
                else if (mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뽇)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼒.뼔;
                }
                else if (mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뻻)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼼.뽂뼭;
                }
                else if (mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼡.뽕뽋;
                }
                else if (mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뽎)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼖.뼽뼟;
                }
                else if (mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼊)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼩.뻾뼟;
                }
                else if (mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뼞)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼸.뼙뼜;
                }
                else if (mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뽚)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼚.뻶뽁;
                }
                else
                {
                    // Neither pass found an app with its pair of flags true, so 뼆뼰 falls back to
                    // presenceStatus.
                    mainConfigureForm.뼳뼉.뼆뼰 = presenceStatus;
                }
            }
            // This runs after both 뼆뼰 branches whether or not either assigned anything. So 뼆() is
            // called whenever 뼆뼧 is true, even when isLoggedIn is false and 뼆뼰 kept its old value.
            // Because it comes after the assignments, 뼆() always runs with 뼆뼰 already updated for
            // this pass.
            if (mainConfigureForm.뼳뼉.뼆뼧)
            {
                mainConfigureForm.뼳뼉.뼆();
            }
        }
    }
}
