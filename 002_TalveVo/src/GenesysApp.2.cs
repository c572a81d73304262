namespace TalveVo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using PureCloudPlatform.Client.V2.Model;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using PureCloudPlatform.Client.V2.Extensions;
    using System.Management;
    using CommunicatorLib;
    using System.Net.Http;
    using System.Windows.Forms;
    using System.Net.NetworkInformation;

    public partial class GenesysApp
    {
        /// <summary>
        /// Sends state to each attached light, then sets the shared status mainConfigureForm.뼳뼉.뼆뼰,
        /// then calls 뼆() if 뼆뼧 is set. Whenever 뼙뻵 is set and 뼙뼞 is clear, 뼙뼜 must not be null,
        /// because Equals is called on it. The light logic never reads 뼆뼰, so the value stored here
        /// has no effect on what any light receives on the same pass.
        /// </summary>
        internal void 뻾()
        {
            // Indices 0 to 뼳뼳 - 1 of aoLorrenexDevices must exist. With 뼳뼳 = 3, entries 0, 1 and 2
            // are visited, and anything from index 3 on is not touched by this method. With 뼳뼳 = 0
            // no light is written, but the shared status below is still set.
            for (int i = 0; i < mainConfigureForm.뼳뼳; ++i) // Find the correct device to send state to
            {
                // Equals is tested before Contains, so a light whose 뼓뻡 equals a.eg.뼆뼾() always
                // gets 뼙뼜 while 뼙뻵 is set. That holds whatever 뼙뼞, 뼙뽄 and the other sources' flags
                // are, and even when 뼙뼜 equals a.eg.뼆뼆(). The two branches below therefore only
                // see lights that are matched through Contains alone.
                if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Equals(a.eg.뼆뼾()) && 뼙뻵)
                {
                    // Every path that sends sets 뼓뽘 first. A light that matches none of the three
                    // outer tests is sent nothing and keeps its previous 뼓뽘.
                    mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                    // 뻰 carries the agent's own status; each source below is sent through a
                    // different method.
                    mainConfigureForm.aoLorrenexDevices[i].뻰(뼙뼜);
                }
                else if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뼾()) && 뼙뻵) && 뼙뼞)
                {
                    // 뼙뽄 overrides every source. While it is set the light gets 뼙뼜 even if sources
                    // qualify, and their flags are not read.
                    if (뼙뽄)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻰(뼙뼜);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼔()) && (mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖))
                    {
                        // From here on, the first entry wins if its key is in this light's 뼓뻡 and
                        // both of its flags on mainConfigureForm are set. The order of the else-if
                        // entries is the precedence. Each source's value goes out through its own
                        // device method, not 뻰. Example: a light whose 뼓뻡 holds the keys of both
                        // 뼳뽂 and 뼳뼦, with all four flags set, receives only 뻧(뼳뽂.뼬뽛).
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻮()) && (mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢))
                    {
                        // Sources are judged per light. This entry is tried when 뼳뽂 failed for
                        // this light, either because 뻽뼔() is not in its 뼓뻡 or because a 뼳뽂 flag is
                        // clear. Two lights with different keys can therefore show different
                        // sources on the same pass.
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뻽()) && (mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼅()) && (mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽖()) && (mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽅()) && (mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼠()) && (mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻷()) && (mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻱()) && (mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼃()) && (mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼯()) && (mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽉()) && (mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽝()) && (mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼄()) && (mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼎()) && (mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽇()) && (mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼴()) && (mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽛()) && (mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻲()) && (mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼤(mainConfigureForm.뼳뼒.뼔);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼢()) && (mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼑()) && (mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                    }
                    else
                    {
                        // No source qualified, so the agent's own status goes out. Once a source's
                        // flags drop, the next pass puts this light back on 뼙뼜.
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻰(뼙뼜);
                    }
                }
                else if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뼾()) && 뼙뻵) && (!뼙뼞 && !뼙뼜.Equals(a.eg.뼆뼆())))
                {
                    // This branch is entered only with 뼙뼞 clear and 뼙뼜 different from a.eg.뼆뼆().
                    // Suppose 뼙뼜 equals a.eg.뼆뼆() and 뼙뼞 is clear. Then a light matched through
                    // Contains alone is neither written nor marked in 뼓뽘, and it keeps whatever it
                    // showed before.
                    if (뼙뽄)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻰(뼙뼜);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼔()) && (mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖))
                    {
                        // The first pass here is identical to the one used when 뼙뼞 is set.
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻮()) && (mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뻽()) && (mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼅()) && (mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽖()) && (mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽅()) && (mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼠()) && (mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻷()) && (mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻱()) && (mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼃()) && (mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼯()) && (mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽉()) && (mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽝()) && (mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼄()) && (mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼎()) && (mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽇()) && (mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼴()) && (mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽛()) && (mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻲()) && (mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼤(mainConfigureForm.뼳뼒.뼔);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼢()) && (mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼑()) && (mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼔()) && (mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뼃))
                    {
                        // This is a second pass over the sources, reached only when every entry
                        // above failed. Each source keeps the same first flag, but the second flag
                        // is an alternative one, for example 뼬뼃 in place of 뼬뽖 for 뼳뽂. So with 뼙뼞
                        // clear a source qualifies through either second flag. A source passing
                        // with its first second flag beats one passing only with the alternative,
                        // wherever they stand in the order. Example: 뼳뽂 with 뼬뽙 and 뼬뼃 set but 뼬뽖
                        // clear is skipped while 뼙뼞 is set. With 뼙뼞 clear, it is sent only if no
                        // entry of the first pass matched.
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻮()) && (mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뼡))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뻽()) && (mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뽚))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼅()) && (mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뼻))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽖()) && (mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뻪))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽅()) && (mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽕))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼠()) && (mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻡))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻷()) && (mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽇))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻱()) && (mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽜))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼃()) && (mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뼸))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼯()) && (mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뽉))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽉()) && (mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뻻))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽝()) && (mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼄()) && (mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뽎))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼎()) && (mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼊))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽇()) && (mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽠))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼴()) && (mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼖))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽛()) && (mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻥))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻲()) && (mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뽇))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼤(mainConfigureForm.뼳뼒.뼔);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼢()) && (mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뽟))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                    }
                    else
                    {
                        // Same fallback for the case where 뼙뼞 is clear, reached only when both
                        // passes above found nothing.
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻰(뼙뼜);
                    }
                }
            }

            // The shared status uses the same 뼙뻵, 뼙뼞 and 뼙뼜 gating as the lights, but it never
            // looks at any light's 뼓뻡. A source qualifies here on its flags alone, even if no
            // attached light carries its key. This list starts 뼳뽂, 뼳뼦, 뼳뼈, 뼳뼻 and ends with 뼳뼚,
            // which is not the order used in the per-light chains. When several sources qualify at
            // once, the stored value need not match what a given light was sent.
            if (뼙뻵 && 뼙뼞)
            {
                if (뼙뽄)
                {
                    // With 뼙뽄 set the shared status is the agent's own, as the lights were sent.
                    mainConfigureForm.뼳뼉.뼆뼰 = 뼙뼜;
                }
                else if (mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽂.뼬뽛;
                }
                else if (mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼦.뽒뼚;
                }
                else if (mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼈.뻽뻣;
                }
                else if (mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼻.뼬뼭;
                }
                else if (mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽗.뼤뼦;
                }
                else if (mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽁.뻽뽚;
                }
                else if (mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻹.뽓뼉;
                }
                else if (mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻻.뼥뼬;
                }
                else if (mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼨.뽂뻬;
                }
                else if (mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽚.뼆뼞;
                }
                else if (mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼌.뻾뼆;
                }
                else if (mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻢.뼀뼷;
                }
                else if (mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼪.뼭뻲;
                }
                else if (mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻥.뻡뽔;
                }
                else if (mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽞.뽒뽅;
                }
                else if (mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼼.뽂뼭;
                }
                else if (mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼡.뽕뽋;
                }
                else if (mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼖.뼽뼟;
                }
                else if (mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼩.뻾뼟;
                }
                else if (mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼒.뼔;
                }
                else if (mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼚.뻶뽁;
                }
                else
                {
                    // No source qualified on its flags, so the agent's own status is stored.
                    mainConfigureForm.뼳뼉.뼆뼰 = 뼙뼜;
                }
            }
            else if (뼙뻵 && !뼙뼞 && !뼙뼜.Equals(a.eg.뼆뼆()))
            {
                // With 뼙뼞 clear this list runs twice: first with each source's first second flag,
                // then from 뼳뽂 again with the alternative one. When 뼙뼜 equals a.eg.뼆뼆() this whole
                // block is skipped and 뼆뼰 keeps its previous value. The same happens whenever 뼙뻵
                // is clear.
                if (뼙뽄)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = 뼙뼜;
                }
                else if (mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽂.뼬뽛;
                }
                else if (mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼦.뽒뼚;
                }
                else if (mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼈.뻽뻣;
                }
                else if (mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼻.뼬뼭;
                }
                else if (mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽗.뼤뼦;
                }
                else if (mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽁.뻽뽚;
                }
                else if (mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻹.뽓뼉;
                }
                else if (mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻻.뼥뼬;
                }
                else if (mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼨.뽂뻬;
                }
                else if (mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽚.뼆뼞;
                }
                else if (mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼌.뻾뼆;
                }
                else if (mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻢.뼀뼷;
                }
                else if (mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼪.뼭뻲;
                }
                else if (mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻥.뻡뽔;
                }
                else if (mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽞.뽒뽅;
                }
                else if (mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼼.뽂뼭;
                }
                else if (mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼡.뽕뽋;
                }
                else if (mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼖.뼽뼟;
                }
                else if (mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼩.뻾뼟;
                }
                else if (mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼒.뼔;
                }
                else if (mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼚.뻶뽁;
                }
                else if (mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뼃)
                {
                    // Alternative pass for the shared status, reached only when every entry above
                    // failed.
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽂.뼬뽛;
                }
                else if (mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뼡)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼦.뽒뼚;
                }
                else if (mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뽟)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼈.뻽뻣;
                }
                else if (mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뼦)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼻.뼬뼭;
                }
                else if (mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽠)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽗.뼤뼦;
                }
                else if (mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼖)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽁.뻽뽚;
                }
                else if (mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻥)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻹.뽓뼉;
                }
                else if (mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뼻)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻻.뼥뼬;
                }
                else if (mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뻪)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼨.뽂뻬;
                }
                else if (mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽕)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽚.뼆뼞;
                }
                else if (mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻡)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼌.뻾뼆;
                }
                else if (mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽇)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻢.뼀뼷;
                }
                else if (mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽜)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼪.뼭뻲;
                }
                else if (mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뼸)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻥.뻡뽔;
                }
                else if (mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뽉)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽞.뽒뽅;
                }
                else if (mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뻻)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼼.뽂뼭;
                }
                else if (mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼡.뽕뽋;
                }
                else if (mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뽎)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼖.뼽뼟;
                }
                else if (mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼊)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼩.뻾뼟;
                }
                else if (mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뽇)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼒.뼔;
                }
                else if (mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뽚)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼚.뻶뽁;
                }
                else
                {
                    // Neither pass found a source, so the agent's own status is stored.
                    mainConfigureForm.뼳뼉.뼆뼰 = 뼙뼜;
                }
            }

            // This comes after every light write and after 뼆뼰 is set, so 뼆() sees this pass's
            // value. It runs whenever 뼆뼧 is set, including passes where 뼙뻵 was clear and nothing
            // above changed.
            if (mainConfigureForm.뼳뼉.뼆뼧)
            {
                mainConfigureForm.뼳뼉.뼆();
            }
        }

    }

}
