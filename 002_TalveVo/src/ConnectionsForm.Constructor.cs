/*
 * Builds the connections settings window. It restores each connection's selected flag, enabled
 * flag and list position from ConnectionsSettings, or on a first run from the local-machine
 * registry. It then appends one slot per licensed optional feature and fills
 * connectionsCheckedListBox by matching each position against the index fields. Saved credentials
 * are decrypted with one shared Aes instance and spread into fields and emsConfigGrid rows. All
 * index fields must be final before the fill loops run, and the ItemCheck handler is attached only
 * after the list is filled and its checks are set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Threading;

using System.Management;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.IO;
using System.IO.Pipes;
using Microsoft.Web.WebView2.WinForms;
using System.Net.Http;
using CommonUtility;

namespace TalveVo
{
    public partial class ConnectionsForm : Form
    {
        /// <summary>
        /// Two region entries. The constructor replaces each one with its localized text and then
        /// uses the array as the combo items of pureCloudConfigGrid. The first entry's lookup is
        /// repeated to set that grid's initial value, so the initial value equals the first item.
        /// </summary>
        private string[] pureCloudRegionsArray = { a.eg.뼯(), a.eg.뻽뼂() };

        /// <summary>
        /// Three entries used as the combo items of genesysPremiumConfigGrid's second column. That
        /// cell's value comes from the PureCloudRegion setting, not from this array.
        /// </summary>
        private string[] emsKeyValueArray = { a.eg.뼤뽝(), a.eg.뼤뼄(), a.eg.뼤뼎() };

        /// <summary>
        /// Selected state of each connection, held as a string. Each starts from the same value the
        /// constructor writes back when a licensed feature is missing. Each is then overwritten
        /// from ConnectionsSettings and, on a first run with registry data, from the registry.
        /// </summary>
        private string skypeForBusinessSelected = a.eg.뻽뼂();
        private string skypeForHomeSelected = a.eg.뻽뼂();
        private string sfbExchangeSelected = a.eg.뻽뼂();
        private string ciscoJabberSelected = a.eg.뻽뼂();
        private string webExTeamsSelected = a.eg.뻽뼂();
        private string zoomSelected = a.eg.뻽뼂();
        private string cxcloudSelected = a.eg.뻽뼂();
        private string phubSelected = a.eg.뻽뼂();
        private string briaSelected = a.eg.뻽뼂();
        private string ivesSelected = a.eg.뻽뼂();
        private string pureConnectSelected = a.eg.뻽뼂();
        private string teamsSelected = a.eg.뻽뼂();
        private string broadViewSelected = a.eg.뻽뼂();
        private string manualSelected = a.eg.뻽뼂();
        private string ringCentralSelected = a.eg.뻽뼂();
        private string bsoftSelected = a.eg.뻽뼂();
        private string uniteSelected = a.eg.뻽뼂();
        private string slackSelected = a.eg.뻽뼂();
        private string teamsServerSelected = a.eg.뻽뼂();
        private string ciscoFinesseSelected = a.eg.뻽뼂();
        private string emsSelected = a.eg.뻽뼂();
        private string genesysSelected = a.eg.뻽뼂();
        private string genesysPremiumSelected = a.eg.뻽뼂();
        private string spaceConnectSelected = a.eg.뻽뼂();
        private string flowSelected = a.eg.뻽뼂();
        private string desksignSelected = a.eg.뻽뼂();

        /// <summary>
        /// Values filled from ConnectionsSettings during construction. The user name, password and
        /// URL fields below stay at this initializer until the credential blocks near the end of
        /// the constructor decrypt or read them.
        /// </summary>
        internal string genesysConnectionTriedLastTime = a.eg.뼾();
        /// <summary>
        /// Base64 ciphertext read from settings. After decryption it splits into user name,
        /// password and server URL, which fill the three fields after it.
        /// </summary>
        internal string exchangeCredentials = a.eg.뼾();
        internal string exchangeUserName = a.eg.뼾();
        internal string exchangeDomain = a.eg.뼾();
        internal string exchangeUserPassword = a.eg.뼾();
        internal string exchangeServerUrl = a.eg.뼾();
        internal string exchangeConnectionTriedLastTime = a.eg.뼾();
        internal string emsPlatformServicesUrl = a.eg.뼾();
        internal string emsWebUserName = a.eg.뼾();
        internal string emsWebUserPassword = a.eg.뼾();
        /// <summary>
        /// Base64 ciphertext of the web user password as stored in settings. emsWebUserPassword
        /// receives its decrypted text only when this is non-empty.
        /// </summary>
        internal string emsWebUserPasswordEncrypted = a.eg.뼾();
        /// <summary>
        /// Client id and secret come from settings first. They are read from a registry subkey when
        /// any of URL, id or secret is empty.
        /// </summary>
        internal string emsClientId = a.eg.뼾();
        internal string emsClientSecret = a.eg.뼾();
        internal string genesysCredentials = a.eg.뼾();
        internal string genesysUserName = a.eg.뼾();
        internal string genesysUserPassword = a.eg.뼾();
        /// <summary>
        /// Ciphertext whose decrypted text splits into identity and password. At least two parts
        /// are needed, otherwise both fields keep their current values.
        /// </summary>
        internal string desksignCredentials = a.eg.뼾();
        internal string desksignUserIdentity = a.eg.뼾();
        internal string desksignUserPassword = a.eg.뼾();
        internal string desksignTelephonyApiUrl = a.eg.뼾();
        internal string slackConnectionTriedLastTime = a.eg.뼾();
        internal string teamsServerConnectionTriedLastTime = a.eg.뼾();
        internal string pureConnectConnectionTriedLastTime = a.eg.뼾();

        /// <summary>
        /// Installed versions, each queried once through Utils near the end of the constructor.
        /// </summary>
        private string skypeForBusinessVersion = a.eg.뼾();
        private string skypeForHomeVersion = a.eg.뼾();
        private string ciscoJabberVersion = a.eg.뼾();
        private string broadViewVersion = a.eg.뼾();

        /// <summary>
        /// List slots each optional licensed feature adds. With every count at 1, a granted licence
        /// appends exactly one item after all fixed positions.
        /// </summary>
        private int emsConnectionCount = 1;
        private int spaceConnectConnectionCount = 1;
        private int genesysConnectionCount = 1;
        private int ciscoFinesseConnectionCount = 1;
        private int flowConnectionCount = 1;
        /// <summary>
        /// Number of positions the fill loops walk. 20 is the initializer and also the fallback
        /// when the registry gives no usable count.
        /// </summary>
        internal int numberOfConnections = 20;

        /// <summary>
        /// Key and IV text are turned into bytes with ASCII encoding, one byte per character, so
        /// the string lengths set the key and IV sizes. Aes accepts only 16, 24 or 32 byte keys and
        /// a 16 byte IV; any other size throws inside the exchange credential try block.
        /// </summary>
        private string aesKey = a.eg.뻶뼀();
        private string aesIV = a.eg.뻶뼭();

        /// <summary>
        /// Position of each connection in connectionsCheckedListBox. These initializers are
        /// replaced from settings or the registry before the list is filled. A value of -1 never
        /// equals a loop counter, which starts at 0, so that connection gets no item.
        /// </summary>
        internal int bsoftIndex = 1;
        internal int broadViewIndex = 2;
        internal int cjabIndex = 3;
        internal int webexTeamsIndex = 4;
        internal int cxcloudIndex = 5;
        internal int desksignIndex = 6;
        internal int genesysPremiumIndex = 7;
        internal int pureConnectIndex = 8;
        internal int uniteIndex = 9;
        internal int manualIndex = 10;
        internal int teamsServerIndex = 11;
        internal int teamsIndex = 12;
        internal int phubIndex = 13;
        internal int rngIndex = 14;
        internal int sfbIndex = 15;
        internal int sfbExchgIndex = 16;
        /// <summary>
        /// Starts absent; only the SfhIndex setting can give it a position, since the registry read
        /// does not touch it.
        /// </summary>
        internal int sfhIndex = -1;
        internal int slackIndex = 17;
        internal int ivesIndex = 18;
        internal int zoomIndex = 19;
        /// <summary>
        /// Optional licensed connections start absent. Each gets numberOfConnections - 1 right
        /// after the count is raised for its granted licence.
        /// </summary>
        internal int emsIndex = -1;
        internal int genesysIndex = -1;
        internal int ciscoFinesseIndex = -1;
        internal int flowIndex = -1;
        internal int spaceConnectIndex = -1;

        internal string spaceConnectUserId = a.eg.뼾();
        internal string ringCentralConnectionTriedLastTime = a.eg.뼾();

        /// <summary>
        /// Mirrors the PureCloudRegion setting, loaded together with genesysPremiumConfigGrid's
        /// value.
        /// </summary>
        public string selectedPureCloudRegion = a.eg.뼾();
        private MessageBox2 MB = new MessageBox2();
        private string statusMessage = a.eg.뼾();
        /// <summary>
        /// Created signaled in manual-reset mode, so waits on it return at once until something
        /// calls Reset.
        /// </summary>
        private EventWaitHandle EITH = new EventWaitHandle(true, EventResetMode.ManualReset);

        /// <summary>
        /// Order matters throughout this constructor. Settings load first, the list layout is then
        /// decided and filled, the grids are built, and the credentials decrypted. The fill loops
        /// read the index fields, and the credential blocks reuse one Aes instance and write into
        /// grid rows created earlier.
        /// </summary>
        public ConnectionsForm(MainConfigureForm mainForm)
        {
            // Creates the designer controls; every later step reads or changes them, so this call
            // must come first.
            InitializeComponent();

            // Localizes the region entries in place so the combo items and the initial value set
            // further down are in the same language.
            for (int i = 0; i < pureCloudRegionsArray.Length; i++)
            {
                pureCloudRegionsArray[i] = Localization.GetLocalizedString(pureCloudRegionsArray[i]);
            }

            // The designer text of each control is used as the lookup key for its localized
            // replacement.
            riskyConnectionsLabel.Text = Localization.GetLocalizedString(riskyConnectionsLabel.Text);
            browser.Text = Localization.GetLocalizedString(browser.Text);
            gupShup.Text = Localization.GetLocalizedString(gupShup.Text);
            ems.Text = Localization.GetLocalizedString(ems.Text);
            headerLabel.Text = Localization.GetLocalizedString(headerLabel.Text);
            this.Text = Localization.GetLocalizedString(this.Text);
            additionalInformationLabel.Text = Localization.GetLocalizedString(additionalInformationLabel.Text);

            // Default description image, kept for any UI culture that matches neither name below.
            imageBoxConnections.Image = Properties.Resources.Lorrenex_connection_description;

            // Chooses the image by exact culture name. One match keeps the default resource; the
            // other switches to the _fr_FR variant.
            if (System.Globalization.CultureInfo.CurrentUICulture.Name == a.eg.뻾뼔())
            {
                imageBoxConnections.Image = Properties.Resources.Lorrenex_connection_description;
            }
            else if (System.Globalization.CultureInfo.CurrentUICulture.Name == a.eg.뻾뻮())
            {
                imageBoxConnections.Image = Properties.Resources.Lorrenex_connection_description_fr_FR;
            }

            // Keeps the owning form for use by the rest of this class.
            mainConfigureForm = mainForm;

            // Settings-based state is loaded on every run. On a first run, or before settings were
            // ever applied, the registry branch below may overwrite the selected values and
            // indexes.
            applicationRunningFirstTime = Properties.AppConfiguration.Default.ApplicationRunningFirstTime;
            skypeForBusinessSelected = Properties.ConnectionsSettings.Default.SkypeForBusiness_Selected;
            skypeForHomeSelected = Properties.ConnectionsSettings.Default.SkypeForHome_Selected;
            sfbExchangeSelected = Properties.ConnectionsSettings.Default.SfbExchange_Selected;
            bsoftSelected = Properties.ConnectionsSettings.Default.Bsoft_Selected;
            ringCentralSelected = Properties.ConnectionsSettings.Default.RingCentral_Selected;
            ciscoJabberSelected = Properties.ConnectionsSettings.Default.CiscoJabber_Selected;
            webExTeamsSelected = Properties.ConnectionsSettings.Default.WebExTeams_Selected;
            zoomSelected = Properties.ConnectionsSettings.Default.Zoom_Selected;
            cxcloudSelected = Properties.ConnectionsSettings.Default.Cxcloud_Selected;
            phubSelected = Properties.ConnectionsSettings.Default.Phub_Selected;
            briaSelected = Properties.ConnectionsSettings.Default.Bria_Selected;
            ivesSelected = Properties.ConnectionsSettings.Default.Ives_Selected;
            teamsSelected = Properties.ConnectionsSettings.Default.Teams_Selected;
            uniteSelected = Properties.ConnectionsSettings.Default.Unite_Selected;
            broadViewSelected = Properties.ConnectionsSettings.Default.BroadView_Selected;
            manualSelected = Properties.ConnectionsSettings.Default.Manual_Selected;
            emsSelected = Properties.ConnectionsSettings.Default.Ems_Selected;
            spaceConnectSelected = Properties.ConnectionsSettings.Default.SpaceConnect_Selected;
            flowSelected = Properties.ConnectionsSettings.Default.Flow_Selected;
            ciscoFinesseSelected = Properties.ConnectionsSettings.Default.CiscoFinesse_Selected;
            genesysSelected = Properties.ConnectionsSettings.Default.Genesys_Selected;
            // Last-tried values are taken only from settings, on every path.
            genesysConnectionTriedLastTime = Properties.ConnectionsSettings.Default.GenesysConnectionTriedLastTime;
            spaceConnectUserId = Properties.ConnectionsSettings.Default.SpaceConnectUserId;
            genesysPremiumSelected = Properties.ConnectionsSettings.Default.GenesysPremium_Selected;
            desksignSelected = Properties.ConnectionsSettings.Default.Desksign_Selected;

            exchangeConnectionTriedLastTime = Properties.ConnectionsSettings.Default.ExchangeConnectionTriedLastTime;
            ringCentralConnectionTriedLastTime = Properties.ConnectionsSettings.Default.RingCentralConnectionTriedLastTime;
            slackSelected = Properties.ConnectionsSettings.Default.Slack_Selected;
            slackConnectionTriedLastTime = Properties.ConnectionsSettings.Default.SlackConnectionTriedLastTime;
            teamsServerSelected = Properties.ConnectionsSettings.Default.TeamsServer_Selected;
            teamsServerConnectionTriedLastTime = Properties.ConnectionsSettings.Default.TeamsServerConnectionTriedLastTime;
            pureConnectSelected = Properties.ConnectionsSettings.Default.PureConnect_Selected;
            pureConnectConnectionTriedLastTime = Properties.ConnectionsSettings.Default.PureConnectConnectionTriedLastTime;

            // Enabled flags come only from settings; the registry path reads selected values and
            // indexes but no enabled flags.
            skypeForBusinessEnabled = Properties.ConnectionsSettings.Default.SkypeForBusiness_Enabled;
            skypeForHomeEnabled = Properties.ConnectionsSettings.Default.SkypeForHome_Enabled;
            sfbExchangeEnabled = Properties.ConnectionsSettings.Default.SfbExchange_Enabled;
            bsoftEnabled = Properties.ConnectionsSettings.Default.Bsoft_Enabled;
            ringCentralEnabled = Properties.ConnectionsSettings.Default.RingCentral_Enabled;
            ciscoJabberEnabled = Properties.ConnectionsSettings.Default.CiscoJabber_Enabled;
            webExTeamsEnabled = Properties.ConnectionsSettings.Default.WebExTeams_Enabled;
            zoomEnabled = Properties.ConnectionsSettings.Default.Zoom_Enabled;
            cxcloudEnabled = Properties.ConnectionsSettings.Default.Cxcloud_Enabled;
            phubEnabled = Properties.ConnectionsSettings.Default.Phub_Enabled;
            briaEnabled = Properties.ConnectionsSettings.Default.Bria_Enabled;
            ivesEnabled = Properties.ConnectionsSettings.Default.Ives_Enabled;
            pureConnectEnabled = Properties.ConnectionsSettings.Default.PureConnect_Enabled;
            teamsEnabled = Properties.ConnectionsSettings.Default.Teams_Enabled;
            uniteEnabled = Properties.ConnectionsSettings.Default.Unite_Enabled;
            broadViewEnabled = Properties.ConnectionsSettings.Default.BroadView_Enabled;
            manualEnabled = Properties.ConnectionsSettings.Default.Manual_Enabled;

            // Kept encrypted here and decrypted only after the grids are built.
            exchangeCredentials = Properties.ConnectionsSettings.Default.ExchangeCredentials;

            slackEnabled = Properties.ConnectionsSettings.Default.Slack_Enabled;
            teamsServerEnabled = Properties.ConnectionsSettings.Default.TeamsServer_Enabled;
            ciscoFinesseEnabled = Properties.ConnectionsSettings.Default.CiscoFinesse_Enabled;
            emsEnabled = Properties.ConnectionsSettings.Default.Ems_Enabled;
            genesysEnabled = Properties.ConnectionsSettings.Default.Genesys_Enabled;
            flowEnabled = Properties.ConnectionsSettings.Default.Flow_Enabled;
            spaceConnectEnabled = Properties.ConnectionsSettings.Default.SpaceConnect_Enabled;

            // Loaded but not decrypted in this constructor.
            genesysCredentials = Properties.ConnectionsSettings.Default.GenesysCredentials;

            genesysPremiumEnabled = Properties.ConnectionsSettings.Default.GenesysPremium_Enabled;
            desksignEnabled = Properties.ConnectionsSettings.Default.Desksign_Enabled;

            // Decrypted later with the same key and IV as the exchange credentials.
            desksignCredentials = Properties.ConnectionsSettings.Default.DesksignCredentials;

            // Stored list positions. The first-run branch may replace them with registry values,
            // and the other branch keeps them unless a licence change clears one.
            sfbIndex = Properties.ConnectionsSettings.Default.SfbIndex;
            cjabIndex = Properties.ConnectionsSettings.Default.CjabIndex;
            webexTeamsIndex = Properties.ConnectionsSettings.Default.WebExTeamsIndex;
            zoomIndex = Properties.ConnectionsSettings.Default.ZoomIndex;
            cxcloudIndex = Properties.ConnectionsSettings.Default.CxcloudIndex;
            phubIndex = Properties.ConnectionsSettings.Default.PhubIndex;
            rngIndex = Properties.ConnectionsSettings.Default.RngIndex;
            sfhIndex = Properties.ConnectionsSettings.Default.SfhIndex;
            sfbExchgIndex = Properties.ConnectionsSettings.Default.SfbExchgIndex;
            bsoftIndex = Properties.ConnectionsSettings.Default.BsoftIndex;
            briaIndex = Properties.ConnectionsSettings.Default.BriaIndex;
            ivesIndex = Properties.ConnectionsSettings.Default.IvesIndex;
            pureConnectIndex = Properties.ConnectionsSettings.Default.PureConnectIndex;
            teamsIndex = Properties.ConnectionsSettings.Default.TeamsIndex;
            uniteIndex = Properties.ConnectionsSettings.Default.UniteIndex;
            broadViewIndex = Properties.ConnectionsSettings.Default.BroadViewIndex;
            manualIndex = Properties.ConnectionsSettings.Default.ManualIndex;
            genesysPremiumIndex = Properties.ConnectionsSettings.Default.GenesysPremiumIndex;
            slackIndex = Properties.ConnectionsSettings.Default.SlackIndex;
            teamsServerIndex = Properties.ConnectionsSettings.Default.TeamsServerIndex;
            desksignIndex = Properties.ConnectionsSettings.Default.DesksignIndex;
            // ciscoFinesseIndex reads the CfinIndex setting, and clearing it writes back to the
            // same key.
            ciscoFinesseIndex = Properties.ConnectionsSettings.Default.CfinIndex;
            flowIndex = Properties.ConnectionsSettings.Default.FlowIndex;
            spaceConnectIndex = Properties.ConnectionsSettings.Default.SpaceConnectIndex;
            emsIndex = Properties.ConnectionsSettings.Default.EmsIndex;
            genesysIndex = Properties.ConnectionsSettings.Default.GenesysIndex;

            // These values, together with applicationRunningFirstTime, choose the branch that
            // builds the list. numberOfConnections from settings is the base count on later runs.
            connectionSettingsAppliedAtleastOnce = Properties.ConnectionsSettings.Default.ConnectionSettingsAppliedAtleastOnce;
            numberOfConnections = Properties.ConnectionsSettings.Default.NumberOfConnections;

            // First run, or settings never applied: the layout comes from the registry when
            // available, else from settings with 20 slots. Otherwise the saved layout is reused,
            // and only licence changes add or clear slots.
            if (applicationRunningFirstTime || !connectionSettingsAppliedAtleastOnce)
            {
                // Zero means no registry layout; it stays zero when any lookup in the try below
                // fails.
                int _hasRegistryDll = 0;
                string baseKeyString = a.eg.뼾();
                string Path = a.eg.뼾();
                try
                {
                    // OpenBaseKey(...).ToString() gives the root key name, and a view-specific
                    // suffix is appended. The result is the full key path that Registry.GetValue
                    // expects.
                    if (System.Environment.Is64BitOperatingSystem)
                    {
                        //To get 64 bit base key
                        baseKeyString = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).ToString();
                        baseKeyString = baseKeyString + a.eg.뻶뻡();
                    }
                    else
                    {
                        //To get 32 bit base key
                        baseKeyString = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).ToString();
                        baseKeyString = baseKeyString + a.eg.뻶뼽();
                    }

                    // Path is the key holding the connection count; its subkeys hold each
                    // connection's index and selected value.
                    Path = baseKeyString + a.eg.뼳뻲();
                    // GetValue returns null for a missing key, and unboxing null or a non-int
                    // value to int throws. The catch then leaves the count at zero.
                    _hasRegistryDll = (int)Registry.GetValue(Path, a.eg.뼳뽠(), null);
                    // A registry count replaces the settings count before the licence checks below
                    // add to it.
                    numberOfConnections = _hasRegistryDll;
                }
                catch (Exception)
                {
                    _hasRegistryDll = 0;
                }

                // A count of zero or less means no registry layout. It falls back to 20 slots and
                // to the selected values and indexes already loaded from settings.
                if (_hasRegistryDll <= 0)
                {
                    // hasRegistryDlls false steers the fill to the settings-based loop.
                    hasRegistryDlls = false;
                    numberOfConnections = 20;
                }
                else
                {
                    try
                    {
                        // A missing value comes back as null, so ToLower throws and the catch
                        // treats it as not provided. Lowering first makes the comparison ignore
                        // case.
                        string isregistrydllsprovided = (string)Registry.GetValue(Path, a.eg.뼳뻯(), null);
                        if (isregistrydllsprovided.ToLower().Equals(a.eg.뼳뻺()))
                        {
                            registryDllsProvided = true;
                        }
                        else
                        {
                            registryDllsProvided = false;
                        }
                    }
                    catch
                    {
                        registryDllsProvided = false;
                    }

                    // Each connection's index and selected value are read from its own subkey of
                    // Path, under two value names shared by all subkeys. Connections added by
                    // licence, and the sfh position, are not read here.
                    try
                    {
                        // Index first, then selected value; a missing int value throws on
                        // unboxing, which aborts the whole set.
                        sfbIndex = (int)Registry.GetValue(Path + a.eg.뼳뼫(), a.eg.뼳뻳(), null);
                        skypeForBusinessSelected = (string)Registry.GetValue(Path + a.eg.뼳뼫(), a.eg.뼳뽜(), null);
                        cjabIndex = (int)Registry.GetValue(Path + a.eg.뼳뻩(), a.eg.뼳뻳(), null);
                        ciscoJabberSelected = (string)Registry.GetValue(Path + a.eg.뼳뻩(), a.eg.뼳뽜(), null);
                        webexTeamsIndex = (int)Registry.GetValue(Path + a.eg.뼳뼺(), a.eg.뼳뻳(), null);
                        webExTeamsSelected = (string)Registry.GetValue(Path + a.eg.뼳뼺(), a.eg.뼳뽜(), null);
                        zoomIndex = (int)Registry.GetValue(Path + a.eg.뼳뼐(), a.eg.뼳뻳(), null);
                        zoomSelected = (string)Registry.GetValue(Path + a.eg.뼳뼐(), a.eg.뼳뽜(), null);
                        cxcloudIndex = (int)Registry.GetValue(Path + a.eg.뼳뽋(), a.eg.뼳뻳(), null);
                        cxcloudSelected = (string)Registry.GetValue(Path + a.eg.뼳뽋(), a.eg.뼳뽜(), null);
                        phubIndex = (int)Registry.GetValue(Path + a.eg.뼳뽀(), a.eg.뼳뻳(), null);
                        phubSelected = (string)Registry.GetValue(Path + a.eg.뼳뽀(), a.eg.뼳뽜(), null);
                        rngIndex = (int)Registry.GetValue(Path + a.eg.뼳뼿(), a.eg.뼳뻳(), null);
                        ringCentralSelected = (string)Registry.GetValue(Path + a.eg.뼳뼿(), a.eg.뼳뽜(), null);
                        sfbExchgIndex = (int)Registry.GetValue(Path + a.eg.뼳뼲(), a.eg.뼳뻳(), null);
                        sfbExchangeSelected = (string)Registry.GetValue(Path + a.eg.뼳뼲(), a.eg.뼳뽜(), null);
                        bsoftIndex = (int)Registry.GetValue(Path + a.eg.뼳뼵(), a.eg.뼳뻳(), null);
                        bsoftSelected = (string)Registry.GetValue(Path + a.eg.뼳뼵(), a.eg.뼳뽜(), null);
                        briaIndex = (int)Registry.GetValue(Path + a.eg.뼳뼟(), a.eg.뼳뻳(), null);
                        briaSelected = (string)Registry.GetValue(Path + a.eg.뼳뼟(), a.eg.뼳뽜(), null);
                        ivesIndex = (int)Registry.GetValue(Path + a.eg.뼳뻦(), a.eg.뼳뻳(), null);
                        ivesSelected = (string)Registry.GetValue(Path + a.eg.뼳뻦(), a.eg.뼳뽜(), null);
                        pureConnectIndex = (int)Registry.GetValue(Path + a.eg.뼳뻤(), a.eg.뼳뻳(), null);
                        pureConnectSelected = (string)Registry.GetValue(Path + a.eg.뼳뻤(), a.eg.뼳뽜(), null);
                        teamsIndex = (int)Registry.GetValue(Path + a.eg.뼳뼛(), a.eg.뼳뻳(), null);
                        teamsSelected = (string)Registry.GetValue(Path + a.eg.뼳뼛(), a.eg.뼳뽜(), null);
                        uniteIndex = (int)Registry.GetValue(Path + a.eg.뼳뼣(), a.eg.뼳뻳(), null);
                        uniteSelected = (string)Registry.GetValue(Path + a.eg.뼳뼣(), a.eg.뼳뽜(), null);
                        broadViewIndex = (int)Registry.GetValue(Path + a.eg.뼳뼗(), a.eg.뼳뻳(), null);
                        broadViewSelected = (string)Registry.GetValue(Path + a.eg.뼳뼗(), a.eg.뼳뽜(), null);
                        manualIndex = (int)Registry.GetValue(Path + a.eg.뼳뼊(), a.eg.뼳뻳(), null);
                        manualSelected = (string)Registry.GetValue(Path + a.eg.뼳뼊(), a.eg.뼳뽜(), null);
                        genesysPremiumIndex = (int)Registry.GetValue(Path + a.eg.뼳뽆(), a.eg.뼳뻳(), null);
                        genesysPremiumSelected = (string)Registry.GetValue(Path + a.eg.뼳뽆(), a.eg.뼳뽜(), null);
                        desksignIndex = (int)Registry.GetValue(Path + a.eg.뼳뽎(), a.eg.뼳뻳(), null);
                        desksignSelected = (string)Registry.GetValue(Path + a.eg.뼳뽎(), a.eg.뼳뽜(), null);
                        slackIndex = (int)Registry.GetValue(Path + a.eg.뼳뻬(), a.eg.뼳뻳(), null);
                        slackSelected = (string)Registry.GetValue(Path + a.eg.뼳뻬(), a.eg.뼳뽜(), null);
                        teamsServerIndex = (int)Registry.GetValue(Path + a.eg.뼳뻴(), a.eg.뼳뻳(), null);
                        teamsServerSelected = (string)Registry.GetValue(Path + a.eg.뼳뻴(), a.eg.뼳뽜(), null);

                        // Reached only when every read above succeeded, which makes the registry
                        // layout authoritative for the fill.
                        hasRegistryDlls = true;
                    }
                    catch (Exception)
                    {
                        // One failed read discards the whole registry layout, including values
                        // already read. Selected values and indexes are restored from settings, so
                        // the list is never built from a mix of both sources.
                        hasRegistryDlls = false;
                        // Falls back to the same 20-slot count as when no registry count exists.
                        numberOfConnections = 20;

                        skypeForBusinessSelected = Properties.ConnectionsSettings.Default.SkypeForBusiness_Selected;
                        skypeForHomeSelected = Properties.ConnectionsSettings.Default.SkypeForHome_Selected;
                        sfbExchangeSelected = Properties.ConnectionsSettings.Default.SfbExchange_Selected;
                        bsoftSelected = Properties.ConnectionsSettings.Default.Bsoft_Selected;
                        ringCentralSelected = Properties.ConnectionsSettings.Default.RingCentral_Selected;
                        ciscoJabberSelected = Properties.ConnectionsSettings.Default.CiscoJabber_Selected;
                        webExTeamsSelected = Properties.ConnectionsSettings.Default.WebExTeams_Selected;
                        zoomSelected = Properties.ConnectionsSettings.Default.Zoom_Selected;
                        cxcloudSelected = Properties.ConnectionsSettings.Default.Cxcloud_Selected;
                        phubSelected = Properties.ConnectionsSettings.Default.Phub_Selected;
                        briaSelected = Properties.ConnectionsSettings.Default.Bria_Selected;
                        ivesSelected = Properties.ConnectionsSettings.Default.Ives_Selected;
                        pureConnectSelected = Properties.ConnectionsSettings.Default.PureConnect_Selected;
                        teamsSelected = Properties.ConnectionsSettings.Default.Teams_Selected;
                        uniteSelected = Properties.ConnectionsSettings.Default.Unite_Selected;
                        broadViewSelected = Properties.ConnectionsSettings.Default.BroadView_Selected;
                        manualSelected = Properties.ConnectionsSettings.Default.Manual_Selected;
                        slackSelected = Properties.ConnectionsSettings.Default.Slack_Selected;
                        teamsServerSelected = Properties.ConnectionsSettings.Default.TeamsServer_Selected;
                        ciscoFinesseSelected = Properties.ConnectionsSettings.Default.CiscoFinesse_Selected;
                        genesysSelected = Properties.ConnectionsSettings.Default.Genesys_Selected;
                        emsSelected = Properties.ConnectionsSettings.Default.Ems_Selected;
                        spaceConnectSelected = Properties.ConnectionsSettings.Default.SpaceConnect_Selected;
                        flowSelected = Properties.ConnectionsSettings.Default.Flow_Selected;
                        genesysPremiumSelected = Properties.ConnectionsSettings.Default.GenesysPremium_Selected;
                        desksignSelected = Properties.ConnectionsSettings.Default.Desksign_Selected;

                        sfbIndex = Properties.ConnectionsSettings.Default.SfbIndex;
                        cjabIndex = Properties.ConnectionsSettings.Default.CjabIndex;
                        webexTeamsIndex = Properties.ConnectionsSettings.Default.WebExTeamsIndex;
                        zoomIndex = Properties.ConnectionsSettings.Default.ZoomIndex;
                        cxcloudIndex = Properties.ConnectionsSettings.Default.CxcloudIndex;
                        phubIndex = Properties.ConnectionsSettings.Default.PhubIndex;
                        rngIndex = Properties.ConnectionsSettings.Default.RngIndex;
                        sfhIndex = Properties.ConnectionsSettings.Default.SfhIndex;
                        sfbExchgIndex = Properties.ConnectionsSettings.Default.SfbExchgIndex;
                        bsoftIndex = Properties.ConnectionsSettings.Default.BsoftIndex;
                        briaIndex = Properties.ConnectionsSettings.Default.BriaIndex;
                        ivesIndex = Properties.ConnectionsSettings.Default.IvesIndex;
                        pureConnectIndex = Properties.ConnectionsSettings.Default.PureConnectIndex;
                        teamsIndex = Properties.ConnectionsSettings.Default.TeamsIndex;
                        uniteIndex = Properties.ConnectionsSettings.Default.UniteIndex;
                        broadViewIndex = Properties.ConnectionsSettings.Default.BroadViewIndex;
                        manualIndex = Properties.ConnectionsSettings.Default.ManualIndex;
                        genesysPremiumIndex = Properties.ConnectionsSettings.Default.GenesysPremiumIndex;
                        slackIndex = Properties.ConnectionsSettings.Default.SlackIndex;
                        teamsServerIndex = Properties.ConnectionsSettings.Default.TeamsServerIndex;
                        desksignIndex = Properties.ConnectionsSettings.Default.DesksignIndex;
                        ciscoFinesseIndex = Properties.ConnectionsSettings.Default.CfinIndex;
                        emsIndex = Properties.ConnectionsSettings.Default.EmsIndex;
                        flowIndex = Properties.ConnectionsSettings.Default.FlowIndex;
                        spaceConnectIndex = Properties.ConnectionsSettings.Default.SpaceConnectIndex;
                        genesysIndex = Properties.ConnectionsSettings.Default.GenesysIndex;
                    }

                }

                // Each licensed optional feature appends one slot after the base count. With 20
                // slots and this licence granted, numberOfConnections becomes 21 and emsIndex 20.
                // Without the licence, the index, enabled flag and selected value are reset in
                // both the field and the settings object.
                if (LicenseHelper.CheckIfValidDensityFeatureIsAvailable() == true)
                {
                    numberOfConnections = numberOfConnections + emsConnectionCount;
                    emsIndex = numberOfConnections - 1;
                }
                else
                {
                    emsIndex = -1;
                    // Writing -1 to the settings object lets later runs see the feature as absent
                    // and re-add it only when a licence appears.
                    Properties.ConnectionsSettings.Default.EmsIndex = emsIndex;
                    emsEnabled = false;
                    Properties.ConnectionsSettings.Default.Ems_Enabled = emsEnabled;
                    emsSelected = a.eg.뻽뼂();
                    Properties.ConnectionsSettings.Default.Ems_Selected = emsSelected;
                }

                // The order of these checks decides positions. With 20 slots and both this and the
                // previous licence granted, emsIndex is 20 and genesysIndex 21; if the previous
                // licence is missing, genesysIndex becomes 20.
                if (LicenseHelper.CheckIfValidGenesysCcoFeatureIsAvailable() == true)
                {
                    numberOfConnections = numberOfConnections + genesysConnectionCount;
                    genesysIndex = numberOfConnections - 1;
                }
                else
                {
                    genesysIndex = -1;
                    Properties.ConnectionsSettings.Default.GenesysIndex = genesysIndex;
                    genesysEnabled = false;
                    Properties.ConnectionsSettings.Default.Genesys_Enabled = genesysEnabled;
                    genesysSelected = a.eg.뻽뼂();
                    Properties.ConnectionsSettings.Default.Genesys_Selected = genesysSelected;
                }

                // Same append-or-clear step for ciscoFinesse; its index is stored under the
                // CfinIndex setting.
                if (LicenseHelper.CheckIfValidCiscoFinesseCcoFeatureIsAvailable() == true)
                {
                    numberOfConnections = numberOfConnections + ciscoFinesseConnectionCount;
                    ciscoFinesseIndex = numberOfConnections - 1;
                }
                else
                {
                    ciscoFinesseIndex = -1;
                    Properties.ConnectionsSettings.Default.CfinIndex = ciscoFinesseIndex;
                    ciscoFinesseEnabled = false;
                    Properties.ConnectionsSettings.Default.CiscoFinesse_Enabled = ciscoFinesseEnabled;
                    ciscoFinesseSelected = a.eg.뻽뼂();
                    Properties.ConnectionsSettings.Default.CiscoFinesse_Selected = ciscoFinesseSelected;
                }

                // Same step for flow; its slot follows any slots appended by the checks above.
                if (LicenseHelper.CheckIfValidFlowFeatureIsAvailable() == true)
                {
                    numberOfConnections = numberOfConnections + flowConnectionCount;
                    flowIndex = numberOfConnections - 1;
                }
                else
                {
                    flowIndex = -1;
                    Properties.ConnectionsSettings.Default.FlowIndex = flowIndex;
                    flowEnabled = false;
                    Properties.ConnectionsSettings.Default.Flow_Enabled = flowEnabled;
                    flowSelected = a.eg.뻽뼂();
                    Properties.ConnectionsSettings.Default.Flow_Selected = flowSelected;
                }

                // Last appended slot: with all five licences granted on 20 slots,
                // spaceConnectIndex is 24 and numberOfConnections 25.
                if (LicenseHelper.CheckIfValidSpaceConnectFeatureIsAvailable() == true)
                {
                    numberOfConnections = numberOfConnections + spaceConnectConnectionCount;
                    spaceConnectIndex = numberOfConnections - 1;
                }
                else
                {
                    spaceConnectIndex = -1;
                    Properties.ConnectionsSettings.Default.SpaceConnectIndex = spaceConnectIndex;
                    spaceConnectEnabled = false;
                    Properties.ConnectionsSettings.Default.SpaceConnect_Enabled = spaceConnectEnabled;
                    spaceConnectSelected = a.eg.뻽뼂();
                    Properties.ConnectionsSettings.Default.SpaceConnect_Selected = spaceConnectSelected;
                }


                // Items are added in position order. For each i, the first index field equal to i
                // names the item; if two fields hold the same number, only the earlier branch adds
                // one. A position that matches no field adds nothing, which shifts every later
                // item down.
                if (hasRegistryDlls)
                {
                    for (int i = 0; i < numberOfConnections; i++)
                    {
                        if (i == sfbIndex)
                        {
                            // Item text is a localized lookup; each connection uses the same
                            // lookup in all three fill loops.
                            connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뼹()));
                        }
                        else if (i == cjabIndex)
                        {
                            connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼋()));
                        }
                        else if (i == webexTeamsIndex)
                        {
                            connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뼮()));
                        }
                        else if (i == rngIndex)
                        {
                            connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뻾뻭()));
                        }
                        else if (i == sfhIndex)
                        {
                            connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뼰()));
                        }
                        else if (i == sfbExchgIndex)
                        {
                            connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뼧()));
                        }
                        else if (i == bsoftIndex)
                        {
                            connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뻪()));
                        }
                        else if (i == briaIndex)
                        {
                            connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뽑()));
                        }
                        else if (i == ivesIndex)
                        {
                            connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼀()));
                        }
                        else if (i == pureConnectIndex)
                        {
                            connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뻨()));
                        }
                        else if (i == teamsIndex)
                        {
                            connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뻫()));
                        }
                        else if (i == uniteIndex)
                        {
                            connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뻣()));
                        }
                        else if (i == broadViewIndex)
                        {
                            connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뻼()));
                        }
                        else if (i == zoomIndex)
                        {
                            connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뼝()));
                        }
                        else if (i == cxcloudIndex)
                        {
                            connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뻭()));
                        }
                        else if (i == phubIndex)
                        {
                            connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뻧뽒()));
                        }
                        else if (i == manualIndex)
                        {
                            connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뽘뻣()));
                        }
                        else if (i == slackIndex)
                        {
                            connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뽟()));
                        }
                        else if (i == teamsServerIndex)
                        {
                            connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뽊()));
                        }
                        else if (i == genesysPremiumIndex)
                        {
                            connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뽒()));
                        }
                        else if (i == emsIndex)
                        {
                            // The licence is checked again at fill time. The slot was created by
                            // the same check, so under an unchanged licence the item is added.
                            if (LicenseHelper.CheckIfValidDensityFeatureIsAvailable() == true)
                            {
                                connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼞()));
                            }
                        }
                        else if (i == genesysIndex)
                        {
                            if (LicenseHelper.CheckIfValidGenesysCcoFeatureIsAvailable() == true)
                            {
                                connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼜()));
                            }
                        }
                        else if (i == ciscoFinesseIndex)
                        {
                            if (LicenseHelper.CheckIfValidCiscoFinesseCcoFeatureIsAvailable() == true)
                            {
                                connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뻿()));
                            }
                        }
                        else if (i == flowIndex)
                        {
                            if (LicenseHelper.CheckIfValidFlowFeatureIsAvailable() == true)
                            {
                                connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뽄()));
                            }
                        }
                        else if (i == spaceConnectIndex)
                        {
                            if (LicenseHelper.CheckIfValidSpaceConnectFeatureIsAvailable() == true)
                            {
                                connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼬()));
                            }
                        }
                        else if (i == desksignIndex)
                        {
                            // desksign comes last in this chain, after the licence-checked slots.
                            connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼭()));
                        }
                    }

                    // With a registry layout, checked states are always restored through
                    // LoadConnections, even if settings were never applied.
                    LoadConnections();
                }
                else
                {

                    // Without registry data, the list is built from settings-based indexes. The
                    // branch set is the same, but zoom, cxcloud and phub are tested earlier in the
                    // chain.
                    try
                    {
                        for (int i = 0; i < numberOfConnections; i++)
                        {
                            if (i == sfbIndex)
                            {
                                connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뼹()));
                            }
                            else if (i == cjabIndex)
                            {
                                connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼋()));
                            }
                            else if (i == webexTeamsIndex)
                            {
                                connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뼮()));
                            }
                            else if (i == zoomIndex)
                            {
                                connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뼝()));
                            }
                            else if (i == cxcloudIndex)
                            {
                                connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뻭()));
                            }
                            else if (i == phubIndex)
                            {
                                connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뻧뽒()));
                            }
                            else if (i == rngIndex)
                            {
                                connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뻾뻭()));
                            }
                            else if (i == sfhIndex)
                            {
                                connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뼰()));
                            }
                            else if (i == sfbExchgIndex)
                            {
                                connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뼧()));
                            }
                            else if (i == bsoftIndex)
                            {
                                connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뻪()));
                            }
                            else if (i == briaIndex)
                            {
                                connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뽑()));
                            }
                            else if (i == ivesIndex)
                            {
                                connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼀()));
                            }
                            else if (i == pureConnectIndex)
                            {
                                connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뻨()));
                            }
                            else if (i == teamsIndex)
                            {
                                connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뻫()));
                            }
                            else if (i == uniteIndex)
                            {
                                connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뻣()));
                            }
                            else if (i == broadViewIndex)
                            {
                                connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뻼()));
                            }
                            else if (i == manualIndex)
                            {
                                connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뽘뻣()));
                            }
                            else if (i == slackIndex)
                            {
                                connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뽟()));
                            }
                            else if (i == teamsServerIndex)
                            {
                                connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뽊()));
                            }
                            else if (i == genesysPremiumIndex)
                            {
                                connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뽒()));
                            }
                            else if (i == emsIndex)
                            {
                                if (LicenseHelper.CheckIfValidDensityFeatureIsAvailable() == true)
                                {
                                    connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼞()));
                                }
                            }
                            else if (i == genesysIndex)
                            {
                                if (LicenseHelper.CheckIfValidGenesysCcoFeatureIsAvailable() == true)
                                {
                                    connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼜()));
                                }
                            }
                            else if (i == ciscoFinesseIndex)
                            {
                                if (LicenseHelper.CheckIfValidCiscoFinesseCcoFeatureIsAvailable() == true)
                                {
                                    connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뻿()));
                                }
                            }
                            else if (i == flowIndex)
                            {
                                if (LicenseHelper.CheckIfValidFlowFeatureIsAvailable() == true)
                                {
                                    connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뽄()));
                                }
                            }
                            else if (i == spaceConnectIndex)
                            {
                                if (LicenseHelper.CheckIfValidSpaceConnectFeatureIsAvailable() == true)
                                {
                                    connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼬()));
                                }
                            }
                            else if (i == desksignIndex)
                            {
                                connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼭()));
                            }
                        }

                        // Before settings were ever applied, every position is unchecked;
                        // otherwise saved checks are restored. Any exception thrown while filling
                        // or checking goes to the catch below, which does nothing further.
                        if (connectionSettingsAppliedAtleastOnce == false)
                        {
                            for (int i = 0; i < numberOfConnections; i++)
                            {
                                connectionsCheckedListBox.SetItemChecked(i, false);
                            }
                        }
                        else
                        {
                            LoadConnections();
                        }
                    }
                    catch (Exception)
                    {

                    }
                }

            }
            else
            {
                // Later runs reuse the saved positions, and numberOfConnections already holds the
                // saved count.
                sfbIndex = Properties.ConnectionsSettings.Default.SfbIndex;
                cjabIndex = Properties.ConnectionsSettings.Default.CjabIndex;
                webexTeamsIndex = Properties.ConnectionsSettings.Default.WebExTeamsIndex;
                zoomIndex = Properties.ConnectionsSettings.Default.ZoomIndex;
                cxcloudIndex = Properties.ConnectionsSettings.Default.CxcloudIndex;
                phubIndex = Properties.ConnectionsSettings.Default.PhubIndex;
                rngIndex = Properties.ConnectionsSettings.Default.RngIndex;
                sfhIndex = Properties.ConnectionsSettings.Default.SfhIndex;
                sfbExchgIndex = Properties.ConnectionsSettings.Default.SfbExchgIndex;
                bsoftIndex = Properties.ConnectionsSettings.Default.BsoftIndex;
                briaIndex = Properties.ConnectionsSettings.Default.BriaIndex;
                ivesIndex = Properties.ConnectionsSettings.Default.IvesIndex;
                pureConnectIndex = Properties.ConnectionsSettings.Default.PureConnectIndex;
                teamsIndex = Properties.ConnectionsSettings.Default.TeamsIndex;
                uniteIndex = Properties.ConnectionsSettings.Default.UniteIndex;
                broadViewIndex = Properties.ConnectionsSettings.Default.BroadViewIndex;
                manualIndex = Properties.ConnectionsSettings.Default.ManualIndex;
                genesysPremiumIndex = Properties.ConnectionsSettings.Default.GenesysPremiumIndex;
                slackIndex = Properties.ConnectionsSettings.Default.SlackIndex;
                teamsServerIndex = Properties.ConnectionsSettings.Default.TeamsServerIndex;
                desksignIndex = Properties.ConnectionsSettings.Default.DesksignIndex;
                ciscoFinesseIndex = Properties.ConnectionsSettings.Default.CfinIndex;
                genesysIndex = Properties.ConnectionsSettings.Default.GenesysIndex;
                emsIndex = Properties.ConnectionsSettings.Default.EmsIndex;
                flowIndex = Properties.ConnectionsSettings.Default.FlowIndex;
                spaceConnectIndex = Properties.ConnectionsSettings.Default.SpaceConnectIndex;

                // A stored -1 with the licence now granted appends a new slot (20 becomes 21,
                // emsIndex 20). A stored position whose licence is now missing is cleared in the
                // field and in settings. A stored position whose licence is still granted is kept,
                // and the count is not raised for it.
                if (emsIndex == -1)
                {
                    if (LicenseHelper.CheckIfValidDensityFeatureIsAvailable() == true)
                    {
                        numberOfConnections = numberOfConnections + emsConnectionCount;
                        emsIndex = numberOfConnections - 1;
                    }

                }
                else
                {
                    if (LicenseHelper.CheckIfValidDensityFeatureIsAvailable() == false)
                    {
                        emsIndex = -1;
                        Properties.ConnectionsSettings.Default.EmsIndex = emsIndex;
                        emsEnabled = false;
                        Properties.ConnectionsSettings.Default.Ems_Enabled = emsEnabled;
                        emsSelected = a.eg.뻽뼂();
                        Properties.ConnectionsSettings.Default.Ems_Selected = emsSelected;
                    }
                }

                // Same rule for genesysIndex: add a slot on a newly granted licence, clear a kept
                // slot when the licence is gone.
                if (genesysIndex == -1)
                {
                    if (LicenseHelper.CheckIfValidGenesysCcoFeatureIsAvailable() == true)
                    {
                        numberOfConnections = numberOfConnections + genesysConnectionCount;
                        genesysIndex = numberOfConnections - 1;
                    }

                }
                else
                {
                    if (LicenseHelper.CheckIfValidGenesysCcoFeatureIsAvailable() == false)
                    {
                        genesysIndex = -1;
                        Properties.ConnectionsSettings.Default.GenesysIndex = genesysIndex;
                        genesysEnabled = false;
                        Properties.ConnectionsSettings.Default.Genesys_Enabled = genesysEnabled;
                        genesysSelected = a.eg.뻽뼂();
                        Properties.ConnectionsSettings.Default.Genesys_Selected = genesysSelected;
                    }
                }

                // Same rule for ciscoFinesseIndex, persisted under CfinIndex.
                if (ciscoFinesseIndex == -1)
                {
                    if (LicenseHelper.CheckIfValidCiscoFinesseCcoFeatureIsAvailable() == true)
                    {
                        numberOfConnections = numberOfConnections + ciscoFinesseConnectionCount;
                        ciscoFinesseIndex = numberOfConnections - 1;
                    }

                }
                else
                {
                    if (LicenseHelper.CheckIfValidCiscoFinesseCcoFeatureIsAvailable() == false)
                    {
                        ciscoFinesseIndex = -1;
                        Properties.ConnectionsSettings.Default.CfinIndex = ciscoFinesseIndex;
                        ciscoFinesseEnabled = false;
                        Properties.ConnectionsSettings.Default.CiscoFinesse_Enabled = ciscoFinesseEnabled;
                        ciscoFinesseSelected = a.eg.뻽뼂();
                        Properties.ConnectionsSettings.Default.CiscoFinesse_Selected = ciscoFinesseSelected;
                    }
                }

                // Same rule for flowIndex.
                if (flowIndex == -1)
                {
                    if (LicenseHelper.CheckIfValidFlowFeatureIsAvailable() == true)
                    {
                        numberOfConnections = numberOfConnections + flowConnectionCount;
                        flowIndex = numberOfConnections - 1;
                    }
                }
                else
                {
                    if (LicenseHelper.CheckIfValidFlowFeatureIsAvailable() == false)
                    {
                        flowIndex = -1;
                        Properties.ConnectionsSettings.Default.FlowIndex = flowIndex;
                        flowEnabled = false;
                        Properties.ConnectionsSettings.Default.Flow_Enabled = flowEnabled;
                        flowSelected = a.eg.뻽뼂();
                        Properties.ConnectionsSettings.Default.Flow_Selected = flowSelected;
                    }

                }

                // Same rule for spaceConnectIndex; new slots from these checks follow one another
                // at the end in this order.
                if (spaceConnectIndex == -1)
                {
                    if (LicenseHelper.CheckIfValidSpaceConnectFeatureIsAvailable() == true)
                    {
                        numberOfConnections = numberOfConnections + spaceConnectConnectionCount;
                        spaceConnectIndex = numberOfConnections - 1;
                    }
                }
                else
                {
                    if (LicenseHelper.CheckIfValidSpaceConnectFeatureIsAvailable() == false)
                    {
                        spaceConnectIndex = -1;
                        Properties.ConnectionsSettings.Default.SpaceConnectIndex = spaceConnectIndex;
                        spaceConnectEnabled = false;
                        Properties.ConnectionsSettings.Default.SpaceConnect_Enabled = spaceConnectEnabled;
                        spaceConnectSelected = a.eg.뻽뼂();
                        Properties.ConnectionsSettings.Default.SpaceConnect_Selected = spaceConnectSelected;
                    }
                }

                // Same position-matching fill. Here desksign and genesys are tested before
                // genesysPremium in the chain.
                for (int i = 0; i < numberOfConnections; i++)
                {
                    if (i == sfbIndex)
                    {
                        connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뼹()));
                    }
                    else if (i == cjabIndex)
                    {
                        connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼋()));
                    }
                    else if (i == webexTeamsIndex)
                    {
                        connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뼮()));
                    }
                    else if (i == zoomIndex)
                    {
                        connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뼝()));
                    }
                    else if (i == cxcloudIndex)
                    {
                        connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뻭()));
                    }
                    else if (i == phubIndex)
                    {
                        connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뻧뽒()));
                    }
                    else if (i == rngIndex)
                    {
                        connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뻾뻭()));
                    }
                    else if (i == sfhIndex)
                    {
                        connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뼰()));
                    }
                    else if (i == sfbExchgIndex)
                    {
                        connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뼧()));
                    }
                    else if (i == bsoftIndex)
                    {
                        connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뻪()));
                    }
                    else if (i == briaIndex)
                    {
                        connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뽑()));
                    }
                    else if (i == ivesIndex)
                    {
                        connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼀()));
                    }
                    else if (i == pureConnectIndex)
                    {
                        connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뻨()));
                    }
                    else if (i == teamsIndex)
                    {
                        connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뻫()));
                    }
                    else if (i == uniteIndex)
                    {
                        connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뻣()));
                    }
                    else if (i == broadViewIndex)
                    {
                        connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뻼()));
                    }
                    else if (i == manualIndex)
                    {
                        connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뽘뻣()));
                    }
                    else if (i == slackIndex)
                    {
                        connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뽟()));
                    }
                    else if (i == teamsServerIndex)
                    {
                        connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼳뽊()));
                    }
                    else if (i == desksignIndex)
                    {
                        connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼭()));
                    }
                    else if (i == genesysIndex)
                    {
                        if (LicenseHelper.CheckIfValidGenesysCcoFeatureIsAvailable() == true)
                        {
                            connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼜()));
                        }
                    }
                    else if (i == genesysPremiumIndex)
                    {
                        connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뽒()));
                    }
                    else if (i == emsIndex)
                    {
                        if (LicenseHelper.CheckIfValidDensityFeatureIsAvailable() == true)
                        {
                            connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼞()));
                        }
                    }
                    else if (i == ciscoFinesseIndex)
                    {
                        if (LicenseHelper.CheckIfValidCiscoFinesseCcoFeatureIsAvailable() == true)
                        {
                            connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뻿()));
                        }
                    }
                    else if (i == flowIndex)
                    {
                        if (LicenseHelper.CheckIfValidFlowFeatureIsAvailable() == true)
                        {
                            connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뽄()));
                        }
                    }
                    else if (i == spaceConnectIndex)
                    {
                        if (LicenseHelper.CheckIfValidSpaceConnectFeatureIsAvailable() == true)
                        {
                            connectionsCheckedListBox.Items.Add(Localization.GetLocalizedString(a.eg.뼬()));
                        }
                    }
                }

                // Items can be fewer than numberOfConnections when a position matches no field or
                // a fill-time licence check fails. The count check keeps SetItemChecked within
                // range.
                if (connectionSettingsAppliedAtleastOnce == false)
                {
                    for (int i = 0; i < numberOfConnections; i++)
                    {
                        int count1 = connectionsCheckedListBox.Items.Count;
                        if (i <= count1 - 1)
                        {
                            connectionsCheckedListBox.SetItemChecked(i, false);
                        }
                    }
                }
                else
                {
                    // Restores saved checked states for an already applied configuration.
                    LoadConnections();
                }
            }
            // Attached here, so the SetItemChecked calls above and in LoadConnections run before
            // isConnectionSelected is subscribed.
            connectionsCheckedListBox.ItemCheck += new ItemCheckEventHandler(isConnectionSelected);
            // The region grid starts disabled, while genesysPremiumConfigGrid is enabled.
            pureCloudConfigGrid.Enabled = false;
            genesysPremiumConfigGrid.Enabled = true;
            pureCloudConfigGrid.TabStop = false;
            pureCloudConfigGrid.TabStop = false;
            // One row: a label cell and a combo cell whose items are the localized region array.
            pureCloudConfigGrid.RowCount = 1;
            // Label cells join a shared prefix with a localized key, a pattern every grid below
            // repeats.
            pureCloudConfigGrid.Rows[0].Cells[0].Value = a.eg.뻶뼬() + Localization.GetLocalizedString(a.eg.뽉());
            ((DataGridViewComboBoxCell)pureCloudConfigGrid.Rows[0].Cells[1]).Items.Clear();
            ((DataGridViewComboBoxCell)pureCloudConfigGrid.Rows[0].Cells[1]).Items.AddRange(pureCloudRegionsArray);
            // Same localized lookup as the first array entry, so the initial value matches that
            // combo item.
            pureCloudConfigGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());

            // One row whose combo items come from emsKeyValueArray.
            genesysPremiumConfigGrid.RowCount = 1;
            genesysPremiumConfigGrid.Rows[0].Cells[0].Value = a.eg.뻶뼬() + Localization.GetLocalizedString(a.eg.뼳뻸());
            ((DataGridViewComboBoxCell)genesysPremiumConfigGrid.Rows[0].Cells[1]).Items.Clear();
            ((DataGridViewComboBoxCell)genesysPremiumConfigGrid.Rows[0].Cells[1]).Items.AddRange(emsKeyValueArray);
            // The cell value and selectedPureCloudRegion both take the saved PureCloudRegion
            // setting.
            genesysPremiumConfigGrid.Rows[0].Cells[1].Value = TalveVo.Properties.ConnectionsSettings.Default.PureCloudRegion;
            selectedPureCloudRegion = TalveVo.Properties.ConnectionsSettings.Default.PureCloudRegion;

            // Thirteen label and value rows, each value starting from the same initializer. The
            // value cell of row 0 is read-only, and rows 5 to 12 are filled from settings and
            // decrypted data further down.
            emsConfigGrid.RowCount = 13;
            emsConfigGrid.Rows[0].Cells[0].Value = a.eg.뻶뼬() + Localization.GetLocalizedString(a.eg.뼳뼕());
            emsConfigGrid.Rows[0].Cells[1].Value = a.eg.뼾();
            emsConfigGrid.Rows[0].Cells[1].ReadOnly = true;
            emsConfigGrid.Rows[1].Cells[0].Value = a.eg.뻶뼬() + Localization.GetLocalizedString(a.eg.뼳뽈());
            emsConfigGrid.Rows[1].Cells[1].Value = a.eg.뼾();
            emsConfigGrid.Rows[2].Cells[0].Value = a.eg.뻶뼬() + Localization.GetLocalizedString(a.eg.뼳뼁());
            emsConfigGrid.Rows[2].Cells[1].Value = a.eg.뼾();
            emsConfigGrid.Rows[3].Cells[0].Value = a.eg.뻶뼬() + Localization.GetLocalizedString(a.eg.뼥뼱());
            emsConfigGrid.Rows[3].Cells[1].Value = a.eg.뼾();
            emsConfigGrid.Rows[4].Cells[0].Value = a.eg.뻶뼬() + Localization.GetLocalizedString(a.eg.뼥뻲());
            emsConfigGrid.Rows[4].Cells[1].Value = a.eg.뼾();
            emsConfigGrid.Rows[5].Cells[0].Value = a.eg.뻶뼬() + Localization.GetLocalizedString(a.eg.뼳뼷());
            emsConfigGrid.Rows[5].Cells[1].Value = a.eg.뼾();
            emsConfigGrid.Rows[6].Cells[0].Value = a.eg.뻶뼬() + Localization.GetLocalizedString(a.eg.뼳뽌());
            emsConfigGrid.Rows[6].Cells[1].Value = a.eg.뼾();
            emsConfigGrid.Rows[7].Cells[0].Value = a.eg.뻶뼬() + Localization.GetLocalizedString(a.eg.뼳뼂());
            emsConfigGrid.Rows[7].Cells[1].Value = a.eg.뼾();
            emsConfigGrid.Rows[8].Cells[0].Value = a.eg.뻶뼬() + Localization.GetLocalizedString(a.eg.뼳뼇());
            emsConfigGrid.Rows[8].Cells[1].Value = a.eg.뼾();
            emsConfigGrid.Rows[9].Cells[0].Value = a.eg.뻶뼬() + Localization.GetLocalizedString(a.eg.뼳뼔());
            emsConfigGrid.Rows[9].Cells[1].Value = a.eg.뼾();
            emsConfigGrid.Rows[10].Cells[0].Value = a.eg.뻶뼬() + Localization.GetLocalizedString(a.eg.뼳뻮());
            emsConfigGrid.Rows[10].Cells[1].Value = a.eg.뼾();
            emsConfigGrid.Rows[11].Cells[0].Value = a.eg.뻶뼬() + Localization.GetLocalizedString(a.eg.뼳뼢());
            emsConfigGrid.Rows[11].Cells[1].Value = a.eg.뼾();
            emsConfigGrid.Rows[12].Cells[0].Value = a.eg.뻶뼬() + Localization.GetLocalizedString(a.eg.뼳뼑());
            emsConfigGrid.Rows[12].Cells[1].Value = a.eg.뼾();

            // Columns get two fifths and three fifths of the grid width plus small pixel offsets,
            // using integer division. A 500-pixel grid gives 500 / 5 * 2 + 7 = 207 and 500 / 5 * 3
            // - 5 = 295. Auto sizing is then switched to None so the assigned widths hold.
            pureCloudConfigGrid.Height = 25;
            pureCloudConfigGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            pureCloudConfigGrid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            pureCloudConfigGrid.Columns[0].Width = pureCloudConfigGrid.Width / 5 * 2 + 7;
            pureCloudConfigGrid.Columns[1].Width = pureCloudConfigGrid.Width / 5 * 3 - 5;
            pureCloudConfigGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            pureCloudConfigGrid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            // The grid width becomes the column sum, 502 in the example, so the grid exactly fits
            // its two columns.
            pureCloudConfigGrid.Width = pureCloudConfigGrid.Columns[0].Width + pureCloudConfigGrid.Columns[1].Width;


            // Same split with a +6 offset. Instead of setting Width, MaximumSize caps the grid at
            // the column sum and its 25-pixel height.
            genesysPremiumConfigGrid.Height = 25;
            genesysPremiumConfigGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            genesysPremiumConfigGrid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            genesysPremiumConfigGrid.Columns[0].Width = genesysPremiumConfigGrid.Width / 5 * 2 + 6;
            genesysPremiumConfigGrid.Columns[1].Width = genesysPremiumConfigGrid.Width / 5 * 3 - 5;
            genesysPremiumConfigGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            genesysPremiumConfigGrid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            genesysPremiumConfigGrid.MaximumSize = new Size(genesysPremiumConfigGrid.Columns[0].Width + genesysPremiumConfigGrid.Columns[1].Width, genesysPremiumConfigGrid.Height);

            // Same split and offsets as the region grid.
            emsConfigGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            emsConfigGrid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            emsConfigGrid.Columns[0].Width = emsConfigGrid.Width / 5 * 2 + 7;
            emsConfigGrid.Columns[1].Width = emsConfigGrid.Width / 5 * 3 - 5;
            emsConfigGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            emsConfigGrid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            emsConfigGrid.Width = emsConfigGrid.Columns[0].Width + emsConfigGrid.Columns[1].Width;
            // Places emsConfigGrid under the region grid, one pixel higher than its bottom edge so
            // the borders overlap. It relies on the 25-pixel height set above.
            emsConfigGrid.Location = new Point(emsConfigGrid.Location.X, pureCloudConfigGrid.Location.Y + pureCloudConfigGrid.Height - 1);
            // Fixed vertical position, independent of the other grids.
            genesysPremiumConfigGrid.Location = new Point(genesysPremiumConfigGrid.Location.X, 750);

            // Editing, formatting, painting and enabled-state handlers for both configuration
            // grids.
            emsConfigGrid.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(emsConfig_EditingControlShowing);
            emsConfigGrid.CellFormatting += new DataGridViewCellFormattingEventHandler(emsConfig_CellFormatting);
            emsConfigGrid.CellPainting += new DataGridViewCellPaintingEventHandler(emsConfig_CellPainting);
            emsConfigGrid.EnabledChanged += new EventHandler(emsConfig_EnabledChanged);
            genesysPremiumConfigGrid.CellEnter += new DataGridViewCellEventHandler(genesysPremiumConfigGrid_CellEnter);
            genesysPremiumConfigGrid.CellEndEdit += new DataGridViewCellEventHandler(genesysPremiumConfigGrid_CellEndEdit);
            genesysPremiumConfigGrid.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(genesysPremiumConfigGrid_EditingControlShowing);
            genesysPremiumConfigGrid.CellPainting += genesysPremiumConfigGrid_CellPainting;

            // Each installed version is read once at construction.
            skypeForBusinessVersion = Utils.GetSkypeForBusinessVersion();
            skypeForHomeVersion = Utils.GetSkypeForHomeVersion();
            ciscoJabberVersion = Utils.GetCiscoJabberVersion();
            broadViewVersion = Utils.GetBroadViewVersion();


            // Form lifecycle handlers: load, closing and visibility changes.
            this.Load += new EventHandler(ConnectionsForm_Load);
            this.FormClosing += new FormClosingEventHandler(ConnectionsForm_FormClosing);
            this.VisibleChanged += new EventHandler(ConnectionsForm_VisibleChanged);

            // One Aes instance holds the key and IV for every decrypt in this constructor; the
            // desksign and ems blocks reuse aesAlgorithm.
            try
            {
                aesAlgorithm = Aes.Create();
                aesAlgorithm.Key = Encoding.ASCII.GetBytes(aesKey);
                aesAlgorithm.IV = Encoding.ASCII.GetBytes(aesIV);
                // An empty stored value skips decryption and clears the three fields.
                if (!String.IsNullOrEmpty(exchangeCredentials))
                {
                    // The decrypted text is split on one separator. Three or more parts fill user
                    // name, password and server URL in that order; fewer parts leave these fields
                    // as they were.
                    string[] _secrets = Utils.AesDecryptStringFromBytes(Convert.FromBase64String(exchangeCredentials), aesAlgorithm.Key, aesAlgorithm.IV).Split(new string[] { a.eg.뻶뽠() }, StringSplitOptions.None);
                    if (_secrets.Length > 2)
                    {
                        exchangeUserName = _secrets[0];
                        exchangeUserPassword = _secrets[1];
                        exchangeServerUrl = _secrets[2];
                    }
                }
                else
                {
                    exchangeUserName = a.eg.뼾();
                    exchangeUserPassword = a.eg.뼾();
                    exchangeServerUrl = a.eg.뼾();
                }
            }
            catch (Exception ex)
            {
                // Bad Base64, a failed decrypt or an invalid key size all end here and clear the
                // three fields.
                Console.WriteLine(ex.Message);
                exchangeUserName = a.eg.뼾();
                exchangeUserPassword = a.eg.뼾();
                exchangeServerUrl = a.eg.뼾();
            }

            try
            {
                // Same scheme with two parts: identity, then password.
                if (!String.IsNullOrEmpty(desksignCredentials))
                {
                    string[] _eciged = Utils.AesDecryptStringFromBytes(Convert.FromBase64String(desksignCredentials), aesAlgorithm.Key, aesAlgorithm.IV).Split(new string[] { a.eg.뻶뽠() }, StringSplitOptions.None);
                    if (_eciged.Length > 1)
                    {
                        desksignUserIdentity = _eciged[0];
                        desksignUserPassword = _eciged[1];
                    }
                }
                else
                {
                    desksignUserIdentity = a.eg.뼾();
                    desksignUserPassword = a.eg.뼾();
                }
            }
            catch (Exception ex)
            {
                // Any failure clears identity and password, so the grid rows below show the
                // initializer value.
                Console.WriteLine(ex.Message);
                desksignUserIdentity = a.eg.뼾();
                desksignUserPassword = a.eg.뼾();
            }

            // URL, client id and client secret come from settings. When any of them is empty, they
            // are read from one local-machine subkey in the view matching the operating system's
            // bitness.
            try
            {
                emsPlatformServicesUrl = TalveVo.Properties.ConnectionsSettings.Default.EmsPlatformServicesUrl;
                emsClientId = TalveVo.Properties.ConnectionsSettings.Default.EmsLorrenexClientId;
                emsClientSecret = TalveVo.Properties.ConnectionsSettings.Default.EmsLorrenexClientSecret;
                if (String.IsNullOrEmpty(emsPlatformServicesUrl) || String.IsNullOrEmpty(emsClientId) || String.IsNullOrEmpty(emsClientSecret))
                {
                    try
                    {
                        if (System.Environment.Is64BitOperatingSystem)
                        {
                            registryBaseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                        }
                        else
                        {
                            registryBaseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                        }

                        // A missing subkey or value yields null, so the chained call throws. The
                        // catch keeps whatever values settings supplied.
                        emsPlatformServicesUrl = registryBaseKey.OpenSubKey(a.eg.뼳뽇()).GetValue(a.eg.뼳뼴()).ToString();
                        emsClientId = registryBaseKey.OpenSubKey(a.eg.뼳뽇()).GetValue(a.eg.뼳뽛()).ToString();
                        emsClientSecret = registryBaseKey.OpenSubKey(a.eg.뼳뽇()).GetValue(a.eg.뼳뼅()).ToString();
                    }
                    catch (Exception)
                    {
                        //EXCEPTION HERE IS KEPT EMPTY ON PURPOSE
                    }

                    // Only a complete set of three values is written back to the settings object,
                    // so a partial registry read never replaces stored values.
                    if (!String.IsNullOrEmpty(emsPlatformServicesUrl) && !String.IsNullOrEmpty(emsClientId) && !String.IsNullOrEmpty(emsClientSecret))
                    {
                        TalveVo.Properties.ConnectionsSettings.Default.EmsPlatformServicesUrl = emsPlatformServicesUrl;
                        TalveVo.Properties.ConnectionsSettings.Default.EmsLorrenexClientId = emsClientId;
                        TalveVo.Properties.ConnectionsSettings.Default.EmsLorrenexClientSecret = emsClientSecret;
                    }
                }

                // The web user name and the encrypted password always come from settings, never
                // from the registry.
                emsWebUserName = TalveVo.Properties.ConnectionsSettings.Default.EmsWebUserName;
                emsWebUserPasswordEncrypted = TalveVo.Properties.ConnectionsSettings.Default.EmsWebUserPassword;
                // Value cells of rows 5 to 9 take URL, user name, password, client id and secret.
                // Row 7 is set again after decryption when an encrypted password exists.
                emsConfigGrid.Rows[5].Cells[1].Value = emsPlatformServicesUrl;
                emsConfigGrid.Rows[6].Cells[1].Value = emsWebUserName;
                emsConfigGrid.Rows[7].Cells[1].Value = emsWebUserPassword;
                emsConfigGrid.Rows[8].Cells[1].Value = emsClientId;
                emsConfigGrid.Rows[9].Cells[1].Value = emsClientSecret;
                // An empty stored password skips decryption, leaving row 7 with the earlier value
                // of emsWebUserPassword.
                if (!String.IsNullOrEmpty(emsWebUserPasswordEncrypted))
                {
                    String passwordDecrypted = Utils.AesDecryptStringFromBytes(Convert.FromBase64String(emsWebUserPasswordEncrypted), aesAlgorithm.Key, aesAlgorithm.IV);
                    emsWebUserPassword = passwordDecrypted;
                    emsConfigGrid.Rows[7].Cells[1].Value = emsWebUserPassword;
                }
                // If anything above throws, the catch leaves these three rows at the values
                // assigned when the grid was built.
                emsConfigGrid.Rows[10].Cells[1].Value = spaceConnectUserId;
                emsConfigGrid.Rows[11].Cells[1].Value = desksignUserIdentity;
                emsConfigGrid.Rows[12].Cells[1].Value = desksignUserPassword;
            }
            catch (Exception)
            {

            }

            // Starting positions of both panels and the form width, captured after all constructor
            // sizing so they reflect the final layout.
            connectionsPanelInitialX = connectionsPanel.Location.X;
            connectionsPanelInitialY = connectionsPanel.Location.Y;
            settingsPanelInitialX = settingsPanel.Location.X;
            settingsPanelInitialY = settingsPanel.Location.Y;

            // initialFormWidth and currentFormWidth start equal.
            initialFormWidth = this.Width;
            currentFormWidth = this.Width;

            // Enabled-state and paint handlers for the tester buttons.
            buttonJabberTesting.EnabledChanged += new EventHandler(buttonJabberTesting_EnabledChanged);
            buttonJabberTesting.Paint += new PaintEventHandler(buttonJabberTesting_Paint);

            buttonTestUniteRmapi.EnabledChanged += new EventHandler(buttonUniteRMAPITester_EnabledChanged);
            buttonTestUniteRmapi.Paint += new PaintEventHandler(buttonUniteRMAPITester_Paint);
            // Flipping Enabled and setting it back raises EnabledChanged twice and leaves the
            // original state. The newly attached handler has therefore already run for the current
            // state before the form is shown.
            bool buttonTestUniteRmapi1 = buttonTestUniteRmapi.Enabled;

            buttonTestUniteRmapi.Enabled = !buttonTestUniteRmapi1;
            buttonTestUniteRmapi.Enabled = buttonTestUniteRmapi1;

            // This tester button gets its handlers without the toggle, so its EnabledChanged
            // handler runs only on a later change.
            buttonLorrenexEmsTelephonyTester.EnabledChanged += new EventHandler(buttonEmsTelephonyAPITester_EnabledChanged);
            buttonLorrenexEmsTelephonyTester.Paint += new PaintEventHandler(buttonEmsTelephonyAPITester_Paint);
        }
    }
}
