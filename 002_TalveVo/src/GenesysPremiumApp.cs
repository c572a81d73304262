/*
 * Keeps the configuration-side state for a gateway that turns presence statuses received from a
 * remote service into device light settings. It holds the option lists for the form's combo boxes,
 * one settings table per presence status, the call-alert defaults, and the connection state (web
 * socket, pending web request, ids, token). The constructor only stores the form. Initialize must
 * run next: it fills the option lists, allocates every table row, binds the form's grids and
 * controls to handlers, and builds the AES instance. ProcessPresenceStatus maps a raw status
 * string onto presenceStatus and then applies it. The reset and disconnect methods clear the call
 * and light fields; the disconnect methods also tear down the subscription, socket and request.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Net;
using System.IO;
using System.Security.Cryptography;
using System.Web;
using System.Timers;
using System.DirectoryServices.AccountManagement;
using System.Management;
using WebSocketSharp;
namespace TalveVo
{
    public partial class GenesysPremiumApp
    {
		/// <summary>
		/// Configuration form which contains the GUI for configuring this gateway.
		/// </summary>
		public MainConfigureForm mainConfigureForm;

		/// <summary>
		/// Seven column indexes (0 to 6). GridColumnCount matches them and the seven-element rows
		/// Initialize allocates for each status settings table.
		/// </summary>
		internal const byte GridColumn0 = 0;

		internal const byte GridColumn1 = 1;

		internal const byte GridColumn2 = 2;

		internal const byte GridColumn3 = 3;

		internal const byte GridColumn4 = 4;

		internal const byte GridColumn5 = 5;

		internal const byte GridColumn6 = 6;

		/// <summary>
		/// Twelve state indexes (0 to 11). The addRGB and aflashspeeds rows hold 11 entries, so
		/// only StateIndex0 through StateIndex10 address a slot in them.
		/// </summary>
		internal const byte StateIndex0 = 0;

		internal const byte StateIndex1 = 1;

		internal const byte StateIndex2 = 2;

		internal const byte StateIndex3 = 3;

		internal const byte StateIndex4 = 4;

		internal const byte StateIndex5 = 5;

		internal const byte StateIndex6 = 6;

		internal const byte StateIndex7 = 7;

		internal const byte StateIndex8 = 8;

		internal const byte StateIndex9 = 9;

		internal const byte StateIndex10 = 10;

		internal const byte StateIndex11 = 11;

		internal const byte GridColumnCount = 7;

		private const byte MaxTextLength = 70;

		private ComboBox gridComboBox1;

		private ComboBox gridComboBox2;

		private ComboBox gridComboBox3;

		private ComboBox gridComboBox4;

		private ComboBox gridComboBox5;

		private ComboBox gridComboBox6;

		private ComboBox gridComboBox7;

		private DataGridViewCell currentCell;

		private DataGridView presenceGrid;

		private DataGridView callGrid;

		internal bool isEnabled;

		/// <summary>
		/// Cleared by every reset method and by both disconnect methods.
		/// </summary>
		internal bool hasActiveCall;

		internal bool callOnlyMode;

		internal CheckBox callSupervisorHotkeyCheckBox;

		internal TextBox callSupervisorHotkeyTextBox;

		internal ComboBox callSupervisorHotkeyFlashSpeedComboBox;

		internal ComboBox callSupervisorHotkeyLightComboBox;

		internal CheckBox callDurationAlert1CheckBox;

		internal TextBox callDuration1TextBox;

		internal ComboBox callDurationLight1ComboBox;

		internal ComboBox callDurationFlashSpeed1ComboBox;

		internal CheckBox callDurationAlert2CheckBox;

		internal TextBox callDuration2TextBox;

		internal ComboBox callDurationLight2ComboBox;

		internal ComboBox callDurationFlashSpeed2ComboBox;

		/// <summary>
		/// Both disconnect methods close the socket and then null this field, so a later disconnect
		/// skips the Close call.
		/// </summary>
		private WebSocket webSocket;

		/// <summary>
		/// The disconnect methods abort this request but keep the reference, so a second disconnect
		/// calls Abort on the same object again.
		/// </summary>
		internal WebRequest activeRequest;

		private WebRequest secondaryRequest;

		private Uri proxyUri;

		private bool usesProxy;

		/// <summary>
		/// IsConnectionBroken reports the negation of this flag. In this code it is set to false
		/// only as the last step of each disconnect try block.
		/// </summary>
		internal bool isConnected;

		internal bool isConnecting;

		private bool loggingEnabled;

		internal bool isReady;

		public int tokenExpiresInSeconds;

		/// <summary>
		/// Built in Initialize from encryptionKey and encryptionIv. If setting the key or IV
		/// throws, the exception is dropped: aes keeps whatever Aes.Create gave it, or stays null
		/// if Create itself failed.
		/// </summary>
		private Aes aes;

		private bool isInitialized;

		private bool optionFlagTwo;

		internal const byte FirstOption = 1;

		internal const byte SecondOption = 2;

		private MyHttpServer httpServer;

		/// <summary>
		/// Starts at -1, which is outside every grid row index.
		/// </summary>
		internal int selectedRowIndex = -1;

		/// <summary>
		/// Each settings table holds one row per MainConfigureForm.MAX_NUM_RADIO_BUTTONS entry; the rows themselves
		/// stay null until Initialize allocates them, so no row may be read before Initialize has
		/// run.
		/// </summary>
		private string[][] addRGB = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

		private string[][] aflashspeeds = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

		internal string[][] incomingCallSettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

		internal string[][] onCallSettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

		internal string[][] onQueueSettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

		internal string[][] notRespondingSettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

		internal string[][] availableSettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

		internal string[][] busySettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

		internal string[][] awaySettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

		internal string[][] breakSettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

		internal string[][] mealSettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

		internal string[][] meetingSettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

		internal string[][] trainingSettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

		/// <summary>
		/// Initialize overwrites each entry of this and the following option arrays with what
		/// Localization.GetLocalizedString returns for it. A second Initialize call would therefore
		/// pass already-converted text through that call again.
		/// </summary>
		private string[] colorOptions = new string[]
		{
			a.eg.뼆뼜(),
			a.eg.뻱(),
			a.eg.뼆뼋(),
			a.eg.뼆뽄(),
			a.eg.뼆뼞(),
			a.eg.뻽뽃()
		};

		/// <summary>
		/// The same entries as colorOptions with one more in second position. The call-duration 1
		/// light default below is built by that same extra call.
		/// </summary>
		private string[] extendedColorOptions = new string[]
		{
			a.eg.뼆뼜(),
			a.eg.뻷(),
			a.eg.뻱(),
			a.eg.뼆뼋(),
			a.eg.뼆뽄(),
			a.eg.뼆뼞(),
			a.eg.뻽뽃()
		};

		/// <summary>
		/// extendedColorOptions without its last entry. Initialize loads this list into the
		/// supervisor hotkey light combo box and both call-duration light combo boxes.
		/// </summary>
		private string[] alertColorOptions = new string[]
		{
			a.eg.뼆뼜(),
			a.eg.뻷(),
			a.eg.뻱(),
			a.eg.뼆뼋(),
			a.eg.뼆뽄(),
			a.eg.뼆뼞()
		};

		private string[] modeOptions = new string[]
		{
			a.eg.뻽뼡(),
			a.eg.뻽뽞(),
			a.eg.뻽뻥()
		};

		/// <summary>
		/// Initialize loads this list into the three flash-speed combo boxes. The three flash-speed
		/// defaults below are built by the same call as its second entry.
		/// </summary>
		private string[] patternOptions = new string[]
		{
			a.eg.뻽뼶(),
			a.eg.뻽뽍(),
			a.eg.뻽뽙(),
			a.eg.뻽뼏()
		};

		private string[] eventOptions = new string[]
		{
			a.eg.뻽뼗(),
			a.eg.뻽뼊(),
			a.eg.뻽뽆(),
			a.eg.뻽뽎(),
			a.eg.뻽뻬(),
			a.eg.뻽뻴(),
			a.eg.뻽뼹(),
			a.eg.뻽뼮(),
			a.eg.뻽뼰(),
			a.eg.뻽뼧(),
			a.eg.뻽뽠()
		};

		/// <summary>
		/// eventOptions with four more entries inserted before the last one, which both lists
		/// share.
		/// </summary>
		private string[] extendedEventOptions = new string[]
		{
			a.eg.뻽뼗(),
			a.eg.뻽뼊(),
			a.eg.뻽뽆(),
			a.eg.뻽뽎(),
			a.eg.뻽뻬(),
			a.eg.뻽뻴(),
			a.eg.뻽뼹(),
			a.eg.뻽뼮(),
			a.eg.뻽뼰(),
			a.eg.뻽뼧(),
			a.eg.뻽뻪(),
			a.eg.뻽뽑(),
			a.eg.뻽뻨(),
			a.eg.뻽뻫(),
			a.eg.뻽뽠()
		};

		private string[] actionOptions = new string[]
		{
			a.eg.뼃(),
			a.eg.뻽뻩(),
			a.eg.뻽뼺(),
			a.eg.뻽뼐(),
			a.eg.뻽뽋(),
			a.eg.뻽뽀(),
			a.eg.뻽뼿(),
			a.eg.뻽뼲(),
			a.eg.뻽뼵(),
			a.eg.뻽뼟(),
			a.eg.뻽뻦(),
			a.eg.뻽뻤(),
			a.eg.뻽뼛(),
			a.eg.뻽뼣(),
			a.eg.뻽뽠()
		};

		private string[] levelOptions = new string[]
		{
			a.eg.뻽뻯(),
			a.eg.뻽뻣(),
			a.eg.뻽뼫(),
			a.eg.뻽뻼(),
			a.eg.뻽뼝()
		};

		private string[] soundOptions = new string[]
		{
			a.eg.뻽뻳(),
			a.eg.뻽뽜(),
			a.eg.뻽뻺()
		};

		/// <summary>
		/// Exactly two entries.
		/// </summary>
		private string[] toggleOptions = new string[2]
		{
			a.eg.뼯(),
			a.eg.뻽뼂()
		};

		/// <summary>
		/// Eleven names, one for each of the eleven status settings tables. They hold the same
		/// eleven values AnalyzeGenesysPremiumPresenceStatus can assign, in branch order, except
		/// that the third and fourth are swapped.
		/// </summary>
		private string[] presenceStatusNames = new string[]
		{
			a.eg.뼆뻧(),
			a.eg.뼆뽐(),
			a.eg.뻶뽇(),
			a.eg.뻧뻳(),
			a.eg.뻽뻸(),
			a.eg.뻽뽈(),
			a.eg.뻽뼕(),
			a.eg.뻶뽈(),
			a.eg.뻶뼁(),
			a.eg.뻶뼴(),
			a.eg.뻶뼷()
		};

		/// <summary>
		/// These three start from the same call the reset and disconnect methods use to clear them,
		/// and the last branch of AnalyzeGenesysPremiumPresenceStatus assigns it too.
		/// </summary>
		private string previousLightStatus = a.eg.뼆뼆();

		internal string currentLightStatus = a.eg.뼆뼆();

		private string presenceStatus = a.eg.뼆뼆();

		private string lastStatusText = a.eg.뼾();

		private string lastEventText = a.eg.뼾();

		internal bool bCallSupervisorInteractionsHotkeyConfigSettingsEnabled = true;

		internal string szCallSupervisorInteractionsHotkeyConfigSettingsValue = a.eg.뻧뽜();

		internal string szCallSupervisorInteractionsHotkeyConfigSettingsLight = a.eg.뼆뼜();

		internal string szCallSupervisorInteractionsHotkeyConfigSettingsFlashSpeed = a.eg.뻽뽍();

		internal bool bCallDurationAlert1ConfigSettingsEnabled = true;

		/// <summary>
		/// The defaults of 5 and 10 match the starting values of callDuration1Remaining and
		/// callDuration2Remaining.
		/// </summary>
		internal int nCallDuration1ConfigSettings = 5;

		internal string szCallDuration1LightConfigSettings = a.eg.뻷();

		internal string szCallDuration1FlashSpeedConfigSettings = a.eg.뻽뽍();

		internal bool bCallDurationAlert2ConfigSettingsEnabled = true;

		internal int nCallDuration2ConfigSettings = 10;

		internal string szCallDuration2LightConfigSettings = a.eg.뼆뼜();

		internal string szCallDuration2FlashSpeedConfigSettings = a.eg.뻽뽍();

		/// <summary>
		/// Cleared by both disconnect methods.
		/// </summary>
		private readonly Dictionary<string, Type> registeredTypes = new Dictionary<string, Type>();

		private string accessToken = a.eg.뼾();

		public string error = a.eg.뼾();

		/// <summary>
		/// Initialize turns these into ASCII bytes for aes.Key and aes.IV. AES only accepts a 16,
		/// 24 or 32 byte key and a 16 byte IV, so other lengths make the setter throw inside
		/// Initialize's empty catch.
		/// </summary>
		private string encryptionKey = a.eg.뻶뼀();

		private string encryptionIv = a.eg.뻶뼭();

		private int callDuration1Remaining = 5;

		private int callDuration2Remaining = 10;

		internal string userId = a.eg.뼾();

		/// <summary>
		/// Both disconnect methods pass channelId to RemoveNotificationSubscription before closing
		/// the socket.
		/// </summary>
		internal string channelId = a.eg.뼾();

		internal string organizationId = a.eg.뼾();

		internal string sessionId = a.eg.뼾();

		// Declared nowhere in the first commit; their only uses are in the other pieces: the user's name
		// (GetUserDisplayName), a call ringing in (OnNotificationMessage), and the sign-in choice RunOAuth keeps.
		internal string userDisplayName;

		private bool isRinging;

		private string lastClientId = a.eg.뼾();

		private string currentClientId = a.eg.뼾();

		private string currentRegion = a.eg.뼾();

		private string currentSubscriptionId = a.eg.뼾();

		/// <summary>
		/// Only stores the form. No control, grid, table row or cipher is set up until Initialize
		/// runs.
		/// </summary>
		public GenesysPremiumApp(MainConfigureForm mainConfigureForm)
		{
			this.mainConfigureForm = mainConfigureForm;
		}

		/// <summary>
		/// Must run once before any settings row is read or any form event is expected. Running it
		/// again would subscribe every handler a second time and add the option items to each combo
		/// box again.
		/// </summary>
		public void Initialize()
		{
			int i;
			for (i = 0; i < colorOptions.Length; i++)
			{
				colorOptions[i] = Localization.GetLocalizedString(colorOptions[i]);
			}
			int j;
			for (j = 0; j < extendedColorOptions.Length; j++)
			{
				extendedColorOptions[j] = Localization.GetLocalizedString(extendedColorOptions[j]);
			}
			int k;
			for (k = 0; k < alertColorOptions.Length; k++)
			{
				alertColorOptions[k] = Localization.GetLocalizedString(alertColorOptions[k]);
			}
			int l;
			for (l = 0; l < modeOptions.Length; l++)
			{
				modeOptions[l] = Localization.GetLocalizedString(modeOptions[l]);
			}
			int m;
			for (m = 0; m < patternOptions.Length; m++)
			{
				patternOptions[m] = Localization.GetLocalizedString(patternOptions[m]);
			}
			int n;
			for (n = 0; n < eventOptions.Length; n++)
			{
				eventOptions[n] = Localization.GetLocalizedString(eventOptions[n]);
			}
			int num;
			for (num = 0; num < extendedEventOptions.Length; num++)
			{
				extendedEventOptions[num] = Localization.GetLocalizedString(extendedEventOptions[num]);
			}
			int num2;
			for (num2 = 0; num2 < actionOptions.Length; num2++)
			{
				actionOptions[num2] = Localization.GetLocalizedString(actionOptions[num2]);
			}
			int num3;
			for (num3 = 0; num3 < levelOptions.Length; num3++)
			{
				levelOptions[num3] = Localization.GetLocalizedString(levelOptions[num3]);
			}
			int num4;
			for (num4 = 0; num4 < soundOptions.Length; num4++)
			{
				soundOptions[num4] = Localization.GetLocalizedString(soundOptions[num4]);
			}
			int num5;
			for (num5 = 0; num5 < toggleOptions.Length; num5++)
			{
				toggleOptions[num5] = Localization.GetLocalizedString(toggleOptions[num5]);
			}

			// Each status table row gets GridColumnCount (7) cells. Each addRGB and aflashspeeds
			// row gets 11 cells, one per status table.
			for (int numMaps = 0; numMaps < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; numMaps++)
			{
				incomingCallSettings[numMaps] = new string[7];

				onCallSettings[numMaps] = new string[7];

				onQueueSettings[numMaps] = new string[7];

				notRespondingSettings[numMaps] = new string[7];

				availableSettings[numMaps] = new string[7];

				busySettings[numMaps] = new string[7];

				awaySettings[numMaps] = new string[7];

				breakSettings[numMaps] = new string[7];

				mealSettings[numMaps] = new string[7];

				meetingSettings[numMaps] = new string[7];

				trainingSettings[numMaps] = new string[7];

				addRGB[numMaps] = new string[11];

				aflashspeeds[numMaps] = new string[11];
			}
			// The presence grid only gets CellEnter and CellPainting handlers. The call grid also
			// gets end-edit, data-error and editing-control handlers.
			presenceGrid = mainConfigureForm.dataGridGenPremiumStatuses;
			callGrid = mainConfigureForm.StatusAssignDgvGenPremium;
			presenceGrid.CellEnter += new DataGridViewCellEventHandler(DataGridViewComboBox2_SelectedIndexChanged);
			callGrid.CellEnter += new DataGridViewCellEventHandler(뻽);
			callGrid.CellEndEdit += new DataGridViewCellEventHandler(뼆);
			callGrid.DataError += new DataGridViewDataErrorEventHandler(this.뼾);
			callGrid.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.뼾);
			presenceGrid.CellPainting += new DataGridViewCellPaintingEventHandler(this.뼾);
			callGrid.CellPainting += new DataGridViewCellPaintingEventHandler(뻽);
			// The four supervisor hotkey controls are fetched and their combo boxes filled before
			// the change handlers below are subscribed.
			callSupervisorHotkeyCheckBox = mainConfigureForm.checkBoxGenPremium1;
			callSupervisorHotkeyFlashSpeedComboBox = mainConfigureForm.comboBoxGenPremium1;
			callSupervisorHotkeyLightComboBox = mainConfigureForm.comboBoxGenPremium2;
			callSupervisorHotkeyTextBox = mainConfigureForm.textBoxGenPremium1;
			callSupervisorHotkeyFlashSpeedComboBox.Items.AddRange(patternOptions);
			callSupervisorHotkeyLightComboBox.Items.AddRange(alertColorOptions);
			callSupervisorHotkeyCheckBox.CheckedChanged += new EventHandler(deviceControlCheckbox_CheckedChanged);
			callSupervisorHotkeyLightComboBox.SelectedIndexChanged += new EventHandler(speedLowButton_Click);
			callSupervisorHotkeyFlashSpeedComboBox.SelectedIndexChanged += new EventHandler(speedMediumButton_Click);
			callSupervisorHotkeyTextBox.TextChanged += new EventHandler(submitButton_Click);
			callDurationAlert1CheckBox = mainConfigureForm.checkBoxGenPremium2;
			callDuration1TextBox = mainConfigureForm.textBoxGenPremium2;
			callDurationLight1ComboBox = mainConfigureForm.comboBoxGenPremium3;
			callDurationFlashSpeed1ComboBox = mainConfigureForm.comboBoxGenPremium4;
			callDurationAlert2CheckBox = mainConfigureForm.checkBoxGenPremium3;
			callDuration2TextBox = mainConfigureForm.textBoxGenPremium3;
			callDurationLight2ComboBox = mainConfigureForm.comboBoxGenPremium5;
			callDurationFlashSpeed2ComboBox = mainConfigureForm.comboBoxGenPremium6;
			callDurationFlashSpeed1ComboBox.Items.AddRange(patternOptions);
			callDurationLight1ComboBox.Items.AddRange(alertColorOptions);
			callDurationFlashSpeed2ComboBox.Items.AddRange(patternOptions);
			callDurationLight2ComboBox.Items.AddRange(alertColorOptions);
			callDurationAlert1CheckBox.CheckedChanged += new EventHandler(speedHighButton_Click);
			callDuration1TextBox.TextChanged += new EventHandler(slowFlashTimeTextBox_TextChanged);
			callDurationLight1ComboBox.SelectedIndexChanged += new EventHandler(mediumFlashTimeTextBox_TextChanged);
			callDurationFlashSpeed1ComboBox.SelectedIndexChanged += new EventHandler(highFlashTimeTextBox_TextChanged);
			callDurationAlert2CheckBox.CheckedChanged += new EventHandler(slowFlashTimeTextBox_Leave);
			callDuration2TextBox.TextChanged += new EventHandler(highFlashTimeTextBox_TextChanged_1);
			callDurationLight2ComboBox.SelectedIndexChanged += new EventHandler(subscriptionTextBox_TextChanged_1);
			callDurationFlashSpeed2ComboBox.SelectedIndexChanged += new EventHandler(projectComboBox_TextChanged);
			// Both duration text boxes also react to losing focus, on top of the TextChanged
			// handlers above.
			callDuration1TextBox.LostFocus += new EventHandler(slowFlashTimeTextBox_Leave_1);
			callDuration2TextBox.LostFocus += new EventHandler(highFlashTimeTextBox_Leave_1);
			try
			{
				aes = Aes.Create();
				aes.Key = Encoding.ASCII.GetBytes(encryptionKey);
				aes.IV = Encoding.ASCII.GetBytes(encryptionIv);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Writes only when loggingEnabled is set. Calls whose argument is a string bind here,
		/// including the string concatenations in this class.
		/// </summary>
		private void WriteLog(string callInformation)
		{
			if (loggingEnabled)
			{
				Logger.WriteToLog(callInformation);
			}
		}

		/// <summary>
		/// Empty body, so any call that binds to this object overload writes nothing.
		/// </summary>
		private void WriteLog(object callInformation)
		{
		}

		/// <summary>
		/// Returns true whenever isConnected is false. isConnecting plays no part, so this also
		/// returns true while a connection is still being made.
		/// </summary>
		public bool IsConnectionBroken()
		{
			bool result = false;
			if (!isConnected)
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// This routine analyzes a received presence status.
		/// </summary>
		private void ProcessPresenceStatus(string genesyspremiumPresenceStatus)
		{
			WriteLog(a.eg.뻧뼺() + genesyspremiumPresenceStatus);
			AnalyzeGenesysPremiumPresenceStatus(genesyspremiumPresenceStatus);
			ApplyCurrentStatus();
			this.WriteLog(a.eg.뻧뼐());
		}

		/// <summary>
		/// The reset methods below differ only in what they refresh afterwards. This one and
		/// ResetCallStateAndUpdateForm apply the status again (ApplyCurrentStatus). The other two
		/// stop the lights' alerts and refresh the lights directly on the calling thread.
		/// </summary>
		internal void ResetCallState()
		{
			// Only the two light statuses and the call flag are cleared. presenceStatus is left
			// alone, unlike in the disconnect methods.
			currentLightStatus = a.eg.뼆뼆();
			previousLightStatus = a.eg.뼆뼆();
			hasActiveCall = false;
			ApplyCurrentStatus();
		}

		internal void ResetCallStateAndRefresh()
		{
			currentLightStatus = a.eg.뼆뼆();
			previousLightStatus = a.eg.뼆뼆();
			hasActiveCall = false;
			StopDeviceAlerts();
			RefreshDeviceLights();
		}

		internal void ClearCallStateAndRefresh()
		{
			currentLightStatus = a.eg.뼆뼆();
			previousLightStatus = a.eg.뼆뼆();
			hasActiveCall = false;
			StopDeviceAlerts();
			RefreshDeviceLights();
		}

		internal void ResetCallStateAndUpdateForm()
		{
			currentLightStatus = a.eg.뼆뼆();
			previousLightStatus = a.eg.뼆뼆();
			hasActiveCall = false;
			ApplyCurrentStatus();
		}

		/// <summary>
		/// This performs the full teardown. Unlike DisconnectFromGenesysPremiumWithoutLightReset,
		/// it also calls RefreshDeviceLights() and stops timer genesysPremiumReconnectTimer, which is
		/// what lets the light be reset. Any
		/// exception part-way through is swallowed, and in that case isConnected can stay true.
		/// </summary>
		public void DisconnectFromGenesysPremium()
		{
			WriteLog(a.eg.뻧뽋());
			try
			{
				// The fields are cleared before RefreshDeviceLights so the refresh runs after the
				// cleared values are in place.
				currentLightStatus = a.eg.뼆뼆();
				hasActiveCall = false;
				presenceStatus = a.eg.뼆뼆();
				previousLightStatus = a.eg.뼆뼆();
				RefreshDeviceLights();
				if (registeredTypes != null)
				{
					registeredTypes.Clear();
				}
				// If RemoveNotificationSubscription throws, every later step is skipped: both
				// timers keep running and the socket stays open.
				RemoveNotificationSubscription(channelId);
				mainConfigureForm.genesysPremiumReconnectTimer.Stop();
				mainConfigureForm.timerGenPremium3.Stop();
				if (webSocket != null)
				{
					webSocket.Close();
					webSocket = null;
				}
				if (activeRequest != null)
				{
					activeRequest.Abort();
				}
				isConnected = false;
			}
			catch
			{
			}
			WriteLog(a.eg.뻧뽀());
		}

		/// <summary>
		/// This matches DisconnectFromGenesysPremium except that it leaves timer
		/// genesysPremiumReconnectTimer running and skips RefreshDeviceLights(), so whatever the light shows is left as it is.
		/// </summary>
		public void DisconnectFromGenesysPremiumWithoutLightReset()
		{
			WriteLog(a.eg.뻧뼿());
			try
			{
				// Clears the same four fields as the full disconnect, but nothing refreshes the
				// lights afterwards.
				currentLightStatus = a.eg.뼆뼆();
				hasActiveCall = false;
				presenceStatus = a.eg.뼆뼆();
				previousLightStatus = a.eg.뼆뼆();
				if (registeredTypes != null)
				{
					registeredTypes.Clear();
				}
				RemoveNotificationSubscription(channelId);
				mainConfigureForm.timerGenPremium3.Stop();
				if (webSocket != null)
				{
					webSocket.Close();
					webSocket = null;
				}
				if (activeRequest != null)
				{
					activeRequest.Abort();
				}
				isConnected = false;
			}
			catch
			{
			}
			this.WriteLog(a.eg.뻧뼲());
		}

		/// <summary>
		/// Compares the lower-cased input against fixed values. ToLower uses the current culture.
		/// The first match sets presenceStatus. Input that matches no branch leaves presenceStatus
		/// at its earlier value.
		/// </summary>
		public void AnalyzeGenesysPremiumPresenceStatus(string genesyspremiumPresenceStatus)
		{
			this.WriteLog(a.eg.뻧뼵());
			this.WriteLog(a.eg.뻧뼟() + genesyspremiumPresenceStatus);
            // Null or empty input returns here, so the two closing log lines are skipped and
            // presenceStatus is unchanged.
            if (string.IsNullOrEmpty(genesyspremiumPresenceStatus))
            {
                return;
            }
            if (genesyspremiumPresenceStatus.ToLower().Equals(a.eg.뼆뼥()))
			{
				presenceStatus = a.eg.뼆뻧();
			}
			else if (genesyspremiumPresenceStatus.ToLower().Equals(a.eg.뼆뼝()))
			{
				presenceStatus = a.eg.뼆뽐();
			}
			else if (genesyspremiumPresenceStatus.ToLower().Equals(a.eg.뻧뻦()))
			{
				presenceStatus = a.eg.뻧뻳();
			}
			else if (genesyspremiumPresenceStatus.ToLower().Equals(a.eg.뻧뻤()) || genesyspremiumPresenceStatus.ToLower().Equals(a.eg.뻧뼛()))
			{
				presenceStatus = a.eg.뻶뽇();
			}
			else if (genesyspremiumPresenceStatus.ToLower().Equals(a.eg.뼆뼽()))
			{
				presenceStatus = a.eg.뻽뻸();
			}
			else if (genesyspremiumPresenceStatus.ToLower().Equals(a.eg.뼆뽘()))
			{
				presenceStatus = a.eg.뻽뽈();
			}
			else if (genesyspremiumPresenceStatus.ToLower().Equals(a.eg.뼆뼙()))
			{
				presenceStatus = a.eg.뻽뼕();
			}
			else if (genesyspremiumPresenceStatus.ToLower().Equals(a.eg.뻧뼣()))
			{
				presenceStatus = a.eg.뻶뽈();
			}
			else if (genesyspremiumPresenceStatus.ToLower().Equals(a.eg.뻧뼗()))
			{
				presenceStatus = a.eg.뻶뼁();
			}
			else if (genesyspremiumPresenceStatus.ToLower().Equals(a.eg.뻧뼊()))
			{
				presenceStatus = a.eg.뻶뼴();
			}
			else if (genesyspremiumPresenceStatus.ToLower().Equals(a.eg.뻧뽆()))
			{
				presenceStatus = a.eg.뻶뼷();
			}
			else if (genesyspremiumPresenceStatus.ToLower().Equals(a.eg.뼆뻿()))
			{
				presenceStatus = a.eg.뼆뼆();
			}
			// For input that matched no branch, this logs the status left from an earlier call.
			this.WriteLog(a.eg.뻧뽎() + presenceStatus);
			this.WriteLog(a.eg.뻧뻬());
		}
	}
}
