using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using RingCentral;

namespace TalveVo
{
    public partial class RingCentralApp
    {
        /// <summary>
        /// Pushes the current state to every device in aoLorrenexDevices, then sets 뼳뼉.뼆뼰 and may
        /// refresh it. Each device goes through three paths, tested in order, and the first one
        /// that matches wins. A device that matches none of them is left as it was: its 뼓뽘 is not
        /// set and no method is called on it, so it keeps whatever it was last given. In the same
        /// way, 뼳뼉.뼆뼰 keeps its previous value when neither status block below applies.
        /// </summary>
        internal void 뼳()
        {
            // The bound is mainConfigureForm.뼳뼳, not the length of aoLorrenexDevices, so it must
            // not exceed the number of entries. Indexing past the end throws, which skips the
            // remaining devices and the status update at the end of the method. With zero, the
            // loop body never runs and only the status blocks below take effect.
            for (int i = 0; i < mainConfigureForm.뼳뼳; i++)
            {
                // The exact match is tested before the Contains paths. When 뼞뼔 holds, a device
                // whose 뼓뻡 equals a.eg.뻽뼑() always gets 뼍(뼬뼭), whatever 뼬뼦 or 뼬뽂 are, and never
                // reaches the per-pair checks. All three paths require 뼞뼔, so when it is false
                // every device is left untouched.
                if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Equals(a.eg.뻽뼑()) && 뼞뼔)
                {
                    // 뼓뽘 is set before the call on every path. The device therefore already
                    // carries it while the call runs, and keeps it if the call throws.
                    mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[i].뼍(뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼑()) && 뼞뼔 && 뼬뼦)
                {
                    // Reached only when 뼓뻡 contains a.eg.뻽뼑() without equalling it, and both 뼞뼔
                    // and 뼬뼦 hold. 뼬뽂 outranks every check below: when it is set, the device gets
                    // 뼬뼭 even if some pair is enabled.
                    if (뼬뽂)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼍(뼬뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                    {
                        // Each check on this path needs three things at once: 뼓뻡 contains the a.eg
                        // value that check tests, and both flags of the matching object on
                        // mainConfigureForm are true. The order of the checks is the priority
                        // order. Example: 뼓뻡 contains a.eg.뻽뼑() and a.eg.뻽뼅() but not a.eg.뻽뼔() or
                        // a.eg.뻽뻮(), and both 뼳뻻 flags are true. The third check then wins and the
                        // device gets 뼙(뼳뻻.뼥뼬). Moving a check up or down changes which value a
                        // device receives when several pairs are enabled.
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
                    {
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
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽓(mainConfigureForm.뼳뼼.뽂뼭);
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
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼤(mainConfigureForm.뼳뼸.뼙뼜);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                    }
                    else
                    {
                        // Reached when no pair matched, including when 뼓뻡 contains none of the
                        // other a.eg values. The result is the same as on the 뼬뽂 path: the device
                        // gets 뼬뼭.
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼍(뼬뼭);
                    }
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼑()) && 뼞뼔 && !뼬뼦 && !뼬뼭.Equals(a.eg.뼆뼆()))
                {
                    // Third path: 뼬뼦 is false and 뼬뼭 differs from a.eg.뼆뼆(). When 뼬뼭 equals
                    // a.eg.뼆뼆() and 뼬뼦 is false, a device that only contains a.eg.뻽뼑() matches no
                    // path and stays unchanged. If 뼬뼭 is a reference type, a null 뼬뼭 throws at its
                    // Equals call. The && chain reaches that call only after the Contains, 뼞뼔 and
                    // !뼬뼦 tests have passed.
                    if (뼬뽂)
                    {
                        // This path runs the same a.eg values and first flags as the second path,
                        // but in two passes. The first pass ends with the a.eg.뼆뻽() check.
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼍(뼬뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
                    {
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
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽓(mainConfigureForm.뼳뼼.뽂뼭);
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
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뼃)
                    {
                        // Second pass: the same a.eg values and first flags again, each now paired
                        // with a different second flag (here 뼬뼃 in place of 뼬뽖). It is reached
                        // only after every first-pass check failed, so any first-pass match
                        // outranks any second-pass match. Example: 뼳뽂.뼬뽙 and 뼬뼃 are true but 뼬뽖 is
                        // false, and 뼳뻢.뼀뻢 and 뼀뽌 are true. A device containing a.eg.뻽뼑(),
                        // a.eg.뻽뼔() and a.eg.뻽뻷() then gets 뻽(뼳뻢.뼀뼷), not 뻧(뼳뽂.뼬뽛). The value
                        // passed is the same one the first pass would pass.
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뼡)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뼻)
                    {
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
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뽉)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뻻)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽓(mainConfigureForm.뼳뼼.뽂뼭);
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
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뽚)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                    }
                    else
                    {
                        // Reached when neither pass matched; the device gets 뼬뼭, as on the 뼬뽂
                        // path.
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼍(뼬뼭);
                    }
                }
            }
            // The status blocks repeat the selection without any 뼓뻡 test, so a pair counts as soon
            // as both of its flags are true. 뼳뼉.뼆뼰 can therefore take a value that no device was
            // given, for instance when no device's 뼓뻡 contains the a.eg value of the first enabled
            // pair. This block uses the same guard and the same check order as the second device
            // path. There is no status counterpart to the exact-match path.
            if (뼞뼔 && 뼬뼦)
            {
                // 뼬뽂 is checked first, as on the device paths; when it is set, the status is 뼬뼭
                // whatever pairs are enabled.
                if (뼬뽂)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = 뼬뼭;
                }
                else if (mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽂.뼬뽛;
                }
                else if (mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼦.뽒뼚;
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
                else if (mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽞.뽒뽅;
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
                else if (mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼒.뼔;
                }
                else if (mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼈.뻽뻣;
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
                    // With no enabled pair the status falls back to 뼬뼭.
                    mainConfigureForm.뼳뼉.뼆뼰 = 뼬뼭;
                }
            }
            else if (뼞뼔 && !뼬뼦 && !뼬뼭.Equals(a.eg.뼆뼆()))
            {
                // Same guard as the third device path. When 뼬뼦 is false and 뼬뼭 equals a.eg.뼆뼆(),
                // neither status block runs and 뼆뼰 is not assigned. Like that device path, this
                // block runs a first pass on each object's first pair of flags, then a second pass
                // with the other second flag.
                if (뼬뽂)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = 뼬뼭;
                }
                else if (mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽂.뼬뽛;
                }
                else if (mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼦.뽒뼚;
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
                else if (mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽞.뽒뽅;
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
                else if (mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼒.뼔;
                }
                else if (mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼈.뻽뻣;
                }
                else if (mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뼃)
                {
                    // Second pass, reached only when no first-pass pair had both flags true. The
                    // assigned values are the same ones the first pass would assign.
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽂.뼬뽛;
                }
                else if (mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뼡)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼦.뽒뼚;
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
                else if (mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뽉)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽞.뽒뽅;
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
                else if (mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뽇)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼒.뼔;
                }
                else if (mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뽟)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼈.뻽뻣;
                }
                else
                {
                    // No pair matched in either pass, so the status falls back to 뼬뼭.
                    mainConfigureForm.뼳뼉.뼆뼰 = 뼬뼭;
                }
            }

            // 뼆() runs only when 뼆뼧 is true, whether or not 뼆뼰 was assigned above. With 뼆뼧 false,
            // a new 뼆뼰 is stored but 뼆() is not called here.
            if (mainConfigureForm.뼳뼉.뼆뼧)
            {
                mainConfigureForm.뼳뼉.뼆();
            }
        }
    }
}
