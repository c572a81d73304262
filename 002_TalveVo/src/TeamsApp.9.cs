using System;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class TeamsApp
    {
        // set status
        internal void SetStatus()
        {
           
            // Called before any check, so it runs even when the method returns early on the next
            // lines; its counterpart call with a.eg.뼻뼲() runs only on the paths that reach line 26
            // or line 372.
            this.뼾(a.eg.뼻뼿());
            // A negative 뼀뼺 means no light is selected, and it is also used as an array index
            // below. Returning here skips every device update and the closing call with a.eg.뼻뼲().
            if (뼀뼺 < 0)
            {
                return;
            }
            // The index is read once, so every branch below updates the same entry of
            // aoLorrenexDevices.
            int index = 뼀뼺;
            // Exact-match case. When 뼓뻡 equals a.eg.뻽뻷() and 뼀뻢 is set, the light takes 뼀뼷
            // directly and no per-app settings are looked at. This check must stay ahead of the
            // Contains checks below, because any string that equals the value also contains it and
            // would otherwise fall into them.
            if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Equals(a.eg.뻽뻷()) && 뼀뻢)
            {
                mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[index].뻽(뼀뼷);
                // This path returns early, so it makes its own closing call instead of reaching
                // line 372.
                this.뼾(a.eg.뼻뼲());
                return;
            }
            // Contains case with 뼀뽇 set. From here on, the first branch whose condition holds
            // wins, so the order of the else-if chain sets the priority between apps when 뼓뻡
            // contains several of the a.eg values.
            if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻷()) && 뼀뻢 && 뼀뽇)
            {
                // When 뼀뽌 is set, 뼀뼷 takes priority over every per-app setting below.
                if (뼀뽌)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻽(뼀뼷);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻧(mainConfigureForm.뼳뽂.뼬뽛);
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
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼙(mainConfigureForm.뼳뻻.뼥뼬);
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
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼍(mainConfigureForm.뼳뼻.뼬뼭);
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
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼓(mainConfigureForm.뼳뼈.뻽뻣);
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
                else
                {
                    // When no per-app branch matches, the light still gets 뼀뼷 and is marked
                    // updated, so in this block 뼓뽘 always ends up true.
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻽(뼀뼷);
                }
            }
            else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻷()) && 뼀뻢 && !뼀뽇 && !뼀뼷.Equals(a.eg.뼆뼆()))
            {
                // As in the block above, 뼀뽌 lets 뼀뼷 override every per-app setting.
                if (뼀뽌)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻽(뼀뼷);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻧(mainConfigureForm.뼳뽂.뼬뽛);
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
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼙(mainConfigureForm.뼳뻻.뼥뼬);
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
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼍(mainConfigureForm.뼳뼻.뼬뼭);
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
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼓(mainConfigureForm.뼳뼈.뻽뻣);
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
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뼃)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻧(mainConfigureForm.뼳뽂.뼬뽛);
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
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻡)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뼻)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼙(mainConfigureForm.뼳뻻.뼥뼬);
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
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뼡)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뼦)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼍(mainConfigureForm.뼳뼻.뼬뼭);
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
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뽟)
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뼓(mainConfigureForm.뼳뼈.뻽뻣);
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

                else
                {
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뻽(뼀뼷);
                }
            }
            // Closing call for every path that did not return early. It runs whether or not a
            // device was updated.
            this.뼾(a.eg.뼻뼲());
        }

    }
}
