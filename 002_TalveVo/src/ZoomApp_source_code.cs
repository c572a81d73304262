/*
 * Links the status grid and the settings grid of mainConfigureForm so that each status row of the
 * selected device shows its own stored settings. Initialize must run first: it localizes the
 * option arrays in place, allocates per-device string arrays and hooks the grid events. Entering a
 * status cell then updates two tooltip labels and shows or hides settings rows by device type. It
 * also refills combo lists, copies that status's stored strings into column 1, locks or unlocks
 * editing from row 0's value, and sizes the grid to its visible rows. selectedDeviceIndex picks
 * the device in every lookup.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using static 뼾.뽓;

namespace TalveVo
{
	public partial class ZoomApp
	{
		/// <summary>
		/// Must be assigned before Initialize, which reads both grids from it. The cell-enter
		/// handler also reaches the tooltip labels, the bZoomConfigurationEnabled flag and the
		/// device list through it.
		/// </summary>
		public MainConfigureForm mainConfigureForm;

		internal bool zoomActive;

		/// <summary>
		/// Seven values, 0 to 6, equal in count to the settings rows the cell-enter handler fills.
		/// That handler indexes rows by literal numbers, not by these names.
		/// </summary>
		internal const byte SettingMode = 0;

		internal const byte SettingColor = 1;

		internal const byte SettingBrightness = 2;

		internal const byte SettingFlash = 3;

		internal const byte SettingRingtone = 4;

		internal const byte SettingVolume = 5;

		internal const byte SettingRepeat = 6;

		/// <summary>
		/// Eight values, 0 to 7. The cell-enter handler loads stored settings only for status rows
		/// 0 to 5.
		/// </summary>
		internal const byte StatusAvailable = 0;

		internal const byte StatusBusy = 1;

		internal const byte StatusAway = 2;

		internal const byte StatusDoNotDisturb = 3;

		internal const byte StatusInMeeting = 4;

		internal const byte StatusOffline = 5;

		internal const byte StatusPresenting = 6;

		internal const byte StatusUnknown = 7;

		private const byte ApplicationCode = 84;

		private ComboBox modeComboBox;

		private ComboBox colorComboBox;

		private ComboBox brightnessComboBox;

		private ComboBox flashComboBox;

		private ComboBox ringtoneComboBox;

		private ComboBox volumeComboBox;

		private ComboBox repeatComboBox;

		/// <summary>
		/// Reassigned on every pass of StatusGrid_CellEnter that gets past the device check, to the
		/// status grid's current cell. Its RowIndex picks which per-status array is shown.
		/// </summary>
		private DataGridViewCell selectedStatusCell;

		internal bool isUpdating;

		private DataGridView statusGrid;

		private DataGridView settingsGrid;

		private bool isEditing;

		internal bool isRunning;

		/// <summary>
		/// Gate for WriteLog. As a bool field it starts false, so nothing is logged until it is
		/// set.
		/// </summary>
		private bool loggingEnabled;

		internal bool isMonitoring;

		private dm zoomMonitor;

		private ZoomNotificationMessasge notificationMessage;

		/// <summary>
		/// Each loop replaces an entry with its localized lookup, so afterwards the arrays hold
		/// display text. Calling Initialize again would look that text up a second time and would
		/// attach every grid handler a second time, because they are added with +=.
		/// </summary>
		public void Initialize()
		{
			for (int i = 0; i < modeOptions.Length; i++)
			{
				modeOptions[i] = Localization.GetLocalizedString(modeOptions[i]);
			}
			for (int j = 0; j < extendedModeOptions.Length; j++)
			{
				extendedModeOptions[j] = Localization.GetLocalizedString(extendedModeOptions[j]);
			}
			for (int k = 0; k < patternOptions.Length; k++)
			{
				patternOptions[k] = Localization.GetLocalizedString(patternOptions[k]);
			}
			for (int l = 0; l < speedOptions.Length; l++)
			{
				speedOptions[l] = Localization.GetLocalizedString(speedOptions[l]);
			}
			for (int m = 0; m < colorOptions.Length; m++)
			{
				colorOptions[m] = Localization.GetLocalizedString(colorOptions[m]);
			}
			for (int n = 0; n < extendedColorOptions.Length; n++)
			{
				extendedColorOptions[n] = Localization.GetLocalizedString(extendedColorOptions[n]);
			}
			for (int num = 0; num < alternateColorOptions.Length; num++)
			{
				alternateColorOptions[num] = Localization.GetLocalizedString(alternateColorOptions[num]);
			}
			for (int num2 = 0; num2 < volumeOptions.Length; num2++)
			{
				volumeOptions[num2] = Localization.GetLocalizedString(volumeOptions[num2]);
			}
			for (int num3 = 0; num3 < repeatOptions.Length; num3++)
			{
				repeatOptions[num3] = Localization.GetLocalizedString(repeatOptions[num3]);
			}
			for (int num4 = 0; num4 < switchOptions.Length; num4++)
			{
				switchOptions[num4] = Localization.GetLocalizedString(switchOptions[num4]);
			}
			// Allocates one slot per device index up to MAX_NUM_RADIO_BUTTONS, so the outer arrays
			// must already hold at least that many entries. Six arrays get 7 strings, one per
			// settings row 0 to 6, and the last two get 6. The strings start as null, and
			// StatusGrid_CellEnter calls Equals on entries 0 and 1. They must therefore be filled
			// before a status cell is entered; otherwise the exception is caught and the grid is
			// left partly updated.
			for (int num5 = 0; num5 < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; num5++)
			{
				savedDeviceOptions[num5] = new string[7];
				editedDeviceOptions[num5] = new string[7];
				deviceLightOptions[num5] = new string[7];
				deviceSoundOptions[num5] = new string[7];
				deviceFlashOptions[num5] = new string[7];
				deviceVolumeOptions[num5] = new string[7];
				deviceRepeatOptions[num5] = new string[6];
				deviceStatusOptions[num5] = new string[6];
			}
			// Both grids are taken from the form before any handler is attached, because every
			// handler wired below works through these two fields.
			statusGrid = mainConfigureForm.zoomStatusGridView;
			settingsGrid = mainConfigureForm.zoomSettingsGridView;
			statusGrid.CellEnter += StatusGrid_CellEnter;
			settingsGrid.CellEnter += ShowSettingDescription;
			settingsGrid.CellEndEdit += DetachSettingComboBoxHandlers;
			settingsGrid.DataError += SettingGrid_DataError;
			settingsGrid.EditingControlShowing += SettingGrid_EditingControlShowing;
			statusGrid.CellPainting += StatusGrid_CellPainting;
			settingsGrid.CellPainting += SettingsGrid_CellPainting;
		}

		/// <summary>
		/// Forwards the message to Logger only while loggingEnabled is true; otherwise the message
		/// is dropped.
		/// </summary>
		private void WriteLog(string A_0)
		{
			if (loggingEnabled)
			{
				Logger.WriteToLog(A_0);
			}
		}

		/// <summary>
		/// Paints every part in DataGridViewPaintParts except Focus, then sets Handled so the grid
		/// skips its own painting. As a result, no focus rectangle is ever drawn on settings cells.
		/// </summary>
		private void SettingsGrid_CellPainting(object A_0, DataGridViewCellPaintingEventArgs A_1)
		{
			A_1.Paint(A_1.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.SelectionBackground);
			A_1.Handled = true;
		}

		/// <summary>
		/// Same painting as the settings grid: all parts but Focus, with Handled set, so status
		/// cells never show a focus rectangle.
		/// </summary>
		private void StatusGrid_CellPainting(object A_0, DataGridViewCellPaintingEventArgs A_1)
		{
			A_1.Paint(A_1.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.SelectionBackground);
			A_1.Handled = true;
		}

		/// <summary>
		/// Runs each time a status cell gets focus and rebuilds the settings grid for the current
		/// status row and selectedDeviceIndex. It reads statusGrid.CurrentCell rather than the
		/// event arguments, so a current cell must exist when the event fires.
		/// </summary>
		private void StatusGrid_CellEnter(object A_0, DataGridViewCellEventArgs A_1)
		{
			// Index of the status row just entered. It drives only the tooltip switch; the
			// per-status block below reads the row again through selectedStatusCell.
			int rowIndex = statusGrid.CurrentCell.RowIndex;
			if (settingsGrid.CurrentCell != null)
			{
				_ = settingsGrid.CurrentCell.RowIndex;
			}
			// Status rows 0 to 5 each set both tooltip labels from a localized string, and any
			// other row leaves the labels as they were. This runs before the device check, so the
			// labels change even when no device is selected.
			switch (rowIndex)
			{
			case 0:
				mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뽌());
				mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(a.eg.뻻뻣());
				break;
			case 1:
				mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻮());
				mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(a.eg.뻻뻼());
				break;
			case 2:
				mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뼑());
				mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(a.eg.뻻뼝());
				break;
			case 3:
				mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뼴());
				mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(a.eg.뻻뻭());
				break;
			case 4:
				mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뽐뽏());
				mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(a.eg.뻻뽟());
				break;
			case 5:
				mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뼅());
				mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(a.eg.뻻뽊());
				break;
			}
			// Any exception inside is swallowed without logging, for example from a bad device
			// index, a null stored string or a settings grid with fewer than seven rows. Whatever
			// was changed before the failure stays changed.
			try
			{
				// An empty settings grid or a negative selectedDeviceIndex means there is nothing
				// to show. The tooltips above have already been updated by this point.
				if (settingsGrid.Rows.Count <= 0 || selectedDeviceIndex < 0)
				{
					return;
				}
				// Sets the visibility of rows 3 to 6 by device type, in three groups: all four
				// shown, only row 3 shown, or none shown. For example, type 5 shows row 3 and
				// hides rows 4, 5 and 6. Rows 0 to 2 are not touched here and keep whatever
				// visibility they already have.
				switch (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType)
				{
				case 4:
				case 16:
				case 21:
				case 22:
				case 24:
				case 6:
				case 7:
				case 13:
				case 14:
					settingsGrid.Rows[3].Visible = true;
					settingsGrid.Rows[4].Visible = true;
					settingsGrid.Rows[5].Visible = true;
					settingsGrid.Rows[6].Visible = true;
					break;
				case 3:
				case 5:
				case 8:
				case 9:
				case 12:
				case 15:
				case 17:
				case 23:
					settingsGrid.Rows[3].Visible = true;
					settingsGrid.Rows[4].Visible = false;
					settingsGrid.Rows[5].Visible = false;
					settingsGrid.Rows[6].Visible = false;
					break;
				default:
					// Any type not listed, including types 1 and 2, hides all four rows, which
					// leaves only rows 0 to 2.
					settingsGrid.Rows[3].Visible = false;
					settingsGrid.Rows[4].Visible = false;
					settingsGrid.Rows[5].Visible = false;
					settingsGrid.Rows[6].Visible = false;
					break;
				}
				((DataGridViewComboBoxCell)settingsGrid.Rows[1].Cells[1]).Items.Clear();
				// The row-1 list is cleared and refilled before any value is assigned below, so
				// each new value is matched against this device's list. Types 1 and 2 get
				// modeOptions and all others get extendedModeOptions. A value missing from a combo
				// cell's list raises the grid's DataError event, which Initialize hooked.
				if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 1 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 2)
				{
					((DataGridViewComboBoxCell)settingsGrid.Rows[1].Cells[1]).Items.AddRange(modeOptions);
				}
				else
				{
					((DataGridViewComboBoxCell)settingsGrid.Rows[1].Cells[1]).Items.AddRange(extendedModeOptions);
				}
				((DataGridViewComboBoxCell)settingsGrid.Rows[4].Cells[1]).Items.Clear();
				// Row 4 gets one of three color arrays. The groups 4, 16, 24, 21, then 7, 13, 22,
				// then 6, 14 together cover exactly the types whose row 4 the switch above makes
				// visible. Any other type is left with an empty list, but its row 4 is hidden.
				if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 4 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 16 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 24 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 21)
				{
					((DataGridViewComboBoxCell)settingsGrid.Rows[4].Cells[1]).Items.AddRange(colorOptions);
				}
				else if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 7 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 13 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 22)
				{
					((DataGridViewComboBoxCell)settingsGrid.Rows[4].Cells[1]).Items.AddRange(extendedColorOptions);
				}
				else if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 14)
				{
					((DataGridViewComboBoxCell)settingsGrid.Rows[4].Cells[1]).Items.AddRange(alternateColorOptions);
				}
				// Settings are stored per device and per state. The first index is the device (selectedDeviceIndex)
				// and the second is the settings row, 0 to 6. States with row index 6 or above get
				// no values here, so the grid keeps whatever it showed before.
				selectedStatusCell = statusGrid.CurrentCell;
				// Status row 0 reads from savedDeviceOptions. Rows 1 to 5 below follow the same
				// steps, each with its own array.
				if (selectedStatusCell.RowIndex == 0)
				{
					settingsGrid.Rows[0].Cells[1].Value = savedDeviceOptions[selectedDeviceIndex][0];
					// For types 1 and 2, one particular stored row-1 value is swapped for another.
					// The array itself is rewritten, not only the display, so the swap persists
					// for later reads and for whatever else uses the array.
					if ((mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 1 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 2) && savedDeviceOptions[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
					{
						savedDeviceOptions[selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
					}
					// Assigned after the possible swap, so the grid shows the rewritten value.
					settingsGrid.Rows[1].Cells[1].Value = savedDeviceOptions[selectedDeviceIndex][1];
					settingsGrid.Rows[2].Cells[1].Value = savedDeviceOptions[selectedDeviceIndex][2];
					settingsGrid.Rows[3].Cells[1].Value = savedDeviceOptions[selectedDeviceIndex][3];
					// On device types 6 and 14, row 4 shows a fixed localized string instead of
					// the stored value whenever the form flag bZoomConfigurationEnabled is false. The stored value is
					// left unchanged.
					if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 14)
					{
						if (!mainConfigureForm.bZoomConfigurationEnabled)
						{
							settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							settingsGrid.Rows[4].Cells[1].Value = savedDeviceOptions[selectedDeviceIndex][4];
						}
					}
					else
					{
						settingsGrid.Rows[4].Cells[1].Value = savedDeviceOptions[selectedDeviceIndex][4];
					}
					settingsGrid.Rows[5].Cells[1].Value = savedDeviceOptions[selectedDeviceIndex][5];
					settingsGrid.Rows[6].Cells[1].Value = savedDeviceOptions[selectedDeviceIndex][6];
					// Row 0's value decides editability: if it equals one particular localized
					// string, rows 1 to 6 become editable; otherwise all six are locked. Row 0
					// itself is never locked here, so the user can always change it.
					if (savedDeviceOptions[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						settingsGrid.Rows[1].Cells[1].ReadOnly = false;
						settingsGrid.Rows[2].Cells[1].ReadOnly = false;
						settingsGrid.Rows[3].Cells[1].ReadOnly = false;
						settingsGrid.Rows[4].Cells[1].ReadOnly = false;
						settingsGrid.Rows[5].Cells[1].ReadOnly = false;
						settingsGrid.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						settingsGrid.Rows[1].Cells[1].ReadOnly = true;
						settingsGrid.Rows[2].Cells[1].ReadOnly = true;
						settingsGrid.Rows[3].Cells[1].ReadOnly = true;
						settingsGrid.Rows[4].Cells[1].ReadOnly = true;
						settingsGrid.Rows[5].Cells[1].ReadOnly = true;
						settingsGrid.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (selectedStatusCell.RowIndex == 1)
				{
					// Status row 1 uses editedDeviceOptions, with the same row-1 swap, row-4 rule
					// and locking as status row 0.
					settingsGrid.Rows[0].Cells[1].Value = editedDeviceOptions[selectedDeviceIndex][0];
					if ((mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 1 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 2) && editedDeviceOptions[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
					{
						editedDeviceOptions[selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
					}
					settingsGrid.Rows[1].Cells[1].Value = editedDeviceOptions[selectedDeviceIndex][1];
					settingsGrid.Rows[2].Cells[1].Value = editedDeviceOptions[selectedDeviceIndex][2];
					settingsGrid.Rows[3].Cells[1].Value = editedDeviceOptions[selectedDeviceIndex][3];
					if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 14)
					{
						if (!mainConfigureForm.bZoomConfigurationEnabled)
						{
							settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							settingsGrid.Rows[4].Cells[1].Value = editedDeviceOptions[selectedDeviceIndex][4];
						}
					}
					else
					{
						settingsGrid.Rows[4].Cells[1].Value = editedDeviceOptions[selectedDeviceIndex][4];
					}
					settingsGrid.Rows[5].Cells[1].Value = editedDeviceOptions[selectedDeviceIndex][5];
					settingsGrid.Rows[6].Cells[1].Value = editedDeviceOptions[selectedDeviceIndex][6];
					if (editedDeviceOptions[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						settingsGrid.Rows[1].Cells[1].ReadOnly = false;
						settingsGrid.Rows[2].Cells[1].ReadOnly = false;
						settingsGrid.Rows[3].Cells[1].ReadOnly = false;
						settingsGrid.Rows[4].Cells[1].ReadOnly = false;
						settingsGrid.Rows[5].Cells[1].ReadOnly = false;
						settingsGrid.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						settingsGrid.Rows[1].Cells[1].ReadOnly = true;
						settingsGrid.Rows[2].Cells[1].ReadOnly = true;
						settingsGrid.Rows[3].Cells[1].ReadOnly = true;
						settingsGrid.Rows[4].Cells[1].ReadOnly = true;
						settingsGrid.Rows[5].Cells[1].ReadOnly = true;
						settingsGrid.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (selectedStatusCell.RowIndex == 2)
				{
					// Status row 2 uses deviceLightOptions, with the same swap, row-4 rule and
					// locking.
					settingsGrid.Rows[0].Cells[1].Value = deviceLightOptions[selectedDeviceIndex][0];
					if ((mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 1 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 2) && deviceLightOptions[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
					{
						deviceLightOptions[selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
					}
					settingsGrid.Rows[1].Cells[1].Value = deviceLightOptions[selectedDeviceIndex][1];
					settingsGrid.Rows[2].Cells[1].Value = deviceLightOptions[selectedDeviceIndex][2];
					settingsGrid.Rows[3].Cells[1].Value = deviceLightOptions[selectedDeviceIndex][3];
					if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 14)
					{
						if (!mainConfigureForm.bZoomConfigurationEnabled)
						{
							settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							settingsGrid.Rows[4].Cells[1].Value = deviceLightOptions[selectedDeviceIndex][4];
						}
					}
					else
					{
						settingsGrid.Rows[4].Cells[1].Value = deviceLightOptions[selectedDeviceIndex][4];
					}
					settingsGrid.Rows[5].Cells[1].Value = deviceLightOptions[selectedDeviceIndex][5];
					settingsGrid.Rows[6].Cells[1].Value = deviceLightOptions[selectedDeviceIndex][6];
					if (deviceLightOptions[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						settingsGrid.Rows[1].Cells[1].ReadOnly = false;
						settingsGrid.Rows[2].Cells[1].ReadOnly = false;
						settingsGrid.Rows[3].Cells[1].ReadOnly = false;
						settingsGrid.Rows[4].Cells[1].ReadOnly = false;
						settingsGrid.Rows[5].Cells[1].ReadOnly = false;
						settingsGrid.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						settingsGrid.Rows[1].Cells[1].ReadOnly = true;
						settingsGrid.Rows[2].Cells[1].ReadOnly = true;
						settingsGrid.Rows[3].Cells[1].ReadOnly = true;
						settingsGrid.Rows[4].Cells[1].ReadOnly = true;
						settingsGrid.Rows[5].Cells[1].ReadOnly = true;
						settingsGrid.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (selectedStatusCell.RowIndex == 3)
				{
					// Status row 3 uses deviceSoundOptions, with the same swap, row-4 rule and
					// locking.
					settingsGrid.Rows[0].Cells[1].Value = deviceSoundOptions[selectedDeviceIndex][0];
					if ((mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 1 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 2) && deviceSoundOptions[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
					{
						deviceSoundOptions[selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
					}
					settingsGrid.Rows[1].Cells[1].Value = deviceSoundOptions[selectedDeviceIndex][1];
					settingsGrid.Rows[2].Cells[1].Value = deviceSoundOptions[selectedDeviceIndex][2];
					settingsGrid.Rows[3].Cells[1].Value = deviceSoundOptions[selectedDeviceIndex][3];
					if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 14)
					{
						if (!mainConfigureForm.bZoomConfigurationEnabled)
						{
							settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							settingsGrid.Rows[4].Cells[1].Value = deviceSoundOptions[selectedDeviceIndex][4];
						}
					}
					else
					{
						settingsGrid.Rows[4].Cells[1].Value = deviceSoundOptions[selectedDeviceIndex][4];
					}
					settingsGrid.Rows[5].Cells[1].Value = deviceSoundOptions[selectedDeviceIndex][5];
					settingsGrid.Rows[6].Cells[1].Value = deviceSoundOptions[selectedDeviceIndex][6];
					if (deviceSoundOptions[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						settingsGrid.Rows[1].Cells[1].ReadOnly = false;
						settingsGrid.Rows[2].Cells[1].ReadOnly = false;
						settingsGrid.Rows[3].Cells[1].ReadOnly = false;
						settingsGrid.Rows[4].Cells[1].ReadOnly = false;
						settingsGrid.Rows[5].Cells[1].ReadOnly = false;
						settingsGrid.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						settingsGrid.Rows[1].Cells[1].ReadOnly = true;
						settingsGrid.Rows[2].Cells[1].ReadOnly = true;
						settingsGrid.Rows[3].Cells[1].ReadOnly = true;
						settingsGrid.Rows[4].Cells[1].ReadOnly = true;
						settingsGrid.Rows[5].Cells[1].ReadOnly = true;
						settingsGrid.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (selectedStatusCell.RowIndex == 4)
				{
					// Status row 4 uses deviceFlashOptions, with the same swap, row-4 rule and
					// locking.
					settingsGrid.Rows[0].Cells[1].Value = deviceFlashOptions[selectedDeviceIndex][0];
					if ((mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 1 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 2) && deviceFlashOptions[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
					{
						deviceFlashOptions[selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
					}
					settingsGrid.Rows[1].Cells[1].Value = deviceFlashOptions[selectedDeviceIndex][1];
					settingsGrid.Rows[2].Cells[1].Value = deviceFlashOptions[selectedDeviceIndex][2];
					settingsGrid.Rows[3].Cells[1].Value = deviceFlashOptions[selectedDeviceIndex][3];
					if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 14)
					{
						if (!mainConfigureForm.bZoomConfigurationEnabled)
						{
							settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							settingsGrid.Rows[4].Cells[1].Value = deviceFlashOptions[selectedDeviceIndex][4];
						}
					}
					else
					{
						settingsGrid.Rows[4].Cells[1].Value = deviceFlashOptions[selectedDeviceIndex][4];
					}
					settingsGrid.Rows[5].Cells[1].Value = deviceFlashOptions[selectedDeviceIndex][5];
					settingsGrid.Rows[6].Cells[1].Value = deviceFlashOptions[selectedDeviceIndex][6];
					if (deviceFlashOptions[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						settingsGrid.Rows[1].Cells[1].ReadOnly = false;
						settingsGrid.Rows[2].Cells[1].ReadOnly = false;
						settingsGrid.Rows[3].Cells[1].ReadOnly = false;
						settingsGrid.Rows[4].Cells[1].ReadOnly = false;
						settingsGrid.Rows[5].Cells[1].ReadOnly = false;
						settingsGrid.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						settingsGrid.Rows[1].Cells[1].ReadOnly = true;
						settingsGrid.Rows[2].Cells[1].ReadOnly = true;
						settingsGrid.Rows[3].Cells[1].ReadOnly = true;
						settingsGrid.Rows[4].Cells[1].ReadOnly = true;
						settingsGrid.Rows[5].Cells[1].ReadOnly = true;
						settingsGrid.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (selectedStatusCell.RowIndex == 5)
				{
					// Status row 5 uses deviceVolumeOptions, with the same swap, row-4 rule and
					// locking.
					settingsGrid.Rows[0].Cells[1].Value = deviceVolumeOptions[selectedDeviceIndex][0];
					if ((mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 1 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 2) && deviceVolumeOptions[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
					{
						deviceVolumeOptions[selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
					}
					settingsGrid.Rows[1].Cells[1].Value = deviceVolumeOptions[selectedDeviceIndex][1];
					settingsGrid.Rows[2].Cells[1].Value = deviceVolumeOptions[selectedDeviceIndex][2];
					settingsGrid.Rows[3].Cells[1].Value = deviceVolumeOptions[selectedDeviceIndex][3];
					if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 14)
					{
						if (!mainConfigureForm.bZoomConfigurationEnabled)
						{
							settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							settingsGrid.Rows[4].Cells[1].Value = deviceVolumeOptions[selectedDeviceIndex][4];
						}
					}
					else
					{
						settingsGrid.Rows[4].Cells[1].Value = deviceVolumeOptions[selectedDeviceIndex][4];
					}
					settingsGrid.Rows[5].Cells[1].Value = deviceVolumeOptions[selectedDeviceIndex][5];
					settingsGrid.Rows[6].Cells[1].Value = deviceVolumeOptions[selectedDeviceIndex][6];
					if (deviceVolumeOptions[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						settingsGrid.Rows[1].Cells[1].ReadOnly = false;
						settingsGrid.Rows[2].Cells[1].ReadOnly = false;
						settingsGrid.Rows[3].Cells[1].ReadOnly = false;
						settingsGrid.Rows[4].Cells[1].ReadOnly = false;
						settingsGrid.Rows[5].Cells[1].ReadOnly = false;
						settingsGrid.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						settingsGrid.Rows[1].Cells[1].ReadOnly = true;
						settingsGrid.Rows[2].Cells[1].ReadOnly = true;
						settingsGrid.Rows[3].Cells[1].ReadOnly = true;
						settingsGrid.Rows[4].Cells[1].ReadOnly = true;
						settingsGrid.Rows[5].Cells[1].ReadOnly = true;
						settingsGrid.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				// Counts the visible rows among the seven settings rows to size the grid. If rows
				// 0 to 2 are visible, the three device groups above give 7, 4 or 3 rows.
				int num = 0;
				for (int i = 0; i < 7; i++)
				{
					if (settingsGrid.Rows[i].Visible)
					{
						num++;
					}
				}
				// Height is 88 for three rows plus 29 for each extra row. Four rows give 88 + 29 =
				// 117, and seven give 88 + 4 × 29 = 204. Counts below three leave the height
				// unchanged.
				switch (num)
				{
				case 3:
					settingsGrid.Height = 88;
					break;
				case 4:
					settingsGrid.Height = 117;
					break;
				case 5:
					settingsGrid.Height = 146;
					break;
				case 6:
					settingsGrid.Height = 175;
					break;
				case 7:
					settingsGrid.Height = 204;
					break;
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
