/*
 * Switches each device's activity settings, and whether the channel-settings grid can be edited,
 * by whether that device's active clients include the PC USB device name. The enable path writes
 * STRING_ID_13 into slot 0 of six per-device settings arrays, and the disable path writes
 * STRING_ID_14 there. Both paths then mirror the same string into row 0, cell 1 of the grid.
 * OnLink recomputes the grid's enabled state for the currently selected list item.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net.WebSockets;

namespace TalveVo
{
    public partial class CiscoJabberApp
    {
        public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected()
        {
            // The bound is MAX_NUM_RADIO_BUTTONS, so aoLorrenexDevices and all six settings arrays
            // need at least that many entries.
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(DeviceManager.NAME_OF_LORRENEX_PC_USB_DEVICE))
                {
                    incomingCallSettings[i][0] = Localization.GetLocalizedString(LocalizeString.STRING_ID_13);
                    onCallSettings[i][0] = Localization.GetLocalizedString(LocalizeString.STRING_ID_13);
                    availableSettings[i][0] = Localization.GetLocalizedString(LocalizeString.STRING_ID_13);
                    awaySettings[i][0] = Localization.GetLocalizedString(LocalizeString.STRING_ID_13);
                    inMeetingSettings[i][0] = Localization.GetLocalizedString(LocalizeString.STRING_ID_13);
                    dndSettings[i][0] = Localization.GetLocalizedString(LocalizeString.STRING_ID_13);
                }
            }
            // Row 0 exists only when RowCount is nonzero, so this check keeps the indexer from
            // throwing on an empty grid.
            if (dataGridViewChannelSettings.RowCount != 0)
            {
                dataGridViewChannelSettings.Rows[0].Cells[1].Value = Localization.GetLocalizedString(LocalizeString.STRING_ID_13);

                EnableAvailabilityFromDesiredPresence();

                // The device status is refreshed only while the second grid is shown.
                if (mainConfigureForm.ShowSecondGrid)
                {
                    UpdateDeviceStatus();
                }
            }
        }
        public void EnableDeviceFunctionsForActivitiesForAppliedDevice()
        {
            if (dataGridViewChannelSettings.RowCount != 0)
            {
                EnableAvailabilityFromDesiredPresence();
            }
        }
        public void DisableDeviceFunctionsForActivities()
        {
            // Only the first iNumberOfLorrenexDevices devices are checked. Devices that do have
            // the USB client keep their current slot 0 values.
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                if (!mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(DeviceManager.NAME_OF_LORRENEX_PC_USB_DEVICE))
                {
                    incomingCallSettings[i][0] = Localization.GetLocalizedString(LocalizeString.STRING_ID_14);
                    onCallSettings[i][0] = Localization.GetLocalizedString(LocalizeString.STRING_ID_14);
                    availableSettings[i][0] = Localization.GetLocalizedString(LocalizeString.STRING_ID_14);
                    awaySettings[i][0] = Localization.GetLocalizedString(LocalizeString.STRING_ID_14);
                    inMeetingSettings[i][0] = Localization.GetLocalizedString(LocalizeString.STRING_ID_14);
                    dndSettings[i][0] = Localization.GetLocalizedString(LocalizeString.STRING_ID_14);
                }
            }
            if (dataGridViewChannelSettings.RowCount != 0)
            {
                dataGridViewChannelSettings.Rows[0].Cells[1].Value = Localization.GetLocalizedString(LocalizeString.STRING_ID_14);

                DisableAvailabilityFromDesiredPresence();
            }
        }
        /// <summary>
        /// When ShowSecondGrid is false, the grid keeps its current enabled state, whereas the
        /// disable method below always turns it off.
        /// </summary>
        internal void EnableAvailabilityFromDesiredPresence()
        {
            if (mainConfigureForm.ShowSecondGrid)
            {
                dataGridViewChannelSettings.Enabled = true;
            }
        }
        internal void DisableAvailabilityFromDesiredPresence()
        {
            dataGridViewChannelSettings.Enabled = false;
        }
        internal void OnLink()
        {
            try
            {
                // Moving the current cell to row 1 and then row 0 makes the grid change its
                // current cell twice. The earlier cell is then restored if there was one. With
                // fewer than two rows, Rows[1] throws and the catch ends the method with the
                // grid's enabled state unchanged.
                DataGridViewCell oldSelected = dataGridViewconfigure.CurrentCell;
                if (oldSelected == null)
                {
                    dataGridViewconfigure.CurrentCell = dataGridViewconfigure.Rows[1].Cells[0];
                    dataGridViewconfigure.CurrentCell = dataGridViewconfigure.Rows[0].Cells[0];
                }
                else
                {
                    dataGridViewconfigure.CurrentCell = dataGridViewconfigure.Rows[1].Cells[0];
                    dataGridViewconfigure.CurrentCell = dataGridViewconfigure.Rows[0].Cells[0];
                    dataGridViewconfigure.CurrentCell = oldSelected;
                }

                // A negative id leaves the grid's enabled state as it was.
                if (selectedListViewItemId >= 0)
                {
                    // All three conditions must hold. For example, if ShowSecondGrid and 뼙뽈 are
                    // both true but the selected device lacks the USB client, the grid is
                    // disabled.
                    if (mainConfigureForm.ShowSecondGrid == true && 뼙뽈 == true && mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].activeClients.Contains(DeviceManager.NAME_OF_LORRENEX_PC_USB_DEVICE))
                    {
                        dataGridViewChannelSettings.Enabled = true;
                    }
                    else
                    {
                        dataGridViewChannelSettings.Enabled = false;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
