using System;
using TalveVo.뽅;
using TalveVo.뽉;
using TalveVo.뻽;
using TalveVo.뽝;

namespace TalveVo
{
    public partial class RingCentralApp
    {
        /// <summary>
        /// Both fields are refreshed from separate calls to a.eg.뼾(), and this happens before 뽁()
        /// runs, so 뽁() sees the new values.
        /// </summary>
        internal void 뻵()
        {
            // 뼬뻻 and 뼬뼨 are assigned from two calls rather than one shared result; keep both
            // assignments if one of them is changed.
            뼬뻻 = a.eg.뼾();
            뼬뼨 = a.eg.뼾();
            뽁();
        }
        /// <summary>
        /// Decides what the device at deviceIndex in mainConfigureForm.aoLorrenexDevices shows. The
        /// first matching rule wins. Whenever a rule matches, 뼓뽘 is set to true before the display
        /// call. If none of the three top-level rules match, the device is left untouched,
        /// including its 뼓뽘 flag.
        /// </summary>
        internal void 뼾(int deviceIndex)
        {
            // A negative index leaves every device unchanged. Only the lower bound is checked
            // here, so the caller must pass an index that lies inside aoLorrenexDevices.
            if (deviceIndex < 0)
            {
                return;
            }
            int index = deviceIndex;
            // An exact match of 뼓뻡 with a.eg.뻽뼑() is tested before the Contains checks below.
            // Because an exact match also satisfies Contains, such a device never reaches the
            // per-app chains. With 뼞뼔 set, it always shows this phone's own status 뼬뼭, whatever 뼬뼦
            // or the other apps report.
            if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Equals(a.eg.뻽뼑()) && 뼞뼔)
            {
                // 뼓뽘 is set before the display call in every branch, so it is already true while
                // that call runs.
                mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[index].뼍(뼬뼭);
                // This return stops the Contains rules below from overriding the exact-match
                // result.
                return;
            }
            // This rule applies when 뼓뻡 contains a.eg.뻽뼑(), 뼞뼔 holds and 뼬뼦 holds. The block
            // always ends in a return. It picks either this phone's own status or the status of
            // the first enabled app listed in 뼓뻡, falling back to 뼬뼭.
            if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼑()) && 뼞뼔 && 뼬뼦)
            {
                // While 뼬뽂 is true, this phone's status outranks every other app listed in 뼓뻡.
                if (뼬뽂)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼍(뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                {
                    // Each app branch requires three things: the device's 뼓뻡 must name the app key
                    // from a.eg, and both flags on that app's object in mainConfigureForm must be
                    // true. The branch then passes that app's own status value to the device
                    // method for that app. Branches are tested in a fixed order, so when several
                    // apps qualify, the one earliest in this chain wins. Keep the key, the flags,
                    // the status value and the device method for one app matched together when
                    // adding or reordering branches.
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼤(mainConfigureForm.뼳뼒.뼔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                }
                else
                {
                    // This fallback runs when no listed app has both flags set. The device then
                    // shows this phone's own status, so a device that passes the outer test always
                    // receives a status.
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼍(뼬뼭);
                }
                // Returning here keeps the !뼬뼦 rule below from ever applying to the same call.
                return;
            }
            // This rule applies when 뼓뻡 contains a.eg.뻽뼑(), 뼞뼔 holds, 뼬뼦 is false, and 뼬뼭 is not
            // equal to a.eg.뼆뼆(). When 뼬뼭 equals a.eg.뼆뼆() with 뼬뼦 false, no rule matches and the
            // device keeps its previous state.
            if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼑()) && 뼞뼔 && !뼬뼦 && !뼬뼭.Equals(a.eg.뼆뼆()))
            {
                // As in the block above, 뼬뽂 gives this phone's status priority over every other
                // app.
                if (뼬뽂)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼍(뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                {
                    // The first pass over the apps uses the same pair of flags as the 뼬뼦 block.
                    // For example, 뼳뽂 needs 뼬뽙 and 뼬뽖 here.
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼤(mainConfigureForm.뼳뼒.뼔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뼃)
                {
                    // A second pass over the same apps, in the same order, swaps the second flag
                    // of each pair. For 뼳뽂, 뼬뼃 replaces 뼬뽖, and for 뼳뼦, 뽒뼡 replaces 뽒뻢. Every app
                    // that qualifies in the first pass therefore outranks any app that qualifies
                    // only in this pass, even if that app comes earlier in the list. If an app's
                    // first-pass pair is true, the app is taken in the first pass and never
                    // reaches this one.
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뼡)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뼻)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뻪)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽕)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻡)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽇)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽜)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뼸)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뽉)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뻻)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뽎)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼊)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뼞)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뽚)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽠)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼖)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻥)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뽇)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼤(mainConfigureForm.뼳뼒.뼔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뽟)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                }
                else
                {
                    // This fallback runs when no app qualifies in either pass. The device then
                    // shows this phone's own status 뼬뼭, just as in the 뼬뼦 block.
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼍(뼬뼭);
                }
            }
        }
    }
}
