/*
 * Loads the settings of one user state into a set of editing grids whenever a state row is picked
 * in dgvStatusList. The device type of the selected device controls which rows and grids are shown
 * and which choices the row 1 and row 4 dropdowns offer. The values come from one of five
 * per-state tables (onCallSettings, availableSettings, awaySettings, busySettings, dndSettings),
 * all indexed by selectedDeviceIndex. After loading, manualUserStatus is set and 뽄() is called.
 * The handler then updates the help text and title on mainConfigureForm and sizes dgvBody to fit
 * its visible rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalveVo
{
	public partial class ManualApp
	{
		/// <summary>
		/// Runs in a fixed order: set visibility by device type, refill the dropdown item lists,
		/// load cell values from the chosen table, set read-only flags, then set the help text and
		/// grid height. The dropdown lists are filled before values are assigned, so a stored value
		/// can match an item that is already in the list.
		/// </summary>
		private void 뻧(object sender, DataGridViewCellEventArgs e)
		{
			// Holds the same row index that is read again later through currentCell. This copy
			// only drives the help and title switch near the end.
			int currentStateNumber = dgvStatusList.CurrentCell.RowIndex;
			try
			{
				// Set before the early return, so dgvColor stays shown even when nothing is
				// loaded. Only the default device case below hides it again.
				dgvColor.Visible = true;
				// An empty grid or a negative device index means there is nothing to show. selectedDeviceIndex also
				// indexes aoDevInfo and every per-state table below.
				if (dgvBody.Rows.Count <= 0 || selectedDeviceIndex < 0)
				{
					return;
				}
				// Read once here and used by the visibility switch, the row 1 list and the table
				// loads. The row 4 list checks below read the same field again from aoDevInfo.
				byte deviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;
				// Rows 3 to 6 of dgvBody follow the model group. The first group shows all four, the
				// second shows only row 3, and any other type shows none. Rows 0 to 2 are never
				// changed here.
				switch (deviceType)
				{
				// The types in this group are exactly the union of the three type sets that fill
				// the row 4 list below. So every type that shows row 4 also gets a row 4 item
				// list.
				case 4:
				case 16:
				case 24:
				case 7:
				case 13:
				case 21:
				case 22:
				case 6:
				case 14:
					dgvBody.Rows[3].Visible = true;
					dgvBody.Rows[4].Visible = true;
					dgvBody.Rows[5].Visible = true;
					dgvBody.Rows[6].Visible = true;
					dgvColor.Visible = true;
					// The name grids are hidden and moved to 100,452 and 100,482 in every case
					// except type 17. This keeps type 17's placement from carrying over to the
					// next device shown.
					dgvNameText.Visible = false;
					dgvNameFont.Visible = false;
					dgvNameText.Location = new Point(100, 452);
					dgvNameFont.Location = new Point(100, 482);
					break;
				// Only row 3 of the optional rows is shown here. For example, if rows 0 to 2 are
				// visible, four body rows count toward the height further down.
				case 3:
				case 15:
				case 23:
				case 12:
				case 5:
				case 8:
				case 9:
				case 17:
					dgvBody.Rows[3].Visible = true;
					dgvBody.Rows[4].Visible = false;
					dgvBody.Rows[5].Visible = false;
					dgvBody.Rows[6].Visible = false;
					dgvColor.Visible = true;
					// Type 17 is the only type in this group that shows dgvNameText and dgvNameFont, placed at 4,152
					// and 4,181.
					if (deviceType == 17)
					{
						dgvNameText.Location = new Point(4, 152);
						dgvNameFont.Location = new Point(4, 181);
						dgvNameText.Visible = true;
						dgvNameFont.Visible = true;
					}
					else
					{
						dgvNameText.Visible = false;
						dgvNameFont.Visible = false;
						dgvNameText.Location = new Point(100, 452);
						dgvNameFont.Location = new Point(100, 482);
					}
					break;
				// Unknown types hide every optional row and also dgvColor, which undoes the
				// Visible = true set at the top.
				default:
					dgvBody.Rows[3].Visible = false;
					dgvBody.Rows[4].Visible = false;
					dgvBody.Rows[5].Visible = false;
					dgvBody.Rows[6].Visible = false;
					dgvColor.Visible = false;
					dgvNameText.Visible = false;
					dgvNameFont.Visible = false;
					dgvNameText.Location = new Point(100, 452);
					dgvNameFont.Location = new Point(100, 482);
					break;
				}
				((DataGridViewComboBoxCell)dgvBody.Rows[1].Cells[1]).Items.Clear();
				// The row 1 item list was just cleared, so repeated selections do not pile up
				// items. Types 1 and 2 get 뼥뼹 and every other type gets 뼥뼮. The cast needs the
				// cell to be a combo box cell.
				if (deviceType == 1 || deviceType == 2)
				{
					((DataGridViewComboBoxCell)dgvBody.Rows[1].Cells[1]).Items.AddRange(뼥뼹);
				}
				else
				{
					((DataGridViewComboBoxCell)dgvBody.Rows[1].Cells[1]).Items.AddRange(뼥뼮);
				}
				((DataGridViewComboBoxCell)dgvBody.Rows[4].Cells[1]).Items.Clear();
				// Three type groups each get their own row 4 item list. Any type outside these
				// groups is left with the list that was just cleared. Row 4 is hidden for those
				// types by the switch above.
				if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 4 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 16 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 24 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 21)
				{
					((DataGridViewComboBoxCell)dgvBody.Rows[4].Cells[1]).Items.AddRange(뼥뽑);
				}
				else if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 7 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 13 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 22)
				{
					((DataGridViewComboBoxCell)dgvBody.Rows[4].Cells[1]).Items.AddRange(뼥뻨);
				}
				else if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 14)
				{
					((DataGridViewComboBoxCell)dgvBody.Rows[4].Cells[1]).Items.AddRange(뼥뻫);
				}
				// Each grid row index picks its own table, indexed by device and holding 11
				// entries. Entries 0 to 6 fill rows 0 to 6 of dgvBody, entry 7 fills dgvColor, entry 8 fills
				// dgvNameText, and entries 9 and 10 fill the two rows of dgvNameFont. Only rows 0 to 4 are handled;
				// any other row loads nothing but still resizes the grid.
				currentCell = dgvStatusList.CurrentCell;
				// Row 0 loads from onCallSettings. Rows 1 to 4 below repeat the same steps with
				// their own table and their own manualUserStatus value.
				if (currentCell.RowIndex == 0)
				{
					dgvBody.Rows[0].Cells[1].Value = onCallSettings[selectedDeviceIndex][0];
					// For types 1 and 2, an entry 1 equal to the localized 뻷 string is replaced in
					// the table itself, not just in the cell. Later loads of this state then see
					// the replaced 뻱 string. The replacement runs before the cell assignment, so
					// the grid shows the new value.
					if ((deviceType == 1 || deviceType == 2) && onCallSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
					{
						onCallSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
					}
					dgvBody.Rows[1].Cells[1].Value = onCallSettings[selectedDeviceIndex][1];
					dgvBody.Rows[2].Cells[1].Value = onCallSettings[selectedDeviceIndex][2];
					dgvBody.Rows[3].Cells[1].Value = onCallSettings[selectedDeviceIndex][3];
					dgvBody.Rows[4].Cells[1].Value = onCallSettings[selectedDeviceIndex][4];
					dgvBody.Rows[5].Cells[1].Value = onCallSettings[selectedDeviceIndex][5];
					dgvBody.Rows[6].Cells[1].Value = onCallSettings[selectedDeviceIndex][6];
					dgvColor.Rows[0].Cells[1].Value = onCallSettings[selectedDeviceIndex][7];
					dgvNameText.Rows[0].Cells[1].Value = onCallSettings[selectedDeviceIndex][8];
					dgvNameFont.Rows[0].Cells[1].Value = onCallSettings[selectedDeviceIndex][9];
					dgvNameFont.Rows[1].Cells[1].Value = onCallSettings[selectedDeviceIndex][10];
					// Entry 0 acts as a switch for the whole state. If it equals the localized 뼯
					// string, all other value cells in dgvBody, dgvColor, dgvNameText and
					// dgvNameFont become editable. Otherwise they are locked. The ReadOnly flag of
					// row 0's own cell is never changed here.
					if (onCallSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						dgvBody.Rows[1].Cells[1].ReadOnly = false;
						dgvBody.Rows[2].Cells[1].ReadOnly = false;
						dgvBody.Rows[3].Cells[1].ReadOnly = false;
						dgvBody.Rows[4].Cells[1].ReadOnly = false;
						dgvBody.Rows[5].Cells[1].ReadOnly = false;
						dgvBody.Rows[6].Cells[1].ReadOnly = false;
						dgvColor.Rows[0].Cells[1].ReadOnly = false;
						dgvNameText.Rows[0].Cells[1].ReadOnly = false;
						dgvNameFont.Rows[0].Cells[1].ReadOnly = false;
						dgvNameFont.Rows[1].Cells[1].ReadOnly = false;
					}
					else
					{
						dgvBody.Rows[1].Cells[1].ReadOnly = true;
						dgvBody.Rows[2].Cells[1].ReadOnly = true;
						dgvBody.Rows[3].Cells[1].ReadOnly = true;
						dgvBody.Rows[4].Cells[1].ReadOnly = true;
						dgvBody.Rows[5].Cells[1].ReadOnly = true;
						dgvBody.Rows[6].Cells[1].ReadOnly = true;
						dgvColor.Rows[0].Cells[1].ReadOnly = true;
						dgvNameText.Rows[0].Cells[1].ReadOnly = true;
						dgvNameFont.Rows[0].Cells[1].ReadOnly = true;
						dgvNameFont.Rows[1].Cells[1].ReadOnly = true;
					}
					// manualUserStatus is set before 뽄() runs, so the call sees the value for the state just
					// picked.
					manualUserStatus = a.eg.뼆뽐();
					뽄();
				}
				else if (currentCell.RowIndex == 1)
				{
					// Same steps as row 0, using availableSettings. That includes writing the 뻷 to
					// 뻱 replacement back into the table for types 1 and 2.
					dgvBody.Rows[0].Cells[1].Value = availableSettings[selectedDeviceIndex][0];
					if ((deviceType == 1 || deviceType == 2) && availableSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
					{
						availableSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
					}
					dgvBody.Rows[1].Cells[1].Value = availableSettings[selectedDeviceIndex][1];
					dgvBody.Rows[2].Cells[1].Value = availableSettings[selectedDeviceIndex][2];
					dgvBody.Rows[3].Cells[1].Value = availableSettings[selectedDeviceIndex][3];
					dgvBody.Rows[4].Cells[1].Value = availableSettings[selectedDeviceIndex][4];
					dgvBody.Rows[5].Cells[1].Value = availableSettings[selectedDeviceIndex][5];
					dgvBody.Rows[6].Cells[1].Value = availableSettings[selectedDeviceIndex][6];
					dgvColor.Rows[0].Cells[1].Value = availableSettings[selectedDeviceIndex][7];
					dgvNameText.Rows[0].Cells[1].Value = availableSettings[selectedDeviceIndex][8];
					dgvNameFont.Rows[0].Cells[1].Value = availableSettings[selectedDeviceIndex][9];
					dgvNameFont.Rows[1].Cells[1].Value = availableSettings[selectedDeviceIndex][10];
					if (availableSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						dgvBody.Rows[1].Cells[1].ReadOnly = false;
						dgvBody.Rows[2].Cells[1].ReadOnly = false;
						dgvBody.Rows[3].Cells[1].ReadOnly = false;
						dgvBody.Rows[4].Cells[1].ReadOnly = false;
						dgvBody.Rows[5].Cells[1].ReadOnly = false;
						dgvBody.Rows[6].Cells[1].ReadOnly = false;
						dgvColor.Rows[0].Cells[1].ReadOnly = false;
						dgvNameText.Rows[0].Cells[1].ReadOnly = false;
						dgvNameFont.Rows[0].Cells[1].ReadOnly = false;
						dgvNameFont.Rows[1].Cells[1].ReadOnly = false;
					}
					else
					{
						dgvBody.Rows[1].Cells[1].ReadOnly = true;
						dgvBody.Rows[2].Cells[1].ReadOnly = true;
						dgvBody.Rows[3].Cells[1].ReadOnly = true;
						dgvBody.Rows[4].Cells[1].ReadOnly = true;
						dgvBody.Rows[5].Cells[1].ReadOnly = true;
						dgvBody.Rows[6].Cells[1].ReadOnly = true;
						dgvColor.Rows[0].Cells[1].ReadOnly = true;
						dgvNameText.Rows[0].Cells[1].ReadOnly = true;
						dgvNameFont.Rows[0].Cells[1].ReadOnly = true;
						dgvNameFont.Rows[1].Cells[1].ReadOnly = true;
					}
					// Assigned before 뽄() for the same reason as in the row 0 branch.
					manualUserStatus = a.eg.뼆뼍();
					뽄();
				}
				else if (currentCell.RowIndex == 2)
				{
					// Same steps as row 0, using awaySettings.
					dgvBody.Rows[0].Cells[1].Value = awaySettings[selectedDeviceIndex][0];
					if ((deviceType == 1 || deviceType == 2) && awaySettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
					{
						awaySettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
					}
					dgvBody.Rows[1].Cells[1].Value = awaySettings[selectedDeviceIndex][1];
					dgvBody.Rows[2].Cells[1].Value = awaySettings[selectedDeviceIndex][2];
					dgvBody.Rows[3].Cells[1].Value = awaySettings[selectedDeviceIndex][3];
					dgvBody.Rows[4].Cells[1].Value = awaySettings[selectedDeviceIndex][4];
					dgvBody.Rows[5].Cells[1].Value = awaySettings[selectedDeviceIndex][5];
					dgvBody.Rows[6].Cells[1].Value = awaySettings[selectedDeviceIndex][6];
					dgvColor.Rows[0].Cells[1].Value = awaySettings[selectedDeviceIndex][7];
					dgvNameText.Rows[0].Cells[1].Value = awaySettings[selectedDeviceIndex][8];
					dgvNameFont.Rows[0].Cells[1].Value = awaySettings[selectedDeviceIndex][9];
					dgvNameFont.Rows[1].Cells[1].Value = awaySettings[selectedDeviceIndex][10];
					if (awaySettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						dgvBody.Rows[1].Cells[1].ReadOnly = false;
						dgvBody.Rows[2].Cells[1].ReadOnly = false;
						dgvBody.Rows[3].Cells[1].ReadOnly = false;
						dgvBody.Rows[4].Cells[1].ReadOnly = false;
						dgvBody.Rows[5].Cells[1].ReadOnly = false;
						dgvBody.Rows[6].Cells[1].ReadOnly = false;
						dgvColor.Rows[0].Cells[1].ReadOnly = false;
						dgvNameText.Rows[0].Cells[1].ReadOnly = false;
						dgvNameFont.Rows[0].Cells[1].ReadOnly = false;
						dgvNameFont.Rows[1].Cells[1].ReadOnly = false;
					}
					else
					{
						dgvBody.Rows[1].Cells[1].ReadOnly = true;
						dgvBody.Rows[2].Cells[1].ReadOnly = true;
						dgvBody.Rows[3].Cells[1].ReadOnly = true;
						dgvBody.Rows[4].Cells[1].ReadOnly = true;
						dgvBody.Rows[5].Cells[1].ReadOnly = true;
						dgvBody.Rows[6].Cells[1].ReadOnly = true;
						dgvColor.Rows[0].Cells[1].ReadOnly = true;
						dgvNameText.Rows[0].Cells[1].ReadOnly = true;
						dgvNameFont.Rows[0].Cells[1].ReadOnly = true;
						dgvNameFont.Rows[1].Cells[1].ReadOnly = true;
					}
					manualUserStatus = a.eg.뻽뼕();
					뽄();
				}
				else if (currentCell.RowIndex == 3)
				{
					// Same steps as row 0, using busySettings.
					dgvBody.Rows[0].Cells[1].Value = busySettings[selectedDeviceIndex][0];
					if ((deviceType == 1 || deviceType == 2) && busySettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
					{
						busySettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
					}
					dgvBody.Rows[1].Cells[1].Value = busySettings[selectedDeviceIndex][1];
					dgvBody.Rows[2].Cells[1].Value = busySettings[selectedDeviceIndex][2];
					dgvBody.Rows[3].Cells[1].Value = busySettings[selectedDeviceIndex][3];
					dgvBody.Rows[4].Cells[1].Value = busySettings[selectedDeviceIndex][4];
					dgvBody.Rows[5].Cells[1].Value = busySettings[selectedDeviceIndex][5];
					dgvBody.Rows[6].Cells[1].Value = busySettings[selectedDeviceIndex][6];
					dgvColor.Rows[0].Cells[1].Value = busySettings[selectedDeviceIndex][7];
					dgvNameText.Rows[0].Cells[1].Value = busySettings[selectedDeviceIndex][8];
					dgvNameFont.Rows[0].Cells[1].Value = busySettings[selectedDeviceIndex][9];
					dgvNameFont.Rows[1].Cells[1].Value = busySettings[selectedDeviceIndex][10];
					if (busySettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						dgvBody.Rows[1].Cells[1].ReadOnly = false;
						dgvBody.Rows[2].Cells[1].ReadOnly = false;
						dgvBody.Rows[3].Cells[1].ReadOnly = false;
						dgvBody.Rows[4].Cells[1].ReadOnly = false;
						dgvBody.Rows[5].Cells[1].ReadOnly = false;
						dgvBody.Rows[6].Cells[1].ReadOnly = false;
						dgvColor.Rows[0].Cells[1].ReadOnly = false;
						dgvNameText.Rows[0].Cells[1].ReadOnly = false;
						dgvNameFont.Rows[0].Cells[1].ReadOnly = false;
						dgvNameFont.Rows[1].Cells[1].ReadOnly = false;
					}
					else
					{
						dgvBody.Rows[1].Cells[1].ReadOnly = true;
						dgvBody.Rows[2].Cells[1].ReadOnly = true;
						dgvBody.Rows[3].Cells[1].ReadOnly = true;
						dgvBody.Rows[4].Cells[1].ReadOnly = true;
						dgvBody.Rows[5].Cells[1].ReadOnly = true;
						dgvBody.Rows[6].Cells[1].ReadOnly = true;
						dgvColor.Rows[0].Cells[1].ReadOnly = true;
						dgvNameText.Rows[0].Cells[1].ReadOnly = true;
						dgvNameFont.Rows[0].Cells[1].ReadOnly = true;
						dgvNameFont.Rows[1].Cells[1].ReadOnly = true;
					}
					manualUserStatus = a.eg.뻽뽈();
					뽄();
				}
				else if (currentCell.RowIndex == 4)
				{
					// Same steps as row 0, using dndSettings.
					dgvBody.Rows[0].Cells[1].Value = dndSettings[selectedDeviceIndex][0];
					if ((deviceType == 1 || deviceType == 2) && dndSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
					{
						dndSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
					}
					dgvBody.Rows[1].Cells[1].Value = dndSettings[selectedDeviceIndex][1];
					dgvBody.Rows[2].Cells[1].Value = dndSettings[selectedDeviceIndex][2];
					dgvBody.Rows[3].Cells[1].Value = dndSettings[selectedDeviceIndex][3];
					dgvBody.Rows[4].Cells[1].Value = dndSettings[selectedDeviceIndex][4];
					dgvBody.Rows[5].Cells[1].Value = dndSettings[selectedDeviceIndex][5];
					dgvBody.Rows[6].Cells[1].Value = dndSettings[selectedDeviceIndex][6];
					dgvColor.Rows[0].Cells[1].Value = dndSettings[selectedDeviceIndex][7];
					dgvNameText.Rows[0].Cells[1].Value = dndSettings[selectedDeviceIndex][8];
					dgvNameFont.Rows[0].Cells[1].Value = dndSettings[selectedDeviceIndex][9];
					dgvNameFont.Rows[1].Cells[1].Value = dndSettings[selectedDeviceIndex][10];
					if (dndSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						dgvBody.Rows[1].Cells[1].ReadOnly = false;
						dgvBody.Rows[2].Cells[1].ReadOnly = false;
						dgvBody.Rows[3].Cells[1].ReadOnly = false;
						dgvBody.Rows[4].Cells[1].ReadOnly = false;
						dgvBody.Rows[5].Cells[1].ReadOnly = false;
						dgvBody.Rows[6].Cells[1].ReadOnly = false;
						dgvColor.Rows[0].Cells[1].ReadOnly = false;
						dgvNameText.Rows[0].Cells[1].ReadOnly = false;
						dgvNameFont.Rows[0].Cells[1].ReadOnly = false;
						dgvNameFont.Rows[1].Cells[1].ReadOnly = false;
					}
					else
					{
						dgvBody.Rows[1].Cells[1].ReadOnly = true;
						dgvBody.Rows[2].Cells[1].ReadOnly = true;
						dgvBody.Rows[3].Cells[1].ReadOnly = true;
						dgvBody.Rows[4].Cells[1].ReadOnly = true;
						dgvBody.Rows[5].Cells[1].ReadOnly = true;
						dgvBody.Rows[6].Cells[1].ReadOnly = true;
						dgvColor.Rows[0].Cells[1].ReadOnly = true;
						dgvNameText.Rows[0].Cells[1].ReadOnly = true;
						dgvNameFont.Rows[0].Cells[1].ReadOnly = true;
						dgvNameFont.Rows[1].Cells[1].ReadOnly = true;
					}
					manualUserStatus = a.eg.뼆뻵();
					뽄();
				}
				// Sets the help text and title for states 0 to 4 only. For any other row index
				// both labels keep their previous text.
				switch (currentStateNumber)
				{
				case 0:
					mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(a.eg.뼇());
					mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(a.eg.뽐뼯());
					break;
				case 1:
					mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(a.eg.뻮());
					mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(a.eg.뽐뽉());
					break;
				case 2:
					mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(a.eg.뼑());
					mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(a.eg.뽐뽝());
					break;
				case 3:
					mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(a.eg.뼴());
					mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(a.eg.뽐뼄());
					break;
				case 4:
					mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(a.eg.뼅());
					mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(a.eg.뽐뼎());
					break;
				}
				// Counts the visible rows among the seven body rows, including rows 0 to 2, which
				// this method never changes.
				int num = 0;
				for (int i = 0; i < 7; i++)
				{
					if (dgvBody.Rows[i].Visible)
					{
						num++;
					}
				}
				// Each height equals 29 times the row count plus 1; for example 2 rows give 59 and
				// 7 rows give 204. With rows 0 to 2 visible, the first device group gives 7 rows
				// (204), the second gives 4 rows (117), and the default case gives 3 rows (88). A
				// count of 0 or 1 leaves the height unchanged.
				if (num == 2)
				{
					dgvBody.Height = 59;
				}
				else if (num == 3)
				{
					dgvBody.Height = 88;
				}
				else if (num == 4)
				{
					dgvBody.Height = 117;
				}
				else if (num == 5)
				{
					dgvBody.Height = 146;
				}
				else if (num == 6)
				{
					dgvBody.Height = 175;
				}
				else if (num == 7)
				{
					dgvBody.Height = 204;
				}
			}
			catch (System.Exception)
			{
			}
		}
	}
}
