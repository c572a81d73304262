/*
 * Combo-box handlers that put a chosen value into column 1 of uiDeviceDataGridView, rows 0 to 9,
 * store it in per-device string arrays, and for some rows send matching settings to the device
 * entry in mainConfigureForm.aoLorrenexDevices. Each handler first stops while uiConfiguredIndex
 * is negative. It then uses the row of the current cell in uiComputerDataGridView, 0 to 6, to pick
 * which of seven _sbard arrays receives the value. Inside that array's uiConfiguredIndex entry,
 * slot k always mirrors device grid row k. Rows 2 to 6 depend on one another, so one handler may
 * rewrite related cells before storing them. Many device calls are gated on curSelined matching
 * _sbardDeviceComputer for the current computer row, and setToXml runs only once
 * mainConfigureForm.guiLoaded is true.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class SkypeForBusinessApp
    {
        /// <summary>
        /// Handles the row 0 choice, read from uiTopHookKeyCmbBox. It stores the choice in slot 0,
        /// then unlocks rows 1 to 9 or locks them, depending on whether the choice equals the
        /// localized PROP_AVAIL_VALUE_ACTIVE text, and refreshes the device entry for matching
        /// computers.
        /// </summary>
        private void uiTopHookModeCb_SelectedIndexChanged(object o, EventArgs e)
        {
            // Any exception inside this try ends the handler with no further action, and writes
            // already made stay in place. For example, a null SelectedItem throws on ToString
            // before anything is stored.
            try
            {
                // A negative uiConfiguredIndex would index the _sbard arrays and aoLorrenexDevices
                // at -1. Every handler in this file returns here before touching the grid or any
                // state.
                if (uiConfiguredIndex < 0)
                    return;

                string selected = uiTopHookKeyCmbBox.SelectedItem.ToString();
                // The computer grid's current cell is cached in the shared uiDataGridCurrentCell
                // field, which each handler here overwrites. Its RowIndex picks the target array
                // below.
                uiDataGridCurrentCell = uiComputerDataGridView.CurrentCell;

                // The grid cell is updated before the array, so the grid shows the value even when
                // the current computer row matches no array.
                uiDeviceDataGridView.Rows[0].Cells[1].Value = selected;
                // Every handler uses the same fixed mapping: 0 _sbardTopHookMode, 1
                // _sbardBottomHookMode, 2 _sbardTopHookLightEco, 3 _sbardMidHookLightEco, 4
                // _sbardBottomHookLightEco, 5 _sbardSlaPriority, 6 _sbardMWIPersistence. Any other
                // row writes no array. Example: computer row 2 with uiConfiguredIndex 1 writes
                // _sbardTopHookLightEco[1][0].
                if (uiDataGridCurrentCell.RowIndex == 0)
                    _sbardTopHookMode[uiConfiguredIndex][0] = selected;
                else if (uiDataGridCurrentCell.RowIndex == 1)
                    _sbardBottomHookMode[uiConfiguredIndex][0] = selected;
                else if (uiDataGridCurrentCell.RowIndex == 2)
                    _sbardTopHookLightEco[uiConfiguredIndex][0] = selected;
                else if (uiDataGridCurrentCell.RowIndex == 3)
                    _sbardMidHookLightEco[uiConfiguredIndex][0] = selected;
                else if (uiDataGridCurrentCell.RowIndex == 4)
                    _sbardBottomHookLightEco[uiConfiguredIndex][0] = selected;
                else if (uiDataGridCurrentCell.RowIndex == 5)
                    _sbardSlaPriority[uiConfiguredIndex][0] = selected;
                else if (uiDataGridCurrentCell.RowIndex == 6)
                    _sbardMWIPersistence[uiConfiguredIndex][0] = selected;
                // The test compares against the localized string, so combo items must come from
                // the same Localization lookup. Any other text, including a different language's
                // wording, takes the locking branch.
                if (selected.Equals(Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_ACTIVE)))
                {
                    // Rows 1 to 9 become editable; row 0 keeps its own state, so the user can
                    // always switch back.
                    uiDeviceDataGridView.Rows[1].Cells[1].ReadOnly = false;
                    uiDeviceDataGridView.Rows[2].Cells[1].ReadOnly = false;
                    uiDeviceDataGridView.Rows[3].Cells[1].ReadOnly = false;
                    uiDeviceDataGridView.Rows[4].Cells[1].ReadOnly = false;
                    uiDeviceDataGridView.Rows[5].Cells[1].ReadOnly = false;
                    uiDeviceDataGridView.Rows[7].Cells[1].ReadOnly = false;
                    uiDeviceDataGridView.Rows[6].Cells[1].ReadOnly = false;
                    uiDeviceDataGridView.Rows[8].Cells[1].ReadOnly = false;
                    uiDeviceDataGridView.Rows[9].Cells[1].ReadOnly = false;
                    // The index is the computer grid's current row. setVirtualLamp receives
                    // curSelined only when that row's _sbardDeviceComputer entry equals it.
                    int index = uiComputerDataGridView.CurrentRow.Index;
                    if (curSelined.Equals(_sbardDeviceComputer[index]))
                    {
                        this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].setVirtualLamp(curSelined);
                    }
                    
                }
                else
                {
                    // Rows 1 to 9 become read-only, so they keep their stored values until row 0
                    // is set back to the active text.
                    uiDeviceDataGridView.Rows[1].Cells[1].ReadOnly = true;
                    uiDeviceDataGridView.Rows[2].Cells[1].ReadOnly = true;
                    uiDeviceDataGridView.Rows[3].Cells[1].ReadOnly = true;
                    uiDeviceDataGridView.Rows[4].Cells[1].ReadOnly = true;
                    uiDeviceDataGridView.Rows[5].Cells[1].ReadOnly = true;
                    uiDeviceDataGridView.Rows[7].Cells[1].ReadOnly = true;
                    uiDeviceDataGridView.Rows[6].Cells[1].ReadOnly = true;
                    uiDeviceDataGridView.Rows[8].Cells[1].ReadOnly = true;
                    uiDeviceDataGridView.Rows[9].Cells[1].ReadOnly = true;
                    int index = uiComputerDataGridView.CurrentRow.Index;
                    if (curSelined.Equals(_sbardDeviceComputer[index]))
                    {
                        // For the matching computer, _iAutoStartSkypeStatus is set before
                        // getRegistration is called. initLightSetting then runs before the two
                        // ToSBA calls, in this order.
                        this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex]._iAutoStartSkypeStatus = true;
                        this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].getRegistration();
                        this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].initLightSetting();
                        this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].setVirtualLedMWIStateToSBA();
                        this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].setVirtualLedStartUpBehaviourStateToSBA();
                    }
                        
                }

                // While guiLoaded is false, the change stays in the grid and arrays and setToXml
                // is not called; every handler uses this gate.
                if (this.mainConfigureForm.guiLoaded)
                {
                    setToXml();
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Handles the row 1 choice, read from uiBottomHookKeyCmbBox. It may rewrite rows 2 and 3
        /// to fit the choice, then stores rows 1, 2 and 3 in slots 1 to 3.
        /// </summary>
        private void uiTopHookKeyCmd_SelectedIndexChanged(object o, EventArgs e)
        {
            try
            {
                if (uiConfiguredIndex < 0)
                    return;

                string selected = uiBottomHookKeyCmbBox.SelectedItem.ToString();
                uiDataGridCurrentCell = uiComputerDataGridView.CurrentCell;
                uiDeviceDataGridView.Rows[1].Cells[1].Value = selected;
                // The plugged device's byDeviceType decides whether row 3 is tied to this choice.
                // The same list of codes appears in the row 2 handler below.
                byte deviceType = this.mainConfigureForm.lorrenexDevicePlugged.aoDevInfo[uiConfiguredIndex].byDeviceType;
                if (deviceType == 0x03 || deviceType == 0x0F || deviceType == 0x17 || deviceType == 0x11 || deviceType == 0x0C || deviceType == 0x04 || deviceType == 0x10 || deviceType == 0x18 || deviceType == 0x15 || deviceType == 0x07 || deviceType == 0x0D || deviceType == 0x16 || deviceType == 0x06 || deviceType == 0x0E || deviceType == 0x05 || deviceType == 0x08 || deviceType == 0x09)
                {
                    // The backup lives in _sbardTopHookKey per device and per computer row. A NONE
                    // value is never backed up, so it cannot overwrite an earlier real value.
                    if (!uiDeviceDataGridView.Rows[3].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_NONE)))
                        _sbardTopHookKey[uiConfiguredIndex][uiComputerDataGridView.CurrentRow.Index] = uiDeviceDataGridView.Rows[3].Cells[1].Value.ToString(); //save the old value before it is cleared
                    // PRESENCE forces row 3 to NONE. Any other choice restores the backup, or DND
                    // when the backup is itself NONE. Example: with AWAY backed up and row 3 at
                    // NONE, a non-PRESENCE choice puts AWAY back into row 3.
                    if (selected.Equals(Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_PRESENCE)))
                        uiDeviceDataGridView.Rows[3].Cells[1].Value = Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_NONE);
                    else
                    {
                        // ToString is called on the stored entry, so a null entry throws here and
                        // the catch ends the handler before slots 1 to 3 are stored.
                        if (_sbardTopHookKey[uiConfiguredIndex][uiComputerDataGridView.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_NONE)))
                            uiDeviceDataGridView.Rows[3].Cells[1].Value = Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_DND);
                        else   //load the previous value
                            uiDeviceDataGridView.Rows[3].Cells[1].Value = _sbardTopHookKey[uiConfiguredIndex][uiComputerDataGridView.CurrentRow.Index];
                    }
                }
                // This runs for every device type. Under PRESENCE, row 2 shows LED_DND; otherwise
                // it shows the value the row 2 handler last stored in _sbardBottomHookKey for this
                // computer row.
                if (selected.Equals(Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_PRESENCE)))
                    uiDeviceDataGridView.Rows[2].Cells[1].Value = Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_LED_DND);
                else
                    uiDeviceDataGridView.Rows[2].Cells[1].Value = _sbardBottomHookKey[uiConfiguredIndex][uiComputerDataGridView.CurrentRow.Index];

                // The computer row chosen here is the one compared with curSelined below, and the
                // one used to pick the array further down.
                int index = uiComputerDataGridView.CurrentRow.Index;
                if (curSelined.Equals(_sbardDeviceComputer[index]))
                {
                    // _iAutoStartTopHookKey takes row 1's cell, which was set to the selection
                    // above. setVirtualLedStartUpBehaviourStateToSBA is called only after that
                    // assignment.
                    this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex]._iAutoStartTopHookKey = uiDeviceDataGridView.Rows[1].Cells[1].Value.ToString();
                    this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].setVirtualLedStartUpBehaviourStateToSBA();
                    
                }

                // Slots 1, 3 and 2 are copied from the grid after rows 2 and 3 were adjusted, so
                // the stored entry matches what the grid shows.
                if (uiDataGridCurrentCell.RowIndex == 0)
                {
                    _sbardTopHookMode[uiConfiguredIndex][1] = selected;
                    _sbardTopHookMode[uiConfiguredIndex][3] = uiDeviceDataGridView.Rows[3].Cells[1].Value.ToString();
                    _sbardTopHookMode[uiConfiguredIndex][2] = uiDeviceDataGridView.Rows[2].Cells[1].Value.ToString();
                }
                else if (uiDataGridCurrentCell.RowIndex == 1)
                {
                    _sbardBottomHookMode[uiConfiguredIndex][1] = selected;
                    _sbardBottomHookMode[uiConfiguredIndex][3] = uiDeviceDataGridView.Rows[3].Cells[1].Value.ToString();
                    _sbardBottomHookMode[uiConfiguredIndex][2] = uiDeviceDataGridView.Rows[2].Cells[1].Value.ToString();
                }
                else if ((uiDataGridCurrentCell.RowIndex == 2))
                {
                    _sbardTopHookLightEco[uiConfiguredIndex][1] = selected;
                    _sbardTopHookLightEco[uiConfiguredIndex][3] = uiDeviceDataGridView.Rows[3].Cells[1].Value.ToString();
                    _sbardTopHookLightEco[uiConfiguredIndex][2] = uiDeviceDataGridView.Rows[2].Cells[1].Value.ToString();

                }
                else if ((uiDataGridCurrentCell.RowIndex == 3))
                {
                    _sbardMidHookLightEco[uiConfiguredIndex][1] = selected;
                    _sbardMidHookLightEco[uiConfiguredIndex][3] = uiDeviceDataGridView.Rows[3].Cells[1].Value.ToString();
                    _sbardMidHookLightEco[uiConfiguredIndex][2] = uiDeviceDataGridView.Rows[2].Cells[1].Value.ToString();

                }
                else if ((uiDataGridCurrentCell.RowIndex == 4))
                {
                    _sbardBottomHookLightEco[uiConfiguredIndex][1] = selected;
                    _sbardBottomHookLightEco[uiConfiguredIndex][3] = uiDeviceDataGridView.Rows[3].Cells[1].Value.ToString();
                    _sbardBottomHookLightEco[uiConfiguredIndex][2] = uiDeviceDataGridView.Rows[2].Cells[1].Value.ToString();

                }
                else if (uiDataGridCurrentCell.RowIndex == 5)
                {
                    _sbardSlaPriority[uiConfiguredIndex][1] = selected;
                    _sbardSlaPriority[uiConfiguredIndex][3] = uiDeviceDataGridView.Rows[3].Cells[1].Value.ToString();
                    _sbardSlaPriority[uiConfiguredIndex][2] = uiDeviceDataGridView.Rows[2].Cells[1].Value.ToString();

                }
                else if (uiDataGridCurrentCell.RowIndex == 6)
                {
                    _sbardMWIPersistence[uiConfiguredIndex][1] = selected;
                    _sbardMWIPersistence[uiConfiguredIndex][3] = uiDeviceDataGridView.Rows[3].Cells[1].Value.ToString();
                    _sbardMWIPersistence[uiConfiguredIndex][2] = uiDeviceDataGridView.Rows[2].Cells[1].Value.ToString();

                }

                if (this.mainConfigureForm.guiLoaded)
                {
                    setToXml();
                }
            }
            catch(Exception ex)
            {
                // This is the one handler here whose catch writes the exception message to the
                // console; the others discard it.
                Console.WriteLine(ex.Message);
            }

        }

        /// <summary>
        /// Handles the row 2 choice, read from uiBottomHookModeCmbBox. It also keeps the choice per
        /// computer row in _sbardBottomHookKey, which the row 1 handler reads to restore row 2
        /// after PRESENCE is left.
        /// </summary>
        private void uiBottomHookKeyCmd_SelectedIndexChanged(object o, EventArgs e)
        {
            try
            {
                if (uiConfiguredIndex < 0)
                    return;

                string selected = uiBottomHookModeCmbBox.SelectedItem.ToString();
                uiDataGridCurrentCell = uiComputerDataGridView.CurrentCell;
                uiDeviceDataGridView.Rows[2].Cells[1].Value = selected;

                // This entry is keyed by the computer grid's current row index, not by the cached
                // cell, and it is written for any computer row.
                _sbardBottomHookKey[uiConfiguredIndex][uiComputerDataGridView.CurrentRow.Index] = selected;
                if (uiDataGridCurrentCell.RowIndex == 0)
                {
                    _sbardTopHookMode[uiConfiguredIndex][2] = selected;
                }
                else if (uiDataGridCurrentCell.RowIndex == 1)
                {
                    _sbardBottomHookMode[uiConfiguredIndex][2] = selected;
                }
                else if ((uiDataGridCurrentCell.RowIndex == 2))
                {
                    _sbardTopHookLightEco[uiConfiguredIndex][2] = selected;
                }
                else if ((uiDataGridCurrentCell.RowIndex == 3))
                {
                    _sbardMidHookLightEco[uiConfiguredIndex][2] = selected;
                }
                else if ((uiDataGridCurrentCell.RowIndex == 4))
                {
                    _sbardBottomHookLightEco[uiConfiguredIndex][2] = selected;
                }
                else if (uiDataGridCurrentCell.RowIndex == 5)
                {
                    _sbardSlaPriority[uiConfiguredIndex][2] = selected;
                }
                else if (uiDataGridCurrentCell.RowIndex == 6)
                {
                    _sbardMWIPersistence[uiConfiguredIndex][2] = selected;
                }
                // Here setToXml runs before the device calls. The stored configuration is
                // therefore written out even when a later device call throws or an early return
                // below is taken.
                if (this.mainConfigureForm.guiLoaded)
                {
                    setToXml();
                }

                // tempHK is read back from the grid cell just set, so it equals selected.
                int index = uiComputerDataGridView.CurrentRow.Index;
                string tempHK = uiDeviceDataGridView.Rows[2].Cells[1].Value.ToString();
                // _iAutoStartBottomHookKey is updated for any computer row, before the curSelined
                // check.
                this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex]._iAutoStartBottomHookKey = tempHK;

                if (curSelined.Equals(_sbardDeviceComputer[index]))
                {
                    // Two device groups get device calls: the listed codes, and codes 0x01 or
                    // 0x02. Any other code gets no device call from this handler.
                    byte deviceType = this.mainConfigureForm.lorrenexDevicePlugged.aoDevInfo[uiConfiguredIndex].byDeviceType;
                    if (deviceType == 0x03 || deviceType == 0x0F || deviceType == 0x17 || deviceType == 0x11 || deviceType == 0x0C || deviceType == 0x04 || deviceType == 0x10 || deviceType == 0x18 || deviceType == 0x15 || deviceType == 0x07 || deviceType == 0x0D || deviceType == 0x16 || deviceType == 0x06 || deviceType == 0x0E || deviceType == 0x05 || deviceType == 0x08 || deviceType == 0x09)
                    {
                        // LED_DND sends DND and the startup state, then returns early, so
                        // setSBAPriority and setBottomHookLED are not sent.
                        if (tempHK.Equals(Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_LED_DND)))
                        {
                            this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].setVirtualLedDND();
                            this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].setVirtualLedStartUpBehaviourStateToSBA();
                            return;
                        }

                        // When curSelined equals PROP_AVAIL_STRING_SELFSERVICE, the remaining
                        // device calls are skipped, although the value was already stored.
                        if (curSelined.Equals(Settings.PROP_AVAIL_STRING_SELFSERVICE))
                            return;

                        this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].setVirtualLedStartUpBehaviourStateToSBA();
                        this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].setSBAPriority();

                        // Choices map to bytes: TOP to 1, MID to 2, TEAMS to 3. Any other text
                        // sends no setBottomHookLED call, after priority and startup state were
                        // already sent.
                        if (tempHK.Equals(Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_TOP)))
                            this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].setBottomHookLED((byte)1);
                        else if (tempHK.Equals(Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_MID)))
                            this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].setBottomHookLED((byte)2);
                        else if (tempHK.Equals(Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_TEAMS)))
                            this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].setBottomHookLED((byte)3);
                    }
                    else if (deviceType == 0x01 || deviceType == 0x02)
                    {
                        // For codes 0x01 and 0x02, LED_DND sets _iAutoStartSkypeStatus and
                        // re-registers. Any other choice, unless curSelined is SELFSERVICE, clears
                        // the flag and sends setLamp(false, LED_OFF).
                        if (tempHK.Equals(Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_LED_DND)))
                        {
                            this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex]._iAutoStartSkypeStatus = true;
                            this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].getRegistration();
                            this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].setVirtualLedStartUpBehaviourStateToSBA();
                        }
                        else
                        {
                            if (!curSelined.Equals(Settings.PROP_AVAIL_STRING_SELFSERVICE))
                            {
                                this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex]._iAutoStartSkypeStatus = false;
                                this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].setLamp(false, Settings.PROP_AVAIL_VALUE_LED_OFF);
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
        /// Handles the row 3 choice, read from uiTopHookModeCmbBox. It also writes the choice to
        /// _sbardTopHookKey for the current computer row, the same entry the row 1 handler backs up
        /// to and restores from.
        /// </summary>
        private void uiMidHookKeyCmd_SelectedIndexChanged(object o, EventArgs e)
        {
            try
            {
                if (uiConfiguredIndex < 0)
                    return;

                string selected = uiTopHookModeCmbBox.SelectedItem.ToString();
                uiDataGridCurrentCell = uiComputerDataGridView.CurrentCell;
                uiDeviceDataGridView.Rows[3].Cells[1].Value = selected;

                _sbardTopHookKey[uiConfiguredIndex][uiComputerDataGridView.CurrentRow.Index] = selected;
                if (uiDataGridCurrentCell.RowIndex == 0)
                {
                    _sbardTopHookMode[uiConfiguredIndex][3] = selected;
                }
                else if (uiDataGridCurrentCell.RowIndex == 1)
                {
                    _sbardBottomHookMode[uiConfiguredIndex][3] = selected;
                }
                else if ((uiDataGridCurrentCell.RowIndex == 2))
                {
                    _sbardTopHookLightEco[uiConfiguredIndex][3] = selected;
                }
                else if ((uiDataGridCurrentCell.RowIndex == 3))
                {
                    _sbardMidHookLightEco[uiConfiguredIndex][3] = selected;
                }
                else if ((uiDataGridCurrentCell.RowIndex == 4))
                {
                    _sbardBottomHookLightEco[uiConfiguredIndex][3] = selected;
                }
                else if (uiDataGridCurrentCell.RowIndex == 5)
                {
                    _sbardSlaPriority[uiConfiguredIndex][3] = selected;
                }
                else if (uiDataGridCurrentCell.RowIndex == 6)
                {
                    _sbardMWIPersistence[uiConfiguredIndex][3] = selected;
                }
                if (this.mainConfigureForm.guiLoaded)
                {
                    setToXml();
                }

                int index = uiComputerDataGridView.CurrentRow.Index;
                // Only for the matching computer are _iAutoStartMidHookKey set and a call sent.
                // DND sends setMidHookKeyDND, AWAY sends setMidHookKeyAway, and other values only
                // set the field.
                if (curSelined.Equals(_sbardDeviceComputer[index]))
                {
                    string tempHK = uiDeviceDataGridView.Rows[3].Cells[1].Value.ToString();
                    this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex]._iAutoStartMidHookKey = tempHK;
                    if (tempHK.Equals(Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_DND)))
                        this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].setMidHookKeyDND();
                    else if (tempHK.Equals(Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_AWAY)))
                        this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].setMidHookKeyAway();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Handles the row 5 choice, read from uiMidHookLightEcoCmbBox. The device is programmed
        /// only when row 4 is not ALWAYS and the choice is not NA; otherwise lights are
        /// re-initialised.
        /// </summary>
        private void uiTopHookLightEcoCmd_SelectedIndexChanged(object o, EventArgs e)
        {
            try
            {
                if (uiConfiguredIndex < 0)
                    return;

                byte deviceType = this.mainConfigureForm.lorrenexDevicePlugged.aoDevInfo[uiConfiguredIndex].byDeviceType;
                string selected = uiMidHookLightEcoCmbBox.SelectedItem.ToString();
                uiDataGridCurrentCell = uiComputerDataGridView.CurrentCell;
                uiDeviceDataGridView.Rows[5].Cells[1].Value = selected;

                // Example: row 4 holds a timeout text and the choice is DIM, so both tests pass
                // and the device branch runs. If row 4 holds ALWAYS, the else branch runs whatever
                // the choice.
                if (!uiDeviceDataGridView.Rows[4].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_ALWAYS)) && !selected.Equals(Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_NA)))
                {
                    // Both lookups take the text returned by GetEnUsStringFromLocalizedString
                    // rather than the displayed text. The timeout also depends on deviceType.
                    byte lightEcoTimeout = getLightEcoTimeout(deviceType, Localization.GetEnUsStringFromLocalizedString(uiDeviceDataGridView.Rows[4].Cells[1].Value.ToString()));
                    byte ledEcoBehaviour = getHKLEBehaviourHexValue(Localization.GetEnUsStringFromLocalizedString(selected));

                    // The call order is: set timeout, read light and Eth settings, set behaviour,
                    // wait, then initLightSetting. The row 4 handler sends the same sequence.
                    // These calls do not check curSelined.
                    this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].setLightEcoTimeout(lightEcoTimeout);
                    this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].getLightSettings();
                    this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].getEthSettings();
                    this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].setHookKeyLightEcoBehavior(ledEcoBehaviour);
                    // Thread.Sleep blocks the calling thread, which is the UI thread for a combo
                    // event, for 300 ms.
                    Thread.Sleep(300);
                    this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].initLightSetting();

                    int index = uiComputerDataGridView.CurrentRow.Index;
                    if (curSelined.Equals(_sbardDeviceComputer[index]))
                    {
                        // setLighEcoActive is sent only when row 6 holds ON and the computer
                        // matches, after one more getEthSettings.
                        if (uiDeviceDataGridView.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_ON)))
                        {
                            this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].getEthSettings();
                            this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].setLighEcoActive();
                        }
                    }
                }
                else
                {
                    // NA pulls row 4 to ALWAYS and row 6 to OFF. When row 4 is already ALWAYS and
                    // the choice is not NA, rows 4 and 6 stay as they are.
                    if (selected.Equals(Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_NA)))
                    {
                        uiDeviceDataGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_ALWAYS);
                        uiDeviceDataGridView.Rows[6].Cells[1].Value = Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_OFF);
                    }
                    // This branch re-initialises lights and sends the MWI state without any
                    // curSelined check.
                    this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].initLightSetting();
                    this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].setVirtualLedMWIStateToSBA();
                }

                // Slots 5, 4 and 6 are copied after rows 4 and 6 may have been reset above, so all
                // three stay consistent.
                if (uiDataGridCurrentCell.RowIndex == 0)
                {
                    _sbardTopHookMode[uiConfiguredIndex][5] = selected;
                    _sbardTopHookMode[uiConfiguredIndex][4] = uiDeviceDataGridView.Rows[4].Cells[1].Value.ToString();
                    _sbardTopHookMode[uiConfiguredIndex][6] = uiDeviceDataGridView.Rows[6].Cells[1].Value.ToString();

                }
                else if (uiDataGridCurrentCell.RowIndex == 1)
                {
                    _sbardBottomHookMode[uiConfiguredIndex][5] = selected;
                    _sbardBottomHookMode[uiConfiguredIndex][4] = uiDeviceDataGridView.Rows[4].Cells[1].Value.ToString();
                    _sbardBottomHookMode[uiConfiguredIndex][6] = uiDeviceDataGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if ((uiDataGridCurrentCell.RowIndex == 2))
                {
                    _sbardTopHookLightEco[uiConfiguredIndex][5] = selected;
                    _sbardTopHookLightEco[uiConfiguredIndex][4] = uiDeviceDataGridView.Rows[4].Cells[1].Value.ToString();
                    _sbardTopHookLightEco[uiConfiguredIndex][6] = uiDeviceDataGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if ((uiDataGridCurrentCell.RowIndex == 3))
                {
                    _sbardMidHookLightEco[uiConfiguredIndex][5] = selected;
                    _sbardMidHookLightEco[uiConfiguredIndex][4] = uiDeviceDataGridView.Rows[4].Cells[1].Value.ToString();
                    _sbardMidHookLightEco[uiConfiguredIndex][6] = uiDeviceDataGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if ((uiDataGridCurrentCell.RowIndex == 4))
                {
                    _sbardBottomHookLightEco[uiConfiguredIndex][5] = selected;
                    _sbardBottomHookLightEco[uiConfiguredIndex][4] = uiDeviceDataGridView.Rows[4].Cells[1].Value.ToString();
                    _sbardBottomHookLightEco[uiConfiguredIndex][6] = uiDeviceDataGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (uiDataGridCurrentCell.RowIndex == 5)
                {
                    _sbardSlaPriority[uiConfiguredIndex][5] = selected;
                    _sbardSlaPriority[uiConfiguredIndex][4] = uiDeviceDataGridView.Rows[4].Cells[1].Value.ToString();
                    _sbardSlaPriority[uiConfiguredIndex][6] = uiDeviceDataGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (uiDataGridCurrentCell.RowIndex == 6)
                {
                    _sbardMWIPersistence[uiConfiguredIndex][5] = selected;
                    _sbardMWIPersistence[uiConfiguredIndex][4] = uiDeviceDataGridView.Rows[4].Cells[1].Value.ToString();
                    _sbardMWIPersistence[uiConfiguredIndex][6] = uiDeviceDataGridView.Rows[6].Cells[1].Value.ToString();
                }

                if (this.mainConfigureForm.guiLoaded)
                {
                    setToXml();
                }
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Handles the row 4 choice, read from uiTopHookLightEcoCmbBox. ALWAYS turns the dependent
        /// rows off (row 5 to NA, row 6 to OFF); any other choice swaps NA for DIM and OFF for
        /// STANDBY.
        /// </summary>
        private void uiMidHookLightEcoCmd_SelectedIndexChanged(object o, EventArgs e)
        {
            try
            {
                if (uiConfiguredIndex < 0)
                    return;

                byte deviceType = this.mainConfigureForm.lorrenexDevicePlugged.aoDevInfo[uiConfiguredIndex].byDeviceType;
                string selected = uiTopHookLightEcoCmbBox.SelectedItem.ToString();
                uiDataGridCurrentCell = uiComputerDataGridView.CurrentCell;
                uiDeviceDataGridView.Rows[4].Cells[1].Value = selected;

                if (selected.Equals(Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_ALWAYS)))
                {
                    uiDeviceDataGridView.Rows[5].Cells[1].Value = Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_NA);
                    uiDeviceDataGridView.Rows[6].Cells[1].Value = Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_OFF);
                }
                else
                {
                    // Example: rows 5 and 6 hold NA and OFF, and a non-ALWAYS choice arrives. They
                    // become DIM and STANDBY, the test below passes, and since row 6 is not ON,
                    // setLighEcoActive is not sent.
                    if (uiDeviceDataGridView.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_NA)))
                        uiDeviceDataGridView.Rows[5].Cells[1].Value = Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_DIM);
                    if (uiDeviceDataGridView.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_OFF)))
                        uiDeviceDataGridView.Rows[6].Cells[1].Value = Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_STANDBY);
                }

                // After the adjustment above, this test fails only when the choice is ALWAYS or
                // row 5 still reads NA.
                if (!selected.Equals(Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_ALWAYS)) && !uiDeviceDataGridView.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_NA)))
                {
                    // The timeout comes from this handler's choice and the behaviour from row 5,
                    // the reverse of the row 5 handler.
                    byte lightEcoTimeout = getLightEcoTimeout(deviceType, Localization.GetEnUsStringFromLocalizedString(selected));
                    byte ledEcoBehaviour = getHKLEBehaviourHexValue(Localization.GetEnUsStringFromLocalizedString(uiDeviceDataGridView.Rows[5].Cells[1].Value.ToString()));

                    this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].setLightEcoTimeout(lightEcoTimeout);
                    this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].getLightSettings();
                    this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].getEthSettings();
                    this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].setHookKeyLightEcoBehavior(ledEcoBehaviour);
                    // This is the same 300 ms pause on the UI thread as in the row 5 handler,
                    // before initLightSetting.
                    Thread.Sleep(300);
                    this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].initLightSetting();

                    int index = uiComputerDataGridView.CurrentRow.Index;
                    if (curSelined.Equals(_sbardDeviceComputer[index]))
                    {
                        if (uiDeviceDataGridView.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_ON)))
                        {
                            this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].getEthSettings();
                            this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].setLighEcoActive();
                        }
                    }
                }
                else
                {
                    // When eco is not programmed, lights are re-initialised and the MWI state is
                    // sent, without the curSelined check.
                    this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].initLightSetting();
                    this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].setVirtualLedMWIStateToSBA();
                }

                // Slot 4 takes the choice, and slots 5 and 6 take the possibly adjusted grid
                // cells.
                if (uiDataGridCurrentCell.RowIndex == 0)
                {
                    _sbardTopHookMode[uiConfiguredIndex][4] = selected;
                    _sbardTopHookMode[uiConfiguredIndex][5] = uiDeviceDataGridView.Rows[5].Cells[1].Value.ToString();
                    _sbardTopHookMode[uiConfiguredIndex][6] = uiDeviceDataGridView.Rows[6].Cells[1].Value.ToString();

                }
                else if (uiDataGridCurrentCell.RowIndex == 1)
                {
                    _sbardBottomHookMode[uiConfiguredIndex][4] = selected;
                    _sbardBottomHookMode[uiConfiguredIndex][5] = uiDeviceDataGridView.Rows[5].Cells[1].Value.ToString();
                    _sbardBottomHookMode[uiConfiguredIndex][6] = uiDeviceDataGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if ((uiDataGridCurrentCell.RowIndex == 2))
                {
                    _sbardTopHookLightEco[uiConfiguredIndex][4] = selected;
                    _sbardTopHookLightEco[uiConfiguredIndex][5] = uiDeviceDataGridView.Rows[5].Cells[1].Value.ToString();
                    _sbardTopHookLightEco[uiConfiguredIndex][6] = uiDeviceDataGridView.Rows[6].Cells[1].Value.ToString();

                }
                else if ((uiDataGridCurrentCell.RowIndex == 3))
                {
                    _sbardMidHookLightEco[uiConfiguredIndex][4] = selected;
                    _sbardMidHookLightEco[uiConfiguredIndex][5] = uiDeviceDataGridView.Rows[5].Cells[1].Value.ToString();
                    _sbardMidHookLightEco[uiConfiguredIndex][6] = uiDeviceDataGridView.Rows[6].Cells[1].Value.ToString();

                }
                else if ((uiDataGridCurrentCell.RowIndex == 4))
                {
                    _sbardBottomHookLightEco[uiConfiguredIndex][4] = selected;
                    _sbardBottomHookLightEco[uiConfiguredIndex][5] = uiDeviceDataGridView.Rows[5].Cells[1].Value.ToString();
                    _sbardBottomHookLightEco[uiConfiguredIndex][6] = uiDeviceDataGridView.Rows[6].Cells[1].Value.ToString();

                }
                else if (uiDataGridCurrentCell.RowIndex == 5)
                {
                    _sbardSlaPriority[uiConfiguredIndex][4] = selected;
                    _sbardSlaPriority[uiConfiguredIndex][5] = uiDeviceDataGridView.Rows[5].Cells[1].Value.ToString();
                    _sbardSlaPriority[uiConfiguredIndex][6] = uiDeviceDataGridView.Rows[6].Cells[1].Value.ToString();

                }
                else if (uiDataGridCurrentCell.RowIndex == 6)
                {
                    _sbardMWIPersistence[uiConfiguredIndex][4] = selected;
                    _sbardMWIPersistence[uiConfiguredIndex][5] = uiDeviceDataGridView.Rows[5].Cells[1].Value.ToString();
                    _sbardMWIPersistence[uiConfiguredIndex][6] = uiDeviceDataGridView.Rows[6].Cells[1].Value.ToString();

                }

                if (this.mainConfigureForm.guiLoaded)
                {
                    setToXml();
                }
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Handles the row 6 choice, read from uiBottomHookLightEcoCmbBox. OFF resets row 4 to
        /// ALWAYS and row 5 to NA before storing, matching what the row 4 handler does for ALWAYS.
        /// </summary>
        private void uiBottomHookLightEcoCmd_SelectedIndexChanged(object o, EventArgs e)
        {
            try
            {
                if (uiConfiguredIndex < 0)
                    return;

                string selected = uiBottomHookLightEcoCmbBox.SelectedItem.ToString();
                uiDataGridCurrentCell = uiComputerDataGridView.CurrentCell;
                uiDeviceDataGridView.Rows[6].Cells[1].Value = selected;
                if (selected.Equals(Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_OFF)))
                {
                    uiDeviceDataGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_ALWAYS);
                    uiDeviceDataGridView.Rows[5].Cells[1].Value = Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_NA);
                }
                // Slots 4 and 5 are copied from the grid after the OFF reset, and slot 6 takes the
                // choice.
                if (uiDataGridCurrentCell.RowIndex == 0)
                {
                    _sbardTopHookMode[uiConfiguredIndex][4] = uiDeviceDataGridView.Rows[4].Cells[1].Value.ToString();
                    _sbardTopHookMode[uiConfiguredIndex][5] = uiDeviceDataGridView.Rows[5].Cells[1].Value.ToString();
                    _sbardTopHookMode[uiConfiguredIndex][6] = selected;

                }
                else if (uiDataGridCurrentCell.RowIndex == 1)
                {
                    _sbardBottomHookMode[uiConfiguredIndex][4] = uiDeviceDataGridView.Rows[4].Cells[1].Value.ToString();
                    _sbardBottomHookMode[uiConfiguredIndex][5] = uiDeviceDataGridView.Rows[5].Cells[1].Value.ToString();
                    _sbardBottomHookMode[uiConfiguredIndex][6] = selected;
                }
                else if ((uiDataGridCurrentCell.RowIndex == 2))
                {
                    _sbardTopHookLightEco[uiConfiguredIndex][4] = uiDeviceDataGridView.Rows[4].Cells[1].Value.ToString();
                    _sbardTopHookLightEco[uiConfiguredIndex][5] = uiDeviceDataGridView.Rows[5].Cells[1].Value.ToString();
                    _sbardTopHookLightEco[uiConfiguredIndex][6] = selected;

                }
                else if ((uiDataGridCurrentCell.RowIndex == 3))
                {
                    _sbardMidHookLightEco[uiConfiguredIndex][4] = uiDeviceDataGridView.Rows[4].Cells[1].Value.ToString();
                    _sbardMidHookLightEco[uiConfiguredIndex][5] = uiDeviceDataGridView.Rows[5].Cells[1].Value.ToString();
                    _sbardMidHookLightEco[uiConfiguredIndex][6] = selected;

                }
                else if ((uiDataGridCurrentCell.RowIndex == 4))
                {
                    _sbardBottomHookLightEco[uiConfiguredIndex][4] = uiDeviceDataGridView.Rows[4].Cells[1].Value.ToString();
                    _sbardBottomHookLightEco[uiConfiguredIndex][5] = uiDeviceDataGridView.Rows[5].Cells[1].Value.ToString();
                    _sbardBottomHookLightEco[uiConfiguredIndex][6] = selected;

                }
                else if (uiDataGridCurrentCell.RowIndex == 5)
                {
                    _sbardSlaPriority[uiConfiguredIndex][4] = uiDeviceDataGridView.Rows[4].Cells[1].Value.ToString();
                    _sbardSlaPriority[uiConfiguredIndex][5] = uiDeviceDataGridView.Rows[5].Cells[1].Value.ToString();
                    _sbardSlaPriority[uiConfiguredIndex][6] = selected;

                }
                else if (uiDataGridCurrentCell.RowIndex == 6)
                {
                    _sbardMWIPersistence[uiConfiguredIndex][4] = uiDeviceDataGridView.Rows[4].Cells[1].Value.ToString();
                    _sbardMWIPersistence[uiConfiguredIndex][5] = uiDeviceDataGridView.Rows[5].Cells[1].Value.ToString();
                    _sbardMWIPersistence[uiConfiguredIndex][6] = selected;

                }

                int index = uiComputerDataGridView.CurrentRow.Index;
                // For the matching computer: STANDBY sends setLightEcoInactive, ON sends
                // setLighEcoActive, and OFF sends inactive plus re-initialisation and the MWI
                // state. setVirtualLamp(curSelined) then follows for every value.
                if (curSelined.Equals(_sbardDeviceComputer[index]))
                {
                    if (selected.Equals(Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_STANDBY)))
                    {
                        this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].setLightEcoInactive();
                    }
                    else if (selected.Equals(Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_ON)))
                    {
                        this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].setLighEcoActive();
                    }
                    else if (selected.Equals(Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_OFF)))
                    {
                        // Rows 4 and 5 already hold these values from the reset above, so
                        // rewriting them changes nothing shown.
                        uiDeviceDataGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_ALWAYS);
                        uiDeviceDataGridView.Rows[5].Cells[1].Value = Localization.GetLocalizedString(Settings.PROP_AVAIL_VALUE_NA);
                        this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].setLightEcoInactive();
                        this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].initLightSetting();
                        this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].setVirtualLedMWIStateToSBA();
                    }
                    this.mainConfigureForm.aoLorrenexDevices[uiConfiguredIndex].setVirtualLamp(curSelined);
                }

                // Here setToXml comes after the device calls, so one that throws skips writing the
                // configuration.
                if (this.mainConfigureForm.guiLoaded)
                {
                    setToXml();
                }
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Handles the row 7 choice from uiSlaPriorityCmbBox. It stores slot 7 and sends nothing to
        /// the device.
        /// </summary>
        private void uiSlaPriorityCmd_SelectedIndexChanged(object o, EventArgs e)
        {
            try
            {
                if (uiConfiguredIndex < 0)
                    return;

                string selected = uiSlaPriorityCmbBox.SelectedItem.ToString();
                uiDataGridCurrentCell = uiComputerDataGridView.CurrentCell;
                // Rows 7 to 9 are written only by their own handlers; the row 0 handler changes
                // only their ReadOnly state.
                uiDeviceDataGridView.Rows[7].Cells[1].Value = selected;
                if (uiDataGridCurrentCell.RowIndex == 0)
                {
                    _sbardTopHookMode[uiConfiguredIndex][7] = selected;
                }
                else if (uiDataGridCurrentCell.RowIndex == 1)
                {
                    _sbardBottomHookMode[uiConfiguredIndex][7] = selected;
                }
                else if ((uiDataGridCurrentCell.RowIndex == 2))
                {
                    _sbardTopHookLightEco[uiConfiguredIndex][7] = selected;
                }
                else if ((uiDataGridCurrentCell.RowIndex == 3))
                {
                    _sbardMidHookLightEco[uiConfiguredIndex][7] = selected;
                }
                else if ((uiDataGridCurrentCell.RowIndex == 4))
                {
                    _sbardBottomHookLightEco[uiConfiguredIndex][7] = selected;
                }
                else if (uiDataGridCurrentCell.RowIndex == 5)
                {
                    _sbardSlaPriority[uiConfiguredIndex][7] = selected;
                }
                else if (uiDataGridCurrentCell.RowIndex == 6)
                {
                    _sbardMWIPersistence[uiConfiguredIndex][7] = selected;
                }
                // Without this gate being true, slot 7 changes stay in memory only.
                if (this.mainConfigureForm.guiLoaded)
                {
                    setToXml();
                }

            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Handler for the combo whose choice goes into device grid row 8. It stores slot 8 in the
        /// array for the current computer row and sends nothing to the device.
        /// </summary>
        private void uiMWIPersistenceCmd_SelectedIndexChanged(object o, EventArgs e)
        {
            try
            {
                if (uiConfiguredIndex < 0)
                    return;

                // The value comes from uiLogginPersistenceCmbBox.
                string selected = uiLogginPersistenceCmbBox.SelectedItem.ToString();
                uiDataGridCurrentCell = uiComputerDataGridView.CurrentCell;
                uiDeviceDataGridView.Rows[8].Cells[1].Value = selected;
                if (uiDataGridCurrentCell.RowIndex == 0)
                {
                    _sbardTopHookMode[uiConfiguredIndex][8] = selected;
                }
                else if (uiDataGridCurrentCell.RowIndex == 1)
                {
                    _sbardBottomHookMode[uiConfiguredIndex][8] = selected;
                }
                else if ((uiDataGridCurrentCell.RowIndex == 2))
                {
                    _sbardTopHookLightEco[uiConfiguredIndex][8] = selected;
                }
                else if ((uiDataGridCurrentCell.RowIndex == 3))
                {
                    _sbardMidHookLightEco[uiConfiguredIndex][8] = selected;
                }
                else if ((uiDataGridCurrentCell.RowIndex == 4))
                {
                    _sbardBottomHookLightEco[uiConfiguredIndex][8] = selected;
                }
                else if (uiDataGridCurrentCell.RowIndex == 5)
                {
                    _sbardSlaPriority[uiConfiguredIndex][8] = selected;
                }
                else if (uiDataGridCurrentCell.RowIndex == 6)
                {
                    _sbardMWIPersistence[uiConfiguredIndex][8] = selected;
                }
                // Here too, setToXml is skipped while guiLoaded is false.
                if (this.mainConfigureForm.guiLoaded)
                {
                    setToXml();
                }
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Handles the row 9 choice from uiSpeakerPersistenceCmbBox. It stores slot 9 and sends
        /// nothing to the device, in the same pattern as rows 7 and 8.
        /// </summary>
        private void uiSpeakerPersistenceCmd_SelectedIndexChanged(object o, EventArgs e)
        {
            try
            {
                if (uiConfiguredIndex < 0)
                    return;

                string selected = uiSpeakerPersistenceCmbBox.SelectedItem.ToString();
                uiDataGridCurrentCell = uiComputerDataGridView.CurrentCell;
                // No other handler here reads row 9, so this value affects only slot 9 and the XML
                // output.
                uiDeviceDataGridView.Rows[9].Cells[1].Value = selected;
                if (uiDataGridCurrentCell.RowIndex == 0)
                {
                    _sbardTopHookMode[uiConfiguredIndex][9] = selected;
                }
                else if (uiDataGridCurrentCell.RowIndex == 1)
                {
                    _sbardBottomHookMode[uiConfiguredIndex][9] = selected;
                }
                else if ((uiDataGridCurrentCell.RowIndex == 2))
                {
                    _sbardTopHookLightEco[uiConfiguredIndex][9] = selected;
                }
                else if ((uiDataGridCurrentCell.RowIndex == 3))
                {
                    _sbardMidHookLightEco[uiConfiguredIndex][9] = selected;
                }
                else if ((uiDataGridCurrentCell.RowIndex == 4))
                {
                    _sbardBottomHookLightEco[uiConfiguredIndex][9] = selected;
                }
                else if (uiDataGridCurrentCell.RowIndex == 5)
                {
                    _sbardSlaPriority[uiConfiguredIndex][9] = selected;
                }
                else if (uiDataGridCurrentCell.RowIndex == 6)
                {
                    _sbardMWIPersistence[uiConfiguredIndex][9] = selected;
                }
                // setToXml writes slot 9 once guiLoaded is true.
                if (this.mainConfigureForm.guiLoaded)
                {
                    setToXml();
                }
            }
            catch (Exception)
            {

            }

        }


    }
}
