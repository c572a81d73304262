using System;
using System.Linq;
using System.Timers;
using MetroFramework.Forms;
using MetroFramework.Components;
using MetroFramework;
using MetroFramework.Drawing;
using System.Net.Http;

namespace TalveVo
{
    public partial class GenesysApp
    {
        /// <summary>
        /// Sets the light at index e of mainConfigureForm.aoLorrenexDevices according to 뼙뻵, 뼙뼞, 뼙뽄
        /// and 뼙뼜 and the per-marker settings held on mainConfigureForm. A device is changed only
        /// when 뼙뻵 is true and its 뼓뻡 equals or contains a.eg.뼆뼾(). In every other case the method
        /// returns without touching 뼓뽘 or the light, so the device keeps its previous state.
        /// </summary>
        internal void UpdateDeviceLight(int e)
        {
            // Negative indices are treated as "no device" and ignored. A non-negative e is used
            // directly as an index, so it must be within the bounds of aoLorrenexDevices. 뼓뻡 must
            // also be non-null, because Equals and Contains are called on it.
            if (e < 0)
                return;

            // The exact-match test comes first. A 뼓뻡 equal to a.eg.뼆뼾() also contains it, so
            // reordering these branches would send that case into the Contains chains below.
            if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Equals(a.eg.뼆뼾()) && 뼙뻵)
            {
                // Every branch that changes the light sets 뼓뽘 to true before making the light
                // call. Anything that reads 뼓뽘 during or after the call therefore already sees the
                // device as taken.
                mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                // On an exact match, 뼙뼜 is applied unconditionally. Neither 뼙뼞 nor 뼙뽄 nor any
                // per-marker setting is consulted here.
                mainConfigureForm.aoLorrenexDevices[e].뻰(뼙뼜);
            }
            else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뼆뼾()) && 뼙뻵 && 뼙뼞)
            {
                // This branch is reached only when 뼓뻡 contains a.eg.뼆뼾() without equaling it, and
                // both 뼙뻵 and 뼙뼞 are true. A true 뼙뽄 overrides every per-marker setting and
                // applies 뼙뼜.
                if (뼙뽄)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻰(뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
                {
                    // From here on, each branch tests one further a.eg marker in 뼓뻡, together with
                    // two flags on that marker's settings object on mainConfigureForm. The first
                    // branch whose conditions all hold wins. If 뼓뻡 contains several markers, the
                    // one listed earlier decides, so the order of these branches is significant.
                    // Each branch passes its own settings value to a different device method.
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    // The value passed here is 뽒뼚 from 뼳뼦. That is the same value used by the
                    // matching 뼳뼦 branches in the chain further down, so the two paths differ only
                    // in which flags enable them.
                    mainConfigureForm.aoLorrenexDevices[e].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                }
                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼙(mainConfigureForm.뼳뻻.뼥뼬);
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

                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻶(mainConfigureForm.뼳뼡.뽕뽋);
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

                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                }


                else
                {

                    // Reached when 뼙뽄 is false and no marker branch matched, either because 뼓뻡
                    // holds none of the listed markers or because their flags are off. In that
                    // case the light falls back to 뼙뼜.
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻰(뼙뼜);
                }
            }
            else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뼆뼾()) && 뼙뻵 && !뼙뼞 && !뼙뼜.Equals(a.eg.뼆뼆()))
            {
                // This branch requires 뼙뼞 to be false and 뼙뼜 to differ from a.eg.뼆뼆(). When 뼙뼜
                // equals that value, no branch of the method matches, and the device and light are
                // left unchanged. As in the branch above, a true 뼙뽄 applies 뼙뼜 before any marker
                // is checked.
                if (뼙뽄)
                {
                    // Unlike the 뼙뼞 chain, this chain checks each marker twice. The first pass,
                    // which runs through the 뼳뼈 branch, uses the same second flag as the 뼙뼞 chain,
                    // for example 뽒뻢 on 뼳뼦. The second pass uses a different flag, for example 뽒뼡
                    // on 뼳뼦.
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[e].뻰(뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
                {
                    // First-pass branch. It is identical in condition and effect to the
                    // corresponding branch in the 뼙뼞 chain.
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                }
                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼙(mainConfigureForm.뼳뻻.뼥뼬);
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

                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻶(mainConfigureForm.뼳뼡.뽕뽋);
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

                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뼡)
                {
                    // The second pass starts here. In each of its branches the first flag is the
                    // same as in the first pass, but the second flag differs: 뽒뼡 instead of 뽒뻢 for
                    // 뼳뼦. The value passed to the device method is the same as in the first pass.
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    // All first-pass branches come before all second-pass branches. For example, a
                    // device whose 뼓뻡 contains both a.eg.뻽뻮() and a.eg.뼆뻽() takes the first-pass
                    // 뼆뻽 branch, if its flags hold, before this 뼆뻽... before this second-pass 뻽뻮
                    // branch is ever tested. Reordering the chain would change which setting is
                    // shown.
                    mainConfigureForm.aoLorrenexDevices[e].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뽚)
                {
                    // A marker's second-pass branch is reached only when its first-pass branch did
                    // not match. Given that the first flag is shared by both passes, this happens
                    // when the first-pass flag (here 뻶뼨) is off, or when the first flag 뻶뼻 is off,
                    // in which case this branch also fails.
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뼃)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뼻)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼙(mainConfigureForm.뼳뻻.뼥뼬);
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

                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻡)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽇)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽜)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뼸)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뽉)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뻻)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻶(mainConfigureForm.뼳뼡.뽕뽋);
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

                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뽟)
                {
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                }
                else
                {
                    // Same fallback as in the 뼙뼞 chain. It is reached when 뼙뽄 is false and neither
                    // pass matched any marker, and it applies 뼙뼜. The a.eg.뼆뼆() check on the
                    // enclosing branch ensures 뼙뼜 here is never that value.
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻰(뼙뼜);
                }
            }
        }
    }

}
