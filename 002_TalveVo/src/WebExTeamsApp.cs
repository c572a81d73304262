/*
 * Drives the Webex settings page and reports Webex status to the lights. Initialize localizes the
 * status lists in place, gives each light its settings arrays, takes the form's two grids and
 * hooks their events. Entering a row of the generic grid then fills the seven-row settings grid
 * from that row's state array for the light at selectedDeviceIndex. It also picks the visible
 * rows, combo lists and read-only state by the light's device type, and resizes the grid. Entering
 * a cell in either grid sets the form's note and label text. mainConfigureForm must be set before
 * Initialize runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Security.Principal;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class WebExTeamsApp
    {
        /// <summary>
        /// The form that supplies both grids, the note and label boxes, the device controller and
        /// the device count. Initialize and the grid handlers dereference it, so it has to be
        /// assigned before any of them runs.
        /// </summary>
        public MainConfigureForm mainConfigureForm;
        internal bool bFirstClick = false;

        /// <summary>
        /// Seven values, 0 to 6, the same span as the settings grid's rows 0 to 6 that the
        /// generic-grid handler fills.
        /// </summary>
        internal const byte UserStatus = 0;
        internal const byte SetDND = 1;
        internal const byte CameraControl = 2;
        internal const byte LED_ON_OFF = 3;
        internal const byte Threshold = 4;
        internal const byte LED10_100    = 5;
        internal const byte Camera = 6;

        /// <summary>
        /// Names for the first five settings rows. SettingsRowCount is 7, the number of rows the
        /// generic-grid handler fills, counts and sizes the grid by.
        /// </summary>
        internal const byte RowUserStatus = 0;
        internal const byte RowSetDND = 1;
        internal const byte RowCameraControl = 2;
        internal const byte RowLED = 3;
        internal const byte RowThreshold = 4;
        internal const byte SettingsRowCount = 7;

        const byte MAXSETTINGS = 87;

        ComboBox cmbbx;
        ComboBox cmbxDND;
        ComboBox cmbxCamCtrl;
        ComboBox cmbxCamPwrCtrl;
        ComboBox cmbxLED10_100;
        ComboBox cmbxThreshold;
        ComboBox cmbxLEDOnOff;
        /// <summary>
        /// Holds the generic grid's current cell, stored by its CellEnter handler. Its RowIndex, 0
        /// to 3, picks which of the four state arrays is copied into the settings grid.
        /// </summary>
        DataGridViewCell dgvc;
        internal bool bIsDevicePresent = false;
        /// <summary>
        /// The form's dgvMain and dgvUC, assigned in Initialize and null until then. Both handlers
        /// read rows and CurrentCell through these fields, not through the form.
        /// </summary>
        DataGridView dataGridViewGeneric;
        DataGridView dataGridViewSettings;
        bool bhookExists = false;
        internal bool bIsInitialized = false;
        /// <summary>
        /// Logging writes to the log only while this is true; it starts false.
        /// </summary>
        bool bRecordLog = false;

        internal bool bIsExceptionRaised = false;

        // Declared nowhere in the first commit (WebExTeamsApp.SaveSettings.cs, .LoadSettings.cs, .PresenceMonitor.cs and Initialize use them):
        // each light's settings rows of the four states, seven entries each (0 enabled, 1 light, 2 flash
        // speed, 3 brightness, 4 sound, 5 volume, 6 ring mode), and each light's brightness and flash
        // speed per state (0 available, 1 away, 2 busy, 3 do not disturb). Initialize makes the rows.
        internal string[][] availableSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] awaySettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] busySettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] dndSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] brightnessSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] flashSpeedSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        /// <summary>
        /// Connected to the Webex client: set by MonitorAppPresence and ConnectToPhone before they
        /// connect, cleared when the connect fails or StopPhoneSubscribeTask ends it.
        /// </summary>
        internal bool bIsConnectedToWebExTeams;

        // Declared nowhere in the first commit, no readable twin (Hangul kept): the light chosen on the page
        // (-1 none; the grids' handlers act on it), Webex running (OnConnected sets it, StopPhoneMonitor clears
        // it; no light is told anything while it is clear), Webex's status wins over the other apps on a shared
        // light (StartPollPresence), and the other platforms' light steps' second flag (set nowhere here).
        internal int selectedDeviceIndex = -1;
        internal bool 뽕뼢;
        internal bool 뽂뽕;
        internal bool 뽂뻻;

        /// <summary>
        /// The Webex client that WebExTeamsApp follows (WebExTeamsClient.Client). Null, the default, is
        /// the installed client; on a machine without it a stand-in client is handed in here
        /// (stubs/WebExTeamsClientLib, WebexClient).
        /// </summary>
        internal WebExTeamsClientLib.WebexClient webExTeamsClientHost
        {
            // No backing field: both accessors pass straight through to webExTeamsClient.Client.
            get { return webExTeamsClient.Client; }
            set { webExTeamsClient.Client = value; }
        }

        /// <summary>
        /// Stops following the Webex client (DisconnectPhone): drops the connection and clears
        /// bIsConnectedToWebExTeams, so that the next MonitorAppPresence or ConnectToPhone connects again.
        /// </summary>
        internal void StopPhoneSubscribeTask()
        {
            // Cleanup runs before the flag is cleared. If it throws, bIsConnectedToWebExTeams
            // stays true and the exception goes to the caller.
            webExTeamsClient.Cleanup();
            bIsConnectedToWebExTeams = false;
        }

        /// <summary>
        /// Declared nowhere in the first commit (StartPollPresence, StartPhoneSubscribeTask and OnConnected call it;
        /// the other window versions call it webexteamsApp.뻡() after a light's apps change): shows Webex's status,
        /// onCallStateText, on the lights, each light by Webex's light step (ApplyStatusToDevice).
        /// </summary>
        internal void syncPresenceStateUpdate()
        {
            // Walks the form's device count, not the array length MAX_NUM_RADIO_BUTTONS. Indexes 0
            // up to the count minus 1 each get ApplyStatusToDevice; for example, a count of 2
            // calls it for 0 and 1. A count of zero sends nothing.
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                ApplyStatusToDevice(i);
            }
        }



        /// <summary>
        /// Each localization loop overwrites its array's entries with display text, and each light
        /// gets its inner settings arrays. Then the form's grids are taken and their events hooked.
        /// Each call adds the handlers again, so a second call would run every handler twice per
        /// event.
        /// </summary>
        public void Initialize()
        {
            // Entries are replaced in place, so the arrays that the generic-grid handler later
            // passes to AddRange already hold display text. The combo lists depend on this loop
            // having run.
            for (int i = 0; i < phoneState.Length; i++)
            {
                phoneState[i] = Localization.GetLocalizedString(phoneState[i]);
            }

            // phoneState and phoneOutcomeOnCall become the row 1 combo lists: phoneState for
            // device types 1 and 2, and phoneOutcomeOnCall for every other type.
            for (int i = 0; i < phoneOutcomeOnCall.Length; i++)
            {
                phoneOutcomeOnCall[i] = Localization.GetLocalizedString(phoneOutcomeOnCall[i]);
            }

            for (int i = 0; i < outcomeNotReachable.Length; i++)
            {
                outcomeNotReachable[i] = Localization.GetLocalizedString(outcomeNotReachable[i]);
            }

            for (int i = 0; i < outcomeBusy.Length; i++)
            {
                outcomeBusy[i] = Localization.GetLocalizedString(outcomeBusy[i]);
            }

            // phoneOutcomeInitial, phoneOutcomeAccepted and phoneOutcomeEstablished become the row
            // 4 combo list for the three device-type groups in the generic-grid handler.
            for (int i = 0; i < phoneOutcomeInitial.Length; i++)
            {
                phoneOutcomeInitial[i] = Localization.GetLocalizedString(phoneOutcomeInitial[i]);
            }

            for (int i = 0; i < phoneOutcomeAccepted.Length; i++)
            {
                phoneOutcomeAccepted[i] = Localization.GetLocalizedString(phoneOutcomeAccepted[i]);
            }

            for (int i = 0; i < phoneOutcomeEstablished.Length; i++)
            {
                phoneOutcomeEstablished[i] = Localization.GetLocalizedString(phoneOutcomeEstablished[i]);
            }

            for (int i = 0; i < phoneOutcomeAlerting.Length; i++)
            {
                phoneOutcomeAlerting[i] = Localization.GetLocalizedString(phoneOutcomeAlerting[i]);
            }

            for (int i = 0; i < outcomeDndOff.Length; i++)
            {
                outcomeDndOff[i] = Localization.GetLocalizedString(outcomeDndOff[i]);
            }

            for (int i = 0; i < outcomeRoutingNotReachable.Length; i++)
            {
                outcomeRoutingNotReachable[i] = Localization.GetLocalizedString(outcomeRoutingNotReachable[i]);
            }

            // Each radio-button slot gets one set of arrays, indexed by selectedDeviceIndex. The
            // four state arrays need seven entries because the generic-grid handler reads indexes
            // 0 to 6; a shorter array would throw there, and the catch would leave the grid partly
            // filled. Entries start null.
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
            {
                availableSettings[i] = new string[7];
                awaySettings[i] = new string[7];
                busySettings[i] = new string[7];
                dndSettings[i] = new string[7];
                brightnessSettings[i] = new string[4];
                flashSpeedSettings[i] = new string[4];
            }

            // Initialize stores references to the form's grids, not copies, so the form must have
            // created dgvMain and dgvUC before this runs. Changes made through either field show
            // on the form.
            dataGridViewGeneric = mainConfigureForm.dgvMain;
            dataGridViewSettings = mainConfigureForm.dgvUC;

            // Entering a generic-grid cell refills and resizes the settings grid. Entering a
            // settings cell only changes the help text.
            dataGridViewGeneric.CellEnter += new DataGridViewCellEventHandler(dataGridViewGeneric_CellEnter);
            dataGridViewSettings.CellEnter += new DataGridViewCellEventHandler(dataGridViewSettings_CellEnter);

            // The grid raises DataError when, for instance, a combo cell's value is not among its
            // items. The generic-grid handler clears and refills the row 1 and row 4 lists before
            // it sets values, so a stored value missing from the new list arrives at this handler.
            dataGridViewSettings.CellEndEdit += new DataGridViewCellEventHandler(SettingsGrid_CellEndEdit);
            dataGridViewSettings.DataError += SettingsGrid_DataError;
            dataGridViewSettings.EditingControlShowing += SettingsGrid_EditingControlShowing;
            // Both grids paint their own cells so that the focus rectangle is left out.
            dataGridViewGeneric.CellPainting += DataGridViewGeneric_CellPainting;

            dataGridViewSettings.CellPainting += DataGridViewSettings_CellPainting;

        }

        /// <summary>
        /// Messages are dropped while bRecordLog is false, so a call then costs only the check.
        /// </summary>
        private void Logging(string strLog)
        {
            if (!bRecordLog)
            {
                return;
            }
            Logger.WriteToLog(strLog);
        }
        /// <summary>
        /// Paints every part but the focus cue. Setting Handled stops the grid's default painting,
        /// which would draw the cell again with the focus rectangle.
        /// </summary>
        private void DataGridViewSettings_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.Focus);
            e.Handled = true;
        }

        /// <summary>
        /// Same painting as the settings grid, applied to the generic grid.
        /// </summary>
        private void DataGridViewGeneric_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.Focus);
            e.Handled = true;
        }

        /// <summary>
        /// For the light at selectedDeviceIndex, this handler first shows help text for the entered
        /// row. It then sets which settings rows show and refills the row 1 and row 4 combo lists.
        /// Next it copies the matching state array into column 1 and locks or unlocks rows 1 to 6.
        /// Last, it sets the grid height from the visible row count.
        /// </summary>
        private void dataGridViewGeneric_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            int nRowIndex = dataGridViewGeneric.CurrentCell.RowIndex;

            int nExRow;
            if (dataGridViewSettings.CurrentCell != null)
            {
                nExRow = dataGridViewSettings.CurrentCell.RowIndex;
            }
            // Rows 0 to 3 get help text; any other row leaves the note and label unchanged. These
            // texts are the same ones the settings-grid handler shows for settings rows 0 to 3
            // under generic row 1.
            switch (nRowIndex)
            {
                case 0:
                    mainConfigureForm.txtNote.Text = Localization.GetLocalizedString(TranslationStringsNames.D_UserStatus);
                    mainConfigureForm.tbLable.Text = Localization.GetLocalizedString(TranslationStringsNames.P_User_Status);
                    break;
                case 1:
                    mainConfigureForm.txtNote.Text = Localization.GetLocalizedString(TranslationStringsNames.D_SetDND);
                    mainConfigureForm.tbLable.Text = Localization.GetLocalizedString(TranslationStringsNames.P_Set_DND);
                    break;
                case 2:
                    mainConfigureForm.txtNote.Text = Localization.GetLocalizedString(TranslationStringsNames.D_ControlCamera);
                    mainConfigureForm.tbLable.Text = Localization.GetLocalizedString(TranslationStringsNames.P_Camera_Control);
                    break;
                case 3:
                    mainConfigureForm.txtNote.Text = Localization.GetLocalizedString(TranslationStringsNames.D_LED_ON_OFF);
                    mainConfigureForm.tbLable.Text = Localization.GetLocalizedString(TranslationStringsNames.P_LED_ON_OFF);
                    break;
            }

            // A catch swallows every exception from the steps below. A bad index into aoDevInfo, a
            // cell that is not a combo cell, or a null stored entry stops the update at the
            // failing step. Rows changed before that keep their new values, and the height stays
            // as it was.
            try
            {
                // Returns early with an empty settings grid or a negative port index, because
                // every step below indexes rows 0 to 6 and aoDevInfo by selectedDeviceIndex.
                if (dataGridViewSettings.Rows.Count <= 0 || selectedDeviceIndex < 0)
                {
                    return;
                }

                byte byDevType = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;
                // Visibility falls into three groups, and rows 0 to 2 are not touched here. For
                // example, type 4 shows rows 3 to 6 and type 3 shows only row 3. A type in neither
                // list, such as 1, hides rows 3 to 6.
                if (byDevType == 4 ||
                    byDevType == 16 ||
                    byDevType == 24 ||
                    byDevType == 21 ||
                    byDevType == 7 ||
                    byDevType == 13 ||
                    byDevType == 22 ||
                    byDevType == 6 ||
                    byDevType == 14)
                {
                    dataGridViewSettings.Rows[3].Visible = true;
                    dataGridViewSettings.Rows[4].Visible = true;
                    dataGridViewSettings.Rows[5].Visible = true;
                    dataGridViewSettings.Rows[6].Visible = true;
                }
                else if (byDevType == 3 ||
                         byDevType == 15 ||
                         byDevType == 23 ||
                         byDevType == 17 ||
                         byDevType == 12 ||
                         byDevType == 5 ||
                         byDevType == 8 ||
                         byDevType == 9)
                {
                    dataGridViewSettings.Rows[3].Visible = true;
                    dataGridViewSettings.Rows[4].Visible = false;
                    dataGridViewSettings.Rows[5].Visible = false;
                    dataGridViewSettings.Rows[6].Visible = false;
                }
                else
                {
                    dataGridViewSettings.Rows[3].Visible = false;
                    dataGridViewSettings.Rows[4].Visible = false;
                    dataGridViewSettings.Rows[5].Visible = false;
                    dataGridViewSettings.Rows[6].Visible = false;
                }

                ((DataGridViewComboBoxCell)dataGridViewSettings.Rows[1].Cells[1]).Items.Clear();
                // The Clear before this keeps items from piling up on each visit. Types 1 and 2
                // then get phoneState, and every other type gets phoneOutcomeOnCall.
                if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 1 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 2)
                {
                    ((DataGridViewComboBoxCell)dataGridViewSettings.Rows[1].Cells[1]).Items.AddRange(phoneState);
                }
                else
                {
                    ((DataGridViewComboBoxCell)dataGridViewSettings.Rows[1].Cells[1]).Items.AddRange(phoneOutcomeOnCall);
                }

                ((DataGridViewComboBoxCell)dataGridViewSettings.Rows[4].Cells[1]).Items.Clear();
                // The three groups here are 4/16/24/21, 7/13/22 and 6/14, and together they make
                // up exactly the first visibility group above. Row 4 therefore gets a list
                // whenever it is shown, and its list stays empty when it is hidden. Change both
                // places together.
                if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 4 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 16 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 24 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 21)
                {
                    ((DataGridViewComboBoxCell)dataGridViewSettings.Rows[4].Cells[1]).Items.AddRange(phoneOutcomeInitial);
                }
                else if(mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 7 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 13 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 22)
                {
                    ((DataGridViewComboBoxCell)dataGridViewSettings.Rows[4].Cells[1]).Items.AddRange(phoneOutcomeAccepted);
                }
                else if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 14)
                {
                    ((DataGridViewComboBoxCell)dataGridViewSettings.Rows[4].Cells[1]).Items.AddRange(phoneOutcomeEstablished);
                }

                // Each app row has its own array set per port: row 0 uses availableSettings, row 1 uses awaySettings, row 2
                // uses busySettings and row 3 uses dndSettings. Index n of the inner array feeds settings row n.
                dgvc = dataGridViewGeneric.CurrentCell;
                // Only generic rows 0 to 3 have a state array. Another row leaves column 1 as it
                // was, while visibility, lists and height are still updated.
                if(dgvc.RowIndex == 0)
                {
                    dataGridViewSettings.Rows[0].Cells[1].Value = availableSettings[selectedDeviceIndex][0];


                    // Types 1 and 2 use the phoneState list for row 1. A stored SetDND value is therefore
                    // rewritten to CameraControl, and the change is written back into the stored
                    // array, not just the cell. This runs before the value is assigned so it
                    // matches the list.
                    if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 1 ||
                        mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 2)
                    {
                        if (availableSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(TranslationStringsNames.SetDND)))
                        {
                            availableSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(TranslationStringsNames.CameraControl);
                        }
                    }
                    dataGridViewSettings.Rows[1].Cells[1].Value = availableSettings[selectedDeviceIndex][1];
                    dataGridViewSettings.Rows[2].Cells[1].Value = availableSettings[selectedDeviceIndex][2];
                    dataGridViewSettings.Rows[3].Cells[1].Value = availableSettings[selectedDeviceIndex][3];
                    // Types 6 and 14 show None in row 4 while the form's ShowSecondGrid is false;
                    // with it set, they show their stored entry like other types. Only the cell
                    // changes, and availableSettings keeps its entry 4.
                    if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 6 ||
                        mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 14)
                    {
                        if (!mainConfigureForm.ShowSecondGrid)
                        {
                            dataGridViewSettings.Rows[4].Cells[1].Value = Localization.GetLocalizedString(TranslationStringsNames.None);
                        }
                        else
                        {
                            dataGridViewSettings.Rows[4].Cells[1].Value = availableSettings[selectedDeviceIndex][4];
                        }
                    }
                    else
                    {
                        dataGridViewSettings.Rows[4].Cells[1].Value = availableSettings[selectedDeviceIndex][4];
                    }
                    dataGridViewSettings.Rows[5].Cells[1].Value = availableSettings[selectedDeviceIndex][5];
                    dataGridViewSettings.Rows[6].Cells[1].Value = availableSettings[selectedDeviceIndex][6];

                    // An entry 0 equal to the ConfigureYourself text unlocks rows 1 to 6, and any
                    // other value locks them. Row 0's ReadOnly is not changed here, so it keeps
                    // whatever the grid gave it.
                    if (availableSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(TranslationStringsNames.ConfigureYourself)))//if devices is configured by user
                    {
                        dataGridViewSettings.Rows[1].Cells[1].ReadOnly = false;
                        dataGridViewSettings.Rows[2].Cells[1].ReadOnly = false;
                        dataGridViewSettings.Rows[3].Cells[1].ReadOnly = false;
                        dataGridViewSettings.Rows[4].Cells[1].ReadOnly = false;
                        dataGridViewSettings.Rows[5].Cells[1].ReadOnly = false;
                        dataGridViewSettings.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        dataGridViewSettings.Rows[1].Cells[1].ReadOnly = true;
                        dataGridViewSettings.Rows[2].Cells[1].ReadOnly = true;
                        dataGridViewSettings.Rows[3].Cells[1].ReadOnly = true;
                        dataGridViewSettings.Rows[4].Cells[1].ReadOnly = true;
                        dataGridViewSettings.Rows[5].Cells[1].ReadOnly = true;
                        dataGridViewSettings.Rows[6].Cells[1].ReadOnly = true;
                    }
                }
                else if (dgvc.RowIndex == 1)
                {
                    // Same steps as the row 0 branch, reading awaySettings. The four branches
                    // differ only in the array they read, so a change to one needs the same change
                    // in the other three.
                    dataGridViewSettings.Rows[0].Cells[1].Value = awaySettings[selectedDeviceIndex][0];
                    if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 1 ||
                        mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 2)
                    {
                        if (awaySettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(TranslationStringsNames.SetDND)))
                        {
                            awaySettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(TranslationStringsNames.CameraControl);
                        }
                    }
                    dataGridViewSettings.Rows[1].Cells[1].Value = awaySettings[selectedDeviceIndex][1];
                    dataGridViewSettings.Rows[2].Cells[1].Value = awaySettings[selectedDeviceIndex][2];
                    dataGridViewSettings.Rows[3].Cells[1].Value = awaySettings[selectedDeviceIndex][3];
                    if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 6 ||
                        mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 14)
                    {
                        if (!mainConfigureForm.ShowSecondGrid)
                        {
                            dataGridViewSettings.Rows[4].Cells[1].Value = Localization.GetLocalizedString(TranslationStringsNames.None);
                        }
                        else
                        {
                            dataGridViewSettings.Rows[4].Cells[1].Value = awaySettings[selectedDeviceIndex][4];
                        }
                    }
                    else
                    {
                        dataGridViewSettings.Rows[4].Cells[1].Value = awaySettings[selectedDeviceIndex][4];
                    }
                    dataGridViewSettings.Rows[5].Cells[1].Value = awaySettings[selectedDeviceIndex][5];
                    dataGridViewSettings.Rows[6].Cells[1].Value = awaySettings[selectedDeviceIndex][6];

                    if (awaySettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(TranslationStringsNames.ConfigureYourself)))//if devices is configured by user
                    {
                        dataGridViewSettings.Rows[1].Cells[1].ReadOnly = false;
                        dataGridViewSettings.Rows[2].Cells[1].ReadOnly = false;
                        dataGridViewSettings.Rows[3].Cells[1].ReadOnly = false;
                        dataGridViewSettings.Rows[4].Cells[1].ReadOnly = false;
                        dataGridViewSettings.Rows[5].Cells[1].ReadOnly = false;
                        dataGridViewSettings.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        dataGridViewSettings.Rows[1].Cells[1].ReadOnly = true;
                        dataGridViewSettings.Rows[2].Cells[1].ReadOnly = true;
                        dataGridViewSettings.Rows[3].Cells[1].ReadOnly = true;
                        dataGridViewSettings.Rows[4].Cells[1].ReadOnly = true;
                        dataGridViewSettings.Rows[5].Cells[1].ReadOnly = true;
                        dataGridViewSettings.Rows[6].Cells[1].ReadOnly = true;
                    }
                }
                else if (dgvc.RowIndex == 2)
                {
                    // busySettings feeds the grid for generic row 2, with the same SetDND rewrite,
                    // None rule for types 6 and 14, and lock rule.
                    dataGridViewSettings.Rows[0].Cells[1].Value = busySettings[selectedDeviceIndex][0];
                    if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 1 ||
                        mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 2)
                    {
                        if (busySettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(TranslationStringsNames.SetDND)))
                        {
                            busySettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(TranslationStringsNames.CameraControl);
                        }
                    }
                    dataGridViewSettings.Rows[1].Cells[1].Value = busySettings[selectedDeviceIndex][1];
                    dataGridViewSettings.Rows[2].Cells[1].Value = busySettings[selectedDeviceIndex][2];
                    dataGridViewSettings.Rows[3].Cells[1].Value = busySettings[selectedDeviceIndex][3];
                    if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 6 ||
                        mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 14)
                    {
                        if (!mainConfigureForm.ShowSecondGrid)
                        {
                            dataGridViewSettings.Rows[4].Cells[1].Value = Localization.GetLocalizedString(TranslationStringsNames.None);
                        }
                        else
                        {
                            dataGridViewSettings.Rows[4].Cells[1].Value = busySettings[selectedDeviceIndex][4];
                        }
                    }
                    else
                    {
                        dataGridViewSettings.Rows[4].Cells[1].Value = busySettings[selectedDeviceIndex][4];
                    }
                    dataGridViewSettings.Rows[5].Cells[1].Value = busySettings[selectedDeviceIndex][5];
                    dataGridViewSettings.Rows[6].Cells[1].Value = busySettings[selectedDeviceIndex][6];

                    if (busySettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(TranslationStringsNames.ConfigureYourself)))//if devices is configured by user
                    {
                        dataGridViewSettings.Rows[1].Cells[1].ReadOnly = false;
                        dataGridViewSettings.Rows[2].Cells[1].ReadOnly = false;
                        dataGridViewSettings.Rows[3].Cells[1].ReadOnly = false;
                        dataGridViewSettings.Rows[4].Cells[1].ReadOnly = false;
                        dataGridViewSettings.Rows[5].Cells[1].ReadOnly = false;
                        dataGridViewSettings.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        dataGridViewSettings.Rows[1].Cells[1].ReadOnly = true;
                        dataGridViewSettings.Rows[2].Cells[1].ReadOnly = true;
                        dataGridViewSettings.Rows[3].Cells[1].ReadOnly = true;
                        dataGridViewSettings.Rows[4].Cells[1].ReadOnly = true;
                        dataGridViewSettings.Rows[5].Cells[1].ReadOnly = true;
                        dataGridViewSettings.Rows[6].Cells[1].ReadOnly = true;
                    }
                }
                else if (dgvc.RowIndex == 3)
                {
                    // dndSettings feeds the grid for generic row 3 by the same steps as the
                    // branches above.
                    dataGridViewSettings.Rows[0].Cells[1].Value = dndSettings[selectedDeviceIndex][0];
                    if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 1 ||
                        mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 2)
                    {
                        if (dndSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(TranslationStringsNames.SetDND)))
                        {
                            dndSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(TranslationStringsNames.CameraControl);
                        }
                    }
                    dataGridViewSettings.Rows[1].Cells[1].Value = dndSettings[selectedDeviceIndex][1];
                    dataGridViewSettings.Rows[2].Cells[1].Value = dndSettings[selectedDeviceIndex][2];
                    dataGridViewSettings.Rows[3].Cells[1].Value = dndSettings[selectedDeviceIndex][3];

                    if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 6 ||
                        mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 14)
                    {
                        if (!mainConfigureForm.ShowSecondGrid)
                        {
                            dataGridViewSettings.Rows[4].Cells[1].Value = Localization.GetLocalizedString(TranslationStringsNames.None);
                        }
                        else
                        {
                            dataGridViewSettings.Rows[4].Cells[1].Value = dndSettings[selectedDeviceIndex][4];
                        }
                    }
                    else
                    {
                        dataGridViewSettings.Rows[4].Cells[1].Value = dndSettings[selectedDeviceIndex][4];
                    }

                    dataGridViewSettings.Rows[5].Cells[1].Value = dndSettings[selectedDeviceIndex][5];
                    dataGridViewSettings.Rows[6].Cells[1].Value = dndSettings[selectedDeviceIndex][6];

                    if (dndSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(TranslationStringsNames.ConfigureYourself)))//if devices is configured by user
                    {
                        dataGridViewSettings.Rows[1].Cells[1].ReadOnly = false;
                        dataGridViewSettings.Rows[2].Cells[1].ReadOnly = false;
                        dataGridViewSettings.Rows[3].Cells[1].ReadOnly = false;
                        dataGridViewSettings.Rows[4].Cells[1].ReadOnly = false;
                        dataGridViewSettings.Rows[5].Cells[1].ReadOnly = false;
                        dataGridViewSettings.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        dataGridViewSettings.Rows[1].Cells[1].ReadOnly = true;
                        dataGridViewSettings.Rows[2].Cells[1].ReadOnly = true;
                        dataGridViewSettings.Rows[3].Cells[1].ReadOnly = true;
                        dataGridViewSettings.Rows[4].Cells[1].ReadOnly = true;
                        dataGridViewSettings.Rows[5].Cells[1].ReadOnly = true;
                        dataGridViewSettings.Rows[6].Cells[1].ReadOnly = true;
                    }
                }

                // Counts the visible rows among 0 to 6. With rows 0 to 2 shown, the visibility
                // groups above give 3, 4 or 7.
                int nCount = 0;
                for (int i = 0; i < 7; i++)
                {
                    if (dataGridViewSettings.Rows[i].Visible == true)
                    {
                        nCount = nCount + 1;
                    }
                }
                // Height grows by 29 pixels a row from 88 for three rows. Four rows give 88 + 29 =
                // 117, and seven rows give 88 + 4 times 29 = 204. A count under 3 leaves the
                // height unchanged.
                if (nCount == 3)
                {
                    dataGridViewSettings.Height = 88;
                }
                else if (nCount == 4)
                {
                    dataGridViewSettings.Height = 117;
                }
                else if (nCount == 5)
                {
                    dataGridViewSettings.Height = 146;
                }
                else if (nCount == 6)
                {
                    dataGridViewSettings.Height = 175;
                }
                else if (nCount == 7)
                {
                    dataGridViewSettings.Height = 204;
                }
            }
            catch (Exception)
            {
            }
        }



        /// <summary>
        /// The generic grid's current row picks one of four sets of seven help topics, and the
        /// settings row picks the topic within that set. Both grids' CurrentCell are read with no
        /// null check or catch, so both grids need a current cell when this fires.
        /// </summary>
        private void dataGridViewSettings_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            int nRowIndex = dataGridViewGeneric.CurrentCell.RowIndex;
            int nSetRowIndex = dataGridViewSettings.CurrentCell.RowIndex;
            // Settings row 0 shows the user-status text under every generic row; rows 1 to 6
            // differ per generic row. A generic row outside 0 to 3, or a settings row outside 0 to
            // 6, changes nothing.
            switch (nRowIndex)
            {
                case 0:
                    {
                        switch (nSetRowIndex)
                        {
                            case 0:
                                mainConfigureForm.txtNote.Text = Localization.GetLocalizedString(TranslationStringsNames.D_UserStatus);
                                mainConfigureForm.tbLable.Text = Localization.GetLocalizedString(TranslationStringsNames.P_User_Status);
                                break;
                            case 1:
                                mainConfigureForm.txtNote.Text = Localization.GetLocalizedString(TranslationStringsNames.D_WebExStatus);
                                mainConfigureForm.tbLable.Text = Localization.GetLocalizedString(TranslationStringsNames.P_WebExStatus);
                                break;
                            case 2:
                                mainConfigureForm.txtNote.Text = Localization.GetLocalizedString(TranslationStringsNames.D_IdleTimeOut);
                                mainConfigureForm.tbLable.Text = Localization.GetLocalizedString(TranslationStringsNames.P_IdleTimeOut);
                                break;
                            case 3:
                                mainConfigureForm.txtNote.Text = Localization.GetLocalizedString(TranslationStringsNames.D_ActiveTimeOut);
                                mainConfigureForm.tbLable.Text = Localization.GetLocalizedString(TranslationStringsNames.P_ActiveTimeOut);
                                break;
                            case 4:
                                mainConfigureForm.txtNote.Text = Localization.GetLocalizedString(TranslationStringsNames.D_AWSThreshold);
                                mainConfigureForm.tbLable.Text = Localization.GetLocalizedString(TranslationStringsNames.P_AWSThreshold);
                                break;
                            case 5:
                                mainConfigureForm.txtNote.Text = Localization.GetLocalizedString(TranslationStringsNames.D_Brightness);
                                mainConfigureForm.tbLable.Text = Localization.GetLocalizedString(TranslationStringsNames.P_Brightness);
                                break;
                            case 6:
                                mainConfigureForm.txtNote.Text = Localization.GetLocalizedString(TranslationStringsNames.D_NewLogin);
                                mainConfigureForm.tbLable.Text = Localization.GetLocalizedString(TranslationStringsNames.P_NewLogin);
                                break;
                        }
                    }
                    break;

                // Under generic row 1, settings rows 0 to 3 show the same texts that the
                // generic-grid handler shows for generic rows 0 to 3.
                case 1:
                    {
                        switch (nSetRowIndex)
                        {
                            case 0:
                                mainConfigureForm.txtNote.Text = Localization.GetLocalizedString(TranslationStringsNames.D_UserStatus);
                                mainConfigureForm.tbLable.Text = Localization.GetLocalizedString(TranslationStringsNames.P_User_Status);
                                break;
                            case 1:
                                mainConfigureForm.txtNote.Text = Localization.GetLocalizedString(TranslationStringsNames.D_SetDND);
                                mainConfigureForm.tbLable.Text = Localization.GetLocalizedString(TranslationStringsNames.P_Set_DND);
                                break;
                            case 2:
                                mainConfigureForm.txtNote.Text = Localization.GetLocalizedString(TranslationStringsNames.D_ControlCamera);
                                mainConfigureForm.tbLable.Text = Localization.GetLocalizedString(TranslationStringsNames.P_Camera_Control);
                                break;
                            case 3:
                                mainConfigureForm.txtNote.Text = Localization.GetLocalizedString(TranslationStringsNames.D_LED_ON_OFF);
                                mainConfigureForm.tbLable.Text = Localization.GetLocalizedString(TranslationStringsNames.P_LED_ON_OFF);
                                break;
                            case 4:
                                mainConfigureForm.txtNote.Text = Localization.GetLocalizedString(TranslationStringsNames.D_HDMIPower);
                                mainConfigureForm.tbLable.Text = Localization.GetLocalizedString(TranslationStringsNames.P_HDMIPower);
                                break;
                            case 5:
                                mainConfigureForm.txtNote.Text = Localization.GetLocalizedString(TranslationStringsNames.D_LEDPower);
                                mainConfigureForm.tbLable.Text = Localization.GetLocalizedString(TranslationStringsNames.P_LEDPower);
                                break;
                            case 6:
                                mainConfigureForm.txtNote.Text = Localization.GetLocalizedString(TranslationStringsNames.D_CameraPower);
                                mainConfigureForm.tbLable.Text = Localization.GetLocalizedString(TranslationStringsNames.P_CameraPower);
                                break;
                        }
                    }
                    break;
                // Generic rows 2 and 3 each have their own topics for settings rows 1 to 6, after
                // the shared user-status text in row 0.
                case 2:
                    {
                        switch (nSetRowIndex)
                        {
                            case 0:
                                mainConfigureForm.txtNote.Text = Localization.GetLocalizedString(TranslationStringsNames.D_UserStatus);
                                mainConfigureForm.tbLable.Text = Localization.GetLocalizedString(TranslationStringsNames.P_User_Status);
                                break;
                            case 1:
                                mainConfigureForm.txtNote.Text = Localization.GetLocalizedString(TranslationStringsNames.D_ConnectedWebEx);
                                mainConfigureForm.tbLable.Text = Localization.GetLocalizedString(TranslationStringsNames.P_ConnectedWebEx);
                                break;
                            case 2:
                                mainConfigureForm.txtNote.Text = Localization.GetLocalizedString(TranslationStringsNames.D_CameraInuse);
                                mainConfigureForm.tbLable.Text = Localization.GetLocalizedString(TranslationStringsNames.P_CameraInuse);
                                break;
                            case 3:
                                mainConfigureForm.txtNote.Text = Localization.GetLocalizedString(TranslationStringsNames.D_OnCallRing);
                                mainConfigureForm.tbLable.Text = Localization.GetLocalizedString(TranslationStringsNames.P_OnCallRing);
                                break;
                            case 4:
                                mainConfigureForm.txtNote.Text = Localization.GetLocalizedString(TranslationStringsNames.D_MuteSpeaker);
                                mainConfigureForm.tbLable.Text = Localization.GetLocalizedString(TranslationStringsNames.P_MuteSpeaker);
                                break;
                            case 5:
                                mainConfigureForm.txtNote.Text = Localization.GetLocalizedString(TranslationStringsNames.D_MuteCamera);
                                mainConfigureForm.tbLable.Text = Localization.GetLocalizedString(TranslationStringsNames.P_MuteCamera);
                                break;
                            case 6:
                                mainConfigureForm.txtNote.Text = Localization.GetLocalizedString(TranslationStringsNames.D_MuteMicrophone);
                                mainConfigureForm.tbLable.Text = Localization.GetLocalizedString(TranslationStringsNames.P_MuteMicrophone);
                                break;
                        }
                    }
                    break;
                case 3:
                    {
                        switch (nSetRowIndex)
                        {
                            case 0:
                                mainConfigureForm.txtNote.Text = Localization.GetLocalizedString(TranslationStringsNames.D_UserStatus);
                                mainConfigureForm.tbLable.Text = Localization.GetLocalizedString(TranslationStringsNames.P_User_Status);
                                break;
                            case 1:
                                mainConfigureForm.txtNote.Text = Localization.GetLocalizedString(TranslationStringsNames.D_ActiveWithApp);
                                mainConfigureForm.tbLable.Text = Localization.GetLocalizedString(TranslationStringsNames.P_ActiveWithApp);
                                break;
                            case 2:
                                mainConfigureForm.txtNote.Text = Localization.GetLocalizedString(TranslationStringsNames.D_AppRunning);
                                mainConfigureForm.tbLable.Text = Localization.GetLocalizedString(TranslationStringsNames.P_AppRunning);
                                break;
                            case 3:
                                mainConfigureForm.txtNote.Text = Localization.GetLocalizedString(TranslationStringsNames.D_OnCall);
                                mainConfigureForm.tbLable.Text = Localization.GetLocalizedString(TranslationStringsNames.P_OnCall);
                                break;
                            case 4:
                                mainConfigureForm.txtNote.Text = Localization.GetLocalizedString(TranslationStringsNames.D_OffWork);
                                mainConfigureForm.tbLable.Text = Localization.GetLocalizedString(TranslationStringsNames.P_OffWork);
                                break;
                            case 5:
                                mainConfigureForm.txtNote.Text = Localization.GetLocalizedString(TranslationStringsNames.D_InLobby);
                                mainConfigureForm.tbLable.Text = Localization.GetLocalizedString(TranslationStringsNames.P_InLobby);
                                break;
                            case 6:
                                mainConfigureForm.txtNote.Text = Localization.GetLocalizedString(TranslationStringsNames.D_ReportBack);
                                mainConfigureForm.tbLable.Text = Localization.GetLocalizedString(TranslationStringsNames.P_ReportBack);
                                break;
                        }
                    }
                    break;

            }
        }
    }


}
