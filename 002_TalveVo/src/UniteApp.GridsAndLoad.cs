/*
 * Builds and fills the two status grids of UniteApp and keeps per-device light, sound and ring
 * settings in three parallel tables, one for each presence state. 뼾() creates the grid rows, combo
 * lists and sizes, then reselects the first device so RefreshDeviceGridSelection works on it,
 * while 뼆() fills the tables either per device or from one shared set. The enable and disable
 * methods rewrite slot 0 of the tables for devices whose activeClients does or does not contain
 * one marker, then update the grid and save in per-device mode. Two lookup methods turn text into
 * small numeric codes by comparing it with fixed candidate lists.
 */
using TalveVo.Properties;
using System;
using System.Windows.Forms;

namespace TalveVo;

public partial class UniteApp
{
	/// <summary>
	/// Maps a model name to an index from 1 to 14, using one of two candidate lists chosen by
	/// deviceType. modelName is compared with each candidate in order, and the first equal one
	/// decides. A name matching no candidate keeps the default 1, so a miss returns the same index
	/// as the first entry. Example: deviceType 14 with a name equal to the fourth candidate of the
	/// first list returns 4.
	/// </summary>
	internal byte 뼾(byte deviceType, string modelName)
	{
		byte modelIndex = 1;
		// Device types 6 and 14 share the first list. Every other value, including 0, falls to the
		// second list, so an unknown type is looked up there rather than rejected.
		if (deviceType == 6 || deviceType == 14)
		{
			if (modelName == a.eg.뼃())
			{
				modelIndex = 1;
			}
			else if (modelName == a.eg.뻽뻩())
			{
				modelIndex = 2;
			}
			else if (modelName == a.eg.뻽뼺())
			{
				modelIndex = 3;
			}
			else if (modelName == a.eg.뻽뼐())
			{
				modelIndex = 4;
			}
			else if (modelName == a.eg.뻽뽋())
			{
				modelIndex = 5;
			}
			else if (modelName == a.eg.뻽뽀())
			{
				modelIndex = 6;
			}
			else if (modelName == a.eg.뻽뼿())
			{
				modelIndex = 7;
			}
			else if (modelName == a.eg.뻽뼲())
			{
				modelIndex = 8;
			}
			else if (modelName == a.eg.뻽뼵())
			{
				modelIndex = 9;
			}
			else if (modelName == a.eg.뻽뼟())
			{
				modelIndex = 10;
			}
			else if (modelName == a.eg.뻽뻦())
			{
				modelIndex = 11;
			}
			else if (modelName == a.eg.뻽뻤())
			{
				modelIndex = 12;
			}
			else if (modelName == a.eg.뻽뼛())
			{
				modelIndex = 13;
			}
			else if (modelName == a.eg.뻽뼣())
			{
				modelIndex = 14;
			}
		}
		else
		{
			// The second list also yields 1 to 14, so an index is only meaningful together with
			// the deviceType used to produce it.
			if (modelName == a.eg.뻽뼗())
			{
				modelIndex = 1;
			}
			else if (modelName == a.eg.뻽뼊())
			{
				modelIndex = 2;
			}
			else if (modelName == a.eg.뻽뽆())
			{
				modelIndex = 3;
			}
			else if (modelName == a.eg.뻽뽎())
			{
				modelIndex = 4;
			}
			else if (modelName == a.eg.뻽뻬())
			{
				modelIndex = 5;
			}
			else if (modelName == a.eg.뻽뻴())
			{
				modelIndex = 6;
			}
			else if (modelName == a.eg.뻽뼹())
			{
				modelIndex = 7;
			}
			else if (modelName == a.eg.뻽뼮())
			{
				modelIndex = 8;
			}
			else if (modelName == a.eg.뻽뼰())
			{
				modelIndex = 9;
			}
			else if (modelName == a.eg.뻽뼧())
			{
				modelIndex = 10;
			}
			else if (modelName == a.eg.뻽뻪())
			{
				modelIndex = 11;
			}
			else if (modelName == a.eg.뻽뽑())
			{
				modelIndex = 12;
			}
			else if (modelName == a.eg.뻽뻨())
			{
				modelIndex = 13;
			}
			else if (modelName == a.eg.뻽뻫())
			{
				modelIndex = 14;
			}
		}
		return modelIndex;
	}

	/// <summary>
	/// Turns a text value into one of the codes 1, 2, 5, 7 or 10 by comparing it with five
	/// candidates in order. A value equal to none of them gives 2, the same code as the second
	/// candidate.
	/// </summary>
	internal byte 뻽(string value)
	{
		byte code = 2;
		if (value == a.eg.뻽뻯())
		{
			code = 1;
		}
		else if (value == a.eg.뻽뻣())
		{
			code = 2;
		}
		else if (value == a.eg.뻽뼫())
		{
			code = 5;
		}
		else if (value == a.eg.뻽뻼())
		{
			code = 7;
		}
		else if (value == a.eg.뻽뼝())
		{
			code = 10;
		}
		return code;
	}

	/// <summary>
	/// Builds the rows of both grids, fills the combo lists, selects the first device and then
	/// sizes rows and columns to fit the controls. Every step runs inside one try, so an exception
	/// at any point skips all later steps, including the sizing, and shows no message.
	/// </summary>
	internal void 뼾()
	{
		try
		{
			// Set before the grids are filled, and it stays true when this method returns because
			// nothing here sets it back.
			bInit = true;
			// Setting RowCount creates the rows that Rows[0] to Rows[2] rely on below; with fewer
			// rows those lookups would throw and end the method early.
			DataGridLeft.RowCount = 3;
			// These fixed heights are overwritten further down by the split of the grid's own
			// height, so they only hold until then.
			DataGridLeft.Rows[0].Height = 58;
			((TextAndImageCell)DataGridLeft.Rows[0].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뻸());
			((TextAndImageCell)DataGridLeft.Rows[0].Cells[0]).Image = TalveVo.Properties.Resources.Available;
			DataGridLeft.Rows[1].Height = 58;
			((TextAndImageCell)DataGridLeft.Rows[1].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뽁뼂());
			((TextAndImageCell)DataGridLeft.Rows[1].Cells[0]).Image = TalveVo.Properties.Resources.UserConnected;
			DataGridLeft.Rows[2].Height = 59;
			((TextAndImageCell)DataGridLeft.Rows[2].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뽁뼇());
			((TextAndImageCell)DataGridLeft.Rows[2].Cells[0]).Image = TalveVo.Properties.Resources.UserPresenting;
			// Seven rows: column 0 carries each row's localized label, and column 1 of rows 0, 2,
			// 3, 5 and 6 is a combo list filled below; rows 1 and 4 get a label only.
			DataGridRight.RowCount = 7;
			DataGridRight.Rows[0].Height = 29;
			DataGridRight.Rows[0].Cells[0].Value = Localization.GetLocalizedString(a.eg.뽉());
			((DataGridViewComboBoxCell)DataGridRight.Rows[0].Cells[1]).Items.Clear();
			// Items is cleared just above before AddRange, so calling this method again replaces
			// the lists instead of appending duplicates.
			DataGridViewComboBoxCell.ObjectCollection items = ((DataGridViewComboBoxCell)DataGridRight.Rows[0].Cells[1]).Items;
			object[] range = ringModeItems;
			items.AddRange(range);
			DataGridRight.Rows[1].Height = 29;
			DataGridRight.Rows[1].Cells[0].Value = Localization.GetLocalizedString(a.eg.뼄());
			DataGridRight.Rows[2].Height = 29;
			DataGridRight.Rows[2].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼾());
			((DataGridViewComboBoxCell)DataGridRight.Rows[2].Cells[1]).Items.Clear();
			DataGridViewComboBoxCell.ObjectCollection items2 = ((DataGridViewComboBoxCell)DataGridRight.Rows[2].Cells[1]).Items;
			// The same local array variable is reused for each list; only the field assigned to it
			// changes per row.
			range = deviceItems;
			items2.AddRange(range);
			DataGridRight.Rows[3].Height = 29;
			DataGridRight.Rows[3].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼆());
			((DataGridViewComboBoxCell)DataGridRight.Rows[3].Cells[1]).Items.Clear();
			DataGridViewComboBoxCell.ObjectCollection items3 = ((DataGridViewComboBoxCell)DataGridRight.Rows[3].Cells[1]).Items;
			range = integrationItems;
			items3.AddRange(range);
			DataGridRight.Rows[4].Height = 29;
			DataGridRight.Rows[4].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻶());
			DataGridRight.Rows[5].Height = 29;
			DataGridRight.Rows[5].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻧());
			((DataGridViewComboBoxCell)DataGridRight.Rows[5].Cells[1]).Items.Clear();
			DataGridViewComboBoxCell.ObjectCollection items4 = ((DataGridViewComboBoxCell)DataGridRight.Rows[5].Cells[1]).Items;
			range = levelItems;
			items4.AddRange(range);
			DataGridRight.Rows[6].Height = 29;
			DataGridRight.Rows[6].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뽌());
			((DataGridViewComboBoxCell)DataGridRight.Rows[6].Cells[1]).Items.Clear();
			DataGridViewComboBoxCell.ObjectCollection items5 = ((DataGridViewComboBoxCell)DataGridRight.Rows[6].Cells[1]).Items;
			range = soundItems;
			items5.AddRange(range);
			// Guarded because index 0 is out of range on an empty list.
			if (mainConfigureForm.cbxLorrenexDevicesList.Items.Count > 0)
			{
				// Going through -1 first makes ComboBox raise SelectedIndexChanged even when index
				// 0 was already selected, since it raises that event only on an actual change.
				mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = -1;
				mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = 0;
			}
			// Runs after the reselection above, so it sees the first device as the current one.
			RefreshDeviceGridSelection();
			// The column is switched to fixed sizing two lines down, so the width set in between
			// stays put instead of following cell content.
			DataGridLeft.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			DataGridLeft.Columns[0].Width = DataGridLeft.Width - 1;
			DataGridLeft.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			// Integer division splits the grid height into three equal rows; the last row gets 2
			// extra pixels and the grid is then resized to three rows plus 3. Example: height 181
			// gives 60, rows 60, 60 and 62, and a grid height of 183.
			int height = DataGridLeft.Height / 3;
			for (int i = 0; i < 3; i++)
			{
				DataGridLeft.Rows[i].Height = height;
			}
			DataGridLeft.Rows[2].Height = height + 2;
			int val = height * 3 + 3;
			DataGridLeft.Height = val;
			DataGridRight.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			DataGridRight.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			// The columns split the grid width in a 2 to 3 ratio using integer division, with 1
			// pixel added to the second. Example: width 303 gives 303/5 = 60, so columns of 120
			// and 181.
			DataGridRight.Columns[0].Width = DataGridRight.Width / 5 * 2;
			DataGridRight.Columns[1].Width = DataGridRight.Width / 5 * 3 + 1;
			DataGridRight.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			DataGridRight.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			// The grid width becomes both columns plus 1, so it can change by a few pixels per
			// call; 303 becomes 302, while a width 2 above a multiple of 5, such as 302 or 307,
			// stays the same.
			DataGridRight.Width = DataGridRight.Columns[0].Width + DataGridRight.Columns[1].Width + 1;
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// Marks as enabled every device whose activeClients contains the marker string, in all three status
	/// tables. The loop bound comes from the instance count iNumberOfLorrenexDevices.
	/// </summary>
	public void EnableDeviceFunctionsForActivities()
	{
		// The loop indexes aoLorrenexDevices and all three tables by i, so each must have at least
		// iNumberOfLorrenexDevices entries.
		for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
		{
			if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽝()))
			{
				// Only slot 0 changes; the light, flash, sound and ring slots keep what 뼆 loaded,
				// and devices without the marker are left as they were rather than disabled.
				userConnectedSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
				availableSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
				userPresentingSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
			}
		}
		// RowCount is 0 until 뼾() has built the grid, so before that only the tables change and
		// nothing is shown or saved.
		if (DataGridRight.RowCount != 0)
		{
			// Row 0's value cell gets the same enabled text whichever device is selected in the
			// grid.
			DataGridRight.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
			EnableProfileGrid();
			// Outside per-device mode this method does not save, so the change stays in the tables
			// only.
			if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
			{
				SaveUniteSettings();
			}
		}
	}

	/// <summary>
	/// Same as the method above, except the loop bound is the static MAX_NUM_RADIO_BUTTONS instead of the instance iNumberOfLorrenexDevices.
	/// </summary>
	public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected()
	{
		// Indexes aoLorrenexDevices and the three tables up to MAX_NUM_RADIO_BUTTONS regardless of
		// how many devices are counted, so every one of those entries must exist and have a
		// non-null activeClients.
		for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
		{
			if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽝()))
			{
				userConnectedSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
				availableSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
				userPresentingSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
			}
		}
		if (DataGridRight.RowCount != 0)
		{
			DataGridRight.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
			EnableProfileGrid();
			if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
			{
				SaveUniteSettings();
			}
		}
	}

	/// <summary>
	/// Only refreshes the profile grid's enabled state. Unlike the other enable methods, it leaves
	/// the three tables, row 0's value and the saved settings unchanged, and it does nothing before
	/// the grid has rows.
	/// </summary>
	public void EnableDeviceFunctionsForActivitiesForAppliedDevice()
	{
		if (DataGridRight.RowCount != 0)
		{
			EnableProfileGrid();
		}
	}

	/// <summary>
	/// The opposite test to the enable methods: only devices whose activeClients does not contain the marker
	/// are marked disabled.
	/// </summary>
	public void DisableDeviceFunctionsForActivities()
	{
		for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
		{
			// Devices that hold the marker are skipped, so their slot 0 keeps its previous value.
			if (!mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽝()))
			{
				// Writes the value from 뻽뼂 where the enable methods write the one from 뼯, so these
				// methods toggle slot 0 between those two localized values.
				userConnectedSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
				availableSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
				userPresentingSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
			}
		}
		if (DataGridRight.RowCount != 0)
		{
			// Row 0 shows the disabled value even if a device with the marker is still enabled in
			// the tables.
			DataGridRight.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼂());
			DisableProfileGrid();
			if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
			{
				SaveUniteSettings();
			}
		}
	}

	/// <summary>
	/// Calls 뻶 only on devices whose activeClients contains the marker.
	/// </summary>
	private void 뻽()
	{
		// The log entry is written before the loop, so it appears even when no device holds the
		// marker or the device count is 0.
		WriteLog(a.eg.뽁뼔());
		for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
		{
			if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽝()))
			{
				// Devices without the marker are not touched, so their lights keep whatever state
				// they had.
				mainConfigureForm.aoLorrenexDevices[i].TurnOffLight();
			}
		}
	}

	/// <summary>
	/// Loads light, flash, brightness, sound, volume and ring settings into the three status tables
	/// userConnectedSettings (connected), availableSettings (available) and userPresentingSettings (presenting). Slot 0 of each table holds the enabled
	/// value, and slots 1 to 6 hold light, flash speed, brightness, sound, volume and ring mode.
	/// </summary>
	internal void 뼆()
	{
		// In per-device mode only devices 0, 1 and 2 are loaded, each from its own saved keys; any
		// higher device index keeps whatever its table rows held before.
		if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
		{
			// Each stored value is what Localization.GetLocalizedString returns for the saved
			// setting, matching the localized text that the enable and disable methods write into
			// slot 0.
			userConnectedSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserConnectedEnabled_Device0);
			userConnectedSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserConnectedLight_Device0);
			userConnectedSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserConnectedFlashSpeed_Device0);
			userConnectedSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserConnectedBrightness_Device0);
			userConnectedSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserConnectedSound_Device0);
			userConnectedSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserConnectedVolume_Device0);
			userConnectedSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserConnectedRingMode_Device0);
			// 뽕뽞 collects brightness (slot 3) and 뽕뽃 collects flash speed (slot 2) per device,
			// with second index 1 for connected, 0 for available and 2 for presenting. They must
			// be copied after the table slots are set, or they would pick up the previous values.
			뽕뽞[0][1] = userConnectedSettings[0][3];
			뽕뽃[0][1] = userConnectedSettings[0][2];
			availableSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.AvailableEnabled_Device0);
			availableSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.AvailableLight_Device0);
			availableSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.AvailableFlashSpeed_Device0);
			availableSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.AvailableBrightness_Device0);
			availableSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.AvailableSound_Device0);
			availableSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.AvailableVolume_Device0);
			availableSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.AvailableRingMode_Device0);
			// Index 0 here, so the second index of 뽕뽞 and 뽕뽃 does not follow the order in which
			// the tables are filled.
			뽕뽞[0][0] = availableSettings[0][3];
			뽕뽃[0][0] = availableSettings[0][2];
			userPresentingSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserPresentingEnabled_Device0);
			userPresentingSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserPresentingLight_Device0);
			userPresentingSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserPresentingFlashSpeed_Device0);
			userPresentingSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserPresentingBrightness_Device0);
			userPresentingSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserPresentingSound_Device0);
			userPresentingSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserPresentingVolume_Device0);
			userPresentingSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserPresentingRingMode_Device0);
			뽕뽞[0][2] = userPresentingSettings[0][3];
			뽕뽃[0][2] = userPresentingSettings[0][2];
			// Device 1 repeats device 0's pattern with its own keys; only the key suffix and the
			// first index change.
			userConnectedSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserConnectedEnabled_Device1);
			userConnectedSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserConnectedLight_Device1);
			userConnectedSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserConnectedFlashSpeed_Device1);
			userConnectedSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserConnectedBrightness_Device1);
			userConnectedSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserConnectedSound_Device1);
			userConnectedSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserConnectedVolume_Device1);
			userConnectedSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserConnectedRingMode_Device1);
			뽕뽞[1][1] = userConnectedSettings[1][3];
			뽕뽃[1][1] = userConnectedSettings[1][2];
			availableSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.AvailableEnabled_Device1);
			availableSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.AvailableLight_Device1);
			availableSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.AvailableFlashSpeed_Device1);
			availableSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.AvailableBrightness_Device1);
			availableSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.AvailableSound_Device1);
			availableSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.AvailableVolume_Device1);
			availableSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.AvailableRingMode_Device1);
			뽕뽞[1][0] = availableSettings[1][3];
			뽕뽃[1][0] = availableSettings[1][2];
			userPresentingSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserPresentingEnabled_Device1);
			userPresentingSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserPresentingLight_Device1);
			userPresentingSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserPresentingFlashSpeed_Device1);
			userPresentingSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserPresentingBrightness_Device1);
			userPresentingSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserPresentingSound_Device1);
			userPresentingSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserPresentingVolume_Device1);
			userPresentingSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserPresentingRingMode_Device1);
			뽕뽞[1][2] = userPresentingSettings[1][3];
			뽕뽃[1][2] = userPresentingSettings[1][2];
			userConnectedSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserConnectedEnabled_Device2);
			userConnectedSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserConnectedLight_Device2);
			userConnectedSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserConnectedFlashSpeed_Device2);
			userConnectedSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserConnectedBrightness_Device2);
			userConnectedSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserConnectedSound_Device2);
			userConnectedSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserConnectedVolume_Device2);
			userConnectedSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserConnectedRingMode_Device2);
			뽕뽞[2][1] = userConnectedSettings[2][3];
			뽕뽃[2][1] = userConnectedSettings[2][2];
			availableSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.AvailableEnabled_Device2);
			availableSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.AvailableLight_Device2);
			availableSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.AvailableFlashSpeed_Device2);
			availableSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.AvailableBrightness_Device2);
			availableSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.AvailableSound_Device2);
			availableSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.AvailableVolume_Device2);
			availableSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.AvailableRingMode_Device2);
			뽕뽞[2][0] = availableSettings[2][3];
			뽕뽃[2][0] = availableSettings[2][2];
			userPresentingSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserPresentingEnabled_Device2);
			userPresentingSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserPresentingLight_Device2);
			userPresentingSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserPresentingFlashSpeed_Device2);
			userPresentingSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserPresentingBrightness_Device2);
			userPresentingSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserPresentingSound_Device2);
			userPresentingSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserPresentingVolume_Device2);
			userPresentingSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsUnite.Default.UserPresentingRingMode_Device2);
			뽕뽞[2][2] = userPresentingSettings[2][3];
			뽕뽃[2][2] = userPresentingSettings[2][2];
			// Returning here keeps the shared loop below from overwriting the per-device values
			// just loaded.
			return;
		}
		// Otherwise every device up to MAX_NUM_RADIO_BUTTONS gets the same shared settings from 뼓뼅, so all devices
		// start out identical.
		for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
		{
			// Unlike the branch above, the values come from
			// mainConfigureForm.configurationSettingsUnite rather than
			// ConfigSettingsUnite.Default, and they cover every index up to MAX_NUM_RADIO_BUTTONS.
			userConnectedSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsUnite.UserConnectedEnabled);
			userConnectedSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsUnite.UserConnectedLight);
			userConnectedSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsUnite.UserConnectedFlashSpeed);
			userConnectedSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsUnite.UserConnectedBrightness);
			userConnectedSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsUnite.UserConnectedSound);
			userConnectedSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsUnite.UserConnectedVolume);
			userConnectedSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsUnite.UserConnectedRingMode);
			// Same mapping into 뽕뽞 and 뽕뽃 as in the per-device branch, so after either branch
			// those tables agree with slots 3 and 2.
			뽕뽞[i][1] = userConnectedSettings[i][3];
			뽕뽃[i][1] = userConnectedSettings[i][2];
			availableSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsUnite.AvailableEnabled);
			availableSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsUnite.AvailableLight);
			availableSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsUnite.AvailableFlashSpeed);
			availableSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsUnite.AvailableBrightness);
			availableSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsUnite.AvailableSound);
			availableSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsUnite.AvailableVolume);
			availableSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsUnite.AvailableRingMode);
			뽕뽞[i][0] = availableSettings[i][3];
			뽕뽃[i][0] = availableSettings[i][2];
			userPresentingSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsUnite.UserPresentingEnabled);
			userPresentingSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsUnite.UserPresentingLight);
			userPresentingSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsUnite.UserPresentingFlashSpeed);
			userPresentingSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsUnite.UserPresentingBrightness);
			userPresentingSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsUnite.UserPresentingSound);
			userPresentingSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsUnite.UserPresentingVolume);
			userPresentingSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsUnite.UserPresentingRingMode);
			뽕뽞[i][2] = userPresentingSettings[i][3];
			뽕뽃[i][2] = userPresentingSettings[i][2];
		}
	}
}
