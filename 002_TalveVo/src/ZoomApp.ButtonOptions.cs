/*
 * Handles the combo boxes that edit one menu option's left button, right button, color, pattern
 * and brightness for the device at index iRow. Each handler writes the choice into column 1 of
 * dgvProperty (rows 2 to 6) and mirrors it into slots 2 to 6 of the per-device array picked by the
 * current dgv row: rows 0 to 5 map to astrPImp, astrIncoming, astrCContactInfo, astrPStatus,
 * astrPTStatus and astrEmbIndicator. The color, pattern and brightness handlers keep those three
 * values consistent, so that an off value in one forces the others off. Changes go to SaveMenu
 * only once mainConfigureForm.bDevicesLoaded is set. The hardware is driven live only when the
 * edited row is currentMenuOption, except that color and pattern are pushed whichever row is
 * edited. GetLedCount and GetPatternNum turn en-US menu text back into the bytes sent to the
 * device.
 */
using Blynclight;
using CiscoJabberClientLib;
using EmsPlatformServicesApi;
using System;
using System.Windows.Forms;
using System.Management;
using System.Threading;
using System.IO.Compression;
using System.Security.Permissions;
using System.Security.Principal;
using System.DirectoryServices.AccountManagement;
using Newtonsoft.Json;
using Clifton.Core.Pipes;
using WebSocketSharp;
using System.Security.Policy;
using System.Drawing.Text;
using RingCentral;


namespace TalveVo
{
    public partial class ZoomApp
    {
        #region Event Handlers

        private void cbLButton_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any exception ends the handler silently, and writes already made to the grid or
            // arrays stay in place. For example, an empty selection makes SelectedItem null, so
            // the ToString call throws before anything changes.
            try
            {
                // A negative iRow means no device is selected, so there is no row in the
                // per-device arrays to update.
                if (iRow < 0)
                {
                    return;
                }

                string func = cbLButton.SelectedItem.ToString();
                d = dgv.CurrentCell;
                dgvProperty.Rows[2].Cells[1].Value = func;
                // The left button choice is also kept per menu row in astrFla, indexed by the dgv
                // row rather than by a fixed slot.
                astrFla[iRow][dgv.CurrentRow.Index] = func;


                // Slot 2 of the array for the edited menu row holds the left button function. A
                // dgv row outside 0 to 5 updates none of the six arrays.
                if (d.RowIndex == 0)
                    astrPImp[iRow][2] = func;
                else if (d.RowIndex == 1)
                    astrIncoming[iRow][2] = func;
                else if (d.RowIndex == 2)
                    astrCContactInfo[iRow][2] = func;
                else if (d.RowIndex == 3)
                    astrPStatus[iRow][2] = func;
                else if (d.RowIndex == 4)
                    astrPTStatus[iRow][2] = func;
                else if (d.RowIndex == 5)
                    astrEmbIndicator[iRow][2] = func;

                // SaveMenu is called only after devices are loaded. Before that, the change lives
                // only in the grid and the in-memory arrays.
                if (mainConfigureForm.bDevicesLoaded)
                    SaveMenu();

                int index = dgv.CurrentRow.Index;
                string s = dgvProperty.Rows[2].Cells[1].Value.ToString();
                // The device's left button function is updated for any edited row, even when that
                // row is not the active menu option.
                mainConfigureForm.aoLorrenexDevices[iRow].strLButtonFunc = s;

                // The device is changed live only when the edited grid row is the menu option now
                // in effect. Otherwise only the stored configuration changes.
                if (currentMenuOption.Equals(this.menuOptions[index]))
                {

                    // The device type byte chooses how the button function is applied. Types in
                    // the case list below use the light on/off path. Types 1 and 2 use the mute
                    // flag. Any other type gets no live change.
                    Byte ba11 = mainConfigureForm.aiManagedDevInfo.aoDevInfo[iRow].byDeviceType;
                    switch (ba11)
                    {
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 12:
                        case 13:
                        case 14:
                        case 15:
                        case 16:
                        case 17:
                        case 21:
                        case 22:
                        case 23:
                        case 24:
                            // The grid holds localized text, so it is compared with the localized
                            // form of each menu string. A mute choice turns the device off before
                            // SetLightDevice.
                            if (s.Equals(Localization.GetLocalizedString(MenuText.ButtonMute())))
                            {
                                mainConfigureForm.aoLorrenexDevices[iRow].TurnItOff();
                                mainConfigureForm.aoLorrenexDevices[iRow].SetLightDevice();
                            }
                            else if (!currentMenuOption.Equals(MenuText.ExcludedMenuOption()))
                            {
                                // For every other function, and unless the active option is
                                // ExcludedMenuOption, the device is set and turned on. An
                                // indicator 1, 2 or 3 selection then switches to that indicator
                                // number. Other functions stop after TurnItOn.
                                mainConfigureForm.aoLorrenexDevices[iRow].SetLightDevice();
                                mainConfigureForm.aoLorrenexDevices[iRow].TurnItOn();

                                if (s.Equals(Localization.GetLocalizedString(MenuText.Indicator1())))
                                {
                                    mainConfigureForm.aoLorrenexDevices[iRow].IndicatorSwitch(1);
                                }
                                else if (s.Equals(Localization.GetLocalizedString(MenuText.Indicator2())))
                                {
                                    mainConfigureForm.aoLorrenexDevices[iRow].IndicatorSwitch(2);
                                }
                                else if (s.Equals(Localization.GetLocalizedString(MenuText.Indicator3())))
                                {
                                    mainConfigureForm.aoLorrenexDevices[iRow].IndicatorSwitch(3);
                                }
                            }
                            break;

                        default:
                            // Types 1 and 2 record mute as a flag and recheck audio/video status
                            // instead of turning the light off.
                            if (ba11 == 1 || ba11 == 2)
                            {
                                if (s.Equals(Localization.GetLocalizedString(MenuText.ButtonMute())))
                                {
                                    mainConfigureForm.aoLorrenexDevices[iRow].bMuteButton = true;
                                    mainConfigureForm.aoLorrenexDevices[iRow].CheckMuteAudioVideoStatus();
                                    mainConfigureForm.aoLorrenexDevices[iRow].SetLightDevice();
                                }
                                else if (!currentMenuOption.Equals(MenuText.ExcludedMenuOption()))
                                {                                   
                                    // Choosing any non-mute function clears the flag and resets
                                    // the device to MenuText.DefaultStatus().
                                    mainConfigureForm.aoLorrenexDevices[iRow].bMuteButton = false;
                                    mainConfigureForm.aoLorrenexDevices[iRow].UpdateDevice(false, MenuText.DefaultStatus());
                                }
                            }
                            break;
                    }                   
                }
            }
            catch(Exception)
            {
            }
        }

        private void cbRButton_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (iRow < 0)
                {
                    return;
                }

                // Works like the left-button handler, but uses dgvProperty row 3, array slot 3 and
                // the per-row store astrCol.
                string func = cbRButton.SelectedItem.ToString();

                d = dgv.CurrentCell;
                dgvProperty.Rows[3].Cells[1].Value = func;
                astrCol[iRow][dgv.CurrentRow.Index] = func;



                if (d.RowIndex == 0)
                    astrPImp[iRow][3] = func;
                else if (d.RowIndex == 1)
                    astrIncoming[iRow][3] = func;
                else if (d.RowIndex == 2)
                    astrCContactInfo[iRow][3] = func;
                else if (d.RowIndex == 3)
                    astrPStatus[iRow][3] = func;
                else if (d.RowIndex == 4)
                    astrPTStatus[iRow][3] = func;
                else if (d.RowIndex == 5)
                    astrEmbIndicator[iRow][3] = func;

                if (mainConfigureForm.bDevicesLoaded)
                    SaveMenu();

                int index = dgv.CurrentRow.Index;
                if (currentMenuOption.Equals(this.menuOptions[index]))
                {

                    // Unlike the left-button handler, strRButtonFunc on the device is updated only
                    // inside this branch, so edits to inactive rows leave it unchanged.
                    string s = dgvProperty.Rows[3].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[iRow].strRButtonFunc = s;

                    // Only hang-up and cycle-camera act immediately; any other right button
                    // function is just stored.
                    if (s.Equals(Localization.GetLocalizedString(MenuText.ButtonHangUp())))
                    {
                        mainConfigureForm.aoLorrenexDevices[iRow].HangOffCall();
                    }
                    else if (s.Equals(Localization.GetLocalizedString(MenuText.ButtonCycleCamera())))
                    {
                        mainConfigureForm.aoLorrenexDevices[iRow].CycleCamera();
                    }
                }
            }
            catch(Exception)
            {
            }
        }

        private void cbFColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (iRow < 0)
                {
                    return;
                }
                // The device type is read before the grid changes, because GetLedCount needs it to
                // pick which list of names to match.
                byte bManDevType = mainConfigureForm.aiManagedDevInfo.aoDevInfo[iRow].byDeviceType;
                string func = cbFColor.SelectedItem.ToString();

                d = dgv.CurrentCell;
                dgvProperty.Rows[4].Cells[1].Value = func;

                // The off color forces the pattern to none and the brightness to off. For any real
                // color, a pattern of none is raised to Pattern5 and a brightness of off is raised
                // to normal so the color can show. Example: off/none/off, then a color is picked,
                // giving color/Pattern5/normal.
                if (func.Equals(Localization.GetLocalizedString(MenuText.ColorOff())))
                {
                    dgvProperty.Rows[5].Cells[1].Value = Localization.GetLocalizedString(MenuText.PatternNone());
                    dgvProperty.Rows[6].Cells[1].Value = Localization.GetLocalizedString(MenuText.BrightOff());
                }
                else
                {
                    if (dgvProperty.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(MenuText.PatternNone())))
                    {
                        dgvProperty.Rows[5].Cells[1].Value = Localization.GetLocalizedString(MenuText.Pattern5());
                    }
                    if (dgvProperty.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(MenuText.BrightOff())))
                    {
                        dgvProperty.Rows[6].Cells[1].Value = Localization.GetLocalizedString(MenuText.BrightNormal());
                    }
                }

                // Both tests read the grid after the adjustment above, so a color chosen over
                // pattern none still reaches this branch.
                if (!func.Equals(Localization.GetLocalizedString(MenuText.ColorOff()))
                   && !dgvProperty.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(MenuText.PatternNone())))
                {
                    // Both helpers compare against untranslated MenuText values, so the localized
                    // grid text is converted to en-US first.
                    Byte ba6 = this.GetLedCount(bManDevType, Localization.GetEnUsStringFromLocalizedString(func));
                    Byte ba7 = GetPatternNum(Localization.GetEnUsStringFromLocalizedString(dgvProperty.Rows[5].Cells[1].Value.ToString()));

                    // The device calls run in a set order: color byte, LED count, start pattern,
                    // pattern byte, a 300 ms pause that blocks this UI thread, then StartLED.
                    // These calls run for whichever row is edited.
                    mainConfigureForm.aoLorrenexDevices[iRow].SetFlahColor(ba6);
                    mainConfigureForm.aoLorrenexDevices[iRow].SetLEDCount();
                    mainConfigureForm.aoLorrenexDevices[iRow].StartColorPattern();
                    mainConfigureForm.aoLorrenexDevices[iRow].SetColorPattern(ba7);

                    Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[iRow].StartLED();

                    // Flashing is re-applied only for the active menu option whose brightness is
                    // flash.
                    int index = dgv.CurrentRow.Index;
                    if (currentMenuOption.Equals(this.menuOptions[index]))
                    {
                        string ss = dgvProperty.Rows[6].Cells[1].Value.ToString();
                        if (ss.Equals(Localization.GetLocalizedString(MenuText.BrightFlash())))
                        {
                            mainConfigureForm.aoLorrenexDevices[iRow].StartColorPattern();
                            mainConfigureForm.aoLorrenexDevices[iRow].FlashLED();
                        }
                    }
                }
                else
                {
                    // With the color off (and therefore pattern none), the LED is started and then
                    // switched off.
                    mainConfigureForm.aoLorrenexDevices[iRow].StartLED();
                    mainConfigureForm.aoLorrenexDevices[iRow].TurnOffLEDLight();
                }
                // All three slots 4 to 6 are rewritten from the grid, so the pattern and
                // brightness values forced above are stored along with the color.
                if (d.RowIndex == 0)
                {
                    astrPImp[iRow][4] = func;
                    astrPImp[iRow][5] = dgvProperty.Rows[5].Cells[1].Value.ToString();
                    astrPImp[iRow][6] = dgvProperty.Rows[6].Cells[1].Value.ToString();
                }
                else if (d.RowIndex == 1)
                {
                    astrIncoming[iRow][4] = func;
                    astrIncoming[iRow][5] = dgvProperty.Rows[5].Cells[1].Value.ToString();
                    astrIncoming[iRow][6] = dgvProperty.Rows[6].Cells[1].Value.ToString();
                }
                else if (d.RowIndex == 2)
                {
                    astrCContactInfo[iRow][4] = func;
                    astrCContactInfo[iRow][5] = dgvProperty.Rows[5].Cells[1].Value.ToString();
                    astrCContactInfo[iRow][6] = dgvProperty.Rows[6].Cells[1].Value.ToString();
                }
                else if (d.RowIndex == 3)
                {
                    astrPStatus[iRow][4] = func;
                    astrPStatus[iRow][5] = dgvProperty.Rows[5].Cells[1].Value.ToString();
                    astrPStatus[iRow][6] = dgvProperty.Rows[6].Cells[1].Value.ToString();
                }
                else if (d.RowIndex == 4)
                {
                    astrPTStatus[iRow][4] = func;
                    astrPTStatus[iRow][5] = dgvProperty.Rows[5].Cells[1].Value.ToString();
                    astrPTStatus[iRow][6] = dgvProperty.Rows[6].Cells[1].Value.ToString();
                }
                else if (d.RowIndex == 5)
                {
                    astrEmbIndicator[iRow][4] = func;
                    astrEmbIndicator[iRow][5] = dgvProperty.Rows[5].Cells[1].Value.ToString();
                    astrEmbIndicator[iRow][6] = dgvProperty.Rows[6].Cells[1].Value.ToString();
                }

                if (mainConfigureForm.bDevicesLoaded)
                    SaveMenu();

            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// The value picked here fills dgvProperty row 5 and is compared with the pattern names, so
        /// it acts as the pattern selector.
        /// </summary>
        private void cbBColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (iRow < 0)
                {
                    return;
                }
                byte devType = mainConfigureForm.aiManagedDevInfo.aoDevInfo[iRow].byDeviceType;
                string func2 = cbBColor.SelectedItem.ToString();

                d = dgv.CurrentCell;
                dgvProperty.Rows[5].Cells[1].Value = func2;

                // The LED is programmed only when the grid color is not off and the new pattern is
                // not none. The color byte comes from the grid's row 4 text through GetLedCount.
                if (!dgvProperty.Rows[4].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(MenuText.ColorOff()))
                   && (!func2.Equals(Localization.GetLocalizedString(MenuText.PatternNone()))))
                {
                    Byte ba6a = this.GetLedCount(devType, Localization.GetEnUsStringFromLocalizedString(dgvProperty.Rows[4].Cells[1].Value.ToString()));
                    Byte ba7 = GetPatternNum(Localization.GetEnUsStringFromLocalizedString(func2));

                    mainConfigureForm.aoLorrenexDevices[iRow].SetFlahColor(ba6a);
                    mainConfigureForm.aoLorrenexDevices[iRow].SetLEDCount();
                    mainConfigureForm.aoLorrenexDevices[iRow].StartColorPattern();
                    mainConfigureForm.aoLorrenexDevices[iRow].SetColorPattern(ba7);

                    Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[iRow].StartLED();

                    int index = dgv.CurrentRow.Index;
                    if (currentMenuOption.Equals(this.menuOptions[index]))
                    {
                        string ss = dgvProperty.Rows[6].Cells[1].Value.ToString();
                        if (ss.Equals(Localization.GetLocalizedString(MenuText.BrightFlash())))
                        {
                            mainConfigureForm.aoLorrenexDevices[iRow].StartColorPattern();
                            mainConfigureForm.aoLorrenexDevices[iRow].FlashLED();
                        }
                    }
                }
                else
                {
                    // Picking none forces the color and brightness off. If the color was already
                    // off and a real pattern is picked, the pattern stays in the grid but the LED
                    // is still turned off.
                    if (func2.Equals(Localization.GetLocalizedString(MenuText.PatternNone())))
                    {
                        dgvProperty.Rows[4].Cells[1].Value = Localization.GetLocalizedString(MenuText.ColorOff());
                        dgvProperty.Rows[6].Cells[1].Value = Localization.GetLocalizedString(MenuText.BrightOff());
                    }
                    mainConfigureForm.aoLorrenexDevices[iRow].StartLED();
                    mainConfigureForm.aoLorrenexDevices[iRow].TurnOffLEDLight();
                }

                // Slots 4 and 6 are rewritten from the grid to capture any values forced above.
                if (d.RowIndex == 0)
                {
                    astrPImp[iRow][5] = func2;
                    astrPImp[iRow][4] = dgvProperty.Rows[4].Cells[1].Value.ToString();
                    astrPImp[iRow][6] = dgvProperty.Rows[6].Cells[1].Value.ToString();
                }
                else if (d.RowIndex == 1)
                {
                    astrIncoming[iRow][5] = func2;
                    astrIncoming[iRow][4] = dgvProperty.Rows[4].Cells[1].Value.ToString();
                    astrIncoming[iRow][6] = dgvProperty.Rows[6].Cells[1].Value.ToString();
                }
                else if (d.RowIndex == 2)
                {
                    astrCContactInfo[iRow][5] = func2;
                    astrCContactInfo[iRow][4] = dgvProperty.Rows[4].Cells[1].Value.ToString();
                    astrCContactInfo[iRow][6] = dgvProperty.Rows[6].Cells[1].Value.ToString();
                }
                else if (d.RowIndex == 3)
                {
                    astrPStatus[iRow][5] = func2;
                    astrPStatus[iRow][4] = dgvProperty.Rows[4].Cells[1].Value.ToString();
                    astrPStatus[iRow][6] = dgvProperty.Rows[6].Cells[1].Value.ToString();
                }
                else if (d.RowIndex == 4)
                {
                    astrPTStatus[iRow][5] = func2;
                    astrPTStatus[iRow][4] = dgvProperty.Rows[4].Cells[1].Value.ToString();
                    astrPTStatus[iRow][6] = dgvProperty.Rows[6].Cells[1].Value.ToString();
                }
                else if (d.RowIndex == 5)
                {
                    astrEmbIndicator[iRow][5] = func2;
                    astrEmbIndicator[iRow][4] = dgvProperty.Rows[4].Cells[1].Value.ToString();
                    astrEmbIndicator[iRow][6] = dgvProperty.Rows[6].Cells[1].Value.ToString();
                }

                if (mainConfigureForm.bDevicesLoaded)
                    SaveMenu();

            }
            catch (Exception)
            {
            }
        }

        private void cbBright_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (iRow < 0)
                {
                    return;
                }

                string func = cbBright.SelectedItem.ToString();
                d = dgv.CurrentCell;
                dgvProperty.Rows[6].Cells[1].Value = func;

                // Brightness off forces the color to off and the pattern to none in the grid.
                // Choosing normal or flash does not restore them.
                if (func.Equals(Localization.GetLocalizedString(MenuText.BrightOff())))
                {
                    dgvProperty.Rows[4].Cells[1].Value = Localization.GetLocalizedString(MenuText.ColorOff());
                    dgvProperty.Rows[5].Cells[1].Value = Localization.GetLocalizedString(MenuText.PatternNone());
                }

                // The three slots are saved for any edited row. The device is touched only for the
                // active row below.
                if (d.RowIndex == 0)
                {
                    astrPImp[iRow][4] = dgvProperty.Rows[4].Cells[1].Value.ToString();
                    astrPImp[iRow][5] = dgvProperty.Rows[5].Cells[1].Value.ToString();
                    astrPImp[iRow][6] = func;
                }
                else if (d.RowIndex == 1)
                {
                    astrIncoming[iRow][4] = dgvProperty.Rows[4].Cells[1].Value.ToString();
                    astrIncoming[iRow][5] = dgvProperty.Rows[5].Cells[1].Value.ToString();
                    astrIncoming[iRow][6] = func;
                }
                else if (d.RowIndex == 2)
                {
                    astrCContactInfo[iRow][4] = dgvProperty.Rows[4].Cells[1].Value.ToString();
                    astrCContactInfo[iRow][5] = dgvProperty.Rows[5].Cells[1].Value.ToString();
                    astrCContactInfo[iRow][6] = func;
                }
                else if (d.RowIndex == 3)
                {
                    astrPStatus[iRow][4] = dgvProperty.Rows[4].Cells[1].Value.ToString();
                    astrPStatus[iRow][5] = dgvProperty.Rows[5].Cells[1].Value.ToString();
                    astrPStatus[iRow][6] = func;
                }
                else if (d.RowIndex == 4)
                {
                    astrPTStatus[iRow][4] = dgvProperty.Rows[4].Cells[1].Value.ToString();
                    astrPTStatus[iRow][5] = dgvProperty.Rows[5].Cells[1].Value.ToString();
                    astrPTStatus[iRow][6] = func;
                }
                else if (d.RowIndex == 5)
                {
                    astrEmbIndicator[iRow][4] = dgvProperty.Rows[4].Cells[1].Value.ToString();
                    astrEmbIndicator[iRow][5] = dgvProperty.Rows[5].Cells[1].Value.ToString();
                    astrEmbIndicator[iRow][6] = func;
                }

                int cdr = dgv.CurrentRow.Index;
                if (currentMenuOption.Equals(this.menuOptions[cdr]))
                {

                    // Normal stops flashing and flash starts it. Off stops flashing, starts the
                    // LED and turns it off, mirroring the color handler's off path.
                    if (func.Equals(Localization.GetLocalizedString(MenuText.BrightNormal())))
                    {
                        mainConfigureForm.aoLorrenexDevices[iRow].StopFlashLED();
                    }
                    else if (func.Equals(Localization.GetLocalizedString(MenuText.BrightFlash())))
                    {
                        mainConfigureForm.aoLorrenexDevices[iRow].FlashLED();
                    }
                    else if (func.Equals(Localization.GetLocalizedString(MenuText.BrightOff())))
                    {
                        dgvProperty.Rows[4].Cells[1].Value = Localization.GetLocalizedString(MenuText.ColorOff());
                        dgvProperty.Rows[5].Cells[1].Value = Localization.GetLocalizedString(MenuText.PatternNone());
                        mainConfigureForm.aoLorrenexDevices[iRow].StopFlashLED();
                        mainConfigureForm.aoLorrenexDevices[iRow].StartLED();
                        mainConfigureForm.aoLorrenexDevices[iRow].TurnOffLEDLight();
                    }
                    // After any brightness choice on the active row, the device appearance is
                    // reapplied for currentMenuOption.
                    mainConfigureForm.aoLorrenexDevices[iRow].SetDeviceAppearence(currentMenuOption);
                }

                if (mainConfigureForm.bDevicesLoaded)
                    SaveMenu();
            }
            catch (Exception)
            {
            }
        }

        #endregion

        /// <summary>
        /// Maps an en-US color name to the byte passed to SetFlahColor. Types 6 and 14 match
        /// against the GpLed1 to GpLed14 names, and every other type matches against Color1 to
        /// Color14. A name that matches nothing, including null, returns 1. Example: for type 6,
        /// the text equal to MenuText.GpLed3() gives 3. For type 5 the same text is checked only
        /// against the Color list, and if it equals none of them the result is 1.
        /// </summary>
        internal Byte GetLedCount(Byte devType, string userStr)
        {
            Byte ledCount = 1;
            if (devType == 6 || devType == 14)
            {
                if (userStr == MenuText.GpLed1())
                    ledCount = 1;
                else if (userStr == MenuText.GpLed2())
                    ledCount = 2;
                else if (userStr == MenuText.GpLed3())
                    ledCount = 3;
                else if (userStr == MenuText.GpLed4())
                    ledCount = 4;
                else if (userStr == MenuText.GpLed5())
                    ledCount = 5;
                else if (userStr == MenuText.GpLed6())
                    ledCount = 6;
                else if (userStr == MenuText.GpLed7())
                    ledCount = 7;
                else if (userStr == MenuText.GpLed8())
                    ledCount = 8;
                else if (userStr == MenuText.GpLed9())
                    ledCount = 9;
                else if (userStr == MenuText.GpLed10())
                    ledCount = 10;
                else if (userStr == MenuText.GpLed11())
                    ledCount = 11;
                else if (userStr == MenuText.GpLed12())
                    ledCount = 12;
                else if (userStr == MenuText.GpLed13())
                    ledCount = 13;
                else if (userStr == MenuText.GpLed14())
                    ledCount = 14;
            }
            else if (userStr != null)
            {
                if (userStr == MenuText.Color1())
                    ledCount = 1;
                else if (userStr == MenuText.Color2())
                    ledCount = 2;
                else if (userStr == MenuText.Color3())
                    ledCount = 3;
                else if (userStr == MenuText.Color4())
                    ledCount = 4;
                else if (userStr == MenuText.Color5())
                    ledCount = 5;
                else if (userStr == MenuText.Color6())
                    ledCount = 6;
                else if (userStr == MenuText.Color7())
                    ledCount = 7;
                else if (userStr == MenuText.Color8())
                    ledCount = 8;
                else if (userStr == MenuText.Color9())
                    ledCount = 9;
                else if (userStr == MenuText.Color10())
                    ledCount = 10;
                else if (userStr == MenuText.Color11())
                    ledCount = 11;
                else if (userStr == MenuText.Color12())
                    ledCount = 12;
                else if (userStr == MenuText.Color13())
                    ledCount = 13;
                else if (userStr == MenuText.Color14())
                    ledCount = 14;
            }

            return ledCount;
        }

        /// <summary>
        /// Maps an en-US pattern name to the byte for SetColorPattern. None gives 1, and Pattern2,
        /// 5, 7 and 10 give their own numbers. Any other text, null included, falls back to 2.
        /// Example: the Pattern7 name returns 7, and an unknown name returns 2.
        /// </summary>
        internal Byte GetPatternNum(string userStr)
        {
            Byte pattNum = 2;

            if (userStr == MenuText.PatternNone())
                pattNum = 1;
            else if (userStr == MenuText.Pattern2())
                pattNum = 2;
            else if (userStr == MenuText.Pattern5())
                pattNum = 5;
            else if (userStr == MenuText.Pattern7())
                pattNum = 7;
            else if (userStr == MenuText.Pattern10())
                pattNum = 10;

            return pattNum;
        }

    } //End of class
}
