using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace TalveVo {
    public partial class TeamsApp {
		/// <summary>
		/// Fills the title and description labels from the current row of 뼀뼂, then loads that row's
		/// stored settings into 뼀뼇 and shows only the rows the connected model supports.
		/// </summary>
		private void StatusGrid_CellClick(object sender, DataGridViewCellEventArgs args) {
			int selectedRow = 뼀뼂.CurrentCell.RowIndex;
			if (뼀뼇.CurrentCell != null) {
				_ = 뼀뼇.CurrentCell.RowIndex;
			}
			// These two controls start hidden on every click and are shown again only when row 2
			// is selected, so other rows never leave them visible.
			mainConfigureForm.뼞뼷.Visible = false;
			mainConfigureForm.뼞뽌.Visible = false;
			// Row indexes 0 to 8 each have their own title and description pair. Any other index
			// keeps the previous label text.
			switch (selectedRow) {
			case 0:
				mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뽌());
				mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼦뻱());
				break;
			case 1:
				mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뼦뼃());
				mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼦뼯());
				break;
			case 2:
				mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뽕뼊());
				mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼦뽉());
				break;
			case 3:
				mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뼦뽝());
				mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼦뼄());
				break;
			case 4:
				mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뼇());
				mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼦뼎());
				break;
			case 5:
				mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻮());
				mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼾());
				break;
			case 6:
				mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뼑());
				mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뻽());
				break;
			case 7:
				mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뼴());
				mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼆());
				break;
			case 8:
				mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뼅());
				mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뽓());
				break;
			}
			try {
				// The labels above are already updated when this returns, so an empty grid or a
				// negative 뼺 index changes only the text.
				if (뼀뼇.Rows.Count <= 0 || 뼀뼺 < 0) {
					return;
				}
				// 뼀뼺 must be a valid index into aoDevInfo. It is checked only for being negative.
				byte deviceType = mainConfigureForm.뼓뼫.aoDevInfo[뼀뼺].byDeviceType;
				// Rows 3 to 6 are shown or hidden by model. The first group shows all four, the
				// second shows only row 3, and every other type hides all four.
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
					뼀뼇.Rows[3].Visible = true;
					뼀뼇.Rows[4].Visible = true;
					뼀뼇.Rows[5].Visible = true;
					뼀뼇.Rows[6].Visible = true;
					break;
				case 3:
				case 5:
				case 8:
				case 9:
				case 12:
				case 15:
				case 17:
				case 23:
					뼀뼇.Rows[3].Visible = true;
					뼀뼇.Rows[4].Visible = false;
					뼀뼇.Rows[5].Visible = false;
					뼀뼇.Rows[6].Visible = false;
					break;
				default:
					뼀뼇.Rows[3].Visible = false;
					뼀뼇.Rows[4].Visible = false;
					뼀뼇.Rows[5].Visible = false;
					뼀뼇.Rows[6].Visible = false;
					break;
				}
				((DataGridViewComboBoxCell)뼀뼇.Rows[1].Cells[1]).Items.Clear();
				// Types 1 and 2 get the 뼀뻪 list, and every other type gets 뼀뽑.
				if (deviceType == 1 || deviceType == 2) {
					((DataGridViewComboBoxCell)뼀뼇.Rows[1].Cells[1]).Items.AddRange(뼀뻪);
				} else {
					((DataGridViewComboBoxCell)뼀뼇.Rows[1].Cells[1]).Items.AddRange(뼀뽑);
				}
				((DataGridViewComboBoxCell)뼀뼇.Rows[4].Cells[1]).Items.Clear();
				// These three groups are exactly the types that show row 4 above. Every other type
				// leaves row 4 with no items, which does not matter because that row is hidden for
				// them.
				if (mainConfigureForm.뼓뼫.aoDevInfo[뼀뼺].byDeviceType == 4 || mainConfigureForm.뼓뼫.aoDevInfo[뼀뼺].byDeviceType == 16 || mainConfigureForm.뼓뼫.aoDevInfo[뼀뼺].byDeviceType == 24 || mainConfigureForm.뼓뼫.aoDevInfo[뼀뼺].byDeviceType == 21) {
					((DataGridViewComboBoxCell)뼀뼇.Rows[4].Cells[1]).Items.AddRange(뼀뻣);
				} else if (mainConfigureForm.뼓뼫.aoDevInfo[뼀뼺].byDeviceType == 7 || mainConfigureForm.뼓뼫.aoDevInfo[뼀뼺].byDeviceType == 13 || mainConfigureForm.뼓뼫.aoDevInfo[뼀뼺].byDeviceType == 22) {
					((DataGridViewComboBoxCell)뼀뼇.Rows[4].Cells[1]).Items.AddRange(뼀뻼);
				} else if (mainConfigureForm.뼓뼫.aoDevInfo[뼀뼺].byDeviceType == 6 || mainConfigureForm.뼓뼫.aoDevInfo[뼀뼺].byDeviceType == 14) {
					((DataGridViewComboBoxCell)뼀뼇.Rows[4].Cells[1]).Items.AddRange(뼀뼝);
				}
				// The selected row of 뼀뼂 picks one of nine tables, one per status. Each table is
				// indexed as [뼀뼺][0..6], and the seven entries fill grid rows 0 to 6 in order. Any
				// other row index leaves the previous values in place.
				뼀뻦 = 뼀뼂.CurrentCell;
				if (뼀뻦.RowIndex == 4) {
					뼀뼇.Rows[0].Cells[1].Value = 뼀뽎[뼀뼺][0];
					if (deviceType == 1 || deviceType == 2) {
						// For types 1 and 2 the stored entry is rewritten in the table itself, not
						// just on screen. A value that the 뼀뻪 list may not offer is swapped for
						// one it does, and the change persists for later clicks and for whatever
						// reads the table.
						if (뼀뽎[뼀뼺][1].Equals(Localization.GetLocalizedString(a.eg.뻷()))) {
							뼀뽎[뼀뼺][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					뼀뼇.Rows[1].Cells[1].Value = 뼀뽎[뼀뼺][1];
					뼀뼇.Rows[2].Cells[1].Value = 뼀뽎[뼀뼺][2];
					뼀뼇.Rows[3].Cells[1].Value = 뼀뽎[뼀뼺][3];
					// When 뼓뼹 is false, types 6 and 14 show a fixed localized value in row 4
					// instead of the stored one. The stored entry is left unchanged, so it
					// reappears once 뼓뼹 becomes true.
					if (deviceType == 6 || deviceType == 14) {
						if (!mainConfigureForm.뼓뼹) {
							뼀뼇.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						} else {
							뼀뼇.Rows[4].Cells[1].Value = 뼀뽎[뼀뼺][4];
						}
					} else {
						뼀뼇.Rows[4].Cells[1].Value = 뼀뽎[뼀뼺][4];
					}
					뼀뼇.Rows[5].Cells[1].Value = 뼀뽎[뼀뼺][5];
					뼀뼇.Rows[6].Cells[1].Value = 뼀뽎[뼀뼺][6];
					// Rows 1 to 6 can be edited only when entry 0 matches this localized string.
					// The comparison is on the translated text, so the stored value must have been
					// written in the current language to unlock the rows.
					if (뼀뽎[뼀뼺][0].Equals(Localization.GetLocalizedString(a.eg.뼯()))) {
						뼀뼇.Rows[1].Cells[1].ReadOnly = false;
						뼀뼇.Rows[2].Cells[1].ReadOnly = false;
						뼀뼇.Rows[3].Cells[1].ReadOnly = false;
						뼀뼇.Rows[4].Cells[1].ReadOnly = false;
						뼀뼇.Rows[5].Cells[1].ReadOnly = false;
						뼀뼇.Rows[6].Cells[1].ReadOnly = false;
					} else {
						뼀뼇.Rows[1].Cells[1].ReadOnly = true;
						뼀뼇.Rows[2].Cells[1].ReadOnly = true;
						뼀뼇.Rows[3].Cells[1].ReadOnly = true;
						뼀뼇.Rows[4].Cells[1].ReadOnly = true;
						뼀뼇.Rows[5].Cells[1].ReadOnly = true;
						뼀뼇.Rows[6].Cells[1].ReadOnly = true;
					}
				} else if (뼀뻦.RowIndex == 0) {
					뼀뼇.Rows[0].Cells[1].Value = 뼀뼣[뼀뼺][0];
					if (deviceType == 1 || deviceType == 2) {
						if (뼀뼣[뼀뼺][1].Equals(Localization.GetLocalizedString(a.eg.뻷()))) {
							뼀뼣[뼀뼺][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					뼀뼇.Rows[1].Cells[1].Value = 뼀뼣[뼀뼺][1];
					뼀뼇.Rows[2].Cells[1].Value = 뼀뼣[뼀뼺][2];
					뼀뼇.Rows[3].Cells[1].Value = 뼀뼣[뼀뼺][3];
					if (deviceType == 6 || deviceType == 14) {
						if (!mainConfigureForm.뼓뼹) {
							뼀뼇.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						} else {
							뼀뼇.Rows[4].Cells[1].Value = 뼀뼣[뼀뼺][4];
						}
					} else {
						뼀뼇.Rows[4].Cells[1].Value = 뼀뼣[뼀뼺][4];
					}
					뼀뼇.Rows[5].Cells[1].Value = 뼀뼣[뼀뼺][5];
					뼀뼇.Rows[6].Cells[1].Value = 뼀뼣[뼀뼺][6];
					if (뼀뼣[뼀뼺][0].Equals(Localization.GetLocalizedString(a.eg.뼯()))) {
						뼀뼇.Rows[1].Cells[1].ReadOnly = false;
						뼀뼇.Rows[2].Cells[1].ReadOnly = false;
						뼀뼇.Rows[3].Cells[1].ReadOnly = false;
						뼀뼇.Rows[4].Cells[1].ReadOnly = false;
						뼀뼇.Rows[5].Cells[1].ReadOnly = false;
						뼀뼇.Rows[6].Cells[1].ReadOnly = false;
					} else {
						뼀뼇.Rows[1].Cells[1].ReadOnly = true;
						뼀뼇.Rows[2].Cells[1].ReadOnly = true;
						뼀뼇.Rows[3].Cells[1].ReadOnly = true;
						뼀뼇.Rows[4].Cells[1].ReadOnly = true;
						뼀뼇.Rows[5].Cells[1].ReadOnly = true;
						뼀뼇.Rows[6].Cells[1].ReadOnly = true;
					}
				} else if (뼀뻦.RowIndex == 1) {
					뼀뼇.Rows[0].Cells[1].Value = 뼀뼊[뼀뼺][0];
					if (deviceType == 1 || deviceType == 2) {
						if (뼀뼊[뼀뼺][1].Equals(Localization.GetLocalizedString(a.eg.뻷()))) {
							뼀뼊[뼀뼺][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					뼀뼇.Rows[1].Cells[1].Value = 뼀뼊[뼀뼺][1];
					뼀뼇.Rows[2].Cells[1].Value = 뼀뼊[뼀뼺][2];
					뼀뼇.Rows[3].Cells[1].Value = 뼀뼊[뼀뼺][3];
					if (deviceType == 6 || deviceType == 14) {
						if (!mainConfigureForm.뼓뼹) {
							뼀뼇.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						} else {
							뼀뼇.Rows[4].Cells[1].Value = 뼀뼊[뼀뼺][4];
						}
					} else {
						뼀뼇.Rows[4].Cells[1].Value = 뼀뼊[뼀뼺][4];
					}
					뼀뼇.Rows[5].Cells[1].Value = 뼀뼊[뼀뼺][5];
					뼀뼇.Rows[6].Cells[1].Value = 뼀뼊[뼀뼺][6];
					if (뼀뼊[뼀뼺][0].Equals(Localization.GetLocalizedString(a.eg.뼯()))) {
						뼀뼇.Rows[1].Cells[1].ReadOnly = false;
						뼀뼇.Rows[2].Cells[1].ReadOnly = false;
						뼀뼇.Rows[3].Cells[1].ReadOnly = false;
						뼀뼇.Rows[4].Cells[1].ReadOnly = false;
						뼀뼇.Rows[5].Cells[1].ReadOnly = false;
						뼀뼇.Rows[6].Cells[1].ReadOnly = false;
					} else {
						뼀뼇.Rows[1].Cells[1].ReadOnly = true;
						뼀뼇.Rows[2].Cells[1].ReadOnly = true;
						뼀뼇.Rows[3].Cells[1].ReadOnly = true;
						뼀뼇.Rows[4].Cells[1].ReadOnly = true;
						뼀뼇.Rows[5].Cells[1].ReadOnly = true;
						뼀뼇.Rows[6].Cells[1].ReadOnly = true;
					}
				} else if (뼀뻦.RowIndex == 2) {
					// Row 2 is the only status that shows these two extra controls.
					mainConfigureForm.뼞뼷.Visible = true;
					mainConfigureForm.뼞뽌.Visible = true;
					뼀뼇.Rows[0].Cells[1].Value = 뼀뼗[뼀뼺][0];
					if (deviceType == 1 || deviceType == 2) {
						if (뼀뼗[뼀뼺][1].Equals(Localization.GetLocalizedString(a.eg.뻷()))) {
							뼀뼗[뼀뼺][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					뼀뼇.Rows[1].Cells[1].Value = 뼀뼗[뼀뼺][1];
					뼀뼇.Rows[2].Cells[1].Value = 뼀뼗[뼀뼺][2];
					뼀뼇.Rows[3].Cells[1].Value = 뼀뼗[뼀뼺][3];
					if (deviceType == 6 || deviceType == 14) {
						if (!mainConfigureForm.뼓뼹) {
							뼀뼇.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						} else {
							뼀뼇.Rows[4].Cells[1].Value = 뼀뼗[뼀뼺][4];
						}
					} else {
						뼀뼇.Rows[4].Cells[1].Value = 뼀뼗[뼀뼺][4];
					}
					뼀뼇.Rows[5].Cells[1].Value = 뼀뼗[뼀뼺][5];
					뼀뼇.Rows[6].Cells[1].Value = 뼀뼗[뼀뼺][6];
					if (뼀뼗[뼀뼺][0].Equals(Localization.GetLocalizedString(a.eg.뼯()))) {
						뼀뼇.Rows[1].Cells[1].ReadOnly = false;
						뼀뼇.Rows[2].Cells[1].ReadOnly = false;
						뼀뼇.Rows[3].Cells[1].ReadOnly = false;
						뼀뼇.Rows[4].Cells[1].ReadOnly = false;
						뼀뼇.Rows[5].Cells[1].ReadOnly = false;
						뼀뼇.Rows[6].Cells[1].ReadOnly = false;
					} else {
						뼀뼇.Rows[1].Cells[1].ReadOnly = true;
						뼀뼇.Rows[2].Cells[1].ReadOnly = true;
						뼀뼇.Rows[3].Cells[1].ReadOnly = true;
						뼀뼇.Rows[4].Cells[1].ReadOnly = true;
						뼀뼇.Rows[5].Cells[1].ReadOnly = true;
						뼀뼇.Rows[6].Cells[1].ReadOnly = true;
					}
				} else if (뼀뻦.RowIndex == 3) {
					뼀뼇.Rows[0].Cells[1].Value = 뼀뽆[뼀뼺][0];
					if (deviceType == 1 || deviceType == 2) {
						if (뼀뽆[뼀뼺][1].Equals(Localization.GetLocalizedString(a.eg.뻷()))) {
							뼀뽆[뼀뼺][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					뼀뼇.Rows[1].Cells[1].Value = 뼀뽆[뼀뼺][1];
					뼀뼇.Rows[2].Cells[1].Value = 뼀뽆[뼀뼺][2];
					뼀뼇.Rows[3].Cells[1].Value = 뼀뽆[뼀뼺][3];
					if (deviceType == 6 || deviceType == 14) {
						if (!mainConfigureForm.뼓뼹) {
							뼀뼇.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						} else {
							뼀뼇.Rows[4].Cells[1].Value = 뼀뽆[뼀뼺][4];
						}
					} else {
						뼀뼇.Rows[4].Cells[1].Value = 뼀뽆[뼀뼺][4];
					}
					뼀뼇.Rows[5].Cells[1].Value = 뼀뽆[뼀뼺][5];
					뼀뼇.Rows[6].Cells[1].Value = 뼀뽆[뼀뼺][6];
					if (뼀뽆[뼀뼺][0].Equals(Localization.GetLocalizedString(a.eg.뼯()))) {
						뼀뼇.Rows[1].Cells[1].ReadOnly = false;
						뼀뼇.Rows[2].Cells[1].ReadOnly = false;
						뼀뼇.Rows[3].Cells[1].ReadOnly = false;
						뼀뼇.Rows[4].Cells[1].ReadOnly = false;
						뼀뼇.Rows[5].Cells[1].ReadOnly = false;
						뼀뼇.Rows[6].Cells[1].ReadOnly = false;
					} else {
						뼀뼇.Rows[1].Cells[1].ReadOnly = true;
						뼀뼇.Rows[2].Cells[1].ReadOnly = true;
						뼀뼇.Rows[3].Cells[1].ReadOnly = true;
						뼀뼇.Rows[4].Cells[1].ReadOnly = true;
						뼀뼇.Rows[5].Cells[1].ReadOnly = true;
						뼀뼇.Rows[6].Cells[1].ReadOnly = true;
					}
				} else if (뼀뻦.RowIndex == 5) {
					뼀뼇.Rows[0].Cells[1].Value = 뼀뻬[뼀뼺][0];
					if (deviceType == 1 || deviceType == 2) {
						if (뼀뻬[뼀뼺][1].Equals(Localization.GetLocalizedString(a.eg.뻷()))) {
							뼀뻬[뼀뼺][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					뼀뼇.Rows[1].Cells[1].Value = 뼀뻬[뼀뼺][1];
					뼀뼇.Rows[2].Cells[1].Value = 뼀뻬[뼀뼺][2];
					뼀뼇.Rows[3].Cells[1].Value = 뼀뻬[뼀뼺][3];
					if (deviceType == 6 || deviceType == 14) {
						if (!mainConfigureForm.뼓뼹) {
							뼀뼇.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						} else {
							뼀뼇.Rows[4].Cells[1].Value = 뼀뻬[뼀뼺][4];
						}
					} else {
						뼀뼇.Rows[4].Cells[1].Value = 뼀뻬[뼀뼺][4];
					}
					뼀뼇.Rows[5].Cells[1].Value = 뼀뻬[뼀뼺][5];
					뼀뼇.Rows[6].Cells[1].Value = 뼀뻬[뼀뼺][6];
					if (뼀뻬[뼀뼺][0].Equals(Localization.GetLocalizedString(a.eg.뼯()))) {
						뼀뼇.Rows[1].Cells[1].ReadOnly = false;
						뼀뼇.Rows[2].Cells[1].ReadOnly = false;
						뼀뼇.Rows[3].Cells[1].ReadOnly = false;
						뼀뼇.Rows[4].Cells[1].ReadOnly = false;
						뼀뼇.Rows[5].Cells[1].ReadOnly = false;
						뼀뼇.Rows[6].Cells[1].ReadOnly = false;
					} else {
						뼀뼇.Rows[1].Cells[1].ReadOnly = true;
						뼀뼇.Rows[2].Cells[1].ReadOnly = true;
						뼀뼇.Rows[3].Cells[1].ReadOnly = true;
						뼀뼇.Rows[4].Cells[1].ReadOnly = true;
						뼀뼇.Rows[5].Cells[1].ReadOnly = true;
						뼀뼇.Rows[6].Cells[1].ReadOnly = true;
					}
				} else if (뼀뻦.RowIndex == 6) {
					뼀뼇.Rows[0].Cells[1].Value = 뼀뻴[뼀뼺][0];
					if (deviceType == 1 || deviceType == 2) {
						if (뼀뻴[뼀뼺][1].Equals(Localization.GetLocalizedString(a.eg.뻷()))) {
							뼀뻴[뼀뼺][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					뼀뼇.Rows[1].Cells[1].Value = 뼀뻴[뼀뼺][1];
					뼀뼇.Rows[2].Cells[1].Value = 뼀뻴[뼀뼺][2];
					뼀뼇.Rows[3].Cells[1].Value = 뼀뻴[뼀뼺][3];
					if (deviceType == 6 || deviceType == 14) {
						if (!mainConfigureForm.뼓뼹) {
							뼀뼇.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						} else {
							뼀뼇.Rows[4].Cells[1].Value = 뼀뻴[뼀뼺][4];
						}
					} else {
						뼀뼇.Rows[4].Cells[1].Value = 뼀뻴[뼀뼺][4];
					}
					뼀뼇.Rows[5].Cells[1].Value = 뼀뻴[뼀뼺][5];
					뼀뼇.Rows[6].Cells[1].Value = 뼀뻴[뼀뼺][6];
					if (뼀뻴[뼀뼺][0].Equals(Localization.GetLocalizedString(a.eg.뼯()))) {
						뼀뼇.Rows[1].Cells[1].ReadOnly = false;
						뼀뼇.Rows[2].Cells[1].ReadOnly = false;
						뼀뼇.Rows[3].Cells[1].ReadOnly = false;
						뼀뼇.Rows[4].Cells[1].ReadOnly = false;
						뼀뼇.Rows[5].Cells[1].ReadOnly = false;
						뼀뼇.Rows[6].Cells[1].ReadOnly = false;
					} else {
						뼀뼇.Rows[1].Cells[1].ReadOnly = true;
						뼀뼇.Rows[2].Cells[1].ReadOnly = true;
						뼀뼇.Rows[3].Cells[1].ReadOnly = true;
						뼀뼇.Rows[4].Cells[1].ReadOnly = true;
						뼀뼇.Rows[5].Cells[1].ReadOnly = true;
						뼀뼇.Rows[6].Cells[1].ReadOnly = true;
					}
				} else if (뼀뻦.RowIndex == 7) {
					뼀뼇.Rows[0].Cells[1].Value = 뼀뼹[뼀뼺][0];
					if (deviceType == 1 || deviceType == 2) {
						if (뼀뼹[뼀뼺][1].Equals(Localization.GetLocalizedString(a.eg.뻷()))) {
							뼀뼹[뼀뼺][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					뼀뼇.Rows[1].Cells[1].Value = 뼀뼹[뼀뼺][1];
					뼀뼇.Rows[2].Cells[1].Value = 뼀뼹[뼀뼺][2];
					뼀뼇.Rows[3].Cells[1].Value = 뼀뼹[뼀뼺][3];
					if (deviceType == 6 || deviceType == 14) {
						if (!mainConfigureForm.뼓뼹) {
							뼀뼇.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						} else {
							뼀뼇.Rows[4].Cells[1].Value = 뼀뼹[뼀뼺][4];
						}
					} else {
						뼀뼇.Rows[4].Cells[1].Value = 뼀뼹[뼀뼺][4];
					}
					뼀뼇.Rows[5].Cells[1].Value = 뼀뼹[뼀뼺][5];
					뼀뼇.Rows[6].Cells[1].Value = 뼀뼹[뼀뼺][6];
					if (뼀뼹[뼀뼺][0].Equals(Localization.GetLocalizedString(a.eg.뼯()))) {
						뼀뼇.Rows[1].Cells[1].ReadOnly = false;
						뼀뼇.Rows[2].Cells[1].ReadOnly = false;
						뼀뼇.Rows[3].Cells[1].ReadOnly = false;
						뼀뼇.Rows[4].Cells[1].ReadOnly = false;
						뼀뼇.Rows[5].Cells[1].ReadOnly = false;
						뼀뼇.Rows[6].Cells[1].ReadOnly = false;
					} else {
						뼀뼇.Rows[1].Cells[1].ReadOnly = true;
						뼀뼇.Rows[2].Cells[1].ReadOnly = true;
						뼀뼇.Rows[3].Cells[1].ReadOnly = true;
						뼀뼇.Rows[4].Cells[1].ReadOnly = true;
						뼀뼇.Rows[5].Cells[1].ReadOnly = true;
						뼀뼇.Rows[6].Cells[1].ReadOnly = true;
					}
				} else if (뼀뻦.RowIndex == 8) {
					뼀뼇.Rows[0].Cells[1].Value = 뼀뼮[뼀뼺][0];
					if (deviceType == 1 || deviceType == 2) {
						if (뼀뼮[뼀뼺][1].Equals(Localization.GetLocalizedString(a.eg.뻷()))) {
							뼀뼮[뼀뼺][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					뼀뼇.Rows[1].Cells[1].Value = 뼀뼮[뼀뼺][1];
					뼀뼇.Rows[2].Cells[1].Value = 뼀뼮[뼀뼺][2];
					뼀뼇.Rows[3].Cells[1].Value = 뼀뼮[뼀뼺][3];
					if (deviceType == 6 || deviceType == 14) {
						if (!mainConfigureForm.뼓뼹) {
							뼀뼇.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						} else {
							뼀뼇.Rows[4].Cells[1].Value = 뼀뼮[뼀뼺][4];
						}
					} else {
						뼀뼇.Rows[4].Cells[1].Value = 뼀뼮[뼀뼺][4];
					}
					뼀뼇.Rows[5].Cells[1].Value = 뼀뼮[뼀뼺][5];
					뼀뼇.Rows[6].Cells[1].Value = 뼀뼮[뼀뼺][6];
					if (뼀뼮[뼀뼺][0].Equals(Localization.GetLocalizedString(a.eg.뼯()))) {
						뼀뼇.Rows[1].Cells[1].ReadOnly = false;
						뼀뼇.Rows[2].Cells[1].ReadOnly = false;
						뼀뼇.Rows[3].Cells[1].ReadOnly = false;
						뼀뼇.Rows[4].Cells[1].ReadOnly = false;
						뼀뼇.Rows[5].Cells[1].ReadOnly = false;
						뼀뼇.Rows[6].Cells[1].ReadOnly = false;
					} else {
						뼀뼇.Rows[1].Cells[1].ReadOnly = true;
						뼀뼇.Rows[2].Cells[1].ReadOnly = true;
						뼀뼇.Rows[3].Cells[1].ReadOnly = true;
						뼀뼇.Rows[4].Cells[1].ReadOnly = true;
						뼀뼇.Rows[5].Cells[1].ReadOnly = true;
						뼀뼇.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				// Only rows 0 to 6 are counted. Each visible row adds 29 pixels to the 88-pixel
				// height used for three rows. For example, with four rows visible the height is 88
				// + 29 = 117, and with seven rows it is 88 + 4 × 29 = 204.
				int visibleRows = 0;
				for (int row = 0; row < 7; row++) {
					if (뼀뼇.Rows[row].Visible) {
						visibleRows++;
					}
				}
				// When fewer than three rows are visible, none of these branches applies and the
				// height is left unchanged.
				if (visibleRows == 3) {
					뼀뼇.Height = 88;
					return;
				}
				if (visibleRows == 4) {
					뼀뼇.Height = 117;
					return;
				}
				if (visibleRows == 5) {
					뼀뼇.Height = 146;
					return;
				}
				if (visibleRows == 6) {
					뼀뼇.Height = 175;
					return;
				}
				if (visibleRows == 7) {
					뼀뼇.Height = 204;
					return;
				}
			} catch (Exception) {
			}
		}
	}
}
