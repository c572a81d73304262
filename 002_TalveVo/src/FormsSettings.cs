using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// The connections window's choices (user.config): each connection's selection (a.eg.뼯() when ticked;
    /// empty until first stored), enabled flag and place in the list, the stored credentials and the last
    /// connection attempts; defaults from the window's fields (ConnectionsForm.Constructor.cs).
    /// </summary>
    internal sealed partial class ConnectionsSettings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that reads and writes from several threads are
        /// serialized through one lock. The field is built once, when the type is first used.
        /// </summary>
        private static ConnectionsSettings defaultInstance = (ConnectionsSettings)Synchronized(new ConnectionsSettings());

        /// <summary>
        /// Every caller shares this one wrapper, so a value set anywhere is seen everywhere at
        /// once. It reaches user.config only when Save() is called on this instance.
        /// </summary>
        public static ConnectionsSettings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// A store that has never been written reads the default True. A True value therefore marks
        /// a user.config that has not yet been brought forward or initialised by the caller.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool UpgradeRequired
        {
            // The indexer key must match the property name exactly. A renamed property with a
            // stale key fails the lookup at run time, not at compile time.
            get { return (bool)this["UpgradeRequired"]; }
            // Setting through the indexer raises SettingChanging, which a handler can cancel, and
            // then PropertyChanged. The value only changes in memory until Save().
            set { this["UpgradeRequired"] = value; }
        }

        /// <summary>
        /// The default "" gives an empty string, never null, so callers can compare without a null
        /// check. The same holds for every string setting with an empty default below.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string SkypeForBusiness_Selected
        {
            get { return (string)this["SkypeForBusiness_Selected"]; }
            set { this["SkypeForBusiness_Selected"] = value; }
        }

        /// <summary>
        /// Every connection starts disabled. Each _Selected/_Enabled pair is read and written
        /// together per connection, so a new connection needs both properties plus an index.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool SkypeForBusiness_Enabled
        {
            get { return (bool)this["SkypeForBusiness_Enabled"]; }
            set { this["SkypeForBusiness_Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string SkypeForHome_Selected
        {
            get { return (string)this["SkypeForHome_Selected"]; }
            set { this["SkypeForHome_Selected"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool SkypeForHome_Enabled
        {
            get { return (bool)this["SkypeForHome_Enabled"]; }
            set { this["SkypeForHome_Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string SfbExchange_Selected
        {
            get { return (string)this["SfbExchange_Selected"]; }
            set { this["SfbExchange_Selected"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool SfbExchange_Enabled
        {
            get { return (bool)this["SfbExchange_Enabled"]; }
            set { this["SfbExchange_Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Bsoft_Selected
        {
            get { return (string)this["Bsoft_Selected"]; }
            set { this["Bsoft_Selected"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool Bsoft_Enabled
        {
            get { return (bool)this["Bsoft_Enabled"]; }
            set { this["Bsoft_Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string RingCentral_Selected
        {
            get { return (string)this["RingCentral_Selected"]; }
            set { this["RingCentral_Selected"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool RingCentral_Enabled
        {
            get { return (bool)this["RingCentral_Enabled"]; }
            set { this["RingCentral_Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CiscoJabber_Selected
        {
            get { return (string)this["CiscoJabber_Selected"]; }
            set { this["CiscoJabber_Selected"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool CiscoJabber_Enabled
        {
            get { return (bool)this["CiscoJabber_Enabled"]; }
            set { this["CiscoJabber_Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WebExTeams_Selected
        {
            get { return (string)this["WebExTeams_Selected"]; }
            set { this["WebExTeams_Selected"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool WebExTeams_Enabled
        {
            get { return (bool)this["WebExTeams_Enabled"]; }
            set { this["WebExTeams_Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Zoom_Selected
        {
            get { return (string)this["Zoom_Selected"]; }
            set { this["Zoom_Selected"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool Zoom_Enabled
        {
            get { return (bool)this["Zoom_Enabled"]; }
            set { this["Zoom_Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Cxcloud_Selected
        {
            get { return (string)this["Cxcloud_Selected"]; }
            set { this["Cxcloud_Selected"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool Cxcloud_Enabled
        {
            get { return (bool)this["Cxcloud_Enabled"]; }
            set { this["Cxcloud_Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Phub_Selected
        {
            get { return (string)this["Phub_Selected"]; }
            set { this["Phub_Selected"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool Phub_Enabled
        {
            get { return (bool)this["Phub_Enabled"]; }
            set { this["Phub_Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Bria_Selected
        {
            get { return (string)this["Bria_Selected"]; }
            set { this["Bria_Selected"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool Bria_Enabled
        {
            get { return (bool)this["Bria_Enabled"]; }
            set { this["Bria_Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ives_Selected
        {
            get { return (string)this["Ives_Selected"]; }
            set { this["Ives_Selected"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool Ives_Enabled
        {
            get { return (bool)this["Ives_Enabled"]; }
            set { this["Ives_Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string PureConnect_Selected
        {
            get { return (string)this["PureConnect_Selected"]; }
            set { this["PureConnect_Selected"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool PureConnect_Enabled
        {
            get { return (bool)this["PureConnect_Enabled"]; }
            set { this["PureConnect_Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Teams_Selected
        {
            get { return (string)this["Teams_Selected"]; }
            set { this["Teams_Selected"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool Teams_Enabled
        {
            get { return (bool)this["Teams_Enabled"]; }
            set { this["Teams_Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Unite_Selected
        {
            get { return (string)this["Unite_Selected"]; }
            set { this["Unite_Selected"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool Unite_Enabled
        {
            get { return (bool)this["Unite_Enabled"]; }
            set { this["Unite_Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string BroadView_Selected
        {
            get { return (string)this["BroadView_Selected"]; }
            set { this["BroadView_Selected"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool BroadView_Enabled
        {
            get { return (bool)this["BroadView_Enabled"]; }
            set { this["BroadView_Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Manual_Selected
        {
            get { return (string)this["Manual_Selected"]; }
            set { this["Manual_Selected"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool Manual_Enabled
        {
            get { return (bool)this["Manual_Enabled"]; }
            set { this["Manual_Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Slack_Selected
        {
            get { return (string)this["Slack_Selected"]; }
            set { this["Slack_Selected"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool Slack_Enabled
        {
            get { return (bool)this["Slack_Enabled"]; }
            set { this["Slack_Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string TeamsServer_Selected
        {
            get { return (string)this["TeamsServer_Selected"]; }
            set { this["TeamsServer_Selected"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool TeamsServer_Enabled
        {
            get { return (bool)this["TeamsServer_Enabled"]; }
            set { this["TeamsServer_Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CiscoFinesse_Selected
        {
            get { return (string)this["CiscoFinesse_Selected"]; }
            set { this["CiscoFinesse_Selected"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool CiscoFinesse_Enabled
        {
            get { return (bool)this["CiscoFinesse_Enabled"]; }
            set { this["CiscoFinesse_Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ems_Selected
        {
            get { return (string)this["Ems_Selected"]; }
            set { this["Ems_Selected"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool Ems_Enabled
        {
            get { return (bool)this["Ems_Enabled"]; }
            set { this["Ems_Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Genesys_Selected
        {
            get { return (string)this["Genesys_Selected"]; }
            set { this["Genesys_Selected"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool Genesys_Enabled
        {
            get { return (bool)this["Genesys_Enabled"]; }
            set { this["Genesys_Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Flow_Selected
        {
            get { return (string)this["Flow_Selected"]; }
            set { this["Flow_Selected"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool Flow_Enabled
        {
            get { return (bool)this["Flow_Enabled"]; }
            set { this["Flow_Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string SpaceConnect_Selected
        {
            get { return (string)this["SpaceConnect_Selected"]; }
            set { this["SpaceConnect_Selected"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool SpaceConnect_Enabled
        {
            get { return (bool)this["SpaceConnect_Enabled"]; }
            set { this["SpaceConnect_Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string GenesysPremium_Selected
        {
            get { return (string)this["GenesysPremium_Selected"]; }
            set { this["GenesysPremium_Selected"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool GenesysPremium_Enabled
        {
            get { return (bool)this["GenesysPremium_Enabled"]; }
            set { this["GenesysPremium_Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Desksign_Selected
        {
            get { return (string)this["Desksign_Selected"]; }
            set { this["Desksign_Selected"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool Desksign_Enabled
        {
            get { return (bool)this["Desksign_Enabled"]; }
            set { this["Desksign_Enabled"] = value; }
        }

        /// <summary>
        /// The list positions start here. The defaults give each of 0..19 to exactly one
        /// connection: Bria 0, Bsoft 1, BroadView 2, and on through Zoom 19. When a position is
        /// added or moved, each of 0..19 must still be used once, or two connections start in the
        /// same place.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public int BsoftIndex
        {
            get { return (int)this["BsoftIndex"]; }
            set { this["BsoftIndex"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("2")]
        public int BroadViewIndex
        {
            get { return (int)this["BroadViewIndex"]; }
            set { this["BroadViewIndex"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("3")]
        public int CjabIndex
        {
            get { return (int)this["CjabIndex"]; }
            set { this["CjabIndex"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("4")]
        public int WebExTeamsIndex
        {
            get { return (int)this["WebExTeamsIndex"]; }
            set { this["WebExTeamsIndex"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("5")]
        public int CxcloudIndex
        {
            get { return (int)this["CxcloudIndex"]; }
            set { this["CxcloudIndex"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("6")]
        public int DesksignIndex
        {
            get { return (int)this["DesksignIndex"]; }
            set { this["DesksignIndex"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("7")]
        public int GenesysPremiumIndex
        {
            get { return (int)this["GenesysPremiumIndex"]; }
            set { this["GenesysPremiumIndex"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("8")]
        public int PureConnectIndex
        {
            get { return (int)this["PureConnectIndex"]; }
            set { this["PureConnectIndex"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("9")]
        public int UniteIndex
        {
            get { return (int)this["UniteIndex"]; }
            set { this["UniteIndex"] = value; }
        }

        /// <summary>
        /// Manual sits mid-list at 10 by default, between Unite (9) and TeamsServer (11).
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("10")]
        public int ManualIndex
        {
            get { return (int)this["ManualIndex"]; }
            set { this["ManualIndex"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("11")]
        public int TeamsServerIndex
        {
            get { return (int)this["TeamsServerIndex"]; }
            set { this["TeamsServerIndex"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("12")]
        public int TeamsIndex
        {
            get { return (int)this["TeamsIndex"]; }
            set { this["TeamsIndex"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("13")]
        public int PhubIndex
        {
            get { return (int)this["PhubIndex"]; }
            set { this["PhubIndex"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("14")]
        public int RngIndex
        {
            get { return (int)this["RngIndex"]; }
            set { this["RngIndex"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("15")]
        public int SfbIndex
        {
            get { return (int)this["SfbIndex"]; }
            set { this["SfbIndex"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("16")]
        public int SfbExchgIndex
        {
            get { return (int)this["SfbExchgIndex"]; }
            set { this["SfbExchgIndex"] = value; }
        }

        /// <summary>
        /// SfhIndex starts at -1, outside 0..19, so Skype for Home begins with no place in the list
        /// even though it has a _Selected/_Enabled pair.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("-1")]
        public int SfhIndex
        {
            get { return (int)this["SfhIndex"]; }
            set { this["SfhIndex"] = value; }
        }

        /// <summary>
        /// Slack takes 17 because SfhIndex holds no position. The numbering runs on from
        /// SfbExchgIndex (16) without a gap.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("17")]
        public int SlackIndex
        {
            get { return (int)this["SlackIndex"]; }
            set { this["SlackIndex"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("18")]
        public int IvesIndex
        {
            get { return (int)this["IvesIndex"]; }
            set { this["IvesIndex"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("19")]
        public int ZoomIndex
        {
            get { return (int)this["ZoomIndex"]; }
            set { this["ZoomIndex"] = value; }
        }

        /// <summary>
        /// EmsIndex, GenesysIndex, CfinIndex, FlowIndex and SpaceConnectIndex also start at -1.
        /// With SfhIndex, that leaves 6 of the 26 connections unplaced and 20 placed.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("-1")]
        public int EmsIndex
        {
            get { return (int)this["EmsIndex"]; }
            set { this["EmsIndex"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("-1")]
        public int GenesysIndex
        {
            get { return (int)this["GenesysIndex"]; }
            set { this["GenesysIndex"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("-1")]
        public int CfinIndex
        {
            get { return (int)this["CfinIndex"]; }
            set { this["CfinIndex"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("-1")]
        public int FlowIndex
        {
            get { return (int)this["FlowIndex"]; }
            set { this["FlowIndex"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("-1")]
        public int SpaceConnectIndex
        {
            get { return (int)this["SpaceConnectIndex"]; }
            set { this["SpaceConnectIndex"] = value; }
        }

        /// <summary>
        /// Bria holds position 0, the first slot, though it is declared last among the indexes.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int BriaIndex
        {
            get { return (int)this["BriaIndex"]; }
            set { this["BriaIndex"] = value; }
        }

        /// <summary>
        /// Credentials are stored as the strings handed in. Empty means none were ever stored, so a
        /// reader must treat "" as no credentials rather than as a value to parse.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ExchangeCredentials
        {
            get { return (string)this["ExchangeCredentials"]; }
            set { this["ExchangeCredentials"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string GenesysCredentials
        {
            get { return (string)this["GenesysCredentials"]; }
            set { this["GenesysCredentials"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string DesksignCredentials
        {
            get { return (string)this["DesksignCredentials"]; }
            set { this["DesksignCredentials"] = value; }
        }

        /// <summary>
        /// Each ...ConnectionTriedLastTime is empty until the first attempt is recorded. Its text
        /// form is whatever the caller writes, so readers must accept "" and their own format only.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ExchangeConnectionTriedLastTime
        {
            get { return (string)this["ExchangeConnectionTriedLastTime"]; }
            set { this["ExchangeConnectionTriedLastTime"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string RingCentralConnectionTriedLastTime
        {
            get { return (string)this["RingCentralConnectionTriedLastTime"]; }
            set { this["RingCentralConnectionTriedLastTime"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string SlackConnectionTriedLastTime
        {
            get { return (string)this["SlackConnectionTriedLastTime"]; }
            set { this["SlackConnectionTriedLastTime"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string TeamsServerConnectionTriedLastTime
        {
            get { return (string)this["TeamsServerConnectionTriedLastTime"]; }
            set { this["TeamsServerConnectionTriedLastTime"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string PureConnectConnectionTriedLastTime
        {
            get { return (string)this["PureConnectConnectionTriedLastTime"]; }
            set { this["PureConnectConnectionTriedLastTime"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string GenesysConnectionTriedLastTime
        {
            get { return (string)this["GenesysConnectionTriedLastTime"]; }
            set { this["GenesysConnectionTriedLastTime"] = value; }
        }

        /// <summary>
        /// The Ems values are empty until entered. Code that builds a request from them has to
        /// handle an empty URL, client id or user name.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string EmsPlatformServicesUrl
        {
            get { return (string)this["EmsPlatformServicesUrl"]; }
            set { this["EmsPlatformServicesUrl"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string EmsLorrenexClientId
        {
            get { return (string)this["EmsLorrenexClientId"]; }
            set { this["EmsLorrenexClientId"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string EmsLorrenexClientSecret
        {
            get { return (string)this["EmsLorrenexClientSecret"]; }
            set { this["EmsLorrenexClientSecret"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string EmsWebUserName
        {
            get { return (string)this["EmsWebUserName"]; }
            set { this["EmsWebUserName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string EmsWebUserPassword
        {
            get { return (string)this["EmsWebUserPassword"]; }
            set { this["EmsWebUserPassword"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string SpaceConnectUserId
        {
            get { return (string)this["SpaceConnectUserId"]; }
            set { this["SpaceConnectUserId"] = value; }
        }

        /// <summary>
        /// PureCloudRegion is empty until chosen, so a lookup keyed on it has to cope with "".
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string PureCloudRegion
        {
            get { return (string)this["PureCloudRegion"]; }
            set { this["PureCloudRegion"] = value; }
        }

        /// <summary>
        /// 20 matches the count of indexes placed by default: 26 connections minus the 6 at -1. It
        /// must change together with the index defaults if a connection gains or loses a default
        /// position.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("20")]
        public int NumberOfConnections
        {
            get { return (int)this["NumberOfConnections"]; }
            set { this["NumberOfConnections"] = value; }
        }

        /// <summary>
        /// False until the connection choices have been applied once. This tells a first run, where
        /// only defaults exist, apart from later runs.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ConnectionSettingsAppliedAtleastOnce
        {
            get { return (bool)this["ConnectionSettingsAppliedAtleastOnce"]; }
            set { this["ConnectionSettingsAppliedAtleastOnce"] = value; }
        }
    }

    /// <summary>
    /// The name plate's settings (user.config), stored and read by NPConfigurationForm; the name follows
    /// the connected platform until another source is chosen (its designer's default).
    /// </summary>
    internal sealed partial class NameDisplaySettings : ApplicationSettingsBase
    {
        /// <summary>
        /// This is a separate settings class with its own user.config section and its own shared,
        /// synchronized instance. Saving ConnectionsSettings does not save this one, and the
        /// reverse is also true.
        /// </summary>
        private static NameDisplaySettings defaultInstance = (NameDisplaySettings)Synchronized(new NameDisplaySettings());

        public static NameDisplaySettings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// This flag is kept apart from ConnectionsSettings.UpgradeRequired, so each class is
        /// brought forward on its own.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool UpgradeRequired
        {
            get { return (bool)this["UpgradeRequired"]; }
            set { this["UpgradeRequired"] = value; }
        }

        /// <summary>
        /// Of the three source flags, the defaults set only this one. The name therefore follows
        /// the connection until another source is chosen. Writers should keep exactly one of the
        /// three true, or the chosen source is ambiguous.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool SyncWithConnectionEnabled
        {
            get { return (bool)this["SyncWithConnectionEnabled"]; }
            set { this["SyncWithConnectionEnabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool SyncWithWindowsUsernameEnabled
        {
            get { return (bool)this["SyncWithWindowsUsernameEnabled"]; }
            set { this["SyncWithWindowsUsernameEnabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ManualNameEnabled
        {
            get { return (bool)this["ManualNameEnabled"]; }
            set { this["ManualNameEnabled"] = value; }
        }

        /// <summary>
        /// The text is empty until stored. With a manual name chosen but no text saved, the plate
        /// has nothing to show.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NameplateText
        {
            get { return (string)this["NameplateText"]; }
            set { this["NameplateText"] = value; }
        }

        /// <summary>
        /// The font is kept as a string and is empty by default, so a reader must fall back when it
        /// is "".
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NameplateFont
        {
            get { return (string)this["NameplateFont"]; }
            set { this["NameplateFont"] = value; }
        }

        /// <summary>
        /// The size is a string, not a number. It is empty until stored, so parsing it on a first
        /// run has nothing to parse and must fall back to a default size.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NameplateFontSize
        {
            get { return (string)this["NameplateFontSize"]; }
            set { this["NameplateFontSize"] = value; }
        }

        /// <summary>
        /// False by default, so names are shown in the order received unless flipped.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool NamesToBeFlipped
        {
            get { return (bool)this["NamesToBeFlipped"]; }
            set { this["NamesToBeFlipped"] = value; }
        }
    }
}

namespace TalveVo
{
    /// <summary>
    /// The phone-home settings (user.config) the main window keeps as lorrenexHomeSettings; the built
    /// code reads only the upgrade flag. It sits beside MainConfigureForm, whose field names it unqualified.
    /// </summary>
    internal sealed partial class ECPhoneHome : ApplicationSettingsBase
    {
        /// <summary>
        /// This class has its own shared, synchronized instance and its own user.config section. It
        /// holds nothing but the upgrade flag.
        /// </summary>
        private static ECPhoneHome defaultInstance = (ECPhoneHome)Synchronized(new ECPhoneHome());

        public static ECPhoneHome Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// This is the only setting here. True on a store that has not yet been written, so it
        /// marks a first run or a store not yet brought forward.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool UpgradeRequired
        {
            get { return (bool)this["UpgradeRequired"]; }
            set { this["UpgradeRequired"] = value; }
        }
    }
}
