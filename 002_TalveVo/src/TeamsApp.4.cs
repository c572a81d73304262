using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Threading;
using System.Net.Sockets;

namespace TalveVo
{
    public partial class TeamsApp
    {
        private void OnColorSelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // A negative value means there is nothing to act on, so the handler returns before
                // indexing any per-device array with it.
                if(뼀뼺 < 0)
                    return;
                
                var selectedColor = 뼀뽋.SelectedItem.ToString();
                // The current cell is captured before the branches because its RowIndex picks
                // which per-status array receives the values. Rows 0 to 8 each have their own
                // array. Any other row updates the grid but stores nothing.
                뼀뻦 = 뼀뼂.CurrentCell;
                // The detail grid uses column 1 as the value column. Row 1 holds color, 2 flash, 3
                // dim, 4 music, 5 volume and 6 repeat. Every handler in this file relies on that
                // layout.
                뼀뼇.Rows[1].Cells[1].Value = selectedColor;
                byte deviceType = mainConfigureForm.뼓뼫.aoDevInfo[뼀뼺].byDeviceType;
                // This list of device type codes also appears in OnFlashSelectionChanged. Change
                // both together, or the grid and the device will disagree on which types take a
                // dim setting.
                if ((deviceType is 3) || (deviceType is 15) || (deviceType is 23) || (deviceType is 17) || (deviceType is 12) || (deviceType is 4) || (deviceType is 16) || (deviceType is 24) || (deviceType is 21) || (deviceType is 7) || (deviceType is 13) || (deviceType is 22) || (deviceType is 6) || (deviceType is 14) || (deviceType is 5) || (deviceType is 8) || (deviceType is 9))
                {
                    // The dim value shown in row 3 is saved for this status before it is
                    // overwritten. This only happens when it is not the placeholder text, so
                    // choosing another color can later restore the user's earlier dim choice
                    // instead of the placeholder.
                    if (!뼀뼇.Rows[3].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                    {
                        뼀뻤[뼀뼺][뼀뼂.CurrentRow.Index] = 뼀뼇.Rows[3].Cells[1].Value.ToString();
                    }
                    // The color compared here forces dim to the placeholder, and the same color
                    // forces flash to a fixed text below. For any other color, a saved placeholder
                    // becomes the default dim text, and a real saved value is restored.
                    if (selectedColor.Equals(Localization.GetLocalizedString(a.eg.뻽뽃()))) 뼀뼇.Rows[3].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻥());

                    else if (뼀뻤[뼀뼺][뼀뼂.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥()))) 뼀뼇.Rows[3].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼡());

                    else 뼀뼇.Rows[3].Cells[1].Value = 뼀뻤[뼀뼺][뼀뼂.CurrentRow.Index];
                }
                if (selectedColor.Equals(Localization.GetLocalizedString(a.eg.뻽뽃())))
                {
                    뼀뼇.Rows[2].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼏());
                } else 뼀뼇.Rows[2].Cells[1].Value = 뼀뼛[뼀뼺][뼀뼂.CurrentRow.Index];
                int rowIndex = 뼀뼂.CurrentRow.Index;
                // The device is only changed when the edited status equals 뼀뼷. Other statuses are
                // stored and take effect later.
                if (뼀뼷.Equals(뼀뽈[rowIndex]))
                {
                    // The value is read back from the grid rather than from selectedColor, so the
                    // device gets exactly what the grid now shows.
                    mainConfigureForm.aoLorrenexDevices[뼀뼺].뼓뽐 = 뼀뼇.Rows[1].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[뼀뼺].뼬();
                }
                if (뼀뻦.RowIndex is 4)
                {
                    // Index 1 holds color, 2 flash and 3 dim. Dim and flash are copied as well,
                    // because the color choice may just have rewritten them.
                    뼀뽎[뼀뼺][1] = selectedColor; 뼀뽎[뼀뼺][3] = 뼀뼇.Rows[3].Cells[1].Value.ToString(); 뼀뽎[뼀뼺][2] = 뼀뼇.Rows[2].Cells[1].Value.ToString();
                }
                else if (뼀뻦.RowIndex is 0)
                {
                    뼀뼣[뼀뼺][1] = selectedColor; 뼀뼣[뼀뼺][3] = 뼀뼇.Rows[3].Cells[1].Value.ToString(); 뼀뼣[뼀뼺][2] = 뼀뼇.Rows[2].Cells[1].Value.ToString();
                }
                else if (뼀뻦.RowIndex is 1)
                {
                    뼀뼊[뼀뼺][1] = selectedColor; 뼀뼊[뼀뼺][3] = 뼀뼇.Rows[3].Cells[1].Value.ToString(); 뼀뼊[뼀뼺][2] = 뼀뼇.Rows[2].Cells[1].Value.ToString();
                }
                else if (뼀뻦.RowIndex is 2)
                {
                    뼀뼗[뼀뼺][1] = selectedColor; 뼀뼗[뼀뼺][3] = 뼀뼇.Rows[3].Cells[1].Value.ToString(); 뼀뼗[뼀뼺][2] = 뼀뼇.Rows[2].Cells[1].Value.ToString();
                }
                else if (뼀뻦.RowIndex is 3)
                {
                    뼀뽆[뼀뼺][1] = selectedColor; 뼀뽆[뼀뼺][3] = 뼀뼇.Rows[3].Cells[1].Value.ToString(); 뼀뽆[뼀뼺][2] = 뼀뼇.Rows[2].Cells[1].Value.ToString();
                }
                else if (뼀뻦.RowIndex is 5)
                {
                    뼀뻬[뼀뼺][1] = selectedColor; 뼀뻬[뼀뼺][3] = 뼀뼇.Rows[3].Cells[1].Value.ToString(); 뼀뻬[뼀뼺][2] = 뼀뼇.Rows[2].Cells[1].Value.ToString();
                }
                else if (뼀뻦.RowIndex is 6)
                {
                    뼀뻴[뼀뼺][1] = selectedColor; 뼀뻴[뼀뼺][3] = 뼀뼇.Rows[3].Cells[1].Value.ToString(); 뼀뻴[뼀뼺][2] = 뼀뼇.Rows[2].Cells[1].Value.ToString();
                }
                else if (뼀뻦.RowIndex is 7)
                {
                    뼀뼹[뼀뼺][1] = selectedColor; 뼀뼹[뼀뼺][3] = 뼀뼇.Rows[3].Cells[1].Value.ToString(); 뼀뼹[뼀뼺][2] = 뼀뼇.Rows[2].Cells[1].Value.ToString();
                }
                else if (뼀뻦.RowIndex is 8)
                {
                    뼀뼮[뼀뼺][1] = selectedColor; 뼀뼮[뼀뼺][3] = 뼀뼇.Rows[3].Cells[1].Value.ToString(); 뼀뼮[뼀뼺][2] = 뼀뼇.Rows[2].Cells[1].Value.ToString();
                }

                // This runs only after the per-status arrays are updated, so 뻶 sees the new
                // values. It is skipped when the flag is false.
                if (mainConfigureForm.뼓뼹) 뻶();
            } catch (Exception ex)
            {
                // Any exception, including a null SelectedItem or cell value, ends the handler
                // early. Steps already done stay done.
                Console.WriteLine(ex.Message);
            }
        }

        private void OnFlashSelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if(뼀뼺 < 0)
                    return;
                
                var selectedFlash = 뼀뼿.SelectedItem.ToString();
                뼀뻦 = 뼀뼂.CurrentCell;
                뼀뼇.Rows[2].Cells[1].Value = selectedFlash;
                // The flash choice is saved for this status whether or not the status is active.
                뼀뼛[뼀뼺][뼀뼂.CurrentRow.Index] = selectedFlash;
                if (뼀뻦.RowIndex is 4)
                {
                    뼀뽎[뼀뼺][2] = selectedFlash;
                }
                else if (뼀뻦.RowIndex is 0)
                {
                    뼀뼣[뼀뼺][2] = selectedFlash;
                }
                else if (뼀뻦.RowIndex is 1)
                {
                    뼀뼊[뼀뼺][2] = selectedFlash;
                }
                else if (뼀뻦.RowIndex is 2)
                {
                    뼀뼗[뼀뼺][2] = selectedFlash;
                }
                else if (뼀뻦.RowIndex is 3)
                {
                    뼀뽆[뼀뼺][2] = selectedFlash;
                }
                else if (뼀뻦.RowIndex is 5)
                {
                    뼀뻬[뼀뼺][2] = selectedFlash;
                }
                else if (뼀뻦.RowIndex is 6)
                {
                    뼀뻴[뼀뼺][2] = selectedFlash;
                }
                else if (뼀뻦.RowIndex is 7)
                {
                    뼀뼹[뼀뼺][2] = selectedFlash;
                }
                else if (뼀뻦.RowIndex is 8)
                {
                    뼀뼮[뼀뼺][2] = selectedFlash;
                }
                if (mainConfigureForm.뼓뼹) 뻶();

                int index = 뼀뼂.CurrentRow.Index;
                string turnOn = 뼀뼇.Rows[2].Cells[1].Value.ToString();
                // The device's field is set on every change, even when the edited status is not
                // the active one.
                mainConfigureForm.aoLorrenexDevices[뼀뼺].뼓뼓 = turnOn;
                if (뼀뼷.Equals(뼀뽈[index]))
                {
                    byte deviceType = mainConfigureForm.뼓뼫.aoDevInfo[뼀뼺].byDeviceType;
                    if ((deviceType is 3) || (deviceType is 15) || (deviceType is 23) || (deviceType is 17) || (deviceType is 12) || (deviceType is 4) || (deviceType is 16) || (deviceType is 24) || (deviceType is 21) || (deviceType is 7) || (deviceType is 13) || (deviceType is 22) || (deviceType is 6) || (deviceType is 14) || (deviceType is 5) || (deviceType is 8) || (deviceType is 9))
                    {
                        // The flash text compared here calls 뽘 and then 뼬. Every other text goes
                        // through 뼬 and 뼍 before a pattern is applied.
                        if (turnOn.Equals(Localization.GetLocalizedString(a.eg.뻽뼏())))
                        {
                            mainConfigureForm.aoLorrenexDevices[뼀뼺].뽘();
                            mainConfigureForm.aoLorrenexDevices[뼀뼺].뼬();
                        }
                        else if (뼀뼷.Equals(a.eg.뻽뼱()))
                        {
                            //nothing happens here
                        }
                        else
                        {
                            mainConfigureForm.aoLorrenexDevices[뼀뼺].뼬();
                            mainConfigureForm.aoLorrenexDevices[뼀뼺].뼍();
                            if (turnOn.Equals(Localization.GetLocalizedString(a.eg.뻽뽙())))
                            {
                                // The numbers 1 to 4 follow the order of the four flash texts
                                // below. A new flash option needs both a text here and a matching
                                // number.
                                mainConfigureForm.aoLorrenexDevices[뼀뼺].뼾(1);
                            }
                            else if (turnOn.Equals(Localization.GetLocalizedString(a.eg.뻽뽍())))
                            {
                                mainConfigureForm.aoLorrenexDevices[뼀뼺].뼾(2);
                            }
                            else if (turnOn.Equals(Localization.GetLocalizedString(a.eg.뻽뼶())))
                            {
                                mainConfigureForm.aoLorrenexDevices[뼀뼺].뼾(3);
                            }
                            else if (turnOn.Equals(Localization.GetLocalizedString(a.eg.뼆뼿())))
                            {
                                mainConfigureForm.aoLorrenexDevices[뼀뼺].뼾(4);
                            }
                        }
                    }
                    else if ((deviceType is 1) || (deviceType is 2))
                    {
                        if (turnOn.Equals(Localization.GetLocalizedString(a.eg.뻽뼏())))
                        {
                            mainConfigureForm.aoLorrenexDevices[뼀뼺].뼓뼍 = true;
                            mainConfigureForm.aoLorrenexDevices[뼀뼺].뻽();
                            mainConfigureForm.aoLorrenexDevices[뼀뼺].뼬();
                        }
                        else if (!뼀뼷.Equals(a.eg.뻽뼱()))
                        {
                            mainConfigureForm.aoLorrenexDevices[뼀뼺].뼓뼍 = false;
                            // Clearing the flag before the call keeps the device state consistent
                            // with the choice just made.
                            mainConfigureForm.aoLorrenexDevices[뼀뼺].뼾(false, a.eg.뻽뻷());
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void OnDimSelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if(뼀뼺 < 0)
                    return;
                
                var selectedDim = 뼀뽀.SelectedItem.ToString();
                뼀뻦 = 뼀뼂.CurrentCell;
                뼀뼇.Rows[3].Cells[1].Value = selectedDim;
                // The dim choice is saved per status so that OnColorSelectionChanged can restore
                // it.
                뼀뻤[뼀뼺][뼀뼂.CurrentRow.Index] = selectedDim;
                if (뼀뻦.RowIndex is 4)
                {
                    뼀뽎[뼀뼺][3] = selectedDim;
                }
                else if (뼀뻦.RowIndex is 0)
                {
                    뼀뼣[뼀뼺][3] = selectedDim;
                }
                else if (뼀뻦.RowIndex is 1)
                {
                    뼀뼊[뼀뼺][3] = selectedDim;
                }
                else if (뼀뻦.RowIndex is 2)
                {
                    뼀뼗[뼀뼺][3] = selectedDim;
                }
                else if (뼀뻦.RowIndex is 3)
                {
                    뼀뽆[뼀뼺][3] = selectedDim;
                }
                else if (뼀뻦.RowIndex is 5)
                {
                    뼀뻬[뼀뼺][3] = selectedDim;
                }
                else if (뼀뻦.RowIndex is 6)
                {
                    뼀뻴[뼀뼺][3] = selectedDim;
                }
                else if (뼀뻦.RowIndex is 7)
                {
                    뼀뼹[뼀뼺][3] = selectedDim;
                }
                else if (뼀뻦.RowIndex is 8)
                {
                    뼀뼮[뼀뼺][3] = selectedDim;
                }
                if (mainConfigureForm.뼓뼹) 뻶();
                int index = 뼀뼂.CurrentRow.Index;
                if (뼀뼷.Equals(뼀뽈[index]))
                {
                    string dimValue = 뼀뼇.Rows[3].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[뼀뼺].뼓뼳 = dimValue;
                    // Only two dim texts change the device. Any other text is stored without a
                    // device call.
                    if (dimValue.Equals(Localization.GetLocalizedString(a.eg.뻽뼡())))
                    {
                        mainConfigureForm.aoLorrenexDevices[뼀뼺].뼽();
                    }
                    else if (dimValue.Equals(Localization.GetLocalizedString(a.eg.뻽뽞())))
                    {
                        mainConfigureForm.aoLorrenexDevices[뼀뼺].뻡();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void OnMusicSelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if(뼀뼺 < 0)
                    return;
                
                var deviceType = mainConfigureForm.뼓뼫.aoDevInfo[뼀뼺].byDeviceType;
                var selectedMusic = 뼀뼲.SelectedItem.ToString();
                뼀뻦 = 뼀뼂.CurrentCell;
                뼀뼇.Rows[4].Cells[1].Value = selectedMusic;
                // Picking the music text compared here forces volume and repeat to their paired
                // texts. Picking any other music replaces those paired texts with defaults, so the
                // three rows never hold a mixed state.
                if (selectedMusic.Equals(Localization.GetLocalizedString(a.eg.뻽뽠())))
                {
                    뼀뼇.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
                    뼀뼇.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻺());
                }
                else
                {
                    if (뼀뼇.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻯()))) 뼀뼇.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼫());
                    if (뼀뼇.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻺()))) 뼀뼇.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻳());
                }
                // Sound is played only when music is not the "none" text and volume is not its
                // paired text. Otherwise the else branch sends the stop calls.
                if (!selectedMusic.Equals(Localization.GetLocalizedString(a.eg.뻽뽠())) && (!뼀뼇.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻯()))))
                {
                    // Both lookups take the en-US text, so they work the same under any UI
                    // language.
                    byte musicId = 뼾(deviceType, Localization.GetEnUsStringFromLocalizedString(selectedMusic));
                    byte volumeLevel = 뻽(Localization.GetEnUsStringFromLocalizedString(뼀뼇.Rows[5].Cells[1].Value.ToString()));
                    mainConfigureForm.aoLorrenexDevices[뼀뼺].뻽(musicId);
                    mainConfigureForm.aoLorrenexDevices[뼀뼺].뼓();
                    mainConfigureForm.aoLorrenexDevices[뼀뼺].뼙();
                    mainConfigureForm.aoLorrenexDevices[뼀뼺].뼆(volumeLevel);
                    // This Sleep blocks the UI thread for 500 ms. It lets the preview play before
                    // 뼥 is called. Each music or volume change therefore freezes the form for half
                    // a second.
                    System.Threading.Thread.Sleep(500);
                    mainConfigureForm.aoLorrenexDevices[뼀뼺].뼥();
                    int index = 뼀뼂.CurrentRow.Index;
                    // The repeat call is made only for the active status, and only when row 6
                    // holds the matching repeat text.
                    if (뼀뼷.Equals(뼀뽈[index]) && 뼀뼇.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
                    {
                        mainConfigureForm.aoLorrenexDevices[뼀뼺].뼙();
                        mainConfigureForm.aoLorrenexDevices[뼀뼺].뼤();
                    }
                }
                else
                {
                    mainConfigureForm.aoLorrenexDevices[뼀뼺].뼥();
                    mainConfigureForm.aoLorrenexDevices[뼀뼺].뼳();
                }
                if (뼀뻦.RowIndex is 4)
                {
                    // Index 4 holds music, 5 volume and 6 repeat. All three are copied because
                    // this handler may have rewritten volume and repeat.
                    뼀뽎[뼀뼺][4] = selectedMusic; 뼀뽎[뼀뼺][5] = 뼀뼇.Rows[5].Cells[1].Value.ToString(); 뼀뽎[뼀뼺][6] = 뼀뼇.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼀뻦.RowIndex is 0)
                {
                    뼀뼣[뼀뼺][4] = selectedMusic; 뼀뼣[뼀뼺][5] = 뼀뼇.Rows[5].Cells[1].Value.ToString(); 뼀뼣[뼀뼺][6] = 뼀뼇.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼀뻦.RowIndex is 1)
                {
                    뼀뼊[뼀뼺][4] = selectedMusic; 뼀뼊[뼀뼺][5] = 뼀뼇.Rows[5].Cells[1].Value.ToString(); 뼀뼊[뼀뼺][6] = 뼀뼇.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼀뻦.RowIndex is 2)
                {
                    뼀뼗[뼀뼺][4] = selectedMusic; 뼀뼗[뼀뼺][5] = 뼀뼇.Rows[5].Cells[1].Value.ToString(); 뼀뼗[뼀뼺][6] = 뼀뼇.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼀뻦.RowIndex is 3)
                {
                    뼀뽆[뼀뼺][4] = selectedMusic; 뼀뽆[뼀뼺][5] = 뼀뼇.Rows[5].Cells[1].Value.ToString(); 뼀뽆[뼀뼺][6] = 뼀뼇.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼀뻦.RowIndex is 5)
                {
                    뼀뻬[뼀뼺][4] = selectedMusic; 뼀뻬[뼀뼺][5] = 뼀뼇.Rows[5].Cells[1].Value.ToString(); 뼀뻬[뼀뼺][6] = 뼀뼇.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼀뻦.RowIndex is 6)
                {
                    뼀뻴[뼀뼺][4] = selectedMusic; 뼀뻴[뼀뼺][5] = 뼀뼇.Rows[5].Cells[1].Value.ToString(); 뼀뻴[뼀뼺][6] = 뼀뼇.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼀뻦.RowIndex is 7)
                {
                    뼀뼹[뼀뼺][4] = selectedMusic; 뼀뼹[뼀뼺][5] = 뼀뼇.Rows[5].Cells[1].Value.ToString(); 뼀뼹[뼀뼺][6] = 뼀뼇.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼀뻦.RowIndex is 8)
                {
                    뼀뼮[뼀뼺][4] = selectedMusic; 뼀뼮[뼀뼺][5] = 뼀뼇.Rows[5].Cells[1].Value.ToString(); 뼀뼮[뼀뼺][6] = 뼀뼇.Rows[6].Cells[1].Value.ToString();
                }

                if (mainConfigureForm.뼓뼹) 뻶();
            }
            catch (Exception)
            {
            }
        }

        private void OnVolumeSelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if(뼀뼺 < 0)
                    return;
                
                var deviceType = mainConfigureForm.뼓뼫.aoDevInfo[뼀뼺].byDeviceType;
                var selectedVolume = 뼀뼵.SelectedItem.ToString();
                뼀뻦 = 뼀뼂.CurrentCell;
                뼀뼇.Rows[5].Cells[1].Value = selectedVolume;
                // This mirrors OnMusicSelectionChanged with the roles swapped. The volume text
                // paired with "none" blocks playback here.
                if (!뼀뼇.Rows[4].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽠())) && (!selectedVolume.Equals(Localization.GetLocalizedString(a.eg.뻽뻯()))))
                {
                    byte musicId = 뼾(deviceType, Localization.GetEnUsStringFromLocalizedString(뼀뼇.Rows[4].Cells[1].Value.ToString()));
                    byte volumeLevel = 뻽(Localization.GetEnUsStringFromLocalizedString(selectedVolume));
                    mainConfigureForm.aoLorrenexDevices[뼀뼺].뻽(musicId);
                    mainConfigureForm.aoLorrenexDevices[뼀뼺].뼓();
                    mainConfigureForm.aoLorrenexDevices[뼀뼺].뼙();
                    mainConfigureForm.aoLorrenexDevices[뼀뼺].뼆(volumeLevel);
                    System.Threading.Thread.Sleep(500);
                    mainConfigureForm.aoLorrenexDevices[뼀뼺].뼥();
                    int index = 뼀뼂.CurrentRow.Index;
                    if (뼀뼷.Equals(뼀뽈[index]) && 뼀뼇.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
                    {
                        mainConfigureForm.aoLorrenexDevices[뼀뼺].뼙();
                        mainConfigureForm.aoLorrenexDevices[뼀뼺].뼤();
                    }
                }
                else
                {
                    // Choosing the off volume also resets music and repeat, keeping the same
                    // three-row pairing that the music handler enforces.
                    if (selectedVolume.Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
                    {
                        뼀뼇.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
                        뼀뼇.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻺());
                    }
                    // The delay runs here too, even when nothing was played, so every volume
                    // change costs 500 ms on the UI thread.
                    System.Threading.Thread.Sleep(500);
                    mainConfigureForm.aoLorrenexDevices[뼀뼺].뼥();
                    mainConfigureForm.aoLorrenexDevices[뼀뼺].뼳();
                }
                if (뼀뻦.RowIndex is 4)
                {
                    // Volume is written first, then music and repeat as they now stand in the
                    // grid.
                    뼀뽎[뼀뼺][5] = selectedVolume; 뼀뽎[뼀뼺][4] = 뼀뼇.Rows[4].Cells[1].Value.ToString(); 뼀뽎[뼀뼺][6] = 뼀뼇.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼀뻦.RowIndex is 0)
                {
                    뼀뼣[뼀뼺][5] = selectedVolume; 뼀뼣[뼀뼺][4] = 뼀뼇.Rows[4].Cells[1].Value.ToString(); 뼀뼣[뼀뼺][6] = 뼀뼇.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼀뻦.RowIndex is 1)
                {
                    뼀뼊[뼀뼺][5] = selectedVolume; 뼀뼊[뼀뼺][4] = 뼀뼇.Rows[4].Cells[1].Value.ToString(); 뼀뼊[뼀뼺][6] = 뼀뼇.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼀뻦.RowIndex is 2)
                {
                    뼀뼗[뼀뼺][5] = selectedVolume; 뼀뼗[뼀뼺][4] = 뼀뼇.Rows[4].Cells[1].Value.ToString(); 뼀뼗[뼀뼺][6] = 뼀뼇.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼀뻦.RowIndex is 3)
                {
                    뼀뽆[뼀뼺][5] = selectedVolume; 뼀뽆[뼀뼺][4] = 뼀뼇.Rows[4].Cells[1].Value.ToString(); 뼀뽆[뼀뼺][6] = 뼀뼇.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼀뻦.RowIndex is 5)
                {
                    뼀뻬[뼀뼺][5] = selectedVolume; 뼀뻬[뼀뼺][4] = 뼀뼇.Rows[4].Cells[1].Value.ToString(); 뼀뻬[뼀뼺][6] = 뼀뼇.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼀뻦.RowIndex is 6)
                {
                    뼀뻴[뼀뼺][5] = selectedVolume; 뼀뻴[뼀뼺][4] = 뼀뼇.Rows[4].Cells[1].Value.ToString(); 뼀뻴[뼀뼺][6] = 뼀뼇.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼀뻦.RowIndex is 7)
                {
                    뼀뼹[뼀뼺][5] = selectedVolume; 뼀뼹[뼀뼺][4] = 뼀뼇.Rows[4].Cells[1].Value.ToString(); 뼀뼹[뼀뼺][6] = 뼀뼇.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼀뻦.RowIndex is 8)
                {
                    뼀뼮[뼀뼺][5] = selectedVolume; 뼀뼮[뼀뼺][4] = 뼀뼇.Rows[4].Cells[1].Value.ToString(); 뼀뼮[뼀뼺][6] = 뼀뼇.Rows[6].Cells[1].Value.ToString();
                }

                if (mainConfigureForm.뼓뼹) 뻶();
            }
            catch (Exception)
            {
            }
        }

        private void OnRepeatSelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if(뼀뼺 < 0)
                    return;
                
                var selectedRepeat = 뼀뼟.SelectedItem.ToString();
                뼀뻦 = 뼀뼂.CurrentCell;
                뼀뼇.Rows[6].Cells[1].Value = selectedRepeat;
                // This repeat text clears music and volume in the grid before they are stored, so
                // all three rows are saved as one consistent set.
                if (selectedRepeat.Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
                {
                    뼀뼇.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
                    뼀뼇.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
                }
                if (뼀뻦.RowIndex is 4)
                {
                    뼀뽎[뼀뼺][4] = 뼀뼇.Rows[4].Cells[1].Value.ToString(); 뼀뽎[뼀뼺][5] = 뼀뼇.Rows[5].Cells[1].Value.ToString(); 뼀뽎[뼀뼺][6] = selectedRepeat;
                }
                else if (뼀뻦.RowIndex is 0)
                {
                    뼀뼣[뼀뼺][4] = 뼀뼇.Rows[4].Cells[1].Value.ToString(); 뼀뼣[뼀뼺][5] = 뼀뼇.Rows[5].Cells[1].Value.ToString(); 뼀뼣[뼀뼺][6] = selectedRepeat;
                }
                else if (뼀뻦.RowIndex is 1)
                {
                    뼀뼊[뼀뼺][4] = 뼀뼇.Rows[4].Cells[1].Value.ToString(); 뼀뼊[뼀뼺][5] = 뼀뼇.Rows[5].Cells[1].Value.ToString(); 뼀뼊[뼀뼺][6] = selectedRepeat;
                }
                else if (뼀뻦.RowIndex is 2)
                {
                    뼀뼗[뼀뼺][4] = 뼀뼇.Rows[4].Cells[1].Value.ToString(); 뼀뼗[뼀뼺][5] = 뼀뼇.Rows[5].Cells[1].Value.ToString(); 뼀뼗[뼀뼺][6] = selectedRepeat;
                }
                else if (뼀뻦.RowIndex is 3)
                {
                    뼀뽆[뼀뼺][4] = 뼀뼇.Rows[4].Cells[1].Value.ToString(); 뼀뽆[뼀뼺][5] = 뼀뼇.Rows[5].Cells[1].Value.ToString(); 뼀뽆[뼀뼺][6] = selectedRepeat;
                }
                else if (뼀뻦.RowIndex is 5)
                {
                    뼀뻬[뼀뼺][4] = 뼀뼇.Rows[4].Cells[1].Value.ToString(); 뼀뻬[뼀뼺][5] = 뼀뼇.Rows[5].Cells[1].Value.ToString(); 뼀뻬[뼀뼺][6] = selectedRepeat;
                }
                else if (뼀뻦.RowIndex is 6)
                {
                    뼀뻴[뼀뼺][4] = 뼀뼇.Rows[4].Cells[1].Value.ToString(); 뼀뻴[뼀뼺][5] = 뼀뼇.Rows[5].Cells[1].Value.ToString(); 뼀뻴[뼀뼺][6] = selectedRepeat;
                }
                else if (뼀뻦.RowIndex is 7)
                {
                    뼀뼹[뼀뼺][4] = 뼀뼇.Rows[4].Cells[1].Value.ToString(); 뼀뼹[뼀뼺][5] = 뼀뼇.Rows[5].Cells[1].Value.ToString(); 뼀뼹[뼀뼺][6] = selectedRepeat;
                }
                else if (뼀뻦.RowIndex is 8)
                {
                    뼀뼮[뼀뼺][4] = 뼀뼇.Rows[4].Cells[1].Value.ToString(); 뼀뼮[뼀뼺][5] = 뼀뼇.Rows[5].Cells[1].Value.ToString(); 뼀뼮[뼀뼺][6] = selectedRepeat;
                }

                int index = 뼀뼂.CurrentRow.Index;
                // The repeat choice is saved even when the status is not active. Only the device
                // calls below depend on it being active.
                if (뼀뼷.Equals(뼀뽈[index]))
                {
                    if (selectedRepeat.Equals(Localization.GetLocalizedString(a.eg.뻽뻳())))
                    {
                        mainConfigureForm.aoLorrenexDevices[뼀뼺].뽐();
                    }
                    else if (selectedRepeat.Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
                    {
                        mainConfigureForm.aoLorrenexDevices[뼀뼺].뼤();
                    }
                    else if (selectedRepeat.Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
                    {
                        // The grid is set again here to the same texts as above, then playback is
                        // stopped, with the same 500 ms pause.
                        뼀뼇.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
                        뼀뼇.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
                        mainConfigureForm.aoLorrenexDevices[뼀뼺].뽐();
                        System.Threading.Thread.Sleep(500);
                        mainConfigureForm.aoLorrenexDevices[뼀뼺].뼥();
                        mainConfigureForm.aoLorrenexDevices[뼀뼺].뼳();
                    }
                    // 뻽 is called with 뼀뼷 after any repeat branch, including when none of the
                    // three texts match, whenever the edited status is active.
                    mainConfigureForm.aoLorrenexDevices[뼀뼺].뻽(뼀뼷);
                }
                // As in the other handlers, this runs last so it sees the stored values.
                if (mainConfigureForm.뼓뼹) 뻶();
            }
            catch (Exception)
            {
            }
        }
    }
}
