using System;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class FlowApp
    {
        /// <summary>
        /// Chooses and applies one status to the selected device. Exactly one branch runs per call,
        /// and whichever branch applies always sets 뼓뽘 to true before it calls the device's apply
        /// method. If no top-level condition matches, the method changes nothing.
        /// </summary>
        internal void UpdateDeviceStatus()
        {
            // A negative 뻾뼉 means no device is selected. Returning here is what keeps the indexer
            // below from throwing for an index of minus one.
            if (뻾뼉 < 0) return;
            // The index is copied once, so every access in this call uses the same device even if
            // 뻾뼉 changes during the call.
            int n = 뻾뼉;

            // This is an exact match, so a device configured with only the 뻽뼎 entry gets 뻾뼟
            // applied directly, and no per-app lookup is done. This check must stay ahead of the
            // Contains branches. A device whose 뼓뻡 equals the 뻽뼎 value also contains it, so if
            // this test moved below them, those devices would be sent into app matching.
            if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Equals(a.eg.뻽뼎()) && 뻾뼻)
            {
                mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                // Applies the status held in 뻾뼟 through the generic 뻡 method rather than through
                // one of the per-app methods.
                mainConfigureForm.aoLorrenexDevices[n].뻡(뻾뼟);
            }
            else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼎()) && 뻾뼻 && 뻾뼊)
            {
                // When 뻾뼛 is set, 뻾뼟 wins over every per-app status, even if an enabled app
                // matches the device's configuration.
                if (뻾뼛)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻡(뻾뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    // Each per-app branch passes that app's own stored value to a device method
                    // that belongs to the app. Keep the settings object, the flags and the method
                    // paired when editing any one of them.
                    mainConfigureForm.aoLorrenexDevices[n].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼤(mainConfigureForm.뼳뼒.뼔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                }
                else
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻡(뻾뼟);
                }
            }
            else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼎()) && 뻾뼻 && !뻾뼊 && !뻾뼟.Equals(a.eg.뼆뼆()))
            {
                // When 뻾뼛 is set, 뻾뼟 overrides app matching here as well.
                if (뻾뼛)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻡(뻾뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼤(mainConfigureForm.뼳뼒.뼔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                }

                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뼻)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뻪)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽕)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻡)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽇)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽜)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뼸)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뽉)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뻻)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뽎)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뼃)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뼦)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뼡)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽠)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼖)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻥)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뽇)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼤(mainConfigureForm.뼳뼒.뼔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뽟)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뼞)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뽚)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                }

                else
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻡(뻾뼟);
                }
            }

        }
    }
}
