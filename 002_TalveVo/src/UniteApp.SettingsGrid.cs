/*
 * Edits the settings grid DataGridRight for the device that selectedProfileIndex points at.
 * OnSettingEditingControlShowing picks a combo field by the current row of DataGridRight and makes
 * it owner-drawn. It then hooks a drawing handler, which always ends in DrawCenteredItem, and a
 * selection handler for that row. Each selection handler reads its combo field, writes the choice
 * back into the grid and may rewrite dependent rows. It stores the values in one of three
 * per-profile tables, chosen by the current row of DataGridLeft, and sends commands to
 * mainConfigureForm.aoLorrenexDevices[selectedProfileIndex] only when currentStatus equals
 * statusItems at that row. The selection handlers read the combo fields rather than their sender,
 * so the editor setup must run first, and each handler swallows its exceptions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// UniteApp 클래스
    /// </summary>

    public partial class UniteApp
    {
        /// <summary>
        /// 설정표 편집 컨트롤 표시 처리
        /// </summary>
        /// <param name="e">object</param>
        /// <param name="f">편집 컨트롤</param>
        private void OnSettingEditingControlShowing(object e, DataGridViewEditingControlShowingEventArgs f)
        {
            // The whole setup sits inside a catch-all. A null current cell or any failure before
            // wiring ends the method quietly, and that editor then has no handlers attached.
            try
            {
                // selectedProfileIndex indexes every per-device table below. A negative value means there is no
                // device entry, so no editor is wired and nothing is stored.
                if (selectedProfileIndex < 0)
                {
                    return;
                }

                // cellSelect is shared with the selection handlers, which overwrite it with
                // DataGridLeft.CurrentCell. Here it briefly holds the DataGridRight cell, and only
                // its row is used.
                cellSelect = DataGridRight.CurrentCell;
                // The row of the current cell in DataGridRight decides which setting this editor edits. Rows
                // 0 to 6 are mode, line, volume, speaker side, signal control, online blink and
                // offline blink.
                if(cellSelect.RowIndex == 0)
                {
                    // Only combo editors are wired. A non-combo editor on any row, or a row index
                    // above 6, gets no handlers and no field is set.
                    if (f.Control is ComboBox)
                    {
                        // The editor is kept in a field because the selection overload of
                        // OnModeCombo reads comboRow0Col1.SelectedItem directly and never looks at
                        // its sender.
                        comboRow0Col1 = (ComboBox)f.Control;
                        if (comboRow0Col1 != null)
                        {
                            // OwnerDrawFixed makes the combo raise DrawItem for each item. Without
                            // it the DrawItem handler attached next would never be called.
                            comboRow0Col1.DrawMode = DrawMode.OwnerDrawFixed;
                            // The same method name binds two overloads. DrawItemEventHandler picks
                            // the overload taking DrawItemEventArgs, which draws, and EventHandler
                            // on the next line picks the overload taking EventArgs, which stores
                            // the choice.
                            comboRow0Col1.DrawItem += new DrawItemEventHandler(OnModeCombo);
                            comboRow0Col1.SelectedIndexChanged += new EventHandler(OnModeCombo);
                        }
                    }
                } 
                else if(cellSelect.RowIndex == 1)
                {
                    if (f.Control is ComboBox)
                    {
                        // Row 1 is wired the same way. OnLineCombo later reads comboRow1Col1 and
                        // also rewrites rows 2 and 3.
                        comboRow1Col1 = (ComboBox)f.Control;
                        if (comboRow1Col1 != null)
                        {
                            comboRow1Col1.DrawMode = DrawMode.OwnerDrawFixed;
                            comboRow1Col1.DrawItem += new DrawItemEventHandler(OnLineCombo);
                            comboRow1Col1.SelectedIndexChanged += new EventHandler(OnLineCombo);
                        }
                    }
                } 
                else if(cellSelect.RowIndex == 3)
                {
                    if (f.Control is ComboBox)
                    {
                        // The row 3 item list is rebuilt on every editor show. The branch depends
                        // on whether the current selection equals the localized 뻽뻥 text.
                        comboRow3Col1 = (ComboBox)f.Control;
                        if (comboRow3Col1 != null)
                        {
                            // When 뻽뻥 is selected, the 뻽뼡 and 뻽뽞 entries are removed so they can't
                            // be picked. Items.Remove does nothing for an entry that isn't in the
                            // list, so a missing entry is not an error.
                            if (Convert.ToString(comboRow3Col1.SelectedItem).Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                            {
                                comboRow3Col1.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뼡()));
                                comboRow3Col1.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뽞()));
                            }
                            else
                            {
                                // In the other case 뻽뻥 is dropped, and 뻽뼡 and 뻽뽞 are removed
                                // before being added back at the end. Removing first keeps them
                                // from being listed twice when the editor is shown again.
                                comboRow3Col1.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뻥()));
                                comboRow3Col1.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뼡()));
                                comboRow3Col1.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뽞()));
                                comboRow3Col1.Items.Add(Localization.GetLocalizedString(a.eg.뻽뼡()));
                                comboRow3Col1.Items.Add(Localization.GetLocalizedString(a.eg.뻽뽞()));

                                // The selection is restored from 뽕뽞 for this profile and the
                                // current DataGridLeft row. A stored 뻽뻥, which is no longer in the
                                // list, is shown as 뻽뼡 instead.
                                if (뽕뽞[selectedProfileIndex][DataGridLeft.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                                {
                                    comboRow3Col1.SelectedItem = Localization.GetLocalizedString(a.eg.뻽뼡());
                                }
                                else
                                {
                                    comboRow3Col1.SelectedItem = 뽕뽞[selectedProfileIndex][DataGridLeft.CurrentRow.Index];
                                }
                            }
                            // Row 3 draws through the OnVolumeCombo drawing overload but stores
                            // through the OnSpeakerCombo selection overload. Every drawing
                            // overload only calls DrawCenteredItem, so the drawing name makes no
                            // visible difference.
                            comboRow3Col1.DrawMode = DrawMode.OwnerDrawFixed;
                            comboRow3Col1.DrawItem += new DrawItemEventHandler(OnVolumeCombo);
                            comboRow3Col1.SelectedIndexChanged += new EventHandler(OnSpeakerCombo);
                        }
                    }
                }
                else if(cellSelect.RowIndex == 2)
                {
                    if (f.Control is ComboBox)
                    {
                        // Row 2 is wired the other way round: it draws via the OnSpeakerCombo
                        // overload, and its selection goes to OnVolumeCombo, which reads
                        // comboRow2Col1.
                        comboRow2Col1 = (ComboBox)f.Control;
                        if (comboRow2Col1 != null)
                        {
                            comboRow2Col1.DrawMode = DrawMode.OwnerDrawFixed;
                            comboRow2Col1.DrawItem += new DrawItemEventHandler(OnSpeakerCombo);
                            comboRow2Col1.SelectedIndexChanged += new EventHandler(OnVolumeCombo);
                        }
                    }
                }
                else if(cellSelect.RowIndex == 4)
                {
                    if (f.Control is ComboBox)
                    {
                        // Row 4 is handled by OnSignalCombo, which may also rewrite rows 5 and 6
                        // in the grid.
                        comboRow4Col1 = (ComboBox)f.Control;
                        if (comboRow4Col1 != null)
                        {
                            comboRow4Col1.DrawMode = DrawMode.OwnerDrawFixed;
                            comboRow4Col1.DrawItem += new DrawItemEventHandler(OnSignalCombo);
                            comboRow4Col1.SelectedIndexChanged += new EventHandler(OnSignalCombo);
                        }
                    }
                }
                else if(cellSelect.RowIndex == 5)
                {
                    if (f.Control is ComboBox)
                    {
                        // Row 5 is handled by OnOnlineBlinkCombo, which may reset rows 4 and 6.
                        comboRow5Col1 = (ComboBox)f.Control;
                        if (comboRow5Col1 != null)
                        {
                            comboRow5Col1.DrawMode = DrawMode.OwnerDrawFixed;
                            comboRow5Col1.DrawItem += new DrawItemEventHandler(OnOnlineBlinkCombo);
                            comboRow5Col1.SelectedIndexChanged += new EventHandler(OnOnlineBlinkCombo);
                        }
                    }
                }
                else if(cellSelect.RowIndex == 6)
                {
                    if (f.Control is ComboBox)
                    {
                        // Row 6 is handled by OnOfflineBlinkCombo, which may reset rows 4 and 5.
                        comboRow6Col1 = (ComboBox)f.Control;
                        if (comboRow6Col1 != null)
                        {
                            comboRow6Col1.DrawMode = DrawMode.OwnerDrawFixed;
                            comboRow6Col1.DrawItem += new DrawItemEventHandler(OnOfflineBlinkCombo);
                            comboRow6Col1.SelectedIndexChanged += new EventHandler(OnOfflineBlinkCombo);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 항목 그리기
        /// </summary>
        /// <param name="e">object</param>
        /// <param name="f">드로우</param>
        private void OnModeCombo(object e, DrawItemEventArgs f)
        {
            // Each of the seven drawing overloads only forwards to DrawCenteredItem, so any combo
            // bound to any of them draws the same centered items.
            DrawCenteredItem(e, f);
        }

        /// <summary>
        /// 항목 그리기
        /// </summary>
        /// <param name="e">object</param>
        /// <param name="f">드로우</param>
        private void OnLineCombo(object e, DrawItemEventArgs f)
        {
            // Same forwarding as the mode drawing overload; kept separate only so each row's
            // wiring names its own handler.
            DrawCenteredItem(e, f);
        }

        /// <summary>
        /// 항목 그리기
        /// </summary>
        /// <param name="e">object</param>
        /// <param name="f">드로우</param>
        private void OnVolumeCombo(object e, DrawItemEventArgs f)
        {
            DrawCenteredItem(e, f);
        }

        /// <summary>
        /// 항목 그리기
        /// </summary>
        /// <param name="e">object</param>
        /// <param name="f">드로우</param>
        private void OnSpeakerCombo(object e, DrawItemEventArgs f)
        {
            DrawCenteredItem(e, f);
        }

        /// <summary>
        /// 항목 그리기
        /// </summary>
        /// <param name="e">object</param>
        /// <param name="f">드로우</param>
        private void OnSignalCombo(object e, DrawItemEventArgs f)
        {
            DrawCenteredItem(e, f);
        }

        /// <summary>
        /// 항목 그리기
        /// </summary>
        /// <param name="e">object</param>
        /// <param name="f">드로우</param>
        private void OnOnlineBlinkCombo(object e, DrawItemEventArgs f)
        {
            DrawCenteredItem(e, f);
        }

        /// <summary>
        /// 항목 그리기
        /// </summary>
        /// <param name="e">object</param>
        /// <param name="f">드로우</param>
        private void OnOfflineBlinkCombo(object e, DrawItemEventArgs f)
        {
            DrawCenteredItem(e, f);
        }

        /// <summary>
        /// 콤보 박스 항목 가운데 정렬 그리기
        /// </summary>
        /// <param name="e">object</param>
        /// <param name="f">드로우</param>
        private void DrawCenteredItem(object e, DrawItemEventArgs f)
        {
            // A drawing error is swallowed, so that item stays as far as it was drawn, for example
            // background only.
            try
            {
                // The combo is taken from the sender, not from a field, so one routine serves all
                // seven editors. A sender that is not a ComboBox draws nothing, not even the
                // background.
                ComboBox comboBox = e as ComboBox;
                if (comboBox != null)
                {
                    // The background is drawn for every DrawItem call, including index -1, which
                    // is raised when no item is selected. In that case only the background
                    // appears.
                    f.DrawBackground();

                    if (f.Index >= 0)
                    {
                        // The StringFormat centers the text both vertically and horizontally
                        // inside the item bounds.
                        StringFormat stringFormat = new StringFormat();
                        stringFormat.LineAlignment = StringAlignment.Center;
                        stringFormat.Alignment = StringAlignment.Center;

                        // Unselected items use the combo's own ForeColor.
                        Brush brush = new SolidBrush(comboBox.ForeColor);

                        // For a selected item the brush becomes the system highlight-text brush,
                        // and the bounds are filled with the fixed color RGB(78, 175, 255). The
                        // fill comes before DrawString so the text stays on top.
                        if ((f.State & DrawItemState.Selected) == DrawItemState.Selected)
                        {
                            brush = SystemBrushes.HighlightText;
                            f.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(78, 175, 255)),f.Bounds);
                        }

                        // The item text comes from ToString on the entry at f.Index, so any object
                        // placed in Items is shown through its ToString.
                        f.Graphics.DrawString(comboBox.Items[f.Index].ToString(),comboBox.Font,brush,f.Bounds,stringFormat);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 모드 선택 처리
        /// </summary>
        /// <param name="e">object</param>
        /// <param name="f">이벤트</param>
        private void OnModeCombo(object e, EventArgs f)
        {
            try
            {
                // With no device entry nothing is written, not even the grid cell, so the grid may
                // show a value that was never stored.
                if(selectedProfileIndex < 0)
                {
                    return;
                }

                int i;
                int n;

                // comboRow0Col1 must already be set by the editor setup. A null field or a null
                // SelectedItem throws inside the try, and the handler ends silently with nothing
                // stored.
                string strValue = comboRow0Col1.SelectedItem.ToString();
                cellSelect = DataGridLeft.CurrentCell;
                // The cell is updated before the table write, so the grid shows the choice even
                // when the DataGridLeft row matches none of the three tables.
                DataGridRight.Rows[0].Cells[1].Value = strValue;

                // The current row of DataGridLeft picks the table: row 1 uses userConnectedSettings, row 0 uses availableSettings and row 2
                // uses userPresentingSettings. Any other row stores nothing. The second index is the DataGridRight row of the
                // setting, so slot 0 is the mode, slot 1 the line, and so on.
                if(cellSelect.RowIndex == 1)
                {
                    userConnectedSettings[selectedProfileIndex][0] = strValue;
                } else if (cellSelect.RowIndex == 0)
                {
                    availableSettings[selectedProfileIndex][0] = strValue;
                } else if (cellSelect.RowIndex == 2)
                {
                    userPresentingSettings[selectedProfileIndex][0] = strValue;
                }

                // Only the localized 뼯 mode unlocks rows 1 to 6 for editing. Any other mode text
                // locks all six.
                if (strValue.Equals(Localization.GetLocalizedString(a.eg.뼯())))
                {
                    DataGridRight.Rows[1].Cells[1].ReadOnly = false; // 회선선택
                    DataGridRight.Rows[2].Cells[1].ReadOnly = false; // 음량패턴
                    DataGridRight.Rows[3].Cells[1].ReadOnly = false; // 음향호 좌우
                    DataGridRight.Rows[4].Cells[1].ReadOnly = false; // 시그런프
                    DataGridRight.Rows[5].Cells[1].ReadOnly = false; // 점멸타입(온라인)
                    DataGridRight.Rows[6].Cells[1].ReadOnly = false; // 점멸타입(오프라인)

                    i = DataGridLeft.CurrentRow.Index;
                    // The choice reaches the device only when currentStatus equals the statusItems entry for the
                    // current row of DataGridLeft. Otherwise only the stored value changes.
                    if (currentStatus.Equals(statusItems[i]))
                    {
                        // In the unlocking mode the device is told the current status through
                        // UpdateTertiaryPresence, but only when the DataGridLeft row matches
                        // currentStatus.
                        mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].UpdateTertiaryPresence(currentStatus);
                    }
                }
                else
                {
                    DataGridRight.Rows[1].Cells[1].ReadOnly = true; // 회선선택
                    DataGridRight.Rows[2].Cells[1].ReadOnly = true; // 음량패턴
                    DataGridRight.Rows[3].Cells[1].ReadOnly = true; // 음향호 좌우
                    DataGridRight.Rows[4].Cells[1].ReadOnly = true; // 시그런프
                    DataGridRight.Rows[5].Cells[1].ReadOnly = true; // 점멸타입(온라인)
                    DataGridRight.Rows[6].Cells[1].ReadOnly = true; // 점멸타입(오프라인)
                    n = DataGridLeft.CurrentRow.Index;
                    if (currentStatus.Equals(statusItems[n]))
                    {
                        // For a locking mode and a matching status the device is switched off in
                        // this order: set the lightOff flag, wait for the blink thread, stop
                        // music, mute, then UpdateLight last.
                        mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].lightOff = true;
                        mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].WaitForBlinkThread();
                        mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].StopMusicPlay();
                        mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].SetVolumeMute();
                        mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].UpdateLight();
                    }
                }
                // The settings are written out only when this form manages the device on its own.
                // Otherwise the change lives only in the in-memory tables and the grid.
                if(mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    SaveUniteSettings();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 네트워크 좌우
        /// 선택 처리
        /// </summary>
        /// <param name="e">object</param>
        /// <param name="f">이벤트</param>
        private void OnLineCombo(object e, EventArgs f)
        {
            // i is declared outside the try but is used only inside it.
            int i;

            try
            {
                if(selectedProfileIndex < 0)
                {
                    return;
                }

                // comboRow1Col1 comes from the editor setup for row 1. A null selection throws and
                // goes to the catch, which prints the message.
                String stValue = comboRow1Col1.SelectedItem.ToString();
                cellSelect = DataGridLeft.CurrentCell;
                DataGridRight.Rows[1].Cells[1].Value = stValue;

                // The device type comes from blynclightController.aoDevInfo at the same index as
                // the device list. Only the 17 listed types keep row 3 in step with the line
                // choice; other types, such as 1 and 2, leave row 3 as it is.
                byte byMode = mainConfigureForm.blynclightController.aoDevInfo[selectedProfileIndex].byDeviceType;
                switch(byMode)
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
                        // Before row 3 is changed, its current value is remembered in 뽕뽞 unless it
                        // is 뻽뻥. The forced 뻽뻥 value therefore never overwrites the real
                        // remembered choice.
                        if(!DataGridRight.Rows[3].Cells[1].Value.ToString()
                            .Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                        {
                            뽕뽞[selectedProfileIndex][DataGridLeft.CurrentRow.Index] = DataGridRight.Rows[3].Cells[1].Value.ToString();
                        }

                        // Example: 뽕뽞 holds 뻽뽞 and 뻽뽃 is chosen, so row 3 shows 뻽뻥 and 뽕뽞 keeps
                        // 뻽뽞. Choosing another line afterwards restores 뻽뽞. A remembered 뻽뻥 would
                        // be shown as 뻽뼡.
                        if(stValue.Equals(Localization.GetLocalizedString(a.eg.뻽뽃())))
                        {
                            DataGridRight.Rows[3].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻥());
                        } else if(뽕뽞[selectedProfileIndex][DataGridLeft.CurrentRow.Index].ToString()
                            .Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                        {
                            DataGridRight.Rows[3].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼡());
                        }
                        else
                        {
                            DataGridRight.Rows[3].Cells[1].Value = 뽕뽞[selectedProfileIndex][DataGridLeft.CurrentRow.Index];
                        }

                        break;
                }

                // Row 2 follows the same pattern for every device type. 뻽뽃 forces 뻽뼏, and any
                // other line restores row 2 from 뽕뽃, which OnVolumeCombo fills in.
                if (stValue.Equals(Localization.GetLocalizedString(a.eg.뻽뽃())))
                {
                    DataGridRight.Rows[2].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼏());
                } else
                {
                    DataGridRight.Rows[2].Cells[1].Value = 뽕뽃[selectedProfileIndex][DataGridLeft.CurrentRow.Index];
                }

                // The device is updated only for the status row that is currently active.
                i = DataGridLeft.CurrentRow.Index;
                if(currentStatus.Equals(statusItems[i]))
                {
                    // lightColor takes the row 1 text, which is stValue set above, and UpdateLight
                    // applies it to the device.
                    mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].lightColor = DataGridRight.Rows[1].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].UpdateLight();
                }

                // Slots 1, 3 and 2 are stored together because rows 2 and 3 may have just been
                // rewritten. Storing only slot 1 would leave the table out of step with the grid.
                if(cellSelect.RowIndex == 1)
                {
                    userConnectedSettings[selectedProfileIndex][1] = stValue;
                    userConnectedSettings[selectedProfileIndex][3] = DataGridRight.Rows[3].Cells[1].Value.ToString();
                    userConnectedSettings[selectedProfileIndex][2] = DataGridRight.Rows[2].Cells[1].Value.ToString();
                } else if (cellSelect.RowIndex == 0)
                {
                    availableSettings[selectedProfileIndex][1] = stValue;
                    availableSettings[selectedProfileIndex][3] = DataGridRight.Rows[3].Cells[1].Value.ToString();
                    availableSettings[selectedProfileIndex][2] = DataGridRight.Rows[2].Cells[1].Value.ToString();
                } else if (cellSelect.RowIndex == 2)
                {
                    userPresentingSettings[selectedProfileIndex][1] = stValue;
                    userPresentingSettings[selectedProfileIndex][3] = DataGridRight.Rows[3].Cells[1].Value.ToString();
                    userPresentingSettings[selectedProfileIndex][2] = DataGridRight.Rows[2].Cells[1].Value.ToString();
                }

                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    SaveUniteSettings();
                }
            }
            catch(Exception h)
            {
                // Only this handler prints the caught message to the console; the others drop it.
                Console.WriteLine(h.Message);
            }
        }

        /// <summary>
        /// 음량패턴
        /// 선택 처리
        /// </summary>
        /// <param name="e">object</param>
        /// <param name="f">이벤트</param>
        private void OnVolumeCombo(object e, EventArgs f)
        {
            try
            {
                if (selectedProfileIndex < 0)
                {
                    return;
                }

                // comboRow2Col1 is the row 2 editor set by the editor setup.
                String stValue = comboRow2Col1.SelectedItem.ToString();
                cellSelect = DataGridLeft.CurrentCell;
                DataGridRight.Rows[2].Cells[1].Value = stValue;
                // The choice is also remembered in 뽕뽃 per profile and DataGridLeft row.
                // OnLineCombo restores row 2 from it when the line is not 뻽뽃.
                뽕뽃[selectedProfileIndex][DataGridLeft.CurrentRow.Index] = stValue;
                if (cellSelect.RowIndex == 1)
                {
                    userConnectedSettings[selectedProfileIndex][2] = stValue;
                } else if (cellSelect.RowIndex == 0)
                {
                    availableSettings[selectedProfileIndex][2] = stValue;
                }
                else if (cellSelect.RowIndex == 2)
                {
                    userPresentingSettings[selectedProfileIndex][2] = stValue;
                }

                // Here the settings are saved before any device command, so they are written even
                // if a device call below throws.
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    SaveUniteSettings();
                }
                
                int i = DataGridLeft.CurrentRow.Index;

                // The value is read back from the cell just written, so it equals stValue.
                String stvolumeValue = DataGridRight.Rows[2].Cells[1].Value.ToString();
                // The volume text is handed to the device even when the currentStatus check below fails.
                mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].flashSetting = stvolumeValue;
                if (currentStatus.Equals(statusItems[i]))
                {
                    // The listed 17 device types are driven through the flash calls. Types 1 and 2
                    // use lightOff and Blink. Any other type gets only the flashSetting text set
                    // above.
                    byte byMode = mainConfigureForm.blynclightController.aoDevInfo[selectedProfileIndex].byDeviceType;
                    switch (byMode)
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
                            // 뻽뼏 stops flashing and refreshes the light. Any other value flashes
                            // unless currentStatus equals a.eg.뻽뼱(), which is compared as
                            // returned, not through GetLocalizedString.
                            if (stvolumeValue.Equals(Localization.GetLocalizedString(a.eg.뻽뼏())))
                            {
                                mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].StopLightFlash();
                                mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].UpdateLight();
                            }
                            else if (!currentStatus.Equals(a.eg.뻽뼱()))
                            {
                                // The light is refreshed before flashing starts, and the speed is
                                // chosen after the start. 뻽뽙, 뻽뽍 and 뻽뼶 give speeds 1, 2 and 3,
                                // and any other text starts flashing with no speed call.
                                mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].UpdateLight();
                                mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].StartLightFlash();

                                if (stvolumeValue.Equals(Localization.GetLocalizedString(a.eg.뻽뽙())))
                                {
                                    mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].SelectLightFlashSpeed(1);
                                }
                                else if (stvolumeValue.Equals(Localization.GetLocalizedString(a.eg.뻽뽍())))
                                {
                                    mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].SelectLightFlashSpeed(2);
                                }
                                else if (stvolumeValue.Equals(Localization.GetLocalizedString(a.eg.뻽뼶())))
                                {
                                    mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].SelectLightFlashSpeed(3);
                                }
                            }
                            break;
                        case 1:
                        case 2:
                            if (stvolumeValue.Equals(Localization.GetLocalizedString(a.eg.뻽뼏())))
                            {
                                // For types 1 and 2, the off value sets lightOff and waits for the
                                // blink thread before UpdateLight, the same order OnModeCombo
                                // uses.
                                mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].lightOff = true;
                                mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].WaitForBlinkThread();
                                mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].UpdateLight();
                            }
                            else if (!currentStatus.Equals(a.eg.뻽뼱()))
                            {
                                // lightOff is cleared before Blink so the blink is not suppressed
                                // by an earlier off state; the arguments are false and a.eg.뻽뽝().
                                mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].lightOff = false;
                                mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].Blink(false, a.eg.뻽뽝());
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
        /// 음향호 좌우
        /// 선택 처리
        /// </summary>
        /// <param name="e">object</param>
        /// <param name="f">이벤트</param>
        private void OnSpeakerCombo(object e, EventArgs f)
        {
            try
            {
                if (selectedProfileIndex < 0)
                {
                    return;
                }

                // comboRow3Col1 is the row 3 editor whose item list the editor setup rebuilt.
                String stValue = comboRow3Col1.SelectedItem.ToString();
                cellSelect = DataGridLeft.CurrentCell;
                DataGridRight.Rows[3].Cells[1].Value = stValue;
                // The choice is remembered in 뽕뽞. The editor setup and OnLineCombo restore row 3
                // from it.
                뽕뽞[selectedProfileIndex][DataGridLeft.CurrentRow.Index] = stValue;
                if (cellSelect.RowIndex == 1)
                {
                    userConnectedSettings[selectedProfileIndex][3] = stValue;
                } else if (cellSelect.RowIndex == 0)
                {
                    availableSettings[selectedProfileIndex][3] = stValue;
                } else if (cellSelect.RowIndex == 2)
                {
                    userPresentingSettings[selectedProfileIndex][3] = stValue;
                }

                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    SaveUniteSettings();
                }

                // Unlike OnVolumeCombo, the device text field is set only when the status matches.
                int i = DataGridLeft.CurrentRow.Index;

                if (currentStatus.Equals(statusItems[i]))
                {
                    // soundSetting takes the row 3 text. 뻽뼡 calls SetLightDim and 뻽뽞 calls
                    // ClearLightDim. Any other value, such as 뻽뻥, changes only soundSetting.
                    String st1Value = DataGridRight.Rows[3].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].soundSetting = st1Value;
                    if (st1Value.Equals(Localization.GetLocalizedString(a.eg.뻽뼡())))
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].SetLightDim();
                    }
                    else if (st1Value.Equals(Localization.GetLocalizedString(a.eg.뻽뽞())))
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].ClearLightDim();
                    }
                }
                
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 시그 제어
        /// 선택 처리
        /// </summary>
        /// <param name="e">object</param>
        /// <param name="f">이벤트</param>
        private void OnSignalCombo(object e, EventArgs f)
        {
            try
            {
                if (selectedProfileIndex < 0)
                {
                    return;
                }

                // The device type is read first because 뼾 below needs it together with the signal
                // text.
                byte byMode = this.mainConfigureForm.blynclightController.aoDevInfo[selectedProfileIndex].byDeviceType;
                String stValue = comboRow4Col1.SelectedItem.ToString();
                cellSelect = DataGridLeft.CurrentCell;
                DataGridRight.Rows[4].Cells[1].Value =stValue;

                // Choosing 뻽뽠 sets rows 5 and 6 to 뻽뻯 and 뻽뻺. Any other choice replaces only those
                // two values with 뻽뼫 and 뻽뻳 and leaves other values as they are.
                if(stValue.Equals(Localization.GetLocalizedString(a.eg.뻽뽠())))
                {
                    DataGridRight.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
                    DataGridRight.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻺());
                } else
                {
                    if (DataGridRight.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
                    {
                        DataGridRight.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼫());
                    }
                    if (DataGridRight.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
                    {
                        DataGridRight.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻳());
                    }
                }

                if(!stValue.Equals(Localization.GetLocalizedString(a.eg.뻽뽠())) && !DataGridRight.Rows[5].Cells[1].Value.ToString().Equals(
                    Localization.GetLocalizedString(a.eg.뻽뻯())))
                {
                    // The signal and row 5 texts are turned back into en-US strings before the
                    // lookups. The byte from 뼾 picks the music and the byte from 뻽 sets its
                    // volume.
                    byte byFg_event = this.뼾(byMode, Localization.GetEnUsStringFromLocalizedString(stValue));
                    byte bySet = 뻽(Localization.GetEnUsStringFromLocalizedString(DataGridRight.Rows[5].Cells[1].Value.ToString()));

                    // The preview runs select, unmute, start, then set volume. The thread then
                    // sleeps 300 ms on the calling thread and stops playback, so the form does not
                    // respond for that time.
                    mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].SelectMusicToPlay(byFg_event);
                    mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].ClearVolumeMute();
                    mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].StartMusicPlay();
                    mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].SetMusicVolume(bySet);

                    System.Threading.Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].StopMusicPlay();
                    int i = DataGridLeft.CurrentRow.Index;
                    // The 뻽뽜 offline blink is sent again only for the matching currentStatus entry. The 뼆
                    // call has already been made at this point.
                    if (currentStatus.Equals(statusItems[i]) && DataGridRight.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].StartMusicPlay();
                        mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].SetMusicRepeat();
                    }
                } else
                {
                    // When the signal is 뻽뽠 or row 5 is 뻽뻯, there is no preview: playback is
                    // stopped and the device muted.
                    mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].StopMusicPlay();
                    mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].SetVolumeMute();
                }
                
                // Slots 4, 5 and 6 are stored together because rows 5 and 6 may have just been
                // rewritten above. The save comes after the device commands in this handler.
                if(cellSelect.RowIndex == 1)
                {
                    userConnectedSettings[selectedProfileIndex][4] = stValue;
                    userConnectedSettings[selectedProfileIndex][5] = DataGridRight.Rows[5].Cells[1].Value.ToString();
                    userConnectedSettings[selectedProfileIndex][6] = DataGridRight.Rows[6].Cells[1].Value.ToString();
                } else if (cellSelect.RowIndex == 0)
                {
                    availableSettings[selectedProfileIndex][4] = stValue;
                    availableSettings[selectedProfileIndex][5] = DataGridRight.Rows[5].Cells[1].Value.ToString();
                    availableSettings[selectedProfileIndex][6] = DataGridRight.Rows[6].Cells[1].Value.ToString();
                } else if (cellSelect.RowIndex == 2)
                {
                    userPresentingSettings[selectedProfileIndex][4] = stValue;
                    userPresentingSettings[selectedProfileIndex][5] = DataGridRight.Rows[5].Cells[1].Value.ToString();
                    userPresentingSettings[selectedProfileIndex][6] = DataGridRight.Rows[6].Cells[1].Value.ToString();
                }

                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    SaveUniteSettings();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 점멸타입(온라인)
        /// 선택 처리
        /// </summary>
        /// <param name="e">object</param>
        /// <param name="f">이벤트</param>
        private void OnOnlineBlinkCombo(object e, EventArgs f)
        {
            try
            {
                if (selectedProfileIndex < 0)
                {
                    return;
                }

                // The device type is needed only for the preview branch below.
                byte byMode = this.mainConfigureForm.blynclightController.aoDevInfo[selectedProfileIndex].byDeviceType;

                // comboRow5Col1 is the row 5 editor set by the editor setup.
                String stValue = comboRow5Col1.SelectedItem.ToString();
                cellSelect = DataGridLeft.CurrentCell;
                DataGridRight.Rows[5].Cells[1].Value = stValue;
                // The preview runs when row 4 is not 뻽뽠 and the new value is not 뻽뻯. Here the
                // music comes from row 4 and the volume from the chosen value, the reverse of the
                // roles in OnSignalCombo.
                if (!DataGridRight.Rows[4].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽠())) &&
                    !stValue.Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
                {
                    byte byFg_event = this.뼾(byMode, Localization.GetEnUsStringFromLocalizedString(DataGridRight.Rows[4].Cells[1].Value.ToString()));
                    byte bySet = 뻽(Localization.GetEnUsStringFromLocalizedString(stValue));

                    mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].SelectMusicToPlay(byFg_event);
                    mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].ClearVolumeMute();
                    mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].StartMusicPlay();
                    mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].SetMusicVolume(bySet);
                    // As in OnSignalCombo, the preview plays for 300 ms while the calling thread
                    // sleeps, then stops.
                    System.Threading.Thread.Sleep(300);

                    mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].StopMusicPlay();

                    int i = DataGridLeft.CurrentRow.Index;
                    if (currentStatus.Equals(statusItems[i]) && DataGridRight.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].StartMusicPlay();
                        mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].SetMusicRepeat();
                    }
                } else
                {
                    // Choosing 뻽뻯 sets row 4 to 뻽뽠 and row 6 to 뻽뻺, the same three values that
                    // OnSignalCombo sets for 뻽뽠. The three rows therefore switch off together from
                    // either place.
                    if (stValue.Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
                    {
                        DataGridRight.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
                        DataGridRight.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻺());
                    }
                    // When row 4 was already 뻽뽠 and another value was chosen, rows 4 and 6 keep
                    // their values and the device is still stopped and muted.
                    mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].StopMusicPlay();
                    mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].SetVolumeMute();
                }
                // All three slots are stored because rows 4 and 6 may have been reset just above.
                if(cellSelect.RowIndex == 1)
                {
                    userConnectedSettings[selectedProfileIndex][5] = stValue;
                    userConnectedSettings[selectedProfileIndex][4] = DataGridRight.Rows[4].Cells[1].Value.ToString();
                    userConnectedSettings[selectedProfileIndex][6] = DataGridRight.Rows[6].Cells[1].Value.ToString();
                } else if (cellSelect.RowIndex == 0)
                {
                    availableSettings[selectedProfileIndex][5] = stValue;
                    availableSettings[selectedProfileIndex][4] = DataGridRight.Rows[4].Cells[1].Value.ToString();
                    availableSettings[selectedProfileIndex][6] = DataGridRight.Rows[6].Cells[1].Value.ToString();
                } else if (cellSelect.RowIndex == 2)
                {
                    userPresentingSettings[selectedProfileIndex][5] = stValue;
                    userPresentingSettings[selectedProfileIndex][4] = DataGridRight.Rows[4].Cells[1].Value.ToString();
                    userPresentingSettings[selectedProfileIndex][6] = DataGridRight.Rows[6].Cells[1].Value.ToString();
                }

                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    SaveUniteSettings();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 점멸타입(오프라인)
        /// 선택 처리
        /// </summary>
        /// <param name="e">object</param>
        /// <param name="f">이벤트</param>
        private void OnOfflineBlinkCombo(object e, EventArgs f)
        {
            try
            {
                if (selectedProfileIndex < 0)
                {
                    return;
                }

                // comboRow6Col1 is the row 6 editor set by the editor setup.
                String stValue = comboRow6Col1.SelectedItem.ToString();
                cellSelect = DataGridLeft.CurrentCell;
                DataGridRight.Rows[6].Cells[1].Value = stValue;
                // 뻽뻺 forces rows 4 and 5 to 뻽뽠 and 뻽뻯, matching the other two handlers, so the off
                // state is the same whichever row starts it.
                if (stValue.Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
                {
                    DataGridRight.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
                    DataGridRight.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
                }
                // The tables are written before any device command, and the save runs last after
                // the commands.
                if(cellSelect.RowIndex == 1)
                {
                    userConnectedSettings[selectedProfileIndex][4] = DataGridRight.Rows[4].Cells[1].Value.ToString();
                    userConnectedSettings[selectedProfileIndex][5] = DataGridRight.Rows[5].Cells[1].Value.ToString();
                    userConnectedSettings[selectedProfileIndex][6] = stValue;
                } else if (cellSelect.RowIndex == 0)
                {
                    availableSettings[selectedProfileIndex][4] = DataGridRight.Rows[4].Cells[1].Value.ToString();
                    availableSettings[selectedProfileIndex][5] = DataGridRight.Rows[5].Cells[1].Value.ToString();
                    availableSettings[selectedProfileIndex][6] = stValue;
                } else if (cellSelect.RowIndex == 2)
                {
                    userPresentingSettings[selectedProfileIndex][4] = DataGridRight.Rows[4].Cells[1].Value.ToString();
                    userPresentingSettings[selectedProfileIndex][5] = DataGridRight.Rows[5].Cells[1].Value.ToString();
                    userPresentingSettings[selectedProfileIndex][6] = stValue;
                }

                int i = DataGridLeft.CurrentRow.Index;
                if(currentStatus.Equals(statusItems[i]))
                {
                    // Each offline choice sends its own command. All of them end with 뻶(currentStatus),
                    // including values that match no branch.
                    if(stValue.Equals(Localization.GetLocalizedString(a.eg.뻽뻳())))
                    {
                        // 뻽뻳 only clears the repeat. The music already playing is left running.
                        mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].ClearMusicRepeat();
                    } else if(stValue.Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
                    {
                        // 뻽뽜 turns repeat on for the current music without restarting it.
                        mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].SetMusicRepeat();
                    } else if (stValue.Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
                    {
                        DataGridRight.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
                        DataGridRight.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
                        // For 뻽뻺 the device clears repeat, stops playback and mutes, the same end
                        // state the other handlers reach for their off values.
                        mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].ClearMusicRepeat();
                        mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].StopMusicPlay();
                        mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].SetVolumeMute();
                    }
                    mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].UpdateTertiaryPresence(currentStatus);
                }

                // The save runs after the device commands here, so a throwing device call skips it
                // even when this form manages the device.
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    SaveUniteSettings();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
