using System;

namespace TalveVo
{
    public partial class LorrenexDevices
    {
        internal void 뻡(string status)
        {
            // This is reset on every call. Only the row for the single status that matched can set
            // it, because the else-if chain stops at the first match.
            bool applies = false;

            // The checks run before the wait handle is touched, so an early return here leaves 뼓뼭
            // as it is and needs no matching Set. Any check added after line 17 must instead end
            // at the Set on line 112, or every later call will block at WaitOne.
            if (뼓뽕 || 뼓뽂 || mainConfigureForm.뼳뽌 || mainConfigureForm.뻰뽚) return;
            뼓뼭.WaitOne();
            // WaitOne followed by Reset lets only one status handler at a time change the 뼓 fields
            // and call 뼾. The same pattern is used in 뼽, 뼍 and 뽘, and they all share 뼓뼭. If
            // anything between Reset and Set throws, the handle stays unsignalled and every later
            // call to any of these handlers blocks.
            뼓뼭.Reset();
            if (status == a.eg.뼆뼍())
            {
                // Column 0 of the row is compared with the localized text of a.eg.뼯(). If it does
                // not match, nothing is assigned and 뼾 is not called, so the light keeps its
                // previous state. Rows read this way need at least four entries, and seven when
                // the 뼓뼽 list matches, or the indexing throws.
                if (mainConfigureForm.뼳뼩.뻾뽍[뼓뻾][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                {
                    applies = true;
                }

                if (applies)
                {
                    // Column 1 goes to 뼓뽐, column 3 to 뼓뼳 and column 2 to 뼓뼓. The order of the
                    // assignments does not follow the column order, so check the index rather than
                    // the line position when editing.
                    뼓뽐 = mainConfigureForm.뼳뼩.뻾뽍[뼓뻾][1];
                    뼓뼳 = mainConfigureForm.뼳뼩.뻾뽍[뼓뻾][3];
                    뼓뼓 = mainConfigureForm.뼳뼩.뻾뽍[뼓뻾][2];
                    // Only these nine values of 뼓뼽 read columns 4 to 6. For any other value, 뼓뻰,
                    // 뼓뻵 and 뼓뻿 keep whatever an earlier call left in them, and 뼾 then runs with
                    // those older values. The same list appears in every branch of all four
                    // handlers, so a new value has to be added to each copy.
                    if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                    {
                        뼓뻰 = mainConfigureForm.뼳뼩.뻾뽍[뼓뻾][4];
                        뼓뻵 = mainConfigureForm.뼳뼩.뻾뽍[뼓뻾][5];
                        뼓뻿 = mainConfigureForm.뼳뼩.뻾뽍[뼓뻾][6];
                    }
                    // The first argument tells 뼾 which source table the values came from. Each
                    // handler passes its own a.eg key on every branch.
                    this.뼾(a.eg.뻽뼎(), status);
                }
            }

            else if (status == a.eg.뻽뽈())
            {
                if (mainConfigureForm.뼳뼩.뻾뼶[뼓뻾][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                {
                    applies = true;
                }
                
                if (applies)
                {
                    뼓뽐 = mainConfigureForm.뼳뼩.뻾뼶[뼓뻾][1];
                    뼓뼳 = mainConfigureForm.뼳뼩.뻾뼶[뼓뻾][3];
                    뼓뼓 = mainConfigureForm.뼳뼩.뻾뼶[뼓뻾][2];
                    if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                    {
                        뼓뻰 = mainConfigureForm.뼳뼩.뻾뼶[뼓뻾][4];
                        뼓뻵 = mainConfigureForm.뼳뼩.뻾뼶[뼓뻾][5];
                        뼓뻿 = mainConfigureForm.뼳뼩.뻾뼶[뼓뻾][6];
                    }
                    this.뼾(a.eg.뻽뼎(), status);
                }
            }
            
            else if (status == a.eg.뼆뻵())
            {
                if (mainConfigureForm.뼳뼩.뻾뻲[뼓뻾][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                {
                    applies = true;
                }
                if (applies)
                {
                    뼓뽐 = mainConfigureForm.뼳뼩.뻾뻲[뼓뻾][1];
                    뼓뼳 = mainConfigureForm.뼳뼩.뻾뻲[뼓뻾][3];
                    뼓뼓 = mainConfigureForm.뼳뼩.뻾뻲[뼓뻾][2];
                    if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                    {
                        뼓뻰 = mainConfigureForm.뼳뼩.뻾뻲[뼓뻾][4];
                        뼓뻵 = mainConfigureForm.뼳뼩.뻾뻲[뼓뻾][5];
                        뼓뻿 = mainConfigureForm.뼳뼩.뻾뻲[뼓뻾][6];
                    }
                    this.뼾(a.eg.뻽뼎(), status);
                }
            }
            
            else if (status == a.eg.뻽뼕())
            {
                if (mainConfigureForm.뼳뼩.뻾뽠[뼓뻾][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                {
                    applies = true;
                }
                if (applies)
                {
                    뼓뽐 = mainConfigureForm.뼳뼩.뻾뽠[뼓뻾][1];
                    뼓뼳 = mainConfigureForm.뼳뼩.뻾뽠[뼓뻾][3];
                    뼓뼓 = mainConfigureForm.뼳뼩.뻾뽠[뼓뻾][2];
                    if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                    {
                        뼓뻰 = mainConfigureForm.뼳뼩.뻾뽠[뼓뻾][4];
                        뼓뻵 = mainConfigureForm.뼳뼩.뻾뽠[뼓뻾][5];
                        뼓뻿 = mainConfigureForm.뼳뼩.뻾뽠[뼓뻾][6];
                    }
                    this.뼾(a.eg.뻽뼎(), status);
                }
            }
            
            else if (status == a.eg.뼆뼆())
            {
                뼓뼍 = true;
                뻽();
                뼓뼙 = true;
                뽓();
                뻶();
            }
            // This is the only Set for this method, and every branch, including a status that
            // matches nothing, reaches it. An early return added below line 17 would skip it.
            뼓뼭.Set();
        }
        internal void 뼽(string status)
        {
            bool applies = false;

            // This uses the same guard and the same handle rules as 뻡. Returning here happens
            // before 뼓뼭 is waited on or reset.
            if (뼓뽕 || 뼓뽂 || mainConfigureForm.뼳뽌 || mainConfigureForm.뻰뽚) return;
            뼓뼭.WaitOne();
            뼓뼭.Reset();
            // A null status skips the switch but still reaches the Set on line 268, so the handle
            // is released.
            if (status != null)
            {
                // The switch on length is only a prefilter. Each case still compares the full
                // string, so a key is reachable only while its text has exactly the length of the
                // case it sits under. For example, a.eg.뼆뻧() and a.eg.뼆뻵() must both be 12
                // characters long. If a key's length changes, its branch silently stops matching.
                // A status whose length has no case does nothing.
                switch (status.Length)
                {
                    case 12:
                        if (status == a.eg.뼆뻧())
                        {
                            if (mainConfigureForm.뼳뼦.뽒뽕[뼓뻾][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                            {
                                applies = true;
                            }
                            
                            if (applies)
                            {
                                뼓뽐 = mainConfigureForm.뼳뼦.뽒뽕[뼓뻾][1];
                                뼓뼳 = mainConfigureForm.뼳뼦.뽒뽕[뼓뻾][3];
                                뼓뼓 = mainConfigureForm.뼳뼦.뽒뽕[뼓뻾][2];
                                if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                                {
                                    뼓뻰 = mainConfigureForm.뼳뼦.뽒뽕[뼓뻾][4];
                                    뼓뻵 = mainConfigureForm.뼳뼦.뽒뽕[뼓뻾][5];
                                    뼓뻿 = mainConfigureForm.뼳뼦.뽒뽕[뼓뻾][6];
                                }
                                this.뼾(a.eg.뻽뻮(), status);
                            }
                        }
                        else if (status == a.eg.뼆뻵())
                        {
                            if (mainConfigureForm.뼳뼦.뽒뽁[뼓뻾][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                            {
                                applies = true;
                            }
                            
                            if (applies)
                            {
                                뼓뽐 = mainConfigureForm.뼳뼦.뽒뽁[뼓뻾][1];
                                뼓뼳 = mainConfigureForm.뼳뼦.뽒뽁[뼓뻾][3];
                                뼓뼓 = mainConfigureForm.뼳뼦.뽒뽁[뼓뻾][2];
                                if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                                {
                                    뼓뻰 = mainConfigureForm.뼳뼦.뽒뽁[뼓뻾][4];
                                    뼓뻵 = mainConfigureForm.뼳뼦.뽒뽁[뼓뻾][5];
                                    뼓뻿 = mainConfigureForm.뼳뼦.뽒뽁[뼓뻾][6];
                                }
                                this.뼾(a.eg.뻽뻮(), status);
                            }
                        }
                        break;
                    case 6:
                        if (status == a.eg.뼆뽐())
                        {
                            if (mainConfigureForm.뼳뼦.뽒뼦[뼓뻾][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                            {
                                applies = true;
                            }

                            if (applies)
                            {
                                뼓뽐 = mainConfigureForm.뼳뼦.뽒뼦[뼓뻾][1];
                                뼓뼳 = mainConfigureForm.뼳뼦.뽒뼦[뼓뻾][3];
                                뼓뼓 = mainConfigureForm.뼳뼦.뽒뼦[뼓뻾][2];
                                if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                                {
                                    뼓뻰 = mainConfigureForm.뼳뼦.뽒뼦[뼓뻾][4];
                                    뼓뻵 = mainConfigureForm.뼳뼦.뽒뼦[뼓뻾][5];
                                    뼓뻿 = mainConfigureForm.뼳뼦.뽒뼦[뼓뻾][6];
                                }
                                this.뼾(a.eg.뻽뻮(), status);
                            }
                        }
                        else if (status == a.eg.뼆뼍())
                        {
                            if (mainConfigureForm.뼳뼦.뽒뼻[뼓뻾][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                            {
                                applies = true;
                            }
                            
                            if (applies)
                            {
                                뼓뽐 = mainConfigureForm.뼳뼦.뽒뼻[뼓뻾][1];
                                뼓뼳 = mainConfigureForm.뼳뼦.뽒뼻[뼓뻾][3];
                                뼓뼓 = mainConfigureForm.뼳뼦.뽒뼻[뼓뻾][2];
                                if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                                {
                                    뼓뻰 = mainConfigureForm.뼳뼦.뽒뼻[뼓뻾][4];
                                    뼓뻵 = mainConfigureForm.뼳뼦.뽒뼻[뼓뻾][5];
                                    뼓뻿 = mainConfigureForm.뼳뼦.뽒뼻[뼓뻾][6];
                                }
                                this.뼾(a.eg.뻽뻮(), status);
                            }
                        }
                        break;
                    case 10:
                        if (status == a.eg.뻽뼱())
                        {
                            if (mainConfigureForm.뼳뼦.뽒뽂[뼓뻾][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                            {
                                applies = true;
                            }
                            if (applies)
                            {
                                뼓뽐 = mainConfigureForm.뼳뼦.뽒뽂[뼓뻾][1];
                                뼓뼳 = mainConfigureForm.뼳뼦.뽒뽂[뼓뻾][3];
                                뼓뼓 = mainConfigureForm.뼳뼦.뽒뽂[뼓뻾][2];
                                if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                                {
                                    뼓뻰 = mainConfigureForm.뼳뼦.뽒뽂[뼓뻾][4];
                                    뼓뻵 = mainConfigureForm.뼳뼦.뽒뽂[뼓뻾][5];
                                    뼓뻿 = mainConfigureForm.뼳뼦.뽒뽂[뼓뻾][6];
                                }
                                this.뼾(a.eg.뻽뻮(), status);
                            }
                        }
                        break;
                    case 4:
                        if (status == a.eg.뻽뼕())
                        {
                            if (mainConfigureForm.뼳뼦.뽒뽗[뼓뻾][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                            {
                                applies = true;
                            }
                            
                            if (applies)
                            {
                                뼓뽐 = mainConfigureForm.뼳뼦.뽒뽗[뼓뻾][1];
                                뼓뼳 = mainConfigureForm.뼳뼦.뽒뽗[뼓뻾][3];
                                뼓뼓 = mainConfigureForm.뼳뼦.뽒뽗[뼓뻾][2];
                                if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                                {
                                    뼓뻰 = mainConfigureForm.뼳뼦.뽒뽗[뼓뻾][4];
                                    뼓뻵 = mainConfigureForm.뼳뼦.뽒뽗[뼓뻾][5];
                                    뼓뻿 = mainConfigureForm.뼳뼦.뽒뽗[뼓뻾][6];
                                }
                                this.뼾(a.eg.뻽뻮(), status);
                            }
                        }
                        break;
                    // Only a 7-character status can reach this branch, which sets 뼓뼍 and calls 뻽
                    // and 뻶, with no configuration lookup.
                    case 7:
                        if (status == a.eg.뼆뼆())
                        {
                            뼓뼍 = true;
                            뻽();
                            뻶();
                        }
                        break;
                }
            }
            // This is reached whether or not any case matched.
            뼓뼭.Set();
        }
        internal void 뼍(string status)
        {
            bool applies = false;

            // This uses the same guard and handle pattern as 뻡. Every status is tested in order,
            // and only the first equal key applies.
            if (뼓뽕 || 뼓뽂 || mainConfigureForm.뼳뽌 || mainConfigureForm.뻰뽚) return;
            뼓뼭.WaitOne();
            뼓뼭.Reset();
            if (status == a.eg.뼆뻧())
            {
                // The 뼳뼻 rows follow the same layout as the other tables: column 0 is the switch
                // checked against the localized a.eg.뼯(), and columns 1 to 6 are the values.
                if (mainConfigureForm.뼳뼻.뼬뼽[뼓뻾][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                {
                    applies = true;
                }
                
                if (applies)
                {
                    뼓뽐 = mainConfigureForm.뼳뼻.뼬뼽[뼓뻾][1];
                    뼓뼳 = mainConfigureForm.뼳뼻.뼬뼽[뼓뻾][3];
                    뼓뼓 = mainConfigureForm.뼳뼻.뼬뼽[뼓뻾][2];
                    if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                    {
                        뼓뻰 = mainConfigureForm.뼳뼻.뼬뼽[뼓뻾][4];
                        뼓뻵 = mainConfigureForm.뼳뼻.뼬뼽[뼓뻾][5];
                        뼓뻿 = mainConfigureForm.뼳뼻.뼬뼽[뼓뻾][6];
                    }
                    this.뼾(a.eg.뻽뼑(), status);
                }
            }
            else if (status == a.eg.뼆뽐())
            {
                if (mainConfigureForm.뼳뼻.뼬뼍[뼓뻾][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                {
                    applies = true;
                }
                
                if (applies)
                {
                    뼓뽐 = mainConfigureForm.뼳뼻.뼬뼍[뼓뻾][1];
                    뼓뼳 = mainConfigureForm.뼳뼻.뼬뼍[뼓뻾][3];
                    뼓뼓 = mainConfigureForm.뼳뼻.뼬뼍[뼓뻾][2];
                    if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                    {
                        뼓뻰 = mainConfigureForm.뼳뼻.뼬뼍[뼓뻾][4];
                        뼓뻵 = mainConfigureForm.뼳뼻.뼬뼍[뼓뻾][5];
                        뼓뻿 = mainConfigureForm.뼳뼻.뼬뼍[뼓뻾][6];
                    }
                    this.뼾(a.eg.뻽뼑(), status);
                }
            }
            else if (status == a.eg.뼆뼍())
            {
                if (mainConfigureForm.뼳뼻.뼬뽘[뼓뻾][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                {
                    applies = true;
                }
                
                if (applies)
                {
                    뼓뽐 = mainConfigureForm.뼳뼻.뼬뽘[뼓뻾][1];
                    뼓뼳 = mainConfigureForm.뼳뼻.뼬뽘[뼓뻾][3];
                    뼓뼓 = mainConfigureForm.뼳뼻.뼬뽘[뼓뻾][2];
                    if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                    {
                        뼓뻰 = mainConfigureForm.뼳뼻.뼬뽘[뼓뻾][4];
                        뼓뻵 = mainConfigureForm.뼳뼻.뼬뽘[뼓뻾][5];
                        뼓뻿 = mainConfigureForm.뼳뼻.뼬뽘[뼓뻾][6];
                    }
                    this.뼾(a.eg.뻽뼑(), status);
                }
            }
            else if (status == a.eg.뻽뽈())
            {
                if (mainConfigureForm.뼳뼻.뼬뼙[뼓뻾][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                {
                    applies = true;
                }
                
                if (applies)
                {
                    뼓뽐 = mainConfigureForm.뼳뼻.뼬뼙[뼓뻾][1];
                    뼓뼳 = mainConfigureForm.뼳뼻.뼬뼙[뼓뻾][3];
                    뼓뼓 = mainConfigureForm.뼳뼻.뼬뼙[뼓뻾][2];
                    if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                    {
                        뼓뻰 = mainConfigureForm.뼳뼻.뼬뼙[뼓뻾][4];
                        뼓뻵 = mainConfigureForm.뼳뼻.뼬뼙[뼓뻾][5];
                        뼓뻿 = mainConfigureForm.뼳뼻.뼬뼙[뼓뻾][6];
                    }
                    this.뼾(a.eg.뻽뼑(), status);
                }
            }
            else if (status == a.eg.뼆뻵())
            {
                if (mainConfigureForm.뼳뼻.뼬뼥[뼓뻾][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                {
                    applies = true;
                }
                
                if (applies)
                {
                    뼓뽐 = mainConfigureForm.뼳뼻.뼬뼥[뼓뻾][1];
                    뼓뼳 = mainConfigureForm.뼳뼻.뼬뼥[뼓뻾][3];
                    뼓뼓 = mainConfigureForm.뼳뼻.뼬뼥[뼓뻾][2];
                    if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                    {
                        뼓뻰 = mainConfigureForm.뼳뼻.뼬뼥[뼓뻾][4];
                        뼓뻵 = mainConfigureForm.뼳뼻.뼬뼥[뼓뻾][5];
                        뼓뻿 = mainConfigureForm.뼳뼻.뼬뼥[뼓뻾][6];
                    }
                    this.뼾(a.eg.뻽뼑(), status);
                }
            }
            else if (status == a.eg.뼆뼆())
            {
                뼓뼍 = true;
                뻽();
                뻶();
            }
            // Every path after line 276 ends here, including a status that matches no branch.
            뼓뼭.Set();
        }

        internal void 뽘(string status)
        {
            bool applies = false;

            // This uses the same guard and handle pattern as the other handlers.
            if (뼓뽕 || 뼓뽂 || mainConfigureForm.뼳뽌 || mainConfigureForm.뻰뽚) return;
            뼓뼭.WaitOne();
            뼓뼭.Reset();
            if (status == a.eg.뼆뽐())
            {
                // Unlike the other three handlers, this one turns the stored column-0 text back
                // into its en-US form and compares it with the raw key, instead of localizing the
                // key. Both ways compare within a single language. However, a stored value that
                // GetEnUsStringFromLocalizedString cannot map will not match, so the row is
                // skipped.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뽗.뼤뼤[뼓뻾][0]).Equals(a.eg.뼯()))
                {
                    applies = true;
                }
                
                if (applies)
                {
                    뼓뽐 = mainConfigureForm.뼳뽗.뼤뼤[뼓뻾][1];
                    뼓뼳 = mainConfigureForm.뼳뽗.뼤뼤[뼓뻾][3];
                    뼓뼓 = mainConfigureForm.뼳뽗.뼤뼤[뼓뻾][2];
                    if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                    {
                        뼓뻰 = mainConfigureForm.뼳뽗.뼤뼤[뼓뻾][4];
                        뼓뻵 = mainConfigureForm.뼳뽗.뼤뼤[뼓뻾][5];
                        뼓뻿 = mainConfigureForm.뼳뽗.뼤뼤[뼓뻾][6];
                    }
                    // All branches in this method pass a.eg.뻽뽇() to 뼾, so 뼾 can tell these values
                    // apart from those of the other tables.
                    this.뼾(a.eg.뻽뽇(), status);
                }
            }
            else if (status == a.eg.뼆뼍())
            {
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뽗.뼤뽐[뼓뻾][0]).Equals(a.eg.뼯()))
                {
                    applies = true;
                }
                
                if (applies)
                {
                    뼓뽐 = mainConfigureForm.뼳뽗.뼤뽐[뼓뻾][1];
                    뼓뼳 = mainConfigureForm.뼳뽗.뼤뽐[뼓뻾][3];
                    뼓뼓 = mainConfigureForm.뼳뽗.뼤뽐[뼓뻾][2];
                    if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                    {
                        뼓뻰 = mainConfigureForm.뼳뽗.뼤뽐[뼓뻾][4];
                        뼓뻵 = mainConfigureForm.뼳뽗.뼤뽐[뼓뻾][5];
                        뼓뻿 = mainConfigureForm.뼳뽗.뼤뽐[뼓뻾][6];
                    }
                    this.뼾(a.eg.뻽뽇(), status);
                }
            }
            else if (status == a.eg.뻽뼕())
            {
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뽗.뼤뼓[뼓뻾][0]).Equals(a.eg.뼯()))
                {
                    applies = true;
                }
                
                if (applies)
                {
                    뼓뽐 = mainConfigureForm.뼳뽗.뼤뼓[뼓뻾][1];
                    뼓뼳 = mainConfigureForm.뼳뽗.뼤뼓[뼓뻾][3];
                    뼓뼓 = mainConfigureForm.뼳뽗.뼤뼓[뼓뻾][2];
                    if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                    {
                        뼓뻰 = mainConfigureForm.뼳뽗.뼤뼓[뼓뻾][4];
                        뼓뻵 = mainConfigureForm.뼳뽗.뼤뼓[뼓뻾][5];
                        뼓뻿 = mainConfigureForm.뼳뽗.뼤뼓[뼓뻾][6];
                    }
                    this.뼾(a.eg.뻽뽇(), status);
                }
            }
            else if (status == a.eg.뻽뽈())
            {
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뽗.뼤뼳[뼓뻾][0]).Equals(a.eg.뼯()))
                {
                    applies = true;
                }
                
                if (applies)
                {
                    뼓뽐 = mainConfigureForm.뼳뽗.뼤뼳[뼓뻾][1];
                    뼓뼳 = mainConfigureForm.뼳뽗.뼤뼳[뼓뻾][3];
                    뼓뼓 = mainConfigureForm.뼳뽗.뼤뼳[뼓뻾][2];
                    if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                    {
                        뼓뻰 = mainConfigureForm.뼳뽗.뼤뼳[뼓뻾][4];
                        뼓뻵 = mainConfigureForm.뼳뽗.뼤뼳[뼓뻾][5];
                        뼓뻿 = mainConfigureForm.뼳뽗.뼤뼳[뼓뻾][6];
                    }
                    this.뼾(a.eg.뻽뽇(), status);
                }
            }
            else if (status == a.eg.뼆뻵())
            {
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뽗.뼤뻰[뼓뻾][0]).Equals(a.eg.뼯()))
                {
                    applies = true;
                }
                
                if (applies)
                {
                    뼓뽐 = mainConfigureForm.뼳뽗.뼤뻰[뼓뻾][1];
                    뼓뼳 = mainConfigureForm.뼳뽗.뼤뻰[뼓뻾][3];
                    뼓뼓 = mainConfigureForm.뼳뽗.뼤뻰[뼓뻾][2];
                    if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                    {
                        뼓뻰 = mainConfigureForm.뼳뽗.뼤뻰[뼓뻾][4];
                        뼓뻵 = mainConfigureForm.뼳뽗.뼤뻰[뼓뻾][5];
                        뼓뻿 = mainConfigureForm.뼳뽗.뼤뻰[뼓뻾][6];
                    }
                    this.뼾(a.eg.뻽뽇(), status);
                }
            }
            else if (status == a.eg.뼆뼆())
            {
                뼓뼍 = true;
                뻽();
                뻶();
            }
            // This is the single release point for the handle taken on line 396.
            뼓뼭.Set();
        }
    }
}
