/*
 * Responds to a click on the status grid (dataGridViewDevices) by filling the help labels on
 * mainConfigureForm and loading the options grid (dataGridViewAuxDevices) for the device at
 * selectedDeviceIndex. The clicked row picks a help text pair and one of nine per-device settings
 * tables. Each table is indexed first by device and then by option row 0 to 6. The device's
 * byDeviceType, read from mainConfigureForm.blynclightController.aoDevInfo, decides which option
 * rows are visible, which combo lists rows 1 and 4 offer, and how some stored values are shown or
 * rewritten. The grid height is then sized from the count of visible rows, and state is shared
 * with other code through rPrev and the settings tables, which this handler can change in place.
 */
using System;
using System.Windows.Forms;

namespace TalveVo
{
	public partial class TeamsServerApp
	{
		/// <summary>
		/// Handles a click in the status grid. It shows the clicked status's title and description,
		/// then loads the options grid with that status's saved settings for device selectedDeviceIndex. Any
		/// exception is swallowed, so a failure part way through leaves the options grid partly
		/// updated and raises no error.
		/// </summary>
		private void StatusGrid_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// The row of the grid's current cell, not e.RowIndex, chooses the help text and,
			// through rPrev below, the settings table. This read and the help label updates come
			// before the try block, so the catch at the end does not cover them.
			int num = dataGridViewDevices.CurrentCell.RowIndex;
			if (dataGridViewAuxDevices.CurrentCell != null)
			{
				int rowIndex = dataGridViewAuxDevices.CurrentCell.RowIndex;
			}
			// Both extra-duration controls are hidden on every click, and only the status row 2
			// branch inside the try shows them again. An early return or a caught exception
			// therefore leaves them hidden.
			mainConfigureForm.teamsServerImAlertExtraDurationCheckBox.Visible = false;
			mainConfigureForm.teamsServerImAlertExtraDurationTextBox.Visible = false;
			// Status rows 0 to 8 each set one title and description pair. Any other row leaves
			// both labels with the text from the previous click. The labels change even when the
			// options grid is not reloaded below.
			switch (num)
			{
			case 0:
				// Each case passes a key from a.eg through Localization.GetLocalizedString, so the
				// labels show the looked-up text rather than the key.
				mainConfigureForm.teamsServerHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뽌());
				mainConfigureForm.teamsServerHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼦뻱());
				break;
			case 1:
				mainConfigureForm.teamsServerHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뼦뼃());
				mainConfigureForm.teamsServerHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼦뼯());
				break;
			case 2:
				mainConfigureForm.teamsServerHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뽕뼊());
				mainConfigureForm.teamsServerHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼦뽉());
				break;
			case 3:
				mainConfigureForm.teamsServerHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뼦뽝());
				mainConfigureForm.teamsServerHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼦뼄());
				break;
			case 4:
				mainConfigureForm.teamsServerHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뼇());
				mainConfigureForm.teamsServerHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼦뼎());
				break;
			case 5:
				mainConfigureForm.teamsServerHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻮());
				mainConfigureForm.teamsServerHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼾());
				break;
			case 6:
				mainConfigureForm.teamsServerHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뼑());
				mainConfigureForm.teamsServerHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뻽());
				break;
			case 7:
				mainConfigureForm.teamsServerHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뼴());
				mainConfigureForm.teamsServerHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼆());
				break;
			case 8:
				mainConfigureForm.teamsServerHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뼅());
				mainConfigureForm.teamsServerHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뽓());
				break;
			}
			// Everything from here to the height step shares one catch. A failure at any point
			// keeps the changes already made and skips the rest, including the resizing at the
			// end.
			try
			{
				// With no option rows or no device chosen, the handler stops after the help
				// labels. The option rows, combo lists, values and grid height keep whatever they
				// held before this click.
				if (dataGridViewAuxDevices.Rows.Count <= 0 || selectedDeviceIndex < 0)
				{
					return;
				}
				// The device type sets the visibility of option rows 3 to 6 only, and rows 0 to 2
				// keep their current visibility. For example, type 13 shows all four rows, type 5
				// shows row 3 alone, and type 1 falls to the default and hides all four. Indexing
				// Rows[6] needs the grid to hold at least seven rows.
				switch (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType)
				{
				case 4:
				case 16:
				case 24:
				case 21:
				case 7:
				case 13:
				case 22:
				case 6:
				case 14:
				{
					dataGridViewAuxDevices.Rows[3].Visible = true;
					dataGridViewAuxDevices.Rows[4].Visible = true;
					dataGridViewAuxDevices.Rows[5].Visible = true;
					dataGridViewAuxDevices.Rows[6].Visible = true;
					break;
				}
				case 3:
				case 15:
				case 23:
				case 17:
				case 12:
				case 5:
				case 8:
				case 9:
				{
					dataGridViewAuxDevices.Rows[3].Visible = true;
					dataGridViewAuxDevices.Rows[4].Visible = false;
					dataGridViewAuxDevices.Rows[5].Visible = false;
					dataGridViewAuxDevices.Rows[6].Visible = false;
					break;
				}
				default:
				{
					dataGridViewAuxDevices.Rows[3].Visible = false;
					dataGridViewAuxDevices.Rows[4].Visible = false;
					dataGridViewAuxDevices.Rows[5].Visible = false;
					dataGridViewAuxDevices.Rows[6].Visible = false;
					break;
				}
				}
				((DataGridViewComboBoxCell)dataGridViewAuxDevices.Rows[1].Cells[1]).Items.Clear();
				// Row 1's combo list is cleared just above and then refilled, so repeated clicks
				// do not pile up duplicate entries. Types 1 and 2 get the 뼭뼉 list, and every other
				// type gets 뼭뻹.
				if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 1 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 2)
				{
					DataGridViewComboBoxCell.ObjectCollection items = ((DataGridViewComboBoxCell)dataGridViewAuxDevices.Rows[1].Cells[1]).Items;
					// AddRange adds each entry of this array to the combo's items.
					object[] viewStatus = 뼭뼉;
					items.AddRange(viewStatus);
				}
				else
				{
					DataGridViewComboBoxCell.ObjectCollection items2 = ((DataGridViewComboBoxCell)dataGridViewAuxDevices.Rows[1].Cells[1]).Items;
					object[] viewStatus2 = 뼭뻹;
					items2.AddRange(viewStatus2);
				}
				((DataGridViewComboBoxCell)dataGridViewAuxDevices.Rows[4].Cells[1]).Items.Clear();
				// Row 4's combo is cleared and then refilled by type group: 4, 16, 24 and 21 get
				// 뼭뼼; 7, 13 and 22 get 뼭뻥; 6 and 14 get 뼭뼡. These nine types are exactly the ones
				// the switch above leaves row 4 visible for. For every other type the list stays
				// empty while row 4 is hidden.
				if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 4 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 16 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 24 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 21)
				{
					DataGridViewComboBoxCell.ObjectCollection items3 = ((DataGridViewComboBoxCell)dataGridViewAuxDevices.Rows[4].Cells[1]).Items;
					object[] viewStatus3 = 뼭뼼;
					items3.AddRange(viewStatus3);
				}
				else if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 7 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 13 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 22)
				{
					DataGridViewComboBoxCell.ObjectCollection items4 = ((DataGridViewComboBoxCell)dataGridViewAuxDevices.Rows[4].Cells[1]).Items;
					object[] viewStatus4 = 뼭뻥;
					items4.AddRange(viewStatus4);
				}
				else if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 14)
				{
					DataGridViewComboBoxCell.ObjectCollection items5 = ((DataGridViewComboBoxCell)dataGridViewAuxDevices.Rows[4].Cells[1]).Items;
					object[] viewStatus5 = 뼭뼡;
					items5.AddRange(viewStatus5);
				}
				// rPrev keeps the last clicked status cell for use elsewhere. Its row picks one of
				// nine tables. Row 4 maps to onCallSettings, and rows 0 to 8 map to the other tables in the
				// order of the branches below. A row of 9 or more leaves the options grid values
				// unchanged, but the visibility and height steps still run.
				rPrev = dataGridViewDevices.CurrentCell;
				// Every branch below follows one pattern. It copies entries 0 to 6 of the device's
				// table into column 1 of option rows 0 to 6, then makes rows 1 to 6 editable or
				// read-only based on entry 0. Each table's entry for selectedDeviceIndex must
				// therefore hold at least seven values.
				if (rPrev.RowIndex == 4)
				{
					dataGridViewAuxDevices.Rows[0].Cells[1].Value = onCallSettings[selectedDeviceIndex][0];
					// For types 1 and 2, a stored entry 1 equal to the 뻷 string is replaced in
					// onCallSettings itself by the 뻱 string before display. The change lasts past
					// this click and is seen by any later reader of the table.
					if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 1 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 2)
					{
						// Equals is called on the stored value, so a null entry 1 throws here and
						// the catch stops the reload part way.
						if (onCallSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
						{
							onCallSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					// Row 1 shows entry 1 after the possible rewrite, so for types 1 and 2 the
					// grid shows the rewritten value.
					dataGridViewAuxDevices.Rows[1].Cells[1].Value = onCallSettings[selectedDeviceIndex][1];
					dataGridViewAuxDevices.Rows[2].Cells[1].Value = onCallSettings[selectedDeviceIndex][2];
					dataGridViewAuxDevices.Rows[3].Cells[1].Value = onCallSettings[selectedDeviceIndex][3];
					// For types 6 and 14, while mainConfigureForm.createTempXML is false, row 4 shows a fixed
					// string and the stored value is not touched. The stored value shows again
					// once the flag is true.
					if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 14)
					{
						if (!mainConfigureForm.createTempXML)
						{
							dataGridViewAuxDevices.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							dataGridViewAuxDevices.Rows[4].Cells[1].Value = onCallSettings[selectedDeviceIndex][4];
						}
					}
					else
					{
						// Every type other than 6 and 14 shows stored entry 4 directly, whatever
						// createTempXML holds.
						dataGridViewAuxDevices.Rows[4].Cells[1].Value = onCallSettings[selectedDeviceIndex][4];
					}
					dataGridViewAuxDevices.Rows[5].Cells[1].Value = onCallSettings[selectedDeviceIndex][5];
					dataGridViewAuxDevices.Rows[6].Cells[1].Value = onCallSettings[selectedDeviceIndex][6];
					// Entry 0 gates editing. When it equals the 뼯 string, option rows 1 to 6
					// become editable; for any other value they become read-only. Row 0's ReadOnly
					// is not set here.
					if (onCallSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						dataGridViewAuxDevices.Rows[1].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[2].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[3].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[4].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[5].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						// Only column 1 of rows 1 to 6 is locked, and column 0 keeps its own
						// ReadOnly state.
						dataGridViewAuxDevices.Rows[1].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[2].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[3].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[4].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[5].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (rPrev.RowIndex == 0)
				{
					// Status row 0 loads incomingCallSettings with the same steps as the
					// onCallSettings branch, including the in-place rewrite of entry 1 for types 1
					// and 2.
					dataGridViewAuxDevices.Rows[0].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][0];
					if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 1 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 2)
					{
						if (incomingCallSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
						{
							incomingCallSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					dataGridViewAuxDevices.Rows[1].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][1];
					dataGridViewAuxDevices.Rows[2].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][2];
					dataGridViewAuxDevices.Rows[3].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][3];
					// Row 4 here follows the same createTempXML rule for types 6 and 14 as the
					// onCallSettings branch.
					if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 14)
					{
						if (!mainConfigureForm.createTempXML)
						{
							dataGridViewAuxDevices.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							dataGridViewAuxDevices.Rows[4].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][4];
						}
					}
					else
					{
						dataGridViewAuxDevices.Rows[4].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][4];
					}
					dataGridViewAuxDevices.Rows[5].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][5];
					dataGridViewAuxDevices.Rows[6].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][6];
					// The same gate applies here: the 뼯 value in entry 0 unlocks option rows 1 to
					// 6.
					if (incomingCallSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						dataGridViewAuxDevices.Rows[1].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[2].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[3].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[4].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[5].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						dataGridViewAuxDevices.Rows[1].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[2].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[3].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[4].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[5].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (rPrev.RowIndex == 1)
				{
					// Status row 1 loads missedCallSettings. A rewrite of its entry 1 below
					// changes the stored table, not only the grid.
					dataGridViewAuxDevices.Rows[0].Cells[1].Value = missedCallSettings[selectedDeviceIndex][0];
					if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 1 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 2)
					{
						if (missedCallSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
						{
							missedCallSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					dataGridViewAuxDevices.Rows[1].Cells[1].Value = missedCallSettings[selectedDeviceIndex][1];
					dataGridViewAuxDevices.Rows[2].Cells[1].Value = missedCallSettings[selectedDeviceIndex][2];
					dataGridViewAuxDevices.Rows[3].Cells[1].Value = missedCallSettings[selectedDeviceIndex][3];
					if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 14)
					{
						if (!mainConfigureForm.createTempXML)
						{
							dataGridViewAuxDevices.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							dataGridViewAuxDevices.Rows[4].Cells[1].Value = missedCallSettings[selectedDeviceIndex][4];
						}
					}
					else
					{
						dataGridViewAuxDevices.Rows[4].Cells[1].Value = missedCallSettings[selectedDeviceIndex][4];
					}
					dataGridViewAuxDevices.Rows[5].Cells[1].Value = missedCallSettings[selectedDeviceIndex][5];
					dataGridViewAuxDevices.Rows[6].Cells[1].Value = missedCallSettings[selectedDeviceIndex][6];
					if (missedCallSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						dataGridViewAuxDevices.Rows[1].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[2].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[3].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[4].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[5].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						dataGridViewAuxDevices.Rows[1].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[2].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[3].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[4].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[5].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (rPrev.RowIndex == 2)
				{
					// Only status row 2 shows the extra-duration check box and text box, undoing
					// the hide at the top of the handler. They are shown before any table read, so
					// they stay visible even if a later read throws.
					mainConfigureForm.teamsServerImAlertExtraDurationCheckBox.Visible = true;
					mainConfigureForm.teamsServerImAlertExtraDurationTextBox.Visible = true;
					// Status row 2 loads incomingIMSettings into the options grid, using the same
					// steps as the other branches.
					dataGridViewAuxDevices.Rows[0].Cells[1].Value = incomingIMSettings[selectedDeviceIndex][0];
					if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 1 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 2)
					{
						// The rewrite applies to this IM table too, so incomingIMSettings entry 1
						// can change just because it was viewed.
						if (incomingIMSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
						{
							incomingIMSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					dataGridViewAuxDevices.Rows[1].Cells[1].Value = incomingIMSettings[selectedDeviceIndex][1];
					dataGridViewAuxDevices.Rows[2].Cells[1].Value = incomingIMSettings[selectedDeviceIndex][2];
					dataGridViewAuxDevices.Rows[3].Cells[1].Value = incomingIMSettings[selectedDeviceIndex][3];
					if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 14)
					{
						if (!mainConfigureForm.createTempXML)
						{
							dataGridViewAuxDevices.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							dataGridViewAuxDevices.Rows[4].Cells[1].Value = incomingIMSettings[selectedDeviceIndex][4];
						}
					}
					else
					{
						dataGridViewAuxDevices.Rows[4].Cells[1].Value = incomingIMSettings[selectedDeviceIndex][4];
					}
					dataGridViewAuxDevices.Rows[5].Cells[1].Value = incomingIMSettings[selectedDeviceIndex][5];
					dataGridViewAuxDevices.Rows[6].Cells[1].Value = incomingIMSettings[selectedDeviceIndex][6];
					if (incomingIMSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						dataGridViewAuxDevices.Rows[1].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[2].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[3].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[4].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[5].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						dataGridViewAuxDevices.Rows[1].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[2].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[3].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[4].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[5].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (rPrev.RowIndex == 3)
				{
					// Status row 3 loads missedIMSettings, and the extra-duration controls stay
					// hidden for it.
					dataGridViewAuxDevices.Rows[0].Cells[1].Value = missedIMSettings[selectedDeviceIndex][0];
					if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 1 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 2)
					{
						if (missedIMSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
						{
							missedIMSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					dataGridViewAuxDevices.Rows[1].Cells[1].Value = missedIMSettings[selectedDeviceIndex][1];
					dataGridViewAuxDevices.Rows[2].Cells[1].Value = missedIMSettings[selectedDeviceIndex][2];
					dataGridViewAuxDevices.Rows[3].Cells[1].Value = missedIMSettings[selectedDeviceIndex][3];
					if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 14)
					{
						if (!mainConfigureForm.createTempXML)
						{
							dataGridViewAuxDevices.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							dataGridViewAuxDevices.Rows[4].Cells[1].Value = missedIMSettings[selectedDeviceIndex][4];
						}
					}
					else
					{
						dataGridViewAuxDevices.Rows[4].Cells[1].Value = missedIMSettings[selectedDeviceIndex][4];
					}
					dataGridViewAuxDevices.Rows[5].Cells[1].Value = missedIMSettings[selectedDeviceIndex][5];
					dataGridViewAuxDevices.Rows[6].Cells[1].Value = missedIMSettings[selectedDeviceIndex][6];
					if (missedIMSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						dataGridViewAuxDevices.Rows[1].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[2].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[3].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[4].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[5].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						dataGridViewAuxDevices.Rows[1].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[2].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[3].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[4].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[5].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (rPrev.RowIndex == 5)
				{
					// Status row 5 loads availableSettings. The branches are tested in the order
					// 4, 0, 1, 2, 3, 5, 6, 7, 8, but each test is an exact match, so the order
					// does not change which branch runs.
					dataGridViewAuxDevices.Rows[0].Cells[1].Value = availableSettings[selectedDeviceIndex][0];
					if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 1 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 2)
					{
						// For types 1 and 2, entry 1 of availableSettings can be rewritten in
						// place here before it is shown.
						if (availableSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
						{
							availableSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					dataGridViewAuxDevices.Rows[1].Cells[1].Value = availableSettings[selectedDeviceIndex][1];
					dataGridViewAuxDevices.Rows[2].Cells[1].Value = availableSettings[selectedDeviceIndex][2];
					dataGridViewAuxDevices.Rows[3].Cells[1].Value = availableSettings[selectedDeviceIndex][3];
					if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 14)
					{
						if (!mainConfigureForm.createTempXML)
						{
							dataGridViewAuxDevices.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							dataGridViewAuxDevices.Rows[4].Cells[1].Value = availableSettings[selectedDeviceIndex][4];
						}
					}
					else
					{
						dataGridViewAuxDevices.Rows[4].Cells[1].Value = availableSettings[selectedDeviceIndex][4];
					}
					dataGridViewAuxDevices.Rows[5].Cells[1].Value = availableSettings[selectedDeviceIndex][5];
					dataGridViewAuxDevices.Rows[6].Cells[1].Value = availableSettings[selectedDeviceIndex][6];
					if (availableSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						dataGridViewAuxDevices.Rows[1].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[2].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[3].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[4].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[5].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						dataGridViewAuxDevices.Rows[1].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[2].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[3].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[4].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[5].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (rPrev.RowIndex == 6)
				{
					// Status row 6 loads awaySettings, with the same type 1 and 2 rewrite and the
					// same type 6 and 14 handling of row 4.
					dataGridViewAuxDevices.Rows[0].Cells[1].Value = awaySettings[selectedDeviceIndex][0];
					if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 1 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 2)
					{
						if (awaySettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
						{
							awaySettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					dataGridViewAuxDevices.Rows[1].Cells[1].Value = awaySettings[selectedDeviceIndex][1];
					dataGridViewAuxDevices.Rows[2].Cells[1].Value = awaySettings[selectedDeviceIndex][2];
					dataGridViewAuxDevices.Rows[3].Cells[1].Value = awaySettings[selectedDeviceIndex][3];
					if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 14)
					{
						if (!mainConfigureForm.createTempXML)
						{
							dataGridViewAuxDevices.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							dataGridViewAuxDevices.Rows[4].Cells[1].Value = awaySettings[selectedDeviceIndex][4];
						}
					}
					else
					{
						dataGridViewAuxDevices.Rows[4].Cells[1].Value = awaySettings[selectedDeviceIndex][4];
					}
					dataGridViewAuxDevices.Rows[5].Cells[1].Value = awaySettings[selectedDeviceIndex][5];
					dataGridViewAuxDevices.Rows[6].Cells[1].Value = awaySettings[selectedDeviceIndex][6];
					// Editing of rows 1 to 6 depends on this table's own entry 0, so the lock
					// state can differ from one status to the next for the same device.
					if (awaySettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						dataGridViewAuxDevices.Rows[1].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[2].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[3].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[4].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[5].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						dataGridViewAuxDevices.Rows[1].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[2].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[3].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[4].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[5].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (rPrev.RowIndex == 7)
				{
					// Status row 7 loads busySettings with the same steps.
					dataGridViewAuxDevices.Rows[0].Cells[1].Value = busySettings[selectedDeviceIndex][0];
					if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 1 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 2)
					{
						if (busySettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
						{
							busySettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					dataGridViewAuxDevices.Rows[1].Cells[1].Value = busySettings[selectedDeviceIndex][1];
					dataGridViewAuxDevices.Rows[2].Cells[1].Value = busySettings[selectedDeviceIndex][2];
					dataGridViewAuxDevices.Rows[3].Cells[1].Value = busySettings[selectedDeviceIndex][3];
					if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 14)
					{
						if (!mainConfigureForm.createTempXML)
						{
							dataGridViewAuxDevices.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							dataGridViewAuxDevices.Rows[4].Cells[1].Value = busySettings[selectedDeviceIndex][4];
						}
					}
					else
					{
						dataGridViewAuxDevices.Rows[4].Cells[1].Value = busySettings[selectedDeviceIndex][4];
					}
					dataGridViewAuxDevices.Rows[5].Cells[1].Value = busySettings[selectedDeviceIndex][5];
					dataGridViewAuxDevices.Rows[6].Cells[1].Value = busySettings[selectedDeviceIndex][6];
					if (busySettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						dataGridViewAuxDevices.Rows[1].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[2].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[3].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[4].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[5].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						dataGridViewAuxDevices.Rows[1].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[2].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[3].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[4].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[5].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (rPrev.RowIndex == 8)
				{
					// Status row 8 loads dndSettings, the last of the nine tables.
					dataGridViewAuxDevices.Rows[0].Cells[1].Value = dndSettings[selectedDeviceIndex][0];
					if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 1 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 2)
					{
						if (dndSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
						{
							dndSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					dataGridViewAuxDevices.Rows[1].Cells[1].Value = dndSettings[selectedDeviceIndex][1];
					dataGridViewAuxDevices.Rows[2].Cells[1].Value = dndSettings[selectedDeviceIndex][2];
					dataGridViewAuxDevices.Rows[3].Cells[1].Value = dndSettings[selectedDeviceIndex][3];
					if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 14)
					{
						if (!mainConfigureForm.createTempXML)
						{
							dataGridViewAuxDevices.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							dataGridViewAuxDevices.Rows[4].Cells[1].Value = dndSettings[selectedDeviceIndex][4];
						}
					}
					else
					{
						dataGridViewAuxDevices.Rows[4].Cells[1].Value = dndSettings[selectedDeviceIndex][4];
					}
					dataGridViewAuxDevices.Rows[5].Cells[1].Value = dndSettings[selectedDeviceIndex][5];
					dataGridViewAuxDevices.Rows[6].Cells[1].Value = dndSettings[selectedDeviceIndex][6];
					// The gate for the dndSettings table works like the others: the 뼯 value
					// unlocks option rows 1 to 6, and any other value locks them.
					if (dndSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						dataGridViewAuxDevices.Rows[1].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[2].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[3].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[4].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[5].Cells[1].ReadOnly = false;
						dataGridViewAuxDevices.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						dataGridViewAuxDevices.Rows[1].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[2].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[3].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[4].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[5].Cells[1].ReadOnly = true;
						dataGridViewAuxDevices.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				// The loop counts visible option rows among indexes 0 to 6 only, so any rows past
				// index 6 do not affect the height. The checked increments cannot overflow,
				// because the loop runs at most seven times.
				int num2 = 0;
				for (int i = 0; i < 7; i = checked(i + 1))
				{
					if (dataGridViewAuxDevices.Rows[i].Visible)
					{
						num2 = checked(num2 + 1);
					}
				}
				// Each height equals 29 per visible row plus 1: three rows give 29 × 3 + 1 = 88,
				// and seven give 29 × 7 + 1 = 204. For example, if rows 0 to 2 are visible and a
				// type 5 device shows only row 3, the count is 4 and the height is 117. A count
				// below 3 leaves the height unchanged.
				if (num2 == 3)
				{
					dataGridViewAuxDevices.Height = 88;
				}
				else if (num2 == 4)
				{
					dataGridViewAuxDevices.Height = 117;
				}
				else if (num2 == 5)
				{
					dataGridViewAuxDevices.Height = 146;
				}
				else if (num2 == 6)
				{
					dataGridViewAuxDevices.Height = 175;
				}
				else if (num2 == 7)
				{
					dataGridViewAuxDevices.Height = 204;
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
