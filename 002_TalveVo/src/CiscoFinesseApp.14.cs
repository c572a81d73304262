using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace TalveVo
{
    public partial class CiscoFinesseApp
    {
        /// <summary>
        /// Picks one call for the entry at Index and makes it, or makes none. The first branch that
        /// matches wins, and each matching path returns right after its one call. If 뻡뻴 is false,
        /// or 뼓뻡 neither equals nor contains a.eg.뻽뼄(), nothing is called and 뼓뽘 keeps its previous
        /// value.
        /// </summary>
        internal void UpdateDeviceIndicator(int deviceIndex)
        {
            
            // Only negative indexes are screened here. Callers must still pass an index inside
            // aoLorrenexDevices, because every later line reads that entry directly.
            if (deviceIndex < 0) 
            {
                return;
            }
            int Index = deviceIndex;
            // An exact match is tested before the Contains branches below. When 뼓뻡 equals
            // a.eg.뻽뼄() and 뻡뻴 is true, 뼥(뼽뼟) is always used, whatever 뼽뽎, 뼽뻤 or the per-app
            // settings hold. So the Contains branches only see values that contain a.eg.뻽뼄()
            // without being equal to it.
            if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Equals(a.eg.뻽뼄()) && 뻡뻴 == true)
            {
                // On every path that makes a call, 뼓뽘 is set to true just before it. Paths that
                // make no call leave 뼓뽘 unchanged.
                mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[Index].뼥(뼽뼟);
            }
            else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뼄()) && 뻡뻴 == true && 뼽뽎 == true)
            {
                // When 뼽뻤 is true it overrides every per-app setting below, and 뼥(뼽뼟) is used at
                // once.
                if (뼽뻤 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뼥(뼽뼟);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 == true && mainConfigureForm.뼳뽂.뼬뽖 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 == true && mainConfigureForm.뼳뼦.뽒뻢 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 == true && mainConfigureForm.뼳뻻.뼥뽒 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 == true && mainConfigureForm.뼳뼨.뽂뼹 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 == true && mainConfigureForm.뼳뽚.뼆뽒 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 == true && mainConfigureForm.뼳뼌.뻾뻶 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 == true && mainConfigureForm.뼳뻢.뼀뽌 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 == true && mainConfigureForm.뼳뼪.뼭뽠 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 == true && mainConfigureForm.뼳뻥.뻡뽏 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 == true && mainConfigureForm.뼳뽞.뽒뻷 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 == true && mainConfigureForm.뼳뼼.뽂뽕 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 == true && mainConfigureForm.뼳뼡.뽕뼲 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 == true && mainConfigureForm.뼳뼩.뻾뼛 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 == true && mainConfigureForm.뼳뼻.뼬뽂 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 == true && mainConfigureForm.뼳뽗.뼤뽗 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 == true && mainConfigureForm.뼳뽁.뻽뼒 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 == true && mainConfigureForm.뼳뻹.뽓뻢 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 == true && mainConfigureForm.뼳뼒.뻮 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뼤(mainConfigureForm.뼳뼒.뼔);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 == true && mainConfigureForm.뼳뼈.뻽뻼 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 == true && mainConfigureForm.뼳뼸.뼙뽄 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 == true && mainConfigureForm.뼳뼚.뻶뼨 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                    return;
                }

                // Reached when 뼓뻡 contains none of the app keys, or when no matching app has both
                // of its flags set. The entry then falls back to 뼥(뼽뼟), the same call the 뼽뻤
                // override uses.
                mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[Index].뼥(뼽뼟);
            }
            else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뼄()) && 뻡뻴 == true && 뼽뽎 == false && 뼽뼟.Equals(a.eg.뼆뼆()) == false)
            {
                // The steps repeat those of the 뼽뽎 branch above: the 뼽뻤 override first, then the
                // per-app checks in the same order.
                if (뼽뻤 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뼥(뼽뼟);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 == true && mainConfigureForm.뼳뽂.뼬뽖 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 == true && mainConfigureForm.뼳뼦.뽒뻢 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 == true && mainConfigureForm.뼳뻻.뼥뽒 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 == true && mainConfigureForm.뼳뼨.뽂뼹 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 == true && mainConfigureForm.뼳뽚.뼆뽒 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 == true && mainConfigureForm.뼳뼌.뻾뻶 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 == true && mainConfigureForm.뼳뻢.뼀뽌 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 == true && mainConfigureForm.뼳뼪.뼭뽠 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 == true && mainConfigureForm.뼳뻥.뻡뽏 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 == true && mainConfigureForm.뼳뽞.뽒뻷 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 == true && mainConfigureForm.뼳뼼.뽂뽕 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 == true && mainConfigureForm.뼳뼡.뽕뼲 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 == true && mainConfigureForm.뼳뼩.뻾뼛 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 == true && mainConfigureForm.뼳뼻.뼬뽂 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 == true && mainConfigureForm.뼳뽗.뼤뽗 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 == true && mainConfigureForm.뼳뽁.뻽뼒 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 == true && mainConfigureForm.뼳뻹.뽓뻢 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 == true && mainConfigureForm.뼳뼒.뻮 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뼤(mainConfigureForm.뼳뼒.뼔);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 == true && mainConfigureForm.뼳뼈.뻽뻼 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 == true && mainConfigureForm.뼳뼸.뼙뽄 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 == true && mainConfigureForm.뼳뼚.뻶뼨 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 == true && mainConfigureForm.뼳뽂.뼬뼃 == true)
                {
                    // The value passed is the same one as in the first round for this app. Only
                    // the flag that lets it through is different.
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 == true && mainConfigureForm.뼳뼦.뽒뼡 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 == true && mainConfigureForm.뼳뻻.뼥뼻 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 == true && mainConfigureForm.뼳뼨.뽂뻪 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 == true && mainConfigureForm.뼳뽚.뼆뽕 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 == true && mainConfigureForm.뼳뼌.뻾뻡 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 == true && mainConfigureForm.뼳뻢.뼀뽇 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 == true && mainConfigureForm.뼳뼪.뼭뽜 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 == true && mainConfigureForm.뼳뻥.뻡뼸 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 == true && mainConfigureForm.뼳뽞.뽒뽉 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽂뻻 == true && mainConfigureForm.뼳뼼.뽂뽕 == true)
                {
                    // Unlike the other apps in this round, this branch swaps the first flag (뽂뻻 in
                    // place of 뽕뼢) and keeps 뽂뽕 as the second. This mirrors the code as written,
                    // so keep the pairing as it stands when editing.
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 == true && mainConfigureForm.뼳뼡.뽕뻤 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 == true && mainConfigureForm.뼳뼩.뻾뼊 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 == true && mainConfigureForm.뼳뼻.뼬뼦 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 == true && mainConfigureForm.뼳뽗.뼤뽠 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 == true && mainConfigureForm.뼳뽁.뻽뼖 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 == true && mainConfigureForm.뼳뻹.뽓뻥 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 == true && mainConfigureForm.뼳뼒.뽇 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뼤(mainConfigureForm.뼳뼒.뼔);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 == true && mainConfigureForm.뼳뼈.뻽뽟 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 == true && mainConfigureForm.뼳뼸.뼙뼞 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 == true && mainConfigureForm.뼳뼚.뻶뽚 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[Index].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                    return;
                }

                // This fallback is the same as the one in the 뼽뽎 branch. If no app matched in
                // either round, 뼥(뼽뼟) is used. Here 뼽뼟 is known not to be the cleared value.
                mainConfigureForm.aoLorrenexDevices[Index].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[Index].뼥(뼽뼟);
            }
        }

        /// <summary>
        /// A named entry point that forwards to 뼜. ClearStatusAndRefresh and
        /// ClearStatusOnDisconnect call 뼜 directly, so changes made here do not reach them.
        /// </summary>
        internal void RefreshIndicators()
        {
            뼜();
        }

        /// <summary>
        /// Runs 뻻 before the refresh, in the same order as OnStateRefreshed. The only difference
        /// from OnStateRefreshed is the name text update when 뼽뽛 is set.
        /// </summary>
        internal void OnAgentStateChanged()
        {
            뻻();
            RefreshIndicators();
            // The name display is updated after the refresh and only when 뼽뽛 is true. Otherwise
            // the displayed name text is left as it was.
            if (뼽뽛)
            {
                // Goes through mainConfigureForm.뼳뽄. Its state is therefore only touched on the
                // agent state change path.
                mainConfigureForm.뼳뽄.UpdateNameDisplayText();
            }
        }

        /// <summary>
        /// Same steps as OnAgentStateChanged, minus the name display update. Use this path when the
        /// name text must stay as it is.
        /// </summary>
        internal void OnStateRefreshed()
        {
            뻻();
            RefreshIndicators();
        }

        /// <summary>
        /// Resets 뼽뼟 and 뼽뼵 to a.eg.뼆뼆() and turns off the 뼽뻤 override. It then calls only 뼥(),
        /// without 뻻 or 뼜.
        /// </summary>
        internal void ClearStatus()
        {
            // Once 뼽뼟 holds a.eg.뼆뼆(), the 뼽뽎-false branch of UpdateDeviceIndicator is skipped, as
            // its condition requires a different value.
            뼽뼟 = a.eg.뼆뼆();
            뼽뼵 = a.eg.뼆뼆();
            // Clearing 뼽뻤 stops the override in UpdateDeviceIndicator. The per-app checks or the
            // fallback then decide again.
            뼽뻤 = false;
            // The three fields are reset before this call, so 뼥 always sees the cleared values.
            뼥();
        }

        /// <summary>
        /// Resets the same three fields as ClearStatus, then runs 뻻 and 뼜 in place of 뼥().
        /// </summary>
        internal void ClearStatusAndRefresh()
        {
            뼽뼟 = a.eg.뼆뼆();
            뼽뼵 = a.eg.뼆뼆();
            뼽뻤 = false;
            // The fields are reset before 뻻 and 뼜 run, so both work with the cleared 뼽뼟, 뼽뼵 and
            // 뼽뻤. This matches the 뻻-then-refresh order used by OnAgentStateChanged and
            // OnStateRefreshed.
            뻻();
            뼜();
        }

        /// <summary>
        /// The steps are the same as ClearStatusAndRefresh: reset the three fields, then 뻻, then 뼜.
        /// The body is kept separately, so a change to one of these methods does not carry over to
        /// the other.
        /// </summary>
        internal void ClearStatusOnDisconnect()
        {
            뼽뼟 = a.eg.뼆뼆();
            뼽뼵 = a.eg.뼆뼆();
            뼽뻤 = false;
            // As in ClearStatusAndRefresh, 뻻 runs after the reset and before 뼜. Keep this order so
            // 뼜 follows whatever 뻻 leaves behind.
            뻻();
            뼜();
        }

    }
}
