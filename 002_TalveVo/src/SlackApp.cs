/*
 * Fills a two-column settings grid with one device's stored light settings for the status row just
 * clicked in a second grid. The click handler first resets the layout and the status labels. It
 * then reads the selected device's type byte, which decides which settings rows are visible and
 * which colour and tone lists the combo-box cells offer. Next it copies that device's entry from
 * the settings array for the chosen status into rows 0 to 6 (plus row 7 for custom statuses), and
 * makes the value cells editable only when the stored preset is the custom option. Last, it sizes
 * the grid to its visible row count. The settings arrays, selectedDeviceIndex and the device list
 * on mainConfigureForm are shared state that this handler reads, and it rewrites some stored
 * colour values in place.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace TalveVo
{
	public partial class SlackApp
	{
		/// <summary>
		/// Handles a click in statusGrid, and neither argument is read. Each click rebuilds the
		/// view from stored state, so repeated clicks on the same row redraw it from the same
		/// stored values. The exception is the colour rewrite for device types 1 and 2, which
		/// changes the stored value itself.
		/// </summary>
		private void statusGrid_CellClick(object e, DataGridViewCellEventArgs f)
		{
			// The row comes from CurrentCell. Before the labels are set, the grid goes back to y
			// 40 and the custom-status panel and hint label are hidden. Only the row-5 branch
			// further down moves the grid to y 80 and shows the panel again, so switching away
			// from the custom row restores the plain layout.
			int rowIndex = statusGrid.CurrentCell.RowIndex;
			((Control)settingsGrid).Location = new Point(((Control)settingsGrid).Location.X, 40);
			((Control)mainConfigureForm.customStatusPanel).Visible = false;
			((Control)mainConfigureForm.statusHintLabel).Visible = false;
			// Rows 0 to 5 each have their own title and description string keys. Any other row
			// index matches no case, so both labels keep their previous text while the grid below
			// is still updated.
			switch (rowIndex)
			{
			// Status row 0 shows its title and description and leaves the hint hidden. Rows 2 to 5
			// follow the same pattern with their own keys.
			case 0:
				((Control)mainConfigureForm.statusTitleLabel).Text = Localization.GetLocalizedString(StringKeys.StatusTitle0());
				((Control)mainConfigureForm.statusDescriptionLabel).Text = Localization.GetLocalizedString(StringKeys.StatusDescription0());
				break;
			// Row 1 is the only status that also shows the hint label, which was hidden above for
			// every other row.
			case 1:
				((Control)mainConfigureForm.statusTitleLabel).Text = Localization.GetLocalizedString(StringKeys.StatusTitle1());
				((Control)mainConfigureForm.statusDescriptionLabel).Text = Localization.GetLocalizedString(StringKeys.StatusDescription1());
				((Control)mainConfigureForm.statusHintLabel).Visible = true;
				break;
			case 2:
				((Control)mainConfigureForm.statusTitleLabel).Text = Localization.GetLocalizedString(StringKeys.StatusTitle2());
				((Control)mainConfigureForm.statusDescriptionLabel).Text = Localization.GetLocalizedString(StringKeys.StatusDescription2());
				break;
			case 3:
				((Control)mainConfigureForm.statusTitleLabel).Text = Localization.GetLocalizedString(StringKeys.StatusTitle3());
				((Control)mainConfigureForm.statusDescriptionLabel).Text = Localization.GetLocalizedString(StringKeys.StatusDescription3());
				break;
			case 4:
				((Control)mainConfigureForm.statusTitleLabel).Text = Localization.GetLocalizedString(StringKeys.StatusTitle4());
				((Control)mainConfigureForm.statusDescriptionLabel).Text = Localization.GetLocalizedString(StringKeys.StatusDescription4());
				break;
			// For row 5 this only sets the label texts. The custom panel and the lowered grid
			// position are applied later, and only if the device checks below pass.
			case 5:
				((Control)mainConfigureForm.statusTitleLabel).Text = Localization.GetLocalizedString(StringKeys.StatusTitle5());
				((Control)mainConfigureForm.statusDescriptionLabel).Text = Localization.GetLocalizedString(StringKeys.StatusDescription5());
				break;
			}
			// Every step below runs inside a catch-all. Any exception, such as an index past the
			// end of a settings array or of settingsGrid.Rows, ends the handler silently and
			// leaves every row already changed as it is.
			try
			{
				// With an empty grid or no device selected (index below zero), nothing below runs.
				// The labels set above stay, but the grid keeps its previous rows, values and
				// height, and the custom panel stays hidden.
				if (settingsGrid.Rows.Count <= 0 || selectedDeviceIndex < 0)
				{
					return;
				}
				// The type byte of the selected device drives every later choice: row visibility,
				// the colour list, the tone list, the colour rewrite and the tone-unavailable
				// text.
				byte byDeviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;
				// Rows 3 to 6 are shown in three tiers by device type. Rows 0 to 2 are not touched
				// here, and row 7 is handled separately after the lists are loaded.
				switch (byDeviceType)
				{
				// Full tier: these nine types show rows 3 to 6. They are exactly the nine types
				// that receive a tone list below, split there into groups A, B and C.
				case 4:
				case 16:
				case 24:
				case 21:
				case 7:
				case 13:
				case 22:
				case 6:
				case 14:
					settingsGrid.Rows[3].Visible = true;
					settingsGrid.Rows[4].Visible = true;
					settingsGrid.Rows[5].Visible = true;
					settingsGrid.Rows[6].Visible = true;
					break;
				// Partial tier: row 3 stays visible while rows 4 to 6, including the tone row, are
				// hidden. None of these types gets a tone list below.
				case 3:
				case 15:
				case 23:
				case 17:
				case 12:
				case 5:
				case 8:
				case 9:
					settingsGrid.Rows[3].Visible = true;
					settingsGrid.Rows[4].Visible = false;
					settingsGrid.Rows[5].Visible = false;
					settingsGrid.Rows[6].Visible = false;
					break;
				// Every other type, including 1 and 2, hides rows 3 to 6. For those types the grid
				// shows only whatever of rows 0 to 2 is visible, unless a custom status brings
				// back row 7.
				default:
					settingsGrid.Rows[3].Visible = false;
					settingsGrid.Rows[4].Visible = false;
					settingsGrid.Rows[5].Visible = false;
					settingsGrid.Rows[6].Visible = false;
					break;
				}
				((DataGridViewComboBoxCell)settingsGrid.Rows[1].Cells[1]).Items.Clear();
				// The colour combo in row 1 is emptied and refilled before any Value is assigned,
				// so the stored colour is matched against this device's list. Types 1 and 2 get
				// basicColorOptions, and every other type gets colorOptions.
				if (byDeviceType == 1 || byDeviceType == 2)
				{
					((DataGridViewComboBoxCell)settingsGrid.Rows[1].Cells[1]).Items.AddRange(basicColorOptions);
				}
				else
				{
					((DataGridViewComboBoxCell)settingsGrid.Rows[1].Cells[1]).Items.AddRange(colorOptions);
				}
				((DataGridViewComboBoxCell)settingsGrid.Rows[4].Cells[1]).Items.Clear();
				// The tone combo in row 4 is filled from one of three lists by type, using the
				// same groups as the visibility switch above. Any other type leaves the list
				// empty, and row 4 is hidden for each such type. Example: type 13 falls in group
				// B, so row 4 offers toneOptionsGroupB.
				if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 4 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 16 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 24 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 21)
				{
					((DataGridViewComboBoxCell)settingsGrid.Rows[4].Cells[1]).Items.AddRange(toneOptionsGroupA);
				}
				else if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 7 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 13 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 22)
				{
					((DataGridViewComboBoxCell)settingsGrid.Rows[4].Cells[1]).Items.AddRange(toneOptionsGroupB);
				}
				else if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 14)
				{
					((DataGridViewComboBoxCell)settingsGrid.Rows[4].Cells[1]).Items.AddRange(toneOptionsGroupC);
				}
				// Row 7 is hidden by default, and only the custom-status branch (status row 5)
				// shows it again.
				settingsGrid.Rows[7].Visible = false;
				// The clicked cell is kept in selectedStatusCell. Its RowIndex, the same value as
				// rowIndex above, picks which settings array feeds the grid.
				selectedStatusCell = statusGrid.CurrentCell;
				// Each settings array is indexed first by device and then by field, and field i
				// goes into the value column of settingsGrid row i. Status row 0 reads
				// incomingCallSettings.
				if (selectedStatusCell.RowIndex == 0)
				{
					// Field 0 holds the preset choice, which also decides further down whether the
					// other value cells may be edited.
					settingsGrid.Rows[0].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][0];
					// For device types 1 and 2, whose colour list is basicColorOptions, a stored
					// ReplacedColorOption value is overwritten with DefaultColorOption. The write
					// goes into the settings array itself, not only into the grid, so the change
					// stays after the grid is redrawn.
					if (byDeviceType == 1 || byDeviceType == 2)
					{
						if (incomingCallSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(StringKeys.ReplacedColorOption())))
						{
							// After this write, later clicks on the same status find
							// DefaultColorOption and skip the rewrite, so it happens at most once
							// per stored value.
							incomingCallSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(StringKeys.DefaultColorOption());
						}
					}
					settingsGrid.Rows[1].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][1];
					settingsGrid.Rows[2].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][2];
					settingsGrid.Rows[3].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][3];
					// While mainConfigureForm.toneSettingsEnabled is false, types 6 and 14 show
					// the ToneUnavailable text instead of the stored tone. The stored tone field
					// is left unchanged.
					if (byDeviceType == 6 || byDeviceType == 14)
					{
						if (!mainConfigureForm.toneSettingsEnabled)
						{
							settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(StringKeys.ToneUnavailable());
						}
						else
						{
							settingsGrid.Rows[4].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][4];
						}
					}
					else
					{
						// Every type outside 6 and 14 shows its stored tone as is, even when row 4
						// is hidden or its list is empty.
						settingsGrid.Rows[4].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][4];
					}
					settingsGrid.Rows[5].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][5];
					settingsGrid.Rows[6].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][6];
					// The value cells of rows 1 to 6 are editable only when field 0 equals the
					// localized CustomOption string. For any other preset they are read-only, so
					// the preset's values can be viewed but not changed. Row 0 is not touched
					// here.
					if (incomingCallSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(StringKeys.CustomOption())))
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
					// Status row 1 repeats the same steps with incomingIMSettings.
					settingsGrid.Rows[0].Cells[1].Value = incomingIMSettings[selectedDeviceIndex][0];
					if (byDeviceType == 1 || byDeviceType == 2)
					{
						if (incomingIMSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(StringKeys.ReplacedColorOption())))
						{
							incomingIMSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(StringKeys.DefaultColorOption());
						}
					}
					settingsGrid.Rows[1].Cells[1].Value = incomingIMSettings[selectedDeviceIndex][1];
					settingsGrid.Rows[2].Cells[1].Value = incomingIMSettings[selectedDeviceIndex][2];
					settingsGrid.Rows[3].Cells[1].Value = incomingIMSettings[selectedDeviceIndex][3];
					if (byDeviceType == 6 || byDeviceType == 14)
					{
						if (!mainConfigureForm.toneSettingsEnabled)
						{
							settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(StringKeys.ToneUnavailable());
						}
						else
						{
							settingsGrid.Rows[4].Cells[1].Value = incomingIMSettings[selectedDeviceIndex][4];
						}
					}
					else
					{
						settingsGrid.Rows[4].Cells[1].Value = incomingIMSettings[selectedDeviceIndex][4];
					}
					settingsGrid.Rows[5].Cells[1].Value = incomingIMSettings[selectedDeviceIndex][5];
					settingsGrid.Rows[6].Cells[1].Value = incomingIMSettings[selectedDeviceIndex][6];
					if (incomingIMSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(StringKeys.CustomOption())))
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
					// Status row 2 repeats the same steps with onCallSettings.
					settingsGrid.Rows[0].Cells[1].Value = onCallSettings[selectedDeviceIndex][0];
					if (byDeviceType == 1 || byDeviceType == 2)
					{
						if (onCallSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(StringKeys.ReplacedColorOption())))
						{
							onCallSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(StringKeys.DefaultColorOption());
						}
					}
					settingsGrid.Rows[1].Cells[1].Value = onCallSettings[selectedDeviceIndex][1];
					settingsGrid.Rows[2].Cells[1].Value = onCallSettings[selectedDeviceIndex][2];
					settingsGrid.Rows[3].Cells[1].Value = onCallSettings[selectedDeviceIndex][3];
					if (byDeviceType == 6 || byDeviceType == 14)
					{
						if (!mainConfigureForm.toneSettingsEnabled)
						{
							settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(StringKeys.ToneUnavailable());
						}
						else
						{
							settingsGrid.Rows[4].Cells[1].Value = onCallSettings[selectedDeviceIndex][4];
						}
					}
					else
					{
						settingsGrid.Rows[4].Cells[1].Value = onCallSettings[selectedDeviceIndex][4];
					}
					settingsGrid.Rows[5].Cells[1].Value = onCallSettings[selectedDeviceIndex][5];
					settingsGrid.Rows[6].Cells[1].Value = onCallSettings[selectedDeviceIndex][6];
					if (onCallSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(StringKeys.CustomOption())))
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
					// Status row 3 repeats the same steps with activeSettings.
					settingsGrid.Rows[0].Cells[1].Value = activeSettings[selectedDeviceIndex][0];
					if (byDeviceType == 1 || byDeviceType == 2)
					{
						if (activeSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(StringKeys.ReplacedColorOption())))
						{
							activeSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(StringKeys.DefaultColorOption());
						}
					}
					settingsGrid.Rows[1].Cells[1].Value = activeSettings[selectedDeviceIndex][1];
					settingsGrid.Rows[2].Cells[1].Value = activeSettings[selectedDeviceIndex][2];
					settingsGrid.Rows[3].Cells[1].Value = activeSettings[selectedDeviceIndex][3];
					if (byDeviceType == 6 || byDeviceType == 14)
					{
						if (!mainConfigureForm.toneSettingsEnabled)
						{
							settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(StringKeys.ToneUnavailable());
						}
						else
						{
							settingsGrid.Rows[4].Cells[1].Value = activeSettings[selectedDeviceIndex][4];
						}
					}
					else
					{
						settingsGrid.Rows[4].Cells[1].Value = activeSettings[selectedDeviceIndex][4];
					}
					settingsGrid.Rows[5].Cells[1].Value = activeSettings[selectedDeviceIndex][5];
					settingsGrid.Rows[6].Cells[1].Value = activeSettings[selectedDeviceIndex][6];
					if (activeSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(StringKeys.CustomOption())))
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
					// Status row 4 repeats the same steps with awaySettings.
					settingsGrid.Rows[0].Cells[1].Value = awaySettings[selectedDeviceIndex][0];
					if (byDeviceType == 1 || byDeviceType == 2)
					{
						if (awaySettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(StringKeys.ReplacedColorOption())))
						{
							awaySettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(StringKeys.DefaultColorOption());
						}
					}
					settingsGrid.Rows[1].Cells[1].Value = awaySettings[selectedDeviceIndex][1];
					settingsGrid.Rows[2].Cells[1].Value = awaySettings[selectedDeviceIndex][2];
					settingsGrid.Rows[3].Cells[1].Value = awaySettings[selectedDeviceIndex][3];
					if (byDeviceType == 6 || byDeviceType == 14)
					{
						if (!mainConfigureForm.toneSettingsEnabled)
						{
							settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(StringKeys.ToneUnavailable());
						}
						else
						{
							settingsGrid.Rows[4].Cells[1].Value = awaySettings[selectedDeviceIndex][4];
						}
					}
					else
					{
						settingsGrid.Rows[4].Cells[1].Value = awaySettings[selectedDeviceIndex][4];
					}
					settingsGrid.Rows[5].Cells[1].Value = awaySettings[selectedDeviceIndex][5];
					settingsGrid.Rows[6].Cells[1].Value = awaySettings[selectedDeviceIndex][6];
					if (awaySettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(StringKeys.CustomOption())))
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
					// Status row 5 is the custom status. Row 7 is shown, the grid moves down to y
					// 80 and the custom panel appears. The eighth field (index 7) is loaded and
					// locked together with the others.
					settingsGrid.Rows[7].Visible = true;
					// The custom-status combo chooses among six arrays: index 0 reads
					// customStatusSettings, and indexes 1 to 5 read customStatus1Settings to
					// customStatus5Settings. With no selection (-1) or any other index, no values
					// are copied and the cells keep what they showed before, though row 7 is still
					// made visible.
					int selectedIndex = mainConfigureForm.customStatusComboBox.SelectedIndex;
					((Control)settingsGrid).Location = new Point(((Control)settingsGrid).Location.X, 80);
					((Control)mainConfigureForm.customStatusPanel).Visible = true;
					// Index 0 follows the same steps as the fixed statuses, with
					// customStatusSettings as its array and field 7 added.
					if (selectedIndex == 0)
					{
						settingsGrid.Rows[0].Cells[1].Value = customStatusSettings[selectedDeviceIndex][0];
						if (byDeviceType == 1 || byDeviceType == 2)
						{
							if (customStatusSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(StringKeys.ReplacedColorOption())))
							{
								customStatusSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(StringKeys.DefaultColorOption());
							}
						}
						settingsGrid.Rows[1].Cells[1].Value = customStatusSettings[selectedDeviceIndex][1];
						settingsGrid.Rows[2].Cells[1].Value = customStatusSettings[selectedDeviceIndex][2];
						settingsGrid.Rows[3].Cells[1].Value = customStatusSettings[selectedDeviceIndex][3];
						if (byDeviceType == 6 || byDeviceType == 14)
						{
							if (!mainConfigureForm.toneSettingsEnabled)
							{
								settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(StringKeys.ToneUnavailable());
							}
							else
							{
								settingsGrid.Rows[4].Cells[1].Value = customStatusSettings[selectedDeviceIndex][4];
							}
						}
						else
						{
							settingsGrid.Rows[4].Cells[1].Value = customStatusSettings[selectedDeviceIndex][4];
						}
						settingsGrid.Rows[5].Cells[1].Value = customStatusSettings[selectedDeviceIndex][5];
						settingsGrid.Rows[6].Cells[1].Value = customStatusSettings[selectedDeviceIndex][6];
						// Only custom statuses have a field 7. It goes into row 7, which was made
						// visible above.
						settingsGrid.Rows[7].Cells[1].Value = customStatusSettings[selectedDeviceIndex][7];
						// Here the custom-preset check covers rows 1 to 7, so row 7 follows the
						// same editable rule as the others.
						if (customStatusSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(StringKeys.CustomOption())))
						{
							settingsGrid.Rows[1].Cells[1].ReadOnly = false;
							settingsGrid.Rows[2].Cells[1].ReadOnly = false;
							settingsGrid.Rows[3].Cells[1].ReadOnly = false;
							settingsGrid.Rows[4].Cells[1].ReadOnly = false;
							settingsGrid.Rows[5].Cells[1].ReadOnly = false;
							settingsGrid.Rows[6].Cells[1].ReadOnly = false;
							settingsGrid.Rows[7].Cells[1].ReadOnly = false;
						}
						else
						{
							settingsGrid.Rows[1].Cells[1].ReadOnly = true;
							settingsGrid.Rows[2].Cells[1].ReadOnly = true;
							settingsGrid.Rows[3].Cells[1].ReadOnly = true;
							settingsGrid.Rows[4].Cells[1].ReadOnly = true;
							settingsGrid.Rows[5].Cells[1].ReadOnly = true;
							settingsGrid.Rows[6].Cells[1].ReadOnly = true;
							settingsGrid.Rows[7].Cells[1].ReadOnly = true;
						}
					}
					else if (selectedIndex == 1)
					{
						// Combo index 1 repeats the custom-status steps with
						// customStatus1Settings.
						settingsGrid.Rows[0].Cells[1].Value = customStatus1Settings[selectedDeviceIndex][0];
						if (byDeviceType == 1 || byDeviceType == 2)
						{
							if (customStatus1Settings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(StringKeys.ReplacedColorOption())))
							{
								customStatus1Settings[selectedDeviceIndex][1] = Localization.GetLocalizedString(StringKeys.DefaultColorOption());
							}
						}
						settingsGrid.Rows[1].Cells[1].Value = customStatus1Settings[selectedDeviceIndex][1];
						settingsGrid.Rows[2].Cells[1].Value = customStatus1Settings[selectedDeviceIndex][2];
						settingsGrid.Rows[3].Cells[1].Value = customStatus1Settings[selectedDeviceIndex][3];
						if (byDeviceType == 6 || byDeviceType == 14)
						{
							if (!mainConfigureForm.toneSettingsEnabled)
							{
								settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(StringKeys.ToneUnavailable());
							}
							else
							{
								settingsGrid.Rows[4].Cells[1].Value = customStatus1Settings[selectedDeviceIndex][4];
							}
						}
						else
						{
							settingsGrid.Rows[4].Cells[1].Value = customStatus1Settings[selectedDeviceIndex][4];
						}
						settingsGrid.Rows[5].Cells[1].Value = customStatus1Settings[selectedDeviceIndex][5];
						settingsGrid.Rows[6].Cells[1].Value = customStatus1Settings[selectedDeviceIndex][6];
						settingsGrid.Rows[7].Cells[1].Value = customStatus1Settings[selectedDeviceIndex][7];
						if (customStatus1Settings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(StringKeys.CustomOption())))
						{
							settingsGrid.Rows[1].Cells[1].ReadOnly = false;
							settingsGrid.Rows[2].Cells[1].ReadOnly = false;
							settingsGrid.Rows[3].Cells[1].ReadOnly = false;
							settingsGrid.Rows[4].Cells[1].ReadOnly = false;
							settingsGrid.Rows[5].Cells[1].ReadOnly = false;
							settingsGrid.Rows[6].Cells[1].ReadOnly = false;
							settingsGrid.Rows[7].Cells[1].ReadOnly = false;
						}
						else
						{
							settingsGrid.Rows[1].Cells[1].ReadOnly = true;
							settingsGrid.Rows[2].Cells[1].ReadOnly = true;
							settingsGrid.Rows[3].Cells[1].ReadOnly = true;
							settingsGrid.Rows[4].Cells[1].ReadOnly = true;
							settingsGrid.Rows[5].Cells[1].ReadOnly = true;
							settingsGrid.Rows[6].Cells[1].ReadOnly = true;
							settingsGrid.Rows[7].Cells[1].ReadOnly = true;
						}
					}
					else if (selectedIndex == 2)
					{
						// Combo index 2 repeats the custom-status steps with
						// customStatus2Settings.
						settingsGrid.Rows[0].Cells[1].Value = customStatus2Settings[selectedDeviceIndex][0];
						if (byDeviceType == 1 || byDeviceType == 2)
						{
							if (customStatus2Settings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(StringKeys.ReplacedColorOption())))
							{
								customStatus2Settings[selectedDeviceIndex][1] = Localization.GetLocalizedString(StringKeys.DefaultColorOption());
							}
						}
						settingsGrid.Rows[1].Cells[1].Value = customStatus2Settings[selectedDeviceIndex][1];
						settingsGrid.Rows[2].Cells[1].Value = customStatus2Settings[selectedDeviceIndex][2];
						settingsGrid.Rows[3].Cells[1].Value = customStatus2Settings[selectedDeviceIndex][3];
						if (byDeviceType == 6 || byDeviceType == 14)
						{
							if (!mainConfigureForm.toneSettingsEnabled)
							{
								settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(StringKeys.ToneUnavailable());
							}
							else
							{
								settingsGrid.Rows[4].Cells[1].Value = customStatus2Settings[selectedDeviceIndex][4];
							}
						}
						else
						{
							settingsGrid.Rows[4].Cells[1].Value = customStatus2Settings[selectedDeviceIndex][4];
						}
						settingsGrid.Rows[5].Cells[1].Value = customStatus2Settings[selectedDeviceIndex][5];
						settingsGrid.Rows[6].Cells[1].Value = customStatus2Settings[selectedDeviceIndex][6];
						settingsGrid.Rows[7].Cells[1].Value = customStatus2Settings[selectedDeviceIndex][7];
						if (customStatus2Settings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(StringKeys.CustomOption())))
						{
							settingsGrid.Rows[1].Cells[1].ReadOnly = false;
							settingsGrid.Rows[2].Cells[1].ReadOnly = false;
							settingsGrid.Rows[3].Cells[1].ReadOnly = false;
							settingsGrid.Rows[4].Cells[1].ReadOnly = false;
							settingsGrid.Rows[5].Cells[1].ReadOnly = false;
							settingsGrid.Rows[6].Cells[1].ReadOnly = false;
							settingsGrid.Rows[7].Cells[1].ReadOnly = false;
						}
						else
						{
							settingsGrid.Rows[1].Cells[1].ReadOnly = true;
							settingsGrid.Rows[2].Cells[1].ReadOnly = true;
							settingsGrid.Rows[3].Cells[1].ReadOnly = true;
							settingsGrid.Rows[4].Cells[1].ReadOnly = true;
							settingsGrid.Rows[5].Cells[1].ReadOnly = true;
							settingsGrid.Rows[6].Cells[1].ReadOnly = true;
							settingsGrid.Rows[7].Cells[1].ReadOnly = true;
						}
					}
					else if (selectedIndex == 3)
					{
						// Combo index 3 repeats the custom-status steps with
						// customStatus3Settings.
						settingsGrid.Rows[0].Cells[1].Value = customStatus3Settings[selectedDeviceIndex][0];
						if (byDeviceType == 1 || byDeviceType == 2)
						{
							if (customStatus3Settings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(StringKeys.ReplacedColorOption())))
							{
								customStatus3Settings[selectedDeviceIndex][1] = Localization.GetLocalizedString(StringKeys.DefaultColorOption());
							}
						}
						settingsGrid.Rows[1].Cells[1].Value = customStatus3Settings[selectedDeviceIndex][1];
						settingsGrid.Rows[2].Cells[1].Value = customStatus3Settings[selectedDeviceIndex][2];
						settingsGrid.Rows[3].Cells[1].Value = customStatus3Settings[selectedDeviceIndex][3];
						if (byDeviceType == 6 || byDeviceType == 14)
						{
							if (!mainConfigureForm.toneSettingsEnabled)
							{
								settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(StringKeys.ToneUnavailable());
							}
							else
							{
								settingsGrid.Rows[4].Cells[1].Value = customStatus3Settings[selectedDeviceIndex][4];
							}
						}
						else
						{
							settingsGrid.Rows[4].Cells[1].Value = customStatus3Settings[selectedDeviceIndex][4];
						}
						settingsGrid.Rows[5].Cells[1].Value = customStatus3Settings[selectedDeviceIndex][5];
						settingsGrid.Rows[6].Cells[1].Value = customStatus3Settings[selectedDeviceIndex][6];
						settingsGrid.Rows[7].Cells[1].Value = customStatus3Settings[selectedDeviceIndex][7];
						if (customStatus3Settings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(StringKeys.CustomOption())))
						{
							settingsGrid.Rows[1].Cells[1].ReadOnly = false;
							settingsGrid.Rows[2].Cells[1].ReadOnly = false;
							settingsGrid.Rows[3].Cells[1].ReadOnly = false;
							settingsGrid.Rows[4].Cells[1].ReadOnly = false;
							settingsGrid.Rows[5].Cells[1].ReadOnly = false;
							settingsGrid.Rows[6].Cells[1].ReadOnly = false;
							settingsGrid.Rows[7].Cells[1].ReadOnly = false;
						}
						else
						{
							settingsGrid.Rows[1].Cells[1].ReadOnly = true;
							settingsGrid.Rows[2].Cells[1].ReadOnly = true;
							settingsGrid.Rows[3].Cells[1].ReadOnly = true;
							settingsGrid.Rows[4].Cells[1].ReadOnly = true;
							settingsGrid.Rows[5].Cells[1].ReadOnly = true;
							settingsGrid.Rows[6].Cells[1].ReadOnly = true;
							settingsGrid.Rows[7].Cells[1].ReadOnly = true;
						}
					}
					else if (selectedIndex == 4)
					{
						// Combo index 4 repeats the custom-status steps with
						// customStatus4Settings.
						settingsGrid.Rows[0].Cells[1].Value = customStatus4Settings[selectedDeviceIndex][0];
						if (byDeviceType == 1 || byDeviceType == 2)
						{
							if (customStatus4Settings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(StringKeys.ReplacedColorOption())))
							{
								customStatus4Settings[selectedDeviceIndex][1] = Localization.GetLocalizedString(StringKeys.DefaultColorOption());
							}
						}
						settingsGrid.Rows[1].Cells[1].Value = customStatus4Settings[selectedDeviceIndex][1];
						settingsGrid.Rows[2].Cells[1].Value = customStatus4Settings[selectedDeviceIndex][2];
						settingsGrid.Rows[3].Cells[1].Value = customStatus4Settings[selectedDeviceIndex][3];
						if (byDeviceType == 6 || byDeviceType == 14)
						{
							if (!mainConfigureForm.toneSettingsEnabled)
							{
								settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(StringKeys.ToneUnavailable());
							}
							else
							{
								settingsGrid.Rows[4].Cells[1].Value = customStatus4Settings[selectedDeviceIndex][4];
							}
						}
						else
						{
							settingsGrid.Rows[4].Cells[1].Value = customStatus4Settings[selectedDeviceIndex][4];
						}
						settingsGrid.Rows[5].Cells[1].Value = customStatus4Settings[selectedDeviceIndex][5];
						settingsGrid.Rows[6].Cells[1].Value = customStatus4Settings[selectedDeviceIndex][6];
						settingsGrid.Rows[7].Cells[1].Value = customStatus4Settings[selectedDeviceIndex][7];
						if (customStatus4Settings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(StringKeys.CustomOption())))
						{
							settingsGrid.Rows[1].Cells[1].ReadOnly = false;
							settingsGrid.Rows[2].Cells[1].ReadOnly = false;
							settingsGrid.Rows[3].Cells[1].ReadOnly = false;
							settingsGrid.Rows[4].Cells[1].ReadOnly = false;
							settingsGrid.Rows[5].Cells[1].ReadOnly = false;
							settingsGrid.Rows[6].Cells[1].ReadOnly = false;
							settingsGrid.Rows[7].Cells[1].ReadOnly = false;
						}
						else
						{
							settingsGrid.Rows[1].Cells[1].ReadOnly = true;
							settingsGrid.Rows[2].Cells[1].ReadOnly = true;
							settingsGrid.Rows[3].Cells[1].ReadOnly = true;
							settingsGrid.Rows[4].Cells[1].ReadOnly = true;
							settingsGrid.Rows[5].Cells[1].ReadOnly = true;
							settingsGrid.Rows[6].Cells[1].ReadOnly = true;
							settingsGrid.Rows[7].Cells[1].ReadOnly = true;
						}
					}
					else if (selectedIndex == 5)
					{
						// Combo index 5 repeats the custom-status steps with
						// customStatus5Settings.
						settingsGrid.Rows[0].Cells[1].Value = customStatus5Settings[selectedDeviceIndex][0];
						if (byDeviceType == 1 || byDeviceType == 2)
						{
							if (customStatus5Settings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(StringKeys.ReplacedColorOption())))
							{
								customStatus5Settings[selectedDeviceIndex][1] = Localization.GetLocalizedString(StringKeys.DefaultColorOption());
							}
						}
						settingsGrid.Rows[1].Cells[1].Value = customStatus5Settings[selectedDeviceIndex][1];
						settingsGrid.Rows[2].Cells[1].Value = customStatus5Settings[selectedDeviceIndex][2];
						settingsGrid.Rows[3].Cells[1].Value = customStatus5Settings[selectedDeviceIndex][3];
						if (byDeviceType == 6 || byDeviceType == 14)
						{
							if (!mainConfigureForm.toneSettingsEnabled)
							{
								settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(StringKeys.ToneUnavailable());
							}
							else
							{
								settingsGrid.Rows[4].Cells[1].Value = customStatus5Settings[selectedDeviceIndex][4];
							}
						}
						else
						{
							settingsGrid.Rows[4].Cells[1].Value = customStatus5Settings[selectedDeviceIndex][4];
						}
						settingsGrid.Rows[5].Cells[1].Value = customStatus5Settings[selectedDeviceIndex][5];
						settingsGrid.Rows[6].Cells[1].Value = customStatus5Settings[selectedDeviceIndex][6];
						settingsGrid.Rows[7].Cells[1].Value = customStatus5Settings[selectedDeviceIndex][7];
						if (customStatus5Settings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(StringKeys.CustomOption())))
						{
							settingsGrid.Rows[1].Cells[1].ReadOnly = false;
							settingsGrid.Rows[2].Cells[1].ReadOnly = false;
							settingsGrid.Rows[3].Cells[1].ReadOnly = false;
							settingsGrid.Rows[4].Cells[1].ReadOnly = false;
							settingsGrid.Rows[5].Cells[1].ReadOnly = false;
							settingsGrid.Rows[6].Cells[1].ReadOnly = false;
							settingsGrid.Rows[7].Cells[1].ReadOnly = false;
						}
						else
						{
							settingsGrid.Rows[1].Cells[1].ReadOnly = true;
							settingsGrid.Rows[2].Cells[1].ReadOnly = true;
							settingsGrid.Rows[3].Cells[1].ReadOnly = true;
							settingsGrid.Rows[4].Cells[1].ReadOnly = true;
							settingsGrid.Rows[5].Cells[1].ReadOnly = true;
							settingsGrid.Rows[6].Cells[1].ReadOnly = true;
							settingsGrid.Rows[7].Cells[1].ReadOnly = true;
						}
					}
				}
				// The grid height is derived from how many of rows 0 to 7 are visible after all
				// the changes above.
				int num = 0;
				for (int i = 0; i < 8; i++)
				{
					// Visibility is read back from the grid rather than tracked. The count
					// therefore also includes rows 0 to 2, whose visibility this handler does not
					// set.
					if (settingsGrid.Rows[i].Visible)
					{
						num++;
					}
				}
				// Each visible row adds 25 to a base of 76 for three rows, so height = 76 + 25 *
				// (num - 3). Example: type 3 on a non-custom status, with rows 0 to 2 visible,
				// shows rows 0 to 3, so num = 4 and the height is 101. Type 4 on the custom
				// status, with rows 0 to 7 visible, gives num = 8 and a height of 201. With fewer
				// than three visible rows, the height is left as it was.
				if (num == 3)
				{
					settingsGrid.Height = 76;
				}
				else if (num == 4)
				{
					settingsGrid.Height = 101;
				}
				else if (num == 5)
				{
					settingsGrid.Height = 126;
				}
				else if (num == 6)
				{
					settingsGrid.Height = 151;
				}
				else if (num == 7)
				{
					settingsGrid.Height = 176;
				}
				else if (num == 8)
				{
					settingsGrid.Height = 201;
				}
				else if (num == 9)
				{
					settingsGrid.Height = 226;
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
