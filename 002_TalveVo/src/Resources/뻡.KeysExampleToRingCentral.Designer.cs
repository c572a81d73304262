namespace 뼾 {
    internal partial class 뻡 {
        
        internal static string Example_ {
            get {
                return 뻡.ResourceManager.GetString("Example_", 뻡.뽂뽟);
            }
        }
        
        internal static string Excluded_Applications {
            get {
                return 뻡.ResourceManager.GetString("Excluded_Applications", 뻡.뽂뽟);
            }
        }
        
        internal static string Exit {
            get {
                return 뻡.ResourceManager.GetString("Exit", 뻡.뽂뽟);
            }
        }
        
        internal static string Exiting_diagnostics {
            get {
                return 뻡.ResourceManager.GetString("Exiting_diagnostics", 뻡.뽂뽟);
            }
        }
        
        internal static string EXPIRED {
            get {
                return 뻡.ResourceManager.GetString("EXPIRED", 뻡.뽂뽟);
            }
        }
        
        internal static string Failed_to_authenticate_with_Desk_Sign_service_ {
            get {
                return 뻡.ResourceManager.GetString("Failed_to_authenticate_with_Desk_Sign_service_", 뻡.뽂뽟);
            }
        }
        
        internal static string FAQ {
            get {
                return 뻡.ResourceManager.GetString("FAQ", 뻡.뽂뽟);
            }
        }
        
        internal static string File {
            get {
                return 뻡.ResourceManager.GetString("File", 뻡.뽂뽟);
            }
        }
        
        internal static string Finished_downloading_update_ {
            get {
                return 뻡.ResourceManager.GetString("Finished_downloading_update_", 뻡.뽂뽟);
            }
        }
        
        internal static string First_Name {
            get {
                return 뻡.ResourceManager.GetString("First_Name", 뻡.뽂뽟);
            }
        }
        
        internal static string Flash {
            get {
                return 뻡.ResourceManager.GetString("Flash", 뻡.뽂뽟);
            }
        }
        
        internal static string Flashing {
            get {
                return 뻡.ResourceManager.GetString("Flashing", 뻡.뽂뽟);
            }
        }
        
        internal static string Flashing_Green {
            get {
                return 뻡.ResourceManager.GetString("Flashing_Green", 뻡.뽂뽟);
            }
        }
        
        internal static string Flashing_Green___ {
            get {
                return 뻡.ResourceManager.GetString("Flashing_Green___", 뻡.뽂뽟);
            }
        }
        
        internal static string Flashing_Red {
            get {
                return 뻡.ResourceManager.GetString("Flashing_Red", 뻡.뽂뽟);
            }
        }
        
        internal static string Flip_First_and_Last_Name {
            get {
                return 뻡.ResourceManager.GetString("Flip_First_and_Last_Name", 뻡.뽂뽟);
            }
        }
        
        internal static string Flow {
            get {
                return 뻡.ResourceManager.GetString("Flow", 뻡.뽂뽟);
            }
        }
        
        internal static string Flow_changed_your_status_from {
            get {
                return 뻡.ResourceManager.GetString("Flow_changed_your_status_from", 뻡.뽂뽟);
            }
        }
        
        internal static string Flow_Excluded_Applications {
            get {
                return 뻡.ResourceManager.GetString("Flow_Excluded_Applications", 뻡.뽂뽟);
            }
        }
        
        internal static string Flow_Feature {
            get {
                return 뻡.ResourceManager.GetString("Flow_Feature", 뻡.뽂뽟);
            }
        }
        
        internal static string Flow_Status_Change_Log {
            get {
                return 뻡.ResourceManager.GetString("Flow_Status_Change_Log", 뻡.뽂뽟);
            }
        }
        
        internal static string Flow_Tracker_Application {
            get {
                return 뻡.ResourceManager.GetString("Flow_Tracker_Application", 뻡.뽂뽟);
            }
        }
        
        internal static string Follow_Up {
            get {
                return 뻡.ResourceManager.GetString("Follow_Up", 뻡.뽂뽟);
            }
        }
        
        internal static string Follow_Up_Alert {
            get {
                return 뻡.ResourceManager.GetString("Follow_Up_Alert", 뻡.뽂뽟);
            }
        }
        
        internal static string Font {
            get {
                return 뻡.ResourceManager.GetString("Font", 뻡.뽂뽟);
            }
        }
        
        internal static string For_support__visit_ {
            get {
                return 뻡.ResourceManager.GetString("For_support__visit_", 뻡.뽂뽟);
            }
        }
        
        internal static string FQDN {
            get {
                return 뻡.ResourceManager.GetString("FQDN", 뻡.뽂뽟);
            }
        }
        
        internal static string Freedom {
            get {
                return 뻡.ResourceManager.GetString("Freedom", 뻡.뽂뽟);
            }
        }
        
        internal static string From {
            get {
                return 뻡.ResourceManager.GetString("From", 뻡.뽂뽟);
            }
        }
        
        internal static string Full {
            get {
                return 뻡.ResourceManager.GetString("Full", 뻡.뽂뽟);
            }
        }
        
        internal static string Genesys_Premium_PureCloud_Authentication_failure {
            get {
                return 뻡.ResourceManager.GetString("Genesys_Premium_PureCloud_Authentication_failure", 뻡.뽂뽟);
            }
        }
        
        internal static string Genesys_Premium_PureCloud_Connection_failure_exception__ {
            get {
                return 뻡.ResourceManager.GetString("Genesys_Premium_PureCloud_Connection_failure_exception__", 뻡.뽂뽟);
            }
        }
        
        internal static string Genesys_PureCloud {
            get {
                return 뻡.ResourceManager.GetString("Genesys_PureCloud", 뻡.뽂뽟);
            }
        }
        
        internal static string Genesys_PureCloud_API_Exception {
            get {
                return 뻡.ResourceManager.GetString("Genesys_PureCloud_API_Exception", 뻡.뽂뽟);
            }
        }
        
        internal static string Genesys_PureCloud_Authentication_failure {
            get {
                return 뻡.ResourceManager.GetString("Genesys_PureCloud_Authentication_failure", 뻡.뽂뽟);
            }
        }
        
        internal static string Genesys_PureCloud_Authorization {
            get {
                return 뻡.ResourceManager.GetString("Genesys_PureCloud_Authorization", 뻡.뽂뽟);
            }
        }
        
        internal static string Genesys_PureCloud_CCO {
            get {
                return 뻡.ResourceManager.GetString("Genesys_PureCloud_CCO", 뻡.뽂뽟);
            }
        }
        
        internal static string Genesys_PureCloud_Connection_failure_exception {
            get {
                return 뻡.ResourceManager.GetString("Genesys_PureCloud_Connection_failure_exception", 뻡.뽂뽟);
            }
        }
        
        internal static string Genesys_PureCloud_Premium {
            get {
                return 뻡.ResourceManager.GetString("Genesys_PureCloud_Premium", 뻡.뽂뽟);
            }
        }
        
        internal static string Genesys_PureCloud_Region {
            get {
                return 뻡.ResourceManager.GetString("Genesys_PureCloud_Region", 뻡.뽂뽟);
            }
        }
        
        internal static string Genesys_PureConnect {
            get {
                return 뻡.ResourceManager.GetString("Genesys_PureConnect", 뻡.뽂뽟);
            }
        }
        
        internal static string greater_than_or_equal_to {
            get {
                return 뻡.ResourceManager.GetString("greater_than_or_equal_to", 뻡.뽂뽟);
            }
        }
        
        internal static string Green {
            get {
                return 뻡.ResourceManager.GetString("Green", 뻡.뽂뽟);
            }
        }
        
        internal static string Hang_up_call {
            get {
                return 뻡.ResourceManager.GetString("Hang_up_call", 뻡.뽂뽟);
            }
        }
        
        internal static string Headset_Attached_Alert {
            get {
                return 뻡.ResourceManager.GetString("Headset_Attached_Alert", 뻡.뽂뽟);
            }
        }
        
        internal static string Headset_Detached_Alert {
            get {
                return 뻡.ResourceManager.GetString("Headset_Detached_Alert", 뻡.뽂뽟);
            }
        }
        
        internal static string Help {
            get {
                return 뻡.ResourceManager.GetString("Help", 뻡.뽂뽟);
            }
        }
        
        internal static string High {
            get {
                return 뻡.ResourceManager.GetString("High", 뻡.뽂뽟);
            }
        }
        
        internal static string Hotkey__Ctrl___Alt_____ {
            get {
                return 뻡.ResourceManager.GetString("Hotkey__Ctrl___Alt_____", 뻡.뽂뽟);
            }
        }
        
        internal static string Hotkey__Ctrl_Alt__ {
            get {
                return 뻡.ResourceManager.GetString("Hotkey__Ctrl_Alt__", 뻡.뽂뽟);
            }
        }
        
        internal static string Hotkeys {
            get {
                return 뻡.ResourceManager.GetString("Hotkeys", 뻡.뽂뽟);
            }
        }
        
        internal static string Identify {
            get {
                return 뻡.ResourceManager.GetString("Identify", 뻡.뽂뽟);
            }
        }
        
        internal static string If_you_are_enabling_multiple_applications_for_one_device_you_may_also_set_your_application_priority_order_where_the_status_of_your_first_priority_application_will_always_be_displayed_on_the_device_with_the_Busy_and_Incoming_events_from_lower_priority_applications_also_being_displayed_ {
            get {
                return 뻡.ResourceManager.GetString("If_you_are_enabling_multiple_applications_for_one_device_you_may_also_set_your_application_priority_order_where_the_status_of_your_first_priority_application_will_always_be_displayed_on_the_device_with_the_Busy_and_Incoming_events_from_lower_priority_applications_also_being_displayed_", 뻡.뽂뽟);
            }
        }
        
        internal static string If_you_do_not_have_an_API_key__you_will_need_to_create_an_account_ {
            get {
                return 뻡.ResourceManager.GetString("If_you_do_not_have_an_API_key__you_will_need_to_create_an_account_", 뻡.뽂뽟);
            }
        }
        
        internal static string Ignore {
            get {
                return 뻡.ResourceManager.GetString("Ignore", 뻡.뽂뽟);
            }
        }
        
        internal static string impossible_to_connect {
            get {
                return 뻡.ResourceManager.GetString("impossible_to_connect", 뻡.뽂뽟);
            }
        }
        
        internal static string In_Meeting {
            get {
                return 뻡.ResourceManager.GetString("In_Meeting", 뻡.뽂뽟);
            }
        }
        
        internal static string In_Meeting_Alert {
            get {
                return 뻡.ResourceManager.GetString("In_Meeting_Alert", 뻡.뽂뽟);
            }
        }
        
        internal static string Incoming_Call {
            get {
                return 뻡.ResourceManager.GetString("Incoming_Call", 뻡.뽂뽟);
            }
        }
        
        internal static string Incoming_Call_Alert {
            get {
                return 뻡.ResourceManager.GetString("Incoming_Call_Alert", 뻡.뽂뽟);
            }
        }
        
        internal static string Incoming_Chat {
            get {
                return 뻡.ResourceManager.GetString("Incoming_Chat", 뻡.뽂뽟);
            }
        }
        
        internal static string Incoming_Chat_Alert {
            get {
                return 뻡.ResourceManager.GetString("Incoming_Chat_Alert", 뻡.뽂뽟);
            }
        }
        
        internal static string Incoming_IM {
            get {
                return 뻡.ResourceManager.GetString("Incoming_IM", 뻡.뽂뽟);
            }
        }
        
        internal static string Incoming_IM_Alert {
            get {
                return 뻡.ResourceManager.GetString("Incoming_IM_Alert", 뻡.뽂뽟);
            }
        }
        
        internal static string Install_Update {
            get {
                return 뻡.ResourceManager.GetString("Install_Update", 뻡.뽂뽟);
            }
        }
        
        internal static string Intel_Unite {
            get {
                return 뻡.ResourceManager.GetString("Intel_Unite", 뻡.뽂뽟);
            }
        }
        
        internal static string Intel_Unite_for_Windows {
            get {
                return 뻡.ResourceManager.GetString("Intel_Unite_for_Windows", 뻡.뽂뽟);
            }
        }
        
        internal static string Invader {
            get {
                return 뻡.ResourceManager.GetString("Invader", 뻡.뽂뽟);
            }
        }
        
        internal static string Invalid_API_Access_Key_has_been_entered_ {
            get {
                return 뻡.ResourceManager.GetString("Invalid_API_Access_Key_has_been_entered_", 뻡.뽂뽟);
            }
        }
        
        internal static string Invalid_licence_key_entered {
            get {
                return 뻡.ResourceManager.GetString("Invalid_licence_key_entered", 뻡.뽂뽟);
            }
        }
        
        internal static string is_available_now_ {
            get {
                return 뻡.ResourceManager.GetString("is_available_now_", 뻡.뽂뽟);
            }
        }
        
        internal static string is_available_now__You_have {
            get {
                return 뻡.ResourceManager.GetString("is_available_now__You_have", 뻡.뽂뽟);
            }
        }
        
        internal static string Key_Combination {
            get {
                return 뻡.ResourceManager.GetString("Key_Combination", 뻡.뽂뽟);
            }
        }
        
        internal static string Knowledge_Centre {
            get {
                return 뻡.ResourceManager.GetString("Knowledge_Centre", 뻡.뽂뽟);
            }
        }
        
        internal static string Last_Action {
            get {
                return 뻡.ResourceManager.GetString("Last_Action", 뻡.뽂뽟);
            }
        }
        
        internal static string Last_Name {
            get {
                return 뻡.ResourceManager.GetString("Last_Name", 뻡.뽂뽟);
            }
        }
        
        internal static string LEARN_MORE {
            get {
                return 뻡.ResourceManager.GetString("LEARN_MORE", 뻡.뽂뽟);
            }
        }
        
        internal static string Licence_added_successfully {
            get {
                return 뻡.ResourceManager.GetString("Licence_added_successfully", 뻡.뽂뽟);
            }
        }
        
        internal static string Licence_Date {
            get {
                return 뻡.ResourceManager.GetString("Licence_Date", 뻡.뽂뽟);
            }
        }
        
        internal static string Licence_Expire_On {
            get {
                return 뻡.ResourceManager.GetString("Licence_Expire_On", 뻡.뽂뽟);
            }
        }
        
        internal static string Licence_not_added {
            get {
                return 뻡.ResourceManager.GetString("Licence_not_added", 뻡.뽂뽟);
            }
        }
        
        internal static string Licences_Purchased {
            get {
                return 뻡.ResourceManager.GetString("Licences_Purchased", 뻡.뽂뽟);
            }
        }
        
        internal static string Licensed_To {
            get {
                return 뻡.ResourceManager.GetString("Licensed_To", 뻡.뽂뽟);
            }
        }
        
        internal static string Licensed_Users {
            get {
                return 뻡.ResourceManager.GetString("Licensed_Users", 뻡.뽂뽟);
            }
        }
        
        internal static string Light {
            get {
                return 뻡.ResourceManager.GetString("Light", 뻡.뽂뽟);
            }
        }
        
        internal static string Light_RGB {
            get {
                return 뻡.ResourceManager.GetString("Light_RGB", 뻡.뽂뽟);
            }
        }
        
        internal static string Log {
            get {
                return 뻡.ResourceManager.GetString("Log", 뻡.뽂뽟);
            }
        }
        
        internal static string Login_to_PureConnect {
            get {
                return 뻡.ResourceManager.GetString("Login_to_PureConnect", 뻡.뽂뽟);
            }
        }
        
        internal static string Low {
            get {
                return 뻡.ResourceManager.GetString("Low", 뻡.뽂뽟);
            }
        }
        
        internal static string Lumena_Headset {
            get {
                return 뻡.ResourceManager.GetString("Lumena_Headset", 뻡.뽂뽟);
            }
        }
        
        internal static string Lync_AutoDiscovery_request_failed_because_of_network_problem_or_domain_not_reachable_ {
            get {
                return 뻡.ResourceManager.GetString("Lync_AutoDiscovery_request_failed_because_of_network_problem_or_domain_not_reachable_", 뻡.뽂뽟);
            }
        }
        
        internal static string Manage_Connections {
            get {
                return 뻡.ResourceManager.GetString("Manage_Connections", 뻡.뽂뽟);
            }
        }
        
        internal static string Manage_Devices {
            get {
                return 뻡.ResourceManager.GetString("Manage_Devices", 뻡.뽂뽟);
            }
        }
        
        internal static string Manage_Reason_Codes {
            get {
                return 뻡.ResourceManager.GetString("Manage_Reason_Codes", 뻡.뽂뽟);
            }
        }
        
        internal static string Manage_Slack_Status {
            get {
                return 뻡.ResourceManager.GetString("Manage_Slack_Status", 뻡.뽂뽟);
            }
        }
        
        internal static string Manual {
            get {
                return 뻡.ResourceManager.GetString("Manual", 뻡.뽂뽟);
            }
        }
        
        internal static string Manual_activity_set_to_Offline {
            get {
                return 뻡.ResourceManager.GetString("Manual_activity_set_to_Offline", 뻡.뽂뽟);
            }
        }
        
        internal static string Manually_control_your_availability_ {
            get {
                return 뻡.ResourceManager.GetString("Manually_control_your_availability_", 뻡.뽂뽟);
            }
        }
        
        internal static string Meal_Alert {
            get {
                return 뻡.ResourceManager.GetString("Meal_Alert", 뻡.뽂뽟);
            }
        }
        
        internal static string Medium {
            get {
                return 뻡.ResourceManager.GetString("Medium", 뻡.뽂뽟);
            }
        }
        
        internal static string Meeting_Alert {
            get {
                return 뻡.ResourceManager.GetString("Meeting_Alert", 뻡.뽂뽟);
            }
        }
        
        internal static string Microsoft_Teams {
            get {
                return 뻡.ResourceManager.GetString("Microsoft_Teams", 뻡.뽂뽟);
            }
        }
        
        internal static string Microsoft_Teams__client_side_ {
            get {
                return 뻡.ResourceManager.GetString("Microsoft_Teams__client_side_", 뻡.뽂뽟);
            }
        }
        
        internal static string Microsoft_Teams__server_side_ {
            get {
                return 뻡.ResourceManager.GetString("Microsoft_Teams__server_side_", 뻡.뽂뽟);
            }
        }
        
        internal static string Microsoft_Teams_Authorization {
            get {
                return 뻡.ResourceManager.GetString("Microsoft_Teams_Authorization", 뻡.뽂뽟);
            }
        }
        
        internal static string Microsoft_Teams_Authorization_failed_ {
            get {
                return 뻡.ResourceManager.GetString("Microsoft_Teams_Authorization_failed_", 뻡.뽂뽟);
            }
        }
        
        internal static string Microsoft_Teams_for_Windows {
            get {
                return 뻡.ResourceManager.GetString("Microsoft_Teams_for_Windows", 뻡.뽂뽟);
            }
        }
        
        internal static string Millepede {
            get {
                return 뻡.ResourceManager.GetString("Millepede", 뻡.뽂뽟);
            }
        }
        
        internal static string Missed_Call {
            get {
                return 뻡.ResourceManager.GetString("Missed_Call", 뻡.뽂뽟);
            }
        }
        
        internal static string Missed_Call_Alert {
            get {
                return 뻡.ResourceManager.GetString("Missed_Call_Alert", 뻡.뽂뽟);
            }
        }
        
        internal static string Missed_IM_Alert {
            get {
                return 뻡.ResourceManager.GetString("Missed_IM_Alert", 뻡.뽂뽟);
            }
        }
        
        internal static string Mute_Device_s_ {
            get {
                return 뻡.ResourceManager.GetString("Mute_Device_s_", 뻡.뽂뽟);
            }
        }
        
        internal static string Name {
            get {
                return 뻡.ResourceManager.GetString("Name", 뻡.뽂뽟);
            }
        }
        
        internal static string Name_Display {
            get {
                return 뻡.ResourceManager.GetString("Name_Display", 뻡.뽂뽟);
            }
        }
        
        internal static string Name_Source {
            get {
                return 뻡.ResourceManager.GetString("Name_Source", 뻡.뽂뽟);
            }
        }
        
        internal static string Nameplate {
            get {
                return 뻡.ResourceManager.GetString("Nameplate", 뻡.뽂뽟);
            }
        }
        
        internal static string Nameplate_Font {
            get {
                return 뻡.ResourceManager.GetString("Nameplate_Font", 뻡.뽂뽟);
            }
        }
        
        internal static string Nameplate_Font_Size {
            get {
                return 뻡.ResourceManager.GetString("Nameplate_Font_Size", 뻡.뽂뽟);
            }
        }
        
        internal static string Nameplate_Text {
            get {
                return 뻡.ResourceManager.GetString("Nameplate_Text", 뻡.뽂뽟);
            }
        }
        
        internal static string Neptune {
            get {
                return 뻡.ResourceManager.GetString("Neptune", 뻡.뽂뽟);
            }
        }
        
        internal static string New_signin_id_detected_so_server_login_credentials_were_reset__Please_click_Connect_button_again_to_connect_to_the_server_ {
            get {
                return 뻡.ResourceManager.GetString("New_signin_id_detected_so_server_login_credentials_were_reset__Please_click_Connect_button_again_to_connect_to_the_server_", 뻡.뽂뽟);
            }
        }
        
        internal static string No {
            get {
                return 뻡.ResourceManager.GetString("No", 뻡.뽂뽟);
            }
        }
        
        internal static string No_Bookings_found {
            get {
                return 뻡.ResourceManager.GetString("No_Bookings_found", 뻡.뽂뽟);
            }
        }
        
        internal static string No_Brightness {
            get {
                return 뻡.ResourceManager.GetString("No_Brightness", 뻡.뽂뽟);
            }
        }
        
        internal static string No_Color {
            get {
                return 뻡.ResourceManager.GetString("No_Color", 뻡.뽂뽟);
            }
        }
        
        internal static string No_devices_connected_ {
            get {
                return 뻡.ResourceManager.GetString("No_devices_connected_", 뻡.뽂뽟);
            }
        }
        
        internal static string No_Lorrenex_devices_connected_ {
            get {
                return 뻡.ResourceManager.GetString("No_Lorrenex_devices_connected_", 뻡.뽂뽟);
            }
        }
        
        internal static string No_Everyday_User_Process_Template_is_assigned_to_this_Everyday_User_ {
            get {
                return 뻡.ResourceManager.GetString("No_Everyday_User_Process_Template_is_assigned_to_this_Everyday_User_", 뻡.뽂뽟);
            }
        }
        
        internal static string No_Flash {
            get {
                return 뻡.ResourceManager.GetString("No_Flash", 뻡.뽂뽟);
            }
        }
        
        internal static string No_presence_detected__Please_validate_the_returned_JSON_ {
            get {
                return 뻡.ResourceManager.GetString("No_presence_detected__Please_validate_the_returned_JSON_", 뻡.뽂뽟);
            }
        }
        
        internal static string No_Tone {
            get {
                return 뻡.ResourceManager.GetString("No_Tone", 뻡.뽂뽟);
            }
        }
        
        internal static string None {
            get {
                return 뻡.ResourceManager.GetString("None", 뻡.뽂뽟);
            }
        }
        
        internal static string Not_a_valid_character_for_Hotkey__Enter_a_character_from_A_to_Z_or_0_to_9_ {
            get {
                return 뻡.ResourceManager.GetString("Not_a_valid_character_for_Hotkey__Enter_a_character_from_A_to_Z_or_0_to_9_", 뻡.뽂뽟);
            }
        }
        
        internal static string Not_a_valid_character_for_Hotkey__Please_enter_a_character_from_A_to_Z_ {
            get {
                return 뻡.ResourceManager.GetString("Not_a_valid_character_for_Hotkey__Please_enter_a_character_from_A_to_Z_", 뻡.뽂뽟);
            }
        }
        
        internal static string Not_able_to_connect_to_exchange__Please_check_your_network_connection_ {
            get {
                return 뻡.ResourceManager.GetString("Not_able_to_connect_to_exchange__Please_check_your_network_connection_", 뻡.뽂뽟);
            }
        }
        
        internal static string Not_Available_For_Calls {
            get {
                return 뻡.ResourceManager.GetString("Not_Available_For_Calls", 뻡.뽂뽟);
            }
        }
        
        internal static string Not_Available_For_Calls_Alert {
            get {
                return 뻡.ResourceManager.GetString("Not_Available_For_Calls_Alert", 뻡.뽂뽟);
            }
        }
        
        internal static string Not_Connected_to_Desk {
            get {
                return 뻡.ResourceManager.GetString("Not_Connected_to_Desk", 뻡.뽂뽟);
            }
        }
        
        internal static string Not_Connected_to_EMS {
            get {
                return 뻡.ResourceManager.GetString("Not_Connected_to_EMS", 뻡.뽂뽟);
            }
        }
        
        internal static string not_equal_to {
            get {
                return 뻡.ResourceManager.GetString("not_equal_to", 뻡.뽂뽟);
            }
        }
        
        internal static string Not_Ready {
            get {
                return 뻡.ResourceManager.GetString("Not_Ready", 뻡.뽂뽟);
            }
        }
        
        internal static string Not_Responding {
            get {
                return 뻡.ResourceManager.GetString("Not_Responding", 뻡.뽂뽟);
            }
        }
        
        internal static string Not_Responding_Alert {
            get {
                return 뻡.ResourceManager.GetString("Not_Responding_Alert", 뻡.뽂뽟);
            }
        }
        
        internal static string Note_On_Hold_alerts_are_available_for_UCCE_only {
            get {
                return 뻡.ResourceManager.GetString("Note_On_Hold_alerts_are_available_for_UCCE_only", 뻡.뽂뽟);
            }
        }
        
        internal static string OAuthToken_request_failed_ {
            get {
                return 뻡.ResourceManager.GetString("OAuthToken_request_failed_", 뻡.뽂뽟);
            }
        }
        
        internal static string Off {
            get {
                return 뻡.ResourceManager.GetString("Off", 뻡.뽂뽟);
            }
        }
        
        internal static string Offline {
            get {
                return 뻡.ResourceManager.GetString("Offline", 뻡.뽂뽟);
            }
        }
        
        internal static string OK {
            get {
                return 뻡.ResourceManager.GetString("OK", 뻡.뽂뽟);
            }
        }
        
        internal static string on {
            get {
                return 뻡.ResourceManager.GetString("on", 뻡.뽂뽟);
            }
        }
        
        internal static string On_Call {
            get {
                return 뻡.ResourceManager.GetString("On_Call", 뻡.뽂뽟);
            }
        }
        
        internal static string On_Call_Alert {
            get {
                return 뻡.ResourceManager.GetString("On_Call_Alert", 뻡.뽂뽟);
            }
        }
        
        internal static string On_Chat {
            get {
                return 뻡.ResourceManager.GetString("On_Chat", 뻡.뽂뽟);
            }
        }
        
        internal static string On_Chat_Alert {
            get {
                return 뻡.ResourceManager.GetString("On_Chat_Alert", 뻡.뽂뽟);
            }
        }
        
        internal static string On_Hold {
            get {
                return 뻡.ResourceManager.GetString("On_Hold", 뻡.뽂뽟);
            }
        }
        
        internal static string On_Queue_Alert {
            get {
                return 뻡.ResourceManager.GetString("On_Queue_Alert", 뻡.뽂뽟);
            }
        }
        
        internal static string One_or_more_hotkeys_have_same_key_value__change_appropriately_and_then_click_Save_ {
            get {
                return 뻡.ResourceManager.GetString("One_or_more_hotkeys_have_same_key_value__change_appropriately_and_then_click_Save_", 뻡.뽂뽟);
            }
        }
        
        internal static string Open_TalveVo {
            get {
                return 뻡.ResourceManager.GetString("Open_TalveVo", 뻡.뽂뽟);
            }
        }
        
        internal static string Open_Norsafen_Status_Indicator_companion_app {
            get {
                return 뻡.ResourceManager.GetString("Open_Norsafen_Status_Indicator_companion_app", 뻡.뽂뽟);
            }
        }
        
        internal static string operation_has_timed_out {
            get {
                return 뻡.ResourceManager.GetString("operation_has_timed_out", 뻡.뽂뽟);
            }
        }
        
        internal static string Orange {
            get {
                return 뻡.ResourceManager.GetString("Orange", 뻡.뽂뽟);
            }
        }
        
        internal static string Organization_Id {
            get {
                return 뻡.ResourceManager.GetString("Organization_Id", 뻡.뽂뽟);
            }
        }
        
        internal static string Password {
            get {
                return 뻡.ResourceManager.GetString("Password", 뻡.뽂뽟);
            }
        }
        
        internal static string Personal_Wallboard {
            get {
                return 뻡.ResourceManager.GetString("Personal_Wallboard", 뻡.뽂뽟);
            }
        }
        
        internal static string Norsafen_Hub {
            get {
                return 뻡.ResourceManager.GetString("Norsafen_Hub", 뻡.뽂뽟);
            }
        }
        
        internal static string Norsafen_Hub_for_Windows {
            get {
                return 뻡.ResourceManager.GetString("Norsafen_Hub_for_Windows", 뻡.뽂뽟);
            }
        }
        
        internal static string Norsafen_Status_Indicator {
            get {
                return 뻡.ResourceManager.GetString("Norsafen_Status_Indicator", 뻡.뽂뽟);
            }
        }
        
        internal static string Platform_API_Url {
            get {
                return 뻡.ResourceManager.GetString("Platform_API_Url", 뻡.뽂뽟);
            }
        }
        
        internal static string Play_Once {
            get {
                return 뻡.ResourceManager.GetString("Play_Once", 뻡.뽂뽟);
            }
        }
        
        internal static string Please_check_process_name {
            get {
                return 뻡.ResourceManager.GetString("Please_check_process_name", 뻡.뽂뽟);
            }
        }
        
        internal static string Please_check_whether_EMS_Platform_Service_url_and_credentials_are_correct_ {
            get {
                return 뻡.ResourceManager.GetString("Please_check_whether_EMS_Platform_Service_url_and_credentials_are_correct_", 뻡.뽂뽟);
            }
        }
        
        internal static string Please_check_whether_the_credentials_entered_are_correct_ {
            get {
                return 뻡.ResourceManager.GetString("Please_check_whether_the_credentials_entered_are_correct_", 뻡.뽂뽟);
            }
        }
        
        internal static string Please_check_whether_the_Desk_Sign_credentials_entered_are_correct_ {
            get {
                return 뻡.ResourceManager.GetString("Please_check_whether_the_Desk_Sign_credentials_entered_are_correct_", 뻡.뽂뽟);
            }
        }
        
        internal static string Please_check_whether_the_login_details_are_correct_ {
            get {
                return 뻡.ResourceManager.GetString("Please_check_whether_the_login_details_are_correct_", 뻡.뽂뽟);
            }
        }
        
        internal static string Please_check_whether_the_signin_id_is_correct_ {
            get {
                return 뻡.ResourceManager.GetString("Please_check_whether_the_signin_id_is_correct_", 뻡.뽂뽟);
            }
        }
        
        internal static string Please_click_on_Connections_link_to_select_the_applications_you_would_like_to_connect_with {
            get {
                return 뻡.ResourceManager.GetString("Please_click_on_Connections_link_to_select_the_applications_you_would_like_to_connect_with", 뻡.뽂뽟);
            }
        }
        
        internal static string Please_ensure_all_fields_are_entered_correctly_ {
            get {
                return 뻡.ResourceManager.GetString("Please_ensure_all_fields_are_entered_correctly_", 뻡.뽂뽟);
            }
        }
        
        internal static string Please_enter_a_valid_name_in_the_text_field {
            get {
                return 뻡.ResourceManager.GetString("Please_enter_a_valid_name_in_the_text_field", 뻡.뽂뽟);
            }
        }
        
        internal static string Please_enter_a_valid_numeric_value_ {
            get {
                return 뻡.ResourceManager.GetString("Please_enter_a_valid_numeric_value_", 뻡.뽂뽟);
            }
        }
        
        internal static string Please_enter_a_value_between_1_and_1800_ {
            get {
                return 뻡.ResourceManager.GetString("Please_enter_a_value_between_1_and_1800_", 뻡.뽂뽟);
            }
        }
        
        internal static string Please_select_the_applications_you_would_like_to_connect_with_ {
            get {
                return 뻡.ResourceManager.GetString("Please_select_the_applications_you_would_like_to_connect_with_", 뻡.뽂뽟);
            }
        }
        
        internal static string Please_wait_until_this_pop_up_window_closes_automatically_ {
            get {
                return 뻡.ResourceManager.GetString("Please_wait_until_this_pop_up_window_closes_automatically_", 뻡.뽂뽟);
            }
        }
        
        internal static string Port {
            get {
                return 뻡.ResourceManager.GetString("Port", 뻡.뽂뽟);
            }
        }
        
        internal static string Product_ID {
            get {
                return 뻡.ResourceManager.GetString("Product_ID", 뻡.뽂뽟);
            }
        }
        
        internal static string Pulsating {
            get {
                return 뻡.ResourceManager.GetString("Pulsating", 뻡.뽂뽟);
            }
        }
        
        internal static string Pulsing {
            get {
                return 뻡.ResourceManager.GetString("Pulsing", 뻡.뽂뽟);
            }
        }
        
        internal static string PureCloud_Region {
            get {
                return 뻡.ResourceManager.GetString("PureCloud_Region", 뻡.뽂뽟);
            }
        }
        
        internal static string Purple {
            get {
                return 뻡.ResourceManager.GetString("Purple", 뻡.뽂뽟);
            }
        }
        
        internal static string Queue_Alerts {
            get {
                return 뻡.ResourceManager.GetString("Queue_Alerts", 뻡.뽂뽟);
            }
        }
        
        internal static string READ_MORE {
            get {
                return 뻡.ResourceManager.GetString("READ_MORE", 뻡.뽂뽟);
            }
        }
        
        internal static string Ready {
            get {
                return 뻡.ResourceManager.GetString("Ready", 뻡.뽂뽟);
            }
        }
        
        internal static string Reason_Code {
            get {
                return 뻡.ResourceManager.GetString("Reason_Code", 뻡.뽂뽟);
            }
        }
        
        internal static string Reason_Codes {
            get {
                return 뻡.ResourceManager.GetString("Reason_Codes", 뻡.뽂뽟);
            }
        }
        
        internal static string Red {
            get {
                return 뻡.ResourceManager.GetString("Red", 뻡.뽂뽟);
            }
        }
        
        internal static string Refresh_Status {
            get {
                return 뻡.ResourceManager.GetString("Refresh_Status", 뻡.뽂뽟);
            }
        }
        
        internal static string Release_Notes {
            get {
                return 뻡.ResourceManager.GetString("Release_Notes", 뻡.뽂뽟);
            }
        }
        
        internal static string Remind_Me_Later {
            get {
                return 뻡.ResourceManager.GetString("Remind_Me_Later", 뻡.뽂뽟);
            }
        }
        
        internal static string Remove {
            get {
                return 뻡.ResourceManager.GetString("Remove", 뻡.뽂뽟);
            }
        }
        
        internal static string Remove_Licence {
            get {
                return 뻡.ResourceManager.GetString("Remove_Licence", 뻡.뽂뽟);
            }
        }
        
        internal static string Remove_Reason_Code {
            get {
                return 뻡.ResourceManager.GetString("Remove_Reason_Code", 뻡.뽂뽟);
            }
        }
        
        internal static string Remove_Slack_Custom_Status {
            get {
                return 뻡.ResourceManager.GetString("Remove_Slack_Custom_Status", 뻡.뽂뽟);
            }
        }
        
        internal static string Removing_this_Custom_Status_will_remove_all_alert_configurations_for_this_Custom_Status_ {
            get {
                return 뻡.ResourceManager.GetString("Removing_this_Custom_Status_will_remove_all_alert_configurations_for_this_Custom_Status_", 뻡.뽂뽟);
            }
        }
        
        internal static string Removing_this_Reason_Code_will_remove_all_alert_configurations_for_this_Reason_Code_ {
            get {
                return 뻡.ResourceManager.GetString("Removing_this_Reason_Code_will_remove_all_alert_configurations_for_this_Reason_Code_", 뻡.뽂뽟);
            }
        }
        
        internal static string Repeat {
            get {
                return 뻡.ResourceManager.GetString("Repeat", 뻡.뽂뽟);
            }
        }
        
        internal static string Reset {
            get {
                return 뻡.ResourceManager.GetString("Reset", 뻡.뽂뽟);
            }
        }
        
        internal static string Reset_device_s_ {
            get {
                return 뻡.ResourceManager.GetString("Reset_device_s_", 뻡.뽂뽟);
            }
        }
        
        internal static string Retry {
            get {
                return 뻡.ResourceManager.GetString("Retry", 뻡.뽂뽟);
            }
        }
        
        internal static string Ring_Mode {
            get {
                return 뻡.ResourceManager.GetString("Ring_Mode", 뻡.뽂뽟);
            }
        }
        
        internal static string Ringading {
            get {
                return 뻡.ResourceManager.GetString("Ringading", 뻡.뽂뽟);
            }
        }
        
        internal static string RingCentral {
            get {
                return 뻡.ResourceManager.GetString("RingCentral", 뻡.뽂뽟);
            }
        }
    }
}
