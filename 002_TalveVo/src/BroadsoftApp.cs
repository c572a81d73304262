/*
 * Keeps per-device light settings for six call states and shows them in two grids on the configure
 * form. Initialize must run first. It translates the shared choice lists in place, gives every
 * device slot its per-state arrays and hooks the grid events. Entering a row of the state grid
 * then runs StateGrid_CellEnter. That handler sets the prompt texts, shows the setting rows and
 * combo choices that fit the selected device's type, and copies the device's stored values for
 * that state into column 1 of the settings grid. It then locks or unlocks the editable rows and
 * resizes the grid. The selected device index currentIndex and the per-state arrays are the state
 * these steps share, and ResetRow2Option walks the device slots to apply each one's status.
 */
using CommunicatorLib;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class BroadsoftApp
    {

        /// <summary>
        /// The form that owns both grids, the two prompt labels and the device controller. It has
        /// to be set before Initialize, which reads its grids and would throw on null.
        /// </summary>
        public MainConfigureForm mainConfigureForm;



        /// <summary>
        /// 58 is the ASCII code of the colon character.
        /// </summary>
        private const byte ColonCode = 58;

        private ComboBox comboBox1;

        private ComboBox comboBox2;

        private ComboBox comboBox3;

        private ComboBox comboBox4;

        private ComboBox comboBox5;

        private ComboBox comboBox6;

        private ComboBox comboBox7;

        /// <summary>
        /// The state grid cell captured on each CellEnter. Its RowIndex, 0 to 5, chooses which
        /// per-state array is copied into the settings grid.
        /// </summary>
        private DataGridViewCell currentStateCell;

        internal bool optionFlag1;

        /// <summary>
        /// Taken from the form's bsoftStateGridView in Initialize. Its rows 0 to 5 stand for the
        /// six per-state arrays, and entering one of them refills the settings grid.
        /// </summary>
        private DataGridView stateGrid;

        /// <summary>
        /// Taken from the form's bsoftSettingsGridView in Initialize. Rows 0 to 6 each hold one
        /// setting, and column 1 is the cell that receives the stored value or the user's choice.
        /// </summary>
        private DataGridView settingsGrid;

        internal bool optionFlag2;

        /// <summary>
        /// Starts false. While it stays false, WriteLog drops every message and Initialize skips
        /// InitializeLogging.
        /// </summary>
        private bool loggingEnabled;

        internal bool optionFlag3;

        /// <summary>
        /// Settings grid row numbers 0 to 6. They are also the second index into each per-state
        /// array, so grid row n shows entry [device][n].
        /// </summary>
        internal const byte SettingRow0 = 0;

        internal const byte SettingRow1 = 1;

        internal const byte SettingRow2 = 2;

        internal const byte SettingRow3 = 3;

        internal const byte SettingRow4 = 4;

        internal const byte SettingRow5 = 5;

        internal const byte SettingRow6 = 6;

        /// <summary>
        /// Eight position values, 0 to 7. The cell-enter handler below matches literal row numbers
        /// 0 to 5 rather than these names.
        /// </summary>
        internal const byte StateIndex0 = 0;

        internal const byte StateIndex1 = 1;

        internal const byte StateIndex2 = 2;

        internal const byte StateIndex3 = 3;

        internal const byte StateIndex4 = 4;

        internal const byte StateIndex5 = 5;

        internal const byte StateIndex6 = 6;

        internal const byte StateIndex7 = 7;

        internal bool optionFlag4;

        // Members the class's pieces use and no piece declares (their names from BroadsoftApp.BroadsoftUpdate.cs, the
        // readable copy of the light step ApplyDeviceStatus, and from the pieces that call them).

        // One row per light (Initialize makes them), seven columns: 0 enabled, 1 light, 2 flash speed,
        // 3 brightness, 4 sound, 5 volume, 6 ring mode, in the order of the state grid's rows 0 to 5
        // (GetRuleSetForRow); the lights' UpdateStatusLight reads them.
        internal string[][] incomingCallSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        /// <summary>
        /// Each outer array has one slot per device index, up to
        /// MainConfigureForm.MAX_NUM_RADIO_BUTTONS. Every slot stays null until Initialize
        /// allocates it, so reading a setting before Initialize throws a NullReferenceException.
        /// </summary>
        internal string[][] onCallSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] busyInCallSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] availableSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] awaySettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] busySettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        // One row per light, one column per state row: the brightness (column 3) and flash speed
        // (column 2) kept while row 1 forces them (OnRow1ComboSelectedIndexChanged).
        internal string[][] brightnessSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        /// <summary>
        /// Six entries per device, because these two tables keep one value per state row, not one
        /// per setting row.
        /// </summary>
        internal string[][] flashSpeedSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        /// <summary>
        /// Set by OnConnected, cleared by Disable: no light shows BroadSoft's status while it is clear.
        /// </summary>
        internal bool broadsoftConnected;

        /// <summary>
        /// Picks the second block of ApplyDeviceStatus (the other apps' list is tested even while
        /// BroadSoft's status is offline). Nothing in the commit sets it.
        /// </summary>
        internal bool cloudConnet;

        /// <summary>
        /// Set by BroadsoftStateChecker for the statuses that win over the other apps on a shared light
        /// (incoming call, on call, busy in call, busy).
        /// </summary>
        internal bool broadsoftPBX;

        /// <summary>
        /// Set once InitializeFunctionGrids has built the page's grids.
        /// </summary>
        internal bool 뻽뼩;

        /// <summary>
        /// BroadSoft's light step over every light: each connected light takes BroadSoft's status, or
        /// another app's, through ApplyDeviceStatus.
        /// </summary>
        internal void ResetRow2Option()
        {
            // The bound comes from the form's iNumberOfLorrenexDevices, so only that many device
            // slots, starting at 0, are visited. A count of zero does nothing.
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                // ApplyDeviceStatus gets the slot index and handles that one device.
                ApplyDeviceStatus(i);
            }
        }

        /// <summary>
        /// Translates the shared choice lists, allocates the per-device tables, then wires the grid
        /// events. Call it once, after mainConfigureForm is set. Each list is overwritten in place,
        /// so a second call passes translated text back into GetLocalizedString. Each += also adds
        /// the handlers again, so every event would run them twice.
        /// </summary>
        public void Initialize()

        {



            // These arrays are the same objects the settings combo cells receive through
            // Items.AddRange in StateGrid_CellEnter. Translating them here is what makes the combo
            // boxes show localized text, so this must happen before the first CellEnter.
            for (int i = 0; i < colorChoices.Length; i++)

            {

                colorChoices[i] = Localization.GetLocalizedString(colorChoices[i]);

            }

            // colorChoicesExtended is offered in setting row 1 for every device type except 1 and
            // 2.
            for (int j = 0; j < colorChoicesExtended.Length; j++)

            {

                colorChoicesExtended[j] = Localization.GetLocalizedString(colorChoicesExtended[j]);

            }

            for (int k = 0; k < speedChoices.Length; k++)

            {

                speedChoices[k] = Localization.GetLocalizedString(speedChoices[k]);

            }

            for (int l = 0; l < volumeChoices.Length; l++)

            {

                volumeChoices[l] = Localization.GetLocalizedString(volumeChoices[l]);

            }

            // musicChoices goes to setting row 4 for device types 4, 16, 24 and 21.
            // musicChoicesExtended, translated in the next loop, goes to types 7, 13 and 22, and
            // soundChoices to types 6 and 14.
            for (int m = 0; m < musicChoices.Length; m++)

            {

                musicChoices[m] = Localization.GetLocalizedString(musicChoices[m]);

            }

            for (int n = 0; n < musicChoicesExtended.Length; n++)

            {

                musicChoicesExtended[n] = Localization.GetLocalizedString(musicChoicesExtended[n]);

            }

            for (int num = 0; num < soundChoices.Length; num++)

            {

                soundChoices[num] = Localization.GetLocalizedString(soundChoices[num]);

            }

            for (int num2 = 0; num2 < ringChoices.Length; num2++)

            {

                ringChoices[num2] = Localization.GetLocalizedString(ringChoices[num2]);

            }

            for (int num3 = 0; num3 < dimChoices.Length; num3++)

            {

                dimChoices[num3] = Localization.GetLocalizedString(dimChoices[num3]);

            }

            for (int num4 = 0; num4 < onOffChoices.Length; num4++)

            {

                onOffChoices[num4] = Localization.GetLocalizedString(onOffChoices[num4]);

            }



            // Every device slot gets fresh arrays: seven entries for each of the six state tables,
            // which matches settings rows 0 to 6, and six entries for brightnessSettings and flashSpeedSettings. The outer arrays
            // must already hold MainConfigureForm.MAX_NUM_RADIO_BUTTONS slots, or this loop throws.
            for (int num5 = 0; num5 < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; num5++)

            {

                incomingCallSettings[num5] = new string[7];

                onCallSettings[num5] = new string[7];

                availableSettings[num5] = new string[7];

                awaySettings[num5] = new string[7];

                busySettings[num5] = new string[7];

                busyInCallSettings[num5] = new string[7];

                brightnessSettings[num5] = new string[6];

                flashSpeedSettings[num5] = new string[6];

            }



            // Both grids come from the form, so this is the first step that needs
            // mainConfigureForm to be non-null.
            stateGrid = mainConfigureForm.bsoftStateGridView;

            settingsGrid = mainConfigureForm.bsoftSettingsGridView;

            // CellEnter on the state grid refills the settings grid whenever the user moves to
            // another state row.
            stateGrid.CellEnter += new DataGridViewCellEventHandler(StateGrid_CellEnter);

            settingsGrid.CellEnter += new DataGridViewCellEventHandler(OnSettingsGridCellSelected);

            settingsGrid.CellEndEdit += new DataGridViewCellEventHandler(OnSettingsGridCellEndEdit);

            // DataError fires when, for example, a combo cell holds a value missing from its Items
            // list. That can happen when a stored value does not match the list rebuilt for the
            // current device type. Without a handler, the grid shows its default error dialog.
            settingsGrid.DataError += new DataGridViewDataErrorEventHandler(this.OnSettingsGridDataError);

            settingsGrid.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.OnSettingsGridEditingControlShowing);

            // Both grids get painting handlers that take over the drawing of every cell.
            stateGrid.CellPainting += new DataGridViewCellPaintingEventHandler(StateGrid_CellPainting);

            settingsGrid.CellPainting += new DataGridViewCellPaintingEventHandler(this.SettingsGrid_CellPainting);

            if (loggingEnabled)

            {

                this.InitializeLogging();

            }

        }
        internal void InitializeLogging()

        {

        }

        /// <summary>
        /// Passes the message to Logger.WriteToLog only when loggingEnabled is true; otherwise the
        /// call has no effect.
        /// </summary>
        private void WriteLog(string message)

        {

            if (!loggingEnabled)

            {

                return;

            }

            Logger.WriteToLog(message);

        }

        /// <summary>
        /// The parts list leaves out DataGridViewPaintParts.Focus. Cells are drawn with background,
        /// border, content, error icon and selection, but without the focus rectangle.
        /// </summary>
        private void SettingsGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)

        {

            e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.SelectionBackground);

            // Setting Handled tells the grid the cell is already drawn. Without it, the grid would
            // paint the cell again with its default parts, focus rectangle included.
            e.Handled = true;

        }

        /// <summary>
        /// Same painting as the settings grid: every part except the focus rectangle, with Handled
        /// set so the default drawing is skipped.
        /// </summary>
        private void StateGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)

        {

            e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.SelectionBackground);

            e.Handled = true;

        }

        /// <summary>
        /// Entering a state cell shows that state's prompt texts. It then fills settings rows 0 to
        /// 6 with the values stored for the selected device currentIndex and that state, and limits the
        /// visible rows and offered choices to the device type.
        /// </summary>
        private void StateGrid_CellEnter(object sender, DataGridViewCellEventArgs e)

        {

            // The current cell's row, 0 to 5, picks the two prompt texts. Any other row index
            // falls through the switch and leaves both prompts as they were.
            int rowIndex = stateGrid.CurrentCell.RowIndex;

            switch (rowIndex)

            {

                case 0:

                    // Each state sets both labels, the combo prompt first and the text prompt
                    // second. Row 2's case sits last, but a switch matches by value, not by
                    // position.
                    mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뽌());

                    mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뼬());

                    break;

                case 1:

                    mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뼇());

                    mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뽒());

                    break;

                case 3:

                    mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻮());

                    mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뼀());

                    break;

                case 4:

                    mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뼑());

                    mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뼭());

                    break;

                case 5:

                    mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뼴());

                    mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뽕());

                    break;

                case 2:

                    mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뽂());

                    mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뼦());

                    break;

            }

            // The empty catch swallows every exception below. A failure part way through ends the
            // method with the grid only partly updated. Examples are a null stored value meeting
            // Equals, a non-combo cell in row 1 or 4, or a settings grid with fewer than seven
            // rows.
            try

            {

                // If there are no settings rows or no device is selected (currentIndex below zero), the
                // method stops here. The prompt texts above have already been updated by then, but
                // row visibility, the combo items and the values are left as they were.
                if (settingsGrid.Rows.Count <= 0 || currentIndex < 0)

                {

                    return;

                }

                // Device type decides which optional setting rows show. The first group shows rows
                // 3 to 6, the second shows only row 3, and any other type, types 1 and 2 included,
                // hides all four. Rows 0 to 2 are not touched here. For example, type 5 shows row
                // 3 and hides rows 4 to 6.
                switch (mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType)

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

                        // These nine types get every setting row. Each of them also gets a row 4
                        // list filled further down.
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

                        // Only the brightness row is added for these types. Rows 4 to 6 stay
                        // hidden, and row 4's list is left empty below.
                        settingsGrid.Rows[3].Visible = true;

                        settingsGrid.Rows[4].Visible = false;

                        settingsGrid.Rows[5].Visible = false;

                        settingsGrid.Rows[6].Visible = false;

                        break;

                    default:

                        // Types not listed in either group, including 1 and 2, keep only rows 0 to
                        // 2 as they were.
                        settingsGrid.Rows[3].Visible = false;

                        settingsGrid.Rows[4].Visible = false;

                        settingsGrid.Rows[5].Visible = false;

                        settingsGrid.Rows[6].Visible = false;

                        break;

                }

                ((DataGridViewComboBoxCell)settingsGrid.Rows[1].Cells[1]).Items.Clear();

                // Row 1's item list was cleared on the line above, so each entry rebuilds it from
                // scratch instead of appending. Types 1 and 2 get colorChoices, and every other
                // type gets colorChoicesExtended.
                if (mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 1 || mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 2)

                {

                    ((DataGridViewComboBoxCell)settingsGrid.Rows[1].Cells[1]).Items.AddRange(colorChoices);

                }

                else

                {

                    ((DataGridViewComboBoxCell)settingsGrid.Rows[1].Cells[1]).Items.AddRange(colorChoicesExtended);

                }

                ((DataGridViewComboBoxCell)settingsGrid.Rows[4].Cells[1]).Items.Clear();

                // Row 4's list is filled only for the nine types of the first visibility group.
                // Every type in the second group and in the default case leaves it empty, and
                // those types also hide row 4.
                if (mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 4 || mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 16 || mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 24 || mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 21)

                {

                    ((DataGridViewComboBoxCell)settingsGrid.Rows[4].Cells[1]).Items.AddRange(musicChoices);

                }

                else if (mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 7 || mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 13 || mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 22)

                {

                    ((DataGridViewComboBoxCell)settingsGrid.Rows[4].Cells[1]).Items.AddRange(musicChoicesExtended);

                }

                else if (mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 14)

                {

                    ((DataGridViewComboBoxCell)settingsGrid.Rows[4].Cells[1]).Items.AddRange(soundChoices);

                }

                // Each state row reads from its own per-device array. Row 0 uses incomingCallSettings, row 1 uses
                // onCallSettings, row 2 uses busyInCallSettings, row 3 uses availableSettings, row 4 uses awaySettings and row 5 uses busySettings. Each is
                // indexed [device][setting row 0..6]. A state row outside 0 to 5 leaves the
                // settings values untouched.
                currentStateCell = stateGrid.CurrentCell;

                if (currentStateCell.RowIndex == 0)

                {

                    // Row 0 holds the enabled value, which later decides whether rows 1 to 6 can
                    // be edited.
                    settingsGrid.Rows[0].Cells[1].Value = incomingCallSettings[currentIndex][0];

                    if (mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 1 || mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 2)

                    {

                        // For types 1 and 2, a stored row 1 value equal to the 뻷 text is swapped
                        // for the 뻱 text. The swap is written into incomingCallSettings itself, so
                        // it remains after the user leaves this state.
                        if (incomingCallSettings[currentIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))

                        {

                            incomingCallSettings[currentIndex][1] = Localization.GetLocalizedString(a.eg.뻱());

                        }

                    }

                    // Rows 1 to 3, 5 and 6 are copied straight across. Only row 4 has a
                    // device-type special case.
                    settingsGrid.Rows[1].Cells[1].Value = incomingCallSettings[currentIndex][1];

                    settingsGrid.Rows[2].Cells[1].Value = incomingCallSettings[currentIndex][2];

                    settingsGrid.Rows[3].Cells[1].Value = incomingCallSettings[currentIndex][3];

                    // For types 6 and 14, row 4 shows the fixed 뼃 text whenever
                    // mainConfigureForm.ShowSecondGrid is false. The stored value in the array is left as it
                    // is.
                    if (mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 14)

                    {

                        if (!mainConfigureForm.ShowSecondGrid)

                        {

                            settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());

                        }

                        else

                        {

                            settingsGrid.Rows[4].Cells[1].Value = incomingCallSettings[currentIndex][4];

                        }

                    }

                    else

                    {

                        settingsGrid.Rows[4].Cells[1].Value = incomingCallSettings[currentIndex][4];

                    }

                    // Rows 5 and 6 are copied even while hidden, so their cells always hold the
                    // current state's values.
                    settingsGrid.Rows[5].Cells[1].Value = incomingCallSettings[currentIndex][5];

                    settingsGrid.Rows[6].Cells[1].Value = incomingCallSettings[currentIndex][6];

                    // If row 0 equals the 뼯 text, rows 1 to 6 become editable. Any other value
                    // locks them read-only. Row 0 itself is never locked here, so the user can
                    // always change it.
                    if (incomingCallSettings[currentIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))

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

                        // Locked rows still show the copied values; only editing is blocked.
                        settingsGrid.Rows[1].Cells[1].ReadOnly = true;

                        settingsGrid.Rows[2].Cells[1].ReadOnly = true;

                        settingsGrid.Rows[3].Cells[1].ReadOnly = true;

                        settingsGrid.Rows[4].Cells[1].ReadOnly = true;

                        settingsGrid.Rows[5].Cells[1].ReadOnly = true;

                        settingsGrid.Rows[6].Cells[1].ReadOnly = true;

                    }

                }

                else if (currentStateCell.RowIndex == 1)

                {

                    // Same steps as the row 0 branch, reading onCallSettings for the selected
                    // device.
                    settingsGrid.Rows[0].Cells[1].Value = onCallSettings[currentIndex][0];

                    if (mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 1 || mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 2)

                    {

                        // Same swap as in the row 0 branch, again written back to the stored array
                        // rather than only to the cell.
                        if (onCallSettings[currentIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))

                        {

                            onCallSettings[currentIndex][1] = Localization.GetLocalizedString(a.eg.뻱());

                        }

                    }

                    settingsGrid.Rows[1].Cells[1].Value = onCallSettings[currentIndex][1];

                    settingsGrid.Rows[2].Cells[1].Value = onCallSettings[currentIndex][2];

                    settingsGrid.Rows[3].Cells[1].Value = onCallSettings[currentIndex][3];

                    if (mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 14)

                    {

                        if (!mainConfigureForm.ShowSecondGrid)

                        {

                            settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());

                        }

                        else

                        {

                            settingsGrid.Rows[4].Cells[1].Value = onCallSettings[currentIndex][4];

                        }

                    }

                    else

                    {

                        settingsGrid.Rows[4].Cells[1].Value = onCallSettings[currentIndex][4];

                    }

                    settingsGrid.Rows[5].Cells[1].Value = onCallSettings[currentIndex][5];

                    settingsGrid.Rows[6].Cells[1].Value = onCallSettings[currentIndex][6];

                    // Row 0's enabled value locks or unlocks rows 1 to 6 exactly as in the row 0
                    // branch.
                    if (onCallSettings[currentIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))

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

                else if (currentStateCell.RowIndex == 3)

                {

                    // The branches test rows 0, 1, 3, 4, 5 and then 2. Each matches only its own
                    // row, so the order of the chain does not change the result. State row 3 reads
                    // availableSettings.
                    settingsGrid.Rows[0].Cells[1].Value = availableSettings[currentIndex][0];

                    if (mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 1 || mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 2)

                    {

                        // The row 1 swap for types 1 and 2 changes availableSettings in place.
                        if (availableSettings[currentIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))

                        {

                            availableSettings[currentIndex][1] = Localization.GetLocalizedString(a.eg.뻱());

                        }

                    }

                    settingsGrid.Rows[1].Cells[1].Value = availableSettings[currentIndex][1];

                    settingsGrid.Rows[2].Cells[1].Value = availableSettings[currentIndex][2];

                    settingsGrid.Rows[3].Cells[1].Value = availableSettings[currentIndex][3];

                    if (mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 14)

                    {

                        if (!mainConfigureForm.ShowSecondGrid)

                        {

                            settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());

                        }

                        else

                        {

                            settingsGrid.Rows[4].Cells[1].Value = availableSettings[currentIndex][4];

                        }

                    }

                    else

                    {

                        settingsGrid.Rows[4].Cells[1].Value = availableSettings[currentIndex][4];

                    }

                    settingsGrid.Rows[5].Cells[1].Value = availableSettings[currentIndex][5];

                    settingsGrid.Rows[6].Cells[1].Value = availableSettings[currentIndex][6];

                    // Enabled check for the available state. The lock applies only while this
                    // state row is the current one.
                    if (availableSettings[currentIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))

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

                else if (currentStateCell.RowIndex == 4)

                {

                    // State row 4 reads awaySettings, with the same steps as the other branches.
                    settingsGrid.Rows[0].Cells[1].Value = awaySettings[currentIndex][0];

                    if (mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 1 || mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 2)

                    {

                        if (awaySettings[currentIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))

                        {

                            awaySettings[currentIndex][1] = Localization.GetLocalizedString(a.eg.뻱());

                        }

                    }

                    settingsGrid.Rows[1].Cells[1].Value = awaySettings[currentIndex][1];

                    settingsGrid.Rows[2].Cells[1].Value = awaySettings[currentIndex][2];

                    settingsGrid.Rows[3].Cells[1].Value = awaySettings[currentIndex][3];

                    if (mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 14)

                    {

                        if (!mainConfigureForm.ShowSecondGrid)

                        {

                            settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());

                        }

                        else

                        {

                            settingsGrid.Rows[4].Cells[1].Value = awaySettings[currentIndex][4];

                        }

                    }

                    else

                    {

                        settingsGrid.Rows[4].Cells[1].Value = awaySettings[currentIndex][4];

                    }

                    settingsGrid.Rows[5].Cells[1].Value = awaySettings[currentIndex][5];

                    settingsGrid.Rows[6].Cells[1].Value = awaySettings[currentIndex][6];

                    // The away state's own row 0 value decides the lock, independent of the other
                    // states' enabled values.
                    if (awaySettings[currentIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))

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

                else if (currentStateCell.RowIndex == 5)

                {

                    // State row 5 reads busySettings.
                    settingsGrid.Rows[0].Cells[1].Value = busySettings[currentIndex][0];

                    if (mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 1 || mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 2)

                    {

                        if (busySettings[currentIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))

                        {

                            busySettings[currentIndex][1] = Localization.GetLocalizedString(a.eg.뻱());

                        }

                    }

                    settingsGrid.Rows[1].Cells[1].Value = busySettings[currentIndex][1];

                    settingsGrid.Rows[2].Cells[1].Value = busySettings[currentIndex][2];

                    settingsGrid.Rows[3].Cells[1].Value = busySettings[currentIndex][3];

                    if (mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 14)

                    {

                        if (!mainConfigureForm.ShowSecondGrid)

                        {

                            settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());

                        }

                        else

                        {

                            settingsGrid.Rows[4].Cells[1].Value = busySettings[currentIndex][4];

                        }

                    }

                    else

                    {

                        settingsGrid.Rows[4].Cells[1].Value = busySettings[currentIndex][4];

                    }

                    settingsGrid.Rows[5].Cells[1].Value = busySettings[currentIndex][5];

                    settingsGrid.Rows[6].Cells[1].Value = busySettings[currentIndex][6];

                    // Lock or unlock rows 1 to 6 from busySettings' row 0 value.
                    if (busySettings[currentIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))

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

                else if (currentStateCell.RowIndex == 2)

                {

                    // Row 2's branch comes last in the chain but matches only state row 2, reading
                    // busyInCallSettings.
                    settingsGrid.Rows[0].Cells[1].Value = busyInCallSettings[currentIndex][0];

                    if (mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 1 || mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 2)

                    {

                        if (busyInCallSettings[currentIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))

                        {

                            busyInCallSettings[currentIndex][1] = Localization.GetLocalizedString(a.eg.뻱());

                        }

                    }

                    settingsGrid.Rows[1].Cells[1].Value = busyInCallSettings[currentIndex][1];

                    settingsGrid.Rows[2].Cells[1].Value = busyInCallSettings[currentIndex][2];

                    settingsGrid.Rows[3].Cells[1].Value = busyInCallSettings[currentIndex][3];

                    if (mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 14)

                    {

                        if (!mainConfigureForm.ShowSecondGrid)

                        {

                            settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());

                        }

                        else

                        {

                            settingsGrid.Rows[4].Cells[1].Value = busyInCallSettings[currentIndex][4];

                        }

                    }

                    else

                    {

                        settingsGrid.Rows[4].Cells[1].Value = busyInCallSettings[currentIndex][4];

                    }

                    settingsGrid.Rows[5].Cells[1].Value = busyInCallSettings[currentIndex][5];

                    settingsGrid.Rows[6].Cells[1].Value = busyInCallSettings[currentIndex][6];

                    // Lock or unlock rows 1 to 6 from busyInCallSettings' row 0 value.
                    if (busyInCallSettings[currentIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))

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

                // Counts the visible rows among settings rows 0 to 6, including rows 0 to 2, whose
                // visibility this method never changes.
                int num = 0;

                for (int i = 0; i < 7; i++)

                {

                    if (settingsGrid.Rows[i].Visible)

                    {

                        num++;

                    }

                }

                // Height is 29 pixels per visible row plus 1: three rows give 88, four give 117
                // and seven give 204. A first-group type with rows 0 to 2 visible counts seven
                // rows, so the grid becomes 204 pixels tall. Fewer than three visible rows leave
                // the height unchanged.
                if (num == 3)

                {

                    settingsGrid.Height = 88;

                }

                else if (num == 4)

                {

                    settingsGrid.Height = 117;

                }

                else if (num == 5)

                {

                    settingsGrid.Height = 146;

                }

                else if (num == 6)

                {

                    settingsGrid.Height = 175;

                }

                else if (num == 7)

                {

                    settingsGrid.Height = 204;

                }

                else if (num == 8)

                {

                    settingsGrid.Height = 233;

                }

            }

            catch (Exception)

            {

            }

        }

    }
}
