using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalveVo
{
	public partial class TeamsApp
	{
		private void SettingsGridCellClick(object sender, DataGridViewCellEventArgs e)
		{
			// The option grid's current row selects which entry is being configured. The settings
			// grid's current row selects which setting's help text to show.
			int index = 뼀뼂.CurrentCell.RowIndex;
			int index2 = 뼀뼇.CurrentCell.RowIndex;
			// Only option rows 0 to 8 have help text. Any other row leaves both labels unchanged.
			switch (index)
			{
				case 0:
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
				case 6:
				case 7:
				case 8:
					break;
				default:
					return;
			}

			// Within every branch, the first label depends only on the settings row (index2), so
			// the same heading repeats across option rows. Only the second label differs per
			// option row. A settings row above 6 changes neither label.
			if (index == 0)
			{
				if (index2 == 0)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뽉());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뻶());
				}
				else if (index2 == 1)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뼄());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뻾());
				}
				else if (index2 == 2)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뻧());
				}
				else if (index2 == 3)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뻡());
				}
				else if (index2 == 4)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼽());
				}
				else if (index2 == 5)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼍());
				}
				else if (index2 == 6)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뽘());
				}
			}
			else if (index == 1)
			{
				if (index2 == 0)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뽉());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼙());
				}
				else if (index2 == 1)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뼄());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼥());
				}
				else if (index2 == 2)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼤());
				}
				else if (index2 == 3)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뽐());
				}
				else if (index2 == 4)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼓());
				}
				else if (index2 == 5)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼳());
				}
				else if (index2 == 6)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뻰());
				}
			}
			else if (index == 2)
			{
				if (index2 == 0)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뽉());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뻵());
				}
				else if (index2 == 1)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뼄());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뻿());
				}
				else if (index2 == 2)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼜());
				}
				else if (index2 == 3)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼋());
				}
				else if (index2 == 4)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뽄());
				}
				else if (index2 == 5)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼞());
				}
				else if (index2 == 6)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼬());
				}
			}
			else if (index == 3)
			{
				if (index2 == 0)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뽉());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뽒());
				}
				else if (index2 == 1)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뼄());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼀());
				}
				else if (index2 == 2)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼭());
				}
				else if (index2 == 3)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뽕());
				}
				else if (index2 == 4)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뽂());
				}
				else if (index2 == 5)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼦());
				}
				else if (index2 == 6)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼻());
				}
			}
			else if (index == 4)
			{
				if (index2 == 0)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뽉());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뽗());
				}
				else if (index2 == 1)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뼄());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뽁());
				}
				else if (index2 == 2)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뻻());
				}
				else if (index2 == 3)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼨());
				}
				else if (index2 == 4)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뽚());
				}
				else if (index2 == 5)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼌());
				}
				else if (index2 == 6)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼒());
				}
			}
			else if (index == 5)
			{
				if (index2 == 0)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뽉());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼈());
				}
				else if (index2 == 1)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뼄());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼘());
				}
				else if (index2 == 2)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼖());
				}
				else if (index2 == 3)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뽔());
				}
				else if (index2 == 4)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼩());
				}
				else if (index2 == 5)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뽏());
				}
				else if (index2 == 6)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼸());
				}
			}
			else if (index == 6)
			{
				if (index2 == 0)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뽉());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼚());
				}
				else if (index2 == 1)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뼄());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼉());
				}
				else if (index2 == 2)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뻹());
				}
				else if (index2 == 3)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뻢());
				}
				else if (index2 == 4)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼪());
				}
				else if (index2 == 5)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼼());
				}
				else if (index2 == 6)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뻥());
				}
			}
			else if (index == 7)
			{
				if (index2 == 0)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뽉());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼡());
				}
				else if (index2 == 1)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뼄());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뽞());
				}
				else if (index2 == 2)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뽃());
				}
				else if (index2 == 3)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼏());
				}
				else if (index2 == 4)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼱());
				}
				else if (index2 == 5)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뽙());
				}
				else if (index2 == 6)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뽍());
				}
			}
			else if (index == 8)
			{
				if (index2 == 0)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뽉());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼶());
				}
				else if (index2 == 1)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뼄());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뻲());
				}
				else if (index2 == 2)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뽠());
				}
				else if (index2 == 3)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뻯());
				}
				else if (index2 == 4)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뻺());
				}
				else if (index2 == 5)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뼫());
				}
				else if (index2 == 6)
				{
					mainConfigureForm.뽄뽓.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
					mainConfigureForm.뽄뼆.Text = Localization.GetLocalizedString(a.eg.뼻뻳());
				}
			}
		}

		/// <summary>
		/// The grid reuses one editing ComboBox across cells. Handlers attached when editing
		/// started must be detached here, or they pile up and fire for whatever row is edited next.
		/// </summary>
		private void SettingsGridCellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				뼀뻦 = 뼀뼇.CurrentCell;
				// The row is read from the current cell at end of edit. It must match the row used
				// in SettingsGridEditingControlShowing, or the wrong control is detached.
				if (뼀뻦.RowIndex == 0)
				{
					if (뼀뼐 != null)
					{
						뼀뼐.SelectedIndexChanged -= this.ComboBoxRow0SelectedIndexChanged;
						뼀뼐.DrawItem -= this.ComboBoxRow0DrawItem;
						// This restores normal drawing so a later editor for a row without a
						// custom draw handler is not left owner-drawn with nothing painting it.
						뼀뼐.DrawMode = DrawMode.Normal;
					}
				}
				else if (뼀뻦.RowIndex == 1)
				{
					if (뼀뽋 != null)
					{
						뼀뽋.SelectedIndexChanged -= this.뻽;
						뼀뽋.DrawItem -= this.ComboBoxRow1DrawItem;
						뼀뽋.DrawMode = DrawMode.Normal;
					}
				}
				else if (뼀뻦.RowIndex == 3)
				{
					if (뼀뽀 != null)
					{
						뼀뽀.SelectedIndexChanged -= this.뽓;
						뼀뽀.DrawItem -= this.ComboBoxRow3DrawItem;
						뼀뽀.DrawMode = DrawMode.Normal;
					}
				}
				else if (뼀뻦.RowIndex == 2)
				{
					if (뼀뼿 != null)
					{
						뼀뼿.SelectedIndexChanged -= this.뼆;
						뼀뼿.DrawItem -= this.ComboBoxRow2DrawItem;
						뼀뼿.DrawMode = DrawMode.Normal;
					}
				}
				else if (뼀뻦.RowIndex == 4)
				{
					if (뼀뼲 != null)
					{
						뼀뼲.SelectedIndexChanged -= this.뻶;
						뼀뼲.DrawItem -= this.ComboBoxRow4DrawItem;
						뼀뼲.DrawMode = DrawMode.Normal;
					}
				}
				else if (뼀뻦.RowIndex == 5)
				{
					if (뼀뼵 != null)
					{
						뼀뼵.SelectedIndexChanged -= this.뻾;
						뼀뼵.DrawItem -= this.ComboBoxRow5DrawItem;
						뼀뼵.DrawMode = DrawMode.Normal;
					}
				}
				else if (뼀뻦.RowIndex == 6 && 뼀뼟 != null)
				{
					뼀뼟.SelectedIndexChanged -= this.뻧;
					뼀뼟.DrawItem -= this.ComboBoxRow6DrawItem;
					뼀뼟.DrawMode = DrawMode.Normal;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// The empty handler suppresses the grid's default error dialog. One case is a cell value
		/// that is not among a ComboBox's items, which can happen after the row 3 item list is
		/// changed.
		/// </summary>
		private void SettingsGridDataError(object sender, DataGridViewDataErrorEventArgs e)
		{
		}

		/// <summary>
		/// Each time a ComboBox editor appears, it is switched to owner drawing, and the row's draw
		/// and selection handlers are attached. SettingsGridCellEndEdit detaches them again.
		/// </summary>
		private void SettingsGridEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			try
			{
				// A negative 뼀뼺 means no device entry is selected. The arrays indexed by it would
				// be out of range, so nothing is attached.
				if (뼀뼺 < 0)
				{
					return;
				}
				뼀뻦 = 뼀뼇.CurrentCell;
				if (뼀뻦.RowIndex == 0)
				{
					if (e.Control is ComboBox)
					{
						뼀뼐 = (ComboBox)e.Control;
						if (뼀뼐 != null)
						{
							// DrawItem is raised only when DrawMode is owner-drawn, so this must
							// be set for the centered drawing to take effect.
							뼀뼐.DrawMode = DrawMode.OwnerDrawFixed;
							뼀뼐.DrawItem += this.ComboBoxRow0DrawItem;
							뼀뼐.SelectedIndexChanged += this.ComboBoxRow0SelectedIndexChanged;
						}
					}
				}
				else if (뼀뻦.RowIndex == 1)
				{
					if (e.Control is ComboBox)
					{
						뼀뽋 = (ComboBox)e.Control;
						if (뼀뽋 != null)
						{
							뼀뽋.DrawMode = DrawMode.OwnerDrawFixed;
							뼀뽋.DrawItem += this.ComboBoxRow1DrawItem;
							뼀뽋.SelectedIndexChanged += this.뻽;
						}
					}
				}
				else if (뼀뻦.RowIndex == 3)
				{
					if (e.Control is ComboBox)
					{
						뼀뽀 = (ComboBox)e.Control;
						if (뼀뽀 != null)
						{
							// When the current choice is the 뻽뻥 entry, the two alternative entries
							// are removed, so the list cannot offer them together with it.
							if (뼀뽀.SelectedItem.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
							{
								뼀뽀.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뼡()));
								뼀뽀.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뽞()));
							}
							else
							{
								// All three entries are removed before the two are added back.
								// This keeps them from appearing twice when the editor is reused,
								// and it places them at the end of the list.
								뼀뽀.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뻥()));
								뼀뽀.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뼡()));
								뼀뽀.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뽞()));
								뼀뽀.Items.Add(Localization.GetLocalizedString(a.eg.뻽뼡()));
								뼀뽀.Items.Add(Localization.GetLocalizedString(a.eg.뻽뽞()));
								// If the stored value for this device and option row is the
								// removed 뻽뻥 entry, the 뻽뼡 entry is selected instead. This keeps
								// the selection on an item that exists in the list.
								if (뼀뻤[뼀뼺][뼀뼂.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
								{
									뼀뽀.SelectedItem = Localization.GetLocalizedString(a.eg.뻽뼡());
								}
								else
								{
									뼀뽀.SelectedItem = 뼀뻤[뼀뼺][뼀뼂.CurrentRow.Index];
								}
							}
							// The item list is adjusted before owner drawing and the selection
							// handler are attached. That order keeps the removals and the
							// SelectedItem assignment above from reaching the selection handler.
							뼀뽀.DrawMode = DrawMode.OwnerDrawFixed;
							뼀뽀.DrawItem += this.ComboBoxRow3DrawItem;
							뼀뽀.SelectedIndexChanged += this.뽓;
						}
					}
				}
				else if (뼀뻦.RowIndex == 2)
				{
					if (e.Control is ComboBox)
					{
						뼀뼿 = (ComboBox)e.Control;
						if (뼀뼿 != null)
						{
							뼀뼿.DrawMode = DrawMode.OwnerDrawFixed;
							뼀뼿.DrawItem += this.ComboBoxRow2DrawItem;
							뼀뼿.SelectedIndexChanged += this.뼆;
						}
					}
				}
				else if (뼀뻦.RowIndex == 4)
				{
					if (e.Control is ComboBox)
					{
						뼀뼲 = (ComboBox)e.Control;
						if (뼀뼲 != null)
						{
							뼀뼲.DrawMode = DrawMode.OwnerDrawFixed;
							뼀뼲.DrawItem += this.ComboBoxRow4DrawItem;
							뼀뼲.SelectedIndexChanged += this.뻶;
						}
					}
				}
				else if (뼀뻦.RowIndex == 5)
				{
					if (e.Control is ComboBox)
					{
						뼀뼵 = (ComboBox)e.Control;
						if (뼀뼵 != null)
						{
							뼀뼵.DrawMode = DrawMode.OwnerDrawFixed;
							뼀뼵.DrawItem += this.ComboBoxRow5DrawItem;
							뼀뼵.SelectedIndexChanged += this.뻾;
						}
					}
				}
				else if (뼀뻦.RowIndex == 6 && e.Control is ComboBox)
				{
					뼀뼟 = (ComboBox)e.Control;
					if (뼀뼟 != null)
					{
						뼀뼟.DrawMode = DrawMode.OwnerDrawFixed;
						뼀뼟.DrawItem += this.ComboBoxRow6DrawItem;
						뼀뼟.SelectedIndexChanged += this.뻧;
					}
				}
			}
			catch
			{
			}
		}

		private void ComboBoxRow0DrawItem(object sender, DrawItemEventArgs e)
		{
			DrawCenteredComboItem(sender, e);
		}

		private void ComboBoxRow1DrawItem(object sender, DrawItemEventArgs e)
		{
			DrawCenteredComboItem(sender, e);
		}

		private void ComboBoxRow3DrawItem(object sender, DrawItemEventArgs e)
		{
			DrawCenteredComboItem(sender, e);
		}

		private void ComboBoxRow2DrawItem(object sender, DrawItemEventArgs e)
		{
			DrawCenteredComboItem(sender, e);
		}

		private void ComboBoxRow4DrawItem(object sender, DrawItemEventArgs e)
		{
			DrawCenteredComboItem(sender, e);
		}

		private void ComboBoxRow5DrawItem(object sender, DrawItemEventArgs e)
		{
			DrawCenteredComboItem(sender, e);
		}

		private void ComboBoxRow6DrawItem(object sender, DrawItemEventArgs e)
		{
			DrawCenteredComboItem(sender, e);
		}

		private void OtherComboBoxDrawItem(object sender, DrawItemEventArgs e)
		{
			DrawCenteredComboItem(sender, e);
		}

		/// <summary>
		/// This draws a ComboBox item with its text centered both ways in its bounds. A selected
		/// item is shown as highlight text on a fixed blue fill with ARGB 78,175,255.
		/// </summary>
		private void DrawCenteredComboItem(object sender, DrawItemEventArgs e)
		{
			try
			{
				ComboBox comboBox = sender as ComboBox;
				if (comboBox != null)
				{
					// The background is painted before the index check, so the edit area is still
					// cleared when no item is being drawn.
					e.DrawBackground();
					// e.Index is -1 when there is no item to draw, for example an empty selection.
					// Reading Items with it would throw.
					if (e.Index >= 0)
					{
						StringFormat format;
						Brush brush2;
						format = new StringFormat();
						format.LineAlignment = StringAlignment.Center;
						format.Alignment = StringAlignment.Center;
						// This brush is replaced for selected items, so the control's own fore
						// colour is used only for items that are not selected.
						Brush brush = new SolidBrush(comboBox.ForeColor);
						if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
						{
							brush = SystemBrushes.HighlightText;
							brush2 = new SolidBrush(Color.FromArgb(78, 175, 255));
							e.Graphics.FillRectangle(brush2, e.Bounds);
						}
						e.Graphics.DrawString(comboBox.Items[e.Index].ToString(), comboBox.Font, brush, e.Bounds, format);
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// A new choice in the settings row 0 editor is stored for the current device and option
		/// row. It then locks or unlocks settings rows 1 to 6 and may refresh the attached light.
		/// </summary>
		private void ComboBoxRow0SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// With no device selected (뼀뼺 below 0), there is no array slot to write, so the
				// choice is ignored.
				if (뼀뼺 < 0)
				{
					return;
				}
				string text = 뼀뼐.SelectedItem.ToString();
				// This cell comes from the option grid, not the settings grid. Its row picks which
				// per-option array receives the value.
				뼀뻦 = 뼀뼂.CurrentCell;
				// The value is written into the grid cell directly, so the grid shows the new
				// choice before the edit is committed.
				뼀뼇.Rows[0].Cells[1].Value = text;
				// Each option row 0 to 8 has its own array, and slot [0] holds the settings row 0
				// value. Example: option row 4 with device 2 writes 뼀뽎[2][0].
				if (뼀뻦.RowIndex == 4)
				{
					뼀뽎[뼀뼺][0] = text;
				}
				else if (뼀뻦.RowIndex == 0)
				{
					뼀뼣[뼀뼺][0] = text;
				}
				else if (뼀뻦.RowIndex == 1)
				{
					뼀뼊[뼀뼺][0] = text;
				}
				else if (뼀뻦.RowIndex == 2)
				{
					뼀뼗[뼀뼺][0] = text;
				}
				else if (뼀뻦.RowIndex == 3)
				{
					뼀뽆[뼀뼺][0] = text;
				}
				else if (뼀뻦.RowIndex == 5)
				{
					뼀뻬[뼀뼺][0] = text;
				}
				else if (뼀뻦.RowIndex == 6)
				{
					뼀뻴[뼀뼺][0] = text;
				}
				else if (뼀뻦.RowIndex == 7)
				{
					뼀뼹[뼀뼺][0] = text;
				}
				else if (뼀뻦.RowIndex == 8)
				{
					뼀뼮[뼀뼺][0] = text;
				}
				// Only the 뼯 choice makes settings rows 1 to 6 editable. Every other choice locks
				// them.
				if (text.Equals(Localization.GetLocalizedString(a.eg.뼯())))
				{
					뼀뼇.Rows[1].Cells[1].ReadOnly = false;
					뼀뼇.Rows[2].Cells[1].ReadOnly = false;
					뼀뼇.Rows[3].Cells[1].ReadOnly = false;
					뼀뼇.Rows[4].Cells[1].ReadOnly = false;
					뼀뼇.Rows[5].Cells[1].ReadOnly = false;
					뼀뼇.Rows[6].Cells[1].ReadOnly = false;
					int index = 뼀뼂.CurrentRow.Index;
					// The light is refreshed only when the option row being edited is the one
					// matching 뼀뼷. Edits to other rows are stored but do not change the light
					// immediately.
					if (뼀뼷.Equals(뼀뽈[index]))
					{
						mainConfigureForm.aoLorrenexDevices[뼀뼺].뻽(뼀뼷);
					}
				}
				else
				{
					뼀뼇.Rows[1].Cells[1].ReadOnly = true;
					뼀뼇.Rows[2].Cells[1].ReadOnly = true;
					뼀뼇.Rows[3].Cells[1].ReadOnly = true;
					뼀뼇.Rows[4].Cells[1].ReadOnly = true;
					뼀뼇.Rows[5].Cells[1].ReadOnly = true;
					뼀뼇.Rows[6].Cells[1].ReadOnly = true;
					int index2 = 뼀뼂.CurrentRow.Index;
					if (뼀뼷.Equals(뼀뽈[index2]))
					{
						// 뼓뼍 is set before the four calls that follow, so those calls run with it
						// already true.
						mainConfigureForm.aoLorrenexDevices[뼀뼺].뼓뼍 = true;
						mainConfigureForm.aoLorrenexDevices[뼀뼺].뻽();
						mainConfigureForm.aoLorrenexDevices[뼀뼺].뼥();
						mainConfigureForm.aoLorrenexDevices[뼀뼺].뼳();
						mainConfigureForm.aoLorrenexDevices[뼀뼺].뼬();
					}
				}
				// 뻶 runs only when 뼓뼹 is set on the main form. It runs after the value is stored
				// and the rows are locked or unlocked.
				if (mainConfigureForm.뼓뼹)
				{
					뻶();
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
