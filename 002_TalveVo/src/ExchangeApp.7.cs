namespace TalveVo
{
    public partial class ExchangeApp
    {
        /// <summary>
        /// Chooses the value shown on one device and sends it there. An exact match on the device's
        /// 뼓뻡 takes the plain 뼤뼦 path. Otherwise the first enabled override whose token 뼓뻡 contains
        /// wins, and 뼤뼦 is the fallback. Nothing is sent, and 뼓뽘 stays as it was, when 뼥뼑 is false,
        /// when 뼓뻡 lacks the a.eg.뻽뽇() token, or when 뼤뽠 is false and 뼤뼦 equals a.eg.뼆뼆().
        /// </summary>
        internal void ApplyStatusToDevice(int deviceIndex)
        {
            // A negative index is the only bound checked here. It returns before any device is
            // read, so callers can pass a negative index to skip the update.
            if (deviceIndex < 0)
            {
                return;
            }
            // Every branch below reads the same entry, so the index is fixed once for the whole
            // method.
            int index = deviceIndex;
            // This uses Equals, not Contains. When 뼓뻡 holds exactly this one token, no override is
            // looked at and 뼤뼦 goes straight to the device. The Contains branches below only see
            // values that hold this token plus something more. 뼥뼑 is set only by OnSignedIn, so
            // before sign-in this and every other branch is skipped.
            if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Equals(a.eg.뻽뽇()) && 뼥뼑)
            {
                // Each path that sends a value sets 뼓뽘 to true before the device call, and then
                // returns at once. Only one value is ever sent per call.
                mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[index].뽘(뼤뼦);
                return;
            }
            // This branch requires 뼤뽠 to be true. The else branch handles the false case and adds
            // one extra rule: 뼤뼦 must not equal a.eg.뼆뼆().
            if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽇()) && 뼥뼑 && 뼤뽠)
            {
                // When 뼤뽗 is true, 뼤뼦 takes priority over every platform override listed below.
                if (뼤뽗)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뽘(뼤뼦);
                    return;
                }
                // Each override needs three things: its token inside 뼓뻡, plus both flags on its
                // own settings object. The checks run in a fixed order and the first match wins.
                // For example, if both the 뼳뽂 check and the 뼳뻻 check hold, 뻧 is called with 뼬뽛 and
                // 뼳뻻 is never reached. Reordering these blocks changes which source a device
                // shows.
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
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼽(mainConfigureForm.뼳뼦.뽒뼚);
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
                // No override matched, or none is enabled, so the device falls back to the value
                // in 뼤뼦.
                mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[index].뽘(뼤뼦);
            }
            else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽇()) && 뼥뼑 && !뼤뽠 && !뼤뼦.Equals(a.eg.뼆뼆()))
            {
                // Reached only when 뼤뽠 is false and 뼤뼦 differs from a.eg.뼆뼆(). If 뼤뼦 equals
                // a.eg.뼆뼆(), neither branch runs and the device is left unchanged. The 뼤뽗 check
                // again comes before all overrides.
                if (뼤뽗)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뽘(뼤뼦);
                    return;
                }
                // This first pass repeats the list in the branch above, in the same order and with
                // the same second flags. Any change to the order or the conditions must be made in
                // both branches, or the two cases will pick different sources for the same
                // settings.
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
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼽(mainConfigureForm.뼳뼦.뽒뼚);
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
                // This second pass uses the same tokens and first flags, but a different second
                // flag on each settings object. It is reached only when nothing in the first pass
                // matched. So for every source, the first-pass flag outranks this one. For
                // example, a device whose 뼓뻡 contains the a.eg.뻽뼅() token, with 뼳뻻.뼙뽈 and 뼳뻻.뼥뼻
                // true but 뼳뻻.뼥뽒 false, gets 뼙 with 뼥뼬 at the 뼳뻻 check below. That holds only if
                // no first-pass entry and no earlier second-pass entry matched first.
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
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뼡)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼽(mainConfigureForm.뼳뼦.뽒뼚);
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
                // Reached when neither pass matched, so 뼤뼦 is sent just as in the branch above.
                mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[index].뽘(뼤뼦);
            }
        }

        /// <summary>
        /// Runs once sign-in completes. It marks the session signed in, unlocks the setup controls,
        /// and starts the update cycle.
        /// </summary>
        internal void OnSignedIn()
        {
            // Set first: ApplyStatusToDevice sends nothing while 뼥뼑 is false. The work below may
            // trigger device updates, and those would be skipped if this came later.
            뼥뼑 = true;
            // 뼾 runs only when 뼤뼿 is false. When 뼤뼿 is already true, that step is left out.
            if (!뼤뼿)
            {
                this.뼾();
            }
            // The controls are enabled, and 뼤 and 뽐 run, only when 뼳뼳 is above zero. At zero or
            // below, all of them stay as they were.
            if (mainConfigureForm.뼳뼳 > 0)
            {
                mainConfigureForm.뻵뻬.Enabled = true;
                mainConfigureForm.뻵뼹.Enabled = true;
                mainConfigureForm.뻵뻪.Enabled = true;
                뼤뼍.Enabled = true;
                뼤뽘.Enabled = true;
                mainConfigureForm.뻵뻫.Enabled = true;
                mainConfigureForm.뻵뻴.Enabled = true;
                // 뼤 and 뽐 run after the controls are enabled, so they see those controls in their
                // enabled state.
                뼤();
                뽐();
            }
            // This is outside the 뼳뼳 check, so 뻵뻽 starts even when the setup controls stay
            // disabled.
            mainConfigureForm.뻵뻽.Start();
        }
    }
}
