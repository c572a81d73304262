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
            // Any exception, such as a null SelectedItem, ends this silently, and anything already
            // set up stays as it is.
            try
            {
                // 뽕뼸 indexes every per-device table below. A negative value means there is no
                // device entry, so no editor is wired and nothing is stored.
                if (뽕뼸 < 0)
                {
                    return;
                }

                뽕뼡 = 뽕뼟.CurrentCell;
                // The row of the current cell in 뽕뼟 decides which setting this editor edits. Rows
                // 0 to 6 are mode, line, volume, speaker side, signal control, online blink and
                // offline blink.
                if(뽕뼡.RowIndex == 0)
                {
                    if (f.Control is ComboBox)
                    {
                        뽕뼚 = (ComboBox)f.Control;
                        if (뽕뼚 != null)
                        {
                            뽕뼚.DrawMode = DrawMode.OwnerDrawFixed;
                            뽕뼚.DrawItem += new DrawItemEventHandler(OnModeCombo);
                            뽕뼚.SelectedIndexChanged += new EventHandler(OnModeCombo);
                        }
                    }
                } 
                else if(뽕뼡.RowIndex == 1)
                {
                    if (f.Control is ComboBox)
                    {
                        뽕뼉 = (ComboBox)f.Control;
                        if (뽕뼉 != null)
                        {
                            뽕뼉.DrawMode = DrawMode.OwnerDrawFixed;
                            뽕뼉.DrawItem += new DrawItemEventHandler(OnLineCombo);
                            뽕뼉.SelectedIndexChanged += new EventHandler(OnLineCombo);
                        }
                    }
                } 
                else if(뽕뼡.RowIndex == 3)
                {
                    if (f.Control is ComboBox)
                    {
                        뽕뻹 = (ComboBox)f.Control;
                        if (뽕뻹 != null)
                        {
                            // When the row 3 value is the 뻽뻥 text, the other two choices are
                            // removed, so that text is the only item offered.
                            if (뽕뻹.SelectedItem.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                            {
                                뽕뻹.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뼡()));
                                뽕뻹.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뽞()));
                            }
                            else
                            {
                                // Items.Remove does nothing for an absent item. Removing all three
                                // texts and then adding two leaves exactly 뻽뼡 and 뻽뽞 in that
                                // order, with no duplicates however often the editor is shown.
                                뽕뻹.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뻥()));
                                뽕뻹.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뼡()));
                                뽕뻹.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뽞()));
                                뽕뻹.Items.Add(Localization.GetLocalizedString(a.eg.뻽뼡()));
                                뽕뻹.Items.Add(Localization.GetLocalizedString(a.eg.뻽뽞()));

                                // The 뻽뻥 text is no longer in the list. A stored 뻽뻥 therefore
                                // falls back to 뻽뼡, and any other stored value is reselected as it
                                // was.
                                if (뽕뽞[뽕뼸][뽕뼵.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                                {
                                    뽕뻹.SelectedItem = Localization.GetLocalizedString(a.eg.뻽뼡());
                                }
                                else
                                {
                                    뽕뻹.SelectedItem = 뽕뽞[뽕뼸][뽕뼵.CurrentRow.Index];
                                }
                            }
                            뽕뻹.DrawMode = DrawMode.OwnerDrawFixed;
                            뽕뻹.DrawItem += new DrawItemEventHandler(OnVolumeCombo);
                            뽕뻹.SelectedIndexChanged += new EventHandler(OnSpeakerCombo);
                        }
                    }
                }
                else if(뽕뼡.RowIndex == 2)
                {
                    if (f.Control is ComboBox)
                    {
                        뽕뻢 = (ComboBox)f.Control;
                        if (뽕뻢 != null)
                        {
                            뽕뻢.DrawMode = DrawMode.OwnerDrawFixed;
                            뽕뻢.DrawItem += new DrawItemEventHandler(OnSpeakerCombo);
                            뽕뻢.SelectedIndexChanged += new EventHandler(OnVolumeCombo);
                        }
                    }
                }
                else if(뽕뼡.RowIndex == 4)
                {
                    if (f.Control is ComboBox)
                    {
                        뽕뼪 = (ComboBox)f.Control;
                        if (뽕뼪 != null)
                        {
                            뽕뼪.DrawMode = DrawMode.OwnerDrawFixed;
                            뽕뼪.DrawItem += new DrawItemEventHandler(OnSignalCombo);
                            뽕뼪.SelectedIndexChanged += new EventHandler(OnSignalCombo);
                        }
                    }
                }
                else if(뽕뼡.RowIndex == 5)
                {
                    if (f.Control is ComboBox)
                    {
                        뽕뼼 = (ComboBox)f.Control;
                        if (뽕뼼 != null)
                        {
                            뽕뼼.DrawMode = DrawMode.OwnerDrawFixed;
                            뽕뼼.DrawItem += new DrawItemEventHandler(OnOnlineBlinkCombo);
                            뽕뼼.SelectedIndexChanged += new EventHandler(OnOnlineBlinkCombo);
                        }
                    }
                }
                else if(뽕뼡.RowIndex == 6)
                {
                    if (f.Control is ComboBox)
                    {
                        뽕뻥 = (ComboBox)f.Control;
                        if (뽕뻥 != null)
                        {
                            뽕뻥.DrawMode = DrawMode.OwnerDrawFixed;
                            뽕뻥.DrawItem += new DrawItemEventHandler(OnOfflineBlinkCombo);
                            뽕뻥.SelectedIndexChanged += new EventHandler(OnOfflineBlinkCombo);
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
            DrawCenteredItem(e, f);
        }

        /// <summary>
        /// 항목 그리기
        /// </summary>
        /// <param name="e">object</param>
        /// <param name="f">드로우</param>
        private void OnLineCombo(object e, DrawItemEventArgs f)
        {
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
            try
            {
                ComboBox comboBox = e as ComboBox;
                if (comboBox != null)
                {
                    // The background is painted first so that the highlight and text draw over a
                    // cleared area.
                    f.DrawBackground();

                    // Index is -1 when there is no item to draw, and only the background is
                    // painted then.
                    if (f.Index >= 0)
                    {
                        // The text is centred both ways within the item bounds.
                        StringFormat stringFormat = new StringFormat();
                        stringFormat.LineAlignment = StringAlignment.Center;
                        stringFormat.Alignment = StringAlignment.Center;

                        Brush brush = new SolidBrush(comboBox.ForeColor);

                        // A selected item gets a fixed blue fill with the system highlight text
                        // colour. All other items use the combo's ForeColor on the default
                        // background.
                        if ((f.State & DrawItemState.Selected) == DrawItemState.Selected)
                        {
                            brush = SystemBrushes.HighlightText;
                            f.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(78, 175, 255)),f.Bounds);
                        }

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
            // Any exception ends the handler silently. Updates already made to the grid, tables or
            // device are kept.
            try
            {
                if(뽕뼸 < 0)
                {
                    return;
                }

                int i;
                int n;

                string strValue = 뽕뼚.SelectedItem.ToString();
                뽕뼡 = 뽕뼵.CurrentCell;
                뽕뼟.Rows[0].Cells[1].Value = strValue;

                // The current row of 뽕뼵 picks the table: row 1 uses 뽕뼏, row 0 uses 뽕뼱 and row 2
                // uses 뽕뽙. Any other row stores nothing. The second index is the 뽕뼟 row of the
                // setting, so slot 0 is the mode, slot 1 the line, and so on.
                if(뽕뼡.RowIndex == 1)
                {
                    뽕뼏[뽕뼸][0] = strValue;
                } else if (뽕뼡.RowIndex == 0)
                {
                    뽕뼱[뽕뼸][0] = strValue;
                } else if (뽕뼡.RowIndex == 2)
                {
                    뽕뽙[뽕뼸][0] = strValue;
                }

                // Only the 뼯 mode makes rows 1 to 6 editable. Every other mode locks them
                // read-only.
                if (strValue.Equals(Localization.GetLocalizedString(a.eg.뼯())))
                {
                    뽕뼟.Rows[1].Cells[1].ReadOnly = false; // 회선선택
                    뽕뼟.Rows[2].Cells[1].ReadOnly = false; // 음량패턴
                    뽕뼟.Rows[3].Cells[1].ReadOnly = false; // 음향호 좌우
                    뽕뼟.Rows[4].Cells[1].ReadOnly = false; // 시그런프
                    뽕뼟.Rows[5].Cells[1].ReadOnly = false; // 점멸타입(온라인)
                    뽕뼟.Rows[6].Cells[1].ReadOnly = false; // 점멸타입(오프라인)

                    i = 뽕뼵.CurrentRow.Index;
                    // The choice reaches the device only when 뽕뽋 equals the 뽕뼺 entry for the
                    // current row of 뽕뼵. Otherwise only the stored value changes.
                    if (뽕뽋.Equals(뽕뼺[i]))
                    {
                        mainConfigureForm.aoLorrenexDevices[뽕뼸].뻶(뽕뽋);
                    }
                }
                else
                {
                    뽕뼟.Rows[1].Cells[1].ReadOnly = true; // 회선선택
                    뽕뼟.Rows[2].Cells[1].ReadOnly = true; // 음량패턴
                    뽕뼟.Rows[3].Cells[1].ReadOnly = true; // 음향호 좌우
                    뽕뼟.Rows[4].Cells[1].ReadOnly = true; // 시그런프
                    뽕뼟.Rows[5].Cells[1].ReadOnly = true; // 점멸타입(온라인)
                    뽕뼟.Rows[6].Cells[1].ReadOnly = true; // 점멸타입(오프라인)
                    n = 뽕뼵.CurrentRow.Index;
                    if (뽕뽋.Equals(뽕뼺[n]))
                    {
                        // 뼓뼍 is set before the four calls that follow, and those calls run in this
                        // order.
                        mainConfigureForm.aoLorrenexDevices[뽕뼸].뼓뼍 = true;
                        mainConfigureForm.aoLorrenexDevices[뽕뼸].뻽();
                        mainConfigureForm.aoLorrenexDevices[뽕뼸].뼥();
                        mainConfigureForm.aoLorrenexDevices[뽕뼸].뼳();
                        mainConfigureForm.aoLorrenexDevices[뽕뼸].뼬();
                    }
                }
                // 뻰 runs only when 뼓뻪 is set. Without that flag the tables hold the change but 뻰
                // is not called.
                if(mainConfigureForm.뼓뻪)
                {
                    뻰();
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
            int i;

            try
            {
                if(뽕뼸 < 0)
                {
                    return;
                }

                String stValue = 뽕뼉.SelectedItem.ToString();
                뽕뼡 = 뽕뼵.CurrentCell;
                뽕뼟.Rows[1].Cells[1].Value = stValue;

                // Only the listed device types take part in the row 3 handling. Any other type
                // leaves row 3 and 뽕뽞 untouched.
                byte byMode = mainConfigureForm.뼓뼫.aoDevInfo[뽕뼸].byDeviceType;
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
                        // The current row 3 value is saved to 뽕뽞 before it can be overwritten,
                        // unless it is the 뻽뻥 text. This keeps the last real choice available to
                        // restore.
                        if(!뽕뼟.Rows[3].Cells[1].Value.ToString()
                            .Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                        {
                            뽕뽞[뽕뼸][뽕뼵.CurrentRow.Index] = 뽕뼟.Rows[3].Cells[1].Value.ToString();
                        }

                        // Line 뻽뽃 forces row 3 to 뻽뻥. Any other line restores the saved value, and
                        // a saved 뻽뻥 is replaced by 뻽뼡.
                        if(stValue.Equals(Localization.GetLocalizedString(a.eg.뻽뽃())))
                        {
                            뽕뼟.Rows[3].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻥());
                        } else if(뽕뽞[뽕뼸][뽕뼵.CurrentRow.Index].ToString()
                            .Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                        {
                            뽕뼟.Rows[3].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼡());
                        }
                        else
                        {
                            뽕뼟.Rows[3].Cells[1].Value = 뽕뽞[뽕뼸][뽕뼵.CurrentRow.Index];
                        }

                        break;
                }

                // Line 뻽뽃 also forces row 2 to 뻽뼏. Otherwise row 2 takes the volume last stored in
                // 뽕뽃 by OnVolumeCombo for this device and row.
                if (stValue.Equals(Localization.GetLocalizedString(a.eg.뻽뽃())))
                {
                    뽕뼟.Rows[2].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼏());
                } else
                {
                    뽕뼟.Rows[2].Cells[1].Value = 뽕뽃[뽕뼸][뽕뼵.CurrentRow.Index];
                }

                i = 뽕뼵.CurrentRow.Index;
                if(뽕뽋.Equals(뽕뼺[i]))
                {
                    mainConfigureForm.aoLorrenexDevices[뽕뼸].뼓뽐 = 뽕뼟.Rows[1].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[뽕뼸].뼬();
                }

                // Slots 1, 2 and 3 are written together because this handler may have changed rows
                // 2 and 3 as well as the line.
                if(뽕뼡.RowIndex == 1)
                {
                    뽕뼏[뽕뼸][1] = stValue;
                    뽕뼏[뽕뼸][3] = 뽕뼟.Rows[3].Cells[1].Value.ToString();
                    뽕뼏[뽕뼸][2] = 뽕뼟.Rows[2].Cells[1].Value.ToString();
                } else if (뽕뼡.RowIndex == 0)
                {
                    뽕뼱[뽕뼸][1] = stValue;
                    뽕뼱[뽕뼸][3] = 뽕뼟.Rows[3].Cells[1].Value.ToString();
                    뽕뼱[뽕뼸][2] = 뽕뼟.Rows[2].Cells[1].Value.ToString();
                } else if (뽕뼡.RowIndex == 2)
                {
                    뽕뽙[뽕뼸][1] = stValue;
                    뽕뽙[뽕뼸][3] = 뽕뼟.Rows[3].Cells[1].Value.ToString();
                    뽕뽙[뽕뼸][2] = 뽕뼟.Rows[2].Cells[1].Value.ToString();
                }

                if (mainConfigureForm.뼓뻪)
                {
                    뻰();
                }
            }
            catch(Exception h)
            {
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
                if (뽕뼸 < 0)
                {
                    return;
                }

                String stValue = 뽕뻢.SelectedItem.ToString();
                뽕뼡 = 뽕뼵.CurrentCell;
                뽕뼟.Rows[2].Cells[1].Value = stValue;
                // This per-device, per-row volume is what OnLineCombo restores into row 2 when the
                // line is not 뻽뽃.
                뽕뽃[뽕뼸][뽕뼵.CurrentRow.Index] = stValue;
                if (뽕뼡.RowIndex == 1)
                {
                    뽕뼏[뽕뼸][2] = stValue;
                } else if (뽕뼡.RowIndex == 0)
                {
                    뽕뼱[뽕뼸][2] = stValue;
                }
                else if (뽕뼡.RowIndex == 2)
                {
                    뽕뽙[뽕뼸][2] = stValue;
                }

                if (mainConfigureForm.뼓뻪)
                {
                    뻰();
                }
                
                int i = 뽕뼵.CurrentRow.Index;

                String stvolumeValue = 뽕뼟.Rows[2].Cells[1].Value.ToString();
                // The volume text is handed to the device even when the 뽕뽋 check below fails.
                mainConfigureForm.aoLorrenexDevices[뽕뼸].뼓뼓 = stvolumeValue;
                if (뽕뽋.Equals(뽕뼺[i]))
                {
                    // The volume is applied in two ways. The long type list uses 뽘 and 뼍 plus a
                    // level, types 1 and 2 use the 뼓뼍 flag, and any other type gets nothing beyond
                    // the text set above.
                    byte byMode = mainConfigureForm.뼓뼫.aoDevInfo[뽕뼸].byDeviceType;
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
                            if (stvolumeValue.Equals(Localization.GetLocalizedString(a.eg.뻽뼏())))
                            {
                                mainConfigureForm.aoLorrenexDevices[뽕뼸].뽘();
                                mainConfigureForm.aoLorrenexDevices[뽕뼸].뼬();
                            }
                            else if (!뽕뽋.Equals(a.eg.뻽뼱()))
                            {
                                mainConfigureForm.aoLorrenexDevices[뽕뼸].뼬();
                                mainConfigureForm.aoLorrenexDevices[뽕뼸].뼍();

                                // Each volume text maps to a level: 뻽뽙 gives 1, 뻽뽍 gives 2 and 뻽뼶
                                // gives 3. Any other text sends no level after 뼬 and 뼍.
                                if (stvolumeValue.Equals(Localization.GetLocalizedString(a.eg.뻽뽙())))
                                {
                                    mainConfigureForm.aoLorrenexDevices[뽕뼸].뼾(1);
                                }
                                else if (stvolumeValue.Equals(Localization.GetLocalizedString(a.eg.뻽뽍())))
                                {
                                    mainConfigureForm.aoLorrenexDevices[뽕뼸].뼾(2);
                                }
                                else if (stvolumeValue.Equals(Localization.GetLocalizedString(a.eg.뻽뼶())))
                                {
                                    mainConfigureForm.aoLorrenexDevices[뽕뼸].뼾(3);
                                }
                            }
                            break;
                        case 1:
                        case 2:
                            if (stvolumeValue.Equals(Localization.GetLocalizedString(a.eg.뻽뼏())))
                            {
                                mainConfigureForm.aoLorrenexDevices[뽕뼸].뼓뼍 = true;
                                mainConfigureForm.aoLorrenexDevices[뽕뼸].뻽();
                                mainConfigureForm.aoLorrenexDevices[뽕뼸].뼬();
                            }
                            else if (!뽕뽋.Equals(a.eg.뻽뼱()))
                            {
                                mainConfigureForm.aoLorrenexDevices[뽕뼸].뼓뼍 = false;
                                mainConfigureForm.aoLorrenexDevices[뽕뼸].뼾(false, a.eg.뻽뽝());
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
                if (뽕뼸 < 0)
                {
                    return;
                }

                String stValue = 뽕뻹.SelectedItem.ToString();
                뽕뼡 = 뽕뼵.CurrentCell;
                뽕뼟.Rows[3].Cells[1].Value = stValue;
                // This side choice is kept per device and row so that OnLineCombo can restore it
                // after the line leaves 뻽뽃.
                뽕뽞[뽕뼸][뽕뼵.CurrentRow.Index] = stValue;
                if (뽕뼡.RowIndex == 1)
                {
                    뽕뼏[뽕뼸][3] = stValue;
                } else if (뽕뼡.RowIndex == 0)
                {
                    뽕뼱[뽕뼸][3] = stValue;
                } else if (뽕뼡.RowIndex == 2)
                {
                    뽕뽙[뽕뼸][3] = stValue;
                }

                if (mainConfigureForm.뼓뻪)
                {
                    뻰();
                }

                int i = 뽕뼵.CurrentRow.Index;

                if (뽕뽋.Equals(뽕뼺[i]))
                {
                    String st1Value = 뽕뼟.Rows[3].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[뽕뼸].뼓뼳 = st1Value;
                    // Only the 뻽뼡 and 뻽뽞 texts send a command. The device still receives the text
                    // in 뼓뼳 for any other value.
                    if (st1Value.Equals(Localization.GetLocalizedString(a.eg.뻽뼡())))
                    {
                        mainConfigureForm.aoLorrenexDevices[뽕뼸].뼽();
                    }
                    else if (st1Value.Equals(Localization.GetLocalizedString(a.eg.뻽뽞())))
                    {
                        mainConfigureForm.aoLorrenexDevices[뽕뼸].뻡();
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
                if (뽕뼸 < 0)
                {
                    return;
                }

                byte byMode = this.mainConfigureForm.뼓뼫.aoDevInfo[뽕뼸].byDeviceType;
                String stValue = 뽕뼪.SelectedItem.ToString();
                뽕뼡 = 뽕뼵.CurrentCell;
                뽕뼟.Rows[4].Cells[1].Value =stValue;

                // Signal control 뻽뽠 pairs with online 뻽뻯 and offline 뻽뻺. Leaving 뻽뽠 swaps those
                // paired values for 뻽뼫 and 뻽뻳, so a row never keeps a pairing that belongs to
                // another signal setting.
                if(stValue.Equals(Localization.GetLocalizedString(a.eg.뻽뽠())))
                {
                    뽕뼟.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
                    뽕뼟.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻺());
                } else
                {
                    if (뽕뼟.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
                    {
                        뽕뼟.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼫());
                    }
                    if (뽕뼟.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
                    {
                        뽕뼟.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻳());
                    }
                }

                // The command sequence runs only when neither the 뻽뽠 signal nor the 뻽뻯 online
                // blink is chosen. Otherwise the device gets 뼥 and then 뼳 instead.
                if(!stValue.Equals(Localization.GetLocalizedString(a.eg.뻽뽠())) && !뽕뼟.Rows[5].Cells[1].Value.ToString().Equals(
                    Localization.GetLocalizedString(a.eg.뻽뻯())))
                {
                    // The localized texts are turned back into en-US before they are mapped to
                    // bytes, so the mapping does not depend on the display language.
                    byte byFg_event = this.뼾(byMode, Localization.GetEnUsStringFromLocalizedString(stValue));
                    byte bySet = 뻽(Localization.GetEnUsStringFromLocalizedString(뽕뼟.Rows[5].Cells[1].Value.ToString()));

                    // 뻽(byFg_event), 뼓, 뼙 and 뼆(bySet) are sent in this order.
                    mainConfigureForm.aoLorrenexDevices[뽕뼸].뻽(byFg_event);
                    mainConfigureForm.aoLorrenexDevices[뽕뼸].뼓();
                    mainConfigureForm.aoLorrenexDevices[뽕뼸].뼙();
                    mainConfigureForm.aoLorrenexDevices[뽕뼸].뼆(bySet);

                    // The UI thread blocks for 300 ms between the sequence above and 뼥.
                    System.Threading.Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[뽕뼸].뼥();
                    int i = 뽕뼵.CurrentRow.Index;
                    // The 뻽뽜 offline blink is sent again only for the matching 뽕뽋 entry. The 뼆
                    // call has already been made at this point.
                    if (뽕뽋.Equals(뽕뼺[i]) && 뽕뼟.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
                    {
                        mainConfigureForm.aoLorrenexDevices[뽕뼸].뼙();
                        mainConfigureForm.aoLorrenexDevices[뽕뼸].뼤();
                    }
                } else
                {
                    mainConfigureForm.aoLorrenexDevices[뽕뼸].뼥();
                    mainConfigureForm.aoLorrenexDevices[뽕뼸].뼳();
                }
                
                // Slots 4, 5 and 6 are written together because rows 5 and 6 may have been changed
                // along with the signal.
                if(뽕뼡.RowIndex == 1)
                {
                    뽕뼏[뽕뼸][4] = stValue;
                    뽕뼏[뽕뼸][5] = 뽕뼟.Rows[5].Cells[1].Value.ToString();
                    뽕뼏[뽕뼸][6] = 뽕뼟.Rows[6].Cells[1].Value.ToString();
                } else if (뽕뼡.RowIndex == 0)
                {
                    뽕뼱[뽕뼸][4] = stValue;
                    뽕뼱[뽕뼸][5] = 뽕뼟.Rows[5].Cells[1].Value.ToString();
                    뽕뼱[뽕뼸][6] = 뽕뼟.Rows[6].Cells[1].Value.ToString();
                } else if (뽕뼡.RowIndex == 2)
                {
                    뽕뽙[뽕뼸][4] = stValue;
                    뽕뽙[뽕뼸][5] = 뽕뼟.Rows[5].Cells[1].Value.ToString();
                    뽕뽙[뽕뼸][6] = 뽕뼟.Rows[6].Cells[1].Value.ToString();
                }

                if (mainConfigureForm.뼓뻪)
                {
                    뻰();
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
                if (뽕뼸 < 0)
                {
                    return;
                }

                byte byMode = this.mainConfigureForm.뼓뼫.aoDevInfo[뽕뼸].byDeviceType;

                String stValue = 뽕뼼.SelectedItem.ToString();
                뽕뼡 = 뽕뼵.CurrentCell;
                뽕뼟.Rows[5].Cells[1].Value = stValue;
                // This mirrors OnSignalCombo, but the signal is taken from row 4 and the blink set
                // from the new online choice.
                if (!뽕뼟.Rows[4].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽠())) &&
                    !stValue.Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
                {
                    byte byFg_event = this.뼾(byMode, Localization.GetEnUsStringFromLocalizedString(뽕뼟.Rows[4].Cells[1].Value.ToString()));
                    byte bySet = 뻽(Localization.GetEnUsStringFromLocalizedString(stValue));

                    mainConfigureForm.aoLorrenexDevices[뽕뼸].뻽(byFg_event);
                    mainConfigureForm.aoLorrenexDevices[뽕뼸].뼓();
                    mainConfigureForm.aoLorrenexDevices[뽕뼸].뼙();
                    mainConfigureForm.aoLorrenexDevices[뽕뼸].뼆(bySet);
                    System.Threading.Thread.Sleep(300);

                    mainConfigureForm.aoLorrenexDevices[뽕뼸].뼥();

                    int i = 뽕뼵.CurrentRow.Index;
                    if (뽕뽋.Equals(뽕뼺[i]) && 뽕뼟.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
                    {
                        mainConfigureForm.aoLorrenexDevices[뽕뼸].뼙();
                        mainConfigureForm.aoLorrenexDevices[뽕뼸].뼤();
                    }
                } else
                {
                    // Choosing 뻽뻯 pulls row 4 to 뻽뽠 and row 6 to 뻽뻺. This is the same pairing
                    // OnSignalCombo enforces, seen from the other side.
                    if (stValue.Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
                    {
                        뽕뼟.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
                        뽕뼟.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻺());
                    }
                    mainConfigureForm.aoLorrenexDevices[뽕뼸].뼥();
                    mainConfigureForm.aoLorrenexDevices[뽕뼸].뼳();
                }
                if(뽕뼡.RowIndex == 1)
                {
                    뽕뼏[뽕뼸][5] = stValue;
                    뽕뼏[뽕뼸][4] = 뽕뼟.Rows[4].Cells[1].Value.ToString();
                    뽕뼏[뽕뼸][6] = 뽕뼟.Rows[6].Cells[1].Value.ToString();
                } else if (뽕뼡.RowIndex == 0)
                {
                    뽕뼱[뽕뼸][5] = stValue;
                    뽕뼱[뽕뼸][4] = 뽕뼟.Rows[4].Cells[1].Value.ToString();
                    뽕뼱[뽕뼸][6] = 뽕뼟.Rows[6].Cells[1].Value.ToString();
                } else if (뽕뼡.RowIndex == 2)
                {
                    뽕뽙[뽕뼸][5] = stValue;
                    뽕뽙[뽕뼸][4] = 뽕뼟.Rows[4].Cells[1].Value.ToString();
                    뽕뽙[뽕뼸][6] = 뽕뼟.Rows[6].Cells[1].Value.ToString();
                }

                if (mainConfigureForm.뼓뻪)
                {
                    뻰();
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
                if (뽕뼸 < 0)
                {
                    return;
                }

                String stValue = 뽕뻥.SelectedItem.ToString();
                뽕뼡 = 뽕뼵.CurrentCell;
                뽕뼟.Rows[6].Cells[1].Value = stValue;
                // Choosing 뻽뻺 forces the 뻽뽠 signal and the 뻽뻯 online blink, so rows 4 and 5 stay
                // paired with it.
                if (stValue.Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
                {
                    뽕뼟.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
                    뽕뼟.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
                }
                // Rows 4 and 5 are read after the forcing above, so the stored slots match what
                // the grid shows.
                if(뽕뼡.RowIndex == 1)
                {
                    뽕뼏[뽕뼸][4] = 뽕뼟.Rows[4].Cells[1].Value.ToString();
                    뽕뼏[뽕뼸][5] = 뽕뼟.Rows[5].Cells[1].Value.ToString();
                    뽕뼏[뽕뼸][6] = stValue;
                } else if (뽕뼡.RowIndex == 0)
                {
                    뽕뼱[뽕뼸][4] = 뽕뼟.Rows[4].Cells[1].Value.ToString();
                    뽕뼱[뽕뼸][5] = 뽕뼟.Rows[5].Cells[1].Value.ToString();
                    뽕뼱[뽕뼸][6] = stValue;
                } else if (뽕뼡.RowIndex == 2)
                {
                    뽕뽙[뽕뼸][4] = 뽕뼟.Rows[4].Cells[1].Value.ToString();
                    뽕뽙[뽕뼸][5] = 뽕뼟.Rows[5].Cells[1].Value.ToString();
                    뽕뽙[뽕뼸][6] = stValue;
                }

                int i = 뽕뼵.CurrentRow.Index;
                if(뽕뽋.Equals(뽕뼺[i]))
                {
                    // Each offline choice sends its own command. All of them end with 뻶(뽕뽋),
                    // including values that match no branch.
                    if(stValue.Equals(Localization.GetLocalizedString(a.eg.뻽뻳())))
                    {
                        mainConfigureForm.aoLorrenexDevices[뽕뼸].뽐();
                    } else if(stValue.Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
                    {
                        mainConfigureForm.aoLorrenexDevices[뽕뼸].뼤();
                    } else if (stValue.Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
                    {
                        뽕뼟.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
                        뽕뼟.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
                        mainConfigureForm.aoLorrenexDevices[뽕뼸].뽐();
                        mainConfigureForm.aoLorrenexDevices[뽕뼸].뼥();
                        mainConfigureForm.aoLorrenexDevices[뽕뼸].뼳();
                    }
                    mainConfigureForm.aoLorrenexDevices[뽕뼸].뻶(뽕뽋);
                }

                if (mainConfigureForm.뼓뻪)
                {
                    뻰();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
