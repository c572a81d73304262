/*
 * Drives the property grid and the overview grid. Selecting a cell fills the form's title and help
 * boxes with localized text chosen by the overview row and the property row. When a property cell
 * is edited, the grid's combo box editing control becomes an owner-drawn list with centred text
 * and a custom selection colour. The editing-control handler attaches a DrawItem handler and a
 * SelectedIndexChanged handler for each property row and stores the control in a field for that
 * row; the dirty-state handler removes the same pair for the current row, so the two lists of
 * pairs must stay matched. The value-change handler copies the chosen text into the grid and into
 * per-configuration arrays, changes which property rows can be edited, updates the device for the
 * not-detected row, and saves when Slack is enabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace TalveVo
{
    public partial class SlackApp
    {
		#region GUI

		// Form Handlers
		/// <summary>
		/// handle select cell event for slack overview table
		/// </summary>
		/// <param name="e"></param>
		/// <param name="f"></param>
		private void MySlackUserGridViewCurrentCellChanged(object e, DataGridViewCellEventArgs f)
		{
			// The overview row selects the family of help texts and the property row selects the
			// title. Both grids must have a current cell, because CurrentCell is read without a
			// null check and nothing here catches an exception. An overview row above 5 matches no
			// case, and both boxes keep their previous text.
			int r = overviewGridView.CurrentCell.RowIndex;
			int c = slackKeyConfigurationGridView.CurrentCell.RowIndex;
			//CellSelected
			switch (r)
			{
				// In every case the title depends only on the property row: row 0 always gives
				// BACKGROUND_SUPPORT_COLOURS and row 6 always gives BACKGROUND_COLOUR_PRE_SIGNOUT.
				// Only the help string changes with the overview row. A property row outside the
				// branches leaves both boxes unchanged.
				case 0:
					// Color/Background Colour
					if (c == 0)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_SUPPORT_COLOURS);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_SUPPORT_HELP);
					}
					else if (c == 1)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_FUNCTION);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_FUNCTION_HELP);
					}
					else if (c == 2)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_AVAILABLE);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_AVAILABLE_HELP);
					}
					else if (c == 3)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_AVAIALABLE_FUNCTION);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_AVAILABLE_FUNCTION_HELP);
					}
					else if (c == 4)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_BUSY);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_BUSY_HELP);
					}
					else if (c == 5)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_MUTE);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_MUTE_HELP);
					}
					else if (c == 6)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_PRE_SIGNOUT);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_PRE_SIGNOUT_HELP);
					}
					break;
				case 1:

					//Animation Start
					if (c == 0)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_SUPPORT_COLOURS);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.ANIMATION_SUPPORT_COLOURS);					}
					else if (c == 1)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_FUNCTION);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.ANIMATION_START_FUNCTION_HELP);
					}
					else if (c == 2)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_AVAILABLE);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.ANIMATION_COLOUR_POOR_HELP);
					}
					else if (c == 3)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_AVAIALABLE_FUNCTION);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.ANIMATION_POOR_FUNCTION_HELP);
					}
					else if (c == 4)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_BUSY);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.ANIMATION_COLOUR_GOOD_HELP);
					}
					else if (c == 5)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_MUTE);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.ANIMATION_GOOD_FUNCTION_HELP);
					}	
					else if (c == 6)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_PRE_SIGNOUT);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.ANIMATION_COLOUR_END_HELP);
					}

					break;
				// Example: overview row 2 with property row 4 sets the title to
				// BACKGROUND_COLOUR_BUSY and the help to ANIMATION_COLOUR_EMOJI_MUTE_HELP.
				case 2:
					//Animation End
					if (c == 0)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_SUPPORT_COLOURS);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.ANIMATION_COLOUR_EMOJI_SUPPORT_HELP);
					}
					else if (c == 1)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_FUNCTION);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.STATIC_END_OF_DAY_HELP);
					}
					else if (c == 2)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_AVAILABLE);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.ANIMATION_COLOUR_EMOJI_BUSY_HELP);
					}
					else if (c == 3)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_AVAIALABLE_FUNCTION);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.DYNAMIC_EMOJI_ON_THE_PHONE_HELP);
					}
					else if (c == 4)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_BUSY);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.ANIMATION_COLOUR_EMOJI_MUTE_HELP);
					}
					else if (c == 5)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_MUTE);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.ANIMATION_COLOUR_EMOJI_POOR_HELP);
					}
					else if (c == 6)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_PRE_SIGNOUT);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.ANIMATION_COLOUR_EMOJI_GOOD_HELP);
					}
					break;
				case 3:
					//Interval
					if (c == 0)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_SUPPORT_COLOURS);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.DYNAMIC_CAMERA_SUPPORT_COLOURS_HELP);					}
					else if (c == 1)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_FUNCTION);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.DYNAMIC_WHILE_CAMERA_ON_HELP);
					}
					else if (c == 2)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_AVAILABLE);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.DYNAMIC_ON_CALL_EMOJI_HELP);
					}
					else if (c == 3)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_AVAIALABLE_FUNCTION);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.DYNAMIC_WHILE_CAMERA_OFF_HELP);
					}
					else if (c == 4)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_BUSY);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.DYNAMIC_OFF_CALL_EMOJI_HELP);
					}
					else if (c == 5)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_MUTE);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.DYNAMIC_WHILE_INACTIVE_HELP);
					}
					else if (c == 6)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_PRE_SIGNOUT);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.DYNAMIC_INACTIVE_EMOJI_HELP);
					}
					break;
				// Cases 4 and 5 have no label comment. Their help keys mix STATIC_ and DYNAMIC_
				// names, but they follow the same pattern of title by property row.
				case 4:
					if (c == 0)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_SUPPORT_COLOURS);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.STATIC_SLEEP_SUPPORT_COLOURS_HELP);					}
					else if (c == 1)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_FUNCTION);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.STATIC_SLEEP_HOURS_HELP);
					}
					else if (c == 2)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_AVAILABLE);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.DYNAMIC_END_OF_WORK_DAY_HELP);
					}
					else if (c == 3)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_AVAIALABLE_FUNCTION);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.DYNAMIC_START_OF_WORK_DAY_HELP);
					}
					else if (c == 4)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_BUSY);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.STATIC_SLEEP_WEEKDAY_HELP);
					}
					else if (c == 5)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_MUTE);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.STATIC_SLEEP_WEEKEND_HELP);
					}
					else if (c == 6)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_PRE_SIGNOUT);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.DYNAMIC_SLEEP_EMOJI_HELP);
					}
					break;
				// Only this overview row has a branch for property row 7. With any other overview
				// row, selecting property row 7 changes nothing.
				case 5:
					if (c == 0)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_SUPPORT_COLOURS);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.DYNAMIC_SUPPORT_COLOURS_HELP);
					}
					else if (c == 1)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_FUNCTION);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.DYNAMIC_TEXT_EMOJI_HELP);
					}
					else if (c == 2)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_AVAILABLE);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.DYNAMIC_BACKGROUND_HELP);
					}
					else if (c == 3)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_AVAIALABLE_FUNCTION);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.DYNAMIC_TITLE_HELP);
					}
					else if (c == 4)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_BUSY);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.DYNAMIC_MESSAGE_ACTION_HELP);
					}
					else if (c == 5)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_MUTE);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.DYNAMIC_MESSAGE_TEXT_HELP);
					}
					else if (c == 6)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.BACKGROUND_COLOUR_PRE_SIGNOUT);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.DYNAMIC_MESSAGE_FOOTER_HELP);
					}
					else if (c == 7)
					{
						mainConfigureForm.comboBox4.Text = Localization.GetLocalizedString(LocalizedString.DYNAMIC_MESSAGE_HEADER);
						mainConfigureForm.comboBox4_Help.Text = Localization.GetLocalizedString(LocalizedString.DYNAMIC_MESSAGE_HEADER_HELP);
					}
					break;
			}
		}
		/// <summary>
		/// handle edit cell event for property table
		/// </summary>
		/// <param name="e"></param>
		/// <param name="f"></param>
		private void MySlackKeyConfigurationGridViewCurrentCellDirtyStateChanged(object e, DataGridViewCellEventArgs f)
		{
			// Any exception, including one from a missing current cell, is discarded, and the
			// combo handlers stay as they were.
			try
			{
				// controlCell is shared with the other handlers in this file. It is refreshed here
				// from the property grid because the value handler sets it to the overview grid's
				// cell.
				controlCell = slackKeyConfigurationGridView.CurrentCell;
				if (controlCell.RowIndex == 0)
				{
					// This removes exactly the delegate pair that the editing-control handler
					// attached for row 0. Removing a newly built delegate works because two
					// delegates are equal when they wrap the same method on the same instance.
					// Without this step, an editing control that the grid hands back again would
					// gain another copy of each handler on every edit, and one selection change
					// would run the value and save path several times.
					if (enumCombobox != null)
					{
						enumCombobox.SelectedIndexChanged -= new System.EventHandler(myCurrentCellDirtyStateChanged);
						enumCombobox.DrawItem -= new System.Windows.Forms.DrawItemEventHandler(FontColour);
						// Restores default drawing. The editing-control handler sets owner drawing
						// again the next time this row is edited.
						enumCombobox.DrawMode = DrawMode.Normal;
					}
				}
				else if (controlCell.RowIndex == 1)
				{
					if (functionComboBox != null)
					{
						functionComboBox.SelectedIndexChanged -= new System.EventHandler(myCurrentCellDirtyStateChanged2);
						functionComboBox.DrawItem -= new System.Windows.Forms.DrawItemEventHandler(FontColour2);
						functionComboBox.DrawMode = DrawMode.Normal;
					}
				}
				else if (controlCell.RowIndex == 3)
				{
					// Rows 2 and 3 are tested out of numeric order, but each branch removes the
					// pair attached for its own row. Row 3 pairs FontColour5 with
					// myCurrentCellDirtyStateChanged6, and row 2 pairs FontColour6 with
					// myCurrentCellDirtyStateChanged4.
					if (dndSetComboBox != null)
					{
						dndSetComboBox.SelectedIndexChanged -= new System.EventHandler(myCurrentCellDirtyStateChanged6);
						dndSetComboBox.DrawItem -= new System.Windows.Forms.DrawItemEventHandler(FontColour5);
						dndSetComboBox.DrawMode = DrawMode.Normal;
					}
				}
				else if (controlCell.RowIndex == 2)
				{
					if (dndUnsetComboBox != null)
					{
						dndUnsetComboBox.SelectedIndexChanged -= new System.EventHandler(myCurrentCellDirtyStateChanged4);
						dndUnsetComboBox.DrawItem -= new System.Windows.Forms.DrawItemEventHandler(FontColour6);
						dndUnsetComboBox.DrawMode = DrawMode.Normal;
					}
				}
				else if (controlCell.RowIndex == 4)
				{
					if (availableComboBox != null)
					{
						availableComboBox.SelectedIndexChanged -= new System.EventHandler(myCurrentCellDirtyStateChanged7);
						availableComboBox.DrawItem -= new System.Windows.Forms.DrawItemEventHandler(FontColour7);
						availableComboBox.DrawMode = DrawMode.Normal;
					}
				}
				else if (controlCell.RowIndex == 5)
				{
					// Handler numbers do not follow row numbers. Row 5 uses FontColour4 with
					// myCurrentCellDirtyStateChanged5, row 6 uses FontColour3 with
					// myCurrentCellDirtyStateChanged3, and row 7 uses FontColour8 with
					// myCurrentCellDirtyStateChanged8. These are the same pairs the
					// editing-control handler adds.
					if (resetComboBox != null)
					{
						resetComboBox.SelectedIndexChanged -= new System.EventHandler(myCurrentCellDirtyStateChanged5);
						resetComboBox.DrawItem -= new System.Windows.Forms.DrawItemEventHandler(FontColour4);
						resetComboBox.DrawMode = DrawMode.Normal;
					}
				}
				else if (controlCell.RowIndex == 6)
				{
					if (phoneOffHookComboBox != null)
					{
						phoneOffHookComboBox.SelectedIndexChanged -= new System.EventHandler(myCurrentCellDirtyStateChanged3);
						phoneOffHookComboBox.DrawItem -= new System.Windows.Forms.DrawItemEventHandler(FontColour3);
						phoneOffHookComboBox.DrawMode = DrawMode.Normal;
					}
				}
				else if (controlCell.RowIndex == 7)
				{
					if (phoneOnHookComboBox != null)
					{
						phoneOnHookComboBox.SelectedIndexChanged -= new System.EventHandler(myCurrentCellDirtyStateChanged8);
						phoneOnHookComboBox.DrawItem -= new System.Windows.Forms.DrawItemEventHandler(FontColour8);
						phoneOnHookComboBox.DrawMode = DrawMode.Normal;
					}
				}
			}
			catch { }
		}

		/// <summary>
		/// If this is attached to a grid's DataError event, its empty body means the grid shows no
		/// default error dialog. Because ThrowException stays false, a value the cell cannot accept
		/// raises no exception.
		/// </summary>
		private void enumGridViewDataErrorHandler(object sender, DataGridViewDataErrorEventArgs anError)
		{
		}

		/// <summary>
		/// handle get combobox in property table event for customized color
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MySlackKeyConfigurationGridViewControlShowingHandler(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			try
			{
				// While indexOfRowForSlackConfiguration is negative, the per-configuration arrays
				// cannot be indexed. The editing control therefore keeps default drawing and gets
				// no value-change handler.
				if (indexOfRowForSlackConfiguration < 0)
				{
					return;
				}
				// Read again from the property grid because the value handler assigns the overview
				// grid's cell to this shared field.
				controlCell = slackKeyConfigurationGridView.CurrentCell;
				if (controlCell.RowIndex == 0)
				{
					// Only a ComboBox editing control is customised; any other editor passes
					// through unchanged. Draw mode is set to OwnerDrawFixed before DrawItem is
					// attached, because a combo raises DrawItem only when it is owner-drawn.
					if (e.Control is System.Windows.Forms.ComboBox)
					{
						enumCombobox = (System.Windows.Forms.ComboBox)e.Control;
						if (enumCombobox != null)
						{
							enumCombobox.DrawMode = DrawMode.OwnerDrawFixed;
							enumCombobox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(FontColour);
							enumCombobox.SelectedIndexChanged += new System.EventHandler(myCurrentCellDirtyStateChanged);
						}
					}
				}
				else if (controlCell.RowIndex == 1)
				{
					if (e.Control is System.Windows.Forms.ComboBox)
					{
						functionComboBox = (System.Windows.Forms.ComboBox)e.Control;
						if (functionComboBox != null)
						{
							functionComboBox.DrawMode = DrawMode.OwnerDrawFixed;
							functionComboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(FontColour2);
							functionComboBox.SelectedIndexChanged += new System.EventHandler(myCurrentCellDirtyStateChanged2);
						}
					}
				}
				else if (controlCell.RowIndex == 3)
				{
					if (e.Control is System.Windows.Forms.ComboBox)
					{
						dndSetComboBox = (System.Windows.Forms.ComboBox)e.Control;
						if (dndSetComboBox != null)
						{
							// Only "none" or the colour/emoji pair is ever offered: when the saved
							// value is "none" the colour and emoji entries are removed, otherwise
							// "none" is removed. A combo with no selected item reads as an empty
							// string, so it still gets its owner drawing and handlers.
							if (Convert.ToString(dndSetComboBox.SelectedItem).Equals(Localization.GetLocalizedString(LocalizedString.SUPPORTED_COLOURS_NONE)))
							{
								dndSetComboBox.Items.Remove(Localization.GetLocalizedString(LocalizedString.SUPPORTED_COLOURS_COLOUR));
								dndSetComboBox.Items.Remove(Localization.GetLocalizedString(LocalizedString.SUPPORTED_COLOURS_EMOJI));
							}
							else
							{
								// All three entries are removed and two are added back, so the
								// colour entry and then the emoji entry end up last in the list,
								// whatever order it had before. Removing an item that is not
								// present does nothing, so repeated edits do not fail here.
								dndSetComboBox.Items.Remove(Localization.GetLocalizedString(LocalizedString.SUPPORTED_COLOURS_NONE));
								dndSetComboBox.Items.Remove(Localization.GetLocalizedString(LocalizedString.SUPPORTED_COLOURS_COLOUR));
								dndSetComboBox.Items.Remove(Localization.GetLocalizedString(LocalizedString.SUPPORTED_COLOURS_EMOJI));
								dndSetComboBox.Items.Add(Localization.GetLocalizedString(LocalizedString.SUPPORTED_COLOURS_COLOUR));
								dndSetComboBox.Items.Add(Localization.GetLocalizedString(LocalizedString.SUPPORTED_COLOURS_EMOJI));
								// The stored choice for the current overview row sets the
								// selection. A stored "none" is shown as the colour entry, because
								// "none" has just been removed from the list; any other stored
								// value is selected as saved. Example: a saved emoji value selects
								// the emoji entry.
								if (localeToSupportedColour[indexOfRowForSlackConfiguration][overviewGridView.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(LocalizedString.SUPPORTED_COLOURS_NONE)))
								{
									dndSetComboBox.SelectedItem = Localization.GetLocalizedString(LocalizedString.SUPPORTED_COLOURS_COLOUR);
								}
								else
								{
									dndSetComboBox.SelectedItem = localeToSupportedColour[indexOfRowForSlackConfiguration][overviewGridView.CurrentRow.Index];
								}

							}
							// The selection above is made before SelectedIndexChanged is attached,
							// so setting it does not reach myCurrentCellDirtyStateChanged6.
							dndSetComboBox.DrawMode = DrawMode.OwnerDrawFixed;
							dndSetComboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(FontColour5);
							dndSetComboBox.SelectedIndexChanged += new System.EventHandler(myCurrentCellDirtyStateChanged6);
						}
					}
				}
				else if (controlCell.RowIndex == 2)
				{
					if (e.Control is System.Windows.Forms.ComboBox)
					{
                            // Unlike row 3, row 2 keeps the item list the grid supplies and only
                            // receives owner drawing and its handler pair.
                            dndUnsetComboBox = (System.Windows.Forms.ComboBox)e.Control;

                            if (dndUnsetComboBox != null)
						{
							dndUnsetComboBox.DrawMode = DrawMode.OwnerDrawFixed;
							dndUnsetComboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(FontColour6);
							dndUnsetComboBox.SelectedIndexChanged += new System.EventHandler(myCurrentCellDirtyStateChanged4);
						}
					}
				}
				else if (controlCell.RowIndex == 4)
				{
					if (e.Control is System.Windows.Forms.ComboBox)
					{
						availableComboBox = (System.Windows.Forms.ComboBox)e.Control;
						if (availableComboBox != null)
						{
							availableComboBox.DrawMode = DrawMode.OwnerDrawFixed;
							availableComboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(FontColour7);
							availableComboBox.SelectedIndexChanged += new System.EventHandler(myCurrentCellDirtyStateChanged7);
						}
					}
				}
				else if (controlCell.RowIndex == 5)
				{
					if (e.Control is System.Windows.Forms.ComboBox)
					{
						resetComboBox = (System.Windows.Forms.ComboBox)e.Control;
						if (resetComboBox != null)
						{
							resetComboBox.DrawMode = DrawMode.OwnerDrawFixed;
							resetComboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(FontColour4);
							resetComboBox.SelectedIndexChanged += new System.EventHandler(myCurrentCellDirtyStateChanged5);
						}
					}
				}
				else if (controlCell.RowIndex == 6)
				{
					if (e.Control is System.Windows.Forms.ComboBox)
					{
						phoneOffHookComboBox = (System.Windows.Forms.ComboBox)e.Control;
						if (phoneOffHookComboBox != null)
						{
							phoneOffHookComboBox.DrawMode = DrawMode.OwnerDrawFixed;
							phoneOffHookComboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(FontColour3);
							phoneOffHookComboBox.SelectedIndexChanged += new System.EventHandler(myCurrentCellDirtyStateChanged3);
						}
					}
				}
				else if (controlCell.RowIndex == 7)
				{
					if (e.Control is System.Windows.Forms.ComboBox)
					{
						phoneOnHookComboBox = (System.Windows.Forms.ComboBox)e.Control;
						if (phoneOnHookComboBox != null)
						{
							phoneOnHookComboBox.DrawMode = DrawMode.OwnerDrawFixed;
							phoneOnHookComboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(FontColour8);
							phoneOnHookComboBox.SelectedIndexChanged += new System.EventHandler(myCurrentCellDirtyStateChanged8);
						}
					}
				}
			}
			catch { }
		}

		/// <summary>
		/// handle change font/back colour in combobox in property table event for customized color
		/// </summary>
		/// <param name="e"></param>
		/// <param name="f"></param>
		private void FontColour(object e, DrawItemEventArgs f)
		{
			// Each combo row has its own wrapper, so the editing-control handler and the
			// dirty-state handler can add and remove a separate DrawItem delegate for each row.
			// Removing FontColour from a control leaves FontColour2 in place. Every wrapper draws
			// in the same way through myComboBox_Colour.
			myComboBox_Colour(e, f);
		}
		private void FontColour2(object e, DrawItemEventArgs f)
		{
			myComboBox_Colour(e, f);
		}
		private void FontColour5(object e, DrawItemEventArgs f)
		{
			myComboBox_Colour(e, f);
		}
		private void FontColour6(object e, DrawItemEventArgs f)
		{
			myComboBox_Colour(e, f);
		}
		private void FontColour7(object e, DrawItemEventArgs f)
		{
			myComboBox_Colour(e, f);
		}
		private void FontColour4(object e, DrawItemEventArgs f)
		{
			myComboBox_Colour(e, f);
		}
		private void FontColour3(object e, DrawItemEventArgs f)
		{
			myComboBox_Colour(e, f);
		}
		private void FontColour8(object e, DrawItemEventArgs f)
		{
			myComboBox_Colour(e, f);
		}
		private void FontColour9(object e, DrawItemEventArgs f)
		{
			myComboBox_Colour(e, f);
		}
		private void FontColour10(object e, DrawItemEventArgs f)
		{
			myComboBox_Colour(e, f);
		}
		private void FontColour11(object e, DrawItemEventArgs f)
		{
			myComboBox_Colour(e, f);
		}
		/// <summary>
		/// Paints one entry of an owner-drawn combo: first the default background, then, for a real
		/// item, centred text in the combo's own font.
		/// </summary>
		private void myComboBox_Colour(object e, DrawItemEventArgs f)
		{
			// Any exception while drawing is discarded, and the entry keeps whatever was painted
			// before the failure.
			try
			{
				// The sender must be the combo itself; with any other sender nothing is drawn.
				ComboBox cbo = e as ComboBox;
				if (cbo != null)
				{
					// The background is drawn even when Index is -1, which the combo uses for the
					// edit area when nothing is selected. That area is cleared and gets no text.
					f.DrawBackground();
					if (f.Index >= 0)
					{
						// Draw the text
						StringFormat stringFormat = new StringFormat();
						// Centring on both axes places the text in the middle of the item's
						// bounds, horizontally and vertically.
						stringFormat.LineAlignment = StringAlignment.Center;
						stringFormat.Alignment = StringAlignment.Center;

						// Text uses the combo's ForeColor unless the entry is selected.
						Brush brush = new SolidBrush(cbo.ForeColor);

						// For a selected entry, the default highlight painted by DrawBackground is
						// covered with the fixed colour 78,175,255, and the text switches to the
						// system highlight-text brush. Selected entries therefore show that colour
						// instead of the system highlight.
						if ((f.State & DrawItemState.Selected) == DrawItemState.Selected)
						{
							brush = SystemBrushes.HighlightText;
							f.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(78, 175, 255)), f.Bounds);
						}

						// The entry at Index is drawn through its ToString, so any item type in
						// the list renders as its string form.
						f.Graphics.DrawString(cbo.Items[f.Index].ToString(), cbo.Font, brush, f.Bounds, stringFormat);
					}
				}
			}
			catch { }
		}
		/// <summary>
		/// value change event for property table
		/// </summary>
		/// <param name="e"></param>
		/// <param name="f"></param>
		private void myCurrentCellDirtyStateChanged(object e, EventArgs f)
		{
			try
			{
				// Same guard as in the editing-control handler: without a configuration index
				// there is no array slot to write into, so nothing is stored or saved.
				if (indexOfRowForSlackConfiguration < 0)
				{
					return;
				}
				// The text comes from enumCombobox, the control stored for property row 0, and is
				// written back into column 1 of property row 0. If the combo has no selection,
				// this line throws, and the catch below drops the whole change, so nothing is
				// stored or saved.
				String text = enumCombobox.SelectedItem.ToString();
				// From here on, controlCell holds the overview grid's cell, and its row selects
				// which per-configuration array receives the value. The other handlers reset it
				// from the property grid before they use it.
				controlCell = overviewGridView.CurrentCell;
				slackKeyConfigurationGridView.Rows[0].Cells[1].Value = text;
				// Each branch writes only element 0 of the array for configuration
				// indexOfRowForSlackConfiguration. Example: with configuration 2 and overview row
				// 3 selected, the text is stored in localeToAnimationInterval[2][0].
				if (controlCell.RowIndex == 0)
				{
					// Background colour
					localeToColor[indexOfRowForSlackConfiguration][0] = text;
				}
				else if (controlCell.RowIndex == 1)
				{
					//Animation 
					localeToAnimationStart[indexOfRowForSlackConfiguration][0] = text;
				}
				else if (controlCell.RowIndex == 2)
				{
					localeToAnimationEnd[indexOfRowForSlackConfiguration][0] = text;
				}
				else if (controlCell.RowIndex == 3)
				{
					localeToAnimationInterval[indexOfRowForSlackConfiguration][0] = text;
				}
				else if (controlCell.RowIndex == 4)
				{
					localeToPreSignout[indexOfRowForSlackConfiguration][0] = text;
				}
				else if (controlCell.RowIndex == 5 && relativeComboBox.SelectedIndex == 0)
				{
					// Overview row 5 is split further by relativeComboBox. Indexes 0 to 5 go, in
					// order, to busy, mute, poor, good, in-call text and emoji. Any other index,
					// including -1 for no selection, stores nothing, but the code still continues
					// to the read-only toggle and the save.
					localeToBusy[indexOfRowForSlackConfiguration][0] = text;
				}
				else if (controlCell.RowIndex == 5 && relativeComboBox.SelectedIndex == 1)
				{
					localeToMute[indexOfRowForSlackConfiguration][0] = text;
				}
				else if (controlCell.RowIndex == 5 && relativeComboBox.SelectedIndex == 2)
				{
					localeToPoor[indexOfRowForSlackConfiguration][0] = text;
				}
				else if (controlCell.RowIndex == 5 && relativeComboBox.SelectedIndex == 3)
				{
					localeToGood[indexOfRowForSlackConfiguration][0] = text;
				}
				else if (controlCell.RowIndex == 5 && relativeComboBox.SelectedIndex == 4)
				{
					localeToEmojiInCallText[indexOfRowForSlackConfiguration][0] = text;
				}
				else if (controlCell.RowIndex == 5 && relativeComboBox.SelectedIndex == 5)
				{
					localeToEmoji[indexOfRowForSlackConfiguration][0] = text;
				}
				// The chosen text decides whether property rows 1 onward can be edited: the
				// MANUAL_CRH entry unlocks them, and any other value locks them again.
				if (text.Equals(Localization.GetLocalizedString(LocalizedString.MANUAL_CRH)))
				{
					slackKeyConfigurationGridView.Rows[1].Cells[1].ReadOnly = false;
					slackKeyConfigurationGridView.Rows[2].Cells[1].ReadOnly = false;
					slackKeyConfigurationGridView.Rows[3].Cells[1].ReadOnly = false;
					slackKeyConfigurationGridView.Rows[4].Cells[1].ReadOnly = false;
					slackKeyConfigurationGridView.Rows[5].Cells[1].ReadOnly = false;
					slackKeyConfigurationGridView.Rows[6].Cells[1].ReadOnly = false;
					// Row 7 is changed only when the grid has more than seven rows. Otherwise
					// Rows[7] would throw, the catch would swallow the exception, and the save at
					// the end would be skipped.
					if (slackKeyConfigurationGridView.Rows.Count > 7)
						slackKeyConfigurationGridView.Rows[7].Cells[1].ReadOnly = false;
					// rowNames is indexed by the overview grid's current row, so the device call
					// below runs only while the row named by slackNotDetectedText is selected. The
					// device is chosen by the configuration index, not by the overview row.
					int i = overviewGridView.CurrentRow.Index;
					if (slackNotDetectedText.Equals(rowNames[i]))
					{
						// Force a slack lights update for manual Slack. 
						mainConfigureForm.aoLorrenexDevices[indexOfRowForSlackConfiguration].SearchDeviceCount(slackNotDetectedText);
					}
				}
				else
				{
					slackKeyConfigurationGridView.Rows[1].Cells[1].ReadOnly = true;
					slackKeyConfigurationGridView.Rows[2].Cells[1].ReadOnly = true;
					slackKeyConfigurationGridView.Rows[3].Cells[1].ReadOnly = true;
					slackKeyConfigurationGridView.Rows[4].Cells[1].ReadOnly = true;
					slackKeyConfigurationGridView.Rows[5].Cells[1].ReadOnly = true;
					slackKeyConfigurationGridView.Rows[6].Cells[1].ReadOnly = true;
					// Same guard for row 7 as in the manual branch, so that a seven-row grid still
					// reaches the save.
					if (slackKeyConfigurationGridView.Rows.Count > 7)
						slackKeyConfigurationGridView.Rows[7].Cells[1].ReadOnly = true;
					int i = overviewGridView.CurrentRow.Index;
					if (slackNotDetectedText.Equals(rowNames[i]))
					{
						// The flag is set before the busy, mute, poor-connection and
						// good-connection lights are set, so those four calls run with
						// SlackUpdated already true.
						mainConfigureForm.aoLorrenexDevices[indexOfRowForSlackConfiguration].SlackUpdated = true;
						mainConfigureForm.aoLorrenexDevices[indexOfRowForSlackConfiguration].SetBusyLight();
						mainConfigureForm.aoLorrenexDevices[indexOfRowForSlackConfiguration].SetMuteLight();
						mainConfigureForm.aoLorrenexDevices[indexOfRowForSlackConfiguration].SetPoorConnectionLight();
						mainConfigureForm.aoLorrenexDevices[indexOfRowForSlackConfiguration].SetGoodConnectionLight();
					}
				}
				// Saving comes last, after the grid cell and the array already hold the new value,
				// and happens only while slackIsEnabled is set. Otherwise the change is kept only
				// in the arrays.
				if (mainConfigureForm.slackIsEnabled)
				{
					saveSlackConfiguration();
				}
			}
			catch (System.Exception e1)
			{
			}
		}
		#endregion
	}
}
