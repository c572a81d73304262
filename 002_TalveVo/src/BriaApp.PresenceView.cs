/*
 * Edits per-device settings shown in a seven-row PresenceView grid and a seven-row StatusView
 * grid, and pushes them to the device object at aoLorrenexDevices[nBriaIndex]. Each combo-box
 * handler writes its choice into one StatusView row. It copies that value into the same-numbered
 * slot of one of seven arrays, picked by the current PresenceView row. When that row's entry in
 * strDefaultDeviceType equals strBriaPhoneType, it also drives the device. The activity, status
 * and notify handlers keep rows 4 to 6 consistent before storing them.
 * BriaApp_InitializePresenceView builds the rows that every handler indexes.
 */
using System;
using FlaUI.UIA3;
using System.Net.Security;
using System.Drawing;
using System.Drawing.Imaging;
using System.Management;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Threading;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;
using System.Security.Authentication;
using CommunicatorLib;

using Microsoft.Lync.Model;
using Microsoft.Lync.Model.Conversation;
using Microsoft.Lync.Model.Extensibility;
using PureCloudPlatform.Client.V2.Model;

namespace TalveVo
{
    public partial class BriaApp
    {
        /// <summary>
        /// Reads the activity-type choice from BriaApp_ActivityTypeComboBox and stores it in
        /// StatusView row 2, in arrLorrenexDevicesState and in slot 2 of the current row's array.
        /// It saves it on the device as strSkypeForBusinessActivity and, for the row matching
        /// strBriaPhoneType, applies it according to the device's byDeviceType group. Any exception
        /// ends the handler silently, and writes already made stay in place.
        /// </summary>
        private void BriaApp_PresenceView_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // nBriaIndex indexes aoLorrenexDevices, sensorInformation.aoDevInfo and every
                // per-row array, so a negative value can't address any of them and the handler
                // changes nothing.
                if (nBriaIndex < 0)
                {
                    return;
                }

                // A null SelectedItem throws here, before any state is touched, so the catch
                // leaves everything as it was.
                string strActivity = BriaApp_ActivityTypeComboBox.SelectedItem.ToString();
                // The current PresenceView cell decides which of the seven per-row arrays receives
                // the value. It is kept in the shared field dgvcLorrenexDevicesCell, which every
                // handler in this file overwrites the same way.
                dgvcLorrenexDevicesCell = PresenceView.CurrentCell;
                StatusView.Rows[2].Cells[1].Value = strActivity;
                // Indexed by device first, then PresenceView row; for example, an edit on row 3
                // for device 1 lands at [1][3].
                arrLorrenexDevicesState[nBriaIndex][PresenceView.CurrentRow.Index] = strActivity;

                // PresenceView rows 0 to 6 map to the seven arrays in the order of the row labels
                // set in BriaApp_InitializePresenceView. Slot 2 holds the activity type, matching
                // the StatusView row number. A row outside 0 to 6 updates none of the arrays.
                if (dgvcLorrenexDevicesCell.RowIndex == 0) { arrLorrenexDevicesInDevicesForm[nBriaIndex][2] = strActivity; }
                else if (dgvcLorrenexDevicesCell.RowIndex == 1) { arrLorrenexDevicesInPresenceForm[nBriaIndex][2] = strActivity; }
                else if (dgvcLorrenexDevicesCell.RowIndex == 2) { arrLorrenexDevicesInSkypeForBusinessForm[nBriaIndex][2] = strActivity; }
                else if (dgvcLorrenexDevicesCell.RowIndex == 3) { arrLorrenexDevicesInLyncForm[nBriaIndex][2] = strActivity; }
                else if (dgvcLorrenexDevicesCell.RowIndex == 4) { arrLorrenexDevicesInSystemForm[nBriaIndex][2] = strActivity; }
                else if (dgvcLorrenexDevicesCell.RowIndex == 5) { arrLorrenexDevicesInPhoneForm[nBriaIndex][2] = strActivity; }
                else if (dgvcLorrenexDevicesCell.RowIndex == 6) { arrLorrenexDevicesInTeamsForm[nBriaIndex][2] = strActivity; }

                // With per-device management on, the phones form is refreshed after the stored
                // value changes; the other handlers do the same after their own writes.
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    BriaApp_UpdateDeviceInPhonesForm();
                }

                // CurrentRow is the row of the cell captured above, so nRowIndex equals
                // dgvcLorrenexDevicesCell.RowIndex.
                int nRowIndex = PresenceView.CurrentRow.Index;
                string nTempString = StatusView.Rows[2].Cells[1].Value.ToString();
                // Saved on the device for whichever row was edited, even when the hardware step
                // below is skipped.
                mainConfigureForm.aoLorrenexDevices[nBriaIndex].strSkypeForBusinessActivity = nTempString;

                // Only the PresenceView row whose strDefaultDeviceType entry equals
                // strBriaPhoneType drives the hardware. Edits to any other row change only the
                // stored settings above.
                if (strBriaPhoneType.Equals(strDefaultDeviceType[nRowIndex]))
                {
                    // byDeviceType picks the control path. Types 3 to 9, 12 to 17 and 21 to 24 go
                    // through the sync, control and brightness calls. Types 1 and 2 go through the
                    // mute flag and timer. Every other type gets no device call at all.
                    byte byDeviceType = mainConfigureForm.sensorInformation.aoDevInfo[nBriaIndex].byDeviceType;
                    if (byDeviceType == 3 ||
                        byDeviceType == 4 ||
                        byDeviceType == 5 ||
                        byDeviceType == 6 ||
                        byDeviceType == 7 ||
                        byDeviceType == 8 ||
                        byDeviceType == 9 ||
                        byDeviceType == 12 ||
                        byDeviceType == 13 ||
                        byDeviceType == 14 ||
                        byDeviceType == 15 ||
                        byDeviceType == 16 ||
                        byDeviceType == 17 ||
                        byDeviceType == 21 ||
                        byDeviceType == 22 ||
                        byDeviceType == 23 ||
                        byDeviceType == 24)
                    {
                        // The synchronize choice subscribes the device before Clamp_MakeSync, and
                        // skips ControlLorrenexDevice and the brightness setting entirely.
                        if (nTempString.Equals(Localization.GetLocalizedString(clsLorrenexState.DEVICE_SYNCHRONIZE_TEMSx_STATE)))
                        {
                            mainConfigureForm.aoLorrenexDevices[nBriaIndex].SubscribeToTalveVoTEAMS();
                            mainConfigureForm.aoLorrenexDevices[nBriaIndex].Clamp_MakeSync();
                        }
                        else if (!strBriaPhoneType.Equals(clsLorrenexStateGlobal.BUSY_LIGHT_OFF_STATE))
                        {
                            // Any other value reaches this branch only while strBriaPhoneType
                            // differs from BUSY_LIGHT_OFF_STATE. Clamp_MakeSync runs before
                            // ControlLorrenexDevice, then a brightness level follows if the value
                            // names one.
                            mainConfigureForm.aoLorrenexDevices[nBriaIndex].Clamp_MakeSync();
                            mainConfigureForm.aoLorrenexDevices[nBriaIndex].ControlLorrenexDevice();

                            // Brightness is passed as 1 for the maximum, 2 for the partial and 3
                            // for the minimum choice. Any other value leaves the brightness
                            // untouched.
                            if (nTempString.Equals(Localization.GetLocalizedString(clsLorrenexState.BUSY_LIGHT_MAX_BRIGHTNESS_STATE)))
                            {
                                mainConfigureForm.aoLorrenexDevices[nBriaIndex].SetBusyLightUserBrightness((byte)1);
                            }
                            else if (nTempString.Equals(Localization.GetLocalizedString(clsLorrenexState.BUSY_LIGHT_PARTIAL_BRIGHTNESS_STATE)))
                            {
                                mainConfigureForm.aoLorrenexDevices[nBriaIndex].SetBusyLightUserBrightness((byte)2);
                            }
                            else if (nTempString.Equals(Localization.GetLocalizedString(clsLorrenexState.BUSY_LIGHT_MIN_BRIGHTNESS_STATE)))
                            {
                                mainConfigureForm.aoLorrenexDevices[nBriaIndex].SetBusyLightUserBrightness((byte)3);
                            }
                        }
                    }
                    else if (byDeviceType == 1 ||
                             byDeviceType == 2)
                    {
                        // For types 1 and 2 the synchronize choice sets the mute-on-button flag,
                        // starts the device timer and syncs, in that order.
                        if (nTempString.Equals(Localization.GetLocalizedString(clsLorrenexState.DEVICE_SYNCHRONIZE_TEMSx_STATE)))
                        {
                            mainConfigureForm.aoLorrenexDevices[nBriaIndex].bShouldMuteWhenDeviceButtonIsPressed = true;
                            mainConfigureForm.aoLorrenexDevices[nBriaIndex].StartTimer();
                            mainConfigureForm.aoLorrenexDevices[nBriaIndex].Clamp_MakeSync();
                        }
                        else
                        {
                            // Any other value clears the mute flag and calls ControlLorrenexDevice
                            // with false and CALL_ON_STATE. When strBriaPhoneType equals
                            // BUSY_LIGHT_OFF_STATE, neither happens and the flag keeps its
                            // previous value.
                            if (!strBriaPhoneType.Equals(clsLorrenexStateGlobal.BUSY_LIGHT_OFF_STATE))
                            {
                                mainConfigureForm.aoLorrenexDevices[nBriaIndex].bShouldMuteWhenDeviceButtonIsPressed = false;
                                mainConfigureForm.aoLorrenexDevices[nBriaIndex].ControlLorrenexDevice(false, clsLorrenexStateGlobal.CALL_ON_STATE);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stores the StatusComboBox choice in StatusView row 3, in arrLorrenexDevicesDefaultDevice
        /// and in slot 3 of the current row's array. For the row matching strBriaPhoneType, it also
        /// saves the value as strDefaultDeviceInputActivity and switches the default input or
        /// output device when the value names one.
        /// </summary>
        private void BriaApp_StatusComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (nBriaIndex < 0)
                {
                    return;
                }

                string strActivity = BriaApp_StatusComboBox.SelectedItem.ToString();
                dgvcLorrenexDevicesCell = PresenceView.CurrentCell;
                StatusView.Rows[3].Cells[1].Value = strActivity;
                // Indexed like arrLorrenexDevicesState: device first, then PresenceView row.
                arrLorrenexDevicesDefaultDevice[nBriaIndex][PresenceView.CurrentRow.Index] = strActivity;

                // Same row-to-array mapping as the activity-type handler, writing slot 3.
                if (dgvcLorrenexDevicesCell.RowIndex == 0) { arrLorrenexDevicesInDevicesForm[nBriaIndex][3] = strActivity; }
                else if (dgvcLorrenexDevicesCell.RowIndex == 1) { arrLorrenexDevicesInPresenceForm[nBriaIndex][3] = strActivity; }
                else if (dgvcLorrenexDevicesCell.RowIndex == 2) { arrLorrenexDevicesInSkypeForBusinessForm[nBriaIndex][3] = strActivity; }
                else if (dgvcLorrenexDevicesCell.RowIndex == 3) { arrLorrenexDevicesInLyncForm[nBriaIndex][3] = strActivity; }
                else if (dgvcLorrenexDevicesCell.RowIndex == 4) { arrLorrenexDevicesInSystemForm[nBriaIndex][3] = strActivity; }
                else if (dgvcLorrenexDevicesCell.RowIndex == 5) { arrLorrenexDevicesInPhoneForm[nBriaIndex][3] = strActivity; }
                else if (dgvcLorrenexDevicesCell.RowIndex == 6) { arrLorrenexDevicesInTeamsForm[nBriaIndex][3] = strActivity; }

                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    BriaApp_UpdateDeviceInPhonesForm();
                }

                int nRowIndex = PresenceView.CurrentRow.Index;
                if (strBriaPhoneType.Equals(strDefaultDeviceType[nRowIndex]))
                {
                    // Only values equal to the localized tray input or output entries switch
                    // anything. Any other value is stored on the device but triggers neither call.
                    string nTempString = StatusView.Rows[3].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[nBriaIndex].strDefaultDeviceInputActivity = nTempString;

                    if (nTempString.Equals(Localization.GetLocalizedString(ClsLorrenexTray.eTrayInputDevice)))
                    {
                        mainConfigureForm.aoLorrenexDevices[nBriaIndex].SetDefaultDeviceInputActive();
                    }
                    else if (nTempString.Equals(Localization.GetLocalizedString(ClsLorrenexTray.eTrayOutputDevice)))
                    {
                        mainConfigureForm.aoLorrenexDevices[nBriaIndex].SetDefaultDeviceOutputActive();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles the activity choice in StatusView row 4. It keeps rows 5 and 6 consistent with
        /// it and reprograms the device. It then stores rows 4 to 6 into slots 4 to 6 of the
        /// current row's array.
        /// </summary>
        private void BriaApp_ActivityComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (nBriaIndex < 0)
                {
                    return;
                }

                // The device type decides which activity-name list
                // LorrenexMethod_GetDeviceActivityType matches against.
                byte byDeviceType = mainConfigureForm.sensorInformation.aoDevInfo[nBriaIndex].byDeviceType;
                string strActivity = BriaApp_ActivityComboBox.SelectedItem.ToString();
                dgvcLorrenexDevicesCell = PresenceView.CurrentCell;
                StatusView.Rows[4].Cells[1].Value = strActivity;

                // The default activity forces status to nothing and notify to new. A non-default
                // activity replaces nothing and new with the all values, so a non-default activity
                // is never stored beside them. Example: picking a non-default activity while rows
                // 5 and 6 show nothing and new turns both into all.
                if (strActivity.Equals(Localization.GetLocalizedString(clsLorrenexState.ACTIVITY_DEFAULT_STATE)))
                {
                    StatusView.Rows[5].Cells[1].Value = Localization.GetLocalizedString(clsLorrenexState.STATUS_NOTHING_STATE);
                    StatusView.Rows[6].Cells[1].Value = Localization.GetLocalizedString(clsLorrenexState.NOTIFY_NEW_STATE);
                }
                else
                {
                    if (StatusView.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(clsLorrenexState.STATUS_NOTHING_STATE)))
                    {
                        StatusView.Rows[5].Cells[1].Value = Localization.GetLocalizedString(clsLorrenexState.STATUS_ALL_STATE);
                    }
                    if (StatusView.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(clsLorrenexState.NOTIFY_NEW_STATE)))
                    {
                        StatusView.Rows[6].Cells[1].Value = Localization.GetLocalizedString(clsLorrenexState.NOTIFY_ALL_STATE);
                    }
                }

                // After the adjustment above, this test is true exactly when the activity is not
                // the default, because row 5 can no longer be nothing at that point.
                if (!strActivity.Equals(Localization.GetLocalizedString(clsLorrenexState.ACTIVITY_DEFAULT_STATE)) &&
                    !StatusView.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(clsLorrenexState.STATUS_NOTHING_STATE)))
                {
                    // The localized cell text is converted to its en-US form before lookup. An
                    // unrecognized string falls back to activity type 1 or notification type 2.
                    byte byActivityType = LorrenexMethod_GetDeviceActivityType(byDeviceType, Localization.GetEnUsStringFromLocalizedString(strActivity));
                    byte byNotificationType = LorrenexMethod_GetDeviceNotificationType(Localization.GetEnUsStringFromLocalizedString(StatusView.Rows[5].Cells[1].Value.ToString()));

                    // The device is programmed in this order: set the activity type, turn the
                    // smart LED off, reset the configuration, set the notification type, wait 300
                    // ms, then apply. The wait runs inside this selection-changed event, so the
                    // form doesn't respond during it.
                    mainConfigureForm.aoLorrenexDevices[nBriaIndex].LorrenexMethodSetActivityType(byActivityType);
                    mainConfigureForm.aoLorrenexDevices[nBriaIndex].LorrenexSmartDeviceLEDOff();
                    mainConfigureForm.aoLorrenexDevices[nBriaIndex].ResetAllConfigurationsForm();
                    mainConfigureForm.aoLorrenexDevices[nBriaIndex].LorrenexMethodSetNotificationType(byNotificationType);
                    Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[nBriaIndex].LorrenexMethodApplyConfiguration();

                    int nRowIndex = PresenceView.CurrentRow.Index;
                    // When notify is set to missed activities, the row matching strBriaPhoneType
                    // also resets the configuration again after applying and repopulates the
                    // missed activities.
                    if (strBriaPhoneType.Equals(strDefaultDeviceType[nRowIndex]) && StatusView.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(clsLorrenexState.NOTIFY_MISSED_ACTIVITIES_STATE)))
                    {
                        mainConfigureForm.aoLorrenexDevices[nBriaIndex].ResetAllConfigurationsForm();
                        mainConfigureForm.aoLorrenexDevices[nBriaIndex].PopulateMissedActivities();
                    }
                }
                else
                {
                    // On the default-activity path, no types are changed: the current
                    // configuration is applied again and the smart LED is turned back on.
                    mainConfigureForm.aoLorrenexDevices[nBriaIndex].LorrenexMethodApplyConfiguration();
                    mainConfigureForm.aoLorrenexDevices[nBriaIndex].LorrenexSmartDeviceLEDOn();
                }

                // Slots 4, 5 and 6 take the activity and the possibly adjusted status and notify
                // values, so each stored array matches what StatusView shows.
                if (dgvcLorrenexDevicesCell.RowIndex == 0)
                {
                    arrLorrenexDevicesInDevicesForm[nBriaIndex][4] = strActivity;
                    arrLorrenexDevicesInDevicesForm[nBriaIndex][5] = StatusView.Rows[5].Cells[1].Value.ToString();
                    arrLorrenexDevicesInDevicesForm[nBriaIndex][6] = StatusView.Rows[6].Cells[1].Value.ToString();
                }
                else if (dgvcLorrenexDevicesCell.RowIndex == 1)
                {
                    arrLorrenexDevicesInPresenceForm[nBriaIndex][4] = strActivity;
                    arrLorrenexDevicesInPresenceForm[nBriaIndex][5] = StatusView.Rows[5].Cells[1].Value.ToString();
                    arrLorrenexDevicesInPresenceForm[nBriaIndex][6] = StatusView.Rows[6].Cells[1].Value.ToString();
                }
                else if (dgvcLorrenexDevicesCell.RowIndex == 2)
                {
                    arrLorrenexDevicesInSkypeForBusinessForm[nBriaIndex][4] = strActivity;
                    arrLorrenexDevicesInSkypeForBusinessForm[nBriaIndex][5] = StatusView.Rows[5].Cells[1].Value.ToString();
                    arrLorrenexDevicesInSkypeForBusinessForm[nBriaIndex][6] = StatusView.Rows[6].Cells[1].Value.ToString();
                }
                else if (dgvcLorrenexDevicesCell.RowIndex == 3)
                {
                    arrLorrenexDevicesInLyncForm[nBriaIndex][4] = strActivity;
                    arrLorrenexDevicesInLyncForm[nBriaIndex][5] = StatusView.Rows[5].Cells[1].Value.ToString();
                    arrLorrenexDevicesInLyncForm[nBriaIndex][6] = StatusView.Rows[6].Cells[1].Value.ToString();
                }
                else if (dgvcLorrenexDevicesCell.RowIndex == 4)
                {
                    arrLorrenexDevicesInSystemForm[nBriaIndex][4] = strActivity;
                    arrLorrenexDevicesInSystemForm[nBriaIndex][5] = StatusView.Rows[5].Cells[1].Value.ToString();
                    arrLorrenexDevicesInSystemForm[nBriaIndex][6] = StatusView.Rows[6].Cells[1].Value.ToString();
                }
                else if (dgvcLorrenexDevicesCell.RowIndex == 5)
                {
                    arrLorrenexDevicesInPhoneForm[nBriaIndex][4] = strActivity;
                    arrLorrenexDevicesInPhoneForm[nBriaIndex][5] = StatusView.Rows[5].Cells[1].Value.ToString();
                    arrLorrenexDevicesInPhoneForm[nBriaIndex][6] = StatusView.Rows[6].Cells[1].Value.ToString();
                }
                else if (dgvcLorrenexDevicesCell.RowIndex == 6)
                {
                    arrLorrenexDevicesInTeamsForm[nBriaIndex][4] = strActivity;
                    arrLorrenexDevicesInTeamsForm[nBriaIndex][5] = StatusView.Rows[5].Cells[1].Value.ToString();
                    arrLorrenexDevicesInTeamsForm[nBriaIndex][6] = StatusView.Rows[6].Cells[1].Value.ToString();
                }

                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    BriaApp_UpdateDeviceInPhonesForm();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles the status choice in StatusView row 5. It programs the device from row 4's
        /// activity and this value when the activity isn't the default and the value isn't nothing.
        /// Otherwise it only reapplies the configuration and turns the LED on. Choosing nothing
        /// also resets row 4 to default and row 6 to new.
        /// </summary>
        private void BriaApp_NotifyComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (nBriaIndex < 0)
                {
                    return;
                }

                byte byDeviceType = mainConfigureForm.sensorInformation.aoDevInfo[nBriaIndex].byDeviceType;
                string strActivity = BriaApp_NotifyComboBox.SelectedItem.ToString();
                dgvcLorrenexDevicesCell = PresenceView.CurrentCell;
                StatusView.Rows[5].Cells[1].Value = strActivity;

                // Mirrors the activity handler with the roles swapped: the activity comes from row
                // 4 and the notification type from the new value. Example: a default activity with
                // any status takes the else branch and programs no new types.
                if (!StatusView.Rows[4].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(clsLorrenexState.ACTIVITY_DEFAULT_STATE)) &&
                    !strActivity.Equals(Localization.GetLocalizedString(clsLorrenexState.STATUS_NOTHING_STATE)))
                {

                    byte byActivityType = LorrenexMethod_GetDeviceActivityType(byDeviceType, Localization.GetEnUsStringFromLocalizedString(StatusView.Rows[4].Cells[1].Value.ToString()));
                    byte byNotificationType = LorrenexMethod_GetDeviceNotificationType(Localization.GetEnUsStringFromLocalizedString(strActivity));

                    // Same programming order and 300 ms wait as the activity handler, so both
                    // paths leave the device configured the same way.
                    mainConfigureForm.aoLorrenexDevices[nBriaIndex].LorrenexMethodSetActivityType(byActivityType);
                    mainConfigureForm.aoLorrenexDevices[nBriaIndex].LorrenexSmartDeviceLEDOff();
                    mainConfigureForm.aoLorrenexDevices[nBriaIndex].ResetAllConfigurationsForm();
                    mainConfigureForm.aoLorrenexDevices[nBriaIndex].LorrenexMethodSetNotificationType(byNotificationType);
                    Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[nBriaIndex].LorrenexMethodApplyConfiguration();

                    int nRowIndex = PresenceView.CurrentRow.Index;
                    if (strBriaPhoneType.Equals(strDefaultDeviceType[nRowIndex]) && StatusView.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(clsLorrenexState.NOTIFY_MISSED_ACTIVITIES_STATE)))
                    {
                        mainConfigureForm.aoLorrenexDevices[nBriaIndex].ResetAllConfigurationsForm();
                        mainConfigureForm.aoLorrenexDevices[nBriaIndex].PopulateMissedActivities();
                    }
                }
                else
                {
                    // Choosing nothing pulls activity and notify back to default and new, keeping
                    // the pairing the activity handler sets up. Picking another status while the
                    // activity is default leaves rows 4 and 6 as they are.
                    if (strActivity.Equals(Localization.GetLocalizedString(clsLorrenexState.STATUS_NOTHING_STATE)))
                    {
                        StatusView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(clsLorrenexState.ACTIVITY_DEFAULT_STATE);
                        StatusView.Rows[6].Cells[1].Value = Localization.GetLocalizedString(clsLorrenexState.NOTIFY_NEW_STATE);
                    }

                    mainConfigureForm.aoLorrenexDevices[nBriaIndex].LorrenexMethodApplyConfiguration();
                    mainConfigureForm.aoLorrenexDevices[nBriaIndex].LorrenexSmartDeviceLEDOn();
                }

                // The new value goes to slot 5, while slots 4 and 6 are refreshed from the grid
                // because the branch above may have changed them.
                if (dgvcLorrenexDevicesCell.RowIndex == 0)
                {
                    arrLorrenexDevicesInDevicesForm[nBriaIndex][5] = strActivity;
                    arrLorrenexDevicesInDevicesForm[nBriaIndex][4] = StatusView.Rows[4].Cells[1].Value.ToString();
                    arrLorrenexDevicesInDevicesForm[nBriaIndex][6] = StatusView.Rows[6].Cells[1].Value.ToString();
                }
                else if (dgvcLorrenexDevicesCell.RowIndex == 1)
                {
                    arrLorrenexDevicesInPresenceForm[nBriaIndex][5] = strActivity;
                    arrLorrenexDevicesInPresenceForm[nBriaIndex][4] = StatusView.Rows[4].Cells[1].Value.ToString();
                    arrLorrenexDevicesInPresenceForm[nBriaIndex][6] = StatusView.Rows[6].Cells[1].Value.ToString();
                }
                else if (dgvcLorrenexDevicesCell.RowIndex == 2)
                {
                    arrLorrenexDevicesInSkypeForBusinessForm[nBriaIndex][5] = strActivity;
                    arrLorrenexDevicesInSkypeForBusinessForm[nBriaIndex][4] = StatusView.Rows[4].Cells[1].Value.ToString();
                    arrLorrenexDevicesInSkypeForBusinessForm[nBriaIndex][6] = StatusView.Rows[6].Cells[1].Value.ToString();
                }
                else if (dgvcLorrenexDevicesCell.RowIndex == 3)
                {
                    arrLorrenexDevicesInLyncForm[nBriaIndex][5] = strActivity;
                    arrLorrenexDevicesInLyncForm[nBriaIndex][4] = StatusView.Rows[4].Cells[1].Value.ToString();
                    arrLorrenexDevicesInLyncForm[nBriaIndex][6] = StatusView.Rows[6].Cells[1].Value.ToString();
                }
                else if (dgvcLorrenexDevicesCell.RowIndex == 4)
                {
                    arrLorrenexDevicesInSystemForm[nBriaIndex][5] = strActivity;
                    arrLorrenexDevicesInSystemForm[nBriaIndex][4] = StatusView.Rows[4].Cells[1].Value.ToString();
                    arrLorrenexDevicesInSystemForm[nBriaIndex][6] = StatusView.Rows[6].Cells[1].Value.ToString();
                }
                else if (dgvcLorrenexDevicesCell.RowIndex == 5)
                {
                    arrLorrenexDevicesInPhoneForm[nBriaIndex][5] = strActivity;
                    arrLorrenexDevicesInPhoneForm[nBriaIndex][4] = StatusView.Rows[4].Cells[1].Value.ToString();
                    arrLorrenexDevicesInPhoneForm[nBriaIndex][6] = StatusView.Rows[6].Cells[1].Value.ToString();
                }
                else if (dgvcLorrenexDevicesCell.RowIndex == 6)
                {
                    arrLorrenexDevicesInTeamsForm[nBriaIndex][5] = strActivity;
                    arrLorrenexDevicesInTeamsForm[nBriaIndex][4] = StatusView.Rows[4].Cells[1].Value.ToString();
                    arrLorrenexDevicesInTeamsForm[nBriaIndex][6] = StatusView.Rows[6].Cells[1].Value.ToString();
                }

                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    BriaApp_UpdateDeviceInPhonesForm();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles the notify choice in StatusView row 6. Choosing new resets activity and status
        /// to default and nothing. All three values are then stored, and for the row matching
        /// strBriaPhoneType the device's notification state is cleared, repopulated or fully
        /// reapplied before the missed activities are displayed.
        /// </summary>
        private void BriaApp_NotifyMissedActivitiesComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (nBriaIndex < 0)
                {
                    return;
                }

                string strActivity = BriaApp_NotifyMissedActivitiesComboBox.SelectedItem.ToString();
                dgvcLorrenexDevicesCell = PresenceView.CurrentCell;
                // Row 6 is written before the new check below, so slot 6 always records the chosen
                // value.
                StatusView.Rows[6].Cells[1].Value = strActivity;

                // Done before the stores below so slots 4 and 5 receive the reset values rather
                // than the old ones.
                if (strActivity.Equals(Localization.GetLocalizedString(clsLorrenexState.NOTIFY_NEW_STATE)))
                {
                    StatusView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(clsLorrenexState.ACTIVITY_DEFAULT_STATE);
                    StatusView.Rows[5].Cells[1].Value = Localization.GetLocalizedString(clsLorrenexState.STATUS_NOTHING_STATE);
                }

                if (dgvcLorrenexDevicesCell.RowIndex == 0)
                {
                    arrLorrenexDevicesInDevicesForm[nBriaIndex][4] = StatusView.Rows[4].Cells[1].Value.ToString();
                    arrLorrenexDevicesInDevicesForm[nBriaIndex][5] = StatusView.Rows[5].Cells[1].Value.ToString();
                    arrLorrenexDevicesInDevicesForm[nBriaIndex][6] = strActivity;
                }
                else if (dgvcLorrenexDevicesCell.RowIndex == 1)
                {
                    arrLorrenexDevicesInPresenceForm[nBriaIndex][4] = StatusView.Rows[4].Cells[1].Value.ToString();
                    arrLorrenexDevicesInPresenceForm[nBriaIndex][5] = StatusView.Rows[5].Cells[1].Value.ToString();
                    arrLorrenexDevicesInPresenceForm[nBriaIndex][6] = strActivity;
                }
                else if (dgvcLorrenexDevicesCell.RowIndex == 2)
                {
                    arrLorrenexDevicesInSkypeForBusinessForm[nBriaIndex][4] = StatusView.Rows[4].Cells[1].Value.ToString();
                    arrLorrenexDevicesInSkypeForBusinessForm[nBriaIndex][5] = StatusView.Rows[5].Cells[1].Value.ToString();
                    arrLorrenexDevicesInSkypeForBusinessForm[nBriaIndex][6] = strActivity;
                }
                else if (dgvcLorrenexDevicesCell.RowIndex == 3)
                {
                    arrLorrenexDevicesInLyncForm[nBriaIndex][4] = StatusView.Rows[4].Cells[1].Value.ToString();
                    arrLorrenexDevicesInLyncForm[nBriaIndex][5] = StatusView.Rows[5].Cells[1].Value.ToString();
                    arrLorrenexDevicesInLyncForm[nBriaIndex][6] = strActivity;
                }
                else if (dgvcLorrenexDevicesCell.RowIndex == 4)
                {
                    arrLorrenexDevicesInSystemForm[nBriaIndex][4] = StatusView.Rows[4].Cells[1].Value.ToString();
                    arrLorrenexDevicesInSystemForm[nBriaIndex][5] = StatusView.Rows[5].Cells[1].Value.ToString();
                    arrLorrenexDevicesInSystemForm[nBriaIndex][6] = strActivity;
                }
                else if (dgvcLorrenexDevicesCell.RowIndex == 5)
                {
                    arrLorrenexDevicesInPhoneForm[nBriaIndex][4] = StatusView.Rows[4].Cells[1].Value.ToString();
                    arrLorrenexDevicesInPhoneForm[nBriaIndex][5] = StatusView.Rows[5].Cells[1].Value.ToString();
                    arrLorrenexDevicesInPhoneForm[nBriaIndex][6] = strActivity;
                }
                else if (dgvcLorrenexDevicesCell.RowIndex == 6)
                {
                    arrLorrenexDevicesInTeamsForm[nBriaIndex][4] = StatusView.Rows[4].Cells[1].Value.ToString();
                    arrLorrenexDevicesInTeamsForm[nBriaIndex][5] = StatusView.Rows[5].Cells[1].Value.ToString();
                    arrLorrenexDevicesInTeamsForm[nBriaIndex][6] = strActivity;
                }

                int nRowIndex = PresenceView.CurrentRow.Index;
                // Only the row matching strBriaPhoneType touches the device.
                // DisplayMissedActivities then runs for every value in this branch, including
                // values that match none of the three cases.
                if (strBriaPhoneType.Equals(strDefaultDeviceType[nRowIndex]))
                {
                    // The all choice only clears the pending notification. Missed activities
                    // rebuilds the list without clearing. New clears, applies and turns the LED
                    // back on, after writing rows 4 and 5 once more.
                    if (strActivity.Equals(Localization.GetLocalizedString(clsLorrenexState.NOTIFY_ALL_STATE)))
                    {
                        mainConfigureForm.aoLorrenexDevices[nBriaIndex].LorrenexMethodClearNotification();
                    }
                    else if (strActivity.Equals(Localization.GetLocalizedString(clsLorrenexState.NOTIFY_MISSED_ACTIVITIES_STATE)))
                    {
                        mainConfigureForm.aoLorrenexDevices[nBriaIndex].PopulateMissedActivities();
                    }
                    else if (strActivity.Equals(Localization.GetLocalizedString(clsLorrenexState.NOTIFY_NEW_STATE)))
                    {
                        StatusView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(clsLorrenexState.ACTIVITY_DEFAULT_STATE);
                        StatusView.Rows[5].Cells[1].Value = Localization.GetLocalizedString(clsLorrenexState.STATUS_NOTHING_STATE);
                        mainConfigureForm.aoLorrenexDevices[nBriaIndex].LorrenexMethodClearNotification();
                        mainConfigureForm.aoLorrenexDevices[nBriaIndex].LorrenexMethodApplyConfiguration();
                        mainConfigureForm.aoLorrenexDevices[nBriaIndex].LorrenexSmartDeviceLEDOn();
                    }
                    mainConfigureForm.aoLorrenexDevices[nBriaIndex].DisplayMissedActivities(strBriaPhoneType);
                }
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    BriaApp_UpdateDeviceInPhonesForm();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Maps an en-US activity name to a device activity code from 1 to 14. Device types 6 and
        /// 14 match against the ACTIVITY_*_EN_STATE names; every other type matches
        /// DEVICE_ACTIVITY_01 to 14, and the other list is not tested. Any unmatched string yields
        /// 1. Example: type 14 with ACTIVITY_BUSY_EN_STATE gives 6; type 3 with
        /// DEVICE_ACTIVITY_07_EN_STATE gives 7.
        /// </summary>
        internal byte LorrenexMethod_GetDeviceActivityType(byte byDeviceType, string strActivity)
        {
            // Starts at 1, so the default activity and every unknown name share code 1.
            byte byActivityType = 1;

            if (byDeviceType == 6 ||
                byDeviceType == 14)
            {
                if (strActivity.Equals(clsLorrenexState.ACTIVITY_DEFAULT_EN_STATE))
                {
                    byActivityType = 1;
                }
                else if (strActivity.Equals(clsLorrenexState.ACTIVITY_CALL_IN_EN_STATE))
                {
                    byActivityType = 2;
                }
                else if (strActivity.Equals(clsLorrenexState.ACTIVITY_ON_CALL_EN_STATE))
                {
                    byActivityType = 3;
                }
                else if (strActivity.Equals(clsLorrenexState.ACTIVITY_ONLINE_EN_STATE))
                {
                    byActivityType = 4;
                }
                else if (strActivity.Equals(clsLorrenexState.ACTIVITY_AWAY_EN_STATE))
                {
                    byActivityType = 5;
                }
                else if (strActivity.Equals(clsLorrenexState.ACTIVITY_BUSY_EN_STATE))
                {
                    byActivityType = 6;
                }
                else if (strActivity.Equals(clsLorrenexState.ACTIVITY_DND_EN_STATE))
                {
                    byActivityType = 7;
                }
                else if (strActivity.Equals(clsLorrenexState.ACTIVITY_CALL_OUT_EN_STATE))
                {
                    byActivityType = 8;
                }
                else if (strActivity.Equals(clsLorrenexState.ACTIVITY_BRB_EN_STATE))
                {
                    byActivityType = 9;
                }
                else if (strActivity.Equals(clsLorrenexState.ACTIVITY_LUNCH_EN_STATE))
                {
                    byActivityType = 10;
                }
                else if (strActivity.Equals(clsLorrenexState.ACTIVITY_MEETING_EN_STATE))
                {
                    byActivityType = 11;
                }
                else if (strActivity.Equals(clsLorrenexState.ACTIVITY_OOO_EN_STATE))
                {
                    byActivityType = 12;
                }
                else if (strActivity.Equals(clsLorrenexState.ACTIVITY_13_EN_STATE))
                {
                    byActivityType = 13;
                }
                else if (strActivity.Equals(clsLorrenexState.ACTIVITY_14_EN_STATE))
                {
                    byActivityType = 14;
                }
            }
            else if (strActivity.Equals(clsLorrenexState.DEVICE_ACTIVITY_01_EN_STATE))
            {
                byActivityType = 1;
            }
            else if (strActivity.Equals(clsLorrenexState.DEVICE_ACTIVITY_02_EN_STATE))
            {
                byActivityType = 2;
            }
            else if (strActivity.Equals(clsLorrenexState.DEVICE_ACTIVITY_03_EN_STATE))
            {
                byActivityType = 3;
            }
            else if (strActivity.Equals(clsLorrenexState.DEVICE_ACTIVITY_04_EN_STATE))
            {
                byActivityType = 4;
            }
            else if (strActivity.Equals(clsLorrenexState.DEVICE_ACTIVITY_05_EN_STATE))
            {
                byActivityType = 5;
            }
            else if (strActivity.Equals(clsLorrenexState.DEVICE_ACTIVITY_06_EN_STATE))
            {
                byActivityType = 6;
            }
            else if (strActivity.Equals(clsLorrenexState.DEVICE_ACTIVITY_07_EN_STATE))
            {
                byActivityType = 7;
            }
            else if (strActivity.Equals(clsLorrenexState.DEVICE_ACTIVITY_08_EN_STATE))
            {
                byActivityType = 8;
            }
            else if (strActivity.Equals(clsLorrenexState.DEVICE_ACTIVITY_09_EN_STATE))
            {
                byActivityType = 9;
            }
            else if (strActivity.Equals(clsLorrenexState.DEVICE_ACTIVITY_10_EN_STATE))
            {
                byActivityType = 10;
            }
            else if (strActivity.Equals(clsLorrenexState.DEVICE_ACTIVITY_11_EN_STATE))
            {
                byActivityType = 11;
            }
            else if (strActivity.Equals(clsLorrenexState.DEVICE_ACTIVITY_12_EN_STATE))
            {
                byActivityType = 12;
            }
            else if (strActivity.Equals(clsLorrenexState.DEVICE_ACTIVITY_13_EN_STATE))
            {
                byActivityType = 13;
            }
            else if (strActivity.Equals(clsLorrenexState.DEVICE_ACTIVITY_14_EN_STATE))
            {
                byActivityType = 14;
            }
            return byActivityType;
        }

        /// <summary>
        /// Maps an en-US status name to a notification code: nothing 1, change 2, all 5, missed
        /// call 7, missed activities 10. Any other string returns 2, the same as change. Example:
        /// the all status forced by the activity handler gives 5.
        /// </summary>
        internal byte LorrenexMethod_GetDeviceNotificationType(string strNotification)
        {
            byte byNotificationType = 2;

            if (strNotification.Equals(clsLorrenexState.STATUS_NOTHING_STATE))
            {
                byNotificationType = 1;
            }
            else if (strNotification.Equals(clsLorrenexState.STATUS_CHANGE_STATE))
            {
                byNotificationType = 2;
            }
            else if (strNotification.Equals(clsLorrenexState.STATUS_ALL_STATE))
            {
                byNotificationType = 5;
            }
            else if (strNotification.Equals(clsLorrenexState.STATUS_MISSED_CALL_STATE))
            {
                byNotificationType = 7;
            }
            else if (strNotification.Equals(clsLorrenexState.STATUS_MISSED_ACTIVITIES_STATE))
            {
                byNotificationType = 10;
            }

            return byNotificationType;
        }

        /// <summary>
        /// Builds both grids. PresenceView gets seven rows, each with a desk-setting prefix, a
        /// localized activity label and an icon. StatusView gets seven rows with a localized label
        /// in column 0, plus combo items in column 1 for rows 0, 2, 3, 5 and 6. It then reselects
        /// the first device, refreshes the status view and fits sizes to the controls. An exception
        /// ends it quietly with the grids built only as far as they got.
        /// </summary>
        internal void BriaApp_InitializePresenceView()
        {
            try
            {
                // Set first, so the flag is true even if a later step throws.
                BriaForm_InitializedLorrenexDeviceStatus = true;

                // The seven rows line up with the seven per-row arrays that the handlers pick by
                // PresenceView row index.
                PresenceView.RowCount = 7;
                // These fixed heights are provisional; all seven are recomputed from the control
                // height at the end of this method.
                PresenceView.Rows[0].Height = 50;  //Devices
                ((TextAndImageCell)PresenceView.Rows[0].Cells[0]).Value = clsLorrenexState.ACTIVITY_DESK_SETTING_STATE + Localization.GetLocalizedString(clsLorrenexState.ACTIVITY_CALL_IN_STATE);
                ((TextAndImageCell)PresenceView.Rows[0].Cells[0]).Image = global::TalveVo.Properties.Resources.IncomingCall;

                PresenceView.Rows[1].Height = 50;  //Presence
                ((TextAndImageCell)PresenceView.Rows[1].Cells[0]).Value = clsLorrenexState.ACTIVITY_DESK_SETTING_STATE + Localization.GetLocalizedString(clsLorrenexState.ACTIVITY_ON_CALL_STATE);
                ((TextAndImageCell)PresenceView.Rows[1].Cells[0]).Image = global::TalveVo.Properties.Resources.OnCall;

                PresenceView.Rows[2].Height = 50;  //Skype for business
                ((TextAndImageCell)PresenceView.Rows[2].Cells[0]).Value = clsLorrenexState.ACTIVITY_DESK_SETTING_STATE + Localization.GetLocalizedString(clsLorrenexState.ACTIVITY_ONLINE_STATE);
                ((TextAndImageCell)PresenceView.Rows[2].Cells[0]).Image = global::TalveVo.Properties.Resources.Available;

                PresenceView.Rows[3].Height = 50;  //Lync
                ((TextAndImageCell)PresenceView.Rows[3].Cells[0]).Value = clsLorrenexState.ACTIVITY_DESK_SETTING_STATE + Localization.GetLocalizedString(clsLorrenexState.ACTIVITY_AWAY_STATE);
                ((TextAndImageCell)PresenceView.Rows[3].Cells[0]).Image = global::TalveVo.Properties.Resources.Away;

                PresenceView.Rows[4].Height = 50;  //System
                ((TextAndImageCell)PresenceView.Rows[4].Cells[0]).Value = clsLorrenexState.ACTIVITY_DESK_SETTING_STATE + Localization.GetLocalizedString(clsLorrenexState.ACTIVITY_BUSY_STATE);
                ((TextAndImageCell)PresenceView.Rows[4].Cells[0]).Image = global::TalveVo.Properties.Resources.Busy;

                PresenceView.Rows[5].Height = 50;  //Phone
                ((TextAndImageCell)PresenceView.Rows[5].Cells[0]).Value = clsLorrenexState.ACTIVITY_DESK_SETTING_STATE + Localization.GetLocalizedString(clsLorrenexState.ACTIVITY_DND_STATE);
                ((TextAndImageCell)PresenceView.Rows[5].Cells[0]).Image = global::TalveVo.Properties.Resources.DoNoDisturb;
                PresenceView.Rows[5].Height = 50;  //Phone

                ((TextAndImageCell)PresenceView.Rows[6].Cells[0]).Value = clsLorrenexState.ACTIVITY_DESK_SETTING_STATE + Localization.GetLocalizedString(clsLorrenexState.ACTIVITY_CALL_OUT_STATE);
                ((TextAndImageCell)PresenceView.Rows[6].Cells[0]).Image = global::TalveVo.Properties.Resources.DoNoDisturb;

                //StatusView
                StatusView.RowCount = 7;
                // StatusView row numbers double as array slot numbers: 0 enabled state, 2 activity
                // type, 3 the StatusComboBox value, 4 activity, 5 status, 6 notify.
                StatusView.Rows[0].Height = 29; //status
                // The Items.Clear before each AddRange means a repeated call replaces the combo
                // list instead of appending a second copy.
                StatusView.Rows[0].Cells[0].Value = Localization.GetLocalizedString(clsLorrenexState.DEVICE_STATUS_STATE);
                ((DataGridViewComboBoxCell)StatusView.Rows[0].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)StatusView.Rows[0].Cells[1]).Items.AddRange(schStatusArray_);
                // Row 1 gets a label but no item list in this method.
                StatusView.Rows[1].Height = 29; //state
                StatusView.Rows[1].Cells[0].Value = Localization.GetLocalizedString(clsLorrenexState.DEVICE_STATE);
                StatusView.Rows[2].Height = 29; //activity type
                StatusView.Rows[2].Cells[0].Value = Localization.GetLocalizedString(clsLorrenexState.ACTIVITY_TYPE_STATE);
                ((DataGridViewComboBoxCell)StatusView.Rows[2].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)StatusView.Rows[2].Cells[1]).Items.AddRange(schActivityTypeArray_);
                StatusView.Rows[3].Height = 29; // notify type
                StatusView.Rows[3].Cells[0].Value = Localization.GetLocalizedString(clsLorrenexState.NOTIFY_TYPE_STATE);
                ((DataGridViewComboBoxCell)StatusView.Rows[3].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)StatusView.Rows[3].Cells[1]).Items.AddRange(schNotifyTypeArray_);
                // Row 4 also gets only its label here; its column-1 value is written by the
                // handlers.
                StatusView.Rows[4].Height = 29;  //activity
                StatusView.Rows[4].Cells[0].Value = Localization.GetLocalizedString(clsLorrenexState.ACTIVITY_STATE);
                StatusView.Rows[5].Height = 29;
                StatusView.Rows[5].Cells[0].Value = Localization.GetLocalizedString(clsLorrenexState.STATUS_STATE);
                ((DataGridViewComboBoxCell)StatusView.Rows[5].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)StatusView.Rows[5].Cells[1]).Items.AddRange(schStatusArray1_);

                StatusView.Rows[6].Height = 29;
                StatusView.Rows[6].Cells[0].Value = Localization.GetLocalizedString(clsLorrenexState.NOTIFY_STATE);
                ((DataGridViewComboBoxCell)StatusView.Rows[6].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)StatusView.Rows[6].Cells[1]).Items.AddRange(schNotificationArray_);

                // Setting -1 and then 0 makes the second assignment a change from the previous
                // value, even when the first device was already selected. With an empty list, no
                // selection is made.
                if (mainConfigureForm.dgvLorrenexDevices.Items.Count > 0)
                {
                    mainConfigureForm.dgvLorrenexDevices.SelectedIndex = -1;
                    mainConfigureForm.dgvLorrenexDevices.SelectedIndex = 0;
                }

                BriaApp_RefreshStatusView();

                // The column is sized automatically, given an explicit width one pixel narrower
                // than the grid, then switched to None so that width stays fixed.
                PresenceView.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                PresenceView.Columns[0].Width = PresenceView.Width - 1;
                PresenceView.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                // Integer division splits the height into seven equal rows, and the grid is
                // trimmed to fit them. Example: a 356-pixel grid gives rows of 50 and is shrunk to
                // 351, seven rows plus one pixel.
                int rowHeight = PresenceView.Height / 7;
                for (int idx = 0; idx < 7; idx++)
                {
                    PresenceView.Rows[idx].Height = rowHeight;
                }
                int pvHeight = rowHeight * 7 + 1;
                PresenceView.Height = pvHeight;

                StatusView.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                StatusView.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // The columns split the width 2:3 in fifths using integer division. Example: width
                // 300 gives 120 and 181, and the grid is resized to 302 to fit both plus one
                // pixel.
                StatusView.Columns[0].Width = StatusView.Width / 5 * 2;
                StatusView.Columns[1].Width = StatusView.Width / 5 * 3 + 1;
                StatusView.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                StatusView.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                StatusView.Width = StatusView.Columns[0].Width + StatusView.Columns[1].Width + 1;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sets slot 0 of all seven arrays to the localized enabled text for each connected device
        /// whose mode string contains the desk-setting marker. Devices without the marker keep
        /// their slot 0. StatusView row 0 is then set to enabled whatever device is selected, and
        /// the view is enabled only under per-device management.
        /// </summary>
        public void EnableDeviceFunctionsForActivities()
        {
            for (int idx = 0; idx < mainConfigureForm.nConnectedLorrenexDevices; idx++)
            {
                if (mainConfigureForm.aoLorrenexDevices[idx].strDeviceMode.Contains(clsLorrenexState.ACTIVITY_DESK_SETTING_EN_STATE))
                {
                    arrLorrenexDevicesInDevicesForm[idx][0] = Localization.GetLocalizedString(clsLorrenexState.ENABLED_STATE);
                    arrLorrenexDevicesInPresenceForm[idx][0] = Localization.GetLocalizedString(clsLorrenexState.ENABLED_STATE);
                    arrLorrenexDevicesInSkypeForBusinessForm[idx][0] = Localization.GetLocalizedString(clsLorrenexState.ENABLED_STATE);
                    arrLorrenexDevicesInLyncForm[idx][0] = Localization.GetLocalizedString(clsLorrenexState.ENABLED_STATE);
                    arrLorrenexDevicesInSystemForm[idx][0] = Localization.GetLocalizedString(clsLorrenexState.ENABLED_STATE);
                    arrLorrenexDevicesInPhoneForm[idx][0] = Localization.GetLocalizedString(clsLorrenexState.ENABLED_STATE);
                    arrLorrenexDevicesInTeamsForm[idx][0] = Localization.GetLocalizedString(clsLorrenexState.ENABLED_STATE);
                }
            }
            // A StatusView with no rows has no row 0 to write, so the display step is skipped
            // while the per-row arrays are still updated.
            if (StatusView.RowCount != 0)
            {
                StatusView.Rows[0].Cells[1].Value = Localization.GetLocalizedString(clsLorrenexState.ENABLED_STATE);

                BriaApp_EnableOrDisablePresenceView();
            }
        }

        /// <summary>
        /// Works like EnableDeviceFunctionsForActivities but loops over
        /// MainConfigureForm.nLorrenexDevices_ entries instead of the connected-device count. It
        /// also refreshes the phones form under per-device management.
        /// </summary>
        public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected()
        {
            for (int idx = 0; idx < MainConfigureForm.nLorrenexDevices_; idx++)
            {
                if (mainConfigureForm.aoLorrenexDevices[idx].strDeviceMode.Contains(clsLorrenexState.ACTIVITY_DESK_SETTING_EN_STATE))
                {
                    arrLorrenexDevicesInDevicesForm[idx][0] = Localization.GetLocalizedString(clsLorrenexState.ENABLED_STATE);
                    arrLorrenexDevicesInPresenceForm[idx][0] = Localization.GetLocalizedString(clsLorrenexState.ENABLED_STATE);
                    arrLorrenexDevicesInSkypeForBusinessForm[idx][0] = Localization.GetLocalizedString(clsLorrenexState.ENABLED_STATE);
                    arrLorrenexDevicesInLyncForm[idx][0] = Localization.GetLocalizedString(clsLorrenexState.ENABLED_STATE);
                    arrLorrenexDevicesInSystemForm[idx][0] = Localization.GetLocalizedString(clsLorrenexState.ENABLED_STATE);
                    arrLorrenexDevicesInPhoneForm[idx][0] = Localization.GetLocalizedString(clsLorrenexState.ENABLED_STATE);
                    arrLorrenexDevicesInTeamsForm[idx][0] = Localization.GetLocalizedString(clsLorrenexState.ENABLED_STATE);
                }
            }
            if (StatusView.RowCount != 0)
            {
                StatusView.Rows[0].Cells[1].Value = Localization.GetLocalizedString(clsLorrenexState.ENABLED_STATE);

                BriaApp_EnableOrDisablePresenceView();

                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    BriaApp_UpdateDeviceInPhonesForm();
                }
            }
        }

        /// <summary>
        /// Touches no arrays; it only re-enables StatusView under per-device management, and only
        /// once the grid has rows.
        /// </summary>
        public void EnableDeviceFunctionsForActivitiesForAppliedDevice()
        {
            if (StatusView.RowCount != 0)
            {
                BriaApp_EnableOrDisablePresenceView();
            }
        }

        /// <summary>
        /// The mirror of the enable method. Connected devices whose mode lacks the desk-setting
        /// marker get the disabled text in slot 0 of all seven arrays. Row 0 then shows disabled,
        /// and StatusView is disabled whatever the management flag.
        /// </summary>
        public void DisableDeviceFunctionsForActivities()
        {
            for (int idx = 0; idx < mainConfigureForm.nConnectedLorrenexDevices; idx++)
            {
                if (!mainConfigureForm.aoLorrenexDevices[idx].strDeviceMode.Contains(clsLorrenexState.ACTIVITY_DESK_SETTING_EN_STATE))
                {
                    arrLorrenexDevicesInDevicesForm[idx][0] = Localization.GetLocalizedString(clsLorrenexState.DISABLED_STATE);
                    arrLorrenexDevicesInPresenceForm[idx][0] = Localization.GetLocalizedString(clsLorrenexState.DISABLED_STATE);
                    arrLorrenexDevicesInSkypeForBusinessForm[idx][0] = Localization.GetLocalizedString(clsLorrenexState.DISABLED_STATE);
                    arrLorrenexDevicesInLyncForm[idx][0] = Localization.GetLocalizedString(clsLorrenexState.DISABLED_STATE);
                    arrLorrenexDevicesInSystemForm[idx][0] = Localization.GetLocalizedString(clsLorrenexState.DISABLED_STATE);
                    arrLorrenexDevicesInPhoneForm[idx][0] = Localization.GetLocalizedString(clsLorrenexState.DISABLED_STATE);
                    arrLorrenexDevicesInTeamsForm[idx][0] = Localization.GetLocalizedString(clsLorrenexState.DISABLED_STATE);
                }
            }
            if (StatusView.RowCount != 0)
            {
                StatusView.Rows[0].Cells[1].Value = Localization.GetLocalizedString(clsLorrenexState.DISABLED_STATE);

                BriaApp_DisablePresenceView();
            }
        }

        /// <summary>
        /// Only ever enables StatusView, and only while per-device management is on. When the flag
        /// is off, the current enabled state is left as it is.
        /// </summary>
        internal void BriaApp_EnableOrDisablePresenceView()
        {
            if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
            {
                StatusView.Enabled = true;
            }
        }

        /// <summary>
        /// Disables StatusView unconditionally, whatever the per-device management flag says.
        /// </summary>
        internal void BriaApp_DisablePresenceView()
        {
            StatusView.Enabled = false;
        }
    }
}
