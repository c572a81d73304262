/*
 * Six drop-down-closed handlers let one row of light settings be edited for the device at
 * deviceRow. Each handler reads its combo box selection and writes it into a fixed row of
 * infoGridView column 1. It then copies the affected infoGridView values into one of nine
 * per-event string arrays, chosen by the row index of dataGridView's current cell and indexed
 * [deviceRow][slot]; the slot equals the infoGridView row (1 event, 2 pattern, 3 level, 4 light
 * state, 5 success state, 6 on/off). When prevEvent equals the edited row's entry in
 * eventsStringArray, the change is also pushed to mainConfigureForm.aoLorrenexDevices[deviceRow]
 * as a live preview. Every handler returns early for a negative deviceRow, saves only while
 * mainConfigureForm.buttonSaveConfigClicked is set, and swallows exceptions.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using BriaClientConnectWrapper;

using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

using Blynclight;
using RingCentral;


namespace TalveVo
{
    public partial class TeamsServerApp
    {
        /// <summary>
        /// Handles a new event choice, shown in infoGridView row 1. For the device types listed in
        /// the switch, it also swaps the level in row 3 in and out, so the FROM_BUTTON event forces
        /// fixed values while the earlier level is kept for later. Row 2 is then reset or restored,
        /// and the device is stopped if this row is live. Finally the event, pattern and level
        /// slots (1, 2 and 3) of the matching per-event array are refreshed.
        /// </summary>
        private void mainConfigEvent_DropDownClosed(object e, EventArgs f)
        {
            try
            {
                // A negative deviceRow cannot index the per-device arrays or aoDevInfo, so nothing
                // is changed.
                if (deviceRow < 0)
                {
                    return;
                }
                // The event value comes from meetingToneVolumeComboBox. A null SelectedItem throws
                // here and is swallowed by the catch below, so no cell or array changes in that
                // case.
                string eventString = meetingToneVolumeComboBox.SelectedItem.ToString();
                // This stored cell's RowIndex picks which per-event array receives the values
                // further down. It is the same row as dataGridView.CurrentRow.Index, which is used
                // for the per-row memory arrays.
                mLastStateSelectedCell_IGA = dataGridView.CurrentCell;
                infoGridView.Rows[1].Cells[1].Value = eventString;

                // byDeviceType from the wrapper's aoDevInfo decides whether the level swap below
                // applies. Types not listed in the switch keep row 3 untouched.
                byte deviceType = mainConfigureForm.usbLightExportDllWrapper.aoDevInfo[deviceRow].byDeviceType;
                switch (deviceType)
                {
                    case 3:
                    case 15:
                    case 23:
                    case 17:
                    case 12:
                    case 4:
                    case 16:
                    case 24:
                    case 21:
                    case 7:
                    case 13:
                    case 22:
                    case 6:
                    case 14:
                    case 5:
                    case 8:
                    case 9:
                        // incomingCallColorsStringArray[deviceRow][row] serves as per-row memory
                        // of the level. It is only overwritten when the cell does not hold
                        // EXTRA_SLOW, so the EXTRA_SLOW that FROM_BUTTON forces never replaces the
                        // remembered level.
                        if (!infoGridView.Rows[3].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(Localization.LocalizationIdentifier.EXTRA_SLOW)))
                        {
                            incomingCallColorsStringArray[deviceRow][dataGridView.CurrentRow.Index] = infoGridView.Rows[3].Cells[1].Value.ToString();
                        }
                        // Example: level MEDIUM_FAST, then event FROM_BUTTON. MEDIUM_FAST is
                        // remembered, row 3 becomes EXTRA_SLOW and row 2 becomes DEFAULT. Choosing
                        // another event later skips the memory update, because the cell reads
                        // EXTRA_SLOW, and restores MEDIUM_FAST.
                        if (eventString.Equals(Localization.GetLocalizedString(Localization.LocalizationIdentifier.FROM_BUTTON)))
                        {
                            infoGridView.Rows[3].Cells[1].Value = Localization.GetLocalizedString(Localization.LocalizationIdentifier.EXTRA_SLOW);
                        }
                        else if (incomingCallColorsStringArray[deviceRow][dataGridView.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(Localization.LocalizationIdentifier.EXTRA_SLOW)))
                        {
                            // The memory itself can hold EXTRA_SLOW, because the level handler
                            // writes it unconditionally. In that case BLINK_IN_AND_OUT is shown
                            // instead, so a non-FROM_BUTTON event never keeps EXTRA_SLOW.
                            infoGridView.Rows[3].Cells[1].Value = Localization.GetLocalizedString(Localization.LocalizationIdentifier.BLINK_IN_AND_OUT);
                        }
                        else
                        {
                            infoGridView.Rows[3].Cells[1].Value = incomingCallColorsStringArray[deviceRow][dataGridView.CurrentRow.Index];
                        }
                        break;
                }
                // This runs for every device type. FROM_BUTTON forces the DEFAULT pattern; any
                // other event restores the pattern remembered per row by the pattern handler in
                // incomingCallPatternStringArray.
                if (eventString.Equals(Localization.GetLocalizedString(Localization.LocalizationIdentifier.FROM_BUTTON)))
                {
                    infoGridView.Rows[2].Cells[1].Value = Localization.GetLocalizedString(Localization.LocalizationIdentifier.DEFAULT);
                }
                else
                {
                    infoGridView.Rows[2].Cells[1].Value = incomingCallPatternStringArray[deviceRow][dataGridView.CurrentRow.Index];
                }
                int trow = (int)dataGridView.CurrentRow.Index; ;
                // Only when the edited row is the event currently in prevEvent is the device
                // touched. Its selectedEvent is updated from row 1 and its running alert is
                // stopped; other rows only change stored settings.
                if (prevEvent.Equals(eventsStringArray[trow]))
                {
                    mainConfigureForm.aoLorrenexDevices[deviceRow].selectedEvent = infoGridView.Rows[1].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[deviceRow].stopAlert();
                }

                // Row indices 0 to 8 map to the nine per-event arrays; any other index stores
                // nothing. Slots 3 and 2 are copied back from the grid because the code above may
                // have changed them.
                if (mLastStateSelectedCell_IGA.RowIndex == 4)
                {
                    rejectCallColorsStringArray[deviceRow][1] = eventString;                    
                    rejectCallColorsStringArray[deviceRow][3] = infoGridView.Rows[3].Cells[1].Value.ToString();
                    rejectCallColorsStringArray[deviceRow][2] = infoGridView.Rows[2].Cells[1].Value.ToString();
                }
                else if (mLastStateSelectedCell_IGA.RowIndex == 0)
                {
                    inMeetingColorsStringArray[deviceRow][1] = eventString;
                    inMeetingColorsStringArray[deviceRow][3] = infoGridView.Rows[3].Cells[1].Value.ToString();
                    inMeetingColorsStringArray[deviceRow][2] = infoGridView.Rows[2].Cells[1].Value.ToString();
                }
                else if (mLastStateSelectedCell_IGA.RowIndex == 1)
                {
                    acceptCallColorsStringArray[deviceRow][1] = eventString;
                    acceptCallColorsStringArray[deviceRow][3] = infoGridView.Rows[3].Cells[1].Value.ToString();
                    acceptCallColorsStringArray[deviceRow][2] = infoGridView.Rows[2].Cells[1].Value.ToString();
                }
                else if (mLastStateSelectedCell_IGA.RowIndex == 2)
                {
                    inMeetingPatternsStringArray[deviceRow][1] = eventString;
                    inMeetingPatternsStringArray[deviceRow][3] = infoGridView.Rows[3].Cells[1].Value.ToString();
                    inMeetingPatternsStringArray[deviceRow][2] = infoGridView.Rows[2].Cells[1].Value.ToString();
                }
                else if (mLastStateSelectedCell_IGA.RowIndex == 3)
                {
                    acceptCallPatternStringArray[deviceRow][1] = eventString;
                    acceptCallPatternStringArray[deviceRow][3] = infoGridView.Rows[3].Cells[1].Value.ToString();
                    acceptCallPatternStringArray[deviceRow][2] = infoGridView.Rows[2].Cells[1].Value.ToString();
                }
                else if (mLastStateSelectedCell_IGA.RowIndex == 5)
                {
                    rejectCallPatternStringArray[deviceRow][1] = eventString;
                    rejectCallPatternStringArray[deviceRow][3] = infoGridView.Rows[3].Cells[1].Value.ToString();
                    rejectCallPatternStringArray[deviceRow][2] = infoGridView.Rows[2].Cells[1].Value.ToString();
                }
                else if (mLastStateSelectedCell_IGA.RowIndex == 6)
                {
                    hangUpCallColorsStringArray[deviceRow][1] = eventString;
                    hangUpCallColorsStringArray[deviceRow][3] = infoGridView.Rows[3].Cells[1].Value.ToString();
                    hangUpCallColorsStringArray[deviceRow][2] = infoGridView.Rows[2].Cells[1].Value.ToString();
                }
                else if (mLastStateSelectedCell_IGA.RowIndex == 7)
                {
                    hangUpCallPatternStringArray[deviceRow][1] = eventString;
                    hangUpCallPatternStringArray[deviceRow][3] = infoGridView.Rows[3].Cells[1].Value.ToString();
                    hangUpCallPatternStringArray[deviceRow][2] = infoGridView.Rows[2].Cells[1].Value.ToString();
                }
                else if (mLastStateSelectedCell_IGA.RowIndex == 8)
                {
                    notificationColorsStringArray[deviceRow][1] = eventString;
                    notificationColorsStringArray[deviceRow][3] = infoGridView.Rows[3].Cells[1].Value.ToString();
                    notificationColorsStringArray[deviceRow][2] = infoGridView.Rows[2].Cells[1].Value.ToString();
                }

                // Without the save flag, the change lives only in the in-memory arrays and the
                // grid.
                if (mainConfigureForm.buttonSaveConfigClicked)
                {
                    saveConfigFile();
                }
            }
            catch (Exception dde)
            {
                // This is the only handler that reports the exception message, here to the
                // console. The others drop it silently, and any writes already made before the
                // throw remain.
                Console.WriteLine(dde.Message);
            }
        }

        /// <summary>
        /// Handles a new pattern choice from flashlightComboBox for infoGridView row 2. It
        /// remembers the choice per grid row, stores slot 2 of the matching per-event array, and
        /// saves if enabled. It sets selectedPattern on the device, and for a live row it previews
        /// the pattern by device type.
        /// </summary>
        private void mainConfigPattern_DropDownClosed(object e, EventArgs f)
        {
            try
            {
                if (deviceRow < 0)
                {
                    return;
                }
                string patternString = flashlightComboBox.SelectedItem.ToString();
                mLastStateSelectedCell_IGA = dataGridView.CurrentCell;
                infoGridView.Rows[2].Cells[1].Value = patternString;
                // This per-row memory is what the event handler restores into row 2 whenever a
                // non-FROM_BUTTON event is chosen.
                incomingCallPatternStringArray[deviceRow][dataGridView.CurrentRow.Index] = patternString;
                // Only slot 2 changes here; the row index picks the array in the same 0 to 8 order
                // as the other handlers.
                if (mLastStateSelectedCell_IGA.RowIndex == 4)
                {
                    rejectCallColorsStringArray[deviceRow][2] = patternString;
                }
                else if (mLastStateSelectedCell_IGA.RowIndex == 0)
                {
                    inMeetingColorsStringArray[deviceRow][2] = patternString;
                }
                else if (mLastStateSelectedCell_IGA.RowIndex == 1)
                {
                    acceptCallColorsStringArray[deviceRow][2] = patternString;
                }
                else if (mLastStateSelectedCell_IGA.RowIndex == 2)
                {
                    inMeetingPatternsStringArray[deviceRow][2] = patternString;
                }
                else if (mLastStateSelectedCell_IGA.RowIndex == 3)
                {
                    acceptCallPatternStringArray[deviceRow][2] = patternString;
                }
                else if (mLastStateSelectedCell_IGA.RowIndex == 5)
                {
                    rejectCallPatternStringArray[deviceRow][2] = patternString;
                }
                else if (mLastStateSelectedCell_IGA.RowIndex == 6)
                {
                    hangUpCallColorsStringArray[deviceRow][2] = patternString;
                }
                else if (mLastStateSelectedCell_IGA.RowIndex == 7)
                {
                    hangUpCallPatternStringArray[deviceRow][2] = patternString;
                }
                else if (mLastStateSelectedCell_IGA.RowIndex == 8)
                {
                    notificationColorsStringArray[deviceRow][2] = patternString;
                }
                // Unlike the event handler, the save happens before the device preview. A failing
                // preview below therefore does not prevent the stored change from being written.
                if (mainConfigureForm.buttonSaveConfigClicked)
                {
                    saveConfigFile();
                }
                int trow = (int)dataGridView.CurrentRow.Index;
                string pattern = infoGridView.Rows[2].Cells[1].Value.ToString();
                // selectedPattern is set on the device even when the edited row is not the live
                // one. The preview below is limited to the live row.
                mainConfigureForm.aoLorrenexDevices[deviceRow].selectedPattern = pattern;
                // The preview runs only when prevEvent matches the event of the edited row; other
                // rows change the stored setting without lighting the device.
                if (prevEvent.Equals(eventsStringArray[trow]))
                {
                    byte deviceType = mainConfigureForm.usbLightExportDllWrapper.aoDevInfo[deviceRow].byDeviceType;
                    switch (deviceType)
                    {
                        case 3:
                        case 15:
                        case 23:
                        case 17:
                        case 12:
                        case 4:
                        case 16:
                        case 24:
                        case 21:
                        case 7:
                        case 13:
                        case 22:
                        case 6:
                        case 14:
                        case 5:
                        case 8:
                        case 9:
                            // DEFAULT resets the device's pattern and stops its alert. While
                            // prevEvent is CHIME, a non-default pattern produces no preview at
                            // all.
                            if (pattern.Equals(Localization.GetLocalizedString(Localization.LocalizationIdentifier.DEFAULT)))
                            {
                                mainConfigureForm.aoLorrenexDevices[deviceRow].setDefaultPattern();
                                mainConfigureForm.aoLorrenexDevices[deviceRow].stopAlert();
                            }
                            else if (prevEvent.Equals(Localization.GetLocalizedString(Localization.LocalizationIdentifier.CHIME)))
                            {
                            }
                            else
                            {
                                // The current alert is stopped and the keep-alive timer set before
                                // a new pattern is shown. Patterns other than the four mapped
                                // below get only these two calls.
                                mainConfigureForm.aoLorrenexDevices[deviceRow].stopAlert();
                                mainConfigureForm.aoLorrenexDevices[deviceRow].setKeepAliveTimer();
                                // The four named patterns are passed as bytes 1 to 4 to
                                // showPattern. For example, FAST_BLINK sends 4.
                                if (pattern.Equals(Localization.GetLocalizedString(Localization.LocalizationIdentifier.MEDIUM_PULSE)))
                                {
                                    mainConfigureForm.aoLorrenexDevices[deviceRow].showPattern((byte)1);
                                }
                                else if (pattern.Equals(Localization.GetLocalizedString(Localization.LocalizationIdentifier.FAST_PULSE)))
                                {
                                    mainConfigureForm.aoLorrenexDevices[deviceRow].showPattern((byte)2);
                                }
                                else if (pattern.Equals(Localization.GetLocalizedString(Localization.LocalizationIdentifier.MEDIUM_BLINK)))
                                {
                                    mainConfigureForm.aoLorrenexDevices[deviceRow].showPattern((byte)3);
                                }
                                else if (pattern.Equals(Localization.GetLocalizedString(Localization.LocalizationIdentifier.FAST_BLINK)))
                                {
                                    mainConfigureForm.aoLorrenexDevices[deviceRow].showPattern((byte)4);
                                }
                            }
                            break;                        
                        // Device types 1 and 2 use buttonMode instead. DEFAULT turns it on, calls
                        // wallEvent and stops the alert. Any other pattern, unless prevEvent is
                        // CHIME, turns it off and calls the two-argument showPattern with SLOW,
                        // regardless of which pattern was chosen.
                        case 1:
                        case 2:
                            if (pattern.Equals(Localization.GetLocalizedString(Localization.LocalizationIdentifier.DEFAULT)))
                            {
                                mainConfigureForm.aoLorrenexDevices[deviceRow].buttonMode = true;
                                mainConfigureForm.aoLorrenexDevices[deviceRow].wallEvent();
                                mainConfigureForm.aoLorrenexDevices[deviceRow].stopAlert();
                            }
                            else if (!prevEvent.Equals(Localization.GetLocalizedString(Localization.LocalizationIdentifier.CHIME)))
                            {
                                mainConfigureForm.aoLorrenexDevices[deviceRow].buttonMode = false;
                                mainConfigureForm.aoLorrenexDevices[deviceRow].showPattern(false, Localization.LocalizationIdentifier.SLOW);
                            }

                            break;
                    }
                }
            }
            catch (Exception dde ) { }
        }

        /// <summary>
        /// Handles a new level choice from participantJoinLeaveAudioCuesComboBox for infoGridView
        /// row 3. It remembers the level per grid row, stores slot 3 of the matching per-event
        /// array and saves if enabled. For the live row it hands the level to the device and runs
        /// one of two blink displays.
        /// </summary>
        private void mainConfigLevel_DropDownClosed(object e, EventArgs f)
        {
            try
            {
                if (deviceRow < 0)
                {
                    return;
                }
                string levelString = participantJoinLeaveAudioCuesComboBox.SelectedItem.ToString();
                mLastStateSelectedCell_IGA = dataGridView.CurrentCell;
                infoGridView.Rows[3].Cells[1].Value = levelString;
                // This write is unconditional, so EXTRA_SLOW can be remembered here. The event
                // handler then substitutes BLINK_IN_AND_OUT for it.
                incomingCallColorsStringArray[deviceRow][dataGridView.CurrentRow.Index] = levelString;                
                if (mLastStateSelectedCell_IGA.RowIndex == 4)
                {
                    rejectCallColorsStringArray[deviceRow][3] = levelString;
                }
                else if (mLastStateSelectedCell_IGA.RowIndex == 0)
                {
                    inMeetingColorsStringArray[deviceRow][3] = levelString;
                }
                else if (mLastStateSelectedCell_IGA.RowIndex == 1)
                {
                    acceptCallColorsStringArray[deviceRow][3] = levelString;
                }
                else if (mLastStateSelectedCell_IGA.RowIndex == 2)
                {
                    inMeetingPatternsStringArray[deviceRow][3] = levelString;
                }
                else if (mLastStateSelectedCell_IGA.RowIndex == 3)
                {
                    acceptCallPatternStringArray[deviceRow][3] = levelString;
                }
                else if (mLastStateSelectedCell_IGA.RowIndex == 5)
                {
                    rejectCallPatternStringArray[deviceRow][3] = levelString;
                }
                else if (mLastStateSelectedCell_IGA.RowIndex == 6)
                {
                    hangUpCallColorsStringArray[deviceRow][3] = levelString;
                }
                else if (mLastStateSelectedCell_IGA.RowIndex == 7)
                {
                    hangUpCallPatternStringArray[deviceRow][3] = levelString;
                }
                else if (mLastStateSelectedCell_IGA.RowIndex == 8)
                {
                    notificationColorsStringArray[deviceRow][3] = levelString;
                }

                if (mainConfigureForm.buttonSaveConfigClicked)
                {
                    saveConfigFile();
                }

                int trow = (int)dataGridView.CurrentRow.Index;
                // Only the row matching prevEvent reaches the device; the level string is re-read
                // from the grid cell just set.
                if (prevEvent.Equals(eventsStringArray[trow]))
                {
                    string level = infoGridView.Rows[3].Cells[1].Value.ToString();
                    // Every level is assigned to the device's pattern field, but only
                    // BLINK_IN_AND_OUT and MEDIUM_FAST trigger a display call. Other levels are
                    // stored without a visible change.
                    mainConfigureForm.aoLorrenexDevices[deviceRow].pattern = level;
                    if (level.Equals(Localization.GetLocalizedString(Localization.LocalizationIdentifier.BLINK_IN_AND_OUT)))
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceRow].DISPLAY_BLINK_EXTREMELY_FAST();
                    }
                    else if (level.Equals(Localization.GetLocalizedString(Localization.LocalizationIdentifier.MEDIUM_FAST)))
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceRow].DISPLAY_BLINK_MEDIUM_FAST();
                    }
                }
            }
            catch (Exception dde ){ }
        }

        /// <summary>
        /// Handles a new success state from messageToneComboBox for infoGridView row 5. When a
        /// light state is set and the choice is not DARK, it flashes the effect on the device for
        /// half a second. Choosing DARK clears the light state and on/off cells. Slots 4, 5 and 6
        /// of the matching per-event array are then stored.
        /// </summary>
        private void mainConfigsuccessState_DropDownClosed(object e, EventArgs f)
        {
            try
            {
                if (deviceRow < 0)
                {
                    return;
                }
                byte deviceType = mainConfigureForm.usbLightExportDllWrapper.aoDevInfo[deviceRow].byDeviceType;
                string succState = messageToneComboBox.SelectedItem.ToString();
                mLastStateSelectedCell_IGA = dataGridView.CurrentCell;
                infoGridView.Rows[5].Cells[1].Value = succState;

                // The preview needs both a light state other than NONE in row 4 and a success
                // state other than DARK. Either one alone leads to the else branch, which only
                // stops the effect.
                if (!(infoGridView.Rows[4].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(Localization.LocalizationIdentifier.NONE))) &&
                    !(succState.Equals(Localization.GetLocalizedString(Localization.LocalizationIdentifier.DARK))))
                {
                    // Both grid strings are converted with GetEnUsStringFromLocalizedString before
                    // lookup. The value helpers thus receive the same string regardless of which
                    // localized text the grid shows.
                    byte state = getLightStateValue(deviceType, Localization.GetEnUsStringFromLocalizedString(infoGridView.Rows[4].Cells[1].Value.ToString()));
                    byte success = getSuccessStateValue(Localization.GetEnUsStringFromLocalizedString(succState));

                    // The order is wallEvent with the state byte, prepareDisplay, resetDisplay,
                    // then setEffect with the success byte. The effect is stopped after the sleep,
                    // so it is only shown briefly as a sample.
                    mainConfigureForm.aoLorrenexDevices[deviceRow].wallEvent(state);
                    mainConfigureForm.aoLorrenexDevices[deviceRow].prepareDisplay();
                    mainConfigureForm.aoLorrenexDevices[deviceRow].resetDisplay();
                    mainConfigureForm.aoLorrenexDevices[deviceRow].setEffect(success);
                    // This sleep runs on the UI thread that raised the event, so the form does not
                    // respond for 500 ms while the effect shows.
                    Thread.Sleep(500);
                    mainConfigureForm.aoLorrenexDevices[deviceRow].stopEffect();

                    int trow = (int)dataGridView.CurrentRow.Index;
                    // After the sample, a live row whose on/off cell reads ON is switched back on.
                    // Otherwise the light stays as stopEffect left it.
                    if (prevEvent.Equals(eventsStringArray[trow]) &&
                        infoGridView.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(Localization.LocalizationIdentifier.ON)))
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceRow].resetDisplay();
                        mainConfigureForm.aoLorrenexDevices[deviceRow].turnOn();
                    }
                }
                else
                {
                    // DARK forces light state NONE and on/off NOT_APPLICABLE. This keeps the three
                    // cells in the combination that the light state and on/off handlers also
                    // enforce.
                    if (succState.Equals(Localization.GetLocalizedString(Localization.LocalizationIdentifier.DARK)))
                    {
                        infoGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(Localization.LocalizationIdentifier.NONE);
                        infoGridView.Rows[6].Cells[1].Value = Localization.GetLocalizedString(Localization.LocalizationIdentifier.NOT_APPLICABLE);
                    }
                    Thread.Sleep(500);
                    mainConfigureForm.aoLorrenexDevices[deviceRow].stopEffect();
                    mainConfigureForm.aoLorrenexDevices[deviceRow].lightHelperMethod();
                }

                // Slots 4 and 6 are copied from the grid because the DARK branch may have just
                // rewritten them.
                if (mLastStateSelectedCell_IGA.RowIndex == 4)
                {
                    rejectCallColorsStringArray[deviceRow][5] = succState;
                    rejectCallColorsStringArray[deviceRow][4] = infoGridView.Rows[4].Cells[1].Value.ToString();
                    rejectCallColorsStringArray[deviceRow][6] = infoGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if(mLastStateSelectedCell_IGA.RowIndex== 0)
                {
                    inMeetingColorsStringArray[deviceRow][5] = succState;
                    inMeetingColorsStringArray[deviceRow][4] = infoGridView.Rows[4].Cells[1].Value.ToString();
                    inMeetingColorsStringArray[deviceRow][6] = infoGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if(mLastStateSelectedCell_IGA.RowIndex == 1)
                {
                    acceptCallColorsStringArray[deviceRow][5] = succState;
                    acceptCallColorsStringArray[deviceRow][4] = infoGridView.Rows[4].Cells[1].Value.ToString();
                    acceptCallColorsStringArray[deviceRow][6] = infoGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if(mLastStateSelectedCell_IGA.RowIndex== 2)
                {
                    inMeetingPatternsStringArray[deviceRow][5] = succState;
                    inMeetingPatternsStringArray[deviceRow][4] = infoGridView.Rows[4].Cells[1].Value.ToString();
                    inMeetingPatternsStringArray[deviceRow][6] = infoGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if(mLastStateSelectedCell_IGA.RowIndex== 3)
                {
                    acceptCallPatternStringArray[deviceRow][5] = succState;
                    acceptCallPatternStringArray[deviceRow][4] = infoGridView.Rows[4].Cells[1].Value.ToString();
                    acceptCallPatternStringArray[deviceRow][6] = infoGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if(mLastStateSelectedCell_IGA.RowIndex== 5)
                {
                    rejectCallPatternStringArray[deviceRow][5] = succState;
                    rejectCallPatternStringArray[deviceRow][4] = infoGridView.Rows[4].Cells[1].Value.ToString();
                    rejectCallPatternStringArray[deviceRow][6] = infoGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if(mLastStateSelectedCell_IGA.RowIndex== 6)
                {
                    hangUpCallColorsStringArray[deviceRow][5] = succState;
                    hangUpCallColorsStringArray[deviceRow][4] = infoGridView.Rows[4].Cells[1].Value.ToString();
                    hangUpCallColorsStringArray[deviceRow][6] = infoGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if(mLastStateSelectedCell_IGA.RowIndex== 7)
                {
                    hangUpCallPatternStringArray[deviceRow][5] = succState;
                    hangUpCallPatternStringArray[deviceRow][4] = infoGridView.Rows[4].Cells[1].Value.ToString();
                    hangUpCallPatternStringArray[deviceRow][6] = infoGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if(mLastStateSelectedCell_IGA.RowIndex== 8)
                {
                    notificationColorsStringArray[deviceRow][5] = succState;
                    notificationColorsStringArray[deviceRow][4] = infoGridView.Rows[4].Cells[1].Value.ToString();
                    notificationColorsStringArray[deviceRow][6] = infoGridView.Rows[6].Cells[1].Value.ToString();
                }
                if (mainConfigureForm.buttonSaveConfigClicked)
                {
                    saveConfigFile();
                }
            }
            catch (Exception msgg ) { }
        }

        //Flashlight State.

        private void mainConfigflashlightState_DropDownClosed(object e, EventArgs f)
        {
            // Handles a new light state from lightStateComboBox for infoGridView row 4. It keeps
            // the success state and on/off cells consistent with it and previews the light like
            // the success handler, without the trailing sleep in the else branch. Slots 4, 5 and 6
            // are then stored.
            try
            {
                if (deviceRow < 0)
                {
                    return;
                }
                byte deviceType = mainConfigureForm.usbLightExportDllWrapper.aoDevInfo[deviceRow].byDeviceType;
                string lightState = lightStateComboBox.SelectedItem.ToString();

                mLastStateSelectedCell_IGA = dataGridView.CurrentCell;
                infoGridView.Rows[4].Cells[1].Value = lightState;

                // NONE drags success to DARK and on/off to NOT_APPLICABLE. For a real light state,
                // DARK becomes BRIGHT and NOT_APPLICABLE becomes OFF, so leaving NONE never keeps
                // the placeholder values.
                if (lightState.Equals(Localization.GetLocalizedString(Localization.LocalizationIdentifier.NONE)))
                {
                    infoGridView.Rows[5].Cells[1].Value = Localization.GetLocalizedString(Localization.LocalizationIdentifier.DARK);
                    infoGridView.Rows[6].Cells[1].Value = Localization.GetLocalizedString(Localization.LocalizationIdentifier.NOT_APPLICABLE);
                }
                else
                {
                    if (infoGridView.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(Localization.LocalizationIdentifier.DARK)))
                    {
                        infoGridView.Rows[5].Cells[1].Value = Localization.GetLocalizedString(Localization.LocalizationIdentifier.BRIGHT);
                    }
                    if (infoGridView.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(Localization.LocalizationIdentifier.NOT_APPLICABLE)))
                    {
                        infoGridView.Rows[6].Cells[1].Value = Localization.GetLocalizedString(Localization.LocalizationIdentifier.OFF);
                    }
                }

                // After the fix-ups above, a light state other than NONE always has a success
                // state other than DARK, so any non-NONE choice gets the 500 ms preview.
                if (!(lightState.Equals(Localization.GetLocalizedString(Localization.LocalizationIdentifier.NONE))) &&
                    !(infoGridView.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(Localization.LocalizationIdentifier.DARK))))
                {
                    byte state = getLightStateValue(deviceType, Localization.GetEnUsStringFromLocalizedString(lightState));
                    byte success = getSuccessStateValue(Localization.GetEnUsStringFromLocalizedString(infoGridView.Rows[5].Cells[1].Value.ToString()));

                    mainConfigureForm.aoLorrenexDevices[deviceRow].wallEvent(state);
                    mainConfigureForm.aoLorrenexDevices[deviceRow].prepareDisplay();
                    mainConfigureForm.aoLorrenexDevices[deviceRow].resetDisplay();
                    mainConfigureForm.aoLorrenexDevices[deviceRow].setEffect(success);
                    Thread.Sleep(500);
                    mainConfigureForm.aoLorrenexDevices[deviceRow].stopEffect();

                    int trow = (int)dataGridView.CurrentRow.Index;
                    if (prevEvent.Equals(eventsStringArray[trow]) &&
                        infoGridView.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(Localization.LocalizationIdentifier.ON)))
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceRow].resetDisplay();
                        mainConfigureForm.aoLorrenexDevices[deviceRow].turnOn();
                    }
                }
                else
                {
                    // With NONE selected, the effect is stopped and lightHelperMethod called,
                    // without the 500 ms wait used in the success handler.
                    mainConfigureForm.aoLorrenexDevices[deviceRow].stopEffect();
                    mainConfigureForm.aoLorrenexDevices[deviceRow].lightHelperMethod();
                }

                // Success and on/off are read back from the grid because the consistency step
                // above may have changed them.
                if (mLastStateSelectedCell_IGA.RowIndex == 4)
                {
                    rejectCallColorsStringArray[deviceRow][4] = lightState;
                    rejectCallColorsStringArray[deviceRow][5] = infoGridView.Rows[5].Cells[1].Value.ToString();
                    rejectCallColorsStringArray[deviceRow][6] = infoGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if(mLastStateSelectedCell_IGA.RowIndex == 0)
                {
                    inMeetingColorsStringArray[deviceRow][4] = lightState;
                    inMeetingColorsStringArray[deviceRow][5] = infoGridView.Rows[5].Cells[1].Value.ToString();
                    inMeetingColorsStringArray[deviceRow][6] = infoGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if(mLastStateSelectedCell_IGA.RowIndex == 1)
                {
                    acceptCallColorsStringArray[deviceRow][4] = lightState;
                    acceptCallColorsStringArray[deviceRow][5] = infoGridView.Rows[5].Cells[1].Value.ToString();
                    acceptCallColorsStringArray[deviceRow][6] = infoGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if(mLastStateSelectedCell_IGA.RowIndex== 2)
                {
                    inMeetingPatternsStringArray[deviceRow][4] = lightState;
                    inMeetingPatternsStringArray[deviceRow][5] = infoGridView.Rows[5].Cells[1].Value.ToString();
                    inMeetingPatternsStringArray[deviceRow][6] = infoGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if(mLastStateSelectedCell_IGA.RowIndex== 3)
                {
                    acceptCallPatternStringArray[deviceRow][4] = lightState;
                    acceptCallPatternStringArray[deviceRow][5] = infoGridView.Rows[5].Cells[1].Value.ToString();
                    acceptCallPatternStringArray[deviceRow][6] = infoGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if(mLastStateSelectedCell_IGA.RowIndex == 5)
                {
                    rejectCallPatternStringArray[deviceRow][4] = lightState;
                    rejectCallPatternStringArray[deviceRow][5] = infoGridView.Rows[5].Cells[1].Value.ToString();
                    rejectCallPatternStringArray[deviceRow][6] = infoGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if(mLastStateSelectedCell_IGA.RowIndex== 6)
                {
                    hangUpCallColorsStringArray[deviceRow][4] = lightState;
                    hangUpCallColorsStringArray[deviceRow][5] = infoGridView.Rows[5].Cells[1].Value.ToString();
                    hangUpCallColorsStringArray[deviceRow][6] = infoGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if(mLastStateSelectedCell_IGA.RowIndex == 7)
                {
                    hangUpCallPatternStringArray[deviceRow][4] = lightState;
                    hangUpCallPatternStringArray[deviceRow][5] = infoGridView.Rows[5].Cells[1].Value.ToString();
                    hangUpCallPatternStringArray[deviceRow][6] = infoGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if(mLastStateSelectedCell_IGA.RowIndex == 8)
                {
                    notificationColorsStringArray[deviceRow][4] = lightState;
                    notificationColorsStringArray[deviceRow][5] = infoGridView.Rows[5].Cells[1].Value.ToString();
                    notificationColorsStringArray[deviceRow][6] = infoGridView.Rows[6].Cells[1].Value.ToString();
                }

                if (mainConfigureForm.buttonSaveConfigClicked)
                {
                    saveConfigFile();
                }
            }
            catch (Exception d) {}
        }

        /// <summary>
        /// Handles an on/off choice from meetingToneComboBox for infoGridView row 6. NOT_APPLICABLE
        /// clears light state and success. Slots 4 to 6 are stored first, then the live row's
        /// device is switched accordingly before the save.
        /// </summary>
        private void mainconfigMessageTone_DropDownClosed(object e, EventArgs f)
        {
            try
            {
                if (deviceRow < 0)
                {
                    return;
                }
                string onOffString = meetingToneComboBox.SelectedItem.ToString();
                mLastStateSelectedCell_IGA = dataGridView.CurrentCell;
                infoGridView.Rows[6].Cells[1].Value = onOffString;

                // NOT_APPLICABLE pairs with NONE and DARK, the same combination the light state
                // and success handlers produce.
                if (onOffString.Equals(Localization.GetLocalizedString(Localization.LocalizationIdentifier.NOT_APPLICABLE)))
                {
                    infoGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(Localization.LocalizationIdentifier.NONE);
                    infoGridView.Rows[5].Cells[1].Value = Localization.GetLocalizedString(Localization.LocalizationIdentifier.DARK);
                }

                // The arrays are written before the live check, so a failure in the device calls
                // below still leaves the stored setting updated.
                if (mLastStateSelectedCell_IGA.RowIndex == 4)
                {
                    rejectCallColorsStringArray[deviceRow][5] = infoGridView.Rows[5].Cells[1].Value.ToString();
                    rejectCallColorsStringArray[deviceRow][6] = onOffString;
                    rejectCallColorsStringArray[deviceRow][4] = infoGridView.Rows[4].Cells[1].Value.ToString();
                }
                else if(mLastStateSelectedCell_IGA.RowIndex == 0)
                {
                    inMeetingColorsStringArray[deviceRow][5] = infoGridView.Rows[5].Cells[1].Value.ToString();
                    inMeetingColorsStringArray[deviceRow][6] = onOffString;
                    inMeetingColorsStringArray[deviceRow][4] = infoGridView.Rows[4].Cells[1].Value.ToString();
                }
                else if(mLastStateSelectedCell_IGA.RowIndex == 1)
                {
                    acceptCallColorsStringArray[deviceRow][5] = infoGridView.Rows[5].Cells[1].Value.ToString();
                    acceptCallColorsStringArray[deviceRow][6] = onOffString;
                    acceptCallColorsStringArray[deviceRow][4] = infoGridView.Rows[4].Cells[1].Value.ToString();
                }
                else if(mLastStateSelectedCell_IGA.RowIndex == 2)
                {
                    inMeetingPatternsStringArray[deviceRow][5] = infoGridView.Rows[5].Cells[1].Value.ToString();
                    inMeetingPatternsStringArray[deviceRow][6] = onOffString;
                    inMeetingPatternsStringArray[deviceRow][4] = infoGridView.Rows[4].Cells[1].Value.ToString();
                }
                else if(mLastStateSelectedCell_IGA.RowIndex == 3)
                {
                    acceptCallPatternStringArray[deviceRow][5] = infoGridView.Rows[5].Cells[1].Value.ToString();
                    acceptCallPatternStringArray[deviceRow][6] = onOffString;
                    acceptCallPatternStringArray[deviceRow][4] = infoGridView.Rows[4].Cells[1].Value.ToString();
                }
                else if(mLastStateSelectedCell_IGA.RowIndex == 5)
                {
                    rejectCallPatternStringArray[deviceRow][5] = infoGridView.Rows[5].Cells[1].Value.ToString();
                    rejectCallPatternStringArray[deviceRow][6] = onOffString;
                    rejectCallPatternStringArray[deviceRow][4] = infoGridView.Rows[4].Cells[1].Value.ToString();
                }
                else if(mLastStateSelectedCell_IGA.RowIndex== 6)
                {
                    hangUpCallColorsStringArray[deviceRow][5] = infoGridView.Rows[5].Cells[1].Value.ToString();
                    hangUpCallColorsStringArray[deviceRow][6] = onOffString;
                    hangUpCallColorsStringArray[deviceRow][4] = infoGridView.Rows[4].Cells[1].Value.ToString();
                }
                else if(mLastStateSelectedCell_IGA.RowIndex == 7)
                {
                    hangUpCallPatternStringArray[deviceRow][5] = infoGridView.Rows[5].Cells[1].Value.ToString();
                    hangUpCallPatternStringArray[deviceRow][6] = onOffString;
                    hangUpCallPatternStringArray[deviceRow][4] = infoGridView.Rows[4].Cells[1].Value.ToString();
                }
                else if(mLastStateSelectedCell_IGA.RowIndex == 8)
                {
                    notificationColorsStringArray[deviceRow][5] = infoGridView.Rows[5].Cells[1].Value.ToString();
                    notificationColorsStringArray[deviceRow][6] = onOffString;
                    notificationColorsStringArray[deviceRow][4] = infoGridView.Rows[4].Cells[1].Value.ToString();
                }

                int trow = (int)dataGridView.CurrentRow.Index;
                // On the live row, OFF calls off and ON calls turnOn. NOT_APPLICABLE switches off,
                // waits 500 ms on the UI thread, then stops the effect and calls
                // lightHelperMethod.
                if (prevEvent.Equals(eventsStringArray[trow]))
                {
                    if (onOffString.Equals(Localization.GetLocalizedString(Localization.LocalizationIdentifier.OFF)))
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceRow].off();
                    }
                    else if (onOffString.Equals(Localization.GetLocalizedString(Localization.LocalizationIdentifier.ON)))
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceRow].turnOn();
                    }
                    else if (onOffString.Equals(Localization.GetLocalizedString(Localization.LocalizationIdentifier.NOT_APPLICABLE)))
                    {
                        // These two cells were already set above for NOT_APPLICABLE, so repeating
                        // them here does not change their values.
                        infoGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(Localization.LocalizationIdentifier.NONE);
                        infoGridView.Rows[5].Cells[1].Value = Localization.GetLocalizedString(Localization.LocalizationIdentifier.DARK);
                        mainConfigureForm.aoLorrenexDevices[deviceRow].off();
                        Thread.Sleep(500);
                        mainConfigureForm.aoLorrenexDevices[deviceRow].stopEffect();
                        mainConfigureForm.aoLorrenexDevices[deviceRow].lightHelperMethod();
                    }
                    // Every live choice ends with setEffect given prevEvent as a string, including
                    // after off or the NOT_APPLICABLE sequence.
                    mainConfigureForm.aoLorrenexDevices[deviceRow].setEffect(prevEvent);
                }

                // The save comes last here, after the device calls. An exception from them is
                // swallowed and skips the save, though the arrays were already updated.
                if (mainConfigureForm.buttonSaveConfigClicked)
                {
                    saveConfigFile();
                }
            }
            catch (Exception ex){}
        }
    }

}
