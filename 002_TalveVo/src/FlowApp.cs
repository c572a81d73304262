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

		public void Initialize()
		{
			// Each of these loops replaces every array element in place with its localized text.
			// Calling Initialize a second time would pass already-localized strings back to the
			// lookup.
			for (int i = 0; i < 뻾뻯.Length; i++)
			{
				뻾뻯[i] = Localization.GetLocalizedString(뻾뻯[i]);
			}
			for (int j = 0; j < 뻾뻺.Length; j++)
			{
				뻾뻺[j] = Localization.GetLocalizedString(뻾뻺[j]);
			}
			for (int k = 0; k < 뻾뼫.Length; k++)
			{
				뻾뼫[k] = Localization.GetLocalizedString(뻾뼫[k]);
			}
			for (int l = 0; l < 뻾뻳.Length; l++)
			{
				뻾뻳[l] = Localization.GetLocalizedString(뻾뻳[l]);
			}
			for (int m = 0; m < 뻾뽜.Length; m++)
			{
				뻾뽜[m] = Localization.GetLocalizedString(뻾뽜[m]);
			}
			for (int n = 0; n < 뻾뻩.Length; n++)
			{
				뻾뻩[n] = Localization.GetLocalizedString(뻾뻩[n]);
			}
			for (int i = 0; i < 뻾뼺.Length; i++)
			{
				뻾뼺[i] = Localization.GetLocalizedString(뻾뼺[i]);
			}
			for (int i = 0; i < 뻾뼐.Length; i++)
			{
				뻾뼐[i] = Localization.GetLocalizedString(뻾뼐[i]);
			}
			for (int i = 0; i < 뻾뽋.Length; i++)
			{
				뻾뽋[i] = Localization.GetLocalizedString(뻾뽋[i]);
			}
			for (int i = 0; i < 뻾뽀.Length; i++)
			{
				뻾뽀[i] = Localization.GetLocalizedString(뻾뽀[i]);
			}
			for (int i = 0; i < 뻾뼿.Length; i++)
			{
				뻾뼿[i] = Localization.GetLocalizedString(뻾뼿[i]);
			}
			// Each state's array holds one entry per device, up to 뼳뽃. Each entry has eight
			// settings slots, matching the eight settings rows. The 뻾뼱 and 뻾뽙 arrays get four
			// slots per device.
			for (int i = 0; i < MainConfigureForm.뼳뽃; i++)
			{
				뻾뽍[i] = new string[8];
				뻾뼶[i] = new string[8];
				뻾뻲[i] = new string[8];
				뻾뽠[i] = new string[8];
				뻾뼱[i] = new string[4];
				뻾뽙[i] = new string[4];
			}
			// The handlers are attached on every call, so calling Initialize twice fires each
			// event twice.
			flowGrid = mainConfigureForm.뼜뼘;
			settingsGrid = mainConfigureForm.뼜뼸;
			flowGrid.CellEnter += new DataGridViewCellEventHandler(FlowGrid_CellEnter);
			settingsGrid.CellEnter += new DataGridViewCellEventHandler(SettingsGrid_CellEnter);
			settingsGrid.CellEndEdit += new DataGridViewCellEventHandler(뼆);
			settingsGrid.DataError += new DataGridViewDataErrorEventHandler(뼾);
			settingsGrid.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(뼾);
			flowGrid.CellPainting += new DataGridViewCellPaintingEventHandler(FlowGrid_CellPainting);
			settingsGrid.CellPainting += new DataGridViewCellPaintingEventHandler(SettingsGrid_CellPainting);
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

		private void FlowGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			// CurrentCell is read rather than the event arguments. Flow rows above 3 leave the
			// help text unchanged and load no state values.
			int rowIndex = flowGrid.CurrentCell.RowIndex;
			switch (rowIndex)
			{
			case 0:
				mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뻮());
				mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼽뼎());
				break;
			case 1:
				mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뼴());
				mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뼾());
				break;
			case 2:
				mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뼅());
				mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뻽());
				break;
			case 3:
				mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뼑());
				mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뼆());
				break;
			}
			// Any exception while filling the grid is swallowed. If a step fails partway, the grid
			// can keep a mix of values from the previous state and the new one.
			try
			{
				// The handler returns quietly when the settings grid has no rows or no device is
				// selected (negative index). The help text above has already been updated by then,
				// even in that case.
				if (settingsGrid.Rows.Count <= 0 || 뻾뼉 < 0)
				{
					return;
				}
				byte byDeviceType = mainConfigureForm.뼓뼫.aoDevInfo[뻾뼉].byDeviceType;
				// Devices of type 4, 16, 24, 21, 7, 13, 22, 6 and 14 show settings rows 3 to 6.
				// Types 3, 15, 23, 17, 12, 5, 8 and 9 show only row 3. Every other type hides rows
				// 3 to 6. Rows 0, 1, 2 and 7 are never touched here, so they stay visible.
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
					((DataGridViewComboBoxCell)settingsGrid.Rows[1].Cells[1]).Items.AddRange(뻾뻯);
				}
				else
				{
					((DataGridViewComboBoxCell)settingsGrid.Rows[1].Cells[1]).Items.AddRange(뻾뻺);
				}
				((DataGridViewComboBoxCell)settingsGrid.Rows[4].Cells[1]).Items.Clear();
				// Device types outside 4, 16, 24, 21, 7, 13, 22, 6 and 14 get an empty row 4 list.
				// Row 4 is hidden for exactly those types by the visibility rules above.
				if (mainConfigureForm.뼓뼫.aoDevInfo[뻾뼉].byDeviceType == 4 || mainConfigureForm.뼓뼫.aoDevInfo[뻾뼉].byDeviceType == 16 || 
					mainConfigureForm.뼓뼫.aoDevInfo[뻾뼉].byDeviceType == 24 || mainConfigureForm.뼓뼫.aoDevInfo[뻾뼉].byDeviceType == 21)
				{
					((DataGridViewComboBoxCell)settingsGrid.Rows[4].Cells[1]).Items.AddRange(뻾뽜);
				}
				else if (mainConfigureForm.뼓뼫.aoDevInfo[뻾뼉].byDeviceType == 7 ||
					mainConfigureForm.뼓뼫.aoDevInfo[뻾뼉].byDeviceType == 13 || mainConfigureForm.뼓뼫.aoDevInfo[뻾뼉].byDeviceType == 22)
				{
					((DataGridViewComboBoxCell)settingsGrid.Rows[4].Cells[1]).Items.AddRange(뻾뻩);
				}
				else if (mainConfigureForm.뼓뼫.aoDevInfo[뻾뼉].byDeviceType == 6 ||
					mainConfigureForm.뼓뼫.aoDevInfo[뻾뼉].byDeviceType == 14)
				{
					((DataGridViewComboBoxCell)settingsGrid.Rows[4].Cells[1]).Items.AddRange(뻾뼺);
				}
				// Settings row N shows slot N of the saved array for the chosen state. Flow rows 0
				// to 3 pick 뻾뽍, 뻾뼶, 뻾뻲 and 뻾뽠, each indexed by the selected device. Each of these
				// arrays holds eight entries, allocated in Initialize.
				selectedFlowCell = flowGrid.CurrentCell;
				if (selectedFlowCell.RowIndex == 0)
				{
					settingsGrid.Rows[0].Cells[1].Value = 뻾뽍[뻾뼉][0];
					// For device types 1 and 2, one saved value in slot 1 is rewritten in the
					// stored array to another value before it is shown. This changes the saved
					// setting itself, not just what is displayed, so it persists after the user
					// moves on.
					if ((byDeviceType == 1 || byDeviceType == 2) && 뻾뽍[뻾뼉][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
					{
						뻾뽍[뻾뼉][1] = Localization.GetLocalizedString(a.eg.뻱());
					}
					settingsGrid.Rows[1].Cells[1].Value = 뻾뽍[뻾뼉][1];
					settingsGrid.Rows[2].Cells[1].Value = 뻾뽍[뻾뼉][2];
					settingsGrid.Rows[3].Cells[1].Value = 뻾뽍[뻾뼉][3];
					// For device types 6 and 14, row 4 shows a fixed value unless 뼓뻬 is set on the
					// form. The saved slot 4 value is left as it is and is simply not displayed.
					if ((byDeviceType == 6 || byDeviceType == 14) && !mainConfigureForm.뼓뻬)
					{
						settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
					}
					else
					{
						settingsGrid.Rows[4].Cells[1].Value = 뻾뽍[뻾뼉][4];
					}
					settingsGrid.Rows[5].Cells[1].Value = 뻾뽍[뻾뼉][5];
					settingsGrid.Rows[7].Cells[1].Value = 뻾뽍[뻾뼉][7];
					settingsGrid.Rows[6].Cells[1].Value = 뻾뽍[뻾뼉][6];
					// Slot 0 holds the mode. Only when it equals the 뼯 string do rows 1 to 7
					// become editable; any other mode locks them. Row 0 is never locked here, so
					// the mode itself can always be changed.
					if (뻾뽍[뻾뼉][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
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
					settingsGrid.Rows[0].Cells[1].Value = 뻾뼶[뻾뼉][0];
					if ((byDeviceType == 1 || byDeviceType == 2) && 뻾뼶[뻾뼉][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
					{
						뻾뼶[뻾뼉][1] = Localization.GetLocalizedString(a.eg.뻱());
					}
					settingsGrid.Rows[1].Cells[1].Value = 뻾뼶[뻾뼉][1];
					settingsGrid.Rows[2].Cells[1].Value = 뻾뼶[뻾뼉][2];
					settingsGrid.Rows[3].Cells[1].Value = 뻾뼶[뻾뼉][3];
					if ((byDeviceType == 6 || byDeviceType == 14) && !mainConfigureForm.뼓뻬)
					{
						settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
					}
					else
					{
						settingsGrid.Rows[4].Cells[1].Value = 뻾뼶[뻾뼉][4];
					}
					settingsGrid.Rows[5].Cells[1].Value = 뻾뼶[뻾뼉][5];
					settingsGrid.Rows[7].Cells[1].Value = 뻾뼶[뻾뼉][7];
					settingsGrid.Rows[6].Cells[1].Value = 뻾뼶[뻾뼉][6];
					if (뻾뼶[뻾뼉][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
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
					settingsGrid.Rows[0].Cells[1].Value = 뻾뻲[뻾뼉][0];
					if ((byDeviceType == 1 || byDeviceType == 2) && 뻾뻲[뻾뼉][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
					{
						뻾뻲[뻾뼉][1] = Localization.GetLocalizedString(a.eg.뻱());
					}
					settingsGrid.Rows[1].Cells[1].Value = 뻾뻲[뻾뼉][1];
					settingsGrid.Rows[2].Cells[1].Value = 뻾뻲[뻾뼉][2];
					settingsGrid.Rows[3].Cells[1].Value = 뻾뻲[뻾뼉][3];
					if ((byDeviceType == 6 || byDeviceType == 14) && !mainConfigureForm.뼓뻬)
					{
						settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
					}
					else
					{
						settingsGrid.Rows[4].Cells[1].Value = 뻾뻲[뻾뼉][4];
					}
					settingsGrid.Rows[5].Cells[1].Value = 뻾뻲[뻾뼉][5];
					settingsGrid.Rows[6].Cells[1].Value = 뻾뻲[뻾뼉][6];
					settingsGrid.Rows[7].Cells[1].Value = 뻾뻲[뻾뼉][7];
					if (뻾뻲[뻾뼉][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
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
					settingsGrid.Rows[0].Cells[1].Value = 뻾뽠[뻾뼉][0];
					if ((byDeviceType == 1 || byDeviceType == 2) && 뻾뽠[뻾뼉][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
					{
						뻾뽠[뻾뼉][1] = Localization.GetLocalizedString(a.eg.뻱());
					}
					settingsGrid.Rows[1].Cells[1].Value = 뻾뽠[뻾뼉][1];
					settingsGrid.Rows[2].Cells[1].Value = 뻾뽠[뻾뼉][2];
					settingsGrid.Rows[3].Cells[1].Value = 뻾뽠[뻾뼉][3];
					if ((byDeviceType == 6 || byDeviceType == 14) && !mainConfigureForm.뼓뻬)
					{
						settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
					}
					else
					{
						settingsGrid.Rows[4].Cells[1].Value = 뻾뽠[뻾뼉][4];
					}
					settingsGrid.Rows[5].Cells[1].Value = 뻾뽠[뻾뼉][5];
					settingsGrid.Rows[6].Cells[1].Value = 뻾뽠[뻾뼉][6];
					settingsGrid.Rows[7].Cells[1].Value = 뻾뽠[뻾뼉][7];
					if (뻾뽠[뻾뼉][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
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
				// This count must run after the visibility rules above, and it must cover all
				// eight settings rows. Otherwise the height chosen below would not match the rows
				// actually shown.
				int visibleRows = 0;
				for (int i = 0; i < 8; i++)
				{
					if (settingsGrid.Rows[i].Visible)
					{
						visibleRows++;
					}
				}
				// The height follows 30 + 29 × visibleRows, so 3 rows give 30 + 87 = 117 minus 29
				// = 88, and 8 rows give 233. This leaves room for the header plus each visible
				// row. Counts below 3 leave the height unchanged, and with the rules above the
				// count never drops below 4.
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

		private void SettingsGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			// The help text depends on both the selected state and the selected option. The
			// heading (뼜뽏) is the same for a given option in every state; only the body text (뼜뼩)
			// changes with the state.
			int rowIndex = flowGrid.CurrentCell.RowIndex;
			int rowIndex2 = settingsGrid.CurrentCell.RowIndex;
			switch (rowIndex)
			{
			case 0:
				if (rowIndex2 == 0)
				{
					mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뽉());
					mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뽓());
				}
				else if (rowIndex2 == 1)
				{
					mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뼄());
					mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뻶());
				}
				else if (rowIndex2 == 2)
				{
					mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
					mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뻾());
				}
				else if (rowIndex2 == 3)
				{
					mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
					mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뻧());
				}
				else if (rowIndex2 == 4)
				{
					mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
					mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뻡());
				}
				else if (rowIndex2 == 5)
				{
					mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
					mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뼽());
				}
				else if (rowIndex2 == 6)
				{
					mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
					mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뼍());
				}
				else if (rowIndex2 == 7)
				{
					mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뼍뽘());
					mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뼙());
				}
				break;
			case 1:
				if (rowIndex2 == 0)
				{
					mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뽉());
					mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뼥());
				}
				else if (rowIndex2 == 1)
				{
					mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뼄());
					mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뼤());
				}
				else if (rowIndex2 == 2)
				{
					mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
					mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뽐());
				}
				else if (rowIndex2 == 3)
				{
					mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
					mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뼓());
				}
				else if (rowIndex2 == 4)
				{
					mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
					mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뼳());
				}
				else if (rowIndex2 == 5)
				{
					mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
					mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뻰());
				}
				else if (rowIndex2 == 6)
				{
					mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
					mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뻵());
				}
				else if (rowIndex2 == 7)
				{
					mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뼍뽘());
					mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뻿());
				}
				break;
			case 2:
				if (rowIndex2 == 0)
				{
					mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뽉());
					mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뼜());
				}
				else if (rowIndex2 == 1)
				{
					mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뼄());
					mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뼋());
				}
				else if (rowIndex2 == 2)
				{
					mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
					mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뽄());
				}
				else if (rowIndex2 == 3)
				{
					mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
					mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뼞());
				}
				else if (rowIndex2 == 4)
				{
					mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
					mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뼬());
				}
				else if (rowIndex2 == 5)
				{
					mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
					mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뽒());
				}
				else if (rowIndex2 == 6)
				{
					mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
					mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뼀());
				}
				else if (rowIndex2 == 7)
				{
					mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뼍뽘());
					mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뼭());
				}
				break;
			case 3:
				if (rowIndex2 == 0)
				{
					mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뽉());
					mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뽕());
				}
				else if (rowIndex2 == 1)
				{
					mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뼄());
					mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뽂());
				}
				else if (rowIndex2 == 2)
				{
					mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
					mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뼦());
				}
				else if (rowIndex2 == 3)
				{
					mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
					mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뼻());
				}
				else if (rowIndex2 == 4)
				{
					mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
					mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뽗());
				}
				else if (rowIndex2 == 5)
				{
					mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
					mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뽁());
				}
				else if (rowIndex2 == 6)
				{
					mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
					mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뻻());
				}
				else if (rowIndex2 == 7)
				{
					mainConfigureForm.뼜뽏.Text = Localization.GetLocalizedString(a.eg.뼍뽘());
					mainConfigureForm.뼜뼩.Text = Localization.GetLocalizedString(a.eg.뼍뼨());
				}
				break;
			}
		}
	}
}
