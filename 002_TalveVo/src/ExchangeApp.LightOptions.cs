/*
 * Stores, previews and applies per-state light settings for the selected device (lorrenexIndex)
 * across two grids. dtGridViewTab lists five presence states, and dataGridView1 holds the setting
 * rows for the state chosen there. Each combo handler writes its choice into a fixed row of
 * dataGridView1 and brings the dependent rows into line with it. It then copies the values into
 * the lorrenexArr1 to lorrenexArr5 array that matches the current presence row and, when a device
 * is detected, pushes everything through SetSelectedConAppAvailabilityToDevices. A change drives
 * the light at once only when the edited presence row matches strClientApp, the live state kept by
 * DetectConnectedApp, so AddLorrenexInDataGridView must build the grids before any handler runs.
 */
using System;
using System.Collections.Generic;
using TalveVo.Properties;
using System.ServiceModel;
using System.Web.UI;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using static System.Runtime.InteropServices.Marshal;
using static TalveVo.MainConfigureForm;
using PureCloudPlatform.Client.V2.Client;
using System.Windows.Forms.VisualStyles;
using System.Media;
using Microsoft.Lync.Model;
using Microsoft.Lync.Model.Conversation;
using Microsoft.Lync.Model.Conversation.AudioVideo;


namespace TalveVo
{
    public partial class ExchangeApp
    {
        #region Selected Value event
        /// <summary>
        /// SelectedValue changed event for Colors Combo box in Data Grid View 
        /// </summary>
        /// <param name="sender">Represents the Colors Combo we choose.</param>
        /// <param name="e">The System.EventArgs object that convert Data Grid View cell value to string</param>
        private void SelectedValueChanged(object e, EventArgs f)
        {
            // The color handler copies the chosen text into three places: row 3 of dataGridView1,
            // the _devNameProp entry for this device and presence row, and slot 3 of the matching
            // per-device array. Any exception in the body is caught and ignored, so writes made
            // before it stay in place.
            try
            {
                // A negative lorrenexIndex means no device is selected. Every array used below is
                // indexed by it, so nothing may run until one is chosen.
                if (lorrenexIndex < 0)
                {
                    return;
                }
                // With nothing selected in cboColors, ToString throws here and the catch ends the
                // handler before any grid cell or array entry is changed.
                string strColorsSelectedValueinCombo = cboColors.SelectedItem.ToString();
                // The current cell is kept in the shared field _dataGridViewCell, and its RowIndex
                // (0 to 4) chooses the target array. For example, row 2 writes
                // lorrenexArr3[lorrenexIndex][3].
                _dataGridViewCell = dtGridViewTab.CurrentCell;

                dataGridView1.Rows[3].Cells[1].Value = strColorsSelectedValueinCombo;
                // _devNameProp is indexed first by device and then by presence row, so each device
                // keeps a separate color for each of the five states.
                this._devNameProp[lorrenexIndex][dtGridViewTab.CurrentRow.Index] = strColorsSelectedValueinCombo;
                // Slot 3 of each per-device array holds the color. Slots 4, 5 and 6 are filled by
                // the brightness, effect and loop handlers, and slot 0 by the enable and disable
                // methods below.
                if (_dataGridViewCell.RowIndex == 0)
                {
                    lorrenexArr1[lorrenexIndex][3] = strColorsSelectedValueinCombo;
                }
                else if (_dataGridViewCell.RowIndex == 1)
                {
                    lorrenexArr2[lorrenexIndex][3] = strColorsSelectedValueinCombo;
                }
                else if (_dataGridViewCell.RowIndex == 2)
                {
                    lorrenexArr3[lorrenexIndex][3] = strColorsSelectedValueinCombo;
                }
                else if (_dataGridViewCell.RowIndex == 3)
                {
                    lorrenexArr4[lorrenexIndex][3] = strColorsSelectedValueinCombo;
                }
                else if (_dataGridViewCell.RowIndex == 4)
                {
                    lorrenexArr5[lorrenexIndex][3] = strColorsSelectedValueinCombo;
                }

                // Stored values reach the hardware only while a device is detected. Otherwise they
                // stay in the arrays until a later push.
                if (mainConfigureForm.bDeviceDetected)
                {
                    SetSelectedConAppAvailabilityToDevices();
                }

                int nSelRowIndex = dtGridViewTab.CurrentRow.Index;
                // effectsToColorDevice maps a presence row to a presence value. If the user edits,
                // say, the busy row while the client is available, the color is only stored and is
                // not shown on the light.
                if (strClientApp.Equals(this.effectsToColorDevice[nSelRowIndex]))
                {
                    // The color is read back from the grid cell written above, so it equals the
                    // combo text. Colors other than the two compared below are recorded in
                    // strColorSelected but trigger no set call here.
                    string strClrName = dataGridView1.Rows[3].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].strColorSelected = strClrName;

                    //MDI:
                    if (strClrName.Equals(Localization.GetLocalizedString(Localized_Constants.DEVICE_COLOR_MDI)))
                    {
                        // The match is made against localized strings, so it depends on the combo
                        // items being filled from the same Localization lookups.
                        mainConfigureForm.aoLorrenexDevices[lorrenexIndex].SetMDIColor();
                    }
                    else if (strClrName.Equals(Localization.GetLocalizedString(Localized_Constants.DEVICE_COLOR_BUSYLIGHT)))
                    {
                        mainConfigureForm.aoLorrenexDevices[lorrenexIndex].SetBusylightColor();
                    }

                }

            }
            catch (Exception ex)
            {
            }

        }
        #endregion
        #region Selected Value event
        /// <summary>
        /// SelectedValue changed event for Brightness level Combo box in Data Grid View 
        /// </summary>
        /// <param name="sender">Represents the brightness level Combo we choose.</param>
        /// <param name="e">The System.EventArgs object that convert Data Grid View cell value to string</param>    
        private void brightnessLevelSelectedValueChanged(object e, EventArgs f)
        {
            // The brightness handler writes the level into row 4 and keeps rows 5 (effect) and 6
            // (loop) consistent with it. It previews the result on the device, then stores rows 4
            // to 6 into slots 4 to 6 of the array for the current presence row.
            try
            {
                if (lorrenexIndex < 0)
                {
                    return;
                }

                // The device type is read from the detection info at the same index as the device
                // object, so deviceCount.aoDevInfo and aoLorrenexDevices must stay aligned. The
                // level text is turned into a byte per device type.
                byte byDevType = (mainConfigureForm.deviceCount.aoDevInfo[lorrenexIndex].byDeviceType);
                string strBrightNesslevelSelectedValue = cboBrightnessLevel.SelectedItem.ToString();
                _dataGridViewCell = dtGridViewTab.CurrentCell;

                dataGridView1.Rows[4].Cells[1].Value = strBrightNesslevelSelectedValue;
                // Clearing the brightness clears the whole effect, so the effect becomes not
                // selected and the loop becomes off. Choosing a level only fills in defaults where
                // the effect or loop are unset, and keeps choices already made.
                if (strBrightNesslevelSelectedValue.Equals(Localization.GetLocalizedString(Localized_Constants.BRIGHTNESS_LEVEL_NOT_SELECTED)))
                {
                    dataGridView1.Rows[5].Cells[1].Value = Localization.GetLocalizedString(
                    Localized_Constants.EFFECT_NOT_SELECTED);
                    dataGridView1.Rows[6].Cells[1].Value = Localization.GetLocalizedString(
                    Localized_Constants.START_LOOP_OFF);
                }
                else
                {
                    if (dataGridView1.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(
                    Localized_Constants.EFFECT_NOT_SELECTED)))
                    {
                        dataGridView1.Rows[5].Cells[1].Value = Localization.GetLocalizedString(
                            Localized_Constants.EFFECT_DEFAULT_VALUE);
                    }
                    if (dataGridView1.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(
                        Localized_Constants.START_LOOP_OFF)))
                    {
                        dataGridView1.Rows[6].Cells[1].Value = Localization.GetLocalizedString(
                            Localized_Constants.START_LOOP_DEFAULT_VAL);
                    }
                }

                // The effect test rereads row 5 after the defaults above. An effect that was not
                // selected and has just been replaced by the default therefore no longer blocks
                // the preview.
                if (!strBrightNesslevelSelectedValue.Equals(Localization.GetLocalizedString(
                    Localized_Constants.BRIGHTNESS_LEVEL_NOT_SELECTED)) && !dataGridView1.Rows[5].Cells[1].
                    Value.ToString().Equals(Localization.GetLocalizedString(
                        Localized_Constants.EFFECT_NOT_SELECTED)))
                {
                    // byEffectValue holds the brightness level and byBVal holds the effect. Both
                    // lookups receive the en-US form of the displayed text, so the localized UI
                    // strings are not matched directly.
                    byte byEffectValue = this.
                            GetIntBrightnessLevelFromStringBrightnessLevel(byDevType,
                            Localization.GetEnUsStringFromLocalizedString(strBrightNesslevelSelectedValue));

                    byte byBVal = GetIntEffectFromStringEffect(Localization.GetEnUsStringFromLocalizedString(dataGridView1.Rows[5].Cells[1].Value.ToString()));
                    // The preview sequence is SetColor with the level, Blink, SetLoopValue,
                    // SetEffect, a 300 ms pause, then SetColorOn. The effect handler repeats the
                    // same sequence, so keep the two in step when editing either.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].SetColor(byEffectValue);
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].Blink();
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].SetLoopValue();
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].SetEffect(byBVal);

                    // The pause runs on the thread that raised the combo event, so the form does
                    // not respond for these 300 ms.
                    Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].SetColorOn();

                    // Only when this row is the live presence and the loop is set on does the
                    // device receive the loop value again and start Presence120.
                    int nRowIndex1 = dtGridViewTab.CurrentRow.Index;
                    if (strClientApp.Equals(this.effectsToColorDevice[nRowIndex1])
                        && dataGridView1.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(
                        Localized_Constants.START_LOOP_ON)))
                    {
                        mainConfigureForm.aoLorrenexDevices[lorrenexIndex].SetLoopValue();
                        mainConfigureForm.aoLorrenexDevices[lorrenexIndex].Presence120();
                    }

                }
                else
                {
                    // Without a complete brightness and effect pair, the light is switched on and
                    // then straight off.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].SetColorOn();
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].SetColorOff();
                }

                // Rows 5 and 6 are copied from the grid rather than from locals because the
                // branches above may have rewritten them, and this keeps the array equal to what
                // the grid shows.
                if (_dataGridViewCell.RowIndex == 0)
                {
                    lorrenexArr1[lorrenexIndex][4] = strBrightNesslevelSelectedValue;
                    lorrenexArr1[lorrenexIndex][5] = dataGridView1.Rows[5].Cells[1].Value.ToString();
                    lorrenexArr1[lorrenexIndex][6] = dataGridView1.Rows[6].Cells[1].Value.ToString();
                }
                else if (_dataGridViewCell.RowIndex == 1)
                {
                    lorrenexArr2[lorrenexIndex][4] = strBrightNesslevelSelectedValue;
                    lorrenexArr2[lorrenexIndex][5] = dataGridView1.Rows[5].Cells[1].Value.ToString();
                    lorrenexArr2[lorrenexIndex][6] = dataGridView1.Rows[6].Cells[1].Value.ToString();
                }
                else if (_dataGridViewCell.RowIndex == 2)
                {
                    lorrenexArr3[lorrenexIndex][4] = strBrightNesslevelSelectedValue;
                    lorrenexArr3[lorrenexIndex][5] = dataGridView1.Rows[5].Cells[1].Value.ToString();
                    lorrenexArr3[lorrenexIndex][6] = dataGridView1.Rows[6].Cells[1].Value.ToString();
                }
                else if (_dataGridViewCell.RowIndex == 3)
                {
                    lorrenexArr4[lorrenexIndex][4] = strBrightNesslevelSelectedValue;
                    lorrenexArr4[lorrenexIndex][5] = dataGridView1.Rows[5].Cells[1].Value.ToString();
                    lorrenexArr4[lorrenexIndex][6] = dataGridView1.Rows[6].Cells[1].Value.ToString();
                }
                else if (_dataGridViewCell.RowIndex == 4)
                {
                    lorrenexArr5[lorrenexIndex][4] = strBrightNesslevelSelectedValue;
                    lorrenexArr5[lorrenexIndex][5] = dataGridView1.Rows[5].Cells[1].Value.ToString();
                    lorrenexArr5[lorrenexIndex][6] = dataGridView1.Rows[6].Cells[1].Value.ToString();
                }


                // The push runs after the arrays are updated, so the devices receive the values
                // just stored.
                if (mainConfigureForm.bDeviceDetected)
                {
                    SetSelectedConAppAvailabilityToDevices();
                }

            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        #region Value Change Event
        /// <summary>
        /// Effects Selected Value changed Event for brightness level Combo box in Data Grid View 
        /// </summary>
        /// <param name="sender">Represents the effects Combo we choose.</param>
        /// <param name="e">The System.EventArgs object that convert Data Grid View cell value to string</param>            
        private void cboEffect_SelectedValueChanged(object e, EventArgs f)
        {
            // The effect handler is the brightness handler with the roles swapped. It writes row
            // 5, previews only when row 4 holds a level and an effect is chosen, and stores slots
            // 5, 4 and 6.
            try
            {
                if (lorrenexIndex < 0)
                {
                    return;
                }

        		byte byDevType = (mainConfigureForm.deviceCount.aoDevInfo[lorrenexIndex].byDeviceType);
                string strEffectSelectedValue = cboEffect.SelectedItem.ToString();
                _dataGridViewCell = dtGridViewTab.CurrentCell;


                dataGridView1.Rows[5].Cells[1].Value = strEffectSelectedValue;

                // No defaults are filled in here. Choosing an effect while brightness is not
                // selected stores the effect, leaves row 4 unset, and sends only the on and off
                // pair below.
                if (!dataGridView1.Rows[4].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(
                    Localized_Constants.BRIGHTNESS_LEVEL_NOT_SELECTED))
                    && !strEffectSelectedValue.Equals(Localization.GetLocalizedString(
                        Localized_Constants.EFFECT_NOT_SELECTED)))
                {
                    // The conversions match the brightness handler, except that the level is read
                    // from row 4 of the grid instead of from a combo.
                    byte byEffectValue = this.
                        GetIntBrightnessLevelFromStringBrightnessLevel(byDevType,
                        Localization.GetEnUsStringFromLocalizedString(dataGridView1.Rows[4].Cells[1].Value.ToString()));

                    byte byBVal = GetIntEffectFromStringEffect(Localization.GetEnUsStringFromLocalizedString(strEffectSelectedValue));
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].SetColor(byEffectValue);
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].Blink();
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].SetLoopValue();
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].SetEffect(byBVal);

                    Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].SetColorOn();

                    // As in the brightness handler, the loop and Presence120 are resent only for
                    // the live presence row with the loop on.
                    int nRowIndex2 = dtGridViewTab.CurrentRow.Index;
                    if (strClientApp.Equals(this.effectsToColorDevice[nRowIndex2])
                        && dataGridView1.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(
                        Localized_Constants.START_LOOP_ON)))
                    {
                        mainConfigureForm.aoLorrenexDevices[lorrenexIndex].SetLoopValue();
                        mainConfigureForm.aoLorrenexDevices[lorrenexIndex].Presence120();
                    }
                }
                else
                {
                    // Clearing the effect resets brightness to not selected and the loop to off,
                    // which mirrors the reset the brightness handler makes when its level is
                    // cleared.
                    if (strEffectSelectedValue.Equals(Localization.GetLocalizedString(
                        Localized_Constants.EFFECT_NOT_SELECTED)))
                    {
                        dataGridView1.Rows[4].Cells[1].Value = Localization.GetLocalizedString(
                        Localized_Constants.BRIGHTNESS_LEVEL_NOT_SELECTED);
                        dataGridView1.Rows[6].Cells[1].Value = Localization.GetLocalizedString(
                        Localized_Constants.START_LOOP_OFF);
                    }

                    // This pair runs in every non-preview case, including a chosen effect with no
                    // brightness.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].SetColorOn();
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].SetColorOff();
                }

                // Slot 4 is refreshed from the grid because the branch above may have reset it,
                // even though this handler changed only the effect.
                if (_dataGridViewCell.RowIndex == 0)
                {
                    lorrenexArr1[lorrenexIndex][5] = strEffectSelectedValue;
                    lorrenexArr1[lorrenexIndex][4] = dataGridView1.Rows[4].Cells[1].Value.ToString();
                    lorrenexArr1[lorrenexIndex][6] = dataGridView1.Rows[6].Cells[1].Value.ToString();
                }
                else if (_dataGridViewCell.RowIndex == 1)
                {
                    lorrenexArr2[lorrenexIndex][5] = strEffectSelectedValue;
                    lorrenexArr2[lorrenexIndex][4] = dataGridView1.Rows[4].Cells[1].Value.ToString();
                    lorrenexArr2[lorrenexIndex][6] = dataGridView1.Rows[6].Cells[1].Value.ToString();
                }
                else if (_dataGridViewCell.RowIndex == 2)
                {
                    lorrenexArr3[lorrenexIndex][5] = strEffectSelectedValue;
                    lorrenexArr3[lorrenexIndex][4] = dataGridView1.Rows[4].Cells[1].Value.ToString();
                    lorrenexArr3[lorrenexIndex][6] = dataGridView1.Rows[6].Cells[1].Value.ToString();
                }
                else if (_dataGridViewCell.RowIndex == 3)
                {
                    lorrenexArr4[lorrenexIndex][5] = strEffectSelectedValue;
                    lorrenexArr4[lorrenexIndex][4] = dataGridView1.Rows[4].Cells[1].Value.ToString();
                    lorrenexArr4[lorrenexIndex][6] = dataGridView1.Rows[6].Cells[1].Value.ToString();
                }
                else if (_dataGridViewCell.RowIndex == 4)
                {
                    lorrenexArr5[lorrenexIndex][5] = strEffectSelectedValue;
                    lorrenexArr5[lorrenexIndex][4] = dataGridView1.Rows[4].Cells[1].Value.ToString();
                    lorrenexArr5[lorrenexIndex][6] = dataGridView1.Rows[6].Cells[1].Value.ToString();
                }

                if (mainConfigureForm.bDeviceDetected)
                {
                    SetSelectedConAppAvailabilityToDevices();
                }

            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        #region Value changed event
        /// <summary>
        /// Start Loop Selected Value changed Event for brightness level Combo box in Data Grid View 
        /// </summary>
        /// <param name="e">The System.EventArgs object that convert Data Grid View cell value to string</param>
        private void cboStartLoop_SelectedValueChanged(object e, EventArgs f)
        {
            // The loop handler reads its value from cboAvailability and writes it into row 6.
            // Turning the loop off clears brightness and effect. It sends no color preview; for
            // the live presence row it only switches the device mode and tags it with the current
            // presence name.
            try
            {
                if (lorrenexIndex < 0)
                {
                    return;
                }
                // The text is compared below against three localized values: the default, on and
                // off. Any other item is stored but sends no mode call.
                string strLoopSelectedValue = cboAvailability.SelectedItem.ToString();

                _dataGridViewCell = dtGridViewTab.CurrentCell;
                dataGridView1.Rows[6].Cells[1].Value = strLoopSelectedValue;
                if (strLoopSelectedValue.Equals(Localization.GetLocalizedString(Localized_Constants.START_LOOP_OFF)))
                {
                    dataGridView1.Rows[4].Cells[1].Value =
                    Localization.GetLocalizedString(Localized_Constants.BRIGHTNESS_LEVEL_NOT_SELECTED);

                    dataGridView1.Rows[5].Cells[1].Value = Localization.GetLocalizedString(
                    Localized_Constants.EFFECT_NOT_SELECTED);
                }

                // The arrays are written before the live-presence block, so they already hold the
                // cleared brightness and effect when the loop is off.
                if (_dataGridViewCell.RowIndex == 0)
                {
                    lorrenexArr1[lorrenexIndex][4] = dataGridView1.Rows[4].Cells[1].Value.ToString();
                    lorrenexArr1[lorrenexIndex][5] = dataGridView1.Rows[5].Cells[1].Value.ToString();
                    lorrenexArr1[lorrenexIndex][6] = strLoopSelectedValue;
                }
                else if (_dataGridViewCell.RowIndex == 1)
                {
                    lorrenexArr2[lorrenexIndex][4] = dataGridView1.Rows[4].Cells[1].Value.ToString();
                    lorrenexArr2[lorrenexIndex][5] = dataGridView1.Rows[5].Cells[1].Value.ToString();
                    lorrenexArr2[lorrenexIndex][6] = strLoopSelectedValue;
                }
                else if (_dataGridViewCell.RowIndex == 2)
                {
                    lorrenexArr3[lorrenexIndex][4] = dataGridView1.Rows[4].Cells[1].Value.ToString();
                    lorrenexArr3[lorrenexIndex][5] = dataGridView1.Rows[5].Cells[1].Value.ToString();
                    lorrenexArr3[lorrenexIndex][6] = strLoopSelectedValue;
                }
                else if (_dataGridViewCell.RowIndex == 3)
                {
                    lorrenexArr4[lorrenexIndex][4] = dataGridView1.Rows[4].Cells[1].Value.ToString();
                    lorrenexArr4[lorrenexIndex][5] = dataGridView1.Rows[5].Cells[1].Value.ToString();
                    lorrenexArr4[lorrenexIndex][6] = strLoopSelectedValue;
                }
                else if (_dataGridViewCell.RowIndex == 4)
                {
                    lorrenexArr5[lorrenexIndex][4] = dataGridView1.Rows[4].Cells[1].Value.ToString();
                    lorrenexArr5[lorrenexIndex][5] = dataGridView1.Rows[5].Cells[1].Value.ToString();
                    lorrenexArr5[lorrenexIndex][6] = strLoopSelectedValue;
                }

                int nRowIndex3 = dtGridViewTab.CurrentRow.Index;
                if (strClientApp.Equals(this.effectsToColorDevice[nRowIndex3]))
                {
                    // The default loop value maps to SetNoDisturb and on maps to Presence120. Off
                    // clears rows 4 and 5 again, then calls SetNoDisturb followed by an on and off
                    // pair.
                    if(strLoopSelectedValue.Equals(Localization.GetLocalizedString(Localized_Constants.START_LOOP_DEFAULT_VAL)))
                    {
                    	mainConfigureForm.aoLorrenexDevices[lorrenexIndex].SetNoDisturb();
                    }
                    else if(strLoopSelectedValue.Equals(Localization.GetLocalizedString(Localized_Constants.START_LOOP_ON)))
                    {
                        mainConfigureForm.aoLorrenexDevices[lorrenexIndex].Presence120();
                    }
                    else if(strLoopSelectedValue.Equals(Localization.GetLocalizedString(
                        Localized_Constants.START_LOOP_OFF)))
                    {
                        dataGridView1.Rows[4].Cells[1].Value =
                        Localization.GetLocalizedString(Localized_Constants.BRIGHTNESS_LEVEL_NOT_SELECTED);

                        dataGridView1.Rows[5].Cells[1].Value = Localization.GetLocalizedString(
                        Localized_Constants.EFFECT_NOT_SELECTED);
                    
                        mainConfigureForm.aoLorrenexDevices[lorrenexIndex].SetNoDisturb();

                        mainConfigureForm.aoLorrenexDevices[lorrenexIndex].SetColorOn();
                        mainConfigureForm.aoLorrenexDevices[lorrenexIndex].SetColorOff();
                    }

                    // SetPresenceName runs on the live row whatever the loop value, including
                    // values that match none of the three branches.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].SetPresenceName(strClientApp);
                }

                if (mainConfigureForm.bDeviceDetected)
                {
                    // The push happens even when the edited row is not live, so stored values for
                    // other presence states still reach detected devices.
                    SetSelectedConAppAvailabilityToDevices();
                }
            }
            catch (Exception ex)
            {

            }
        }
		#endregion
		
        /// <summary>
        /// Builds both grids: five presence rows on dtGridViewTab and seven setting rows on
        /// dataGridView1, with the combos filled from _lorrenexColors, _brightnesslevel,
        /// _available, _effect and _effectDefault. It then reselects the applied device and the
        /// presence row, and sizes both grids. The handlers index setting rows up to 6, so they
        /// rely on this running first.
        /// </summary>
        internal void AddLorrenexInDataGridView()
        {
            try
            {
                // bInSet is set to true here and is not cleared anywhere in this method.
                bInSet = true;
                // Five rows map one to one onto lorrenexArr1 to lorrenexArr5. Adding a row means
                // adding an array and a branch in every handler.
                dtGridViewTab.RowCount = 5;

                // Each presence label is a constant prefix plus the localized state name. These 70
                // and 69 pixel heights are replaced by the even split computed further down.
                dtGridViewTab.Rows[0].Height = 70;
                ((TextAndImageCell)(this.dtGridViewTab.Rows[0].Cells[0])).Value = Localized_Constants.CISCO_JABBER +
                Localization.GetLocalizedString(Localized_Constants.AVAILABLE);
                ((TextAndImageCell)(this.dtGridViewTab.Rows[0].Cells[0])).Image = global::TalveVo.Properties.Resources.OnCall;

                dtGridViewTab.Rows[1].Height = 70;
                ((TextAndImageCell)(this.dtGridViewTab.Rows[1].Cells[0])).Value = Localized_Constants.CISCO_JABBER +
                Localization.GetLocalizedString(Localized_Constants.ON_CALL);
                ((TextAndImageCell)(this.dtGridViewTab.Rows[1].Cells[0])).Image = global::TalveVo.Properties.Resources.Available;

                dtGridViewTab.Rows[2].Height = 70;
                ((TextAndImageCell)(this.dtGridViewTab.Rows[2].Cells[0])).Value = Localized_Constants.CISCO_JABBER +
                Localization.GetLocalizedString(Localized_Constants.AWAY);
                ((TextAndImageCell)(this.dtGridViewTab.Rows[2].Cells[0])).Image = global::TalveVo.Properties.Resources.Away;

                dtGridViewTab.Rows[3].Height = 70;
                ((TextAndImageCell)(this.dtGridViewTab.Rows[3].Cells[0])).Value = Localized_Constants.CISCO_JABBER +
                Localization.GetLocalizedString(Localized_Constants.BUSY);
                ((TextAndImageCell)(this.dtGridViewTab.Rows[3].Cells[0])).Image = global::TalveVo.Properties.Resources.Busy;

                dtGridViewTab.Rows[4].Height = 69;
                ((TextAndImageCell)(this.dtGridViewTab.Rows[4].Cells[0])).Value = Localized_Constants.CISCO_JABBER
                    + Localization.GetLocalizedString(Localized_Constants.OFFLINE)
                  ;
                ((TextAndImageCell)(this.dtGridViewTab.Rows[4].Cells[0])).Image = global::TalveVo.Properties.Resources.DoNoDisturb;

                // Item lists are loaded for the combo cells in rows 0, 2, 3, 5 and 6. Each list is
                // cleared before AddRange, so a repeated call does not duplicate entries. Rows 1
                // and 4 receive only a label here.
                dataGridView1.RowCount = 7;

                dataGridView1.Rows[0].Height = 29;
                dataGridView1.Rows[0].Cells[0].Value = Localization.GetLocalizedString(Localized_Constants.COLOR);
                ((DataGridViewComboBoxCell)this.dataGridView1.Rows[0].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)this.dataGridView1.Rows[0].Cells[1]).Items.AddRange(_lorrenexColors);

                dataGridView1.Rows[1].Height = 29;
                dataGridView1.Rows[1].Cells[0].Value = Localization.GetLocalizedString(Localized_Constants.BRIGHTNESS_LEVEL);

                dataGridView1.Rows[2].Height = 29;
                dataGridView1.Rows[2].Cells[0].Value = Localization.GetLocalizedString(Localized_Constants.EFFECTS);
                ((DataGridViewComboBoxCell)this.dataGridView1.Rows[2].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)this.dataGridView1.Rows[2].Cells[1]).Items.AddRange(_brightnesslevel);

                dataGridView1.Rows[3].Height = 29;
                dataGridView1.Rows[3].Cells[0].Value = Localization.GetLocalizedString(Localized_Constants.START_LOOP);
                ((DataGridViewComboBoxCell)this.dataGridView1.Rows[3].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)this.dataGridView1.Rows[3].Cells[1]).Items.AddRange(_available);

                dataGridView1.Rows[4].Height = 29;
                dataGridView1.Rows[4].Cells[0].Value = Localization.GetLocalizedString(Localized_Constants.PING);

                dataGridView1.Rows[5].Height = 29;
                dataGridView1.Rows[5].Cells[0].Value = Localization.GetLocalizedString(Localized_Constants.ATTENTION_LEVEL);
                ((DataGridViewComboBoxCell)this.dataGridView1.Rows[5].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)this.dataGridView1.Rows[5].Cells[1]).Items.AddRange(_effect);

                dataGridView1.Rows[6].Height = 29;
                dataGridView1.Rows[6].Cells[0].Value = Localization.GetLocalizedString(Localized_Constants.LOOP);
                ((DataGridViewComboBoxCell)this.dataGridView1.Rows[6].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)this.dataGridView1.Rows[6].Cells[1]).Items.AddRange(_effectDefault);

                // Setting SelectedIndex to -1 before 0 guarantees an index change even when item 0
                // was already selected, so the combo's change handlers run again for the first
                // applied device.
                if (mainConfigureForm.cboAppliedDevices.Items.Count > 0)
                {
                    mainConfigureForm.cboAppliedDevices.SelectedIndex = -1;
                    mainConfigureForm.cboAppliedDevices.SelectedIndex = 0;
                }

                // InitialSelect then reselects a presence row so that the shown settings and the
                // enabled state match the selected device.
                InitialSelect();

                //Specifying the size of first column of DataGrid
                dtGridViewTab.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // The column is sized to the grid width less one pixel, and autosizing is switched
                // off afterwards so later cell content does not resize it.
                dtGridViewTab.Columns[0].Width = dtGridViewTab.Width - 1;
                dtGridViewTab.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

                //Specifying the hight of each row in the DataGrid
                int nHeight = dtGridViewTab.Height / 5;
                // The row height comes from integer division of the grid height by five. For
                // example, a height of 352 gives 70 per row, and the grid is then set to 5 × 70 +
                // 1 = 351, which drops the leftover pixels.
                for (int i = 0; i < 5; i++)
                {
                    dtGridViewTab.Rows[i].Height = nHeight;
                }

                //Specifying the total hieht of the DataGrid
                int nDataGridHeight = (nHeight * 5) + 1;
                this.dtGridViewTab.Height = nDataGridHeight;

                //Specifying the size of the DataGrid
                dataGridView1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // Both columns are autosized briefly and then fixed at a 2:3 split of the grid
                // width.
                dataGridView1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                // With a width of 300, the columns become 60 × 2 = 120 and 60 × 3 + 1 = 181, and
                // the grid width becomes 302. A second run on 302 gives 120 and 181 again, so
                // repeated calls keep the same size.
                dataGridView1.Columns[0].Width = ((this.dataGridView1.Width) / 5) * 2;
                dataGridView1.Columns[1].Width = (((this.dataGridView1.Width) / 5) * 3) + 1;

                dataGridView1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dataGridView1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

                dataGridView1.Width = dataGridView1.Columns[0].Width + dataGridView1.Columns[1].Width + 1;
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Function to initialisation for Combo box values in Data Grid View 
        /// </summary>
        internal void InitialSelect()
        {
            // Forces a current-cell change on the presence grid. Assigning the cell that is
            // already current raises no change, so the code steps through rows 1 and 0 first. It
            // then returns to the saved cell, or stays on row 0 when no cell was current.
            try
            {
                DataGridViewCell selectedcell = dtGridViewTab.CurrentCell;
                if (selectedcell == null)
                {
                    dtGridViewTab.CurrentCell = dtGridViewTab.Rows[1].Cells[0];
                    dtGridViewTab.CurrentCell = dtGridViewTab.Rows[0].Cells[0];
                }
                else
                {
                    dtGridViewTab.CurrentCell = dtGridViewTab.Rows[1].Cells[0];
                    dtGridViewTab.CurrentCell = dtGridViewTab.Rows[0].Cells[0];
                    dtGridViewTab.CurrentCell = selectedcell;
                }
                // When no device is selected, the settings grid keeps whatever Enabled state it
                // already had.
                if (lorrenexIndex >= 0)
                {
                    // The settings grid is editable only when a device is detected,
                    // combosInitialized is set, and the selected device's type contains
                    // DEVICE_TYPE_ORB. If any one of these fails, it is disabled.
                    if (mainConfigureForm.bDeviceDetected && combosInitialized && mainConfigureForm.aoLorrenexDevices[lorrenexIndex].strDevType.Contains(Localized_Constants.DEVICE_TYPE_ORB))
                    {
                        dataGridView1.Enabled = true;
                    }
                    else
                    {
                        dataGridView1.Enabled = false;
                    }
                }
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Marks slot 0 of all five presence arrays as enabled for each connected device whose type
        /// contains DEVICE_TYPE_ORB. Devices of other types keep their slot 0 value.
        /// </summary>
        public void EnableDeviceFunctionsForActivities()
        {
            for (int i = 0; i < mainConfigureForm.totalDeviceConnected; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].strDevType.Contains(Localized_Constants.DEVICE_TYPE_ORB))
                {
                    lorrenexArr1[i][0] = Localization.GetLocalizedString(Localized_Constants.ENABLED);
                    lorrenexArr2[i][0] = Localization.GetLocalizedString(Localized_Constants.ENABLED);
                    lorrenexArr3[i][0] = Localization.GetLocalizedString(Localized_Constants.ENABLED);
                    lorrenexArr4[i][0] = Localization.GetLocalizedString(Localized_Constants.ENABLED);
                    lorrenexArr5[i][0] = Localization.GetLocalizedString(Localized_Constants.ENABLED);
                }
            }
            // A RowCount of zero means AddLorrenexInDataGridView has not built the settings grid
            // yet, so writing row 0 would fail.
            if(dataGridView1.RowCount != 0)
            {
                // Row 0 shows the enabled text whichever device is selected, and the stored state
                // of that device is then reloaded into the grid.
                dataGridView1.Rows[0].Cells[1].Value = Localization.GetLocalizedString(
                    Localized_Constants.ENABLED);
                SetCurrentStateToSelectedDevice();
            }
        }

        public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected()
        {
            // This variant bounds the loop by the static MainConfigureForm.totalDevicesConnected,
            // not by the form instance's totalDeviceConnected. After the reload it also pushes the
            // settings when a device is detected.
            for (int i = 0; i < MainConfigureForm.totalDevicesConnected; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].strDevType.Contains(Localized_Constants.DEVICE_TYPE_ORB))
                {
                    lorrenexArr1[i][0] = Localization.GetLocalizedString(Localized_Constants.ENABLED);
                    lorrenexArr2[i][0] = Localization.GetLocalizedString(Localized_Constants.ENABLED);
                    lorrenexArr3[i][0] = Localization.GetLocalizedString(Localized_Constants.ENABLED);
                    lorrenexArr4[i][0] = Localization.GetLocalizedString(Localized_Constants.ENABLED);
                    lorrenexArr5[i][0] = Localization.GetLocalizedString(Localized_Constants.ENABLED);
                }
            }
            if(dataGridView1.RowCount != 0)
            {
                dataGridView1.Rows[0].Cells[1].Value = Localization.GetLocalizedString(
                    Localized_Constants.ENABLED);
                SetCurrentStateToSelectedDevice();
                if (mainConfigureForm.bDeviceDetected)
                {
                    SetSelectedConAppAvailabilityToDevices();
                }
            }
        }

        public void EnableDeviceFunctionsForActivitiesForAppliedDevice()
        {
            // Only reloads the stored state for the selected device. No array slot is changed, and
            // nothing happens before the grid is built.
            if(dataGridView1.RowCount != 0)
                SetCurrentStateToSelectedDevice();    
           
        }

        /// <summary>
        /// The disable counterpart writes the disabled text into slot 0 for devices whose type does
        /// not contain DEVICE_TYPE_ORB. Devices whose type does contain it keep their value, so
        /// this method and the enable methods act on different sets of devices.
        /// </summary>
        public void DisableDeviceFunctionsForActivities()
        {
            for (int i = 0; i < mainConfigureForm.totalDeviceConnected; i++)
            {
                if (!mainConfigureForm.aoLorrenexDevices[i].strDevType.Contains(Localized_Constants.DEVICE_TYPE_ORB))
                {
                    lorrenexArr1[i][0] = Localization.GetLocalizedString(Localized_Constants.DISABLED);
                    lorrenexArr2[i][0] = Localization.GetLocalizedString(Localized_Constants.DISABLED);
                    lorrenexArr3[i][0] = Localization.GetLocalizedString(Localized_Constants.DISABLED);
                    lorrenexArr4[i][0] = Localization.GetLocalizedString(Localized_Constants.DISABLED);
                    lorrenexArr5[i][0] = Localization.GetLocalizedString(Localized_Constants.DISABLED);
                }
            }
            if(dataGridView1.RowCount != 0)
            {
                dataGridView1.Rows[0].Cells[1].Value = Localization.GetLocalizedString(
                    Localized_Constants.DISABLED);
                // Row 0 is set to disabled before DisableDeviceFunctionsWhenForActivitiesDisabled
                // runs, and the stored state is not reloaded into the grid.
                DisableDeviceFunctionsWhenForActivitiesDisabled();
            }
            
        }
        #region SET CHECK PRESENCE
        /// <summary>
        /// Folds the raw value in strAvailability into one of six states: ON_CALL, AVAILABLE, AWAY
        /// (which also covers IDLE and BE_RIGHT_BACK), BUSY (which also covers BUSY_IDLE), DND, and
        /// OFFLINE (which also covers UNAVAILABLE). The previous state moves to strPresence and the
        /// new one to strClientApp. An unmatched value changes nothing, including
        /// bBriaCodesPending.
        /// </summary>
        internal void DetectConnectedApp()
        {
            // The == operator on strings compares their contents in C#, so the Localization values
            // only need to be equal, not the same instance.
            if (strAvailability == Localization.ON_CALL)
            {
                strPresence = strClientApp;
                strClientApp = Localization.ON_CALL;
                // bBriaCodesPending is set to true for ON_CALL, BUSY and DND, and to false for the
                // other three states.
                bBriaCodesPending = true;
                // strPresence now holds the state from before this call, so this test detects a
                // real change. For example, IDLE arriving while already AWAY maps to AWAY again
                // and sends no update.
                if (!strPresence.Equals(strClientApp))
                {
                    UpdatePresenceOnDevices();
                }
            }
            else if (strAvailability == Localization.AVAILABLE)
            {
                strPresence = strClientApp;
                strClientApp = Localization.AVAILABLE;
                bBriaCodesPending = false;
                if (!strPresence.Equals(strClientApp))
                {
                    UpdatePresenceOnDevices();
                }
            }
            else if (strAvailability == Localization.AWAY
                || strAvailability == Localization.IDLE
                || strAvailability == Localization.BE_RIGHT_BACK)
            {
                // IDLE and BE_RIGHT_BACK share this branch, so moving between them and AWAY never
                // reaches UpdatePresenceOnDevices.
                strPresence = strClientApp;
                strClientApp = Localization.AWAY;
                bBriaCodesPending = false;
                if (!strPresence.Equals(strClientApp))
                {
                    UpdatePresenceOnDevices();
                }
            }
            else if (strAvailability == Localization.BUSY
                || strAvailability == Localization.BUSY_IDLE)
            {
                strPresence = strClientApp;
                strClientApp = Localization.BUSY;
                bBriaCodesPending = true;
                if (!strPresence.Equals(strClientApp))
                {
                    UpdatePresenceOnDevices();
                }
            }
            else if (strAvailability == Localization.DND)
            {
                strPresence = strClientApp;
                strClientApp = Localization.DND;
                bBriaCodesPending = true;
                if (!strPresence.Equals(strClientApp))
                {
                    UpdatePresenceOnDevices();
                }
            }
            else if (strAvailability == Localization.UNAVAILABLE
                || strAvailability == Localization.OFFLINE)
            {
                // UNAVAILABLE and OFFLINE both become OFFLINE, which the handlers compare against
                // effectsToColorDevice to choose the live presence row.
                strPresence = strClientApp;
                strClientApp = Localization.OFFLINE;
                bBriaCodesPending = false;
                if (!strPresence.Equals(strClientApp))
                {
                    UpdatePresenceOnDevices();
                }
            }
        }
        #endregion
    }
}
