namespace TalveVo
{
    public partial class SkypeForHomeApp
    {
        /// <summary>
        /// Picks what the device at index 뽒뻰 shows. At most one of three branches runs, tested in
        /// this order: 뼓뻡 equal to a.eg.뻽뻮(), then 뼓뻡 containing it with 뽒뼡 true, then 뼓뻡
        /// containing it with 뽒뼡 false. If none applies, the device is left as it was, including
        /// its 뼓뽘 flag. Every path that changes the device sets 뼓뽘 to true before calling the
        /// setter.
        /// </summary>
        internal void UpdateDeviceStatus()
        {
            // Negative values return here before they can be used as an array index, and the
            // method then changes nothing.
            if (뽒뻰 < 0)
                return;
            // The field is read once, so every lookup below in this call addresses the same device
            // entry.
            var deviceIndex = 뽒뻰;
            // Equality is tested before the contains-branches below. A 뼓뻡 that is exactly
            // a.eg.뻽뻮() lands here and shows 뽒뼚 directly, whatever 뽒뼡 holds. Moving this test
            // after them would send that case through the priority chains instead. 뽒뼾 is required
            // here and in both later branches, so with 뽒뼾 false nothing runs.
            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Equals(a.eg.뻽뻮()) && 뽒뼾)
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                // This is the same call the fallbacks below make, so an exact match shows what a
                // contains-match with no qualifying app would show.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(뽒뼚);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻮()) && 뽒뼾 && 뽒뼡)
            {
                // When 뽒뻢 holds, 뽒뼚 wins over every other app listed in 뼓뻡, whatever their flags.
                if (뽒뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(뽒뼚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                {
                    // The chain below is a priority list. The first entry whose token appears in
                    // 뼓뻡 and whose two flags both hold is shown, and the later entries are not
                    // checked. Tokens absent from 뼓뻡 never qualify, whatever their flags. Example:
                    // 뼓뻡 holds a.eg.뻽뻮() and a.eg.뻽뼅(), 뽒뻢 is false, a flag of 뼳뽂 fails, and 뼳뻻.뼙뽈
                    // and 뼳뻻.뼥뽒 are both true, so the device gets 뼙(뼳뻻.뼥뼬). The same order is
                    // repeated in the next branch, and reordering one list without the other makes
                    // the two branches rank apps differently.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(mainConfigureForm.뼳뼒.뼔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                }
                else
                {
                    // Reached when no listed app qualifies. This includes an app whose token is in
                    // 뼓뻡 and whose first flag holds but whose second flag is false. This branch
                    // never tries the alternative second flags used in the branch below.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(뽒뼚);
                }
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻮()) && 뽒뼾 && !뽒뼡 && !뽒뼚.Equals(a.eg.뼆뼆()))
            {
                // Entered only with 뽒뼡 false and 뽒뼚 different from a.eg.뼆뼆(). When 뽒뼚 equals it,
                // no branch applies and the device keeps its previous state. Inside, 뽒뻢 again
                // takes precedence over every other app.
                if (뽒뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(뽒뼚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                {
                    // First pass: same order and same flag pairs as the chain in the branch above.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(mainConfigureForm.뼳뼒.뼔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뼃)
                {
                    // Second pass over the same apps in the same order. Each app's first flag is
                    // paired with a different second flag here, for example 뼬뼃 in place of 뼬뽖 for
                    // 뼳뽂. It runs only after every first-pass test has failed. So an app that
                    // qualifies in the first pass outranks one that comes earlier in the order but
                    // qualifies only here. Example: 뼳뽂.뼬뽙 is true, 뼬뽖 false and 뼬뼃 true, and no
                    // app qualifies in the first pass; 뻧(뼳뽂.뼬뽛) is then called here. That is the
                    // same value the first pass would have passed.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뼻)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뻪)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽕)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻡)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽇)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽜)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뼸)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뽉)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뻻)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뽎)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼊)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뼦)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽠)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼖)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻥)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뽇)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(mainConfigureForm.뼳뼒.뼔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뽟)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뼞)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뽚)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                }
                else
                {
                    // Falls back to 뽒뼚 when neither pass finds an app whose token is in 뼓뻡 and
                    // whose flags hold.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(뽒뼚);
                }
            }
        }
    }
}
