using System;
using System.Linq;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class IvesApp
    {
        /// <summary>
        /// Pushes one state to the device at 뽓뼋 in mainConfigureForm.aoLorrenexDevices. The result
        /// depends on 뼓뻡 of that device, the bools 뽓뻡, 뽓뻥 and 뽓뻢, and a fixed list of 21 entries
        /// tested in one order. The first entry that passes wins, and every path that writes
        /// returns at once, so exactly one device call is made or none. a.eg.뻽뽛() must be in 뼓뻡 for
        /// anything to happen, and it is never one of the 21 entries. Its value is always 뽓뼉, sent
        /// through 뽐.
        /// </summary>
        internal void UpdateDeviceState()
        {
            int index = 뽓뼋;
            // A negative 뽓뼋 ends the update here. aoLorrenexDevices is never indexed with a value
            // below zero, and 뼓뽘 keeps its old value.
            if (index < 0) return;
            int deviceIndex = 뽓뼋;
            // Shortcut for 뼓뻡 equal to a.eg.뻽뽛() as a whole. 뽓뼉 goes out through 뽐 without looking
            // at 뽓뻥, 뽓뻢 or any of the 21 entries. Past this test 뼓뻡 is never exactly that value,
            // so every later Contains test sees a 뼓뻡 that differs from it. Equals is an instance
            // call, so a null 뼓뻡 throws here before anything is written.
            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Equals(a.eg.뻽뽛()) && 뽓뻡)
            {
                // Every path that writes to the device sets 뼓뽘 to true just before the call. Paths
                // that write nothing leave 뼓뽘 as it was.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(뽓뼉);
                return;
            }
            else
            {
                // Branch for 뽓뻥 true. It makes a single pass over the 21 entries, using the first
                // set of second flags (뼥뽒, 뽂뼹 and so on). The other set (뼥뼻, 뽂뻪 and so on) is only
                // read when 뽓뻥 is false, so on this side an entry that passes only that set never
                // wins. 뽓뼉 is not compared with a.eg.뼆뼆() on this side, and that is the only
                // difference in the entry conditions.
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽛()) && 뽓뻡 && 뽓뻥)
                {
                    // A true 뽓뻢 overrides the whole list. 뽓뼉 is shown even when one or more of the
                    // 21 entries would pass all three of its tests.
                    if (뽓뻢)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(뽓뼉);
                        return;
                    }
                    else
                    {
                        // Start of the precedence list. An entry passes only when three things
                        // hold: 뼓뻡 contains its a.eg key, the group's first flag (here 뼳뻻.뼙뽈) is
                        // true, and its second flag (here 뼥뽒) is true. Order decides the winner.
                        // If entries 1 and 5 both pass, entry 1 is shown and entry 5 is never
                        // reached. The value each entry shows always comes from the same group
                        // object as its two flags, and no two entries share a device method.
                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
                        {
                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                            return;
                        }
                        else
                        {
                            // Entry 2 of 21. It is tried only when entry 1 failed one of its three
                            // tests. If it passes, entries 3 to 21 are never looked at.
                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)
                            {
                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                                return;
                            }
                            else
                            {
                                // Entry 3 of 21, reached after 2 misses. A false 뼳뽚.뻽뼕 rules it
                                // out whatever 뼆뽒 holds.
                                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)
                                {
                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                                    return;
                                }
                                else
                                {
                                    // Entry 4 of 21. It outranks the 17 entries after it and loses
                                    // to the 3 before it.
                                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
                                    {
                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                                        return;
                                    }
                                    else
                                    {
                                        // Entry 5 of 21. It needs both 뼳뻢.뼀뻢 and 뼀뽌; one true flag
                                        // alone is a miss.
                                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
                                        {
                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                                            return;
                                        }
                                        else
                                        {
                                            // Entry 6 of 21, reached after 5 misses.
                                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
                                            {
                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                                                return;
                                            }
                                            else
                                            {
                                                // Entry 7 of 21. It outranks entries 8 to 21.
                                                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
                                                {
                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                                                    return;
                                                }
                                                else
                                                {
                                                    // Entry 8 of 21. A 뼓뻡 without a.eg.뻽뼯() skips it
                                                    // whatever the 뼳뽞 flags hold.
                                                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)
                                                    {
                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                                                        return;
                                                    }
                                                    else
                                                    {
                                                        // Entry 9 of 21, reached after 8 misses.
                                                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
                                                        {
                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            // Entry 10 of 21. It wins only when entries 1 to 9
                                                            // all failed.
                                                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                                                            {
                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                                                                return;
                                                            }
                                                            else
                                                            {
                                                                // Entry 11 of 21, the midpoint of the list. Ten
                                                                // entries outrank it and ten rank below it.
                                                                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
                                                                {
                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                                                                    return;
                                                                }
                                                                else
                                                                {
                                                                    // Entry 12 of 21, reached after 11 misses.
                                                                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                                                                    {
                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                                                                        return;
                                                                    }
                                                                    else
                                                                    {
                                                                        // Entry 13 of 21. It needs both 뼳뼻.뼞뼔 and 뼬뽂.
                                                                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
                                                                        {
                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                                                                            return;
                                                                        }
                                                                        else
                                                                        {
                                                                            // Entry 14 of 21. It outranks entries 15 to 21.
                                                                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
                                                                            {
                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                                                                                return;
                                                                            }
                                                                            else
                                                                            {
                                                                                // Entry 15 of 21, reached after 14 misses.
                                                                                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
                                                                                {
                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                                                                                    return;
                                                                                }
                                                                                else
                                                                                {
                                                                                    // Entry 16 of 21. Its first flag is 뼳뽁.뼅 and its
                                                                                    // second is 뻽뼒.
                                                                                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
                                                                                    {
                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                                                                                        return;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        // Entry 17 of 21. Only four entries rank below it.
                                                                                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
                                                                                        {
                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                                                                                            return;
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            // Entry 18 of 21, reached after 17 misses. It needs
                                                                                            // both 뼳뼒.뼶 and 뻮.
                                                                                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
                                                                                            {
                                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(mainConfigureForm.뼳뼒.뼔);
                                                                                                return;
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                // Entry 19 of 21.
                                                                                                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
                                                                                                {
                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                                                                                                    return;
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    // Entry 20 of 21. Its key comes from a.eg.뼆뼾(),
                                                                                                    // while entries 1 to 19 use keys from the 뻽 group of
                                                                                                    // methods.
                                                                                                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
                                                                                                    {
                                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                                                                                                        return;
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        // Last entry, 21 of 21. If it fails, the fallback
                                                                                                        // below shows 뽓뼉.
                                                                                                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
                                                                                                        {
                                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                                                                                                            return;
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            // Fallback when none of the 21 entries passes. It
                                                                                                            // shows 뽓뼉 through 뽐, the same result as the
                                                                                                            // shortcut at the top and the 뽓뻢 branch. On this
                                                                                                            // side it also covers a 뽓뼉 equal to a.eg.뼆뼆(), which
                                                                                                            // the 뽓뻥-false side would reject outright.
                                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(뽓뼉);
                                                                                                            return;
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Branch for 뽓뻥 false. Besides the key and 뽓뻡, it needs 뽓뼉 to differ from
                    // a.eg.뼆뼆(). If 뽓뼉 equals it, or 뽓뻡 is false, or 뼓뻡 lacks a.eg.뻽뽛(), no block
                    // below runs: the method falls off the end, nothing reaches the device and 뼓뽘
                    // is not touched. Equals on 뽓뼉 is an instance call, so a null 뽓뼉 throws here.
                    // The && order means it is only evaluated once the key and 뽓뻡 tests have
                    // passed.
                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽛()) && 뽓뻡 && !뽓뻥 && !뽓뼉.Equals(a.eg.뼆뼆()))
                    {
                        // As on the 뽓뻥-true side, a true 뽓뻢 shows 뽓뼉 and skips both passes.
                        if (뽓뻢)
                        {
                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(뽓뼉);
                            return;
                        }
                        else
                        {
                            // First pass on the 뽓뻥-false side. It matches the 뽓뻥-true list
                            // exactly: same order, same keys, same flags, same calls. The second
                            // pass starts only after all 21 entries fail here.
                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
                            {
                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                                return;
                            }
                            else
                            {
                                // Entry 2, first pass. A false 뼳뼨.뽂뼒 rules this entry out of both
                                // passes, because the second pass tests it again.
                                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)
                                {
                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                                    return;
                                }
                                else
                                {
                                    // Entry 3, first pass. If 뼳뽚.뻽뼕 is true but 뼆뽒 is false, the
                                    // entry may still win in the second pass through 뼆뽕.
                                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)
                                    {
                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                                        return;
                                    }
                                    else
                                    {
                                        // Entry 4, first pass, reached after 3 misses.
                                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
                                        {
                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                                            return;
                                        }
                                        else
                                        {
                                            // Entry 5, first pass. Both 뼳뻢.뼀뻢 and 뼀뽌 must be true
                                            // here.
                                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
                                            {
                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                                                return;
                                            }
                                            else
                                            {
                                                // Entry 6, first pass. A false 뼳뼪.뼭뻾 excludes it
                                                // from both passes.
                                                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
                                                {
                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                                                    return;
                                                }
                                                else
                                                {
                                                    // Entry 7, first pass, reached after 6 misses.
                                                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
                                                    {
                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                                                        return;
                                                    }
                                                    else
                                                    {
                                                        // Entry 8, first pass. Without a.eg.뻽뼯() in 뼓뻡 it
                                                        // fails in both passes.
                                                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)
                                                        {
                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            // Entry 9, first pass. If 뽂뽕 is false, 뽂뻻 gets a
                                                            // second chance in the later pass.
                                                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
                                                            {
                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                                                                return;
                                                            }
                                                            else
                                                            {
                                                                // Entry 10, first pass, reached after 9 misses.
                                                                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                                                                {
                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                                                                    return;
                                                                }
                                                                else
                                                                {
                                                                    // Entry 11, first pass. Note that its first flag is
                                                                    // on 뼳뼖 while its second flags are 뼽뻤 and 뼽뽎.
                                                                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
                                                                    {
                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                                                                        return;
                                                                    }
                                                                    else
                                                                    {
                                                                        // Entry 12, first pass. A false 뼳뽂.뼬뽙 excludes it
                                                                        // from both passes.
                                                                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
                                                                        {
                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                                                                            return;
                                                                        }
                                                                        else
                                                                        {
                                                                            // Entry 13, first pass, reached after 12 misses.
                                                                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
                                                                            {
                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                                                                                return;
                                                                            }
                                                                            else
                                                                            {
                                                                                // Entry 14, first pass. If it passes here, no entry
                                                                                // in the second pass can beat it.
                                                                                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
                                                                                {
                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                                                                                    return;
                                                                                }
                                                                                else
                                                                                {
                                                                                    // Entry 15, first pass. A false 뼳뽗.뼥뼑 excludes it
                                                                                    // from both passes.
                                                                                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
                                                                                    {
                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                                                                                        return;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        // Entry 16, first pass, reached after 15 misses.
                                                                                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
                                                                                        {
                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                                                                                            return;
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            // Entry 17, first pass. If 뻾뼛 is false, 뻾뼊 is tried
                                                                                            // in the second pass.
                                                                                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
                                                                                            {
                                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                                                                                                return;
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                // Entry 18, first pass. A false 뼳뼒.뼶 excludes it
                                                                                                // from both passes.
                                                                                                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
                                                                                                {
                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(mainConfigureForm.뼳뼒.뼔);
                                                                                                    return;
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    // Entry 19, first pass, reached after 18 misses.
                                                                                                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
                                                                                                    {
                                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                                                                                                        return;
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        // Entry 20, first pass. If 뼙뽄 is false, 뼙뼞 is tried
                                                                                                        // in the second pass.
                                                                                                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
                                                                                                        {
                                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                                                                                                            return;
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            // Last entry of the first pass. If it fails, the
                                                                                                            // second pass restarts from entry 1, not the
                                                                                                            // fallback.
                                                                                                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
                                                                                                            {
                                                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                                                                                                                return;
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                // Second pass over the same 21 entries, in the same
                                                                                                                // order. Each entry keeps its a.eg key, its first
                                                                                                                // flag and the value it shows, but a different
                                                                                                                // second flag stands in: here 뼥뼻 instead of 뼥뽒. The
                                                                                                                // whole first pass runs before this one, so an entry
                                                                                                                // that passes in the first pass beats every entry
                                                                                                                // that passes only here, whatever their places in
                                                                                                                // the list. Example: 뼓뻡 holds a.eg.뻽뽛(), a.eg.뻽뽖()
                                                                                                                // and a.eg.뼆뻽(). 뼳뼨.뽂뼒 and 뽂뻪 are true but 뽂뼹 is
                                                                                                                // false, and 뼳뼚.뻶뼻 and 뻶뼨 are both true. The first
                                                                                                                // pass then stops at entry 21 and shows 뼳뼚.뻶뽁, so
                                                                                                                // entry 2 loses even though it comes earlier in the
                                                                                                                // list.
                                                                                                                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뼻)
                                                                                                                {
                                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                                                                                                                    return;
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    // Entry 2, second pass. 뽂뻪 stands in for 뽂뼹; the
                                                                                                                    // key, 뽂뼒 and the value shown are unchanged.
                                                                                                                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뻪)
                                                                                                                    {
                                                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                                                                                                                        return;
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        // Entry 3, second pass. 뼆뽕 stands in for 뼆뽒.
                                                                                                                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽕)
                                                                                                                        {
                                                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                                                                                                                            return;
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            // Entry 4, second pass. 뻾뻡 stands in for 뻾뻶.
                                                                                                                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻡)
                                                                                                                            {
                                                                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                                                                                                                                return;
                                                                                                                            }
                                                                                                                            else
                                                                                                                            {
                                                                                                                                // Entry 5, second pass. 뼀뽇 stands in for 뼀뽌.
                                                                                                                                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽇)
                                                                                                                                {
                                                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                                                                                                                                    return;
                                                                                                                                }
                                                                                                                                else
                                                                                                                                {
                                                                                                                                    // Entry 6, second pass. 뼭뽜 stands in for 뼭뽠.
                                                                                                                                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽜)
                                                                                                                                    {
                                                                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                                                                                                                                        return;
                                                                                                                                    }
                                                                                                                                    else
                                                                                                                                    {
                                                                                                                                        // Entry 7, second pass. 뻡뼸 stands in for 뻡뽏.
                                                                                                                                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뼸)
                                                                                                                                        {
                                                                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                                                                                                                                            return;
                                                                                                                                        }
                                                                                                                                        else
                                                                                                                                        {
                                                                                                                                            // Entry 8, second pass. 뽒뽉 stands in for 뽒뻷.
                                                                                                                                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뽉)
                                                                                                                                            {
                                                                                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                                                                                                                                                return;
                                                                                                                                            }
                                                                                                                                            else
                                                                                                                                            {
                                                                                                                                                // Entry 9, second pass. 뽂뻻 stands in for 뽂뽕.
                                                                                                                                                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뻻)
                                                                                                                                                {
                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                                                                                                                                                    return;
                                                                                                                                                }
                                                                                                                                                else
                                                                                                                                                {
                                                                                                                                                    // Entry 10, second pass. 뽕뻤 stands in for 뽕뼲.
                                                                                                                                                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤)
                                                                                                                                                    {
                                                                                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                                                                                                                                                        return;
                                                                                                                                                    }
                                                                                                                                                    else
                                                                                                                                                    {
                                                                                                                                                        // Entry 11, second pass. 뼽뽎 stands in for 뼽뻤.
                                                                                                                                                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뽎)
                                                                                                                                                        {
                                                                                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                                                                                                                                                            return;
                                                                                                                                                        }
                                                                                                                                                        else
                                                                                                                                                        {
                                                                                                                                                            // Entry 12, second pass. 뼬뼃 stands in for 뼬뽖.
                                                                                                                                                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뼃)
                                                                                                                                                            {
                                                                                                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                                                                                                                                                                return;
                                                                                                                                                            }
                                                                                                                                                            else
                                                                                                                                                            {
                                                                                                                                                                // Entry 13, second pass. 뼬뼦 stands in for 뼬뽂.
                                                                                                                                                                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뼦)
                                                                                                                                                                {
                                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                                                                                                                                                                    return;
                                                                                                                                                                }
                                                                                                                                                                else
                                                                                                                                                                {
                                                                                                                                                                    // Entry 14, second pass. 뽒뼡 stands in for 뽒뻢.
                                                                                                                                                                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뼡)
                                                                                                                                                                    {
                                                                                                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                                                                                                                                                                        return;
                                                                                                                                                                    }
                                                                                                                                                                    else
                                                                                                                                                                    {
                                                                                                                                                                        // Entry 15, second pass. 뼤뽠 stands in for 뼤뽗.
                                                                                                                                                                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽠)
                                                                                                                                                                        {
                                                                                                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                                                                                                                                                                            return;
                                                                                                                                                                        }
                                                                                                                                                                        else
                                                                                                                                                                        {
                                                                                                                                                                            // Entry 16, second pass. 뻽뼖 stands in for 뻽뼒.
                                                                                                                                                                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼖)
                                                                                                                                                                            {
                                                                                                                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                                                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                                                                                                                                                                                return;
                                                                                                                                                                            }
                                                                                                                                                                            else
                                                                                                                                                                            {
                                                                                                                                                                                // Entry 17, second pass. 뻾뼊 stands in for 뻾뼛.
                                                                                                                                                                                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼊)
                                                                                                                                                                                {
                                                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                                                                                                                                                                                    return;
                                                                                                                                                                                }
                                                                                                                                                                                else
                                                                                                                                                                                {
                                                                                                                                                                                    // Entry 18, second pass. 뽇 stands in for 뻮.
                                                                                                                                                                                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뽇)
                                                                                                                                                                                    {
                                                                                                                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                                                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(mainConfigureForm.뼳뼒.뼔);
                                                                                                                                                                                        return;
                                                                                                                                                                                    }
                                                                                                                                                                                    else
                                                                                                                                                                                    {
                                                                                                                                                                                        // Entry 19, second pass. 뻽뽟 stands in for 뻽뻼.
                                                                                                                                                                                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뽟)
                                                                                                                                                                                        {
                                                                                                                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                                                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                                                                                                                                                                                            return;
                                                                                                                                                                                        }
                                                                                                                                                                                        else
                                                                                                                                                                                        {
                                                                                                                                                                                            // Entry 20, second pass. 뼙뼞 stands in for 뼙뽄.
                                                                                                                                                                                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뼞)
                                                                                                                                                                                            {
                                                                                                                                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                                                                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                                                                                                                                                                                                return;
                                                                                                                                                                                            }
                                                                                                                                                                                            else
                                                                                                                                                                                            {
                                                                                                                                                                                                // Entry 21, second pass. 뻶뽚 stands in for 뻶뼨. This
                                                                                                                                                                                                // is the last chance before the fallback.
                                                                                                                                                                                                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뽚)
                                                                                                                                                                                                {
                                                                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                                                                                                                                                                                                    return;
                                                                                                                                                                                                }
                                                                                                                                                                                                else
                                                                                                                                                                                                {
                                                                                                                                                                                                    // Fallback once both passes have failed for all 21
                                                                                                                                                                                                    // entries. 뽓뼉 goes out through 뽐 and 뼓뽘 is set, as
                                                                                                                                                                                                    // in every other writing path.
                                                                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                                                                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(뽓뼉);
                                                                                                                                                                                                    return;
                                                                                                                                                                                                }
                                                                                                                                                                                            }
                                                                                                                                                                                        }
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                            }
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
