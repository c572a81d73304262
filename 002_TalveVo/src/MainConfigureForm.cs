/*
 * Holds the state of the main configuration window, a tray-driven form whose tabbed pages each
 * configure one status platform, and wires a handful of its menu and control events. The page the
 * user last picked is restored from saved settings on start. Each later pick saves the page name
 * at once and then passes that name to every platform's chosen-handler in one fixed order. The
 * saved setting stores are upgraded one by one when the program version changes. Disabled controls
 * are repainted with grey text. Tray items open the About and connections windows, reusing a live
 * instance, and start the update check.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using TalveVo.Properties;
using System.IO.Compression;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using CommunicatorLib;
using System.ServiceModel;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.Security;
using System.Management;
using System.Linq.Expressions;
using System.Web;
using Microsoft.CSharp;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using TalveVo.CustomControls;

namespace TalveVo
{
    public partial class MainConfigureForm : Form
    {
        /// <summary>
        /// Plain bool, so it starts false.
        /// </summary>
        private bool bFormLoaded = false;
        /// <summary>
        /// Created lazily by toolStripMenuItemAbout_Click and made again only when it is null or
        /// has been disposed, so the same About instance, with its state, is shown each time until
        /// it is disposed.
        /// </summary>
        private About aboutForm;

        /// <summary>
        /// Internal, so other classes in the assembly can read or set it. No shown method here
        /// writes it.
        /// </summary>
        internal bool bAboutFormOpen;

        /// <summary>
        /// The licence entry's last result (ValidateAndAddLicense) and whether this window found the licence
        /// expired (the About window rebuilds the connections window when a renewal lifts it). bNamePlateConfigurationEnabled: whether
        /// the name plate's settings may be edited; no policy is read in the built program, and the policy
        /// reader's rule is that an incomplete policy leaves them editable.
        /// </summary>
        internal bool LicenseValidated;
        internal bool bLicenseExpired;
        internal bool bNamePlateConfigurationEnabled = true;

        /// <summary>
        /// Byte constants from Slot0 to Slot24, each equal to its own suffix (Slot7 is 7), giving
        /// 25 values that fit in a single byte.
        /// </summary>
        internal const byte Slot0 = 0;
        internal const byte Slot1 = 1;
        internal const byte Slot2 = 2;
        internal const byte Slot3 = 3;
        internal const byte Slot4 = 4;
        internal const byte Slot5 = 5;
        internal const byte Slot6 = 6;
        internal const byte Slot7 = 7;
        internal const byte Slot8 = 8;
        internal const byte Slot9 = 9;
        internal const byte Slot10 = 10;
        internal const byte Slot11 = 11;
        internal const byte Slot12 = 12;
        internal const byte Slot13 = 13;
        internal const byte Slot14 = 14;
        internal const byte Slot15 = 15;
        internal const byte Slot16 = 16;
        internal const byte Slot17 = 17;
        internal const byte Slot18 = 18;
        internal const byte Slot19 = 19;
        internal const byte Slot20 = 20;
        internal const byte Slot21 = 21;
        internal const byte Slot22 = 22;
        internal const byte Slot23 = 23;
        internal const byte Slot24 = 24;

        /// <summary>
        /// Two writers fill this index differently. LoadFormSettings stores the page's index less
        /// one. tabControlGeneral_OtherTabSelected stores the event's index unchanged. Both
        /// describe the same position once the first page is gone: a saved page at index 3 while
        /// the first page exists is stored as 2, and after removal that page sits at 2, which is
        /// what a later selection event reports for it.
        /// </summary>
        internal int nSelectedPlatformIndex;
        /// <summary>
        /// Set true when a saved page is restored or a page is picked. If the saved name matches no
        /// page at start, it keeps its default of false.
        /// </summary>
        private bool bPlatformSelected;
        /// <summary>
        /// The index held just before the latest pick. On the first pick after start this is the
        /// restored index, or 0 if nothing was restored.
        /// </summary>
        internal int nPreviousPlatformIndex;

        /// <summary>
        /// Child windows start null. The shown tray handler for connections creates its window on
        /// demand and also replaces a disposed one, so reuse must check both null and IsDisposed.
        /// </summary>
        internal DevicesForm devicesForm = null;

        internal ConnectionsForm connectionsForm = null;

        internal BroadViewHotKeysForm broadViewHotKeysForm = null;

        internal NPConfigurationForm npConfigurationForm = null;


        /// <summary>
        /// Starts null like the other child window fields. Being internal, any class in the
        /// assembly can assign or read it.
        /// </summary>
        internal ReasonCodesForm reasonCodesForm = null;

        internal AddReasonCodeForm addReasonCodeForm = null;

        internal FlowWhiteListedApps flowWhiteListedApps = null;

        internal FlowStatusLogForm flowStatusLogForm = null;



        /// <summary>
        /// Starts null; internal, so other windows in the assembly can reach it.
        /// </summary>
        internal SlackCustomStatusForm slackCustomStatusForm = null;

        internal AddSlackCustomStatusForm addSlackCustomStatusForm = null;

        #region 3rd Party Plugin Variables

        /// <summary>
        /// Objects for three platforms that start null until a connection path creates them. Code
        /// using them must allow for null.
        /// </summary>
        internal GenesysApp genesysApp = null; // Genesys Plugin

        internal GenesysPremiumApp genesysPremiumApp = null; // Genesys PureCloud Premium Plugin

        internal DeskSignApp deskSignApp = null; // DeskSign Plugin

        #endregion

        #region Resources

        /// <summary>
        /// Short platform codes, each string equal to its constant's name (MANUAL is "MANUAL"), so
        /// a code saved as text can be compared directly with these constants. The comparison is
        /// case-sensitive when made with == or string.Equals.
        /// </summary>
        public const string SFB = "SFB";
        public const string SFH = "SFH";
        public const string RNG = "RNG";
        public const string EXCHG = "EXCHG";
        public const string CJAB = "CJAB";
        public const string BRIA = "BRIA";
        public const string GHANG = "GHANG";
        public const string MANUAL = "MANUAL";
        public const string NOAPP = "NOAPP";
        public const string BROADVIEW = "BROADVIEW";
        public const string ZOOM = "ZOOM";
        public const string CXCLOUD = "CXCLOUD";
        public const string PHUB = "PHUB";
        public const string BSOFT = "BSOFT";
        public const string IVES = "IVES";
        /// <summary>
        /// Despite the similar names, TEAMS and TEAMSSERVER are separate codes and must not be
        /// treated as one.
        /// </summary>
        public const string TEAMS = "TEAMS";                  //client-side
        public const string TEAMSSERVER = "TEAMSSERVER";      //server-side
        public const string WEBEXTEAMS = "WEBEXTEAMS";
        public const string PURECONNECT = "PURECONNECT";
        public const string UNITE = "UNITE";
        public const string SLACK = "SLACK";
        public const string DESKSIGN = "DESKSIGN";
        public const string GEN = "GEN";
        public const string FLOW = "FLOW";
        public const string CFIN = "CFIN";
        public const string GENPREMIUM = "GENPREMIUM";

        /// <summary>
        /// Display names for the platforms, separate from the short codes above. The two lists are
        /// matched by name, not by position. EMS_APP and SPACECONNECT_APP have no short code above,
        /// and GHANG, NOAPP and EXCHG have no display name here.
        /// </summary>
        public const string BRIA_APP = "Bria";
        public const string BSOFT_APP = "BroadSoft";
        public const string BROADVIEW_APP = "BroadView";
        public const string CISCO_JABBER = "Cisco Jabber";

        /// <summary>
        /// These display constants break the _APP suffix pattern the others follow. Searching for
        /// _APP alone will not find them.
        /// </summary>
        public const string GenesysPremium = "Genesys PureCloud Premium";
        public const string UNITE_APP = "Intel Unite";
        public const string MANUAL_APP = "Manual";

        public const string TEAMS_APP = "Microsoft Teams (client-side)";
        public const string TEAMSSERVER_APP = "Microsoft Teams";
        public const string WEBEXTEAMS_APP = "Cisco WebEx";
        public const string PURECONNECT_APP = "Genesys PureConnect";
        public const string PHUB_APP = "Norsafen Hub";
        public const string RINGCENTRAL = "RingCentral";
        public const string SKYPE_FOR_BUSINESS = "Skype for Business (Microsoft Lync)";
        public const string SKYPE_FOR_BUSINESS_SERVER = "Skype for Business (server-side)";
        public const string SKYPE_FOR_HOME = "Skype for Home";
        public const string SLACK_APP = "Slack";
        public const string IVES_APP = "SRV Canada VRS";
        public const string ZOOM_APP = "Zoom";
        public const string CXCLOUD_APP = "CX Cloud";
        public const string DESKSIGN_APP = "Desk Sign";
        public const string EMS_APP = "EMS";
        public const string SPACECONNECT_APP = "Space Connect";
        public const string Genesys = "Genesys PureCloud";
        public const string CISCO_FINESSE = "Cisco Finesse";
        public const string FLOW_APP = "Flow";

        #endregion

        #region Core Platform Variables

        /// <summary>
        /// Twenty-five worker thread fields, numbered 1 to 25, while the slot constants run 0 to
        /// 24. Each stays null until a thread is assigned to it.
        /// </summary>
        private Thread threadPlatform1;
        private Thread threadPlatform2;
        private Thread threadPlatform3;
        private Thread threadPlatform4;
        private Thread threadPlatform5;
        private Thread threadPlatform6;
        private Thread threadPlatform7;
        private Thread threadPlatform8;
        private Thread threadPlatform9;
        private Thread threadPlatform10;
        private Thread threadPlatform11;
        private Thread threadPlatform12;
        private Thread threadPlatform13;
        private Thread threadPlatform14;
        private Thread threadPlatform15;
        private Thread threadPlatform16;
        private Thread threadPlatform17;
        private Thread threadPlatform18;
        private Thread threadPlatform19;
        private Thread threadPlatform20;
        private Thread threadPlatform21;
        private Thread threadPlatform22;
        private Thread threadPlatform23;
        private Thread threadPlatform24;
        private Thread threadPlatform25;

        /// <summary>
        /// Seven height and width pairs in pixels, for example 130 by 250 for the first and 100 by
        /// 350 for the third.
        /// </summary>
        private int nHeight1 = 130;
        private int nWidth1 = 250;
        private int nHeight2 = 130;
        private int nWidth2 = 300;
        private int nHeight3 = 100;
        private int nWidth3 = 350;
        private int nHeight4 = 100;
        private int nWidth4 = 350;
        private int nHeight5 = 130;
        private int nWidth5 = 250;
        private int nHeight6 = 130;
        private int nWidth6 = 300;
        private int nHeight7 = 100;
        private int nWidth7 = 350;
        /// <summary>
        /// The X positions have no initialiser and so start at 0 until assigned. Only the Y
        /// positions carry fixed values (320, 470, 560 and 360).
        /// </summary>
        private int nPosX1;
        private int nPosY1 = 320;
        private int nPosX2;
        private int nPosY2 = 470;
        private int nPosX3;
        private int nPosY3 = 560;
        private int nPosX4;
        private int nPosY4 = 360;
        /// <summary>
        /// Two delays in milliseconds: 1000 is one second and 300 is under a third of a second.
        /// </summary>
        private int nDelayMs = 1000;
        private int nShortDelayMs = 300;

        /// <summary>
        /// Mouse-over flags that start false.
        /// </summary>
        internal bool bMouseOverTrayIcon = false;
        private bool bMouseOverFrame = false;

        /// <summary>
        /// Twenty state flags. C# bool fields default to false, so the explicit false on the last
        /// two changes nothing.
        /// </summary>
        internal bool bStateFlag1;
        internal bool bStateFlag2;
        internal bool bStateFlag3;
        internal bool bStateFlag4;
        internal bool bStateFlag5;
        internal bool bStateFlag6;
        internal bool bStateFlag7;
        internal bool bStateFlag8;
        internal bool bStateFlag9;
        internal bool bStateFlag10;
        internal bool bStateFlag11;
        internal bool bStateFlag12;
        internal bool bStateFlag13;
        internal bool bStateFlag14;
        internal bool bStateFlag15;
        internal bool bStateFlag16;
        internal bool bStateFlag17;
        internal bool bStateFlag18;
        internal bool bStateFlag19 = false;
        internal bool bStateFlag20 = false;

        /// <summary>
        /// Option flags that are internal, followed by internal-only flags, all starting false.
        /// </summary>
        internal bool bOptionFlag1;
        internal bool bOptionFlag2;
        internal bool bOptionFlag3;
        internal bool bOptionFlag4;
        private bool bInternalFlag1;
        private bool bInternalFlag2;
        private bool bInternalFlag3;
        private bool bInternalFlag4;
        private bool bInternalFlag5;
        private bool bInternalFlag6;
        private bool bInternalFlag7;
        private bool bInternalFlag8;
        private bool bInternalFlag9;
        private bool bInternalFlag10;
        private bool bInternalFlag11;
        private bool bInternalFlag12;
        private bool bInternalFlag13;
        private bool bInternalFlag14;
        private bool bInternalFlag15;
        private bool bInternalFlag16;
        private bool bInternalFlag17;
        private bool bInternalFlag18;
        private bool bInternalFlag19;
        private bool bInternalFlag20;
        private bool bInternalFlag21;
        private bool bInternalFlag22;
        /// <summary>
        /// Starts at 0, the int default.
        /// </summary>
        private int nStateCounter;
        /// <summary>
        /// Internal, so other classes in the assembly may set it, unlike bStateB.
        /// </summary>
        internal bool bStateA;
        private bool bStateB;
        internal bool bStateC;

        #endregion

        #region Thread Variables

        /// <summary>
        /// Four monitor thread fields, each paired by number with a running flag below that starts
        /// false.
        /// </summary>
        private Thread threadMonitor1;
        private Thread threadMonitor2;
        private Thread threadMonitor3;
        private Thread threadMonitor4;

        private bool bMonitorRunning1 = false;
        private bool bMonitorRunning2 = false;
        private bool bMonitorRunning3 = false;
        private bool bMonitorRunning4 = false;

        /// <summary>
        /// Stays null until a monitor object is assigned. Code that uses it must check for null
        /// first.
        /// </summary>
        internal HotKeyMonitor hotKeyMonitor = null;

        internal bool bHotKeysEnabled;

        /// <summary>
        /// Two hot key flags that start false.
        /// </summary>
        private bool bHotKeyFlag1 = false;
        private bool bHotKeyFlag2 = false;

        private LumenaHeadsetButtonInterface lumenaHeadsetButtonInterface;

        /// <summary>
        /// Starts false and is internal, so other classes in the assembly can read whether the main
        /// thread was marked started.
        /// </summary>
        internal bool bThreadMainStarted = false;

        private System.ComponentModel.BackgroundWorker backgroundWorkerUpdate;

        /// <summary>
        /// An AutoResetEvent created unsignalled. A waiter blocks until the next Set, and each Set
        /// releases one waiter and then resets itself automatically, so one signal does not satisfy
        /// two waits.
        /// </summary>
        private EventWaitHandle directoryConfiguredEvent = new AutoResetEvent(false);
        /// <summary>
        /// Starts null; no instance exists until one is created.
        /// </summary>
        private UpdateDisplayForm updateDisplayForm = null;

        private AutoUpdateConfigurationForm autoUpdateConfigurationForm = null;

        #endregion

        #region Debugging Variables

        /// <summary>
        /// Debug settings start off: mode false, level 0 and logging false.
        /// </summary>
        internal bool bDebugMode = false;
        internal int nDebugLevel = 0;
        private bool bDebugLogging = false;

        #endregion

        #region Platform control variables

        /// <summary>
        /// Messages and notifications start enabled, and the lost-connection notice starts as not
        /// yet shown.
        /// </summary>
        internal bool bShowMessages = true;
        internal bool bLostConnectionShown = false;

        /// <summary>
        /// Public flags that mark a resume after a power mode change or after a reset of
        /// everything. Both start false.
        /// </summary>
        public bool bResumingOnPowerModeChanged = false;

        public bool bResumingOnResetAll = false;

        /// <summary>
        /// Reconnect starts enabled.
        /// </summary>
        internal bool bEnableReconnect = true;
        internal bool bEnableNotifications = true;

        internal bool bBroadViewConnected = false;

        /// <summary>
        /// BroadView flags: two start false, and the three options start true.
        /// </summary>
        private bool bBroadViewFlag1 = false;
        private bool bBroadViewFlag2 = false;
        private bool bBroadViewLostConnectionShown = false;
        private bool bBroadViewOption1 = true;
        private bool bBroadViewOption2 = true;
        private bool bBroadViewOption3 = true;

        #endregion

        #region BroadView Platform Variables

        /// <summary>
        /// Starts null until a server object is assigned.
        /// </summary>
        private MyHttpServer httpServer = null;

        #endregion

        #region IVES Platform Variables

        /// <summary>
        /// Starts false, the bool default.
        /// </summary>
        private bool bCurrentSsidMarked = false;

        private bool bDnsServerAlive = false;

        /// <summary>
        /// A public counter of seconds, starting at 0, with a separate thread field for its timer.
        /// </summary>
        public int nTimeInSecondsElapsedSinceCallSupervisorActive;
        private Thread threadCallSupervisorTimer;

        #endregion

        /// <summary>
        /// Holds one release record of the nested UpdateInformation type declared further down. It
        /// starts null.
        /// </summary>
        internal UpdateInformation updateInformation;

        #region EMS Variables

        /// <summary>
        /// Starts false, the bool default.
        /// </summary>
        private bool bEmsConnected = false;

        #endregion

        #region Logging Variables

        /// <summary>
        /// Logging threads, each paired with a bool. The bools start false whether or not they are
        /// initialised explicitly.
        /// </summary>
        private Thread threadLog1;
        private bool bLog1;

        /// <summary>
        /// Starts false, the bool default.
        /// </summary>
        private bool bLogStatusChange = false;

        private Thread threadLog2;
        private bool bLog2;
        private Thread threadLog3;
        private bool bLog3;
        private Thread threadLog4;
        private bool bLog4;
        private Thread threadLog5;
        private bool bLog5 = false;

        #endregion

        /// <summary>
        /// Designer container for components such as timers and the tray icon, so they can be
        /// disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The fields below are designer controls. Internal ones can be reached from other classes
        /// in the assembly, for example the child windows. Private ones can be reached only from
        /// this form.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripTray;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSettings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        /// <summary>
        /// These are Windows Forms timers. Their Tick handlers run on the UI thread, so a handler
        /// may touch controls directly, but a long handler also stalls the window.
        /// </summary>
        private System.Windows.Forms.Timer timerMain;
        /// <summary>
        /// Internal BackgroundWorker. Its DoWork runs off the UI thread, so controls may be touched
        /// only from its progress and completion events or through Invoke.
        /// </summary>
        internal System.ComponentModel.BackgroundWorker backgroundWorkerMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn5;
        private System.Windows.Forms.Timer timerStatusCheck;
        private System.Windows.Forms.Timer timerConnectionCheck;
        private System.Windows.Forms.Label labelVersion;
        /// <summary>
        /// Windows Forms timer used for the tray icon. Like the others it ticks on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer timerTrayIcon;
        /// <summary>
        /// The tool tip that ShowHoverTip uses to show a control's text.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTipMain;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAbout;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelp;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemLogs;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCheckForUpdates;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDevices;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemConnections;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReasonCodes;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAutoUpdate;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDebug;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRestart;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemLaunch;
        /// <summary>
        /// Internal, so other windows in the assembly can start or stop it.
        /// </summary>
        internal System.Windows.Forms.Timer timerHotKeys;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private TalveVo.TextAndImageColumn textAndImageColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn7;
        private System.Windows.Forms.TabPage tpGenesys2;
        internal System.Windows.Forms.Panel panelGenesys2;
        private System.Windows.Forms.GroupBox groupBoxGenesys2;
        internal System.Windows.Forms.Button buttonConnectGenesys2;
        private System.Windows.Forms.Label labelGenesys2;
        internal System.Windows.Forms.CheckBox checkBoxEnableGenesysInbound2;
        internal System.Windows.Forms.TextBox textBoxGenesysResourceId2;
        internal System.Windows.Forms.CheckBox checkBoxEnableGenesysOutbound2;
        private System.Windows.Forms.Label labelGenesysResourceId2;
        internal System.Windows.Forms.CheckBox checkBoxGenAutoLogin2;
        internal System.Windows.Forms.TextBox textBoxGenPassword2;
        internal System.Windows.Forms.CheckBox checkBoxDefaultVQId2;
        private System.Windows.Forms.Label labelGenPassword2;
        private System.Windows.Forms.Label labelDefVQId2;
        internal System.Windows.Forms.TextBox textBoxDefVQId2;
        private System.Windows.Forms.Label labelGenAccessId2;
        private System.Windows.Forms.Label labelGenRetries2;
        private System.Windows.Forms.Label labelGenTimeBetweenRetries2;
        internal System.Windows.Forms.TextBox textBoxGenAccessId2;
        private System.Windows.Forms.Label labelGenPhoneType2;
        private System.Windows.Forms.Label labelGenOrgRegion2;
        internal System.Windows.Forms.TextBox textBoxGenRespectiveTimeBetweenRetries2;
        internal System.Windows.Forms.ComboBox cbGenPhoneType2;
        internal System.Windows.Forms.TextBox textBoxGenRetries2;
        private System.Windows.Forms.Label labelGenSkillType2;
        internal System.Windows.Forms.TextBox textBoxGenOrgRegion2;
        internal System.Windows.Forms.ComboBox GenSkillType2;
        internal System.Windows.Forms.TextBox textBoxGenAutoAnswerTimer2;
        private System.Windows.Forms.Label labelGenAutoAnswerTimer2;
        internal System.Windows.Forms.ComboBox cbGenAudioType2;
        internal System.Windows.Forms.ComboBox cbGenAllStatusesForManualStatus2;
        private System.Windows.Forms.Label labelGenAudioType2;
        private System.Windows.Forms.Panel panelGenStatuses2;
        internal System.Windows.Forms.Button AddStatus6;
        internal System.Windows.Forms.ComboBox cbGenEventType2;
        private System.Windows.Forms.Label labelGenEventType2;
        internal System.Windows.Forms.CheckBox checkBoxGenCustomStatuses2;
        internal System.Windows.Forms.Label labelGenStatus2;
        internal System.Windows.Forms.Button buttonGenAssignStatusesToOurHotKeys2;
        internal System.Windows.Forms.DataGridView StatusDisplayDgv6;
        private TalveVo.TextAndImageColumn dataGridViewTextBoxColumnWorkMode2;
        /// <summary>
        /// CustomPanel is a type from this program, held here as the reason ID area of this page.
        /// </summary>
        internal CustomPanel GenesysReasonPanel1;
        internal System.Windows.Forms.TextBox textBoxGenReasonID1;
        internal System.Windows.Forms.Label label11;
        private System.Windows.Forms.TabPage tpIVES;
        internal System.Windows.Forms.Panel IVESConfigPanel;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.ComboBox cbSelectDevice;
        internal System.Windows.Forms.CheckBox checkBoxIVESautologin;
        internal System.Windows.Forms.Button connectIVES;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.Button buttonConnectGenesys;
        internal CustomPanel IVESReasonPanel;
        internal System.Windows.Forms.TextBox textBoxIVESReasonID;
        internal System.Windows.Forms.Label label19;
        internal System.Windows.Forms.DataGridView WorkingStatusesDGV4;
        private TalveVo.TextAndImageColumn WorkModeColumn4;
        internal System.Windows.Forms.DataGridView StatusAssignDgv5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn46;
        private System.Windows.Forms.DataGridViewComboBoxColumn Status2;
        internal System.Windows.Forms.TextBox textBoxIVESPortalPW;
        private System.Windows.Forms.TabPage tpBroadView;
        internal System.Windows.Forms.Panel buttonPanel1;
        internal System.Windows.Forms.Button AutoTestBtn1;
        internal CustomPanel BroadViewReasonCodePanel;
        internal System.Windows.Forms.TextBox textBoxBroadViewReason;
        internal System.Windows.Forms.Label label116;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn47;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn45;
        internal System.Windows.Forms.DataGridView StatusAssignDgv4;
        private TalveVo.TextAndImageColumn dataGridViewTextBoxColumnWorkMode1;
        internal System.Windows.Forms.ComboBox cbCompleteCodeType1;
        internal System.Windows.Forms.CheckBox checkBoxDebugMode1;
        internal System.Windows.Forms.Label label117;
        internal System.Windows.Forms.Button ButtonConnectBroadView;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tpCSTA;
        internal System.Windows.Forms.Panel panelSkype;
        internal System.Windows.Forms.Button button1;
        internal System.Windows.Forms.ComboBox comboBoxSkypeDeskphoneStatus;
        private System.Windows.Forms.Label label10;
        internal System.Windows.Forms.CheckBox checkBoxCSTASkypeConn;
        internal System.Windows.Forms.Label labelSkypeStatusName;
        internal System.Windows.Forms.Button ButtonConnectSkype;
        internal System.Windows.Forms.DataGridView dataGridStatuses4;
        private TalveVo.TextAndImageColumn dataGridViewTextBoxColumn48;
        internal CustomPanel SkypeReasonPanel;
        internal System.Windows.Forms.TextBox textBoxSkypeReasonID;
        internal System.Windows.Forms.Label labelSkypeReasonID;
        internal System.Windows.Forms.DataGridView StatusAssignDgvSkype;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn50;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn48;
        private System.Windows.Forms.TabPage tpSkype;
        internal System.Windows.Forms.Panel panelSkypeH;
        internal System.Windows.Forms.Button button4;
        internal System.Windows.Forms.ComboBox comboBoxSkypeStatus;
        private System.Windows.Forms.Label label14;
        internal System.Windows.Forms.CheckBox checkBoxSkypeH;
        internal System.Windows.Forms.Label labelSkypeHStatusName;
        internal System.Windows.Forms.Button ButtonConnectSkypeH;
        internal System.Windows.Forms.DataGridView dataGridStatusesSkypeH;
        private TextAndImageColumn workModeColumnSkypeH;
        internal CustomPanel SkypeHReasonPanel;
        internal System.Windows.Forms.TextBox textBoxSkypeHReasonID;
        internal System.Windows.Forms.Label labelSkypeHReasonID;
        internal System.Windows.Forms.DataGridView StatusAssignDgvSkypeH;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusNameColumnSkypeH;
        private System.Windows.Forms.DataGridViewComboBoxColumn statusComboColumnSkypeH;
        private System.Windows.Forms.TabPage tabPagePlatform1;
        internal System.Windows.Forms.Panel panelPlatform1;
        internal System.Windows.Forms.Button buttonAddStatusPlatform1;
        internal System.Windows.Forms.ComboBox comboBoxPlatform1;
        private System.Windows.Forms.Label labelPlatform1;
        internal System.Windows.Forms.CheckBox checkBoxAutoLoginPlatform1;
        internal System.Windows.Forms.Label labelStatusPlatform1;
        internal System.Windows.Forms.Button buttonConnectPlatform1;
        internal System.Windows.Forms.DataGridView dataGridStatusesPlatform1;
        private TextAndImageColumn workModeColumnPlatform1;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusNameColumnPlatform1;
        private System.Windows.Forms.DataGridViewComboBoxColumn statusComboColumnPlatform1;
        internal CustomPanel reasonPanelPlatform1;
        internal System.Windows.Forms.TextBox textBoxReasonIdPlatform1;
        internal System.Windows.Forms.Label labelReasonIdPlatform1;
        private System.Windows.Forms.TabPage tabPagePlatform2;
        internal System.Windows.Forms.DataGridView dataGridStatusMapPlatform2;
        internal System.Windows.Forms.Button buttonAddStatusPlatform2;
        internal System.Windows.Forms.ComboBox comboBoxPlatform2;
        private System.Windows.Forms.Label labelPlatform2;
        internal System.Windows.Forms.CheckBox checkBoxAutoLoginPlatform2;
        internal System.Windows.Forms.Label labelStatusPlatform2;
        internal System.Windows.Forms.Button buttonConnectPlatform2;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusNameColumnPlatform2;
        private System.Windows.Forms.DataGridViewComboBoxColumn statusComboColumnPlatform2;
        private System.Windows.Forms.TabPage tabPagePlatform3;
        internal System.Windows.Forms.Panel panelPlatform3;
        internal System.Windows.Forms.DataGridView dataGridStatusesPlatform3;
        private TextAndImageColumn workModeColumnPlatform3;
        internal CustomPanel reasonPanelPlatform3;
        internal System.Windows.Forms.TextBox textBoxReasonIdPlatform3;
        internal System.Windows.Forms.Label labelReasonIdPlatform3;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusNameColumnPlatform3;
        private System.Windows.Forms.DataGridViewComboBoxColumn statusComboColumnPlatform3;
        internal System.Windows.Forms.Button buttonAddStatusPlatform3;
        internal System.Windows.Forms.ComboBox comboBoxPlatform3;
        private System.Windows.Forms.Label labelPlatform3;
        internal System.Windows.Forms.CheckBox checkBoxAutoLoginPlatform3;
        internal System.Windows.Forms.Label labelStatusPlatform3;
        internal System.Windows.Forms.Button buttonConnectPlatform3;
        private System.Windows.Forms.TabPage tabPagePlatform4;
        internal System.Windows.Forms.Panel panelPlatform4;
        internal System.Windows.Forms.Button buttonAddStatusPlatform4;
        internal System.Windows.Forms.ComboBox comboBoxPlatform4;
        internal System.Windows.Forms.CheckBox checkBoxAutoLoginPlatform4;
        internal System.Windows.Forms.DataGridView dataGridStatusesPlatform4;
        private TextAndImageColumn workModeColumnPlatform4;
        internal CustomPanel reasonPanelPlatform4;
        internal System.Windows.Forms.TextBox textBoxReasonIdPlatform4;
        internal System.Windows.Forms.Label labelReasonIdPlatform4;
        internal System.Windows.Forms.DataGridView dataGridStatusMapPlatform4;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusNameColumnPlatform4;
        private System.Windows.Forms.DataGridViewComboBoxColumn statusComboColumnPlatform4;
        internal System.Windows.Forms.Label labelStatusPlatform4;
        internal System.Windows.Forms.Button buttonConnectPlatform4;
        /// <summary>
        /// The tab control holding the numbered platform pages. The separate tabControlGeneral is
        /// the one whose selection is saved.
        /// </summary>
        private System.Windows.Forms.TabControl tabControlPlatforms;
        private System.Windows.Forms.TabPage tabPagePlatform5;
        internal System.Windows.Forms.Panel panelPlatform5;
        internal System.Windows.Forms.Button buttonAddStatusPlatform5;
        internal CustomPanel reasonPanelPlatform5;
        internal System.Windows.Forms.TextBox textBoxReasonIdPlatform5;
        internal System.Windows.Forms.Label labelReasonIdPlatform5;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusNameColumnPlatform5;
        private System.Windows.Forms.DataGridViewComboBoxColumn statusComboColumnPlatform5;
        internal System.Windows.Forms.DataGridView dataGridStatusesPlatform5;
        private TextAndImageColumn workModeColumnPlatform5;
        internal System.Windows.Forms.ComboBox comboBoxPlatform5;
        internal System.Windows.Forms.CheckBox checkBoxAutoLoginPlatform5;
        internal System.Windows.Forms.Label labelStatusPlatform5;
        internal System.Windows.Forms.Button buttonConnectPlatform5;
        private System.Windows.Forms.Label labelPlatform5;
        internal System.Windows.Forms.LinkLabel linkLabelPlatform5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn9;
        private System.Windows.Forms.TabPage tabPagePlatform6;
        internal System.Windows.Forms.Panel panelPlatform6;
        internal System.Windows.Forms.DataGridView dataGridStatusesPlatform6;
        private TextAndImageColumn workModeColumnPlatform6;
        internal CustomPanel reasonPanelPlatform6;
        internal System.Windows.Forms.TextBox textBoxReasonIdPlatform6;
        internal System.Windows.Forms.Label labelReasonIdPlatform6;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusNameColumnPlatform6;
        private System.Windows.Forms.DataGridViewComboBoxColumn statusComboColumnPlatform6;
        internal System.Windows.Forms.Button buttonAddStatusPlatform6;
        internal System.Windows.Forms.ComboBox comboBoxPlatform6;
        private System.Windows.Forms.Label labelPlatform6;
        internal System.Windows.Forms.CheckBox checkBoxAutoLoginPlatform6;
        internal System.Windows.Forms.Label labelStatusPlatform6;
        internal System.Windows.Forms.Button buttonConnectPlatform6;
        internal System.Windows.Forms.Timer timerPlatform6a;
        internal System.Windows.Forms.Timer timerPlatform6b;
        internal System.Windows.Forms.Timer timerPlatform6c;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn11;
        internal System.Windows.Forms.DataGridView dataGridStatusMap1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn12;
        internal System.Windows.Forms.DataGridView dataGridStatusMap2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn13;
        internal System.Windows.Forms.Timer timer1;
        internal System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.TabPage tpGenesysCloud;
        private System.Windows.Forms.Panel GenCloudColPanel;
        internal System.Windows.Forms.Label labelGenCloudStatus;
        internal System.Windows.Forms.Button buttonGen;
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.CheckBox checkBoxEnableGenesysCloudInbound2;
        internal System.Windows.Forms.CheckBox checkBoxEnableGenesysCloudOutbound;
        internal System.Windows.Forms.TextBox textBoxResourceIdOutbound;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox2;
        internal System.Windows.Forms.Label label16;
        internal System.Windows.Forms.Label label17;
        internal System.Windows.Forms.Label label18;
        internal System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox groupBox3;
        internal System.Windows.Forms.Label label21;
        internal System.Windows.Forms.LinkLabel label22;
        internal System.Windows.Forms.Label label24;
        internal System.Windows.Forms.Label label26;
        private System.Windows.Forms.GroupBox groupBox5;
        internal System.Windows.Forms.Label label27;
        internal System.Windows.Forms.Button buttonConfigureGenesysDirectory;
        private System.Windows.Forms.Label label33;
        internal System.Windows.Forms.ComboBox cbChatMode;
        private System.Windows.Forms.PictureBox pictureBoxGenesysCloud;
        private System.Windows.Forms.PictureBox pictureBoxIVESCalling;
        /// <summary>
        /// Internal tray icon, so other classes in the assembly can change its icon or text.
        /// </summary>
        internal System.Windows.Forms.NotifyIcon notifyIconLaunchClient;
        private System.Windows.Forms.Label label12;
        internal CustomPanel GenesysReasonPanelCloud;
        internal System.Windows.Forms.Label labelGenCloudReasonId;
        internal System.Windows.Forms.CheckBox checkBoxExceptions;
        internal System.Windows.Forms.TextBox textBoxCustomerName;
        private System.Windows.Forms.Label label13;
        internal System.Windows.Forms.Label labelGenCloud1;
        internal System.Windows.Forms.ComboBox comboBoxGenCloud1;
        internal System.Windows.Forms.ComboBox comboBoxGenCloud2;
        internal System.Windows.Forms.Label labelGenCloud2;
        internal System.Windows.Forms.Label labelGenCloud3;
        internal System.Windows.Forms.TextBox textBoxGenCloud1;
        private System.Windows.Forms.Label labelGenCloud4;
        internal System.Windows.Forms.ComboBox comboBoxGenCloud3;
        internal System.Windows.Forms.Label labelGenCloud5;
        internal System.Windows.Forms.ComboBox comboBoxGenCloud4;
        internal System.Windows.Forms.Label labelGenCloud6;
        internal System.Windows.Forms.ComboBox comboBoxGenCloud5;
        internal System.Windows.Forms.Label labelGenCloud7;
        internal System.Windows.Forms.ComboBox cbGenCloudEventType;
        internal System.Windows.Forms.Label labelGenCloud8;
        internal System.Windows.Forms.TextBox textBoxGenCloudResourceId;
        private System.Windows.Forms.Label labelGenCloud9;
        internal System.Windows.Forms.CheckBox checkBoxGenCloud1;
        internal System.Windows.Forms.CheckBox checkBoxGenCloud2;
        internal System.Windows.Forms.Timer timerGenCloudStatusUpdate;
        internal System.Windows.Forms.Timer timerGenCloudRefresh;
        internal System.Windows.Forms.Timer timerGenCloudReconnect;
        internal CustomPanel GenCloudReasonPanel;
        internal System.Windows.Forms.CheckBox checkBoxGenCloudAutoLogin;
        internal System.Windows.Forms.CheckBox checkBoxGenCloudShowData;
        internal System.Windows.Forms.ComboBox comboBoxGenesysCloudSelectedLanguage;
        internal System.Windows.Forms.ComboBox comboBoxGenCloudAudioItem;
        internal System.Windows.Forms.TextBox textBoxGenCloudAutoAnswerTimer;
        internal System.Windows.Forms.ComboBox comboBoxGenCloudSkillItem;
        internal System.Windows.Forms.ComboBox comboBoxGenCloudPhoneItem;
        internal System.Windows.Forms.TextBox textBoxGenCloudAccessNumber;
        internal System.Windows.Forms.Label label23;
        private System.Windows.Forms.TabPage tabPagePlatform7;
        internal System.Windows.Forms.Panel panelPlatform7;
        internal System.Windows.Forms.Button buttonAddStatusPlatform7;
        internal System.Windows.Forms.ComboBox comboBoxPlatform7;
        internal System.Windows.Forms.CheckBox checkBoxAutoLoginPlatform7;
        internal System.Windows.Forms.DataGridView dataGridStatusesPlatform7;
        private TextAndImageColumn workModeColumnPlatform7;
        internal CustomPanel reasonPanelPlatform7;
        internal System.Windows.Forms.TextBox textBoxReasonIdPlatform7;
        internal System.Windows.Forms.Label labelReasonIdPlatform7;
        internal System.Windows.Forms.DataGridView dataGridStatusMapPlatform7;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusNameColumnPlatform7;
        private System.Windows.Forms.DataGridViewComboBoxColumn statusComboColumnPlatform7;
        internal System.Windows.Forms.Label labelStatusPlatform7;
        internal System.Windows.Forms.Button buttonConnectPlatform7;
        private System.Windows.Forms.Label labelPlatform7;
        internal System.Windows.Forms.Label labelInfoPlatform7;
        internal System.Windows.Forms.Button buttonPlatform7;
        #region Genesys Dialer
        private System.Windows.Forms.TabPage tpGenesysDialer;
        private System.Windows.Forms.Panel panelGenesysOld;
        internal System.Windows.Forms.PictureBox pictureBoxGenListsConnected;
        internal System.Windows.Forms.PictureBox pictureBoxGenDNConnected;
        internal System.Windows.Forms.PictureBox pictureBoxGenUserConnected;
        internal System.Windows.Forms.PictureBox pictureBoxGenSocketConnected;
        internal System.Windows.Forms.Button buttonConnectUsingOmniSocketApproach;
        internal System.Windows.Forms.PictureBox pictureBoxGenPCConnected;
        internal System.Windows.Forms.Button buttonMute;
        internal System.Windows.Forms.PictureBox pictureBoxGenAcdConnected;
        internal System.Windows.Forms.Button buttonConnectUsingPCApproach;
        internal System.Windows.Forms.PictureBox pictureBoxGenConnected;
        internal System.Windows.Forms.TextBox textBoxGenesysOmniSocketLibPath;
        internal System.Windows.Forms.CheckBox cbDebug;
        #endregion
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ファイルToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPlatforms;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemManual;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPreferences;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemResetAll;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemForceExit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHardwareControlInterfaces;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNorsafen;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCallCenter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFlow;
        internal System.Windows.Forms.Button buttonKeyPadStatusNr;
        private System.Windows.Forms.TabPage tpGenesysPremium;
        internal System.Windows.Forms.Panel panelGenesysPremium;
        internal CustomPanel GenPremiumColPanel;
        internal System.Windows.Forms.CheckBox checkBoxGenPremium1;
        internal System.Windows.Forms.CheckBox checkBoxGenPremium2;
        internal System.Windows.Forms.ComboBox comboBoxGenPremium1;
        internal System.Windows.Forms.Label labelGenPremium1;
        internal System.Windows.Forms.ComboBox comboBoxGenPremium2;
        internal System.Windows.Forms.Label labelGenPremium2;
        internal System.Windows.Forms.TextBox textBoxGenPremium1;
        private System.Windows.Forms.Label labelGenPremium3;
        internal System.Windows.Forms.ComboBox comboBoxGenPremium3;
        internal System.Windows.Forms.Label labelGenPremium4;
        internal System.Windows.Forms.ComboBox comboBoxGenPremium4;
        internal System.Windows.Forms.Label labelGenPremium5;
        internal System.Windows.Forms.TextBox textBoxGenPremium2;
        private System.Windows.Forms.Label labelGenPremium6;
        internal System.Windows.Forms.Label labelGenPremium7;
        internal System.Windows.Forms.ComboBox comboBoxGenPremium5;
        internal System.Windows.Forms.Label labelGenPremium8;
        internal System.Windows.Forms.ComboBox comboBoxGenPremium6;
        internal System.Windows.Forms.Label labelGenPremium9;
        internal System.Windows.Forms.TextBox textBoxGenPremium3;
        private System.Windows.Forms.Label labelGenPremium10;
        internal System.Windows.Forms.CheckBox checkBoxGenPremium3;
        internal System.Windows.Forms.Label labelGenPremium11;
        internal System.Windows.Forms.Label labelGenPremium12;
        internal System.Windows.Forms.ComboBox comboBoxGenPremium7;
        internal System.Windows.Forms.CheckBox checkBoxGenPremiumAutoLogin;
        internal System.Windows.Forms.Button buttonGenPremium1;
        private System.Windows.Forms.Label labelGenPremium13;
        public System.Windows.Forms.Button buttonConnectGenesysPremium;
        internal CustomPanel GenPremiumReasonPanel;
        internal System.Windows.Forms.TextBox textBoxGenPremiumReasonID;
        internal System.Windows.Forms.Label labelGenPremiumReasonID;
        internal System.Windows.Forms.DataGridView dataGridGenPremiumStatuses;
        private TextAndImageColumn workModeColumnGenPremium;
        internal System.Windows.Forms.DataGridView StatusAssignDgvGenPremium;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusNameColumnGenPremium;
        private System.Windows.Forms.DataGridViewComboBoxColumn statusComboColumnGenPremium;
        internal System.Windows.Forms.TextBox textBoxGenPremiumPortalPW;
        internal System.Windows.Forms.Timer timerGenPremium1;
        internal System.Windows.Forms.Timer timerGenPremium2;
        internal System.Windows.Forms.Timer timerGenPremium3;
        private System.Windows.Forms.TabPage tpFlow;
        internal System.Windows.Forms.Panel panelFlow;
        internal System.Windows.Forms.DataGridView tcFlowStatuses;
        private TalveVo.TextAndImageColumn dataGridViewTextBoxColumn49;
        internal CustomPanel FlowReasonPanel;
        internal System.Windows.Forms.TextBox tbFlowReasonID;
        internal System.Windows.Forms.Label label81;
        internal System.Windows.Forms.DataGridView tcFlowStatusMap;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn51;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn49;
        internal System.Windows.Forms.Button button2;
        internal System.Windows.Forms.ComboBox cbFlowCampaigns;
        private System.Windows.Forms.Label labelFlowCampaign;
        internal System.Windows.Forms.CheckBox checkBoxFLOWautologin;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Button ButtonConnectFlow;
        internal System.Windows.Forms.ComboBox comboBoxOption1;
        internal System.Windows.Forms.ComboBox comboBoxOption2;
        private System.Windows.Forms.Label labelOption1;
        private System.Windows.Forms.Label labelOption2;
        private System.Windows.Forms.Label labelOption3;
        private System.Windows.Forms.Label labelOption4;
        private System.Windows.Forms.Label labelOption5;
        private System.Windows.Forms.Label labelOption6;
        internal System.Windows.Forms.ComboBox comboBoxOption3;
        internal System.Windows.Forms.ComboBox comboBoxOption4;
        private System.Windows.Forms.Label labelOption7;
        private System.Windows.Forms.Label labelOption8;
        internal System.Windows.Forms.CheckBox checkBoxOption1;
        internal System.Windows.Forms.CheckBox checkBoxOption2;
        internal System.Windows.Forms.ComboBox comboBoxOption5;
        internal System.Windows.Forms.ComboBox comboBoxOption6;
        internal System.Windows.Forms.TextBox textBoxOption1;
        internal System.Windows.Forms.ComboBox comboBoxOption7;
        internal System.Windows.Forms.ComboBox comboBoxOption8;
        internal System.Windows.Forms.TextBox textBoxOption2;
        internal System.Windows.Forms.DataGridView dataGridOption1;
        internal System.Windows.Forms.ComboBox comboBoxOption9;
        internal System.Windows.Forms.Button buttonOption1;
        private System.Windows.Forms.Label labelOption9;
        internal System.Windows.Forms.Panel panelOption1;
        internal System.Windows.Forms.Panel panelOption2;
        private System.Windows.Forms.Panel panelOption3;
        internal System.Windows.Forms.ComboBox comboBoxOption10;
        internal System.Windows.Forms.TextBox textBoxOption3;
        private System.Windows.Forms.Label labelOption10;
        private System.Windows.Forms.Label labelOption11;
        private System.Windows.Forms.Label labelOption12;
        internal System.Windows.Forms.ComboBox comboBoxOption11;
        private System.Windows.Forms.Label labelOption13;
        internal System.Windows.Forms.ComboBox comboBoxOption12;
        internal System.Windows.Forms.ComboBox comboBoxOption13;
        internal System.Windows.Forms.CheckBox checkBoxOption3;
        internal System.Windows.Forms.ComboBox comboBoxOption14;
        internal System.Windows.Forms.TextBox textBoxOption4;
        private System.Windows.Forms.Label labelOption14;
        private System.Windows.Forms.Label labelOption15;
        private System.Windows.Forms.Label labelOption16;
        internal System.Windows.Forms.ComboBox comboBoxOption15;
        private System.Windows.Forms.Label labelOption17;
        internal System.Windows.Forms.ComboBox comboBoxOption16;
        internal System.Windows.Forms.ComboBox comboBoxOption17;
        internal System.Windows.Forms.ComboBox comboBoxOption18;
        internal System.Windows.Forms.TextBox textBoxOption5;
        private System.Windows.Forms.Label labelOption18;
        private System.Windows.Forms.Label labelOption19;
        private System.Windows.Forms.Label labelOption20;
        internal System.Windows.Forms.ComboBox comboBoxOption19;
        private System.Windows.Forms.Label labelOption21;
        internal System.Windows.Forms.ComboBox comboBoxOption20;
        internal System.Windows.Forms.ComboBox comboBoxOption21;
        internal System.Windows.Forms.ComboBox comboBoxOption22;
        internal System.Windows.Forms.TextBox textBoxOption6;
        private System.Windows.Forms.Label labelOption22;
        private System.Windows.Forms.Label labelOption23;
        private System.Windows.Forms.Label labelOption24;
        internal System.Windows.Forms.ComboBox comboBoxOption23;
        private System.Windows.Forms.Label labelOption25;
        internal System.Windows.Forms.ComboBox comboBoxOption24;
        internal System.Windows.Forms.ComboBox comboBoxOption25;
        private System.Windows.Forms.Label labelOption26;
        private System.Windows.Forms.Label labelOption27;
        internal System.Windows.Forms.Panel panelOption4;
        internal System.Windows.Forms.Timer timerOption1;
        internal System.Windows.Forms.Timer timerOption2;
        internal System.Windows.Forms.Timer timerOption3;
        internal System.Windows.Forms.Timer timerOption4;
        internal System.Windows.Forms.GroupBox groupBoxOption1;
        internal System.Windows.Forms.GroupBox groupBoxOption2;
        internal System.Windows.Forms.GroupBox groupBoxOption3;
        internal System.Windows.Forms.GroupBox groupBoxOption4;
        internal System.Windows.Forms.Panel panelOption5;
        private System.Windows.Forms.TabPage tabPagePlatform8;
        internal System.Windows.Forms.Panel panelPlatform8;
        internal System.Windows.Forms.DataGridView dataGridStatusMapPlatform8;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusNameColumnPlatform8;
        private System.Windows.Forms.DataGridViewComboBoxColumn statusComboColumnPlatform8;
        internal System.Windows.Forms.DataGridView dataGridStatusesPlatform8;
        private TextAndImageColumn workModeColumnPlatform8;
        internal CustomPanel reasonPanelPlatform8;
        internal System.Windows.Forms.TextBox textBoxReasonIdPlatform8;
        internal System.Windows.Forms.Label labelReasonIdPlatform8;
        internal System.Windows.Forms.Button buttonAddStatusPlatform8;
        internal System.Windows.Forms.ComboBox comboBoxPlatform8;
        private System.Windows.Forms.Label labelPlatform8;
        internal System.Windows.Forms.CheckBox checkBoxAutoLoginPlatform8;
        internal System.Windows.Forms.Label labelStatusPlatform8;
        internal System.Windows.Forms.Button buttonConnectPlatform8;
        internal System.Windows.Forms.Timer timerPlatform8;
        private System.Windows.Forms.TabPage tabPagePlatform9;
        internal System.Windows.Forms.Panel panelPlatform9;
        internal System.Windows.Forms.DataGridView dataGridStatusMapPlatform9;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusNameColumnPlatform9;
        private System.Windows.Forms.DataGridViewComboBoxColumn statusComboColumnPlatform9;
        internal System.Windows.Forms.DataGridView dataGridStatusesPlatform9;
        private TextAndImageColumn workModeColumnPlatform9;
        internal CustomPanel reasonPanelPlatform9;
        internal System.Windows.Forms.TextBox textBoxReasonIdPlatform9;
        internal System.Windows.Forms.Label labelReasonIdPlatform9;
        internal System.Windows.Forms.Button buttonAddStatusPlatform9;
        internal System.Windows.Forms.ComboBox comboBoxPlatform9;
        private System.Windows.Forms.Label labelPlatform9;
        internal System.Windows.Forms.CheckBox checkBoxAutoLoginPlatform9;
        internal System.Windows.Forms.Label labelStatusPlatform9;
        internal System.Windows.Forms.Button buttonConnectPlatform9;
        internal System.Windows.Forms.Timer timerPlatform9;
        private System.Windows.Forms.TabPage tabPagePlatform10;
        internal System.Windows.Forms.Panel panelPlatform10;
        internal System.Windows.Forms.DataGridView dataGridStatusMapPlatform10;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusNameColumnPlatform10;
        private System.Windows.Forms.DataGridViewComboBoxColumn statusComboColumnPlatform10;
        internal System.Windows.Forms.DataGridView dataGridStatusesPlatform10;
        private TextAndImageColumn workModeColumnPlatform10;
        internal CustomPanel reasonPanelPlatform10;
        internal System.Windows.Forms.TextBox textBoxReasonIdPlatform10;
        internal System.Windows.Forms.Label labelReasonIdPlatform10;
        internal System.Windows.Forms.Button buttonAddStatusPlatform10;
        internal System.Windows.Forms.ComboBox comboBoxPlatform10;
        private System.Windows.Forms.Label labelPlatform10;
        internal System.Windows.Forms.CheckBox checkBoxAutoLoginPlatform10;
        internal System.Windows.Forms.Label labelStatusPlatform10;
        internal System.Windows.Forms.Button buttonConnectPlatform10;
        internal System.Windows.Forms.Timer timerPlatform10;
        internal System.Windows.Forms.DataGridView dataGridStatusMap3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn14;
        internal System.Windows.Forms.DataGridView dataGridStatusMap4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn15;
        internal System.Windows.Forms.DataGridView dataGridStatusMap5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        internal System.Windows.Forms.DataGridView dataGridStatusMap6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        internal System.Windows.Forms.DataGridView dataGridStatusMap7;
        internal System.Windows.Forms.DataGridView dataGridStatusMap8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn16;
        internal System.Windows.Forms.DataGridView dataGridStatusMap9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn17;
        internal System.Windows.Forms.DataGridView dataGridStatusMap10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn18;
        /// <summary>
        /// Internal status label, reachable from other classes in the assembly.
        /// </summary>
        internal System.Windows.Forms.Label labelStatusInfo;
        internal System.Windows.Forms.Timer timer3;
        internal System.Windows.Forms.Timer timer4;
        internal System.Windows.Forms.Timer timer5;
        /// <summary>
        /// Save and restore items for the settings menu.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSaveSettings;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuRestoreSettings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        internal System.Windows.Forms.TextBox textBoxOption7;
        internal System.Windows.Forms.RadioButton radioButton1;
        internal System.Windows.Forms.RadioButton radioButton2;
        internal System.Windows.Forms.Panel panelRadioButtons;
        private System.Windows.Forms.TabPage tabPagePlatform11;
        internal System.Windows.Forms.Panel panelPlatform11;
        internal System.Windows.Forms.DataGridView dataGridStatusMapPlatform11;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusNameColumnPlatform11;
        private System.Windows.Forms.DataGridViewComboBoxColumn statusComboColumnPlatform11;
        internal System.Windows.Forms.DataGridView dataGridStatusesPlatform11;
        private TextAndImageColumn workModeColumnPlatform11;
        internal CustomPanel reasonPanelPlatform11;
        internal System.Windows.Forms.TextBox textBoxReasonIdPlatform11;
        internal System.Windows.Forms.Label labelReasonIdPlatform11;
        internal System.Windows.Forms.Button buttonAddStatusPlatform11;
        internal System.Windows.Forms.ComboBox comboBoxPlatform11;
        private System.Windows.Forms.Label labelPlatform11;
        internal System.Windows.Forms.CheckBox checkBoxAutoLoginPlatform11;
        internal System.Windows.Forms.Label labelStatusPlatform11;
        internal System.Windows.Forms.Button buttonConnectPlatform11;
        internal System.Windows.Forms.Timer timerPlatform11a;
        internal System.Windows.Forms.Timer timerPlatform11b;
        internal System.Windows.Forms.Panel panelOption6;
        private System.Windows.Forms.Label labelOption28;
        internal System.Windows.Forms.Panel panelOption7;
        internal System.Windows.Forms.CheckBox checkBoxOption4;
        internal System.Windows.Forms.ComboBox comboBoxOption26;
        private System.Windows.Forms.Label labelOption29;
        internal System.Windows.Forms.ComboBox comboBoxOption27;
        internal System.Windows.Forms.TextBox textBoxOption8;
        private System.Windows.Forms.Label labelOption30;
        internal System.Windows.Forms.ComboBox comboBoxOption28;
        internal System.Windows.Forms.ComboBox comboBoxOption29;
        internal System.Windows.Forms.ComboBox comboBoxOption30;
        internal System.Windows.Forms.ComboBox comboBoxOption31;
        internal System.Windows.Forms.TextBox textBoxOption9;
        internal System.Windows.Forms.ComboBox comboBoxOption32;
        internal System.Windows.Forms.CheckBox checkBoxOption5;
        private System.Windows.Forms.Label labelOption31;
        internal System.Windows.Forms.Panel panelOption8;
        internal System.Windows.Forms.ComboBox comboBoxOption33;
        internal System.Windows.Forms.ComboBox comboBoxOption34;
        internal System.Windows.Forms.TextBox textBoxOption10;
        internal System.Windows.Forms.ComboBox comboBoxOption35;
        internal System.Windows.Forms.CheckBox checkBoxOption6;
        private System.Windows.Forms.Label labelOption32;
        internal System.Windows.Forms.ComboBox comboBoxOption36;
        internal System.Windows.Forms.ComboBox comboBoxOption37;
        internal System.Windows.Forms.TextBox textBoxOption11;
        internal System.Windows.Forms.ComboBox comboBoxOption38;
        internal System.Windows.Forms.CheckBox checkBoxOption7;
        internal System.Windows.Forms.ComboBox comboBoxOption39;
        private System.Windows.Forms.Label labelOption33;
        private System.Windows.Forms.Label labelOption34;
        private System.Windows.Forms.Label labelOption35;
        private System.Windows.Forms.Label labelOption36;
        internal System.Windows.Forms.Label labelOption37;
        internal System.Windows.Forms.ComboBox comboBoxOption40;
        internal System.Windows.Forms.ComboBox comboBoxOption41;
        internal System.Windows.Forms.ComboBox comboBoxOption42;
        internal System.Windows.Forms.ComboBox comboBoxOption43;
        private System.Windows.Forms.Label labelOption38;
        private TextAndImageColumn textAndImageColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
        private System.Windows.Forms.TabPage tabPagePlatform12;
        internal System.Windows.Forms.Panel panelPlatform12;
        internal System.Windows.Forms.Button buttonAddStatusPlatform12;
        internal System.Windows.Forms.ComboBox comboBoxPlatform12;
        internal System.Windows.Forms.CheckBox checkBoxAutoLoginPlatform12;
        internal System.Windows.Forms.DataGridView dataGridStatusesPlatform12;
        private TextAndImageColumn workModeColumnPlatform12;
        internal CustomPanel reasonPanelPlatform12;
        internal System.Windows.Forms.TextBox textBoxReasonIdPlatform12;
        internal System.Windows.Forms.Label labelReasonIdPlatform12;
        internal System.Windows.Forms.DataGridView dataGridStatusMapPlatform12;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusNameColumnPlatform12;
        private System.Windows.Forms.DataGridViewComboBoxColumn statusComboColumnPlatform12;
        internal System.Windows.Forms.Label labelStatusPlatform12;
        internal System.Windows.Forms.Button buttonConnectPlatform12;
        private System.Windows.Forms.Label labelPlatform12;
        internal System.Windows.Forms.Timer timerPlatform12;
        internal System.Windows.Forms.Panel panelOption9;
        internal System.Windows.Forms.ComboBox comboBoxOption44;
        internal System.Windows.Forms.Button buttonOption2;
        private System.Windows.Forms.Label labelOption39;
        internal System.Windows.Forms.CheckBox checkBoxOption8;
        internal System.Windows.Forms.Timer timer6;
        internal System.Windows.Forms.Timer timer7;
        internal System.Windows.Forms.Timer timer8;
        private System.Windows.Forms.TabPage tabPagePlatform13;
        internal System.Windows.Forms.Panel panelPlatform13;
        internal System.Windows.Forms.Label labelStatusPlatform13;
        private System.Windows.Forms.PictureBox pictureBoxPlatform13a;
        private System.Windows.Forms.PictureBox pictureBoxPlatform13b;
        private System.Windows.Forms.PictureBox pictureBoxPlatform13c;
        private System.Windows.Forms.PictureBox pictureBoxPlatform13d;
        private System.Windows.Forms.Label labelPlatform13a;
        private System.Windows.Forms.Label labelPlatform13b;
        private System.Windows.Forms.Label labelPlatform13c;
        internal System.Windows.Forms.Button buttonConnectPlatform13;
        internal System.Windows.Forms.Timer timerPlatform13;
        internal System.Windows.Forms.TextBox textBoxPlatform13a;
        internal System.Windows.Forms.TextBox textBoxPlatform13b;
        internal System.Windows.Forms.TextBox textBoxPlatform13c;
        internal System.Windows.Forms.LinkLabel linkLabelPlatform13;
        private System.Windows.Forms.TabPage tabPagePlatform14;
        internal System.Windows.Forms.Panel panelPlatform14;
        internal System.Windows.Forms.DataGridView dataGridStatusMapPlatform14;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusNameColumnPlatform14;
        private System.Windows.Forms.DataGridViewComboBoxColumn statusComboColumnPlatform14;
        internal System.Windows.Forms.DataGridView dataGridStatusesPlatform14;
        private TextAndImageColumn workModeColumnPlatform14;
        internal CustomPanel reasonPanelPlatform14;
        internal System.Windows.Forms.TextBox textBoxReasonIdPlatform14;
        internal System.Windows.Forms.Label labelReasonIdPlatform14;
        internal System.Windows.Forms.Button buttonAddStatusPlatform14;
        internal System.Windows.Forms.ComboBox comboBoxPlatform14;
        private System.Windows.Forms.Label labelPlatform14;
        internal System.Windows.Forms.CheckBox checkBoxAutoLoginPlatform14;
        internal System.Windows.Forms.Label labelStatusPlatform14;
        internal System.Windows.Forms.Button buttonConnectPlatform14;
        internal System.Windows.Forms.Timer timerPlatform14a;
        internal System.Windows.Forms.Label labelPlatform14a;
        internal System.Windows.Forms.Label labelPlatform14b;
        internal System.Windows.Forms.TextBox textBoxPlatform14;
        internal System.Windows.Forms.Label labelPlatform14c;
        internal System.Windows.Forms.Timer timerPlatform14b;
        private System.Windows.Forms.TabPage tabPagePlatform15;
        internal System.Windows.Forms.Panel panelPlatform15;
        internal System.Windows.Forms.DataGridView dataGridStatusMapPlatform15;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusNameColumnPlatform15;
        private System.Windows.Forms.DataGridViewComboBoxColumn statusComboColumnPlatform15;
        internal System.Windows.Forms.DataGridView dataGridStatusesPlatform15;
        private TextAndImageColumn workModeColumnPlatform15;
        internal CustomPanel reasonPanelPlatform15;
        internal System.Windows.Forms.TextBox textBoxReasonIdPlatform15;
        internal System.Windows.Forms.Label labelReasonIdPlatform15;
        internal System.Windows.Forms.Button buttonAddStatusPlatform15;
        internal System.Windows.Forms.ComboBox comboBoxPlatform15;
        internal System.Windows.Forms.CheckBox checkBoxAutoLoginPlatform15;
        internal System.Windows.Forms.Label labelStatusPlatform15;
        internal System.Windows.Forms.Button buttonConnectPlatform15;
        private System.Windows.Forms.Label labelPlatform15;
        private System.Windows.Forms.TabPage tabPagePlatform16;
        internal System.Windows.Forms.Panel panelPlatform16;
        internal System.Windows.Forms.DataGridView dataGridStatusMapPlatform16;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusNameColumnPlatform16;
        private System.Windows.Forms.DataGridViewComboBoxColumn statusComboColumnPlatform16;
        internal System.Windows.Forms.DataGridView dataGridStatusesPlatform16;
        private TextAndImageColumn workModeColumnPlatform16;
        internal CustomPanel reasonPanelPlatform16;
        internal System.Windows.Forms.TextBox textBoxReasonIdPlatform16;
        internal System.Windows.Forms.Label labelReasonIdPlatform16;
        internal System.Windows.Forms.Button buttonAddStatusPlatform16;
        internal System.Windows.Forms.ComboBox comboBoxPlatform16;
        private System.Windows.Forms.Label labelPlatform16;
        internal System.Windows.Forms.CheckBox checkBoxAutoLoginPlatform16;
        internal System.Windows.Forms.Label labelStatusPlatform16;
        internal System.Windows.Forms.Button buttonConnectPlatform16;
        private System.Windows.Forms.TabPage tabPagePlatform17;
        internal System.Windows.Forms.Panel panelPlatform17;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusNameColumnPlatform17;
        private System.Windows.Forms.DataGridViewComboBoxColumn statusComboColumnPlatform17;
        internal System.Windows.Forms.DataGridView dataGridStatusesPlatform17;
        private TextAndImageColumn workModeColumnPlatform17;
        internal CustomPanel reasonPanelPlatform17;
        internal System.Windows.Forms.TextBox textBoxReasonIdPlatform17;
        internal System.Windows.Forms.Label labelReasonIdPlatform17;
        internal System.Windows.Forms.Button buttonAddStatusPlatform17;
        internal System.Windows.Forms.ComboBox comboBoxPlatform17;
        private System.Windows.Forms.Label labelPlatform17;
        internal System.Windows.Forms.CheckBox checkBoxAutoLoginPlatform17;
        internal System.Windows.Forms.Label labelStatusPlatform17;
        internal System.Windows.Forms.Button buttonConnectPlatform17;
        internal System.Windows.Forms.DataGridView dataGridStatusMapPlatform17;
        internal System.Windows.Forms.Timer timerPlatform17a;
        internal System.Windows.Forms.Timer timerPlatform17b;
        internal System.Windows.Forms.Timer timerPlatform17c;
        internal System.Windows.Forms.CheckBox checkBoxPlatform17;
        private System.Windows.Forms.Panel panelOption10;
        /// <summary>
        /// LabelEx comes from TalveVo.CustomControls and is the status text next to
        /// pictureBoxStatus.
        /// </summary>
        private TalveVo.CustomControls.LabelEx labelExStatus;
        private System.Windows.Forms.PictureBox pictureBoxStatus;
        internal System.Windows.Forms.Timer timer9;
        internal System.Windows.Forms.Timer timer10;
        internal System.Windows.Forms.Timer timer11;
        internal System.Windows.Forms.Timer timer12;
        internal System.Windows.Forms.Timer timer13;
        internal System.Windows.Forms.Timer timer14;
        internal System.Windows.Forms.TextBox textBoxOption12;
        internal System.Windows.Forms.CheckBox checkBoxOption9;
        internal System.Windows.Forms.CheckBox checkBoxOption10;
        internal System.Windows.Forms.TextBox textBoxOption13;

        #region Members the built constructor and pieces use

        /// <summary>
        /// The number of lights the form drives. The per-device settings carry _Device0 to
        /// _Device2, so aoLorrenexDevices holds three entries.
        /// </summary>
        internal const int MAX_NUM_RADIO_BUTTONS = 3;

        /// <summary>
        /// The lights found by the last scan, at most MAX_NUM_RADIO_BUTTONS.
        /// </summary>
        internal int iNumberOfLorrenexDevices;

        /// <summary>
        /// Set while the lights are muted; a light then keeps its sound off.
        /// </summary>
        internal bool devicesMuted;

        /// <summary>
        /// Set when each light has its own settings rather than one set shared by all lights.
        /// </summary>
        internal bool bManageDeviceIndependentlyInPhonesForm;

        /// <summary>
        /// Option switches kept as plain bools. Each starts false until settings fill it.
        /// </summary>
        internal bool autoCallRejectReadyStatus;
        internal bool computerLock;
        internal bool autoAlerts;
        internal bool mainPopupOnCall;
        internal bool autoRunMonitor;
        internal bool autoReadyLync;
        internal bool autoAnswerCall;
        internal bool autoAnswerIncomingCall;
        internal bool showSkypeFullWindow;
        internal bool autoHidePopupNotification;
        internal bool RemoveDialpad;
        internal bool blynclightVisible;
        internal bool viewlogs;
        internal bool enablelogs;
        internal bool shortcutskeys;
        internal bool deskSignVisible;
        internal bool showbridgetab;
        internal bool mute;
        internal bool changeRing;
        internal bool bridgerecord;
        internal bool autoReconnect;
        internal bool showTrayIcon;
        internal bool checkForUpdates;
        internal bool showStatusLog;
        internal bool autoSaveSettings;

        /// <summary>
        /// Text and colour for the look of the window. The strings start null and the colour starts
        /// as Color.Empty until assigned.
        /// </summary>
        private string bitmapPath;
        private string bitmapFilenameBase;
        private string bitmapFilenameExtension;
        private string bitmapIsInUse;
        private string mainFont;
        private Color backgroundColor;
        /// <summary>
        /// Typed as EventWaitHandle, so it is signalled with Set and waited on with WaitOne, and no
        /// thread owns it as a mutex would be owned.
        /// </summary>
        internal EventWaitHandle mutexObject;
        internal EventWaitHandle returnExampleSettingsMutex;
        /// <summary>
        /// Window handles that start as IntPtr.Zero until assigned. A zero handle refers to no
        /// window.
        /// </summary>
        private IntPtr bridgeButtonPressed;
        private IntPtr bridgingHandle;
        private IntPtr MuteButtonPressed;
        private IntPtr muteHandle;
        /// <summary>
        /// Strings start null. Code reading them must allow for that before assignment.
        /// </summary>
        private string exeConfigFilename;
        private string ivesLastServiceUsed;
        private string preMonitorTimerHomeString;
        private string currentDisplayedForm;
        /// <summary>
        /// An EventWaitHandle that starts null, so it must be created before any Set or WaitOne.
        /// </summary>
        private EventWaitHandle ewLogout;
        /// <summary>
        /// Internal and starts false.
        /// </summary>
        internal bool bWarnOnExit;
        private bool bEnableDebugLogging;

        /// <summary>
        /// A plain record of one release. Every field is a string, so version and releaseDate are
        /// compared as text unless parsed first: as text "10" sorts before "9".
        /// </summary>
        public class UpdateInformation
        {
            public string version;
            public string installerUrl;
            public string installerAlternateUrl;
            public string releaseDate;
            public string releaseNotes;
        }

        /// <summary>
        /// Tool strip renderer that shows mnemonic underlines at all times, overriding only how
        /// item text is drawn.
        /// </summary>
        private class MenuTextRenderer : ToolStripProfessionalRenderer
        {
            /// <summary>
            /// Uses the base renderer's default professional colours.
            /// </summary>
            public MenuTextRenderer()
            {
            }

            /// <summary>
            /// Passes the given colour table to the base renderer, so menu colours come from that
            /// table.
            /// </summary>
            public MenuTextRenderer(ProfessionalColorTable e) : base (e)
            {
            }

            protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
            {
                // Clearing HidePrefix makes the letter after an ampersand drawn underlined at all
                // times, not only while Alt is held: "&Settings" shows S underlined. The ampersand
                // itself is still not drawn, and the flag change applies only to this one item's
                // text draw.
                e.TextFormat &= ~ TextFormatFlags.HidePrefix;
                // The base renderer draws the text with the adjusted flags. Calling it after the
                // change is what makes the change take effect.
                base.OnRenderItemText(e);
            }
        }

        /// <summary>
        /// Carries user settings forward after a version change, store by store in a fixed order.
        /// Each store whose UpgradeRequired flag is set copies in the user values saved by the
        /// previous version, clears the flag and saves, so the next start skips it.
        /// </summary>
        private void UpgradeSettings()
        {
            // One try covers every store. An exception from any store is swallowed and ends the
            // run there. Stores after it keep their flags set and are tried again at the next
            // start, and stores before it stay upgraded.
            try
            {
                // The flag gates the work, so Upgrade runs at most once per store per version as
                // long as the Save below succeeds.
                if (AppConfiguration.Default.UpgradeRequired)
                {
                    // ApplicationSettingsBase.Upgrade copies the previous version's user-scoped
                    // values into this version's store.
                    AppConfiguration.Default.Upgrade();
                    // Cleared before Save so the cleared flag is written along with the upgraded
                    // values. Saving first would leave the flag set on disk and repeat the
                    // upgrade.
                    AppConfiguration.Default.UpgradeRequired = false;
                    // Persists the upgraded values and the cleared flag together.
                    AppConfiguration.Default.Save();
                }

                // Every store below follows the same three steps. A new settings store needs its
                // own block here, or its values are lost on the next version.
                if (ConfigSettingsWebExTeams.Default.UpgradeRequired)
                {
                    ConfigSettingsWebExTeams.Default.Upgrade();
                    ConfigSettingsWebExTeams.Default.UpgradeRequired = false;
                    ConfigSettingsWebExTeams.Default.Save();
                }
                if (ConfigSettingsBria.Default.UpgradeRequired)
                {
                    ConfigSettingsBria.Default.Upgrade();
                    ConfigSettingsBria.Default.UpgradeRequired = false;
                    ConfigSettingsBria.Default.Save();
                }
                if (ConfigSettingsRng.Default.UpgradeRequired)
                {
                    ConfigSettingsRng.Default.Upgrade();
                    ConfigSettingsRng.Default.UpgradeRequired = false;
                    ConfigSettingsRng.Default.Save();
                }
                if (ConfigSettingsCfin.Default.UpgradeRequired)
                {
                    ConfigSettingsCfin.Default.Upgrade();
                    ConfigSettingsCfin.Default.UpgradeRequired = false;
                    ConfigSettingsCfin.Default.Save();
                }
                if (ConfigSettingsCjab.Default.UpgradeRequired)
                {
                    ConfigSettingsCjab.Default.Upgrade();
                    ConfigSettingsCjab.Default.UpgradeRequired = false;
                    ConfigSettingsCjab.Default.Save();
                }
                if (ConfigSettingsSlack.Default.UpgradeRequired)
                {
                    ConfigSettingsSlack.Default.Upgrade();
                    ConfigSettingsSlack.Default.UpgradeRequired = false;
                    ConfigSettingsSlack.Default.Save();
                }
                if (ConfigSettingsTeams.Default.UpgradeRequired)
                {
                    ConfigSettingsTeams.Default.Upgrade();
                    ConfigSettingsTeams.Default.UpgradeRequired = false;
                    ConfigSettingsTeams.Default.Save();
                }
                if (ConfigSettingsTeamsServer.Default.UpgradeRequired)
                {
                    ConfigSettingsTeamsServer.Default.Upgrade();
                    ConfigSettingsTeamsServer.Default.UpgradeRequired = false;
                    ConfigSettingsTeamsServer.Default.Save();
                }
                if (ConfigSettingsUnite.Default.UpgradeRequired)
                {
                    ConfigSettingsUnite.Default.Upgrade();
                    ConfigSettingsUnite.Default.UpgradeRequired = false;
                    ConfigSettingsUnite.Default.Save();
                }
                if (ConfigSettingsZoom.Default.UpgradeRequired)
                {
                    ConfigSettingsZoom.Default.Upgrade();
                    ConfigSettingsZoom.Default.UpgradeRequired = false;
                    ConfigSettingsZoom.Default.Save();
                }
                if (ConfigSettingsFlow.Default.UpgradeRequired)
                {
                    ConfigSettingsFlow.Default.Upgrade();
                    ConfigSettingsFlow.Default.UpgradeRequired = false;
                    ConfigSettingsFlow.Default.Save();
                }
                if (ConfigSettingsExchg.Default.UpgradeRequired)
                {
                    ConfigSettingsExchg.Default.Upgrade();
                    ConfigSettingsExchg.Default.UpgradeRequired = false;
                    ConfigSettingsExchg.Default.Save();
                }
                if (ConfigSettingsManual.Default.UpgradeRequired)
                {
                    ConfigSettingsManual.Default.Upgrade();
                    ConfigSettingsManual.Default.UpgradeRequired = false;
                    ConfigSettingsManual.Default.Save();
                }
                if (ConfigSettingsSfb.Default.UpgradeRequired)
                {
                    ConfigSettingsSfb.Default.Upgrade();
                    ConfigSettingsSfb.Default.UpgradeRequired = false;
                    ConfigSettingsSfb.Default.Save();
                }
                if (ConfigSettingsPureConnect.Default.UpgradeRequired)
                {
                    ConfigSettingsPureConnect.Default.Upgrade();
                    ConfigSettingsPureConnect.Default.UpgradeRequired = false;
                    ConfigSettingsPureConnect.Default.Save();
                }
                if (ConfigSettingsSfh.Default.UpgradeRequired)
                {
                    ConfigSettingsSfh.Default.Upgrade();
                    ConfigSettingsSfh.Default.UpgradeRequired = false;
                    ConfigSettingsSfh.Default.Save();
                }
                if (ConfigSettingsBroadView.Default.UpgradeRequired)
                {
                    ConfigSettingsBroadView.Default.Upgrade();
                    ConfigSettingsBroadView.Default.UpgradeRequired = false;
                    ConfigSettingsBroadView.Default.Save();
                }
                if (ConfigSettingsCxcloud.Default.UpgradeRequired)
                {
                    ConfigSettingsCxcloud.Default.Upgrade();
                    ConfigSettingsCxcloud.Default.UpgradeRequired = false;
                    ConfigSettingsCxcloud.Default.Save();
                }
                if (ConfigSettingsPhub.Default.UpgradeRequired)
                {
                    ConfigSettingsPhub.Default.Upgrade();
                    ConfigSettingsPhub.Default.UpgradeRequired = false;
                    ConfigSettingsPhub.Default.Save();
                }
                if (ConfigSettingsBsoft.Default.UpgradeRequired)
                {
                    ConfigSettingsBsoft.Default.Upgrade();
                    ConfigSettingsBsoft.Default.UpgradeRequired = false;
                    ConfigSettingsBsoft.Default.Save();
                }
                    if (ConfigSettingsGenesysPremium.Default.UpgradeRequired)
                    {
                        ConfigSettingsGenesysPremium.Default.Upgrade();
                        ConfigSettingsGenesysPremium.Default.UpgradeRequired = false;
                        ConfigSettingsGenesysPremium.Default.Save();
                    }
                if (ConfigSettingsIves.Default.UpgradeRequired)
                {
                    ConfigSettingsIves.Default.Upgrade();
                    ConfigSettingsIves.Default.UpgradeRequired = false;
                    ConfigSettingsIves.Default.Save();
                }
                if (ConfigSettingsGenesys.Default.UpgradeRequired)
                {
                    ConfigSettingsGenesys.Default.Upgrade();
                    ConfigSettingsGenesys.Default.UpgradeRequired = false;
                    ConfigSettingsGenesys.Default.Save();
                }
                // The connections store is upgraded like the platform stores.
                if (ConnectionsSettings.Default.UpgradeRequired)
                {
                    ConnectionsSettings.Default.Upgrade();
                    ConnectionsSettings.Default.UpgradeRequired = false;
                    ConnectionsSettings.Default.Save();
                }
                if (DeviceAppConfiguration.Default.UpgradeRequired)
                {
                    DeviceAppConfiguration.Default.Upgrade();
                    DeviceAppConfiguration.Default.UpgradeRequired = false;
                    DeviceAppConfiguration.Default.Save();
                }
                if (BroadViewHotkeys.Default.UpgradeRequired)
                {
                    BroadViewHotkeys.Default.Upgrade();
                    BroadViewHotkeys.Default.UpgradeRequired = false;
                    BroadViewHotkeys.Default.Save();
                }
                if (NameDisplaySettings.Default.UpgradeRequired)
                {
                    NameDisplaySettings.Default.Upgrade();
                    NameDisplaySettings.Default.UpgradeRequired = false;
                    NameDisplaySettings.Default.Save();
                }
                if (EmsSettings.Default.UpgradeRequired)
                {
                    EmsSettings.Default.Upgrade();
                    EmsSettings.Default.UpgradeRequired = false;
                    EmsSettings.Default.Save();
                }
                // Credential stores go through the same upgrade, so saved credentials carry over
                // to the new version.
                if (GenesysCredentials.Default.UpgradeRequired)
                {
                    GenesysCredentials.Default.Upgrade();
                    GenesysCredentials.Default.UpgradeRequired = false;
                    GenesysCredentials.Default.Save();
                }
                if (ConfigSettingsGenesysCco.Default.UpgradeRequired)
                {
                    ConfigSettingsGenesysCco.Default.Upgrade();
                    ConfigSettingsGenesysCco.Default.UpgradeRequired = false;
                    ConfigSettingsGenesysCco.Default.Save();
                }
                    if (RingCentralCredentials.Default.UpgradeRequired)
                    {
                        RingCentralCredentials.Default.Upgrade();
                        RingCentralCredentials.Default.UpgradeRequired = false;
                        RingCentralCredentials.Default.Save();
                    }
                    if (ConfigSettingsGenesysPremiumCco.Default.UpgradeRequired)
                    {
                        ConfigSettingsGenesysPremiumCco.Default.Upgrade();
                        ConfigSettingsGenesysPremiumCco.Default.UpgradeRequired = false;
                        ConfigSettingsGenesysPremiumCco.Default.Save();
                    }
                if (TeamsServerCredentials.Default.UpgradeRequired)
                {
                    TeamsServerCredentials.Default.Upgrade();
                    TeamsServerCredentials.Default.UpgradeRequired = false;
                    TeamsServerCredentials.Default.Save();
                }
                // The last store in the chain. An exception in any earlier store stops the run
                // before reaching it.
                if (ECPhoneHome.Default.UpgradeRequired)
                {
                    ECPhoneHome.Default.Upgrade();
                    ECPhoneHome.Default.UpgradeRequired = false;
                    ECPhoneHome.Default.Save();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Event handlers with the standard (object, EventArgs) shape that swap a menu item's text
        /// between dark grey (66, 67, 68) and white. They work in pairs on the same item: one sets
        /// dark text and the other sets light text.
        /// </summary>
        private void SetFirstMenuItemDarkText(object e, EventArgs f)
        {
            // Sets the first item's text to dark grey.
            toolStripMenuItem5.ForeColor = Color.FromArgb(66, 67, 68);
        }

        private void SetFirstMenuItemLightText(object e, EventArgs f)
        {
            // White text for the same item. Pairing this with the dark handler toggles between the
            // two colours.
            toolStripMenuItem5.ForeColor = Color.White;
        }

        /// <summary>
        /// The same dark-text handler, for the second item.
        /// </summary>
        private void SetSecondMenuItemDarkText(object e, EventArgs f)
        {
            toolStripMenuItem10.ForeColor = Color.FromArgb(66, 67, 68);
        }

        /// <summary>
        /// Restores white text on the second item.
        /// </summary>
        private void SetSecondMenuItemLightText(object e, EventArgs f)
        {
            toolStripMenuItem10.ForeColor = Color.White;
        }
        /// <summary>
        /// Collects every descendant of parent, depth-first, with each child placed before its own
        /// children and parent itself left out. For a form holding a panel that holds a button, the
        /// result is [panel, button]. A control with no children gives an empty list. The recursion
        /// goes one level deeper for each level of nesting, and each level builds and copies a new
        /// list.
        /// </summary>
        private static List<Control> GetAllControls(Control parent)
        {
            List<Control> controls = new List<Control>();
            foreach (Control child in parent.Controls)
            {
                controls.Add(child);
                controls.AddRange(GetAllControls(child));
            }
            return controls;
        }

        /// <summary>
        /// Restores the saved choices into the window: the platform chosen last is selected again
        /// in the platform list. The list's first page is no platform (the constructor removes it
        /// after this runs), so a platform's index in the list is its page index less one.
        /// </summary>
        private void LoadFormSettings()
        {
            // The saved page name. If it matches no page name, for example when it is empty,
            // nothing is selected below.
            string savedPlatform = TalveVo.Properties.Settings.Default.SelectedPlatform;
            // The loop has no break, so if two pages shared the name the last one would end up
            // selected.
            foreach (TabPage platformPage in tabControlGeneral.TabPages)
            {
                // String == is an ordinal, case-sensitive comparison, so the saved name must match
                // the page Name exactly.
                if (platformPage.Name == savedPlatform)
                {
                    // Setting SelectedTab changes the visible page. With no match, the control
                    // keeps its designer-chosen page.
                    tabControlGeneral.SelectedTab = platformPage;
                    // Worked case: a saved page at index 3 while the first page is still present
                    // gives 2, which is that page's index once the first page is removed.
                    nSelectedPlatformIndex = tabControlGeneral.TabPages.IndexOf(platformPage) - 1;
                    bPlatformSelected = true;
                }
            }
        }

        /// <summary>
        /// A platform picked in the platform list becomes the selected one and is saved at once,
        /// by its en-US name, so it is selected again at the next start.
        /// </summary>
        private void tabControlGeneral_OtherTabSelected(object sender, TabControlEventArgs e)
        {
            // With no page in the event there is no name to save or pass on, so nothing changes,
            // not even the indexes.
            if (e.TabPage == null)
            {
                return;
            }
            // The old index is kept before it is overwritten, so the page left behind is still
            // known.
            nPreviousPlatformIndex = nSelectedPlatformIndex;
            // The event's index is stored as given, with no minus one as in LoadFormSettings.
            nSelectedPlatformIndex = e.TabPageIndex;
            bPlatformSelected = true;
            // Page Name is the designer identifier, not the visible tab text, so the saved value
            // does not depend on the tab's caption.
            TalveVo.Properties.Settings.Default.SelectedPlatform = e.TabPage.Name;
            // Saved before any platform handler runs, so the choice is kept even if a handler
            // below throws.
            TalveVo.Properties.Settings.Default.Save();
            // Every handler in this list gets the same page name, whatever the page is, in this
            // fixed order. A new platform page needs its own call added here to react when its
            // page is picked.
            TeamsServerPlatformChosen(e.TabPage.Name);
            TeamsPlatformChosen(e.TabPage.Name);
            GenesysPlatformChosen(e.TabPage.Name);
            FlowPlatformChosen(e.TabPage.Name);
            WebExTeamsPlatformChosen(e.TabPage.Name);
            PureConnectPlatformChosen(e.TabPage.Name);
            SkypeForBusinessPlatformChosen(e.TabPage.Name);
            SkypeForHomePlatformChosen(e.TabPage.Name);
            ZoomPlatformChosen(e.TabPage.Name);
            BriaPlatformChosen(e.TabPage.Name);
            GenesysPremiumPlatformChosen(e.TabPage.Name);
            FinessePlatformChosen(e.TabPage.Name);
            BroadViewPlatformChosen(e.TabPage.Name);
            UnitePlatformChosen(e.TabPage.Name);
            EmsPlatformChosen(e.TabPage.Name);
            BroadsoftPlatformChosen(e.TabPage.Name);
            RingCentralPlatformChosen(e.TabPage.Name);
            CxcloudPlatformChosen(e.TabPage.Name);
            // This handler follows the _Selecting naming but is called the same way, with the page
            // name only.
            tabSettingsExchange_Selecting(e.TabPage.Name);
            IvesPlatformChosen(e.TabPage.Name);
            CiscoJabberPlatformChosen(e.TabPage.Name);
            PhubPlatformChosen(e.TabPage.Name);
            PairingPlatformChosen(e.TabPage.Name);
            SlackPlatformChosen(e.TabPage.Name);
            ManualPlatformChosen(e.TabPage.Name);
            DeskSignPlatformChosen(e.TabPage.Name);
            // The last handler called. Any exception in an earlier handler ends the sequence and
            // skips the calls after it.
            SpaceConnectPlatformChosen(e.TabPage.Name);
        }

        /// <summary>
        /// Greys the text of a disabled control, the look the form's own buttons use: the system
        /// draws disabled text in its own colour, so it is drawn again here in grey (180, 180, 180).
        /// </summary>
        private void DisabledLook_EnabledChanged(object sender, EventArgs e)
        {
            ((Control)sender).Invalidate();
        }

        /// <summary>
        /// Draws the grey text for a disabled control over what the system drew.
        /// </summary>
        private void DisabledLook_Paint(object sender, PaintEventArgs e)
        {
            // The handler must be attached only to Control instances; any other sender fails this
            // cast.
            Control control = (Control)sender;
            // An enabled control is left to the normal painting.
            if (control.Enabled)
            {
                return;
            }
            // Starts from the whole client area, in the control's own coordinates.
            Rectangle textArea = control.ClientRectangle;
            if (control is CheckBox || control is RadioButton)
            {
                // Shifts the text 17 pixels right to clear the check or radio glyph. A box 100
                // pixels wide gets a text area from x 17 that is 83 pixels wide.
                textArea = new Rectangle(textArea.X + 17, textArea.Y, textArea.Width - 17, textArea.Height);
            }
            // Buttons centre their text both ways. Other controls keep it left-aligned and centred
            // only vertically.
            TextFormatFlags alignment = control is Button ? TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter : TextFormatFlags.VerticalCenter;
            // Drawing with the control's BackColor fills the text area, covering the text the
            // system drew. WordBreak wraps text that is too long onto further lines.
            TextRenderer.DrawText(e.Graphics, control.Text, control.Font, textArea, Color.FromArgb(180, 180, 180), control.BackColor, alignment | TextFormatFlags.WordBreak);
        }

        /// <summary>
        /// The tray menu's update check: the latest release is read and, when it is newer than this
        /// program, downloaded (SoftwareUpdate).
        /// </summary>
        private void toolStripMenuItemCheckForUpdates_Click(object sender, EventArgs e)
        {
            // Passes this form to the update routine, which can then use it as the owner of any
            // window or message it shows.
            SoftwareUpdate.CheckAndDownload(this);
        }

        /// <summary>
        /// The update check that the About window runs after the licence changed: the tray menu's check.
        /// </summary>
        internal void StartupSoftwareUpdateCheck()
        {
            // Makes the same call as the tray item, so both routes check and download in the same
            // way.
            SoftwareUpdate.CheckAndDownload(this);
        }

        /// <summary>
        /// The tray menu's About: the About window, modal; a closed one is made again.
        /// </summary>
        private void toolStripMenuItemAbout_Click(object sender, EventArgs e)
        {
            // A live About window is reused with its state. A modal form is hidden, not disposed,
            // when closed, so the same instance comes back next time.
            if (aboutForm == null || aboutForm.IsDisposed)
            {
                // The new window receives this form, through which it can reach this form's
                // internal members.
                aboutForm = new About(this);
            }
            // Modal: the call returns only when the About window closes, and until then this form
            // takes no input.
            aboutForm.ShowDialog();
        }

        /// <summary>
        /// The tray menu's Connections: the connections window, centred on this one and brought to the front;
        /// a disposed one is made again (closing only hides it).
        /// </summary>
        private void toolStripMenuItemConnections_Click(object sender, EventArgs e)
        {
            // A closed but not disposed window is reused, so its earlier state is kept.
            if (connectionsForm == null || connectionsForm.IsDisposed)
            {
                connectionsForm = new ConnectionsForm(this);
            }
            // Shown first and positioned after. StartPosition set after Show does not move the
            // window that is already shown, so the Location line below is what places it.
            connectionsForm.Show();
            connectionsForm.StartPosition = FormStartPosition.Manual;
            // Centres the child on this form. With this form at (100, 100) and 800 by 600, a child
            // of 400 by 300 goes to (300, 250). A child larger than this form gets a negative
            // offset and sits up and to the left of it.
            connectionsForm.Location = new Point(Location.X + (Width - connectionsForm.Width) / 2, Location.Y + (Height - connectionsForm.Height) / 2);
            // Raises the window to the top of the z-order, since Show on a window already visible
            // does not bring it forward.
            connectionsForm.BringToFront();
        }

        /// <summary>
        /// Hovering a setting shows its text as a tip for two and a half seconds.
        /// </summary>
        private void ShowHoverTip(object sender, EventArgs e)
        {
            // A sender that is not a Control gives null, and no tip is shown.
            Control control = sender as Control;
            if (control != null)
            {
                // Shows the control's own Text, anchored to that control, so a control whose Text
                // is empty has nothing useful to show.
                toolTipMain.Show(control.Text, control, 2500);
            }
        }

        #endregion
    }
}
