/*
 * Drives a settings page built from two grids: a menu grid whose rows pick a category, and a
 * configure grid whose column-1 cells show that category's seven stored values for the selected
 * device. Initialize must run after mainConfigureForm is set. It localizes the option-name arrays
 * in place, gives every device slot a seven-entry string array in each settings table, caches both
 * grids and attaches the event handlers. Entering a menu row sets the tip labels, then uses the
 * selected device's type byte to show or hide configure rows 3–6 and refill the combo lists of
 * rows 1 and 4. It then copies the matching table's values into the grid, sets edit rights from
 * entry 0, and sizes the grid to its visible rows. UpdateVendorPresence passes every device index
 * to SendToDevice.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.Description;
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>This class implements the CxCloud application configuration</summary>
    public partial class CxcloudApp
    {
        #region Class Objects

        /// <summary>Parent Form</summary>
        public MainConfigureForm mainConfigureForm;

        #endregion

        #region Form UI Initialization
        /// <summary>Form component and objects initialization</summary>
        public void Initialize()
        {
            // Each name array is localized in place: every entry is replaced by the text
            // GetLocalizedString returns for it, so afterwards the arrays hold display strings,
            // and CellEnter loads those strings into combo lists. Because the loops overwrite
            // their own input, a second run of Initialize would pass display text rather than the
            // first entries to the lookup.
            for (int i = 0; i < colorNames.Length; ++i)
                colorNames[i] = Localization.GetLocalizedString(colorNames[i]);

            // The extended color list is what row 1's combo receives for every device type except
            // the two headline types tested in CellEnter.
            for (int i = 0; i < extendedColorNames.Length; ++i)
                extendedColorNames[i] = Localization.GetLocalizedString(extendedColorNames[i]);

            // Speed names get the same in-place localization as the color lists.
            for (int i = 0; i < speedNames.Length; ++i)
                speedNames[i] = Localization.GetLocalizedString(speedNames[i]);

            // Volume names, localized in place the same way.
            for (int i = 0; i < volumeNames.Length; ++i)
                volumeNames[i] = Localization.GetLocalizedString(volumeNames[i]);

            // Tune names: CellEnter gives this list to row 4's combo for four of the app types.
            for (int i = 0; i < tuneNames.Length; ++i)
                tuneNames[i] = Localization.GetLocalizedString(tuneNames[i]);

            // Extended tune names: row 4's list for three other app types.
            for (int i = 0; i < extendedTuneNames.Length; ++i)
                extendedTuneNames[i] = Localization.GetLocalizedString(extendedTuneNames[i]);

            // Alternate tune names: row 4's list for two more app types; any type outside these
            // three groups leaves row 4's combo list empty.
            for (int i = 0; i < alternateTuneNames.Length; ++i)
                alternateTuneNames[i] = Localization.GetLocalizedString(alternateTuneNames[i]);

            // Pattern names, and the flash and toggle names below, are localized the same way as
            // the lists above.
            for (int i = 0; i < patternNames.Length; ++i)
                patternNames[i] = Localization.GetLocalizedString(patternNames[i]);

            for (int i = 0; i < flashNames.Length; ++i)
                flashNames[i] = Localization.GetLocalizedString(flashNames[i]);

            for (int i = 0; i < toggleNames.Length; ++i)
                toggleNames[i] = Localization.GetLocalizedString(toggleNames[i]);

            // Each device slot k gets its own inner array in every table, so selectedDeviceIndex
            // must stay below MAX_NUM_RADIO_BUTTONS. Each outer table must also hold at least that
            // many slots, or the indexing here or in CellEnter throws.
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; ++i)
            {
                // Seven entries, one per configure row: entry n is written to Rows[n].Cells[1].
                // Menu row 0 reads incomingCallSettings, 1 onCallSettings, 2 incomingChatSettings,
                // 3 onChatSettings, 4 availableSettings, 5 unavailableSettings and 6 busySettings.
                incomingCallSettings[i] = new string[7];
                // New arrays start with null entries. CellEnter calls Equals on entries 0 and 1 of
                // the table it loads, so those entries need strings before that menu row is
                // entered.
                onCallSettings[i] = new string[7];
                incomingChatSettings[i] = new string[7];
                onChatSettings[i] = new string[7];
                availableSettings[i] = new string[7];
                unavailableSettings[i] = new string[7];
                busySettings[i] = new string[7];
                // The brightness and flash-speed tables get the same seven-entry shape, but no
                // branch of CellEnter reads them.
                brightnessSettings[i] = new string[7];
                flashSpeedSettings[i] = new string[7];
            }

            // Both grids are cached in fields. This is the first line that dereferences
            // mainConfigureForm, so the form must already be assigned.
            dataGridMenu = mainConfigureForm.gridConfigureTitle;
            dataGridConfigure = mainConfigureForm.dataGridViewConfigure;

            // Entering a menu-grid cell runs CellEnter, which reloads the configure grid. Each +=
            // adds another subscription, so calling Initialize twice would run every handler twice
            // per event.
            dataGridMenu.CellEnter += new DataGridViewCellEventHandler(this.CellEnter);
            // The selection, end-of-edit, data-error and editing-control events of the configure
            // grid go to the OnSettings handlers.
            dataGridConfigure.CellEnter += new DataGridViewCellEventHandler(OnSettingsCellSelected);
            dataGridConfigure.CellEndEdit += new DataGridViewCellEventHandler(OnSettingsCellEditEnded);
            // Because DataError has a handler, a value the grid cannot format or parse is passed
            // to OnSettingsDataError instead of raising the grid's default error dialog.
            dataGridConfigure.DataError += new DataGridViewDataErrorEventHandler(OnSettingsDataError);
            dataGridConfigure.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(OnSettingsEditingControlShowing);
            // Each grid gets its own painting handler; both draw every standard part except the
            // focus rectangle.
            dataGridMenu.CellPainting += new DataGridViewCellPaintingEventHandler(Grid_CellPainting);
            dataGridConfigure.CellPainting += new DataGridViewCellPaintingEventHandler(Cell_Paint);
        }
        #endregion

        #region Form Event Handle
        /// <summary>
        /// Paints a configure-grid cell with its own set of parts. Setting e.Handled keeps the grid
        /// from painting the cell again with its defaults, so only the parts listed below appear.
        /// </summary>
        private void Cell_Paint(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // The flags name six of the seven DataGridViewPaintParts; Focus is the one left out,
            // so the dotted focus rectangle never appears, while selection colours and error icons
            // still draw.
            e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border |
                        DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground |
                        DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.SelectionBackground);

            // Prevent Windows from painting this
            e.Handled = true;
        }

        // Disable highlighting of associated Row Header cell when
        // Grid Cell is clicked (Mouse Down)
        void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Same six-part set as Cell_Paint, applied to the menu grid: selection colours draw,
            // the focus rectangle does not.
            e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border |
                        DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground |
                        DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.SelectionBackground);

            // Prevent Windows from painting this
            e.Handled = true; // Suppress default handling for this event
        }

        /// <summary>Event handling function when a cell of the menu grid is entered.</summary>
        void CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The menu row chosen drives both the tip text set by the switch and the category
            // loaded further down.
            int nRow = mainConfigureForm.gridConfigureTitle.CurrentCell.RowIndex;
            // The configure grid may have no current cell. In that case nCol stays 0; otherwise it
            // takes that cell's row index.
            DataGridViewCell prevcurr = mainConfigureForm.dataGridViewConfigure.CurrentCell;
            int nCol = 0;
            if (prevcurr != null)
                nCol = mainConfigureForm.dataGridViewConfigure.CurrentCell.RowIndex;

            // Each menu row 0–6 sets the detailed tip and the title tip from its own localized
            // string keys, and any other row leaves both labels unchanged. This runs before the
            // device checks, so the tips change even when no device is selected.
            switch (nRow)
            {
                case 0:
                    mainConfigureForm.labelConfigureTip.Text = Localization.GetLocalizedString(strings.CloudBroadViewAccountInfo02);
                    mainConfigureForm.labelConfigureTitleTip.Text = Localization.GetLocalizedString(strings.CloudBroadViewAccountTip);
                    break;
                case 1:
                    mainConfigureForm.labelConfigureTip.Text = Localization.GetLocalizedString(strings.CloudAlarmLinkInfo02);
                    mainConfigureForm.labelConfigureTitleTip.Text = Localization.GetLocalizedString(strings.CloudAlarmLinkTip);
                    break;
                case 2:
                    mainConfigureForm.labelConfigureTip.Text = Localization.GetLocalizedString(strings.CloudPresenceInfo01);
                    mainConfigureForm.labelConfigureTitleTip.Text = Localization.GetLocalizedString(strings.CloudPresenceTip);
                    break;
                case 3:
                    mainConfigureForm.labelConfigureTip.Text = Localization.GetLocalizedString(strings.CloudPresenceSoundInfo);
                    mainConfigureForm.labelConfigureTitleTip.Text = Localization.GetLocalizedString(strings.CloudPresenceSoundTip);
                    break;
                case 4:
                    // Row 4's detailed tip uses the HeadSetButton key rather than an Info-style
                    // key like the other rows.
                    mainConfigureForm.labelConfigureTip.Text = Localization.GetLocalizedString(strings.HeadSetButton);
                    mainConfigureForm.labelConfigureTitleTip.Text = Localization.GetLocalizedString(strings.CloudHeadsetTip);
                    break;
                case 5:
                    mainConfigureForm.labelConfigureTip.Text = Localization.GetLocalizedString(strings.CloudPhoneInfo03);
                    mainConfigureForm.labelConfigureTitleTip.Text = Localization.GetLocalizedString(strings.CloudPhoneTip);
                    break;
                case 6:
                    mainConfigureForm.labelConfigureTip.Text = Localization.GetLocalizedString(strings.CloudVoiceMessageTip01);
                    mainConfigureForm.labelConfigureTitleTip.Text = Localization.GetLocalizedString(strings.CloudVoiceMessageTip);
                    break;
            }

            // select the current application
            try
            {
                // With no configure rows, or no selected device (index −1), there is nothing to
                // load and the handler stops after the tips. An exception later in this block,
                // such as an index past a table or a row the grid lacks, is caught by the empty
                // handler below. The method then ends at that point, and the changes already made
                // stay in place.
                if (mainConfigureForm.dataGridViewConfigure.Rows.Count <= 0 || selectedDeviceIndex < 0)
                    return;

                // The selected device's type byte, compared with APPID values, decides row
                // visibility, both combo lists and the special cases for rows 1 and 4.
                int nAppType = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;

                // First group of nine app types: configure rows 3–6 are all shown, giving seven
                // visible rows when rows 0–2 are visible too.
                if (nAppType == (int)APPID.CISCOUCAPP || nAppType == (int)APPID.PRIVATECISCOUCAPP ||
                    nAppType == (int)APPID.CISCOJABBER || nAppType == (int)APPID.PRIVATECISCOJABBER ||
                    nAppType == (int)APPID.BRIATXPHONE || nAppType == (int)APPID.BRIATXPHONENARROW ||
                    nAppType == (int)APPID.SSCPBRIATXPHONE || nAppType == (int)APPID.ALCATELCOMMUSER ||
                    nAppType == (int)APPID.PRIVATEALCATELCOMMUSER)
                {
                    mainConfigureForm.dataGridViewConfigure.Rows[3].Visible = true;
                    mainConfigureForm.dataGridViewConfigure.Rows[4].Visible = true;
                    mainConfigureForm.dataGridViewConfigure.Rows[5].Visible = true;
                    mainConfigureForm.dataGridViewConfigure.Rows[6].Visible = true;
                }
                else if (nAppType == (int)APPID.BRIAPHONE || nAppType == (int)APPID.BRIAPHONENARROW ||
                    nAppType == (int)APPID.BRIAPHONEASBUTTS || nAppType == (int)APPID.SSCPBRIAPHONE ||
                    nAppType == (int)APPID.BRIARXPHONE || nAppType == (int)APPID.PRIVATEBRIAPHONE ||
                    nAppType == (int)APPID.BRIARXPHONENARROW || nAppType == (int)APPID.SSCPBRIARXPHONE)
                {
                    // Second group of eight app types: only row 3 is shown beyond rows 0–2.
                    mainConfigureForm.dataGridViewConfigure.Rows[3].Visible = true;
                    mainConfigureForm.dataGridViewConfigure.Rows[4].Visible = false;
                    mainConfigureForm.dataGridViewConfigure.Rows[5].Visible = false;
                    mainConfigureForm.dataGridViewConfigure.Rows[6].Visible = false;
                }
                else
                {
                    // Every other type, including the two headline types, hides rows 3–6. Rows 0–2
                    // keep whatever visibility they already had, since nothing here changes them.
                    mainConfigureForm.dataGridViewConfigure.Rows[3].Visible = false;
                    mainConfigureForm.dataGridViewConfigure.Rows[4].Visible = false;
                    mainConfigureForm.dataGridViewConfigure.Rows[5].Visible = false;
                    mainConfigureForm.dataGridViewConfigure.Rows[6].Visible = false;
                }


                ((DataGridViewComboBoxCell)mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1]).Items.Clear();
                // Row 1's list was cleared just above, so entering menu rows again and again never
                // stacks duplicate items. The two headline types get the basic color list, and
                // every other type gets the extended one.
                if (nAppType == (int)APPID.SYRACUSEHEADLINE || nAppType == (int)APPID.SYRACUSEPRIVATEHEADLINE)
                {
                    ((DataGridViewComboBoxCell)mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1]).Items.AddRange(colorNames);
                }
                else
                {
                    ((DataGridViewComboBoxCell)mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1]).Items.AddRange(extendedColorNames);
                }

                ((DataGridViewComboBoxCell)mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1]).Items.Clear();
                // Row 4's list comes from three separate type groups of four, three and two types.
                // A type outside all of them leaves row 4's combo with no items after the clear
                // above. These tests read the type byte again rather than nAppType, with the same
                // result.
                if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == (int)APPID.CISCOUCAPP ||
                    mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == (int)APPID.PRIVATECISCOUCAPP ||
                    mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == (int)APPID.CISCOJABBER ||
                    mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == (int)APPID.PRIVATECISCOJABBER)
                {
                    ((DataGridViewComboBoxCell)mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1]).Items.AddRange(tuneNames);
                }
                else if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == (int)APPID.BRIATXPHONE ||
                    mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == (int)APPID.BRIATXPHONENARROW ||
                    mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == (int)APPID.SSCPBRIATXPHONE)
                {
                    ((DataGridViewComboBoxCell)mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1]).Items.AddRange(extendedTuneNames);
                }
                else if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == (int)APPID.ALCATELCOMMUSER ||
                    mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == (int)APPID.PRIVATEALCATELCOMMUSER)
                {
                    ((DataGridViewComboBoxCell)mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1]).Items.AddRange(alternateTuneNames);
                }

                // recentCell keeps the menu cell just entered, and its row picks which settings
                // table is loaded. It is read from the same menu grid as nRow, through the cached
                // field.
                recentCell = dataGridMenu.CurrentCell;
                // Account category loads incomingCallSettings for the selected device. The six
                // branches below repeat these steps, each with its own table.
                if (recentCell.RowIndex == 0)         //account
                {
                    // Row 0 gets entry 0 unchanged; this same entry later decides whether rows 1–6
                    // can be edited.
                    mainConfigureForm.dataGridViewConfigure.Rows[0].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][0];

                    // For the two headline types, a stored entry 1 equal to the localized NoPBX
                    // text is replaced in the table itself by the localized Synchronize text. The
                    // swap therefore persists in the table, not just on screen.
                    if (nAppType == (int)APPID.SYRACUSEHEADLINE || nAppType == (int)APPID.SYRACUSEPRIVATEHEADLINE)
                    {
                        if (incomingCallSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(strings.NoPBX)))
                            incomingCallSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(strings.Synchronize);
                    }

                    // Rows 1 and 4 are combo cells. A Value not among the items loaded above makes
                    // the grid raise DataError when it formats the cell, and that event goes to
                    // OnSettingsDataError.
                    mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][1];
                    mainConfigureForm.dataGridViewConfigure.Rows[2].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][2];
                    mainConfigureForm.dataGridViewConfigure.Rows[3].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][3];


                    // For the two app types whose row-4 list is alternateTuneNames, row 4 shows
                    // the localized NoGroup text unless the form's bExecutiveVer flag is set. The
                    // stored entry 4 is left untouched either way; only the display differs.
                    // Example: with bExecutiveVer false and entry 4 holding a tune name, the cell
                    // still reads NoGroup.
                    if (nAppType == (int)APPID.ALCATELCOMMUSER || nAppType == (int)APPID.PRIVATEALCATELCOMMUSER)            //Alcatel Commuser
                    {
                        if (mainConfigureForm.bExecutiveVer == false)
                            mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = Localization.GetLocalizedString(strings.NoGroup);
                        else
                            mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][4];
                    }
                    else
                        mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][4];

                    // Rows 5 and 6 are filled even when hidden, so their cells always mirror the
                    // table whatever the device type.
                    mainConfigureForm.dataGridViewConfigure.Rows[5].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][5];
                    mainConfigureForm.dataGridViewConfigure.Rows[6].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][6];

                    // Entry 0 equal to the localized Modify text unlocks column 1 of rows 1–6, and
                    // any other entry 0 locks them. Row 0's ReadOnly is not changed here, so it
                    // stays the cell that switches the rest.
                    if (incomingCallSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(strings.Modify)))
                    {
                        mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[2].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[3].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[5].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[2].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[3].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[5].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[6].Cells[1].ReadOnly = true;
                    }
                }
                else if (recentCell.RowIndex == 1)    //alarm link
                {
                    // Alarm link category: the same steps as the account branch, with
                    // onCallSettings as the source.
                    mainConfigureForm.dataGridViewConfigure.Rows[0].Cells[1].Value = onCallSettings[selectedDeviceIndex][0];

                    if (nAppType == (int)APPID.SYRACUSEHEADLINE || nAppType == (int)APPID.SYRACUSEPRIVATEHEADLINE)
                    {
                        // The NoPBX-to-Synchronize swap writes into onCallSettings itself, just as
                        // the account branch does for its table.
                        if (onCallSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(strings.NoPBX)))
                            onCallSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(strings.Synchronize);
                    }
                    mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1].Value = onCallSettings[selectedDeviceIndex][1];
                    mainConfigureForm.dataGridViewConfigure.Rows[2].Cells[1].Value = onCallSettings[selectedDeviceIndex][2];
                    mainConfigureForm.dataGridViewConfigure.Rows[3].Cells[1].Value = onCallSettings[selectedDeviceIndex][3];


                    if (nAppType == (int)APPID.ALCATELCOMMUSER || nAppType == (int)APPID.PRIVATEALCATELCOMMUSER)            //Alcatel Commuser
                    {
                        if (mainConfigureForm.bExecutiveVer == false)
                            mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = Localization.GetLocalizedString(strings.NoGroup);
                        else
                            mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = onCallSettings[selectedDeviceIndex][4];
                    }
                    else
                        mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = onCallSettings[selectedDeviceIndex][4];

                    mainConfigureForm.dataGridViewConfigure.Rows[5].Cells[1].Value = onCallSettings[selectedDeviceIndex][5];
                    mainConfigureForm.dataGridViewConfigure.Rows[6].Cells[1].Value = onCallSettings[selectedDeviceIndex][6];

                    // Edit rights follow this table's own entry 0, so each category is unlocked or
                    // locked separately from the others.
                    if (onCallSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(strings.Modify)))
                    {
                        mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[2].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[3].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[5].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[2].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[3].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[5].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[6].Cells[1].ReadOnly = true;
                    }
                }
                else if (recentCell.RowIndex == 2)    //presence
                {
                    // Presence category: the same steps, with incomingChatSettings as the source.
                    mainConfigureForm.dataGridViewConfigure.Rows[0].Cells[1].Value = incomingChatSettings[selectedDeviceIndex][0];

                    if (nAppType == (int)APPID.SYRACUSEHEADLINE || nAppType == (int)APPID.SYRACUSEPRIVATEHEADLINE)
                    {
                        if (incomingChatSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(strings.NoPBX)))
                            incomingChatSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(strings.Synchronize);
                    }

                    mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1].Value = incomingChatSettings[selectedDeviceIndex][1];
                    mainConfigureForm.dataGridViewConfigure.Rows[2].Cells[1].Value = incomingChatSettings[selectedDeviceIndex][2];
                    mainConfigureForm.dataGridViewConfigure.Rows[3].Cells[1].Value = incomingChatSettings[selectedDeviceIndex][3];


                    // Row 4's NoGroup override applies here too; entry 4 of incomingChatSettings
                    // is only hidden, never changed.
                    if (nAppType == (int)APPID.ALCATELCOMMUSER || nAppType == (int)APPID.PRIVATEALCATELCOMMUSER)            //Alcatel Commuser
                    {
                        if (mainConfigureForm.bExecutiveVer == false)
                            mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = Localization.GetLocalizedString(strings.NoGroup);
                        else
                            mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = incomingChatSettings[selectedDeviceIndex][4];
                    }
                    else
                        mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = incomingChatSettings[selectedDeviceIndex][4];

                    mainConfigureForm.dataGridViewConfigure.Rows[5].Cells[1].Value = incomingChatSettings[selectedDeviceIndex][5];
                    mainConfigureForm.dataGridViewConfigure.Rows[6].Cells[1].Value = incomingChatSettings[selectedDeviceIndex][6];

                    if (incomingChatSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(strings.Modify)))
                    {
                        mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[2].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[3].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[5].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[2].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[3].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[5].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[6].Cells[1].ReadOnly = true;
                    }
                }
                else if (recentCell.RowIndex == 3)    //presence sound
                {
                    // Presence sound category: the same steps, with onChatSettings as the source.
                    mainConfigureForm.dataGridViewConfigure.Rows[0].Cells[1].Value = onChatSettings[selectedDeviceIndex][0];

                    if (nAppType == (int)APPID.SYRACUSEHEADLINE || nAppType == (int)APPID.SYRACUSEPRIVATEHEADLINE)
                    {
                        if (onChatSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(strings.NoPBX)))
                            onChatSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(strings.Synchronize);
                    }

                    mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1].Value = onChatSettings[selectedDeviceIndex][1];
                    mainConfigureForm.dataGridViewConfigure.Rows[2].Cells[1].Value = onChatSettings[selectedDeviceIndex][2];
                    mainConfigureForm.dataGridViewConfigure.Rows[3].Cells[1].Value = onChatSettings[selectedDeviceIndex][3];


                    if (nAppType == (int)APPID.ALCATELCOMMUSER || nAppType == (int)APPID.PRIVATEALCATELCOMMUSER)            //Alcatel Commuser
                    {
                        if (mainConfigureForm.bExecutiveVer == false)
                            mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = Localization.GetLocalizedString(strings.NoGroup);
                        else
                            mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = onChatSettings[selectedDeviceIndex][4];
                    }
                    else
                        mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = onChatSettings[selectedDeviceIndex][4];

                    mainConfigureForm.dataGridViewConfigure.Rows[5].Cells[1].Value = onChatSettings[selectedDeviceIndex][5];
                    mainConfigureForm.dataGridViewConfigure.Rows[6].Cells[1].Value = onChatSettings[selectedDeviceIndex][6];

                    // Entry 0 of onChatSettings alone decides whether rows 1–6 are editable while
                    // this category is shown.
                    if (onChatSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(strings.Modify)))
                    {
                        mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[2].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[3].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[5].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[2].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[3].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[5].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[6].Cells[1].ReadOnly = true;
                    }
                }
                else if (recentCell.RowIndex == 4)    //headset
                {
                    // Headset category: the same steps, with availableSettings as the source.
                    mainConfigureForm.dataGridViewConfigure.Rows[0].Cells[1].Value = availableSettings[selectedDeviceIndex][0];

                    if (nAppType == (int)APPID.SYRACUSEHEADLINE || nAppType == (int)APPID.SYRACUSEPRIVATEHEADLINE)
                    {
                        if (availableSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(strings.NoPBX)))
                            availableSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(strings.Synchronize);
                    }
                    mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1].Value = availableSettings[selectedDeviceIndex][1];
                    mainConfigureForm.dataGridViewConfigure.Rows[2].Cells[1].Value = availableSettings[selectedDeviceIndex][2];
                    mainConfigureForm.dataGridViewConfigure.Rows[3].Cells[1].Value = availableSettings[selectedDeviceIndex][3];

                    // With bExecutiveVer false, the two alternate-tune types see NoGroup in row 4
                    // whatever availableSettings holds.
                    if (nAppType == (int)APPID.ALCATELCOMMUSER || nAppType == (int)APPID.PRIVATEALCATELCOMMUSER)            //Alcatel Commuser
                    {
                        if (mainConfigureForm.bExecutiveVer == false)
                            mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = Localization.GetLocalizedString(strings.NoGroup);
                        else
                            mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = availableSettings[selectedDeviceIndex][4];
                    }
                    else
                        mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = availableSettings[selectedDeviceIndex][4];

                    mainConfigureForm.dataGridViewConfigure.Rows[5].Cells[1].Value = availableSettings[selectedDeviceIndex][5];
                    mainConfigureForm.dataGridViewConfigure.Rows[6].Cells[1].Value = availableSettings[selectedDeviceIndex][6];

                    if (availableSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(strings.Modify)))
                    {
                        mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[2].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[3].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[5].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[2].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[3].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[5].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[6].Cells[1].ReadOnly = true;
                    }
                }
                else if (recentCell.RowIndex == 5)    //phone
                {
                    // Phone category: the same steps, with unavailableSettings as the source.
                    mainConfigureForm.dataGridViewConfigure.Rows[0].Cells[1].Value = unavailableSettings[selectedDeviceIndex][0];

                    if (nAppType == (int)APPID.SYRACUSEHEADLINE || nAppType == (int)APPID.SYRACUSEPRIVATEHEADLINE)
                    {
                        if (unavailableSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(strings.NoPBX)))
                            unavailableSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(strings.Synchronize);
                    }

                    mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1].Value = unavailableSettings[selectedDeviceIndex][1];
                    mainConfigureForm.dataGridViewConfigure.Rows[2].Cells[1].Value = unavailableSettings[selectedDeviceIndex][2];
                    mainConfigureForm.dataGridViewConfigure.Rows[3].Cells[1].Value = unavailableSettings[selectedDeviceIndex][3];


                    if (nAppType == (int)APPID.ALCATELCOMMUSER || nAppType == (int)APPID.PRIVATEALCATELCOMMUSER)            //Alcatel Commuser
                    {
                        if (mainConfigureForm.bExecutiveVer == false)
                            mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = Localization.GetLocalizedString(strings.NoGroup);
                        else
                            mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = unavailableSettings[selectedDeviceIndex][4];
                    }
                    else
                        mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = unavailableSettings[selectedDeviceIndex][4];

                    mainConfigureForm.dataGridViewConfigure.Rows[5].Cells[1].Value = unavailableSettings[selectedDeviceIndex][5];
                    mainConfigureForm.dataGridViewConfigure.Rows[6].Cells[1].Value = unavailableSettings[selectedDeviceIndex][6];

                    // Entry 0 of unavailableSettings must match the localized Modify text exactly,
                    // since Equals compares the strings ordinally.
                    if (unavailableSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(strings.Modify)))
                    {
                        mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[2].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[3].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[5].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[2].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[3].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[5].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[6].Cells[1].ReadOnly = true;
                    }
                }
                else if (recentCell.RowIndex == 6)    //voice message
                {
                    // Voice message category: the same steps, with busySettings as the source.
                    mainConfigureForm.dataGridViewConfigure.Rows[0].Cells[1].Value = busySettings[selectedDeviceIndex][0];

                    if (nAppType == (int)APPID.SYRACUSEHEADLINE || nAppType == (int)APPID.SYRACUSEPRIVATEHEADLINE)
                    {
                        if (busySettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(strings.NoPBX)))
                            busySettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(strings.Synchronize);
                    }
                    mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1].Value = busySettings[selectedDeviceIndex][1];
                    mainConfigureForm.dataGridViewConfigure.Rows[2].Cells[1].Value = busySettings[selectedDeviceIndex][2];
                    mainConfigureForm.dataGridViewConfigure.Rows[3].Cells[1].Value = busySettings[selectedDeviceIndex][3];

                    if (nAppType == (int)APPID.ALCATELCOMMUSER || nAppType == (int)APPID.PRIVATEALCATELCOMMUSER)            //Alcatel Commuser
                    {
                        if (mainConfigureForm.bExecutiveVer == false)
                            mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = Localization.GetLocalizedString(strings.NoGroup);
                        else
                            mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = busySettings[selectedDeviceIndex][4];
                    }
                    else
                        mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = busySettings[selectedDeviceIndex][4];

                    mainConfigureForm.dataGridViewConfigure.Rows[5].Cells[1].Value = busySettings[selectedDeviceIndex][5];
                    mainConfigureForm.dataGridViewConfigure.Rows[6].Cells[1].Value = busySettings[selectedDeviceIndex][6];

                    // The last category's lock rule; after it, all seven branches have set column
                    // 1's values and edit rights for the row shown.
                    if (busySettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(strings.Modify)))
                    {
                        mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[2].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[3].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[5].Cells[1].ReadOnly = false;
                        mainConfigureForm.dataGridViewConfigure.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[2].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[3].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[5].Cells[1].ReadOnly = true;
                        mainConfigureForm.dataGridViewConfigure.Rows[6].Cells[1].ReadOnly = true;
                    }
                }
                // Counts which of rows 0–6 are visible after the visibility changes above; the
                // count picks the grid height.
                int i = 0;
                // Only the first seven rows are checked, matching the seven entries of each
                // settings array.
                for (int j = 0; j < 7; j++)
                {
                    if (mainConfigureForm.dataGridViewConfigure.Rows[j].Visible == true)
                        i++;
                }
                // Heights step by 29 for each visible row, starting at 88 for three rows: height =
                // 88 + 29 × (count − 3). Example: a second-group type with rows 0–3 visible counts
                // 4 and gets 88 + 29 = 117. A first-group type with all rows visible counts 7 and
                // gets 204. A count below 3 matches no branch and leaves the current height.
                if (i == 3)
                {
                    mainConfigureForm.dataGridViewConfigure.Height = 88;
                }
                else if (i == 4)
                {
                    mainConfigureForm.dataGridViewConfigure.Height = 117;
                }
                else if (i == 5)
                {
                    mainConfigureForm.dataGridViewConfigure.Height = 146;
                }
                else if (i == 6)
                {
                    mainConfigureForm.dataGridViewConfigure.Height = 175;
                }
                else if (i == 7)
                {
                    // Seven is the largest count possible, since only rows 0–6 are counted.
                    mainConfigureForm.dataGridViewConfigure.Height = 204;
                }
            }
            catch (System.Exception e1)
            {

            }
        }
        #endregion

        #region Private Class Objects

        /// <summary>Sets the application, the 0th row of the menu grid.</summary>
        internal bool bCloudAppIndex;

        /// <summary>Account row of the menu grid</summary>
        internal const byte AccountMenuIdx = (byte)0;

        /// <summary>Alarm link row of the menu grid</summary>
        internal const byte AlarmLinkMenuIdx = (byte)1;

        /// <summary>Presence row of the menu grid</summary>
        internal const byte PresenceMenuIdx = (byte)2;

        /// <summary>Presence sound row of the menu grid</summary>
        internal const byte PresenceSoundMenuIdx = (byte)3;

        /// <summary>Headset row of the menu grid</summary>
        internal const byte HeadsetMenuIdx = (byte)4;

        /// <summary>Phone row of the menu grid</summary>
        internal const byte PhoneMenuIdx = (byte)5;

        /// <summary>Voice message row of the menu grid</summary>
        internal const byte VoiceMessageMenuIdx = (byte)6;

        /// <summary>Account Settings</summary>
        internal const byte AccountOptionModeIdx = (byte)0;

        /// <summary>alarm link settings</summary>
        internal const byte AlarmlinkOptionModeIdx = (byte)1;

        /// <summary>Presence settings</summary>
        internal const byte PresenceOptionModeIdx = (byte)2;

        /// <summary>Presence sound settings</summary>
        internal const byte PresencesoundOptionModeIdx = (byte)3;

        /// <summary>Phone sound headset settings</summary>
        internal const byte HeadsetOptionModeIdx = (byte)4;

        /// <summary>Device selection settings</summary>
        internal const byte PhoneOptionModeIdx = (byte)5;

        /// <summary>SMS selection settings</summary>
        internal const byte ScreenSMSOptionModeIdx = (byte)6;

        /// <summary>Voice message setting</summary>
        internal const byte VoiceMessageOptionModeIdx = (byte)7;

        /// <summary>Maximum number of items in the cloud application settings grid</summary>
        internal const byte MAX_NOOFMENU = (byte)7;

        /// <summary>Maximum input length</summary>
        private const byte MAX_INPUTLENGTH = (byte)50;

        /// <summary>Items combobox for account information in the 0th row of the cloud application setup grid</summary>
        private System.Windows.Forms.ComboBox cbApp;

        /// <summary>Items combobox for alarm link information in the 1st row of the cloud application setup grid</summary>
        private System.Windows.Forms.ComboBox cbAlarmLink;

        /// <summary>Items combobox for presence information in the 2nd row of the cloud application setup grid</summary>
        private System.Windows.Forms.ComboBox cbPresence;

        /// <summary>Items combobox for presencesound information in the 3rd row of the cloud application setup grid</summary>
        private System.Windows.Forms.ComboBox cbPresencesound;

        /// <summary>Items combobox for headset information in the 4th row of the cloud application setup grid</summary>
        private System.Windows.Forms.ComboBox cbHeadset;

        /// <summary>Items combobox for phone information in the 5th row of the cloud application setup grid</summary>
        private System.Windows.Forms.ComboBox cbPhone;

        /// <summary>Items combobox for voice message information in the 6th row of the cloud application setup grid</summary>
        private System.Windows.Forms.ComboBox cbVoiceMsg;

        /// <summary>Grid cell object to store information about the previous cell</summary>
        private DataGridViewCell recentCell;

        /// <summary>Variable that tells whether the menu range is being changed or not</summary>
        internal bool bEndEdit;

        /// <summary>Handle to the menu grid</summary>
        private DataGridView dataGridMenu;

        /// <summary>Handle to configure grid</summary>
        private DataGridView dataGridConfigure;

        /// <summary>SequencerConfig 2nd configure window closing</summary>
        internal bool bClickSaveBtn;

        /// <summary>Variable that tells whether the engine is running or not</summary>
        internal bool bRunningEngine;

        /// <summary>Local HTTP server for receiving results</summary>
        private MyHttpServer localHttpServer;

        /// <summary>Determines whether changes have been made to the configure grid</summary>
        private bool bSetModified = false;

        #endregion

        #region Members no piece declares
        // The class's pieces use these and no piece declares them. The flags' names are those of CxcloudApp.GenericVendorPresence.cs, a
        // copy of the light step under other names (its inMeeting, confluenceSetup and bsPresenceIntegration
        // stand where SendToDevice tests them).

        /// <summary>
        /// Set by SendToAllDevices, cleared by Disable: no light shows CX cloud's status while it is clear.
        /// </summary>
        internal bool bsPresenceIntegration;

        /// <summary>
        /// Picks the first shared block of SendToDevice (the other apps' list is tested even while CX cloud's
        /// status is offline). Nothing in the commit sets it.
        /// </summary>
        internal bool confluenceSetup;

        /// <summary>
        /// Set by ApplyStatus for the statuses that win over the other apps on a shared light (ringing, connected,
        /// held, wrap-up, busy), cleared for the others.
        /// </summary>
        internal bool inMeeting;

        /// <summary>Set once InitializeGrids has built the page's grids.</summary>
        internal bool 뼆뽂;

        /// <summary>Log writes only while it is set. Nothing in the commit sets it.</summary>
        internal bool loggingEnabled;

        /// <summary>
        /// CX cloud's light step over every light (CxcloudApp.GenericVendorPresence.cs's UpdateVendorPresence runs the blocks of
        /// SendToDevice for each light): each connected light takes CX cloud's status, or another app's.
        /// </summary>
        internal void UpdateVendorPresence()
        {
            // Visits device indexes from 0 up to iNumberOfLorrenexDevices − 1 in order; a count of
            // zero or less makes no call.
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                // Each index is passed to SendToDevice in turn. Nothing here catches exceptions,
                // so one thrown for any index ends the loop for the indexes after it.
                SendToDevice(i);
            }
        }

        #endregion
    }
}
