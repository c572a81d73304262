/*
 * Declares the shared state of TeamsServerApp and the methods that drive its timers. The state
 * covers per-user-kind status tables, fixed-order lists of localized status labels named for each
 * sync direction, account and token strings, three wait handles and small nested reply classes.
 * The private methods start, stop and re-arm timers owned by mainConfigureForm. They also attach
 * and detach the call and IM capture handler, and signal a waiting thread when the app quits.
 * Every label list is filled by Localization.GetLocalizedString while the fields are initialized,
 * so each of those lookups runs whenever a TeamsServerApp is constructed.
 */
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Drawing;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.WebSockets;
using System.Management;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Web;
using static System.Net.Mime.MediaTypeNames;
using static System.Windows.Forms.AxHost;
using Application = System.Windows.Forms.Application;
using Color = System.Drawing.Color;
using Microsoft.Lync.Model;
using Microsoft.Lync.Model.Conversation;
using Timer = System.Timers.Timer;
using System.Runtime.CompilerServices;
using Clifton.Core.Pipes;
using EmsPlatformServicesApi;
using static TalveVo.TeamsServerApp;
using System.Security.Cryptography;
using TalveVo;
using static System.Collections.Specialized.BitVector32;
using static System.Collections.Specialized.BitVector32.Section;
using System.Security.Claims;

namespace TalveVo
{
    public partial class TeamsServerApp
    {
        /// <summary>
        /// Starts at -1, so a reader cannot use it as an array index until it has been assigned.
        /// </summary>
        internal int iPowerShellPolicy = (-1);
        /// <summary>
        /// Each jagged array gets one row slot per MainConfigureForm.E_KindOfUser value up to
        /// EKOU_NUMDIMENSIONS, but every row starts null. A row must be assigned before any read
        /// such as table[kind][i], or that read throws NullReferenceException.
        /// </summary>
        string[][] szUserSetStatusTextList = new string[(int)MainConfigureForm.E_KindOfUser.EKOU_NUMDIMENSIONS][];
        string[][] szUserSetStatusToRedis = new string[(int)MainConfigureForm.E_KindOfUser.EKOU_NUMDIMENSIONS][];
        /// <summary>
        /// Has the same null-row layout as the two arrays above. These are internal, so other
        /// classes in the assembly can fill and read their rows.
        /// </summary>
        internal string[][] szAppSetStatusTextList = new string[(int)MainConfigureForm.E_KindOfUser.EKOU_NUMDIMENSIONS][];
        internal string[][] szAppSetStatusToRedis = new string[(int)MainConfigureForm.E_KindOfUser.EKOU_NUMDIMENSIONS][];
        internal string[][] szAppSetStatusToPeopleSoft = new string[(int)MainConfigureForm.E_KindOfUser.EKOU_NUMDIMENSIONS][];
        internal string[][] szAppSetStatusToNextcloud = new string[(int)MainConfigureForm.E_KindOfUser.EKOU_NUMDIMENSIONS][];
        internal string[][] szAppSetStatusToWebLyncClient = new string[(int)MainConfigureForm.E_KindOfUser.EKOU_NUMDIMENSIONS][];
        internal string[][] szAppSetStatusToPluginStatus = new string[(int)MainConfigureForm.E_KindOfUser.EKOU_NUMDIMENSIONS][];
        internal string[][] szAppSetStatusToSlack = new string[(int)MainConfigureForm.E_KindOfUser.EKOU_NUMDIMENSIONS][];
        internal string[][] szAppSetStatusToHubspot = new string[(int)MainConfigureForm.E_KindOfUser.EKOU_NUMDIMENSIONS][];
        internal string[][] szAppSetStatusToDeskSign = new string[(int)MainConfigureForm.E_KindOfUser.EKOU_NUMDIMENSIONS][];
        /// <summary>
        /// Holds seven labels with the keys Busy, Offline_Redis, Busy2, DoNotDisturb_Outlook_Redis,
        /// Available_Redis, Away_Redis and BeRightBack_Redis. Its order differs from
        /// szSyncStatusFromRedisToPeopleSoft below: position 0 is Busy here but Available_Redis
        /// there. If any lookup throws while these initializers run, construction fails.
        /// </summary>
        private string[] szSyncStatusFromRediskToRingCentralList = new string[] { Localization.GetLocalizedString(LocalizationStrings.Busy),
                                                                          Localization.GetLocalizedString(LocalizationStrings.Offline_Redis),
                                                                          Localization.GetLocalizedString(LocalizationStrings.Busy2),
                                                                          Localization.GetLocalizedString(LocalizationStrings.DoNotDisturb_Outlook_Redis),
                                                                          Localization.GetLocalizedString(LocalizationStrings.Available_Redis),
                                                                          Localization.GetLocalizedString(LocalizationStrings.Away_Redis),
                                                                          Localization.GetLocalizedString(LocalizationStrings.BeRightBack_Redis)};
        /// <summary>
        /// Holds the same seven keys, in the same order, as szSyncStatusFromRedisToOutlookList. The
        /// two are separate arrays, so editing one leaves the other unchanged.
        /// </summary>
        private string[] szSyncStatusFromRedisToPeopleSoft = new string[] { Localization.GetLocalizedString(LocalizationStrings.Available_Redis),
                                                                          Localization.GetLocalizedString(LocalizationStrings.Busy2),
                                                                          Localization.GetLocalizedString(LocalizationStrings.Busy),
                                                                          Localization.GetLocalizedString(LocalizationStrings.DoNotDisturb_Outlook_Redis),
                                                                          Localization.GetLocalizedString(LocalizationStrings.Offline_Redis),
                                                                          Localization.GetLocalizedString(LocalizationStrings.Away_Redis),
                                                                          Localization.GetLocalizedString(LocalizationStrings.BeRightBack_Redis)};
        /// <summary>
        /// Holds eight entries rather than seven. It splits Available and Busy into plain and Idle
        /// forms and ends with Offline_. So position 4 is the DoNotDisturb_PresenceX key here,
        /// while position 4 in the seven-entry Outlook list is Offline_Redis.
        /// </summary>
        private string[] szSyncStatusFromRedisToTeamsList = new string[] { Localization.GetLocalizedString(LocalizationStrings.Available_),
                                                                          Localization.GetLocalizedString(LocalizationStrings.AvailableIdle),
                                                                          Localization.GetLocalizedString(LocalizationStrings.Busy),
                                                                          Localization.GetLocalizedString(LocalizationStrings.BusyIdle),
                                                                          Localization.GetLocalizedString(LocalizationStrings.DoNotDisturb_PresenceX),
                                                                          Localization.GetLocalizedString(LocalizationStrings.BRB),
                                                                          Localization.GetLocalizedString(TalveVo.LocalizationStrings.Away_PresenceX),
                                                                          Localization.GetLocalizedString(LocalizationStrings.Offline_)}; 
        private string[] szSyncStatusFromRedisToOutlookList = new string[] { Localization.GetLocalizedString(LocalizationStrings.Available_Redis),
                                                                          Localization.GetLocalizedString(LocalizationStrings.Busy2),
                                                                          Localization.GetLocalizedString(LocalizationStrings.Busy),
                                                                          Localization.GetLocalizedString(LocalizationStrings.DoNotDisturb_Outlook_Redis),
                                                                          Localization.GetLocalizedString(LocalizationStrings.Offline_Redis),
                                                                          Localization.GetLocalizedString(LocalizationStrings.Away_Redis),
                                                                          Localization.GetLocalizedString(LocalizationStrings.BeRightBack_Redis)};
        /// <summary>
        /// Maps seven positions onto four keys: online at 0 and 6, dnd at 1 through 3, offline at 4
        /// and away at 5. Compared position by position with the Outlook list, Busy2, Busy and
        /// DoNotDisturb all fall on dnd, and BeRightBack falls on online.
        /// </summary>
        private string[] szSyncStatusFromRedisToNextCloudStatusList = new string[] { Localization.GetLocalizedString(LocalizationStrings.online),
                                                                                           Localization.GetLocalizedString(LocalizationStrings.dnd),
                                                                                           Localization.GetLocalizedString(LocalizationStrings.dnd),
                                                                                           Localization.GetLocalizedString(LocalizationStrings.dnd),
                                                                                           Localization.GetLocalizedString(LocalizationStrings.offline),
                                                                                           Localization.GetLocalizedString(LocalizationStrings.away),
                                                                                           Localization.GetLocalizedString(LocalizationStrings.online)};
        /// <summary>
        /// Differs from the Outlook list only at position 2, which repeats the
        /// DoNotDisturb_Outlook_Redis key where the Outlook list has Busy.
        /// </summary>
        private string[] szSyncStatusFromRedisToPluginStatusList = new string[] { Localization.GetLocalizedString(LocalizationStrings.Available_Redis),
                                                                                           Localization.GetLocalizedString(LocalizationStrings.Busy2),
                                                                                           Localization.GetLocalizedString(LocalizationStrings.DoNotDisturb_Outlook_Redis),
                                                                                           Localization.GetLocalizedString(LocalizationStrings.DoNotDisturb_Outlook_Redis),
                                                                                           Localization.GetLocalizedString(LocalizationStrings.Offline_Redis),
                                                                                           Localization.GetLocalizedString(LocalizationStrings.Away_Redis),
                                                                                           Localization.GetLocalizedString(LocalizationStrings.BeRightBack_Redis)};
        /// <summary>
        /// Holds six entries, one fewer than the seven-entry lists above, so index 6 is out of
        /// range here. In order they are Available, three DoNotDisturb and two Offline, all
        /// DeskSignEnum keys.
        /// </summary>
        private string[] szSyncStatusFromRedisToSlackStatusList = new string[] { Localization.GetLocalizedString(LocalizationStrings.Available_DeskSignEnum),
                                                                                    Localization.GetLocalizedString(LocalizationStrings.DoNotDisturb_DeskSignEnum),
                                                                                    Localization.GetLocalizedString(LocalizationStrings.DoNotDisturb_DeskSignEnum),
                                                                                    Localization.GetLocalizedString(LocalizationStrings.DoNotDisturb_DeskSignEnum),
                                                                                    Localization.GetLocalizedString(LocalizationStrings.Offline_DeskSignEnum),
                                                                                    Localization.GetLocalizedString(LocalizationStrings.Offline_DeskSignEnum)};
        /// <summary>
        /// Has the same content as the Slack list above, entry for entry, but is its own array, so
        /// changing one leaves the other as it was.
        /// </summary>
        private string[] szSyncStatusFromRedisToDeskSignStatusList = new string[] { Localization.GetLocalizedString(LocalizationStrings.Available_DeskSignEnum),
                                                                                    Localization.GetLocalizedString(LocalizationStrings.DoNotDisturb_DeskSignEnum),
                                                                                    Localization.GetLocalizedString(LocalizationStrings.DoNotDisturb_DeskSignEnum),
                                                                                    Localization.GetLocalizedString(LocalizationStrings.DoNotDisturb_DeskSignEnum),
                                                                                    Localization.GetLocalizedString(LocalizationStrings.Offline_DeskSignEnum),
                                                                                    Localization.GetLocalizedString(LocalizationStrings.Offline_DeskSignEnum)};
        /// <summary>
        /// Holds fourteen entries, twice the seven of most lists here. Positions 0 to 6 read
        /// Available, Busy, Busy, Busy, Offline, AFK, Offline. Positions 7 to 13 all read
        /// Available, except Offline at 9.
        /// </summary>
        private string[] szSyncStatusFromRedisToHubspotStatusList = new string[] {  Localization.GetLocalizedString(LocalizationStrings.Hubspot_Available),
                                                                                    Localization.GetLocalizedString(LocalizationStrings.Hubspot_Busy),
                                                                                    Localization.GetLocalizedString(LocalizationStrings.Hubspot_Busy),
                                                                                    Localization.GetLocalizedString(LocalizationStrings.Hubspot_Busy),
                                                                                    Localization.GetLocalizedString(LocalizationStrings.Hubspot_Offline),
                                                                                    Localization.GetLocalizedString(LocalizationStrings.Hubspot_AFK),
                                                                                    Localization.GetLocalizedString(LocalizationStrings.Hubspot_Offline),
                                                                                    Localization.GetLocalizedString(LocalizationStrings.Hubspot_Available),
                                                                                    Localization.GetLocalizedString(LocalizationStrings.Hubspot_Available),
                                                                                    Localization.GetLocalizedString(LocalizationStrings.Hubspot_Offline),
                                                                                    Localization.GetLocalizedString(LocalizationStrings.Hubspot_Available),
                                                                                    Localization.GetLocalizedString(LocalizationStrings.Hubspot_Available),
                                                                                    Localization.GetLocalizedString(LocalizationStrings.Hubspot_Available),
                                                                                    Localization.GetLocalizedString(LocalizationStrings.Hubspot_Available)};
        /// <summary>
        /// Has the same first seven keys as the Outlook list plus an eighth,
        /// DoNotDisturb_Webex_Redis, at position 7, so it accepts index 7 where those lists stop at
        /// 6.
        /// </summary>
        private string[] szSyncStatusFromPluginStatusToRedisList = new string[] { Localization.GetLocalizedString(LocalizationStrings.Available_Redis),
                                                                                  Localization.GetLocalizedString(LocalizationStrings.Busy2),
                                                                                  Localization.GetLocalizedString(LocalizationStrings.Busy),
                                                                                  Localization.GetLocalizedString(LocalizationStrings.DoNotDisturb_Outlook_Redis),
                                                                                  Localization.GetLocalizedString(LocalizationStrings.Offline_Redis),
                                                                                  Localization.GetLocalizedString(LocalizationStrings.Away_Redis),
                                                                                  Localization.GetLocalizedString(LocalizationStrings.BeRightBack_Redis),
                                                                                  Localization.GetLocalizedString(LocalizationStrings.DoNotDisturb_Webex_Redis)};
        /// <summary>
        /// Holds seven AvailabilityEnum keys. Positions 1 and 2 both give Busy_AvailabilityEnum, so
        /// Busy2 and Busy in the Outlook-ordered lists meet on the same label here.
        /// </summary>
        string[] szSyncStatusFromRedisToSkypeList = new string[] { Localization.GetLocalizedString(LocalizationStrings.Available_AvailabilityEnum),
                                                                   Localization.GetLocalizedString(LocalizationStrings.Busy_AvailabilityEnum),
                                                                   Localization.GetLocalizedString(LocalizationStrings.Busy_AvailabilityEnum),
                                                                   Localization.GetLocalizedString(LocalizationStrings.DoNotDisturb_AvailabilityEnum),
                                                                   Localization.GetLocalizedString(LocalizationStrings.Offline_AvailabilityEnum),
                                                                   Localization.GetLocalizedString(LocalizationStrings.Away_AvailabilityEnum),
                                                                   Localization.GetLocalizedString(LocalizationStrings.BeRightBack_AvailabilityEnum_2)};
        /// <summary>
        /// Has the same length as szSyncStatusFromRedisToSkypeList. Only position 3, where that
        /// list gives DoNotDisturb, carries a localized value (the Presenting key); the other six
        /// entries are empty literals.
        /// </summary>
        string[] szSyncStatusFromRedisToSkypeActivityList = new string[] { "",
                                                                            "",
                                                                            "",
                                                                            Localization.GetLocalizedString(LocalizationStrings.Presenting),
                                                                            "",
                                                                            "",
                                                                            ""};
        /// <summary>
        /// The account and server strings are internal, so other classes in the assembly can fill
        /// them after construction.
        /// </summary>
        internal string szCompanyDomainName = Constants.L_EMPTY_STRING;
        internal string szServerName = Constants.L_EMPTY_STRING;
        internal string szApiKey = Constants.L_EMPTY_STRING;
        internal string szEmail = Constants.L_EMPTY_STRING;
        string szSingleSignOnToken = Constants.L_EMPTY_STRING;
        string szSingleSignOnRefreshToken = Constants.L_EMPTY_STRING;
        /// <summary>
        /// This is in seconds. VoidOnStart and VoidStartTimerRetryWebexTeamsSignInAgain multiply it
        /// by 1000, so 3300 gives an interval of 3,300,000 ms, which is 55 minutes. Values above
        /// 2147483 would overflow that int product.
        /// </summary>
        int iPollTime = 3300;
        internal string szAccountUuid = Constants.L_EMPTY_STRING;
        internal string szAccountExtension = Constants.L_EMPTY_STRING;
        /// <summary>
        /// AutoReset: a Set releases one waiting thread and the handle then closes again. If no
        /// thread is waiting, it stays signaled until the next wait consumes it. VoidOnQuitThread
        /// sets it.
        /// </summary>
        internal EventWaitHandle ewSingleSignOnTokenAvailable = new EventWaitHandle(false, EventResetMode.AutoReset);
        /// <summary>
        /// These two start at L_MSAPIRESP_NONE instead of L_EMPTY_STRING, so a test for "not yet
        /// set" must compare them with that constant.
        /// </summary>
        string szDeviceCode = Constants.L_MSAPIRESP_NONE;
        string szClientSecret = Constants.L_MSAPIRESP_NONE;
        /// <summary>
        /// Created along with the object. VoidCreateSkypeEvents attaches the handler and calls
        /// Initialize, and VoidDemolishSkypeEvents detaches it and calls DeInit.
        /// </summary>
        TeamsIMCallCapture imCallCapture = new TeamsIMCallCapture();
        string szPrevLyncWebPopupRetryAccessToken = Constants.L_EMPTY_STRING;
        string szPrevLyncWebPopupRetryScope = Constants.L_EMPTY_STRING;
        string szPrevLyncWebPopupRetryPresence = Constants.L_EMPTY_STRING;
        string szPrevLyncWebPopupRetryActivity = Constants.L_EMPTY_STRING;
        string szPrevLyncWebPopupRetryActivityId = Constants.L_EMPTY_STRING;
        string szPrevLyncWebPopupRetryAppSetStatus = Constants.L_EMPTY_STRING;
        internal string szMkOnlineApp = Constants.L_EMPTY_STRING;
        internal string szMkOnlinePort = Constants.L_EMPTY_STRING;
        internal string szCreatedAppId = Constants.L_EMPTY_STRING;
        internal string szEnterpriseAppId = Constants.L_EMPTY_STRING;
        /// <summary>
        /// ManualReset and created signaled, so every wait on it returns at once until some code
        /// calls Reset. Once set, it lets all waiters through, not just one.
        /// </summary>
        internal EventWaitHandle quitWaitHandler = new EventWaitHandle(true, EventResetMode.ManualReset);
        /// <summary>
        /// ManualReset but created unsignaled: waiters block until Set, and after Set every waiter
        /// passes until an explicit Reset.
        /// </summary>
        internal EventWaitHandle ewUserUpdatePresence = new EventWaitHandle(false, EventResetMode.ManualReset);
        /// <summary>
        /// Public, unlike the account strings above, so code outside the assembly can read and
        /// overwrite both names.
        /// </summary>
        public string userDisplayName = Constants.L_EMPTY_STRING;
        public string userPrincipalName = Constants.L_EMPTY_STRING;
        string szAccessToken = Constants.L_EMPTY_STRING;
        string szAvailabilityKey = Constants.L_EMPTY_STRING;
        string szActivityKey = Constants.L_EMPTY_STRING;
        string szDomainName = Constants.L_EMPTY_STRING;
        /// <summary>
        /// Keeps all three values as strings, including the expiry in seconds, so a caller must
        /// parse accessTokenExpiresInSecs before doing arithmetic with it.
        /// </summary>
        public class BearerTokenInfo
        {
            public string accessToken;
            public string accessTokenExpiresInSecs;
            public string refreshToken;
        }
        /// <summary>
        /// The field names match those of AccessToken, but expires_in is a string here and a short
        /// there, so values need converting to move between the two.
        /// </summary>
        public class BearerTokenResponse
        {
            public string access_token;
            public string refresh_token;
            public string expires_in;
        }
        /// <summary>
        /// Inside this class, an unqualified PresenceResponse resolves to this nested type, not to
        /// TalveVo.PresenceResponse.
        /// </summary>
        public class PresenceResponse
        {
            /// <summary>
            /// The id field sets this nested type apart from TalveVo.PresenceResponse, which has
            /// rel in its place; both types have availability and activity.
            /// </summary>
            public string id;
            public string availability;
            public string activity;
        }
        /// <summary>
        /// Every field here is a string, expires_in and interval included, so any numeric use needs
        /// a parse first.
        /// </summary>
        public class DeviceCodeResponse
        {
            public string user_code;
            public string device_code;
            public string verification_uri;
            public string expires_in;
            public string interval;
            public string message;
        }
        /// <summary>
        /// error_codes is typed object rather than an array, so it must be cast or inspected before
        /// its contents can be used.
        /// </summary>
        public class TokenErrorResponse
        {
            public string error;
            public string error_description;
            public object error_codes;
            public string timestamp;
            public string trace_id;
            public string correlation_id;
            public string error_uri;
        }
        /// <summary>
        /// Its displayName and userPrincipalName have counterparts in the public userDisplayName
        /// and userPrincipalName fields above. This class does not set those fields itself.
        /// </summary>
        public class UsersMeResponse
        {
            public string id;
            public string displayName;
            public string userPrincipalName;
        }
        /// <summary>
        /// Unlike the other nested reply classes, its fields carry the sz prefix used by the outer
        /// class.
        /// </summary>
        public class EcAuthResponse
        {
            public string szConnectionName;
            public string szAuthorizationCode;
        }

        /// <summary>
        /// The body is empty, but the field initializers above run before it. So construction
        /// already performs every Localization lookup in the label lists and creates the three wait
        /// handles and the TeamsIMCallCapture.
        /// </summary>
        public TeamsServerApp()
        {
        }

        /// <summary>
        /// Stops both pipe-input retry timers together, while each of the two start methods below
        /// restarts only its own timer.
        /// </summary>
        private void VoidStopTimerRetry()
        {
            mainConfigureForm.TeamsWebViewClientPipesInTimer.Stop();
            mainConfigureForm.WebexTeamsWebViewClientPipesInTimer.Stop();
        }

        private void VoidStartTimerRetryTeamsSignIn()
        {
            mainConfigureForm.TeamsWebViewClientPipesInTimer.Start();
        }

        private void VoidStartTimerRetryWebexTeamsSignIn()
        {
            mainConfigureForm.WebexTeamsWebViewClientPipesInTimer.Start();
        }

        /// <summary>
        /// Stop, then set Interval, then Start leaves the timer enabled whether or not it was
        /// running before. The count starts fresh, so the first tick comes a full interval from
        /// now.
        /// </summary>
        private void VoidOnStart()
        {
            this.LogDebugInfo(Constants.L_OnStartThread_MESSAGE);
            mainConfigureForm.StartSignInTimer.Stop();
            mainConfigureForm.StartSignInTimer.Interval = iPollTime * 1000; /* and after the initial interval, we run every iPollTime times 1000 milliseconds (or seconds)*/
            mainConfigureForm.StartSignInTimer.Start();
        }

        /// <summary>
        /// Stops both Webex sign-in timers before starting them, so each restarts its count even if
        /// it was already running. WebexTeamsSignInTimerXXX is started first.
        /// </summary>
        private void VoidOnStartWebexTeams()
        {
            this.LogDebugInfo(Constants.L_OnStartThreadWebexTeams_MESSAGE);
            mainConfigureForm.WebexTeamsSignInTimerXXX.Stop();
            mainConfigureForm.WebexTeamsSignInTimer.Stop();
            mainConfigureForm.WebexTeamsSignInTimerXXX.Start();
            mainConfigureForm.WebexTeamsSignInTimer.Start();
        }

        /// <summary>
        /// The handler is subscribed before Initialize, so any event Initialize raises already
        /// reaches TeamsCallOrIMStatusChange. Calling this method twice would subscribe the handler
        /// twice, and each event would then invoke it twice.
        /// </summary>
        private void VoidCreateSkypeEvents()
        {
            this.LogDebugInfo(Localization.GetLocalizedString(LocalizationStrings.Skype_Creating_Events));
            imCallCapture.OnIncomingCallIMStatusChange += new TeamsIMCallCapture.IncomingCallIMStatusChangeEventHandler(this.TeamsCallOrIMStatusChange);
            imCallCapture.Initialize();
        }

        private void VoidDemolishSkypeEvents()
        {
            this.LogDebugInfo(Localization.GetLocalizedString(LocalizationStrings.Skype_Demolishing_Events));
            // Removing a newly built delegate still detaches the earlier one, because delegate
            // equality compares target and method. The handler is removed before DeInit runs.
            imCallCapture.OnIncomingCallIMStatusChange -= new TeamsIMCallCapture.IncomingCallIMStatusChangeEventHandler(this.TeamsCallOrIMStatusChange);
            imCallCapture.DeInit();
        }

        /// <summary>
        /// This method and VoidStopTimerRetrySignInWebexTeams both stop WebexTeamsSignInTimer and
        /// nothing else.
        /// </summary>
        private void VoidStopTimerRetrySignIn()
        {
            mainConfigureForm.WebexTeamsSignInTimer.Stop();
        }

        private void VoidStopTimerRetrySignInWebexTeams()
        {
            mainConfigureForm.WebexTeamsSignInTimer.Stop();
        }

        /// <summary>
        /// Starts WebexTeamsSignInTimer without touching its interval, so it keeps whatever
        /// interval it last had.
        /// </summary>
        private void VoidStartTimerRetrySignInAgain()
        {
            mainConfigureForm.WebexTeamsSignInTimer.Start();
        }

        /// <summary>
        /// Acts on StartSignInTimer with the same stop, set-interval and start sequence as
        /// VoidOnStart, but without the log line.
        /// </summary>
        private void VoidStartTimerRetryWebexTeamsSignInAgain()
        {
            mainConfigureForm.StartSignInTimer.Stop();
            mainConfigureForm.StartSignInTimer.Interval = iPollTime * 1000;
            mainConfigureForm.StartSignInTimer.Start();
        }

        /// <summary>
        /// Logs first, then closes, then signals, so a thread woken by the signal runs only after
        /// the close has been done.
        /// </summary>
        private void VoidOnQuitThread()
        {
            this.LogDebugInfo(Constants.L_OnQuitThread_MESSAGE);
            뼭뼁.Close();
            // Set on this AutoReset handle releases one waiting thread. If none is waiting, the
            // handle stays signaled and the next wait on it returns at once.
            ewSingleSignOnTokenAvailable.Set();
        }
    }
}
