using System;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using Applications.LorrenexAssistedUSB.Common.Devices;
using System.Net.NetworkInformation;
using Jabber_DLL;
using Hid;
using JabApp;
using Jabber_DLL.Enum;
using Applications.LorrenexAssistedUSB.Common.Devices.KEYBOARD;
using Device.Net;
using System.Net.WebSockets;
using Applications.LorrenexAssistedUSB.Common.CallControl;

namespace TalveVo
{
    public partial class CiscoJabberApp
    {
        /// <summary>
        /// Marks every slot of matching devices with the localized available text, then updates the
        /// first row of the presence grid only when it has rows.
        /// </summary>
        public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected()
        {
            for (int i = 0; i < MainConfigureForm.Count_JabberDevices; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].mMatchPattern.Contains(DeviceManager.NAME_OF_LORRENEX_PC_USB_DEVICE))
                {
                    뼥뻾[i][0] = Localization.GetLocalizedString(LocalizeString.STRING_ID_13);
                    뼥뻧[i][0] = Localization.GetLocalizedString(LocalizeString.STRING_ID_13);
                    뼥뻡[i][0] = Localization.GetLocalizedString(LocalizeString.STRING_ID_13);
                    뼥뼽[i][0] = Localization.GetLocalizedString(LocalizeString.STRING_ID_13);
                    뼥뼍[i][0] = Localization.GetLocalizedString(LocalizeString.STRING_ID_13);
                    뼥뽘[i][0] = Localization.GetLocalizedString(LocalizeString.STRING_ID_13);
                }
            }
            if (뼥뼭.RowCount != 0)
            {
                뼥뼭.Rows[0].Cells[1].Value = Localization.GetLocalizedString(LocalizeString.STRING_ID_13);

                EnableAvailabilityFromDesiredPresence();

                if (mainConfigureForm.Available_Activity)
                {
                    ApplyAvailableActivity();
                }
            }
        }
        public void EnableDeviceFunctionsForActivitiesForAppliedDevice()
        {
            if (뼥뼭.RowCount != 0)
            {
                EnableAvailabilityFromDesiredPresence();
            }
        }
        public void DisableDeviceFunctionsForActivities()
        {
            // Only devices that do not match the USB device name are marked unavailable; matching
            // devices keep their slot text.
            for (int i = 0; i < mainConfigureForm.JabberDevicesCount; i++)
            {
                if (!mainConfigureForm.aoLorrenexDevices[i].mMatchPattern.Contains(DeviceManager.NAME_OF_LORRENEX_PC_USB_DEVICE))
                {
                    뼥뻾[i][0] = Localization.GetLocalizedString(LocalizeString.STRING_ID_14);
                    뼥뻧[i][0] = Localization.GetLocalizedString(LocalizeString.STRING_ID_14);
                    뼥뻡[i][0] = Localization.GetLocalizedString(LocalizeString.STRING_ID_14);
                    뼥뼽[i][0] = Localization.GetLocalizedString(LocalizeString.STRING_ID_14);
                    뼥뼍[i][0] = Localization.GetLocalizedString(LocalizeString.STRING_ID_14);
                    뼥뽘[i][0] = Localization.GetLocalizedString(LocalizeString.STRING_ID_14);
                }
            }
            if (뼥뼭.RowCount != 0)
            {
                뼥뼭.Rows[0].Cells[1].Value = Localization.GetLocalizedString(LocalizeString.STRING_ID_14);

                DisableAvailabilityFromDesiredPresence();
            }
        }
        internal void EnableAvailabilityFromDesiredPresence()
        {
            // The grid is never enabled while the activity option is off, but this method never
            // disables it either.
            if (mainConfigureForm.Available_Activity)
            {
                뼥뼭.Enabled = true;
            }
        }
        internal void DisableAvailabilityFromDesiredPresence()
        {
            뼥뼭.Enabled = false;
        }
        /// <summary>
        /// Re-selects the grid so selection-dependent state refreshes once the link is up; any
        /// exception, such as the grid having fewer than two rows, is swallowed and leaves the
        /// presence grid state unchanged.
        /// </summary>
        internal void OnLink()
        {
            try
            {
                DataGridViewCell oldSelected = 뼥뼀.CurrentCell;
                if (oldSelected == null)
                {
                    뼥뼀.CurrentCell = 뼥뼀.Rows[1].Cells[0];
                    뼥뼀.CurrentCell = 뼥뼀.Rows[0].Cells[0];
                }
                else
                {
                    // Moving the current cell through rows 1 and 0 before restoring the old cell
                    // forces selection-change handling even when the old cell equals row 0, cell
                    // 0.
                    뼥뼀.CurrentCell = 뼥뼀.Rows[1].Cells[0];
                    뼥뼀.CurrentCell = 뼥뼀.Rows[0].Cells[0];
                    뼥뼀.CurrentCell = oldSelected;
                }

                // A negative index means no device is selected, so the grid keeps its current
                // enabled state.
                if (뼙뻱 >= 0)
                {
                    // The grid is enabled only when the activity option is on, the flag holds, and
                    // the selected device matches the USB device name.
                    if (mainConfigureForm.Available_Activity == true && 뼙뽈 == true && mainConfigureForm.aoLorrenexDevices[뼙뻱].mMatchPattern.Contains(DeviceManager.NAME_OF_LORRENEX_PC_USB_DEVICE))
                    {
                        뼥뼭.Enabled = true;
                    }
                    else
                    {
                        뼥뼭.Enabled = false;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
