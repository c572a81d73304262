using System;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class SkypeForHomeApp
    {
        /// <summary>
        /// Picks one output for the device at deviceIndex and applies it. The first matching rule
        /// wins and the method returns at once, so the order of the checks below sets priority.
        /// Every rule that fires sets 뼓뽘 to true before it calls the output method. A negative
        /// index is ignored. An index at or past the end of aoLorrenexDevices is not checked here
        /// and throws IndexOutOfRangeException.
        /// </summary>
        internal void 뼾(int deviceIndex)
        {
            // A negative index means there is no device, so the method leaves every device
            // unchanged.
            if (deviceIndex < 0)
            {
                return;
            }
            int index = deviceIndex;
            // An exact match on 뼓뻡 comes before the Contains checks below. A device whose value is
            // exactly a.eg.뻽뻮() always follows 뽒뼚 directly while 뽒뼾 is set, and the per-app rules
            // are never tried for it.
            if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Equals(a.eg.뻽뻮()) && 뽒뼾)
            {
                mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[index].뼽(뽒뼚);
                return;
            }
            // This branch runs only when 뽒뼡 is set. The branch at 163 covers the case where 뽒뼡 is
            // clear. If none of the three outer conditions hold, the device is left as it is and
            // 뼓뽘 is not touched.
            if ((mainConfigureForm.aoLorrenexDevices[index]).뼓뻡.Contains(a.eg.뻽뻮()) && 뽒뼾 && 뽒뼡)
            {
                // When 뽒뻢 is set it overrides every per-app rule, and the device follows 뽒뼚.
                if (뽒뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼽(뽒뼚);
                    return;
                }
                // Each per-app rule needs three things: 뼓뻡 contains that app's key, and both of
                // that app's flags on mainConfigureForm are set. It then calls the device method
                // that belongs to that app with the app's stored value. If 뼓뻡 contains several
                // keys, only the first rule listed is used, so moving a block changes which app
                // wins.
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼤(mainConfigureForm.뼳뼒.뼔);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                    return;
                }
                // No per-app rule matched, so the device falls back to 뽒뼚. This keeps every device
                // in this branch assigned and marked with 뼓뽘.
                mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[index].뼽(뽒뼚);
                return;
            }
            // This branch applies when 뽒뼡 is clear and 뽒뼚 is anything other than a.eg.뼆뼆(). When
            // 뽒뼚 equals a.eg.뼆뼆(), nothing is changed here.
            if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻮()) && 뽒뼾 && !뽒뼡 && !뽒뼚.Equals(a.eg.뼆뼆()))
            {
                // As in the branch above, 뽒뻢 wins over every per-app rule.
                if (뽒뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼽(뽒뼚);
                    return;
                }
                // The first pass uses the same app rules and order as the branch at 25, with the
                // same second flag for each app.
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼤(mainConfigureForm.뼳뼒.뼔);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                    return;
                }
                // The second pass repeats the same app keys in the same order, but it tests a
                // different second flag for each app, such as 뼬뼃 in place of 뼬뽖. An app is picked
                // here only when no app matched in the first pass. For example, if 뼓뻡 holds the
                // keys from a.eg.뻽뼔() and a.eg.뻽뼅(), and only 뼳뻻's first-pass flags are set, 뼙 is
                // called in the first pass, even if 뼳뽂 would match in this pass.
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뼃)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뼻)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뻪)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽕)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻡)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽇)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽜)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뼸)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뽉)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뻻)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뽎)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼊)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뼦)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽠)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼖)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻥)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뽇)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼤(mainConfigureForm.뼳뼒.뼔);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뽟)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뼞)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뽚)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                    return;
                }
                // Neither pass matched, so the device falls back to 뽒뼚, the same as at 159.
                mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[index].뼽(뽒뼚);
            }
        }

        /// <summary>
        /// Runs when the calling app comes up. It hooks up the add-in and, when 뼳뼳 is positive,
        /// switches on the related controls.
        /// </summary>
        internal void 뻧()
        {
            // This is set before anything else. 뼾(int) tests 뽒뼾 in each of its branches, so device
            // updates made from this point on can use the app rules.
            뽒뼾 = true;
            // 뼾() is called only while 뽒뼏 is clear.
            if (!뽒뼏)
            {
                뼾();
            }
            // Any exception from the add-in calls or from starting 뻿뻬 is swallowed. The steps
            // after a failing call are skipped, but the control switching below still runs.
            try
            {
                mainConfigureForm.skypeAddIn.뼾();
                // Waits 2000 ms between the two add-in calls. This blocks the calling thread for
                // the whole wait, and if that is the UI thread, the form does not respond during
                // it. The order matters: 뼾 on the add-in, then the wait, then 뼆, then 뻿뻬.Start.
                System.Threading.Thread.Sleep(2000);
                mainConfigureForm.skypeAddIn.뼆();
                mainConfigureForm.뻿뻬.Start();
            }
            catch (Exception)
            {
            }
            // The controls are switched on only when 뼳뼳 is above zero. At zero or below, they keep
            // their current Enabled state and 뻽() and 뻶() are not called.
            if (mainConfigureForm.뼳뼳 > 0)
            {
                mainConfigureForm.뻵뻸.Enabled = true;
                mainConfigureForm.뻵뽈.Enabled = true;
                mainConfigureForm.뻵뼂.Enabled = true;
                뽒뼪.Enabled = true;
                뽒뼼.Enabled = true;
                mainConfigureForm.뻵뻮.Enabled = true;
                mainConfigureForm.뻵뼕.Enabled = true;
                // 뻽() and 뻶() run only after all seven controls have been enabled.
                뻽();
                뻶();
            }
        }
    }
}
