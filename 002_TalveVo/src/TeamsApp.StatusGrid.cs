/*
 * When a status row is clicked, the handler shows that status's localized help text and loads the
 * stored settings of the device at selectedIndex for that status into the seven-row rule grid. The
 * device type byte from aoDevInfo decides which of rule rows 3 to 6 are visible and which item
 * lists the combo cells in rows 1 and 4 offer. The clicked status row picks one of nine per-device
 * tables of seven entries. Entry 0 of that table also decides whether rows 1 to 6 can be edited.
 * The grid height is then set from the count of visible rows. selectedIndex, currentCell and the
 * nine tables are class state shared with other members, and for types 1 and 2 the handler can
 * rewrite entry 1 of the chosen table in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace TalveVo {
    public partial class TeamsApp {
		/// <summary>
		/// Fills the title and description labels from the current row of statusGridView, then loads that row's
		/// stored settings into ruleGridView and shows only the rows the connected model supports.
		/// </summary>
		private void StatusGrid_CellClick(object sender, DataGridViewCellEventArgs args) {
			// CurrentCell is read before the try block, so statusGridView must have a current cell
			// when this handler runs. Its row index, expected to be 0 to 8, drives both the help
			// text and the table chosen further down.
			int selectedRow = statusGridView.CurrentCell.RowIndex;
			if (ruleGridView.CurrentCell != null) {
				_ = ruleGridView.CurrentCell.RowIndex;
			}
			// Both extra-duration controls are hidden first, and only the status row 2 branch
			// shows them again. They therefore stay hidden for every other status, and also when
			// the handler returns early or throws before that branch.
			mainConfigureForm.teamsImAlertExtraDurationCheckBox.Visible = false;
			mainConfigureForm.teamsImAlertExtraDurationTextBox.Visible = false;
			// Each status row from 0 to 8 has its own pair of localized title and description
			// keys. Any other row index matches no case and leaves both labels with their previous
			// text.
			switch (selectedRow) {
			case 0:
				// Status row 0 is the one whose settings are later read from incomingCallSettings.
				mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뽌());
				mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼦뻱());
				break;
			case 1:
				// Status row 1 pairs with missedCallSettings below.
				mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뼦뼃());
				mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼦뼯());
				break;
			case 2:
				// Status row 2 pairs with incomingIMSettings, and it is the only status that shows
				// the extra-duration controls.
				mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뽕뼊());
				mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼦뽉());
				break;
			case 3:
				// Status row 3 pairs with missedIMSettings.
				mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뼦뽝());
				mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼦뼄());
				break;
			case 4:
				// Status row 4 pairs with onCallSettings, which is the first table tested below.
				mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뼇());
				mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼦뼎());
				break;
			case 5:
				// Status row 5 pairs with availableSettings.
				mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻮());
				mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼾());
				break;
			case 6:
				// Status row 6 pairs with awaySettings.
				mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뼑());
				mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뻽());
				break;
			case 7:
				// Status row 7 pairs with busySettings.
				mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뼴());
				mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼆());
				break;
			case 8:
				// Status row 8 pairs with dndSettings.
				mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뼅());
				mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뽓());
				break;
			}
			// Everything from here on runs inside the try, including the table lookups and the
			// fixed rule-row indexes 0 to 6. An exception ends the handler, and any visibility,
			// items and values already written stay as they are.
			try {
				// The labels above are already updated when this returns, so an empty grid or a
				// negative selectedIndex index changes only the text.
				if (ruleGridView.Rows.Count <= 0 || selectedIndex < 0) {
					return;
				}
				// selectedIndex must be a valid index into aoDevInfo. It is checked only for being negative.
				byte deviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedIndex].byDeviceType;
				// Types in the first group show rows 3 to 6, and types in the second group show
				// row 3 only. Every other type, including 1 and 2, hides all four. Rows 0 to 2 are
				// not changed here. For example, type 5 leaves row 3 visible and hides rows 4 to
				// 6. Rows up to index 6 are addressed directly, so the grid is expected to hold at
				// least seven rows.
				switch (deviceType) {
				case 4:
				case 6:
				case 7:
				case 13:
				case 14:
				case 16:
				case 21:
				case 22:
				case 24:
					ruleGridView.Rows[3].Visible = true;
					ruleGridView.Rows[4].Visible = true;
					ruleGridView.Rows[5].Visible = true;
					ruleGridView.Rows[6].Visible = true;
					break;
				case 3:
				case 5:
				case 8:
				case 9:
				case 12:
				case 15:
				case 17:
				case 23:
					ruleGridView.Rows[3].Visible = true;
					ruleGridView.Rows[4].Visible = false;
					ruleGridView.Rows[5].Visible = false;
					ruleGridView.Rows[6].Visible = false;
					break;
				default:
					ruleGridView.Rows[3].Visible = false;
					ruleGridView.Rows[4].Visible = false;
					ruleGridView.Rows[5].Visible = false;
					ruleGridView.Rows[6].Visible = false;
					break;
				}
				((DataGridViewComboBoxCell)ruleGridView.Rows[1].Cells[1]).Items.Clear();
				// Row 1's combo list is emptied and refilled on every click, so items offered for
				// a previously selected device do not carry over. Types 1 and 2 get one item
				// collection and all other types get another. The lists are rebuilt before any
				// cell value is written, so the values land against the list for the current type.
				if (deviceType == 1 || deviceType == 2) {
					((DataGridViewComboBoxCell)ruleGridView.Rows[1].Cells[1]).Items.AddRange(뼀뻪);
				} else {
					((DataGridViewComboBoxCell)ruleGridView.Rows[1].Cells[1]).Items.AddRange(뼀뽑);
				}
				((DataGridViewComboBoxCell)ruleGridView.Rows[4].Cells[1]).Items.Clear();
				// Row 4's list is refilled from one of three item collections by type: 4, 16, 21
				// and 24 share one, 7, 13 and 22 share another, and 6 and 14 use a third. Any
				// other type leaves the list empty after the Clear above. That includes the
				// second-group types, whose row 4 the switch already hid. These tests read the
				// same byte as deviceType.
				if (mainConfigureForm.blynclightController.aoDevInfo[selectedIndex].byDeviceType == 4 || mainConfigureForm.blynclightController.aoDevInfo[selectedIndex].byDeviceType == 16 || mainConfigureForm.blynclightController.aoDevInfo[selectedIndex].byDeviceType == 24 || mainConfigureForm.blynclightController.aoDevInfo[selectedIndex].byDeviceType == 21) {
					((DataGridViewComboBoxCell)ruleGridView.Rows[4].Cells[1]).Items.AddRange(뼀뻣);
				} else if (mainConfigureForm.blynclightController.aoDevInfo[selectedIndex].byDeviceType == 7 || mainConfigureForm.blynclightController.aoDevInfo[selectedIndex].byDeviceType == 13 || mainConfigureForm.blynclightController.aoDevInfo[selectedIndex].byDeviceType == 22) {
					((DataGridViewComboBoxCell)ruleGridView.Rows[4].Cells[1]).Items.AddRange(뼀뻼);
				} else if (mainConfigureForm.blynclightController.aoDevInfo[selectedIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[selectedIndex].byDeviceType == 14) {
					((DataGridViewComboBoxCell)ruleGridView.Rows[4].Cells[1]).Items.AddRange(뼀뼝);
				}
				// The selected row of statusGridView picks one of nine tables, one per status. Each table is
				// indexed as [selectedIndex][0..6], and the seven entries fill grid rows 0 to 6 in order. Any
				// other row index leaves the previous values in place.
				currentCell = statusGridView.CurrentCell;
				// Status row 4 is tested before rows 0 to 3. Each branch matches one exact index,
				// so this order does not change which table is used. Each branch copies entries 0
				// to 6 into column 1 of rule rows 0 to 6.
				if (currentCell.RowIndex == 4) {
					// Entry 0 is written first. At the end of the branch it is compared with a
					// localized string to set the edit state of rows 1 to 6. Row 0's own ReadOnly
					// state is never changed in this handler.
					ruleGridView.Rows[0].Cells[1].Value = onCallSettings[selectedIndex][0];
					// For types 1 and 2, an entry 1 equal to one localized string is replaced by
					// another before display. The assignment writes into onCallSettings itself, so
					// the replaced value persists after another status or device is selected.
					if (deviceType == 1 || deviceType == 2) {
						if (onCallSettings[selectedIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷()))) {
							onCallSettings[selectedIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					ruleGridView.Rows[1].Cells[1].Value = onCallSettings[selectedIndex][1];
					ruleGridView.Rows[2].Cells[1].Value = onCallSettings[selectedIndex][2];
					// Row 3 gets the stored entry even when the type switch hid it. A hidden row
					// still carries its value.
					ruleGridView.Rows[3].Cells[1].Value = onCallSettings[selectedIndex][3];
					// When bTeamsConfigurationEnabled is false, types 6 and 14 show a fixed localized value in row 4
					// instead of the stored one. The stored entry is left unchanged, so it
					// reappears once bTeamsConfigurationEnabled becomes true.
					if (deviceType == 6 || deviceType == 14) {
						if (!mainConfigureForm.bTeamsConfigurationEnabled) {
							ruleGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						} else {
							ruleGridView.Rows[4].Cells[1].Value = onCallSettings[selectedIndex][4];
						}
					} else {
						ruleGridView.Rows[4].Cells[1].Value = onCallSettings[selectedIndex][4];
					}
					ruleGridView.Rows[5].Cells[1].Value = onCallSettings[selectedIndex][5];
					ruleGridView.Rows[6].Cells[1].Value = onCallSettings[selectedIndex][6];
					// If entry 0 equals the localized string tested here, rows 1 to 6 become
					// editable. Any other value locks all six. The lock and unlock also apply to
					// rows the type switch hid.
					if (onCallSettings[selectedIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯()))) {
						ruleGridView.Rows[1].Cells[1].ReadOnly = false;
						ruleGridView.Rows[2].Cells[1].ReadOnly = false;
						ruleGridView.Rows[3].Cells[1].ReadOnly = false;
						ruleGridView.Rows[4].Cells[1].ReadOnly = false;
						ruleGridView.Rows[5].Cells[1].ReadOnly = false;
						ruleGridView.Rows[6].Cells[1].ReadOnly = false;
					} else {
						ruleGridView.Rows[1].Cells[1].ReadOnly = true;
						ruleGridView.Rows[2].Cells[1].ReadOnly = true;
						ruleGridView.Rows[3].Cells[1].ReadOnly = true;
						ruleGridView.Rows[4].Cells[1].ReadOnly = true;
						ruleGridView.Rows[5].Cells[1].ReadOnly = true;
						ruleGridView.Rows[6].Cells[1].ReadOnly = true;
					}
				} else if (currentCell.RowIndex == 0) {
					// incomingCallSettings goes through the same steps as the row 4 branch: the
					// types 1 and 2 rewrite of entry 1, the types 6 and 14 override of row 4, then
					// the edit state taken from entry 0.
					ruleGridView.Rows[0].Cells[1].Value = incomingCallSettings[selectedIndex][0];
					if (deviceType == 1 || deviceType == 2) {
						// This replacement also changes incomingCallSettings for the selected
						// device, not only the displayed cell.
						if (incomingCallSettings[selectedIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷()))) {
							incomingCallSettings[selectedIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					ruleGridView.Rows[1].Cells[1].Value = incomingCallSettings[selectedIndex][1];
					ruleGridView.Rows[2].Cells[1].Value = incomingCallSettings[selectedIndex][2];
					ruleGridView.Rows[3].Cells[1].Value = incomingCallSettings[selectedIndex][3];
					if (deviceType == 6 || deviceType == 14) {
						// When bTeamsConfigurationEnabled is false, types 6 and 14 show the same
						// fixed localized value here as in every other status branch.
						if (!mainConfigureForm.bTeamsConfigurationEnabled) {
							ruleGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						} else {
							ruleGridView.Rows[4].Cells[1].Value = incomingCallSettings[selectedIndex][4];
						}
					} else {
						ruleGridView.Rows[4].Cells[1].Value = incomingCallSettings[selectedIndex][4];
					}
					ruleGridView.Rows[5].Cells[1].Value = incomingCallSettings[selectedIndex][5];
					ruleGridView.Rows[6].Cells[1].Value = incomingCallSettings[selectedIndex][6];
					// Entry 0 is compared against the same localized string as in every other
					// branch, so the edit rule is identical across all nine statuses.
					if (incomingCallSettings[selectedIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯()))) {
						ruleGridView.Rows[1].Cells[1].ReadOnly = false;
						ruleGridView.Rows[2].Cells[1].ReadOnly = false;
						ruleGridView.Rows[3].Cells[1].ReadOnly = false;
						ruleGridView.Rows[4].Cells[1].ReadOnly = false;
						ruleGridView.Rows[5].Cells[1].ReadOnly = false;
						ruleGridView.Rows[6].Cells[1].ReadOnly = false;
					} else {
						ruleGridView.Rows[1].Cells[1].ReadOnly = true;
						ruleGridView.Rows[2].Cells[1].ReadOnly = true;
						ruleGridView.Rows[3].Cells[1].ReadOnly = true;
						ruleGridView.Rows[4].Cells[1].ReadOnly = true;
						ruleGridView.Rows[5].Cells[1].ReadOnly = true;
						ruleGridView.Rows[6].Cells[1].ReadOnly = true;
					}
				} else if (currentCell.RowIndex == 1) {
					// missedCallSettings is copied row by row in the same order, with the same
					// type-dependent adjustments.
					ruleGridView.Rows[0].Cells[1].Value = missedCallSettings[selectedIndex][0];
					if (deviceType == 1 || deviceType == 2) {
						// A match here rewrites missedCallSettings in place before it is shown.
						if (missedCallSettings[selectedIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷()))) {
							missedCallSettings[selectedIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					ruleGridView.Rows[1].Cells[1].Value = missedCallSettings[selectedIndex][1];
					ruleGridView.Rows[2].Cells[1].Value = missedCallSettings[selectedIndex][2];
					ruleGridView.Rows[3].Cells[1].Value = missedCallSettings[selectedIndex][3];
					if (deviceType == 6 || deviceType == 14) {
						if (!mainConfigureForm.bTeamsConfigurationEnabled) {
							ruleGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						} else {
							ruleGridView.Rows[4].Cells[1].Value = missedCallSettings[selectedIndex][4];
						}
					} else {
						ruleGridView.Rows[4].Cells[1].Value = missedCallSettings[selectedIndex][4];
					}
					ruleGridView.Rows[5].Cells[1].Value = missedCallSettings[selectedIndex][5];
					ruleGridView.Rows[6].Cells[1].Value = missedCallSettings[selectedIndex][6];
					// The edit state of rows 1 to 6 follows entry 0 of missedCallSettings for this
					// device.
					if (missedCallSettings[selectedIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯()))) {
						ruleGridView.Rows[1].Cells[1].ReadOnly = false;
						ruleGridView.Rows[2].Cells[1].ReadOnly = false;
						ruleGridView.Rows[3].Cells[1].ReadOnly = false;
						ruleGridView.Rows[4].Cells[1].ReadOnly = false;
						ruleGridView.Rows[5].Cells[1].ReadOnly = false;
						ruleGridView.Rows[6].Cells[1].ReadOnly = false;
					} else {
						ruleGridView.Rows[1].Cells[1].ReadOnly = true;
						ruleGridView.Rows[2].Cells[1].ReadOnly = true;
						ruleGridView.Rows[3].Cells[1].ReadOnly = true;
						ruleGridView.Rows[4].Cells[1].ReadOnly = true;
						ruleGridView.Rows[5].Cells[1].ReadOnly = true;
						ruleGridView.Rows[6].Cells[1].ReadOnly = true;
					}
				} else if (currentCell.RowIndex == 2) {
					// These two controls are made visible only when every earlier step succeeded
					// and status row 2 is current.
					mainConfigureForm.teamsImAlertExtraDurationCheckBox.Visible = true;
					mainConfigureForm.teamsImAlertExtraDurationTextBox.Visible = true;
					ruleGridView.Rows[0].Cells[1].Value = incomingIMSettings[selectedIndex][0];
					if (deviceType == 1 || deviceType == 2) {
						// The replacement is stored back into incomingIMSettings, so it persists.
						if (incomingIMSettings[selectedIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷()))) {
							incomingIMSettings[selectedIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					ruleGridView.Rows[1].Cells[1].Value = incomingIMSettings[selectedIndex][1];
					ruleGridView.Rows[2].Cells[1].Value = incomingIMSettings[selectedIndex][2];
					ruleGridView.Rows[3].Cells[1].Value = incomingIMSettings[selectedIndex][3];
					if (deviceType == 6 || deviceType == 14) {
						if (!mainConfigureForm.bTeamsConfigurationEnabled) {
							ruleGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						} else {
							ruleGridView.Rows[4].Cells[1].Value = incomingIMSettings[selectedIndex][4];
						}
					} else {
						ruleGridView.Rows[4].Cells[1].Value = incomingIMSettings[selectedIndex][4];
					}
					ruleGridView.Rows[5].Cells[1].Value = incomingIMSettings[selectedIndex][5];
					ruleGridView.Rows[6].Cells[1].Value = incomingIMSettings[selectedIndex][6];
					// Rows 1 to 6 unlock only when entry 0 matches the tested localized string.
					if (incomingIMSettings[selectedIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯()))) {
						ruleGridView.Rows[1].Cells[1].ReadOnly = false;
						ruleGridView.Rows[2].Cells[1].ReadOnly = false;
						ruleGridView.Rows[3].Cells[1].ReadOnly = false;
						ruleGridView.Rows[4].Cells[1].ReadOnly = false;
						ruleGridView.Rows[5].Cells[1].ReadOnly = false;
						ruleGridView.Rows[6].Cells[1].ReadOnly = false;
					} else {
						ruleGridView.Rows[1].Cells[1].ReadOnly = true;
						ruleGridView.Rows[2].Cells[1].ReadOnly = true;
						ruleGridView.Rows[3].Cells[1].ReadOnly = true;
						ruleGridView.Rows[4].Cells[1].ReadOnly = true;
						ruleGridView.Rows[5].Cells[1].ReadOnly = true;
						ruleGridView.Rows[6].Cells[1].ReadOnly = true;
					}
				} else if (currentCell.RowIndex == 3) {
					// missedIMSettings follows the same seven-entry pattern.
					ruleGridView.Rows[0].Cells[1].Value = missedIMSettings[selectedIndex][0];
					if (deviceType == 1 || deviceType == 2) {
						// The stored entry is rewritten here, not just the displayed one.
						if (missedIMSettings[selectedIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷()))) {
							missedIMSettings[selectedIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					ruleGridView.Rows[1].Cells[1].Value = missedIMSettings[selectedIndex][1];
					ruleGridView.Rows[2].Cells[1].Value = missedIMSettings[selectedIndex][2];
					ruleGridView.Rows[3].Cells[1].Value = missedIMSettings[selectedIndex][3];
					if (deviceType == 6 || deviceType == 14) {
						if (!mainConfigureForm.bTeamsConfigurationEnabled) {
							ruleGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						} else {
							ruleGridView.Rows[4].Cells[1].Value = missedIMSettings[selectedIndex][4];
						}
					} else {
						ruleGridView.Rows[4].Cells[1].Value = missedIMSettings[selectedIndex][4];
					}
					ruleGridView.Rows[5].Cells[1].Value = missedIMSettings[selectedIndex][5];
					ruleGridView.Rows[6].Cells[1].Value = missedIMSettings[selectedIndex][6];
					if (missedIMSettings[selectedIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯()))) {
						ruleGridView.Rows[1].Cells[1].ReadOnly = false;
						ruleGridView.Rows[2].Cells[1].ReadOnly = false;
						ruleGridView.Rows[3].Cells[1].ReadOnly = false;
						ruleGridView.Rows[4].Cells[1].ReadOnly = false;
						ruleGridView.Rows[5].Cells[1].ReadOnly = false;
						ruleGridView.Rows[6].Cells[1].ReadOnly = false;
					} else {
						ruleGridView.Rows[1].Cells[1].ReadOnly = true;
						ruleGridView.Rows[2].Cells[1].ReadOnly = true;
						ruleGridView.Rows[3].Cells[1].ReadOnly = true;
						ruleGridView.Rows[4].Cells[1].ReadOnly = true;
						ruleGridView.Rows[5].Cells[1].ReadOnly = true;
						ruleGridView.Rows[6].Cells[1].ReadOnly = true;
					}
				} else if (currentCell.RowIndex == 5) {
					// availableSettings follows the same seven-entry pattern.
					ruleGridView.Rows[0].Cells[1].Value = availableSettings[selectedIndex][0];
					if (deviceType == 1 || deviceType == 2) {
						// This can change availableSettings for the selected device.
						if (availableSettings[selectedIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷()))) {
							availableSettings[selectedIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					ruleGridView.Rows[1].Cells[1].Value = availableSettings[selectedIndex][1];
					ruleGridView.Rows[2].Cells[1].Value = availableSettings[selectedIndex][2];
					ruleGridView.Rows[3].Cells[1].Value = availableSettings[selectedIndex][3];
					if (deviceType == 6 || deviceType == 14) {
						if (!mainConfigureForm.bTeamsConfigurationEnabled) {
							ruleGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						} else {
							ruleGridView.Rows[4].Cells[1].Value = availableSettings[selectedIndex][4];
						}
					} else {
						ruleGridView.Rows[4].Cells[1].Value = availableSettings[selectedIndex][4];
					}
					ruleGridView.Rows[5].Cells[1].Value = availableSettings[selectedIndex][5];
					ruleGridView.Rows[6].Cells[1].Value = availableSettings[selectedIndex][6];
					if (availableSettings[selectedIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯()))) {
						ruleGridView.Rows[1].Cells[1].ReadOnly = false;
						ruleGridView.Rows[2].Cells[1].ReadOnly = false;
						ruleGridView.Rows[3].Cells[1].ReadOnly = false;
						ruleGridView.Rows[4].Cells[1].ReadOnly = false;
						ruleGridView.Rows[5].Cells[1].ReadOnly = false;
						ruleGridView.Rows[6].Cells[1].ReadOnly = false;
					} else {
						ruleGridView.Rows[1].Cells[1].ReadOnly = true;
						ruleGridView.Rows[2].Cells[1].ReadOnly = true;
						ruleGridView.Rows[3].Cells[1].ReadOnly = true;
						ruleGridView.Rows[4].Cells[1].ReadOnly = true;
						ruleGridView.Rows[5].Cells[1].ReadOnly = true;
						ruleGridView.Rows[6].Cells[1].ReadOnly = true;
					}
				} else if (currentCell.RowIndex == 6) {
					// awaySettings follows the same seven-entry pattern.
					ruleGridView.Rows[0].Cells[1].Value = awaySettings[selectedIndex][0];
					if (deviceType == 1 || deviceType == 2) {
						// This can change awaySettings for the selected device.
						if (awaySettings[selectedIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷()))) {
							awaySettings[selectedIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					ruleGridView.Rows[1].Cells[1].Value = awaySettings[selectedIndex][1];
					ruleGridView.Rows[2].Cells[1].Value = awaySettings[selectedIndex][2];
					ruleGridView.Rows[3].Cells[1].Value = awaySettings[selectedIndex][3];
					if (deviceType == 6 || deviceType == 14) {
						if (!mainConfigureForm.bTeamsConfigurationEnabled) {
							ruleGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						} else {
							ruleGridView.Rows[4].Cells[1].Value = awaySettings[selectedIndex][4];
						}
					} else {
						ruleGridView.Rows[4].Cells[1].Value = awaySettings[selectedIndex][4];
					}
					ruleGridView.Rows[5].Cells[1].Value = awaySettings[selectedIndex][5];
					ruleGridView.Rows[6].Cells[1].Value = awaySettings[selectedIndex][6];
					if (awaySettings[selectedIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯()))) {
						ruleGridView.Rows[1].Cells[1].ReadOnly = false;
						ruleGridView.Rows[2].Cells[1].ReadOnly = false;
						ruleGridView.Rows[3].Cells[1].ReadOnly = false;
						ruleGridView.Rows[4].Cells[1].ReadOnly = false;
						ruleGridView.Rows[5].Cells[1].ReadOnly = false;
						ruleGridView.Rows[6].Cells[1].ReadOnly = false;
					} else {
						ruleGridView.Rows[1].Cells[1].ReadOnly = true;
						ruleGridView.Rows[2].Cells[1].ReadOnly = true;
						ruleGridView.Rows[3].Cells[1].ReadOnly = true;
						ruleGridView.Rows[4].Cells[1].ReadOnly = true;
						ruleGridView.Rows[5].Cells[1].ReadOnly = true;
						ruleGridView.Rows[6].Cells[1].ReadOnly = true;
					}
				} else if (currentCell.RowIndex == 7) {
					// busySettings follows the same seven-entry pattern.
					ruleGridView.Rows[0].Cells[1].Value = busySettings[selectedIndex][0];
					if (deviceType == 1 || deviceType == 2) {
						// This can change busySettings for the selected device.
						if (busySettings[selectedIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷()))) {
							busySettings[selectedIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					ruleGridView.Rows[1].Cells[1].Value = busySettings[selectedIndex][1];
					ruleGridView.Rows[2].Cells[1].Value = busySettings[selectedIndex][2];
					ruleGridView.Rows[3].Cells[1].Value = busySettings[selectedIndex][3];
					if (deviceType == 6 || deviceType == 14) {
						if (!mainConfigureForm.bTeamsConfigurationEnabled) {
							ruleGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						} else {
							ruleGridView.Rows[4].Cells[1].Value = busySettings[selectedIndex][4];
						}
					} else {
						ruleGridView.Rows[4].Cells[1].Value = busySettings[selectedIndex][4];
					}
					ruleGridView.Rows[5].Cells[1].Value = busySettings[selectedIndex][5];
					ruleGridView.Rows[6].Cells[1].Value = busySettings[selectedIndex][6];
					if (busySettings[selectedIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯()))) {
						ruleGridView.Rows[1].Cells[1].ReadOnly = false;
						ruleGridView.Rows[2].Cells[1].ReadOnly = false;
						ruleGridView.Rows[3].Cells[1].ReadOnly = false;
						ruleGridView.Rows[4].Cells[1].ReadOnly = false;
						ruleGridView.Rows[5].Cells[1].ReadOnly = false;
						ruleGridView.Rows[6].Cells[1].ReadOnly = false;
					} else {
						ruleGridView.Rows[1].Cells[1].ReadOnly = true;
						ruleGridView.Rows[2].Cells[1].ReadOnly = true;
						ruleGridView.Rows[3].Cells[1].ReadOnly = true;
						ruleGridView.Rows[4].Cells[1].ReadOnly = true;
						ruleGridView.Rows[5].Cells[1].ReadOnly = true;
						ruleGridView.Rows[6].Cells[1].ReadOnly = true;
					}
				} else if (currentCell.RowIndex == 8) {
					// dndSettings is the last table. If the current row matches none of the nine
					// indexes, no values or edit states are written and the handler goes straight
					// to the height step.
					ruleGridView.Rows[0].Cells[1].Value = dndSettings[selectedIndex][0];
					if (deviceType == 1 || deviceType == 2) {
						// This can change dndSettings for the selected device.
						if (dndSettings[selectedIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷()))) {
							dndSettings[selectedIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					ruleGridView.Rows[1].Cells[1].Value = dndSettings[selectedIndex][1];
					ruleGridView.Rows[2].Cells[1].Value = dndSettings[selectedIndex][2];
					ruleGridView.Rows[3].Cells[1].Value = dndSettings[selectedIndex][3];
					if (deviceType == 6 || deviceType == 14) {
						if (!mainConfigureForm.bTeamsConfigurationEnabled) {
							ruleGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						} else {
							ruleGridView.Rows[4].Cells[1].Value = dndSettings[selectedIndex][4];
						}
					} else {
						ruleGridView.Rows[4].Cells[1].Value = dndSettings[selectedIndex][4];
					}
					ruleGridView.Rows[5].Cells[1].Value = dndSettings[selectedIndex][5];
					ruleGridView.Rows[6].Cells[1].Value = dndSettings[selectedIndex][6];
					if (dndSettings[selectedIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯()))) {
						ruleGridView.Rows[1].Cells[1].ReadOnly = false;
						ruleGridView.Rows[2].Cells[1].ReadOnly = false;
						ruleGridView.Rows[3].Cells[1].ReadOnly = false;
						ruleGridView.Rows[4].Cells[1].ReadOnly = false;
						ruleGridView.Rows[5].Cells[1].ReadOnly = false;
						ruleGridView.Rows[6].Cells[1].ReadOnly = false;
					} else {
						ruleGridView.Rows[1].Cells[1].ReadOnly = true;
						ruleGridView.Rows[2].Cells[1].ReadOnly = true;
						ruleGridView.Rows[3].Cells[1].ReadOnly = true;
						ruleGridView.Rows[4].Cells[1].ReadOnly = true;
						ruleGridView.Rows[5].Cells[1].ReadOnly = true;
						ruleGridView.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				// The count covers the first seven rows, whatever set their visibility, because
				// rows 0 to 2 are not set by this handler.
				int visibleRows = 0;
				for (int row = 0; row < 7; row++) {
					if (ruleGridView.Rows[row].Visible) {
						visibleRows++;
					}
				}
				// The height grows by 29 pixels per visible row: 3 rows give 88, and each further
				// row adds 29, up to 204 for 7. If rows 0 to 2 are visible, a first-group type
				// gives 7 rows and 204, a second-group type 4 rows and 117, and any other type 3
				// rows and 88.
				if (visibleRows == 3) {
					ruleGridView.Height = 88;
					return;
				}
				if (visibleRows == 4) {
					ruleGridView.Height = 117;
					return;
				}
				if (visibleRows == 5) {
					ruleGridView.Height = 146;
					return;
				}
				if (visibleRows == 6) {
					ruleGridView.Height = 175;
					return;
				}
				// A count of 0, 1 or 2 matches none of these checks and leaves the grid height
				// unchanged.
				if (visibleRows == 7) {
					ruleGridView.Height = 204;
					return;
				}
			} catch (Exception) {
			}
		}
	}
}
