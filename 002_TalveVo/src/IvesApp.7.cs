using Clifton.Core.Pipes;
using System;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace TalveVo
{
    public partial class IvesApp
    {
        /// <summary>
        /// Chooses what the device at deviceIndex shows. Nothing is changed unless 뽓뻡 is set, and 뼍
        /// sets it before doing anything else. Only a negative index is rejected here. An index at
        /// or beyond the end of aoLorrenexDevices reaches the indexer as it is.
        /// </summary>
        internal void 뼾(int deviceIndex)
        {
            // A negative index returns before aoLorrenexDevices is touched. It leaves the device's
            // 뼓뽘 flag and its current display unchanged.
            if (deviceIndex < 0) {
                return;
            }
            int index = deviceIndex;
            // Equals checks for a 뼓뻡 that is exactly a.eg.뻽뽛(). Such a device only ever shows 뽓뼉,
            // and the client flags are never read for it. Contains, below, covers a 뼓뻡 that holds
            // 뻽뽛() among other entries.
            if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Equals(a.eg.뻽뽛())) {
                // When 뽓뻡 is false, this device keeps its last state and its 뼓뽘 flag is not set.
                if (뽓뻡) {
                    // Every branch that shows something sets 뼓뽘 just before the display call. A
                    // branch that shows nothing leaves the flag as it was.
                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[index].뽐(뽓뼉);
                }
            } else
            {
                // A device whose 뼓뻡 lacks a.eg.뻽뽛() is skipped completely. It is not even given
                // the 뽓뼉 fallback.
                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽛())) {
                    // This block runs only when 뽓뻡 and 뽓뻥 are both true. Any other combination
                    // falls to the stricter else path, which also needs 뽓뻥 to be false.
                    if (뽓뻡 && 뽓뻥) {
                        // When 뽓뻢 is set, 뽓뼉 wins over every linked client state. The chain below
                        // is not read.
                        if (뽓뻢) {
                            mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[index].뽐(뽓뼉);
                        }
                        else {
                            // Each test in this chain needs two things: the device's 뼓뻡 holds that
                            // entry's a.eg token, and both flags on the matching mainConfigureForm
                            // object are true. The first entry that passes decides the display, so
                            // the order of the entries is their priority. For example, a device
                            // linked to both 뻽뼅() and 뻽뽖() takes 뼙 from 뼳뻻 whenever 뼳뻻's two flags
                            // hold. It reaches 뼳뼨 only when they do not.
                            if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼅())
                                && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
                            {
                                mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                // Each entry passes its own object's value to a display method of
                                // its own, here 뼳뻻.뼥뼬 to 뼙. When an entry is added or moved, its
                                // token, its two flags, its method and its value must stay
                                // together.
                                mainConfigureForm.aoLorrenexDevices[index].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽖())
                                && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)
                            {
                                mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                mainConfigureForm.aoLorrenexDevices[index].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽅())
                                && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)
                            {
                                mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                mainConfigureForm.aoLorrenexDevices[index].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼠())
                                && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
                            {
                                mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                mainConfigureForm.aoLorrenexDevices[index].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻷())
                                && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
                            {
                                mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                mainConfigureForm.aoLorrenexDevices[index].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻱())
                                && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
                            {
                                mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                mainConfigureForm.aoLorrenexDevices[index].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼃())
                                && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
                            {
                                mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                mainConfigureForm.aoLorrenexDevices[index].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼯())
                                && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)
                            {
                                mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                mainConfigureForm.aoLorrenexDevices[index].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽉())
                                && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
                            {
                                mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                mainConfigureForm.aoLorrenexDevices[index].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽝())
                                && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                            {
                                mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                mainConfigureForm.aoLorrenexDevices[index].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼄())
                                && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
                            {
                                mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                mainConfigureForm.aoLorrenexDevices[index].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼔())
                                && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                            {
                                mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                mainConfigureForm.aoLorrenexDevices[index].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼑())
                                && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
                            {
                                mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                mainConfigureForm.aoLorrenexDevices[index].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻮())
                                && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
                            {
                                mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                mainConfigureForm.aoLorrenexDevices[index].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽇())
                                && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
                            {
                                mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                mainConfigureForm.aoLorrenexDevices[index].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼴())
                                && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
                            {
                                mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                mainConfigureForm.aoLorrenexDevices[index].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼎())
                                && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
                            {
                                mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                mainConfigureForm.aoLorrenexDevices[index].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻲())
                                && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
                            {
                                mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                mainConfigureForm.aoLorrenexDevices[index].뼤(mainConfigureForm.뼳뼒.뼔);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼢())
                                && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
                            {
                                mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                mainConfigureForm.aoLorrenexDevices[index].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뼆뼾())
                                && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
                            {
                                mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                mainConfigureForm.aoLorrenexDevices[index].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뼆뻽())
                                && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
                            {
                                mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                mainConfigureForm.aoLorrenexDevices[index].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                            }
                            else {
                                mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                mainConfigureForm.aoLorrenexDevices[index].뽐(뽓뼉);
                            }
                        }
                    }
                    else
                    {
                        // The Contains test on a.eg.뻽뽛() repeats the check from the enclosing if,
                        // so it always holds here. This path also needs 뽓뻡, needs 뽓뻥 to be false,
                        // and needs 뽓뼉 to differ from a.eg.뼆뼆(). If any of these fails, nothing is
                        // shown and 뼓뽘 is left as it was.
                        if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽛()) && 뽓뻡 && !뽓뻥 && !뽓뼉.Equals(a.eg.뼆뼆()))
                        {
                            // As in the block above, 뽓뻢 makes 뽓뼉 win over all client entries.
                            if (뽓뻢)
                            {
                                mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                mainConfigureForm.aoLorrenexDevices[index].뽐(뽓뼉);
                            }
                            else {
                                // This first run of entries uses the same tokens, flags and
                                // display calls as the chain in the 뽓뻥 block. It keeps the same
                                // priority order.
                                if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼅())
                                    && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽖())
                                    && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽅())
                                    && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼠())
                                    && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻷())
                                    && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻱())
                                    && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼃())
                                    && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼯())
                                    && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽉())
                                    && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽝())
                                    && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼄())
                                    && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼔())
                                    && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼑())
                                    && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻮())
                                    && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽇())
                                    && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼴())
                                    && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼎())
                                    && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻲())
                                    && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뼤(mainConfigureForm.뼳뼒.뼔);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼢())
                                    && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뼆뼾())
                                    && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뼆뻽())
                                    && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼅())
                                    && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뼻)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽖())
                                    && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뻪)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽅())
                                    && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽕)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼠())
                                    && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻡)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻷())
                                    && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽇)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻱())
                                    && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽜)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼃())
                                    && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뼸)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼯())
                                    && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뽉)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽉())
                                    && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뻻)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽝())
                                    && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼄())
                                    && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뽎)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼔())
                                    && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뼃)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼑())
                                    && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뼦)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻮())
                                    && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뼡)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽇())
                                    && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽠)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼴())
                                    && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼖)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼎())
                                    && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼊)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻲())
                                    && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뽇)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뼤(mainConfigureForm.뼳뼒.뼔);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼢())
                                    && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뽟)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뼆뼾())
                                    && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뼞)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뼆뻽())
                                    && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뽚)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                                }
                                else
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[index].뽐(뽓뼉);
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Turns monitoring on. 뽓뻡 is set first because 뼾(int) does nothing while 뽓뻡 is false. Any
        /// device update that runs during the steps below therefore already sees monitoring as on.
        /// </summary>
        internal void 뼍()
        {
            뽓뻡 = true;
            // The parameterless 뼾 runs only while 뽓뽞 is false.
            if (!뽓뽞) this.뼾();
            // Exceptions from Initialize are caught and dropped. The steps below still run when
            // talveVoIvesInterface fails to start, and no error reaches the caller.
            try {
                mainConfigureForm.talveVoIvesInterface.Initialize();
            }
            catch (Exception) {
            }

            // The controls below are enabled only when 뼳뼳 is above zero. At zero or below, 뽓뻡
            // stays true but none of these Enabled flags or the 뻡 call are touched.
            if (mainConfigureForm.뼳뼳 > 0)
            {
                mainConfigureForm.뼋뽌.Enabled = true;
                mainConfigureForm.뼋뼅.Enabled = true;
                mainConfigureForm.뼋뻷.Enabled = true;
                뽓뼪.Enabled = true;

                // 뽓뼼 alone depends on mainConfigureForm.뼓뻴. The other Enabled flags are set
                // whatever 뼓뻴 holds.
                if (mainConfigureForm.뼓뻴)
                {
                    뽓뼼.Enabled = true;
                }
                mainConfigureForm.뼋뼑.Enabled = true;
                mainConfigureForm.뼋뽛.Enabled = true;
                // 뻡 runs last, after every Enabled flag above has been set.
                뻡();
            }
        }
    }
}
