using Clifton.Core.Pipes;
using TalveVo;
using EmsPlatformServicesApi;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System;
using System.Threading;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class SlackApp
    {
        /// <summary>
        /// Runs when the light-mode choice changes. It mirrors the choice into grid row 1, keeps
        /// rows 2 and 3 consistent with it, pushes it to the device only when the edited row is the
        /// one matching presenceStatus, and stores rows 1 to 3 into the per-status array picked by the current
        /// row. Any exception, such as a null SelectedItem or a null cell Value, is written to the
        /// console and ends the handler, so writes already made stay in place.
        /// </summary>
        private void OnLightSettingChanged(object e, EventArgs f)
        {
            
                try
                {
                    // selectedDeviceIndex indexes every per-device array below, so a negative value means there is
                    // no device to act on and nothing is touched.
                    if (selectedDeviceIndex < 0)
                    {
                        return;
                    }
                    // The item's ToString text is compared directly against
                    // Localization.GetLocalizedString results below, so the combo box items must
                    // carry those same localized strings for any of the branches to match.
                    string comboBoxText = 뽒뽆.SelectedItem.ToString();
                    // selectedStatusCell is a shared field that every handler overwrites. The
                    // store ladder below reads its RowIndex, while the 뽒뻪, 뽒뽑 and 뽒뼅 lookups use
                    // statusGrid.CurrentRow.Index, and both come from the grid's current cell at
                    // this moment.
                    selectedStatusCell = statusGrid.CurrentCell;
                    // Row 1 is set first because, for the matching presenceStatus row, the
                    // lightColor sent to the device further down is read back from this cell
                    // rather than taken from comboBoxText.
                    settingsGrid.Rows[1].Cells[1].Value = comboBoxText;

                // Only the seventeen device types listed share the row 3 handling in this switch.
                // For any other type row 3 is left untouched, and the store below writes whatever
                // row 3 already shows.
                switch (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType)
                {
                    case (byte)9:
                    case (byte)15:
                    case (byte)23:
                    case (byte)3:
                    case (byte)6:
                    case (byte)12:
                    case (byte)13:
                    case (byte)14:
                    case (byte)16:
                    case (byte)17:
                    case (byte)24:
                    case (byte)7:
                    case (byte)8:
                    case (byte)4:
                    case (byte)21:
                    case (byte)22:
                    case (byte)5:

                        // Before row 3 can be replaced, a current value other than the 뻽뻥 one is
                        // saved into 뽒뻪 for this device and status row, so it can be brought back
                        // when a different light mode is chosen later. A 뻽뻥 value is never saved
                        // by this step, so the entry keeps the last other value.
                        if (!settingsGrid.Rows[3].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                        {
                            // 뽒뻪 is indexed by device and then by status grid row, so row 5 has a
                            // single entry shared by all six custom status indexes, unlike the
                            // separate status arrays below.
                            뽒뻪[selectedDeviceIndex][statusGrid.CurrentRow.Index] = settingsGrid.Rows[3].Cells[1].Value.ToString();
                        }
                        // Worked case: row 3 shows X and the 뻽뽃 mode is picked, so X goes into 뽒뻪
                        // above and row 3 becomes the 뻽뻥 value. Picking another mode later skips
                        // the save, because row 3 holds 뻽뻥, finds X in 뽒뻪 and puts X back into row
                        // 3.
                        if (comboBoxText.Equals(Localization.GetLocalizedString(a.eg.뻽뽃())))
                        {
                            settingsGrid.Rows[3].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻥());
                        }
                        else
                        {
                            // 뽒뻪 can also hold the 뻽뻥 value, since OnIndicatorSettingChanged
                            // stores whatever is picked there, and in that case row 3 gets the 뻽뼡
                            // value instead. A null entry throws at ToString and ends the handler
                            // through the catch.
                            if (뽒뻪[selectedDeviceIndex][statusGrid.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                            {
                                settingsGrid.Rows[3].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼡());

                            }
                            else
                            {
                                settingsGrid.Rows[3].Cells[1].Value = 뽒뻪[selectedDeviceIndex][statusGrid.CurrentRow.Index];
                            }

                        }

                        break;
                }
                    // Row 2 follows the same pattern without a save step: the 뻽뽃 mode forces the
                    // 뻽뼏 value, and any other mode restores the entry OnAlertSettingChanged last
                    // wrote into 뽒뽑. This step runs for every device type, unlike the row 3 step
                    // above.
                    if (comboBoxText.Equals(Localization.GetLocalizedString(a.eg.뻽뽃())))
                    {
                        settingsGrid.Rows[2].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼏());
                    }
                    else
                    {
                        // 뽒뽑 is indexed by device and status row like 뽒뻪, so the six custom
                        // statuses on row 5 share one stored alert here.
                        settingsGrid.Rows[2].Cells[1].Value = 뽒뽑[selectedDeviceIndex][statusGrid.CurrentRow.Index];
                    }

                    // The row index picks the 뽒뼅 entry. An index past the end of 뽒뼅 throws, and
                    // the catch then ends the handler after rows 1 to 3 have already been changed
                    // and before anything is stored.
                    int num = statusGrid.CurrentRow.Index;
                    string a2 = 뽒뼅[num];
                    // The hardware is only changed when the edited grid row's entry in 뽒뼅 equals
                    // presenceStatus. Edits to other rows are stored without touching the light.
                    if (presenceStatus.Equals(a2))
                    {
                        // Row 1 holds comboBoxText at this point. lightColor is assigned before
                        // UpdateLight is called, so that call runs with the new value already on
                        // the device object.
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightColor = settingsGrid.Rows[1].Cells[1].Value.ToString();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                    }

                    // Rows 0 to 4 each map to their own array. Row 5 is shared, and
                    // mainConfigureForm.customStatusComboBox.SelectedIndex 0 to 5 picks one of six arrays. A row above 5, or row 5
                    // with any other index, stores nothing. Within each array, slot 1 holds the
                    // light mode, 2 the alert and 3 the indicator.
                    if (selectedStatusCell.RowIndex == 0)
                    {
                        // Slot 1 takes the combo text directly, while slots 3 and 2 are read back
                        // from the grid, so they carry whatever the row 2 and row 3 steps above
                        // left there. For example, picking the 뻽뽃 mode on a listed device type
                        // stores the 뻽뻥 value in slot 3 and the 뻽뼏 value in slot 2.
                        incomingCallSettings[selectedDeviceIndex][1] = comboBoxText;
                        incomingCallSettings[selectedDeviceIndex][3] = settingsGrid.Rows[3].Cells[1].Value.ToString();
                        incomingCallSettings[selectedDeviceIndex][2] = settingsGrid.Rows[2].Cells[1].Value.ToString();
                    }
                    else if (selectedStatusCell.RowIndex == 1)
                    {
                        incomingIMSettings[selectedDeviceIndex][1] = comboBoxText;
                        incomingIMSettings[selectedDeviceIndex][3] = settingsGrid.Rows[3].Cells[1].Value.ToString();
                        incomingIMSettings[selectedDeviceIndex][2] = settingsGrid.Rows[2].Cells[1].Value.ToString();
                    }
                    else if (selectedStatusCell.RowIndex == 2)
                    {
                        onCallSettings[selectedDeviceIndex][1] = comboBoxText;
                        onCallSettings[selectedDeviceIndex][3] = settingsGrid.Rows[3].Cells[1].Value.ToString();
                        onCallSettings[selectedDeviceIndex][2] = settingsGrid.Rows[2].Cells[1].Value.ToString();
                    }
                    else if (selectedStatusCell.RowIndex == 3)
                    {
                        activeSettings[selectedDeviceIndex][1] = comboBoxText;
                        activeSettings[selectedDeviceIndex][3] = settingsGrid.Rows[3].Cells[1].Value.ToString();
                        activeSettings[selectedDeviceIndex][2] = settingsGrid.Rows[2].Cells[1].Value.ToString();
                    }
                    else if (selectedStatusCell.RowIndex == 4)
                    {
                        awaySettings[selectedDeviceIndex][1] = comboBoxText;
                        awaySettings[selectedDeviceIndex][3] = settingsGrid.Rows[3].Cells[1].Value.ToString();
                        awaySettings[selectedDeviceIndex][2] = settingsGrid.Rows[2].Cells[1].Value.ToString();
                    }
                    else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 0)
                    {
                        customStatusSettings[selectedDeviceIndex][1] = comboBoxText;
                        customStatusSettings[selectedDeviceIndex][3] = settingsGrid.Rows[3].Cells[1].Value.ToString();
                        customStatusSettings[selectedDeviceIndex][2] = settingsGrid.Rows[2].Cells[1].Value.ToString();
                    }
                    else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 1)
                    {
                        customStatus1Settings[selectedDeviceIndex][1] = comboBoxText;
                        customStatus1Settings[selectedDeviceIndex][3] = settingsGrid.Rows[3].Cells[1].Value.ToString();
                        customStatus1Settings[selectedDeviceIndex][2] = settingsGrid.Rows[2].Cells[1].Value.ToString();
                    }
                    else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 2)
                    {
                        customStatus2Settings[selectedDeviceIndex][1] = comboBoxText;
                        customStatus2Settings[selectedDeviceIndex][3] = settingsGrid.Rows[3].Cells[1].Value.ToString();
                        customStatus2Settings[selectedDeviceIndex][2] = settingsGrid.Rows[2].Cells[1].Value.ToString();
                    }
                    else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 3)
                    {
                        customStatus3Settings[selectedDeviceIndex][1] = comboBoxText;
                        customStatus3Settings[selectedDeviceIndex][3] = settingsGrid.Rows[3].Cells[1].Value.ToString();
                        customStatus3Settings[selectedDeviceIndex][2] = settingsGrid.Rows[2].Cells[1].Value.ToString();
                    }
                    else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 4)
                    {
                        customStatus4Settings[selectedDeviceIndex][1] = comboBoxText;
                        customStatus4Settings[selectedDeviceIndex][3] = settingsGrid.Rows[3].Cells[1].Value.ToString();
                        customStatus4Settings[selectedDeviceIndex][2] = settingsGrid.Rows[2].Cells[1].Value.ToString();
                    }
                    else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 5)
                    {
                        customStatus5Settings[selectedDeviceIndex][1] = comboBoxText;
                        customStatus5Settings[selectedDeviceIndex][3] = settingsGrid.Rows[3].Cells[1].Value.ToString();
                        customStatus5Settings[selectedDeviceIndex][2] = settingsGrid.Rows[2].Cells[1].Value.ToString();
                    }

                    // Without this flag the new values stay in the arrays and the grid, and
                    // SaveSettings is not called.
                    if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                    {
                        SaveSettings();
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            
             
        }

        /// <summary>
        /// Mirrors the alert choice into row 2 and into 뽒뽑, which OnLightSettingChanged later
        /// restores from. It then stores the choice in slot 2 of the status array, saves, and
        /// drives flashing for the matching presenceStatus row. Any exception is discarded without
        /// output, and earlier writes stay in place.
        /// </summary>
        private void OnAlertSettingChanged(object e, EventArgs f)
        {
                try
                {
                    if (selectedDeviceIndex < 0)
                    {
                        return;
                    }
                    // A null SelectedItem on 뽒뻬 throws here, before any cell or array is written.
                    string comboBoxText = 뽒뻬.SelectedItem.ToString();
                    selectedStatusCell = statusGrid.CurrentCell;
                    settingsGrid.Rows[2].Cells[1].Value = comboBoxText;
                    // This is the only write to 뽒뽑 in this file, and it happens on every alert
                    // change. The light handler's restore of row 2 therefore sees the latest alert
                    // picked through this handler for this device and status row.
                    뽒뽑[selectedDeviceIndex][statusGrid.CurrentRow.Index] = comboBoxText;

                    // Only slot 2 is touched. Unlike the light handler, this handler leaves rows 1
                    // and 3 and the other slots of the status array as they are.
                    if (selectedStatusCell.RowIndex == 0)
                    {
                        incomingCallSettings[selectedDeviceIndex][2] = comboBoxText;
                    }
                    else if (selectedStatusCell.RowIndex == 1)
                    {
                        incomingIMSettings[selectedDeviceIndex][2] = comboBoxText;
                    }
                    else if (selectedStatusCell.RowIndex == 2)
                    {
                        onCallSettings[selectedDeviceIndex][2] = comboBoxText;
                    }
                    else if (selectedStatusCell.RowIndex == 3)
                    {
                        activeSettings[selectedDeviceIndex][2] = comboBoxText;
                    }
                    else if (selectedStatusCell.RowIndex == 4)
                    {
                        awaySettings[selectedDeviceIndex][2] = comboBoxText;
                    }
                    else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 0)
                    {
                        customStatusSettings[selectedDeviceIndex][2] = comboBoxText;
                    }
                    else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 1)
                    {
                        customStatus1Settings[selectedDeviceIndex][2] = comboBoxText;
                    }
                    else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 2)
                    {
                        customStatus2Settings[selectedDeviceIndex][2] = comboBoxText;
                    }
                    else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 3)
                    {
                        customStatus3Settings[selectedDeviceIndex][2] = comboBoxText;
                    }
                    else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 4)
                    {
                        customStatus4Settings[selectedDeviceIndex][2] = comboBoxText;
                    }
                    else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 5)
                    {
                        customStatus5Settings[selectedDeviceIndex][2] = comboBoxText;
                    }
                    // Here SaveSettings runs before the hardware update, whereas in the other handlers it
                    // runs after storing. Any exception from the device calls below is therefore
                    // raised after the stored state has already been refreshed.
                    if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                    {
                        SaveSettings();
                    }
                    int num = statusGrid.CurrentRow.Index;
                    string a2 = 뽒뼅[num];
                    // text equals comboBoxText, because row 2 was set from it above. It is read
                    // back from the grid for the comparisons below.
                    string text = settingsGrid.Rows[2].Cells[1].Value.ToString();
                    // This device field is set even when the edited row's 뽒뼅 entry does not match
                    // presenceStatus. Only the calls inside the check below depend on that match.
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].flashSetting = text;
                    if (presenceStatus.Equals(a2))
                    {
                        // The device type is read only on the matching row. Types outside the
                        // seventeen listed and outside 1 and 2 reach the default branch and get no
                        // call beyond the flashSetting assignment above.
                        byte byDeviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;
                        switch (byDeviceType)
                        {
                            case (byte)9:
                            case (byte)15:
                            case (byte)23:
                            case (byte)3:
                            case (byte)6:
                            case (byte)12:
                            case (byte)13:
                            case (byte)14:
                            case (byte)16:
                            case (byte)17:
                            case (byte)24:
                            case (byte)7:
                            case (byte)8:
                            case (byte)4:
                            case (byte)21:
                            case (byte)22:
                            case (byte)5:
                                // The 뻽뼏 value stops flashing and then calls UpdateLight. Every
                                // other alert value starts flashing unless the presenceStatus
                                // check below blocks it.
                                if (text.Equals(Localization.GetLocalizedString(a.eg.뻽뼏())))
                                {
                                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopLightFlash();
                                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                                }
                                else
                                {
                                    // When presenceStatus equals this unlocalized value, no numbered alert is
                                    // applied. The comparison uses the raw value, not the
                                    // localized one.
                                    if (presenceStatus.Equals(a.eg.뻽뼱()))
                                    {
                                        // This break leaves the whole switch, so neither
                                        // UpdateLight nor StartLightFlash runs for that
                                        // presenceStatus.
                                        break;
                                    }
                                    // UpdateLight runs before StartLightFlash, and the speed is
                                    // chosen only after flashing has started. The values 뻽뽙, 뻽뽍
                                    // and 뻽뼶 map to speeds 1, 2 and 3. Any other alert value
                                    // starts flashing with no SelectLightFlashSpeed call.
                                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StartLightFlash();
                                    if (text.Equals(Localization.GetLocalizedString(a.eg.뻽뽙())))
                                    {
                                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SelectLightFlashSpeed(1);
                                    }
                                    else if (text.Equals(Localization.GetLocalizedString(a.eg.뻽뽍())))
                                    {
                                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SelectLightFlashSpeed(2);
                                    }
                                    else if (text.Equals(Localization.GetLocalizedString(a.eg.뻽뼶())))
                                    {
                                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SelectLightFlashSpeed(3);
                                    }
                                }

                                break;

                            default:
                                if (byDeviceType == 1 || byDeviceType == 2)
                                {
                                    // For types 1 and 2 the 뻽뼏 value turns flashing off through
                                    // the lightOff field, WaitForBlinkThread and UpdateLight,
                                    // instead of through StopLightFlash.
                                    if (text.Equals(Localization.GetLocalizedString(a.eg.뻽뼏())))
                                    {
                                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightOff = true;
                                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].WaitForBlinkThread();
                                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                                    }
                                    else if (!presenceStatus.Equals(a.eg.뻽뼱()))
                                    {
                                        // Every alert value other than 뻽뼏 leads to the same Blink
                                        // call with the 뻽뼯 value, so for these types the chosen
                                        // alert only matters as 뻽뼏 or not. There is no speed
                                        // selection here. The same raw 뻽뼱 comparison as in the
                                        // branch above applies.
                                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightOff= false;
                                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].Blink(false, a.eg.뻽뼯());
                                    }
                                }
                                break;
                        }
                    }

                }
                catch (Exception)
                {
                }
        }

        /// <summary>
        /// Runs when the indicator choice changes. It stores the value in 뽒뻪 and in slot 3 of the
        /// per-status array, and it drives the device only for the row whose 뽒뼅 entry matches presenceStatus.
        /// </summary>
        private void OnIndicatorSettingChanged(object e, EventArgs f)
        {
                try
                {
                    if (selectedDeviceIndex < 0)
                    {
                        return;
                    }
                    // The choice goes into row 3 and 뽒뻪 before anything else.
                    // OnLightSettingChanged brings 뽒뻪 back into row 3, so this choice returns
                    // after a switch to the 뻽뽃 light mode and back, unless it equals the 뻽뻥 value.
                    string comboBoxText = 뽒뽎.SelectedItem.ToString();
                    selectedStatusCell = statusGrid.CurrentCell;
                    settingsGrid.Rows[3].Cells[1].Value = comboBoxText;
                    뽒뻪[selectedDeviceIndex][statusGrid.CurrentRow.Index] = comboBoxText;
                    // Only slot 3 of the status array is written. Rows 1 and 2 and the other slots
                    // are left as they are.
                    if (selectedStatusCell.RowIndex == 0)
                    {
                        incomingCallSettings[selectedDeviceIndex][3] = comboBoxText;
                    }
                    else if (selectedStatusCell.RowIndex == 1)
                    {
                        incomingIMSettings[selectedDeviceIndex][3] = comboBoxText;
                    }
                    else if (selectedStatusCell.RowIndex == 2)
                    {
                        onCallSettings[selectedDeviceIndex][3] = comboBoxText;
                    }
                    else if (selectedStatusCell.RowIndex == 3)
                    {
                        activeSettings[selectedDeviceIndex][3] = comboBoxText;
                    }
                    else if (selectedStatusCell.RowIndex == 4)
                    {
                        awaySettings[selectedDeviceIndex][3] = comboBoxText;
                    }
                    else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 0)
                    {
                        customStatusSettings[selectedDeviceIndex][3] = comboBoxText;
                    }
                    else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 1)
                    {
                        customStatus1Settings[selectedDeviceIndex][3] = comboBoxText;
                    }
                    else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 2)
                    {
                        customStatus2Settings[selectedDeviceIndex][3] = comboBoxText;
                    }
                    else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 3)
                    {
                        customStatus3Settings[selectedDeviceIndex][3] = comboBoxText;
                    }
                    else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 4)
                    {
                        customStatus4Settings[selectedDeviceIndex][3] = comboBoxText;
                    }
                    else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 5)
                    {
                        customStatus5Settings[selectedDeviceIndex][3] = comboBoxText;
                    }
                    // As in OnAlertSettingChanged, SaveSettings runs here before the device is
                    // touched.
                    if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                    {
                        SaveSettings();
                    }

                    int num = statusGrid.CurrentRow.Index;
                    string a2 = 뽒뼅[num];
                    // Unlike flashSetting in OnAlertSettingChanged, soundSetting is assigned only
                    // on the matching presenceStatus row.
                    if (presenceStatus.Equals(a2))
                    {
                        string text = settingsGrid.Rows[3].Cells[1].Value.ToString();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].soundSetting = text;
                        // text is comboBoxText read back from row 3. The 뻽뼡 value calls
                        // SetLightDim and the 뻽뽞 value calls ClearLightDim, and any other value
                        // only updates soundSetting. The 뻽뼡 value is also the fallback that
                        // OnLightSettingChanged writes into row 3.
                        if (text.Equals(Localization.GetLocalizedString(a.eg.뻽뼡())))
                        {
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetLightDim();
                        }
                        else if (text.Equals(Localization.GetLocalizedString(a.eg.뻽뽞())))
                        {
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearLightDim();
                        }
                    }
                }
                catch (Exception)
                {
                }
        }

        /// <summary>
        /// Handles the 뽒뻴 choice in row 4 and keeps rows 5 and 6 consistent with it. Whenever a
        /// playable pair results, it runs the short music sequence on the device, even for rows
        /// that do not match presenceStatus. It then stores rows 4 to 6 into slots 4 to 6 of the
        /// status array. Exceptions are discarded.
        /// </summary>
        private void OnBeaconModeChanged(object e, EventArgs f)
        {
                try
                {

                    if (selectedDeviceIndex < 0)
                    {
                        return;
                    }
                    // The device type is read up front because GetOptionCode below needs it to
                    // turn the option text into a code.
                    byte byDeviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;
                    string comboBoxText = 뽒뻴.SelectedItem.ToString();
                    selectedStatusCell = statusGrid.CurrentCell;
                    settingsGrid.Rows[4].Cells[1].Value = comboBoxText;


                    // The 뻽뽠 choice forces rows 5 and 6 to the 뻽뻯 and 뻽뻺 values. Any other choice
                    // only replaces those two exact values, with 뻽뼫 and 뻽뻳, and leaves other row 5
                    // or row 6 text as it is. For example, moving away from 뻽뽠 while rows 5 and 6
                    // still hold 뻽뻯 and 뻽뻺 sets them to 뻽뼫 and 뻽뻳.
                    if (comboBoxText.Equals(Localization.GetLocalizedString(a.eg.뻽뽠())))
                    {
                        settingsGrid.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
                        settingsGrid.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻺());
                    }
                    else
                    {
                        // Rows 5 and 6 are checked independently, so one can be replaced while the
                        // other keeps its text.
                        if (settingsGrid.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
                            settingsGrid.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼫());
                        if (settingsGrid.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
                            settingsGrid.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻳());
                    }

                    // The second test reads row 5 after the step above, so it sees any replaced
                    // value. OnBeaconBrightnessChanged guards its playback with the same pair of
                    // tests, with the combo text and grid cell in swapped roles.
                    if (!comboBoxText.Equals(Localization.GetLocalizedString(a.eg.뻽뽠())) && !settingsGrid.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
                    {

                        // Both lookups take the en-US form of the grid text, produced by
                        // Localization.GetEnUsStringFromLocalizedString. The option code also
                        // depends on the device type read above, and each result is narrowed with
                        // a byte cast.
                        byte deviceSupportmethod = (byte)GetOptionCode(byDeviceType, Localization.GetEnUsStringFromLocalizedString(comboBoxText));
                        byte bright = (byte)GetModeCode(Localization.GetEnUsStringFromLocalizedString(settingsGrid.Rows[5].Cells[1].Value.ToString()));
                        // The order is select, unmute, start, set volume, then a 500 ms
                        // Thread.Sleep that blocks the thread running this handler, then stop.
                        // This runs for any status row, not only the one matching presenceStatus.
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SelectMusicToPlay(deviceSupportmethod);
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearVolumeMute();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StartMusicPlay();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicVolume(bright);
                        Thread.Sleep(500);
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();

                        // The status row and its 뽒뼅 entry are looked up only on this branch, so on
                        // the else branch 뽒뼅 cannot fail the handler before the store.
                        int num = statusGrid.CurrentRow.Index;
                        string a2 = 뽒뼅[num];
                        // The extra step runs only for the row matching presenceStatus, and only when row 6
                        // holds this particular text.
                        if (presenceStatus.Equals(a2) && settingsGrid.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
                        {

                            // These calls come after StopMusicPlay above, so playback starts again
                            // and is set to repeat.
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StartMusicPlay();
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicRepeat();
                        }

                    }
                    else
                    {
                        // For the 뻽뽠 choice, or when row 5 still holds the 뻽뻯 value, playback is
                        // stopped and the device is muted. No 500 ms wait happens on this path.
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetVolumeMute();
                    }
                    // Slot 4 takes the combo text, and slots 5 and 6 are read from the grid after
                    // the normalization above, so any forced values are what gets stored.
                    if (selectedStatusCell.RowIndex == 0)
                    {
                        incomingCallSettings[selectedDeviceIndex][4] = comboBoxText;
                        incomingCallSettings[selectedDeviceIndex][5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
                        incomingCallSettings[selectedDeviceIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
                    }
                    else if (selectedStatusCell.RowIndex == 1)
                    {
                        incomingIMSettings[selectedDeviceIndex][4] = comboBoxText;
                        incomingIMSettings[selectedDeviceIndex][5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
                        incomingIMSettings[selectedDeviceIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
                    }
                    else if (selectedStatusCell.RowIndex == 2)
                    {
                        onCallSettings[selectedDeviceIndex][4] = comboBoxText;
                        onCallSettings[selectedDeviceIndex][5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
                        onCallSettings[selectedDeviceIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
                    }
                    else if (selectedStatusCell.RowIndex == 3)
                    {
                        activeSettings[selectedDeviceIndex][4] = comboBoxText;
                        activeSettings[selectedDeviceIndex][5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
                        activeSettings[selectedDeviceIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
                    }
                    else if (selectedStatusCell.RowIndex == 4)
                    {
                        awaySettings[selectedDeviceIndex][4] = comboBoxText;
                        awaySettings[selectedDeviceIndex][5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
                        awaySettings[selectedDeviceIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
                    }
                    else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 0)
                    {
                        customStatusSettings[selectedDeviceIndex][4] = comboBoxText;
                        customStatusSettings[selectedDeviceIndex][5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
                        customStatusSettings[selectedDeviceIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
                    }
                    else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 1)
                    {
                        customStatus1Settings[selectedDeviceIndex][4] = comboBoxText;
                        customStatus1Settings[selectedDeviceIndex][5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
                        customStatus1Settings[selectedDeviceIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
                    }
                    else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 2)
                    {
                        customStatus2Settings[selectedDeviceIndex][4] = comboBoxText;
                        customStatus2Settings[selectedDeviceIndex][5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
                        customStatus2Settings[selectedDeviceIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
                    }
                    else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 3)
                    {
                        customStatus3Settings[selectedDeviceIndex][4] = comboBoxText;
                        customStatus3Settings[selectedDeviceIndex][5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
                        customStatus3Settings[selectedDeviceIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
                    }
                    else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 4)
                    {
                        customStatus4Settings[selectedDeviceIndex][4] = comboBoxText;
                        customStatus4Settings[selectedDeviceIndex][5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
                        customStatus4Settings[selectedDeviceIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
                    }
                    else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 5)
                    {
                        customStatus5Settings[selectedDeviceIndex][4] = comboBoxText;
                        customStatus5Settings[selectedDeviceIndex][5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
                        customStatus5Settings[selectedDeviceIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
                    }

                    // SaveSettings comes last here, after the device calls, so an exception from
                    // those calls skips both the store and the save.
                    if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                    {
                        SaveSettings();
                    }

                }
                catch (Exception )
                {
                }
        }

        /// <summary>
        /// Handles the 뽒뼹 choice in row 5. It runs the same music sequence as OnBeaconModeChanged,
        /// with row 4 as the fixed option and the new choice as the mode, and stores rows 4 to 6
        /// into slots 4 to 6. Exceptions are discarded.
        /// </summary>
        private void OnBeaconBrightnessChanged(object e, EventArgs f)
        {
                try
                {

                    if (selectedDeviceIndex < 0)
                    {
                        return;
                    }
                    byte byDeviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;
                    string comboBoxText = 뽒뼹.SelectedItem.ToString();
                    selectedStatusCell = statusGrid.CurrentCell;
                    // Only row 5 is updated up front. Rows 4 and 6 change only in the 뻽뻯 case
                    // further down, and row 6 is never normalized against its own value here.
                    settingsGrid.Rows[5].Cells[1].Value = comboBoxText;

                    // Playback needs row 4 to differ from 뻽뽠 and the new choice to differ from 뻽뻯,
                    // the same pair OnBeaconModeChanged checks.
                    if (!settingsGrid.Rows[4].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽠())) && !comboBoxText.Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
                    {

                        // Here the option comes from row 4 and the mode from the new choice, which
                        // are the reverse sources of the mode handler. The same 500 ms blocking
                        // sequence follows.
                        byte deviceSupportmethod = (byte)GetOptionCode(byDeviceType, Localization.GetEnUsStringFromLocalizedString(settingsGrid.Rows[4].Cells[1].Value.ToString()));
                        byte bright = (byte)GetModeCode(Localization.GetEnUsStringFromLocalizedString(comboBoxText));
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SelectMusicToPlay(deviceSupportmethod);
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearVolumeMute();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StartMusicPlay();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicVolume(bright);
                        Thread.Sleep(500);
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();

                        int num = statusGrid.CurrentRow.Index;
                        string a2 = 뽒뼅[num];
                        if (presenceStatus.Equals(a2) && settingsGrid.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
                        {
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StartMusicPlay();
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicRepeat();
                        }
                    }
                    else
                    {
                        // Choosing 뻽뻯 pushes row 4 to 뻽뽠 and row 6 to 뻽뻺, the combination
                        // OnBeaconModeChanged sets for 뻽뽠. If row 4 already holds 뻽뽠 and another
                        // value is chosen, rows 4 and 6 stay as they are, and only the stop and
                        // mute calls below run.
                        if (comboBoxText.Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
                        {


                            settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
                            settingsGrid.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻺());
                        }

                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetVolumeMute();
                    }
                    // Slot 5 takes the choice, while slots 4 and 6 are read from the grid, so any
                    // row 4 and row 6 values forced above are stored with it.
                    if (selectedStatusCell.RowIndex == 0)
                    {
                        incomingCallSettings[selectedDeviceIndex][5] = comboBoxText;
                        incomingCallSettings[selectedDeviceIndex][4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
                        incomingCallSettings[selectedDeviceIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
                    }
                    else if (selectedStatusCell.RowIndex == 1)
                    {
                        incomingIMSettings[selectedDeviceIndex][5] = comboBoxText;
                        incomingIMSettings[selectedDeviceIndex][4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
                        incomingIMSettings[selectedDeviceIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
                    }
                    else if (selectedStatusCell.RowIndex == 2)
                    {
                        onCallSettings[selectedDeviceIndex][5] = comboBoxText;
                        onCallSettings[selectedDeviceIndex][4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
                        onCallSettings[selectedDeviceIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
                    }
                    else if (selectedStatusCell.RowIndex == 3)
                    {
                        activeSettings[selectedDeviceIndex][5] = comboBoxText;
                        activeSettings[selectedDeviceIndex][4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
                        activeSettings[selectedDeviceIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
                    }
                    else if (selectedStatusCell.RowIndex == 4)
                    {
                        awaySettings[selectedDeviceIndex][5] = comboBoxText;
                        awaySettings[selectedDeviceIndex][4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
                        awaySettings[selectedDeviceIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
                    }
                    else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 0)
                    {
                        customStatusSettings[selectedDeviceIndex][5] = comboBoxText;
                        customStatusSettings[selectedDeviceIndex][4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
                        customStatusSettings[selectedDeviceIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
                    }
                    else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 1)
                    {
                        customStatus1Settings[selectedDeviceIndex][5] = comboBoxText;
                        customStatus1Settings[selectedDeviceIndex][4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
                        customStatus1Settings[selectedDeviceIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
                    }
                    else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 2)
                    {
                        customStatus2Settings[selectedDeviceIndex][5] = comboBoxText;
                        customStatus2Settings[selectedDeviceIndex][4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
                        customStatus2Settings[selectedDeviceIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
                    }
                    else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 3)
                    {
                        customStatus3Settings[selectedDeviceIndex][5] = comboBoxText;
                        customStatus3Settings[selectedDeviceIndex][4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
                        customStatus3Settings[selectedDeviceIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
                    }
                    else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 4)
                    {
                        customStatus4Settings[selectedDeviceIndex][5] = comboBoxText;
                        customStatus4Settings[selectedDeviceIndex][4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
                        customStatus4Settings[selectedDeviceIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
                    }
                    else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 5)
                    {
                        customStatus5Settings[selectedDeviceIndex][5] = comboBoxText;
                        customStatus5Settings[selectedDeviceIndex][4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
                        customStatus5Settings[selectedDeviceIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
                    }

                    // As in the mode handler, SaveSettings runs only after the device calls and
                    // the store have completed without an exception.
                    if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                    {
                        SaveSettings();
                    }

                }
                catch (Exception)
                {
                }
        }
    }
}
