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
            // Each array entry starts out as a resource key and is replaced in place by its
            // localized text. For this reason, Initialize must run only once, or the text would be
            // looked up a second time as though it were a key.
            for (int i = 0; i < 뼆뽘.Length; ++i)
                뼆뽘[i] = Localization.GetLocalizedString(뼆뽘[i]);

            for (int i = 0; i < 뼆뼙.Length; ++i)
                뼆뼙[i] = Localization.GetLocalizedString(뼆뼙[i]);

            for (int i = 0; i < 뼆뼥.Length; ++i)
                뼆뼥[i] = Localization.GetLocalizedString(뼆뼥[i]);

            for (int i = 0; i < 뼆뼤.Length; ++i)
                뼆뼤[i] = Localization.GetLocalizedString(뼆뼤[i]);

            for (int i = 0; i < 뼆뽐.Length; ++i)
                뼆뽐[i] = Localization.GetLocalizedString(뼆뽐[i]);

            for (int i = 0; i < 뼆뼓.Length; ++i)
                뼆뼓[i] = Localization.GetLocalizedString(뼆뼓[i]);

            for (int i = 0; i < 뼆뼳.Length; ++i)
                뼆뼳[i] = Localization.GetLocalizedString(뼆뼳[i]);

            for (int i = 0; i < 뼆뻰.Length; ++i)
                뼆뻰[i] = Localization.GetLocalizedString(뼆뻰[i]);

            for (int i = 0; i < 뼆뻿.Length; ++i)
                뼆뻿[i] = Localization.GetLocalizedString(뼆뻿[i]);

            for (int i = 0; i < 뼆뼜.Length; ++i)
                뼆뼜[i] = Localization.GetLocalizedString(뼆뼜[i]);

            // Each app slot gets seven values per category, one for each settings grid row from 0
            // to 6. The row indexes used in CellEnter rely on this size of 7.
            for (int i = 0; i < MainConfigureForm.MAX_COOLCLOUDAPP; ++i)
            {
                뼆뽓[i] = new string[7];
                뼆뻶[i] = new string[7];
                뼆뻾[i] = new string[7];
                뼆뻧[i] = new string[7];
                뼆뻡[i] = new string[7];
                뼆뼽[i] = new string[7];
                뼆뼍[i] = new string[7];
                뼆뻽[i] = new string[7];
                뼆뼆[i] = new string[7];
            }

            // Take both grids from the parent form, so mainConfigureForm must be set before
            // Initialize is called.
            dataGridMenu = mainConfigureForm.gridConfigureTitle;
            dataGridConfigure = mainConfigureForm.dataGridViewConfigure;

            // Handlers are added here without being removed first, so calling Initialize again
            // would make each event fire more than once.
            dataGridMenu.CellEnter += new DataGridViewCellEventHandler(this.CellEnter);
            dataGridConfigure.CellEnter += new DataGridViewCellEventHandler(dataGridConfigure_CellEnter);
            dataGridConfigure.CellEndEdit += new DataGridViewCellEventHandler(dataGridConfigure_CellEndEdit);
            dataGridConfigure.DataError += new DataGridViewDataErrorEventHandler(dataGridConfigure_DataError);
            dataGridConfigure.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dataGridConfigure_EditingControlShowing);
            dataGridMenu.CellPainting += new DataGridViewCellPaintingEventHandler(Grid_CellPainting);
            dataGridConfigure.CellPainting += new DataGridViewCellPaintingEventHandler(Cell_Paint);
        }
        #endregion

        #region Form Event Handle
        /// <summary>
        /// Paint only the listed parts and set Handled, so that the grid's default painting does
        /// not draw over this cell.
        /// </summary>
        private void Cell_Paint(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // The Focus part is not in the list, so no focus rectangle is drawn.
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
            e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border |
                        DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground |
                        DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.SelectionBackground);

            // Prevent Windows from painting this
            e.Handled = true; // Suppress default handling for this event
        }

        /// <summary>Event handling function when a cell of the menu grid is entered.</summary>
        void CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The menu row picks which category's help text and values are shown. Rows 0 to 6
            // follow the MenuIdx constants.
            int nRow = mainConfigureForm.gridConfigureTitle.CurrentCell.RowIndex;
            DataGridViewCell prevcurr = mainConfigureForm.dataGridViewConfigure.CurrentCell;
            int nCol = 0;
            // When the settings grid has no current cell, nCol stays 0.
            if (prevcurr != null)
                nCol = mainConfigureForm.dataGridViewConfigure.CurrentCell.RowIndex;

            // Menu rows outside 0 to 6 leave both tip labels unchanged.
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
                // Leave the grid untouched when it has no rows or when no app is selected; a
                // negative selected-app index would otherwise fail when it indexes aoDevInfo and
                // the per-app value arrays.
                if (mainConfigureForm.dataGridViewConfigure.Rows.Count <= 0 || 뻽뻷 < 0)
                    return;

                // Every branch below depends on the device type of the selected app slot.
                int nAppType = mainConfigureForm.mainConfig.aoDevInfo[뻽뻷].byDeviceType;

                // Set which rows are shown for each app type. The Cisco, BriaTx and Alcatel types
                // show rows 3 to 6, the Bria phone types show only row 3, and every other type
                // hides rows 3 to 6. This has to run before the row count further down.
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
                    mainConfigureForm.dataGridViewConfigure.Rows[3].Visible = true;
                    mainConfigureForm.dataGridViewConfigure.Rows[4].Visible = false;
                    mainConfigureForm.dataGridViewConfigure.Rows[5].Visible = false;
                    mainConfigureForm.dataGridViewConfigure.Rows[6].Visible = false;
                }
                else
                {
                    mainConfigureForm.dataGridViewConfigure.Rows[3].Visible = false;
                    mainConfigureForm.dataGridViewConfigure.Rows[4].Visible = false;
                    mainConfigureForm.dataGridViewConfigure.Rows[5].Visible = false;
                    mainConfigureForm.dataGridViewConfigure.Rows[6].Visible = false;
                }


                ((DataGridViewComboBoxCell)mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1]).Items.Clear();
                if (nAppType == (int)APPID.SYRACUSEHEADLINE || nAppType == (int)APPID.SYRACUSEPRIVATEHEADLINE)
                {
                    ((DataGridViewComboBoxCell)mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1]).Items.AddRange(뼆뽘);
                }
                else
                {
                    ((DataGridViewComboBoxCell)mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1]).Items.AddRange(뼆뼙);
                }

                ((DataGridViewComboBoxCell)mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1]).Items.Clear();
                if (mainConfigureForm.mainConfig.aoDevInfo[뻽뻷].byDeviceType == (int)APPID.CISCOUCAPP ||
                    mainConfigureForm.mainConfig.aoDevInfo[뻽뻷].byDeviceType == (int)APPID.PRIVATECISCOUCAPP ||
                    mainConfigureForm.mainConfig.aoDevInfo[뻽뻷].byDeviceType == (int)APPID.CISCOJABBER ||
                    mainConfigureForm.mainConfig.aoDevInfo[뻽뻷].byDeviceType == (int)APPID.PRIVATECISCOJABBER)
                {
                    ((DataGridViewComboBoxCell)mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1]).Items.AddRange(뼆뽐);
                }
                else if (mainConfigureForm.mainConfig.aoDevInfo[뻽뻷].byDeviceType == (int)APPID.BRIATXPHONE ||
                    mainConfigureForm.mainConfig.aoDevInfo[뻽뻷].byDeviceType == (int)APPID.BRIATXPHONENARROW ||
                    mainConfigureForm.mainConfig.aoDevInfo[뻽뻷].byDeviceType == (int)APPID.SSCPBRIATXPHONE)
                {
                    ((DataGridViewComboBoxCell)mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1]).Items.AddRange(뼆뼓);
                }
                else if (mainConfigureForm.mainConfig.aoDevInfo[뻽뻷].byDeviceType == (int)APPID.ALCATELCOMMUSER ||
                    mainConfigureForm.mainConfig.aoDevInfo[뻽뻷].byDeviceType == (int)APPID.PRIVATEALCATELCOMMUSER)
                {
                    ((DataGridViewComboBoxCell)mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1]).Items.AddRange(뼆뼳);
                }

                // The menu grid's current cell is read again here and kept in recentCell, so the
                // block that follows fills the settings grid for whichever category row is current
                // at this point.
                recentCell = dataGridMenu.CurrentCell;
                if (recentCell.RowIndex == 0)         //account
                {
                    mainConfigureForm.dataGridViewConfigure.Rows[0].Cells[1].Value = 뼆뽓[뻽뻷][0];

                    if (nAppType == (int)APPID.SYRACUSEHEADLINE || nAppType == (int)APPID.SYRACUSEPRIVATEHEADLINE)
                    {
                        // A Syracuse headline app keeps "no PBX" in slot 1 as the localized
                        // Synchronize text. The saved value itself is overwritten, so the change
                        // stays after the grid is refreshed.
                        if (뼆뽓[뻽뻷][1].Equals(Localization.GetLocalizedString(strings.NoPBX)))
                            뼆뽓[뻽뻷][1] = Localization.GetLocalizedString(strings.Synchronize);
                    }

                    mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1].Value = 뼆뽓[뻽뻷][1];
                    mainConfigureForm.dataGridViewConfigure.Rows[2].Cells[1].Value = 뼆뽓[뻽뻷][2];
                    mainConfigureForm.dataGridViewConfigure.Rows[3].Cells[1].Value = 뼆뽓[뻽뻷][3];


                    if (nAppType == (int)APPID.ALCATELCOMMUSER || nAppType == (int)APPID.PRIVATEALCATELCOMMUSER)            //Alcatel Commuser
                    {
                        // An Alcatel Commuser app shows the localized NoGroup text in row 4 unless
                        // this is the executive version. The saved slot 4 value is left as it is
                        // and is not shown.
                        if (mainConfigureForm.bExecutiveVer == false)
                            mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = Localization.GetLocalizedString(strings.NoGroup);
                        else
                            mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = 뼆뽓[뻽뻷][4];
                    }
                    else
                        mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = 뼆뽓[뻽뻷][4];

                    mainConfigureForm.dataGridViewConfigure.Rows[5].Cells[1].Value = 뼆뽓[뻽뻷][5];
                    mainConfigureForm.dataGridViewConfigure.Rows[6].Cells[1].Value = 뼆뽓[뻽뻷][6];

                    // The category's rows 1 to 6 can only be edited when its slot 0 holds the
                    // localized Modify text. Any other value locks them, and row 0 always stays
                    // editable.
                    if (뼆뽓[뻽뻷][0].Equals(Localization.GetLocalizedString(strings.Modify)))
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
                    mainConfigureForm.dataGridViewConfigure.Rows[0].Cells[1].Value = 뼆뻶[뻽뻷][0];

                    if (nAppType == (int)APPID.SYRACUSEHEADLINE || nAppType == (int)APPID.SYRACUSEPRIVATEHEADLINE)
                    {
                        if (뼆뻶[뻽뻷][1].Equals(Localization.GetLocalizedString(strings.NoPBX)))
                            뼆뻶[뻽뻷][1] = Localization.GetLocalizedString(strings.Synchronize);
                    }
                    mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1].Value = 뼆뻶[뻽뻷][1];
                    mainConfigureForm.dataGridViewConfigure.Rows[2].Cells[1].Value = 뼆뻶[뻽뻷][2];
                    mainConfigureForm.dataGridViewConfigure.Rows[3].Cells[1].Value = 뼆뻶[뻽뻷][3];


                    if (nAppType == (int)APPID.ALCATELCOMMUSER || nAppType == (int)APPID.PRIVATEALCATELCOMMUSER)            //Alcatel Commuser
                    {
                        if (mainConfigureForm.bExecutiveVer == false)
                            mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = Localization.GetLocalizedString(strings.NoGroup);
                        else
                            mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = 뼆뻶[뻽뻷][4];
                    }
                    else
                        mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = 뼆뻶[뻽뻷][4];

                    mainConfigureForm.dataGridViewConfigure.Rows[5].Cells[1].Value = 뼆뻶[뻽뻷][5];
                    mainConfigureForm.dataGridViewConfigure.Rows[6].Cells[1].Value = 뼆뻶[뻽뻷][6];

                    if (뼆뻶[뻽뻷][0].Equals(Localization.GetLocalizedString(strings.Modify)))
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
                    mainConfigureForm.dataGridViewConfigure.Rows[0].Cells[1].Value = 뼆뻾[뻽뻷][0];

                    if (nAppType == (int)APPID.SYRACUSEHEADLINE || nAppType == (int)APPID.SYRACUSEPRIVATEHEADLINE)
                    {
                        if (뼆뻾[뻽뻷][1].Equals(Localization.GetLocalizedString(strings.NoPBX)))
                            뼆뻾[뻽뻷][1] = Localization.GetLocalizedString(strings.Synchronize);
                    }

                    mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1].Value = 뼆뻾[뻽뻷][1];
                    mainConfigureForm.dataGridViewConfigure.Rows[2].Cells[1].Value = 뼆뻾[뻽뻷][2];
                    mainConfigureForm.dataGridViewConfigure.Rows[3].Cells[1].Value = 뼆뻾[뻽뻷][3];


                    if (nAppType == (int)APPID.ALCATELCOMMUSER || nAppType == (int)APPID.PRIVATEALCATELCOMMUSER)            //Alcatel Commuser
                    {
                        if (mainConfigureForm.bExecutiveVer == false)
                            mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = Localization.GetLocalizedString(strings.NoGroup);
                        else
                            mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = 뼆뻾[뻽뻷][4];
                    }
                    else
                        mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = 뼆뻾[뻽뻷][4];

                    mainConfigureForm.dataGridViewConfigure.Rows[5].Cells[1].Value = 뼆뻾[뻽뻷][5];
                    mainConfigureForm.dataGridViewConfigure.Rows[6].Cells[1].Value = 뼆뻾[뻽뻷][6];

                    if (뼆뻾[뻽뻷][0].Equals(Localization.GetLocalizedString(strings.Modify)))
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
                    mainConfigureForm.dataGridViewConfigure.Rows[0].Cells[1].Value = 뼆뻧[뻽뻷][0];

                    if (nAppType == (int)APPID.SYRACUSEHEADLINE || nAppType == (int)APPID.SYRACUSEPRIVATEHEADLINE)
                    {
                        if (뼆뻧[뻽뻷][1].Equals(Localization.GetLocalizedString(strings.NoPBX)))
                            뼆뻧[뻽뻷][1] = Localization.GetLocalizedString(strings.Synchronize);
                    }

                    mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1].Value = 뼆뻧[뻽뻷][1];
                    mainConfigureForm.dataGridViewConfigure.Rows[2].Cells[1].Value = 뼆뻧[뻽뻷][2];
                    mainConfigureForm.dataGridViewConfigure.Rows[3].Cells[1].Value = 뼆뻧[뻽뻷][3];


                    if (nAppType == (int)APPID.ALCATELCOMMUSER || nAppType == (int)APPID.PRIVATEALCATELCOMMUSER)            //Alcatel Commuser
                    {
                        if (mainConfigureForm.bExecutiveVer == false)
                            mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = Localization.GetLocalizedString(strings.NoGroup);
                        else
                            mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = 뼆뻧[뻽뻷][4];
                    }
                    else
                        mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = 뼆뻧[뻽뻷][4];

                    mainConfigureForm.dataGridViewConfigure.Rows[5].Cells[1].Value = 뼆뻧[뻽뻷][5];
                    mainConfigureForm.dataGridViewConfigure.Rows[6].Cells[1].Value = 뼆뻧[뻽뻷][6];

                    if (뼆뻧[뻽뻷][0].Equals(Localization.GetLocalizedString(strings.Modify)))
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
                    mainConfigureForm.dataGridViewConfigure.Rows[0].Cells[1].Value = 뼆뻡[뻽뻷][0];

                    if (nAppType == (int)APPID.SYRACUSEHEADLINE || nAppType == (int)APPID.SYRACUSEPRIVATEHEADLINE)
                    {
                        if (뼆뻡[뻽뻷][1].Equals(Localization.GetLocalizedString(strings.NoPBX)))
                            뼆뻡[뻽뻷][1] = Localization.GetLocalizedString(strings.Synchronize);
                    }
                    mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1].Value = 뼆뻡[뻽뻷][1];
                    mainConfigureForm.dataGridViewConfigure.Rows[2].Cells[1].Value = 뼆뻡[뻽뻷][2];
                    mainConfigureForm.dataGridViewConfigure.Rows[3].Cells[1].Value = 뼆뻡[뻽뻷][3];

                    if (nAppType == (int)APPID.ALCATELCOMMUSER || nAppType == (int)APPID.PRIVATEALCATELCOMMUSER)            //Alcatel Commuser
                    {
                        if (mainConfigureForm.bExecutiveVer == false)
                            mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = Localization.GetLocalizedString(strings.NoGroup);
                        else
                            mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = 뼆뻡[뻽뻷][4];
                    }
                    else
                        mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = 뼆뻡[뻽뻷][4];

                    mainConfigureForm.dataGridViewConfigure.Rows[5].Cells[1].Value = 뼆뻡[뻽뻷][5];
                    mainConfigureForm.dataGridViewConfigure.Rows[6].Cells[1].Value = 뼆뻡[뻽뻷][6];

                    if (뼆뻡[뻽뻷][0].Equals(Localization.GetLocalizedString(strings.Modify)))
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
                    mainConfigureForm.dataGridViewConfigure.Rows[0].Cells[1].Value = 뼆뼽[뻽뻷][0];

                    if (nAppType == (int)APPID.SYRACUSEHEADLINE || nAppType == (int)APPID.SYRACUSEPRIVATEHEADLINE)
                    {
                        if (뼆뼽[뻽뻷][1].Equals(Localization.GetLocalizedString(strings.NoPBX)))
                            뼆뼽[뻽뻷][1] = Localization.GetLocalizedString(strings.Synchronize);
                    }

                    mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1].Value = 뼆뼽[뻽뻷][1];
                    mainConfigureForm.dataGridViewConfigure.Rows[2].Cells[1].Value = 뼆뼽[뻽뻷][2];
                    mainConfigureForm.dataGridViewConfigure.Rows[3].Cells[1].Value = 뼆뼽[뻽뻷][3];


                    if (nAppType == (int)APPID.ALCATELCOMMUSER || nAppType == (int)APPID.PRIVATEALCATELCOMMUSER)            //Alcatel Commuser
                    {
                        if (mainConfigureForm.bExecutiveVer == false)
                            mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = Localization.GetLocalizedString(strings.NoGroup);
                        else
                            mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = 뼆뼽[뻽뻷][4];
                    }
                    else
                        mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = 뼆뼽[뻽뻷][4];

                    mainConfigureForm.dataGridViewConfigure.Rows[5].Cells[1].Value = 뼆뼽[뻽뻷][5];
                    mainConfigureForm.dataGridViewConfigure.Rows[6].Cells[1].Value = 뼆뼽[뻽뻷][6];

                    if (뼆뼽[뻽뻷][0].Equals(Localization.GetLocalizedString(strings.Modify)))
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
                    mainConfigureForm.dataGridViewConfigure.Rows[0].Cells[1].Value = 뼆뼍[뻽뻷][0];

                    if (nAppType == (int)APPID.SYRACUSEHEADLINE || nAppType == (int)APPID.SYRACUSEPRIVATEHEADLINE)
                    {
                        if (뼆뼍[뻽뻷][1].Equals(Localization.GetLocalizedString(strings.NoPBX)))
                            뼆뼍[뻽뻷][1] = Localization.GetLocalizedString(strings.Synchronize);
                    }
                    mainConfigureForm.dataGridViewConfigure.Rows[1].Cells[1].Value = 뼆뼍[뻽뻷][1];
                    mainConfigureForm.dataGridViewConfigure.Rows[2].Cells[1].Value = 뼆뼍[뻽뻷][2];
                    mainConfigureForm.dataGridViewConfigure.Rows[3].Cells[1].Value = 뼆뼍[뻽뻷][3];

                    if (nAppType == (int)APPID.ALCATELCOMMUSER || nAppType == (int)APPID.PRIVATEALCATELCOMMUSER)            //Alcatel Commuser
                    {
                        if (mainConfigureForm.bExecutiveVer == false)
                            mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = Localization.GetLocalizedString(strings.NoGroup);
                        else
                            mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = 뼆뼍[뻽뻷][4];
                    }
                    else
                        mainConfigureForm.dataGridViewConfigure.Rows[4].Cells[1].Value = 뼆뼍[뻽뻷][4];

                    mainConfigureForm.dataGridViewConfigure.Rows[5].Cells[1].Value = 뼆뼍[뻽뻷][5];
                    mainConfigureForm.dataGridViewConfigure.Rows[6].Cells[1].Value = 뼆뼍[뻽뻷][6];

                    if (뼆뼍[뻽뻷][0].Equals(Localization.GetLocalizedString(strings.Modify)))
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
                // Count the visible settings rows, from 0 to 7, so that the grid height matches
                // the rows actually shown. Rows 0 to 2 are never hidden here, so the count is at
                // least 3 when all seven rows exist.
                int i = 0;
                for (int j = 0; j < 7; j++)
                {
                    if (mainConfigureForm.dataGridViewConfigure.Rows[j].Visible == true)
                        i++;
                }
                // Each extra visible row adds 29 pixels, so 3 rows give 88 and 7 rows give 204 (88
                // + 4 * 29). Any other count leaves the height as it was.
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
    }
}
