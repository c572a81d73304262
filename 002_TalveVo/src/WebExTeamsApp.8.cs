using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using WebExTeamsClientLib;

namespace TalveVo
{
    public partial class WebExTeamsApp
    {
        /// <summary>
        /// Applies the current state to the device at index e of
        /// mainConfigureForm.aoLorrenexDevices. The index is not range-checked beyond the negative
        /// test, so a caller must pass an index that exists in that collection.
        /// </summary>
        internal void ApplyStatusToDevice(int e = -1)
        {
            // A negative index, including the default -1, means no device was chosen, so the
            // method returns without touching any device.
            if (e < 0)
            {
                return;
            }
            // An exact match on 뼓뻡 is tested before the Contains test below. A device whose 뼓뻡
            // equals a.eg.뻽뽉() therefore always takes this short path and never reaches the
            // per-entry chains.
            if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡 == a.eg.뻽뽉())
            {
                // Nothing is written to the device until 뽕뼢 is true. OnConnected sets it, so
                // before that point every call leaves the device as it was.
                if (뽕뼢)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[e].뽓(뽂뼭);
                }
            }
            else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽉()))
            {
                // The same guard applies on the Contains path: without 뽕뼢 no branch below runs and
                // 뼓뽘 is left unchanged.
                if (뽕뼢)
                {
                    // With 뽂뻻 set, only the first chain runs. Each entry there needs the Contains
                    // match plus both of its own flags.
                    if (뽂뻻)
                    {
                        // 뽂뽕 takes priority over every per-entry branch below and applies 뽂뼭
                        // directly, the same call as the final fallback.
                        if (뽂뽕)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뽓(뽂뼭);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                        {
                            // 뼓뽘 is set to true before each apply call in every branch, so it is
                            // already true while the call runs.
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뼤(mainConfigureForm.뼳뼒.뼔);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                        }
                        else
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뽓(뽂뼭);
                        }
                    }
                    else if (!뽂뻻 && 뽂뼭 != a.eg.뼆뼆())
                    {
                        // As in the first chain, 뽂뽕 wins before any per-entry check.
                        if (뽂뽕)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뽓(뽂뼭);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뼤(mainConfigureForm.뼳뼒.뼔);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뼃)
                        {
                            // The value applied is the same one the first pass applies for this
                            // entry. Only the condition that lets it through differs.
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뻪)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽕)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뽉)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽜)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽇)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뼸)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻡)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뼻)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뽎)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼊)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뼡)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뼦)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽠)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼖)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻥)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뽇)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뼤(mainConfigureForm.뼳뼒.뼔);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뽟)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뼞)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뽚)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                        }
                        else
                        {
                            mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[e].뽓(뽂뼭);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs once the app reports a connection. 뽕뼢 must be set first, because
        /// ApplyStatusToDevice writes nothing to any device while it is false.
        /// </summary>
        internal void OnConnected()
        {
            뽕뼢 = true;
            // ApplyStatusToDevice is called here with no argument, so it gets the default index -1
            // and returns at its first check.
            if (!뽂뽚)
            {
                ApplyStatusToDevice();
            }
            // 뼜 runs before the timer starts and before any control is enabled, whether or not 뼳뼳
            // is positive.
            뼜();
            // The timer 뼞뼧 starts on every connection, independent of the 뼳뼳 check below.
            mainConfigureForm.뼞뼧.Start();
            // The controls stay in their existing state unless 뼳뼳 is greater than zero. With zero
            // or a negative count, none of them is enabled and 뻧 and 뻡 are not called.
            if (mainConfigureForm.뼳뼳 > 0)
            {
                mainConfigureForm.뼞뼵.Enabled = true;
                mainConfigureForm.뼞뽎.Enabled = true;
                mainConfigureForm.뼞뼮.Enabled = true;
                뽂뽂.Enabled = true;
                // 뽂뼦 is enabled only when 뼓뼰 is set, unlike the controls around it, which depend
                // on 뼳뼳 alone.
                if (mainConfigureForm.뼓뼰)
                {
                    뽂뼦.Enabled = true;
                }
                mainConfigureForm.뼞뼣.Enabled = true;
                mainConfigureForm.뼞뽆.Enabled = true;
                // 뻧 and 뻡 run after all the controls in this block are enabled, and only when 뼳뼳
                // is positive.
                뻧();
                뻡();
            }
        }
    }
}
