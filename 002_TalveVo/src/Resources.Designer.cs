namespace TalveVo {
    internal partial class Resources {
        
        internal static string Configure_the_Do_Not_Disturb_alert_for_Skype_for_Business__server_side__ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Do_Not_Disturb_alert_for_Skype_for_Business__server_side__(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Do_Not_Disturb_alert_for_Zoom_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Do_Not_Disturb_alert_for_Zoom_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Headset_Attached_alert_for_Norsafen_Hub_App_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Headset_Attached_alert_for_Norsafen_Hub_App_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Headset_Detached_alert_for_Norsafen_Hub_App_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Headset_Detached_alert_for_Norsafen_Hub_App_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_In_Meeting_alert_for_Cisco_Jabber_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_In_Meeting_alert_for_Cisco_Jabber_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_In_Meeting_alert_for_Zoom_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_In_Meeting_alert_for_Zoom_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Incoming_Call_alert_for_Bria_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Incoming_Call_alert_for_Bria_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Incoming_Call_alert_for_BroadSoft_App_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Incoming_Call_alert_for_BroadSoft_App_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Incoming_Call_alert_for_BroadView_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Incoming_Call_alert_for_BroadView_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Incoming_Call_alert_for_Cisco_Jabber_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Incoming_Call_alert_for_Cisco_Jabber_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Incoming_Call_alert_for_CX_Cloud_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Incoming_Call_alert_for_CX_Cloud_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Incoming_Call_alert_for_Genesys_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Incoming_Call_alert_for_Genesys_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Incoming_Call_alert_for_Genesys_Premium_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Incoming_Call_alert_for_Genesys_Premium_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Incoming_Call_alert_for_Microsoft_Teams_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Incoming_Call_alert_for_Microsoft_Teams_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Incoming_Call_alert_for_Norsafen_Hub_App_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Incoming_Call_alert_for_Norsafen_Hub_App_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Incoming_Call_alert_for_RingCentral_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Incoming_Call_alert_for_RingCentral_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Incoming_Call_alert_for_Skype_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Incoming_Call_alert_for_Skype_(), 뽂뽟);
            }
        }
       
        internal static string Configure_the_Incoming_Call_alert_for_Skype_for_Business_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Incoming_Call_alert_for_Skype_for_Business_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Incoming_Call_alert_for_Slack_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Incoming_Call_alert_for_Slack_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Incoming_Call_alert_for_SRV_Canada_VRS_App_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Incoming_Call_alert_for_SRV_Canada_VRS_App_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Incoming_Call_alert_for_Zoom_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Incoming_Call_alert_for_Zoom_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Incoming_Chat_alert_for_CX_Cloud_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Incoming_Chat_alert_for_CX_Cloud_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Incoming_IM_alert_for_Microsoft_Teams_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Incoming_IM_alert_for_Microsoft_Teams_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Incoming_IM_alert_for_Skype_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Incoming_IM_alert_for_Skype_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Incoming_IM_alert_for_Skype_for_Business_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Incoming_IM_alert_for_Skype_for_Business_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Incoming_IM_alert_for_Slack_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Incoming_IM_alert_for_Slack_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Manual_Available_alert_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Manual_Available_alert_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Manual_Away_alert_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Manual_Away_alert_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Manual_Busy_alert_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Manual_Busy_alert_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Manual_Do_Not_Disturb_alert_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Manual_Do_Not_Disturb_alert_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Manual_On_Call_alert_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Manual_On_Call_alert_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Meal_alert_for_Genesys_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Meal_alert_for_Genesys_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Meal_alert_for_Genesys_Premium_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Meal_alert_for_Genesys_Premium_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Meeting_alert_for_Genesys_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Meeting_alert_for_Genesys_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Meeting_alert_for_Genesys_Premium_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Meeting_alert_for_Genesys_Premium_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Missed_Call_alert_for_Microsoft_Teams_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Missed_Call_alert_for_Microsoft_Teams_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Missed_IM_alert_for_Microsoft_Teams_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Missed_IM_alert_for_Microsoft_Teams_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Not_Available_For_Calls_alert_for_Bria_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Not_Available_For_Calls_alert_for_Bria_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Not_Available_For_Calls_alert_for_BroadView_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Not_Available_For_Calls_alert_for_BroadView_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Not_Responding_alert_for_Genesys_Premium_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Not_Responding_alert_for_Genesys_Premium_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_On_Call_alert_for_Bria_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_On_Call_alert_for_Bria_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_On_Call_alert_for_BroadSoft_App_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_On_Call_alert_for_BroadSoft_App_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_On_Call_alert_for_BroadView_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_On_Call_alert_for_BroadView_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_On_Call_alert_for_Cisco_Jabber_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_On_Call_alert_for_Cisco_Jabber_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_On_Call_alert_for_CX_Cloud_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_On_Call_alert_for_CX_Cloud_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_On_Call_alert_for_Genesys_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_On_Call_alert_for_Genesys_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_On_Call_alert_for_Genesys_Premium_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_On_Call_alert_for_Genesys_Premium_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_On_Call_alert_for_Microsoft_Teams_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_On_Call_alert_for_Microsoft_Teams_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_On_Call_alert_for_Norsafen_Hub_App_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_On_Call_alert_for_Norsafen_Hub_App_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_On_Call_alert_for_RingCentral_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_On_Call_alert_for_RingCentral_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_On_Call_alert_for_Skype_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_On_Call_alert_for_Skype_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_On_Call_alert_for_Skype_for_Business_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_On_Call_alert_for_Skype_for_Business_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_On_Call_alert_for_Skype_for_Business__server_side__ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_On_Call_alert_for_Skype_for_Business__server_side__(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_On_Call_alert_for_Slack_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_On_Call_alert_for_Slack_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_On_Call_alert_for_SRV_Canada_VRS_App_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_On_Call_alert_for_SRV_Canada_VRS_App_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_On_Chat_alert_for_CX_Cloud_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_On_Chat_alert_for_CX_Cloud_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_On_Queue_alert_for_Genesys_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_On_Queue_alert_for_Genesys_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_On_Queue_alert_for_Genesys_Premium_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_On_Queue_alert_for_Genesys_Premium_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Training_alert_for_Genesys_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Training_alert_for_Genesys_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Training_alert_for_Genesys_Premium_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Training_alert_for_Genesys_Premium_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_Unavailable_alert_for_CX_Cloud_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_Unavailable_alert_for_CX_Cloud_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_User_Connected_alert_for_Intel_Unite_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_User_Connected_alert_for_Intel_Unite_(), 뽂뽟);
            }
        }
        
        internal static string Configure_the_User_Presenting_alert_for_Intel_Unite_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Configure_the_User_Presenting_alert_for_Intel_Unite_(), 뽂뽟);
            }
        }
        
        internal static string Connect {
            get {
                return ResourceManager.GetString(ResourceKeys.Connect(), 뽂뽟);
            }
        }
        
        internal static string Connect_an_Lorrenex_Device_and_try_activating_your_account_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Connect_an_Lorrenex_Device_and_try_activating_your_account_(), 뽂뽟);
            }
        }
        
        internal static string Connect_Lorrenex_Device {
            get {
                return ResourceManager.GetString(ResourceKeys.Connect_Lorrenex_Device(), 뽂뽟);
            }
        }
        
        internal static string Connect_this_application_to_the_selected_device_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Connect_this_application_to_the_selected_device_(), 뽂뽟);
            }
        }

        internal static string Connect_to_a_Skype_for_Business_Lync_2013_server_and_display_availability_for_a_specific_user_account__Use_this_connection_to_display_the_availability_of_a_Lync_Attendant_user_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Connect_to_a_Skype_for_Business_Lync_2013_server_and_display_availability_for_a_specific_user_account__Use_this_connection_to_display_the_availability_of_a_Lync_Attendant_user_(), 뽂뽟);
            }
        }
        
        internal static string Connect_to_your_RingCentral_account_to_display_your_availability_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Connect_to_your_RingCentral_account_to_display_your_availability_(), 뽂뽟);
            }
        }
        
        internal static string Connected_Devices {
            get {
                return ResourceManager.GetString(ResourceKeys.Connected_Devices(), 뽂뽟);
            }
        }
        
        internal static string Connecting_to_EMS_Service____Please_wait___ {
            get {
                return ResourceManager.GetString(ResourceKeys.Connecting_to_EMS_Service____Please_wait___(), 뽂뽟);
            }
        }
        
        internal static string Connecting_to_Genesys_PureCloud____Please_wait___ {
            get {
                return ResourceManager.GetString(ResourceKeys.Connecting_to_Genesys_PureCloud____Please_wait___(), 뽂뽟);
            }
        }
        
        internal static string Connecting_to_PureConnect_Server____please_wait___ {
            get {
                return ResourceManager.GetString(ResourceKeys.Connecting_to_PureConnect_Server____please_wait___(), 뽂뽟);
            }
        }
        
        internal static string Connection_Details {
            get {
                return ResourceManager.GetString(ResourceKeys.Connection_Details(), 뽂뽟);
            }
        }
        
        internal static string Connection_Error {
            get {
                return ResourceManager.GetString(ResourceKeys.Connection_Error(), 뽂뽟);
            }
        }
        
        internal static string Connections {
            get {
                return ResourceManager.GetString(ResourceKeys.Connections(), 뽂뽟);
            }
        }
        
        internal static string Contact_Support_Team {
            get {
                return ResourceManager.GetString(ResourceKeys.Contact_Support_Team(), 뽂뽟);
            }
        }
        
        internal static string could_not_be_resolved {
            get {
                return ResourceManager.GetString(ResourceKeys.could_not_be_resolved(), 뽂뽟);
            }
        }
        
        internal static string CREATE_ACCOUNT {
            get {
                return ResourceManager.GetString(ResourceKeys.CREATE_ACCOUNT(), 뽂뽟);
            }
        }
        
        internal static string Created_booking_and_checked_into_Desk {
            get {
                return ResourceManager.GetString(ResourceKeys.Created_booking_and_checked_into_Desk(), 뽂뽟);
            }
        }
        
        internal static string Created_Booking_for_Desk {
            get {
                return ResourceManager.GetString(ResourceKeys.Created_Booking_for_Desk(), 뽂뽟);
            }
        }
        
        internal static string Crystal {
            get {
                return ResourceManager.GetString(ResourceKeys.Crystal(), 뽂뽟);
            }
        }
        
        internal static string CTRL {
            get {
                return ResourceManager.GetString(ResourceKeys.CTRL(), 뽂뽟);
            }
        }
        
        internal static string Current_Next_Booking {
            get {
                return ResourceManager.GetString(ResourceKeys.Current_Next_Booking(), 뽂뽟);
            }
        }
        
        internal static string Custom {
            get {
                return ResourceManager.GetString(ResourceKeys.Custom(), 뽂뽟);
            }
        }
        
        internal static string Custom_Status {
            get {
                return ResourceManager.GetString(ResourceKeys.Custom_Status(), 뽂뽟);
            }
        }
        
        internal static string CX_Cloud {
            get {
                return ResourceManager.GetString(ResourceKeys.CX_Cloud(), 뽂뽟);
            }
        }
        
        internal static string Date {
            get {
                return ResourceManager.GetString(ResourceKeys.Date(), 뽂뽟);
            }
        }
        
        internal static string Default_Booking_Hours {
            get {
                return ResourceManager.GetString(ResourceKeys.Default_Booking_Hours(), 뽂뽟);
            }
        }
        
        internal static string Density_Feature {
            get {
                return ResourceManager.GetString(ResourceKeys.Density_Feature(), 뽂뽟);
            }
        }
        
        internal static string Desk_Details {
            get {
                return ResourceManager.GetString(ResourceKeys.Desk_Details(), 뽂뽟);
            }
        }
        
        internal static string Desk_Name {
            get {
                return ResourceManager.GetString(ResourceKeys.Desk_Name(), 뽂뽟);
            }
        }
        
        internal static string Desk_Sign {
            get {
                return ResourceManager.GetString(ResourceKeys.Desk_Sign(), 뽂뽟);
            }
        }
        
        internal static string Desk_Sign_is_currently_unavailable__Please_try_again_later_or_contact_your_administrator_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Desk_Sign_is_currently_unavailable__Please_try_again_later_or_contact_your_administrator_(), 뽂뽟);
            }
        }
        
        internal static string DeskSign_CONNECT {
            get {
                return ResourceManager.GetString(ResourceKeys.DeskSign_CONNECT(), 뽂뽟);
            }
        }
        
        internal static string DeskSign_DISCONNECT {
            get {
                return ResourceManager.GetString(ResourceKeys.DeskSign_DISCONNECT(), 뽂뽟);
            }
        }
        
        internal static string DeskSign_First_name {
            get {
                return ResourceManager.GetString(ResourceKeys.DeskSign_First_name(), 뽂뽟);
            }
        }
        
        internal static string DeskSign_Last_name {
            get {
                return ResourceManager.GetString(ResourceKeys.DeskSign_Last_name(), 뽂뽟);
            }
        }
        
        internal static string Device {
            get {
                return ResourceManager.GetString(ResourceKeys.Device(), 뽂뽟);
            }
        }
        
        internal static string Device_ID {
            get {
                return ResourceManager.GetString(ResourceKeys.Device_ID(), 뽂뽟);
            }
        }
        
        internal static string Devices {
            get {
                return ResourceManager.GetString(ResourceKeys.Devices(), 뽂뽟);
            }
        }
        
        internal static string Dim {
            get {
                return ResourceManager.GetString(ResourceKeys.Dim(), 뽂뽟);
            }
        }
        
        internal static string Dim_Orange {
            get {
                return ResourceManager.GetString(ResourceKeys.Dim_Orange(), 뽂뽟);
            }
        }
        
        internal static string Ding {
            get {
                return ResourceManager.GetString(ResourceKeys.Ding(), 뽂뽟);
            }
        }
        
        internal static string Disabled {
            get {
                return ResourceManager.GetString(ResourceKeys.Disabled(), 뽂뽟);
            }
        }
        
        internal static string Disallow_Incoming_Calls {
            get {
                return ResourceManager.GetString(ResourceKeys.Disallow_Incoming_Calls(), 뽂뽟);
            }
        }
        
        internal static string Disconnect {
            get {
                return ResourceManager.GetString(ResourceKeys.Disconnect(), 뽂뽟);
            }
        }
        
        internal static string Disconnect_this_application_from_the_selected_device_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Disconnect_this_application_from_the_selected_device_(), 뽂뽟);
            }
        }
       
        internal static string Display_availability_from_Bria_for_Windows_versions_45_8_and_above_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Display_availability_from_Bria_for_Windows_versions_45_8_and_above_(), 뽂뽟);
            }
        }
        
        internal static string Display_availability_from_BroadSoft_UC_One_Communicator_v22_3_and_above_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Display_availability_from_BroadSoft_UC_One_Communicator_v22_3_and_above_(), 뽂뽟);
            }
        }
        
        internal static string Display_availability_from_BroadView_OfficeSuite_Softphone_for_Windows_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Display_availability_from_BroadView_OfficeSuite_Softphone_for_Windows_(), 뽂뽟);
            }
        }
        
        internal static string Display_availability_from_Cisco_Finesse_10_6_and_above_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Display_availability_from_Cisco_Finesse_10_6_and_above_(), 뽂뽟);
            }
        }
                
        internal static string Display_availability_from_Cisco_Jabber_for_Windows_versions_10_6_and_above_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Display_availability_from_Cisco_Jabber_for_Windows_versions_10_6_and_above_(), 뽂뽟);
            }
        }
        
        internal static string Display_availability_from_Cisco_WebEx_for_Windows_versions_3_0_16605_0_and_above_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Display_availability_from_Cisco_WebEx_for_Windows_versions_3_0_16605_0_and_above_(), 뽂뽟);
            }
        }
        
        internal static string Display_availability_from_Enghouse_CX_Cloud_for_Windows_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Display_availability_from_Enghouse_CX_Cloud_for_Windows_(), 뽂뽟);
            }
        }
        
        internal static string Display_availability_from_Flow_Tracker_Application_for_Windows_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Display_availability_from_Flow_Tracker_Application_for_Windows_(), 뽂뽟);
            }
        }
        
        internal static string Display_availability_from_Genesys_PureCloud_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Display_availability_from_Genesys_PureCloud_(), 뽂뽟);
            }
        }
        
        internal static string Display_availability_from_Genesys_PureCloud_Premium_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Display_availability_from_Genesys_PureCloud_Premium_(), 뽂뽟);
            }
        }

        internal static string Display_availability_from_Genesys_PureConnect_Platform__Click_Connect_button_to_login_to_your_PureConnect_Account__Click_Reset_button_to_clear_session_of_current_logged_in_user_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Display_availability_from_Genesys_PureConnect_Platform__Click_Connect_button_to_login_to_your_PureConnect_Account__Click_Reset_button_to_clear_session_of_current_logged_in_user_(), 뽂뽟);
            }
        }
        
        internal static string Display_availability_from_Intel_Unite_for_Windows_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Display_availability_from_Intel_Unite_for_Windows_(), 뽂뽟);
            }
        }
        
        internal static string Display_availability_from_Microsoft_Teams__Click_Connect_button_to_login_to_your_Microsoft_Teams_account__Click_Reset_button_to_clear_session_of_current_logged_in_user_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Display_availability_from_Microsoft_Teams__Click_Connect_button_to_login_to_your_Microsoft_Teams_account__Click_Reset_button_to_clear_session_of_current_logged_in_user_(), 뽂뽟);
            }
        }
        
        internal static string Display_availability_from_Microsoft_Teams_for_Windows_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Display_availability_from_Microsoft_Teams_for_Windows_(), 뽂뽟);
            }
        }
        
        internal static string Display_availability_from_Skype_for_Business_2016__Lync_2013_and_Lync_2010_clients_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Display_availability_from_Skype_for_Business_2016__Lync_2013_and_Lync_2010_clients_(), 뽂뽟);
            }
        }
        
        internal static string Display_availability_from_Skype_versions_up_to_7_41_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Display_availability_from_Skype_versions_up_to_7_41_(), 뽂뽟);
            }
        }
        
        internal static string Display_availability_from_Slack__Click_Connect_button_to_login_to_your_Slack_WorkSpace__Click_Reset_button_to_clear_session_of_current_logged_in_user_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Display_availability_from_Slack__Click_Connect_button_to_login_to_your_Slack_WorkSpace__Click_Reset_button_to_clear_session_of_current_logged_in_user_(), 뽂뽟);
            }
        }
        
        internal static string Display_availability_from_SRV_Canada_VRS_for_Windows_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Display_availability_from_SRV_Canada_VRS_for_Windows_(), 뽂뽟);
            }
        }
        
        internal static string Display_availability_from_Zoom_for_Windows_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Display_availability_from_Zoom_for_Windows_(), 뽂뽟);
            }
        }
        
        internal static string Display_Booking_Form_on_check_in {
            get {
                return ResourceManager.GetString(ResourceKeys.Display_Booking_Form_on_check_in(), 뽂뽟);
            }
        }

        internal static string Display_call_alerts_from_Norsafen_for_Windows_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Display_call_alerts_from_Norsafen_for_Windows_(), 뽂뽟);
            }
        }

        internal static string Display_Caller_ID {
            get {
                return ResourceManager.GetString(ResourceKeys.Display_Caller_ID(), 뽂뽟);
            }
        }
        
        internal static string Do_Not_Disturb {
            get {
                return ResourceManager.GetString(ResourceKeys.Do_Not_Disturb(), 뽂뽟);
            }
        }
        
        internal static string Do_Not_Disturb_Alert {
            get {
                return ResourceManager.GetString(ResourceKeys.Do_Not_Disturb_Alert(), 뽂뽟);
            }
        }
        
        internal static string Downloading_update {
            get {
                return ResourceManager.GetString(ResourceKeys.Downloading_update(), 뽂뽟);
            }
        }

        internal static string Duration__in_seconds__the_IM_alert_stays_on_the_light_after_the_Teams_IM_toast_disappears_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Duration__in_seconds__the_IM_alert_stays_on_the_light_after_the_Teams_IM_toast_disappears_(), 뽂뽟);
            }
        }
        
        internal static string Duration__mins_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Duration__mins_(), 뽂뽟);
            }
        }
        
        internal static string Duration_Alerts {
            get {
                return ResourceManager.GetString(ResourceKeys.Duration_Alerts(), 뽂뽟);
            }
        }
        
        internal static string Email_Address {
            get {
                return ResourceManager.GetString(ResourceKeys.Email_Address(), 뽂뽟);
            }
        }
        
        internal static string Lorrenex_Client_Id {
            get {
                return ResourceManager.GetString(ResourceKeys.Lorrenex_Client_Id(), 뽂뽟);
            }
        }
        
        internal static string Lorrenex_Client_Secret {
            get {
                return ResourceManager.GetString(ResourceKeys.Lorrenex_Client_Secret(), 뽂뽟);
            }
        }
        
        internal static string TalveVo {
            get {
                return ResourceManager.GetString(ResourceKeys.TalveVo(), 뽂뽟);
            }
        }
        
        internal static string TalveVo_Add_License {
            get {
                return ResourceManager.GetString(ResourceKeys.TalveVo_Add_License(), 뽂뽟);
            }
        }
        
        internal static string TalveVo_Client_Id {
            get {
                return ResourceManager.GetString(ResourceKeys.TalveVo_Client_Id(), 뽂뽟);
            }
        }
        
        internal static string TalveVo_Client_Secret {
            get {
                return ResourceManager.GetString(ResourceKeys.TalveVo_Client_Secret(), 뽂뽟);
            }
        }
        
        internal static string TalveVo_is_up_to_date__You_may_check_for_updates_later_ {
            get {
                return ResourceManager.GetString(ResourceKeys.TalveVo_is_up_to_date__You_may_check_for_updates_later_(), 뽂뽟);
            }
        }
        
        internal static string Lorrenex_Embedded {
            get {
                return ResourceManager.GetString(ResourceKeys.Lorrenex_Embedded(), 뽂뽟);
            }
        }
        
        internal static string Lorrenex_Nameplate {
            get {
                return ResourceManager.GetString(ResourceKeys.Lorrenex_Nameplate(), 뽂뽟);
            }
        }
        
        internal static string EMS {
            get {
                return ResourceManager.GetString(ResourceKeys.EMS(), 뽂뽟);
            }
        }
        
        internal static string EMS_Platform_Services_API_Error {
            get {
                return ResourceManager.GetString(ResourceKeys.EMS_Platform_Services_API_Error(), 뽂뽟);
            }
        }
        
        internal static string EMS_Platform_Services_Url {
            get {
                return ResourceManager.GetString(ResourceKeys.EMS_Platform_Services_Url(), 뽂뽟);
            }
        }
        
        internal static string EMS_Web_User_Id__Email_Id_ {
            get {
                return ResourceManager.GetString(ResourceKeys.EMS_Web_User_Id__Email_Id_(), 뽂뽟);
            }
        }
        
        internal static string EMS_Web_User_Password {
            get {
                return ResourceManager.GetString(ResourceKeys.EMS_Web_User_Password(), 뽂뽟);
            }
        }
        
        internal static string Enable {
            get {
                return ResourceManager.GetString(ResourceKeys.Enable(), 뽂뽟);
            }
        }
        
        internal static string Enable_Automatic_Update {
            get {
                return ResourceManager.GetString(ResourceKeys.Enable_Automatic_Update(), 뽂뽟);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_Bria___Available_activity_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Enable_or_disable_alerts_for_Bria___Available_activity_(), 뽂뽟);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_Bria___Away_activity_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Enable_or_disable_alerts_for_Bria___Away_activity_(), 뽂뽟);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_Bria___Busy_activity_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Enable_or_disable_alerts_for_Bria___Busy_activity_(), 뽂뽟);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_Bria___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Enable_or_disable_alerts_for_Bria___Do_Not_Disturb_activity_(), 뽂뽟);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_Bria___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Enable_or_disable_alerts_for_Bria___Incoming_Call_activity_(), 뽂뽟);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_Bria___Not_Available_For_Calls_activity_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Enable_or_disable_alerts_for_Bria___Not_Available_For_Calls_activity_(), 뽂뽟);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_Bria___On_Call_activity_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Enable_or_disable_alerts_for_Bria___On_Call_activity_(), 뽂뽟);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_BroadSoft_App___Available_activity_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Enable_or_disable_alerts_for_BroadSoft_App___Available_activity_(), 뽂뽟);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_BroadSoft_App___Away_activity_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Enable_or_disable_alerts_for_BroadSoft_App___Away_activity_(), 뽂뽟);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_BroadSoft_App___Busy_activity_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Enable_or_disable_alerts_for_BroadSoft_App___Busy_activity_(), 뽂뽟);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_BroadSoft_App___Busy_In_Call_activity_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Enable_or_disable_alerts_for_BroadSoft_App___Busy_In_Call_activity_(), 뽂뽟);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_BroadSoft_App___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Enable_or_disable_alerts_for_BroadSoft_App___Incoming_Call_activity_(), 뽂뽟);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_BroadSoft_App___On_Call_activity_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Enable_or_disable_alerts_for_BroadSoft_App___On_Call_activity_(), 뽂뽟);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_BroadView___Available_activity_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Enable_or_disable_alerts_for_BroadView___Available_activity_(), 뽂뽟);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_BroadView___Away_activity_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Enable_or_disable_alerts_for_BroadView___Away_activity_(), 뽂뽟);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_BroadView___Busy_activity_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Enable_or_disable_alerts_for_BroadView___Busy_activity_(), 뽂뽟);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_BroadView___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Enable_or_disable_alerts_for_BroadView___Do_Not_Disturb_activity_(), 뽂뽟);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_BroadView___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Enable_or_disable_alerts_for_BroadView___Incoming_Call_activity_(), 뽂뽟);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_BroadView___Not_Available_For_Calls_activity_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Enable_or_disable_alerts_for_BroadView___Not_Available_For_Calls_activity_(), 뽂뽟);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_BroadView___On_Call_activity_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Enable_or_disable_alerts_for_BroadView___On_Call_activity_(), 뽂뽟);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_Cisco_Finesse___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Enable_or_disable_alerts_for_Cisco_Finesse___Incoming_Call_activity_(), 뽂뽟);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_Cisco_Finesse___NotReady_activity_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Enable_or_disable_alerts_for_Cisco_Finesse___NotReady_activity_(), 뽂뽟);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_Cisco_Finesse___On_Call_activity_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Enable_or_disable_alerts_for_Cisco_Finesse___On_Call_activity_(), 뽂뽟);
            }
        }
        
        internal static string Enable_or_disable_alerts_for_Cisco_Finesse___Ready_activity_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Enable_or_disable_alerts_for_Cisco_Finesse___Ready_activity_(), 뽂뽟);
            }
        }
    }
}
