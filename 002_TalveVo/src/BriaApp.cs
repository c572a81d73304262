/*
 * Holds the softphone page's state (the localized option lists, per-light settings tables for
 * seven statuses, the two grids and connection flags) and wires it together. Initialize needs
 * mainConfigureForm set beforehand: it localizes the option lists in place, gives every light slot
 * a seven-entry row in each table, takes both grids from the form and subscribes the grid and
 * briaAPI event handlers. Connect then starts the connection. Entering a status grid row runs
 * StatusGrid_CellEnter. It shows that status's help text, shapes the settings grid to the selected
 * light's type, loads that light's stored values for the status and fits the grid's height to its
 * visible rows.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using BriaClientConnect;

namespace TalveVo
{
	public partial class BriaApp
	{
		/// <summary>
		/// The owning form. Initialize reads both grids from it, and StatusGrid_CellEnter writes
		/// its InfoLbl and NoteLbl, reads its ShowSecondGrid flag and reads light types from
		/// blynclightController.aoDevInfo, so it must be set before Initialize runs.
		/// </summary>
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
		/// <summary>
		/// Taken from the form's briaStatusGridView. Its rows 0 to 6 select the tables
		/// incomingCallSettings through notAvailableForCallsSettings, in the order
		/// StatusGrid_CellEnter's second switch maps them.
		/// </summary>
		private DataGridView statusGrid;
		/// <summary>
		/// Taken from the form's briaSettingsGridView. Rows 0 to 6 show one status's seven columns
		/// for the selected light, with each value in cell 1. StatusGrid_CellEnter hides rows 3 to
		/// 6 for types that lack them.
		/// </summary>
		private DataGridView settingsGrid;
		/// <summary>
		/// Set only when StatusGrid_CellEnter finds settings rows and a selected light; the table
		/// loaded into the settings grid follows this cell's row.
		/// </summary>
		private DataGridViewCell selectedStatusCell;
		/// <summary>
		/// Row indexes of the status grid; StatusGrid_CellEnter switches on the plain numbers 0 to
		/// 6 rather than on these names.
		/// </summary>
		internal const byte StatusRow0 = (byte)0;
		internal const byte StatusRow1 = (byte)1;
		internal const byte StatusRow2 = (byte)2;
		internal const byte StatusRow3 = (byte)3;
		internal const byte StatusRow4 = (byte)4;
		internal const byte StatusRow5 = (byte)5;
		internal const byte StatusRow6 = (byte)6;
		/// <summary>
		/// Row indexes of the settings grid; SettingRowCount matches the seven rows, 0 to 6, that
		/// StatusGrid_CellEnter fills and counts.
		/// </summary>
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

		// The page's option lists, in the order Initialize localizes them: the light colours (types 1
		// and 2, and the others), flash speeds, volumes, the sounds of the three sound-capable device
		// groups (StatusGrid_CellEnter), ring modes, brightness levels and on/off. Their items are the
		// same hidden strings as the option lists of BroadSoft's page (BroadsoftApp.Connection.cs).
		private string[] colorChoices = new string[] { a.eg.뼆뼜(), a.eg.뻱(), a.eg.뼆뼋(), a.eg.뼆뽄(), a.eg.뼆뼞(), a.eg.뻽뽃() };
		/// <summary>
		/// colorChoices with one more item, 뻷, in second place. Every type but 1 and 2 gets this
		/// list in settings row 1. For types 1 and 2, StatusGrid_CellEnter turns a stored 뻷 into 뻱,
		/// which colorChoices does contain.
		/// </summary>
		private string[] colorChoicesExtended = new string[] { a.eg.뼆뼜(), a.eg.뻷(), a.eg.뻱(), a.eg.뼆뼋(), a.eg.뼆뽄(), a.eg.뼆뼞(), a.eg.뻽뽃() };
		private string[] speedChoices = new string[] { a.eg.뻽뼡(), a.eg.뻽뽞(), a.eg.뻽뻥() };
		private string[] volumeChoices = new string[] { a.eg.뼆뼿(), a.eg.뻽뼶(), a.eg.뻽뽍(), a.eg.뻽뽙(), a.eg.뻽뼏() };
		/// <summary>
		/// Eleven items, given to types 4, 16, 24 and 21. musicChoicesExtended has fifteen, four
		/// more placed before the shared last item, and serves types 7, 13 and 22.
		/// </summary>
		private string[] musicChoices = new string[] { a.eg.뻽뼗(), a.eg.뻽뼊(), a.eg.뻽뽆(), a.eg.뻽뽎(), a.eg.뻽뻬(), a.eg.뻽뻴(), a.eg.뻽뼹(), a.eg.뻽뼮(), a.eg.뻽뼰(), a.eg.뻽뼧(), a.eg.뻽뽠() };
		private string[] musicChoicesExtended = new string[] { a.eg.뻽뼗(), a.eg.뻽뼊(), a.eg.뻽뽆(), a.eg.뻽뽎(), a.eg.뻽뻬(), a.eg.뻽뻴(), a.eg.뻽뼹(), a.eg.뻽뼮(), a.eg.뻽뼰(), a.eg.뻽뼧(), a.eg.뻽뻪(), a.eg.뻽뽑(), a.eg.뻽뻨(), a.eg.뻽뻫(), a.eg.뻽뽠() };
		/// <summary>
		/// Fifteen items for types 6 and 14. Its first item, 뼃, is also the fixed value settings
		/// row 4 shows for those types while the form's ShowSecondGrid is clear.
		/// </summary>
		private string[] soundChoices = new string[] { a.eg.뼃(), a.eg.뻽뻩(), a.eg.뻽뼺(), a.eg.뻽뼐(), a.eg.뻽뽋(), a.eg.뻽뽀(), a.eg.뻽뼿(), a.eg.뻽뼲(), a.eg.뻽뼵(), a.eg.뻽뼟(), a.eg.뻽뻦(), a.eg.뻽뻤(), a.eg.뻽뼛(), a.eg.뻽뼣(), a.eg.뻽뽠() };
		private string[] ringChoices = new string[] { a.eg.뻽뻯(), a.eg.뻽뻣(), a.eg.뻽뼫(), a.eg.뻽뻼(), a.eg.뻽뼝() };
		private string[] dimChoices = new string[] { a.eg.뻽뻳(), a.eg.뻽뽜(), a.eg.뻽뻺() };
		/// <summary>
		/// Only the localized first item counts as enabled. When column 0 holds it,
		/// StatusGrid_CellEnter makes settings rows 1 to 6 editable; any other value makes them
		/// read-only.
		/// </summary>
		private string[] onOffChoices = new string[] { a.eg.뼯(), a.eg.뻽뼂() };

		// One row per light (Initialize makes them), seven columns: 0 enabled, 1 light, 2 flash speed,
		// 3 brightness, 4 sound, 5 volume, 6 ring mode (LoadSettings, SaveLightSettings).
		internal string[][] incomingCallSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
		internal string[][] onCallSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
		internal string[][] availableSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
		internal string[][] awaySettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
		internal string[][] busySettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
		internal string[][] dndSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
		/// <summary>
		/// Each table holds null rows until Initialize allocates them. StatusGrid_CellEnter picks a
		/// table by status grid row, from 0 (incomingCallSettings) to 6 (this one).
		/// </summary>
		internal string[][] notAvailableForCallsSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

		// One row per light, one column per state in the order of the tables above: the brightness
		// (column 3) and flash speed (column 2) of each state.
		internal string[][] brightnessSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
		internal string[][] flashSpeedSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

		/// <summary>The light whose settings the page shows; negative while none is chosen.</summary>
		internal int selectedDeviceIndex = -1;

		/// <summary>
		/// Set while Bria's status wins over the other apps on its lights: busy, in a call, do not
		/// disturb, ringing, on hold (SetLorrenexPresenceAndString).
		/// </summary>
		internal bool IsBusy;

		/// <summary>
		/// The light step's other flag (PresenceStatusChangedHandler): while set, a light Bria shares takes the
		/// first pass over the other apps, while clear the second (the other platforms' light steps test it the same
		/// way). No Bria file sets it.
		/// </summary>
		internal bool 뽇;

		/// <summary>Log writes to the log file only while this is set.</summary>
		private bool 뽛;

		// Bria's constants: hidden strings, each its own name (README, "Hidden strings"). The
		// softphone's presence statuses and call states as the mapping compares them, the light
		// commands Bria's status takes, and the status and presence names of the softphone's events.
		internal const string BRIA_AWAY_STATUS = nameof(BRIA_AWAY_STATUS);
		internal const string BRIA_AVAILABLE_STATUS = nameof(BRIA_AVAILABLE_STATUS);
		internal const string BRIA_BUSY_STATUS = nameof(BRIA_BUSY_STATUS);
		internal const string BRIA_RINGING_STATUS = nameof(BRIA_RINGING_STATUS);
		internal const string BRIA_ON_HOLD_STATUS = nameof(BRIA_ON_HOLD_STATUS);
		internal const string BRIA_ON_THE_PHONE_STATUS = nameof(BRIA_ON_THE_PHONE_STATUS);
		internal const string BRIA_DND_STATUS = nameof(BRIA_DND_STATUS);
		internal const string BRIA_ONLINE_STATUS = nameof(BRIA_ONLINE_STATUS);
		internal const string CALL_STATE_RINGING = nameof(CALL_STATE_RINGING);
		internal const string CALL_STATE_CONNECTED = nameof(CALL_STATE_CONNECTED);
		internal const string CALL_STATE_HOLD = nameof(CALL_STATE_HOLD);
		internal const string CALL_STATE_ENDED = nameof(CALL_STATE_ENDED);
		internal const string AWAY_YELLOW_COMMAND = nameof(AWAY_YELLOW_COMMAND);
		internal const string AVAILABLE_GREEN_COMMAND = nameof(AVAILABLE_GREEN_COMMAND);
		internal const string BUSY_RED_COMMAND = nameof(BUSY_RED_COMMAND);
		internal const string RINGING_COMMAND = nameof(RINGING_COMMAND);
		internal const string ON_HOLD_COMMAND = nameof(ON_HOLD_COMMAND);
		internal const string INCALL_1_BINK_COMMAND = nameof(INCALL_1_BINK_COMMAND);
		internal const string DND_BLUE_COMMAND = nameof(DND_BLUE_COMMAND);
		internal const string ONLINE_VISUAL_OFF_COMMAND = nameof(ONLINE_VISUAL_OFF_COMMAND);
		internal const string PRESENCE_STATUS_AVAILABLE = nameof(PRESENCE_STATUS_AVAILABLE);
		internal const string PRESENCE_STATUS_DND = nameof(PRESENCE_STATUS_DND);
		internal const string PRESENCE_STATUS_AWAY = nameof(PRESENCE_STATUS_AWAY);
		internal const string PRESENCE_IDLE = nameof(PRESENCE_IDLE);
		internal const string PRESENCE_DND = nameof(PRESENCE_DND);
		internal const string PRESENCE_INCALL = nameof(PRESENCE_INCALL);
		internal const string PRESENCE_RINGING = nameof(PRESENCE_RINGING);
		internal const string STATUS_CHANGED_CALL = nameof(STATUS_CHANGED_CALL);
		internal const string STATUS_CHANGED_MISSED_CALLS = nameof(STATUS_CHANGED_MISSED_CALLS);
		internal const string STATUS_CHANGED_TEXT_MESSAGE = nameof(STATUS_CHANGED_TEXT_MESSAGE);
		internal const string STATUS_CHANGED_VOICE_MAIL = nameof(STATUS_CHANGED_VOICE_MAIL);
		internal const string STATUS_CHANGED_WINDOWS = nameof(STATUS_CHANGED_WINDOWS);

		/// <summary>
		/// After this runs, the option arrays hold display text, not keys, so StatusGrid_CellEnter
		/// compares stored values with localized keys as well. A second call would pass already
		/// localized text back through Localization.GetLocalizedString and subscribe every handler
		/// again.
		/// </summary>
		public void Initialize()
		{
			// Each loop writes the display text back into the same array, replacing the key from
			// the field initializer.
			for(int index=0; index<(this.colorChoices).Length; index++)
			{
				string localizedString = Localization.GetLocalizedString(this.colorChoices[index]);
				this.colorChoices[index] = localizedString;
			}
			for(int index=0; index<(this.colorChoicesExtended).Length; index++)
			{
				string localizedString = Localization.GetLocalizedString(this.colorChoicesExtended[index]);
				this.colorChoicesExtended[index] = localizedString;
			}
			for(int index=0; index<(this.speedChoices).Length; index++)
			{
				string localizedString = Localization.GetLocalizedString(this.speedChoices[index]);
				this.speedChoices[index] = localizedString;
			}
			for(int index=0; index<(this.volumeChoices).Length; index++)
			{
				string localizedString = Localization.GetLocalizedString(this.volumeChoices[index]);
				this.volumeChoices[index] = localizedString;
			}
			for(int index=0; index<(this.musicChoices).Length; index++)
			{
				string localizedString = Localization.GetLocalizedString(this.musicChoices[index]);
				this.musicChoices[index] = localizedString;
			}
			for(int index=0; index<(this.musicChoicesExtended).Length; index++)
			{
				string localizedString = Localization.GetLocalizedString(this.musicChoicesExtended[index]);
				this.musicChoicesExtended[index] = localizedString;
			}
			for(int index=0; index<(this.soundChoices).Length; index++)
			{
				string localizedString = Localization.GetLocalizedString(this.soundChoices[index]);
				this.soundChoices[index] = localizedString;
			}
			for(int index=0; index<(this.ringChoices).Length; index++)
			{
				string localizedString = Localization.GetLocalizedString(this.ringChoices[index]);
				this.ringChoices[index] = localizedString;
			}
			for(int index=0; index<(this.dimChoices).Length; index++)
			{
				string localizedString = Localization.GetLocalizedString(this.dimChoices[index]);
				this.dimChoices[index] = localizedString;
			}
			for(int index=0; index<(this.onOffChoices).Length; index++)
			{
				string localizedString = Localization.GetLocalizedString(this.onOffChoices[index]);
				this.onOffChoices[index] = localizedString;
			}
			// Each of the nine per-status arrays gets, for every light slot up to MAX_NUM_RADIO_BUTTONS, a 7-entry
			// array, one entry per settings row. StatusRow and SettingRow constants share the same
			// 0 to 6 range.
			for(int index=0; index<MainConfigureForm.MAX_NUM_RADIO_BUTTONS; index++)
			{
				this.incomingCallSettings[index] = new string[7];
				this.onCallSettings[index] = new string[7];
				this.availableSettings[index] = new string[7];
				this.awaySettings[index] = new string[7];
				this.busySettings[index] = new string[7];
				this.dndSettings[index] = new string[7];
				this.notAvailableForCallsSettings[index] = new string[7];
				this.brightnessSettings[index] = new string[7];
				this.flashSpeedSettings[index] = new string[7];
			}
			// The grids are cached from the form here, so a null mainConfigureForm throws
			// NullReferenceException at this line.
			this.statusGrid = this.mainConfigureForm.briaStatusGridView;
			this.settingsGrid = this.mainConfigureForm.briaSettingsGridView;
			this.statusGrid.CellEnter += new DataGridViewCellEventHandler(this.StatusGrid_CellEnter);
			this.statusGrid.CellPainting += new DataGridViewCellPaintingEventHandler(this.StatusGrid_CellPainting);
			this.settingsGrid.CellPainting += new DataGridViewCellPaintingEventHandler(this.SettingsGrid_CellPainting);
			// briaAPI events raised before Initialize runs reach none of these handlers, which
			// live in the other parts of BriaApp.
			this.briaAPI.OnStatusChanged += new EventHandler<BriaAPI.StatusChangedEventArgs>(this.StatusChangedHandler);
			this.briaAPI.OnCallStatus += new EventHandler<BriaAPI.CallStatusEventArgs>(this.CallStatusChangedHandler);
			this.briaAPI.OnErrorReceived += new EventHandler<BriaAPI.ErrorReceivedEventArgs>(this.ErrorReceivedHandler);
			this.briaAPI.OnPresenceStatus += new EventHandler<BriaAPI.PresenceStatusEventArgs>(this.PresenceStatusChangedHandler);
			this.briaAPI.OnMissedCallsStatus += new EventHandler<BriaAPI.MissedCallsStatusEventArgs>(this.MissedCallsHandler);
			this.briaAPI.OnConnectionError += new EventHandler(this.connectionClosedHandler);
			this.briaAPI.OnDisconnected += new EventHandler(this.DisconnectEventHandler);
			this.briaAPI.OnConnected += new EventHandler(this.ConnectEventHandler);
			this.briaAPI.OnAudioPropertiesStatus += new EventHandler<BriaAPI.AudioPropertiesStatusEventArgs>(this.BriaAPI_AudioPropertiesStatus);
		}

		private void BriaAPI_AudioPropertiesStatus(object sender, BriaAPI.AudioPropertiesStatusEventArgs e)
		{
		}

		/// <summary>
		/// Only hands off to StartBriaConnections. The event handlers attached in Initialize are
		/// what react to the connection once it opens.
		/// </summary>
		public void Connect()
		{
			this.StartBriaConnections();
		}

		private void SettingsGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			// The list of parts is DataGridViewPaintParts.All without Focus, so cells paint
			// normally but no focus rectangle is ever drawn. Handled stops the grid's own painting
			// from adding it back.
			e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.SelectionBackground);
			e.Handled = true;
		}

		/// <summary>
		/// Same painting as the settings grid: every part except the focus rectangle.
		/// </summary>
		private void StatusGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.SelectionBackground);
			e.Handled = true;
		}

		/// <summary>
		/// Fires whenever a status grid cell becomes current. The labels are set for every entry,
		/// while the settings grid is updated only for a selected light, in this order: visible
		/// rows and combo lists by type, then values from the chosen table, then read-only state
		/// from the enabled value, then height from the visible row count.
		/// </summary>
		private void StatusGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			// The row comes from CurrentCell rather than e.RowIndex; a row outside 0 to 6 leaves
			// both labels as they were.
			int rowIndex = this.statusGrid.CurrentCell.RowIndex;
			switch(rowIndex)
			{
			case 0:
				this.mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(a.eg.뽌());
				this.mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(a.eg.뼂());
				break;
			case 1:
				this.mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(a.eg.뼇());
				this.mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(a.eg.뼔());
				break;
			case 2:
				this.mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(a.eg.뻮());
				this.mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(a.eg.뼢());
				break;
			case 3:
				this.mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(a.eg.뼑());
				this.mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(a.eg.뽇());
				break;
			case 4:
				this.mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(a.eg.뼴());
				this.mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(a.eg.뽛());
				break;
			case 5:
				this.mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(a.eg.뼅());
				this.mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(a.eg.뽖());
				break;
			case 6:
				this.mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(a.eg.뽅());
				this.mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(a.eg.뼠());
				break;
			}
			try
			{
				// Everything below runs only when the settings grid has rows and a light is
				// selected (this.selectedDeviceIndex is not negative), and any exception from here to the end is
				// swallowed, so a bad index or an unexpected cell type leaves the grid partly
				// updated without notice.
				if((this.settingsGrid.Rows.Count > 0) && (this.selectedDeviceIndex >= 0))
				{
					// Every later step depends on this type byte, which comes from the selected
					// light's entry in the controller's aoDevInfo.
					byte num = this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType;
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
					// Types 1 and 2 take the list in colorChoices for row 1 and every other type takes colorChoicesExtended. The
					// items are cleared first so that lists from a previously selected light do
					// not pile up.
					if((num == (byte)1) || (num == (byte)2))
					{
						((DataGridViewComboBoxCell)this.settingsGrid.Rows[1].Cells[1]).Items.AddRange(this.colorChoices);
					}
					else
					{
						((DataGridViewComboBoxCell)this.settingsGrid.Rows[1].Cells[1]).Items.AddRange(this.colorChoicesExtended);
					}
					((DataGridViewComboBoxCell)this.settingsGrid.Rows[4].Cells[1]).Items.Clear();
					// The first group is split three ways for the sound list: 4, 16, 24 and 21 get
					// musicChoices; 7, 13 and 22 get musicChoicesExtended; 6 and 14 get
					// soundChoices. Any other type leaves row 4's list empty, and that row is
					// hidden for it.
					if((num == (byte)4) || (num == (byte)16) || (num == (byte)24) || (num == (byte)21))
					{
						((DataGridViewComboBoxCell)this.settingsGrid.Rows[4].Cells[1]).Items.AddRange(this.musicChoices);
					}
					else if((num == (byte)7) || (num == (byte)13) || (num == (byte)22))
					{
						((DataGridViewComboBoxCell)this.settingsGrid.Rows[4].Cells[1]).Items.AddRange(this.musicChoicesExtended);
					}
					else if((num == (byte)6) || (num == (byte)14))
					{
						((DataGridViewComboBoxCell)this.settingsGrid.Rows[4].Cells[1]).Items.AddRange(this.soundChoices);
					}
					this.selectedStatusCell = this.statusGrid.CurrentCell;
					// Stays null for a row outside 0 to 6. Then the settings values are left as
					// they were, but the height is still recomputed below.
					string[][] statusSettings = null;
					switch(this.selectedStatusCell.RowIndex)
					{
					case 0:
						statusSettings = this.incomingCallSettings;
						break;
					case 1:
						statusSettings = this.onCallSettings;
						break;
					case 2:
						statusSettings = this.availableSettings;
						break;
					case 3:
						statusSettings = this.awaySettings;
						break;
					case 4:
						statusSettings = this.busySettings;
						break;
					case 5:
						statusSettings = this.dndSettings;
						break;
					case 6:
						statusSettings = this.notAvailableForCallsSettings;
						break;
					}
					if(statusSettings != null)
					{
						// This is the light's row inside the table, not a copy, so the
						// substitution below changes the stored setting itself.
						string[] values = statusSettings[this.selectedDeviceIndex];
						this.settingsGrid.Rows[0].Cells[1].Value = values[0];
						if((num == (byte)1) || (num == (byte)2))
						{
							// Example: a type 1 light stored with the localized 뻷 gets the
							// localized 뻱 instead, since 뻷 is not in colorChoices, the list row 1
							// offers to that type.
							if(values[1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
							{
								values[1] = Localization.GetLocalizedString(a.eg.뻱());
							}
						}
						this.settingsGrid.Rows[1].Cells[1].Value = values[1];
						this.settingsGrid.Rows[2].Cells[1].Value = values[2];
						this.settingsGrid.Rows[3].Cells[1].Value = values[3];
						// Types 6 and 14 show the fixed 뼃 string in row 4 unless the form's ShowSecondGrid flag
						// is set. In that case the stored value is not used.
						if(((num == (byte)6) || (num == (byte)14)) && !this.mainConfigureForm.ShowSecondGrid)
						{
							this.settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
						}
						else
						{
							this.settingsGrid.Rows[4].Cells[1].Value = values[4];
						}
						this.settingsGrid.Rows[5].Cells[1].Value = values[5];
						this.settingsGrid.Rows[6].Cells[1].Value = values[6];
						// Column 0 is the enabled value. If it is still null, as a freshly
						// allocated row is, Equals throws here.
						bool isEditable = values[0].Equals(Localization.GetLocalizedString(a.eg.뼯()));
						// Row 0 is skipped, so the enabled value keeps whatever ReadOnly state it
						// already had.
						for(int index=1; index<7; index++)
						{
							this.settingsGrid.Rows[index].Cells[1].ReadOnly = !isEditable;
						}
					}
					// Counts which of rows 0 to 6 are visible, to choose the height below.
					int num2 = 0;
					for(int index=0; index<7; index++)
					{
						if(this.settingsGrid.Rows[index].Visible)
						{
							num2++;
						}
					}
					// Each visible row adds 29 pixels: 3 rows give 88, 4 give 117 (88 + 29), and
					// so on up to 204 for 7. With fewer than 3 visible rows, the height is left
					// unchanged.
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
