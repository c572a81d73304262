/*
 * Runs the virtual station page, which has two grids. The stations grid selects one of three
 * stations in rows 0 to 2. The settings grid shows seven option rows holding that station's values
 * for the device at ivesDeviceIndex. Initialize must run first, after mainConfigureForm is
 * assigned, because it localizes the option lists, allocates the per-device arrays and attaches
 * every grid handler. Entering a station row refills the settings grid from one of three
 * per-station arrays, rebuilds the row 1 and row 4 lists for the device type, sets row visibility
 * and resizes the grid. Entering an option row only changes the help labels. Ending an edit
 * detaches the handlers from that row's combo box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TalveVo.Properties;

namespace TalveVo
{
    /// <summary>
    /// This class holds the configuration state for the virtual stations.
    /// </summary>
    public partial class IvesApp
    {
        /// <summary>
        /// Form that owns both grids, the info and note labels, the device list and the
        /// independent-management flag; Initialize reads its grids, so it has to be assigned before
        /// Initialize is called.
        /// </summary>
        public MainConfigureForm mainConfigureForm;

        internal bool
            pendingChanges;

        /// <summary>
        /// Indices of the seven option rows in settingsGrid, 0 to 6; the handlers in this file
        /// address the same rows with literal numbers, so moving a row means changing those
        /// literals as well as these constants.
        /// </summary>
        internal const byte
    RowConnectWith = 0,
    RowType = 1,
    RowButtonMode = 2,
    RowFutureButton = 3,
    RowPcExtension = 4,
    RowPassword = 5,
    RowTabletDevice = 6;

        internal const byte
StateNone = 0,
StateFirst = 1,
StateSecond = 2,
StateThird = 3,
StateAll = 7;

        const byte CommandCode = 0x57;

        /// <summary>
        /// Editing combo boxes, one per option row, each starting as null; OnSettingsCellEndEdit
        /// skips a row whose combo is still null.
        /// </summary>
        ComboBox connectWithCombo = null;
        ComboBox typeCombo = null;
        ComboBox futureButtonCombo = null;
        ComboBox buttonModeCombo = null;
        ComboBox pcExtensionCombo = null;
        ComboBox passwordCombo = null;
        ComboBox tabletDeviceCombo = null;
        /// <summary>
        /// Shared by both grids' handlers: OnStationsCellEnter stores the stations grid's current
        /// cell here and OnSettingsCellEndEdit the settings grid's, so it holds whichever of the
        /// two was read most recently.
        /// </summary>
        DataGridViewCell currentCell = null;
        internal string
            lastValue;
        internal bool
            isEditing;

        /// <summary>
        /// Filled in Initialize from mainConfigureForm; every handler below reads these fields
        /// instead of the sender argument.
        /// </summary>
        DataGridView stationsGrid = null;
        DataGridView settingsGrid = null;
        internal bool isEnabled;
        /// <summary>
        /// Off by default, so each LogMessage call returns without writing anything unless this is
        /// switched on.
        /// </summary>
        private bool loggingEnabled = false;
        internal bool isLoaded;

        /// <summary>
        /// Initialize all data structures for con A
        /// </summary>
        /// 
        public void Initialize()
        {
            // Each loop overwrites every element of its array in place with
            // Localization.GetLocalizedString of that element, so afterwards the arrays hold
            // display text; a second call to Initialize would pass the already localized text
            // through the lookup again. An empty array is simply skipped by its loop.
            int i;
            for (i = 0; i < 뽓뼨.Length; i++)
            {
                뽓뼨[i] = Localization.GetLocalizedString(뽓뼨[i]);
            }
            for (i = 0; i < 뽓뽚.Length; i++)
            {
                뽓뽚[i] = Localization.GetLocalizedString(뽓뽚[i]);
            }
            for (i = 0; i < 뽓뼌.Length; i++)
            {
                뽓뼌[i] = Localization.GetLocalizedString(뽓뼌[i]);
            }
            for (i = 0; i < 뽓뼒.Length; i++)
            {
                뽓뼒[i] = Localization.GetLocalizedString(뽓뼒[i]);
            }
            for (i = 0; i < 뽓뼈.Length; i++)
            {
                뽓뼈[i] = Localization.GetLocalizedString(뽓뼈[i]);
            }
            for (i = 0; i < 뽓뼘.Length; i++)
            {
                뽓뼘[i] = Localization.GetLocalizedString(뽓뼘[i]);
            }
            for (i = 0; i < 뽓뼖.Length; i++)
            {
                뽓뼖[i] = Localization.GetLocalizedString(뽓뼖[i]);
            }
            for (i = 0; i < 뽓뽔.Length; i++)
            {
                뽓뽔[i] = Localization.GetLocalizedString(뽓뽔[i]);
            }
            for (i = 0; i < 뽓뼩.Length; i++)
            {
                뽓뼩[i] = Localization.GetLocalizedString(뽓뼩[i]);
            }
            for (i = 0; i < 뽓뽏.Length; i++)
            {
                뽓뽏[i] = Localization.GetLocalizedString(뽓뽏[i]);
            }

            // Each device slot gets three arrays of 7 strings, one per station, matching option
            // rows 0 to 6, plus two arrays of 3 strings. The slot count is MainConfigureForm.MAX_NUM_RADIO_BUTTONS.
            for (i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
            {
                incomingCallSettings[i] = new string[7];
                onCallSettings[i] = new string[7];
                availableSettings[i] = new string[7];
                brightnessSettings[i] = new string[3];
                flashSpeedSettings[i] = new string[3];
            }

            // The grid fields are set before any handler is attached, since every handler attached
            // below dereferences them.
            stationsGrid = mainConfigureForm.ivesStationsGrid;
            settingsGrid = mainConfigureForm.ivesSettingsGrid;
            //
            // Handle generic cell entry even to put up tool tip
            //
            stationsGrid.CellEnter += new DataGridViewCellEventHandler(this.OnStationsCellEnter);
            // The stations grid gets only CellEnter and CellPainting, while the edit-related
            // events CellEndEdit, DataError and EditingControlShowing are wired on the settings
            // grid alone, which is the only grid whose cells are edited here.
            settingsGrid.CellEnter += new DataGridViewCellEventHandler(this.OnSettingsCellEnter);
            settingsGrid.CellEndEdit += new DataGridViewCellEventHandler(OnSettingsCellEndEdit);
            settingsGrid.DataError += new DataGridViewDataErrorEventHandler(this.OnSettingsDataError);
            settingsGrid.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.OnDetailGridEditingControlShowing);
            // Both grids paint through handlers that draw a fixed set of parts and mark the event
            // handled.
            stationsGrid.CellPainting += new DataGridViewCellPaintingEventHandler(this.OnStationsCellPainting);
            settingsGrid.CellPainting += new DataGridViewCellPaintingEventHandler(this.OnSettingsCellPainting);
        }

        /// <summary>
        /// Writes to Logger only while loggingEnabled is true; with its default of false every call
        /// returns at once and the message is dropped.
        /// </summary>
        private void LogMessage(string strMessage)
        {
            if (!loggingEnabled)
                return;
            Logger.WriteToLog(strMessage);
        }


        /// <summary>
        /// Because Handled is set after e.Paint, the grid does not paint the cell again with its
        /// defaults; the listed parts decide the cell's look, so any part missing from the list,
        /// such as Focus, never appears.
        /// </summary>
        private void OnSettingsCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            //
            // This is done to avoid the default painting of the focus rectangle
            //

            e.Paint(e.CellBounds, DataGridViewPaintParts.Background |
                                       DataGridViewPaintParts.Border |
                                       DataGridViewPaintParts.ContentBackground |
                                       DataGridViewPaintParts.ContentForeground |
                                       DataGridViewPaintParts.ErrorIcon |
                                       DataGridViewPaintParts.SelectionBackground);
            e.Handled = true;

        }

        /// <summary>
        /// Same drawing as OnSettingsCellPainting but for the stations grid; the two part lists
        /// need to change together to keep both grids looking alike.
        /// </summary>
        private void OnStationsCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            //
            // This is done to avoid the default painting of the focus rectangle
            //
            e.Paint(e.CellBounds, DataGridViewPaintParts.Background |
                                       DataGridViewPaintParts.Border |
                                       DataGridViewPaintParts.ContentBackground |
                                       DataGridViewPaintParts.ContentForeground |
                                       DataGridViewPaintParts.ErrorIcon |
                                       DataGridViewPaintParts.SelectionBackground);

            e.Handled = true;
        }

        /***********************************************************
         * FUNCTION: OnStationsCellEnter
         * 
         * DESCRIPTION: Event handler to handle cell entry for UI 
         * *********************************************************/

        private void OnStationsCellEnter(object sender, DataGridViewCellEventArgs e)
        {

            // The station comes from stationsGrid.CurrentCell rather than from the event
            // arguments; a row outside 0 to 2 leaves both labels as they were and still runs the
            // refresh below.
            int iRow = stationsGrid.CurrentCell.RowIndex;

            DataGridViewComboBoxCell cbCell;
            switch (iRow)
            {
                case 0:
                    // The labels are set before the try block, so they change even when the
                    // refresh below returns early or throws.
                    mainConfigureForm.ivesInfoLabel.Text = Localization.GetLocalizedString(Properties.Resources.FirstVirtualStation);
                    mainConfigureForm.ivesNoteLabel.Text = Localization.GetLocalizedString(Properties.Resources.FirstVirtualStationSelection);
                    break;
                case 1:
                    mainConfigureForm.ivesInfoLabel.Text = Localization.GetLocalizedString(Properties.Resources.SecondVirtualStation);
                    mainConfigureForm.ivesNoteLabel.Text = Localization.GetLocalizedString(Properties.Resources.SecondVirtualStationSelection);
                    break;
                case 2:
                    mainConfigureForm.ivesInfoLabel.Text = Localization.GetLocalizedString(Properties.Resources.ThirdVirtualStation);
                    mainConfigureForm.ivesNoteLabel.Text = Localization.GetLocalizedString(Properties.Resources.ThirdVirtualStationSelection);
                    break;
            }

            // The catch is empty, so an exception stops the refresh at the step that threw and
            // keeps whatever earlier steps already changed in the settings grid.
            try
            {
                // Returns with only the labels changed when the settings grid has no rows or
                // ivesDeviceIndex is negative, which also keeps the negative index away from the
                // aoDevInfo and settings arrays.
                if (settingsGrid.Rows.Count <= 0 || ivesDeviceIndex < 0)
                    return;

                // The option row 1 list is cleared and rebuilt on every entry: device types 1 and
                // 2 get 뽓뼨 and every other type gets 뽓뽚, so the list always matches the current
                // device.
                cbCell = (DataGridViewComboBoxCell)settingsGrid.Rows[1].Cells[1];
                cbCell.Items.Clear();
                if (mainConfigureForm.blynclightController.aoDevInfo[ivesDeviceIndex].byDeviceType == 1 ||
                    mainConfigureForm.blynclightController.aoDevInfo[ivesDeviceIndex].byDeviceType == 2)
                {
                    cbCell.Items.AddRange(뽓뼨);
                }
                else
                {
                    cbCell.Items.AddRange(뽓뽚);
                }
                // Visibility of rows 3 to 6 follows the device type: the first case group shows
                // all four rows, the second shows row 3 only, and any other type hides all four.
                // Rows 0 to 2 are not touched here. For example, type 15 leaves rows 0 to 3
                // visible, four rows in all.
                switch (mainConfigureForm.blynclightController.aoDevInfo[ivesDeviceIndex].byDeviceType)
                {
                    case 4:
                    case 16:
                    case 24:
                    case 21:
                    case 7:
                    case 13:
                    case 22:
                    case 6:
                    case 14:
                        settingsGrid.Rows[3].Visible = true;
                        settingsGrid.Rows[4].Visible = true;
                        settingsGrid.Rows[5].Visible = true;
                        settingsGrid.Rows[6].Visible = true;
                        break;

                    case 3:
                    case 15:
                    case 23:
                    case 17:
                    case 12:
                    case 5:
                    case 8:
                    case 9:
                        settingsGrid.Rows[3].Visible = true;
                        settingsGrid.Rows[4].Visible = false;
                        settingsGrid.Rows[5].Visible = false;
                        settingsGrid.Rows[6].Visible = false;
                        break;

                    default:
                        settingsGrid.Rows[3].Visible = false;
                        settingsGrid.Rows[4].Visible = false;
                        settingsGrid.Rows[5].Visible = false;
                        settingsGrid.Rows[6].Visible = false;
                        break;
                }

                // The row 4 list is rebuilt by type: 4, 16, 24 and 21 get 뽓뼈; 7, 13 and 22 get 뽓뼘;
                // 6 and 14 get 뽓뼖. Any other type leaves the list empty, and all such types also
                // have row 4 hidden by the switch above.
                cbCell = (DataGridViewComboBoxCell)settingsGrid.Rows[4].Cells[1];
                cbCell.Items.Clear();

                if (mainConfigureForm.blynclightController.aoDevInfo[ivesDeviceIndex].byDeviceType == 4 ||
                    mainConfigureForm.blynclightController.aoDevInfo[ivesDeviceIndex].byDeviceType == 16 ||
                    mainConfigureForm.blynclightController.aoDevInfo[ivesDeviceIndex].byDeviceType == 24 ||
                    mainConfigureForm.blynclightController.aoDevInfo[ivesDeviceIndex].byDeviceType == 21)
                {
                    cbCell.Items.AddRange(뽓뼈);
                }
                else if (mainConfigureForm.blynclightController.aoDevInfo[ivesDeviceIndex].byDeviceType == 7 ||
                    mainConfigureForm.blynclightController.aoDevInfo[ivesDeviceIndex].byDeviceType == 13 ||
                    mainConfigureForm.blynclightController.aoDevInfo[ivesDeviceIndex].byDeviceType == 22)
                {
                    cbCell.Items.AddRange(뽓뼘);
                }
                else if (mainConfigureForm.blynclightController.aoDevInfo[ivesDeviceIndex].byDeviceType == 6)
                {
                    cbCell.Items.AddRange(뽓뼖);
                }
                else if (mainConfigureForm.blynclightController.aoDevInfo[ivesDeviceIndex].byDeviceType == 14)
                {
                    cbCell.Items.AddRange(뽓뼖);
                }

                // The selected row of the stations grid picks which of the three per-station
                // arrays feeds the option grid. Row 0 uses the first array, row 1 the second and
                // row 2 the third. Each array is indexed first by ivesDeviceIndex and then by option row 0 to
                // 6.
                currentCell = stationsGrid.CurrentCell;
                if (currentCell.RowIndex == 0)
                {
                    // Row 0 is filled first because its value decides, at the end of this branch,
                    // whether rows 1 to 6 can be edited.
                    settingsGrid.Rows[0].Cells[1].Value = incomingCallSettings[ivesDeviceIndex][0];

                    // For types 1 and 2, a stored AudioOnly in option row 1 is rewritten in
                    // incomingCallSettings itself to AudioAndVideo, so the change lasts beyond
                    // this display. Both sides are localized text, so only values stored in the
                    // current language match.
                    if (mainConfigureForm.blynclightController.aoDevInfo[ivesDeviceIndex].byDeviceType == 1 ||
                        mainConfigureForm.blynclightController.aoDevInfo[ivesDeviceIndex].byDeviceType == 2)
                    {
                        if (incomingCallSettings[ivesDeviceIndex][1].Equals(Localization.GetLocalizedString(Properties.Resources.AudioOnly)))
                        {
                            incomingCallSettings[ivesDeviceIndex][1] = Localization.GetLocalizedString(Properties.Resources.AudioAndVideo);
                        }
                    }
                    settingsGrid.Rows[1].Cells[1].Value = incomingCallSettings[ivesDeviceIndex][1];
                    settingsGrid.Rows[2].Cells[1].Value = incomingCallSettings[ivesDeviceIndex][2];
                    settingsGrid.Rows[3].Cells[1].Value = incomingCallSettings[ivesDeviceIndex][3];

                    // For types 6 and 14, the stored row 4 value is shown only while bManageDeviceIndependentlyInPhonesForm is set.
                    // Otherwise the cell shows TwoButtonsType, but the stored value is left
                    // unchanged.
                    if (mainConfigureForm.blynclightController.aoDevInfo[ivesDeviceIndex].byDeviceType == 6 ||
                        mainConfigureForm.blynclightController.aoDevInfo[ivesDeviceIndex].byDeviceType == 14)
                    {
                        if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                        {
                            settingsGrid.Rows[4].Cells[1].Value = incomingCallSettings[ivesDeviceIndex][4];
                        }
                        else
                        {
                            settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(Properties.Resources.TwoButtonsType);
                        }
                    }
                    else
                    {
                        settingsGrid.Rows[4].Cells[1].Value = incomingCallSettings[ivesDeviceIndex][4];
                    }
                    settingsGrid.Rows[5].Cells[1].Value = incomingCallSettings[ivesDeviceIndex][5];
                    settingsGrid.Rows[6].Cells[1].Value = incomingCallSettings[ivesDeviceIndex][6];

                    // Rows 1 to 6 become editable only when row 0 holds the AddStation text, and
                    // any other value locks them; row 0 keeps its own ReadOnly state. A null row 0
                    // entry throws on Equals, and the empty catch then skips both this step and
                    // the height step.
                    if (incomingCallSettings[ivesDeviceIndex][0].Equals(Localization.GetLocalizedString(Properties.Resources.AddStation)))
                    {
                        settingsGrid.Rows[1].Cells[1].ReadOnly = false;
                        settingsGrid.Rows[2].Cells[1].ReadOnly = false;
                        settingsGrid.Rows[3].Cells[1].ReadOnly = false;
                        settingsGrid.Rows[4].Cells[1].ReadOnly = false;
                        settingsGrid.Rows[5].Cells[1].ReadOnly = false;
                        settingsGrid.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        settingsGrid.Rows[1].Cells[1].ReadOnly = true;
                        settingsGrid.Rows[2].Cells[1].ReadOnly = true;
                        settingsGrid.Rows[3].Cells[1].ReadOnly = true;
                        settingsGrid.Rows[4].Cells[1].ReadOnly = true;
                        settingsGrid.Rows[5].Cells[1].ReadOnly = true;
                        settingsGrid.Rows[6].Cells[1].ReadOnly = true;
                    }
                }
                else if (currentCell.RowIndex == 1)
                {
                    // Same steps as the station 0 branch, reading and updating onCallSettings
                    // instead of incomingCallSettings.
                    settingsGrid.Rows[0].Cells[1].Value = onCallSettings[ivesDeviceIndex][0];

                    // As for station 0, a stored AudioOnly on a type 1 or 2 device is replaced
                    // with AudioAndVideo in onCallSettings before it is shown.
                    if (mainConfigureForm.blynclightController.aoDevInfo[ivesDeviceIndex].byDeviceType == 1 ||
                        mainConfigureForm.blynclightController.aoDevInfo[ivesDeviceIndex].byDeviceType == 2)
                    {
                        if (onCallSettings[ivesDeviceIndex][1].Equals(Localization.GetLocalizedString(Properties.Resources.AudioOnly)))
                        {
                            onCallSettings[ivesDeviceIndex][1] = Localization.GetLocalizedString(Properties.Resources.AudioAndVideo);
                        }
                    }
                    settingsGrid.Rows[1].Cells[1].Value = onCallSettings[ivesDeviceIndex][1];
                    settingsGrid.Rows[2].Cells[1].Value = onCallSettings[ivesDeviceIndex][2];
                    settingsGrid.Rows[3].Cells[1].Value = onCallSettings[ivesDeviceIndex][3];

                    // The TwoButtonsType override for types 6 and 14 changes only the cell;
                    // onCallSettings keeps its stored row 4 value.
                    if (mainConfigureForm.blynclightController.aoDevInfo[ivesDeviceIndex].byDeviceType == 6 ||
                        mainConfigureForm.blynclightController.aoDevInfo[ivesDeviceIndex].byDeviceType == 14)
                    {
                        if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                        {
                            settingsGrid.Rows[4].Cells[1].Value = onCallSettings[ivesDeviceIndex][4];
                        }
                        else
                        {
                            settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(Properties.Resources.TwoButtonsType);
                        }
                    }
                    else
                    {
                        settingsGrid.Rows[4].Cells[1].Value = onCallSettings[ivesDeviceIndex][4];
                    }
                    settingsGrid.Rows[5].Cells[1].Value = onCallSettings[ivesDeviceIndex][5];
                    settingsGrid.Rows[6].Cells[1].Value = onCallSettings[ivesDeviceIndex][6];

                    if (onCallSettings[ivesDeviceIndex][0].Equals(Localization.GetLocalizedString(Properties.Resources.AddStation)))
                    {
                        settingsGrid.Rows[1].Cells[1].ReadOnly = false;
                        settingsGrid.Rows[2].Cells[1].ReadOnly = false;
                        settingsGrid.Rows[3].Cells[1].ReadOnly = false;
                        settingsGrid.Rows[4].Cells[1].ReadOnly = false;
                        settingsGrid.Rows[5].Cells[1].ReadOnly = false;
                        settingsGrid.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        settingsGrid.Rows[1].Cells[1].ReadOnly = true;
                        settingsGrid.Rows[2].Cells[1].ReadOnly = true;
                        settingsGrid.Rows[3].Cells[1].ReadOnly = true;
                        settingsGrid.Rows[4].Cells[1].ReadOnly = true;
                        settingsGrid.Rows[5].Cells[1].ReadOnly = true;
                        settingsGrid.Rows[6].Cells[1].ReadOnly = true;
                    }
                }
                else if (currentCell.RowIndex == 2)
                {
                    // Same steps again for station 2, reading and updating availableSettings.
                    settingsGrid.Rows[0].Cells[1].Value = availableSettings[ivesDeviceIndex][0];

                    if (mainConfigureForm.blynclightController.aoDevInfo[ivesDeviceIndex].byDeviceType == 1 ||
                        mainConfigureForm.blynclightController.aoDevInfo[ivesDeviceIndex].byDeviceType == 2)
                    {
                        if (availableSettings[ivesDeviceIndex][1].Equals(Localization.GetLocalizedString(Properties.Resources.AudioOnly)))
                        {
                            availableSettings[ivesDeviceIndex][1] = Localization.GetLocalizedString(Properties.Resources.AudioAndVideo);
                        }
                    }
                    settingsGrid.Rows[1].Cells[1].Value = availableSettings[ivesDeviceIndex][1];
                    settingsGrid.Rows[2].Cells[1].Value = availableSettings[ivesDeviceIndex][2];
                    settingsGrid.Rows[3].Cells[1].Value = availableSettings[ivesDeviceIndex][3];

                    // With the independent-management flag off, row 4 shows TwoButtonsType for
                    // types 6 and 14 and the entry in availableSettings is left as it was.
                    if (mainConfigureForm.blynclightController.aoDevInfo[ivesDeviceIndex].byDeviceType == 6 ||
                        mainConfigureForm.blynclightController.aoDevInfo[ivesDeviceIndex].byDeviceType == 14)
                    {
                        if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                        {
                            settingsGrid.Rows[4].Cells[1].Value = availableSettings[ivesDeviceIndex][4];
                        }
                        else
                        {
                            settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(Properties.Resources.TwoButtonsType);
                        }
                    }
                    else
                    {
                        settingsGrid.Rows[4].Cells[1].Value = availableSettings[ivesDeviceIndex][4];
                    }
                    settingsGrid.Rows[5].Cells[1].Value = availableSettings[ivesDeviceIndex][5];
                    settingsGrid.Rows[6].Cells[1].Value = availableSettings[ivesDeviceIndex][6];

                    if (availableSettings[ivesDeviceIndex][0].Equals(Localization.GetLocalizedString(Properties.Resources.AddStation)))
                    {
                        settingsGrid.Rows[1].Cells[1].ReadOnly = false;
                        settingsGrid.Rows[2].Cells[1].ReadOnly = false;
                        settingsGrid.Rows[3].Cells[1].ReadOnly = false;
                        settingsGrid.Rows[4].Cells[1].ReadOnly = false;
                        settingsGrid.Rows[5].Cells[1].ReadOnly = false;
                        settingsGrid.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        settingsGrid.Rows[1].Cells[1].ReadOnly = true;
                        settingsGrid.Rows[2].Cells[1].ReadOnly = true;
                        settingsGrid.Rows[3].Cells[1].ReadOnly = true;
                        settingsGrid.Rows[4].Cells[1].ReadOnly = true;
                        settingsGrid.Rows[5].Cells[1].ReadOnly = true;
                        settingsGrid.Rows[6].Cells[1].ReadOnly = true;
                    }
                }

                // Counts the visible option rows to size the grid. Heights rise by 29 for each
                // row, starting at 88 for three rows: five visible rows give 88 + 2 × 29 = 146,
                // and seven give 204. A count outside 3 to 7 leaves Height unchanged.
                int iCount = 0;
                for (int i = 0; i < 7; i++)
                {
                    if (settingsGrid.Rows[i].Visible == true)
                        iCount++;
                }

                if (iCount == 3)
                {
                    settingsGrid.Height = 88;
                }
                else if (iCount == 4)
                {
                    settingsGrid.Height = 117;
                }
                else if (iCount == 5)
                {
                    settingsGrid.Height = 146;
                }
                else if (iCount == 6)
                {
                    settingsGrid.Height = 175;
                }
                else if (iCount == 7)
                {
                    settingsGrid.Height = 204;
                }
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Sets the info and note labels from two indices. The station row picks the help variant:
        /// the resources with no suffix for station 0, a 2 suffix for station 1 and a 3 suffix for
        /// station 2. The option row picks the topic, and the info text is the same for all three
        /// stations. Any other row index changes nothing.
        /// </summary>
        private void OnSettingsCellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The station is read from the stations grid's current cell, not from the event, so
            // the help text follows whichever station was last selected there.
            int iRow = stationsGrid.CurrentCell.RowIndex;
            int iCurRow = settingsGrid.CurrentCell.RowIndex;

            switch (iRow)
            {
                // Station 0 uses the help resources without a numeric suffix.
                case 0:
                    {
                        switch (iCurRow)
                        {
                            case 0:
                                mainConfigureForm.ivesInfoLabel.Text = Localization.GetLocalizedString(Properties.Resources.ConnectWith);
                                mainConfigureForm.ivesNoteLabel.Text = Localization.GetLocalizedString(Properties.Resources.ConnectWithHelp);
                                break;
                            case 1:
                                mainConfigureForm.ivesInfoLabel.Text = Localization.GetLocalizedString(Properties.Resources.Type);
                                mainConfigureForm.ivesNoteLabel.Text = Localization.GetLocalizedString(Properties.Resources.TypeHelp);
                                break;
                            case 2:
                                mainConfigureForm.ivesInfoLabel.Text = Localization.GetLocalizedString(Properties.Resources.SX10ButtonMode);
                                mainConfigureForm.ivesNoteLabel.Text = Localization.GetLocalizedString(Properties.Resources.SX10ButtonModeHelp);
                                break;
                            case 3:
                                mainConfigureForm.ivesInfoLabel.Text = Localization.GetLocalizedString(Properties.Resources.SelectFromFutureButton);
                                mainConfigureForm.ivesNoteLabel.Text = Localization.GetLocalizedString(Properties.Resources.SelectFromFutureButtonHelp);
                                break;
                            case 4:
                                mainConfigureForm.ivesInfoLabel.Text = Localization.GetLocalizedString(Properties.Resources.SelectPCExtension);
                                mainConfigureForm.ivesNoteLabel.Text = Localization.GetLocalizedString(Properties.Resources.SelectPCExtensionHelp);
                                break;
                            case 5:
                                mainConfigureForm.ivesInfoLabel.Text = Localization.GetLocalizedString(Properties.Resources.SelectPassword);
                                mainConfigureForm.ivesNoteLabel.Text = Localization.GetLocalizedString(Properties.Resources.SelectPasswordHelp);
                                break;
                            case 6:
                                mainConfigureForm.ivesInfoLabel.Text = Localization.GetLocalizedString(Properties.Resources.ModTabletDevice);
                                mainConfigureForm.ivesNoteLabel.Text = Localization.GetLocalizedString(Properties.Resources.ModTabletDeviceHelp);
                                break;
                        }
                    }
                    break;
                // Station 1 uses the help resources ending in 2.
                case 1:
                    {
                        switch (iCurRow)
                        {
                            case 0:
                                mainConfigureForm.ivesInfoLabel.Text = Localization.GetLocalizedString(Properties.Resources.ConnectWith);
                                mainConfigureForm.ivesNoteLabel.Text = Localization.GetLocalizedString(Properties.Resources.ConnectWithHelp2);
                                break;
                            case 1:
                                mainConfigureForm.ivesInfoLabel.Text = Localization.GetLocalizedString(Properties.Resources.Type);
                                mainConfigureForm.ivesNoteLabel.Text = Localization.GetLocalizedString(Properties.Resources.TypeHelp2);
                                break;
                            case 2:
                                mainConfigureForm.ivesInfoLabel.Text = Localization.GetLocalizedString(Properties.Resources.SX10ButtonMode);
                                mainConfigureForm.ivesNoteLabel.Text = Localization.GetLocalizedString(Properties.Resources.SX10ButtonModeHelp2);
                                break;
                            case 3:
                                mainConfigureForm.ivesInfoLabel.Text = Localization.GetLocalizedString(Properties.Resources.SelectFromFutureButton);
                                mainConfigureForm.ivesNoteLabel.Text = Localization.GetLocalizedString(Properties.Resources.SelectFromFutureButtonHelp2);
                                break;
                            case 4:
                                mainConfigureForm.ivesInfoLabel.Text = Localization.GetLocalizedString(Properties.Resources.SelectPCExtension);
                                mainConfigureForm.ivesNoteLabel.Text = Localization.GetLocalizedString(Properties.Resources.SelectPCExtensionHelp2);
                                break;
                            case 5:
                                mainConfigureForm.ivesInfoLabel.Text = Localization.GetLocalizedString(Properties.Resources.SelectPassword);
                                mainConfigureForm.ivesNoteLabel.Text = Localization.GetLocalizedString(Properties.Resources.SelectPasswordHelp2);
                                break;
                            case 6:
                                mainConfigureForm.ivesInfoLabel.Text = Localization.GetLocalizedString(Properties.Resources.ModTabletDevice);
                                mainConfigureForm.ivesNoteLabel.Text = Localization.GetLocalizedString(Properties.Resources.ModTabletDeviceHelp2);
                                break;
                        }
                    }
                    break;
                // Station 2 uses the help resources ending in 3.
                case 2:
                    {
                        switch (iCurRow)
                        {
                            case 0:
                                mainConfigureForm.ivesInfoLabel.Text = Localization.GetLocalizedString(Properties.Resources.ConnectWith);
                                mainConfigureForm.ivesNoteLabel.Text = Localization.GetLocalizedString(Properties.Resources.ConnectWithHelp3);
                                break;
                            case 1:
                                mainConfigureForm.ivesInfoLabel.Text = Localization.GetLocalizedString(Properties.Resources.Type);
                                mainConfigureForm.ivesNoteLabel.Text = Localization.GetLocalizedString(Properties.Resources.TypeHelp3);
                                break;
                            case 2:
                                mainConfigureForm.ivesInfoLabel.Text = Localization.GetLocalizedString(Properties.Resources.SX10ButtonMode);
                                mainConfigureForm.ivesNoteLabel.Text = Localization.GetLocalizedString(Properties.Resources.SX10ButtonModeHelp3);
                                break;
                            case 3:
                                mainConfigureForm.ivesInfoLabel.Text = Localization.GetLocalizedString(Properties.Resources.SelectFromFutureButton);
                                mainConfigureForm.ivesNoteLabel.Text = Localization.GetLocalizedString(Properties.Resources.SelectFromFutureButtonHelp3);
                                break;
                            case 4:
                                mainConfigureForm.ivesInfoLabel.Text = Localization.GetLocalizedString(Properties.Resources.SelectPCExtension);
                                mainConfigureForm.ivesNoteLabel.Text = Localization.GetLocalizedString(Properties.Resources.SelectPCExtensionHelp3);
                                break;
                            case 5:
                                mainConfigureForm.ivesInfoLabel.Text = Localization.GetLocalizedString(Properties.Resources.SelectPassword);
                                mainConfigureForm.ivesNoteLabel.Text = Localization.GetLocalizedString(Properties.Resources.SelectPasswordHelp3);
                                break;
                            case 6:
                                mainConfigureForm.ivesInfoLabel.Text = Localization.GetLocalizedString(Properties.Resources.ModTabletDevice);
                                mainConfigureForm.ivesNoteLabel.Text = Localization.GetLocalizedString(Properties.Resources.ModTabletDeviceHelp3);
                                break;
                        }
                    }
                    break;
            }
        }


        /***********************************************************
         * FUNCTION: OnSettingsCellEndEdit
         * 
         * DESCRIPTION: Event handler to release the editing combo box
         * when editing of a cell ends
         * *********************************************************/

        private void OnSettingsCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Picks the combo box for the settings grid's current row, removes its
            // SelectedIndexChanged and DrawItem handlers and sets DrawMode back to Normal.
            // Removing with a new delegate works because delegates with the same target and method
            // compare equal, and removing one that was never attached has no effect.
            try
            {
                // Overwrites the shared currentCell with the settings grid's cell, replacing the
                // stations grid cell that OnStationsCellEnter stored there.
                currentCell = settingsGrid.CurrentCell;
                if (currentCell.RowIndex == 0)
                {
                    if (connectWithCombo != null)
                    {
                        connectWithCombo.SelectedIndexChanged -= new EventHandler(this.OnModeSelectedIndexChanged);
                        connectWithCombo.DrawItem -= new DrawItemEventHandler(this.OnModeComboDrawItem);
                        // With DrawMode set to Normal, the ComboBox draws its own items and raises
                        // no DrawItem, so the default look returns once the custom handler is
                        // gone.
                        connectWithCombo.DrawMode = DrawMode.Normal;
                    }
                }
                else if (currentCell.RowIndex == 1)
                {
                    if (typeCombo != null)
                    {
                        typeCombo.SelectedIndexChanged -= new EventHandler(OnSettingSelectedIndexChanged);
                        typeCombo.DrawItem -= new DrawItemEventHandler(OnSettingComboDrawItem);
                        typeCombo.DrawMode = DrawMode.Normal;
                    }
                }
                else if (currentCell.RowIndex == 3)
                {
                    if (futureButtonCombo != null)
                    {
                        futureButtonCombo.SelectedIndexChanged -= new EventHandler(OnOccupancySelectedIndexChanged);
                        futureButtonCombo.DrawItem -= new DrawItemEventHandler(OnStatusComboDrawItem);
                        futureButtonCombo.DrawMode = DrawMode.Normal;
                    }
                }
                else if (currentCell.RowIndex == 2)
                {
                    if (buttonModeCombo != null)
                    {
                        buttonModeCombo.SelectedIndexChanged -= new EventHandler(OnStatusSelectedIndexChanged);
                        buttonModeCombo.DrawItem -= new DrawItemEventHandler(OnOccupancyComboDrawItem);
                        buttonModeCombo.DrawMode = DrawMode.Normal;
                    }
                }
                else if (currentCell.RowIndex == 4)
                {
                    if (pcExtensionCombo != null)
                    {
                        pcExtensionCombo.SelectedIndexChanged -= new EventHandler(OnColorSelectedIndexChanged);
                        pcExtensionCombo.DrawItem -= new DrawItemEventHandler(OnColorComboDrawItem);
                        pcExtensionCombo.DrawMode = DrawMode.Normal;
                    }
                }
                else if (currentCell.RowIndex == 5)
                {
                    if (passwordCombo != null)
                    {
                        passwordCombo.SelectedIndexChanged -= new EventHandler(OnBrightnessSelectedIndexChanged);
                        passwordCombo.DrawItem -= new DrawItemEventHandler(OnBrightnessComboDrawItem);
                        passwordCombo.DrawMode = DrawMode.Normal;
                    }
                }
                else if (currentCell.RowIndex == 6)
                {
                    if (tabletDeviceCombo != null)
                    {
                        tabletDeviceCombo.SelectedIndexChanged -= new EventHandler(OnPatternSelectedIndexChanged);
                        tabletDeviceCombo.DrawItem -= new DrawItemEventHandler(OnPatternComboDrawItem);
                        tabletDeviceCombo.DrawMode = DrawMode.Normal;
                    }
                }
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// Attaching a DataError handler, even one with an empty body, stops DataGridView from
        /// showing its default error dialog when a cell value fails to format or parse, for example
        /// a combo cell value that is not in its current Items, so such errors pass without a
        /// message.
        /// </summary>
        private void OnSettingsDataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
    }
}
