/*
 * Exposes a block of read-only static string properties. Each one fetches a single text by calling
 * ResourceManager.GetString with two arguments: the result of its own call on a.eg, and the shared
 * member 뽂뼝. No getter stores, formats or checks anything, so every read does a fresh lookup and
 * hands back whatever that lookup yields. The properties hold no state of their own and do not
 * depend on one another, so they can be read in any order, any number of times.
 */
namespace 뼾
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class 뻧 {
        /// <summary>
        /// The name passed to GetString comes from the call a.eg.뽐뼅(), not from the identifier
        /// Example_. Renaming this property therefore leaves the looked-up entry unchanged, and
        /// reading a different entry means changing that call instead.
        /// </summary>
        internal static string Example_ {
            get {
                // Every getter here passes 뽂뼝 as the second argument, so a change to 뽂뼝 moves the
                // result of all of them together rather than of this one alone.
                return ResourceManager.GetString(a.eg.뽐뼅(), 뽂뼝);
            }
        }
        /// <summary>
        /// Excluded_Applications and Flow_Excluded_Applications make different calls (a.eg.뻵뼰()
        /// versus a.eg.뼽뼄()). They read separate entries, and editing one leaves the other as it
        /// was.
        /// </summary>
        internal static string Excluded_Applications {
            get {
                return ResourceManager.GetString(a.eg.뻵뼰(), 뽂뼝);
            }
        }
        /// <summary>
        /// Nothing is kept in a field. Reading Exit ten times performs ten lookups, and two reads
        /// can return different text if whatever the lookup depends on changes between them.
        /// </summary>
        internal static string Exit {
            get {
                return ResourceManager.GetString(a.eg.뻵뻯(), 뽂뼝);
            }
        }
        internal static string Exiting_diagnostics {
            get {
                return ResourceManager.GetString(a.eg.뻵뻹(), 뽂뼝);
            }
        }
        /// <summary>
        /// The upper-case spelling of EXPIRED has no effect on the text. The casing of the returned
        /// string is whatever the entry reached through a.eg.뽐() holds.
        /// </summary>
        internal static string EXPIRED {
            get {
                return ResourceManager.GetString(a.eg.뽐(), 뽂뼝);
            }
        }
        /// <summary>
        /// GetString's result is returned with no null check, default or fallback. Whatever the
        /// lookup yields for an absent entry therefore reaches the caller unchanged, and this
        /// getter cannot throw anything of its own.
        /// </summary>
        internal static string Failed_to_authenticate_with_Desk_Sign_service_ {
            get {
                return ResourceManager.GetString(a.eg.뻾뼿(), 뽂뼝);
            }
        }
        internal static string FAQ {
            get {
                return ResourceManager.GetString(a.eg.뻵뼐(), 뽂뼝);
            }
        }
        /// <summary>
        /// File is an ordinary static property here and touches no file or stream. Its getter only
        /// performs the same single GetString call as every other member of this block.
        /// </summary>
        internal static string File {
            get {
                return ResourceManager.GetString(a.eg.뻵뻺(), 뽂뼝);
            }
        }
        internal static string Finished_downloading_update_ {
            get {
                return ResourceManager.GetString(a.eg.뽁뽉(), 뽂뼝);
            }
        }
        /// <summary>
        /// First_Name and Last_Name use separate calls (a.eg.뼍뽙() and a.eg.뼍뽍()). Each label can be
        /// changed on its own without affecting the other, or the Flip_First_and_Last_Name text.
        /// </summary>
        internal static string First_Name {
            get {
                return ResourceManager.GetString(a.eg.뼍뽙(), 뽂뼝);
            }
        }
        /// <summary>
        /// Flash and Flashing read different entries, through a.eg.뻽뼾() and a.eg.뼥뽆() respectively.
        /// Code that wants one of them must pick the matching property, because neither getter
        /// falls back to the other.
        /// </summary>
        internal static string Flash {
            get {
                return ResourceManager.GetString(a.eg.뻽뼾(), 뽂뼝);
            }
        }
        internal static string Flashing {
            get {
                return ResourceManager.GetString(a.eg.뼥뽆(), 뽂뼝);
            }
        }
        /// <summary>
        /// Flashing_Green and Flashing_Green___ are two distinct properties with different lookup
        /// calls (a.eg.뼭뽏() and a.eg.뼭뼩()). Despite the similar identifiers they can return
        /// different strings, so swapping one for the other changes what is shown.
        /// </summary>
        internal static string Flashing_Green {
            get {
                return ResourceManager.GetString(a.eg.뼭뽏(), 뽂뼝);
            }
        }
        internal static string Flashing_Green___ {
            get {
                return ResourceManager.GetString(a.eg.뼭뼩(), 뽂뼝);
            }
        }
        /// <summary>
        /// Flashing_Red follows the same single-call shape. Its entry is reached through a.eg.뻵뼖(),
        /// which is unrelated to the call used by Flashing_Green.
        /// </summary>
        internal static string Flashing_Red {
            get {
                return ResourceManager.GetString(a.eg.뻵뼖(), 뽂뼝);
            }
        }
        internal static string Flip_First_and_Last_Name {
            get {
                return ResourceManager.GetString(a.eg.뽘뼕(), 뽂뼝);
            }
        }
        internal static string Flow {
            get {
                return ResourceManager.GetString(a.eg.뽄(), 뽂뼝);
            }
        }
        /// <summary>
        /// No formatting, trimming or concatenation happens in the getter. Any status values that
        /// appear alongside this text have to be joined by whoever reads the property.
        /// </summary>
        internal static string Flow_changed_your_status_from {
            get {
                return ResourceManager.GetString(a.eg.뼨뻲(), 뽂뼝);
            }
        }
        internal static string Flow_Excluded_Applications {
            get {
                return ResourceManager.GetString(a.eg.뼽뼄(), 뽂뼝);
            }
        }
        internal static string Flow_Feature {
            get {
                return ResourceManager.GetString(a.eg.뽚(), 뽂뼝);
            }
        }
        /// <summary>
        /// Flow_Status_Change_Log only yields a text. The getter writes and reads no log; it makes
        /// exactly one GetString call and returns its result.
        /// </summary>
        internal static string Flow_Status_Change_Log {
            get {
                return ResourceManager.GetString(a.eg.뻧뼫(), 뽂뼝);
            }
        }
        internal static string Flow_Tracker_Application {
            get {
                return ResourceManager.GetString(a.eg.뻰뽕(), 뽂뼝);
            }
        }
        internal static string Follow_Up {
            get {
                return ResourceManager.GetString(a.eg.뼥뼥(), 뽂뼝);
            }
        }
        internal static string Follow_Up_Alert {
            get {
                return ResourceManager.GetString(a.eg.뼙뻯(), 뽂뼝);
            }
        }
        internal static string Font {
            get {
                return ResourceManager.GetString(a.eg.뽘뼑(), 뽂뼝);
            }
        }
        internal static string For_support__visit_ {
            get {
                return ResourceManager.GetString(a.eg.뻶(), 뽂뼝);
            }
        }
        /// <summary>
        /// The getter does not expand, validate or resolve anything that FQDN might suggest. It
        /// returns the entry looked up through a.eg.뻰뻻() exactly as given.
        /// </summary>
        internal static string FQDN {
            get {
                return ResourceManager.GetString(a.eg.뻰뻻(), 뽂뼝);
            }
        }
        internal static string Freedom {
            get {
                return ResourceManager.GetString(a.eg.뻽뼰(), 뽂뼝);
            }
        }
        /// <summary>
        /// From is one of several short fragments here (see also on). The getter adds no
        /// surrounding spaces, so spacing between this word and adjoining text depends entirely on
        /// the stored entry and the caller.
        /// </summary>
        internal static string From {
            get {
                return ResourceManager.GetString(a.eg.뻧뼏(), 뽂뼝);
            }
        }
        internal static string Full {
            get {
                return ResourceManager.GetString(a.eg.뻽뼡(), 뽂뼝);
            }
        }
        internal static string Genesys_Premium_PureCloud_Authentication_failure {
            get {
                return ResourceManager.GetString(a.eg.뼨뽠(), 뽂뼝);
            }
        }
        internal static string Genesys_Premium_PureCloud_Connection_failure_exception__ {
            get {
                return ResourceManager.GetString(a.eg.뼨뻯(), 뽂뼝);
            }
        }
        internal static string Genesys_PureCloud {
            get {
                return ResourceManager.GetString(a.eg.뼜(), 뽂뼝);
            }
        }
        internal static string Genesys_PureCloud_API_Exception {
            get {
                return ResourceManager.GetString(a.eg.뽐뼙(), 뽂뼝);
            }
        }
        internal static string Genesys_PureCloud_Authentication_failure {
            get {
                return ResourceManager.GetString(a.eg.뽐뽘(), 뽂뼝);
            }
        }
        internal static string Genesys_PureCloud_Authorization {
            get {
                return ResourceManager.GetString(a.eg.뼤뽔(), 뽂뼝);
            }
        }
        internal static string Genesys_PureCloud_CCO {
            get {
                return ResourceManager.GetString(a.eg.뼨뻺(), 뽂뼝);
            }
        }
        internal static string Genesys_PureCloud_Connection_failure_exception {
            get {
                return ResourceManager.GetString(a.eg.뽐뼥(), 뽂뼝);
            }
        }
        internal static string Genesys_PureCloud_Premium {
            get {
                return ResourceManager.GetString(a.eg.뽒(), 뽂뼝);
            }
        }
        internal static string Genesys_PureCloud_Region {
            get {
                return ResourceManager.GetString(a.eg.뼳뽖(), 뽂뼝);
            }
        }
        internal static string Genesys_PureConnect {
            get {
                return ResourceManager.GetString(a.eg.뼳뻨(), 뽂뼝);
            }
        }
        /// <summary>
        /// greater_than_or_equal_to and not_equal_to are plain texts. Nothing in these getters
        /// compares values; each only performs a lookup through its own a.eg call.
        /// </summary>
        internal static string greater_than_or_equal_to {
            get {
                return ResourceManager.GetString(a.eg.뼤뽄(), 뽂뼝);
            }
        }
        internal static string Green {
            get {
                return ResourceManager.GetString(a.eg.뼆뼋(), 뽂뼝);
            }
        }
        internal static string Hang_up_call {
            get {
                return ResourceManager.GetString(a.eg.뼙뻡(), 뽂뼝);
            }
        }
        /// <summary>
        /// Headset_Attached_Alert and Headset_Detached_Alert use separate calls (a.eg.뼽뼪() and
        /// a.eg.뼽뽞()). They can be worded independently, and neither reacts to any device event.
        /// </summary>
        internal static string Headset_Attached_Alert {
            get {
                return ResourceManager.GetString(a.eg.뼽뼪(), 뽂뼝);
            }
        }
        internal static string Headset_Detached_Alert {
            get {
                return ResourceManager.GetString(a.eg.뼽뽞(), 뽂뼝);
            }
        }
        internal static string Help {
            get {
                return ResourceManager.GetString(a.eg.뻵뻩(), 뽂뼝);
            }
        }
        internal static string High {
            get {
                return ResourceManager.GetString(a.eg.뻽뼶(), 뽂뼝);
            }
        }
        /// <summary>
        /// Hotkey__Ctrl___Alt_____ and Hotkey__Ctrl_Alt__ look alike but make different calls
        /// (a.eg.뼥뻨() versus a.eg.뽄뽓()). Each identifier is used exactly as it stands, and choosing
        /// the wrong one yields the other entry's text.
        /// </summary>
        internal static string Hotkey__Ctrl___Alt_____ {
            get {
                return ResourceManager.GetString(a.eg.뼥뻨(), 뽂뼝);
            }
        }
        internal static string Hotkey__Ctrl_Alt__ {
            get {
                return ResourceManager.GetString(a.eg.뽄뽓(), 뽂뼝);
            }
        }
        /// <summary>
        /// Hotkeys returns a label only. The getter registers no key combination and inspects no
        /// keyboard state.
        /// </summary>
        internal static string Hotkeys {
            get {
                return ResourceManager.GetString(a.eg.뽘뽅(), 뽂뼝);
            }
        }
        internal static string Identify {
            get {
                return ResourceManager.GetString(a.eg.뻵뽎(), 뽂뼝);
            }
        }
        /// <summary>
        /// The length of this identifier has no bearing on the lookup. The entry is chosen solely
        /// by a.eg.뼨뼫(), so shortening or rewording the property name keeps the same text.
        /// </summary>
        internal static string If_you_are_enabling_multiple_applications_for_one_device_you_may_also_set_your_application_priority_order_where_the_status_of_your_first_priority_application_will_always_be_displayed_on_the_device_with_the_Busy_and_Incoming_events_from_lower_priority_applications_also_being_displayed_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼫(), 뽂뼝);
            }
        }
        internal static string If_you_do_not_have_an_API_key__you_will_need_to_create_an_account_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뻳(), 뽂뼝);
            }
        }
        internal static string Ignore {
            get {
                return ResourceManager.GetString(a.eg.뼨뽜(), 뽂뼝);
            }
        }
        /// <summary>
        /// The lower-case identifier impossible_to_connect behaves like every other getter here. It
        /// connects to nothing and simply returns what GetString yields for the a.eg.뼨뻩() name.
        /// </summary>
        internal static string impossible_to_connect {
            get {
                return ResourceManager.GetString(a.eg.뼨뻩(), 뽂뼝);
            }
        }
        internal static string In_Meeting {
            get {
                return ResourceManager.GetString(a.eg.뽐뻪(), 뽂뼝);
            }
        }
        internal static string In_Meeting_Alert {
            get {
                return ResourceManager.GetString(a.eg.뽐뽏(), 뽂뼝);
            }
        }
        /// <summary>
        /// Incoming_Call and Incoming_Call_Alert read separate entries (a.eg.뻽뽟() and a.eg.뽌()).
        /// Each can change without affecting the other.
        /// </summary>
        internal static string Incoming_Call {
            get {
                return ResourceManager.GetString(a.eg.뻽뽟(), 뽂뼝);
            }
        }
        internal static string Incoming_Call_Alert {
            get {
                return ResourceManager.GetString(a.eg.뽌(), 뽂뼝);
            }
        }
        internal static string Incoming_Chat {
            get {
                return ResourceManager.GetString(a.eg.뽓뻫(), 뽂뼝);
            }
        }
        internal static string Incoming_Chat_Alert {
            get {
                return ResourceManager.GetString(a.eg.뽓뼌(), 뽂뼝);
            }
        }
        internal static string Incoming_IM {
            get {
                return ResourceManager.GetString(a.eg.뽂뼬(), 뽂뼝);
            }
        }
        internal static string Incoming_IM_Alert {
            get {
                return ResourceManager.GetString(a.eg.뽕뼊(), 뽂뼝);
            }
        }
        internal static string Install_Update {
            get {
                return ResourceManager.GetString(a.eg.뻻뼽(), 뽂뼝);
            }
        }
        internal static string Intel_Unite {
            get {
                return ResourceManager.GetString(a.eg.뼳뻣(), 뽂뼝);
            }
        }
        internal static string Intel_Unite_for_Windows {
            get {
                return ResourceManager.GetString(a.eg.뻰뼳(), 뽂뼝);
            }
        }
        internal static string Invader {
            get {
                return ResourceManager.GetString(a.eg.뻽뽆(), 뽂뼝);
            }
        }
        /// <summary>
        /// Invalid_API_Access_Key_has_been_entered_ performs no key check. It returns text only,
        /// and the decision to show it is made wherever the property is read.
        /// </summary>
        internal static string Invalid_API_Access_Key_has_been_entered_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뼑(), 뽂뼝);
            }
        }
        internal static string Invalid_licence_key_entered {
            get {
                return ResourceManager.GetString(a.eg.뻻뼡(), 뽂뼝);
            }
        }
        /// <summary>
        /// is_available_now_ and is_available_now__You_have are separate properties with separate
        /// calls (a.eg.뼨뼺() and a.eg.뽁뼠()). The second is not built from the first, so editing one
        /// entry does not update the other.
        /// </summary>
        internal static string is_available_now_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼺(), 뽂뼝);
            }
        }
        internal static string is_available_now__You_have {
            get {
                return ResourceManager.GetString(a.eg.뽁뼠(), 뽂뼝);
            }
        }
        internal static string Key_Combination {
            get {
                return ResourceManager.GetString(a.eg.뼙뼳(), 뽂뼝);
            }
        }
        internal static string Knowledge_Centre {
            get {
                return ResourceManager.GetString(a.eg.뼨뼐(), 뽂뼝);
            }
        }
        internal static string Last_Action {
            get {
                return ResourceManager.GetString(a.eg.뽘뽄(), 뽂뼝);
            }
        }
        internal static string Last_Name {
            get {
                return ResourceManager.GetString(a.eg.뼍뽍(), 뽂뼝);
            }
        }
        internal static string LEARN_MORE {
            get {
                return ResourceManager.GetString(a.eg.뽒뻡(), 뽂뼝);
            }
        }
        internal static string Licence_added_successfully {
            get {
                return ResourceManager.GetString(a.eg.뻻뼪(), 뽂뼝);
            }
        }
        /// <summary>
        /// Licence_Date returns a label and formats no date. Any date shown next to it must come
        /// from elsewhere and be combined by the caller.
        /// </summary>
        internal static string Licence_Date {
            get {
                return ResourceManager.GetString(a.eg.뼥(), 뽂뼝);
            }
        }
        internal static string Licence_Expire_On {
            get {
                return ResourceManager.GetString(a.eg.뼓(), 뽂뼝);
            }
        }
        internal static string Licence_not_added {
            get {
                return ResourceManager.GetString(a.eg.뻻뼼(), 뽂뼝);
            }
        }
        /// <summary>
        /// Licences_Purchased carries no count. The getter returns only the text for a.eg.뼙(), and
        /// any number displayed with it is supplied separately.
        /// </summary>
        internal static string Licences_Purchased {
            get {
                return ResourceManager.GetString(a.eg.뼙(), 뽂뼝);
            }
        }
        internal static string Licensed_To {
            get {
                return ResourceManager.GetString(a.eg.뼽(), 뽂뼝);
            }
        }
        internal static string Licensed_Users {
            get {
                return ResourceManager.GetString(a.eg.뽘(), 뽂뼝);
            }
        }
        internal static string Light {
            get {
                return ResourceManager.GetString(a.eg.뼄(), 뽂뼝);
            }
        }
        /// <summary>
        /// Light_RGB does not parse or produce a colour value. It is one GetString call like the
        /// rest, returning the string unchanged.
        /// </summary>
        internal static string Light_RGB {
            get {
                return ResourceManager.GetString(a.eg.뽐뼑(), 뽂뼝);
            }
        }
        internal static string Log {
            get {
                return ResourceManager.GetString(a.eg.뻵뼧(), 뽂뼝);
            }
        }
        internal static string Login_to_PureConnect {
            get {
                return ResourceManager.GetString(a.eg.뼥뻳(), 뽂뼝);
            }
        }
        /// <summary>
        /// High, Medium and Low each make their own call (a.eg.뻽뼶(), a.eg.뻽뽍(), a.eg.뻽뽙()). No
        /// ordering or numeric level is attached to them here.
        /// </summary>
        internal static string Low {
            get {
                return ResourceManager.GetString(a.eg.뻽뽙(), 뽂뼝);
            }
        }
        internal static string Lumena_Headset {
            get {
                return ResourceManager.GetString(a.eg.뻵뽐(), 뽂뼝);
            }
        }
        internal static string Lync_AutoDiscovery_request_failed_because_of_network_problem_or_domain_not_reachable_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼔(), 뽂뼝);
            }
        }
        internal static string Manage_Connections {
            get {
                return ResourceManager.GetString(a.eg.뻰뼢(), 뽂뼝);
            }
        }
        internal static string Manage_Devices {
            get {
                return ResourceManager.GetString(a.eg.뻵뼌(), 뽂뼝);
            }
        }
        internal static string Manage_Reason_Codes {
            get {
                return ResourceManager.GetString(a.eg.뼬뽂(), 뽂뼝);
            }
        }
        internal static string Manage_Slack_Status {
            get {
                return ResourceManager.GetString(a.eg.뼀뼜(), 뽂뼝);
            }
        }
        internal static string Manual {
            get {
                return ResourceManager.GetString(a.eg.뽘뻣(), 뽂뼝);
            }
        }
        internal static string Manual_activity_set_to_Offline {
            get {
                return ResourceManager.GetString(a.eg.뼨뽋(), 뽂뼝);
            }
        }
        /// <summary>
        /// Manually_control_your_availability_ changes no availability. Reading it has no side
        /// effect beyond the lookup itself.
        /// </summary>
        internal static string Manually_control_your_availability_ {
            get {
                return ResourceManager.GetString(a.eg.뻰뼜(), 뽂뼝);
            }
        }
        internal static string Meal_Alert {
            get {
                return ResourceManager.GetString(a.eg.뻧뼝(), 뽂뼝);
            }
        }
        internal static string Medium {
            get {
                return ResourceManager.GetString(a.eg.뻽뽍(), 뽂뼝);
            }
        }
        internal static string Meeting_Alert {
            get {
                return ResourceManager.GetString(a.eg.뻧뽟(), 뽂뼝);
            }
        }
        internal static string Microsoft_Teams {
            get {
                return ResourceManager.GetString(a.eg.뼳뽊(), 뽂뼝);
            }
        }
        internal static string Microsoft_Teams__client_side_ {
            get {
                return ResourceManager.GetString(a.eg.뼳뻫(), 뽂뼝);
            }
        }
        internal static string Microsoft_Teams__server_side_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뽀(), 뽂뼝);
            }
        }
        internal static string Microsoft_Teams_Authorization {
            get {
                return ResourceManager.GetString(a.eg.뼨뼿(), 뽂뼝);
            }
        }
        internal static string Microsoft_Teams_Authorization_failed_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼲(), 뽂뼝);
            }
        }
        internal static string Microsoft_Teams_for_Windows {
            get {
                return ResourceManager.GetString(a.eg.뻰뽐(), 뽂뼝);
            }
        }
        internal static string Millepede {
            get {
                return ResourceManager.GetString(a.eg.뻽뻬(), 뽂뼝);
            }
        }
        internal static string Missed_Call {
            get {
                return ResourceManager.GetString(a.eg.뼻뽜(), 뽂뼝);
            }
        }
        internal static string Missed_Call_Alert {
            get {
                return ResourceManager.GetString(a.eg.뼦뼃(), 뽂뼝);
            }
        }
        internal static string Missed_IM_Alert {
            get {
                return ResourceManager.GetString(a.eg.뼦뽝(), 뽂뼝);
            }
        }
        /// <summary>
        /// Mute_Device_s_ is a caption only. Reading the property mutes nothing, because the getter
        /// contains nothing but the GetString call.
        /// </summary>
        internal static string Mute_Device_s_ {
            get {
                return ResourceManager.GetString(a.eg.뻵뻲(), 뽂뼝);
            }
        }
        internal static string Name {
            get {
                return ResourceManager.GetString(a.eg.뼋뻱(), 뽂뼝);
            }
        }
        internal static string Name_Display {
            get {
                return ResourceManager.GetString(a.eg.뽘뼁(), 뽂뼝);
            }
        }
        internal static string Name_Source {
            get {
                return ResourceManager.GetString(a.eg.뽘뻨(), 뽂뼝);
            }
        }
        internal static string Nameplate {
            get {
                return ResourceManager.GetString(a.eg.뻿뻪(), 뽂뼝);
            }
        }
        internal static string Nameplate_Font {
            get {
                return ResourceManager.GetString(a.eg.뽐뽌(), 뽂뼝);
            }
        }
        internal static string Nameplate_Font_Size {
            get {
                return ResourceManager.GetString(a.eg.뽐뼇(), 뽂뼝);
            }
        }
        internal static string Nameplate_Text {
            get {
                return ResourceManager.GetString(a.eg.뽐뻮(), 뽂뼝);
            }
        }
        internal static string Neptune {
            get {
                return ResourceManager.GetString(a.eg.뻽뻪(), 뽂뼝);
            }
        }
        internal static string New_signin_id_detected_so_server_login_credentials_were_reset__Please_click_Connect_button_again_to_connect_to_the_server_ {
            get {
                return ResourceManager.GetString(a.eg.뻰뽍(), 뽂뼝);
            }
        }
        /// <summary>
        /// No and None are distinct entries reached through a.eg.뻽뼂() and a.eg.뼥뼲(). They may read
        /// alike, but they can be edited separately.
        /// </summary>
        internal static string No {
            get {
                return ResourceManager.GetString(a.eg.뻽뼂(), 뽂뼝);
            }
        }
        internal static string No_Bookings_found {
            get {
                return ResourceManager.GetString(a.eg.뼍뻹(), 뽂뼝);
            }
        }
        internal static string No_Brightness {
            get {
                return ResourceManager.GetString(a.eg.뻽뻥(), 뽂뼝);
            }
        }
        internal static string No_Color {
            get {
                return ResourceManager.GetString(a.eg.뻽뽃(), 뽂뼝);
            }
        }
        internal static string No_devices_connected_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼵(), 뽂뼝);
            }
        }
        internal static string No_Lorrenex_devices_connected_ {
            get {
                return ResourceManager.GetString(a.eg.뻵뼠(), 뽂뼝);
            }
        }
        internal static string No_Everyday_User_Process_Template_is_assigned_to_this_Everyday_User_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뻣(), 뽂뼝);
            }
        }
        internal static string No_Flash {
            get {
                return ResourceManager.GetString(a.eg.뻽뼏(), 뽂뼝);
            }
        }
        /// <summary>
        /// This message property performs no JSON parsing or validation. It makes one lookup whose
        /// result is handed back as is.
        /// </summary>
        internal static string No_presence_detected__Please_validate_the_returned_JSON_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼟(), 뽂뼝);
            }
        }
        internal static string No_Tone {
            get {
                return ResourceManager.GetString(a.eg.뻽뽠(), 뽂뼝);
            }
        }
        internal static string None {
            get {
                return ResourceManager.GetString(a.eg.뼥뼲(), 뽂뼝);
            }
        }
        /// <summary>
        /// This getter and Not_a_valid_character_for_Hotkey__Please_enter_a_character_from_A_to_Z_
        /// use separate calls (a.eg.뼽뼽() and a.eg.뼜뼴()). Neither checks any character; the ranges
        /// named in the identifiers are not enforced here.
        /// </summary>
        internal static string Not_a_valid_character_for_Hotkey__Enter_a_character_from_A_to_Z_or_0_to_9_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뼽(), 뽂뼝);
            }
        }
        internal static string Not_a_valid_character_for_Hotkey__Please_enter_a_character_from_A_to_Z_ {
            get {
                return ResourceManager.GetString(a.eg.뼜뼴(), 뽂뼝);
            }
        }
        internal static string Not_able_to_connect_to_exchange__Please_check_your_network_connection_ {
            get {
                return ResourceManager.GetString(a.eg.뼳뽚(), 뽂뼝);
            }
        }
        internal static string Not_Available_For_Calls {
            get {
                return ResourceManager.GetString(a.eg.뻽뼷(), 뽂뼝);
            }
        }
        internal static string Not_Available_For_Calls_Alert {
            get {
                return ResourceManager.GetString(a.eg.뽅(), 뽂뼝);
            }
        }
        internal static string Not_Connected_to_Desk {
            get {
                return ResourceManager.GetString(a.eg.뼍뼪(), 뽂뼝);
            }
        }
        internal static string Not_Connected_to_EMS {
            get {
                return ResourceManager.GetString(a.eg.뼍뻢(), 뽂뼝);
            }
        }
        internal static string not_equal_to {
            get {
                return ResourceManager.GetString(a.eg.뼤뽒(), 뽂뼝);
            }
        }
        internal static string Not_Ready {
            get {
                return ResourceManager.GetString(a.eg.뼥뼹(), 뽂뼝);
            }
        }
        internal static string Not_Responding {
            get {
                return ResourceManager.GetString(a.eg.뻡뼡(), 뽂뼝);
            }
        }
        internal static string Not_Responding_Alert {
            get {
                return ResourceManager.GetString(a.eg.뻧뼧(), 뽂뼝);
            }
        }
        internal static string Note_On_Hold_alerts_are_available_for_UCCE_only {
            get {
                return ResourceManager.GetString(a.eg.뼨뻦(), 뽂뼝);
            }
        }
        internal static string OAuthToken_request_failed_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼅(), 뽂뼝);
            }
        }
        /// <summary>
        /// Off and on are unrelated lookups (a.eg.뻽뻺() and a.eg.뼍뻷()). They differ in identifier
        /// casing, and each returns its own entry.
        /// </summary>
        internal static string Off {
            get {
                return ResourceManager.GetString(a.eg.뻽뻺(), 뽂뼝);
            }
        }
        internal static string Offline {
            get {
                return ResourceManager.GetString(a.eg.뼆뼆(), 뽂뼝);
            }
        }
        internal static string OK {
            get {
                return ResourceManager.GetString(a.eg.뽐뽕(), 뽂뼝);
            }
        }
        internal static string on {
            get {
                return ResourceManager.GetString(a.eg.뼍뻷(), 뽂뼝);
            }
        }
        internal static string On_Call {
            get {
                return ResourceManager.GetString(a.eg.뻽뽊(), 뽂뼝);
            }
        }
        internal static string On_Call_Alert {
            get {
                return ResourceManager.GetString(a.eg.뼇(), 뽂뼝);
            }
        }
        internal static string On_Chat {
            get {
                return ResourceManager.GetString(a.eg.뽓뻣(), 뽂뼝);
            }
        }
        internal static string On_Chat_Alert {
            get {
                return ResourceManager.GetString(a.eg.뽓뼈(), 뽂뼝);
            }
        }
        internal static string On_Hold {
            get {
                return ResourceManager.GetString(a.eg.뼥뼰(), 뽂뼝);
            }
        }
        internal static string On_Queue_Alert {
            get {
                return ResourceManager.GetString(a.eg.뻧뼮(), 뽂뼝);
            }
        }
        /// <summary>
        /// One_or_more_hotkeys_have_same_key_value__change_appropriately_and_then_click_Save_
        /// detects no duplicates. Only the wording is fetched, through a.eg.뼜뽖().
        /// </summary>
        internal static string One_or_more_hotkeys_have_same_key_value__change_appropriately_and_then_click_Save_ {
            get {
                return ResourceManager.GetString(a.eg.뼜뽖(), 뽂뼝);
            }
        }
        internal static string Open_TalveVo {
            get {
                return ResourceManager.GetString(a.eg.뻵뼶(), 뽂뼝);
            }
        }
        internal static string Open_Norsafen_Status_Indicator_companion_app {
            get {
                return ResourceManager.GetString(a.eg.뼨뻤(), 뽂뼝);
            }
        }
        /// <summary>
        /// operation_has_timed_out involves no timer or timeout. It returns the text for a.eg.뽐뻧()
        /// exactly as the lookup gives it.
        /// </summary>
        internal static string operation_has_timed_out {
            get {
                return ResourceManager.GetString(a.eg.뽐뻧(), 뽂뼝);
            }
        }
        internal static string Orange {
            get {
                return ResourceManager.GetString(a.eg.뻷(), 뽂뼝);
            }
        }
        internal static string Organization_Id {
            get {
                return ResourceManager.GetString(a.eg.뼳뼢(), 뽂뼝);
            }
        }
        /// <summary>
        /// Password has the same shape as its neighbours. It makes a GetString call for a label and
        /// reads, stores and compares no credential.
        /// </summary>
        internal static string Password {
            get {
                return ResourceManager.GetString(a.eg.뼥뻲(), 뽂뼝);
            }
        }
        internal static string Personal_Wallboard {
            get {
                return ResourceManager.GetString(a.eg.뼥뽑(), 뽂뼝);
            }
        }
        internal static string Norsafen_Hub {
            get {
                return ResourceManager.GetString(a.eg.뻧뽒(), 뽂뼝);
            }
        }
        internal static string Norsafen_Hub_for_Windows {
            get {
                return ResourceManager.GetString(a.eg.뻰뻡(), 뽂뼝);
            }
        }
        internal static string Norsafen_Status_Indicator {
            get {
                return ResourceManager.GetString(a.eg.뻵뼤(), 뽂뼝);
            }
        }
        internal static string Platform_API_Url {
            get {
                return ResourceManager.GetString(a.eg.뼳뼷(), 뽂뼝);
            }
        }
        internal static string Play_Once {
            get {
                return ResourceManager.GetString(a.eg.뻽뻳(), 뽂뼝);
            }
        }
        internal static string Please_check_process_name {
            get {
                return ResourceManager.GetString(a.eg.뼽뻷(), 뽂뼝);
            }
        }
        internal static string Please_check_whether_EMS_Platform_Service_url_and_credentials_are_correct_ {
            get {
                return ResourceManager.GetString(a.eg.뻰뼏(), 뽂뼝);
            }
        }
        internal static string Please_check_whether_the_credentials_entered_are_correct_ {
            get {
                return ResourceManager.GetString(a.eg.뼥뼸(), 뽂뼝);
            }
        }
        internal static string Please_check_whether_the_Desk_Sign_credentials_entered_are_correct_ {
            get {
                return ResourceManager.GetString(a.eg.뻰뽃(), 뽂뼝);
            }
        }
        internal static string Please_check_whether_the_login_details_are_correct_ {
            get {
                return ResourceManager.GetString(a.eg.뼳뻧(), 뽂뼝);
            }
        }
        internal static string Please_check_whether_the_signin_id_is_correct_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뻸(), 뽂뼝);
            }
        }
        internal static string Please_click_on_Connections_link_to_select_the_applications_you_would_like_to_connect_with {
            get {
                return ResourceManager.GetString(a.eg.뼨뼛(), 뽂뼝);
            }
        }
        internal static string Please_ensure_all_fields_are_entered_correctly_ {
            get {
                return ResourceManager.GetString(a.eg.뻰뽙(), 뽂뼝);
            }
        }
        internal static string Please_enter_a_valid_name_in_the_text_field {
            get {
                return ResourceManager.GetString(a.eg.뼨뼣(), 뽂뼝);
            }
        }
        internal static string Please_enter_a_valid_numeric_value_ {
            get {
                return ResourceManager.GetString(a.eg.뼋뼋(), 뽂뼝);
            }
        }
        /// <summary>
        /// The range named in this identifier is not checked by the getter. For example, a value of
        /// 0 or 2000 is never seen here; only the text for a.eg.뼋뼜() is returned.
        /// </summary>
        internal static string Please_enter_a_value_between_1_and_1800_ {
            get {
                return ResourceManager.GetString(a.eg.뼋뼜(), 뽂뼝);
            }
        }
        internal static string Please_select_the_applications_you_would_like_to_connect_with_ {
            get {
                return ResourceManager.GetString(a.eg.뻰뻸(), 뽂뼝);
            }
        }
        /// <summary>
        /// The getter opens and closes no window. It returns a text, and any timing of a pop-up is
        /// unrelated to this lookup.
        /// </summary>
        internal static string Please_wait_until_this_pop_up_window_closes_automatically_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼗(), 뽂뼝);
            }
        }
        internal static string Port {
            get {
                return ResourceManager.GetString(a.eg.뼥뻢(), 뽂뼝);
            }
        }
        internal static string Product_ID {
            get {
                return ResourceManager.GetString(a.eg.뻵뻽(), 뽂뼝);
            }
        }
        /// <summary>
        /// Pulsating and Pulsing are separate properties (a.eg.뼆뼿() and a.eg.뼥뻬()). They may hold
        /// different wording, so code showing an effect name should keep using whichever one it
        /// already reads.
        /// </summary>
        internal static string Pulsating {
            get {
                return ResourceManager.GetString(a.eg.뼆뼿(), 뽂뼝);
            }
        }
        internal static string Pulsing {
            get {
                return ResourceManager.GetString(a.eg.뼥뻬(), 뽂뼝);
            }
        }
        internal static string PureCloud_Region {
            get {
                return ResourceManager.GetString(a.eg.뼳뻸(), 뽂뼝);
            }
        }
        internal static string Purple {
            get {
                return ResourceManager.GetString(a.eg.뼆뼞(), 뽂뼝);
            }
        }
        internal static string Queue_Alerts {
            get {
                return ResourceManager.GetString(a.eg.뼥뻪(), 뽂뼝);
            }
        }
        internal static string READ_MORE {
            get {
                return ResourceManager.GetString(a.eg.뻰뼂(), 뽂뼝);
            }
        }
        internal static string Ready {
            get {
                return ResourceManager.GetString(a.eg.뻶뽊(), 뽂뼝);
            }
        }
        /// <summary>
        /// Reason_Code and Reason_Codes read different entries (a.eg.뼬뼻() and a.eg.뼥뼗()). The
        /// plural is a separate string, not derived from the singular.
        /// </summary>
        internal static string Reason_Code {
            get {
                return ResourceManager.GetString(a.eg.뼬뼻(), 뽂뼝);
            }
        }
        internal static string Reason_Codes {
            get {
                return ResourceManager.GetString(a.eg.뼥뼗(), 뽂뼝);
            }
        }
        internal static string Red {
            get {
                return ResourceManager.GetString(a.eg.뼆뼜(), 뽂뼝);
            }
        }
        internal static string Refresh_Status {
            get {
                return ResourceManager.GetString(a.eg.뼀뼩(), 뽂뼝);
            }
        }
        internal static string Release_Notes {
            get {
                return ResourceManager.GetString(a.eg.뻻뻶(), 뽂뼝);
            }
        }
        internal static string Remind_Me_Later {
            get {
                return ResourceManager.GetString(a.eg.뻻뻧(), 뽂뼝);
            }
        }
        internal static string Remove {
            get {
                return ResourceManager.GetString(a.eg.뼥뼵(), 뽂뼝);
            }
        }
        internal static string Remove_Licence {
            get {
                return ResourceManager.GetString(a.eg.뼤(), 뽂뼝);
            }
        }
        internal static string Remove_Reason_Code {
            get {
                return ResourceManager.GetString(a.eg.뼥뼿(), 뽂뼝);
            }
        }
        internal static string Remove_Slack_Custom_Status {
            get {
                return ResourceManager.GetString(a.eg.뼦뼷(), 뽂뼝);
            }
        }
        /// <summary>
        /// This warning text removes nothing. Any removal of alert configurations happens outside
        /// this getter, which only performs the lookup for a.eg.뼦뽈().
        /// </summary>
        internal static string Removing_this_Custom_Status_will_remove_all_alert_configurations_for_this_Custom_Status_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뽈(), 뽂뼝);
            }
        }
        internal static string Removing_this_Reason_Code_will_remove_all_alert_configurations_for_this_Reason_Code_ {
            get {
                return ResourceManager.GetString(a.eg.뼥뼐(), 뽂뼝);
            }
        }
        internal static string Repeat {
            get {
                return ResourceManager.GetString(a.eg.뻽뽜(), 뽂뼝);
            }
        }
        internal static string Reset {
            get {
                return ResourceManager.GetString(a.eg.뼳뻱(), 뽂뼝);
            }
        }
        /// <summary>
        /// Reset and Reset_device_s_ are captions with separate calls (a.eg.뼳뻱() and a.eg.뻵뽠()).
        /// Neither getter resets any device or setting.
        /// </summary>
        internal static string Reset_device_s_ {
            get {
                return ResourceManager.GetString(a.eg.뻵뽠(), 뽂뼝);
            }
        }
        /// <summary>
        /// Retry returns text only and repeats no operation. A second read simply performs the
        /// lookup again.
        /// </summary>
        internal static string Retry {
            get {
                return ResourceManager.GetString(a.eg.뼨뼊(), 뽂뼝);
            }
        }
        internal static string Ring_Mode {
            get {
                return ResourceManager.GetString(a.eg.뻽뽌(), 뽂뼝);
            }
        }
        internal static string Ringading {
            get {
                return ResourceManager.GetString(a.eg.뻽뼊(), 뽂뼝);
            }
        }
        /// <summary>
        /// Another text added after this one needs the same shape: an internal static string getter
        /// calling GetString with its own a.eg member and 뽂뼝. Reusing an existing a.eg call would
        /// make two properties return the same entry.
        /// </summary>
        internal static string RingCentral {
            get {
                return ResourceManager.GetString(a.eg.뻾뻭(), 뽂뼝);
            }
        }
    }
}
