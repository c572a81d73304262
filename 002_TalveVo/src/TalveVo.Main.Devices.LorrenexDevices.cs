using System;
using System.Threading;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Timers;
using Clifton.Core.Pipes;
using System.Management;
using System.ServiceModel;
using Blynclight;
using MetroFramework.Controls;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Timer = System.Timers.Timer;
using System.Web;

namespace TalveVo
{
    public partial class LorrenexDevices
    {
        /// <summary>
        /// Applies the settings row that the primary client's status maps to for the selected
        /// device. A status matching no branch changes nothing, but the gate below is still closed
        /// and reopened.
        /// </summary>
        internal void HandlePrimaryClientStatus(string status)
        {
            // Set only when column 0 of the matched row, read back as its en-US text, equals
            // a.eg.뼯(). Otherwise the stored values stay as they were and nothing is sent.
            bool xx_mode = false;
            // Any one of these four flags drops the status before the gate is touched. The status
            // is not queued and is not replayed later.
            if (뼓뽕 || 뼓뽂 || mainConfigureForm.뼳뽌 || mainConfigureForm.뻰뽚)
                return;
            // Waits until no other status handler is between its Reset and Set. The handle is then
            // closed, so later callers block until the Set at the end of this method.
            뼓뼭.WaitOne();
            뼓뼭.Reset();
            // Each branch reads a different table on 뼳뽞, indexed by 뼓뻾. Each row needs at least 4
            // entries, or 7 for the device kinds listed below, or indexing throws.
            if (status == a.eg.뻽뼱())
            {
                // Column 0 is compared in its en-US form, so a row saved under another UI language
                // still matches.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뽞.뽒뻫[뼓뻾][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    // Column 1 goes to 뼓뽐, column 3 to 뼓뼳 and column 2 to 뼓뼓. The order differs
                    // from the column order, so keep this mapping when editing any branch.
                    뼓뽐 = mainConfigureForm.뼳뽞.뽒뻫[뼓뻾][1];
                    뼓뼳 = mainConfigureForm.뼳뽞.뽒뻫[뼓뻾][3];
                    뼓뼓 = mainConfigureForm.뼳뽞.뽒뻫[뼓뻾][2];
                    // Only these nine 뼓뼽 values read columns 4 to 6. For any other kind, 뼓뻰, 뼓뻵
                    // and 뼓뻿 keep whatever an earlier status stored.
                    if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 ||
                        뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 ||
                        뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                    {
                        뼓뻰 = mainConfigureForm.뼳뽞.뽒뻫[뼓뻾][4];
                        뼓뻵 = mainConfigureForm.뼳뽞.뽒뻫[뼓뻾][5];
                        뼓뻿 = mainConfigureForm.뼳뽞.뽒뻫[뼓뻾][6];
                    }
                    // Sends only after every field for this status is assigned. The primary
                    // handler always passes a.eg.뻽뼯(), and the secondary one passes a.eg.뻽뼔().
                    뼾(a.eg.뻽뼯(), status);
                }
            }
            else if (status == a.eg.뼆뻧())
            {
                // Same steps as the first branch, but reading table 뽒뻨.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뽞.뽒뻨[뼓뻾][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    뼓뽐 = mainConfigureForm.뼳뽞.뽒뻨[뼓뻾][1];
                    뼓뼳 = mainConfigureForm.뼳뽞.뽒뻨[뼓뻾][3];
                    뼓뼓 = mainConfigureForm.뼳뽞.뽒뻨[뼓뻾][2];
                    if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 ||
                        뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 ||
                        뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                    {
                        뼓뻰 = mainConfigureForm.뼳뽞.뽒뻨[뼓뻾][4];
                        뼓뻵 = mainConfigureForm.뼳뽞.뽒뻨[뼓뻾][5];
                        뼓뻿 = mainConfigureForm.뼳뽞.뽒뻨[뼓뻾][6];
                    }
                    뼾(a.eg.뻽뼯(), status);
                }
            }
            else if (status == a.eg.뼆뽐())
            {
                // Same steps, reading table 뽒뻣.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뽞.뽒뻣[뼓뻾][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    뼓뽐 = mainConfigureForm.뼳뽞.뽒뻣[뼓뻾][1];
                    뼓뼳 = mainConfigureForm.뼳뽞.뽒뻣[뼓뻾][3];
                    뼓뼓 = mainConfigureForm.뼳뽞.뽒뻣[뼓뻾][2];
                    if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 ||
                        뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 ||
                        뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                    {
                        뼓뻰 = mainConfigureForm.뼳뽞.뽒뻣[뼓뻾][4];
                        뼓뻵 = mainConfigureForm.뼳뽞.뽒뻣[뼓뻾][5];
                        뼓뻿 = mainConfigureForm.뼳뽞.뽒뻣[뼓뻾][6];
                    }
                    뼾(a.eg.뻽뼯(), status);
                }
            }
            else if (status == a.eg.뻶뼕())
            {
                // Same steps, reading table 뽒뻼.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뽞.뽒뻼[뼓뻾][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    뼓뽐 = mainConfigureForm.뼳뽞.뽒뻼[뼓뻾][1];
                    뼓뼳 = mainConfigureForm.뼳뽞.뽒뻼[뼓뻾][3];
                    뼓뼓 = mainConfigureForm.뼳뽞.뽒뻼[뼓뻾][2];
                    if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 ||
                        뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 ||
                        뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                    {
                        뼓뻰 = mainConfigureForm.뼳뽞.뽒뻼[뼓뻾][4];
                        뼓뻵 = mainConfigureForm.뼳뽞.뽒뻼[뼓뻾][5];
                        뼓뻿 = mainConfigureForm.뼳뽞.뽒뻼[뼓뻾][6];
                    }
                    뼾(a.eg.뻽뼯(), status);
                }
            }
            else if (status == a.eg.뻽뼕())
            {
                // Same steps, reading table 뽒뼝.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뽞.뽒뼝[뼓뻾][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    뼓뽐 = mainConfigureForm.뼳뽞.뽒뼝[뼓뻾][1];
                    뼓뼳 = mainConfigureForm.뼳뽞.뽒뼝[뼓뻾][3];
                    뼓뼓 = mainConfigureForm.뼳뽞.뽒뼝[뼓뻾][2];
                    if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 ||
                        뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 ||
                        뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                    {
                        뼓뻰 = mainConfigureForm.뼳뽞.뽒뼝[뼓뻾][4];
                        뼓뻵 = mainConfigureForm.뼳뽞.뽒뼝[뼓뻾][5];
                        뼓뻿 = mainConfigureForm.뼳뽞.뽒뼝[뼓뻾][6];
                    }
                    뼾(a.eg.뻽뼯(), status);
                }
            }
            else if (status == a.eg.뻰뽖())
            {
                // Same steps, reading table 뽒뻭.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뽞.뽒뻭[뼓뻾][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    뼓뽐 = mainConfigureForm.뼳뽞.뽒뻭[뼓뻾][1];
                    뼓뼳 = mainConfigureForm.뼳뽞.뽒뻭[뼓뻾][3];
                    뼓뼓 = mainConfigureForm.뼳뽞.뽒뻭[뼓뻾][2];
                    if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 ||
                        뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 ||
                        뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                    {
                        뼓뻰 = mainConfigureForm.뼳뽞.뽒뻭[뼓뻾][4];
                        뼓뻵 = mainConfigureForm.뼳뽞.뽒뻭[뼓뻾][5];
                        뼓뻿 = mainConfigureForm.뼳뽞.뽒뻭[뼓뻾][6];
                    }
                    뼾(a.eg.뻽뼯(), status);
                }
            }
            else if (status == a.eg.뻰뽅())
            {
                // Same steps, reading table 뽒뽟.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뽞.뽒뽟[뼓뻾][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    뼓뽐 = mainConfigureForm.뼳뽞.뽒뽟[뼓뻾][1];
                    뼓뼳 = mainConfigureForm.뼳뽞.뽒뽟[뼓뻾][3];
                    뼓뼓 = mainConfigureForm.뼳뽞.뽒뽟[뼓뻾][2];
                    if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 ||
                        뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 ||
                        뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                    {
                        뼓뻰 = mainConfigureForm.뼳뽞.뽒뽟[뼓뻾][4];
                        뼓뻵 = mainConfigureForm.뼳뽞.뽒뽟[뼓뻾][5];
                        뼓뻿 = mainConfigureForm.뼳뽞.뽒뽟[뼓뻾][6];
                    }
                    뼾(a.eg.뻽뼯(), status);
                }
            }
            else if (status == a.eg.뻰뼠())
            {
                // Same steps, reading table 뽒뽊.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뽞.뽒뽊[뼓뻾][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    뼓뽐 = mainConfigureForm.뼳뽞.뽒뽊[뼓뻾][1];
                    뼓뼳 = mainConfigureForm.뼳뽞.뽒뽊[뼓뻾][3];
                    뼓뼓 = mainConfigureForm.뼳뽞.뽒뽊[뼓뻾][2];
                    if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 ||
                        뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 ||
                        뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                    {
                        뼓뻰 = mainConfigureForm.뼳뽞.뽒뽊[뼓뻾][4];
                        뼓뻵 = mainConfigureForm.뼳뽞.뽒뽊[뼓뻾][5];
                        뼓뻿 = mainConfigureForm.뼳뽞.뽒뽊[뼓뻾][6];
                    }
                    뼾(a.eg.뻽뼯(), status);
                }
            }
            else if (status == a.eg.뻰뻷())
            {
                // Same steps, reading table 뽒뻸.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뽞.뽒뻸[뼓뻾][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    뼓뽐 = mainConfigureForm.뼳뽞.뽒뻸[뼓뻾][1];
                    뼓뼳 = mainConfigureForm.뼳뽞.뽒뻸[뼓뻾][3];
                    뼓뼓 = mainConfigureForm.뼳뽞.뽒뻸[뼓뻾][2];
                    if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 ||
                        뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 ||
                        뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                    {
                        뼓뻰 = mainConfigureForm.뼳뽞.뽒뻸[뼓뻾][4];
                        뼓뻵 = mainConfigureForm.뼳뽞.뽒뻸[뼓뻾][5];
                        뼓뻿 = mainConfigureForm.뼳뽞.뽒뻸[뼓뻾][6];
                    }
                    뼾(a.eg.뻽뼯(), status);
                }
            }
            else if (status == a.eg.뻰뻱())
            {
                // Same steps, reading table 뽒뼕.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뽞.뽒뼕[뼓뻾][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    뼓뽐 = mainConfigureForm.뼳뽞.뽒뼕[뼓뻾][1];
                    뼓뼳 = mainConfigureForm.뼳뽞.뽒뼕[뼓뻾][3];
                    뼓뼓 = mainConfigureForm.뼳뽞.뽒뼕[뼓뻾][2];
                    if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 ||
                        뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 ||
                        뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                    {
                        뼓뻰 = mainConfigureForm.뼳뽞.뽒뼕[뼓뻾][4];
                        뼓뻵 = mainConfigureForm.뼳뽞.뽒뼕[뼓뻾][5];
                        뼓뻿 = mainConfigureForm.뼳뽞.뽒뼕[뼓뻾][6];
                    }
                    뼾(a.eg.뻽뼯(), status);
                }
            }
            else if (status == a.eg.뻰뼃())
            {
                // Same steps, reading table 뽒뽈.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뽞.뽒뽈[뼓뻾][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    뼓뽐 = mainConfigureForm.뼳뽞.뽒뽈[뼓뻾][1];
                    뼓뼳 = mainConfigureForm.뼳뽞.뽒뽈[뼓뻾][3];
                    뼓뼓 = mainConfigureForm.뼳뽞.뽒뽈[뼓뻾][2];
                    if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 ||
                        뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 ||
                        뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                    {
                        뼓뻰 = mainConfigureForm.뼳뽞.뽒뽈[뼓뻾][4];
                        뼓뻵 = mainConfigureForm.뼳뽞.뽒뽈[뼓뻾][5];
                        뼓뻿 = mainConfigureForm.뼳뽞.뽒뽈[뼓뻾][6];
                    }
                    뼾(a.eg.뻽뼯(), status);
                }
            }
            else if (status == a.eg.뼆뼆())
            {
                // For this status no table is read and nothing is sent. 뼓뼍 is set before 뻽() and
                // then 뻶() run, so both calls see it as true.
                뼓뼍 = true;
                뻽();
                뻶();
            }
            // Reopens the gate for the next waiting handler. This is the only Set in the method,
            // and each path that passed the WaitOne reaches it.
            뼓뼭.Set();
        }

        /// <summary>
        /// Same as HandlePrimaryClientStatus, but it reads the 뼳뽂 tables and sends with a.eg.뻽뼔().
        /// Its status list differs in three places: a.eg.뼆뼍(), a.eg.뻽뽈() and a.eg.뼆뻵() stand where
        /// the primary list has a.eg.뻶뼕(), a.eg.뻰뽖() and a.eg.뻰뽅(). The primary list's last four
        /// statuses have no branch here.
        /// </summary>
        internal void HandleSecondaryClientStatus(string status)
        {
            bool xx_mode = false;
            // The same four flags as the primary handler drop the status before the gate is
            // touched.
            if (뼓뽕 || 뼓뽂 || mainConfigureForm.뼳뽌 || mainConfigureForm.뻰뽚)
                return;
            // Uses the same 뼓뼭 handle as the primary handler. Primary and secondary statuses
            // therefore never write the shared fields at the same time.
            뼓뼭.WaitOne();
            뼓뼭.Reset();
            // Each branch reads its own 뼳뽂 table, indexed by 뼓뻾, with the same column layout as
            // the primary tables.
            if (status == a.eg.뻽뼱())
            {
                // Column 0 is compared in its en-US form. Only on a match are values stored and an
                // update sent.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뽂.뼬뻫[뼓뻾][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    // Column 1 goes to 뼓뽐, column 3 to 뼓뼳 and column 2 to 뼓뼓, the same mapping as
                    // the primary handler.
                    뼓뽐 = mainConfigureForm.뼳뽂.뼬뻫[뼓뻾][1];
                    뼓뼳 = mainConfigureForm.뼳뽂.뼬뻫[뼓뻾][3];
                    뼓뼓 = mainConfigureForm.뼳뽂.뼬뻫[뼓뻾][2];
                    // The same nine device kinds also take columns 4 to 6. Other kinds leave those
                    // three fields unchanged.
                    if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 ||
                        뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 ||
                        뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                    {
                        뼓뻰 = mainConfigureForm.뼳뽂.뼬뻫[뼓뻾][4];
                        뼓뻵 = mainConfigureForm.뼳뽂.뼬뻫[뼓뻾][5];
                        뼓뻿 = mainConfigureForm.뼳뽂.뼬뻫[뼓뻾][6];
                    }
                    // Sends with a.eg.뻽뼔() rather than the primary handler's a.eg.뻽뼯().
                    뼾(a.eg.뻽뼔(), status);
                }
            }
            else if (status == a.eg.뼆뻧())
            {
                // Same steps, reading table 뼬뻨.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뽂.뼬뻨[뼓뻾][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    뼓뽐 = mainConfigureForm.뼳뽂.뼬뻨[뼓뻾][1];
                    뼓뼳 = mainConfigureForm.뼳뽂.뼬뻨[뼓뻾][3];
                    뼓뼓 = mainConfigureForm.뼳뽂.뼬뻨[뼓뻾][2];
                    if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 ||
                        뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 ||
                        뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                    {
                        뼓뻰 = mainConfigureForm.뼳뽂.뼬뻨[뼓뻾][4];
                        뼓뻵 = mainConfigureForm.뼳뽂.뼬뻨[뼓뻾][5];
                        뼓뻿 = mainConfigureForm.뼳뽂.뼬뻨[뼓뻾][6];
                    }
                    뼾(a.eg.뻽뼔(), status);
                }
            }
            else if (status == a.eg.뼆뽐())
            {
                // Same steps, reading table 뼬뻣.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뽂.뼬뻣[뼓뻾][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    뼓뽐 = mainConfigureForm.뼳뽂.뼬뻣[뼓뻾][1];
                    뼓뼳 = mainConfigureForm.뼳뽂.뼬뻣[뼓뻾][3];
                    뼓뼓 = mainConfigureForm.뼳뽂.뼬뻣[뼓뻾][2];
                    if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 ||
                        뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 ||
                        뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                    {
                        뼓뻰 = mainConfigureForm.뼳뽂.뼬뻣[뼓뻾][4];
                        뼓뻵 = mainConfigureForm.뼳뽂.뼬뻣[뼓뻾][5];
                        뼓뻿 = mainConfigureForm.뼳뽂.뼬뻣[뼓뻾][6];
                    }
                    뼾(a.eg.뻽뼔(), status);
                }
            }
            else if (status == a.eg.뼆뼍())
            {
                // Same steps, reading table 뼬뻼. This status has no branch in the primary handler.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뽂.뼬뻼[뼓뻾][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    뼓뽐 = mainConfigureForm.뼳뽂.뼬뻼[뼓뻾][1];
                    뼓뼳 = mainConfigureForm.뼳뽂.뼬뻼[뼓뻾][3];
                    뼓뼓 = mainConfigureForm.뼳뽂.뼬뻼[뼓뻾][2];
                    if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 ||
                        뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 ||
                        뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                    {
                        뼓뻰 = mainConfigureForm.뼳뽂.뼬뻼[뼓뻾][4];
                        뼓뻵 = mainConfigureForm.뼳뽂.뼬뻼[뼓뻾][5];
                        뼓뻿 = mainConfigureForm.뼳뽂.뼬뻼[뼓뻾][6];
                    }
                    뼾(a.eg.뻽뼔(), status);
                }
            }
            else if (status == a.eg.뻽뼕())
            {
                // Same steps, reading table 뼬뼝.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뽂.뼬뼝[뼓뻾][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    뼓뽐 = mainConfigureForm.뼳뽂.뼬뼝[뼓뻾][1];
                    뼓뼳 = mainConfigureForm.뼳뽂.뼬뼝[뼓뻾][3];
                    뼓뼓 = mainConfigureForm.뼳뽂.뼬뼝[뼓뻾][2];
                    if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 ||
                        뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 ||
                        뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                    {
                        뼓뻰 = mainConfigureForm.뼳뽂.뼬뼝[뼓뻾][4];
                        뼓뻵 = mainConfigureForm.뼳뽂.뼬뼝[뼓뻾][5];
                        뼓뻿 = mainConfigureForm.뼳뽂.뼬뼝[뼓뻾][6];
                    }
                    뼾(a.eg.뻽뼔(), status);
                }
            }
            else if (status == a.eg.뻽뽈())
            {
                // Same steps, reading table 뼬뻭. This status has no branch in the primary handler.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뽂.뼬뻭[뼓뻾][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    뼓뽐 = mainConfigureForm.뼳뽂.뼬뻭[뼓뻾][1];
                    뼓뼳 = mainConfigureForm.뼳뽂.뼬뻭[뼓뻾][3];
                    뼓뼓 = mainConfigureForm.뼳뽂.뼬뻭[뼓뻾][2];
                    if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 ||
                        뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 ||
                        뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                    {
                        뼓뻰 = mainConfigureForm.뼳뽂.뼬뻭[뼓뻾][4];
                        뼓뻵 = mainConfigureForm.뼳뽂.뼬뻭[뼓뻾][5];
                        뼓뻿 = mainConfigureForm.뼳뽂.뼬뻭[뼓뻾][6];
                    }
                    뼾(a.eg.뻽뼔(), status);
                }
            }
            else if (status == a.eg.뼆뻵())
            {
                // Same steps, reading table 뼬뽟. This status has no branch in the primary handler.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뽂.뼬뽟[뼓뻾][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    뼓뽐 = mainConfigureForm.뼳뽂.뼬뽟[뼓뻾][1];
                    뼓뼳 = mainConfigureForm.뼳뽂.뼬뽟[뼓뻾][3];
                    뼓뼓 = mainConfigureForm.뼳뽂.뼬뽟[뼓뻾][2];
                    if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 ||
                        뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 ||
                        뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                    {
                        뼓뻰 = mainConfigureForm.뼳뽂.뼬뽟[뼓뻾][4];
                        뼓뻵 = mainConfigureForm.뼳뽂.뼬뽟[뼓뻾][5];
                        뼓뻿 = mainConfigureForm.뼳뽂.뼬뽟[뼓뻾][6];
                    }
                    뼾(a.eg.뻽뼔(), status);
                }
            }
            else if (status == a.eg.뼆뼆())
            {
                // Same reset as the primary handler: the flag is set first, then 뻽() and 뻶() run
                // in that order.
                뼓뼍 = true;
                뻽();
                뻶();
            }
            // Reopens the shared gate, so either handler can proceed next.
            뼓뼭.Set();
        }
    }
}
