/*
 * Keeps the presence-activity settings panel and the connected devices in step. The two combo-box
 * handlers write the chosen text into dataGridViewFlowApp and into four per-device string arrays,
 * picking the array by the row selected in dataGridViewStatus. When that row matches the applied
 * state held in strOld, the handlers also send commands to the device at once.
 * LorrenexDevicesetFlowAppGrid must run before the handlers, because they index grid rows up to 7.
 * LorrenexDevicePresenceAvailable turns strSelectedLabel into a new strOld and, on a real change,
 * refreshes the meeting time and adds a record through EnqueueHistoryInfo. The Enable/Disable
 * methods reset slot 0 of all four arrays for each device, depending on whether its
 * strSupportedFunction contains the flow-app marker.
 */
using System;
using System.Windows.Forms;

using System.Net.Http;
using System.Timers;
using System.Collections.Generic;

using System.Globalization;

namespace TalveVo
{
    public partial class FlowApp
    {

        /// <summary>
        /// Handles a new choice in comboAvailable for the device at iSelectedDevice. It shows the
        /// choice in grid row 6, then copies grid rows 4 and 5 and the choice into slots 4, 5 and 6
        /// of one array. Status row 0 selects iaStatusCodeAvailable, 1 selects iaStatusCodeBusy, 2
        /// selects iaStatusCodeDND and 3 selects iaStatusCodeAway. Device commands follow only when
        /// the edited status row is the one currently applied.
        /// </summary>
        void comboAvailable_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Any exception ends the handler quietly, keeping whatever was written before it. A
            // null SelectedItem or an out-of-range device index ends it this way.
            try
            {
                // A negative index means no device is selected, so nothing is stored or sent.
                if (iSelectedDevice >= 0)
                {
                    string selectedItemAvailable = comboAvailable.SelectedItem.ToString();

                    // The current cell of the status grid decides which of the four arrays
                    // receives the values below.
                    selectedCell = dataGridViewStatus.CurrentCell;

                    dataGridViewFlowApp.Rows[6].Cells[1].Value = selectedItemAvailable;

                    // When the chosen text is the localized Away text, rows 4 and 5 are reset to
                    // the localized presence and help-text labels. This happens before the copy
                    // below, so the array slots receive those labels and not the earlier row
                    // contents.
                    if (selectedItemAvailable.Equals(Localization.GetLocalizedString(strConstantAway)))
                    {
                        dataGridViewFlowApp.Rows[4].Cells[1].Value = Localization.GetLocalizedString(GlobalStrings.strPresence);
                        dataGridViewFlowApp.Rows[5].Cells[1].Value = Localization.GetLocalizedString(GlobalStrings.strHelpText);
                    }

                    // based on the cell do related array here
                    if (selectedCell.RowIndex == 0)
                    {
                        // Example: with status row 0 selected and iSelectedDevice 2, slots 4, 5
                        // and 6 of iaStatusCodeAvailable[2] take grid rows 4 and 5 and the chosen
                        // text. A RowIndex outside 0 to 3 updates no array.
                        iaStatusCodeAvailable[iSelectedDevice][4] = dataGridViewFlowApp.Rows[4].Cells[1].Value.ToString();
                        iaStatusCodeAvailable[iSelectedDevice][5] = dataGridViewFlowApp.Rows[5].Cells[1].Value.ToString();
                        iaStatusCodeAvailable[iSelectedDevice][6] = selectedItemAvailable;
                    }
                    else if (selectedCell.RowIndex == 1)
                    {
                        iaStatusCodeBusy[iSelectedDevice][4] = dataGridViewFlowApp.Rows[4].Cells[1].Value.ToString();
                        iaStatusCodeBusy[iSelectedDevice][5] = dataGridViewFlowApp.Rows[5].Cells[1].Value.ToString();
                        iaStatusCodeBusy[iSelectedDevice][6] = selectedItemAvailable;
                    }
                    else if (selectedCell.RowIndex == 2)
                    {
                        iaStatusCodeDND[iSelectedDevice][4] = dataGridViewFlowApp.Rows[4].Cells[1].Value.ToString();
                        iaStatusCodeDND[iSelectedDevice][5] = dataGridViewFlowApp.Rows[5].Cells[1].Value.ToString();
                        iaStatusCodeDND[iSelectedDevice][6] = selectedItemAvailable;

                    }
                    else if (selectedCell.RowIndex == 3)
                    {
                        iaStatusCodeAway[iSelectedDevice][4] = dataGridViewFlowApp.Rows[4].Cells[1].Value.ToString();
                        iaStatusCodeAway[iSelectedDevice][5] = dataGridViewFlowApp.Rows[5].Cells[1].Value.ToString();
                        iaStatusCodeAway[iSelectedDevice][6] = selectedItemAvailable;
                    }

                    // This row index selects the strFlowAppRow3 entry for comparison, so
                    // strFlowAppRow3 needs an entry for each of the four status rows.
                    int selectedRow = dataGridViewStatus.CurrentRow.Index;


                    // strOld holds the state last applied by LorrenexDevicePresenceAvailable.
                    // Device commands are sent only when the edited row belongs to that state;
                    // otherwise the choice is only stored for later use.
                    if (strOld.Equals(strFlowAppRow3[selectedRow]))
                    {

                        if (selectedItemAvailable.Equals(Localization.GetLocalizedString(strConstantBusy)))
                        {
                            // Localized comparison: the combo items are compared against the
                            // localized Busy text, not the raw constant.
                            mainConfigureForm.aoLorrenexDevices[iSelectedDevice].LorrenexDeviceFlowbusy();
                        }
                        else if (selectedItemAvailable.Equals(Localization.GetLocalizedString(strConstantDoNotDisturb)))
                        {
                            mainConfigureForm.aoLorrenexDevices[iSelectedDevice].LorrenexDevideFlowDND();
                        }
                        else if (selectedItemAvailable.Equals(Localization.GetLocalizedString(strConstantAway)))
                        {
                            // The Away choice rewrites rows 4 and 5 a second time. It then sends
                            // three commands in a fixed order: busy, emergency, then meeting
                            // selector.
                            dataGridViewFlowApp.Rows[4].Cells[1].Value = Localization.GetLocalizedString(GlobalStrings.strPresence);
                            dataGridViewFlowApp.Rows[5].Cells[1].Value = Localization.GetLocalizedString(GlobalStrings.strHelpText);
                            mainConfigureForm.aoLorrenexDevices[iSelectedDevice].LorrenexDeviceFlowbusy();
                            mainConfigureForm.aoLorrenexDevices[iSelectedDevice].LorrenexDeviceFlowEmergency();
                            mainConfigureForm.aoLorrenexDevices[iSelectedDevice].LorrenexDevideFlowMeetingselector();
                        }

                        // Whichever branch ran, including none, the device then receives strOld
                        // through this call. It is the last command sent in this block.
                        mainConfigureForm.aoLorrenexDevices[iSelectedDevice].LorrenexDeviceFlowAvailable(strOld);
                    }


                    // Brightness is refreshed only while the main form reports an open device
                    // connection.
                    if (mainConfigureForm.boLorrenexDeviceConnection)
                    {
                        LorrenexDevicesetBrightness();
                    }
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Handles a new choice in comboDoNotDisturb. Unlike the other handler, it ignores which
        /// status row is selected. It writes the choice to grid row 7 and to slot 7 of all four
        /// arrays for the selected device, so every state shares the value. It then refreshes
        /// brightness, when connected, and the meeting time.
        /// </summary>
        void comboDoNotDisturb_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (iSelectedDevice >= 0)
                {
                    string selectedItemDND = comboDoNotDisturb.SelectedItem.ToString();
                    selectedCell = dataGridViewStatus.CurrentCell;
                    dataGridViewFlowApp.Rows[7].Cells[1].Value = selectedItemDND;

                    //save into related array here
                    iaStatusCodeAvailable[iSelectedDevice][7] = selectedItemDND;
                    iaStatusCodeBusy[iSelectedDevice][7] = selectedItemDND;
                    iaStatusCodeDND[iSelectedDevice][7] = selectedItemDND;
                    iaStatusCodeAway[iSelectedDevice][7] = selectedItemDND;

                    if (mainConfigureForm.boLorrenexDeviceConnection)
                    {
                        LorrenexDevicesetBrightness();
                    }

                    // The meeting time is sent through flowAppWrapper even when
                    // boLorrenexDeviceConnection is false.
                    mainConfigureForm.flowAppWrapper.LorrenexDevicesetMeetingTime();

                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Turns a label into a control id from 1 to 14, taken from its position in one of two
        /// fixed tables. Rows 6 and 14 use the second table; every other row uses the first.
        /// Matching is exact and case-sensitive. Any label not in the chosen table, including null,
        /// returns the starting value 1. Example: iRow 6 with "Modle3" gives 3, while iRow 5 with
        /// "Modle3" gives 1, because the first table lacks that label.
        /// </summary>
        internal byte LorrenexDeviceGetControlId(byte iRow, string strCondition)
        {
            // The starting value is the fallback result for unmatched labels.
            byte bStatusOption = 1;

            // Only these two row numbers switch to the second table; all other row values, 0 to
            // 255, use the first.
            if (iRow != 6 && iRow != 14)
            {

                switch (strCondition)
                {

                    #region BLYNCCLIGHT
                    case "Blynclight":
                        {
                            bStatusOption = 1;
                            break;
                        }
                    case "Blynckey":
                        {
                            bStatusOption = 2;
                            break;
                        }
                    case "Blyncknob":
                        {
                            bStatusOption = 3;
                            break;
                        }
                    case "Blynclatch":
                        {
                            bStatusOption = 4;
                            break;
                        }
                    case "Blynctower":
                        {
                            bStatusOption = 5;
                            break;
                        }
                    case "Blynctube":
                        {
                            bStatusOption = 6;
                            break;
                        }
                    case "Blynchalo":
                        {
                            bStatusOption = 7;
                            break;
                        }
                    case "Blyncmini":
                        {
                            bStatusOption = 8;
                            break;
                        }
                    case "Blyncok":
                        {
                            bStatusOption = 9;
                            break;
                        }
                    case "Blyncbolt":
                        {
                            bStatusOption = 10;
                            break;
                        }
                    case "Blyncplus":
                        {
                            bStatusOption = 11;
                            break;
                        }
                    case "Blynclamp":
                        {
                            bStatusOption = 12;
                            break;
                        }
                    case "Blyncmate":
                        {
                            bStatusOption = 13;
                            break;
                        }
                    case "Blynclynx":
                        {
                            bStatusOption = 14;
                            break;
                        }
                        #endregion BLYNCCLIGHT

                }
            }
            else
            {
                switch (strCondition)
                {

                    #region DESKSIGN
                    // The second table uses the same 1 to 14 numbering by position as the first.
                    case "Modle1":
                        {
                            bStatusOption = 1;
                            break;
                        }
                    case "Modle2":
                        {
                            bStatusOption = 2;
                            break;
                        }
                    case "Modle3":
                        {
                            bStatusOption = 3;
                            break;
                        }
                    case "Modle4":
                        {
                            bStatusOption = 4;
                            break;
                        }
                    case "Modle5":
                        {
                            bStatusOption = 5;
                            break;
                        }
                    case "Modle6":
                        {
                            bStatusOption = 6;
                            break;
                        }
                    case "Modle7":
                        {
                            bStatusOption = 7;
                            break;
                        }
                    case "Modle8":
                        {
                            bStatusOption = 8;
                            break;
                        }
                    case "Modle9":
                        {
                            bStatusOption = 9;
                            break;
                        }
                    case "Modle10":
                        {
                            bStatusOption = 10;
                            break;
                        }
                    case "Modle11":
                        {
                            bStatusOption = 11;
                            break;
                        }
                    case "Modle12":
                        {
                            bStatusOption = 12;
                            break;
                        }
                    case "Modle13":
                        {
                            bStatusOption = 13;
                            break;
                        }
                    case "Modle14":
                        {
                            bStatusOption = 14;
                            break;
                        }

                        #endregion DESKSIGN

                }
            }
            // The result never leaves 1 to 14, because every case and the fallback assign a value
            // in that range.
            return bStatusOption;
        }

        /// <summary>
        /// Maps five fixed English texts to presence codes: "Do not disturb" 1, "Busy" 2,
        /// "Available" 5, "Offline" 7 and "On the phone" 10. The match is exact and case-sensitive
        /// against these literals, not against localized text. Any other input, including null,
        /// returns 2, the same code as "Busy".
        /// </summary>
        internal byte LorrenexDeviceGetPresenceId(string strHelpText)
        {
            byte bPresenceCountLL = 2;
            switch (strHelpText)
            {
                case "Do not disturb":
                    {
                        bPresenceCountLL = 1;
                        break;
                    }
                case "Busy":
                    {
                        bPresenceCountLL = 2;
                        break;
                    }
                case "Available":
                    {
                        bPresenceCountLL = 5;
                        break;
                    }
                case "Offline":
                    {
                        bPresenceCountLL = 7;
                        break;
                    }
                case "On the phone":
                    {
                        bPresenceCountLL = 10;
                        break;
                    }



            }
            return bPresenceCountLL;
        }

        /// <summary>
        /// Builds both grids: four status rows, each with localized text and an image, and eight
        /// option rows, each with a localized label and, for six of them, a combo list. It then
        /// reselects the first device and fixes the column widths and row heights so the rows fill
        /// the grids exactly. An exception stops the remaining steps silently. For example, a
        /// column-1 cell that is not a combo-box cell stops the build at that row.
        /// </summary>
        internal void LorrenexDevicesetFlowAppGrid()
        {
            try
            {
                // Set before the device reselection below, so handlers that run during this build
                // can see that the first fill is in progress.
                boFirstTimeFlowApp = true;
                // Row counts must be set before the rows are indexed; setting them on a later call
                // resizes the grids to these counts again.
                dataGridViewStatus.RowCount = 4;

                // These fixed heights apply only until the loop below sets every status row to an
                // equal share of the grid height.
                dataGridViewStatus.Rows[0].Height = 87;
                ((TextAndImageCell)dataGridViewStatus.Rows[0].Cells[0]).Value = strConstantNewLine + Localization.GetLocalizedString(GlobalStrings.strAvailable);
                ((TextAndImageCell)dataGridViewStatus.Rows[0].Cells[0]).Image = TalveVo.Properties.Resources.Available;

                dataGridViewStatus.Rows[1].Height = 87;
                ((TextAndImageCell)dataGridViewStatus.Rows[1].Cells[0]).Value = strConstantNewLine + Localization.GetLocalizedString(GlobalStrings.strBusy);
                ((TextAndImageCell)dataGridViewStatus.Rows[1].Cells[0]).Image = TalveVo.Properties.Resources.Busy;

                dataGridViewStatus.Rows[2].Height = 86;
                ((TextAndImageCell)dataGridViewStatus.Rows[2].Cells[0]).Value = strConstantNewLine + Localization.GetLocalizedString(GlobalStrings.strDND);
                ((TextAndImageCell)dataGridViewStatus.Rows[2].Cells[0]).Image = TalveVo.Properties.Resources.DoNoDisturb;

                dataGridViewStatus.Rows[3].Height = 86;
                ((TextAndImageCell)dataGridViewStatus.Rows[3].Cells[0]).Value = strConstantNewLine + Localization.GetLocalizedString(GlobalStrings.strAway);
                ((TextAndImageCell)dataGridViewStatus.Rows[3].Cells[0]).Image = TalveVo.Properties.Resources.Away;


                // Rows 0, 2, 3, 5, 6 and 7 get combo lists. Each list is cleared before AddRange
                // so that repeated calls do not duplicate the items. Rows 1 and 4 receive only a
                // label.
                dataGridViewFlowApp.RowCount = 8;
                dataGridViewFlowApp.Rows[0].Height = 29;
                dataGridViewFlowApp.Rows[0].Cells[0].Value = Localization.GetLocalizedString(GlobalStrings.strPresence);
                ((DataGridViewComboBoxCell)dataGridViewFlowApp.Rows[0].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)dataGridViewFlowApp.Rows[0].Cells[1]).Items.AddRange(strFlowAppRow);

                dataGridViewFlowApp.Rows[1].Height = 29;
                dataGridViewFlowApp.Rows[1].Cells[0].Value = Localization.GetLocalizedString(GlobalStrings.strHelpText);

                dataGridViewFlowApp.Rows[2].Height = 29;
                dataGridViewFlowApp.Rows[2].Cells[0].Value = Localization.GetLocalizedString(GlobalStrings.strBusy);
                ((DataGridViewComboBoxCell)dataGridViewFlowApp.Rows[2].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)dataGridViewFlowApp.Rows[2].Cells[1]).Items.AddRange(strBusyComboList);

                dataGridViewFlowApp.Rows[3].Height = 29;
                dataGridViewFlowApp.Rows[3].Cells[0].Value = Localization.GetLocalizedString(GlobalStrings.strDND);
                ((DataGridViewComboBoxCell)dataGridViewFlowApp.Rows[3].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)dataGridViewFlowApp.Rows[3].Cells[1]).Items.AddRange(strAvailableComboList);

                dataGridViewFlowApp.Rows[4].Height = 29;
                dataGridViewFlowApp.Rows[4].Cells[0].Value = Localization.GetLocalizedString(GlobalStrings.strPresence);

                dataGridViewFlowApp.Rows[5].Height = 29;
                dataGridViewFlowApp.Rows[5].Cells[0].Value = Localization.GetLocalizedString(GlobalStrings.strHelpText);
                ((DataGridViewComboBoxCell)dataGridViewFlowApp.Rows[5].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)dataGridViewFlowApp.Rows[5].Cells[1]).Items.AddRange(strDNDComboList);

                dataGridViewFlowApp.Rows[6].Height = 29;
                dataGridViewFlowApp.Rows[6].Cells[0].Value = Localization.GetLocalizedString(GlobalStrings.strAway);
                ((DataGridViewComboBoxCell)dataGridViewFlowApp.Rows[6].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)dataGridViewFlowApp.Rows[6].Cells[1]).Items.AddRange(strAwayComboList);

                dataGridViewFlowApp.Rows[7].Height = 29;
                dataGridViewFlowApp.Rows[7].Cells[0].Value = Localization.GetLocalizedString(GlobalStrings.strMeetingTime);
                ((DataGridViewComboBoxCell)dataGridViewFlowApp.Rows[7].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)dataGridViewFlowApp.Rows[7].Cells[1]).Items.AddRange(strFlowAppRow2);

                if (mainConfigureForm.comboDeviceList.Items.Count > 0)
                {
                    // Setting -1 and then 0 forces a selection-change event, even when index 0 was
                    // already selected, so the first device's settings load each time.
                    mainConfigureForm.comboDeviceList.SelectedIndex = -1;
                    mainConfigureForm.comboDeviceList.SelectedIndex = 0;
                }
                LorrenexDevicesetSelectedStatus();



                // Sizes the single status column to the grid width less one pixel, then turns
                // autosizing off so the width stays as set.
                dataGridViewStatus.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dataGridViewStatus.Columns[0].Width = dataGridViewStatus.Width - 1;
                dataGridViewStatus.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

                // Integer division: a grid height of 350 gives rows of 87 pixels. The grid then
                // becomes 4 × 87 + 1 = 349 pixels high, so the rows fill it with no gap.
                int iRowheight = dataGridViewStatus.Height / 4;
                for (int i = 0; i < 4; i++)
                {
                    dataGridViewStatus.Rows[i].Height = iRowheight;
                }

                int iHeight = (iRowheight * 4) + 1;
                dataGridViewStatus.Height = iHeight;


                dataGridViewFlowApp.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dataGridViewFlowApp.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // Splits the width two-fifths and three-fifths using integer division. Example: a
                // width of 503 gives 503 / 5 = 100, so the columns are 200 and 301. The grid width
                // then becomes 200 + 301 + 1 = 502.
                dataGridViewFlowApp.Columns[0].Width = (dataGridViewFlowApp.Width / 5) * 2;
                dataGridViewFlowApp.Columns[1].Width = ((dataGridViewFlowApp.Width / 5) * 3) + 1;
                dataGridViewFlowApp.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dataGridViewFlowApp.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dataGridViewFlowApp.Width = dataGridViewFlowApp.Columns[0].Width + dataGridViewFlowApp.Columns[1].Width + 1;
            }
            catch (Exception) 
            { 

            }
        }

        /// <summary>
        /// For each counted device that supports the flow-app function, sets slot 0 of all four
        /// state arrays to the localized enable text. Other devices keep their slot 0 unchanged.
        /// The grid is updated only after it has been built.
        /// </summary>
        public void EnableDeviceFunctionsForActivities()
        {
            for (int i = 0; i < mainConfigureForm.intDevicecount; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].strSupportedFunction.Contains(GlobalStrings.strFlowApp))
                {
                    iaStatusCodeAvailable[i][0] = Localization.GetLocalizedString(GlobalStrings.EnableAssociatedDevice);
                    iaStatusCodeBusy[i][0] = Localization.GetLocalizedString(GlobalStrings.EnableAssociatedDevice);
                    iaStatusCodeDND[i][0] = Localization.GetLocalizedString(GlobalStrings.EnableAssociatedDevice);
                    iaStatusCodeAway[i][0] = Localization.GetLocalizedString(GlobalStrings.EnableAssociatedDevice);
                }
            }

            // A row count of 0 means LorrenexDevicesetFlowAppGrid has not run yet, so row 0 cannot
            // be indexed and the meeting time is not sent.
            if (dataGridViewFlowApp.RowCount != 0)
            {
                dataGridViewFlowApp.Rows[0].Cells[1].Value = Localization.GetLocalizedString(GlobalStrings.EnableAssociatedDevice);
                LorrenexDevicesetFlowAppMeetingTime();
            }
        }

        /// <summary>
        /// Same as EnableDeviceFunctionsForActivities, with two differences. It walks every slot up
        /// to intMaxDevicecount instead of the counted devices, so aoLorrenexDevices needs an
        /// object in each of those slots. It also refreshes brightness when a connection is open.
        /// There is no try block, so exceptions reach the caller.
        /// </summary>
        public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected()
        {
            for (int i = 0; i < MainConfigureForm.intMaxDevicecount; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].strSupportedFunction.Contains(GlobalStrings.strFlowApp))
                {
                    iaStatusCodeAvailable[i][0] = Localization.GetLocalizedString(GlobalStrings.EnableAssociatedDevice);
                    iaStatusCodeBusy[i][0] = Localization.GetLocalizedString(GlobalStrings.EnableAssociatedDevice);
                    iaStatusCodeDND[i][0] = Localization.GetLocalizedString(GlobalStrings.EnableAssociatedDevice);
                    iaStatusCodeAway[i][0] = Localization.GetLocalizedString(GlobalStrings.EnableAssociatedDevice);
                }
            }

            if (dataGridViewFlowApp.RowCount != 0)
            {
                dataGridViewFlowApp.Rows[0].Cells[1].Value = Localization.GetLocalizedString(GlobalStrings.EnableAssociatedDevice);
                LorrenexDevicesetFlowAppMeetingTime();

                if (mainConfigureForm.boLorrenexDeviceConnection)
                {
                    LorrenexDevicesetBrightness();
                }
            }
        }

        /// <summary>
        /// Refreshes only the meeting time and leaves the arrays and row 0 untouched, again only
        /// after the grid has been built.
        /// </summary>
        public void EnableDeviceFunctionsForActivitiesForAppliedDevice()
        {
            if (dataGridViewFlowApp.RowCount != 0)
            {
                LorrenexDevicesetFlowAppMeetingTime();
            }
        }

        /// <summary>
        /// The counterpart to enabling: only devices whose supported functions do not contain the
        /// flow-app marker get the localized default text in slot 0 of all four arrays. Grid row 0
        /// is set to the default text and the meeting time is reset to its default, whatever the
        /// devices support.
        /// </summary>
        public void DisableDeviceFunctionsForActivities()
        {
            for (int i = 0; i < mainConfigureForm.intDevicecount; i++)
            {
                if (!mainConfigureForm.aoLorrenexDevices[i].strSupportedFunction.Contains(GlobalStrings.strFlowApp))
                {
                    iaStatusCodeAvailable[i][0] = Localization.GetLocalizedString(strConstantDefault);
                    iaStatusCodeBusy[i][0] = Localization.GetLocalizedString(strConstantDefault);
                    iaStatusCodeDND[i][0] = Localization.GetLocalizedString(strConstantDefault);
                    iaStatusCodeAway[i][0] = Localization.GetLocalizedString(strConstantDefault);
                }
            }

            if (dataGridViewFlowApp.RowCount != 0)
            {
                dataGridViewFlowApp.Rows[0].Cells[1].Value = Localization.GetLocalizedString(strConstantDefault);
                LorrenexDevicesetFlowAppMeetingTimeToDefault();
            }
        }

        /// <summary>
        /// Adds one presence-history record and passes the whole queue to the history view. The
        /// avatar is set to the history marker first and to the presence-change marker last, so the
        /// history marker is shown while the record is built. When the queue already holds 20 or
        /// more records, it drops the oldest one first, so this method never makes a full queue
        /// longer.
        /// </summary>
        internal void EnqueueHistoryInfo(string strControlSupport, string strCurrentActivity, string strInvokedFrom)
        {
            this.LorrenexDevicesetPresenceAvatar(GlobalStrings.strPresenceChangeHistory);
            if (queueHistory.Count >= 20)
            {
                queueHistory.Dequeue();
            }

            System.DateTime MyDateTime = System.DateTime.Now;

            // Invariant culture keeps the date and time text independent of the user's regional
            // settings.
            string Date = MyDateTime.ToString(GlobalStrings.strDateNeeded, CultureInfo.InvariantCulture);
            string Time = MyDateTime.ToString(GlobalStrings.strTimeNeed, CultureInfo.InvariantCulture);

            // These remaps compare the raw keys, so they must run before the three values are
            // localized below. A presence-change caller is recorded as success, and an
            // enable-device caller as the default text.
            if (strInvokedFrom == GlobalStrings.strPresenceChange)
            {
                strInvokedFrom = GlobalStrings.strSuccess;
            }
            if (strInvokedFrom == GlobalStrings.EnableAssociatedDevice)
            {
                strInvokedFrom = strConstantDefault;
            }
            strControlSupport = Localization.GetLocalizedString(strControlSupport);
            strCurrentActivity = Localization.GetLocalizedString(strCurrentActivity);
            strInvokedFrom = Localization.GetLocalizedString(strInvokedFrom);

            // The record reads time, date, control support, current activity and caller, joined by
            // strConstantDelimiter. The time comes first, ahead of the date.
            string Item = Time + strConstantDelimiter + Date + strConstantDelimiter
                + strControlSupport + strConstantDelimiter + strCurrentActivity
                + strConstantDelimiter + strInvokedFrom;
            queueHistory.Enqueue(Item);
            // The whole queue is handed over on every call, so the history view receives all kept
            // records, not just the new one.
            mainConfigureForm.flowAppHistory.LorrenexDevicesSetPresenceHistory(queueHistory);

            this.LorrenexDevicesetPresenceAvatar(GlobalStrings.strPresenceChange);

        }
        /// <summary>
        /// Turns strSelectedLabel into a new applied state in strOld and saves the previous state
        /// in temp. When the two differ, it refreshes the meeting time and, for the APPLY, Busy,
        /// DND and Away labels, records a history entry. The entry gives the previous and new
        /// states, with the Acd constant shown as strSmile and the not-signed constant as
        /// strIrritated. A previous state of strConstantCustom is recorded as strConstantDefault
        /// instead. Any other label leaves all state unchanged.
        /// </summary>
        internal void LorrenexDevicePresenceAvailable()
        {
            // If strOld was null, temp.Equals throws after strOld has already been replaced. The
            // catch then keeps the new state without a meeting-time update or history entry.
            try
            {
                // The literal "APPLY" is compared as written; the other labels are compared
                // against GlobalStrings constants.
                if (strSelectedLabel.Equals("APPLY"))
                {
                    // Example: strOld was Busy. temp becomes Busy and strOld becomes
                    // strConstantAcd, the two differ, and the history receives Busy, strSmile and
                    // strNew.
                    temp = strOld;
                    strOld = strConstantAcd;

                    // boSpecialRow is false for APPLY and for default/custom, and true for Busy,
                    // DND and Away.
                    boSpecialRow = false;
                    // Choosing the state that is already applied changes nothing further: no
                    // meeting-time refresh and no history entry.
                    if (!temp.Equals(strOld))
                    {
                        LorrenexDevicesetMeetingTime();
                        if (temp != strConstantCustom)
                        {
                            string strFirst = strConstantDefaultMessage;
                            string strSec = strConstantDefaultMessage;
                            strFirst = temp;
                            strSec = strOld;

                            // In this branch strSec is always strConstantAcd, so it is always
                            // recorded as strSmile.
                            if (strFirst == strConstantAcd)
                            {
                                strFirst = GlobalStrings.strSmile;
                            }
                            if (strSec == strConstantAcd)
                            {
                                strSec = GlobalStrings.strSmile;
                            }
                            if (strFirst == strConstantNotSigned)
                            {
                                strFirst = GlobalStrings.strIrritated;
                            }
                            if (strSec == strConstantNotSigned)
                            {
                                strSec = GlobalStrings.strIrritated;
                            }
                            EnqueueHistoryInfo(strFirst, strSec, strNew);
                        }
                        else
                        {

                            string strFirst = strConstantDefaultMessage;
                            string strSec = strConstantDefaultMessage;
                            strFirst = temp;
                            strSec = strOld;


                            if (strFirst == strConstantAcd)
                            {
                                strFirst = GlobalStrings.strSmile;
                            }
                            if (strSec == strConstantAcd)
                            {
                                strSec = GlobalStrings.strSmile;
                            }
                            if (strFirst == strConstantNotSigned)
                            {
                                strFirst = GlobalStrings.strIrritated;
                            }
                            if (strSec == strConstantNotSigned)
                            {
                                strSec = GlobalStrings.strIrritated;
                            }
                            // A custom previous state is recorded as strConstantDefault; strFirst
                            // is not passed to the history.
                            EnqueueHistoryInfo(strConstantDefault, strSec, strNew);
                        }
                    }

                }
                else if (strSelectedLabel.Equals(GlobalStrings.strBusy))
                {
                    // Same pattern as APPLY, with strBusy as the new state and boSpecialRow set to
                    // true.
                    temp = strOld;
                    strOld = GlobalStrings.strBusy;
                    boSpecialRow = true;

                    if (!temp.Equals(strOld))
                    {
                        LorrenexDevicesetMeetingTime();
                        if (temp != strConstantCustom)
                        {
                            string strFirst = strConstantDefaultMessage;
                            string strSec = strConstantDefaultMessage;
                            strFirst = temp;
                            strSec = strOld;

                            if (strFirst == strConstantAcd)
                            {
                                strFirst = GlobalStrings.strSmile;
                            }
                            if (strSec == strConstantAcd)
                            {
                                strSec = GlobalStrings.strSmile;
                            }
                            if (strFirst == strConstantNotSigned)
                            {
                                strFirst = GlobalStrings.strIrritated;
                            }
                            if (strSec == strConstantNotSigned)
                            {
                                strSec = GlobalStrings.strIrritated;
                            }
                            EnqueueHistoryInfo(strFirst, strSec, strNew);
                        }
                        else
                        {

                            string strFirst = strConstantDefaultMessage;
                            string strSec = strConstantDefaultMessage;
                            strFirst = temp;
                            strSec = strOld;


                            if (strFirst == strConstantAcd)
                            {
                                strFirst = GlobalStrings.strSmile;
                            }
                            if (strSec == strConstantAcd)
                            {
                                strSec = GlobalStrings.strSmile;
                            }
                            if (strFirst == strConstantNotSigned)
                            {
                                strFirst = GlobalStrings.strIrritated;
                            }
                            if (strSec == strConstantNotSigned)
                            {
                                strSec = GlobalStrings.strIrritated;
                            }
                            EnqueueHistoryInfo(strConstantDefault, strSec, strNew);
                        }
                    }


                }
                else if (strSelectedLabel.Equals(GlobalStrings.strDND))
                {
                    // Same pattern, with strDND as the new state and boSpecialRow set to true.
                    temp = strOld;
                    strOld = GlobalStrings.strDND;
                    boSpecialRow = true;

                    if (!temp.Equals(strOld))
                    {
                        LorrenexDevicesetMeetingTime();
                        if (temp != strConstantCustom)
                        {
                            string strFirst = strConstantDefaultMessage;
                            string strSec = strConstantDefaultMessage;
                            strFirst = temp;
                            strSec = strOld;

                            if (strFirst == strConstantAcd)
                            {
                                strFirst = GlobalStrings.strSmile;
                            }
                            if (strSec == strConstantAcd)
                            {
                                strSec = GlobalStrings.strSmile;
                            }
                            if (strFirst == strConstantNotSigned)
                            {
                                strFirst = GlobalStrings.strIrritated;
                            }
                            if (strSec == strConstantNotSigned)
                            {
                                strSec = GlobalStrings.strIrritated;
                            }
                            EnqueueHistoryInfo(strFirst, strSec, strNew);
                        }
                        else
                        {

                            string strFirst = strConstantDefaultMessage;
                            string strSec = strConstantDefaultMessage;
                            strFirst = temp;
                            strSec = strOld;


                            if (strFirst == strConstantAcd)
                            {
                                strFirst = GlobalStrings.strSmile;
                            }
                            if (strSec == strConstantAcd)
                            {
                                strSec = GlobalStrings.strSmile;
                            }
                            if (strFirst == strConstantNotSigned)
                            {
                                strFirst = GlobalStrings.strIrritated;
                            }
                            if (strSec == strConstantNotSigned)
                            {
                                strSec = GlobalStrings.strIrritated;
                            }
                            EnqueueHistoryInfo(strConstantDefault, strSec, strNew);
                        }
                    }
                }
                else if (strSelectedLabel.Equals(GlobalStrings.strAway))
                {
                    // Same pattern, with strAway as the new state and boSpecialRow set to true.
                    temp = strOld;
                    strOld = GlobalStrings.strAway;
                    boSpecialRow = true;
                    if (!temp.Equals(strOld))
                    {
                        LorrenexDevicesetMeetingTime();
                        if (temp != strConstantCustom)
                        {
                            string strFirst = strConstantDefaultMessage;
                            string strSec = strConstantDefaultMessage;
                            strFirst = temp;
                            strSec = strOld;

                            if (strFirst == strConstantAcd)
                            {
                                strFirst = GlobalStrings.strSmile;
                            }
                            if (strSec == strConstantAcd)
                            {
                                strSec = GlobalStrings.strSmile;
                            }
                            if (strFirst == strConstantNotSigned)
                            {
                                strFirst = GlobalStrings.strIrritated;
                            }
                            if (strSec == strConstantNotSigned)
                            {
                                strSec = GlobalStrings.strIrritated;
                            }
                            EnqueueHistoryInfo(strFirst, strSec, strNew);
                        }
                        else
                        {

                            string strFirst = strConstantDefaultMessage;
                            string strSec = strConstantDefaultMessage;
                            strFirst = temp;
                            strSec = strOld;


                            if (strFirst == strConstantAcd)
                            {
                                strFirst = GlobalStrings.strSmile;
                            }
                            if (strSec == strConstantAcd)
                            {
                                strSec = GlobalStrings.strSmile;
                            }
                            if (strFirst == strConstantNotSigned)
                            {
                                strFirst = GlobalStrings.strIrritated;
                            }
                            if (strSec == strConstantNotSigned)
                            {
                                strSec = GlobalStrings.strIrritated;
                            }
                            EnqueueHistoryInfo(strConstantDefault, strSec, strNew);
                        }
                    }
                }
                else if (strSelectedLabel.Equals(GlobalStrings.strDefaultPrompt) || strSelectedLabel.Equals(GlobalStrings.strCustom))
                {
                    // Default and custom labels both move strOld to strConstantDefault. On a
                    // change, only the meeting time is refreshed and no history entry is added.
                    temp = strOld;
                    strOld = strConstantDefault;
                    boSpecialRow = false;
                    if (!temp.Equals(strOld))
                    {
                        LorrenexDevicesetMeetingTime();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows the init marker on the avatar, then tells each counted device that supports the
        /// flow-app function to return to its default presence. Other devices are not contacted.
        /// </summary>
        private void LorrenexDevicesetDefaultPresence()
        {
            this.LorrenexDevicesetPresenceAvatar(GlobalStrings.strInitActivities);
            for (int i = 0; i < mainConfigureForm.intDevicecount; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].strSupportedFunction.Contains(GlobalStrings.strFlowApp))
                {
                    mainConfigureForm.aoLorrenexDevices[i].LorrenexDeviceSetDefaultPresence();
                }
            }
        }

    }
}
