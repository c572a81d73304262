using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalveVo
{
	public partial class ManualApp
	{
		private void 뻧(object sender, DataGridViewCellEventArgs e)
		{
			// This is read outside the try block, so a null CurrentCell throws to the caller
			// instead of being swallowed below.
			int currentStateNumber = 뼥뼵.CurrentCell.RowIndex;
			try
			{
				// This is made visible before the guard, so it stays shown even when the method
				// returns early.
				뼥뻦.Visible = true;
				// An empty grid or a negative device index means there is nothing to show. 뼥뻺 also
				// indexes aoDevInfo and every per-state table below.
				if (뼥뼟.Rows.Count <= 0 || 뼥뻺 < 0)
				{
					return;
				}
				byte deviceType = mainConfigureForm.뼓뼫.aoDevInfo[뼥뻺].byDeviceType;
				// Rows 3 to 6 of 뼥뼟 follow the model group. The first group shows all four, the
				// second shows only row 3, and any other type shows none. Rows 0 to 2 are never
				// changed here.
				switch (deviceType)
				{
				case 4:
				case 16:
				case 24:
				case 7:
				case 13:
				case 21:
				case 22:
				case 6:
				case 14:
					뼥뼟.Rows[3].Visible = true;
					뼥뼟.Rows[4].Visible = true;
					뼥뼟.Rows[5].Visible = true;
					뼥뼟.Rows[6].Visible = true;
					뼥뻦.Visible = true;
					뼥뻤.Visible = false;
					뼥뼛.Visible = false;
					// Hidden panels are parked at 100,452 and 100,482. Only type 17 moves them up
					// to the top.
					뼥뻤.Location = new Point(100, 452);
					뼥뼛.Location = new Point(100, 482);
					break;
				case 3:
				case 15:
				case 23:
				case 12:
				case 5:
				case 8:
				case 9:
				case 17:
					뼥뼟.Rows[3].Visible = true;
					뼥뼟.Rows[4].Visible = false;
					뼥뼟.Rows[5].Visible = false;
					뼥뼟.Rows[6].Visible = false;
					뼥뻦.Visible = true;
					// Type 17 is the only type in this group that shows 뼥뻤 and 뼥뼛, placed at 4,152
					// and 4,181.
					if (deviceType == 17)
					{
						뼥뻤.Location = new Point(4, 152);
						뼥뼛.Location = new Point(4, 181);
						뼥뻤.Visible = true;
						뼥뼛.Visible = true;
					}
					else
					{
						뼥뻤.Visible = false;
						뼥뼛.Visible = false;
						뼥뻤.Location = new Point(100, 452);
						뼥뼛.Location = new Point(100, 482);
					}
					break;
				default:
					뼥뼟.Rows[3].Visible = false;
					뼥뼟.Rows[4].Visible = false;
					뼥뼟.Rows[5].Visible = false;
					뼥뼟.Rows[6].Visible = false;
					뼥뻦.Visible = false;
					뼥뻤.Visible = false;
					뼥뼛.Visible = false;
					뼥뻤.Location = new Point(100, 452);
					뼥뼛.Location = new Point(100, 482);
					break;
				}
				((DataGridViewComboBoxCell)뼥뼟.Rows[1].Cells[1]).Items.Clear();
				// Types 1 and 2 use 뼥뼹. Every other type uses 뼥뼮.
				if (deviceType == 1 || deviceType == 2)
				{
					((DataGridViewComboBoxCell)뼥뼟.Rows[1].Cells[1]).Items.AddRange(뼥뼹);
				}
				else
				{
					((DataGridViewComboBoxCell)뼥뼟.Rows[1].Cells[1]).Items.AddRange(뼥뼮);
				}
				((DataGridViewComboBoxCell)뼥뼟.Rows[4].Cells[1]).Items.Clear();
				if (mainConfigureForm.뼓뼫.aoDevInfo[뼥뻺].byDeviceType == 4 || mainConfigureForm.뼓뼫.aoDevInfo[뼥뻺].byDeviceType == 16 || mainConfigureForm.뼓뼫.aoDevInfo[뼥뻺].byDeviceType == 24 || mainConfigureForm.뼓뼫.aoDevInfo[뼥뻺].byDeviceType == 21)
				{
					((DataGridViewComboBoxCell)뼥뼟.Rows[4].Cells[1]).Items.AddRange(뼥뽑);
				}
				else if (mainConfigureForm.뼓뼫.aoDevInfo[뼥뻺].byDeviceType == 7 || mainConfigureForm.뼓뼫.aoDevInfo[뼥뻺].byDeviceType == 13 || mainConfigureForm.뼓뼫.aoDevInfo[뼥뻺].byDeviceType == 22)
				{
					((DataGridViewComboBoxCell)뼥뼟.Rows[4].Cells[1]).Items.AddRange(뼥뻨);
				}
				else if (mainConfigureForm.뼓뼫.aoDevInfo[뼥뻺].byDeviceType == 6 || mainConfigureForm.뼓뼫.aoDevInfo[뼥뻺].byDeviceType == 14)
				{
					((DataGridViewComboBoxCell)뼥뼟.Rows[4].Cells[1]).Items.AddRange(뼥뻫);
				}
				// Each grid row index picks its own table, indexed by device and holding 11
				// entries. Entries 0 to 6 fill rows 0 to 6 of 뼥뼟, entry 7 fills 뼥뻦, entry 8 fills
				// 뼥뻤, and entries 9 and 10 fill the two rows of 뼥뼛. Only rows 0 to 4 are handled;
				// any other row loads nothing but still resizes the grid.
				뼥뽀 = 뼥뼵.CurrentCell;
				if (뼥뽀.RowIndex == 0)
				{
					뼥뼟.Rows[0].Cells[1].Value = 뼥뼊[뼥뻺][0];
					// For types 1 and 2, one localized value is replaced in the stored table
					// itself, not only in the grid. The change stays after the state is left.
					if ((deviceType == 1 || deviceType == 2) && 뼥뼊[뼥뻺][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
					{
						뼥뼊[뼥뻺][1] = Localization.GetLocalizedString(a.eg.뻱());
					}
					뼥뼟.Rows[1].Cells[1].Value = 뼥뼊[뼥뻺][1];
					뼥뼟.Rows[2].Cells[1].Value = 뼥뼊[뼥뻺][2];
					뼥뼟.Rows[3].Cells[1].Value = 뼥뼊[뼥뻺][3];
					뼥뼟.Rows[4].Cells[1].Value = 뼥뼊[뼥뻺][4];
					뼥뼟.Rows[5].Cells[1].Value = 뼥뼊[뼥뻺][5];
					뼥뼟.Rows[6].Cells[1].Value = 뼥뼊[뼥뻺][6];
					뼥뻦.Rows[0].Cells[1].Value = 뼥뼊[뼥뻺][7];
					뼥뻤.Rows[0].Cells[1].Value = 뼥뼊[뼥뻺][8];
					뼥뼛.Rows[0].Cells[1].Value = 뼥뼊[뼥뻺][9];
					뼥뼛.Rows[1].Cells[1].Value = 뼥뼊[뼥뻺][10];
					// All option cells are editable only when entry 0 equals this localized
					// string. Any other value locks them all. Row 0 is never locked, so entry 0
					// can still be changed.
					if (뼥뼊[뼥뻺][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						뼥뼟.Rows[1].Cells[1].ReadOnly = false;
						뼥뼟.Rows[2].Cells[1].ReadOnly = false;
						뼥뼟.Rows[3].Cells[1].ReadOnly = false;
						뼥뼟.Rows[4].Cells[1].ReadOnly = false;
						뼥뼟.Rows[5].Cells[1].ReadOnly = false;
						뼥뼟.Rows[6].Cells[1].ReadOnly = false;
						뼥뻦.Rows[0].Cells[1].ReadOnly = false;
						뼥뻤.Rows[0].Cells[1].ReadOnly = false;
						뼥뼛.Rows[0].Cells[1].ReadOnly = false;
						뼥뼛.Rows[1].Cells[1].ReadOnly = false;
					}
					else
					{
						뼥뼟.Rows[1].Cells[1].ReadOnly = true;
						뼥뼟.Rows[2].Cells[1].ReadOnly = true;
						뼥뼟.Rows[3].Cells[1].ReadOnly = true;
						뼥뼟.Rows[4].Cells[1].ReadOnly = true;
						뼥뼟.Rows[5].Cells[1].ReadOnly = true;
						뼥뼟.Rows[6].Cells[1].ReadOnly = true;
						뼥뻦.Rows[0].Cells[1].ReadOnly = true;
						뼥뻤.Rows[0].Cells[1].ReadOnly = true;
						뼥뼛.Rows[0].Cells[1].ReadOnly = true;
						뼥뼛.Rows[1].Cells[1].ReadOnly = true;
					}
					// 뼥뽈 is set before 뽄() runs, so the call sees the value for the state just
					// picked.
					뼥뽈 = a.eg.뼆뽐();
					뽄();
				}
				else if (뼥뽀.RowIndex == 1)
				{
					뼥뼟.Rows[0].Cells[1].Value = 뼥뽆[뼥뻺][0];
					if ((deviceType == 1 || deviceType == 2) && 뼥뽆[뼥뻺][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
					{
						뼥뽆[뼥뻺][1] = Localization.GetLocalizedString(a.eg.뻱());
					}
					뼥뼟.Rows[1].Cells[1].Value = 뼥뽆[뼥뻺][1];
					뼥뼟.Rows[2].Cells[1].Value = 뼥뽆[뼥뻺][2];
					뼥뼟.Rows[3].Cells[1].Value = 뼥뽆[뼥뻺][3];
					뼥뼟.Rows[4].Cells[1].Value = 뼥뽆[뼥뻺][4];
					뼥뼟.Rows[5].Cells[1].Value = 뼥뽆[뼥뻺][5];
					뼥뼟.Rows[6].Cells[1].Value = 뼥뽆[뼥뻺][6];
					뼥뻦.Rows[0].Cells[1].Value = 뼥뽆[뼥뻺][7];
					뼥뻤.Rows[0].Cells[1].Value = 뼥뽆[뼥뻺][8];
					뼥뼛.Rows[0].Cells[1].Value = 뼥뽆[뼥뻺][9];
					뼥뼛.Rows[1].Cells[1].Value = 뼥뽆[뼥뻺][10];
					if (뼥뽆[뼥뻺][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						뼥뼟.Rows[1].Cells[1].ReadOnly = false;
						뼥뼟.Rows[2].Cells[1].ReadOnly = false;
						뼥뼟.Rows[3].Cells[1].ReadOnly = false;
						뼥뼟.Rows[4].Cells[1].ReadOnly = false;
						뼥뼟.Rows[5].Cells[1].ReadOnly = false;
						뼥뼟.Rows[6].Cells[1].ReadOnly = false;
						뼥뻦.Rows[0].Cells[1].ReadOnly = false;
						뼥뻤.Rows[0].Cells[1].ReadOnly = false;
						뼥뼛.Rows[0].Cells[1].ReadOnly = false;
						뼥뼛.Rows[1].Cells[1].ReadOnly = false;
					}
					else
					{
						뼥뼟.Rows[1].Cells[1].ReadOnly = true;
						뼥뼟.Rows[2].Cells[1].ReadOnly = true;
						뼥뼟.Rows[3].Cells[1].ReadOnly = true;
						뼥뼟.Rows[4].Cells[1].ReadOnly = true;
						뼥뼟.Rows[5].Cells[1].ReadOnly = true;
						뼥뼟.Rows[6].Cells[1].ReadOnly = true;
						뼥뻦.Rows[0].Cells[1].ReadOnly = true;
						뼥뻤.Rows[0].Cells[1].ReadOnly = true;
						뼥뼛.Rows[0].Cells[1].ReadOnly = true;
						뼥뼛.Rows[1].Cells[1].ReadOnly = true;
					}
					뼥뽈 = a.eg.뼆뼍();
					뽄();
				}
				else if (뼥뽀.RowIndex == 2)
				{
					뼥뼟.Rows[0].Cells[1].Value = 뼥뽎[뼥뻺][0];
					if ((deviceType == 1 || deviceType == 2) && 뼥뽎[뼥뻺][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
					{
						뼥뽎[뼥뻺][1] = Localization.GetLocalizedString(a.eg.뻱());
					}
					뼥뼟.Rows[1].Cells[1].Value = 뼥뽎[뼥뻺][1];
					뼥뼟.Rows[2].Cells[1].Value = 뼥뽎[뼥뻺][2];
					뼥뼟.Rows[3].Cells[1].Value = 뼥뽎[뼥뻺][3];
					뼥뼟.Rows[4].Cells[1].Value = 뼥뽎[뼥뻺][4];
					뼥뼟.Rows[5].Cells[1].Value = 뼥뽎[뼥뻺][5];
					뼥뼟.Rows[6].Cells[1].Value = 뼥뽎[뼥뻺][6];
					뼥뻦.Rows[0].Cells[1].Value = 뼥뽎[뼥뻺][7];
					뼥뻤.Rows[0].Cells[1].Value = 뼥뽎[뼥뻺][8];
					뼥뼛.Rows[0].Cells[1].Value = 뼥뽎[뼥뻺][9];
					뼥뼛.Rows[1].Cells[1].Value = 뼥뽎[뼥뻺][10];
					if (뼥뽎[뼥뻺][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						뼥뼟.Rows[1].Cells[1].ReadOnly = false;
						뼥뼟.Rows[2].Cells[1].ReadOnly = false;
						뼥뼟.Rows[3].Cells[1].ReadOnly = false;
						뼥뼟.Rows[4].Cells[1].ReadOnly = false;
						뼥뼟.Rows[5].Cells[1].ReadOnly = false;
						뼥뼟.Rows[6].Cells[1].ReadOnly = false;
						뼥뻦.Rows[0].Cells[1].ReadOnly = false;
						뼥뻤.Rows[0].Cells[1].ReadOnly = false;
						뼥뼛.Rows[0].Cells[1].ReadOnly = false;
						뼥뼛.Rows[1].Cells[1].ReadOnly = false;
					}
					else
					{
						뼥뼟.Rows[1].Cells[1].ReadOnly = true;
						뼥뼟.Rows[2].Cells[1].ReadOnly = true;
						뼥뼟.Rows[3].Cells[1].ReadOnly = true;
						뼥뼟.Rows[4].Cells[1].ReadOnly = true;
						뼥뼟.Rows[5].Cells[1].ReadOnly = true;
						뼥뼟.Rows[6].Cells[1].ReadOnly = true;
						뼥뻦.Rows[0].Cells[1].ReadOnly = true;
						뼥뻤.Rows[0].Cells[1].ReadOnly = true;
						뼥뼛.Rows[0].Cells[1].ReadOnly = true;
						뼥뼛.Rows[1].Cells[1].ReadOnly = true;
					}
					뼥뽈 = a.eg.뻽뼕();
					뽄();
				}
				else if (뼥뽀.RowIndex == 3)
				{
					뼥뼟.Rows[0].Cells[1].Value = 뼥뻬[뼥뻺][0];
					if ((deviceType == 1 || deviceType == 2) && 뼥뻬[뼥뻺][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
					{
						뼥뻬[뼥뻺][1] = Localization.GetLocalizedString(a.eg.뻱());
					}
					뼥뼟.Rows[1].Cells[1].Value = 뼥뻬[뼥뻺][1];
					뼥뼟.Rows[2].Cells[1].Value = 뼥뻬[뼥뻺][2];
					뼥뼟.Rows[3].Cells[1].Value = 뼥뻬[뼥뻺][3];
					뼥뼟.Rows[4].Cells[1].Value = 뼥뻬[뼥뻺][4];
					뼥뼟.Rows[5].Cells[1].Value = 뼥뻬[뼥뻺][5];
					뼥뼟.Rows[6].Cells[1].Value = 뼥뻬[뼥뻺][6];
					뼥뻦.Rows[0].Cells[1].Value = 뼥뻬[뼥뻺][7];
					뼥뻤.Rows[0].Cells[1].Value = 뼥뻬[뼥뻺][8];
					뼥뼛.Rows[0].Cells[1].Value = 뼥뻬[뼥뻺][9];
					뼥뼛.Rows[1].Cells[1].Value = 뼥뻬[뼥뻺][10];
					if (뼥뻬[뼥뻺][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						뼥뼟.Rows[1].Cells[1].ReadOnly = false;
						뼥뼟.Rows[2].Cells[1].ReadOnly = false;
						뼥뼟.Rows[3].Cells[1].ReadOnly = false;
						뼥뼟.Rows[4].Cells[1].ReadOnly = false;
						뼥뼟.Rows[5].Cells[1].ReadOnly = false;
						뼥뼟.Rows[6].Cells[1].ReadOnly = false;
						뼥뻦.Rows[0].Cells[1].ReadOnly = false;
						뼥뻤.Rows[0].Cells[1].ReadOnly = false;
						뼥뼛.Rows[0].Cells[1].ReadOnly = false;
						뼥뼛.Rows[1].Cells[1].ReadOnly = false;
					}
					else
					{
						뼥뼟.Rows[1].Cells[1].ReadOnly = true;
						뼥뼟.Rows[2].Cells[1].ReadOnly = true;
						뼥뼟.Rows[3].Cells[1].ReadOnly = true;
						뼥뼟.Rows[4].Cells[1].ReadOnly = true;
						뼥뼟.Rows[5].Cells[1].ReadOnly = true;
						뼥뼟.Rows[6].Cells[1].ReadOnly = true;
						뼥뻦.Rows[0].Cells[1].ReadOnly = true;
						뼥뻤.Rows[0].Cells[1].ReadOnly = true;
						뼥뼛.Rows[0].Cells[1].ReadOnly = true;
						뼥뼛.Rows[1].Cells[1].ReadOnly = true;
					}
					뼥뽈 = a.eg.뻽뽈();
					뽄();
				}
				else if (뼥뽀.RowIndex == 4)
				{
					뼥뼟.Rows[0].Cells[1].Value = 뼥뻴[뼥뻺][0];
					if ((deviceType == 1 || deviceType == 2) && 뼥뻴[뼥뻺][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
					{
						뼥뻴[뼥뻺][1] = Localization.GetLocalizedString(a.eg.뻱());
					}
					뼥뼟.Rows[1].Cells[1].Value = 뼥뻴[뼥뻺][1];
					뼥뼟.Rows[2].Cells[1].Value = 뼥뻴[뼥뻺][2];
					뼥뼟.Rows[3].Cells[1].Value = 뼥뻴[뼥뻺][3];
					뼥뼟.Rows[4].Cells[1].Value = 뼥뻴[뼥뻺][4];
					뼥뼟.Rows[5].Cells[1].Value = 뼥뻴[뼥뻺][5];
					뼥뼟.Rows[6].Cells[1].Value = 뼥뻴[뼥뻺][6];
					뼥뻦.Rows[0].Cells[1].Value = 뼥뻴[뼥뻺][7];
					뼥뻤.Rows[0].Cells[1].Value = 뼥뻴[뼥뻺][8];
					뼥뼛.Rows[0].Cells[1].Value = 뼥뻴[뼥뻺][9];
					뼥뼛.Rows[1].Cells[1].Value = 뼥뻴[뼥뻺][10];
					if (뼥뻴[뼥뻺][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						뼥뼟.Rows[1].Cells[1].ReadOnly = false;
						뼥뼟.Rows[2].Cells[1].ReadOnly = false;
						뼥뼟.Rows[3].Cells[1].ReadOnly = false;
						뼥뼟.Rows[4].Cells[1].ReadOnly = false;
						뼥뼟.Rows[5].Cells[1].ReadOnly = false;
						뼥뼟.Rows[6].Cells[1].ReadOnly = false;
						뼥뻦.Rows[0].Cells[1].ReadOnly = false;
						뼥뻤.Rows[0].Cells[1].ReadOnly = false;
						뼥뼛.Rows[0].Cells[1].ReadOnly = false;
						뼥뼛.Rows[1].Cells[1].ReadOnly = false;
					}
					else
					{
						뼥뼟.Rows[1].Cells[1].ReadOnly = true;
						뼥뼟.Rows[2].Cells[1].ReadOnly = true;
						뼥뼟.Rows[3].Cells[1].ReadOnly = true;
						뼥뼟.Rows[4].Cells[1].ReadOnly = true;
						뼥뼟.Rows[5].Cells[1].ReadOnly = true;
						뼥뼟.Rows[6].Cells[1].ReadOnly = true;
						뼥뻦.Rows[0].Cells[1].ReadOnly = true;
						뼥뻤.Rows[0].Cells[1].ReadOnly = true;
						뼥뼛.Rows[0].Cells[1].ReadOnly = true;
						뼥뼛.Rows[1].Cells[1].ReadOnly = true;
					}
					뼥뽈 = a.eg.뼆뻵();
					뽄();
				}
				// This uses the row index read at entry. It updates the two labels on the main
				// form; a row outside 0 to 4 leaves them as they were.
				switch (currentStateNumber)
				{
				case 0:
					mainConfigureForm.뻵뻥.Text = Localization.GetLocalizedString(a.eg.뼇());
					mainConfigureForm.뻵뼼.Text = Localization.GetLocalizedString(a.eg.뽐뼯());
					break;
				case 1:
					mainConfigureForm.뻵뻥.Text = Localization.GetLocalizedString(a.eg.뻮());
					mainConfigureForm.뻵뼼.Text = Localization.GetLocalizedString(a.eg.뽐뽉());
					break;
				case 2:
					mainConfigureForm.뻵뻥.Text = Localization.GetLocalizedString(a.eg.뼑());
					mainConfigureForm.뻵뼼.Text = Localization.GetLocalizedString(a.eg.뽐뽝());
					break;
				case 3:
					mainConfigureForm.뻵뻥.Text = Localization.GetLocalizedString(a.eg.뼴());
					mainConfigureForm.뻵뼼.Text = Localization.GetLocalizedString(a.eg.뽐뼄());
					break;
				case 4:
					mainConfigureForm.뻵뻥.Text = Localization.GetLocalizedString(a.eg.뼅());
					mainConfigureForm.뻵뼼.Text = Localization.GetLocalizedString(a.eg.뽐뼎());
					break;
				}
				// Only rows 0 to 6 are counted.
				int num = 0;
				for (int i = 0; i < 7; i++)
				{
					if (뼥뼟.Rows[i].Visible)
					{
						num++;
					}
				}
				// The height is 29 pixels per visible row plus 1. For example, 2 rows give 59 and
				// 7 rows give 204. A count of 0 or 1 keeps the current height.
				if (num == 2)
				{
					뼥뼟.Height = 59;
				}
				else if (num == 3)
				{
					뼥뼟.Height = 88;
				}
				else if (num == 4)
				{
					뼥뼟.Height = 117;
				}
				else if (num == 5)
				{
					뼥뼟.Height = 146;
				}
				else if (num == 6)
				{
					뼥뼟.Height = 175;
				}
				else if (num == 7)
				{
					뼥뼟.Height = 204;
				}
			}
			catch (System.Exception)
			{
			}
		}
	}
}
