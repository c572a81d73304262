namespace TalveVo
{
    using System;

    public partial class PureConnectApp
    {
        internal void ApplyStatusToDevice()
        {
            
            // A negative 뻡뼓 means no light is chosen, so the method leaves every device untouched.
            // Only the lower bound is checked, so 뻡뼓 must also be below the length of
            // aoLorrenexDevices.
            if (뻡뼓 < 0)
                return;

            int n = 뻡뼓;

            // This is an exact match on 뼓뻡, not Contains, and it is tested first. A device whose
            // 뼓뻡 equals a.eg.뻽뼃() always shows 뻡뽔 directly and never consults the linked-app
            // preferences, even when other entries would qualify.
            if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Equals(a.eg.뻽뼃()) && 뻡뼘)
            {
                // 뼓뽘 is set to true before every write in every branch. Any new branch should do
                // the same, so the flag stays in step with the call that follows.
                mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[n].뻿(뻡뽔);
                return;
            }
            else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼃()) && 뻡뼘 && 뻡뼸)
            {
                // 뻡뽏 overrides every linked app. When it is set, the light shows 뻡뽔 even if a
                // linked app below would otherwise qualify.
                if (뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻿(뻡뽔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    // Each app has its own setter on the device, and each is passed the value held
                    // by that app's settings object. Pairing a setter with the wrong settings
                    // object would show another app's value.
                    mainConfigureForm.aoLorrenexDevices[n].뼽(mainConfigureForm.뼳뼦.뽒뼚);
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
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻧(mainConfigureForm.뼳뽂.뼬뽛);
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
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼍(mainConfigureForm.뼳뼻.뼬뼭);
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
                else
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻿(뻡뽔);
                }

                // Returning here keeps the flow out of the branch below.
                return;
            }
            else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼃()) && 뻡뼘 && 뻡뼸 == false && 뻡뽔.Equals(a.eg.뼆뼆()) == false)
            {
                // 뻡뽏 has the same override role here: when it is true, 뻡뽔 wins before any
                // linked-app check.
                if (뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻿(뻡뽔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻧(mainConfigureForm.뼳뽂.뼬뽛);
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
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼍(mainConfigureForm.뼳뼻.뼬뼭);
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
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뼡)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼽(mainConfigureForm.뼳뼦.뽒뼚);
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
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뼃)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻧(mainConfigureForm.뼳뽂.뼬뽛);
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
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼊)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뼦)
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼍(mainConfigureForm.뼳뼻.뼬뼭);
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
                else
                {
                    mainConfigureForm.aoLorrenexDevices[n].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻿(뻡뽔);
                }
            }
        }
    }
}
