using System;
using System.Linq;

namespace TalveVo
{
    public partial class PhubApp
    {
        // 전달 받은 App idx정보로 상태 전달하도록 한다~
        internal void LorrenexPhubSetting()
        {
            // A negative index means no light is selected, so the method returns before touching
            // aoLorrenexDevices. A non-negative index is not range-checked here, so it must
            // already be valid for aoLorrenexDevices.
            if (뻶뽈 < 0) return;

            // The index is copied once so every branch below works on the same light, even if 뻶뽈
            // changes while this runs.
            int idx = 뻶뽈;
            // The exact Equals test comes first on purpose. A light whose 뼓뻡 is exactly a.eg.뻽뼠()
            // would also pass the Contains tests below, but it always gets the raw status and
            // never an app's state. If this check moved below them, that light would be handled by
            // the app chains instead. If 뻶뼮 is false, none of the three outer branches match, so
            // nothing is sent and 뼓뽘 keeps its old value.
            if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Equals(a.eg.뻽뼠()) && 뻶뼮)
            {
                // Every path that sends something sets 뼓뽘 to true first, before the call on the
                // light. A change to this method should keep that order on every path.
                mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                // The raw status 뻾뼆 is passed through unchanged.
                mainConfigureForm.aoLorrenexDevices[idx].뽄(뻾뼆);
            }
            else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뼠()) && 뻶뼮 && 뻾뻡)
            {
                // This branch requires 뻾뻡. When 뻾뻶 is also set, it overrides every app below and
                // the raw status is sent, the same as for an exact match.
                if (뻾뻶)
                {
                    // Here 뼓뻡 only contains a.eg.뻽뼠(), so it may also list app tokens. 뻾뻶 still
                    // takes precedence over all of them.
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뽄(뻾뼆);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
                {
                    // Each test in this chain needs three things: 뼓뻡 must contain that app's
                    // token, and both of that app's flags on mainConfigureForm must be true. Only
                    // the first match in this fixed order is used. So when a light lists several
                    // apps that are all ready, the one tested earlier wins. Reordering these
                    // blocks changes which app a light shows.
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    // The app's current value is sent through that app's own method on the light,
                    // not through 뽄. Each app block pairs its token, its two flags, its value
                    // field and its method, and those four must stay matched.
                    mainConfigureForm.aoLorrenexDevices[idx].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뼤(mainConfigureForm.뼳뼒.뼔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                }
                else
                {
                    // When no listed app has both of its flags set, the light falls back to the
                    // raw status. It is never left without an update in this branch.
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뽄(뻾뼆);
                }
            }
            else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뼠()) && 뻶뼮 && !뻾뻡 && !뻾뼆.Equals(a.eg.뼆뼆()))
            {
                // This branch is the case where 뻾뻡 is false. It is skipped entirely when 뻾뼆 equals
                // a.eg.뼆뼆(). In that case no branch applies, nothing is sent and 뼓뽘 is not
                // changed.
                if (뻾뻶)
                {
                    // 뻾뻶 overrides the apps here in the same way as in the branch above.
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뽄(뻾뼆);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
                {
                    // The first pass over the apps uses the same pairs of flags as the branch
                    // above, so a light lists apps in the same order in both branches.
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뼤(mainConfigureForm.뼳뼒.뼔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뼻)
                {
                    // This second pass is only reached when no app matched in the first pass. Each
                    // app is tested again with the same first flag but a different second flag, so
                    // the second flag alone decides between the two passes. It sends the same
                    // value field through the same method as the first pass. For example, if an
                    // app's first flag is true, its first-pass flag is false and this flag is
                    // true, then the app is shown here, but only if no earlier app in either pass
                    // matched.
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    // The order of this pass matches the order of the first pass. Keep both lists
                    // in step when an app is added or removed.
                    mainConfigureForm.aoLorrenexDevices[idx].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뻪)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽕)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼊)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뽎)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뼃)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뼦)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뼡)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽠)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼖)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻥)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽇)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽜)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뼸)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뽉)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뻻)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뽇)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뼤(mainConfigureForm.뼳뼒.뼔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뽟)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뼞)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뽚)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                }
                else
                {
                    // When neither pass finds a match, the raw status is sent, the same fallback
                    // as the branch above.
                    mainConfigureForm.aoLorrenexDevices[idx].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[idx].뽄(뻾뼆);
                }
            }
        }
    }
}
