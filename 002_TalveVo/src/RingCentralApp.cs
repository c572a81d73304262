/*
 * Drives a settings editor built from two grids. The status grid selects a function row from 0 to
 * 4, and the settings grid holds seven setting rows edited through combo boxes. When an edit
 * starts, the row's combo box gets an owner-draw handler and a selection handler, and both are
 * removed again when the edit ends. Each selection handler writes the choice into the grid, into
 * per-device arrays, and into the function's settings table. It changes the physical device only
 * when 뼬뼭 equals 뼬뼞 at the current function row, and saves everything if configuration is enabled.
 * Most handlers swallow every exception.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Web;
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.Timers;
using System.Linq;
using System.Linq.Expressions;
using System.Resources;
using RingCentral.Net.AuthorizeUri;
using RingCentral.Net.Retry;
using RingCentral.Net.WebSocket;
using System.ServiceModel;
using System.Net.Http.Headers;
using RingCentral.Net.RateLimit;

namespace TalveVo
{
    public partial class RingCentralApp
    {
        /// <summary>
        /// Fills the help panel for the clicked setting. The title depends only on the setting row,
        /// while the description depends on both the function row and the setting row.
        /// </summary>
        private void SettingGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int functionRow = RingCentralStatusGrid.CurrentCell.RowIndex;
            int settingRow = RingCentralSettingsGrid.CurrentCell.RowIndex;
            // The key tables are 5 by 7, so any row outside 0–4 or 0–6 (including -1 when nothing
            // is current) returns here instead of indexing past them.
            if (functionRow < 0 || functionRow > 4 || settingRow < 0 || settingRow > 6)
            {
                return;
            }

            string[] titleKeys = { a.eg.뽉(), a.eg.뼄(), a.eg.뻽뼾(), a.eg.뻽뼆(), a.eg.뻽뻶(), a.eg.뻽뻧(), a.eg.뻽뼽() };
            string[][] descriptionKeys =
            {
                new[] { a.eg.뼭뽋(), a.eg.뼭뽀(), a.eg.뼭뼿(), a.eg.뼭뼲(), a.eg.뼭뼵(), a.eg.뼭뼟(), a.eg.뼭뻦() },
                new[] { a.eg.뼭뻤(), a.eg.뼭뼛(), a.eg.뼭뼣(), a.eg.뼭뼗(), a.eg.뼭뼊(), a.eg.뼭뽆(), a.eg.뼭뽎() },
                new[] { a.eg.뼭뻬(), a.eg.뼭뻴(), a.eg.뼭뼹(), a.eg.뼭뼮(), a.eg.뼭뼰(), a.eg.뼭뼧(), a.eg.뼭뻪() },
                new[] { a.eg.뼭뽑(), a.eg.뼭뻨(), a.eg.뼭뻫(), a.eg.뼭뻣(), a.eg.뼭뻼(), a.eg.뼭뼝(), a.eg.뼭뻭() },
                new[] { a.eg.뼭뽟(), a.eg.뼭뽊(), a.eg.뼭뻸(), a.eg.뼭뼕(), a.eg.뼭뽈(), a.eg.뼭뼁(), a.eg.뼭뼷() },
            };

            mainConfigureForm.ringCentralSettingTitle.Text = Localization.GetLocalizedString(titleKeys[settingRow]);
            // For example, function row 2 and setting row 3 read descriptionKeys[2][3].
            mainConfigureForm.ringCentralSettingText.Text = Localization.GetLocalizedString(descriptionKeys[functionRow][settingRow]);
        }

        /// <summary>
        /// Removes the handlers from the combo box that the matching EditingControlShowing case
        /// stored. If the grid hands back the same editing control for the next edit, this stops a
        /// second subscription from piling up and running every selection handler twice.
        /// </summary>
        private void SettingGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                뼬뻾 = RingCentralSettingsGrid.CurrentCell;
                // The row comes from the settings grid's current cell, which at end of edit is
                // still the edited cell. It picks the same field and delegates that were used when
                // attaching.
                switch (뼬뻾.RowIndex)
                {
                    case 0:
                        DetachEditingComboBox(뼞뼄, Row0ComboBox_SelectedIndexChanged, Row0ComboBox_DrawItem);
                        break;
                    case 1:
                        DetachEditingComboBox(뼞뼎, Row1ComboBox_SelectedIndexChanged, Row1ComboBox_DrawItem);
                        break;
                    case 2:
                        DetachEditingComboBox(뼬뻽, Row2ComboBox_SelectedIndexChanged, Row2ComboBox_DrawItem);
                        break;
                    case 3:
                        DetachEditingComboBox(뼬뼾, OnLightModeSelected, Row3ComboBox_DrawItem);
                        break;
                    case 4:
                        DetachEditingComboBox(뼬뼆, OnTuneSelected, Row4ComboBox_DrawItem);
                        break;
                    case 5:
                        DetachEditingComboBox(뼬뽓, OnVolumeSelected, Row5ComboBox_DrawItem);
                        break;
                    case 6:
                        DetachEditingComboBox(뼬뻶, OnPlayModeSelected, Row6ComboBox_DrawItem);
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// A row that was never edited leaves its field null and is skipped. Removing a delegate
        /// that is not subscribed does nothing in C#. DrawMode goes back to Normal so the control
        /// stops calling the centered drawer.
        /// </summary>
        private static void DetachEditingComboBox(ComboBox comboBox, EventHandler selectedIndexChanged, DrawItemEventHandler drawItem)
        {
            if (comboBox == null)
            {
                return;
            }
            comboBox.SelectedIndexChanged -= selectedIndexChanged;
            comboBox.DrawItem -= drawItem;
            comboBox.DrawMode = DrawMode.Normal;
        }

        /// <summary>
        /// OwnerDrawFixed makes the combo box raise DrawItem for each item. Subscribing the
        /// selection handler last means nothing else done during attach can fire it.
        /// </summary>
        private static void AttachEditingComboBox(ComboBox comboBox, EventHandler selectedIndexChanged, DrawItemEventHandler drawItem)
        {
            comboBox.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox.DrawItem += drawItem;
            comboBox.SelectedIndexChanged += selectedIndexChanged;
        }

        /// <summary>
        /// Having a handler at all stops DataGridView from showing its default error dialog, for
        /// example when a cell value is not among the combo box's items. Such errors are silently
        /// ignored.
        /// </summary>
        private void SettingGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Attaches handlers only when a device is selected and the editor is a ComboBox. The
        /// control is also stored in the row's field so that the selection handler and CellEndEdit
        /// reach the same instance.
        /// </summary>
        private void SettingGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                if (selectedDeviceIndex < 0)
                {
                    return;
                }
                뼬뻾 = RingCentralSettingsGrid.CurrentCell;
                ComboBox comboBox = e.Control as ComboBox;
                if (comboBox == null)
                {
                    return;
                }

                switch (뼬뻾.RowIndex)
                {
                    case 0:
                        뼞뼄 = comboBox;
                        AttachEditingComboBox(comboBox, Row0ComboBox_SelectedIndexChanged, Row0ComboBox_DrawItem);
                        break;
                    case 1:
                        뼞뼎 = comboBox;
                        AttachEditingComboBox(comboBox, Row1ComboBox_SelectedIndexChanged, Row1ComboBox_DrawItem);
                        break;
                    case 2:
                        뼬뻽 = comboBox;
                        AttachEditingComboBox(comboBox, Row2ComboBox_SelectedIndexChanged, Row2ComboBox_DrawItem);
                        break;
                    case 3:
                        뼬뼾 = comboBox;
                        // The item list and selection are rearranged before the handler is
                        // attached. Setting SelectedItem inside PrepareRow3Items therefore cannot
                        // trigger OnLightModeSelected.
                        PrepareRow3Items(comboBox);
                        AttachEditingComboBox(comboBox, OnLightModeSelected, Row3ComboBox_DrawItem);
                        break;
                    case 4:
                        뼬뼆 = comboBox;
                        AttachEditingComboBox(comboBox, OnTuneSelected, Row4ComboBox_DrawItem);
                        break;
                    case 5:
                        뼬뽓 = comboBox;
                        AttachEditingComboBox(comboBox, OnVolumeSelected, Row5ComboBox_DrawItem);
                        break;
                    case 6:
                        뼬뻶 = comboBox;
                        AttachEditingComboBox(comboBox, OnPlayModeSelected, Row6ComboBox_DrawItem);
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds the row-3 choices. If the current value is the none item, the two other items are
        /// removed and the user cannot pick a level. Otherwise the none item is dropped, the other
        /// two are re-added in a fixed order, and the per-device stored value for the current
        /// function row is preselected.
        /// </summary>
        private void PrepareRow3Items(ComboBox comboBox)
        {
            string noneItem = Localization.GetLocalizedString(a.eg.뻽뻥());
            string firstItem = Localization.GetLocalizedString(a.eg.뻽뼡());
            string secondItem = Localization.GetLocalizedString(a.eg.뻽뽞());

            // With no current selection, SelectedItem is null and Convert.ToString gives an empty
            // string, so the handlers for this row are still attached.
            if (Convert.ToString(comboBox.SelectedItem).Equals(noneItem))
            {
                // Remove does nothing for an item that is not in the list, so this works whether
                // or not the items were there.
                comboBox.Items.Remove(firstItem);
                comboBox.Items.Remove(secondItem);
                return;
            }

            // Removing before adding keeps each item present once and always leaves firstItem
            // ahead of secondItem, however many times the editor opens.
            comboBox.Items.Remove(noneItem);
            comboBox.Items.Remove(firstItem);
            comboBox.Items.Remove(secondItem);
            comboBox.Items.Add(firstItem);
            comboBox.Items.Add(secondItem);

            string stored = brightnessSettings[selectedDeviceIndex][RingCentralStatusGrid.CurrentRow.Index];
            // If the stored value is the none item, firstItem is shown instead. A stored level
            // such as secondItem is selected as it is.
            if (stored.ToString().Equals(noneItem))
            {
                comboBox.SelectedItem = firstItem;
            }
            else
            {
                comboBox.SelectedItem = stored;
            }
        }

        /// <summary>
        /// The seven DrawItem methods share one drawer. They exist as separate methods so each row
        /// attaches and detaches its own named delegate.
        /// </summary>
        private void Row0ComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredComboBoxItem(sender, e);
        }

        private void Row1ComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredComboBoxItem(sender, e);
        }

        private void Row3ComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredComboBoxItem(sender, e);
        }

        private void Row2ComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredComboBoxItem(sender, e);
        }

        private void Row4ComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredComboBoxItem(sender, e);
        }

        private void Row5ComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredComboBoxItem(sender, e);
        }

        private void Row6ComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredComboBoxItem(sender, e);
        }

        /// <summary>
        /// Paints one combo box item with its text centered both ways, using the control's font and
        /// text color.
        /// </summary>
        private void DrawCenteredComboBoxItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                ComboBox comboBox = sender as ComboBox;
                if (comboBox == null)
                {
                    return;
                }
                // The background is drawn before the index check, so an empty edit area (Index -1)
                // is still cleared.
                e.DrawBackground();
                if (e.Index < 0)
                {
                    return;
                }

                StringFormat format = new StringFormat();
                format.LineAlignment = StringAlignment.Center;
                format.Alignment = StringAlignment.Center;

                Brush textBrush = new SolidBrush(comboBox.ForeColor);
                // The selected item gets a light-blue fill, RGB 78,175,255, with the system
                // highlight text color drawn over it.
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    textBrush = SystemBrushes.HighlightText;
                    e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(78, 175, 255)), e.Bounds);
                }
                e.Graphics.DrawString(comboBox.Items[e.Index].ToString(), comboBox.Font, textBrush, e.Bounds, format);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Maps the status grid row to that function's per-device table, indexed as
        /// [device][setting row]. Handlers write columns 0 to 3. A row outside 0–4 returns null,
        /// and callers then skip the write.
        /// </summary>
        private string[][] GetFunctionButtonSettings(int functionRow)
        {
            switch (functionRow)
            {
                case 0:
                    return Device_ComboBoxString;
                case 1:
                    return OnCallComboBox;
                case 2:
                    return AvailableComboBox;
                case 3:
                    return BusyComboBox;
                case 4:
                    return DNDComboBox;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Row 0 is left out of the loop so it stays editable and can turn rows 1 to 6 back on.
        /// </summary>
        private void SetDependentSettingsReadOnly(bool readOnly)
        {
            for (int row = 1; row <= 6; row++)
            {
                RingCentralSettingsGrid.Rows[row].Cells[1].ReadOnly = readOnly;
            }
        }

        /// <summary>
        /// Device type codes that take the extended handling. Rows 1 and 2 use this to decide
        /// between brightness syncing and flash control. Every type not listed here returns false.
        /// </summary>
        private static bool SupportsExtendedSettings(byte deviceType)
        {
            switch (deviceType)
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
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Row 0 acts as the master switch. Unless the choice equals the localized a.eg.뼯() text,
        /// rows 1 to 6 become read-only. When the comparison of 뼬뼭 with 뼬뼞 holds, the device either
        /// has SetRingCentralStatus applied or has its light, blinking, music and volume shut down.
        /// </summary>
        private void Row0ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (selectedDeviceIndex < 0)
                {
                    return;
                }
                // A null SelectedItem throws here, and the empty catch ends the handler with
                // nothing changed.
                string selected = 뼞뼄.SelectedItem.ToString();
                뼬뻾 = RingCentralStatusGrid.CurrentCell;
                // The grid cell is written before the table, so the grid shows the new value even
                // when the function row maps to no table.
                RingCentralSettingsGrid.Rows[0].Cells[1].Value = selected;

                string[][] settings = GetFunctionButtonSettings(뼬뻾.RowIndex);
                if (settings != null)
                {
                    settings[selectedDeviceIndex][0] = selected;
                }

                bool enabled = selected.Equals(Localization.GetLocalizedString(a.eg.뼯()));
                SetDependentSettingsReadOnly(!enabled);

                int functionRow = RingCentralStatusGrid.CurrentRow.Index;
                if (뼬뼭.Equals(뼬뼞[functionRow]))
                {
                    if (enabled)
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetRingCentralStatus(뼬뼭);
                    }
                    else
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightOff = true;
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].WaitForBlinkThread();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetVolumeMute();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                    }
                }

                if (mainConfigureForm.bRingCentralConfigurationEnabled)
                {
                    SaveAllSettingsNow();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Row 1's choice sets rows 2 and 3. An off choice forces both to their off or none values.
        /// Any other choice restores the per-device values kept in flashSpeedSettings and
        /// brightnessSettings for this function row.
        /// </summary>
        private void Row1ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (selectedDeviceIndex < 0)
                {
                    return;
                }
                string selected = 뼞뼎.SelectedItem.ToString();
                뼬뻾 = RingCentralStatusGrid.CurrentCell;
                RingCentralSettingsGrid.Rows[1].Cells[1].Value = selected;

                int functionRow = RingCentralStatusGrid.CurrentRow.Index;
                bool isOff = selected.Equals(Localization.GetLocalizedString(a.eg.뻽뽃()));
                string noneItem = Localization.GetLocalizedString(a.eg.뻽뻥());

                byte deviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;
                // Example for an extended device: row 3 shows secondItem and the user picks off.
                // secondItem is saved into brightnessSettings and row 3 shows none. Picking a
                // color later restores secondItem, or firstItem if none had been stored.
                if (SupportsExtendedSettings(deviceType))
                {
                    string row3Value = RingCentralSettingsGrid.Rows[3].Cells[1].Value.ToString();
                    if (!row3Value.Equals(noneItem))
                    {
                        // The level is saved before row 3 is overwritten, so switching to off and
                        // back does not lose the user's level. A none value is never saved.
                        brightnessSettings[selectedDeviceIndex][functionRow] = row3Value;
                    }

                    if (isOff)
                    {
                        RingCentralSettingsGrid.Rows[3].Cells[1].Value = noneItem;
                    }
                    else if (brightnessSettings[selectedDeviceIndex][functionRow].ToString().Equals(noneItem))
                    {
                        RingCentralSettingsGrid.Rows[3].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼡());
                    }
                    else
                    {
                        RingCentralSettingsGrid.Rows[3].Cells[1].Value = brightnessSettings[selectedDeviceIndex][functionRow];
                    }
                }

                // An off status forces the light row to its off value, while the per-device light
                // choice in flashSpeedSettings stays unchanged for later restoring.
                if (isOff)
                {
                    RingCentralSettingsGrid.Rows[2].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼏());
                }
                else
                {
                    RingCentralSettingsGrid.Rows[2].Cells[1].Value = flashSpeedSettings[selectedDeviceIndex][functionRow];
                }

                if (뼬뼭.Equals(뼬뼞[functionRow]))
                {
                    // The device color is taken from row 1's cell text, which was just set to the
                    // selected item.
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightColor = RingCentralSettingsGrid.Rows[1].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                }

                // Columns 3 and 2 are read back from the grid after the syncing above. The table
                // therefore holds what the grid shows, including forced none or off values.
                string[][] settings = GetFunctionButtonSettings(뼬뻾.RowIndex);
                if (settings != null)
                {
                    settings[selectedDeviceIndex][1] = selected;
                    settings[selectedDeviceIndex][3] = RingCentralSettingsGrid.Rows[3].Cells[1].Value.ToString();
                    settings[selectedDeviceIndex][2] = RingCentralSettingsGrid.Rows[2].Cells[1].Value.ToString();
                }

                if (mainConfigureForm.bRingCentralConfigurationEnabled)
                {
                    SaveAllSettingsNow();
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this one writes the exception message to the console.
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Stores row 2's light choice in the grid, flashSpeedSettings and the function table. It
        /// saves before touching the device, so a device error in the later steps does not stop the
        /// save.
        /// </summary>
        private void Row2ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (selectedDeviceIndex < 0)
                {
                    return;
                }
                string selected = 뼬뻽.SelectedItem.ToString();
                뼬뻾 = RingCentralStatusGrid.CurrentCell;
                RingCentralSettingsGrid.Rows[2].Cells[1].Value = selected;
                flashSpeedSettings[selectedDeviceIndex][RingCentralStatusGrid.CurrentRow.Index] = selected;

                string[][] settings = GetFunctionButtonSettings(뼬뻾.RowIndex);
                if (settings != null)
                {
                    settings[selectedDeviceIndex][2] = selected;
                }

                if (mainConfigureForm.bRingCentralConfigurationEnabled)
                {
                    SaveAllSettingsNow();
                }

                int functionRow = RingCentralStatusGrid.CurrentRow.Index;
                string lightSetting = RingCentralSettingsGrid.Rows[2].Cells[1].Value.ToString();
                // flashSetting is updated on the device even when the early return below skips all
                // live device changes.
                mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].flashSetting = lightSetting;
                if (!뼬뼭.Equals(뼬뼞[functionRow]))
                {
                    return;
                }

                bool isOff = lightSetting.Equals(Localization.GetLocalizedString(a.eg.뻽뼏()));
                byte deviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;
                // Extended types either stop flashing or start it. The three localized choices map
                // to speeds 1, 2 and 3. Any other text starts flashing without calling
                // SelectLightFlashSpeed.
                if (SupportsExtendedSettings(deviceType))
                {
                    if (isOff)
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopLightFlash();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                    }
                    else if (!뼬뼭.Equals(a.eg.뻽뼱()))
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StartLightFlash();
                        if (lightSetting.Equals(Localization.GetLocalizedString(a.eg.뻽뽙())))
                        {
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SelectLightFlashSpeed(1);
                        }
                        else if (lightSetting.Equals(Localization.GetLocalizedString(a.eg.뻽뽍())))
                        {
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SelectLightFlashSpeed(2);
                        }
                        else if (lightSetting.Equals(Localization.GetLocalizedString(a.eg.뻽뼶())))
                        {
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SelectLightFlashSpeed(3);
                        }
                    }
                }
                else if (deviceType == 1 || deviceType == 2)
                {
                    if (isOff)
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightOff = true;
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].WaitForBlinkThread();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                    }
                    else if (!뼬뼭.Equals(a.eg.뻽뼱()))
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightOff = false;
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].Blink(false, a.eg.뻽뼑());
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
