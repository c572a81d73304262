using System;
using System.Linq;

namespace TalveVo
{
    public partial class IvesApp
    {
        /// <summary>
        /// Pushes the current state to every attached light and then to the status display. Each
        /// light takes either the shared value 뽓뼉 or the value of one app entry. The first test
        /// that passes wins, so the order of the tests below sets priority between apps.
        /// </summary>
        internal void 뻡()
        {
            // The loop runs to 뼳뼳, not to the array length. 뼳뼳 must never exceed the length of
            // aoLorrenexDevices, or indexing throws IndexOutOfRangeException. A light that matches
            // none of the three outer tests is skipped: 뼓뽘 stays as it was and no write method is
            // called.
            for (var deviceIndex = 0; deviceIndex < mainConfigureForm.뼳뼳; deviceIndex++)

            {

                // The exact match is tested before the Contains tests below. A light whose 뼓뻡
                // equals a.eg.뻽뽛() therefore always gets 뽓뼉 when 뽓뻡 is set, whatever 뽓뻥, 뽓뻢 or any
                // app entry says.
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Equals(a.eg.뻽뽛())
                    && 뽓뻡)
                {
                    // Every branch in this loop sets 뼓뽘 to true before calling the write method.
                    // Keep that order when adding an app entry.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    // 뽓뼉 goes out unchanged here, even when it equals a.eg.뼆뼆(). The third outer
                    // branch below excludes that value.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(뽓뼉);
                }

                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽛())
                    && 뽓뻡 && 뽓뻥)
                {
                    // When 뽓뻢 is set, the light gets 뽓뼉 and every app entry below is ignored.
                    if (뽓뻢)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(뽓뼉);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼅()) &&
                             mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
                    {
                        // Each app entry needs three things: 뼓뻡 holds that app's key from a.eg,
                        // and both flags on the matching 뼳 object are true. The light then gets
                        // that object's own value through its own write method. If a flag is
                        // false, the entry is passed over and the next one is tried.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) &&
                             mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        // Worked case: 뽓뻡 and 뽓뻥 are true and 뽓뻢 is false. 뼓뻡 holds a.eg.뻽뽛() and
                        // a.eg.뻽뽖() but not a.eg.뻽뼅(). 뼳뼨.뽂뼒 and 뼳뼨.뽂뼹 are both true. The 뼳뻻 entry
                        // fails on the key, so this light gets 뼜(뼳뼨.뽂뻬).
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽅()) &&
                             mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼠()) &&
                             mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻷()) &&
                             mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻱()) &&
                             mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼃()) &&
                             mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼯()) &&
                             mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽉()) &&
                             mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽝()) &&
                             mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼄()) &&
                             mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼔()) &&
                             mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼑()) &&
                             mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻮()) &&
                             mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽇()) &&
                             mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼴()) &&
                             mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻲()) &&
                             mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(mainConfigureForm.뼳뼒.뼔);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼎()) &&
                             mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼢()) &&
                             mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뼾()) &&
                             mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뻽()) &&
                             mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                    }
                    else
                    {
                        // No app entry matched, so the light falls back to the shared value 뽓뼉,
                        // the same as when 뽓뻢 is set.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(뽓뼉);
                    }

                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽛())
                         && 뽓뻡 && !뽓뻥
                         && !뽓뼉.Equals(a.eg.뼆뼆()))
                {
                    // This branch is reached only when 뽓뻥 is false and 뽓뼉 is not a.eg.뼆뼆(). With
                    // 뽓뻥 false and 뽓뼉 equal to a.eg.뼆뼆(), a Contains-matched light is left
                    // untouched. The exact-match branch above still writes to its light.
                    if (뽓뻢)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(뽓뼉);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼅()) &&
                             mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
                    {
                        // First pass. Each app entry is tested with the same second flag as in the
                        // 뽓뻥 branch above. An app only reaches the second pass further down if
                        // none of these entries matched.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) &&
                             mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽅()) &&
                             mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼠()) &&
                             mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻷()) &&
                             mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻱()) &&
                             mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼃()) &&
                             mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼯()) &&
                             mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽉()) &&
                             mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽝()) &&
                             mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼄()) &&
                             mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼔()) &&
                             mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼑()) &&
                             mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻮()) &&
                             mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽇()) &&
                             mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼴()) &&
                             mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼎()) &&
                             mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻲()) &&
                             mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(mainConfigureForm.뼳뼒.뼔);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼢()) &&
                             mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뼾()) &&
                             mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뻽()) &&
                             mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼅()) &&
                             mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뼻)
                    {
                        // Second pass. The same apps are tested again with a different second flag
                        // on each 뼳 object, for example 뼥뼻 instead of 뼥뽒. Any app that passes in
                        // the first pass wins over every app in this pass, wherever it sits in the
                        // list.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) &&
                             mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뻪)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽅()) &&
                             mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽕)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼠()) &&
                             mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻡)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻷()) &&
                             mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽇)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻱()) &&
                             mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽜)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼃()) &&
                             mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뼸)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼯()) &&
                             mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뽉)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽉()) &&
                             mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뻻)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽝()) &&
                             mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼄()) &&
                             mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뽎)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼔()) &&
                             mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뼃)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼑()) &&
                             mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뼦)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻮()) &&
                             mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뼡)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽇()) &&
                             mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽠)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼴()) &&
                             mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼖)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼎()) &&
                             mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼊)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻲()) &&
                             mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뽇)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(mainConfigureForm.뼳뼒.뼔);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼢()) &&
                             mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뽟)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뼾()) &&
                             mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뼞)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뻽()) &&
                             mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뽚)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                    }
                    else
                    {
                        // Neither pass matched, so the light gets 뽓뼉.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(뽓뼉);
                    }

                }
            }
            // The display value is chosen by the same two outer conditions as the lights. It does
            // not look at any light's 뼓뻡, so it can take the value of an app that no attached
            // light lists.
            if (뽓뻡 && 뽓뻥
            )
            {
                // As with the lights, 뽓뻢 makes the display show 뽓뼉 and skips every app entry.
                if (뽓뻢
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = 뽓뼉;
                }
                else

                if (mainConfigureForm.뼳뽂.뼬뽙 &&
                    mainConfigureForm.뼳뽂.뼬뽖
                )
                {
                    // The display tests 뼳뽂, 뼳뼦, 뼳뼈, 뼳뼻, 뼳뽗, 뼳뽁 and 뼳뼒 before 뼳뻻. The lights use a
                    // different order. In the worked case above, if 뼳뽂.뼬뽙 and 뼳뽂.뼬뽖 are also true,
                    // the light gets 뼳뼨.뽂뻬 but the display gets 뼳뽂.뼬뽛. Change both orders together
                    // if they are meant to agree.
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뽂.뼬뽛;
                }
                else

                if (mainConfigureForm.뼳뼦.뽒뼾 &&
                    mainConfigureForm.뼳뼦.뽒뻢
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼦.뽒뼚;
                }
                else

                if (mainConfigureForm.뼳뼈.뻽뼚 &&
                            mainConfigureForm.뼳뼈.뻽뻼
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼈.뻽뻣;
                }
                else

                if (mainConfigureForm.뼳뼻.뼞뼔 &&
                            mainConfigureForm.뼳뼻.뼬뽂
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼻.뼬뼭;
                }
                else

                if (mainConfigureForm.뼳뽗.뼥뼑 &&
                            mainConfigureForm.뼳뽗.뼤뽗
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뽗.뼤뼦;
                }
                else

                if (mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뽁.뻽뽚;
                }
                else

                if (mainConfigureForm.뼳뼒.뼶 &&
                            mainConfigureForm.뼳뼒.뻮
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼒.뼔;
                }
                else


                if (mainConfigureForm.뼳뻻.뼙뽈 &&
                        mainConfigureForm.뼳뻻.뼥뽒
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뻻.뼥뼬;
                }
                else

                if (mainConfigureForm.뼳뼨.뽂뼒 &&
                    mainConfigureForm.뼳뼨.뽂뼹
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼨.뽂뻬;
                }
                else

                if (mainConfigureForm.뼳뽚.뻽뼕 &&
                    mainConfigureForm.뼳뽚.뼆뽒
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뽚.뼆뼞;
                }
                else

                if (mainConfigureForm.뼳뼌.뻶뼮 &&
                        mainConfigureForm.뼳뼌.뻾뻶
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼌.뻾뼆;
                }
                else

                if (mainConfigureForm.뼳뻢.뼀뻢 &&
                        mainConfigureForm.뼳뻢.뼀뽌
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뻢.뼀뼷;
                }
                else

                if (mainConfigureForm.뼳뼪.뼭뻾 &&
                        mainConfigureForm.뼳뼪.뼭뽠
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼪.뼭뻲;
                }
                else

                if (mainConfigureForm.뼳뻥.뻡뼘 &&
                            mainConfigureForm.뼳뻥.뻡뽏
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뻥.뻡뽔;
                }
                else

                if (mainConfigureForm.뼳뽞.뽒뼱 &&
                        mainConfigureForm.뼳뽞.뽒뻷
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뽞.뽒뽅;
                }
                else

                if (mainConfigureForm.뼳뼼.뽕뼢 &&
                    mainConfigureForm.뼳뼼.뽂뽕
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼼.뽂뼭;
                }
                else

                if (mainConfigureForm.뼳뼡.뽕뼻 &&
                    mainConfigureForm.뼳뼡.뽕뼲
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼡.뽕뽋;
                }
                else

                if (mainConfigureForm.뼳뼖.뻡뻴 &&
                        mainConfigureForm.뼳뼖.뼽뻤
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼖.뼽뼟;
                }
                else


                if (mainConfigureForm.뼳뼩.뻾뼻 &&
                        mainConfigureForm.뼳뼩.뻾뼛
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼩.뻾뼟;
                }
                else

                if (mainConfigureForm.뼳뼸.뼙뻵 &&
                    mainConfigureForm.뼳뼸.뼙뽄
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼸.뼙뼜;
                }
                else

                if (mainConfigureForm.뼳뼚.뻶뼻 &&
                    mainConfigureForm.뼳뼚.뻶뼨
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼚.뻶뽁;
                }
                else
                {
                    // No app entry matched, so the display gets 뽓뼉.
                    mainConfigureForm.뼳뼉.뼆뼰 = 뽓뼉;
                }
            }
            else if (뽓뻡 && !뽓뻥 && !뽓뼉.Equals(a.eg.뼆뼆()))
            {
                // Same rule as the third light branch. This part is reached only when 뽓뻥 is false
                // and 뽓뼉 is not a.eg.뼆뼆(). In any other case 뼆뼰 keeps whatever value it held
                // before this call.
                if (뽓뻢
                )
                {
                    // 뽓뻢 overrides every app entry here as well.
                    mainConfigureForm.뼳뼉.뼆뼰 = 뽓뼉;
                }
                else

                if (mainConfigureForm.뼳뽂.뼬뽙 &&
                    mainConfigureForm.뼳뽂.뼬뽖
                )
                {
                    // First pass. It uses the same second flags as the 뽓뻥 display chain above and
                    // follows the same display order.
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뽂.뼬뽛;
                }
                else

                if (mainConfigureForm.뼳뼦.뽒뼾 &&
                            mainConfigureForm.뼳뼦.뽒뻢
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼦.뽒뼚;
                }
                else

                if (mainConfigureForm.뼳뼈.뻽뼚 &&
                        mainConfigureForm.뼳뼈.뻽뻼
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼈.뻽뻣;
                }
                else

                if (mainConfigureForm.뼳뼻.뼞뼔 &&
                            mainConfigureForm.뼳뼻.뼬뽂
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼻.뼬뼭;
                }
                else

                if (mainConfigureForm.뼳뽗.뼥뼑 &&
                            mainConfigureForm.뼳뽗.뼤뽗
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뽗.뼤뼦;
                }
                else

                if (mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뽁.뻽뽚;
                }
                else

                if (mainConfigureForm.뼳뼒.뼶 &&
                            mainConfigureForm.뼳뼒.뻮
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼒.뼔;
                }
                else


                if (mainConfigureForm.뼳뻻.뼙뽈 &&
                        mainConfigureForm.뼳뻻.뼥뽒
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뻻.뼥뼬;
                }
                else

                if (mainConfigureForm.뼳뼨.뽂뼒 &&
                    mainConfigureForm.뼳뼨.뽂뼹
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼨.뽂뻬;
                }
                else

                if (mainConfigureForm.뼳뽚.뻽뼕 &&
                    mainConfigureForm.뼳뽚.뼆뽒
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뽚.뼆뼞;
                }
                else

                if (mainConfigureForm.뼳뼌.뻶뼮 &&
                        mainConfigureForm.뼳뼌.뻾뻶
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼌.뻾뼆;
                }
                else

                if (mainConfigureForm.뼳뻢.뼀뻢 &&
                        mainConfigureForm.뼳뻢.뼀뽌
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뻢.뼀뼷;
                }
                else

                if (mainConfigureForm.뼳뼪.뼭뻾 &&
                        mainConfigureForm.뼳뼪.뼭뽠
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼪.뼭뻲;
                }
                else

                if (mainConfigureForm.뼳뻥.뻡뼘 &&
                            mainConfigureForm.뼳뻥.뻡뽏
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뻥.뻡뽔;
                }
                else

                if (mainConfigureForm.뼳뽞.뽒뼱 &&
                        mainConfigureForm.뼳뽞.뽒뻷
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뽞.뽒뽅;
                }
                else

                if (mainConfigureForm.뼳뼼.뽕뼢 &&
                    mainConfigureForm.뼳뼼.뽂뽕
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼼.뽂뼭;
                }
                else

                if (mainConfigureForm.뼳뼡.뽕뼻 &&
                    mainConfigureForm.뼳뼡.뽕뼲
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼡.뽕뽋;
                }
                else

                if (mainConfigureForm.뼳뼖.뻡뻴 &&
                        mainConfigureForm.뼳뼖.뼽뻤
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼖.뼽뼟;
                }
                else

                if (mainConfigureForm.뼳뼩.뻾뼻 &&
                        mainConfigureForm.뼳뼩.뻾뼛
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼩.뻾뼟;
                }
                else

                if (mainConfigureForm.뼳뼸.뼙뻵 &&
                    mainConfigureForm.뼳뼸.뼙뽄
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼸.뼙뼜;
                }
                else

                if (mainConfigureForm.뼳뼚.뻶뼻 &&
                    mainConfigureForm.뼳뼚.뻶뼨
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼚.뻶뽁;
                }
                else

                if (mainConfigureForm.뼳뽂.뼬뽙 &&
                    mainConfigureForm.뼳뽂.뼬뼃
                )
                {
                    // Second pass. It uses the alternate second flags and is reached only if no
                    // app passed the first pass. Within this pass the display order is kept,
                    // starting again with 뼳뽂.
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뽂.뼬뽛;
                }
                else

                if (mainConfigureForm.뼳뼦.뽒뼾 &&
                            mainConfigureForm.뼳뼦.뽒뼡
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼦.뽒뼚;
                }
                else

                if (mainConfigureForm.뼳뼈.뻽뼚 &&
                        mainConfigureForm.뼳뼈.뻽뽟
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼈.뻽뻣;
                }
                else

                if (mainConfigureForm.뼳뼻.뼞뼔 &&
                            mainConfigureForm.뼳뼻.뼬뼦
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼻.뼬뼭;
                }
                else

                if (mainConfigureForm.뼳뽗.뼥뼑 &&
                            mainConfigureForm.뼳뽗.뼤뽠
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뽗.뼤뼦;
                }
                else

                if (mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼖
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뽁.뻽뽚;
                }
                else

                if (mainConfigureForm.뼳뼒.뼶 &&
                            mainConfigureForm.뼳뼒.뽇
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼒.뼔;
                }
                else


                if (mainConfigureForm.뼳뻻.뼙뽈 &&
                        mainConfigureForm.뼳뻻.뼥뼻
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뻻.뼥뼬;
                }
                else

                if (mainConfigureForm.뼳뼨.뽂뼒 &&
                    mainConfigureForm.뼳뼨.뽂뻪
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼨.뽂뻬;
                }
                else

                if (mainConfigureForm.뼳뽚.뻽뼕 &&
                    mainConfigureForm.뼳뽚.뼆뽕
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뽚.뼆뼞;
                }
                else

                if (mainConfigureForm.뼳뼌.뻶뼮 &&
                        mainConfigureForm.뼳뼌.뻾뻡
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼌.뻾뼆;
                }
                else

                if (mainConfigureForm.뼳뻢.뼀뻢 &&
                        mainConfigureForm.뼳뻢.뼀뽇
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뻢.뼀뼷;
                }
                else

                if (mainConfigureForm.뼳뼪.뼭뻾 &&
                        mainConfigureForm.뼳뼪.뼭뽜
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼪.뼭뻲;
                }
                else

                if (mainConfigureForm.뼳뻥.뻡뼘 &&
                            mainConfigureForm.뼳뻥.뻡뼸
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뻥.뻡뽔;
                }
                else

                if (mainConfigureForm.뼳뽞.뽒뼱 &&
                        mainConfigureForm.뼳뽞.뽒뽉
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뽞.뽒뽅;
                }
                else

                if (mainConfigureForm.뼳뼼.뽕뼢 &&
                    mainConfigureForm.뼳뼼.뽂뻻
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼼.뽂뼭;
                }
                else

                if (mainConfigureForm.뼳뼡.뽕뼻 &&
                    mainConfigureForm.뼳뼡.뽕뻤
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼡.뽕뽋;
                }
                else

                if (mainConfigureForm.뼳뼖.뻡뻴 &&
                        mainConfigureForm.뼳뼖.뼽뽎
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼖.뼽뼟;
                }
                else

                if (mainConfigureForm.뼳뼩.뻾뼻 &&
                        mainConfigureForm.뼳뼩.뻾뼊
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼩.뻾뼟;
                }
                else

                if (mainConfigureForm.뼳뼸.뼙뻵 &&
                    mainConfigureForm.뼳뼸.뼙뼞
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼸.뼙뼜;
                }
                else

                if (mainConfigureForm.뼳뼚.뻶뼻 &&
                    mainConfigureForm.뼳뼚.뻶뽚
                )
                {
                    mainConfigureForm.뼳뼉.뼆뼰 =
                        mainConfigureForm.뼳뼚.뻶뽁;
                }
                else
                {
                    // Neither pass matched, so the display gets 뽓뼉.
                    mainConfigureForm.뼳뼉.뼆뼰 = 뽓뼉;
                }
            }

            // This runs after both display branches, even when neither of them assigned 뼆뼰. In
            // that case 뼆() is called with the value left over from an earlier call. It is skipped
            // entirely while 뼆뼧 is false.
            if (mainConfigureForm.뼳뼉.뼆뼧)
            {
                mainConfigureForm.뼳뼉.뼆();
            }
        }
    }
}
