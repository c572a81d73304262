namespace TalveVo.Resources {
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class LorrenexLocalizedStrings_fr_FR {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal LorrenexLocalizedStrings_fr_FR() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalveVo.Resources.LorrenexLocalizedStrings_fr-FR", typeof(LorrenexLocalizedStrings_fr_FR).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string _0__ {
            get {
                return ResourceManager.GetString(a.eg.뻽뻯(), resourceCulture);
            }
        }
        
        internal static string _0_0_255_for_Blue_color_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뻷(), resourceCulture);
            }
        }
        
        internal static string _0_255_0_for_Green_color_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼠(), resourceCulture);
            }
        }
        
        internal static string _100__ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼝(), resourceCulture);
            }
        }
        
        internal static string _2022_Lorrenex_Pty_Ltd__All_Rights_Reserved_ {
            get {
                return ResourceManager.GetString(a.eg.뼆(), resourceCulture);
            }
        }
        
        internal static string _2022_Norsafen__Inc__All_Rights_Reserved_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뽕(), resourceCulture);
            }
        }
        
        internal static string _25__ {
            get {
                return ResourceManager.GetString(a.eg.뻽뻣(), resourceCulture);
            }
        }
        
        internal static string _255_0_0_for_Red_color_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뽅(), resourceCulture);
            }
        }
        
        internal static string _50__ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼫(), resourceCulture);
            }
        }
        
        internal static string _75__ {
            get {
                return ResourceManager.GetString(a.eg.뻽뻼(), resourceCulture);
            }
        }
        
        internal static string A_new_version_of_TalveVo_is_available_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼾(), resourceCulture);
            }
        }
        
        internal static string A_new_version_of_Norsafen_Status_Indicator_companion_app_is_available_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뽂(), resourceCulture);
            }
        }
        
        internal static string Abort {
            get {
                return ResourceManager.GetString(a.eg.뼨뼦(), resourceCulture);
            }
        }
        
        internal static string About_TalveVo {
            get {
                return ResourceManager.GetString(a.eg.뼳(), resourceCulture);
            }
        }
        
        internal static string About_Norsafen_Status_Indicator_companion_app {
            get {
                return ResourceManager.GetString(a.eg.뼨뼻(), resourceCulture);
            }
        }
        
        internal static string Account_Activated {
            get {
                return ResourceManager.GetString(a.eg.뼨뽗(), resourceCulture);
            }
        }
        
        internal static string ACD___Agent_Not_Answering {
            get {
                return ResourceManager.GetString(a.eg.뼥뼙(), resourceCulture);
            }
        }
        
        internal static string ACD___Agent_Not_Answering_Alert {
            get {
                return ResourceManager.GetString(a.eg.뼙뽙(), resourceCulture);
            }
        }
        
        internal static string Action {
            get {
                return ResourceManager.GetString(a.eg.뼙뻰(), resourceCulture);
            }
        }
        
        internal static string ACTIVATE {
            get {
                return ResourceManager.GetString(a.eg.뻵뽆(), resourceCulture);
            }
        }
        
        internal static string Activate_Account {
            get {
                return ResourceManager.GetString(a.eg.뼨뽁(), resourceCulture);
            }
        }
        
        internal static string Activate_Nameplate {
            get {
                return ResourceManager.GetString(a.eg.뼞뻺(), resourceCulture);
            }
        }
        
        internal static string Activate_Space_Connect {
            get {
                return ResourceManager.GetString(a.eg.뼨뻻(), resourceCulture);
            }
        }
        
        internal static string Activate_Wallboard {
            get {
                return ResourceManager.GetString(a.eg.뼞뽟(), resourceCulture);
            }
        }
        
        internal static string Active {
            get {
                return ResourceManager.GetString(a.eg.뻶뼕(), resourceCulture);
            }
        }
        
        internal static string Active_Alert {
            get {
                return ResourceManager.GetString(a.eg.뽂뽊(), resourceCulture);
            }
        }
        
        internal static string Add {
            get {
                return ResourceManager.GetString(a.eg.뼥뼟(), resourceCulture);
            }
        }
        
        internal static string Add_Licence {
            get {
                return ResourceManager.GetString(a.eg.뻡(), resourceCulture);
            }
        }
        
        internal static string Add_Reason_Code {
            get {
                return ResourceManager.GetString(a.eg.뽎(), resourceCulture);
            }
        }
        
        internal static string Add_Slack_Custom_Status {
            get {
                return ResourceManager.GetString(a.eg.뻣(), resourceCulture);
            }
        }
        
        internal static string Administrator_Portal {
            get {
                return ResourceManager.GetString(a.eg.뼨뼨(), resourceCulture);
            }
        }
        
        internal static string After {
            get {
                return ResourceManager.GetString(a.eg.뼞뼃(), resourceCulture);
            }
        }
        
        internal static string Agents_Logged_In {
            get {
                return ResourceManager.GetString(a.eg.뼤뼭(), resourceCulture);
            }
        }
        
        internal static string Agents_Not_Ready {
            get {
                return ResourceManager.GetString(a.eg.뼤뼓(), resourceCulture);
            }
        }
        
        internal static string Alert {
            get {
                return ResourceManager.GetString(a.eg.뼞뻵(), resourceCulture);
            }
        }
        
        internal static string Alert_for__Seconds_ {
            get {
                return ResourceManager.GetString(a.eg.뽒뼔(), resourceCulture);
            }
        }
        
        internal static string Alert_till_message_is_read {
            get {
                return ResourceManager.GetString(a.eg.뼀뼓(), resourceCulture);
            }
        }
        
        internal static string All_Queues {
            get {
                return ResourceManager.GetString(a.eg.뼬뼌(), resourceCulture);
            }
        }
        
        internal static string Allow_Incoming_Calls {
            get {
                return ResourceManager.GetString(a.eg.뽓뼄(), resourceCulture);
            }
        }
        
        internal static string Allow_or_disallow_incoming_calls_for_Skype_for_Business___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뽉(), resourceCulture);
            }
        }
        
        internal static string Allow_or_disallow_incoming_calls_for_Skype_for_Business___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻾(), resourceCulture);
            }
        }
        
        internal static string Allow_or_disallow_incoming_calls_for_Skype_for_Business___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뽐(), resourceCulture);
            }
        }
        
        internal static string Allow_or_disallow_incoming_calls_for_Skype_for_Business___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뽛(), resourceCulture);
            }
        }
        
        internal static string ALT {
            get {
                return ResourceManager.GetString(a.eg.뽘뼯(), resourceCulture);
            }
        }
        
        internal static string Angel_Feet {
            get {
                return ResourceManager.GetString(a.eg.뻽뻨(), resourceCulture);
            }
        }
        
        internal static string Another_instance_is_already_running_on_the_System_tray {
            get {
                return ResourceManager.GetString(a.eg.뼨뽚(), resourceCulture);
            }
        }
        
        internal static string Answer_call {
            get {
                return ResourceManager.GetString(a.eg.뼙뽐(), resourceCulture);
            }
        }
        
        internal static string Application_is_up_to_date__You_may_check_for_updates_later_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼌(), resourceCulture);
            }
        }
        
        internal static string Are_you_sure_you_want_to_delete_this_Custom_Status_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뼁(), resourceCulture);
            }
        }
        
        internal static string Are_you_sure_you_want_to_delete_this_Reason_Code_ {
            get {
                return ResourceManager.GetString(a.eg.뼥뽀(), resourceCulture);
            }
        }
        
        internal static string at {
            get {
                return ResourceManager.GetString(a.eg.뽘뼥(), resourceCulture);
            }
        }
        
        internal static string Authenticating_with_Desk_Sign_Service____Please_wait___ {
            get {
                return ResourceManager.GetString(a.eg.뻰뽞(), resourceCulture);
            }
        }
        
        internal static string Authentication_Settings {
            get {
                return ResourceManager.GetString(a.eg.뼥뽃(), resourceCulture);
            }
        }
        
        internal static string Available {
            get {
                return ResourceManager.GetString(a.eg.뻽뻸(), resourceCulture);
            }
        }
        
        internal static string Available_Alert {
            get {
                return ResourceManager.GetString(a.eg.뻮(), resourceCulture);
            }
        }
        
        internal static string Available_Connections__in_priority_order__ {
            get {
                return ResourceManager.GetString(a.eg.뻰뻩(), resourceCulture);
            }
        }
        
        internal static string Average_Talk_Time {
            get {
                return ResourceManager.GetString(a.eg.뼤뻰(), resourceCulture);
            }
        }
        
        internal static string Away {
            get {
                return ResourceManager.GetString(a.eg.뻽뼕(), resourceCulture);
            }
        }
        
        internal static string Away_Alert {
            get {
                return ResourceManager.GetString(a.eg.뼑(), resourceCulture);
            }
        }
        
        internal static string Azure {
            get {
                return ResourceManager.GetString(a.eg.뻽뻴(), resourceCulture);
            }
        }
        
        internal static string Blue {
            get {
                return ResourceManager.GetString(a.eg.뼆뽄(), resourceCulture);
            }
        }
        
        internal static string Blync_Attendant {
            get {
                return ResourceManager.GetString(a.eg.뼨뼒(), resourceCulture);
            }
        }
        
        internal static string Blynclight_Mini {
            get {
                return ResourceManager.GetString(a.eg.뻵뻿(), resourceCulture);
            }
        }
        
        internal static string Blynclight_Plus {
            get {
                return ResourceManager.GetString(a.eg.뻵뽘(), resourceCulture);
            }
        }
        
        internal static string Blynclight_Standard {
            get {
                return ResourceManager.GetString(a.eg.뻵뼾(), resourceCulture);
            }
        }
        
        internal static string Blynclight_Wireless {
            get {
                return ResourceManager.GetString(a.eg.뻵뼳(), resourceCulture);
            }
        }
        
        internal static string Book {
            get {
                return ResourceManager.GetString(a.eg.뽘뼬(), resourceCulture);
            }
        }
        
        internal static string Book_Desk {
            get {
                return ResourceManager.GetString(a.eg.뽘뼫(), resourceCulture);
            }
        }
        
        internal static string booked_from {
            get {
                return ResourceManager.GetString(a.eg.뼍뽖(), resourceCulture);
            }
        }
        
        internal static string Booking_Settings {
            get {
                return ResourceManager.GetString(a.eg.뼋뼺(), resourceCulture);
            }
        }
        
        internal static string Break {
            get {
                return ResourceManager.GetString(a.eg.뻶뽈(), resourceCulture);
            }
        }
        
        internal static string Break_Alert {
            get {
                return ResourceManager.GetString(a.eg.뻧뻣(), resourceCulture);
            }
        }
        
        internal static string Bria {
            get {
                return ResourceManager.GetString(a.eg.뼳뽑(), resourceCulture);
            }
        }
        
        internal static string Bria_for_Windows {
            get {
                return ResourceManager.GetString(a.eg.뻰뽘(), resourceCulture);
            }
        }
        
        internal static string Brightness {
            get {
                return ResourceManager.GetString(a.eg.뻽뼆(), resourceCulture);
            }
        }
        
        internal static string BroadSoft {
            get {
                return ResourceManager.GetString(a.eg.뼳뻪(), resourceCulture);
            }
        }
        
        internal static string BroadSoft_UC_One_Communicator {
            get {
                return ResourceManager.GetString(a.eg.뼳뽝(), resourceCulture);
            }
        }
        
        internal static string BroadView {
            get {
                return ResourceManager.GetString(a.eg.뼳뻼(), resourceCulture);
            }
        }
        
        internal static string BroadView_Hotkeys {
            get {
                return ResourceManager.GetString(a.eg.뼙뽄(), resourceCulture);
            }
        }
        
        internal static string BroadView_Softphone_for_Windows {
            get {
                return ResourceManager.GetString(a.eg.뻰뻵(), resourceCulture);
            }
        }
        
        internal static string Building_Name {
            get {
                return ResourceManager.GetString(a.eg.뼍뼁(), resourceCulture);
            }
        }
        
        internal static string Busy {
            get {
                return ResourceManager.GetString(a.eg.뻽뽈(), resourceCulture);
            }
        }
        
        internal static string Busy_Alert {
            get {
                return ResourceManager.GetString(a.eg.뼴(), resourceCulture);
            }
        }
        
        internal static string Busy_Hotkey {
            get {
                return ResourceManager.GetString(a.eg.뽐뼀(), resourceCulture);
            }
        }
        
        internal static string Busy_In_Call {
            get {
                return ResourceManager.GetString(a.eg.뼆뼲(), resourceCulture);
            }
        }
        
        internal static string Busy_In_Call_Alert {
            get {
                return ResourceManager.GetString(a.eg.뼆뽂(), resourceCulture);
            }
        }
        
        internal static string by_another_user {
            get {
                return ResourceManager.GetString(a.eg.뽘뽗(), resourceCulture);
            }
        }
        
        internal static string Calibri {
            get {
                return ResourceManager.GetString(a.eg.뼖(), resourceCulture);
            }
        }
        
        internal static string Call_Duration_Alerts {
            get {
                return ResourceManager.GetString(a.eg.뽄뻥(), resourceCulture);
            }
        }
        
        internal static string Call_Handling {
            get {
                return ResourceManager.GetString(a.eg.뽕뼴(), resourceCulture);
            }
        }
        
        internal static string Call_Supervisor {
            get {
                return ResourceManager.GetString(a.eg.뼥뼧(), resourceCulture);
            }
        }
        
        internal static string Call_Supervisor_Hotkey {
            get {
                return ResourceManager.GetString(a.eg.뽄뻲(), resourceCulture);
            }
        }
        
        internal static string Calls_Answered {
            get {
                return ResourceManager.GetString(a.eg.뼤뼳(), resourceCulture);
            }
        }
        
        internal static string Calls_in_Queue {
            get {
                return ResourceManager.GetString(a.eg.뼤뼀(), resourceCulture);
            }
        }
        
        internal static string Can_t_get_event_channel_url_from_server__Please_check_your_logon_credentials_are_correct_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼄(), resourceCulture);
            }
        }
        
        internal static string Can_t_get_presence_url_from_server_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼃(), resourceCulture);
            }
        }
        
        internal static string Can_t_Sign_in_to_exchange__Please_check_your_network_connection_and_check_whether_the_login_details_are_correct_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼈(), resourceCulture);
            }
        }
        
        internal static string Can_t_Sign_in_to_server__Please_check_your_network_connection_and_check_whether_the_login_details_are_correct_ {
            get {
                return ResourceManager.GetString(a.eg.뼳뻡(), resourceCulture);
            }
        }
        
        internal static string Cancel {
            get {
                return ResourceManager.GetString(a.eg.뽆(), resourceCulture);
            }
        }
        
        internal static string Century_Gothic {
            get {
                return ResourceManager.GetString(a.eg.뽘뻮(), resourceCulture);
            }
        }
        
        internal static string Changed_By {
            get {
                return ResourceManager.GetString(a.eg.뻧뼶(), resourceCulture);
            }
        }
        
        internal static string Check_for_Updates {
            get {
                return ResourceManager.GetString(a.eg.뻵뽀(), resourceCulture);
            }
        }
        
        internal static string Check_In {
            get {
                return ResourceManager.GetString(a.eg.뽘뼞(), resourceCulture);
            }
        }
        
        internal static string Check_in_Date {
            get {
                return ResourceManager.GetString(a.eg.뽘뼟(), resourceCulture);
            }
        }
        
        internal static string Check_In_date_should_not_be_set_in_the_past_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼘(), resourceCulture);
            }
        }
        
        internal static string Check_In_Device {
            get {
                return ResourceManager.GetString(a.eg.뼋뻳(), resourceCulture);
            }
        }
        
        internal static string Check_in_Time {
            get {
                return ResourceManager.GetString(a.eg.뽘뻦(), resourceCulture);
            }
        }
        
        internal static string Check_In_time_should_not_be_set_in_the_past_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼖(), resourceCulture);
            }
        }
        
        internal static string Check_out_Date {
            get {
                return ResourceManager.GetString(a.eg.뽘뽀(), resourceCulture);
            }
        }
        
        internal static string Check_Out_date_should_be_higher_than_the_Check_In_date_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뽔(), resourceCulture);
            }
        }
        
        internal static string Check_out_Time {
            get {
                return ResourceManager.GetString(a.eg.뽘뼲(), resourceCulture);
            }
        }
        
        internal static string Check_Out_time_should_be_higher_than_the_Check_In_time_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼩(), resourceCulture);
            }
        }
        
        internal static string Check_whether_you_have_entered_the_correct_domain_name_on_the_manage_connections_form_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뽏(), resourceCulture);
            }
        }
        
        internal static string Checked_into_Desk {
            get {
                return ResourceManager.GetString(a.eg.뽘뽠(), resourceCulture);
            }
        }
        
        internal static string Checked_out_of_Desk {
            get {
                return ResourceManager.GetString(a.eg.뽘뻵(), resourceCulture);
            }
        }
        
        internal static string Circuit {
            get {
                return ResourceManager.GetString(a.eg.뻽뼧(), resourceCulture);
            }
        }
        
        internal static string Cisco_Finesse {
            get {
                return ResourceManager.GetString(a.eg.뻿(), resourceCulture);
            }
        }
        
        internal static string Cisco_Finesse_CCO {
            get {
                return ResourceManager.GetString(a.eg.뻻(), resourceCulture);
            }
        }
        
        internal static string Cisco_Jabber {
            get {
                return ResourceManager.GetString(a.eg.뼋(), resourceCulture);
            }
        }
        
        internal static string Cisco_Jabber_for_Windows {
            get {
                return ResourceManager.GetString(a.eg.뼳뼎(), resourceCulture);
            }
        }
        
        internal static string Cisco_WebEx {
            get {
                return ResourceManager.GetString(a.eg.뼳뼮(), resourceCulture);
            }
        }
        
        internal static string Cisco_WebEx_for_Windows {
            get {
                return ResourceManager.GetString(a.eg.뻰뻽(), resourceCulture);
            }
        }
        
        internal static string Close {
            get {
                return ResourceManager.GetString(a.eg.뻵뽜(), resourceCulture);
            }
        }
        
        internal static string Cogi {
            get {
                return ResourceManager.GetString(a.eg.뻽뼹(), resourceCulture);
            }
        }
        
        internal static string Color {
            get {
                return ResourceManager.GetString(a.eg.뼞뽀(), resourceCulture);
            }
        }
        
        internal static string Condition {
            get {
                return ResourceManager.GetString(a.eg.뼞뼵(), resourceCulture);
            }
        }
        
        internal static string Configure {
            get {
                return ResourceManager.GetString(a.eg.뻵뽕(), resourceCulture);
            }
        }
        
        internal static string Configure_Automatic_Updates {
            get {
                return ResourceManager.GetString(a.eg.뽟(), resourceCulture);
            }
        }
        
        internal static string Configure_Hotkeys_for_InLine_Call_Control {
            get {
                return ResourceManager.GetString(a.eg.뼬뽎(), resourceCulture);
            }
        }
        
        internal static string Configure_Nameplate {
            get {
                return ResourceManager.GetString(a.eg.뽘뼴(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Active_alert_for_Slack_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻸(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Available_alert_for_Bria_ {
            get {
                return ResourceManager.GetString(a.eg.뼢(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Available_alert_for_BroadSoft_App_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼀(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Available_alert_for_BroadView_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼷(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Available_alert_for_Cisco_Jabber_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뽔(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Available_alert_for_Cisco_WebEx_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뻲(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Available_alert_for_CX_Cloud_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼖(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Available_alert_for_Flow_App_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뼎(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Available_alert_for_Genesys_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뻹(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Available_alert_for_Genesys_Premium_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뽑(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Available_alert_for_Intel_Unite_ {
            get {
                return ResourceManager.GetString(a.eg.뽁뼗(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Available_alert_for_Microsoft_Teams_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼾(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Available_alert_for_RingCentral_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뻩(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Available_alert_for_Skype_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼪(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Available_alert_for_Skype_for_Business_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뻬(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Available_alert_for_Skype_for_Business__server_side__ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼏(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Available_alert_for_SRV_Canada_VRS_App_ {
            get {
                return ResourceManager.GetString(a.eg.뻾뻷(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Available_alert_for_Zoom_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뻼(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Away_alert_for_Bria_ {
            get {
                return ResourceManager.GetString(a.eg.뽇(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Away_alert_for_BroadSoft_App_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼭(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Away_alert_for_BroadView_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뽌(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Away_alert_for_Cisco_Jabber_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼩(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Away_alert_for_Cisco_WebEx_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뽠(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Away_alert_for_Flow_App_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뼆(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Away_alert_for_Genesys_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼪(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Away_alert_for_Genesys_Premium_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뻫(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Away_alert_for_Microsoft_Teams_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뻽(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Away_alert_for_Skype_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼼(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Away_alert_for_Skype_for_Business_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뻴(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Away_alert_for_Skype_for_Business__server_side__ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼱(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Away_alert_for_Slack_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼕(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Away_alert_for_SRV_Canada_VRS_App_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼸(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Away_alert_for_Zoom_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼝(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Break_alert_for_Genesys_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼼(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Break_alert_for_Genesys_Premium_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뻼(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Busy_alert_for_Bria_ {
            get {
                return ResourceManager.GetString(a.eg.뽛(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Busy_alert_for_BroadSoft_App_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뽕(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Busy_alert_for_BroadView_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼂(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Busy_alert_for_Cisco_WebEx_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뻯(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Busy_alert_for_CX_Cloud_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뽏(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Busy_alert_for_Flow_App_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뼾(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Busy_alert_for_Genesys_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뻢(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Busy_alert_for_Genesys_Premium_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뻨(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Busy_alert_for_Microsoft_Teams_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼆(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Busy_alert_for_RingCentral_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뼺(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Busy_alert_for_Skype_for_Business_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뼹(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Busy_alert_for_Skype_for_Business__server_side__ {
            get {
                return ResourceManager.GetString(a.eg.뼓뽙(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Busy_alert_for_SRV_Canada_VRS_App_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼚(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Busy_alert_for_Zoom_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뻭(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Busy_In_Call_alert_for_BroadSoft_App_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼦(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Custom_Status_alert_for_Slack_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼁(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Do_Not_Disturb_alert_for_Bria_ {
            get {
                return ResourceManager.GetString(a.eg.뽖(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Do_Not_Disturb_alert_for_BroadView_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼇(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Do_Not_Disturb_alert_for_Cisco_Jabber_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼚(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Do_Not_Disturb_alert_for_Cisco_WebEx_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뻺(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Do_Not_Disturb_alert_for_Flow_App_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뻽(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Do_Not_Disturb_alert_for_Microsoft_Teams_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뽓(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Do_Not_Disturb_alert_for_RingCentral_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뼐(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Do_Not_Disturb_alert_for_Skype_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻥(), resourceCulture);
            }
        }
        
        internal static string Configure_the_Do_Not_Disturb_alert_for_Skype_for_Business_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뼮(), resourceCulture);
            }
        }
    }
}
