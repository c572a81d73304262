/*
 * Builds the main configuration window in a fixed sequence. It sets default feature flags, creates
 * the per-platform settings and app objects, builds the designer controls and each page, and
 * checks that the saved configuration loads, restoring it from backup when it does not. It then
 * localizes control text with French layout shifts, loads the form's settings, and wires the child
 * forms, apps, lights and event handlers. Order matters: each app gets this form before its
 * Initialize call, devicesForm exists before the device loop, and the lights are listed by
 * BlyncDeviceConnect before the platforms started after it. The cbxLorrenexDevicesList combo box
 * collects one SelectedIndexChanged handler per platform, run in the order attached.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO.Compression;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Net.NetworkInformation;

using Microsoft.Win32;
using System.Configuration;
using System.Net.Sockets;
using System.Security.AccessControl;

using Blynclight;
using DeskSign;

namespace TalveVo
{
    public partial class MainConfigureForm : Form
    {
        /// <summary>
        /// Runs the whole start-up on the constructing thread, so every Initialize call, settings
        /// read and device scan below completes before the form can be shown. Exceptions are caught
        /// only around the configuration read, the French font block, the two SystemEvents
        /// subscriptions and UpgradeSettings; an exception anywhere else propagates out of the
        /// constructor and no form is produced.
        /// </summary>
        public MainConfigureForm()
        {
            // Both controllers are created before InitializeComponent, so neither field is null at
            // any later point in construction.
            blynclightController = new BlynclightController();
            deskSignController = new DeskSignController();

            // Every feature flag below starts as true. These assignments come before
            // InitializeComponent and LoadFormSettings, so true is the value each flag holds until
            // some later step in construction assigns it again.
            autoCallRejectReadyStatus = true;
            computerLock = true;
            autoAlerts = true;
            mainPopupOnCall = true;
            autoRunMonitor = true;
            autoReadyLync = true;
            autoAnswerCall = true;
            autoAnswerIncomingCall = true;
            showSkypeFullWindow = true;
            autoHidePopupNotification = true;
            RemoveDialpad = true;
            blynclightVisible = true;
            viewlogs = true;
            enablelogs = true;
            shortcutskeys = true;
            deskSignVisible = true;
            showbridgetab = true;
            mute = true;
            changeRing = true;
            bridgerecord = true;
            autoReconnect = true;
            showTrayIcon = true;
            checkForUpdates = true;
            showStatusLog = true;
            autoSaveSettings = true;

            // One settings object per platform is created up front as a separate new instance, so
            // none shares state with another. All of them exist before the page initializers and
            // the PlatformChosen calls further down run.
            configurationSettingsSfb = new ConfigurationSettingsSfb();
            configurationSettingsSfh = new ConfigurationSettingsSfh();
            configurationSettingsExchg = new ConfigurationSettingsExchg();
            configurationSettingsCjab = new ConfigurationSettingsCjab();
            configurationSettingsCfin = new ConfigurationSettingsCfin();
            configurationSettingsBria = new ConfigurationSettingsBria();
            configurationSettingsRng = new ConfigurationSettingsRng();
            configurationSettingsManual = new ConfigurationSettingsManual();
            configurationSettingsGenesys = new ConfigurationSettingsGenesys();
            configurationSettingsGenesysPremium = new ConfigurationSettingsGenesysPremium();
            configurationSettingsBroadView = new ConfigurationSettingsBroadView();
            configurationSettingsCxcloud = new ConfigurationSettingsCxcloud();
            configurationSettingsPhub = new ConfigurationSettingsPhub();
            configurationSettingsZoom = new ConfigurationSettingsZoom();
            configurationSettingsFlow = new ConfigurationSettingsFlow();
            configurationSettingsNamePlate = new ConfigurationSettingsNamePlate();
            configurationSettingsBsoft = new ConfigurationSettingsBsoft();
            configurationSettingsIves = new ConfigurationSettingsIves();
            configurationSettingsSlack = new ConfigurationSettingsSlack();

            // Fetches the device array, passing MAX_NUM_RADIO_BUTTONS cast to ulong. The loop
            // further down indexes this array from 0 to MAX_NUM_RADIO_BUTTONS - 1, so it relies on
            // at least that many entries coming back: with a constant of 8 the loop touches
            // entries 0 through 7.
            aoLorrenexDevices = LorrenexDevices.GetAll((ulong)MAX_NUM_RADIO_BUTTONS);

            // The app objects are only constructed here. None of them receives this form or is
            // initialized until after the child forms are built, well after InitializeComponent.
            skypeApp = new SkypeForBusinessApp();
            skypeApphome = new SkypeForHomeApp();
            ringCentralApp = new RingCentralApp();
            exchangeApp = new ExchangeApp();
            broadsoftApp = new BroadsoftApp();
            ciscoJabberCommApp = new CiscoJabberApp();
            zoomApp = new ZoomApp();
            cxcloudApp = new CxcloudApp();
            phubApp = new PhubApp();
            briaApp = new BriaApp();
            broadviewApp = new BroadViewApp();
            manualApp = new ManualApp();
            ciscoFinesseApp = new CiscoFinesseApp();
            emsApp = new EmsApp();
            flowApp = new FlowApp();
            spaceConnectApp = new SpaceConnectApp();
            flowAppWrapper = new FlowAppWrapper();
            slackApp = new SlackApp();

            // This second group of settings and app objects is also created before
            // InitializeComponent, like every object above, so all of them are non-null when the
            // page initializers run.
            configurationSettingsTeams = new ConfigurationSettingsTeams();
            configurationSettingsWebExTeams = new ConfigurationSettingsWebExTeams();
            configurationSettingsTeamsServer = new ConfigurationSettingsTeamsServer();
            ivesApp = new IvesApp();
            teamsApp = new TeamsApp();
            teamsServerApp = new TeamsServerApp();
            webexteamsApp = new WebExTeamsApp();
            configurationSettingsPureConnect = new ConfigurationSettingsPureConnect();
            configurationSettingsUnite = new ConfigurationSettingsUnite();
            pureConnectApp = new PureConnectApp();
            talveVoIvesInterface = new TalveVoIvesInterface();
            uniteApp = new UniteApp();
            skypeAddIn = new SkypeAddIn();
            pureConnectAddIn = new PureConnectAddIn();
            uniteAddIn = new UniteInterfaceAddIn();
            // The bitmap path parts and the in-use marker start empty rather than null, so a
            // Length check or method call on them works before any image has been chosen.
            bitmapPath = string.Empty;
            bitmapFilenameBase = string.Empty;
            bitmapFilenameExtension = string.Empty;
            bitmapIsInUse = String.Empty;

            // The listener is created now, but its OnDockingStateChanged event is hooked only near
            // the end of the constructor, after every platform app and light has been initialized.
            dockingStateListener = new DockingStateListener();

            // The font name and background colour are read before InitializeComponent, so both
            // values are already stored when the designer code runs.
            mainFont = Localization.GetDefaultLanguageFontName();

            backgroundColor = Localization.GetBackgroundColor();

            // Both wait handles start signaled and use manual reset, so a WaitOne on either
            // returns at once, for every waiter, until Reset is called; a later Set then releases
            // all waiting threads together rather than just one.
            mutexObject = new EventWaitHandle(true, System.Threading.EventResetMode.ManualReset);
            returnExampleSettingsMutex = new EventWaitHandle(true, System.Threading.EventResetMode.ManualReset);

            // All four handle fields start as IntPtr.Zero, so each compares equal to IntPtr.Zero
            // until a real window handle is stored in it.
            bridgeButtonPressed = IntPtr.Zero;
            bridgingHandle = IntPtr.Zero;
            MuteButtonPressed = IntPtr.Zero;
            muteHandle = IntPtr.Zero;

            // exeConfigFilename stays empty unless the configuration read below fails; the catch
            // block then stores the failing file's name in it.
            exeConfigFilename = String.Empty;
            ivesLastServiceUsed = String.Empty;

            lorrenexHomeSettings = new ECPhoneHome();
            preMonitorTimerHomeString = string.Empty;
            currentDisplayedForm = string.Empty;

            // Creates the designer controls; every control access below depends on this call
            // coming first. The Initialize...Component calls after it run in this fixed order,
            // each after the designer controls exist.
            InitializeComponent();
            InitializeTeamsComponent();
            InitializeGenesysComponent();
            InitializeWebExTeamsComponent();
            InitializePureConnectComponent();
            InitializeSkypeForBusinessComponent();
            InitializeSkypeForHomeComponent();
            InitializeZoomComponent();
            InitializeBriaComponent();
            InitializeGenesysPremiumComponent();
            InitializeFinesseComponent();
            InitializeTeamsServerComponent();
            InitializeBroadsoftComponent();
            InitializeRingCentralComponent();
            InitializeCiscoJabberComponent();
            InitializeFlowComponent();
            InitializeBroadViewComponent();
            InitializeUniteComponent();
            InitializeEmsComponent();
            InitializeExchangeComponent();
            InitializePairingComponent();
            InitializeDevicesComponent();
            InitializeSlackComponent();
            InitializeIvesComponent();
            InitializeDeskSignComponent();
            InitializeCxcloudComponent();
            InitializePhubComponent();
            InitializeManualComponent();
            InitializeSpaceConnectComponent();

            try
            {
                // Reading any property of the saved application configuration makes .NET load the
                // configuration file, so a damaged file throws ConfigurationErrorsException here.
                // Because the read comes first, UpdateConfigBackupFile(false) runs only after the
                // configuration has loaded without error.
                bool runningFirstTime = TalveVo.Properties.AppConfiguration.Default.ApplicationRunningFirstTime;

                UpdateConfigBackupFile(false);

            }
            catch (ConfigurationErrorsException ex)
            {
                // For a settings file that fails to parse, .NET wraps the load error so that the
                // inner exception is itself a ConfigurationErrorsException whose Filename names
                // the failing file. The cast relies on that shape, and the name is stored before
                // RestoreConfigFileFromBackup runs.
                exeConfigFilename = ((ConfigurationErrorsException)ex.InnerException).Filename;

                // After the restore, construction carries on with localization;
                // UpdateConfigBackupFile is not called on this path.
                RestoreConfigFileFromBackup();

            }

            // Update the fonts in the GUI based on the culture
            buttonTestBridgeButton.Text = Localization.GetLocalizedString(buttonTestBridgeButton.Text);
            // Each control's designer text is passed to GetLocalizedString as the lookup key and
            // replaced by the result, so these assignments depend on InitializeComponent having
            // filled in that text first.
            buttonTestMuteButton.Text = Localization.GetLocalizedString(buttonTestMuteButton.Text);
            label20.Text = Localization.GetLocalizedString(label20.Text);
            buttonTestMuteLight.Text = Localization.GetLocalizedString(buttonTestMuteLight.Text);
            buttonTestRingLight.Text = Localization.GetLocalizedString(buttonTestRingLight.Text);

            // The check compares CurrentUICulture.Name with ==, an ordinal and case-sensitive
            // comparison, so only a culture name exactly equal to what GetFrenchLanguage returns
            // triggers the layout shift.
            if (CultureInfo.CurrentUICulture.Name == Localization.GetFrenchLanguage())
            {
                // Moves the label left by a fifth of its X position, using integer division: X =
                // 203 gives 203 / 5 = 40, so the label lands at 163 with Y unchanged. The same X -
                // X / 5 shift is applied to one control in most of the groups below.
                label20.Location = new Point(label20.Location.X - (label20.Location.X / 5), label20.Location.Y);
            }

            label36.Text = Localization.GetLocalizedString(label36.Text);
            label31.Text = Localization.GetLocalizedString(label31.Text);
            label35.Text = Localization.GetLocalizedString(label35.Text);
            buttonAddCurrentCall.Text = Localization.GetLocalizedString(buttonAddCurrentCall.Text);
            label34.Text = Localization.GetLocalizedString(label34.Text);
            if (CultureInfo.CurrentUICulture.Name == Localization.GetFrenchLanguage())
            {
                label35.Location = new Point(label35.Location.X - (label35.Location.X / 5), label35.Location.Y);
            }
            labelHotKeysToMute.Text = Localization.GetLocalizedString(labelHotKeysToMute.Text);
            label11.Text = Localization.GetLocalizedString(label11.Text);
            label10.Text = Localization.GetLocalizedString(label10.Text);
            label13.Text = Localization.GetLocalizedString(label13.Text);
            label6.Text = Localization.GetLocalizedString(label6.Text);
            if (CultureInfo.CurrentUICulture.Name == Localization.GetFrenchLanguage())
            {
                label10.Location = new Point(label10.Location.X - (label10.Location.X / 5), label10.Location.Y);
            }

            label2.Text = Localization.GetLocalizedString(label2.Text);
            label14.Text = Localization.GetLocalizedString(label14.Text);
            label5.Text = Localization.GetLocalizedString(label5.Text);
            label15.Text = Localization.GetLocalizedString(label15.Text);
            buttonAddCurrentCallBridgeA.Text = Localization.GetLocalizedString(buttonAddCurrentCallBridgeA.Text);
            if (CultureInfo.CurrentUICulture.Name == Localization.GetFrenchLanguage())
            {
                label5.Location = new Point(label5.Location.X - (label5.Location.X / 5), label5.Location.Y);

            }

            label17.Text = Localization.GetLocalizedString(label17.Text);
            label16.Text = Localization.GetLocalizedString(label16.Text);
            label24.Text = Localization.GetLocalizedString(label24.Text);
            label18.Text = Localization.GetLocalizedString(label18.Text);
            label19.Text = Localization.GetLocalizedString(label19.Text);
            label22.Text = Localization.GetLocalizedString(label22.Text);
            // The link area starts at index 0 and spans Text.Length characters, so the whole
            // localized label is clickable whatever length the translation has. It is set after
            // the text is replaced so that the length matches the new text.
            label22.LinkArea = new LinkArea(0, label22.Text.Length);
            label22.LinkBehavior = LinkBehavior.HoverUnderline;
            if (CultureInfo.CurrentUICulture.Name == Localization.GetFrenchLanguage())
            {
                label24.Location = new Point(label24.Location.X - (label24.Location.X / 5), label24.Location.Y);
                // A maximum width of 230 with a height of 0 places no limit on height, so with
                // AutoSize on the French text wraps onto more lines instead of growing past 230
                // pixels wide.
                label22.MaximumSize = new System.Drawing.Size(230, 0);
                label22.AutoSize = true;
            }

            // The group's caption is localized with its other labels here; in French, every
            // control inside this group also gets a 9-point font in the block just below.
            groupBankSettings.Text = Localization.GetLocalizedString(groupBankSettings.Text);
            label39.Text = Localization.GetLocalizedString(label39.Text);
            label12.Text = Localization.GetLocalizedString(label12.Text);
            label9.Text = Localization.GetLocalizedString(label9.Text);
            label7.Text = Localization.GetLocalizedString(label7.Text);
            radioDefaultTextFilter.Text = Localization.GetLocalizedString(radioDefaultTextFilter.Text);
            radioCustomTextFilter.Text = Localization.GetLocalizedString(radioCustomTextFilter.Text);
            labelAutoAnswerConfigure.Text = Localization.GetLocalizedString(labelAutoAnswerConfigure.Text);
            labelAutoAnswerHotKey.Text = Localization.GetLocalizedString(labelAutoAnswerHotKey.Text);

            try
            {
                // Any exception inside this French-only block is swallowed, so a failure part-way
                // leaves the earlier steps applied and the later ones skipped, and construction
                // continues.
                if (CultureInfo.CurrentUICulture.Name == Localization.GetFrenchLanguage())
                {
                    label12.Location = new Point(label12.Location.X - (label12.Location.X / 5), label12.Location.Y);
                    // The radio button and text box move right by X / 2.6, truncated to int: X =
                    // 130 gives 50, so the control moves to 180.
                    radioCustomTextFilter.Location = new Point(radioCustomTextFilter.Location.X + (int)(radioCustomTextFilter.Location.X / 2.6f), radioCustomTextFilter.Location.Y);
                    customObjectNameTextBox.Location = new Point(customObjectNameTextBox.Location.X + (int)(customObjectNameTextBox.Location.X / 2.6f), customObjectNameTextBox.Location.Y);
                    // The text box narrows by its width divided by 2.15, truncated: a width of 215
                    // loses 100 pixels and becomes 115, with the height unchanged.
                    customObjectNameTextBox.Size = new Size(customObjectNameTextBox.Size.Width - (int)(customObjectNameTextBox.Size.Width / 2.15f), customObjectNameTextBox.Size.Height);

                    // Each control returned by GetAllControls for the bank group gets its own new
                    // 9-point Font in the global face. The grid column fonts that follow use the
                    // same face and size; they index column 1 as well as 0 for the call stack and
                    // conference grids.
                    GetAllControls(groupBankSettings).ForEach(c => c.Font = new Font(Localization.GetGlobalFontName(), 9f));
                    dataGridViewOngoingBanks.Columns[0].DefaultCellStyle.Font = new Font(Localization.GetGlobalFontName(), 9f);
                    dataGridViewCallStack.Columns[0].DefaultCellStyle.Font = new Font(Localization.GetGlobalFontName(), 9f);
                    dataGridViewCallStack.Columns[1].DefaultCellStyle.Font = new Font(Localization.GetGlobalFontName(), 9f);
                    dataGridViewConferences.Columns[0].DefaultCellStyle.Font = new Font(Localization.GetGlobalFontName(), 9f);
                    dataGridViewConferences.Columns[1].DefaultCellStyle.Font = new Font(Localization.GetGlobalFontName(), 9f);
                }
            }
            catch (Exception) { }

            label4.Text = Localization.GetLocalizedString(label4.Text);
            label23.Text = Localization.GetLocalizedString(label23.Text);
            label21.Text = Localization.GetLocalizedString(label21.Text);
            label1.Text = Localization.GetLocalizedString(label1.Text);
            label26.Text = Localization.GetLocalizedString(label26.Text);
            // With no braces, the French check guards only the single statement that follows; the
            // localization assignments after it run for every culture.
            if (CultureInfo.CurrentUICulture.Name == Localization.GetFrenchLanguage())
                label21.Location = new Point(label21.Location.X - (label21.Location.X / 5), label21.Location.Y);

            checkBoxRemoveDialpad.Text = Localization.GetLocalizedString(checkBoxRemoveDialpad.Text);
            radioMain.Text = Localization.GetLocalizedString(radioMain.Text);
            radioPer.Text = Localization.GetLocalizedString(radioPer.Text);
            label30.Text = Localization.GetLocalizedString(label30.Text);
            label27.Text = Localization.GetLocalizedString(label27.Text);
            label33.Text = Localization.GetLocalizedString(label33.Text);
            label29.Text = Localization.GetLocalizedString(label29.Text);
            label37.Text = Localization.GetLocalizedString(label37.Text);
            label42.Text = Localization.GetLocalizedString(label42.Text);
            if (CultureInfo.CurrentUICulture.Name == Localization.GetFrenchLanguage())
            {
                // Instead of a proportional shift, the hot-key box is placed 10 pixels past
                // label29's right edge, so it follows the localized label's width: a label at X =
                // 20 with width 150 puts the box at X = 180.
                TextBoxHotKey.Location = new Point(label29.Location.X + label29.Size.Width + 10, TextBoxHotKey.Location.Y);
            }

            ringCentralLabel.Text = Localization.GetLocalizedString(ringCentralLabel.Text);
            labelUserNameRingCentral.Text = Localization.GetLocalizedString(labelUserNameRingCentral.Text);
            labelPasswordRingCentral.Text = Localization.GetLocalizedString(labelPasswordRingCentral.Text);
            label40.Text = Localization.GetLocalizedString(label40.Text);
            buttonTestRingCentral.Text = Localization.GetLocalizedString(buttonTestRingCentral.Text);
            if (CultureInfo.CurrentUICulture.Name == Localization.GetFrenchLanguage())
            {
                labelPasswordRingCentral.Location = new Point(labelPasswordRingCentral.Location.X - (labelPasswordRingCentral.Location.X / 5), labelPasswordRingCentral.Location.Y);
            }

            label43.Text = Localization.GetLocalizedString(label43.Text);
            label44.Text = Localization.GetLocalizedString(label44.Text);
            label45.Text = Localization.GetLocalizedString(label45.Text);
            label46.Text = Localization.GetLocalizedString(label46.Text);
            label47.Text = Localization.GetLocalizedString(label47.Text);
            label48.Text = Localization.GetLocalizedString(label48.Text);
            label49.Text = Localization.GetLocalizedString(label49.Text);
            if (CultureInfo.CurrentUICulture.Name == Localization.GetFrenchLanguage())
            {
                label45.Location = new Point(label45.Location.X - (label45.Location.X / 5), label45.Location.Y);
            }

            genesysLabel.Text = Localization.GetLocalizedString(genesysLabel.Text);
            labelGenesysClientID.Text = Localization.GetLocalizedString(labelGenesysClientID.Text);
            label38.Text = Localization.GetLocalizedString(label38.Text);
            linkLabelClientCredentials.Text = Localization.GetLocalizedString(linkLabelClientCredentials.Text);
            buttonConnectGenesys.Text = Localization.GetLocalizedString(buttonConnectGenesys.Text);
            label1Genesys1.Text = Localization.GetLocalizedString(label1Genesys1.Text);
            // Radio buttons, check boxes and the combo box show their caption through Text, so the
            // same key-and-replace lookup covers them as it does labels.
            comboBoxGenesysPersonalStatus.Text = Localization.GetLocalizedString(comboBoxGenesysPersonalStatus.Text);
            radioButtonNoConnector.Text = Localization.GetLocalizedString(radioButtonNoConnector.Text);
            checkBoxEnableGenesysHotDesking.Text = Localization.GetLocalizedString(checkBoxEnableGenesysHotDesking.Text);
            checkBoxShowGenesysPersonalStatus.Text = Localization.GetLocalizedString(checkBoxShowGenesysPersonalStatus.Text);
            radioButtonBarConnector.Text = Localization.GetLocalizedString(radioButtonBarConnector.Text);
            label1Genesys2.Text = Localization.GetLocalizedString(label1Genesys2.Text);
            radioButtonDashConnector.Text = Localization.GetLocalizedString(radioButtonDashConnector.Text);
            checkBoxShowGenesysContactPersonal.Text = Localization.GetLocalizedString(checkBoxShowGenesysContactPersonal.Text);
            label1Genesys3.Text = Localization.GetLocalizedString(label1Genesys3.Text);
            label1Genesys4.Text = Localization.GetLocalizedString(label1Genesys4.Text);
            label1Genesys5.Text = Localization.GetLocalizedString(label1Genesys5.Text);
            checkBoxShowPersonalPhoto.Text = Localization.GetLocalizedString(checkBoxShowPersonalPhoto.Text);
            radioButtonUnderscoreConnector.Text = Localization.GetLocalizedString(radioButtonUnderscoreConnector.Text);
            if (CultureInfo.CurrentUICulture.Name == Localization.GetFrenchLanguage())
            {
                label38.Location = new Point(label38.Location.X - (label38.Location.X / 5), label38.Location.Y);
                // Each control here gets its own ratio: X / 5.6 moves left (X = 112 goes to 92), X
                // / 7.5 moves right (X = 150 goes to 170), and X / 15 moves left (X = 150 goes to
                // 140). Every result is truncated to whole pixels.
                radioButtonNoConnector.Location = new Point(radioButtonNoConnector.Location.X - (int)(radioButtonNoConnector.Location.X / 5.6f), radioButtonNoConnector.Location.Y);
                radioButtonDashConnector.Location = new Point(radioButtonDashConnector.Location.X + (int)(radioButtonDashConnector.Location.X / 7.5), radioButtonDashConnector.Location.Y);
                radioButtonUnderscoreConnector.Location = new Point(radioButtonUnderscoreConnector.Location.X + (int)(radioButtonUnderscoreConnector.Location.X / 7.5), radioButtonUnderscoreConnector.Location.Y);
                checkBoxEnableGenesysHotDesking.Location = new Point(checkBoxEnableGenesysHotDesking.Location.X - (int)(checkBoxEnableGenesysHotDesking.Location.X / 15), checkBoxEnableGenesysHotDesking.Location.Y);
                checkBoxShowGenesysContactPersonal.Location = new Point(checkBoxShowGenesysContactPersonal.Location.X - (int)(checkBoxShowGenesysContactPersonal.Location.X / 15), checkBoxShowGenesysContactPersonal.Location.Y);
                checkBoxShowPersonalPhoto.Location = new Point(checkBoxShowPersonalPhoto.Location.X - (int)(checkBoxShowPersonalPhoto.Location.X / 15), checkBoxShowPersonalPhoto.Location.Y);
            }

            genesysPremiumLabel.Text = Localization.GetLocalizedString(genesysPremiumLabel.Text);
            labelGenesysPremiumClientID.Text = Localization.GetLocalizedString(labelGenesysPremiumClientID.Text);
            label7GenesysPremium.Text = Localization.GetLocalizedString(label7GenesysPremium.Text);
            linkLabelGenesysPremiumClientCredentials.Text = Localization.GetLocalizedString(linkLabelGenesysPremiumClientCredentials.Text);
            buttonConnectGenesysPremium.Text = Localization.GetLocalizedString(buttonConnectGenesysPremium.Text);
            labelGenesysPremiumPassword.Text = Localization.GetLocalizedString(labelGenesysPremiumPassword.Text);
            labelGenesysPremiumUserName.Text = Localization.GetLocalizedString(labelGenesysPremiumUserName.Text);
            labelGenesysPremiumEmail.Text = Localization.GetLocalizedString(labelGenesysPremiumEmail.Text);
            label2GenesysPremium.Text = Localization.GetLocalizedString(label2GenesysPremium.Text);
            labelGenesysPremiumEnvironment.Text = Localization.GetLocalizedString(labelGenesysPremiumEnvironment.Text);
            label4GenesysPremium.Text = Localization.GetLocalizedString(label4GenesysPremium.Text);
            label3GenesysPremium.Text = Localization.GetLocalizedString(label3GenesysPremium.Text);
            checkBoxGenesysPremiumWebChatEnable.Text = Localization.GetLocalizedString(checkBoxGenesysPremiumWebChatEnable.Text);
            label1GenesysPremium1.Text = Localization.GetLocalizedString(label1GenesysPremium1.Text);
            label6GenesysPremium.Text = Localization.GetLocalizedString(label6GenesysPremium.Text);
            label8GenesysPremium.Text = Localization.GetLocalizedString(label8GenesysPremium.Text);
            label5GenesysPremium.Text = Localization.GetLocalizedString(label5GenesysPremium.Text);
            labelGenesysPremiumMediaTypes.Text = Localization.GetLocalizedString(labelGenesysPremiumMediaTypes.Text);
            label9GenesysPremium.Text = Localization.GetLocalizedString(label9GenesysPremium.Text);
            if (CultureInfo.CurrentUICulture.Name == Localization.GetFrenchLanguage())
            {
                // The premium page reuses the same four ratios: a fifth left, X / 5.6 left, X /
                // 7.5 right and X / 15 left, each truncated to whole pixels.
                label7GenesysPremium.Location = new Point(label7GenesysPremium.Location.X - (label7GenesysPremium.Location.X / 5), label7GenesysPremium.Location.Y);
                labelGenesysPremiumEmail.Location = new Point(labelGenesysPremiumEmail.Location.X - (int)(labelGenesysPremiumEmail.Location.X / 5.6f), labelGenesysPremiumEmail.Location.Y);
                checkBoxGenesysPremiumWebChatEnable.Location = new Point(checkBoxGenesysPremiumWebChatEnable.Location.X + (int)(checkBoxGenesysPremiumWebChatEnable.Location.X / 7.5), checkBoxGenesysPremiumWebChatEnable.Location.Y);
                label5GenesysPremium.Location = new Point(label5GenesysPremium.Location.X + (int)(label5GenesysPremium.Location.X / 7.5), label5GenesysPremium.Location.Y);
                label2GenesysPremium.Location = new Point(label2GenesysPremium.Location.X - (int)(label2GenesysPremium.Location.X / 15), label2GenesysPremium.Location.Y);
                label1GenesysPremium1.Location = new Point(label1GenesysPremium1.Location.X - (int)(label1GenesysPremium1.Location.X / 15), label1GenesysPremium1.Location.Y);
                labelGenesysPremiumMediaTypes.Location = new Point(labelGenesysPremiumMediaTypes.Location.X - (int)(labelGenesysPremiumMediaTypes.Location.X / 15), labelGenesysPremiumMediaTypes.Location.Y);
            }

            mutedMicrophoneLabel.Text = Localization.GetLocalizedString(mutedMicrophoneLabel.Text);
            labelSelectDeviceMicMute.Text = Localization.GetLocalizedString(labelSelectDeviceMicMute.Text);
            labelMuteLightOnColor.Text = Localization.GetLocalizedString(labelMuteLightOnColor.Text);
            labelMicMuteSettings.Text = Localization.GetLocalizedString(labelMicMuteSettings.Text);
            checkmicdevices.Text = Localization.GetLocalizedString(checkmicdevices.Text);
            if (CultureInfo.CurrentUICulture.Name == Localization.GetFrenchLanguage())
            {
                labelMuteLightOnColor.Location = new Point(labelMuteLightOnColor.Location.X - (labelMuteLightOnColor.Location.X / 5), labelMuteLightOnColor.Location.Y);
            }

            label3.Text = Localization.GetLocalizedString(label3.Text);
            zoomlabel2.Text = Localization.GetLocalizedString(zoomlabel2.Text);
            zoomlabel13.Text = Localization.GetLocalizedString(zoomlabel13.Text);
            label25.Text = Localization.GetLocalizedString(label25.Text);
            radiozoomalert.Text = Localization.GetLocalizedString(radiozoomalert.Text);
            zoomlabel14.Text = Localization.GetLocalizedString(zoomlabel14.Text);
            if (CultureInfo.CurrentUICulture.Name == Localization.GetFrenchLanguage())
            {
                zoomlabel13.Location = new Point(zoomlabel13.Location.X - (zoomlabel13.Location.X / 5), zoomlabel13.Location.Y);
            }

            labelIvesServiceNow.Text = Localization.GetLocalizedString(labelIvesServiceNow.Text);
            ivesRefreshAutoStatus.Text = Localization.GetLocalizedString(ivesRefreshAutoStatus.Text);
            labelIvesPassword.Text = Localization.GetLocalizedString(labelIvesPassword.Text);
            labelIvesAuxStatus.Text = Localization.GetLocalizedString(labelIvesAuxStatus.Text);
            labelIvesUserName.Text = Localization.GetLocalizedString(labelIvesUserName.Text);

            if (CultureInfo.CurrentUICulture.Name == Localization.GetFrenchLanguage())
            {
                labelIvesPassword.Location = new Point(labelIvesPassword.Location.X - (labelIvesPassword.Location.X / 5), labelIvesPassword.Location.Y);
            }

            labelTeamsGetCallStatus.Text = Localization.GetLocalizedString(labelTeamsGetCallStatus.Text);
            cbTeamsFlashForLastCall.Text = Localization.GetLocalizedString(cbTeamsFlashForLastCall.Text);
            labelTeams5.Text = Localization.GetLocalizedString(labelTeams5.Text);
            cbPromptBeforeExiting.Text = Localization.GetLocalizedString(cbPromptBeforeExiting.Text);
            labelTeamsCallRefreshSeconds.Text = Localization.GetLocalizedString(labelTeamsCallRefreshSeconds.Text);
            if (CultureInfo.CurrentUICulture.Name == Localization.GetFrenchLanguage())
            {
                labelTeams5.Location = new Point(labelTeams5.Location.X - (labelTeams5.Location.X / 5), labelTeams5.Location.Y);
            }

            label14l.Text = Localization.GetLocalizedString(label14l.Text);
            label15l.Text = Localization.GetLocalizedString(label15l.Text);
            label16l.Text = Localization.GetLocalizedString(label16l.Text);
            label17l.Text = Localization.GetLocalizedString(label17l.Text);
            checkBox10.Text = Localization.GetLocalizedString(checkBox10.Text);
            if (CultureInfo.CurrentUICulture.Name == Localization.GetFrenchLanguage())
            {
                label16l.Location = new Point(label16l.Location.X - (label16l.Location.X / 5), label16l.Location.Y);
            }

            labelSfb.Text = Localization.GetLocalizedString(labelSfb.Text);
            sfbDisablePopups.Text = Localization.GetLocalizedString(sfbDisablePopups.Text);
            labelSfbSpecial.Text = Localization.GetLocalizedString(labelSfbSpecial.Text);
            checkBoxMicOff.Text = Localization.GetLocalizedString(checkBoxMicOff.Text);
            labelCiscoJabberCommStartStopDNDstatus.Text = Localization.GetLocalizedString(labelCiscoJabberCommStartStopDNDstatus.Text);
            checkJabberAutoReadyLync.Text = Localization.GetLocalizedString(checkJabberAutoReadyLync.Text);
            if (CultureInfo.CurrentUICulture.Name == Localization.GetFrenchLanguage())
            {
                labelSfbSpecial.Location = new Point(labelSfbSpecial.Location.X - (labelSfbSpecial.Location.X / 5), labelSfbSpecial.Location.Y);
                // The text box moves right by an eighth of its X in integer division: X = 160
                // gives 20, so it moves to 180.
                textBoxJabberAutoReadyLync.Location = new Point(textBoxJabberAutoReadyLync.Location.X + (textBoxJabberAutoReadyLync.Location.X / 8), textBoxJabberAutoReadyLync.Location.Y);
            }

            noticeReasonCodes.Text = Localization.GetLocalizedString(noticeReasonCodes.Text);
            enableReasonCodes.Text = Localization.GetLocalizedString(enableReasonCodes.Text);
            showAllReasonCodes.Text = Localization.GetLocalizedString(showAllReasonCodes.Text);
            enableDummyReasonCodes.Text = Localization.GetLocalizedString(enableDummyReasonCodes.Text);
            labelSlackStatusNames.Text = Localization.GetLocalizedString(labelSlackStatusNames.Text);
            if (CultureInfo.CurrentUICulture.Name == Localization.GetFrenchLanguage())
            {
                showAllReasonCodes.Location = new Point(showAllReasonCodes.Location.X - (showAllReasonCodes.Location.X / 5), showAllReasonCodes.Location.Y);
            }

            labelSfh.Text = Localization.GetLocalizedString(labelSfh.Text);
            labelSFHCallsSeconds.Text = Localization.GetLocalizedString(labelSFHCallsSeconds.Text);
            labelSFHAutoAnswer.Text = Localization.GetLocalizedString(labelSFHAutoAnswer.Text);
            sfhdisablePopups.Text = Localization.GetLocalizedString(sfhdisablePopups.Text);
            sfhsaveappnumber.Text = Localization.GetLocalizedString(sfhsaveappnumber.Text);
            // Only the single statement after this braceless check is French-only.
            if (CultureInfo.CurrentUICulture.Name == Localization.GetFrenchLanguage())
                labelSFHAutoAnswer.Location = new Point(labelSFHAutoAnswer.Location.X - (labelSFHAutoAnswer.Location.X / 5), labelSFHAutoAnswer.Location.Y);

            bsoftlabel1.Text = Localization.GetLocalizedString(bsoftlabel1.Text);
            bsoftenablemute.Text = Localization.GetLocalizedString(bsoftenablemute.Text);
            bsoftReadyOnDisconnect.Text = Localization.GetLocalizedString(bsoftReadyOnDisconnect.Text);
            bsoftAutoIntegration.Text = Localization.GetLocalizedString(bsoftAutoIntegration.Text);
            bsoftalert.Text = Localization.GetLocalizedString(bsoftalert.Text);
            checkLogRakEnable.Text = Localization.GetLocalizedString(checkLogRakEnable.Text);
            if (CultureInfo.CurrentUICulture.Name == Localization.GetFrenchLanguage())
            {
                bsoftReadyOnDisconnect.Location = new Point(bsoftReadyOnDisconnect.Location.X - (bsoftReadyOnDisconnect.Location.X / 5), bsoftReadyOnDisconnect.Location.Y);
            }

            phubEnabled.Text = Localization.GetLocalizedString(phubEnabled.Text);
            buttonConnectZoom.Text = Localization.GetLocalizedString(buttonConnectZoom.Text);
            zoomlabel3.Text = Localization.GetLocalizedString(zoomlabel3.Text);
            zoomlabel6.Text = Localization.GetLocalizedString(zoomlabel6.Text);
            zoomlabel10.Text = Localization.GetLocalizedString(zoomlabel10.Text);
            zoomlabel11.Text = Localization.GetLocalizedString(zoomlabel11.Text);
            if (CultureInfo.CurrentUICulture.Name == Localization.GetFrenchLanguage())
            {
                zoomlabel6.Location = new Point(zoomlabel6.Location.X - (zoomlabel6.Location.X / 5), zoomlabel6.Location.Y);
            }

            ciscoFinesseButton.Text = Localization.GetLocalizedString(ciscoFinesseButton.Text);
            label32.Text = Localization.GetLocalizedString(label32.Text);
            label28.Text = Localization.GetLocalizedString(label28.Text);
            finesseActiveRefreshSeconds.Text = Localization.GetLocalizedString(finesseActiveRefreshSeconds.Text);
            checkFinesseLogRakEnable.Text = Localization.GetLocalizedString(checkFinesseLogRakEnable.Text);
            if (CultureInfo.CurrentUICulture.Name == Localization.GetFrenchLanguage())
            {
                label28.Location = new Point(label28.Location.X - (label28.Location.X / 5), label28.Location.Y);
            }

            labelFlow.Text = Localization.GetLocalizedString(labelFlow.Text);
            flowAccessKeyID.Text = Localization.GetLocalizedString(flowAccessKeyID.Text);
            flowAPIKey.Text = Localization.GetLocalizedString(flowAPIKey.Text);
            label41.Text = Localization.GetLocalizedString(label41.Text);
            flowAutoCalls.Text = Localization.GetLocalizedString(flowAutoCalls.Text);
            if (CultureInfo.CurrentUICulture.Name == Localization.GetFrenchLanguage())
            {
                flowAPIKey.Location = new Point(flowAPIKey.Location.X - (flowAPIKey.Location.X / 5), flowAPIKey.Location.Y);
            }

            labelWebExTeams.Text = Localization.GetLocalizedString(labelWebExTeams.Text);
            buttonTestWebExTeams.Text = Localization.GetLocalizedString(buttonTestWebExTeams.Text);
            labelWebexTeamsBotName.Text = Localization.GetLocalizedString(labelWebexTeamsBotName.Text);
            labelWebexTeamsCallRefreshSeconds.Text = Localization.GetLocalizedString(labelWebexTeamsCallRefreshSeconds.Text);
            cbWebexTeamsFlashForLastCall.Text = Localization.GetLocalizedString("");
            cbPromptBeforeExitingWebexTeams.Text = Localization.GetLocalizedString("");
            cbShowChooseDeviceDialogWebexTeams.Text = Localization.GetLocalizedString("");
            labelWebexTeamsTimedStatus1.Text = Localization.GetLocalizedString(labelWebexTeamsTimedStatus1.Text);
            cbReadyOnStartupWebExTeams.Text = Localization.GetLocalizedString(cbReadyOnStartupWebExTeams.Text);
            cbShowMuteIcon.Text = Localization.GetLocalizedString(cbShowMuteIcon.Text);
            // The form's own caption goes through the same lookup, with its designer title as the
            // key.
            Text = Localization.GetLocalizedString(Text);

            toolStripMenuItem1.Text = "" + Localization.GetLocalizedString("");
            toolStripMenuItem2.Text = "" + Localization.GetLocalizedString("");
            toolStripMenuItem3.Text = "" + Localization.GetLocalizedString("");
            toolStripMenuItem4.Text = "" + Localization.GetLocalizedString("");
            toolStripMenuItem5.Text = "" + Localization.GetLocalizedString("");
            toolStripMenuItem6.Text = "" + Localization.GetLocalizedString("");
            toolStripMenuItem7.Text = "" + Localization.GetLocalizedString("");
            toolStripMenuItem8.Text = "" + Localization.GetLocalizedString("");
            toolStripMenuItem9.Text = "" + Localization.GetLocalizedString("");
            toolStripMenuItem10.Text = "" + Localization.GetLocalizedString("");
            toolStripMenuItem11.Text = "" + Localization.GetLocalizedString("");
            toolStripMenuItem12.Text = "" + Localization.GetLocalizedString("");
            toolStripMenuItem13.Text = "" + Localization.GetLocalizedString("");
            toolStripMenuItem14.Text = "" + Localization.GetLocalizedString("");
            toolStripMenuItem15.Text = "" + Localization.GetLocalizedString("");
            toolStripMenuItem16.Text = "" + Localization.GetLocalizedString("");

            // Settings load only after all text and French layout changes are done, and before any
            // platform app receives this form or is initialized.
            LoadFormSettings();

            // Attaching the Tick handler does not start timer4; it only makes the handler run
            // whenever the timer ticks.
            timer4.Tick += timer4_Tick;

            try
            {
                // PowerModeChanged reports suspend and resume, and SessionSwitch reports session
                // changes such as lock and unlock. SystemEvents events are static, so each
                // subscription keeps a reference to this form until removed. A failure to
                // subscribe is swallowed, and the form then runs without that notification.
                SystemEvents.PowerModeChanged += SystemEvents_PowerModeChanged;
            }
            catch (Exception) { }

            try
            {
                SystemEvents.SessionSwitch += SystemEvents_SessionSwitch;
            }
            catch (Exception) { }

            // Setting Renderer makes the main context menu draw through MenuTextRenderer instead
            // of its default renderer.
            contextMenuStripMain.Renderer = new MenuTextRenderer();

            // Any exception from UpgradeSettings is swallowed, so construction goes on with
            // whatever it set before the failure.
            try
            {
                UpgradeSettings();
            }
            catch (Exception) { }

            // The child windows are built only after settings are loaded and upgraded. Most take
            // this form through their constructor; the hot-plug form, HotKeyMonitor, DevicesForm
            // and BroadViewHotKeysForm get it through a public field set after construction.
            formLorrenexHotPlug.mainConfigureForm = this;
            hotKeyMonitor = new HotKeyMonitor();
            hotKeyMonitor.mainConfigureForm = this;
            aboutForm = new About(this);
            updateDisplayForm = new UpdateDisplayForm(this);
            autoUpdateConfigurationForm = new AutoUpdateConfigurationForm(this);
            // devicesForm must exist before the device loop further down, which hands this same
            // instance to every light.
            devicesForm = new DevicesForm();
            devicesForm.mainForm = this;
            npConfigurationForm = new NPConfigurationForm(this);
            flowWhiteListedApps = new FlowWhiteListedApps(this);
            reasonCodesForm = new ReasonCodesForm(this);
            addReasonCodeForm = new AddReasonCodeForm(this);
            slackCustomStatusForm = new SlackCustomStatusForm(this);
            addSlackCustomStatusForm = new AddSlackCustomStatusForm(this);
            connectionsForm = new ConnectionsForm(this);
            broadViewHotKeysForm = new BroadViewHotKeysForm();
            broadViewHotKeysForm.mainConfigureForm = this;

            // Each app gets its mainConfigureForm back-reference before its Initialize call, and
            // that order holds for every app set up below, so the reference is already set
            // whenever Initialize runs.
            skypeApp.mainConfigureForm = this;
            skypeApp.Initialize();
            talveVoIvesInterface.mainForm = this;
            // The add-in receives the skypeApphome object itself, so both refer to one instance.
            // uniteAddIn and pureConnectAddIn get their apps the same way, but only after those
            // apps have been initialized.
            skypeAddIn.skypeForHomeApp = skypeApphome;
            skypeApphome.mainConfigureForm = this;
            skypeApphome.Initialize();
            exchangeApp.mainConfigureForm = this;
            exchangeApp.Initialize();

            broadsoftApp.mainConfigureForm = this;
            broadsoftApp.Initialize();
            ciscoJabberCommApp.mainConfigureForm = this;
            ciscoJabberCommApp.Initialize();
            slackApp.mainConfigureForm = this;
            slackApp.Initialize();
            uniteApp.mainConfigureForm = this;
            uniteApp.Initialize();
            uniteAddIn.uniteApp = uniteApp;
            zoomApp.mainConfigureForm = this;
            zoomApp.Initialize();
            cxcloudApp.mainConfigureForm = this;
            cxcloudApp.Initialize();
            phubApp.mainConfigureForm = this;
            phubApp.Initialize();
            뻽뼤();
            뻽뽐();
            // This is the first of the per-platform SelectedIndexChanged handlers on the device
            // list. A multicast event calls its handlers in the order they were attached, so a
            // change of selected light reaches this one first.
            cbxLorrenexDevicesList.SelectedIndexChanged += PhubLightSelected;
            broadviewApp.mainConfigureForm = this;
            broadviewApp.Initialize();
            ivesApp.mainConfigureForm = this;
            ivesApp.Initialize();
            ringCentralApp.mainConfigureForm = this;
            ringCentralApp.Initialize();
            briaApp.mainConfigureForm = this;
            briaApp.Initialize();

            // The wrapper is given the flowApp instance before flowApp gets its back-reference and
            // Initialize call further down, so both refer to one object.
            flowAppWrapper.m_pFlowApp = flowApp;
            ciscoFinesseApp.mainConfigureForm = this;
            ciscoFinesseApp.Initialize();
            emsApp.mainConfigureForm = this;
            emsApp.Initialize();
            spaceConnectApp.mainConfigureForm = this;
            // SpaceConnectApp is started through Init rather than Initialize, after its
            // back-reference is set.
            spaceConnectApp.Init();

            // genesysApp takes this form through its constructor instead of a field. Registry
            // values are read after Initialize and before the configuration settings, and the
            // premium app below follows the same Initialize, registry, configuration order.
            genesysApp = new GenesysApp(this);
            genesysApp.Initialize();
            ReadGenesysRegistrySettings();
            GetGenesysConfigurationSettings();
            flowApp.mainConfigureForm = this;
            flowApp.Initialize();
            // The status log form is created after flowApp is initialized and gets this form
            // through its mainForm field.
            flowStatusLogForm = new FlowStatusLogForm();
            flowStatusLogForm.mainForm = this;
            genesysPremiumApp = new GenesysPremiumApp(this);
            genesysPremiumApp.Initialize();
            LoadGenesysPremiumRegistrySettings();
            LoadGenesysPremiumConfigurationSettings();
            // Both objects receive this form through their constructors; the headset interface
            // also has its mainConfigureForm field set to this form afterwards.
            deskSignApp = new DeskSignApp(this);
            lumenaHeadsetButtonInterface = new LumenaHeadsetButtonInterface(this);
            lumenaHeadsetButtonInterface.mainConfigureForm = this;
            manualApp.mainConfigureForm = this;
            manualApp.Initialize();

            // Every light entry from 0 to MAX_NUM_RADIO_BUTTONS - 1 gets this form and devicesForm
            // before its Init call, so each device's Init runs with both references set.
            for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; i++)
            {
                aoLorrenexDevices[i].mainConfigureForm = this;
                aoLorrenexDevices[i].devicesForm = devicesForm;
                aoLorrenexDevices[i].Init();
            }

            // The Teams apps are initialized only after every light's Init has run, and the first
            // PlatformChosen calls follow straight after them.
            teamsApp.mainConfigureForm = this;
            teamsApp.Initialize();
            teamsServerApp.mainConfigureForm = this;
            teamsServerApp.Initialize();
            // Each PlatformChosen call receives the same saved SelectedPlatform value. They run
            // one after another in this fixed sequence, with the group placed after
            // BlyncDeviceConnect running once the lights are listed.
            TeamsPlatformChosen(TalveVo.Properties.Settings.Default.SelectedPlatform);
            GenesysPlatformChosen(TalveVo.Properties.Settings.Default.SelectedPlatform);
            FlowPlatformChosen(TalveVo.Properties.Settings.Default.SelectedPlatform);
            webexteamsApp.mainConfigureForm = this;
            webexteamsApp.Initialize();
            // The handler is attached before WebExTeamsPlatformChosen runs, so any selection
            // change raised during that call already reaches it; PureConnect, Broadsoft and Slack
            // follow the same attach-then-choose order.
            cbxLorrenexDevicesList.SelectedIndexChanged += WebExTeamsLightSelected;
            WebExTeamsPlatformChosen(TalveVo.Properties.Settings.Default.SelectedPlatform);
            pureConnectApp.mainConfigureForm = this;
            pureConnectApp.Initialize();
            // LoadClientConfiguration runs after pureConnectApp is initialized and before the
            // add-in is handed that app.
            LoadClientConfiguration();
            pureConnectAddIn.m_objPureConnectApp = pureConnectApp;
            cbxLorrenexDevicesList.SelectedIndexChanged += PureConnectLightSelected;
            PureConnectPlatformChosen(TalveVo.Properties.Settings.Default.SelectedPlatform);
            // SkypeForBusinessLightSelected and ZoomLightSelected are attached here, well before
            // their PlatformChosen calls, which wait until after BlyncDeviceConnect.
            cbxLorrenexDevicesList.SelectedIndexChanged += SkypeForBusinessLightSelected;
            cbxLorrenexDevicesList.SelectedIndexChanged += ZoomLightSelected;
            BriaPlatformChosen(TalveVo.Properties.Settings.Default.SelectedPlatform);
            GenesysPremiumPlatformChosen(TalveVo.Properties.Settings.Default.SelectedPlatform);
            FinessePlatformChosen(TalveVo.Properties.Settings.Default.SelectedPlatform);
            TeamsServerPlatformChosen(TalveVo.Properties.Settings.Default.SelectedPlatform);
            cbxLorrenexDevicesList.SelectedIndexChanged += BroadsoftLightSelected;
            BroadsoftPlatformChosen(TalveVo.Properties.Settings.Default.SelectedPlatform);
            cbxLorrenexDevicesList.SelectedIndexChanged += SlackLightSelected;
            SlackPlatformChosen(TalveVo.Properties.Settings.Default.SelectedPlatform);
            DeskSignPlatformChosen(TalveVo.Properties.Settings.Default.SelectedPlatform);
            SpaceConnectPlatformChosen(TalveVo.Properties.Settings.Default.SelectedPlatform);

            // The Selected handler is attached before the first page is removed. After RemoveAt(0)
            // every remaining page moves down one index: the page at index 1 becomes index 0.
            tabControlGeneral.Selected += new TabControlEventHandler(tabControlGeneral_OtherTabSelected);
            tabControlGeneral.TabPages.RemoveAt(0);

            // Each control here shows its hover tip through the shared ShowHoverTip handler;
            // buttonConnectGenesys alone uses ShowGenesysConnectTooltip, while the premium connect
            // button uses the shared one.
            buttonTestRingLight.MouseHover += ShowHoverTip;
            label26.MouseHover += ShowHoverTip;
            labelCiscoJabberCommStartStopDNDstatus.MouseHover += ShowHoverTip;
            labelSlackStatusNames.MouseHover += ShowHoverTip;
            sfhsaveappnumber.MouseHover += ShowHoverTip;
            bsoftalert.MouseHover += ShowHoverTip;
            zoomlabel11.MouseHover += ShowHoverTip;
            checkFinesseLogRakEnable.MouseHover += ShowHoverTip;
            flowAutoCalls.MouseHover += ShowHoverTip;
            labelIvesUserName.MouseHover += ShowHoverTip;
            checkBox10.MouseHover += ShowHoverTip;
            buttonTestRingCentral.MouseHover += ShowHoverTip;
            buttonAddCurrentCallBridgeA.MouseHover += ShowHoverTip;
            radiozoomalert.MouseHover += ShowHoverTip;
            label34.MouseHover += ShowHoverTip;
            label6.MouseHover += ShowHoverTip;
            label19.MouseHover += ShowHoverTip;
            labelTeamsCallRefreshSeconds.MouseHover += ShowHoverTip;
            checkmicdevices.MouseHover += ShowHoverTip;
            checkJabberAutoReadyLync.MouseHover += ShowHoverTip;
            textBoxJabberAutoReadyLync.MouseHover += ShowHoverTip;
            checkJabberAutoStatus.MouseHover += ShowHoverTip;
            textBoxJabberAutoStatus.MouseHover += ShowHoverTip;
            label47.MouseHover += ShowHoverTip;
            label7.MouseHover += ShowHoverTip;
            buttonConnectGenesys.MouseHover += ShowGenesysConnectTooltip;
            buttonConnectGenesysPremium.MouseHover += ShowHoverTip;

            // Each of the two menu items gets its own open and close handler pair: DropDownOpened
            // sets its dark text and DropDownClosed its light text. Only toolStripMenuItem5 also
            // gets a hover tip.
            toolStripMenuItem5.DropDownOpened += SetFirstMenuItemDarkText;
            toolStripMenuItem5.DropDownClosed += SetFirstMenuItemLightText;
            toolStripMenuItem5.MouseHover += ShowHoverTip;

            toolStripMenuItem10.DropDownOpened += SetSecondMenuItemDarkText;
            toolStripMenuItem10.DropDownClosed += SetSecondMenuItemLightText;

            // CharacterCasing.Upper converts letters typed into each of the four hot-key boxes to
            // upper case as they are entered.
            textBoxHotKey1.CharacterCasing = CharacterCasing.Upper;
            textBoxHotKey2.CharacterCasing = CharacterCasing.Upper;
            textBoxHotKey3.CharacterCasing = CharacterCasing.Upper;
            textBoxHotKey4.CharacterCasing = CharacterCasing.Upper;

            // The docking handler is hooked only now, after every platform app and light has been
            // initialized.
            dockingStateListener.OnDockingStateChanged += new DockingStateListener.DockingStateChangedEventHandler(OnDockingStateChanged);

            // Each control from here on gets the same pair of DisabledLook handlers,
            // EnabledChanged and Paint; every control in this run is given both, never one alone,
            // and a control added to the run needs both.
            buttonTestMuteLight.EnabledChanged += DisabledLook_EnabledChanged;
            buttonTestMuteLight.Paint += DisabledLook_Paint;

            buttonTestRingLight.EnabledChanged += DisabledLook_EnabledChanged;
            buttonTestRingLight.Paint += DisabledLook_Paint;

            label17l.EnabledChanged += DisabledLook_EnabledChanged;
            label17l.Paint += DisabledLook_Paint;

            checkBox10.EnabledChanged += DisabledLook_EnabledChanged;
            checkBox10.Paint += DisabledLook_Paint;

            label1.EnabledChanged += DisabledLook_EnabledChanged;
            label1.Paint += DisabledLook_Paint;

            label26.EnabledChanged += DisabledLook_EnabledChanged;
            label26.Paint += DisabledLook_Paint;

            checkBoxMicOff.EnabledChanged += DisabledLook_EnabledChanged;
            checkBoxMicOff.Paint += DisabledLook_Paint;

            labelCiscoJabberCommStartStopDNDstatus.EnabledChanged += DisabledLook_EnabledChanged;
            labelCiscoJabberCommStartStopDNDstatus.Paint += DisabledLook_Paint;

            enableDummyReasonCodes.EnabledChanged += DisabledLook_EnabledChanged;
            enableDummyReasonCodes.Paint += DisabledLook_Paint;

            labelSlackStatusNames.EnabledChanged += DisabledLook_EnabledChanged;
            labelSlackStatusNames.Paint += DisabledLook_Paint;

            sfhdisablePopups.EnabledChanged += DisabledLook_EnabledChanged;
            sfhdisablePopups.Paint += DisabledLook_Paint;

            sfhsaveappnumber.EnabledChanged += DisabledLook_EnabledChanged;
            sfhsaveappnumber.Paint += DisabledLook_Paint;

            bsoftAutoIntegration.EnabledChanged += DisabledLook_EnabledChanged;
            bsoftAutoIntegration.Paint += DisabledLook_Paint;

            bsoftalert.EnabledChanged += DisabledLook_EnabledChanged;
            bsoftalert.Paint += DisabledLook_Paint;

            zoomlabel10.EnabledChanged += DisabledLook_EnabledChanged;
            zoomlabel10.Paint += DisabledLook_Paint;

            zoomlabel11.EnabledChanged += DisabledLook_EnabledChanged;
            zoomlabel11.Paint += DisabledLook_Paint;

            label46.EnabledChanged += DisabledLook_EnabledChanged;
            label46.Paint += DisabledLook_Paint;

            label47.EnabledChanged += DisabledLook_EnabledChanged;
            label47.Paint += DisabledLook_Paint;

            label49.EnabledChanged += DisabledLook_EnabledChanged;
            label49.Paint += DisabledLook_Paint;

            label48.EnabledChanged += DisabledLook_EnabledChanged;
            label48.Paint += DisabledLook_Paint;

            label9.EnabledChanged += DisabledLook_EnabledChanged;
            label9.Paint += DisabledLook_Paint;

            label7.EnabledChanged += DisabledLook_EnabledChanged;
            label7.Paint += DisabledLook_Paint;

            linkLabelClientCredentials.EnabledChanged += DisabledLook_EnabledChanged;
            linkLabelClientCredentials.Paint += DisabledLook_Paint;

            buttonConnectGenesys.EnabledChanged += DisabledLook_EnabledChanged;
            buttonConnectGenesys.Paint += DisabledLook_Paint;

            radioMain.EnabledChanged += DisabledLook_EnabledChanged;
            radioMain.Paint += DisabledLook_Paint;

            label50.EnabledChanged += DisabledLook_EnabledChanged;
            label50.Paint += DisabledLook_Paint;

            label52.EnabledChanged += DisabledLook_EnabledChanged;
            label52.Paint += DisabledLook_Paint;

            linkLabelGenesysPremiumClientCredentials.EnabledChanged += DisabledLook_EnabledChanged;
            linkLabelGenesysPremiumClientCredentials.Paint += DisabledLook_Paint;

            buttonConnectGenesysPremium.EnabledChanged += DisabledLook_EnabledChanged;
            buttonConnectGenesysPremium.Paint += DisabledLook_Paint;

            labelMicMuteSettings.EnabledChanged += DisabledLook_EnabledChanged;
            labelMicMuteSettings.Paint += DisabledLook_Paint;

            checkmicdevices.EnabledChanged += DisabledLook_EnabledChanged;
            checkmicdevices.Paint += DisabledLook_Paint;

            finesseActiveRefreshSeconds.EnabledChanged += DisabledLook_EnabledChanged;
            finesseActiveRefreshSeconds.Paint += DisabledLook_Paint;

            checkFinesseLogRakEnable.EnabledChanged += DisabledLook_EnabledChanged;
            checkFinesseLogRakEnable.Paint += DisabledLook_Paint;

            label41.EnabledChanged += DisabledLook_EnabledChanged;
            label41.Paint += DisabledLook_Paint;

            flowAutoCalls.EnabledChanged += DisabledLook_EnabledChanged;
            flowAutoCalls.Paint += DisabledLook_Paint;

            labelIvesAuxStatus.EnabledChanged += DisabledLook_EnabledChanged;
            labelIvesAuxStatus.Paint += DisabledLook_Paint;

            labelIvesUserName.EnabledChanged += DisabledLook_EnabledChanged;
            labelIvesUserName.Paint += DisabledLook_Paint;

            label40.EnabledChanged += DisabledLook_EnabledChanged;
            label40.Paint += DisabledLook_Paint;

            buttonTestRingCentral.EnabledChanged += DisabledLook_EnabledChanged;
            buttonTestRingCentral.Paint += DisabledLook_Paint;

            label15.EnabledChanged += DisabledLook_EnabledChanged;
            label15.Paint += DisabledLook_Paint;

            buttonAddCurrentCallBridgeA.EnabledChanged += DisabledLook_EnabledChanged;
            buttonAddCurrentCallBridgeA.Paint += DisabledLook_Paint;

            cbPromptBeforeExiting.EnabledChanged += DisabledLook_EnabledChanged;
            cbPromptBeforeExiting.Paint += DisabledLook_Paint;

            labelTeamsCallRefreshSeconds.EnabledChanged += DisabledLook_EnabledChanged;
            labelTeamsCallRefreshSeconds.Paint += DisabledLook_Paint;

            buttonAddCurrentCall.EnabledChanged += DisabledLook_EnabledChanged;
            buttonAddCurrentCall.Paint += DisabledLook_Paint;

            label34.EnabledChanged += DisabledLook_EnabledChanged;
            label34.Paint += DisabledLook_Paint;

            label13.EnabledChanged += DisabledLook_EnabledChanged;
            label13.Paint += DisabledLook_Paint;

            label6.EnabledChanged += DisabledLook_EnabledChanged;
            label6.Paint += DisabledLook_Paint;

            label18.EnabledChanged += DisabledLook_EnabledChanged;
            label18.Paint += DisabledLook_Paint;

            label19.EnabledChanged += DisabledLook_EnabledChanged;
            label19.Paint += DisabledLook_Paint;

            label25.EnabledChanged += DisabledLook_EnabledChanged;
            label25.Paint += DisabledLook_Paint;

            radiozoomalert.EnabledChanged += DisabledLook_EnabledChanged;
            radiozoomalert.Paint += DisabledLook_Paint;

            zoomlabel14.EnabledChanged += DisabledLook_EnabledChanged;
            zoomlabel14.Paint += DisabledLook_Paint;

            // The lights attached at start are scanned and listed here; the hot-plug window rescans
            // when one is plugged in or pulled out.
            BlyncDeviceConnect();
            // Skype for Business starts once the lights are listed: it enables its page and loads the lights'
            // settings only when lights are present.
            SkypeForBusinessPlatformChosen(TalveVo.Properties.Settings.Default.SelectedPlatform);
            // Skype home starts once the lights are listed too: it enables its page's controls and shows its status
            // on the lights only when lights are present.
            cbxLorrenexDevicesList.SelectedIndexChanged += SkypeForHomeLightSelected;
            SkypeForHomePlatformChosen(TalveVo.Properties.Settings.Default.SelectedPlatform);
            // Zoom starts once the lights are listed: it enables its page and shows its status on the lights only
            // when lights are present.
            ZoomPlatformChosen(TalveVo.Properties.Settings.Default.SelectedPlatform);
            // BroadView starts once the lights are listed: its page shows the first light's settings.
            cbxLorrenexDevicesList.SelectedIndexChanged += BroadViewLightSelected;
            BroadViewPlatformChosen(TalveVo.Properties.Settings.Default.SelectedPlatform);
            // Unite starts once the lights are listed too: its light step runs over the lights present.
            cbxLorrenexDevicesList.SelectedIndexChanged += UniteLightSelected;
            UnitePlatformChosen(TalveVo.Properties.Settings.Default.SelectedPlatform);
            // RingCentral starts once the lights are listed: it enables its page's controls and shows its status on the
            // lights only when lights are present.
            cbxLorrenexDevicesList.SelectedIndexChanged += RingCentralLightSelected;
            RingCentralPlatformChosen(TalveVo.Properties.Settings.Default.SelectedPlatform);
            // IVES starts once the lights are listed: it enables its page's controls and shows its status on the lights
            // only when lights are present.
            IvesPlatformChosen(TalveVo.Properties.Settings.Default.SelectedPlatform);
            // Cisco Jabber starts once the lights are listed: its grids take the first light listed.
            CiscoJabberPlatformChosen(TalveVo.Properties.Settings.Default.SelectedPlatform);
            // CX cloud starts once the lights are listed: it enables its page's controls and shows its status on the lights
            // only when lights are present.
            cbxLorrenexDevicesList.SelectedIndexChanged += CxcloudLightSelected;
            CxcloudPlatformChosen(TalveVo.Properties.Settings.Default.SelectedPlatform);
            // Phub starts once the lights are listed: it enables its page's controls and shows its status on the lights
            // only when lights are present.
            PhubPlatformChosen(TalveVo.Properties.Settings.Default.SelectedPlatform);
            // EMS starts once the lights are listed: its page shows the chosen light's room and booking.
            cbxLorrenexDevicesList.SelectedIndexChanged += EmsLightSelected;
            EmsPlatformChosen(TalveVo.Properties.Settings.Default.SelectedPlatform);
            // The manual status starts once the lights are listed: it enables its page's controls and shows its status
            // on the lights only when lights are present.
            cbxLorrenexDevicesList.SelectedIndexChanged += ManualLightSelected;
            ManualPlatformChosen(TalveVo.Properties.Settings.Default.SelectedPlatform);
            // The platform chosen last is applied to the lights once they are listed (as its page choice does).
            PairingPlatformChosen(TalveVo.Properties.Settings.Default.SelectedPlatform);

            // Calls the Exchange page's selecting handler directly as the very last step, after
            // the paired platform is applied; it is passed a string rather than tab-control event
            // arguments.
            tabSettingsExchange_Selecting("");
        }
    }
}
