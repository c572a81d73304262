/*
 * Turns clicks and edits in the rule grid into help text, owner-drawn ComboBox editors and stored
 * per-device settings, with the status grid's current row choosing which status is being
 * configured. SettingsGridEditingControlShowing keeps the editing ComboBox in a per-row field
 * (rule row 0 in comboBox1 through rule row 6 in comboBox7) and attaches a draw handler and a
 * selection handler to it; SettingsGridCellEndEdit detaches that same pair for the same row. Every
 * draw handler passes the work to DrawCenteredComboItem. ComboBoxRow0SelectedIndexChanged writes
 * the rule-row-0 choice into the array for the current status row and device slot, locks or
 * unlocks rule rows 1 to 6, updates the device when that status is the current one, and may save.
 * The shared fields selectedIndex (device slot) and currentCell link these handlers together.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalveVo
{
	public partial class TeamsApp
	{
		/// <summary>
		/// Shows help text for the focused pair of cells: the rule grid row picks the title, and
		/// the status grid row plus the rule grid row together pick the description.
		/// </summary>
		private void SettingsGridCellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Both grids must have a current cell. The row numbers come from each grid's
			// CurrentCell, not from e, so the help follows the focused cells even when the click
			// lands in the other grid.
			int index = statusGridView.CurrentCell.RowIndex;
			int index2 = ruleGridView.CurrentCell.RowIndex;
			// A status row outside 0 to 8 returns here and leaves the labels unchanged. Rows 0 to
			// 8 fall through to the if chain below.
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

			// In every status block the title key depends only on the rule row, while the
			// description key differs for each pair of status row and rule row. For example,
			// status row 3 with rule row 2 shows the same title as any other status row on rule
			// row 2, with the description for status row 3. A rule row above 6 matches no branch
			// and leaves both labels as they were.
			if (index == 0)
			{
				if (index2 == 0)
				{
					// Each label's text is the result of Localization.GetLocalizedString for the
					// key returned by the a.eg call, not a fixed string.
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뽉());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뻶());
				}
				else if (index2 == 1)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뼄());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뻾());
				}
				else if (index2 == 2)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뻧());
				}
				else if (index2 == 3)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뻡());
				}
				else if (index2 == 4)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼽());
				}
				else if (index2 == 5)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼍());
				}
				else if (index2 == 6)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뽘());
				}
			}
			else if (index == 1)
			{
				if (index2 == 0)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뽉());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼙());
				}
				else if (index2 == 1)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뼄());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼥());
				}
				else if (index2 == 2)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼤());
				}
				else if (index2 == 3)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뽐());
				}
				else if (index2 == 4)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼓());
				}
				else if (index2 == 5)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼳());
				}
				else if (index2 == 6)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뻰());
				}
			}
			else if (index == 2)
			{
				if (index2 == 0)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뽉());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뻵());
				}
				else if (index2 == 1)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뼄());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뻿());
				}
				else if (index2 == 2)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼜());
				}
				else if (index2 == 3)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼋());
				}
				else if (index2 == 4)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뽄());
				}
				else if (index2 == 5)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼞());
				}
				else if (index2 == 6)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼬());
				}
			}
			else if (index == 3)
			{
				if (index2 == 0)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뽉());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뽒());
				}
				else if (index2 == 1)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뼄());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼀());
				}
				else if (index2 == 2)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼭());
				}
				else if (index2 == 3)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뽕());
				}
				else if (index2 == 4)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뽂());
				}
				else if (index2 == 5)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼦());
				}
				else if (index2 == 6)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼻());
				}
			}
			else if (index == 4)
			{
				if (index2 == 0)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뽉());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뽗());
				}
				else if (index2 == 1)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뼄());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뽁());
				}
				else if (index2 == 2)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뻻());
				}
				else if (index2 == 3)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼨());
				}
				else if (index2 == 4)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뽚());
				}
				else if (index2 == 5)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼌());
				}
				else if (index2 == 6)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼒());
				}
			}
			else if (index == 5)
			{
				if (index2 == 0)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뽉());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼈());
				}
				else if (index2 == 1)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뼄());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼘());
				}
				else if (index2 == 2)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼖());
				}
				else if (index2 == 3)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뽔());
				}
				else if (index2 == 4)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼩());
				}
				else if (index2 == 5)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뽏());
				}
				else if (index2 == 6)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼸());
				}
			}
			else if (index == 6)
			{
				if (index2 == 0)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뽉());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼚());
				}
				else if (index2 == 1)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뼄());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼉());
				}
				else if (index2 == 2)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뻹());
				}
				else if (index2 == 3)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뻢());
				}
				else if (index2 == 4)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼪());
				}
				else if (index2 == 5)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼼());
				}
				else if (index2 == 6)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뻥());
				}
			}
			else if (index == 7)
			{
				if (index2 == 0)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뽉());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼡());
				}
				else if (index2 == 1)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뼄());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뽞());
				}
				else if (index2 == 2)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뽃());
				}
				else if (index2 == 3)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼏());
				}
				else if (index2 == 4)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼱());
				}
				else if (index2 == 5)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뽙());
				}
				else if (index2 == 6)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뽍());
				}
			}
			else if (index == 8)
			{
				if (index2 == 0)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뽉());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼶());
				}
				else if (index2 == 1)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뼄());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뻲());
				}
				else if (index2 == 2)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뽠());
				}
				else if (index2 == 3)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뻯());
				}
				else if (index2 == 4)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뻺());
				}
				else if (index2 == 5)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뼫());
				}
				else if (index2 == 6)
				{
					mainConfigureForm.teamsHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
					mainConfigureForm.teamsHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼻뻳());
				}
			}
		}

		/// <summary>
		/// Runs when a cell edit ends and undoes the hookup that SettingsGridEditingControlShowing
		/// made for the same rule row, so handlers attached for one edit do not stay attached for
		/// the next.
		/// </summary>
		private void SettingsGridCellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			// Any exception while detaching is caught and ignored, so ending an edit does not
			// raise from this handler.
			try
			{
				// currentCell is a shared field. Here it takes the rule grid's cell, and
				// ComboBoxRow0SelectedIndexChanged later sets it to the status grid's cell.
				currentCell = ruleGridView.CurrentCell;
				// The pairing of rows to fields and handlers must match
				// SettingsGridEditingControlShowing exactly, or handlers stay attached after the
				// edit. Removing a handler that was never attached, for example when selectedIndex
				// was negative, has no effect in C#.
				if (currentCell.RowIndex == 0)
				{
					if (comboBox1 != null)
					{
						// The DataGridView reuses its editing ComboBox across cells. Detaching
						// here and resetting DrawMode to Normal keeps a later edit from drawing
						// and selecting through this row's handlers.
						comboBox1.SelectedIndexChanged -= this.ComboBoxRow0SelectedIndexChanged;
						comboBox1.DrawItem -= this.ComboBoxRow0DrawItem;
						comboBox1.DrawMode = DrawMode.Normal;
					}
				}
				else if (currentCell.RowIndex == 1)
				{
					if (comboBox2 != null)
					{
						comboBox2.SelectedIndexChanged -= this.OnColorSelectionChanged;
						comboBox2.DrawItem -= this.ComboBoxRow1DrawItem;
						comboBox2.DrawMode = DrawMode.Normal;
					}
				}
				else if (currentCell.RowIndex == 3)
				{
					if (comboBox4 != null)
					{
						comboBox4.SelectedIndexChanged -= this.OnDimSelectionChanged;
						comboBox4.DrawItem -= this.ComboBoxRow3DrawItem;
						comboBox4.DrawMode = DrawMode.Normal;
					}
				}
				else if (currentCell.RowIndex == 2)
				{
					if (comboBox3 != null)
					{
						comboBox3.SelectedIndexChanged -= this.OnFlashSelectionChanged;
						comboBox3.DrawItem -= this.ComboBoxRow2DrawItem;
						comboBox3.DrawMode = DrawMode.Normal;
					}
				}
				else if (currentCell.RowIndex == 4)
				{
					if (comboBox5 != null)
					{
						comboBox5.SelectedIndexChanged -= this.OnMusicSelectionChanged;
						comboBox5.DrawItem -= this.ComboBoxRow4DrawItem;
						comboBox5.DrawMode = DrawMode.Normal;
					}
				}
				else if (currentCell.RowIndex == 5)
				{
					if (comboBox6 != null)
					{
						comboBox6.SelectedIndexChanged -= this.OnVolumeSelectionChanged;
						comboBox6.DrawItem -= this.ComboBoxRow5DrawItem;
						comboBox6.DrawMode = DrawMode.Normal;
					}
				}
				else if (currentCell.RowIndex == 6 && comboBox7 != null)
				{
					comboBox7.SelectedIndexChanged -= this.OnRepeatSelectionChanged;
					comboBox7.DrawItem -= this.ComboBoxRow6DrawItem;
					comboBox7.DrawMode = DrawMode.Normal;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Attaching any handler stops the DataGridView from showing its default error dialog.
		/// Because the body is empty, data errors, such as a cell value that is not among the
		/// ComboBox items, pass silently.
		/// </summary>
		private void SettingsGridDataError(object sender, DataGridViewDataErrorEventArgs e)
		{
		}

		/// <summary>
		/// Prepares the ComboBox editor that the grid is about to show for a rule row. It stores
		/// the control in that row's field, switches it to owner drawing and attaches that row's
		/// draw and selection handlers.
		/// </summary>
		private void SettingsGridEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			// Exceptions, for example from the brightnessLevels lookup, are caught and ignored.
			// The editor then keeps whatever setup was done before the failure.
			try
			{
				// A negative selectedIndex means no device entry is selected. The arrays indexed by it would
				// be out of range, so nothing is attached.
				if (selectedIndex < 0)
				{
					return;
				}
				// The rule grid's current row decides which field and which handler pair are used.
				// SettingsGridCellEndEdit later reads the same row to detach them.
				currentCell = ruleGridView.CurrentCell;
				if (currentCell.RowIndex == 0)
				{
					// An editing control that is not a ComboBox gets no setup for this row.
					if (e.Control is ComboBox)
					{
						// Kept in a field so that SettingsGridCellEndEdit and
						// ComboBoxRow0SelectedIndexChanged can reach the same control later.
						comboBox1 = (ComboBox)e.Control;
						if (comboBox1 != null)
						{
							// DrawItem fires only when DrawMode is an owner-draw mode, so the mode
							// is set before the drawing handler is attached.
							comboBox1.DrawMode = DrawMode.OwnerDrawFixed;
							comboBox1.DrawItem += this.ComboBoxRow0DrawItem;
							comboBox1.SelectedIndexChanged += this.ComboBoxRow0SelectedIndexChanged;
						}
					}
				}
				else if (currentCell.RowIndex == 1)
				{
					if (e.Control is ComboBox)
					{
						comboBox2 = (ComboBox)e.Control;
						if (comboBox2 != null)
						{
							comboBox2.DrawMode = DrawMode.OwnerDrawFixed;
							comboBox2.DrawItem += this.ComboBoxRow1DrawItem;
							comboBox2.SelectedIndexChanged += this.OnColorSelectionChanged;
						}
					}
				}
				else if (currentCell.RowIndex == 3)
				{
					if (e.Control is ComboBox)
					{
						comboBox4 = (ComboBox)e.Control;
						if (comboBox4 != null)
						{
							// Row 3 rebuilds part of its item list from the current selection. If
							// the selected text equals the string from a.eg.뻽뻥(), that entry stays
							// and the two entries from a.eg.뻽뼡() and a.eg.뻽뽞() are removed.
							if (Convert.ToString(comboBox4.SelectedItem).Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
							{
								comboBox4.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뼡()));
								comboBox4.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뽞()));
							}
							else
							{
								// Otherwise all three entries are removed and two are appended, so
								// the list ends with a.eg.뻽뼡() followed by a.eg.뻽뽞(), and the
								// a.eg.뻽뻥() entry is gone. Removing an item that is not in the
								// list does nothing.
								comboBox4.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뻥()));
								comboBox4.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뼡()));
								comboBox4.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뽞()));
								comboBox4.Items.Add(Localization.GetLocalizedString(a.eg.뻽뼡()));
								comboBox4.Items.Add(Localization.GetLocalizedString(a.eg.뻽뽞()));
								// The selection comes from brightnessLevels, indexed by device
								// slot and then by status row. A stored a.eg.뻽뻥() value is shown
								// as a.eg.뻽뼡(), since that entry was just taken out of the list.
								// For example, device slot 0 on status row 2 with the a.eg.뻽뻥()
								// text stored selects the a.eg.뻽뼡() item.
								if (brightnessLevels[selectedIndex][statusGridView.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
								{
									comboBox4.SelectedItem = Localization.GetLocalizedString(a.eg.뻽뼡());
								}
								else
								{
									comboBox4.SelectedItem = brightnessLevels[selectedIndex][statusGridView.CurrentRow.Index];
								}
							}
							// The handlers are attached only after the selection above has been
							// set, so that programmatic change does not run OnDimSelectionChanged.
							comboBox4.DrawMode = DrawMode.OwnerDrawFixed;
							comboBox4.DrawItem += this.ComboBoxRow3DrawItem;
							comboBox4.SelectedIndexChanged += this.OnDimSelectionChanged;
						}
					}
				}
				else if (currentCell.RowIndex == 2)
				{
					if (e.Control is ComboBox)
					{
						comboBox3 = (ComboBox)e.Control;
						if (comboBox3 != null)
						{
							comboBox3.DrawMode = DrawMode.OwnerDrawFixed;
							comboBox3.DrawItem += this.ComboBoxRow2DrawItem;
							comboBox3.SelectedIndexChanged += this.OnFlashSelectionChanged;
						}
					}
				}
				else if (currentCell.RowIndex == 4)
				{
					if (e.Control is ComboBox)
					{
						comboBox5 = (ComboBox)e.Control;
						if (comboBox5 != null)
						{
							comboBox5.DrawMode = DrawMode.OwnerDrawFixed;
							comboBox5.DrawItem += this.ComboBoxRow4DrawItem;
							comboBox5.SelectedIndexChanged += this.OnMusicSelectionChanged;
						}
					}
				}
				else if (currentCell.RowIndex == 5)
				{
					if (e.Control is ComboBox)
					{
						comboBox6 = (ComboBox)e.Control;
						if (comboBox6 != null)
						{
							comboBox6.DrawMode = DrawMode.OwnerDrawFixed;
							comboBox6.DrawItem += this.ComboBoxRow5DrawItem;
							comboBox6.SelectedIndexChanged += this.OnVolumeSelectionChanged;
						}
					}
				}
				else if (currentCell.RowIndex == 6 && e.Control is ComboBox)
				{
					comboBox7 = (ComboBox)e.Control;
					if (comboBox7 != null)
					{
						comboBox7.DrawMode = DrawMode.OwnerDrawFixed;
						comboBox7.DrawItem += this.ComboBoxRow6DrawItem;
						comboBox7.SelectedIndexChanged += this.OnRepeatSelectionChanged;
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Each rule row has its own named draw handler to attach and detach, and all of them call
		/// DrawCenteredComboItem.
		/// </summary>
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

		/// <summary>
		/// Draws the same way as the per-row handlers.
		/// </summary>
		private void OtherComboBoxDrawItem(object sender, DrawItemEventArgs e)
		{
			DrawCenteredComboItem(sender, e);
		}

		/// <summary>
		/// Draws one ComboBox entry with its text centered horizontally and vertically inside
		/// e.Bounds.
		/// </summary>
		private void DrawCenteredComboItem(object sender, DrawItemEventArgs e)
		{
			// Drawing errors are caught and ignored, so a failed paint leaves the entry as it was
			// drawn up to that point.
			try
			{
				ComboBox comboBox = sender as ComboBox;
				if (comboBox != null)
				{
					// The background is drawn even when e.Index is -1, which is the case when
					// there is no item to paint, so the area is still cleared before returning.
					e.DrawBackground();
					if (e.Index >= 0)
					{
						StringFormat format;
						Brush brush2;
						format = new StringFormat();
						format.LineAlignment = StringAlignment.Center;
						format.Alignment = StringAlignment.Center;
						Brush brush = new SolidBrush(comboBox.ForeColor);
						// A selected entry gets a fill of RGB 78, 175, 255 over its bounds and
						// text in the system highlight-text color. Other entries use the ComboBox
						// ForeColor on the plain background.
						if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
						{
							brush = SystemBrushes.HighlightText;
							brush2 = new SolidBrush(Color.FromArgb(78, 175, 255));
							e.Graphics.FillRectangle(brush2, e.Bounds);
						}
						// The text comes from the item's ToString, so a stored object shows as its
						// string form.
						e.Graphics.DrawString(comboBox.Items[e.Index].ToString(), comboBox.Font, brush, e.Bounds, format);
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Stores the rule-row-0 choice for the current status row and device slot, then switches
		/// the editability of rule rows 1 to 6 and the device's output to match that choice.
		/// </summary>
		private void ComboBoxRow0SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// With no device selected (selectedIndex below 0), there is no array slot to write, so the
				// choice is ignored.
				if (selectedIndex < 0)
				{
					return;
				}
				// If no item is selected, this line throws and the catch ends the handler before
				// anything is written.
				string text = comboBox1.SelectedItem.ToString();
				// From here on, currentCell holds the status grid's cell, so the chain below
				// branches on the status row, not on the rule row.
				currentCell = statusGridView.CurrentCell;
				// Writing the cell directly makes the grid show the new choice at once, without
				// waiting for the edit to be committed.
				ruleGridView.Rows[0].Cells[1].Value = text;
				// Each option row 0 to 8 has its own array, and slot [0] holds the settings row 0
				// value. Example: option row 4 with device 2 writes onCallSettings[2][0].
				if (currentCell.RowIndex == 4)
				{
					onCallSettings[selectedIndex][0] = text;
				}
				else if (currentCell.RowIndex == 0)
				{
					incomingCallSettings[selectedIndex][0] = text;
				}
				else if (currentCell.RowIndex == 1)
				{
					missedCallSettings[selectedIndex][0] = text;
				}
				else if (currentCell.RowIndex == 2)
				{
					incomingIMSettings[selectedIndex][0] = text;
				}
				else if (currentCell.RowIndex == 3)
				{
					missedIMSettings[selectedIndex][0] = text;
				}
				else if (currentCell.RowIndex == 5)
				{
					availableSettings[selectedIndex][0] = text;
				}
				else if (currentCell.RowIndex == 6)
				{
					awaySettings[selectedIndex][0] = text;
				}
				else if (currentCell.RowIndex == 7)
				{
					busySettings[selectedIndex][0] = text;
				}
				else if (currentCell.RowIndex == 8)
				{
					dndSettings[selectedIndex][0] = text;
				}
				// Only the text from a.eg.뼯() unlocks rule rows 1 to 6, and any other choice locks
				// them. Row 0 is not locked here, so the choice can still be changed back.
				if (text.Equals(Localization.GetLocalizedString(a.eg.뼯())))
				{
					ruleGridView.Rows[1].Cells[1].ReadOnly = false;
					ruleGridView.Rows[2].Cells[1].ReadOnly = false;
					ruleGridView.Rows[3].Cells[1].ReadOnly = false;
					ruleGridView.Rows[4].Cells[1].ReadOnly = false;
					ruleGridView.Rows[5].Cells[1].ReadOnly = false;
					ruleGridView.Rows[6].Cells[1].ReadOnly = false;
					// Presence_fully_available_teams is indexed by status row, so it needs an
					// entry for every status row that can be selected.
					int index = statusGridView.CurrentRow.Index;
					// The light is refreshed only when the option row being edited is the one
					// matching sCurrentActivityStatus. Edits to other rows are stored but do not change the light
					// immediately.
					if (sCurrentActivityStatus.Equals(Presence_fully_available_teams[index]))
					{
						// The array slot for this status row was written above, before this call
						// is made.
						mainConfigureForm.aoLorrenexDevices[selectedIndex].SetTeamsStatus(sCurrentActivityStatus);
					}
				}
				else
				{
					ruleGridView.Rows[1].Cells[1].ReadOnly = true;
					ruleGridView.Rows[2].Cells[1].ReadOnly = true;
					ruleGridView.Rows[3].Cells[1].ReadOnly = true;
					ruleGridView.Rows[4].Cells[1].ReadOnly = true;
					ruleGridView.Rows[5].Cells[1].ReadOnly = true;
					ruleGridView.Rows[6].Cells[1].ReadOnly = true;
					// Uses the same check against the status row as the unlocked branch. A locked
					// choice for a status that is not current changes only the stored value and
					// the grid.
					int index2 = statusGridView.CurrentRow.Index;
					if (sCurrentActivityStatus.Equals(Presence_fully_available_teams[index2]))
					{
						// lightOff is set before the four calls that follow, so those calls run with it
						// already true.
						mainConfigureForm.aoLorrenexDevices[selectedIndex].lightOff = true;
						mainConfigureForm.aoLorrenexDevices[selectedIndex].WaitForBlinkThread();
						mainConfigureForm.aoLorrenexDevices[selectedIndex].StopMusicPlay();
						mainConfigureForm.aoLorrenexDevices[selectedIndex].SetVolumeMute();
						// UpdateLight runs after the blink thread, music and volume have been
						// handled, so it is the last step for this device.
						mainConfigureForm.aoLorrenexDevices[selectedIndex].UpdateLight();
					}
				}
				// SaveSettings runs only when bTeamsConfigurationEnabled is set on the main form. It runs after the value is stored
				// and the rows are locked or unlocked.
				if (mainConfigureForm.bTeamsConfigurationEnabled)
				{
					// Saving happens after the array write, the cell update and the changes to
					// read-only flags, so everything this handler changed is in place before
					// SaveSettings runs.
					SaveSettings();
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
