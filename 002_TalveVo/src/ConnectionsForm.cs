/*
 * Declares the state of a Windows Forms form whose class is split across partial declarations,
 * which the compiler merges into one type that shares every field below. The fields are twenty-six
 * internal boolean flags, string constants naming applications, connection-status booleans, layout
 * integers, background thread handles, and child controls. No field has an initializer, so
 * booleans start false, integers zero and references null until some code assigns them.
 */
using System.Windows.Forms;

namespace TalveVo
{
	public partial class ConnectionsForm : Form
	{
		/// <summary>
		/// Each featureFlag field is internal, so any class in the same assembly can read or set it
		/// directly, not just the form.
		/// </summary>
		internal bool featureFlag01;

		internal bool featureFlag02;

		internal bool featureFlag03;

		internal bool featureFlag04;

		internal bool featureFlag05;

		internal bool featureFlag06;

		internal bool featureFlag07;

		internal bool featureFlag08;

		internal bool featureFlag09;

		internal bool featureFlag10;

		internal bool featureFlag11;

		internal bool featureFlag12;

		internal bool featureFlag13;

		internal bool featureFlag14;

		internal bool featureFlag15;

		internal bool featureFlag16;

		internal bool featureFlag17;

		internal bool featureFlag18;

		internal bool featureFlag19;

		internal bool featureFlag20;

		internal bool featureFlag21;

		internal bool featureFlag22;

		internal bool featureFlag23;

		internal bool featureFlag24;

		internal bool featureFlag25;

		internal bool featureFlag26;

		/// <summary>
		/// These are compile-time constants: a referencing assembly copies the value into its own
		/// code when it is built, so changing a public value here requires rebuilding those
		/// callers.
		/// </summary>
		public const string BRIA_APP = "Bria";

		public const string BSOFT_APP = "BroadSoft";

		public const string BROADVIEW_APP = "BroadView";

		public const string CISCO_JABBER = "Cisco Jabber";

		public const string WEBEXTEAMS_APP = "Cisco WebEx";

		public const string UNITE_APP = "Intel Unite";

		public const string MANUAL_APP = "Manual";

		public const string TEAMS_APP = "Microsoft Teams (client-side)";

		public const string PHUB_APP = "Norsafen Hub";

		/// <summary>
		/// rng is the only private constant in the list, so it cannot be reached from outside the
		/// class the way the public ones can.
		/// </summary>
		private const string rng = "RingCentral";

		public const string SKYPE_FOR_BUSINESS = "Skype for Business (Microsoft Lync)";

		public const string SKYPE_FOR_BUSINESS_SERVER = "Skype for Business (server-side)";

		public const string SKYPE_FOR_HOME = "Skype for Home";

		public const string SLACK_APP = "Slack";

		public const string IVES_APP = "SRV Canada VRS";

		public const string PURECONNECT_APP = "Genesys PureConnect";

		public const string ZOOM_APP = "Zoom";

		public const string CXCLOUD_APP = "CX Cloud";

		public const string TEAMSSERVER_APP = "Microsoft Teams";

		public const string EMS_APP = "EMS";

		public const string Genesys = "Genesys PureCloud";

		public const string GenesysPremium = "Genesys PureCloud Premium";

		public const string CISCO_FINESSE = "Cisco Finesse";

		public const string FLOW_APP = "Flow";

		public const string SPACECONNECT_APP = "Space Connect";

		public const string DESKSIGN_APP = "Desk Sign";

		/// <summary>
		/// The field has the same name as its type; inside the class, that name can refer either to
		/// the field or to the type depending on context, so keep that in mind when editing code
		/// that uses it.
		/// </summary>
		internal MainConfigureForm MainConfigureForm;

		/// <summary>
		/// Aes is IDisposable, so whichever code creates an instance and stores it here is
		/// responsible for disposing it.
		/// </summary>
		private System.Security.Cryptography.Aes aes;

		/// <summary>
		/// These public connection-status booleans start false and can be changed by any caller.
		/// </summary>
		public bool bConnectedNow;

		public bool bBsoftConnectedNow;

		public bool bRngConnectedNow;

		public bool bGenConnectedNow;

		public bool bSlackConnectedNow;

		public bool bTeamsServerConnectedNow;

		public bool bPureConnectConnectedNow;

		public bool bDesksignConnectedNow;

		internal bool bGenLoaded;

		public bool bExchgSettingsApplied;

		internal bool b_flowInit;

		private bool bFirstTimeRing;

		public bool bDisplayMainConfigureForm;

		/// <summary>
		/// iX, iY and iYc start at zero.
		/// </summary>
		private int iX;

		private int iY;

		private int iYc;

		private int bootstrapTabMiddleIndex;

		internal int panelTabIndex;

		private bool bTestingPanelCURR;

		internal int iOneTouchPanelIndex;

		internal int iOneTouchPID;

		private bool bMonoTarget;

		private bool bRealUnite;

		internal bool bLYNCisInstalled;

		private bool bCurrentlySaving;

		private System.Windows.Forms.ComboBox comboVideoConnectApps;

		private bool bBtnReleaseButton;

		/// <summary>
		/// RegistryKey is IDisposable, so the key should be closed after it is opened and stored
		/// here.
		/// </summary>
		private Microsoft.Win32.RegistryKey regkey;

		private bool firststart;

		private bool bMouseDown;

		/// <summary>
		/// A Thread field only holds a reference: declaring it neither creates nor starts a thread,
		/// and each one is null until assigned, so code that reads it must allow for null.
		/// </summary>
		private System.Threading.Thread areYouThere;

		private System.Threading.Thread genesysThread;

		private System.Threading.Thread threadFinesse;

		private System.Threading.Thread embokThread;

		private System.Threading.Thread analytics;

		private System.Threading.Thread threadAutoReleaseAccounts;

		/// <summary>
		/// In the usual Windows Forms pattern, this container collects components so that they are
		/// disposed together with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.GroupBox groupBoxSOL;

		private CustomPanel customPanelSOL;

		private System.Windows.Forms.Label SOLtabMMF;

		private System.Windows.Forms.Label lblVideoConnectWaitingPeriod;

		private CustomPanel customPanelFMS;

		/// <summary>
		/// Column objects are held as separate fields, but a DataGridView column can belong to only
		/// one grid at a time.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn deviceName;

		private System.Windows.Forms.DataGridViewTextBoxColumn regNumCol;

		private System.Windows.Forms.DataGridView dataGridDevices;

		private CustomPanel customPanelDC;

		private System.Windows.Forms.DataGridView deviceMappingGrid;

		private System.Windows.Forms.Button switchButton;

		/// <summary>
		/// These controls are internal, unlike most of the others, so classes elsewhere in the
		/// assembly can reach them directly.
		/// </summary>
		internal System.Windows.Forms.Label savingLBL;

		internal System.Windows.Forms.Button btnSaveLogSettings;

		internal System.Windows.Forms.Button buttonEstablishVC;

		private System.Windows.Forms.TextBox consoleOutputBox;

		private System.Windows.Forms.Button btnTestSwitching;

		private System.Windows.Forms.Label currentlyAttachedLbl;

		private System.Windows.Forms.DataGridViewTextBoxColumn deviceNameCol;

		private System.Windows.Forms.DataGridViewComboBoxColumn regNumDropDownCol;

		private System.Windows.Forms.Button obtainRegNumbersButton;

		private System.Windows.Forms.Button CompleteRegAssignmentButton;

		private TalveVo.CustomControls.CustomRichTextBox rtb;

		private System.Windows.Forms.DataGridViewTextBoxColumn genId;

		private System.Windows.Forms.DataGridViewTextBoxColumn customName;

		private System.Windows.Forms.Label label43;

		private CustomPanelWhiteBorder customPanelExchSettings;

		internal CustomCheckedListBox checkedListSOLTabs;

		internal System.Windows.Forms.Button btnConnectExchange;

		private System.Windows.Forms.DataGridView dataGridTuning;

		private System.Windows.Forms.DataGridViewTextBoxColumn deviceNameColTune;

		private System.Windows.Forms.DataGridViewComboBoxColumn comboDC;

		private CustomPanel customPanelDC2;

		private System.Windows.Forms.PictureBox flashFirmwarePic;

		internal System.Windows.Forms.Button flashFirmwareBtn;

		private System.Windows.Forms.Panel panelFlashBootMode;

		private CustomPanelLightGrey1 flashArrowsPic;

		private System.Windows.Forms.PictureBox bootloaderCloseImg;

		private TalveVo.CustomControls.LabelEx blModeLbl;
	}
}
