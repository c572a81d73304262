/*
 * Shows localized help text for the clicked row of the status grid (dataGridView1), then loads
 * that status's stored settings for the selected device into the detail grid (dataGridView2). The
 * device type byte from mainConfigureForm.blynclightController.aoDevInfo decides which detail rows
 * are visible and which option list the combo-box cells in rows 1 and 4 offer. Each of the ten
 * per-status settings arrays is indexed first by selectedDeviceIndex and then by detail row 0 to
 * 6. The handler therefore reads class state set elsewhere: selectedDeviceIndex and those arrays.
 * Last, the detail grid's height is fitted to the number of visible rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class PureConnectApp
    {
		/// <summary>
		/// Runs in three stages. First the help labels are set from the current status row,
		/// whatever the device state. Then, inside the try block, the detail grid's row visibility
		/// and combo-box lists are rebuilt for the device type. Last, the values and edit state of
		/// the detail rows are copied from the settings array for that status row, and the grid
		/// height is fitted. Parameters e and f are not read; everything comes from the grids and
		/// fields.
		/// </summary>
		private void StatusGrid_CellClick(object e, DataGridViewCellEventArgs f)
		{
			// The row is taken from dataGridView1.CurrentCell, not from f, so one row index drives
			// both the help text here and the settings branch chosen further down.
			int rowIndex = dataGridView1.CurrentCell.RowIndex;
			// Each status row 0 to 9 has its own title and description entry; any other row index
			// matches no case and leaves both help labels showing their previous text.
			switch (rowIndex)
			{
			case 0:
				// Both labels live on mainConfigureForm and receive the text
				// Localization.GetLocalizedString returns for the given entry, so the help follows
				// the current UI language.
				mainConfigureForm.pureConnectHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뽌());
				mainConfigureForm.pureConnectHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼙뼏());
				break;
			case 1:
				mainConfigureForm.pureConnectHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뼇());
				mainConfigureForm.pureConnectHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼙뼱());
				break;
			case 2:
				mainConfigureForm.pureConnectHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뼙뽙());
				mainConfigureForm.pureConnectHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼙뽍());
				break;
			case 3:
				mainConfigureForm.pureConnectHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻮());
				mainConfigureForm.pureConnectHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼙뼶());
				break;
			case 4:
				mainConfigureForm.pureConnectHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뼅());
				mainConfigureForm.pureConnectHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼙뻲());
				break;
			case 5:
				mainConfigureForm.pureConnectHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뼑());
				mainConfigureForm.pureConnectHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼙뽠());
				break;
			case 6:
				mainConfigureForm.pureConnectHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뼙뻯());
				mainConfigureForm.pureConnectHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼙뻺());
				break;
			case 7:
				mainConfigureForm.pureConnectHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뼙뼫());
				mainConfigureForm.pureConnectHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼙뻳());
				break;
			case 8:
				mainConfigureForm.pureConnectHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻧뽟());
				mainConfigureForm.pureConnectHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼙뽜());
				break;
			// Row 9 is the last status row with help text; it pairs with the trainingSettings
			// branch below, just as row 0 pairs with incomingCallSettings.
			case 9:
				mainConfigureForm.pureConnectHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻧뻸());
				mainConfigureForm.pureConnectHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼙뻩());
				break;
			}
			// Any exception from here on is caught and ignored, for example an index past the end
			// of a settings array or a detail grid with fewer than seven rows. The detail grid
			// keeps whatever was updated before the throw, and the help labels set above stay as
			// they are.
			try
			{
				// With no detail rows, or no selected device (index below zero), there is nothing
				// to load, so only the help text changes. Only an empty grid is checked here,
				// while the code below indexes detail rows 0 to 6.
				if (dataGridView2.Rows.Count <= 0 || selectedDeviceIndex < 0)
				{
					return;
				}
				// The device type is read once here and used for visibility, the row-1 list and
				// the per-branch checks; the row-4 list test below reads the same field again from
				// aoDevInfo.
				byte byDeviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;
				// Nine device types show all four optional rows 3 to 6. These nine are exactly the
				// union of the three groups that receive a row-4 option list below, so every
				// device that shows row 4 also gets a list for it.
				if (byDeviceType == 4 || byDeviceType == 16 || byDeviceType == 24 || byDeviceType == 21 || byDeviceType == 7 || byDeviceType == 13 || byDeviceType == 22 || byDeviceType == 14 || byDeviceType == 6)
				{
					// Visibility is set explicitly to true or false in every branch, so a row
					// hidden for a previously selected device reappears when a device of this
					// group is selected.
					dataGridView2.Rows[3].Visible = true;
					dataGridView2.Rows[4].Visible = true;
					dataGridView2.Rows[5].Visible = true;
					dataGridView2.Rows[6].Visible = true;
				}
				else if (byDeviceType == 3 || byDeviceType == 15 || byDeviceType == 23 || byDeviceType == 17 || byDeviceType == 12 || byDeviceType == 5 || byDeviceType == 8 || byDeviceType == 9)
				{
					// Eight other device types show row 3 only. Rows 4 to 6 are hidden but still
					// receive values below, so the grid keeps holding their stored settings.
					dataGridView2.Rows[3].Visible = true;
					dataGridView2.Rows[4].Visible = false;
					dataGridView2.Rows[5].Visible = false;
					dataGridView2.Rows[6].Visible = false;
				}
				else
				{
					// Any other type, including 1 and 2 which get their own row-1 list, shows none
					// of rows 3 to 6. Rows 0 to 2 are not changed here and keep their existing
					// visibility.
					dataGridView2.Rows[3].Visible = false;
					dataGridView2.Rows[4].Visible = false;
					dataGridView2.Rows[5].Visible = false;
					dataGridView2.Rows[6].Visible = false;
				}
				((DataGridViewComboBoxCell)dataGridView2.Rows[1].Cells[1]).Items.Clear();
				// Row 1's list is cleared and refilled on every click, so entries from an earlier
				// device do not pile up: types 1 and 2 get 뻡뽕, all others get 뻡뽂. The list is
				// rebuilt before the cell value is assigned, because a DataGridViewComboBoxCell
				// whose value is not among its Items raises the grid's DataError event when it is
				// formatted.
				if (byDeviceType == 1 || byDeviceType == 2)
				{
					((DataGridViewComboBoxCell)dataGridView2.Rows[1].Cells[1]).Items.AddRange(뻡뽕);
				}
				else
				{
					((DataGridViewComboBoxCell)dataGridView2.Rows[1].Cells[1]).Items.AddRange(뻡뽂);
				}
				((DataGridViewComboBoxCell)dataGridView2.Rows[4].Cells[1]).Items.Clear();
				// Row 4's list is chosen in three groups: {4, 16, 24, 21} get 뻡뽁, {7, 13, 22} get
				// 뻡뻻 and {6, 14} get 뻡뼨. For any other type the list stays empty after the Clear
				// above, which matches those types having row 4 hidden.
				if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 4 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 16 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 24 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 21)
				{
					((DataGridViewComboBoxCell)dataGridView2.Rows[4].Cells[1]).Items.AddRange(뻡뽁);
				}
				else if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 7 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 13 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 22)
				{
					((DataGridViewComboBoxCell)dataGridView2.Rows[4].Cells[1]).Items.AddRange(뻡뻻);
				}
				else if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 14)
				{
					((DataGridViewComboBoxCell)dataGridView2.Rows[4].Cells[1]).Items.AddRange(뻡뼨);
				}
				// The current cell is kept in the field dataGridViewCell rather than a local, so
				// it stays set after the handler returns; its row index selects one of the ten
				// settings arrays below.
				dataGridViewCell = dataGridView1.CurrentCell;
				// Status row 0 loads incomingCallSettings[selectedDeviceIndex]. Every branch
				// follows the same pattern with its own array: element k fills column 1 of detail
				// row k, for k from 0 to 6, so each inner array needs at least seven entries.
				if (dataGridViewCell.RowIndex == 0)
				{
					// Element 0 also decides, further down, whether detail rows 1 to 6 can be
					// edited.
					dataGridView2.Rows[0].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][0];
					// For types 1 and 2, whose row-1 list is 뻡뽕, a stored row-1 value equal to one
					// localized entry is swapped for another before display.
					if (byDeviceType == 1 || byDeviceType == 2)
					{
						if (incomingCallSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
						{
							// The replacement is written back into the settings array itself, not
							// just shown, so the stored setting for this device and status changes
							// merely by clicking the row. The comparison is against the localized
							// text, so it only matches values held in the current language's
							// wording.
							incomingCallSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					// Rows 1 to 3 are copied straight from elements 1 to 3.
					dataGridView2.Rows[1].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][1];
					dataGridView2.Rows[2].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][2];
					dataGridView2.Rows[3].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][3];
					// For types 6 and 14, row 4 depends on
					// mainConfigureForm.bPureConnectConfigurationEnabled. When that flag is false,
					// the cell shows a fixed localized entry in place of element 4, and element 4
					// itself is left unchanged in the array.
					if (byDeviceType == 6 || byDeviceType == 14)
					{
						if (!mainConfigureForm.bPureConnectConfigurationEnabled)
						{
							dataGridView2.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							dataGridView2.Rows[4].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][4];
						}
					}
					else
					{
						dataGridView2.Rows[4].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][4];
					}
					// Rows 5 and 6 are filled even when hidden for the device type, so their cell
					// values stay in step with the array.
					dataGridView2.Rows[5].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][5];
					dataGridView2.Rows[6].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][6];
					// Rows 1 to 6 become editable only when element 0 equals one particular
					// localized entry. Row 0's ReadOnly flag is not touched by this method, so its
					// state comes from elsewhere.
					if (incomingCallSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						dataGridView2.Rows[1].Cells[1].ReadOnly = false;
						dataGridView2.Rows[2].Cells[1].ReadOnly = false;
						dataGridView2.Rows[3].Cells[1].ReadOnly = false;
						dataGridView2.Rows[4].Cells[1].ReadOnly = false;
						dataGridView2.Rows[5].Cells[1].ReadOnly = false;
						dataGridView2.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						// Any other element-0 value makes rows 1 to 6 read-only, so the remaining
						// settings can be viewed but not changed.
						dataGridView2.Rows[1].Cells[1].ReadOnly = true;
						dataGridView2.Rows[2].Cells[1].ReadOnly = true;
						dataGridView2.Rows[3].Cells[1].ReadOnly = true;
						dataGridView2.Rows[4].Cells[1].ReadOnly = true;
						dataGridView2.Rows[5].Cells[1].ReadOnly = true;
						dataGridView2.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (dataGridViewCell.RowIndex == 1)
				{
					// Status row 1 loads onCallSettings with the same steps as the branch above.
					dataGridView2.Rows[0].Cells[1].Value = onCallSettings[selectedDeviceIndex][0];
					if (byDeviceType == 1 || byDeviceType == 2)
					{
						// As in every branch, this check and the write-back below alter
						// onCallSettings itself for types 1 and 2.
						if (onCallSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
						{
							onCallSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					dataGridView2.Rows[1].Cells[1].Value = onCallSettings[selectedDeviceIndex][1];
					dataGridView2.Rows[2].Cells[1].Value = onCallSettings[selectedDeviceIndex][2];
					dataGridView2.Rows[3].Cells[1].Value = onCallSettings[selectedDeviceIndex][3];
					if (byDeviceType == 6 || byDeviceType == 14)
					{
						if (!mainConfigureForm.bPureConnectConfigurationEnabled)
						{
							dataGridView2.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							dataGridView2.Rows[4].Cells[1].Value = onCallSettings[selectedDeviceIndex][4];
						}
					}
					else
					{
						dataGridView2.Rows[4].Cells[1].Value = onCallSettings[selectedDeviceIndex][4];
					}
					dataGridView2.Rows[5].Cells[1].Value = onCallSettings[selectedDeviceIndex][5];
					dataGridView2.Rows[6].Cells[1].Value = onCallSettings[selectedDeviceIndex][6];
					if (onCallSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						dataGridView2.Rows[1].Cells[1].ReadOnly = false;
						dataGridView2.Rows[2].Cells[1].ReadOnly = false;
						dataGridView2.Rows[3].Cells[1].ReadOnly = false;
						dataGridView2.Rows[4].Cells[1].ReadOnly = false;
						dataGridView2.Rows[5].Cells[1].ReadOnly = false;
						dataGridView2.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						dataGridView2.Rows[1].Cells[1].ReadOnly = true;
						dataGridView2.Rows[2].Cells[1].ReadOnly = true;
						dataGridView2.Rows[3].Cells[1].ReadOnly = true;
						dataGridView2.Rows[4].Cells[1].ReadOnly = true;
						dataGridView2.Rows[5].Cells[1].ReadOnly = true;
						dataGridView2.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (dataGridViewCell.RowIndex == 2)
				{
					// Status row 2 loads acdAgentNotAnsweringSettings.
					dataGridView2.Rows[0].Cells[1].Value = acdAgentNotAnsweringSettings[selectedDeviceIndex][0];
					if (byDeviceType == 1 || byDeviceType == 2)
					{
						if (acdAgentNotAnsweringSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
						{
							acdAgentNotAnsweringSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					dataGridView2.Rows[1].Cells[1].Value = acdAgentNotAnsweringSettings[selectedDeviceIndex][1];
					dataGridView2.Rows[2].Cells[1].Value = acdAgentNotAnsweringSettings[selectedDeviceIndex][2];
					dataGridView2.Rows[3].Cells[1].Value = acdAgentNotAnsweringSettings[selectedDeviceIndex][3];
					if (byDeviceType == 6 || byDeviceType == 14)
					{
						if (!mainConfigureForm.bPureConnectConfigurationEnabled)
						{
							// The same placeholder rule applies to row 4 of types 6 and 14 when
							// bPureConnectConfigurationEnabled is false;
							// acdAgentNotAnsweringSettings keeps its own element 4.
							dataGridView2.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							dataGridView2.Rows[4].Cells[1].Value = acdAgentNotAnsweringSettings[selectedDeviceIndex][4];
						}
					}
					else
					{
						dataGridView2.Rows[4].Cells[1].Value = acdAgentNotAnsweringSettings[selectedDeviceIndex][4];
					}
					dataGridView2.Rows[5].Cells[1].Value = acdAgentNotAnsweringSettings[selectedDeviceIndex][5];
					dataGridView2.Rows[6].Cells[1].Value = acdAgentNotAnsweringSettings[selectedDeviceIndex][6];
					if (acdAgentNotAnsweringSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						dataGridView2.Rows[1].Cells[1].ReadOnly = false;
						dataGridView2.Rows[2].Cells[1].ReadOnly = false;
						dataGridView2.Rows[3].Cells[1].ReadOnly = false;
						dataGridView2.Rows[4].Cells[1].ReadOnly = false;
						dataGridView2.Rows[5].Cells[1].ReadOnly = false;
						dataGridView2.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						dataGridView2.Rows[1].Cells[1].ReadOnly = true;
						dataGridView2.Rows[2].Cells[1].ReadOnly = true;
						dataGridView2.Rows[3].Cells[1].ReadOnly = true;
						dataGridView2.Rows[4].Cells[1].ReadOnly = true;
						dataGridView2.Rows[5].Cells[1].ReadOnly = true;
						dataGridView2.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (dataGridViewCell.RowIndex == 3)
				{
					// Status row 3 loads availableSettings.
					dataGridView2.Rows[0].Cells[1].Value = availableSettings[selectedDeviceIndex][0];
					if (byDeviceType == 1 || byDeviceType == 2)
					{
						if (availableSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
						{
							availableSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					dataGridView2.Rows[1].Cells[1].Value = availableSettings[selectedDeviceIndex][1];
					dataGridView2.Rows[2].Cells[1].Value = availableSettings[selectedDeviceIndex][2];
					dataGridView2.Rows[3].Cells[1].Value = availableSettings[selectedDeviceIndex][3];
					if (byDeviceType == 6 || byDeviceType == 14)
					{
						if (!mainConfigureForm.bPureConnectConfigurationEnabled)
						{
							dataGridView2.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							dataGridView2.Rows[4].Cells[1].Value = availableSettings[selectedDeviceIndex][4];
						}
					}
					else
					{
						dataGridView2.Rows[4].Cells[1].Value = availableSettings[selectedDeviceIndex][4];
					}
					dataGridView2.Rows[5].Cells[1].Value = availableSettings[selectedDeviceIndex][5];
					dataGridView2.Rows[6].Cells[1].Value = availableSettings[selectedDeviceIndex][6];
					// Edit state follows availableSettings' own element 0, so two statuses of one
					// device can differ in which detail rows are locked.
					if (availableSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						dataGridView2.Rows[1].Cells[1].ReadOnly = false;
						dataGridView2.Rows[2].Cells[1].ReadOnly = false;
						dataGridView2.Rows[3].Cells[1].ReadOnly = false;
						dataGridView2.Rows[4].Cells[1].ReadOnly = false;
						dataGridView2.Rows[5].Cells[1].ReadOnly = false;
						dataGridView2.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						dataGridView2.Rows[1].Cells[1].ReadOnly = true;
						dataGridView2.Rows[2].Cells[1].ReadOnly = true;
						dataGridView2.Rows[3].Cells[1].ReadOnly = true;
						dataGridView2.Rows[4].Cells[1].ReadOnly = true;
						dataGridView2.Rows[5].Cells[1].ReadOnly = true;
						dataGridView2.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (dataGridViewCell.RowIndex == 4)
				{
					// Status row 4 loads dndSettings. The status-row number and the detail-row
					// number are separate, so this branch still fills detail rows 0 to 6.
					dataGridView2.Rows[0].Cells[1].Value = dndSettings[selectedDeviceIndex][0];
					if (byDeviceType == 1 || byDeviceType == 2)
					{
						if (dndSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
						{
							dndSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					dataGridView2.Rows[1].Cells[1].Value = dndSettings[selectedDeviceIndex][1];
					dataGridView2.Rows[2].Cells[1].Value = dndSettings[selectedDeviceIndex][2];
					dataGridView2.Rows[3].Cells[1].Value = dndSettings[selectedDeviceIndex][3];
					if (byDeviceType == 6 || byDeviceType == 14)
					{
						if (!mainConfigureForm.bPureConnectConfigurationEnabled)
						{
							dataGridView2.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							dataGridView2.Rows[4].Cells[1].Value = dndSettings[selectedDeviceIndex][4];
						}
					}
					else
					{
						dataGridView2.Rows[4].Cells[1].Value = dndSettings[selectedDeviceIndex][4];
					}
					dataGridView2.Rows[5].Cells[1].Value = dndSettings[selectedDeviceIndex][5];
					dataGridView2.Rows[6].Cells[1].Value = dndSettings[selectedDeviceIndex][6];
					if (dndSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						dataGridView2.Rows[1].Cells[1].ReadOnly = false;
						dataGridView2.Rows[2].Cells[1].ReadOnly = false;
						dataGridView2.Rows[3].Cells[1].ReadOnly = false;
						dataGridView2.Rows[4].Cells[1].ReadOnly = false;
						dataGridView2.Rows[5].Cells[1].ReadOnly = false;
						dataGridView2.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						dataGridView2.Rows[1].Cells[1].ReadOnly = true;
						dataGridView2.Rows[2].Cells[1].ReadOnly = true;
						dataGridView2.Rows[3].Cells[1].ReadOnly = true;
						dataGridView2.Rows[4].Cells[1].ReadOnly = true;
						dataGridView2.Rows[5].Cells[1].ReadOnly = true;
						dataGridView2.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (dataGridViewCell.RowIndex == 5)
				{
					// Status row 5 loads awaySettings.
					dataGridView2.Rows[0].Cells[1].Value = awaySettings[selectedDeviceIndex][0];
					if (byDeviceType == 1 || byDeviceType == 2)
					{
						if (awaySettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
						{
							awaySettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					dataGridView2.Rows[1].Cells[1].Value = awaySettings[selectedDeviceIndex][1];
					dataGridView2.Rows[2].Cells[1].Value = awaySettings[selectedDeviceIndex][2];
					dataGridView2.Rows[3].Cells[1].Value = awaySettings[selectedDeviceIndex][3];
					if (byDeviceType == 6 || byDeviceType == 14)
					{
						if (!mainConfigureForm.bPureConnectConfigurationEnabled)
						{
							dataGridView2.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							dataGridView2.Rows[4].Cells[1].Value = awaySettings[selectedDeviceIndex][4];
						}
					}
					else
					{
						dataGridView2.Rows[4].Cells[1].Value = awaySettings[selectedDeviceIndex][4];
					}
					dataGridView2.Rows[5].Cells[1].Value = awaySettings[selectedDeviceIndex][5];
					dataGridView2.Rows[6].Cells[1].Value = awaySettings[selectedDeviceIndex][6];
					if (awaySettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						dataGridView2.Rows[1].Cells[1].ReadOnly = false;
						dataGridView2.Rows[2].Cells[1].ReadOnly = false;
						dataGridView2.Rows[3].Cells[1].ReadOnly = false;
						dataGridView2.Rows[4].Cells[1].ReadOnly = false;
						dataGridView2.Rows[5].Cells[1].ReadOnly = false;
						dataGridView2.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						dataGridView2.Rows[1].Cells[1].ReadOnly = true;
						dataGridView2.Rows[2].Cells[1].ReadOnly = true;
						dataGridView2.Rows[3].Cells[1].ReadOnly = true;
						dataGridView2.Rows[4].Cells[1].ReadOnly = true;
						dataGridView2.Rows[5].Cells[1].ReadOnly = true;
						dataGridView2.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (dataGridViewCell.RowIndex == 6)
				{
					// Status row 6 loads followUpSettings.
					dataGridView2.Rows[0].Cells[1].Value = followUpSettings[selectedDeviceIndex][0];
					if (byDeviceType == 1 || byDeviceType == 2)
					{
						if (followUpSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
						{
							followUpSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					dataGridView2.Rows[1].Cells[1].Value = followUpSettings[selectedDeviceIndex][1];
					dataGridView2.Rows[2].Cells[1].Value = followUpSettings[selectedDeviceIndex][2];
					dataGridView2.Rows[3].Cells[1].Value = followUpSettings[selectedDeviceIndex][3];
					if (byDeviceType == 6 || byDeviceType == 14)
					{
						if (!mainConfigureForm.bPureConnectConfigurationEnabled)
						{
							dataGridView2.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							dataGridView2.Rows[4].Cells[1].Value = followUpSettings[selectedDeviceIndex][4];
						}
					}
					else
					{
						dataGridView2.Rows[4].Cells[1].Value = followUpSettings[selectedDeviceIndex][4];
					}
					dataGridView2.Rows[5].Cells[1].Value = followUpSettings[selectedDeviceIndex][5];
					dataGridView2.Rows[6].Cells[1].Value = followUpSettings[selectedDeviceIndex][6];
					if (followUpSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						dataGridView2.Rows[1].Cells[1].ReadOnly = false;
						dataGridView2.Rows[2].Cells[1].ReadOnly = false;
						dataGridView2.Rows[3].Cells[1].ReadOnly = false;
						dataGridView2.Rows[4].Cells[1].ReadOnly = false;
						dataGridView2.Rows[5].Cells[1].ReadOnly = false;
						dataGridView2.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						dataGridView2.Rows[1].Cells[1].ReadOnly = true;
						dataGridView2.Rows[2].Cells[1].ReadOnly = true;
						dataGridView2.Rows[3].Cells[1].ReadOnly = true;
						dataGridView2.Rows[4].Cells[1].ReadOnly = true;
						dataGridView2.Rows[5].Cells[1].ReadOnly = true;
						dataGridView2.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (dataGridViewCell.RowIndex == 7)
				{
					// Status row 7 loads workingAtHomeSettings.
					dataGridView2.Rows[0].Cells[1].Value = workingAtHomeSettings[selectedDeviceIndex][0];
					if (byDeviceType == 1 || byDeviceType == 2)
					{
						if (workingAtHomeSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
						{
							workingAtHomeSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					dataGridView2.Rows[1].Cells[1].Value = workingAtHomeSettings[selectedDeviceIndex][1];
					dataGridView2.Rows[2].Cells[1].Value = workingAtHomeSettings[selectedDeviceIndex][2];
					dataGridView2.Rows[3].Cells[1].Value = workingAtHomeSettings[selectedDeviceIndex][3];
					if (byDeviceType == 6 || byDeviceType == 14)
					{
						if (!mainConfigureForm.bPureConnectConfigurationEnabled)
						{
							dataGridView2.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							dataGridView2.Rows[4].Cells[1].Value = workingAtHomeSettings[selectedDeviceIndex][4];
						}
					}
					else
					{
						dataGridView2.Rows[4].Cells[1].Value = workingAtHomeSettings[selectedDeviceIndex][4];
					}
					dataGridView2.Rows[5].Cells[1].Value = workingAtHomeSettings[selectedDeviceIndex][5];
					dataGridView2.Rows[6].Cells[1].Value = workingAtHomeSettings[selectedDeviceIndex][6];
					if (workingAtHomeSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						dataGridView2.Rows[1].Cells[1].ReadOnly = false;
						dataGridView2.Rows[2].Cells[1].ReadOnly = false;
						dataGridView2.Rows[3].Cells[1].ReadOnly = false;
						dataGridView2.Rows[4].Cells[1].ReadOnly = false;
						dataGridView2.Rows[5].Cells[1].ReadOnly = false;
						dataGridView2.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						dataGridView2.Rows[1].Cells[1].ReadOnly = true;
						dataGridView2.Rows[2].Cells[1].ReadOnly = true;
						dataGridView2.Rows[3].Cells[1].ReadOnly = true;
						dataGridView2.Rows[4].Cells[1].ReadOnly = true;
						dataGridView2.Rows[5].Cells[1].ReadOnly = true;
						dataGridView2.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (dataGridViewCell.RowIndex == 8)
				{
					// Status row 8 loads meetingSettings.
					dataGridView2.Rows[0].Cells[1].Value = meetingSettings[selectedDeviceIndex][0];
					if (byDeviceType == 1 || byDeviceType == 2)
					{
						if (meetingSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
						{
							meetingSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					dataGridView2.Rows[1].Cells[1].Value = meetingSettings[selectedDeviceIndex][1];
					dataGridView2.Rows[2].Cells[1].Value = meetingSettings[selectedDeviceIndex][2];
					dataGridView2.Rows[3].Cells[1].Value = meetingSettings[selectedDeviceIndex][3];
					if (byDeviceType == 6 || byDeviceType == 14)
					{
						if (!mainConfigureForm.bPureConnectConfigurationEnabled)
						{
							dataGridView2.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							dataGridView2.Rows[4].Cells[1].Value = meetingSettings[selectedDeviceIndex][4];
						}
					}
					else
					{
						dataGridView2.Rows[4].Cells[1].Value = meetingSettings[selectedDeviceIndex][4];
					}
					dataGridView2.Rows[5].Cells[1].Value = meetingSettings[selectedDeviceIndex][5];
					dataGridView2.Rows[6].Cells[1].Value = meetingSettings[selectedDeviceIndex][6];
					if (meetingSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						dataGridView2.Rows[1].Cells[1].ReadOnly = false;
						dataGridView2.Rows[2].Cells[1].ReadOnly = false;
						dataGridView2.Rows[3].Cells[1].ReadOnly = false;
						dataGridView2.Rows[4].Cells[1].ReadOnly = false;
						dataGridView2.Rows[5].Cells[1].ReadOnly = false;
						dataGridView2.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						dataGridView2.Rows[1].Cells[1].ReadOnly = true;
						dataGridView2.Rows[2].Cells[1].ReadOnly = true;
						dataGridView2.Rows[3].Cells[1].ReadOnly = true;
						dataGridView2.Rows[4].Cells[1].ReadOnly = true;
						dataGridView2.Rows[5].Cells[1].ReadOnly = true;
						dataGridView2.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (dataGridViewCell.RowIndex == 9)
				{
					// Status row 9 loads trainingSettings. A current row above 9 matches no
					// branch, so the detail values and edit flags keep whatever the previous click
					// set, while visibility, lists and height are still updated.
					dataGridView2.Rows[0].Cells[1].Value = trainingSettings[selectedDeviceIndex][0];
					if (byDeviceType == 1 || byDeviceType == 2)
					{
						if (trainingSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
						{
							trainingSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					dataGridView2.Rows[1].Cells[1].Value = trainingSettings[selectedDeviceIndex][1];
					dataGridView2.Rows[2].Cells[1].Value = trainingSettings[selectedDeviceIndex][2];
					dataGridView2.Rows[3].Cells[1].Value = trainingSettings[selectedDeviceIndex][3];
					if (byDeviceType == 6 || byDeviceType == 14)
					{
						if (!mainConfigureForm.bPureConnectConfigurationEnabled)
						{
							dataGridView2.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							dataGridView2.Rows[4].Cells[1].Value = trainingSettings[selectedDeviceIndex][4];
						}
					}
					else
					{
						dataGridView2.Rows[4].Cells[1].Value = trainingSettings[selectedDeviceIndex][4];
					}
					dataGridView2.Rows[5].Cells[1].Value = trainingSettings[selectedDeviceIndex][5];
					dataGridView2.Rows[6].Cells[1].Value = trainingSettings[selectedDeviceIndex][6];
					if (trainingSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						dataGridView2.Rows[1].Cells[1].ReadOnly = false;
						dataGridView2.Rows[2].Cells[1].ReadOnly = false;
						dataGridView2.Rows[3].Cells[1].ReadOnly = false;
						dataGridView2.Rows[4].Cells[1].ReadOnly = false;
						dataGridView2.Rows[5].Cells[1].ReadOnly = false;
						dataGridView2.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						dataGridView2.Rows[1].Cells[1].ReadOnly = true;
						dataGridView2.Rows[2].Cells[1].ReadOnly = true;
						dataGridView2.Rows[3].Cells[1].ReadOnly = true;
						dataGridView2.Rows[4].Cells[1].ReadOnly = true;
						dataGridView2.Rows[5].Cells[1].ReadOnly = true;
						dataGridView2.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				// The height is fitted only after every visibility change above, so the count
				// reflects the final layout.
				int visibleRows = 0;
				// Only rows 0 to 6 are counted, the same rows this method fills with values.
				for (int i = 0; i < 7; i++)
				{
					if (dataGridView2.Rows[i].Visible)
					{
						visibleRows++;
					}
				}
				// Heights step by 29 pixels per visible row, from 88 for three rows up to 204 for
				// seven. With rows 0 to 2 visible and a type from the nine-type group, the count
				// is 7 and the height becomes 204; a type from the eight-type group gives 4 and
				// 117. A count below three leaves the height as it was.
				if (visibleRows == 3)
				{
					dataGridView2.Height = 88;
				}
				else if (visibleRows == 4)
				{
					dataGridView2.Height = 117;
				}
				else if (visibleRows == 5)
				{
					dataGridView2.Height = 146;
				}
				else if (visibleRows == 6)
				{
					dataGridView2.Height = 175;
				}
				else if (visibleRows == 7)
				{
					// Seven is the most the loop can count, so this branch covers the largest
					// layout.
					dataGridView2.Height = 204;
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
