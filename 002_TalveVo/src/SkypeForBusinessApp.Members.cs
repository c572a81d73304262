using System;
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// Members of SkypeForBusinessApp that its pieces call and no first-commit file declares: the light step
    /// over every light (called after each status change) and the handlers of the settings grid's row editors
    /// (SettingsGrid_EditingControlShowing attaches them, SettingsGrid_CellEndEdit detaches them).
    /// </summary>
    public partial class SkypeForBusinessApp
    {
        // The pushes of the status to SpaceConnect (SkypeForBusinessApp.GridsAndPresence.cs, .LyncClient.cs) happen only while this is false;
        // nothing sets it.
        internal bool 뼬뼎;

        /// <summary>
        /// Shows the settings grid's row 9 (send to SpaceConnect) only while SpaceConnect is on (InitializeGrids).
        /// </summary>
        private void 뼾(bool state)
        {
            commandGridView.Rows[9].Visible = state;
        }

        /// <summary>
        /// Shows the current status on every light: UpdateDeviceStatus(int) decides for each one, from the
        /// apps the light carries, whether and what it is told.
        /// </summary>
        internal void UpdateDeviceStatus()
        {
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                UpdateDeviceStatus(i);
            }
        }

        private void Status_SelectedIndexChanged(object sender, EventArgs e) { StoreRowChoice(0, Status); }
        private void Acknowledge_SelectedIndexChanged(object sender, EventArgs e) { StoreRowChoice(1, Acknowledge); }
        private void Call_SelectedIndexChanged(object sender, EventArgs e) { StoreRowChoice(2, Call); }
        private void CallMode_SelectedIndexChanged(object sender, EventArgs e) { StoreRowChoice(3, CallMode); }
        private void NewIncomingCall_SelectedIndexChanged(object sender, EventArgs e) { StoreRowChoice(4, NewIncomingCall); }
        private void Hold_SelectedIndexChanged(object sender, EventArgs e) { StoreRowChoice(5, Hold); }
        private void CallHungup_SelectedIndexChanged(object sender, EventArgs e) { StoreRowChoice(6, CallHungup); }
        private void ApplicationShare_SelectedIndexChanged(object sender, EventArgs e) { StoreRowChoice(7, ApplicationShare); }
        private void Available_SelectedIndexChanged(object sender, EventArgs e) { StoreRowChoice(8, Available); }
        private void CallComplete_SelectedIndexChanged(object sender, EventArgs e) { StoreRowChoice(9, CallComplete); }

        /// <summary>
        /// A choice in the settings grid's row editor: it goes into the row's cell and into the selected light's
        /// table of the status chosen in the status grid (slot = row), the flash speed and brightness also into
        /// their per-status tables as LoadSettings derives them. The enabled row (0) unlocks the other rows only
        /// when it is the enabled value, as OnStatusCellSelected shows them. The settings are saved and the lights
        /// shown again.
        /// </summary>
        private void StoreRowChoice(int row, ComboBox box)
        {
            if (selectedIndex < 0 || box == null || box.SelectedItem == null)
            {
                return;
            }
            string selected = box.SelectedItem.ToString();
            currCell = contactGridView.CurrentCell;
            commandGridView.Rows[row].Cells[1].Value = selected;
            string[][] table = null;
            switch (currCell.RowIndex)
            {
                case 0: table = incomingCallSettings; break;
                case 1: table = incomingImSettings; break;
                case 2: table = onCallSettings; break;
                case 3: table = availableSettings; break;
                case 4: table = awaySettings; break;
                case 5: table = busySettings; break;
                case 6: table = dndSettings; break;
            }
            if (table == null)
            {
                return;
            }
            table[selectedIndex][row] = selected;
            if (row == 2)
            {
                flashSpeeds[selectedIndex][currCell.RowIndex] = selected;
            }
            else if (row == 3)
            {
                brightnessLevels[selectedIndex][currCell.RowIndex] = selected;
            }
            else if (row == 0)
            {
                bool locked = !selected.Equals(Localization.GetLocalizedString(a.eg.뼯()));
                for (int r = 1; r < commandGridView.Rows.Count; r++)
                {
                    commandGridView.Rows[r].Cells[1].ReadOnly = locked;
                }
            }
            SaveDeviceSettings();
            UpdateDeviceStatus();
        }
    }
}
