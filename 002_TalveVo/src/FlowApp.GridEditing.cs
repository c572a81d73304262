/*
 * Handles the dropdown editors of settingsGrid for the device at currentIndex and the state
 * selected in flowGrid. When an editor appears, the combo box for settingsGrid rows 0 to 7
 * switches to owner drawing, with 뼍 painting centered items, and gets that row's selection
 * handler; when the edit ends, the same pairs are detached. Each selection handler shown writes
 * the choice into settingsGrid and into the state's table: settingsTable3 to settingsTable6 serve
 * flowGrid rows 0 to 3, and their columns match settingsGrid rows. Some handlers also write the
 * per-state memories settingsTable1 and settingsTable2. Most device changes on
 * mainConfigureForm.aoLorrenexDevices wait until the edited state is the one in effect, but the
 * sound previews for rows 4 and 5 play regardless, and SaveFlowSettings runs when the main form's
 * flag asks for it.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace TalveVo
{
	public partial class FlowApp
	{
		/// <summary>
		/// Runs when a settings grid edit ends. For rows 0 to 7 of settingsGrid it removes the draw
		/// and selection handlers that the editing hook attached to that row's combo box and puts
		/// DrawMode back to Normal. It does not check currentIndex, it skips a comboBox field that
		/// is still null, and any other row index changes nothing.
		/// </summary>
		private void 뼆(object sender, DataGridViewCellEventArgs args)
		{
			try
			{
				// The row of settingsGrid.CurrentCell picks which comboBox field to unhook. A null
				// current cell throws here, and the empty catch ends the method.
				selectedFlowCell = settingsGrid.CurrentCell;
				if (selectedFlowCell.RowIndex == 0)
				{
					if (comboBox1 != null)
					{
						comboBox1.SelectedIndexChanged -= 뼾;
						comboBox1.DrawItem -= 뼾;
						comboBox1.DrawMode = DrawMode.Normal;
					}
				}
				else if (selectedFlowCell.RowIndex == 1)
				{
					if (comboBox2 != null)
					{
						comboBox2.SelectedIndexChanged -= 뻽;
						comboBox2.DrawItem -= 뻽;
						comboBox2.DrawMode = DrawMode.Normal;
					}
				}
				else if (selectedFlowCell.RowIndex == 3)
				{
					if (comboBox4 != null)
					{
						// Rows 2 and 3 cross their handlers: comboBox4 draws with 뼆 and selects
						// with 뽓, comboBox3 does the reverse, and these removals mirror that
						// pairing.
						comboBox4.SelectedIndexChanged -= 뽓;
						comboBox4.DrawItem -= 뼆;
						comboBox4.DrawMode = DrawMode.Normal;
					}
				}
				else if (selectedFlowCell.RowIndex == 2)
				{
					if (comboBox3 != null)
					{
						comboBox3.SelectedIndexChanged -= 뼆;
						comboBox3.DrawItem -= 뽓;
						comboBox3.DrawMode = DrawMode.Normal;
					}
				}
				else if (selectedFlowCell.RowIndex == 4)
				{
					if (comboBox5 != null)
					{
						comboBox5.SelectedIndexChanged -= 뻶;
						comboBox5.DrawItem -= 뻶;
						comboBox5.DrawMode = DrawMode.Normal;
					}
				}
				else if (selectedFlowCell.RowIndex == 5)
				{
					if (comboBox6 != null)
					{
						comboBox6.SelectedIndexChanged -= 뻾;
						comboBox6.DrawItem -= 뻾;
						comboBox6.DrawMode = DrawMode.Normal;
					}
				}
				else if (selectedFlowCell.RowIndex == 6)
				{
					if (comboBox7 != null)
					{
						comboBox7.SelectedIndexChanged -= 뻧;
						comboBox7.DrawItem -= 뻧;
						comboBox7.DrawMode = DrawMode.Normal;
					}
				}
				else if (selectedFlowCell.RowIndex == 7 && comboBox8 != null)
				{
					comboBox8.SelectedIndexChanged -= 뻡;
					comboBox8.DrawItem -= 뻡;
					comboBox8.DrawMode = DrawMode.Normal;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Handler with an empty body for the grid's data errors: the event arguments are left as
		/// they are and nothing else happens.
		/// </summary>
		private void 뼾(object sender, DataGridViewDataErrorEventArgs args)
		{
		}

		/// <summary>
		/// Hooks the editing ComboBox for the grid row being edited. Each of rows 0 to 7 gets its
		/// own draw and selection handler, which is detached again when the edit ends. When no
		/// device is chosen (currentIndex &lt; 0), nothing is hooked, so the dropdown keeps normal drawing.
		/// </summary>
		private void 뼾(object sender, DataGridViewEditingControlShowingEventArgs args)
		{
			try
			{
				// A negative currentIndex means no device is selected, and every selection handler
				// below uses the same guard.
				if (currentIndex < 0)
				{
					return;
				}
				// The settingsGrid row decides which comboBox field keeps the editor and which
				// handler pair is attached. The stored field is what the end-edit handler later
				// detaches from.
				selectedFlowCell = settingsGrid.CurrentCell;
				if (selectedFlowCell.RowIndex == 0)
				{
					if (args.Control is ComboBox)
					{
						comboBox1 = (ComboBox)args.Control;
						if (comboBox1 != null)
						{
							// DrawItem is raised only in an owner-draw mode, so the mode is set
							// before the draw handler is attached.
							comboBox1.DrawMode = DrawMode.OwnerDrawFixed;
							comboBox1.DrawItem += 뼾;
							comboBox1.SelectedIndexChanged += 뼾;
						}
					}
				}
				else if (selectedFlowCell.RowIndex == 1)
				{
					if (args.Control is ComboBox)
					{
						comboBox2 = (ComboBox)args.Control;
						if (comboBox2 != null)
						{
							comboBox2.DrawMode = DrawMode.OwnerDrawFixed;
							comboBox2.DrawItem += 뻽;
							comboBox2.SelectedIndexChanged += 뻽;
						}
					}
				}
				else if (selectedFlowCell.RowIndex == 3)
				{
					if (args.Control is ComboBox)
					{
						comboBox4 = (ComboBox)args.Control;
						if (comboBox4 != null)
						{
							// The row 3 list depends on the current choice. When it shows the
							// placeholder 뻽뻥, the two real options 뻽뼡 and 뻽뽞 are removed so only
							// the placeholder stays selectable.
							if (Convert.ToString(comboBox4.SelectedItem).Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
							{
								comboBox4.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뼡()));
								comboBox4.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뽞()));
							}
							else
							{
								// Otherwise all three are removed and the two real options are
								// added back. The list then holds 뻽뼡 then 뻽뽞, once each, however
								// many times the editor opened before.
								comboBox4.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뻥()));
								comboBox4.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뼡()));
								comboBox4.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뽞()));
								comboBox4.Items.Add(Localization.GetLocalizedString(a.eg.뻽뼡()));
								comboBox4.Items.Add(Localization.GetLocalizedString(a.eg.뻽뽞()));
								// The selection comes from the value remembered for this state in
								// settingsTable1, indexed by flowGrid's current row, and a
								// remembered placeholder falls back to 뻽뼡. Example: a saved 뻽뻥
								// selects 뻽뼡, and a saved 뻽뽞 selects 뻽뽞.
								if (settingsTable1[currentIndex][flowGrid.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
								{
									comboBox4.SelectedItem = Localization.GetLocalizedString(a.eg.뻽뼡());
								}
								else
								{
									comboBox4.SelectedItem = settingsTable1[currentIndex][flowGrid.CurrentRow.Index];
								}
							}
							comboBox4.DrawMode = DrawMode.OwnerDrawFixed;
							// Row 3's combo box draws with 뼆, but its selection goes to 뽓, the row
							// 3 handler.
							comboBox4.DrawItem += 뼆;
							comboBox4.SelectedIndexChanged += 뽓;
						}
					}
				}
				else if (selectedFlowCell.RowIndex == 2)
				{
					if (args.Control is ComboBox)
					{
						comboBox3 = (ComboBox)args.Control;
						if (comboBox3 != null)
						{
							comboBox3.DrawMode = DrawMode.OwnerDrawFixed;
							comboBox3.DrawItem += 뽓;
							// Row 2's selection goes to the EventArgs overload of 뼆, the row 2
							// handler, while its drawing uses 뽓.
							comboBox3.SelectedIndexChanged += 뼆;
						}
					}
				}
				else if (selectedFlowCell.RowIndex == 4)
				{
					if (args.Control is ComboBox)
					{
						comboBox5 = (ComboBox)args.Control;
						if (comboBox5 != null)
						{
							comboBox5.DrawMode = DrawMode.OwnerDrawFixed;
							comboBox5.DrawItem += 뻶;
							comboBox5.SelectedIndexChanged += 뻶;
						}
					}
				}
				else if (selectedFlowCell.RowIndex == 5)
				{
					if (args.Control is ComboBox)
					{
						comboBox6 = (ComboBox)args.Control;
						if (comboBox6 != null)
						{
							comboBox6.DrawMode = DrawMode.OwnerDrawFixed;
							comboBox6.DrawItem += 뻾;
							comboBox6.SelectedIndexChanged += 뻾;
						}
					}
				}
				else if (selectedFlowCell.RowIndex == 6)
				{
					if (args.Control is ComboBox)
					{
						comboBox7 = (ComboBox)args.Control;
						if (comboBox7 != null)
						{
							comboBox7.DrawMode = DrawMode.OwnerDrawFixed;
							comboBox7.DrawItem += 뻧;
							comboBox7.SelectedIndexChanged += 뻧;
						}
					}
				}
				else if (selectedFlowCell.RowIndex == 7 && args.Control is ComboBox)
				{
					comboBox8 = (ComboBox)args.Control;
					if (comboBox8 != null)
					{
						comboBox8.DrawMode = DrawMode.OwnerDrawFixed;
						comboBox8.DrawItem += 뻡;
						comboBox8.SelectedIndexChanged += 뻡;
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Each combo box row has its own forwarding method, so every attach in the editing hook
		/// pairs with a matching detach in the end-edit handler. All of them share the drawing in
		/// 뼍.
		/// </summary>
		private void 뼾(object sender, DrawItemEventArgs args)
		{
			뼍(sender, args);
		}

		private void 뻽(object sender, DrawItemEventArgs args)
		{
			뼍(sender, args);
		}

		private void 뼆(object sender, DrawItemEventArgs args)
		{
			뼍(sender, args);
		}

		private void 뽓(object sender, DrawItemEventArgs args)
		{
			뼍(sender, args);
		}

		private void 뻶(object sender, DrawItemEventArgs args)
		{
			뼍(sender, args);
		}

		private void 뻾(object sender, DrawItemEventArgs args)
		{
			뼍(sender, args);
		}

		private void 뻧(object sender, DrawItemEventArgs args)
		{
			뼍(sender, args);
		}

		private void 뻡(object sender, DrawItemEventArgs args)
		{
			뼍(sender, args);
		}

		/// <summary>
		/// Same forwarding to 뼍 as the methods above.
		/// </summary>
		private void 뼽(object sender, DrawItemEventArgs args)
		{
			뼍(sender, args);
		}

		/// <summary>
		/// Draws one dropdown item. It paints the background first, then, for a real item, its text
		/// centered both ways in the item bounds. A selected item gets a fixed RGB fill and the
		/// system highlight text brush.
		/// </summary>
		private void 뼍(object sender, DrawItemEventArgs args)
		{
			try
			{
				if (sender is ComboBox comboBox)
				{
					args.DrawBackground();
					// Index is -1 when there is no item to draw, such as an empty edit area, and
					// then only the background is painted.
					if (args.Index >= 0)
					{
						StringFormat format = new StringFormat();
						format.LineAlignment = StringAlignment.Center;
						format.Alignment = StringAlignment.Center;
						Brush brush = new SolidBrush(comboBox.ForeColor);
						// State is a set of flags, so the Selected bit is masked out; without it,
						// the text uses the combo box's ForeColor.
						if ((args.State & DrawItemState.Selected) == DrawItemState.Selected)
						{
							brush = SystemBrushes.HighlightText;
							args.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(78, 175, 255)), args.Bounds);
						}
						// Items[args.Index] goes through ToString, so the drawn text is the same
						// string the selection handlers compare with localized names.
						args.Graphics.DrawString(comboBox.Items[args.Index].ToString(), comboBox.Font, brush, args.Bounds, format);
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Row 0 choice. Column 0 of the per-state arrays (settingsTable3, settingsTable4, settingsTable5, settingsTable6) is picked by the current
		/// row of flowGrid, rows 0 to 3. The device is changed only when that row is the state now shown
		/// (currentText equals optionList12[rowIndex]).
		/// </summary>
		private void 뼾(object sender, EventArgs args)
		{
			try
			{
				if (currentIndex < 0)
				{
					return;
				}
				// SelectedItem is null when nothing is chosen. ToString then throws, and the catch
				// ends the handler before anything is written.
				string selected = comboBox1.SelectedItem.ToString();
				// From here on, selectedFlowCell holds flowGrid's cell. Its row picks the state
				// table, from settingsTable3 for row 0 to settingsTable6 for row 3, and the
				// settingsGrid row gives the column. Other flowGrid rows update only the grid.
				selectedFlowCell = flowGrid.CurrentCell;
				settingsGrid.Rows[0].Cells[1].Value = selected;
				if (selectedFlowCell.RowIndex == 0)
				{
					settingsTable3[currentIndex][0] = selected;
				}
				else if (selectedFlowCell.RowIndex == 1)
				{
					settingsTable4[currentIndex][0] = selected;
				}
				else if (selectedFlowCell.RowIndex == 2)
				{
					settingsTable5[currentIndex][0] = selected;
				}
				else if (selectedFlowCell.RowIndex == 3)
				{
					settingsTable6[currentIndex][0] = selected;
				}
				// Choosing 뼯 unlocks rows 1 to 7 for editing, and any other choice locks rows 1 to
				// 7 again.
				if (selected.Equals(Localization.GetLocalizedString(a.eg.뼯())))
				{
					settingsGrid.Rows[1].Cells[1].ReadOnly = false;
					settingsGrid.Rows[2].Cells[1].ReadOnly = false;
					settingsGrid.Rows[3].Cells[1].ReadOnly = false;
					settingsGrid.Rows[4].Cells[1].ReadOnly = false;
					settingsGrid.Rows[5].Cells[1].ReadOnly = false;
					settingsGrid.Rows[7].Cells[1].ReadOnly = false;
					settingsGrid.Rows[6].Cells[1].ReadOnly = false;
					settingsGrid.Rows[7].Cells[1].ReadOnly = false;
					int rowIndex = flowGrid.CurrentRow.Index;
					// optionList12[rowIndex] names the state of flowGrid's current row, and the
					// device is touched only when it equals currentText. Here the 뼯 choice passes
					// currentText to SetFlowStatus.
					if (currentText.Equals(optionList12[rowIndex]))
					{
						mainConfigureForm.aoLorrenexDevices[currentIndex].SetFlowStatus(currentText);
					}
				}
				else
				{
					settingsGrid.Rows[1].Cells[1].ReadOnly = true;
					settingsGrid.Rows[2].Cells[1].ReadOnly = true;
					settingsGrid.Rows[3].Cells[1].ReadOnly = true;
					settingsGrid.Rows[4].Cells[1].ReadOnly = true;
					settingsGrid.Rows[5].Cells[1].ReadOnly = true;
					settingsGrid.Rows[7].Cells[1].ReadOnly = true;
					settingsGrid.Rows[6].Cells[1].ReadOnly = true;
					int rowIndex = flowGrid.CurrentRow.Index;
					// For the state in effect, a non-뼯 choice shuts the device down. Blinking and
					// pulsing stop, each flag being set before its wait call, then music stops,
					// the volume is muted and the light is refreshed.
					if (currentText.Equals(optionList12[rowIndex]))
					{
						mainConfigureForm.aoLorrenexDevices[currentIndex].lightOff = true;
						mainConfigureForm.aoLorrenexDevices[currentIndex].WaitForBlinkThread();
						mainConfigureForm.aoLorrenexDevices[currentIndex].pulseStopped = true;
						mainConfigureForm.aoLorrenexDevices[currentIndex].WaitForPulsateThread();
						mainConfigureForm.aoLorrenexDevices[currentIndex].StopMusicPlay();
						mainConfigureForm.aoLorrenexDevices[currentIndex].SetVolumeMute();
						mainConfigureForm.aoLorrenexDevices[currentIndex].UpdateLight();
					}
				}
				// When bManageDeviceIndependentlyInPhonesForm is set on the main form, every change here also goes through SaveFlowSettings.
				if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
				{
					SaveFlowSettings();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Row 1 choice. It writes the choice to the grid, rewrites the dependent rows 2 and 3 from
		/// the per-state memories, stores rows 1 to 3 in the state's table and, for the state in
		/// effect, sends the color to the device.
		/// </summary>
		private void 뻽(object sender, EventArgs args)
		{
			try
			{
				if (currentIndex < 0)
				{
					return;
				}
				string selected = comboBox2.SelectedItem.ToString();
				selectedFlowCell = flowGrid.CurrentCell;
				settingsGrid.Rows[1].Cells[1].Value = selected;
				// byDeviceType, from the controller's device info at currentIndex, gates the row 3
				// handling below. For type codes outside the listed set, row 3 is left untouched.
				byte deviceType = mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType;
				if (deviceType == 3 || deviceType == 15 || deviceType == 23 || deviceType == 17 || deviceType == 12 || deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14 || deviceType == 5 || deviceType == 8 || deviceType == 9)
				{
					// Before row 3 is overwritten, its real value is saved per state in settingsTable1. The
					// placeholder 뻽뻥 is never saved, so the value can be restored once row 1
					// changes back.
					if (!settingsGrid.Rows[3].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
					{
						settingsTable1[currentIndex][flowGrid.CurrentRow.Index] = settingsGrid.Rows[3].Cells[1].Value.ToString();
					}
					// Row 3 then follows a three-way rule. Example: choosing 뻽뽃 shows the
					// placeholder 뻽뻥, while any other choice restores the remembered value, or 뻽뼡
					// when the memory itself holds the placeholder.
					if (selected.Equals(Localization.GetLocalizedString(a.eg.뻽뽃())))
					{
						settingsGrid.Rows[3].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻥());
					}
					else if (settingsTable1[currentIndex][flowGrid.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
					{
						settingsGrid.Rows[3].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼡());
					}
					else
					{
						settingsGrid.Rows[3].Cells[1].Value = settingsTable1[currentIndex][flowGrid.CurrentRow.Index];
					}
				}
				// With the 뻽뽃 choice, row 2 is forced to 뻽뼏. Otherwise the value remembered for
				// this state in settingsTable2 is restored.
				if (selected.Equals(Localization.GetLocalizedString(a.eg.뻽뽃())))
				{
					settingsGrid.Rows[2].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼏());
				}
				else
				{
					settingsGrid.Rows[2].Cells[1].Value = settingsTable2[currentIndex][flowGrid.CurrentRow.Index];
				}
				// Rows 2 and 3 are read back from the grid after the rewrites above, so columns 2
				// and 3 of the state's table match what is displayed.
				int rowIndex = flowGrid.CurrentRow.Index;
				if (selectedFlowCell.RowIndex == 0)
				{
					settingsTable3[currentIndex][1] = selected;
					settingsTable3[currentIndex][3] = settingsGrid.Rows[3].Cells[1].Value.ToString();
					settingsTable3[currentIndex][2] = settingsGrid.Rows[2].Cells[1].Value.ToString();
				}
				else if (selectedFlowCell.RowIndex == 1)
				{
					settingsTable4[currentIndex][1] = selected;
					settingsTable4[currentIndex][3] = settingsGrid.Rows[3].Cells[1].Value.ToString();
					settingsTable4[currentIndex][2] = settingsGrid.Rows[2].Cells[1].Value.ToString();
				}
				else if (selectedFlowCell.RowIndex == 2)
				{
					settingsTable5[currentIndex][1] = selected;
					settingsTable5[currentIndex][3] = settingsGrid.Rows[3].Cells[1].Value.ToString();
					settingsTable5[currentIndex][2] = settingsGrid.Rows[2].Cells[1].Value.ToString();
				}
				else if (selectedFlowCell.RowIndex == 3)
				{
					settingsTable6[currentIndex][1] = selected;
					settingsTable6[currentIndex][3] = settingsGrid.Rows[3].Cells[1].Value.ToString();
					settingsTable6[currentIndex][2] = settingsGrid.Rows[2].Cells[1].Value.ToString();
				}
				// Only the state in effect reaches the device: lightColor takes row 1's text, and
				// UpdateDeviceStatus applies it.
				if (currentText.Equals(optionList12[rowIndex]))
				{
					mainConfigureForm.aoLorrenexDevices[currentIndex].lightColor = settingsGrid.Rows[1].Cells[1].Value.ToString();
					UpdateDeviceStatus();
				}
				if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
				{
					SaveFlowSettings();
				}
			}
			catch (Exception ex)
			{
				// Unlike the other selection handlers, this one writes the exception message to
				// the console instead of dropping it silently.
				Console.WriteLine(ex.Message);
			}
		}

		/// <summary>
		/// Row 2 choice. settingsTable2 remembers it per state so that the row 1 handler can restore it later.
		/// </summary>
		private void 뼆(object sender, EventArgs args)
		{
			try
			{
				if (currentIndex < 0)
				{
					return;
				}
				string selected = comboBox3.SelectedItem.ToString();
				selectedFlowCell = flowGrid.CurrentCell;
				settingsGrid.Rows[2].Cells[1].Value = selected;
				settingsTable2[currentIndex][flowGrid.CurrentRow.Index] = selected;
				if (selectedFlowCell.RowIndex == 0)
				{
					settingsTable3[currentIndex][2] = selected;
				}
				else if (selectedFlowCell.RowIndex == 1)
				{
					settingsTable4[currentIndex][2] = selected;
				}
				else if (selectedFlowCell.RowIndex == 2)
				{
					settingsTable5[currentIndex][2] = selected;
				}
				else if (selectedFlowCell.RowIndex == 3)
				{
					settingsTable6[currentIndex][2] = selected;
				}
				// Saving happens before the device calls below, so an exception in them does not
				// skip the save.
				if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
				{
					SaveFlowSettings();
				}
				int rowIndex = flowGrid.CurrentRow.Index;
				string value = settingsGrid.Rows[2].Cells[1].Value.ToString();
				// flashSetting is updated for every state, not only the one in effect, but the
				// device commands after it are limited to the state in effect.
				mainConfigureForm.aoLorrenexDevices[currentIndex].flashSetting = value;
				if (currentText.Equals(optionList12[rowIndex]))
				{
					byte deviceType = mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType;
					// The listed type codes treat 뻽뼏 as off: pulsing is stopped and waited for,
					// flashing stops and the light is refreshed. Other values go through
					// UpdateDeviceStatus unless currentText equals 뻽뼱, which is compared without
					// localization.
					if (deviceType == 3 || deviceType == 15 || deviceType == 23 || deviceType == 17 || deviceType == 12 || deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14 || deviceType == 5 || deviceType == 8 || deviceType == 9)
					{
						if (value.Equals(Localization.GetLocalizedString(a.eg.뻽뼏())))
						{
							mainConfigureForm.aoLorrenexDevices[currentIndex].pulseStopped = true;
							mainConfigureForm.aoLorrenexDevices[currentIndex].WaitForPulsateThread();
							mainConfigureForm.aoLorrenexDevices[currentIndex].StopLightFlash();
							mainConfigureForm.aoLorrenexDevices[currentIndex].UpdateLight();
						}
						else if (!currentText.Equals(a.eg.뻽뼱()))
						{
							if (value.Equals(Localization.GetLocalizedString(a.eg.뼆뼿())))
							{
								UpdateDeviceStatus();
							}
							else
							{
								UpdateDeviceStatus();
							}
						}
					}
					else if (deviceType == 1 || deviceType == 2)
					{
						if (value.Equals(Localization.GetLocalizedString(a.eg.뻽뼏())))
						{
							mainConfigureForm.aoLorrenexDevices[currentIndex].lightOff = true;
							mainConfigureForm.aoLorrenexDevices[currentIndex].WaitForBlinkThread();
							mainConfigureForm.aoLorrenexDevices[currentIndex].UpdateLight();
						}
						else if (!currentText.Equals(a.eg.뻽뼱()))
						{
							mainConfigureForm.aoLorrenexDevices[currentIndex].lightOff = false;
							mainConfigureForm.aoLorrenexDevices[currentIndex].Blink(false, a.eg.뻽뼎());
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Row 3 choice. settingsTable1 keeps it per state for the row 1 and editing-control logic.
		/// </summary>
		private void 뽓(object sender, EventArgs args)
		{
			try
			{
				if (currentIndex < 0)
				{
					return;
				}
				string selected = comboBox4.SelectedItem.ToString();
				selectedFlowCell = flowGrid.CurrentCell;
				settingsGrid.Rows[3].Cells[1].Value = selected;
				settingsTable1[currentIndex][flowGrid.CurrentRow.Index] = selected;
				if (selectedFlowCell.RowIndex == 0)
				{
					settingsTable3[currentIndex][3] = selected;
				}
				else if (selectedFlowCell.RowIndex == 1)
				{
					settingsTable4[currentIndex][3] = selected;
				}
				else if (selectedFlowCell.RowIndex == 2)
				{
					settingsTable5[currentIndex][3] = selected;
				}
				else if (selectedFlowCell.RowIndex == 3)
				{
					settingsTable6[currentIndex][3] = selected;
				}
				if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
				{
					SaveFlowSettings();
				}
				int rowIndex = flowGrid.CurrentRow.Index;
				// soundSetting and dimming change only for the state in effect. 뻽뼡 sets dimming,
				// 뻽뽞 clears it, and any other value, such as the placeholder 뻽뻥, leaves it
				// unchanged.
				if (currentText.Equals(optionList12[rowIndex]))
				{
					string value = settingsGrid.Rows[3].Cells[1].Value.ToString();
					mainConfigureForm.aoLorrenexDevices[currentIndex].soundSetting = value;
					if (value.Equals(Localization.GetLocalizedString(a.eg.뻽뼡())))
					{
						mainConfigureForm.aoLorrenexDevices[currentIndex].SetLightDim();
					}
					else if (value.Equals(Localization.GetLocalizedString(a.eg.뻽뽞())))
					{
						mainConfigureForm.aoLorrenexDevices[currentIndex].ClearLightDim();
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Row 4 choice. It keeps rows 5 and 6 consistent with the choice, plays a short preview on
		/// the device when a sound is active, and stores rows 4 to 6 in the state's table.
		/// </summary>
		private void 뻶(object sender, EventArgs args)
		{
			try
			{
				if (currentIndex < 0)
				{
					return;
				}
				byte deviceType = mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType;
				string selected = comboBox5.SelectedItem.ToString();
				selectedFlowCell = flowGrid.CurrentCell;
				settingsGrid.Rows[4].Cells[1].Value = selected;
				// 뻽뽠 in row 4 and 뻽뻯 in row 5 go together: choosing 뻽뽠 forces row 5 to 뻽뻯 and row
				// 6 to 뻽뻺. Any other choice replaces those two values with 뻽뼫 and 뻽뻳.
				if (selected.Equals(Localization.GetLocalizedString(a.eg.뻽뽠())))
				{
					settingsGrid.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
					settingsGrid.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻺());
				}
				else
				{
					if (settingsGrid.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
					{
						settingsGrid.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼫());
					}
					if (settingsGrid.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
					{
						settingsGrid.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻳());
					}
				}
				// After the block above, row 5 can hold 뻽뻯 only when 뻽뽠 was chosen, so this test
				// passes for every other choice. Example: choosing a non-뻽뽠 item while row 5 shows
				// 뻽뻯 first turns row 5 into 뻽뼫, then previews.
				if (!selected.Equals(Localization.GetLocalizedString(a.eg.뻽뽠())) && !settingsGrid.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
				{
					// GetSoundIndex and GetLevel receive the en-US form of the localized grid
					// text, not the displayed string.
					byte mode = this.GetSoundIndex(deviceType, Localization.GetEnUsStringFromLocalizedString(selected));
					byte rate = GetLevel(Localization.GetEnUsStringFromLocalizedString(settingsGrid.Rows[5].Cells[1].Value.ToString()));
					// The preview plays for any state, in this order: select the tune, unmute,
					// start, set the volume, then Thread.Sleep(300) blocks the calling thread for
					// 300 ms before playback stops.
					mainConfigureForm.aoLorrenexDevices[currentIndex].SelectMusicToPlay(mode);
					mainConfigureForm.aoLorrenexDevices[currentIndex].ClearVolumeMute();
					mainConfigureForm.aoLorrenexDevices[currentIndex].StartMusicPlay();
					mainConfigureForm.aoLorrenexDevices[currentIndex].SetMusicVolume(rate);
					Thread.Sleep(300);
					mainConfigureForm.aoLorrenexDevices[currentIndex].StopMusicPlay();
					int rowIndex = flowGrid.CurrentRow.Index;
					// For the state in effect, when row 6 holds 뻽뽜, playback restarts and repeat
					// is set after the preview.
					if (currentText.Equals(optionList12[rowIndex]) && settingsGrid.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
					{
						mainConfigureForm.aoLorrenexDevices[currentIndex].StartMusicPlay();
						mainConfigureForm.aoLorrenexDevices[currentIndex].SetMusicRepeat();
					}
				}
				else
				{
					// With no sound chosen, playback stops and the device is muted.
					mainConfigureForm.aoLorrenexDevices[currentIndex].StopMusicPlay();
					mainConfigureForm.aoLorrenexDevices[currentIndex].SetVolumeMute();
				}
				// Columns 4 to 6 are copied from the grid because rows 5 and 6 may have just been
				// rewritten.
				if (selectedFlowCell.RowIndex == 0)
				{
					settingsTable3[currentIndex][4] = selected;
					settingsTable3[currentIndex][5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
					settingsTable3[currentIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
				}
				else if (selectedFlowCell.RowIndex == 1)
				{
					settingsTable4[currentIndex][4] = selected;
					settingsTable4[currentIndex][5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
					settingsTable4[currentIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
				}
				else if (selectedFlowCell.RowIndex == 2)
				{
					settingsTable5[currentIndex][4] = selected;
					settingsTable5[currentIndex][5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
					settingsTable5[currentIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
				}
				else if (selectedFlowCell.RowIndex == 3)
				{
					settingsTable6[currentIndex][4] = selected;
					settingsTable6[currentIndex][5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
					settingsTable6[currentIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
				}
				if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
				{
					SaveFlowSettings();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Row 5 choice. It mirrors the row 4 handler from the other side, previewing when both row
		/// 4 and row 5 name a sound and otherwise stopping and muting.
		/// </summary>
		private void 뻾(object sender, EventArgs args)
		{
			try
			{
				if (currentIndex < 0)
				{
					return;
				}
				byte deviceType = mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType;
				string selected = comboBox6.SelectedItem.ToString();
				selectedFlowCell = flowGrid.CurrentCell;
				settingsGrid.Rows[5].Cells[1].Value = selected;
				// The preview runs only when row 4 is not 뻽뽠 and the new row 5 value is not 뻽뻯. It
				// uses the same steps, with the tune from row 4 and the volume from this choice.
				if (!settingsGrid.Rows[4].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽠())) && !selected.Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
				{
					byte mode = this.GetSoundIndex(deviceType, Localization.GetEnUsStringFromLocalizedString(settingsGrid.Rows[4].Cells[1].Value.ToString()));
					byte rate = GetLevel(Localization.GetEnUsStringFromLocalizedString(selected));
					mainConfigureForm.aoLorrenexDevices[currentIndex].SelectMusicToPlay(mode);
					mainConfigureForm.aoLorrenexDevices[currentIndex].ClearVolumeMute();
					mainConfigureForm.aoLorrenexDevices[currentIndex].StartMusicPlay();
					mainConfigureForm.aoLorrenexDevices[currentIndex].SetMusicVolume(rate);
					Thread.Sleep(300);
					mainConfigureForm.aoLorrenexDevices[currentIndex].StopMusicPlay();
					int rowIndex = flowGrid.CurrentRow.Index;
					if (currentText.Equals(optionList12[rowIndex]) && settingsGrid.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
					{
						mainConfigureForm.aoLorrenexDevices[currentIndex].StartMusicPlay();
						mainConfigureForm.aoLorrenexDevices[currentIndex].SetMusicRepeat();
					}
				}
				else
				{
					// Choosing 뻽뻯 pulls rows 4 and 6 to 뻽뽠 and 뻽뻺, the reverse of the row 4 rule.
					// A different value while row 4 holds 뻽뽠 stays in row 5, and the device only
					// stops and mutes.
					if (selected.Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
					{
						settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
						settingsGrid.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻺());
					}
					mainConfigureForm.aoLorrenexDevices[currentIndex].StopMusicPlay();
					mainConfigureForm.aoLorrenexDevices[currentIndex].SetVolumeMute();
				}
				// Columns 4 and 6 are refreshed from the grid along with column 5, since rows 4
				// and 6 may have been rewritten just above.
				if (selectedFlowCell.RowIndex == 0)
				{
					settingsTable3[currentIndex][5] = selected;
					settingsTable3[currentIndex][4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
					settingsTable3[currentIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
				}
				else if (selectedFlowCell.RowIndex == 1)
				{
					settingsTable4[currentIndex][5] = selected;
					settingsTable4[currentIndex][4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
					settingsTable4[currentIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
				}
				else if (selectedFlowCell.RowIndex == 2)
				{
					settingsTable5[currentIndex][5] = selected;
					settingsTable5[currentIndex][4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
					settingsTable5[currentIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
				}
				else if (selectedFlowCell.RowIndex == 3)
				{
					settingsTable6[currentIndex][5] = selected;
					settingsTable6[currentIndex][4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
					settingsTable6[currentIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
				}
				if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
				{
					SaveFlowSettings();
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
