using System;
using System.Windows.Forms;

namespace TalveVo
{
	public partial class FlowApp
	{
		internal bool isInitialized;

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

		private ComboBox comboBox1;

		private ComboBox comboBox2;

		private ComboBox comboBox3;

		private ComboBox comboBox4;

		private ComboBox comboBox5;

		private ComboBox comboBox6;

		private ComboBox comboBox7;

		private ComboBox comboBox8;

		private DataGridViewCell selectedFlowCell;

		internal string currentText;

		internal bool isUpdating;

		private DataGridView flowGrid;

		private DataGridView settingsGrid;
		
		internal bool isDirty;

		private bool loggingEnabled;

		internal bool isLoaded;

		// Flow's presence and its source, as the FlowAppWrapper program last sent them over the pipe
		// (FlowAppWrapper.ProcessPipeData: "sfbpreset" and "wrpreset").
		internal string m_SFBPreSet;

		internal string m_WRPreSet;

		public void Initialize()
		{
			// Each state's array holds one entry per device, up to MAX_NUM_RADIO_BUTTONS. Each entry has eight
			// settings slots, matching the eight settings rows. The settingsTable1 and settingsTable2 arrays get four
			// slots per device.
			for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
			{
				settingsTable3[i] = new string[8];
				settingsTable4[i] = new string[8];
				settingsTable5[i] = new string[8];
				settingsTable6[i] = new string[8];
				settingsTable1[i] = new string[4];
				settingsTable2[i] = new string[4];
			}
		}

		/// <summary>
		/// Messages are written only when loggingEnabled is set; otherwise they are dropped.
		/// </summary>
		private void Log(string message)
		{
			if (loggingEnabled)
			{
				Logger.WriteToLog(message);
			}
		}

		private void SettingsGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			// Every paint part except Focus is drawn, so the focus rectangle never appears on
			// these cells. Setting Handled stops the grid from drawing the cell again over this
			// output.
			e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | 
				DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | 
				DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.SelectionBackground);
			e.Handled = true;
		}

		private void FlowGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			// This matches the settings grid: the focus rectangle is left out, and Handled keeps
			// the default painting from running.
			e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | 
				DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | 
				DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.SelectionBackground);
			e.Handled = true;
		}
	}
}
