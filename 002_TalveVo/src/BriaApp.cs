using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using BriaClientConnect;

namespace TalveVo
{
	public partial class BriaApp
	{
		public MainConfigureForm mainConfigureForm;
		public bool bForceStopBriaConnection;
		public bool bIsConnectedToBria;
		public System.Windows.Forms.Timer reconnectDelayTimer;
		internal bool statusFlagA;
		internal bool statusFlagB;
		internal bool statusFlagC;
		internal bool statusFlagD;
		private bool statusFlagE;
		private ComboBox settingComboBox0;
		private ComboBox settingComboBox1;
		private ComboBox settingComboBox2;
		private ComboBox settingComboBox3;
		private ComboBox settingComboBox4;
		private ComboBox settingComboBox5;
		private ComboBox settingComboBox6;
		private DataGridView statusGrid;
		private DataGridView settingsGrid;
		private DataGridViewCell selectedStatusCell;
		internal const byte StatusRow0 = (byte)0;
		internal const byte StatusRow1 = (byte)1;
		internal const byte StatusRow2 = (byte)2;
		internal const byte StatusRow3 = (byte)3;
		internal const byte StatusRow4 = (byte)4;
		internal const byte StatusRow5 = (byte)5;
		internal const byte StatusRow6 = (byte)6;
		internal const byte SettingRow0 = (byte)0;
		internal const byte SettingRow1 = (byte)1;
		internal const byte SettingRow2 = (byte)2;
		internal const byte SettingRow3 = (byte)3;
		internal const byte SettingRow4 = (byte)4;
		internal const byte SettingRow5 = (byte)5;
		internal const byte SettingRow6 = (byte)6;
		internal const byte SettingRow7 = (byte)7;
		internal const byte SettingRowCount = (byte)7;
		private const byte DefaultLimit = (byte)50;

		public void Initialize()
		{
			// Each string table is translated in place, so running Initialize twice would pass
			// already-translated text back into the lookup.
			for(int index=0; index<(this.뻼).Length; index++)
			{
				string localizedString = Localization.GetLocalizedString(this.뻼[index]);
				this.뻼[index] = localizedString;
			}
			for(int index=0; index<(this.뼝).Length; index++)
			{
				string localizedString = Localization.GetLocalizedString(this.뼝[index]);
				this.뼝[index] = localizedString;
			}
			for(int index=0; index<(this.뻭).Length; index++)
			{
				string localizedString = Localization.GetLocalizedString(this.뻭[index]);
				this.뻭[index] = localizedString;
			}
			for(int index=0; index<(this.뽟).Length; index++)
			{
				string localizedString = Localization.GetLocalizedString(this.뽟[index]);
				this.뽟[index] = localizedString;
			}
			for(int index=0; index<(this.뽊).Length; index++)
			{
				string localizedString = Localization.GetLocalizedString(this.뽊[index]);
				this.뽊[index] = localizedString;
			}
			for(int index=0; index<(this.뻸).Length; index++)
			{
				string localizedString = Localization.GetLocalizedString(this.뻸[index]);
				this.뻸[index] = localizedString;
			}
			for(int index=0; index<(this.뼕).Length; index++)
			{
				string localizedString = Localization.GetLocalizedString(this.뼕[index]);
				this.뼕[index] = localizedString;
			}
			for(int index=0; index<(this.뽈).Length; index++)
			{
				string localizedString = Localization.GetLocalizedString(this.뽈[index]);
				this.뽈[index] = localizedString;
			}
			for(int index=0; index<(this.뼁).Length; index++)
			{
				string localizedString = Localization.GetLocalizedString(this.뼁[index]);
				this.뼁[index] = localizedString;
			}
			for(int index=0; index<(this.뼷).Length; index++)
			{
				string localizedString = Localization.GetLocalizedString(this.뼷[index]);
				this.뼷[index] = localizedString;
			}
			// Each of the nine per-status arrays gets, for every light slot up to 뼳뽃, a 7-entry
			// array, one entry per settings row. StatusRow and SettingRow constants share the same
			// 0 to 6 range.
			for(int index=0; index<MainConfigureForm.뼳뽃; index++)
			{
				this.뼰[index] = new string[7];
				this.뼧[index] = new string[7];
				this.뻪[index] = new string[7];
				this.뽑[index] = new string[7];
				this.뻨[index] = new string[7];
				this.뻫[index] = new string[7];
				this.뻣[index] = new string[7];
				this.뼹[index] = new string[7];
				this.뼮[index] = new string[7];
			}
			// The grids must be taken from the form before handlers are attached, so
			// mainConfigureForm has to be set before Initialize is called.
			this.statusGrid = this.mainConfigureForm.뻵뻦;
			this.settingsGrid = this.mainConfigureForm.뻿뻨;
			this.statusGrid.CellEnter += new DataGridViewCellEventHandler(this.StatusGrid_CellEnter);
			this.settingsGrid.CellEnter += new DataGridViewCellEventHandler(this.뻽);
			this.settingsGrid.CellEndEdit += new DataGridViewCellEventHandler(this.뼆);
			this.settingsGrid.DataError += new DataGridViewDataErrorEventHandler(this.뼾);
			this.settingsGrid.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.뼾);
			this.statusGrid.CellPainting += new DataGridViewCellPaintingEventHandler(this.StatusGrid_CellPainting);
			this.settingsGrid.CellPainting += new DataGridViewCellPaintingEventHandler(this.SettingsGrid_CellPainting);
			this.briaAPI.OnStatusChanged += new EventHandler<BriaAPI.StatusChangedEventArgs>(this.뼾);
			this.briaAPI.OnCallStatus += new EventHandler<BriaAPI.CallStatusEventArgs>(this.뼾);
			this.briaAPI.OnErrorReceived += new EventHandler<BriaAPI.ErrorReceivedEventArgs>(this.뼾);
			this.briaAPI.OnPresenceStatus += new EventHandler<BriaAPI.PresenceStatusEventArgs>(this.뼾);
			this.briaAPI.OnMissedCallsStatus += new EventHandler<BriaAPI.MissedCallsStatusEventArgs>(this.뼾);
			this.briaAPI.OnConnectionError += new EventHandler(this.뼍);
			this.briaAPI.OnDisconnected += new EventHandler(this.뼽);
			this.briaAPI.OnConnected += new EventHandler(this.뻡);
			this.briaAPI.OnAudioPropertiesStatus += new EventHandler<BriaAPI.AudioPropertiesStatusEventArgs>(this.BriaAPI_AudioPropertiesStatus);
		}

		private void BriaAPI_AudioPropertiesStatus(object sender, BriaAPI.AudioPropertiesStatusEventArgs e)
		{
		}

		public void Connect()
		{
			this.뼜();
		}

		/// <summary>
		/// Painting every part except focus leaves out the focus rectangle on the selected cell,
		/// and Handled stops the default painting from drawing it again.
		/// </summary>
		private void SettingsGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.SelectionBackground);
			e.Handled = true;
		}

		private void StatusGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.SelectionBackground);
			e.Handled = true;
		}

		/// <summary>
		/// The caption and description texts are chosen by the current row of the status grid, one
		/// pair for each of the seven statuses. Any other row leaves the texts unchanged.
		/// </summary>
		private void StatusGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			// CurrentCell is read without a null check and outside the try block, so this handler
			// relies on the status grid having a current cell whenever a cell is entered.
			int rowIndex = this.statusGrid.CurrentCell.RowIndex;
			switch(rowIndex)
			{
			case 0:
				this.mainConfigureForm.뻵뼲.Text = Localization.GetLocalizedString(a.eg.뽌());
				this.mainConfigureForm.뻵뼿.Text = Localization.GetLocalizedString(a.eg.뼂());
				break;
			case 1:
				this.mainConfigureForm.뻵뼲.Text = Localization.GetLocalizedString(a.eg.뼇());
				this.mainConfigureForm.뻵뼿.Text = Localization.GetLocalizedString(a.eg.뼔());
				break;
			case 2:
				this.mainConfigureForm.뻵뼲.Text = Localization.GetLocalizedString(a.eg.뻮());
				this.mainConfigureForm.뻵뼿.Text = Localization.GetLocalizedString(a.eg.뼢());
				break;
			case 3:
				this.mainConfigureForm.뻵뼲.Text = Localization.GetLocalizedString(a.eg.뼑());
				this.mainConfigureForm.뻵뼿.Text = Localization.GetLocalizedString(a.eg.뽇());
				break;
			case 4:
				this.mainConfigureForm.뻵뼲.Text = Localization.GetLocalizedString(a.eg.뼴());
				this.mainConfigureForm.뻵뼿.Text = Localization.GetLocalizedString(a.eg.뽛());
				break;
			case 5:
				this.mainConfigureForm.뻵뼲.Text = Localization.GetLocalizedString(a.eg.뼅());
				this.mainConfigureForm.뻵뼿.Text = Localization.GetLocalizedString(a.eg.뽖());
				break;
			case 6:
				this.mainConfigureForm.뻵뼲.Text = Localization.GetLocalizedString(a.eg.뽅());
				this.mainConfigureForm.뻵뼿.Text = Localization.GetLocalizedString(a.eg.뼠());
				break;
			}
			try
			{
				// Everything below runs only when the settings grid has rows and a light is
				// selected (this.뻤 is not negative), and any exception from here to the end is
				// swallowed, so a bad index or an unexpected cell type leaves the grid partly
				// updated without notice.
				if((this.settingsGrid.Rows.Count > 0) && (this.뻤 >= 0))
				{
					byte num = this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻤].byDeviceType;
					// The device type decides which of settings rows 3 to 6 are shown. Types
					// listed in the first group show all four, the second group shows only row 3,
					// and any other type hides all four, so rows 0 to 2 are always left as they
					// were.
					switch(num)
					{
					case (byte)4:
					case (byte)16:
					case (byte)24:
					case (byte)21:
					case (byte)7:
					case (byte)13:
					case (byte)22:
					case (byte)6:
					case (byte)14:
						this.settingsGrid.Rows[3].Visible = true;
						this.settingsGrid.Rows[4].Visible = true;
						this.settingsGrid.Rows[5].Visible = true;
						this.settingsGrid.Rows[6].Visible = true;
						break;
					case (byte)3:
					case (byte)15:
					case (byte)23:
					case (byte)17:
					case (byte)12:
					case (byte)5:
					case (byte)8:
					case (byte)9:
						this.settingsGrid.Rows[3].Visible = true;
						this.settingsGrid.Rows[4].Visible = false;
						this.settingsGrid.Rows[5].Visible = false;
						this.settingsGrid.Rows[6].Visible = false;
						break;
					default:
						this.settingsGrid.Rows[3].Visible = false;
						this.settingsGrid.Rows[4].Visible = false;
						this.settingsGrid.Rows[5].Visible = false;
						this.settingsGrid.Rows[6].Visible = false;
						break;
					}
					((DataGridViewComboBoxCell)this.settingsGrid.Rows[1].Cells[1]).Items.Clear();
					// Types 1 and 2 take the list in 뻼 for row 1 and every other type takes 뼝. The
					// items are cleared first so that lists from a previously selected light do
					// not pile up.
					if((num == (byte)1) || (num == (byte)2))
					{
						((DataGridViewComboBoxCell)this.settingsGrid.Rows[1].Cells[1]).Items.AddRange(this.뻼);
					}
					else
					{
						((DataGridViewComboBoxCell)this.settingsGrid.Rows[1].Cells[1]).Items.AddRange(this.뼝);
					}
					((DataGridViewComboBoxCell)this.settingsGrid.Rows[4].Cells[1]).Items.Clear();
					// Row 4's list is filled only for the three type groups that show row 4. For
					// any other type it stays empty after the clear above.
					if((num == (byte)4) || (num == (byte)16) || (num == (byte)24) || (num == (byte)21))
					{
						((DataGridViewComboBoxCell)this.settingsGrid.Rows[4].Cells[1]).Items.AddRange(this.뽊);
					}
					else if((num == (byte)7) || (num == (byte)13) || (num == (byte)22))
					{
						((DataGridViewComboBoxCell)this.settingsGrid.Rows[4].Cells[1]).Items.AddRange(this.뻸);
					}
					else if((num == (byte)6) || (num == (byte)14))
					{
						((DataGridViewComboBoxCell)this.settingsGrid.Rows[4].Cells[1]).Items.AddRange(this.뼕);
					}
					this.selectedStatusCell = this.statusGrid.CurrentCell;
					string[][] statusSettings = null;
					// Each status row maps to its own jagged array indexed by light. Only rows 0
					// to 6 are mapped, and any other row leaves statusSettings null, which skips
					// the value copy below.
					switch(this.selectedStatusCell.RowIndex)
					{
					case 0:
						statusSettings = this.뼰;
						break;
					case 1:
						statusSettings = this.뼧;
						break;
					case 2:
						statusSettings = this.뻪;
						break;
					case 3:
						statusSettings = this.뽑;
						break;
					case 4:
						statusSettings = this.뻨;
						break;
					case 5:
						statusSettings = this.뻫;
						break;
					case 6:
						statusSettings = this.뻣;
						break;
					}
					if(statusSettings != null)
					{
						string[] values = statusSettings[this.뻤];
						this.settingsGrid.Rows[0].Cells[1].Value = values[0];
						// For types 1 and 2 a stored value equal to the 뻷 string is replaced by
						// the 뻱 string. This rewrites the stored array in place, not only the
						// displayed cell.
						if((num == (byte)1) || (num == (byte)2))
						{
							if(values[1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
							{
								values[1] = Localization.GetLocalizedString(a.eg.뻱());
							}
						}
						this.settingsGrid.Rows[1].Cells[1].Value = values[1];
						this.settingsGrid.Rows[2].Cells[1].Value = values[2];
						this.settingsGrid.Rows[3].Cells[1].Value = values[3];
						// Types 6 and 14 show the fixed 뼃 string in row 4 unless the form's 뼟 flag
						// is set. In that case the stored value is not used.
						if(((num == (byte)6) || (num == (byte)14)) && !this.mainConfigureForm.뼓뼟)
						{
							this.settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							this.settingsGrid.Rows[4].Cells[1].Value = values[4];
						}
						this.settingsGrid.Rows[5].Cells[1].Value = values[5];
						this.settingsGrid.Rows[6].Cells[1].Value = values[6];
						// Rows 1 to 6 are editable only when row 0 holds the 뼯 string, and
						// otherwise they are read-only. This also applies to hidden rows.
						bool isEditable = values[0].Equals(Localization.GetLocalizedString(a.eg.뼯()));
						for(int index=1; index<7; index++)
						{
							this.settingsGrid.Rows[index].Cells[1].ReadOnly = !isEditable;
						}
					}
					int num2 = 0;
					// The grid height is set from the number of visible rows, 29 pixels per row on
					// top of a base of 1. For example, 4 visible rows give 117. Counts below 3
					// leave the height unchanged, and that cannot happen here because rows 0 to 2
					// are never hidden.
					for(int index=0; index<7; index++)
					{
						if(this.settingsGrid.Rows[index].Visible)
						{
							num2++;
						}
					}
					if(num2 == 3)
					{
						this.settingsGrid.Height = 88;
					}
					else if(num2 == 4)
					{
						this.settingsGrid.Height = 117;
					}
					else if(num2 == 5)
					{
						this.settingsGrid.Height = 146;
					}
					else if(num2 == 6)
					{
						this.settingsGrid.Height = 175;
					}
					else if(num2 == 7)
					{
						this.settingsGrid.Height = 204;
					}
				}
			}
			catch(Exception)
			{
			}
		}
	}
}
