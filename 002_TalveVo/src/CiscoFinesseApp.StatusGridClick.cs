/*
 * Fills the right-hand settings area for the selected device whenever a row of the status grid is
 * clicked. The click handler first resets every panel to hidden and default positions. It then
 * uses the device's type byte to choose which settings rows and dropdown choices appear. Next it
 * loads that status row's per-device string list into the grid through ShowStatusSettings and into
 * the option controls through ApplyOptionSettings. Rows 0 and 1 also show the call options, and
 * the handler finally resizes the settings grid to fit the rows left visible.
 */
using TalveVo.Language;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace TalveVo
{
	public partial class CiscoFinesseApp
	{
		private void StatusGrid_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			int rowIndex = this.statusGrid.CurrentCell.RowIndex;
			// Each click starts from the same baseline: settings grid at y 40 and the sub-status,
			// secondary, auxiliary, call-option and extra panels hidden. The branches below only
			// switch on what the clicked row needs, so nothing from the previous click lingers.
			this.settingsGrid.Visible = true;
			this.settingsGrid.Location = new Point(this.settingsGrid.Location.X, 40);
			this.mainConfigureForm.subStatusPanel.Visible = false;
			this.mainConfigureForm.secondaryPanel.Location = new Point(this.mainConfigureForm.secondaryPanel.Location.X, 400);
			this.mainConfigureForm.secondaryPanel.Visible = false;
			this.mainConfigureForm.auxiliaryPanel.Location = new Point(this.mainConfigureForm.auxiliaryPanel.Location.X, 750);
			this.mainConfigureForm.auxiliaryPanel.Visible = false;
			this.mainConfigureForm.settingsHeaderPanel.Visible = true;
			this.mainConfigureForm.callOptionsPanel.Visible = false;
			try
			{
				// With no settings rows or no selected device, the handler stops here and leaves
				// only the reset layout.
				if (this.settingsGrid.Rows.Count <= 0 || this.selectedDeviceIndex < 0)
				{
					return;
				}
				this.detailsGrid.Visible = false;
				byte deviceType = this.mainConfigureForm.deviceManager.aoDevInfo[this.selectedDeviceIndex].byDeviceType;
				// This first group of nine types is the union of the three tone groups below, so
				// it shows rows 3 to 6. The second group shows row 3 only, and every other type
				// hides rows 3 to 6. Rows 0 to 2 are not touched here.
				if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
				{
					this.settingsGrid.Rows[3].Visible = true;
					this.settingsGrid.Rows[4].Visible = true;
					this.settingsGrid.Rows[5].Visible = true;
					this.settingsGrid.Rows[6].Visible = true;
				}
				else if (deviceType == 3 || deviceType == 15 || deviceType == 23 || deviceType == 17 || deviceType == 12 || deviceType == 5 || deviceType == 8 || deviceType == 9)
				{
					this.settingsGrid.Rows[3].Visible = true;
					this.settingsGrid.Rows[4].Visible = false;
					this.settingsGrid.Rows[5].Visible = false;
					this.settingsGrid.Rows[6].Visible = false;
				}
				else
				{
					this.settingsGrid.Rows[3].Visible = false;
					this.settingsGrid.Rows[4].Visible = false;
					this.settingsGrid.Rows[5].Visible = false;
					this.settingsGrid.Rows[6].Visible = false;
				}
				((DataGridViewComboBoxCell)this.settingsGrid.Rows[1].Cells[1]).Items.Clear();
				// The item list is cleared before each refill so entries do not pile up across
				// clicks. Types 1 and 2 get the reduced color list.
				if (deviceType == 1 || deviceType == 2)
				{
					((DataGridViewComboBoxCell)this.settingsGrid.Rows[1].Cells[1]).Items.AddRange(this.basicColorOptions);
				}
				else
				{
					((DataGridViewComboBoxCell)this.settingsGrid.Rows[1].Cells[1]).Items.AddRange(this.colorOptions);
				}
				((DataGridViewComboBoxCell)this.settingsGrid.Rows[4].Cells[1]).Items.Clear();
				// Only types in the first visibility group get tone choices. For any other type
				// the row 4 list stays empty after the Clear above.
				if (this.mainConfigureForm.deviceManager.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 4 || this.mainConfigureForm.deviceManager.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 16 || this.mainConfigureForm.deviceManager.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 24 || this.mainConfigureForm.deviceManager.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 21)
				{
					((DataGridViewComboBoxCell)this.settingsGrid.Rows[4].Cells[1]).Items.AddRange(this.toneOptionsA);
				}
				else if (this.mainConfigureForm.deviceManager.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 7 || this.mainConfigureForm.deviceManager.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 13 || this.mainConfigureForm.deviceManager.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 22)
				{
					((DataGridViewComboBoxCell)this.settingsGrid.Rows[4].Cells[1]).Items.AddRange(this.toneOptionsB);
				}
				else if (this.mainConfigureForm.deviceManager.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 6 || this.mainConfigureForm.deviceManager.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 14)
				{
					((DataGridViewComboBoxCell)this.settingsGrid.Rows[4].Cells[1]).Items.AddRange(this.toneOptionsC);
				}
				// The extra panel is hidden by default and turned on again only for status row 5.
				this.mainConfigureForm.extraOptionsPanel.Visible = false;
				this.selectedStatusCell = this.statusGrid.CurrentCell;
				if (this.selectedStatusCell.RowIndex == 0)
				{
					// Each per-device list is read by index: entries 0 to 6 fill the grid, 7 feeds
					// the details grid, 8 to 11 are booleans and 12 to 27 are texts. An index
					// error in ShowStatusSettings escapes to the outer catch, which skips the
					// resize at the end.
					IList<string> settings = this.statusSettings0[this.selectedDeviceIndex];
					this.ShowStatusSettings(settings, deviceType);
					try
					{
						// If ApplyOptionSettings throws partway, controls already updated keep
						// their new values and the later ones keep their old ones. ShowCallOptions
						// is then skipped, but the resize still runs.
						this.ApplyOptionSettings(settings);
						this.ShowCallOptions(this.status0CallOptionEnabled, this.status0CallSecondaryOption, this.status0CallOptionText);
					}
					catch (Exception)
					{
					}
				}
				else if (this.selectedStatusCell.RowIndex == 1)
				{
					IList<string> settings = this.statusSettings1[this.selectedDeviceIndex];
					this.ShowStatusSettings(settings, deviceType);
					try
					{
						this.ApplyOptionSettings(settings);
						this.ShowCallOptions(this.status1CallOptionEnabled, this.status1CallSecondaryOption, this.status1CallOptionText);
					}
					catch (Exception)
					{
					}
				}
				else if (this.selectedStatusCell.RowIndex == 2)
				{
					IList<string> settings = this.statusSettings2[this.selectedDeviceIndex];
					this.ShowStatusSettings(settings, deviceType);
					try
					{
						this.ApplyOptionSettings(settings);
					}
					catch (Exception)
					{
					}
				}
				else if (this.selectedStatusCell.RowIndex == 3)
				{
					// Status row 3 loads one of six sub-status lists chosen by the combo box. Any
					// index outside 0 to 5, such as -1 with nothing selected, loads nothing and
					// leaves the sub-status panel hidden.
					int selectedIndex = this.mainConfigureForm.subStatusComboBox.SelectedIndex;
					if (selectedIndex >= 0 && selectedIndex <= 5)
					{
						// The grid moves down from 40 to 68 to make room for the sub-status panel
						// above it.
						this.settingsGrid.Location = new Point(this.settingsGrid.Location.X, 68);
						this.mainConfigureForm.subStatusPanel.Visible = true;
						IList<string> settings;
						if (selectedIndex == 0)
						{
							settings = this.subStatusSettings0[this.selectedDeviceIndex];
						}
						else if (selectedIndex == 1)
						{
							settings = this.subStatusSettings1[this.selectedDeviceIndex];
						}
						else if (selectedIndex == 2)
						{
							settings = this.subStatusSettings2[this.selectedDeviceIndex];
						}
						else if (selectedIndex == 3)
						{
							settings = this.subStatusSettings3[this.selectedDeviceIndex];
						}
						else if (selectedIndex == 4)
						{
							settings = this.subStatusSettings4[this.selectedDeviceIndex];
						}
						else
						{
							settings = this.subStatusSettings5[this.selectedDeviceIndex];
						}
						this.ShowStatusSettings(settings, deviceType);
						try
						{
							this.ApplyOptionSettings(settings);
						}
						catch (Exception)
						{
						}
					}
				}
				else if (this.selectedStatusCell.RowIndex == 4)
				{
					IList<string> settings = this.statusSettings4[this.selectedDeviceIndex];
					this.ShowStatusSettings(settings, deviceType);
					try
					{
						this.ApplyOptionSettings(settings);
					}
					catch (Exception)
					{
					}
				}
				else if (this.selectedStatusCell.RowIndex == 5)
				{
					this.mainConfigureForm.extraOptionsPanel.Visible = true;
					IList<string> settings = this.statusSettings5[this.selectedDeviceIndex];
					this.ShowStatusSettings(settings, deviceType);
					try
					{
						this.ApplyOptionSettings(settings);
					}
					catch (Exception)
					{
					}
				}
				else if (this.selectedStatusCell.RowIndex == 6)
				{
					this.detailsGrid.Visible = true;
					IList<string> settings = this.statusSettings6[this.selectedDeviceIndex];
					this.ShowStatusSettings(settings, deviceType);
					try
					{
						this.ApplyOptionSettings(settings);
						// Entry 7 is read only for status row 6 and goes into the details grid.
						// This assignment is inside the inner try, so a short list leaves the old
						// value showing.
						this.detailsGrid.Rows[0].Cells[1].Value = settings[7];
					}
					catch (Exception)
					{
					}
				}
				else if (this.selectedStatusCell.RowIndex == 7)
				{
					// Rows 7 and 8 load no settings list. They swap the settings grid and its
					// header for a panel moved up to y 32. The resize below still runs on row
					// visibility, even though the grid is hidden.
					this.mainConfigureForm.auxiliaryPanel.Visible = true;
					this.mainConfigureForm.auxiliaryPanel.Location = new Point(this.mainConfigureForm.auxiliaryPanel.Location.X, 32);
					this.mainConfigureForm.subStatusPanel.Visible = false;
					this.settingsGrid.Visible = false;
					this.mainConfigureForm.settingsHeaderPanel.Visible = false;
				}
				else if (this.selectedStatusCell.RowIndex == 8)
				{
					this.mainConfigureForm.secondaryPanel.Visible = true;
					this.mainConfigureForm.secondaryPanel.Location = new Point(this.mainConfigureForm.secondaryPanel.Location.X, 32);
					this.mainConfigureForm.subStatusPanel.Visible = false;
					this.settingsGrid.Visible = false;
					this.mainConfigureForm.settingsHeaderPanel.Visible = false;
				}
				// Counts how many of the first seven rows are visible and sets the height to 67
				// plus 22 per row beyond three. For example, 5 rows gives 111 with the details
				// grid at 133, and 7 rows gives 155 with it at 194. The 4-row and 7-row cases use
				// a 39 gap instead of 22. A count below 3 leaves the height unchanged.
				int num = 0;
				for (int i = 0; i < 7; i++)
				{
					if (this.settingsGrid.Rows[i].Visible)
					{
						num++;
					}
				}
				if (num == 3)
				{
					this.settingsGrid.Height = 67;
					if (this.detailsGrid.Visible)
					{
						this.detailsGrid.Location = new Point(this.detailsGrid.Location.X, this.settingsGrid.Height + 22);
					}
				}
				else if (num == 4)
				{
					this.settingsGrid.Height = 89;
					if (this.detailsGrid.Visible)
					{
						this.detailsGrid.Location = new Point(this.detailsGrid.Location.X, this.settingsGrid.Height + 39);
					}
				}
				else if (num == 5)
				{
					this.settingsGrid.Height = 111;
					if (this.detailsGrid.Visible)
					{
						this.detailsGrid.Location = new Point(this.detailsGrid.Location.X, this.settingsGrid.Height + 22);
					}
				}
				else if (num == 6)
				{
					this.settingsGrid.Height = 133;
					if (this.detailsGrid.Visible)
					{
						this.detailsGrid.Location = new Point(this.detailsGrid.Location.X, this.settingsGrid.Height + 22);
					}
				}
				else if (num == 7)
				{
					this.settingsGrid.Height = 155;
					if (this.detailsGrid.Visible)
					{
						this.detailsGrid.Location = new Point(this.detailsGrid.Location.X, this.settingsGrid.Height + 39);
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Copies list entries 0 to 6 into the value column of grid rows 0 to 6, adjusting two
		/// cases on the way.
		/// </summary>
		private void ShowStatusSettings(IList<string> settings, byte deviceType)
		{
			this.settingsGrid.Rows[0].Cells[1].Value = settings[0];
			// For types 1 and 2, the unsupported marker in entry 1 is replaced by the default text
			// inside the list itself. The stored per-device list is therefore changed, and later
			// clicks see the default value.
			if ((deviceType == 1 || deviceType == 2) && settings[1].Equals(Localization.GetLocalizedString(LocalizationKeys.UnsupportedOptionKey())))
			{
				settings[1] = Localization.GetLocalizedString(LocalizationKeys.DefaultOptionKey());
			}
			this.settingsGrid.Rows[1].Cells[1].Value = settings[1];
			this.settingsGrid.Rows[2].Cells[1].Value = settings[2];
			this.settingsGrid.Rows[3].Cells[1].Value = settings[3];
			// For types 6 and 14 without advanced tone support, row 4 shows the unavailable text.
			// The list entry is left as it was.
			if ((deviceType == 6 || deviceType == 14) && !this.mainConfigureForm.advancedToneSupport)
			{
				this.settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(LocalizationKeys.UnavailableOptionKey());
			}
			else
			{
				this.settingsGrid.Rows[4].Cells[1].Value = settings[4];
			}
			this.settingsGrid.Rows[5].Cells[1].Value = settings[5];
			this.settingsGrid.Rows[6].Cells[1].Value = settings[6];
			// Rows 1 to 6 are editable only when entry 0 equals the localized custom-setting text.
			// Any other preset makes them read-only. Row 0 is never locked here.
			bool readOnly = !settings[0].Equals(Localization.GetLocalizedString(LocalizationKeys.CustomSettingKey()));
			for (int row = 1; row <= 6; row++)
			{
				this.settingsGrid.Rows[row].Cells[1].ReadOnly = readOnly;
			}
		}

		/// <summary>
		/// Syncs four check boxes from entries 8 to 11 and sixteen text boxes from entries 12 to
		/// 27. A control is written only when its value differs, and its matching Changed flag is
		/// then set to true. This method never clears those flags.
		/// </summary>
		private void ApplyOptionSettings(IList<string> settings)
		{
			// bool.Parse accepts only "True" or "False", ignoring case and surrounding white
			// space. Anything else throws, which ends the sync at that entry.
			if (this.optionCheckBox1.Checked != bool.Parse(settings[8]))
			{
				// The flag is set before the assignment, so a CheckedChanged or TextChanged
				// handler raised by the assignment already sees it as true.
				this.optionCheckBox1Changed = true;
				this.optionCheckBox1.Checked = bool.Parse(settings[8]);
			}
			if (this.optionCheckBox2.Checked != bool.Parse(settings[9]))
			{
				this.optionCheckBox2Changed = true;
				this.optionCheckBox2.Checked = bool.Parse(settings[9]);
			}
			if (this.optionCheckBox3.Checked != bool.Parse(settings[10]))
			{
				this.optionCheckBox3Changed = true;
				this.optionCheckBox3.Checked = bool.Parse(settings[10]);
			}
			if (this.optionCheckBox4.Checked != bool.Parse(settings[11]))
			{
				this.optionCheckBox4Changed = true;
				this.optionCheckBox4.Checked = bool.Parse(settings[11]);
			}
			if (this.optionTextBox1.Text != settings[12])
			{
				this.optionTextBox1Changed = true;
				this.optionTextBox1.Text = settings[12];
			}
			if (this.optionTextBox2.Text != settings[13])
			{
				this.optionTextBox2Changed = true;
				this.optionTextBox2.Text = settings[13];
			}
			if (this.optionTextBox3.Text != settings[14])
			{
				this.optionTextBox3Changed = true;
				this.optionTextBox3.Text = settings[14];
			}
			if (this.optionTextBox4.Text != settings[15])
			{
				this.optionTextBox4Changed = true;
				this.optionTextBox4.Text = settings[15];
			}
			if (this.optionTextBox5.Text != settings[16])
			{
				this.optionTextBox5Changed = true;
				this.optionTextBox5.Text = settings[16];
			}
			if (this.optionTextBox6.Text != settings[17])
			{
				this.optionTextBox6Changed = true;
				this.optionTextBox6.Text = settings[17];
			}
			if (this.optionTextBox7.Text != settings[18])
			{
				this.optionTextBox7Changed = true;
				this.optionTextBox7.Text = settings[18];
			}
			if (this.optionTextBox8.Text != settings[19])
			{
				this.optionTextBox8Changed = true;
				this.optionTextBox8.Text = settings[19];
			}
			if (this.optionTextBox9.Text != settings[20])
			{
				this.optionTextBox9Changed = true;
				this.optionTextBox9.Text = settings[20];
			}
			if (this.optionTextBox10.Text != settings[21])
			{
				this.optionTextBox10Changed = true;
				this.optionTextBox10.Text = settings[21];
			}
			if (this.optionTextBox11.Text != settings[22])
			{
				this.optionTextBox11Changed = true;
				this.optionTextBox11.Text = settings[22];
			}
			if (this.optionTextBox12.Text != settings[23])
			{
				this.optionTextBox12Changed = true;
				this.optionTextBox12.Text = settings[23];
			}
			if (this.optionTextBox13.Text != settings[24])
			{
				this.optionTextBox13Changed = true;
				this.optionTextBox13.Text = settings[24];
			}
			if (this.optionTextBox14.Text != settings[25])
			{
				this.optionTextBox14Changed = true;
				this.optionTextBox14.Text = settings[25];
			}
			if (this.optionTextBox15.Text != settings[26])
			{
				this.optionTextBox15Changed = true;
				this.optionTextBox15.Text = settings[26];
			}
			if (this.optionTextBox16.Text != settings[27])
			{
				this.optionTextBox16Changed = true;
				this.optionTextBox16.Text = settings[27];
			}
		}

		/// <summary>
		/// Shows the call-option panel with the given state. The text box is editable only while
		/// the main option is checked.
		/// </summary>
		private void ShowCallOptions(bool optionEnabled, bool secondaryOption, string optionText)
		{
			this.callOptionCheckBox.Checked = optionEnabled;
			this.callSecondaryCheckBox.Checked = secondaryOption;
			this.callOptionTextBox.Text = optionText;
			if (optionEnabled)
			{
				this.callOptionTextBox.Enabled = true;
			}
			else
			{
				this.callOptionTextBox.Enabled = false;
			}
			// The panel takes the grid's current spot, 5 pixels higher, and the grid is pushed
			// down to 68 beneath it. After the click handler's reset to y 40, the panel lands at y
			// 35.
			this.mainConfigureForm.callOptionsPanel.Location = new Point(this.settingsGrid.Location.X, this.settingsGrid.Location.Y - 5);
			this.settingsGrid.Location = new Point(this.settingsGrid.Location.X, 68);
			this.mainConfigureForm.callOptionsPanel.Visible = true;
		}
	}

}
