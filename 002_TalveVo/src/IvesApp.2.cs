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
		/// Runs each time the grid opens an editor in the detail grid. The editing ComboBox is
		/// picked by the current cell's row: 0 mode, 1 setting, 2 presence status, 3 occupancy, 4
		/// colour, 5 brightness, 6 pattern. Handlers are added with += every time and never removed
		/// here, so a control the grid reuses may raise each event more than once.
		/// </summary>
		private void OnDetailGridEditingControlShowing(object e, DataGridViewEditingControlShowingEventArgs f)
		{
			ComboBox combo;
			try
			{
				if (뽓뼋 < 0)
				{
					return;
				}
				뽓뽂 = 뽓뼼.CurrentCell;
				if (뽓뽂.RowIndex == 0)
				{
					if (f.Control is ComboBox modeCombo)
					{
						뽓뽄 = modeCombo;
						combo = 뽓뽄;
						if (combo != null)
						{
							뽓뽄.DrawMode = DrawMode.OwnerDrawFixed;
							뽓뽄.DrawItem += OnModeComboDrawItem;
							뽓뽄.SelectedIndexChanged += OnModeSelectedIndexChanged;
						}
					}
				}
				else if (뽓뽂.RowIndex == 1)
				{
					if (f.Control is ComboBox settingCombo)
					{
						뽓뼞 = settingCombo;
						combo = 뽓뼞;
						if (combo != null)
						{
							뽓뼞.DrawMode = DrawMode.OwnerDrawFixed;
							뽓뼞.DrawItem += OnSettingComboDrawItem;
							뽓뼞.SelectedIndexChanged += OnSettingSelectedIndexChanged;
						}
					}
				}
				else if (뽓뽂.RowIndex == 3)
				{
					if (f.Control is ComboBox occupancyCombo)
					{
						뽓뼬 = occupancyCombo;
						combo = 뽓뼬;
						if (combo != null)
						{
							// Occupancy is only offered when the cell does not hold the "no
							// result" entry. In that case Idle and Occupied are dropped, so the
							// list cannot move away from it.
							if (뽓뼬.SelectedItem.ToString().Equals(Localization.GetLocalizedString(빩뻋뽁뻬.결과값_없음)))
							{
								뽓뼬.Items.Remove(Localization.GetLocalizedString(빩뻋뽁뻬.Idle));
								뽓뼬.Items.Remove(Localization.GetLocalizedString(빩뻋뽁뻬.Occupied));
							}
							else
							{
								// The three entries are removed before Idle and Occupied are added
								// back. This keeps the list free of duplicates however many times
								// the editor opens, and drops the "no result" entry.
								뽓뼬.Items.Remove(Localization.GetLocalizedString(빩뻋뽁뻬.결과값_없음));
								뽓뼬.Items.Remove(Localization.GetLocalizedString(빩뻋뽁뻬.Idle));
								뽓뼬.Items.Remove(Localization.GetLocalizedString(빩뻋뽁뻬.Occupied));
								뽓뼬.Items.Add(Localization.GetLocalizedString(빩뻋뽁뻬.Idle));
								뽓뼬.Items.Add(Localization.GetLocalizedString(빩뻋뽁뻬.Occupied));
								// The value stored for this device and profile row is restored. A
								// stored "no result" falls back to Idle, because that entry is no
								// longer in the list.
								if (뽓뼦[뽓뼋][뽓뼪.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(빩뻋뽁뻬.결과값_없음)))
								{
									뽓뼬.SelectedItem = Localization.GetLocalizedString(빩뻋뽁뻬.Idle);
								}
								else
								{
									뽓뼬.SelectedItem = 뽓뼦[뽓뼋][뽓뼪.CurrentRow.Index];
								}
							}
							뽓뼬.DrawMode = DrawMode.OwnerDrawFixed;
							뽓뼬.DrawItem += OnStatusComboDrawItem;
							뽓뼬.SelectedIndexChanged += OnOccupancySelectedIndexChanged;
						}
					}
				}
				else if (뽓뽂.RowIndex == 2)
				{
					if (f.Control is ComboBox statusCombo)
					{
						뽓뽒 = statusCombo;
						combo = 뽓뽒;
						if (combo != null)
						{
							뽓뽒.DrawMode = DrawMode.OwnerDrawFixed;
							뽓뽒.DrawItem += OnOccupancyComboDrawItem;
							뽓뽒.SelectedIndexChanged += OnStatusSelectedIndexChanged;
						}
					}
				}
				else if (뽓뽂.RowIndex == 4)
				{
					if (f.Control is ComboBox colorCombo)
					{
						뽓뼀 = colorCombo;
						combo = 뽓뼀;
						if (combo != null)
						{
							뽓뼀.DrawMode = DrawMode.OwnerDrawFixed;
							뽓뼀.DrawItem += OnColorComboDrawItem;
							뽓뼀.SelectedIndexChanged += OnColorSelectedIndexChanged;
						}
					}
				}
				else if (뽓뽂.RowIndex == 5)
				{
					if (f.Control is ComboBox brightnessCombo)
					{
						뽓뼭 = brightnessCombo;
						combo = 뽓뼭;
						if (combo != null)
						{
							뽓뼭.DrawMode = DrawMode.OwnerDrawFixed;
							뽓뼭.DrawItem += OnBrightnessComboDrawItem;
							뽓뼭.SelectedIndexChanged += OnBrightnessSelectedIndexChanged;
						}
					}
				}
				else if (뽓뽂.RowIndex == 6 && f.Control is ComboBox patternCombo)
				{
					뽓뽕 = patternCombo;
					combo = 뽓뽕;
					if (combo != null)
					{
						뽓뽕.DrawMode = DrawMode.OwnerDrawFixed;
						뽓뽕.DrawItem += OnPatternComboDrawItem;
						뽓뽕.SelectedIndexChanged += OnPatternSelectedIndexChanged;
					}
				}
			}
			catch
			{

			}
		}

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
		/// Shared owner-draw routine for every drop-down. Text is centred both ways, and the
		/// selected item gets a fixed blue fill with highlight text. Index is -1 when there is no
		/// item to draw, so only the background is painted.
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
						// The brush starts as the control's fore colour and is swapped for the
						// system highlight brush only when the item is selected.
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
		/// Stores the chosen mode in the profile array picked by the current row of the device
		/// list. Choosing the custom entry unlocks rows 1 to 6; any other choice locks them. The
		/// device is only driven when this profile row is the one in use.
		/// </summary>
		private void OnModeSelectedIndexChanged(object e, EventArgs f)
		{
			try
			{
				if (뽓뼋 < 0)
				{
					return;
				}
				string selectedMode = 뽓뽄.SelectedItem.ToString();
				뽓뽂 = 뽓뼪.CurrentCell;
				// The grid cell is written before the custom check, so the display follows the
				// choice even when nothing is sent to the device.
				뽓뼼.Rows[0].Cells[1].Value = selectedMode;
				if (뽓뽂.RowIndex == 0)
				{
					뽓뽗[뽓뼋][0] = selectedMode;
				}
				else if (뽓뽂.RowIndex == 1)
				{
					뽓뽁[뽓뼋][0] = selectedMode;
				}
				else if (뽓뽂.RowIndex == 2)
				{
					뽓뻻[뽓뼋][0] = selectedMode;
				}
				if (selectedMode.Equals(Localization.GetLocalizedString(빩뻋뽁뻬.사용자_정의)))
				{
					뽓뼼.Rows[1].Cells[1].ReadOnly = false;
					뽓뼼.Rows[2].Cells[1].ReadOnly = false;
					뽓뼼.Rows[3].Cells[1].ReadOnly = false;
					뽓뼼.Rows[4].Cells[1].ReadOnly = false;
					뽓뼼.Rows[5].Cells[1].ReadOnly = false;
					뽓뼼.Rows[6].Cells[1].ReadOnly = false;
					var rowIndex = 뽓뼪.CurrentRow.Index;
					if (뽓뼉.Equals(뽓뼸[rowIndex]))
					{
						mainConfigureForm.aoLorrenexDevices[뽓뼋].뽐(뽓뼉);
					}
				}
				else
				{
					뽓뼼.Rows[1].Cells[1].ReadOnly = true;
					뽓뼼.Rows[2].Cells[1].ReadOnly = true;
					뽓뼼.Rows[3].Cells[1].ReadOnly = true;
					뽓뼼.Rows[4].Cells[1].ReadOnly = true;
					뽓뼼.Rows[5].Cells[1].ReadOnly = true;
					뽓뼼.Rows[6].Cells[1].ReadOnly = true;
					// Leaving custom mode on the profile in use sets both flags and runs the
					// device reset steps in this order before its own logic takes over again.
					var rowIndex = 뽓뼪.CurrentRow.Index;
					if (뽓뼉.Equals(뽓뼸[rowIndex]))
					{
						mainConfigureForm.aoLorrenexDevices[뽓뼋].뼓뼍 = true;
						mainConfigureForm.aoLorrenexDevices[뽓뼋].뻽();
						mainConfigureForm.aoLorrenexDevices[뽓뼋].뼓뼙 = true;
						mainConfigureForm.aoLorrenexDevices[뽓뼋].뽓();
						mainConfigureForm.aoLorrenexDevices[뽓뼋].뼥();
						mainConfigureForm.aoLorrenexDevices[뽓뼋].뼳();
						mainConfigureForm.aoLorrenexDevices[뽓뼋].뼬();
					}
				}
				if (mainConfigureForm.뼓뻴)
				{
					뼜();
				}
			}
			catch (Exception)
			{

			}
		}

		/// <summary>
		/// Writes the setting, then fixes up the occupancy (row 3) and presence (row 2) cells that
		/// depend on it. Both cells are copied into the profile array afterwards so all three stay
		/// in step.
		/// </summary>
		private void OnSettingSelectedIndexChanged(object e, EventArgs f)
		{
			try
			{
				if (뽓뼋 < 0)
				{
					return;
				}
				string selectedSetting = 뽓뼞.SelectedItem.ToString();
				뽓뽂 = 뽓뼪.CurrentCell;
				뽓뼼.Rows[1].Cells[1].Value = selectedSetting;
				byte bytDeviceType = mainConfigureForm.뼓뼫.aoDevInfo[뽓뼋].byDeviceType;
				// Only the device types listed here carry an occupancy value. Other types skip the
				// whole occupancy block.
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
							// A real occupancy value is saved per device and profile row before it
							// may be replaced by "no result". Switching back to a non-custom
							// setting can then restore it.
							if (!뽓뼼.Rows[3].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(빩뻋뽁뻬.결과값_없음)))
							{
								뽓뼦[뽓뼋][뽓뼪.CurrentRow.Index] = 뽓뼼.Rows[3].Cells[1].Value.ToString();
							}
							if (selectedSetting.Equals(Localization.GetLocalizedString(빩뻋뽁뻬.사용자_정의)))
							{
								뽓뼼.Rows[3].Cells[1].Value = Localization.GetLocalizedString(빩뻋뽁뻬.결과값_없음);
							}
							else if (뽓뼦[뽓뼋][뽓뼪.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(빩뻋뽁뻬.결과값_없음)))
							{
								뽓뼼.Rows[3].Cells[1].Value = Localization.GetLocalizedString(빩뻋뽁뻬.Idle);
							}
							else
							{
								뽓뼼.Rows[3].Cells[1].Value = 뽓뼦[뽓뼋][뽓뼪.CurrentRow.Index];
							}
							break;
						}
					default:
						break;
				}
				// A custom setting always shows Offline. Otherwise the presence value saved for
				// this profile row is restored.
				if (selectedSetting.Equals(Localization.GetLocalizedString(빩뻋뽁뻬.사용자_정의)))
				{
					뽓뼼.Rows[2].Cells[1].Value = Localization.GetLocalizedString(빩뻋뽁뻬.Offline);
				}
				else
				{
					뽓뼼.Rows[2].Cells[1].Value = 뽓뼻[뽓뼋][뽓뼪.CurrentRow.Index];
				}
				var bInUse = 뽓뼪.CurrentRow.Index;
				if (뽓뽂.RowIndex == 0)
				{
					뽓뽗[뽓뼋][1] = selectedSetting;
					뽓뽗[뽓뼋][3] = 뽓뼼.Rows[3].Cells[1].Value.ToString();
					뽓뽗[뽓뼋][2] = 뽓뼼.Rows[2].Cells[1].Value.ToString();
				}
				else if (뽓뽂.RowIndex == 1)
				{
					뽓뽁[뽓뼋][1] = selectedSetting;
					뽓뽁[뽓뼋][3] = 뽓뼼.Rows[3].Cells[1].Value.ToString();
					뽓뽁[뽓뼋][2] = 뽓뼼.Rows[2].Cells[1].Value.ToString();
				}
				else if (뽓뽂.RowIndex == 2)
				{
					뽓뻻[뽓뼋][1] = selectedSetting;
					뽓뻻[뽓뼋][3] = 뽓뼼.Rows[3].Cells[1].Value.ToString();
					뽓뻻[뽓뼋][2] = 뽓뼼.Rows[2].Cells[1].Value.ToString();
				}
				if (뽓뼉.Equals(뽓뼸[bInUse]))
				{
					mainConfigureForm.aoLorrenexDevices[뽓뼋].뼓뽐 = 뽓뼼.Rows[1].Cells[1].Value.ToString();
					뻡();
				}
				if (mainConfigureForm.뼓뻴)
				{
					뼜();
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
			}
		}

		/// <summary>
		/// Saves the chosen presence status per profile and pushes it to the device when this
		/// profile is in use. Offline turns the light off in a way that depends on the device type
		/// group. Any other status on the first group re-runs the light update, so both non-Offline
		/// branches behave the same.
		/// </summary>
		private void OnStatusSelectedIndexChanged(object e, EventArgs f)
		{
			try
			{
				if (뽓뼋 < 0)
				{
					return;
				}
				string selectedStatus = 뽓뽒.SelectedItem.ToString();
				뽓뽂 = 뽓뼪.CurrentCell;
				뽓뼼.Rows[2].Cells[1].Value = selectedStatus;
				뽓뼻[뽓뼋][뽓뼪.CurrentRow.Index] = selectedStatus;
				if (뽓뽂.RowIndex == 0)
				{
					뽓뽗[뽓뼋][2] = selectedStatus;
				}
				else if (뽓뽂.RowIndex == 1)
				{
					뽓뽁[뽓뼋][2] = selectedStatus;
				}
				else if (뽓뽂.RowIndex == 2)
				{
					뽓뻻[뽓뼋][2] = selectedStatus;
				}
				if (mainConfigureForm.뼓뻴)
				{
					뼜();
				}
				var rowIndex = 뽓뼪.CurrentRow.Index;
				var status = 뽓뼼.Rows[2].Cells[1].Value.ToString();
				mainConfigureForm.aoLorrenexDevices[뽓뼋].뼓뼓 = status;
				if (뽓뼉.Equals(뽓뼸[rowIndex]))
				{
					byte bytDeviceType = mainConfigureForm.뼓뼫.aoDevInfo[뽓뼋].byDeviceType;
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
							// The TightSync and custom comparisons are made against enum values,
							// not localized strings, and the Offline test comes first.
							if (status.Equals(Localization.GetLocalizedString(빩뻋뽁뻬.Offline)))
							{
                                mainConfigureForm.aoLorrenexDevices[뽓뼋].뼓뼙 = true;
                                mainConfigureForm.aoLorrenexDevices[뽓뼋].뽓();
								mainConfigureForm.aoLorrenexDevices[뽓뼋].뽘();
								mainConfigureForm.aoLorrenexDevices[뽓뼋].뼬();
							}
							else if (뽓뼉.Equals(빩뻋뽁뻬.사용자_정의))
							{

							}
							else if (status.Equals(빩뻋뽁뻬.TightSync_시작))
							{
								뻡();
							}
							else
							{
								뻡();
							}
							break;

						// Types 1 and 2 use a separate path. Any status other than Offline clears
						// the flag and sends Idle.
						case 1:
						case 2:
							if (status.Equals(Localization.GetLocalizedString(빩뻋뽁뻬.Offline)))
							{
								mainConfigureForm.aoLorrenexDevices[뽓뼋].뼓뼍 = true;
								mainConfigureForm.aoLorrenexDevices[뽓뼋].뻽();
								mainConfigureForm.aoLorrenexDevices[뽓뼋].뼬();
							}
							else if (뽓뼉.Equals(빩뻋뽁뻬.사용자_정의))
							{

							}
							else
							{
								mainConfigureForm.aoLorrenexDevices[뽓뼋].뼓뼍 = false;
								mainConfigureForm.aoLorrenexDevices[뽓뼋].뼾(false, 빩뻋뽁뻬.Idle);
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

		private void OnOccupancySelectedIndexChanged(object e, EventArgs f)
		{
			try
			{
				if (뽓뼋 < 0)
				{
					return;
				}
				string selectedOccupancy = 뽓뼬.SelectedItem.ToString();
				뽓뽂 = 뽓뼪.CurrentCell;
				뽓뼼.Rows[3].Cells[1].Value = selectedOccupancy;
				뽓뼦[뽓뼋][뽓뼪.CurrentRow.Index] = selectedOccupancy;
				if (뽓뽂.RowIndex == 0)
				{
					뽓뽗[뽓뼋][3] = selectedOccupancy;
				}
				else if (뽓뽂.RowIndex == 1)
				{
					뽓뽁[뽓뼋][3] = selectedOccupancy;
				}
				else if (뽓뽂.RowIndex == 2)
				{
					뽓뻻[뽓뼋][3] = selectedOccupancy;
				}
				if (mainConfigureForm.뼓뻴)
				{
					뼜();
				}
				var rowIndex = 뽓뼪.CurrentRow.Index;
				if (뽓뼉.Equals(뽓뼸[rowIndex]))
				{
					var occupancy = 뽓뼼.Rows[3].Cells[1].Value.ToString();
					mainConfigureForm.aoLorrenexDevices[뽓뼋].뼓뼳 = occupancy;
					if (occupancy.Equals(Localization.GetLocalizedString(빩뻋뽁뻬.Idle)))
					{
						mainConfigureForm.aoLorrenexDevices[뽓뼋].뼽();
					}
					else if (occupancy.Equals(Localization.GetLocalizedString(빩뻋뽁뻬.Occupied)))
					{
						mainConfigureForm.aoLorrenexDevices[뽓뼋].뻡();
					}
				}
			}
			catch (Exception)
			{

			}
		}

		/// <summary>
		/// When the colour is "no result", brightness is forced to Off and pattern to Steady. A
		/// real colour lifts an Off brightness to half and a Steady pattern to Pulse. This keeps
		/// the three cells consistent before anything is sent.
		/// </summary>
		private void OnColorSelectedIndexChanged(object e, EventArgs f)
		{
			try
			{
				if (뽓뼋 < 0)
				{
					return;
				}
				byte DeviceType = mainConfigureForm.뼓뼫.aoDevInfo[뽓뼋].byDeviceType;
				string selectedColor = 뽓뼀.SelectedItem.ToString();
				뽓뽂 = 뽓뼪.CurrentCell;
				뽓뼼.Rows[4].Cells[1].Value = selectedColor;
				if (selectedColor.Equals(Localization.GetLocalizedString(빩뻋뽁뻬.결과_없음)))
				{
					뽓뼼.Rows[5].Cells[1].Value = Localization.GetLocalizedString(빩뻋뽁뻬.Off);
					뽓뼼.Rows[6].Cells[1].Value = Localization.GetLocalizedString(빩뻋뽁뻬.Steady);
				}
				else
				{
					if (뽓뼼.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(빩뻋뽁뻬.Off)))
					{
						뽓뼼.Rows[5].Cells[1].Value = Localization.GetLocalizedString(빩뻋뽁뻬.Half_Brightness);
					}
					if (뽓뼼.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(빩뻋뽁뻬.Steady)))
					{
						뽓뼼.Rows[6].Cells[1].Value = Localization.GetLocalizedString(빩뻋뽁뻬.Pulse);
					}
				}
				if (!selectedColor.Equals(Localization.GetLocalizedString(빩뻋뽁뻬.결과_없음)) && !뽓뼼.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(빩뻋뽁뻬.Off)))
				{
					// Colour and brightness are converted through their en-US strings, so the
					// lookup works under any UI language.
					byte bytLED = 뼾(DeviceType, Localization.GetEnUsStringFromLocalizedString(selectedColor));
					byte bytBrightness = 뻽(Localization.GetEnUsStringFromLocalizedString(뽓뼼.Rows[5].Cells[1].Value.ToString()));
					mainConfigureForm.aoLorrenexDevices[뽓뼋].뻽(bytLED);
					mainConfigureForm.aoLorrenexDevices[뽓뼋].뼓();
					mainConfigureForm.aoLorrenexDevices[뽓뼋].뼙();
					mainConfigureForm.aoLorrenexDevices[뽓뼋].뼆(bytBrightness);
					// The 300 ms pause sits between setting brightness and the next device call.
					// It blocks the UI thread while it waits.
					Thread.Sleep(300);
					mainConfigureForm.aoLorrenexDevices[뽓뼋].뼥();
					var bInUse = 뽓뼪.CurrentRow.Index;
					if (뽓뼉.Equals(뽓뼸[bInUse]))
					{
						// Flash is re-applied after the colour changes, but only on the profile in
						// use.
						if (뽓뼼.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(빩뻋뽁뻬.Flash)))
						{
							mainConfigureForm.aoLorrenexDevices[뽓뼋].뼙();
							mainConfigureForm.aoLorrenexDevices[뽓뼋].뼤();
						}
					}
				}
				else
				{
					// Either no colour or Off brightness means the light is switched off.
					mainConfigureForm.aoLorrenexDevices[뽓뼋].뼥();
					mainConfigureForm.aoLorrenexDevices[뽓뼋].뼳();
				}
				if (뽓뽂.RowIndex == 0)
				{
					뽓뽗[뽓뼋][4] = selectedColor;
					뽓뽗[뽓뼋][5] = 뽓뼼.Rows[5].Cells[1].Value.ToString();
					뽓뽗[뽓뼋][6] = 뽓뼼.Rows[6].Cells[1].Value.ToString();
				}
				else if (뽓뽂.RowIndex == 1)
				{
					뽓뽁[뽓뼋][4] = selectedColor;
					뽓뽁[뽓뼋][5] = 뽓뼼.Rows[5].Cells[1].Value.ToString();
					뽓뽁[뽓뼋][6] = 뽓뼼.Rows[6].Cells[1].Value.ToString();
				}
				else if (뽓뽂.RowIndex == 2)
				{
					뽓뻻[뽓뼋][4] = selectedColor;
					뽓뻻[뽓뼋][5] = 뽓뼼.Rows[5].Cells[1].Value.ToString();
					뽓뻻[뽓뼋][6] = 뽓뼼.Rows[6].Cells[1].Value.ToString();
				}
				if (mainConfigureForm.뼓뻴)
				{
					뼜();
				}
			}
			catch (Exception)
			{

			}
		}

		private void OnBrightnessSelectedIndexChanged(object e, EventArgs f)
		{
			try
			{
				if (뽓뼋 < 0)
				{
					return;
				}
				byte DeviceType = mainConfigureForm.뼓뼫.aoDevInfo[뽓뼋].byDeviceType;
				string selectedBrightness = 뽓뼭.SelectedItem.ToString();
				뽓뽂 = 뽓뼪.CurrentCell;
				뽓뼼.Rows[5].Cells[1].Value = selectedBrightness;
				// The light is only driven when there is both a colour and a brightness other than
				// Off. Off brightness clears the colour and sets the pattern to Steady.
				if (!뽓뼼.Rows[4].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(빩뻋뽁뻬.결과_없음)) && !selectedBrightness.Equals(Localization.GetLocalizedString(빩뻋뽁뻬.Off)))
				{
					byte bytLED = 뼾(DeviceType, Localization.GetEnUsStringFromLocalizedString(뽓뼼.Rows[4].Cells[1].Value.ToString()));
					byte bytBrightness = 뻽(Localization.GetEnUsStringFromLocalizedString(selectedBrightness));
					mainConfigureForm.aoLorrenexDevices[뽓뼋].뻽(bytLED);
					mainConfigureForm.aoLorrenexDevices[뽓뼋].뼓();
					mainConfigureForm.aoLorrenexDevices[뽓뼋].뼙();
					mainConfigureForm.aoLorrenexDevices[뽓뼋].뼆(bytBrightness);
					Thread.Sleep(300);
					mainConfigureForm.aoLorrenexDevices[뽓뼋].뼥();
					var bInUse = 뽓뼪.CurrentRow.Index;
					if (뽓뼉.Equals(뽓뼸[bInUse]))
					{
						if (뽓뼼.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(빩뻋뽁뻬.Flash)))
						{
							mainConfigureForm.aoLorrenexDevices[뽓뼋].뼙();
							mainConfigureForm.aoLorrenexDevices[뽓뼋].뼤();
						}
					}
				}
				else
				{
					if (selectedBrightness.Equals(Localization.GetLocalizedString(빩뻋뽁뻬.Off)))
					{
						뽓뼼.Rows[4].Cells[1].Value = Localization.GetLocalizedString(빩뻋뽁뻬.결과_없음);
						뽓뼼.Rows[6].Cells[1].Value = Localization.GetLocalizedString(빩뻋뽁뻬.Steady);
					}
					mainConfigureForm.aoLorrenexDevices[뽓뼋].뼥();
					mainConfigureForm.aoLorrenexDevices[뽓뼋].뼳();
				}
				if (뽓뽂.RowIndex == 0)
				{
					뽓뽗[뽓뼋][5] = selectedBrightness;
					뽓뽗[뽓뼋][4] = 뽓뼼.Rows[4].Cells[1].Value.ToString();
					뽓뽗[뽓뼋][6] = 뽓뼼.Rows[6].Cells[1].Value.ToString();
				}
				else if (뽓뽂.RowIndex == 1)
				{
					뽓뽁[뽓뼋][5] = selectedBrightness;
					뽓뽁[뽓뼋][4] = 뽓뼼.Rows[4].Cells[1].Value.ToString();
					뽓뽁[뽓뼋][6] = 뽓뼼.Rows[6].Cells[1].Value.ToString();
				}
				else if (뽓뽂.RowIndex == 2)
				{
					뽓뻻[뽓뼋][5] = selectedBrightness;
					뽓뻻[뽓뼋][4] = 뽓뼼.Rows[4].Cells[1].Value.ToString();
					뽓뻻[뽓뼋][6] = 뽓뼼.Rows[6].Cells[1].Value.ToString();
				}
				if (mainConfigureForm.뼓뻴)
				{
					뼜();
				}
			}
			catch (Exception)
			{

			}
		}

		/// <summary>
		/// Steady clears the colour and sets brightness to Off, so Steady stands for a light that
		/// is off. The cleared cells are saved with the pattern. The device is only driven for the
		/// profile in use, and the final call passes the in-use value for every pattern.
		/// </summary>
		private void OnPatternSelectedIndexChanged(object e, EventArgs f)
		{
			try
			{
				if (뽓뼋 < 0)
				{
					return;
				}
				string selectedPattern = 뽓뽕.SelectedItem.ToString();
				뽓뽂 = 뽓뼪.CurrentCell;
				뽓뼼.Rows[6].Cells[1].Value = selectedPattern;
				if (selectedPattern.Equals(Localization.GetLocalizedString(빩뻋뽁뻬.Steady)))
				{
					뽓뼼.Rows[4].Cells[1].Value = Localization.GetLocalizedString(빩뻋뽁뻬.결과_없음);
					뽓뼼.Rows[5].Cells[1].Value = Localization.GetLocalizedString(빩뻋뽁뻬.Off);
				}
				if (뽓뽂.RowIndex == 0)
				{
					뽓뽗[뽓뼋][4] = 뽓뼼.Rows[4].Cells[1].Value.ToString();
					뽓뽗[뽓뼋][5] = 뽓뼼.Rows[5].Cells[1].Value.ToString();
					뽓뽗[뽓뼋][6] = selectedPattern;
				}
				else if (뽓뽂.RowIndex == 1)
				{
					뽓뽁[뽓뼋][4] = 뽓뼼.Rows[4].Cells[1].Value.ToString();
					뽓뽁[뽓뼋][5] = 뽓뼼.Rows[5].Cells[1].Value.ToString();
					뽓뽁[뽓뼋][6] = selectedPattern;
				}
				else if (뽓뽂.RowIndex == 2)
				{
					뽓뻻[뽓뼋][4] = 뽓뼼.Rows[4].Cells[1].Value.ToString();
					뽓뻻[뽓뼋][5] = 뽓뼼.Rows[5].Cells[1].Value.ToString();
					뽓뻻[뽓뼋][6] = selectedPattern;
				}
				var bInUse = 뽓뼪.CurrentRow.Index;
				if (뽓뼉.Equals(뽓뼸[bInUse]))
				{
					if (selectedPattern.Equals(Localization.GetLocalizedString(빩뻋뽁뻬.Pulse)))
					{
						mainConfigureForm.aoLorrenexDevices[뽓뼋].뽐();
					}
					else if (selectedPattern.Equals(Localization.GetLocalizedString(Localization.GetLocalizedString(빩뻋뽁뻬.Flash))))
					{
						mainConfigureForm.aoLorrenexDevices[뽓뼋].뼤();
					}
					else if (selectedPattern.Equals(Localization.GetLocalizedString(빩뻋뽁뻬.Steady)))
					{
						뽓뼼.Rows[4].Cells[1].Value = Localization.GetLocalizedString(빩뻋뽁뻬.결과_없음);
						뽓뼼.Rows[5].Cells[1].Value = Localization.GetLocalizedString(빩뻋뽁뻬.Off);
						mainConfigureForm.aoLorrenexDevices[뽓뼋].뽐();
						mainConfigureForm.aoLorrenexDevices[뽓뼋].뼥();
						mainConfigureForm.aoLorrenexDevices[뽓뼋].뼳();
					}
					mainConfigureForm.aoLorrenexDevices[뽓뼋].뽐(뽓뼉);
				}
				if (mainConfigureForm.뼓뻴)
				{
					뼜();
				}
			}
			catch (Exception)
			{

			}
		}
	}

}
