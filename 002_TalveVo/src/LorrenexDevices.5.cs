using System;
using System.Management;
using System.Windows.Forms;
using MetroFramework;

namespace TalveVo
{
    public partial class LorrenexDevices
    {
        /// <summary>
        /// Takes a presence name and lights the device from the settings row of the selected device
        /// (뼓뻾) for that name. Each row is read as an array: entry 0 is checked first, and entries
        /// 1 to 3, plus 4 to 6 for some device kinds, are copied into fields before 뼾 is called.
        /// </summary>
        internal void SetFeatherLightFromPresence(string e)
        {
            bool ret = false;

            // This check comes before the wait on 뼓뼭, so an early return never takes the gate and
            // does not need to call Set. If the check moved below the Reset, this return would
            // leave the gate closed and block every later update.
            if (뼓뽕 == true || 뼓뽂 == true || mainConfigureForm.뼳뽌 == true || mainConfigureForm.뻰뽚 == true) // if go from incoming call to inactive call, while the inactive state feather light is still lit, do not light feather light again
            {
                return;  // do nothing
            }

            // 뼓뼭 acts as a one-at-a-time gate. WaitOne blocks until another update has called Set,
            // and Reset closes it again for this call. Every path after this point must reach the
            // Set at the end, so a return or exception inside the switch would leave later calls
            // waiting forever.
            뼓뼭.WaitOne(); // wait for COM port to send
            뼓뼭.Reset(); // reset COM port to false again

            // The match is exact and case-sensitive. A name with no case, or different casing,
            // lights nothing, but the gate is still released below.
            switch (e)
            {
                case "Inactive":

                    // Entry 0 of the row is compared with the localized form of the 오프라인() string.
                    // The status method does the reverse: it converts entry 0 back to en-US first.
                    // Keep each method's direction as it is, or rows saved in one language will
                    // stop matching.
                    if (mainConfigureForm.뼳뻻.뼥뻾[뼓뻾][0].Equals(Localization.GetLocalizedString(MainConfigureForm.오프라인())))
                    {
                        ret = true;
                    }
                    // ret starts false and only one case runs, so it is true only when entry 0
                    // matched in this case. If entry 0 does not match, no fields change and the
                    // light is not driven.
                    if (ret == true)
                    {
                        // The entries are copied out of index order: 1 goes to 뼓뽐, 3 to 뼓뼳 and 2
                        // to 뼓뼓. This mapping repeats in every case, so change it in all of them
                        // together.
                        뼓뽐 = mainConfigureForm.뼳뻻.뼥뻾[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뻻.뼥뻾[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뻻.뼥뻾[뼓뻾][2];
                        // Entries 4 to 6 are read only when 뼓뼽 is one of these nine values. For
                        // any other value, 뼓뻰, 뼓뻵 and 뼓뻿 keep what an earlier call left in them,
                        // and the row needs only four entries instead of seven. Add a new value
                        // here in all cases of both methods.
                        if (뼓뼽 == (byte)4 || 뼓뼽 == (byte)16 || 뼓뼽 == (byte)24 || 뼓뼽 == (byte)21 || 뼓뼽 == (byte)7 || 뼓뼽 == (byte)13 || 뼓뼽 == (byte)22 || 뼓뼽 == (byte)6 || 뼓뼽 == (byte)14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뻻.뼥뻾[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뻻.뼥뻾[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뻻.뼥뻾[뼓뻾][6];
                        }
                        // Presence updates pass 전화() as the first argument, while status updates
                        // pass 착신중(). 뼾 runs while the gate is still closed.
                        this.뼾(MainConfigureForm.전화(), e);
                    }
                    break;

                case "Online":

                    if (mainConfigureForm.뼳뻻.뼥뻧[뼓뻾][0].Equals(Localization.GetLocalizedString(MainConfigureForm.오프라인())))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        뼓뽐 = mainConfigureForm.뼳뻻.뼥뻧[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뻻.뼥뻧[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뻻.뼥뻧[뼓뻾][2];
                        if (뼓뼽 == (byte)4 || 뼓뼽 == (byte)16 || 뼓뼽 == (byte)24 || 뼓뼽 == (byte)21 || 뼓뼽 == (byte)7 || 뼓뼽 == (byte)13 || 뼓뼽 == (byte)22 || 뼓뼽 == (byte)6 || 뼓뼽 == (byte)14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뻻.뼥뻧[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뻻.뼥뻧[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뻻.뼥뻧[뼓뻾][6];
                        }
                        this.뼾(MainConfigureForm.전화(), e);
                    }
                    break;

                case "Away":

                    if (mainConfigureForm.뼳뻻.뼥뻡[뼓뻾][0].Equals(Localization.GetLocalizedString(MainConfigureForm.오프라인())))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        뼓뽐 = mainConfigureForm.뼳뻻.뼥뻡[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뻻.뼥뻡[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뻻.뼥뻡[뼓뻾][2];
                        if (뼓뼽 == (byte)4 || 뼓뼽 == (byte)16 || 뼓뼽 == (byte)24 || 뼓뼽 == (byte)21 || 뼓뼽 == (byte)7 || 뼓뼽 == (byte)13 || 뼓뼽 == (byte)22 || 뼓뼽 == (byte)6 || 뼓뼽 == (byte)14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뻻.뼥뻡[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뻻.뼥뻡[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뻻.뼥뻡[뼓뻾][6];
                        }
                        this.뼾(MainConfigureForm.전화(), e);
                    }
                    break;

                case "Busy":

                    if (mainConfigureForm.뼳뻻.뼥뼽[뼓뻾][0].Equals(Localization.GetLocalizedString(MainConfigureForm.오프라인())))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        뼓뽐 = mainConfigureForm.뼳뻻.뼥뼽[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뻻.뼥뼽[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뻻.뼥뼽[뼓뻾][2];
                        if (뼓뼽 == (byte)4 || 뼓뼽 == (byte)16 || 뼓뼽 == (byte)24 || 뼓뼽 == (byte)21 || 뼓뼽 == (byte)7 || 뼓뼽 == (byte)13 || 뼓뼽 == (byte)22 || 뼓뼽 == (byte)6 || 뼓뼽 == (byte)14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뻻.뼥뼽[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뻻.뼥뼽[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뻻.뼥뼽[뼓뻾][6];
                        }
                        this.뼾(MainConfigureForm.전화(), e);
                    }
                    break;

                case "BusyIdle":

                    if (mainConfigureForm.뼳뻻.뼥뼍[뼓뻾][0].Equals(Localization.GetLocalizedString(MainConfigureForm.오프라인())))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        뼓뽐 = mainConfigureForm.뼳뻻.뼥뼍[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뻻.뼥뼍[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뻻.뼥뼍[뼓뻾][2];
                        if (뼓뼽 == (byte)4 || 뼓뼽 == (byte)16 || 뼓뼽 == (byte)24 || 뼓뼽 == (byte)21 || 뼓뼽 == (byte)7 || 뼓뼽 == (byte)13 || 뼓뼽 == (byte)22 || 뼓뼽 == (byte)6 || 뼓뼽 == (byte)14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뻻.뼥뼍[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뻻.뼥뼍[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뻻.뼥뼍[뼓뻾][6];
                        }
                        this.뼾(MainConfigureForm.전화(), e);
                    }
                    break;

                case "DoNotDisturb":

                    if (mainConfigureForm.뼳뻻.뼥뽘[뼓뻾][0].Equals(Localization.GetLocalizedString(MainConfigureForm.오프라인())))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        뼓뽐 = mainConfigureForm.뼳뻻.뼥뽘[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뻻.뼥뽘[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뻻.뼥뽘[뼓뻾][2];
                        if (뼓뼽 == (byte)4 || 뼓뼽 == (byte)16 || 뼓뼽 == (byte)24 || 뼓뼽 == (byte)21 || 뼓뼽 == (byte)7 || 뼓뼽 == (byte)13 || 뼓뼽 == (byte)22 || 뼓뼽 == (byte)6 || 뼓뼽 == (byte)14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뻻.뼥뽘[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뻻.뼥뽘[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뻻.뼥뽘[뼓뻾][6];
                        }
                        this.뼾(MainConfigureForm.전화(), e);
                    }
                    break;

                // This state reads no settings row and ignores the entry 0 check. It sets 뼓뼍, then
                // calls 뻽 followed by 뻶, in that order.
                case "Training":  // always off

                    뼓뼍 = true;
                    뻽();
                    뻶();
                    break;
            }
            // This reopens the gate that was taken above, on every path through the switch,
            // including names that matched no case.
            뼓뼭.Set();
            return;
        }

        /// <summary>
        /// Takes a status name and lights the device from the settings row of the selected device
        /// for that status. It has the same guard, gate and copy order as
        /// SetFeatherLightFromPresence, but uses different tables and passes 착신중() to 뼾.
        /// </summary>
        internal void SetFeatherLightFromStatus(string e)
        {
            bool ret = false;

            // As in the presence method, this check comes before the gate is taken, so returning
            // here leaves 뼓뼭 untouched.
            if (뼓뽕 == true || 뼓뽂 == true || mainConfigureForm.뼳뽌 == true || mainConfigureForm.뻰뽚 == true) // if go from incoming call to inactive call, while the inactive state feather light is still lit, do not light feather light again
            {
                return;  // do nothing
            }

            // Only one update may read the rows and drive the device at a time. Whatever runs
            // after the Reset must reach the Set at the end of the method.
            뼓뼭.WaitOne(); // wait for COM port to send
            뼓뼭.Reset(); // reset COM port to false again

            switch (e)
            {
                case "Offline":

                    // Entry 0 is turned back into its en-US string and then compared with the
                    // unlocalized 오프라인() value. If that conversion has no match for entry 0, this
                    // case does not light the device.
                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뼖.뼽뻿[뼓뻾][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        // Entries 1, 3 and 2 go to 뼓뽐, 뼓뼳 and 뼓뼓 in the same order as in the
                        // presence method.
                        뼓뽐 = mainConfigureForm.뼳뼖.뼽뻿[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼖.뼽뻿[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼖.뼽뻿[뼓뻾][2];
                        // The same nine 뼓뼽 values as in the presence method decide whether entries
                        // 4 to 6 are read. Otherwise the three extra fields keep their last
                        // values.
                        if (뼓뼽 == (byte)4 || 뼓뼽 == (byte)16 || 뼓뼽 == (byte)24 || 뼓뼽 == (byte)21 || 뼓뼽 == (byte)7 || 뼓뼽 == (byte)13 || 뼓뼽 == (byte)22 || 뼓뼽 == (byte)6 || 뼓뼽 == (byte)14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼖.뼽뻿[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼖.뼽뻿[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼖.뼽뻿[뼓뻾][6];
                        }
                        this.뼾(MainConfigureForm.착신중(), e);
                    }
                    break;

                case "Available":

                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뼖.뼽뼜[뼓뻾][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        뼓뽐 = mainConfigureForm.뼳뼖.뼽뼜[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼖.뼽뼜[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼖.뼽뼜[뼓뻾][2];
                        if (뼓뼽 == (byte)4 || 뼓뼽 == (byte)16 || 뼓뼽 == (byte)24 || 뼓뼽 == (byte)21 || 뼓뼽 == (byte)7 || 뼓뼽 == (byte)13 || 뼓뼽 == (byte)22 || 뼓뼽 == (byte)6 || 뼓뼽 == (byte)14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼖.뼽뼜[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼖.뼽뼜[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼖.뼽뼜[뼓뻾][6];
                        }
                        this.뼾(MainConfigureForm.착신중(), e);
                    }
                    break;

                case "Busy":

                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뼖.뼽뼋[뼓뻾][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        뼓뽐 = mainConfigureForm.뼳뼖.뼽뼋[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼖.뼽뼋[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼖.뼽뼋[뼓뻾][2];
                        if (뼓뼽 == (byte)4 || 뼓뼽 == (byte)16 || 뼓뼽 == (byte)24 || 뼓뼽 == (byte)21 || 뼓뼽 == (byte)7 || 뼓뼽 == (byte)13 || 뼓뼽 == (byte)22 || 뼓뼽 == (byte)6 || 뼓뼽 == (byte)14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼖.뼽뼋[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼖.뼽뼋[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼖.뼽뼋[뼓뻾][6];
                        }
                        this.뼾(MainConfigureForm.착신중(), e);
                    }
                    break;

                case "OnCall":

                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뼖.뼽뽄[뼓뻾][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        뼓뽐 = mainConfigureForm.뼳뼖.뼽뽄[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼖.뼽뽄[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼖.뼽뽄[뼓뻾][2];
                        if (뼓뼽 == (byte)4 || 뼓뼽 == (byte)16 || 뼓뼽 == (byte)24 || 뼓뼽 == (byte)21 || 뼓뼽 == (byte)7 || 뼓뼽 == (byte)13 || 뼓뼽 == (byte)22 || 뼓뼽 == (byte)6 || 뼓뼽 == (byte)14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼖.뼽뽄[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼖.뼽뽄[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼖.뼽뽄[뼓뻾][6];
                        }
                        this.뼾(MainConfigureForm.착신중(), e);
                    }
                    break;

                case "InAMeeting":

                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뼖.뼽뼞[뼓뻾][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        뼓뽐 = mainConfigureForm.뼳뼖.뼽뼞[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼖.뼽뼞[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼖.뼽뼞[뼓뻾][2];
                        if (뼓뼽 == (byte)4 || 뼓뼽 == (byte)16 || 뼓뼽 == (byte)24 || 뼓뼽 == (byte)21 || 뼓뼽 == (byte)7 || 뼓뼽 == (byte)13 || 뼓뼽 == (byte)22 || 뼓뼽 == (byte)6 || 뼓뼽 == (byte)14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼖.뼽뼞[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼖.뼽뼞[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼖.뼽뼞[뼓뻾][6];
                        }
                        this.뼾(MainConfigureForm.착신중(), e);
                    }
                    break;

                case "BeRightBack":

                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뼖.뼽뼬[뼓뻾][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        뼓뽐 = mainConfigureForm.뼳뼖.뼽뼬[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼖.뼽뼬[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼖.뼽뼬[뼓뻾][2];
                        if (뼓뼽 == (byte)4 || 뼓뼽 == (byte)16 || 뼓뼽 == (byte)24 || 뼓뼽 == (byte)21 || 뼓뼽 == (byte)7 || 뼓뼽 == (byte)13 || 뼓뼽 == (byte)22 || 뼓뼽 == (byte)6 || 뼓뼽 == (byte)14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼖.뼽뼬[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼖.뼽뼬[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼖.뼽뼬[뼓뻾][6];
                        }
                        this.뼾(MainConfigureForm.착신중(), e);
                    }
                    break;

                case "Presenting":

                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뼖.뼽뽒[뼓뻾][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        뼓뽐 = mainConfigureForm.뼳뼖.뼽뽒[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼖.뼽뽒[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼖.뼽뽒[뼓뻾][2];
                        if (뼓뼽 == (byte)4 || 뼓뼽 == (byte)16 || 뼓뼽 == (byte)24 || 뼓뼽 == (byte)21 || 뼓뼽 == (byte)7 || 뼓뼽 == (byte)13 || 뼓뼽 == (byte)22 || 뼓뼽 == (byte)6 || 뼓뼽 == (byte)14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼖.뼽뽒[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼖.뼽뽒[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼖.뼽뽒[뼓뻾][6];
                        }
                        this.뼾(MainConfigureForm.착신중(), e);
                    }
                    break;

                case "BusyOnCall":

                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뼖.뼽뼀[뼓뻾][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        뼓뽐 = mainConfigureForm.뼳뼖.뼽뼀[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼖.뼽뼀[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼖.뼽뼀[뼓뻾][2];
                        if (뼓뼽 == (byte)4 || 뼓뼽 == (byte)16 || 뼓뼽 == (byte)24 || 뼓뼽 == (byte)21 || 뼓뼽 == (byte)7 || 뼓뼽 == (byte)13 || 뼓뼽 == (byte)22 || 뼓뼽 == (byte)6 || 뼓뼽 == (byte)14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼖.뼽뼀[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼖.뼽뼀[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼖.뼽뼀[뼓뻾][6];
                        }
                        this.뼾(MainConfigureForm.착신중(), e);
                    }
                    break;

                // The case label must match the incoming string exactly, including its capital
                // letters.
                case "BusyURgent":

                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뼖.뼽뼭[뼓뻾][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        뼓뽐 = mainConfigureForm.뼳뼖.뼽뼭[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼖.뼽뼭[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼖.뼽뼭[뼓뻾][2];
                        if (뼓뼽 == (byte)4 || 뼓뼽 == (byte)16 || 뼓뼽 == (byte)24 || 뼓뼽 == (byte)21 || 뼓뼽 == (byte)7 || 뼓뼽 == (byte)13 || 뼓뼽 == (byte)22 || 뼓뼽 == (byte)6 || 뼓뼽 == (byte)14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼖.뼽뼭[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼖.뼽뼭[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼖.뼽뼭[뼓뻾][6];
                        }
                        this.뼾(MainConfigureForm.착신중(), e);
                    }
                    break;

                case "AppearOffline":

                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뼖.뼽뽕[뼓뻾][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        뼓뽐 = mainConfigureForm.뼳뼖.뼽뽕[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼖.뼽뽕[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼖.뼽뽕[뼓뻾][2];
                        if (뼓뼽 == (byte)4 || 뼓뼽 == (byte)16 || 뼓뼽 == (byte)24 || 뼓뼽 == (byte)21 || 뼓뼽 == (byte)7 || 뼓뼽 == (byte)13 || 뼓뼽 == (byte)22 || 뼓뼽 == (byte)6 || 뼓뼽 == (byte)14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼖.뼽뽕[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼖.뼽뽕[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼖.뼽뽕[뼓뻾][6];
                        }
                        this.뼾(MainConfigureForm.착신중(), e);
                    }
                    break;

                case "AppearAway":

                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뼖.뼽뽂[뼓뻾][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        뼓뽐 = mainConfigureForm.뼳뼖.뼽뽂[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼖.뼽뽂[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼖.뼽뽂[뼓뻾][2];
                        if (뼓뼽 == (byte)4 || 뼓뼽 == (byte)16 || 뼓뼽 == (byte)24 || 뼓뼽 == (byte)21 || 뼓뼽 == (byte)7 || 뼓뼽 == (byte)13 || 뼓뼽 == (byte)22 || 뼓뼽 == (byte)6 || 뼓뼽 == (byte)14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼖.뼽뽂[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼖.뼽뽂[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼖.뼽뽂[뼓뻾][6];
                        }
                        this.뼾(MainConfigureForm.착신중(), e);
                    }
                    break;

                case "DND":

                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뼖.뼽뼦[뼓뻾][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        뼓뽐 = mainConfigureForm.뼳뼖.뼽뼦[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼖.뼽뼦[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼖.뼽뼦[뼓뻾][2];
                        if (뼓뼽 == (byte)4 || 뼓뼽 == (byte)16 || 뼓뼽 == (byte)24 || 뼓뼽 == (byte)21 || 뼓뼽 == (byte)7 || 뼓뼽 == (byte)13 || 뼓뼽 == (byte)22 || 뼓뼽 == (byte)6 || 뼓뼽 == (byte)14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼖.뼽뼦[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼖.뼽뼦[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼖.뼽뼦[뼓뻾][6];
                        }
                        this.뼾(MainConfigureForm.착신중(), e);
                    }
                    break;

                // As in the presence method, this state sets 뼓뼍 and calls 뻽 then 뻶 without reading
                // any row.
                case "Training":  // always off

                    뼓뼍 = true;
                    뻽();
                    뻶();
                    break;
            }
            // This releases the gate for the next update, whichever case ran or if none did.
            뼓뼭.Set();
            return;
        }

    }
}
