using System;
using System.Threading;

namespace TalveVo
{
    public partial class CxcloudApp
    {
        #region Selecting
        private void ioSelectMinQuality(object sender, EventArgs e)
        {
            try
            {
                // A negative index means no device is selected. Return before any per-device table
                // is indexed with it.
                if (뻽뻷 < 0)
                {
                    return;
                }
                string Selected = 뻽뼃.SelectedItem.ToString();
                // The current cell is kept so that its RowIndex can choose which of the seven
                // per-event arrays below receives the new values.
                뼆뼾 = 뼆뼀.CurrentCell;
                뼆뼭.Rows[1].Cells[1].Value = Selected;
                byte EmbDevT = mainConfigureForm.mioTableDevice.aoDevInfo[뻽뻷].byDeviceType;
                // Only these device types carry the pattern in table row 3. Other types skip the
                // pattern adjustment and still get the duration handling below.
                if (Array.IndexOf(new byte[] { 3, 15, 23, 17, 12, 4, 16, 24, 21, 7, 13, 22, 6, 14, 5, 8, 9 }, EmbDevT) >= 0)
                {
                    // This remembers the last pattern for this event row that is not N_tiny.
                    // Choosing a flash other than N_none later can then restore it instead of
                    // leaving N_tiny.
                    if (!뼆뼭.Rows[3].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(EmLocalization.N_tiny)))
                    {
                        뼆뻽[뻽뻷][뼆뼀.CurrentRow.Index] = 뼆뼭.Rows[3].Cells[1].Value.ToString();
                    }
                    // N_none forces the pattern to N_tiny. Any other choice restores the
                    // remembered pattern, or N_boss if the remembered value is itself N_tiny.
                    if (Selected.Equals(Localization.GetLocalizedString(EmLocalization.N_none)))
                    {
                        뼆뼭.Rows[3].Cells[1].Value = Localization.GetLocalizedString(EmLocalization.N_tiny);
                    }
                    else if (뼆뻽[뻽뻷][뼆뼀.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(EmLocalization.N_tiny)))
                    {
                        뼆뼭.Rows[3].Cells[1].Value = Localization.GetLocalizedString(EmLocalization.N_boss);
                    }
                    else
                    {
                        뼆뼭.Rows[3].Cells[1].Value = 뼆뻽[뻽뻷][뼆뼀.CurrentRow.Index];
                    }
                }
                // N_none also forces the duration to N_always. Otherwise the duration stored for
                // this event row in 뼆뼆 is shown again.
                if (Selected.Equals(Localization.GetLocalizedString(EmLocalization.N_none)))
                {
                    뼆뼭.Rows[2].Cells[1].Value = Localization.GetLocalizedString(EmLocalization.N_always);
                }
                else
                {
                    뼆뼭.Rows[2].Cells[1].Value = 뼆뼆[뻽뻷][뼆뼀.CurrentRow.Index];
                }
                int row = 뼆뼀.CurrentRow.Index;
                // The connected light previews the change only when the event of the current row
                // equals 뼆뼞.
                if (뼆뼞.Equals(뼆뼋[row]))
                {
                    mainConfigureForm.aoLorrenexDevices[뻽뻷].ioUnavail = 뼆뼭.Rows[1].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[뻽뻷].imAvail();
                }
                // Event rows 0 to 6 map to the seven stored arrays, and array columns 1 to 6 match
                // table rows 1 to 6. An event row outside 0 to 6 changes the table but stores
                // nothing.
                if (뼆뼾.RowIndex == 0)
                {
                    뼆뽓[뻽뻷][1] = Selected;
                    // The pattern and duration are stored together with the flash, because both
                    // may have been rewritten above.
                    뼆뽓[뻽뻷][3] = 뼆뼭.Rows[3].Cells[1].Value.ToString();
                    뼆뽓[뻽뻷][2] = 뼆뼭.Rows[2].Cells[1].Value.ToString();
                }
                else if (뼆뼾.RowIndex == 1)
                {
                    뼆뻶[뻽뻷][1] = Selected;
                    뼆뻶[뻽뻷][3] = 뼆뼭.Rows[3].Cells[1].Value.ToString();
                    뼆뻶[뻽뻷][2] = 뼆뼭.Rows[2].Cells[1].Value.ToString();
                }
                else if (뼆뼾.RowIndex == 2)
                {
                    뼆뻾[뻽뻷][1] = Selected;
                    뼆뻾[뻽뻷][3] = 뼆뼭.Rows[3].Cells[1].Value.ToString();
                    뼆뻾[뻽뻷][2] = 뼆뼭.Rows[2].Cells[1].Value.ToString();
                }
                else if (뼆뼾.RowIndex == 3)
                {
                    뼆뻧[뻽뻷][1] = Selected;
                    뼆뻧[뻽뻷][3] = 뼆뼭.Rows[3].Cells[1].Value.ToString();
                    뼆뻧[뻽뻷][2] = 뼆뼭.Rows[2].Cells[1].Value.ToString();
                }
                else if (뼆뼾.RowIndex == 4)
                {
                    뼆뻡[뻽뻷][1] = Selected;
                    뼆뻡[뻽뻷][3] = 뼆뼭.Rows[3].Cells[1].Value.ToString();
                    뼆뻡[뻽뻷][2] = 뼆뼭.Rows[2].Cells[1].Value.ToString();
                }
                else if (뼆뼾.RowIndex == 5)
                {
                    뼆뼽[뻽뻷][1] = Selected;
                    뼆뼽[뻽뻷][3] = 뼆뼭.Rows[3].Cells[1].Value.ToString();
                    뼆뼽[뻽뻷][2] = 뼆뼭.Rows[2].Cells[1].Value.ToString();
                }
                else if (뼆뼾.RowIndex == 6)
                {
                    뼆뼍[뻽뻷][1] = Selected;
                    뼆뼍[뻽뻷][3] = 뼆뼭.Rows[3].Cells[1].Value.ToString();
                    뼆뼍[뻽뻷][2] = 뼆뼭.Rows[2].Cells[1].Value.ToString();
                }
                // Saving only after loading has finished keeps the filling of the controls during
                // load from writing the settings back.
                if (mainConfigureForm.loaded)
                {
                    SQliteSave();
                }
            }
            catch (Exception exe)
            {
                // Any failure, such as a null SelectedItem, ends the handler here. Stored values
                // written before the failure remain.
                Console.WriteLine(exe.Message);
            }
        }
        private void ioSelectMaxQuality(object sender, EventArgs e)
        {
            try
            {
                if (뻽뻷 < 0)
                {
                    return;
                }
                string Selected = 뻽뽉.SelectedItem.ToString();
                뼆뼾 = 뼆뼀.CurrentCell;
                뼆뼭.Rows[2].Cells[1].Value = Selected;
                // The duration for this event row is remembered so that the flash handler can
                // restore it after N_none.
                뼆뼆[뻽뻷][뼆뼀.CurrentRow.Index] = Selected;
                if (뼆뼾.RowIndex == 0)
                {
                    뼆뽓[뻽뻷][2] = Selected;
                }
                else if (뼆뼾.RowIndex == 1)
                {
                    뼆뻶[뻽뻷][2] = Selected;
                }
                else if (뼆뼾.RowIndex == 2)
                {
                    뼆뻾[뻽뻷][2] = Selected;
                }
                else if (뼆뼾.RowIndex == 3)
                {
                    뼆뻧[뻽뻷][2] = Selected;
                }
                else if (뼆뼾.RowIndex == 4)
                {
                    뼆뻡[뻽뻷][2] = Selected;
                }
                else if (뼆뼾.RowIndex == 5)
                {
                    뼆뼽[뻽뻷][2] = Selected;
                }
                else if (뼆뼾.RowIndex == 6)
                {
                    뼆뼍[뻽뻷][2] = Selected;
                }
                // The save comes before the preview. The early returns below therefore never skip
                // it.
                if (mainConfigureForm.loaded)
                {
                    SQliteSave();
                }
                int row = 뼆뼀.CurrentRow.Index;
                string duration = 뼆뼭.Rows[2].Cells[1].Value.ToString();
                // The duration is handed to the device even when no preview follows.
                mainConfigureForm.aoLorrenexDevices[뻽뻷].iwitemAvail = duration;
                if (뼆뼞.Equals(뼆뼋[row]))
                {
                    byte EmbDevT = mainConfigureForm.mioTableDevice.aoDevInfo[뻽뻷].byDeviceType;
                    if (Array.IndexOf(new byte[] { 3, 15, 23, 17, 12, 4, 16, 24, 21, 7, 13, 22, 6, 14, 5, 8, 9 }, EmbDevT) >= 0)
                    {
                        // N_always takes its own path and returns before the timed cases.
                        if (duration.Equals(Localization.GetLocalizedString(EmLocalization.N_always)))
                        {
                            mainConfigureForm.aoLorrenexDevices[뻽뻷].aWish();
                            mainConfigureForm.aoLorrenexDevices[뻽뻷].imAvail();
                            return;
                        }
                        // Events equal to alredCallsAiwitem.qSlo store and save their values but
                        // get no timed preview.
                        if (뼆뼞.Equals(alredCallsAiwitem.qSlo))
                        {
                            return;
                        }
                        mainConfigureForm.aoLorrenexDevices[뻽뻷].imAvail();
                        mainConfigureForm.aoLorrenexDevices[뻽뻷].allAx();
                        // Duration maps to the yaAbou argument: N_6second gives 1, N_20second
                        // gives 2 and N_40second gives 3. Any other duration stops after imAvail
                        // and allAx.
                        if (duration.Equals(Localization.GetLocalizedString(EmLocalization.N_6second)))
                        {
                            mainConfigureForm.aoLorrenexDevices[뻽뻷].yaAbou(1);
                            return;
                        }
                        if (duration.Equals(Localization.GetLocalizedString(EmLocalization.N_20second)))
                        {
                            mainConfigureForm.aoLorrenexDevices[뻽뻷].yaAbou(2);
                            return;
                        }
                        if (!duration.Equals(Localization.GetLocalizedString(EmLocalization.N_40second)))
                        {
                            return;
                        }
                        mainConfigureForm.aoLorrenexDevices[뻽뻷].yaAbou(3);
                        return;
                    }
                    // Types 1 and 2 use a separate retry flag instead of the timed calls. The qSlo
                    // event gets no call on this path either.
                    if (EmbDevT == 1 || EmbDevT == 2)
                    {
                        if (duration.Equals(Localization.GetLocalizedString(EmLocalization.N_always)))
                        {
                            mainConfigureForm.aoLorrenexDevices[뻽뻷].serviceRetrying = true;
                            mainConfigureForm.aoLorrenexDevices[뻽뻷].targetPoll();
                            mainConfigureForm.aoLorrenexDevices[뻽뻷].imAvail();
                            return;
                        }
                        if (!뼆뼞.Equals(alredCallsAiwitem.qSlo))
                        {
                            mainConfigureForm.aoLorrenexDevices[뻽뻷].serviceRetrying = false;
                            mainConfigureForm.aoLorrenexDevices[뻽뻷].aStudentA(false, EmLocalization.N_white);
                            return;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        private void ioBoxSelectWarningType(object sender, EventArgs e)
        {
            try
            {
                if (뻽뻷 < 0)
                {
                    return;
                }
                string Selected = 뻽뼯.SelectedItem.ToString();
                뼆뼾 = 뼆뼀.CurrentCell;
                // The chosen pattern is shown in row 3 and remembered in 뻽 for this event row. The
                // flash handler restores it from there.
                뼆뼭.Rows[3].Cells[1].Value = Selected;
                뼆뻽[뻽뻷][뼆뼀.CurrentRow.Index] = Selected;
                if (뼆뼾.RowIndex == 0)
                {
                    뼆뽓[뻽뻷][3] = Selected;
                }
                else if (뼆뼾.RowIndex == 1)
                {
                    뼆뻶[뻽뻷][3] = Selected;
                }
                else if (뼆뼾.RowIndex == 2)
                {
                    뼆뻾[뻽뻷][3] = Selected;
                }
                else if (뼆뼾.RowIndex == 3)
                {
                    뼆뻧[뻽뻷][3] = Selected;
                }
                else if (뼆뼾.RowIndex == 4)
                {
                    뼆뻡[뻽뻷][3] = Selected;
                }
                else if (뼆뼾.RowIndex == 5)
                {
                    뼆뼽[뻽뻷][3] = Selected;
                }
                else if (뼆뼾.RowIndex == 6)
                {
                    뼆뼍[뻽뻷][3] = Selected;
                }
                // The save comes before the preview, as in the duration handler.
                if (mainConfigureForm.loaded)
                {
                    SQliteSave();
                }
                int row = 뼆뼀.CurrentRow.Index;
                if (뼆뼞.Equals(뼆뼋[row]))
                {
                    string helpType = 뼆뼭.Rows[3].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[뻽뻷].ioT = helpType;
                    // Only N_boss and N_mini start a preview. Other patterns are stored without
                    // one.
                    if (helpType.Equals(Localization.GetLocalizedString(EmLocalization.N_boss)))
                    {
                        mainConfigureForm.aoLorrenexDevices[뻽뻷].startBoss();
                    }
                    else if (helpType.Equals(Localization.GetLocalizedString(EmLocalization.N_mini)))
                    {
                        mainConfigureForm.aoLorrenexDevices[뻽뻷].startMini();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        private void ioBoxSelectMajorType(object sender, EventArgs e)
        {
            try
            {
                if (뻽뻷 < 0)
                {
                    return;
                }
                // The device type is read first because ChildInDeviceMain needs it to pick the
                // name table.
                byte EmbDevT = mainConfigureForm.mioTableDevice.aoDevInfo[뻽뻷].byDeviceType;
                string Selected = 뻽뽝.SelectedItem.ToString();
                뼆뼾 = 뼆뼀.CurrentCell;
                뼆뼭.Rows[4].Cells[1].Value = Selected;
                // N_canada locks the sound to N_quiet and the volume to N_long. Moving away from
                // N_canada replaces those locked values with N_default and N_passive, so the rows
                // do not keep them.
                if (Selected.Equals(Localization.GetLocalizedString(EmLocalization.N_canada)))
                {
                    뼆뼭.Rows[5].Cells[1].Value = Localization.GetLocalizedString(EmLocalization.N_quiet);
                    뼆뼭.Rows[6].Cells[1].Value = Localization.GetLocalizedString(EmLocalization.N_long);
                }
                else
                {
                    if (뼆뼭.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(EmLocalization.N_quiet)))
                    {
                        뼆뼭.Rows[5].Cells[1].Value = Localization.GetLocalizedString(EmLocalization.N_default);
                    }
                    if (뼆뼭.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(EmLocalization.N_long)))
                    {
                        뼆뼭.Rows[6].Cells[1].Value = Localization.GetLocalizedString(EmLocalization.N_passive);
                    }
                }
                // Sound commands are sent only when neither N_canada nor N_quiet is in effect.
                // Otherwise the device is played and sent back by backtoSetDB.
                if (!Selected.Equals(Localization.GetLocalizedString(EmLocalization.N_canada)) && !뼆뼭.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(EmLocalization.N_quiet)))
                {
                    // Names are turned into en-US strings because ChildInDeviceMain compares them
                    // with fixed constants. The lookup then works in any UI language.
                    byte a = ChildInDeviceMain(EmbDevT, Localization.GetEnUsStringFromLocalizedString(Selected));
                    // b comes from the one-argument overload, fed the current sound from row 5.
                    byte b = ChildInDeviceMain(Localization.GetEnUsStringFromLocalizedString(뼆뼭.Rows[5].Cells[1].Value.ToString()));
                    mainConfigureForm.aoLorrenexDevices[뻽뻷].setGSR(a);
                    mainConfigureForm.aoLorrenexDevices[뻽뻷].ASectionCC();
                    mainConfigureForm.aoLorrenexDevices[뻽뻷].targetT();
                    mainConfigureForm.aoLorrenexDevices[뻽뻷].GTCalled(b);
                    // This waits 300 ms on the calling thread between GTCalled and GonToPlay. The
                    // order setGSR, ASectionCC, targetT, GTCalled, wait, GonToPlay is kept as it
                    // stands.
                    Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[뻽뻷].GonToPlay();
                    int curRow = 뼆뼀.CurrentRow.Index;
                    // N_priority volume is applied only for the previewed event row, after the
                    // sound has been played.
                    if (뼆뼞.Equals(뼆뼋[curRow]) && 뼆뼭.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(EmLocalization.N_priority)))
                    {
                        mainConfigureForm.aoLorrenexDevices[뻽뻷].targetT();
                        mainConfigureForm.aoLorrenexDevices[뻽뻷].comeLong();
                    }
                }
                else
                {
                    mainConfigureForm.aoLorrenexDevices[뻽뻷].GonToPlay();
                    mainConfigureForm.aoLorrenexDevices[뻽뻷].backtoSetDB();
                }
                // All three columns are stored because rows 5 and 6 may have been rewritten above.
                if (뼆뼾.RowIndex == 0)
                {
                    뼆뽓[뻽뻷][4] = Selected;
                    뼆뽓[뻽뻷][5] = 뼆뼭.Rows[5].Cells[1].Value.ToString();
                    뼆뽓[뻽뻷][6] = 뼆뼭.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼆뼾.RowIndex == 1)
                {
                    뼆뻶[뻽뻷][4] = Selected;
                    뼆뻶[뻽뻷][5] = 뼆뼭.Rows[5].Cells[1].Value.ToString();
                    뼆뻶[뻽뻷][6] = 뼆뼭.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼆뼾.RowIndex == 2)
                {
                    뼆뻾[뻽뻷][4] = Selected;
                    뼆뻾[뻽뻷][5] = 뼆뼭.Rows[5].Cells[1].Value.ToString();
                    뼆뻾[뻽뻷][6] = 뼆뼭.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼆뼾.RowIndex == 3)
                {
                    뼆뻧[뻽뻷][4] = Selected;
                    뼆뻧[뻽뻷][5] = 뼆뼭.Rows[5].Cells[1].Value.ToString();
                    뼆뻧[뻽뻷][6] = 뼆뼭.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼆뼾.RowIndex == 4)
                {
                    뼆뻡[뻽뻷][4] = Selected;
                    뼆뻡[뻽뻷][5] = 뼆뼭.Rows[5].Cells[1].Value.ToString();
                    뼆뻡[뻽뻷][6] = 뼆뼭.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼆뼾.RowIndex == 5)
                {
                    뼆뼽[뻽뻷][4] = Selected;
                    뼆뼽[뻽뻷][5] = 뼆뼭.Rows[5].Cells[1].Value.ToString();
                    뼆뼽[뻽뻷][6] = 뼆뼭.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼆뼾.RowIndex == 6)
                {
                    뼆뼍[뻽뻷][4] = Selected;
                    뼆뼍[뻽뻷][5] = 뼆뼭.Rows[5].Cells[1].Value.ToString();
                    뼆뼍[뻽뻷][6] = 뼆뼭.Rows[6].Cells[1].Value.ToString();
                }
                if (mainConfigureForm.loaded)
                {
                    SQliteSave();
                }
            }
            catch (Exception)
            {
            }
        }

        private void ioBoxSelectMajorSubType(object sender, EventArgs e)
        {
            try
            {
                if (뻽뻷 < 0)
                {
                    return;
                }
                byte EmbDevT = mainConfigureForm.mioTableDevice.aoDevInfo[뻽뻷].byDeviceType;
                string Selected = 뻽뼄.SelectedItem.ToString();
                뼆뼾 = 뼆뼀.CurrentCell;
                뼆뼭.Rows[5].Cells[1].Value = Selected;
                // This mirrors the flash handler: the device is driven only when the flash in row
                // 4 is not N_canada and the chosen sound is not N_quiet.
                if (!뼆뼭.Rows[4].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(EmLocalization.N_canada)) && !Selected.Equals(Localization.GetLocalizedString(EmLocalization.N_quiet)))
                {
                    byte a = ChildInDeviceMain(EmbDevT, Localization.GetEnUsStringFromLocalizedString(뼆뼭.Rows[4].Cells[1].Value.ToString()));
                    byte b = ChildInDeviceMain(Localization.GetEnUsStringFromLocalizedString(Selected));
                    mainConfigureForm.aoLorrenexDevices[뻽뻷].setGSR(a);
                    mainConfigureForm.aoLorrenexDevices[뻽뻷].ASectionCC();
                    mainConfigureForm.aoLorrenexDevices[뻽뻷].targetT();
                    mainConfigureForm.aoLorrenexDevices[뻽뻷].GTCalled(b);
                    Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[뻽뻷].GonToPlay();
                    int row = 뼆뼀.CurrentRow.Index;
                    if (뼆뼞.Equals(뼆뼋[row]) && 뼆뼭.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(EmLocalization.N_priority)))
                    {
                        mainConfigureForm.aoLorrenexDevices[뻽뻷].targetT();
                        mainConfigureForm.aoLorrenexDevices[뻽뻷].comeLong();
                    }
                }
                else
                {
                    // Choosing N_quiet locks the flash to N_canada and the volume to N_long, the
                    // reverse of the N_canada rule.
                    if (Selected.Equals(Localization.GetLocalizedString(EmLocalization.N_quiet)))
                    {
                        뼆뼭.Rows[4].Cells[1].Value = Localization.GetLocalizedString(EmLocalization.N_canada);
                        뼆뼭.Rows[6].Cells[1].Value = Localization.GetLocalizedString(EmLocalization.N_long);
                    }
                    mainConfigureForm.aoLorrenexDevices[뻽뻷].GonToPlay();
                    mainConfigureForm.aoLorrenexDevices[뻽뻷].backtoSetDB();
                }
                // Rows 4 and 6 are stored again because the N_quiet rule may have changed them.
                if (뼆뼾.RowIndex == 0)
                {
                    뼆뽓[뻽뻷][5] = Selected;
                    뼆뽓[뻽뻷][4] = 뼆뼭.Rows[4].Cells[1].Value.ToString();
                    뼆뽓[뻽뻷][6] = 뼆뼭.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼆뼾.RowIndex == 1)
                {
                    뼆뻶[뻽뻷][5] = Selected;
                    뼆뻶[뻽뻷][4] = 뼆뼭.Rows[4].Cells[1].Value.ToString();
                    뼆뻶[뻽뻷][6] = 뼆뼭.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼆뼾.RowIndex == 2)
                {
                    뼆뻾[뻽뻷][5] = Selected;
                    뼆뻾[뻽뻷][4] = 뼆뼭.Rows[4].Cells[1].Value.ToString();
                    뼆뻾[뻽뻷][6] = 뼆뼭.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼆뼾.RowIndex == 3)
                {
                    뼆뻧[뻽뻷][5] = Selected;
                    뼆뻧[뻽뻷][4] = 뼆뼭.Rows[4].Cells[1].Value.ToString();
                    뼆뻧[뻽뻷][6] = 뼆뼭.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼆뼾.RowIndex == 4)
                {
                    뼆뻡[뻽뻷][5] = Selected;
                    뼆뻡[뻽뻷][4] = 뼆뼭.Rows[4].Cells[1].Value.ToString();
                    뼆뻡[뻽뻷][6] = 뼆뼭.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼆뼾.RowIndex == 5)
                {
                    뼆뼽[뻽뻷][5] = Selected;
                    뼆뼽[뻽뻷][4] = 뼆뼭.Rows[4].Cells[1].Value.ToString();
                    뼆뼽[뻽뻷][6] = 뼆뼭.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼆뼾.RowIndex == 6)
                {
                    뼆뼍[뻽뻷][5] = Selected;
                    뼆뼍[뻽뻷][4] = 뼆뼭.Rows[4].Cells[1].Value.ToString();
                    뼆뼍[뻽뻷][6] = 뼆뼭.Rows[6].Cells[1].Value.ToString();
                }
                if (mainConfigureForm.loaded)
                {
                    SQliteSave();
                }
            }
            catch (Exception)
            {
            }
        }

        private void ioBoxSelectCriticalType(object sender, EventArgs e)
        {
            try
            {
                if (뻽뻷 < 0)
                {
                    return;
                }
                string Selected = 뻽뼎.SelectedItem.ToString();
                뼆뼾 = 뼆뼀.CurrentCell;
                뼆뼭.Rows[6].Cells[1].Value = Selected;
                // N_long locks the flash and the sound, so rows 4 and 5 are read back from the
                // table when storing below.
                if (Selected.Equals(Localization.GetLocalizedString(EmLocalization.N_long)))
                {
                    뼆뼭.Rows[4].Cells[1].Value = Localization.GetLocalizedString(EmLocalization.N_canada);
                    뼆뼭.Rows[5].Cells[1].Value = Localization.GetLocalizedString(EmLocalization.N_quiet);
                }
                if (뼆뼾.RowIndex == 0)
                {
                    뼆뽓[뻽뻷][4] = 뼆뼭.Rows[4].Cells[1].Value.ToString();
                    뼆뽓[뻽뻷][5] = 뼆뼭.Rows[5].Cells[1].Value.ToString();
                    뼆뽓[뻽뻷][6] = Selected;
                }
                else if (뼆뼾.RowIndex == 1)
                {
                    뼆뻶[뻽뻷][4] = 뼆뼭.Rows[4].Cells[1].Value.ToString();
                    뼆뻶[뻽뻷][5] = 뼆뼭.Rows[5].Cells[1].Value.ToString();
                    뼆뻶[뻽뻷][6] = Selected;
                }
                else if (뼆뼾.RowIndex == 2)
                {
                    뼆뻾[뻽뻷][4] = 뼆뼭.Rows[4].Cells[1].Value.ToString();
                    뼆뻾[뻽뻷][5] = 뼆뼭.Rows[5].Cells[1].Value.ToString();
                    뼆뻾[뻽뻷][6] = Selected;
                }
                else if (뼆뼾.RowIndex == 3)
                {
                    뼆뻧[뻽뻷][4] = 뼆뼭.Rows[4].Cells[1].Value.ToString();
                    뼆뻧[뻽뻷][5] = 뼆뼭.Rows[5].Cells[1].Value.ToString();
                    뼆뻧[뻽뻷][6] = Selected;
                }
                else if (뼆뼾.RowIndex == 4)
                {
                    뼆뻡[뻽뻷][4] = 뼆뼭.Rows[4].Cells[1].Value.ToString();
                    뼆뻡[뻽뻷][5] = 뼆뼭.Rows[5].Cells[1].Value.ToString();
                    뼆뻡[뻽뻷][6] = Selected;
                }
                else if (뼆뼾.RowIndex == 5)
                {
                    뼆뼽[뻽뻷][4] = 뼆뼭.Rows[4].Cells[1].Value.ToString();
                    뼆뼽[뻽뻷][5] = 뼆뼭.Rows[5].Cells[1].Value.ToString();
                    뼆뼽[뻽뻷][6] = Selected;
                }
                else if (뼆뼾.RowIndex == 6)
                {
                    뼆뼍[뻽뻷][4] = 뼆뼭.Rows[4].Cells[1].Value.ToString();
                    뼆뼍[뻽뻷][5] = 뼆뼭.Rows[5].Cells[1].Value.ToString();
                    뼆뼍[뻽뻷][6] = Selected;
                }
                int row = 뼆뼀.CurrentRow.Index;
                if (뼆뼞.Equals(뼆뼋[row]))
                {
                    if (Selected.Equals(Localization.GetLocalizedString(EmLocalization.N_passive)))
                    {
                        mainConfigureForm.aoLorrenexDevices[뻽뻷].itemVue();
                    }
                    else if (Selected.Equals(Localization.GetLocalizedString(EmLocalization.N_priority)))
                    {
                        mainConfigureForm.aoLorrenexDevices[뻽뻷].comeLong();
                    }
                    else if (Selected.Equals(Localization.GetLocalizedString(EmLocalization.N_long)))
                    {
                        // The same lock is applied again before the device is played, so the
                        // preview uses N_canada and N_quiet.
                        뼆뼭.Rows[4].Cells[1].Value = Localization.GetLocalizedString(EmLocalization.N_canada);
                        뼆뼭.Rows[5].Cells[1].Value = Localization.GetLocalizedString(EmLocalization.N_quiet);
                        mainConfigureForm.aoLorrenexDevices[뻽뻷].itemVue();
                        mainConfigureForm.aoLorrenexDevices[뻽뻷].GonToPlay();
                        mainConfigureForm.aoLorrenexDevices[뻽뻷].backtoSetDB();
                    }
                    // This runs for every volume choice on the previewed event row, after any of
                    // the cases above.
                    mainConfigureForm.aoLorrenexDevices[뻽뻷].iwitemXuction(뼆뼞);
                }
                // Here the save follows the preview, unlike the duration and pattern handlers.
                if (mainConfigureForm.loaded)
                {
                    SQliteSave();
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #region notSel
        /// <summary>
        /// This maps a mode name in en-US form to a number from 1 to 14. Types 6 and 14 use the
        /// t62CheckT names; all other types use the CstaSceinBlock names. For example, S_SPOT_ONE
        /// gives 6 and S_MEETING10 gives 10.
        /// </summary>
        internal byte ChildInDeviceMain(byte deviceType, string ledMode)
        {
            // A name found in neither list, including an empty string or a name from the other
            // table, returns 1.
            byte blockCri = 1;
            if (deviceType == 6 || deviceType == 14)
            {
                switch (ledMode)
                {
                    case t62CheckT.S_MEETING01:
                        blockCri = 1;
                        break;
                    case t62CheckT.S_MEETING02:
                        blockCri = 2;
                        break;
                    case t62CheckT.S_MEETING03:
                        blockCri = 3;
                        break;
                    case t62CheckT.S_MEETING04:
                        blockCri = 4;
                        break;
                    case t62CheckT.S_MEETING05:
                        blockCri = 5;
                        break;
                    case t62CheckT.S_MEETING06:
                        blockCri = 6;
                        break;
                    case t62CheckT.S_MEETING07:
                        blockCri = 7;
                        break;
                    case t62CheckT.S_MEETING08:
                        blockCri = 8;
                        break;
                    case t62CheckT.S_MEETING09:
                        blockCri = 9;
                        break;
                    case t62CheckT.S_MEETING10:
                        blockCri = 10;
                        break;
                    case t62CheckT.S_MEETING11:
                        blockCri = 11;
                        break;
                    case t62CheckT.S_MEETING12:
                        blockCri = 12;
                        break;
                    case t62CheckT.S_MEETING13:
                        blockCri = 13;
                        break;
                    case t62CheckT.S_MEETING14:
                        blockCri = 14;
                        break;
                }
            }
            else
            {
                switch (ledMode)
                {
                    case CstaSceinBlock.S_MODE01:
                        blockCri = 1;
                        break;
                    case CstaSceinBlock.S_DIFFUSION:
                        blockCri = 2;
                        break;
                    case CstaSceinBlock.NATURE_MOVEMENT:
                        blockCri = 3;
                        break;
                    case CstaSceinBlock.S_WILD_WOODS:
                        blockCri = 4;
                        break;
                    case CstaSceinBlock.S_OVER_SEA:
                        blockCri = 5;
                        break;
                    case CstaSceinBlock.S_SPOT_ONE:
                        blockCri = 6;
                        break;
                    case CstaSceinBlock.S_SPOT_TWO:
                        blockCri = 7;
                        break;
                    case CstaSceinBlock.S_SPOT_THREE:
                        blockCri = 8;
                        break;
                    case CstaSceinBlock.S_MODE09:
                        blockCri = 9;
                        break;
                    case CstaSceinBlock.S_MODE10:
                        blockCri = 10;
                        break;
                    case CstaSceinBlock.S_MODE11:
                        blockCri = 11;
                        break;
                    case CstaSceinBlock.S_MODE12:
                        blockCri = 12;
                        break;
                    case CstaSceinBlock.S_MODE13:
                        blockCri = 13;
                        break;
                    case CstaSceinBlock.S_MODE14:
                        blockCri = 14;
                        break;
                }
            }

            return blockCri;
        }
        #endregion
    }
}
