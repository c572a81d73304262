namespace 뼾 {
    using System;
    
    
    internal partial class 뻧 {
        
        internal static string Select_ringtone_volume_for_Skype_for_Business___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼥(), 뽂뼝);
            }
        }
        
        internal static string Select_ringtone_volume_for_Skype_for_Business___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼋(), 뽂뼝);
            }
        }
        
        internal static string Select_ringtone_volume_for_Skype_for_Business___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뻫(), 뽂뼝);
            }
        }
        
        internal static string Select_ringtone_volume_for_Skype_for_Business___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뼁(), 뽂뼝);
            }
        }
        
        internal static string Select_ringtone_volume_for_Skype_for_Business___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뼑(), 뽂뼝);
            }
        }
        
        internal static string Select_ringtone_volume_for_Skype_for_Business__server_side____Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼿(), 뽂뼝);
            }
        }
        
        internal static string Select_ringtone_volume_for_Skype_for_Business__server_side____Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼣(), 뽂뼝);
            }
        }
        
        internal static string Select_ringtone_volume_for_Skype_for_Business__server_side____Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼹(), 뽂뼝);
            }
        }
        
        internal static string Select_ringtone_volume_for_Skype_for_Business__server_side____Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뻫(), 뽂뼝);
            }
        }
        
        internal static string Select_ringtone_volume_for_Skype_for_Business__server_side____On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뻳(), 뽂뼝);
            }
        }
        
        internal static string Select_ringtone_volume_for_Slack___Active_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뽓(), 뽂뼝);
            }
        }
        
        internal static string Select_ringtone_volume_for_Slack___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뽘(), 뽂뼝);
            }
        }
        
        internal static string Select_ringtone_volume_for_Slack___Custom_Status_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뻰(), 뽂뼝);
            }
        }
        
        internal static string Select_ringtone_volume_for_Slack___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻮(), 뽂뼝);
            }
        }
        
        internal static string Select_ringtone_volume_for_Slack___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뽖(), 뽂뼝);
            }
        }
        
        internal static string Select_ringtone_volume_for_Slack___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뽉(), 뽂뼝);
            }
        }
        
        internal static string Select_ringtone_volume_for_SRV_Canada_VRS_App___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뼥(), 뽂뼝);
            }
        }
        
        internal static string Select_ringtone_volume_for_SRV_Canada_VRS_App___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뽉(), 뽂뼝);
            }
        }
        
        internal static string Select_ringtone_volume_for_SRV_Canada_VRS_App___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뽝(), 뽂뼝);
            }
        }
        
        internal static string Select_ringtone_volume_for_SRV_Canada_VRS_App___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻾뼄(), 뽂뼝);
            }
        }
        
        internal static string Select_ringtone_volume_for_SRV_Canada_VRS_App___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뻾(), 뽂뼝);
            }
        }
        
        internal static string Select_ringtone_volume_for_Zoom___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뽇(), 뽂뼝);
            }
        }
        
        internal static string Select_ringtone_volume_for_Zoom___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뻷(), 뽂뼝);
            }
        }
        
        internal static string Select_ringtone_volume_for_Zoom___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼎(), 뽂뼝);
            }
        }
        
        internal static string Select_ringtone_volume_for_Zoom___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼤(), 뽂뼝);
            }
        }
        
        internal static string Select_ringtone_volume_for_Zoom___In_Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뻧(), 뽂뼝);
            }
        }
        
        internal static string Select_ringtone_volume_for_Zoom___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뽌(), 뽂뼝);
            }
        }
        
        internal static string Select_Yes_if_this_is_a_Busy_Status___Custom_Status_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뼜(), 뽂뼝);
            }
        }
        
        internal static string Send_to_Space_Connect {
            get {
                return ResourceManager.GetString(a.eg.뽕뼝(), 뽂뼝);
            }
        }
        
        internal static string Send_update_to_Space_Connect_application___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뽝(), 뽂뼝);
            }
        }
        
        internal static string Send_update_to_Space_Connect_application___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻧(), 뽂뼝);
            }
        }
        
        internal static string Send_update_to_Space_Connect_application___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼓(), 뽂뼝);
            }
        }
        
        internal static string Send_update_to_Space_Connect_application___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼞(), 뽂뼝);
            }
        }
        
        internal static string Send_update_to_Space_Connect_application___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뻭(), 뽂뼝);
            }
        }
        
        internal static string Send_update_to_Space_Connect_application___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뽌(), 뽂뼝);
            }
        }
        
        internal static string Send_update_to_Space_Connect_application___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뼅(), 뽂뼝);
            }
        }
        
        internal static string Serial {
            get {
                return ResourceManager.GetString(a.eg.뻰뽝(), 뽂뼝);
            }
        }
        
        internal static string Server {
            get {
                return ResourceManager.GetString(a.eg.뼥뼡(), 뽂뼝);
            }
        }
        
        internal static string Server_Settings {
            get {
                return ResourceManager.GetString(a.eg.뼥뼉(), 뽂뼝);
            }
        }
        
        internal static string Service_Level {
            get {
                return ResourceManager.GetString(a.eg.뼤뻵(), 뽂뼝);
            }
        }
        
        internal static string SHIFT {
            get {
                return ResourceManager.GetString(a.eg.뽘뽝(), 뽂뼝);
            }
        }
        
        internal static string Sign_in_Id {
            get {
                return ResourceManager.GetString(a.eg.뼳뽈(), 뽂뼝);
            }
        }
        
        internal static string Sign_in_on_the_browser_with_your_Microsoft_Teams_account__Once_signed_in__click_on_Open_TalveVo_when_prompted_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼄(), 뽂뼝);
            }
        }
        
        internal static string Sign_in_on_the_browser_with_your_Microsoft_Teams_account__Once_signed_in__click_on_Open_Norsafen_Status_Indicator_when_prompted_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼎(), 뽂뼝);
            }
        }
        
        internal static string Signin_ID {
            get {
                return ResourceManager.GetString(a.eg.뻰뼻(), 뽂뼝);
            }
        }
        
        internal static string Signout_from_Microsoft_Teams {
            get {
                return ResourceManager.GetString(a.eg.뽚뼾(), 뽂뼝);
            }
        }
        
        internal static string Size {
            get {
                return ResourceManager.GetString(a.eg.뽘뼇(), 뽂뼝);
            }
        }
        
        internal static string Skype {
            get {
                return ResourceManager.GetString(a.eg.뼍뼘(), 뽂뼝);
            }
        }
        
        internal static string Skype_for_Business {
            get {
                return ResourceManager.GetString(a.eg.뼍뼖(), 뽂뼝);
            }
        }
        
        internal static string Skype_for_Business__Microsoft_Lync_ {
            get {
                return ResourceManager.GetString(a.eg.뼳뼹(), 뽂뼝);
            }
        }
        
        internal static string Skype_for_Business__server_side_ {
            get {
                return ResourceManager.GetString(a.eg.뼳뼧(), 뽂뼝);
            }
        }
        
        internal static string Skype_for_Home {
            get {
                return ResourceManager.GetString(a.eg.뼳뼰(), 뽂뼝);
            }
        }
        
        internal static string Slack {
            get {
                return ResourceManager.GetString(a.eg.뼳뽟(), 뽂뼝);
            }
        }
        
        internal static string Slack_Authentication_failure {
            get {
                return ResourceManager.GetString(a.eg.뼦뽒(), 뽂뼝);
            }
        }
        
        internal static string Slack_Authorization {
            get {
                return ResourceManager.GetString(a.eg.뼦뻭(), 뽂뼝);
            }
        }
        
        internal static string Slack_Custom_Status {
            get {
                return ResourceManager.GetString(a.eg.뼦뼔(), 뽂뼝);
            }
        }
        
        internal static string Slow {
            get {
                return ResourceManager.GetString(a.eg.뼥뻴(), 뽂뼝);
            }
        }
        
        internal static string smaller_than_or_equal_to {
            get {
                return ResourceManager.GetString(a.eg.뼤뼞(), 뽂뼝);
            }
        }
        
        internal static string Solid {
            get {
                return ResourceManager.GetString(a.eg.뼥뽎(), 뽂뼝);
            }
        }
        
        internal static string Solid_Green {
            get {
                return ResourceManager.GetString(a.eg.뻵뼈(), 뽂뼝);
            }
        }
        
        internal static string Solid_Orange {
            get {
                return ResourceManager.GetString(a.eg.뻵뼩(), 뽂뼝);
            }
        }
        
        internal static string Solid_Purple {
            get {
                return ResourceManager.GetString(a.eg.뻵뽔(), 뽂뼝);
            }
        }
        
        internal static string Solid_Yellow {
            get {
                return ResourceManager.GetString(a.eg.뻵뼘(), 뽂뼝);
            }
        }
        
        internal static string Space_Connect {
            get {
                return ResourceManager.GetString(a.eg.뼬(), 뽂뼝);
            }
        }
        
        internal static string Space_Connect_Email_Address_is_empty_ {
            get {
                return ResourceManager.GetString(a.eg.뻰뼱(), 뽂뼝);
            }
        }
        
        internal static string Space_Connect_integrates_with_your_Lorrenex_device_to_provide_real_time_presence_detection__desk_booking_and_find_a_colleague_features_available_on_your_mobile__tablet_or_desktop_ {
            get {
                return ResourceManager.GetString(a.eg.뽚뻽(), 뽂뼝);
            }
        }
        
        internal static string Specific_Queue {
            get {
                return ResourceManager.GetString(a.eg.뼬뼨(), 뽂뼝);
            }
        }
        
        internal static string SRV_Canada_VRS {
            get {
                return ResourceManager.GetString(a.eg.뼀(), 뽂뼝);
            }
        }
        
        internal static string SRV_Canada_VRS_for_Windows {
            get {
                return ResourceManager.GetString(a.eg.뻰뼥(), 뽂뼝);
            }
        }
        
        internal static string Standard {
            get {
                return ResourceManager.GetString(a.eg.뻽뼗(), 뽂뼝);
            }
        }
        
        internal static string Standard_Tone_at_100___Volume {
            get {
                return ResourceManager.GetString(a.eg.뻵뼸(), 뽂뼝);
            }
        }
        
        internal static string Standard_Tone_at_25___Volume {
            get {
                return ResourceManager.GetString(a.eg.뻵뼚(), 뽂뼝);
            }
        }
        
        internal static string Start_experiencing_the_power_of_Lorrenex_with_Space_Connect_and_enable_desk_booking_through_automatic_presence_detection {
            get {
                return ResourceManager.GetString(a.eg.뽚뼆(), 뽂뼝);
            }
        }
        
        internal static string Start_Managing_Desks {
            get {
                return ResourceManager.GetString(a.eg.뽚뽓(), 뽂뼝);
            }
        }
        
        internal static string Status_Busy {
            get {
                return ResourceManager.GetString(a.eg.뼦뻿(), 뽂뼝);
            }
        }
        
        internal static string Support_Call {
            get {
                return ResourceManager.GetString(a.eg.뻵뽋(), 뽂뼝);
            }
        }
        
        internal static string Sync_Skype_for_Business_Presence {
            get {
                return ResourceManager.GetString(a.eg.뼍뽘(), 뽂뼝);
            }
        }
        
        internal static string Sync_Skype_for_Business_Presence_for_Flow_App___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뼙(), 뽂뼝);
            }
        }
        
        internal static string Sync_Skype_for_Business_Presence_for_Flow_App___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뼨(), 뽂뼝);
            }
        }
        
        internal static string Sync_Skype_for_Business_Presence_for_Flow_App___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뻿(), 뽂뼝);
            }
        }
        
        internal static string Sync_Skype_for_Business_Presence_for_Flow_App___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뼭(), 뽂뼝);
            }
        }
        
        internal static string Sync_with_Connection__Skype_for_Business__Cisco_Jabber__Genesys_ {
            get {
                return ResourceManager.GetString(a.eg.뽘뽟(), 뽂뼝);
            }
        }
        
        internal static string Talking {
            get {
                return ResourceManager.GetString(a.eg.뻶뽖(), 뽂뼝);
            }
        }
        
        internal static string Telmevia {
            get {
                return ResourceManager.GetString(a.eg.뻽뼮(), 뽂뼝);
            }
        }
        
        internal static string This_desk_is_booked_from {
            get {
                return ResourceManager.GetString(a.eg.뽘뼻(), 뽂뼝);
            }
        }
        
        internal static string This_reason_code_already_exists_in_the_list__Enter_a_new_one_ {
            get {
                return ResourceManager.GetString(a.eg.뼥뼺(), 뽂뼝);
            }
        }
        
        internal static string This_room_is_not_found_in_any_of_the_Everyday_User_Process_Templates_for_this_user__Add_this_room_to_the_default_Everyday_User_Process_Template_for_this_user_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뻨(), 뽂뼝);
            }
        }
        
        internal static string This_status_already_exists_in_the_list__Enter_a_new_one_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뼕(), 뽂뼝);
            }
        }
        
        internal static string Time {
            get {
                return ResourceManager.GetString(a.eg.뻧뽞(), 뽂뼝);
            }
        }
        
        internal static string Times_New_Roman {
            get {
                return ResourceManager.GetString(a.eg.뽘뼔(), 뽂뼝);
            }
        }
        
        internal static string to {
            get {
                return ResourceManager.GetString(a.eg.뼍뽅(), 뽂뼝);
            }
        }
        
        internal static string To_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뽠(), 뽂뼝);
            }
        }
        
        internal static string Toggle_mute {
            get {
                return ResourceManager.GetString(a.eg.뼙뼾(), 뽂뼝);
            }
        }
        
        internal static string Tone {
            get {
                return ResourceManager.GetString(a.eg.뼓뼶(), 뽂뼝);
            }
        }
        
        internal static string Tone_1 {
            get {
                return ResourceManager.GetString(a.eg.뼃(), 뽂뼝);
            }
        }
        
        internal static string Tone_10 {
            get {
                return ResourceManager.GetString(a.eg.뻽뼟(), 뽂뼝);
            }
        }
        
        internal static string Tone_11 {
            get {
                return ResourceManager.GetString(a.eg.뻽뻦(), 뽂뼝);
            }
        }
        
        internal static string Tone_12 {
            get {
                return ResourceManager.GetString(a.eg.뻽뻤(), 뽂뼝);
            }
        }
        
        internal static string Tone_13 {
            get {
                return ResourceManager.GetString(a.eg.뻽뼛(), 뽂뼝);
            }
        }
        
        internal static string Tone_14 {
            get {
                return ResourceManager.GetString(a.eg.뻽뼣(), 뽂뼝);
            }
        }
        
        internal static string Tone_2 {
            get {
                return ResourceManager.GetString(a.eg.뻽뻩(), 뽂뼝);
            }
        }
        
        internal static string Tone_3 {
            get {
                return ResourceManager.GetString(a.eg.뻽뼺(), 뽂뼝);
            }
        }
        
        internal static string Tone_4 {
            get {
                return ResourceManager.GetString(a.eg.뻽뼐(), 뽂뼝);
            }
        }
        
        internal static string Tone_5 {
            get {
                return ResourceManager.GetString(a.eg.뻽뽋(), 뽂뼝);
            }
        }
        
        internal static string Tone_6 {
            get {
                return ResourceManager.GetString(a.eg.뻽뽀(), 뽂뼝);
            }
        }
        
        internal static string Tone_7 {
            get {
                return ResourceManager.GetString(a.eg.뻽뼿(), 뽂뼝);
            }
        }
        
        internal static string Tone_8 {
            get {
                return ResourceManager.GetString(a.eg.뻽뼲(), 뽂뼝);
            }
        }
        
        internal static string Tone_9 {
            get {
                return ResourceManager.GetString(a.eg.뻽뼵(), 뽂뼝);
            }
        }
        
        internal static string Training_Alert {
            get {
                return ResourceManager.GetString(a.eg.뻧뻸(), 뽂뼝);
            }
        }
        
        internal static string Turning_On_Pixels {
            get {
                return ResourceManager.GetString(a.eg.뻵뼉(), 뽂뼝);
            }
        }
        
        internal static string Twinkle {
            get {
                return ResourceManager.GetString(a.eg.뻽뽑(), 뽂뼝);
            }
        }
        
        internal static string unable_to_connect {
            get {
                return ResourceManager.GetString(a.eg.뽐뻶(), 뽂뼝);
            }
        }
        
        internal static string Unavailable {
            get {
                return ResourceManager.GetString(a.eg.뽓뻼(), 뽂뼝);
            }
        }
        
        internal static string Unavailable_Alert {
            get {
                return ResourceManager.GetString(a.eg.뽓뽔(), 뽂뼝);
            }
        }
        
        internal static string Update {
            get {
                return ResourceManager.GetString(a.eg.뽘뼈(), 뽂뼝);
            }
        }
        
        internal static string Update_Check_Interval__days_ {
            get {
                return ResourceManager.GetString(a.eg.뻭(), 뽂뼝);
            }
        }
        
        internal static string Update_TalveVo {
            get {
                return ResourceManager.GetString(a.eg.뻻뼤(), 뽂뼝);
            }
        }
        
        internal static string Update_Norsafen_Status_Indicator_companion_app {
            get {
                return ResourceManager.GetString(a.eg.뽚뻶(), 뽂뼝);
            }
        }
        
        internal static string Updated_Booking_for_Desk {
            get {
                return ResourceManager.GetString(a.eg.뽘뼏(), 뽂뼝);
            }
        }
        
        internal static string Upgrade {
            get {
                return ResourceManager.GetString(a.eg.뻧(), 뽂뼝);
            }
        }
        
        internal static string Use_Windows_Login_Authentication {
            get {
                return ResourceManager.GetString(a.eg.뽚뻾(), 뽂뼝);
            }
        }
        
        internal static string User {
            get {
                return ResourceManager.GetString(a.eg.뽘뻤(), 뽂뼝);
            }
        }
        
        internal static string User_Connected_Alert {
            get {
                return ResourceManager.GetString(a.eg.뽁뼊(), 뽂뼝);
            }
        }
        
        internal static string User_Details {
            get {
                return ResourceManager.GetString(a.eg.뼋뼮(), 뽂뼝);
            }
        }
        
        internal static string User_Guide {
            get {
                return ResourceManager.GetString(a.eg.뻵뼺(), 뽂뼝);
            }
        }
        
        internal static string User_ID {
            get {
                return ResourceManager.GetString(a.eg.뼍뼶(), 뽂뼝);
            }
        }
        
        internal static string User_not_signed_in_to_EMS {
            get {
                return ResourceManager.GetString(a.eg.뼋뻼(), 뽂뼝);
            }
        }
        
        internal static string User_Presenting_Alert {
            get {
                return ResourceManager.GetString(a.eg.뽁뽎(), 뽂뼝);
            }
        }
        
        internal static string Username {
            get {
                return ResourceManager.GetString(a.eg.뼥뼱(), 뽂뼝);
            }
        }
        
        internal static string Username_Password_Pair_is_invalid_ {
            get {
                return ResourceManager.GetString(a.eg.뼳뽗(), 뽂뼝);
            }
        }
        
        internal static string Value {
            get {
                return ResourceManager.GetString(a.eg.뼋뽄(), 뽂뼝);
            }
        }
        
        internal static string Version {
            get {
                return ResourceManager.GetString(a.eg.뼳뼕(), 뽂뼝);
            }
        }
        
        internal static string Volume {
            get {
                return ResourceManager.GetString(a.eg.뻽뻧(), 뽂뼝);
            }
        }
        
        internal static string Wallboard {
            get {
                return ResourceManager.GetString(a.eg.뼞뼶(), 뽂뼝);
            }
        }
        
        internal static string Web_User_Id {
            get {
                return ResourceManager.GetString(a.eg.뼳뽌(), 뽂뼝);
            }
        }
        
        internal static string Web_User_Password {
            get {
                return ResourceManager.GetString(a.eg.뼳뼂(), 뽂뼝);
            }
        }
        
        internal static string WIN {
            get {
                return ResourceManager.GetString(a.eg.뽘뻱(), 뽂뼝);
            }
        }
        
        internal static string Windows_Display_Name {
            get {
                return ResourceManager.GetString(a.eg.뽘뼝(), 뽂뼝);
            }
        }
        
        internal static string Working_at_Home {
            get {
                return ResourceManager.GetString(a.eg.뼥뼤(), 뽂뼝);
            }
        }
        
        internal static string Working_at_Home_Alert {
            get {
                return ResourceManager.GetString(a.eg.뼙뼫(), 뽂뼝);
            }
        }
        
        internal static string Would_you_like_to_override_this_connection_ {
            get {
                return ResourceManager.GetString(a.eg.뻶뻯(), 뽂뼝);
            }
        }
        
        internal static string Wrapup {
            get {
                return ResourceManager.GetString(a.eg.뼥뼮(), 뽂뼝);
            }
        }
        
        internal static string Yellow {
            get {
                return ResourceManager.GetString(a.eg.뻱(), 뽂뼝);
            }
        }
        
        internal static string Yes {
            get {
                return ResourceManager.GetString(a.eg.뼯(), 뽂뼝);
            }
        }
        
        internal static string Your_TalveVo_licence_has_expired {
            get {
                return ResourceManager.GetString(a.eg.뼀뼎(), 뽂뼝);
            }
        }
        
        internal static string Your_presence_from_active_TalveVo_connections_will_be_displayed_ {
            get {
                return ResourceManager.GetString(a.eg.뼀뼱(), 뽂뼝);
            }
        }
        
        internal static string Your_Space_Connect_account_has_been_activated_and_all_connections_are_active_and_live_ {
            get {
                return ResourceManager.GetString(a.eg.뽚뻧(), 뽂뼝);
            }
        }
        
        internal static string Your_Space_Connect_account_has_been_activated_however__we_have_detected_a_connection_error__Please_contact_support_ {
            get {
                return ResourceManager.GetString(a.eg.뽚뻡(), 뽂뼝);
            }
        }
        
        internal static string Zoom {
            get {
                return ResourceManager.GetString(a.eg.뼳뼝(), 뽂뼝);
            }
        }
        
        internal static string Zoom_for_Windows {
            get {
                return ResourceManager.GetString(a.eg.뻰뽓(), 뽂뼝);
            }
        }
    }
}
