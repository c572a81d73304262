using System;
using System.Windows.Forms;

namespace TalveVo
{
	public partial class TeamsServerApp
	{
		/// <summary>
		/// Handles a click in the status grid. It shows the clicked status's title and description,
		/// then loads the options grid with that status's saved settings for device 뼭뽒. Any
		/// exception is swallowed, so a failure part way through leaves the options grid partly
		/// updated and raises no error.
		/// </summary>
		private void StatusGrid_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// This row index chooses both the description text below and, further down, which
			// per-status table feeds the options grid. It is read from the current cell, so a null
			// current cell throws here, before the try block.
			int num = 뼭뻯.CurrentCell.RowIndex;
			if (뼭뻺.CurrentCell != null)
			{
				int rowIndex = 뼭뻺.CurrentCell.RowIndex;
			}
			// These two controls are hidden on every click and shown again only for status row 2.
			// Any new branch that needs them must set them visible after this point.
			mainConfigureForm.뼞뼁.Visible = false;
			mainConfigureForm.뼞뽈.Visible = false;
			switch (num)
			{
			case 0:
				// Rows 0 to 8 each have a fixed title and description pair. Any other row index
				// leaves the previous text in place.
				mainConfigureForm.뼞뽂.Text = Localization.GetLocalizedString(a.eg.뽌());
				mainConfigureForm.뼞뽕.Text = Localization.GetLocalizedString(a.eg.뼦뻱());
				break;
			case 1:
				mainConfigureForm.뼞뽂.Text = Localization.GetLocalizedString(a.eg.뼦뼃());
				mainConfigureForm.뼞뽕.Text = Localization.GetLocalizedString(a.eg.뼦뼯());
				break;
			case 2:
				mainConfigureForm.뼞뽂.Text = Localization.GetLocalizedString(a.eg.뽕뼊());
				mainConfigureForm.뼞뽕.Text = Localization.GetLocalizedString(a.eg.뼦뽉());
				break;
			case 3:
				mainConfigureForm.뼞뽂.Text = Localization.GetLocalizedString(a.eg.뼦뽝());
				mainConfigureForm.뼞뽕.Text = Localization.GetLocalizedString(a.eg.뼦뼄());
				break;
			case 4:
				mainConfigureForm.뼞뽂.Text = Localization.GetLocalizedString(a.eg.뼇());
				mainConfigureForm.뼞뽕.Text = Localization.GetLocalizedString(a.eg.뼦뼎());
				break;
			case 5:
				mainConfigureForm.뼞뽂.Text = Localization.GetLocalizedString(a.eg.뻮());
				mainConfigureForm.뼞뽕.Text = Localization.GetLocalizedString(a.eg.뼻뼾());
				break;
			case 6:
				mainConfigureForm.뼞뽂.Text = Localization.GetLocalizedString(a.eg.뼑());
				mainConfigureForm.뼞뽕.Text = Localization.GetLocalizedString(a.eg.뼻뻽());
				break;
			case 7:
				mainConfigureForm.뼞뽂.Text = Localization.GetLocalizedString(a.eg.뼴());
				mainConfigureForm.뼞뽕.Text = Localization.GetLocalizedString(a.eg.뼻뼆());
				break;
			case 8:
				mainConfigureForm.뼞뽂.Text = Localization.GetLocalizedString(a.eg.뼅());
				mainConfigureForm.뼞뽕.Text = Localization.GetLocalizedString(a.eg.뼻뽓());
				break;
			}
			// Everything below runs inside a catch-all. An out-of-range index into aoDevInfo, the
			// per-status tables or the grid rows stops the update silently.
			try
			{
				// With an empty options grid or a negative device index there is nothing to fill.
				// The description labels above have already changed by this point.
				if (뼭뻺.Rows.Count <= 0 || 뼭뽒 < 0)
				{
					return;
				}
				// Device type decides how many option rows apply. The first group shows rows 3 to
				// 6, the second shows only row 3, and every other type hides all four. Rows 0 to 2
				// are never hidden here.
				switch (mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType)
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
					뼭뻺.Rows[3].Visible = true;
					뼭뻺.Rows[4].Visible = true;
					뼭뻺.Rows[5].Visible = true;
					뼭뻺.Rows[6].Visible = true;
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
					뼭뻺.Rows[3].Visible = true;
					뼭뻺.Rows[4].Visible = false;
					뼭뻺.Rows[5].Visible = false;
					뼭뻺.Rows[6].Visible = false;
					break;
				}
				default:
				{
					뼭뻺.Rows[3].Visible = false;
					뼭뻺.Rows[4].Visible = false;
					뼭뻺.Rows[5].Visible = false;
					뼭뻺.Rows[6].Visible = false;
					break;
				}
				}
				((DataGridViewComboBoxCell)(object)뼭뻺.Rows[1].Cells[1]).Items.Clear();
				// Types 1 and 2 get their own choice list for row 1. All other types share a
				// second list.
				if (mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 1 || mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 2)
				{
					DataGridViewComboBoxCell.ObjectCollection items = ((DataGridViewComboBoxCell)(object)뼭뻺.Rows[1].Cells[1]).Items;
					object[] viewStatus = 뼭뼉;
					items.AddRange(viewStatus);
				}
				else
				{
					DataGridViewComboBoxCell.ObjectCollection items2 = ((DataGridViewComboBoxCell)(object)뼭뻺.Rows[1].Cells[1]).Items;
					object[] viewStatus2 = 뼭뻹;
					items2.AddRange(viewStatus2);
				}
				((DataGridViewComboBoxCell)(object)뼭뻺.Rows[4].Cells[1]).Items.Clear();
				// Only these three groups get row 4 choices. Any other type leaves row 4's list
				// empty, which matches row 4 being hidden for those types.
				if (mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 4 || mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 16 || mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 24 || mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 21)
				{
					DataGridViewComboBoxCell.ObjectCollection items3 = ((DataGridViewComboBoxCell)(object)뼭뻺.Rows[4].Cells[1]).Items;
					object[] viewStatus3 = 뼭뼼;
					items3.AddRange(viewStatus3);
				}
				else if (mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 7 || mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 13 || mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 22)
				{
					DataGridViewComboBoxCell.ObjectCollection items4 = ((DataGridViewComboBoxCell)(object)뼭뻺.Rows[4].Cells[1]).Items;
					object[] viewStatus4 = 뼭뻥;
					items4.AddRange(viewStatus4);
				}
				else if (mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 6 || mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 14)
				{
					DataGridViewComboBoxCell.ObjectCollection items5 = ((DataGridViewComboBoxCell)(object)뼭뻺.Rows[4].Cells[1]).Items;
					object[] viewStatus5 = 뼭뼡;
					items5.AddRange(viewStatus5);
				}
				// 뼭뽁 keeps the last clicked status cell for use elsewhere. Its row picks one of
				// nine tables. Row 4 maps to 뼭뼘, and rows 0 to 8 map to the other tables in the
				// order of the branches below. A row of 9 or more leaves the options grid values
				// unchanged, but the visibility and height steps still run.
				뼭뽁 = 뼭뻯.CurrentCell;
				if (뼭뽁.RowIndex == 4)
				{
					// Each table is indexed [device][option row], and option rows 0 to 6 map
					// one-to-one onto grid rows 0 to 6.
					뼭뻺.Rows[0].Cells[1].Value = 뼭뼘[뼭뽒][0];
					// For types 1 and 2, one stored row 1 value is replaced by another before
					// display. The assignment writes into the table itself, so the swap persists
					// beyond this click.
					if (mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 1 || mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 2)
					{
						if (뼭뼘[뼭뽒][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
						{
							뼭뼘[뼭뽒][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					뼭뻺.Rows[1].Cells[1].Value = 뼭뼘[뼭뽒][1];
					뼭뻺.Rows[2].Cells[1].Value = 뼭뼘[뼭뽒][2];
					뼭뻺.Rows[3].Cells[1].Value = 뼭뼘[뼭뽒][3];
					// For types 6 and 14, while mainConfigureForm.뼓뼮 is false, row 4 shows a fixed
					// string and the stored value is not touched. The stored value shows again
					// once the flag is true.
					if (mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 6 || mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 14)
					{
						if (!mainConfigureForm.뼓뼮)
						{
							뼭뻺.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							뼭뻺.Rows[4].Cells[1].Value = 뼭뼘[뼭뽒][4];
						}
					}
					else
					{
						뼭뻺.Rows[4].Cells[1].Value = 뼭뼘[뼭뽒][4];
					}
					뼭뻺.Rows[5].Cells[1].Value = 뼭뼘[뼭뽒][5];
					뼭뻺.Rows[6].Cells[1].Value = 뼭뼘[뼭뽒][6];
					// Rows 1 to 6 are editable only when row 0 holds this exact localized string.
					// Because the comparison is against localized text, the stored values must
					// have been written in the same language. Row 0 itself keeps whatever ReadOnly
					// state it already had.
					if (뼭뼘[뼭뽒][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						뼭뻺.Rows[1].Cells[1].ReadOnly = false;
						뼭뻺.Rows[2].Cells[1].ReadOnly = false;
						뼭뻺.Rows[3].Cells[1].ReadOnly = false;
						뼭뻺.Rows[4].Cells[1].ReadOnly = false;
						뼭뻺.Rows[5].Cells[1].ReadOnly = false;
						뼭뻺.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						뼭뻺.Rows[1].Cells[1].ReadOnly = true;
						뼭뻺.Rows[2].Cells[1].ReadOnly = true;
						뼭뻺.Rows[3].Cells[1].ReadOnly = true;
						뼭뻺.Rows[4].Cells[1].ReadOnly = true;
						뼭뻺.Rows[5].Cells[1].ReadOnly = true;
						뼭뻺.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (뼭뽁.RowIndex == 0)
				{
					뼭뻺.Rows[0].Cells[1].Value = 뼭뽚[뼭뽒][0];
					if (mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 1 || mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 2)
					{
						if (뼭뽚[뼭뽒][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
						{
							뼭뽚[뼭뽒][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					뼭뻺.Rows[1].Cells[1].Value = 뼭뽚[뼭뽒][1];
					뼭뻺.Rows[2].Cells[1].Value = 뼭뽚[뼭뽒][2];
					뼭뻺.Rows[3].Cells[1].Value = 뼭뽚[뼭뽒][3];
					if (mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 6 || mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 14)
					{
						if (!mainConfigureForm.뼓뼮)
						{
							뼭뻺.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							뼭뻺.Rows[4].Cells[1].Value = 뼭뽚[뼭뽒][4];
						}
					}
					else
					{
						뼭뻺.Rows[4].Cells[1].Value = 뼭뽚[뼭뽒][4];
					}
					뼭뻺.Rows[5].Cells[1].Value = 뼭뽚[뼭뽒][5];
					뼭뻺.Rows[6].Cells[1].Value = 뼭뽚[뼭뽒][6];
					if (뼭뽚[뼭뽒][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						뼭뻺.Rows[1].Cells[1].ReadOnly = false;
						뼭뻺.Rows[2].Cells[1].ReadOnly = false;
						뼭뻺.Rows[3].Cells[1].ReadOnly = false;
						뼭뻺.Rows[4].Cells[1].ReadOnly = false;
						뼭뻺.Rows[5].Cells[1].ReadOnly = false;
						뼭뻺.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						뼭뻺.Rows[1].Cells[1].ReadOnly = true;
						뼭뻺.Rows[2].Cells[1].ReadOnly = true;
						뼭뻺.Rows[3].Cells[1].ReadOnly = true;
						뼭뻺.Rows[4].Cells[1].ReadOnly = true;
						뼭뻺.Rows[5].Cells[1].ReadOnly = true;
						뼭뻺.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (뼭뽁.RowIndex == 1)
				{
					뼭뻺.Rows[0].Cells[1].Value = 뼭뼒[뼭뽒][0];
					if (mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 1 || mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 2)
					{
						if (뼭뼒[뼭뽒][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
						{
							뼭뼒[뼭뽒][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					뼭뻺.Rows[1].Cells[1].Value = 뼭뼒[뼭뽒][1];
					뼭뻺.Rows[2].Cells[1].Value = 뼭뼒[뼭뽒][2];
					뼭뻺.Rows[3].Cells[1].Value = 뼭뼒[뼭뽒][3];
					if (mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 6 || mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 14)
					{
						if (!mainConfigureForm.뼓뼮)
						{
							뼭뻺.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							뼭뻺.Rows[4].Cells[1].Value = 뼭뼒[뼭뽒][4];
						}
					}
					else
					{
						뼭뻺.Rows[4].Cells[1].Value = 뼭뼒[뼭뽒][4];
					}
					뼭뻺.Rows[5].Cells[1].Value = 뼭뼒[뼭뽒][5];
					뼭뻺.Rows[6].Cells[1].Value = 뼭뼒[뼭뽒][6];
					if (뼭뼒[뼭뽒][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						뼭뻺.Rows[1].Cells[1].ReadOnly = false;
						뼭뻺.Rows[2].Cells[1].ReadOnly = false;
						뼭뻺.Rows[3].Cells[1].ReadOnly = false;
						뼭뻺.Rows[4].Cells[1].ReadOnly = false;
						뼭뻺.Rows[5].Cells[1].ReadOnly = false;
						뼭뻺.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						뼭뻺.Rows[1].Cells[1].ReadOnly = true;
						뼭뻺.Rows[2].Cells[1].ReadOnly = true;
						뼭뻺.Rows[3].Cells[1].ReadOnly = true;
						뼭뻺.Rows[4].Cells[1].ReadOnly = true;
						뼭뻺.Rows[5].Cells[1].ReadOnly = true;
						뼭뻺.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (뼭뽁.RowIndex == 2)
				{
					// Only status row 2 shows these two extra controls, on top of the common fill
					// below.
					mainConfigureForm.뼞뼁.Visible = true;
					mainConfigureForm.뼞뽈.Visible = true;
					뼭뻺.Rows[0].Cells[1].Value = 뼭뼌[뼭뽒][0];
					if (mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 1 || mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 2)
					{
						if (뼭뼌[뼭뽒][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
						{
							뼭뼌[뼭뽒][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					뼭뻺.Rows[1].Cells[1].Value = 뼭뼌[뼭뽒][1];
					뼭뻺.Rows[2].Cells[1].Value = 뼭뼌[뼭뽒][2];
					뼭뻺.Rows[3].Cells[1].Value = 뼭뼌[뼭뽒][3];
					if (mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 6 || mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 14)
					{
						if (!mainConfigureForm.뼓뼮)
						{
							뼭뻺.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							뼭뻺.Rows[4].Cells[1].Value = 뼭뼌[뼭뽒][4];
						}
					}
					else
					{
						뼭뻺.Rows[4].Cells[1].Value = 뼭뼌[뼭뽒][4];
					}
					뼭뻺.Rows[5].Cells[1].Value = 뼭뼌[뼭뽒][5];
					뼭뻺.Rows[6].Cells[1].Value = 뼭뼌[뼭뽒][6];
					if (뼭뼌[뼭뽒][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						뼭뻺.Rows[1].Cells[1].ReadOnly = false;
						뼭뻺.Rows[2].Cells[1].ReadOnly = false;
						뼭뻺.Rows[3].Cells[1].ReadOnly = false;
						뼭뻺.Rows[4].Cells[1].ReadOnly = false;
						뼭뻺.Rows[5].Cells[1].ReadOnly = false;
						뼭뻺.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						뼭뻺.Rows[1].Cells[1].ReadOnly = true;
						뼭뻺.Rows[2].Cells[1].ReadOnly = true;
						뼭뻺.Rows[3].Cells[1].ReadOnly = true;
						뼭뻺.Rows[4].Cells[1].ReadOnly = true;
						뼭뻺.Rows[5].Cells[1].ReadOnly = true;
						뼭뻺.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (뼭뽁.RowIndex == 3)
				{
					뼭뻺.Rows[0].Cells[1].Value = 뼭뼈[뼭뽒][0];
					if (mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 1 || mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 2)
					{
						if (뼭뼈[뼭뽒][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
						{
							뼭뼈[뼭뽒][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					뼭뻺.Rows[1].Cells[1].Value = 뼭뼈[뼭뽒][1];
					뼭뻺.Rows[2].Cells[1].Value = 뼭뼈[뼭뽒][2];
					뼭뻺.Rows[3].Cells[1].Value = 뼭뼈[뼭뽒][3];
					if (mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 6 || mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 14)
					{
						if (!mainConfigureForm.뼓뼮)
						{
							뼭뻺.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							뼭뻺.Rows[4].Cells[1].Value = 뼭뼈[뼭뽒][4];
						}
					}
					else
					{
						뼭뻺.Rows[4].Cells[1].Value = 뼭뼈[뼭뽒][4];
					}
					뼭뻺.Rows[5].Cells[1].Value = 뼭뼈[뼭뽒][5];
					뼭뻺.Rows[6].Cells[1].Value = 뼭뼈[뼭뽒][6];
					if (뼭뼈[뼭뽒][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						뼭뻺.Rows[1].Cells[1].ReadOnly = false;
						뼭뻺.Rows[2].Cells[1].ReadOnly = false;
						뼭뻺.Rows[3].Cells[1].ReadOnly = false;
						뼭뻺.Rows[4].Cells[1].ReadOnly = false;
						뼭뻺.Rows[5].Cells[1].ReadOnly = false;
						뼭뻺.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						뼭뻺.Rows[1].Cells[1].ReadOnly = true;
						뼭뻺.Rows[2].Cells[1].ReadOnly = true;
						뼭뻺.Rows[3].Cells[1].ReadOnly = true;
						뼭뻺.Rows[4].Cells[1].ReadOnly = true;
						뼭뻺.Rows[5].Cells[1].ReadOnly = true;
						뼭뻺.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (뼭뽁.RowIndex == 5)
				{
					뼭뻺.Rows[0].Cells[1].Value = 뼭뼖[뼭뽒][0];
					if (mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 1 || mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 2)
					{
						if (뼭뼖[뼭뽒][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
						{
							뼭뼖[뼭뽒][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					뼭뻺.Rows[1].Cells[1].Value = 뼭뼖[뼭뽒][1];
					뼭뻺.Rows[2].Cells[1].Value = 뼭뼖[뼭뽒][2];
					뼭뻺.Rows[3].Cells[1].Value = 뼭뼖[뼭뽒][3];
					if (mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 6 || mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 14)
					{
						if (!mainConfigureForm.뼓뼮)
						{
							뼭뻺.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							뼭뻺.Rows[4].Cells[1].Value = 뼭뼖[뼭뽒][4];
						}
					}
					else
					{
						뼭뻺.Rows[4].Cells[1].Value = 뼭뼖[뼭뽒][4];
					}
					뼭뻺.Rows[5].Cells[1].Value = 뼭뼖[뼭뽒][5];
					뼭뻺.Rows[6].Cells[1].Value = 뼭뼖[뼭뽒][6];
					if (뼭뼖[뼭뽒][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						뼭뻺.Rows[1].Cells[1].ReadOnly = false;
						뼭뻺.Rows[2].Cells[1].ReadOnly = false;
						뼭뻺.Rows[3].Cells[1].ReadOnly = false;
						뼭뻺.Rows[4].Cells[1].ReadOnly = false;
						뼭뻺.Rows[5].Cells[1].ReadOnly = false;
						뼭뻺.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						뼭뻺.Rows[1].Cells[1].ReadOnly = true;
						뼭뻺.Rows[2].Cells[1].ReadOnly = true;
						뼭뻺.Rows[3].Cells[1].ReadOnly = true;
						뼭뻺.Rows[4].Cells[1].ReadOnly = true;
						뼭뻺.Rows[5].Cells[1].ReadOnly = true;
						뼭뻺.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (뼭뽁.RowIndex == 6)
				{
					뼭뻺.Rows[0].Cells[1].Value = 뼭뽔[뼭뽒][0];
					if (mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 1 || mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 2)
					{
						if (뼭뽔[뼭뽒][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
						{
							뼭뽔[뼭뽒][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					뼭뻺.Rows[1].Cells[1].Value = 뼭뽔[뼭뽒][1];
					뼭뻺.Rows[2].Cells[1].Value = 뼭뽔[뼭뽒][2];
					뼭뻺.Rows[3].Cells[1].Value = 뼭뽔[뼭뽒][3];
					if (mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 6 || mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 14)
					{
						if (!mainConfigureForm.뼓뼮)
						{
							뼭뻺.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							뼭뻺.Rows[4].Cells[1].Value = 뼭뽔[뼭뽒][4];
						}
					}
					else
					{
						뼭뻺.Rows[4].Cells[1].Value = 뼭뽔[뼭뽒][4];
					}
					뼭뻺.Rows[5].Cells[1].Value = 뼭뽔[뼭뽒][5];
					뼭뻺.Rows[6].Cells[1].Value = 뼭뽔[뼭뽒][6];
					if (뼭뽔[뼭뽒][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						뼭뻺.Rows[1].Cells[1].ReadOnly = false;
						뼭뻺.Rows[2].Cells[1].ReadOnly = false;
						뼭뻺.Rows[3].Cells[1].ReadOnly = false;
						뼭뻺.Rows[4].Cells[1].ReadOnly = false;
						뼭뻺.Rows[5].Cells[1].ReadOnly = false;
						뼭뻺.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						뼭뻺.Rows[1].Cells[1].ReadOnly = true;
						뼭뻺.Rows[2].Cells[1].ReadOnly = true;
						뼭뻺.Rows[3].Cells[1].ReadOnly = true;
						뼭뻺.Rows[4].Cells[1].ReadOnly = true;
						뼭뻺.Rows[5].Cells[1].ReadOnly = true;
						뼭뻺.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (뼭뽁.RowIndex == 7)
				{
					뼭뻺.Rows[0].Cells[1].Value = 뼭뼩[뼭뽒][0];
					if (mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 1 || mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 2)
					{
						if (뼭뼩[뼭뽒][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
						{
							뼭뼩[뼭뽒][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					뼭뻺.Rows[1].Cells[1].Value = 뼭뼩[뼭뽒][1];
					뼭뻺.Rows[2].Cells[1].Value = 뼭뼩[뼭뽒][2];
					뼭뻺.Rows[3].Cells[1].Value = 뼭뼩[뼭뽒][3];
					if (mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 6 || mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 14)
					{
						if (!mainConfigureForm.뼓뼮)
						{
							뼭뻺.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							뼭뻺.Rows[4].Cells[1].Value = 뼭뼩[뼭뽒][4];
						}
					}
					else
					{
						뼭뻺.Rows[4].Cells[1].Value = 뼭뼩[뼭뽒][4];
					}
					뼭뻺.Rows[5].Cells[1].Value = 뼭뼩[뼭뽒][5];
					뼭뻺.Rows[6].Cells[1].Value = 뼭뼩[뼭뽒][6];
					if (뼭뼩[뼭뽒][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						뼭뻺.Rows[1].Cells[1].ReadOnly = false;
						뼭뻺.Rows[2].Cells[1].ReadOnly = false;
						뼭뻺.Rows[3].Cells[1].ReadOnly = false;
						뼭뻺.Rows[4].Cells[1].ReadOnly = false;
						뼭뻺.Rows[5].Cells[1].ReadOnly = false;
						뼭뻺.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						뼭뻺.Rows[1].Cells[1].ReadOnly = true;
						뼭뻺.Rows[2].Cells[1].ReadOnly = true;
						뼭뻺.Rows[3].Cells[1].ReadOnly = true;
						뼭뻺.Rows[4].Cells[1].ReadOnly = true;
						뼭뻺.Rows[5].Cells[1].ReadOnly = true;
						뼭뻺.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (뼭뽁.RowIndex == 8)
				{
					뼭뻺.Rows[0].Cells[1].Value = 뼭뽏[뼭뽒][0];
					if (mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 1 || mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 2)
					{
						if (뼭뽏[뼭뽒][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
						{
							뼭뽏[뼭뽒][1] = Localization.GetLocalizedString(a.eg.뻱());
						}
					}
					뼭뻺.Rows[1].Cells[1].Value = 뼭뽏[뼭뽒][1];
					뼭뻺.Rows[2].Cells[1].Value = 뼭뽏[뼭뽒][2];
					뼭뻺.Rows[3].Cells[1].Value = 뼭뽏[뼭뽒][3];
					if (mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 6 || mainConfigureForm.뼓뼫.aoDevInfo[뼭뽒].byDeviceType == 14)
					{
						if (!mainConfigureForm.뼓뼮)
						{
							뼭뻺.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							뼭뻺.Rows[4].Cells[1].Value = 뼭뽏[뼭뽒][4];
						}
					}
					else
					{
						뼭뻺.Rows[4].Cells[1].Value = 뼭뽏[뼭뽒][4];
					}
					뼭뻺.Rows[5].Cells[1].Value = 뼭뽏[뼭뽒][5];
					뼭뻺.Rows[6].Cells[1].Value = 뼭뽏[뼭뽒][6];
					if (뼭뽏[뼭뽒][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						뼭뻺.Rows[1].Cells[1].ReadOnly = false;
						뼭뻺.Rows[2].Cells[1].ReadOnly = false;
						뼭뻺.Rows[3].Cells[1].ReadOnly = false;
						뼭뻺.Rows[4].Cells[1].ReadOnly = false;
						뼭뻺.Rows[5].Cells[1].ReadOnly = false;
						뼭뻺.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						뼭뻺.Rows[1].Cells[1].ReadOnly = true;
						뼭뻺.Rows[2].Cells[1].ReadOnly = true;
						뼭뻺.Rows[3].Cells[1].ReadOnly = true;
						뼭뻺.Rows[4].Cells[1].ReadOnly = true;
						뼭뻺.Rows[5].Cells[1].ReadOnly = true;
						뼭뻺.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				// Counts the visible rows among the first seven to size the grid. Only the rows
				// set above change between clicks.
				int num2 = 0;
				for (int i = 0; i < 7; i = checked(i + 1))
				{
					if (뼭뻺.Rows[i].Visible)
					{
						num2 = checked(num2 + 1);
					}
				}
				// Height is 88 for three rows plus 29 for each extra row. For example, 5 rows give
				// 88 + 2 × 29 = 146, and 7 rows give 204. A count outside 3 to 7 leaves the height
				// as it was.
				if (num2 == 3)
				{
					뼭뻺.Height = 88;
				}
				else if (num2 == 4)
				{
					뼭뻺.Height = 117;
				}
				else if (num2 == 5)
				{
					뼭뻺.Height = 146;
				}
				else if (num2 == 6)
				{
					뼭뻺.Height = 175;
				}
				else if (num2 == 7)
				{
					뼭뻺.Height = 204;
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
