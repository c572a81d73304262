/*
 * Wires up and handles the seven combo-box editors in column 1 of settingsGrid, whose rows 0 to 6
 * each hold one value for the device at ivesDeviceIndex. When an editor appears,
 * OnDetailGridEditingControlShowing picks it by settings row, switches it to owner drawing through
 * DrawCenteredComboItem and attaches the matching SelectedIndexChanged handler. Each handler
 * writes the chosen text into its grid cell, may adjust linked cells, and copies row values into
 * slots 0 to 6 of incomingCallSettings, onCallSettings or availableSettings, picked by the row of
 * the current cell in stationsGrid. brightnessSettings and flashSpeedSettings keep per-station
 * copies of rows 3 and 2. Several device calls on mainConfigureForm.aoLorrenexDevices happen only
 * when 뽓뼉 equals the 뽓뼸 entry for the selected station row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace TalveVo
{
	public partial class IvesApp
	{
		/// <summary>
		/// Runs each time the grid shows an editor. The settingsGrid row of the current cell
		/// decides which combo field receives the control and which draw and selection handlers it
		/// gets. An editor that is not a ComboBox is ignored, and any exception is discarded.
		/// </summary>
		private void OnDetailGridEditingControlShowing(object e, DataGridViewEditingControlShowingEventArgs f)
		{
			ComboBox combo;
			try
			{
				// With a negative ivesDeviceIndex the editor keeps default drawing and gets no
				// handlers, because the per-device arrays used below are indexed by it.
				if (ivesDeviceIndex < 0)
				{
					return;
				}
				// currentCell is shared with the selection handlers, which overwrite it with the
				// stationsGrid cell; here it holds the settingsGrid cell only long enough to pick
				// the row.
				currentCell = settingsGrid.CurrentCell;
				if (currentCell.RowIndex == 0)
				{
					if (f.Control is ComboBox modeCombo)
					{
						connectWithCombo = modeCombo;
						combo = connectWithCombo;
						if (combo != null)
						{
							// OwnerDrawFixed makes the combo raise DrawItem for every entry, so
							// DrawCenteredComboItem paints the text instead of the default
							// renderer.
							connectWithCombo.DrawMode = DrawMode.OwnerDrawFixed;
							connectWithCombo.DrawItem += OnModeComboDrawItem;
							connectWithCombo.SelectedIndexChanged += OnModeSelectedIndexChanged;
						}
					}
				}
				else if (currentCell.RowIndex == 1)
				{
					if (f.Control is ComboBox settingCombo)
					{
						typeCombo = settingCombo;
						combo = typeCombo;
						if (combo != null)
						{
							typeCombo.DrawMode = DrawMode.OwnerDrawFixed;
							typeCombo.DrawItem += OnSettingComboDrawItem;
							typeCombo.SelectedIndexChanged += OnSettingSelectedIndexChanged;
						}
					}
				}
				else if (currentCell.RowIndex == 3)
				{
					if (f.Control is ComboBox occupancyCombo)
					{
						futureButtonCombo = occupancyCombo;
						combo = futureButtonCombo;
						if (combo != null)
						{
							// Row 3 rebuilds its list before editing. If the cell shows
							// 빩뻋뽁뻬.결과값_없음, Idle and Occupied are removed and are not offered.
							// Otherwise all three are removed and Idle then Occupied are re-added,
							// which fixes that order and avoids duplicates, because removing an
							// absent item does nothing.
							if (Convert.ToString(futureButtonCombo.SelectedItem).Equals(Localization.GetLocalizedString(빩뻋뽁뻬.결과값_없음)))
							{
								futureButtonCombo.Items.Remove(Localization.GetLocalizedString(빩뻋뽁뻬.Idle));
								futureButtonCombo.Items.Remove(Localization.GetLocalizedString(빩뻋뽁뻬.Occupied));
							}
							else
							{
								futureButtonCombo.Items.Remove(Localization.GetLocalizedString(빩뻋뽁뻬.결과값_없음));
								futureButtonCombo.Items.Remove(Localization.GetLocalizedString(빩뻋뽁뻬.Idle));
								futureButtonCombo.Items.Remove(Localization.GetLocalizedString(빩뻋뽁뻬.Occupied));
								futureButtonCombo.Items.Add(Localization.GetLocalizedString(빩뻋뽁뻬.Idle));
								futureButtonCombo.Items.Add(Localization.GetLocalizedString(빩뻋뽁뻬.Occupied));
								// The selection comes from the per-station copy in
								// brightnessSettings. A stored 빩뻋뽁뻬.결과값_없음 was just removed from
								// the list, so Idle is selected in its place.
								if (brightnessSettings[ivesDeviceIndex][stationsGrid.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(빩뻋뽁뻬.결과값_없음)))
								{
									futureButtonCombo.SelectedItem = Localization.GetLocalizedString(빩뻋뽁뻬.Idle);
								}
								else
								{
									futureButtonCombo.SelectedItem = brightnessSettings[ivesDeviceIndex][stationsGrid.CurrentRow.Index];
								}
							}
							futureButtonCombo.DrawMode = DrawMode.OwnerDrawFixed;
							futureButtonCombo.DrawItem += OnStatusComboDrawItem;
							futureButtonCombo.SelectedIndexChanged += OnOccupancySelectedIndexChanged;
						}
					}
				}
				else if (currentCell.RowIndex == 2)
				{
					if (f.Control is ComboBox statusCombo)
					{
						buttonModeCombo = statusCombo;
						combo = buttonModeCombo;
						if (combo != null)
						{
							buttonModeCombo.DrawMode = DrawMode.OwnerDrawFixed;
							// Row 2 pairs OnOccupancyComboDrawItem with
							// OnStatusSelectedIndexChanged; every draw handler forwards to
							// DrawCenteredComboItem, so the drawer's name has no effect on how the
							// row looks.
							buttonModeCombo.DrawItem += OnOccupancyComboDrawItem;
							buttonModeCombo.SelectedIndexChanged += OnStatusSelectedIndexChanged;
						}
					}
				}
				else if (currentCell.RowIndex == 4)
				{
					if (f.Control is ComboBox colorCombo)
					{
						pcExtensionCombo = colorCombo;
						combo = pcExtensionCombo;
						if (combo != null)
						{
							pcExtensionCombo.DrawMode = DrawMode.OwnerDrawFixed;
							pcExtensionCombo.DrawItem += OnColorComboDrawItem;
							pcExtensionCombo.SelectedIndexChanged += OnColorSelectedIndexChanged;
						}
					}
				}
				else if (currentCell.RowIndex == 5)
				{
					if (f.Control is ComboBox brightnessCombo)
					{
						passwordCombo = brightnessCombo;
						combo = passwordCombo;
						if (combo != null)
						{
							passwordCombo.DrawMode = DrawMode.OwnerDrawFixed;
							passwordCombo.DrawItem += OnBrightnessComboDrawItem;
							passwordCombo.SelectedIndexChanged += OnBrightnessSelectedIndexChanged;
						}
					}
				}
				else if (currentCell.RowIndex == 6 && f.Control is ComboBox patternCombo)
				{
					tabletDeviceCombo = patternCombo;
					combo = tabletDeviceCombo;
					if (combo != null)
					{
						tabletDeviceCombo.DrawMode = DrawMode.OwnerDrawFixed;
						tabletDeviceCombo.DrawItem += OnPatternComboDrawItem;
						tabletDeviceCombo.SelectedIndexChanged += OnPatternSelectedIndexChanged;
					}
				}
			}
			catch
			{

			}
		}

		/// <summary>
		/// Every DrawItem handler in this file forwards to DrawCenteredComboItem, so the look of
		/// all the combo editors changes in one place.
		/// </summary>
		private void OnModeComboDrawItem(object e, DrawItemEventArgs f)
		{
			DrawCenteredComboItem(e, f);
		}

		private void OnSettingComboDrawItem(object e, DrawItemEventArgs f)
		{
			DrawCenteredComboItem(e, f);
		}

		private void OnStatusComboDrawItem(object e, DrawItemEventArgs f)
		{
			DrawCenteredComboItem(e, f);
		}

		private void OnOccupancyComboDrawItem(object e, DrawItemEventArgs f)
		{
			DrawCenteredComboItem(e, f);
		}

		private void OnColorComboDrawItem(object e, DrawItemEventArgs f)
		{
			DrawCenteredComboItem(e, f);
		}

		private void OnBrightnessComboDrawItem(object e, DrawItemEventArgs f)
		{
			DrawCenteredComboItem(e, f);
		}

		private void OnPatternComboDrawItem(object e, DrawItemEventArgs f)
		{
			DrawCenteredComboItem(e, f);
		}


		private void OnAuxiliaryComboDrawItem(object e, DrawItemEventArgs f)
		{
			DrawCenteredComboItem(e, f);
		}

		private void OnReserveComboDrawItem(object e, DrawItemEventArgs f)
		{
			DrawCenteredComboItem(e, f);
		}

		/// <summary>
		/// Paints one combo entry in the combo's own font and fore color, centered both ways in its
		/// bounds. Index is -1 when there is no item to draw, and then only the background is
		/// painted. A selected entry gets a fill of RGB 78, 175, 255 with the system highlight text
		/// color over it. Exceptions are discarded, so a paint error does not leave the draw event.
		/// </summary>
		private void DrawCenteredComboItem(object e, DrawItemEventArgs f)
		{
			try
			{
				if (e is ComboBox comboBox)
				{
					f.DrawBackground();
					if (f.Index >= 0)
					{
						StringFormat format = new StringFormat();
						format.LineAlignment = StringAlignment.Center;
						format.Alignment = StringAlignment.Center;
						Brush brush = new SolidBrush(comboBox.ForeColor);
						if ((f.State & DrawItemState.Selected) == DrawItemState.Selected)
						{
							brush = SystemBrushes.HighlightText;
							f.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(78, 175, 255)), f.Bounds);
						}
						f.Graphics.DrawString(comboBox.Items[f.Index].ToString(), comboBox.Font, brush, f.Bounds, format);
					}
				}
			}
			catch
			{

			}
		}

		/// <summary>
		/// Stores the mode from row 0 and decides whether rows 1 to 6 can be edited: only
		/// 빩뻋뽁뻬.사용자_정의 unlocks them. Slot 0 of the call-settings array for stationsGrid row 0, 1 or
		/// 2 receives the text. Other station rows store nothing, but the grid and the device are
		/// still updated.
		/// </summary>
		private void OnModeSelectedIndexChanged(object e, EventArgs f)
		{
			try
			{
				if (ivesDeviceIndex < 0)
				{
					return;
				}
				string selectedMode = connectWithCombo.SelectedItem.ToString();
				// From here on, currentCell refers to stationsGrid, whose row index picks the
				// settings array, and not to the settingsGrid cell being edited.
				currentCell = stationsGrid.CurrentCell;
				settingsGrid.Rows[0].Cells[1].Value = selectedMode;
				if (currentCell.RowIndex == 0)
				{
					incomingCallSettings[ivesDeviceIndex][0] = selectedMode;
				}
				else if (currentCell.RowIndex == 1)
				{
					onCallSettings[ivesDeviceIndex][0] = selectedMode;
				}
				else if (currentCell.RowIndex == 2)
				{
					availableSettings[ivesDeviceIndex][0] = selectedMode;
				}
				if (selectedMode.Equals(Localization.GetLocalizedString(빩뻋뽁뻬.사용자_정의)))
				{
					settingsGrid.Rows[1].Cells[1].ReadOnly = false;
					settingsGrid.Rows[2].Cells[1].ReadOnly = false;
					settingsGrid.Rows[3].Cells[1].ReadOnly = false;
					settingsGrid.Rows[4].Cells[1].ReadOnly = false;
					settingsGrid.Rows[5].Cells[1].ReadOnly = false;
					settingsGrid.Rows[6].Cells[1].ReadOnly = false;
					var rowIndex = stationsGrid.CurrentRow.Index;
					// Device changes are pushed only when 뽓뼉 equals the 뽓뼸 entry of the selected
					// station row; otherwise only the grid and the stored settings change.
					if (뽓뼉.Equals(뽓뼸[rowIndex]))
					{
						mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].SetRequestGreen(뽓뼉);
					}
				}
				else
				{
					settingsGrid.Rows[1].Cells[1].ReadOnly = true;
					settingsGrid.Rows[2].Cells[1].ReadOnly = true;
					settingsGrid.Rows[3].Cells[1].ReadOnly = true;
					settingsGrid.Rows[4].Cells[1].ReadOnly = true;
					settingsGrid.Rows[5].Cells[1].ReadOnly = true;
					settingsGrid.Rows[6].Cells[1].ReadOnly = true;
					var rowIndex = stationsGrid.CurrentRow.Index;
					if (뽓뼉.Equals(뽓뼸[rowIndex]))
					{
						// Each stop flag is set before its matching wait call, so the flag is
						// already in place when the wait begins. Music is then stopped and muted,
						// and UpdateLight comes last so that it acts on the stopped state.
						mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].lightOff = true;
						mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].WaitForBlinkThread();
						mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].pulseStopped = true;
						mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].WaitForPulsateThread();
						mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].StopMusicPlay();
						mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].SetVolumeMute();
						mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].UpdateLight();
					}
				}
				// When bManageDeviceIndependentlyInPhonesForm is set, the edited values are also
				// passed on through Update_Custom_Call_Settings, after the device calls.
				if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
				{
					Update_Custom_Call_Settings();
				}
			}
			catch (Exception)
			{

			}
		}

		/// <summary>
		/// Handles row 1 and keeps rows 2 and 3 consistent with it before all three are stored in
		/// slots 1 to 3 of the selected call-settings array. Unlike the other handlers, this one
		/// writes an exception's message to the console.
		/// </summary>
		private void OnSettingSelectedIndexChanged(object e, EventArgs f)
		{
			try
			{
				if (ivesDeviceIndex < 0)
				{
					return;
				}
				string selectedSetting = typeCombo.SelectedItem.ToString();
				currentCell = stationsGrid.CurrentCell;
				settingsGrid.Rows[1].Cells[1].Value = selectedSetting;
				byte bytDeviceType = mainConfigureForm.blynclightController.aoDevInfo[ivesDeviceIndex].byDeviceType;
				// For the device types listed here, row 3 is saved per station and then replaced.
				// 빩뻋뽁뻬.사용자_정의 forces 빩뻋뽁뻬.결과값_없음; any other setting brings back the saved value,
				// or Idle if none was saved. Example: Occupied is saved and the user picks 사용자_정의,
				// so brightnessSettings keeps Occupied and the cell shows 결과값_없음. Picking another
				// setting later skips the save, because the cell holds 결과값_없음, and restores
				// Occupied. Other device types leave row 3 as it is.
				switch (bytDeviceType)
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
                        {
							if (!settingsGrid.Rows[3].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(빩뻋뽁뻬.결과값_없음)))
							{
								brightnessSettings[ivesDeviceIndex][stationsGrid.CurrentRow.Index] = settingsGrid.Rows[3].Cells[1].Value.ToString();
							}
							if (selectedSetting.Equals(Localization.GetLocalizedString(빩뻋뽁뻬.사용자_정의)))
							{
								settingsGrid.Rows[3].Cells[1].Value = Localization.GetLocalizedString(빩뻋뽁뻬.결과값_없음);
							}
							else if (brightnessSettings[ivesDeviceIndex][stationsGrid.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(빩뻋뽁뻬.결과값_없음)))
							{
								settingsGrid.Rows[3].Cells[1].Value = Localization.GetLocalizedString(빩뻋뽁뻬.Idle);
							}
							else
							{
								settingsGrid.Rows[3].Cells[1].Value = brightnessSettings[ivesDeviceIndex][stationsGrid.CurrentRow.Index];
							}
							break;
						}
					default:
						break;
				}
				// Row 2 follows the same idea without a save step. 빩뻋뽁뻬.사용자_정의 shows Offline, and
				// any other setting restores the station's value from flashSpeedSettings, which
				// OnStatusSelectedIndexChanged keeps up to date.
				if (selectedSetting.Equals(Localization.GetLocalizedString(빩뻋뽁뻬.사용자_정의)))
				{
					settingsGrid.Rows[2].Cells[1].Value = Localization.GetLocalizedString(빩뻋뽁뻬.Offline);
				}
				else
				{
					settingsGrid.Rows[2].Cells[1].Value = flashSpeedSettings[ivesDeviceIndex][stationsGrid.CurrentRow.Index];
				}
				var bInUse = stationsGrid.CurrentRow.Index;
				// Rows 2 and 3 are read back from the grid after the adjustments above, so the
				// stored slots match what the grid now shows.
				if (currentCell.RowIndex == 0)
				{
					incomingCallSettings[ivesDeviceIndex][1] = selectedSetting;
					incomingCallSettings[ivesDeviceIndex][3] = settingsGrid.Rows[3].Cells[1].Value.ToString();
					incomingCallSettings[ivesDeviceIndex][2] = settingsGrid.Rows[2].Cells[1].Value.ToString();
				}
				else if (currentCell.RowIndex == 1)
				{
					onCallSettings[ivesDeviceIndex][1] = selectedSetting;
					onCallSettings[ivesDeviceIndex][3] = settingsGrid.Rows[3].Cells[1].Value.ToString();
					onCallSettings[ivesDeviceIndex][2] = settingsGrid.Rows[2].Cells[1].Value.ToString();
				}
				else if (currentCell.RowIndex == 2)
				{
					availableSettings[ivesDeviceIndex][1] = selectedSetting;
					availableSettings[ivesDeviceIndex][3] = settingsGrid.Rows[3].Cells[1].Value.ToString();
					availableSettings[ivesDeviceIndex][2] = settingsGrid.Rows[2].Cells[1].Value.ToString();
				}
				// For the matched station, the row 1 text becomes lightColor and
				// DeviceStatusChanged is called to apply it.
				if (뽓뼉.Equals(뽓뼸[bInUse]))
				{
					mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].lightColor = settingsGrid.Rows[1].Cells[1].Value.ToString();
					DeviceStatusChanged();
				}
				if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
				{
					Update_Custom_Call_Settings();
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
			}
		}

		/// <summary>
		/// Handles row 2. The choice is stored per station in flashSpeedSettings and in slot 2 of
		/// the selected call-settings array. It is also given to the device's flashSetting whether
		/// or not the station matches.
		/// </summary>
		private void OnStatusSelectedIndexChanged(object e, EventArgs f)
		{
			try
			{
				if (ivesDeviceIndex < 0)
				{
					return;
				}
				string selectedStatus = buttonModeCombo.SelectedItem.ToString();
				currentCell = stationsGrid.CurrentCell;
				settingsGrid.Rows[2].Cells[1].Value = selectedStatus;
				flashSpeedSettings[ivesDeviceIndex][stationsGrid.CurrentRow.Index] = selectedStatus;
				if (currentCell.RowIndex == 0)
				{
					incomingCallSettings[ivesDeviceIndex][2] = selectedStatus;
				}
				else if (currentCell.RowIndex == 1)
				{
					onCallSettings[ivesDeviceIndex][2] = selectedStatus;
				}
				else if (currentCell.RowIndex == 2)
				{
					availableSettings[ivesDeviceIndex][2] = selectedStatus;
				}
				// Here Update_Custom_Call_Settings runs before the device is touched, whereas the
				// mode and setting handlers call it last.
				if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
				{
					Update_Custom_Call_Settings();
				}
				var rowIndex = stationsGrid.CurrentRow.Index;
				var status = settingsGrid.Rows[2].Cells[1].Value.ToString();
				mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].flashSetting = status;
				// The reaction depends on byDeviceType. For the long list of types, Offline stops
				// the pulse and the light flash, and most other values go through
				// DeviceStatusChanged. For types 1 and 2, Offline turns the light off after the
				// blink wait, and other values clear lightOff and call Blink with Idle. Types in
				// neither list get no device call.
				if (뽓뼉.Equals(뽓뼸[rowIndex]))
				{
					byte bytDeviceType = mainConfigureForm.blynclightController.aoDevInfo[ivesDeviceIndex].byDeviceType;
					switch (bytDeviceType)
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
							if (status.Equals(Localization.GetLocalizedString(빩뻋뽁뻬.Offline)))
							{
                                mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].pulseStopped = true;
                                mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].WaitForPulsateThread();
								mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].StopLightFlash();
								mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].UpdateLight();
							}
							else if (뽓뼉.Equals(빩뻋뽁뻬.사용자_정의))
							{

							}
							else if (status.Equals(빩뻋뽁뻬.TightSync_시작))
							{
								DeviceStatusChanged();
							}
							else
							{
								DeviceStatusChanged();
							}
							break;

						case 1:
						case 2:
							if (status.Equals(Localization.GetLocalizedString(빩뻋뽁뻬.Offline)))
							{
								mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].lightOff = true;
								mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].WaitForBlinkThread();
								mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].UpdateLight();
							}
							else if (뽓뼉.Equals(빩뻋뽁뻬.사용자_정의))
							{

							}
							else
							{
								mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].lightOff = false;
								mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].Blink(false, 빩뻋뽁뻬.Idle);
							}
							break;


						default:
							break;
					}
				}
			}
			catch (Exception)
			{

			}
		}

		/// <summary>
		/// Handles row 3, stored per station in brightnessSettings and in slot 3 of the
		/// call-settings array. For the matched station the value is also written to soundSetting.
		/// Idle calls SetLightDim and Occupied calls ClearLightDim; any other text, such as
		/// 빩뻋뽁뻬.결과값_없음, leaves the dim state unchanged.
		/// </summary>
		private void OnOccupancySelectedIndexChanged(object e, EventArgs f)
		{
			try
			{
				if (ivesDeviceIndex < 0)
				{
					return;
				}
				string selectedOccupancy = futureButtonCombo.SelectedItem.ToString();
				currentCell = stationsGrid.CurrentCell;
				settingsGrid.Rows[3].Cells[1].Value = selectedOccupancy;
				brightnessSettings[ivesDeviceIndex][stationsGrid.CurrentRow.Index] = selectedOccupancy;
				if (currentCell.RowIndex == 0)
				{
					incomingCallSettings[ivesDeviceIndex][3] = selectedOccupancy;
				}
				else if (currentCell.RowIndex == 1)
				{
					onCallSettings[ivesDeviceIndex][3] = selectedOccupancy;
				}
				else if (currentCell.RowIndex == 2)
				{
					availableSettings[ivesDeviceIndex][3] = selectedOccupancy;
				}
				if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
				{
					Update_Custom_Call_Settings();
				}
				var rowIndex = stationsGrid.CurrentRow.Index;
				if (뽓뼉.Equals(뽓뼸[rowIndex]))
				{
					var occupancy = settingsGrid.Rows[3].Cells[1].Value.ToString();
					mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].soundSetting = occupancy;
					if (occupancy.Equals(Localization.GetLocalizedString(빩뻋뽁뻬.Idle)))
					{
						mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].SetLightDim();
					}
					else if (occupancy.Equals(Localization.GetLocalizedString(빩뻋뽁뻬.Occupied)))
					{
						mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].ClearLightDim();
					}
				}
			}
			catch (Exception)
			{

			}
		}

		/// <summary>
		/// Handles row 4 and keeps rows 5 and 6 in step with it. 빩뻋뽁뻬.결과_없음 forces Off and Steady,
		/// while any other choice lifts Off to Half_Brightness and Steady to Pulse. Example: rows 5
		/// and 6 show Off and Steady and the user picks a color, so they become Half_Brightness and
		/// Pulse and the playback test below passes. 결과_없음 here is a different member from the
		/// 결과값_없음 used for row 3.
		/// </summary>
		private void OnColorSelectedIndexChanged(object e, EventArgs f)
		{
			try
			{
				if (ivesDeviceIndex < 0)
				{
					return;
				}
				// byDeviceType is passed to ConvertIvesActivityReadinessStatus, so the same color
				// text can give a different byte on another device type.
				byte DeviceType = mainConfigureForm.blynclightController.aoDevInfo[ivesDeviceIndex].byDeviceType;
				string selectedColor = pcExtensionCombo.SelectedItem.ToString();
				currentCell = stationsGrid.CurrentCell;
				settingsGrid.Rows[4].Cells[1].Value = selectedColor;
				if (selectedColor.Equals(Localization.GetLocalizedString(빩뻋뽁뻬.결과_없음)))
				{
					settingsGrid.Rows[5].Cells[1].Value = Localization.GetLocalizedString(빩뻋뽁뻬.Off);
					settingsGrid.Rows[6].Cells[1].Value = Localization.GetLocalizedString(빩뻋뽁뻬.Steady);
				}
				else
				{
					if (settingsGrid.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(빩뻋뽁뻬.Off)))
					{
						settingsGrid.Rows[5].Cells[1].Value = Localization.GetLocalizedString(빩뻋뽁뻬.Half_Brightness);
					}
					if (settingsGrid.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(빩뻋뽁뻬.Steady)))
					{
						settingsGrid.Rows[6].Cells[1].Value = Localization.GetLocalizedString(빩뻋뽁뻬.Pulse);
					}
				}
				// Because of the lift above, this test fails only when the color is 빩뻋뽁뻬.결과_없음.
				// Color and brightness are converted from their en-US text, so the lookup works in
				// any display language. Playback runs for 300 ms on the calling thread and then
				// stops, and the form does not respond during that time.
				if (!selectedColor.Equals(Localization.GetLocalizedString(빩뻋뽁뻬.결과_없음)) && !settingsGrid.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(빩뻋뽁뻬.Off)))
				{
					byte bytLED = ConvertIvesActivityReadinessStatus(DeviceType, Localization.GetEnUsStringFromLocalizedString(selectedColor));
					byte bytBrightness = ConvertApplicationActivityReadinessStatus(Localization.GetEnUsStringFromLocalizedString(settingsGrid.Rows[5].Cells[1].Value.ToString()));
					mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].SelectMusicToPlay(bytLED);
					mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].ClearVolumeMute();
					mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].StartMusicPlay();
					mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].SetMusicVolume(bytBrightness);
					Thread.Sleep(300);
					mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].StopMusicPlay();
					var bInUse = stationsGrid.CurrentRow.Index;
					// Only for the matched station, a Flash pattern in row 6 starts playback again
					// with repeat, so it continues after the 300 ms play.
					if (뽓뼉.Equals(뽓뼸[bInUse]))
					{
						if (settingsGrid.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(빩뻋뽁뻬.Flash)))
						{
							mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].StartMusicPlay();
							mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].SetMusicRepeat();
						}
					}
				}
				else
				{
					// With no color chosen, any playback is stopped and the volume muted.
					mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].StopMusicPlay();
					mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].SetVolumeMute();
				}
				// All three linked rows are copied into slots 4 to 6, so the stored values match
				// the adjusted grid.
				if (currentCell.RowIndex == 0)
				{
					incomingCallSettings[ivesDeviceIndex][4] = selectedColor;
					incomingCallSettings[ivesDeviceIndex][5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
					incomingCallSettings[ivesDeviceIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
				}
				else if (currentCell.RowIndex == 1)
				{
					onCallSettings[ivesDeviceIndex][4] = selectedColor;
					onCallSettings[ivesDeviceIndex][5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
					onCallSettings[ivesDeviceIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
				}
				else if (currentCell.RowIndex == 2)
				{
					availableSettings[ivesDeviceIndex][4] = selectedColor;
					availableSettings[ivesDeviceIndex][5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
					availableSettings[ivesDeviceIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
				}
				if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
				{
					Update_Custom_Call_Settings();
				}
			}
			catch (Exception)
			{

			}
		}

		/// <summary>
		/// Handles row 5 with the same playback as the color handler, using the row 4 color.
		/// Choosing Off clears row 4 to 빩뻋뽁뻬.결과_없음 and sets row 6 to Steady. A brightness other
		/// than Off with no color stays in the grid, but playback is stopped and muted.
		/// </summary>
		private void OnBrightnessSelectedIndexChanged(object e, EventArgs f)
		{
			try
			{
				if (ivesDeviceIndex < 0)
				{
					return;
				}
				byte DeviceType = mainConfigureForm.blynclightController.aoDevInfo[ivesDeviceIndex].byDeviceType;
				string selectedBrightness = passwordCombo.SelectedItem.ToString();
				currentCell = stationsGrid.CurrentCell;
				settingsGrid.Rows[5].Cells[1].Value = selectedBrightness;
				if (!settingsGrid.Rows[4].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(빩뻋뽁뻬.결과_없음)) && !selectedBrightness.Equals(Localization.GetLocalizedString(빩뻋뽁뻬.Off)))
				{
					byte bytLED = ConvertIvesActivityReadinessStatus(DeviceType, Localization.GetEnUsStringFromLocalizedString(settingsGrid.Rows[4].Cells[1].Value.ToString()));
					byte bytBrightness = ConvertApplicationActivityReadinessStatus(Localization.GetEnUsStringFromLocalizedString(selectedBrightness));
					mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].SelectMusicToPlay(bytLED);
					mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].ClearVolumeMute();
					mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].StartMusicPlay();
					mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].SetMusicVolume(bytBrightness);
					Thread.Sleep(300);
					mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].StopMusicPlay();
					var bInUse = stationsGrid.CurrentRow.Index;
					if (뽓뼉.Equals(뽓뼸[bInUse]))
					{
						if (settingsGrid.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(빩뻋뽁뻬.Flash)))
						{
							mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].StartMusicPlay();
							mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].SetMusicRepeat();
						}
					}
				}
				else
				{
					if (selectedBrightness.Equals(Localization.GetLocalizedString(빩뻋뽁뻬.Off)))
					{
						settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(빩뻋뽁뻬.결과_없음);
						settingsGrid.Rows[6].Cells[1].Value = Localization.GetLocalizedString(빩뻋뽁뻬.Steady);
					}
					mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].StopMusicPlay();
					mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].SetVolumeMute();
				}
				// Slots 4 to 6 are rewritten together because the Off case may have changed rows 4
				// and 6.
				if (currentCell.RowIndex == 0)
				{
					incomingCallSettings[ivesDeviceIndex][5] = selectedBrightness;
					incomingCallSettings[ivesDeviceIndex][4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
					incomingCallSettings[ivesDeviceIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
				}
				else if (currentCell.RowIndex == 1)
				{
					onCallSettings[ivesDeviceIndex][5] = selectedBrightness;
					onCallSettings[ivesDeviceIndex][4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
					onCallSettings[ivesDeviceIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
				}
				else if (currentCell.RowIndex == 2)
				{
					availableSettings[ivesDeviceIndex][5] = selectedBrightness;
					availableSettings[ivesDeviceIndex][4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
					availableSettings[ivesDeviceIndex][6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
				}
				if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
				{
					Update_Custom_Call_Settings();
				}
			}
			catch (Exception)
			{

			}
		}

		/// <summary>
		/// Handles row 6. Steady clears row 4 to 빩뻋뽁뻬.결과_없음 and row 5 to Off before slots 4 to 6
		/// are stored, matching how the color and brightness handlers link those values.
		/// </summary>
		private void OnPatternSelectedIndexChanged(object e, EventArgs f)
		{
			try
			{
				if (ivesDeviceIndex < 0)
				{
					return;
				}
				string selectedPattern = tabletDeviceCombo.SelectedItem.ToString();
				currentCell = stationsGrid.CurrentCell;
				settingsGrid.Rows[6].Cells[1].Value = selectedPattern;
				if (selectedPattern.Equals(Localization.GetLocalizedString(빩뻋뽁뻬.Steady)))
				{
					settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(빩뻋뽁뻬.결과_없음);
					settingsGrid.Rows[5].Cells[1].Value = Localization.GetLocalizedString(빩뻋뽁뻬.Off);
				}
				if (currentCell.RowIndex == 0)
				{
					incomingCallSettings[ivesDeviceIndex][4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
					incomingCallSettings[ivesDeviceIndex][5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
					incomingCallSettings[ivesDeviceIndex][6] = selectedPattern;
				}
				else if (currentCell.RowIndex == 1)
				{
					onCallSettings[ivesDeviceIndex][4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
					onCallSettings[ivesDeviceIndex][5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
					onCallSettings[ivesDeviceIndex][6] = selectedPattern;
				}
				else if (currentCell.RowIndex == 2)
				{
					availableSettings[ivesDeviceIndex][4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
					availableSettings[ivesDeviceIndex][5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
					availableSettings[ivesDeviceIndex][6] = selectedPattern;
				}
				var bInUse = stationsGrid.CurrentRow.Index;
				// For the matched station, Pulse clears repeat, Flash sets it, and Steady also
				// stops and mutes playback. SetRequestGreen with 뽓뼉 is then sent whatever the
				// pattern.
				if (뽓뼉.Equals(뽓뼸[bInUse]))
				{
					if (selectedPattern.Equals(Localization.GetLocalizedString(빩뻋뽁뻬.Pulse)))
					{
						mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].ClearMusicRepeat();
					}
					else if (selectedPattern.Equals(Localization.GetLocalizedString(빩뻋뽁뻬.Flash)))
					{
						mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].SetMusicRepeat();
					}
					else if (selectedPattern.Equals(Localization.GetLocalizedString(빩뻋뽁뻬.Steady)))
					{
						settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(빩뻋뽁뻬.결과_없음);
						settingsGrid.Rows[5].Cells[1].Value = Localization.GetLocalizedString(빩뻋뽁뻬.Off);
						mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].ClearMusicRepeat();
						mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].StopMusicPlay();
						mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].SetVolumeMute();
					}
					mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].SetRequestGreen(뽓뼉);
				}
				// Update_Custom_Call_Settings comes after the device calls here, so it runs with
				// the device already updated.
				if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
				{
					Update_Custom_Call_Settings();
				}
			}
			catch (Exception)
			{

			}
		}
	}

}
