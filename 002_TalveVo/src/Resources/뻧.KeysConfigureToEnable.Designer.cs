namespace 뼾 {
    internal partial class 뻧 {
        internal static string Configure_the_Do_Not_Disturb_alert_for_Skype_for_Business__server_side__ {
            get {
                return ResourceManager.GetString(a.eg.뼓뽍(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Do_Not_Disturb_alert_for_Zoom_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뽊(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Headset_Attached_alert_for_Norsafen_Hub_App_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뼼(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Headset_Detached_alert_for_Norsafen_Hub_App_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뽃(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_In_Meeting_alert_for_Cisco_Jabber_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼸(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_In_Meeting_alert_for_Zoom_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뽟(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Incoming_Call_alert_for_Bria_ {
            get {
                return ResourceManager.GetString(a.eg.뼂(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Incoming_Call_alert_for_BroadSoft_App_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼬(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Incoming_Call_alert_for_BroadView_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뽈(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Incoming_Call_alert_for_Cisco_Jabber_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼘(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Incoming_Call_alert_for_CX_Cloud_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼨(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Incoming_Call_alert_for_Genesys_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼸(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Incoming_Call_alert_for_Genesys_Premium_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뻴(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Incoming_Call_alert_for_Microsoft_Teams_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뻱(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Incoming_Call_alert_for_Norsafen_Hub_App_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뻥(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Incoming_Call_alert_for_RingCentral_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뻳(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Incoming_Call_alert_for_Skype_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼉(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Incoming_Call_alert_for_Skype_for_Business_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뼗(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Incoming_Call_alert_for_Slack_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼝(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Incoming_Call_alert_for_SRV_Canada_VRS_App_ {
            get {
                return ResourceManager.GetString(a.eg.뻾뽅(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Incoming_Call_alert_for_Zoom_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뻣(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Incoming_Chat_alert_for_CX_Cloud_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼒(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Incoming_IM_alert_for_Microsoft_Teams_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뽉(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Incoming_IM_alert_for_Skype_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻹(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Incoming_IM_alert_for_Skype_for_Business_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뽆(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Incoming_IM_alert_for_Slack_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻭(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Manual_Available_alert_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뽉(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Manual_Away_alert_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뽝(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Manual_Busy_alert_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼄(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Manual_Do_Not_Disturb_alert_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼎(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Manual_On_Call_alert_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼯(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Meal_alert_for_Genesys_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뻥(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Meal_alert_for_Genesys_Premium_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뻭(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Meeting_alert_for_Genesys_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼡(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Meeting_alert_for_Genesys_Premium_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뽊(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Missed_Call_alert_for_Microsoft_Teams_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뼯(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Missed_IM_alert_for_Microsoft_Teams_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뼄(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Not_Available_For_Calls_alert_for_Bria_ {
            get {
                return ResourceManager.GetString(a.eg.뼠(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Not_Available_For_Calls_alert_for_BroadView_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼔(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Not_Responding_alert_for_Genesys_Premium_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뻪(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_On_Call_alert_for_Bria_ {
            get {
                return ResourceManager.GetString(a.eg.뼔(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_On_Call_alert_for_BroadSoft_App_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뽒(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_On_Call_alert_for_BroadView_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼁(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_On_Call_alert_for_Cisco_Jabber_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼖(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_On_Call_alert_for_CX_Cloud_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뽚(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_On_Call_alert_for_Genesys_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼚(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_On_Call_alert_for_Genesys_Premium_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뼹(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_On_Call_alert_for_Microsoft_Teams_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뼎(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_On_Call_alert_for_Norsafen_Hub_App_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뼡(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_On_Call_alert_for_RingCentral_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뽜(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_On_Call_alert_for_Skype_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻢(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_On_Call_alert_for_Skype_for_Business_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뽎(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_On_Call_alert_for_Skype_for_Business__server_side__ {
            get {
                return ResourceManager.GetString(a.eg.뼓뽃(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_On_Call_alert_for_Slack_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뽟(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_On_Call_alert_for_SRV_Canada_VRS_App_ {
            get {
                return ResourceManager.GetString(a.eg.뻾뼠(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_On_Chat_alert_for_CX_Cloud_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼘(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_On_Queue_alert_for_Genesys_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼉(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_On_Queue_alert_for_Genesys_Premium_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뼰(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Training_alert_for_Genesys_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뽞(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Training_alert_for_Genesys_Premium_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뼕(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_Unavailable_alert_for_CX_Cloud_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼩(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_User_Connected_alert_for_Intel_Unite_ {
            get {
                return ResourceManager.GetString(a.eg.뽁뽆(), 뽂뼝);
            }
        }
        
        internal static string Configure_the_User_Presenting_alert_for_Intel_Unite_ {
            get {
                return ResourceManager.GetString(a.eg.뽁뻬(), 뽂뼝);
            }
        }
        
        internal static string Connect {
            get {
                return ResourceManager.GetString(a.eg.뼳뻷(), 뽂뼝);
            }
        }
        
        internal static string Connect_an_Lorrenex_Device_and_try_activating_your_account_ {
            get {
                return ResourceManager.GetString(a.eg.뼜뽉(), 뽂뼝);
            }
        }
        
        internal static string Connect_Lorrenex_Device {
            get {
                return ResourceManager.GetString(a.eg.뼨뼉(), 뽂뼝);
            }
        }
        
        internal static string Connect_this_application_to_the_selected_device_ {
            get {
                return ResourceManager.GetString(a.eg.뻵뻪(), 뽂뼝);
            }
        }
        
        internal static string Connect_to_a_Skype_for_Business_Lync_2013_server_and_display_availability_for_a_specific_user_account__Use_this_connection_to_display_the_availability_of_a_Lync_Attendant_user_ {
            get {
                return ResourceManager.GetString(a.eg.뼳뽉(), 뽂뼝);
            }
        }
        
        internal static string Connect_to_your_RingCentral_account_to_display_your_availability_ {
            get {
                return ResourceManager.GetString(a.eg.뻰뼍(), 뽂뼝);
            }
        }
        
        internal static string Connected_Devices {
            get {
                return ResourceManager.GetString(a.eg.뻵뼬(), 뽂뼝);
            }
        }
        
        internal static string Connecting_to_EMS_Service____Please_wait___ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼻(), 뽂뼝);
            }
        }
        
        internal static string Connecting_to_Genesys_PureCloud____Please_wait___ {
            get {
                return ResourceManager.GetString(a.eg.뽘뽎(), 뽂뼝);
            }
        }
        
        internal static string Connecting_to_PureConnect_Server____please_wait___ {
            get {
                return ResourceManager.GetString(a.eg.뼥뽏(), 뽂뼝);
            }
        }
        
        internal static string Connection_Details {
            get {
                return ResourceManager.GetString(a.eg.뻰뼊(), 뽂뼝);
            }
        }
        
        internal static string Connection_Error {
            get {
                return ResourceManager.GetString(a.eg.뼦뽇(), 뽂뼝);
            }
        }
        
        internal static string Connections {
            get {
                return ResourceManager.GetString(a.eg.뻵뼫(), 뽂뼝);
            }
        }
        
        internal static string Contact_Support_Team {
            get {
                return ResourceManager.GetString(a.eg.뼨뻹(), 뽂뼝);
            }
        }
        
        internal static string could_not_be_resolved {
            get {
                return ResourceManager.GetString(a.eg.뽐뻾(), 뽂뼝);
            }
        }
        
        internal static string CREATE_ACCOUNT {
            get {
                return ResourceManager.GetString(a.eg.뽒뻧(), 뽂뼝);
            }
        }
        
        internal static string Created_booking_and_checked_into_Desk {
            get {
                return ResourceManager.GetString(a.eg.뽘뼙(), 뽂뼝);
            }
        }
        
        internal static string Created_Booking_for_Desk {
            get {
                return ResourceManager.GetString(a.eg.뽘뻢(), 뽂뼝);
            }
        }
        
        internal static string Crystal {
            get {
                return ResourceManager.GetString(a.eg.뻽뽎(), 뽂뼝);
            }
        }
        
        internal static string CTRL {
            get {
                return ResourceManager.GetString(a.eg.뽘뼎(), 뽂뼝);
            }
        }
        
        internal static string Current_Next_Booking {
            get {
                return ResourceManager.GetString(a.eg.뼋뽟(), 뽂뼝);
            }
        }
        
        internal static string Custom {
            get {
                return ResourceManager.GetString(a.eg.뽐뻱(), 뽂뼝);
            }
        }
        
        internal static string Custom_Status {
            get {
                return ResourceManager.GetString(a.eg.뼀뽄(), 뽂뼝);
            }
        }
        
        internal static string CX_Cloud {
            get {
                return ResourceManager.GetString(a.eg.뼳뻭(), 뽂뼝);
            }
        }
        
        internal static string Date {
            get {
                return ResourceManager.GetString(a.eg.뻧뻥(), 뽂뼝);
            }
        }
        
        internal static string Default_Booking_Hours {
            get {
                return ResourceManager.GetString(a.eg.뼋뼟(), 뽂뼝);
            }
        }
        
        internal static string Density_Feature {
            get {
                return ResourceManager.GetString(a.eg.뽂(), 뽂뼝);
            }
        }
        
        internal static string Desk_Details {
            get {
                return ResourceManager.GetString(a.eg.뼋뻤(), 뽂뼝);
            }
        }
        
        internal static string Desk_Name {
            get {
                return ResourceManager.GetString(a.eg.뼍뽈(), 뽂뼝);
            }
        }
        
        internal static string Desk_Sign {
            get {
                return ResourceManager.GetString(a.eg.뼭(), 뽂뼝);
            }
        }
        
        internal static string Desk_Sign_is_currently_unavailable__Please_try_again_later_or_contact_your_administrator_ {
            get {
                return ResourceManager.GetString(a.eg.뻾뼲(), 뽂뼝);
            }
        }
        
        internal static string DeskSign_CONNECT {
            get {
                return ResourceManager.GetString(a.eg.뻶뼪(), 뽂뼝);
            }
        }
        
        internal static string DeskSign_DISCONNECT {
            get {
                return ResourceManager.GetString(a.eg.뻶뻢(), 뽂뼝);
            }
        }
        
        internal static string DeskSign_First_name {
            get {
                return ResourceManager.GetString(a.eg.뻵뼱(), 뽂뼝);
            }
        }
        
        internal static string DeskSign_Last_name {
            get {
                return ResourceManager.GetString(a.eg.뻵뽙(), 뽂뼝);
            }
        }
        
        internal static string Device {
            get {
                return ResourceManager.GetString(a.eg.뻰뼎(), 뽂뼝);
            }
        }
        
        internal static string Device_ID {
            get {
                return ResourceManager.GetString(a.eg.뼍뼷(), 뽂뼝);
            }
        }
        
        internal static string Devices {
            get {
                return ResourceManager.GetString(a.eg.뻵뻳(), 뽂뼝);
            }
        }
        
        internal static string Dim {
            get {
                return ResourceManager.GetString(a.eg.뻽뽞(), 뽂뼝);
            }
        }
        
        internal static string Dim_Orange {
            get {
                return ResourceManager.GetString(a.eg.뻵뽏(), 뽂뼝);
            }
        }
        
        internal static string Ding {
            get {
                return ResourceManager.GetString(a.eg.뻽뻫(), 뽂뼝);
            }
        }
        
        internal static string Disabled {
            get {
                return ResourceManager.GetString(a.eg.뼆뼕(), 뽂뼝);
            }
        }
        
        internal static string Disallow_Incoming_Calls {
            get {
                return ResourceManager.GetString(a.eg.뽓뼎(), 뽂뼝);
            }
        }
        
        internal static string Disconnect {
            get {
                return ResourceManager.GetString(a.eg.뼳뼠(), 뽂뼝);
            }
        }
        
        internal static string Disconnect_this_application_from_the_selected_device_ {
            get {
                return ResourceManager.GetString(a.eg.뻵뽑(), 뽂뼝);
            }
        }
        
        internal static string Display_availability_from_Bria_for_Windows_versions_45_8_and_above_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뻢(), 뽂뼝);
            }
        }
        
        internal static string Display_availability_from_BroadSoft_UC_One_Communicator_v22_3_and_above_ {
            get {
                return ResourceManager.GetString(a.eg.뼳뼄(), 뽂뼝);
            }
        }
        
        internal static string Display_availability_from_BroadView_OfficeSuite_Softphone_for_Windows_ {
            get {
                return ResourceManager.GetString(a.eg.뻰뻿(), 뽂뼝);
            }
        }
        
        internal static string Display_availability_from_Cisco_Finesse_10_6_and_above_ {
            get {
                return ResourceManager.GetString(a.eg.뻰뼬(), 뽂뼝);
            }
        }
        
        internal static string Display_availability_from_Cisco_Jabber_for_Windows_versions_10_6_and_above_ {
            get {
                return ResourceManager.GetString(a.eg.뻰뼾(), 뽂뼝);
            }
        }
        
        internal static string Display_availability_from_Cisco_WebEx_for_Windows_versions_3_0_16605_0_and_above_ {
            get {
                return ResourceManager.GetString(a.eg.뻰뼆(), 뽂뼝);
            }
        }
        
        internal static string Display_availability_from_Enghouse_CX_Cloud_for_Windows_ {
            get {
                return ResourceManager.GetString(a.eg.뻰뻧(), 뽂뼝);
            }
        }
        
        internal static string Display_availability_from_Flow_Tracker_Application_for_Windows_ {
            get {
                return ResourceManager.GetString(a.eg.뻰뽂(), 뽂뼝);
            }
        }
        
        internal static string Display_availability_from_Genesys_PureCloud_ {
            get {
                return ResourceManager.GetString(a.eg.뻰뼀(), 뽂뼝);
            }
        }
        
        internal static string Display_availability_from_Genesys_PureCloud_Premium_ {
            get {
                return ResourceManager.GetString(a.eg.뻰뼭(), 뽂뼝);
            }
        }
        
        internal static string Display_availability_from_Genesys_PureConnect_Platform__Click_Connect_button_to_login_to_your_PureConnect_Account__Click_Reset_button_to_clear_session_of_current_logged_in_user_ {
            get {
                return ResourceManager.GetString(a.eg.뻰뼞(), 뽂뼝);
            }
        }
        
        internal static string Display_availability_from_Intel_Unite_for_Windows_ {
            get {
                return ResourceManager.GetString(a.eg.뻰뻰(), 뽂뼝);
            }
        }
        
        internal static string Display_availability_from_Microsoft_Teams__Click_Connect_button_to_login_to_your_Microsoft_Teams_account__Click_Reset_button_to_clear_session_of_current_logged_in_user_ {
            get {
                return ResourceManager.GetString(a.eg.뻰뽄(), 뽂뼝);
            }
        }
        
        internal static string Display_availability_from_Microsoft_Teams_for_Windows_ {
            get {
                return ResourceManager.GetString(a.eg.뻰뼓(), 뽂뼝);
            }
        }
        
        internal static string Display_availability_from_Skype_for_Business_2016__Lync_2013_and_Lync_2010_clients_ {
            get {
                return ResourceManager.GetString(a.eg.뼳뼃(), 뽂뼝);
            }
        }
        
        internal static string Display_availability_from_Skype_versions_up_to_7_41_ {
            get {
                return ResourceManager.GetString(a.eg.뼳뼯(), 뽂뼝);
            }
        }
        
        internal static string Display_availability_from_Slack__Click_Connect_button_to_login_to_your_Slack_WorkSpace__Click_Reset_button_to_clear_session_of_current_logged_in_user_ {
            get {
                return ResourceManager.GetString(a.eg.뻰뼋(), 뽂뼝);
            }
        }
        
        internal static string Display_availability_from_SRV_Canada_VRS_for_Windows_ {
            get {
                return ResourceManager.GetString(a.eg.뻰뼤(), 뽂뼝);
            }
        }
        
        internal static string Display_availability_from_Zoom_for_Windows_ {
            get {
                return ResourceManager.GetString(a.eg.뻰뻶(), 뽂뼝);
            }
        }
        
        internal static string Display_Booking_Form_on_check_in {
            get {
                return ResourceManager.GetString(a.eg.뼋뼿(), 뽂뼝);
            }
        }
        
        internal static string Display_call_alerts_from_Norsafen_for_Windows_ {
            get {
                return ResourceManager.GetString(a.eg.뻰뼽(), 뽂뼝);
            }
        }
        
        internal static string Display_Caller_ID {
            get {
                return ResourceManager.GetString(a.eg.뽐뽞(), 뽂뼝);
            }
        }
        
        internal static string Do_Not_Disturb {
            get {
                return ResourceManager.GetString(a.eg.뻽뼁(), 뽂뼝);
            }
        }
        
        internal static string Do_Not_Disturb_Alert {
            get {
                return ResourceManager.GetString(a.eg.뼅(), 뽂뼝);
            }
        }
        
        internal static string Downloading_update {
            get {
                return ResourceManager.GetString(a.eg.뻾뼗(), 뽂뼝);
            }
        }
        
        internal static string Duration__in_seconds__the_IM_alert_stays_on_the_light_after_the_Teams_IM_toast_disappears_ {
            get {
                return ResourceManager.GetString(a.eg.뻵뻫(), 뽂뼝);
            }
        }
        
        internal static string Duration__mins_ {
            get {
                return ResourceManager.GetString(a.eg.뽄뽏(), 뽂뼝);
            }
        }
        
        internal static string Duration_Alerts {
            get {
                return ResourceManager.GetString(a.eg.뼞뼴(), 뽂뼝);
            }
        }
        
        internal static string Email_Address {
            get {
                return ResourceManager.GetString(a.eg.뼳뻮(), 뽂뼝);
            }
        }
        
        internal static string Lorrenex_Client_Id {
            get {
                return ResourceManager.GetString(a.eg.뼳뼇(), 뽂뼝);
            }
        }
        
        internal static string Lorrenex_Client_Secret {
            get {
                return ResourceManager.GetString(a.eg.뼳뼔(), 뽂뼝);
            }
        }
        
        internal static string TalveVo {
            get {
                return ResourceManager.GetString(a.eg.뽓(), 뽂뼝);
            }
        }
        
        internal static string TalveVo_Add_License {
            get {
                return ResourceManager.GetString(a.eg.뻻뼶(), 뽂뼝);
            }
        }
        
        internal static string TalveVo_Client_Id {
            get {
                return ResourceManager.GetString(a.eg.뻰뻹(), 뽂뼝);
            }
        }
        
        internal static string TalveVo_Client_Secret {
            get {
                return ResourceManager.GetString(a.eg.뻰뼪(), 뽂뼝);
            }
        }
        
        internal static string TalveVo_is_up_to_date__You_may_check_for_updates_later_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼪(), 뽂뼝);
            }
        }
        
        internal static string Lorrenex_Embedded {
            get {
                return ResourceManager.GetString(a.eg.뻵뼽(), 뽂뼝);
            }
        }
        
        internal static string Lorrenex_Nameplate {
            get {
                return ResourceManager.GetString(a.eg.뻵뻧(), 뽂뼝);
            }
        }
        
        internal static string EMS {
            get {
                return ResourceManager.GetString(a.eg.뼞(), 뽂뼝);
            }
        }
        
        internal static string EMS_Platform_Services_API_Error {
            get {
                return ResourceManager.GetString(a.eg.뼨뼼(), 뽂뼝);
            }
        }
        
        internal static string EMS_Platform_Services_Url {
            get {
                return ResourceManager.GetString(a.eg.뻰뽔(), 뽂뼝);
            }
        }
        
        internal static string EMS_Web_User_Id__Email_Id_ {
            get {
                return ResourceManager.GetString(a.eg.뻰뽏(), 뽂뼝);
            }
        }
        
        internal static string EMS_Web_User_Password {
            get {
                return ResourceManager.GetString(a.eg.뻰뼚(), 뽂뼝);
            }
        }
        
        internal static string Enable {
            get {
                return ResourceManager.GetString(a.eg.뼙뻵(), 뽂뼝);
            }
        }
        
        internal static string Enable_Automatic_Update {
            get {
                return ResourceManager.GetString(a.eg.뼝(), 뽂뼝);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_Bria___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뻰(), 뽂뼝);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_Bria___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼬(), 뽂뼝);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_Bria___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼻(), 뽂뼝);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_Bria___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼒(), 뽂뼝);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_Bria___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽝(), 뽂뼝);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_Bria___Not_Available_For_Calls_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼸(), 뽂뼝);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_Bria___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뽘(), 뽂뼝);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_BroadSoft_App___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼸(), 뽂뼝);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_BroadSoft_App___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뻥(), 뽂뼝);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_BroadSoft_App___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뽍(), 뽂뼝);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_BroadSoft_App___Busy_In_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뻳(), 뽂뼝);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_BroadSoft_App___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼻(), 뽂뼝);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_BroadSoft_App___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼒(), 뽂뼝);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_BroadView___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뽉(), 뽂뼝);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_BroadView___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뽓(), 뽂뼝);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_BroadView___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뽘(), 뽂뼝);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_BroadView___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뻰(), 뽂뼝);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_BroadView___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뻮(), 뽂뼝);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_BroadView___Not_Available_For_Calls_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼬(), 뽂뼝);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_BroadView___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뽖(), 뽂뼝);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_Cisco_Finesse___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뻥(), 뽂뼝);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_Cisco_Finesse___NotReady_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼡(), 뽂뼝);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_Cisco_Finesse___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뽞(), 뽂뼝);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_Cisco_Finesse___Ready_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뽃(), 뽂뼝);
            }
        }
    }
}
