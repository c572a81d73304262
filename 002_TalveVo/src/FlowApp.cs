/*
 * Drives the Flow settings page: a status grid listing Flow's four statuses and a settings grid of
 * eight option rows, shown for the light chosen in the lights list (currentIndex). Values live as
 * strings in settingsTable3 to settingsTable6, one table per status row, indexed by device and
 * then by settings row. The order of use is fixed: set mainConfigureForm, call Initialize, call
 * InitializeGrids on the first visit, and after that the grid events keep the shown values, the
 * editable rows and the help texts in step. Presence strings received into m_SFBPreSet become
 * currentText and are passed to every light through RestoreDeviceStandbyLight.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalveVo
{
	public partial class FlowApp
	{
		/// <summary>
		/// Set by InitializeGrids once the two grids have their rows and lists.
		/// </summary>
		internal bool isInitialized;

		/// <summary>
		/// Must be assigned before Initialize runs, which reads both grids from it; it also
		/// supplies the lights list, the device objects, the device info and the two help-text
		/// labels.
		/// </summary>
		public MainConfigureForm mainConfigureForm;


		internal const byte SettingRow0 = 0;

		internal const byte SettingRow1 = 1;

		internal const byte SettingRow2 = 2;

		internal const byte SettingRow3 = 3;

		internal const byte SettingRow4 = 4;

		internal const byte SettingRow5 = 5;

		internal const byte SettingRow6 = 6;

		internal const byte SettingRow7 = 7;

		internal const byte StateIndex0 = 0;

		internal const byte StateIndex1 = 1;

		internal const byte StateIndex2 = 2;

		internal const byte StateIndex3 = 3;

		internal const byte StateIndex4 = 4;

		internal const byte SettingCount = 8;

		private const byte MarkerValue = 87;

		/// <summary>
		/// Of these, comboBox7 is read by 뻧 for settings row 6 and comboBox8 by 뻡 for settings row
		/// 7.
		/// </summary>
		private ComboBox comboBox1;

		private ComboBox comboBox2;

		private ComboBox comboBox3;

		private ComboBox comboBox4;

		private ComboBox comboBox5;

		private ComboBox comboBox6;

		private ComboBox comboBox7;

		private ComboBox comboBox8;

		/// <summary>
		/// Refreshed from flowGrid.CurrentCell by the handlers before each use; its RowIndex, 0 to
		/// 3, picks which of settingsTable3 to settingsTable6 is read or written.
		/// </summary>
		private DataGridViewCell selectedFlowCell;

		internal bool isUpdating;

		private DataGridView flowGrid;

		private DataGridView settingsGrid;
		
		internal bool isDirty;

		/// <summary>
		/// Log writes to Logger only while this is true.
		/// </summary>
		private bool loggingEnabled;

		internal bool isLoaded;

		// Flow's presence and its source, as the FlowAppWrapper program last sent them over the pipe
		// (FlowAppWrapper.ProcessPipeData: "sfbpreset" and "wrpreset").
		internal string m_SFBPreSet;

		internal string m_WRPreSet;

		// Flow runs: OnFlowPageVisited sets it, Disable clears it. The light step (RestoreDeviceStandbyLight) acts
		// only while it is set. Its name, and those of hasPriority and isBusy, are the ones FlowApp.UpdateDeviceLights.cs (another
		// version of the same light step) gives these flags.
		internal bool isEnabled;

		// Flow's status wins over the other apps on a light that follows several.
		internal bool hasPriority;

		// On a light that follows several apps, Flow's status goes through the priority among apps only while
		// this is set; while it is clear, an offline Flow leaves such a light as it is.
		internal bool isBusy;

		/// <summary>
		/// Prepares the page once: it localizes the option lists, gives every device slot its
		/// settings arrays, takes the two grids from mainConfigureForm and attaches the grid event
		/// handlers.
		/// </summary>
		public void Initialize()
		{
			// Each list is localized in place, so from here on the lists hold display text, and
			// lookups such as GetSoundIndex and GetLevel localize their key before searching; a
			// second call would run already localized text through GetLocalizedString again.
			for (int i = 0; i < optionList1.Length; i++)
			{
				optionList1[i] = Localization.GetLocalizedString(optionList1[i]);
			}
			for (int j = 0; j < optionList2.Length; j++)
			{
				optionList2[j] = Localization.GetLocalizedString(optionList2[j]);
			}
			for (int k = 0; k < optionList3.Length; k++)
			{
				optionList3[k] = Localization.GetLocalizedString(optionList3[k]);
			}
			for (int l = 0; l < optionList4.Length; l++)
			{
				optionList4[l] = Localization.GetLocalizedString(optionList4[l]);
			}
			for (int m = 0; m < optionList5.Length; m++)
			{
				optionList5[m] = Localization.GetLocalizedString(optionList5[m]);
			}
			for (int n = 0; n < optionList6.Length; n++)
			{
				optionList6[n] = Localization.GetLocalizedString(optionList6[n]);
			}
			for (int i = 0; i < optionList7.Length; i++)
			{
				optionList7[i] = Localization.GetLocalizedString(optionList7[i]);
			}
			for (int i = 0; i < optionList8.Length; i++)
			{
				optionList8[i] = Localization.GetLocalizedString(optionList8[i]);
			}
			for (int i = 0; i < optionList9.Length; i++)
			{
				optionList9[i] = Localization.GetLocalizedString(optionList9[i]);
			}
			for (int i = 0; i < optionList10.Length; i++)
			{
				optionList10[i] = Localization.GetLocalizedString(optionList10[i]);
			}
			for (int i = 0; i < optionList11.Length; i++)
			{
				optionList11[i] = Localization.GetLocalizedString(optionList11[i]);
			}
			// Each state's array holds one entry per device, up to MAX_NUM_RADIO_BUTTONS. Each entry has eight
			// settings slots, matching the eight settings rows. The settingsTable1 and settingsTable2 arrays get four
			// slots per device.
			for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
			{
				// The outer arrays must have at least MAX_NUM_RADIO_BUTTONS entries, or this loop
				// throws IndexOutOfRangeException.
				settingsTable3[i] = new string[8];
				settingsTable4[i] = new string[8];
				settingsTable5[i] = new string[8];
				settingsTable6[i] = new string[8];
				settingsTable1[i] = new string[4];
				settingsTable2[i] = new string[4];
			}
			// Handlers are added with +=, so calling Initialize twice would make each event run
			// its handler twice.
			flowGrid = mainConfigureForm.tcFlowStatuses;
			settingsGrid = mainConfigureForm.tcFlowStatusMap;
			flowGrid.CellEnter += new DataGridViewCellEventHandler(FlowGrid_CellEnter);
			settingsGrid.CellEnter += new DataGridViewCellEventHandler(SettingsGrid_CellEnter);
			settingsGrid.CellEndEdit += new DataGridViewCellEventHandler(뼆);
			settingsGrid.DataError += new DataGridViewDataErrorEventHandler(뼾);
			settingsGrid.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(뼾);
			// Both painting handlers draw the cell themselves and mark it handled, which stops the
			// grid's default painting.
			flowGrid.CellPainting += new DataGridViewCellPaintingEventHandler(FlowGrid_CellPainting);
			settingsGrid.CellPainting += new DataGridViewCellPaintingEventHandler(SettingsGrid_CellPainting);
		}

		/// <summary>
		/// Shows Flow's status again on the light chosen in the lights list, after a setting was chosen on the page
		/// or the page was chosen: the light step of RestoreDeviceStandbyLight for currentIndex.
		/// </summary>
		internal void UpdateDeviceStatus()
		{
			RestoreDeviceStandbyLight(currentIndex);
		}

		/// <summary>
		/// Called by FlowAppWrapper.ProcessPipeData after each presence message: the presence the FlowAppWrapper
		/// program sent (m_SFBPreSet) becomes Flow's status (currentText, the one before it lastStatus), and every
		/// light takes it through the light step (RestoreDeviceStandbyLight: whether the light follows Flow, the
		/// priority among apps, then the lights' SetFlowStatus). An empty presence is ignored.
		/// </summary>
		internal void CopySfbStatusToWorkRhythm()
		{
			// A null or empty presence changes neither currentText nor lastStatus, and no light is
			// touched.
			if (string.IsNullOrEmpty(m_SFBPreSet))
			{
				return;
			}
			// Example: with currentText "A" and a new presence "B", lastStatus becomes "A" and
			// currentText becomes "B"; a repeated "B" leaves both equal to "B".
			lastStatus = currentText;
			currentText = m_SFBPreSet;
			// Only the connected lights, counted by iNumberOfLorrenexDevices, are refreshed, not
			// every slot up to MAX_NUM_RADIO_BUTTONS.
			for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
			{
				RestoreDeviceStandbyLight(i);
			}
		}

		/// <summary>
		/// The first time the page is chosen (OnFlowPageVisited): the status grid gets Flow's four statuses
		/// (optionList12, in the order of settingsTable3 to settingsTable6: available, busy, do not disturb, away) and
		/// the settings grid its eight rows with their lists; rows 1 and 4 get the chosen light's lists in
		/// FlowGrid_CellEnter. The lights list then chooses its first light again, so that its settings are shown.
		/// </summary>
		private void InitializeGrids()
		{
			isInitialized = true;
			// The images follow the order of optionList12, so status row i shows images[i] beside
			// its localized name.
			Image[] images = { Properties.Resources.Available, Properties.Resources.Busy, Properties.Resources.DoNoDisturb, Properties.Resources.Away };
			// The status grid always has exactly four rows, matching the four tables indexed by
			// status row in the handlers.
			flowGrid.RowCount = 4;
			for (int i = 0; i < 4; i++)
			{
				((TextAndImageCell)flowGrid.Rows[i].Cells[0]).Value = Localization.GetLocalizedString(optionList12[i]);
				((TextAndImageCell)flowGrid.Rows[i].Cells[0]).Image = images[i];
			}
			// The row names are the headings SettingsGrid_CellEnter shows for each row.
			string[] names = { a.eg.뽉(), a.eg.뼄(), a.eg.뻽뼾(), a.eg.뻽뼆(), a.eg.뻽뻶(), a.eg.뻽뻧(), a.eg.뻽뼽(), a.eg.뼍뽘() };
			// Entries line up with names by index; a null entry leaves that row's combo box empty
			// here because its items depend on the light.
			string[][] lists = { optionList10, null, optionList4, optionList3, null, optionList8, optionList9, optionList11 };
			settingsGrid.RowCount = 8;
			for (int i = 0; i < 8; i++)
			{
				settingsGrid.Rows[i].Cells[0].Value = Localization.GetLocalizedString(names[i]);
				// AddRange appends, so running this loop again would list every option twice.
				if (lists[i] != null)
				{
					((DataGridViewComboBoxCell)settingsGrid.Rows[i].Cells[1]).Items.AddRange(lists[i]);
				}
			}
			if (mainConfigureForm.cbxLorrenexDevicesList.Items.Count > 0)
			{
				// Setting -1 and then 0 makes the list raise its selection change even when the
				// first light was already chosen, so that light's settings get loaded and shown.
				mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = -1;
				mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = 0;
			}
			RefreshGridSelection();
		}

		/// <summary>
		/// The sound a light plays for the sound chosen in settings row 4 (en-US text): its place, from 1, in the
		/// sound list FlowGrid_CellEnter gives the light's type (optionList5, optionList6 or optionList7); 1 when it
		/// is not there.
		/// </summary>
		private byte GetSoundIndex(byte deviceType, string soundName)
		{
			// Types 7, 13 and 22 use optionList6 and types 6 and 14 use optionList7; every other
			// type falls back to optionList5, which matches what FlowGrid_CellEnter gives types 4,
			// 16, 24 and 21.
			string[] soundNames = (deviceType == 7 || deviceType == 13 || deviceType == 22) ? optionList6
				: (deviceType == 6 || deviceType == 14) ? optionList7 : optionList5;
			int index = Array.IndexOf(soundNames, Localization.GetLocalizedString(soundName));
			// Example: for type 13, if the localized name is the third entry of optionList6,
			// IndexOf gives 2 and the result is 3; a name that is missing gives -1 and the result
			// is 1.
			return (byte)(index < 0 ? 1 : index + 1);
		}

		/// <summary>
		/// The volume level (1, 2, 5, 7 or 10) of the volume chosen in settings row 5 (en-US text), by its place
		/// in optionList8; 2 when it is not there.
		/// </summary>
		private byte GetLevel(string levelName)
		{
			byte[] levels = { 1, 2, 5, 7, 10 };
			int index = Array.IndexOf(optionList8, Localization.GetLocalizedString(levelName));
			// Example: a name found at index 2 of optionList8 gives levels[2], which is 5; a name
			// not found gives 2.
			return index < 0 ? (byte)2 : levels[index];
		}

		/// <summary>
		/// Row 6 choice (the sound's repeat; its handler is in no file, written after the other rows' handlers and
		/// the other platforms' copies, TeamsApp.RowOptions.cs OnRepeatSelectionChanged): stored for the status chosen in the
		/// status grid; for the status now shown, the chosen light's sound repeat follows it.
		/// </summary>
		private void 뻧(object sender, EventArgs args)
		{
			// Any exception, such as a null selection or a missing current cell, is caught and
			// ignored, so the row change is then neither stored nor applied.
			try
			{
				// With no light chosen (currentIndex below 0) nothing is stored.
				if (currentIndex < 0)
				{
					return;
				}
				// A combo box with no selected item makes ToString throw here, and the catch below
				// ends the handler.
				string selected = comboBox7.SelectedItem.ToString();
				selectedFlowCell = flowGrid.CurrentCell;
				settingsGrid.Rows[6].Cells[1].Value = selected;
				string[][][] tables = { settingsTable3, settingsTable4, settingsTable5, settingsTable6 };
				// Status row 0 writes into settingsTable3, row 1 into settingsTable4, row 2 into
				// settingsTable5 and row 3 into settingsTable6, always at slot 6 of the chosen
				// light.
				tables[selectedFlowCell.RowIndex][currentIndex][6] = selected;
				// The light itself changes only when the status row being edited is the status
				// Flow reports now; other statuses are only stored for later.
				if (currentText.Equals(optionList12[flowGrid.CurrentRow.Index]))
				{
					if (selected.Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
					{
						// Choosing the item whose text equals the localized a.eg.뻽뽜() text turns
						// repeat on, and any other item turns it off.
						mainConfigureForm.aoLorrenexDevices[currentIndex].SetMusicRepeat();
					}
					else
					{
						mainConfigureForm.aoLorrenexDevices[currentIndex].ClearMusicRepeat();
					}
				}
				// Settings are saved right away only when the form manages each device
				// independently; otherwise the change stays in memory.
				if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
				{
					SaveFlowSettings();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Row 7 choice (whether Flow's status is handed on; its handler is in no file): stored for the status
		/// chosen in the status grid, as the other rows' handlers store theirs.
		/// </summary>
		private void 뻡(object sender, EventArgs args)
		{
			try
			{
				if (currentIndex < 0)
				{
					return;
				}
				// Same steps as 뻧, but for slot 7 and comboBox8, and without touching the light.
				string selected = comboBox8.SelectedItem.ToString();
				selectedFlowCell = flowGrid.CurrentCell;
				settingsGrid.Rows[7].Cells[1].Value = selected;
				string[][][] tables = { settingsTable3, settingsTable4, settingsTable5, settingsTable6 };
				tables[selectedFlowCell.RowIndex][currentIndex][7] = selected;
				if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
				{
					SaveFlowSettings();
				}
			}
			catch (Exception)
			{
			}
		}

		private void Log(string message)
		{
			if (loggingEnabled)
			{
				Logger.WriteToLog(message);
			}
		}

		private void SettingsGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			// Every part is drawn except DataGridViewPaintParts.Focus, so the grid never draws a
			// focus rectangle.
			e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | 
				DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | 
				DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.SelectionBackground);
			e.Handled = true;
		}

		private void FlowGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | 
				DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | 
				DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.SelectionBackground);
			e.Handled = true;
		}

		/// <summary>
		/// Runs when a status row is entered: it sets the status help text, then shapes the
		/// settings grid for the chosen light's device type and fills it from that status's table.
		/// </summary>
		private void FlowGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			// This sits outside the try block, so the grid must have a current cell when this
			// event fires; a status row above 3 leaves the help texts as they were.
			int rowIndex = flowGrid.CurrentCell.RowIndex;
			switch (rowIndex)
			{
			case 0:
				mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻮());
				mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼽뼎());
				break;
			case 1:
				mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뼴());
				mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뼾());
				break;
			case 2:
				mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뼅());
				mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뻽());
				break;
			case 3:
				mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뼑());
				mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뼆());
				break;
			}
			try
			{
				// Nothing is filled before InitializeGrids has created the settings rows or while
				// no light is chosen.
				if (settingsGrid.Rows.Count <= 0 || currentIndex < 0)
				{
					return;
				}
				// The device type decides which settings rows are shown and which lists rows 1 and
				// 4 offer.
				byte byDeviceType = mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType;
				// Types 4, 16, 24, 21, 7, 13, 22, 6 and 14 show rows 3 to 6; types 3, 15, 23, 17,
				// 12, 5, 8 and 9 show only row 3 of them; any other type hides rows 3 to 6. This
				// handler hides no other rows.
				if (byDeviceType != 4 && byDeviceType != 16 && byDeviceType != 24 && byDeviceType != 21 && byDeviceType != 7 && 
					byDeviceType != 13 && byDeviceType != 22 && byDeviceType != 6 && byDeviceType != 14)
				{
					if (byDeviceType != 3 && byDeviceType != 15 && byDeviceType != 23 && byDeviceType != 17 && 
						byDeviceType != 12 && byDeviceType != 5 && byDeviceType != 8 && byDeviceType != 9)
					{
						settingsGrid.Rows[3].Visible = false;
						settingsGrid.Rows[4].Visible = false;
						settingsGrid.Rows[5].Visible = false;
						settingsGrid.Rows[6].Visible = false;
					}
					else
					{
						settingsGrid.Rows[3].Visible = true;
						settingsGrid.Rows[4].Visible = false;
						settingsGrid.Rows[5].Visible = false;
						settingsGrid.Rows[6].Visible = false;
					}
				}
				else
				{
					settingsGrid.Rows[3].Visible = true;
					settingsGrid.Rows[4].Visible = true;
					settingsGrid.Rows[5].Visible = true;
					settingsGrid.Rows[6].Visible = true;
				}
				((DataGridViewComboBoxCell)settingsGrid.Rows[1].Cells[1]).Items.Clear();
				if (byDeviceType == 1 || byDeviceType == 2)
				{
					((DataGridViewComboBoxCell)settingsGrid.Rows[1].Cells[1]).Items.AddRange(optionList1);
				}
				else
				{
					((DataGridViewComboBoxCell)settingsGrid.Rows[1].Cells[1]).Items.AddRange(optionList2);
				}
				((DataGridViewComboBoxCell)settingsGrid.Rows[4].Cells[1]).Items.Clear();
				// For a type outside these three groups, row 4's list stays empty; the visibility
				// step above hides that row for all such types.
				if (mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 4 || mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 16 || 
					mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 24 || mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 21)
				{
					((DataGridViewComboBoxCell)settingsGrid.Rows[4].Cells[1]).Items.AddRange(optionList5);
				}
				else if (mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 7 ||
					mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 13 || mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 22)
				{
					((DataGridViewComboBoxCell)settingsGrid.Rows[4].Cells[1]).Items.AddRange(optionList6);
				}
				else if (mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 6 ||
					mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType == 14)
				{
					((DataGridViewComboBoxCell)settingsGrid.Rows[4].Cells[1]).Items.AddRange(optionList7);
				}
				// Settings row N shows slot N of the saved array for the chosen state. Flow rows 0
				// to 3 pick settingsTable3, settingsTable4, settingsTable5 and settingsTable6, each indexed by the selected device. Each of these
				// arrays holds eight entries, allocated in Initialize.
				selectedFlowCell = flowGrid.CurrentCell;
				if (selectedFlowCell.RowIndex == 0)
				{
					settingsGrid.Rows[0].Cells[1].Value = settingsTable3[currentIndex][0];
					// For types 1 and 2 this replaces the stored slot 1 value in the table, not
					// only the value shown, so the replacement also reaches anything that later
					// reads or saves the table; a slot still null makes Equals throw, and the
					// catch ends the refresh there.
					if ((byDeviceType == 1 || byDeviceType == 2) && settingsTable3[currentIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
					{
						settingsTable3[currentIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
					}
					settingsGrid.Rows[1].Cells[1].Value = settingsTable3[currentIndex][1];
					settingsGrid.Rows[2].Cells[1].Value = settingsTable3[currentIndex][2];
					settingsGrid.Rows[3].Cells[1].Value = settingsTable3[currentIndex][3];
					// For device types 6 and 14, row 4 shows a fixed value unless bManageDeviceIndependentlyInPhonesForm is set on the
					// form. The saved slot 4 value is left as it is and is simply not displayed.
					if ((byDeviceType == 6 || byDeviceType == 14) && !mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
					{
						settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
					}
					else
					{
						settingsGrid.Rows[4].Cells[1].Value = settingsTable3[currentIndex][4];
					}
					settingsGrid.Rows[5].Cells[1].Value = settingsTable3[currentIndex][5];
					settingsGrid.Rows[7].Cells[1].Value = settingsTable3[currentIndex][7];
					settingsGrid.Rows[6].Cells[1].Value = settingsTable3[currentIndex][6];
					// When slot 0 equals the localized a.eg.뼯() text, rows 1 to 7 can be edited;
					// any other value makes them read-only, while row 0 itself stays editable.
					if (settingsTable3[currentIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						settingsGrid.Rows[1].Cells[1].ReadOnly = false;
						settingsGrid.Rows[2].Cells[1].ReadOnly = false;
						settingsGrid.Rows[3].Cells[1].ReadOnly = false;
						settingsGrid.Rows[4].Cells[1].ReadOnly = false;
						settingsGrid.Rows[5].Cells[1].ReadOnly = false;
						settingsGrid.Rows[7].Cells[1].ReadOnly = false;
						settingsGrid.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						settingsGrid.Rows[1].Cells[1].ReadOnly = true;
						settingsGrid.Rows[2].Cells[1].ReadOnly = true;
						settingsGrid.Rows[3].Cells[1].ReadOnly = true;
						settingsGrid.Rows[4].Cells[1].ReadOnly = true;
						settingsGrid.Rows[5].Cells[1].ReadOnly = true;
						settingsGrid.Rows[7].Cells[1].ReadOnly = true;
						settingsGrid.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (selectedFlowCell.RowIndex == 1)
				{
					settingsGrid.Rows[0].Cells[1].Value = settingsTable4[currentIndex][0];
					if ((byDeviceType == 1 || byDeviceType == 2) && settingsTable4[currentIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
					{
						settingsTable4[currentIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
					}
					settingsGrid.Rows[1].Cells[1].Value = settingsTable4[currentIndex][1];
					settingsGrid.Rows[2].Cells[1].Value = settingsTable4[currentIndex][2];
					settingsGrid.Rows[3].Cells[1].Value = settingsTable4[currentIndex][3];
					if ((byDeviceType == 6 || byDeviceType == 14) && !mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
					{
						settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
					}
					else
					{
						settingsGrid.Rows[4].Cells[1].Value = settingsTable4[currentIndex][4];
					}
					settingsGrid.Rows[5].Cells[1].Value = settingsTable4[currentIndex][5];
					settingsGrid.Rows[7].Cells[1].Value = settingsTable4[currentIndex][7];
					settingsGrid.Rows[6].Cells[1].Value = settingsTable4[currentIndex][6];
					if (settingsTable4[currentIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						settingsGrid.Rows[1].Cells[1].ReadOnly = false;
						settingsGrid.Rows[2].Cells[1].ReadOnly = false;
						settingsGrid.Rows[3].Cells[1].ReadOnly = false;
						settingsGrid.Rows[4].Cells[1].ReadOnly = false;
						settingsGrid.Rows[5].Cells[1].ReadOnly = false;
						settingsGrid.Rows[7].Cells[1].ReadOnly = false;
						settingsGrid.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						settingsGrid.Rows[1].Cells[1].ReadOnly = true;
						settingsGrid.Rows[2].Cells[1].ReadOnly = true;
						settingsGrid.Rows[3].Cells[1].ReadOnly = true;
						settingsGrid.Rows[4].Cells[1].ReadOnly = true;
						settingsGrid.Rows[5].Cells[1].ReadOnly = true;
						settingsGrid.Rows[7].Cells[1].ReadOnly = true;
						settingsGrid.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (selectedFlowCell.RowIndex == 2)
				{
					settingsGrid.Rows[0].Cells[1].Value = settingsTable5[currentIndex][0];
					if ((byDeviceType == 1 || byDeviceType == 2) && settingsTable5[currentIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
					{
						settingsTable5[currentIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
					}
					settingsGrid.Rows[1].Cells[1].Value = settingsTable5[currentIndex][1];
					settingsGrid.Rows[2].Cells[1].Value = settingsTable5[currentIndex][2];
					settingsGrid.Rows[3].Cells[1].Value = settingsTable5[currentIndex][3];
					if ((byDeviceType == 6 || byDeviceType == 14) && !mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
					{
						settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
					}
					else
					{
						settingsGrid.Rows[4].Cells[1].Value = settingsTable5[currentIndex][4];
					}
					settingsGrid.Rows[5].Cells[1].Value = settingsTable5[currentIndex][5];
					settingsGrid.Rows[6].Cells[1].Value = settingsTable5[currentIndex][6];
					settingsGrid.Rows[7].Cells[1].Value = settingsTable5[currentIndex][7];
					if (settingsTable5[currentIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						settingsGrid.Rows[1].Cells[1].ReadOnly = false;
						settingsGrid.Rows[2].Cells[1].ReadOnly = false;
						settingsGrid.Rows[3].Cells[1].ReadOnly = false;
						settingsGrid.Rows[4].Cells[1].ReadOnly = false;
						settingsGrid.Rows[5].Cells[1].ReadOnly = false;
						settingsGrid.Rows[7].Cells[1].ReadOnly = false;
						settingsGrid.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						settingsGrid.Rows[1].Cells[1].ReadOnly = true;
						settingsGrid.Rows[2].Cells[1].ReadOnly = true;
						settingsGrid.Rows[3].Cells[1].ReadOnly = true;
						settingsGrid.Rows[4].Cells[1].ReadOnly = true;
						settingsGrid.Rows[5].Cells[1].ReadOnly = true;
						settingsGrid.Rows[7].Cells[1].ReadOnly = true;
						settingsGrid.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				else if (selectedFlowCell.RowIndex == 3)
				{
					settingsGrid.Rows[0].Cells[1].Value = settingsTable6[currentIndex][0];
					if ((byDeviceType == 1 || byDeviceType == 2) && settingsTable6[currentIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
					{
						settingsTable6[currentIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
					}
					settingsGrid.Rows[1].Cells[1].Value = settingsTable6[currentIndex][1];
					settingsGrid.Rows[2].Cells[1].Value = settingsTable6[currentIndex][2];
					settingsGrid.Rows[3].Cells[1].Value = settingsTable6[currentIndex][3];
					if ((byDeviceType == 6 || byDeviceType == 14) && !mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
					{
						settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
					}
					else
					{
						settingsGrid.Rows[4].Cells[1].Value = settingsTable6[currentIndex][4];
					}
					settingsGrid.Rows[5].Cells[1].Value = settingsTable6[currentIndex][5];
					settingsGrid.Rows[6].Cells[1].Value = settingsTable6[currentIndex][6];
					settingsGrid.Rows[7].Cells[1].Value = settingsTable6[currentIndex][7];
					if (settingsTable6[currentIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
					{
						settingsGrid.Rows[1].Cells[1].ReadOnly = false;
						settingsGrid.Rows[2].Cells[1].ReadOnly = false;
						settingsGrid.Rows[3].Cells[1].ReadOnly = false;
						settingsGrid.Rows[4].Cells[1].ReadOnly = false;
						settingsGrid.Rows[5].Cells[1].ReadOnly = false;
						settingsGrid.Rows[7].Cells[1].ReadOnly = false;
						settingsGrid.Rows[6].Cells[1].ReadOnly = false;
					}
					else
					{
						settingsGrid.Rows[1].Cells[1].ReadOnly = true;
						settingsGrid.Rows[2].Cells[1].ReadOnly = true;
						settingsGrid.Rows[3].Cells[1].ReadOnly = true;
						settingsGrid.Rows[4].Cells[1].ReadOnly = true;
						settingsGrid.Rows[5].Cells[1].ReadOnly = true;
						settingsGrid.Rows[7].Cells[1].ReadOnly = true;
						settingsGrid.Rows[6].Cells[1].ReadOnly = true;
					}
				}
				// Only visible rows are counted, so the grid's height follows the rows left on
				// view after the device-type step.
				int visibleRows = 0;
				for (int i = 0; i < 8; i++)
				{
					if (settingsGrid.Rows[i].Visible)
					{
						visibleRows++;
					}
				}
				// Each visible row adds 29 pixels to a base of 88 for three rows; for example,
				// five rows give 88 + 2 × 29 = 146. A count below 3 leaves the height unchanged.
				if (visibleRows == 3)
				{
					settingsGrid.Height = 88;
				}
				else if (visibleRows == 4)
				{
					settingsGrid.Height = 117;
				}
				else if (visibleRows == 5)
				{
					settingsGrid.Height = 146;
				}
				else if (visibleRows == 6)
				{
					settingsGrid.Height = 175;
				}
				else if (visibleRows == 7)
				{
					settingsGrid.Height = 204;
				}
				else if (visibleRows == 8)
				{
					settingsGrid.Height = 233;
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Runs when a settings cell is entered and sets both help texts from the pair made of the
		/// status row and the settings row. There is no try block, so both grids must have a
		/// current cell when it runs.
		/// </summary>
		private void SettingsGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			// The help text depends on both the selected state and the selected option. The
			// heading (flowComboboxTooltip) is the same for a given option in every state; only the body text (flowTextTooltip)
			// changes with the state.
			int rowIndex = flowGrid.CurrentCell.RowIndex;
			int rowIndex2 = settingsGrid.CurrentCell.RowIndex;
			// A status row above 3 or a settings row above 7 matches no branch and leaves both
			// texts as they were.
			switch (rowIndex)
			{
			case 0:
				if (rowIndex2 == 0)
				{
					mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뽉());
					mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뽓());
				}
				else if (rowIndex2 == 1)
				{
					mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뼄());
					mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뻶());
				}
				else if (rowIndex2 == 2)
				{
					mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
					mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뻾());
				}
				else if (rowIndex2 == 3)
				{
					mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
					mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뻧());
				}
				else if (rowIndex2 == 4)
				{
					mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
					mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뻡());
				}
				else if (rowIndex2 == 5)
				{
					mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
					mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뼽());
				}
				else if (rowIndex2 == 6)
				{
					mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
					mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뼍());
				}
				else if (rowIndex2 == 7)
				{
					mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뽘());
					mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뼙());
				}
				break;
			// Status row 1 uses the same eight headings as row 0, with its own eight body texts.
			case 1:
				if (rowIndex2 == 0)
				{
					mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뽉());
					mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뼥());
				}
				else if (rowIndex2 == 1)
				{
					mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뼄());
					mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뼤());
				}
				else if (rowIndex2 == 2)
				{
					mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
					mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뽐());
				}
				else if (rowIndex2 == 3)
				{
					mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
					mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뼓());
				}
				else if (rowIndex2 == 4)
				{
					mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
					mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뼳());
				}
				else if (rowIndex2 == 5)
				{
					mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
					mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뻰());
				}
				else if (rowIndex2 == 6)
				{
					mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
					mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뻵());
				}
				else if (rowIndex2 == 7)
				{
					mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뽘());
					mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뻿());
				}
				break;
			// Status row 2 follows the same pattern, pairing each settings row with its own body
			// text.
			case 2:
				if (rowIndex2 == 0)
				{
					mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뽉());
					mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뼜());
				}
				else if (rowIndex2 == 1)
				{
					mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뼄());
					mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뼋());
				}
				else if (rowIndex2 == 2)
				{
					mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
					mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뽄());
				}
				else if (rowIndex2 == 3)
				{
					mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
					mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뼞());
				}
				else if (rowIndex2 == 4)
				{
					mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
					mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뼬());
				}
				else if (rowIndex2 == 5)
				{
					mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
					mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뽒());
				}
				else if (rowIndex2 == 6)
				{
					mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
					mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뼀());
				}
				else if (rowIndex2 == 7)
				{
					mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뽘());
					mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뼭());
				}
				break;
			// Status row 3 is the last status row, the same one that FlowGrid_CellEnter fills from
			// settingsTable6.
			case 3:
				if (rowIndex2 == 0)
				{
					mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뽉());
					mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뽕());
				}
				else if (rowIndex2 == 1)
				{
					mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뼄());
					mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뽂());
				}
				else if (rowIndex2 == 2)
				{
					mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
					mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뼦());
				}
				else if (rowIndex2 == 3)
				{
					mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
					mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뼻());
				}
				else if (rowIndex2 == 4)
				{
					mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
					mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뽗());
				}
				else if (rowIndex2 == 5)
				{
					mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
					mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뽁());
				}
				else if (rowIndex2 == 6)
				{
					mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
					mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뻻());
				}
				else if (rowIndex2 == 7)
				{
					// This heading matches names[7] in InitializeGrids, the label of settings row
					// 7, which 뻡 stores.
					mainConfigureForm.flowComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뽘());
					mainConfigureForm.flowTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼍뼨());
				}
				break;
			}
		}
	}
}
