namespace TalveVo.Resources
{
    using System;
    
    
    internal partial class LorrenexLocalizedStrings_en_US {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("TalveVo.Resources.LorrenexLocalizedStrings_en-US", typeof(LorrenexLocalizedStrings_en_US).Assembly);
                }
                return resourceMan;
            }
        }

		
        /// <summary>
        /// Looks up a localized string similar to Manually control your availability..
        /// </summary>
        internal static string Manually_control_your_availability_ {
            get {
                return ResourceManager.GetString("Manually control your availability.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Meal Alert.
        /// </summary>
        internal static string Meal_Alert {
            get {
                return ResourceManager.GetString("Meal Alert", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Medium.
        /// </summary>
        internal static string Medium {
            get {
                return ResourceManager.GetString("Medium", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Meeting Alert.
        /// </summary>
        internal static string Meeting_Alert {
            get {
                return ResourceManager.GetString("Meeting Alert", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Microsoft Teams.
        /// </summary>
        internal static string Microsoft_Teams {
            get {
                return ResourceManager.GetString("Microsoft Teams", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Microsoft Teams for Windows.
        /// </summary>
        internal static string Microsoft_Teams_for_Windows {
            get {
                return ResourceManager.GetString("Microsoft Teams for Windows", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Millepede.
        /// </summary>
        internal static string Millepede {
            get {
                return ResourceManager.GetString("Millepede", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Mute Device(s).
        /// </summary>
        internal static string Mute_Device_s_ {
            get {
                return ResourceManager.GetString("Mute Device(s)", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Name.
        /// </summary>
        internal static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Name Display.
        /// </summary>
        internal static string Name_Display {
            get {
                return ResourceManager.GetString("Name Display", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Name Source.
        /// </summary>
        internal static string Name_Source {
            get {
                return ResourceManager.GetString("Name Source", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Nameplate.
        /// </summary>
        internal static string Nameplate {
            get {
                return ResourceManager.GetString("Nameplate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Nameplate Font.
        /// </summary>
        internal static string Nameplate_Font {
            get {
                return ResourceManager.GetString("Nameplate Font", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Nameplate Font Size.
        /// </summary>
        internal static string Nameplate_Font_Size {
            get {
                return ResourceManager.GetString("Nameplate Font Size", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Nameplate Text.
        /// </summary>
        internal static string Nameplate_Text {
            get {
                return ResourceManager.GetString("Nameplate Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Neptune.
        /// </summary>
        internal static string Neptune {
            get {
                return ResourceManager.GetString("Neptune", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to New signin id detected so server login credentials were reset. Please click Connect button again to connect to the server..
        /// </summary>
        internal static string New_signin_id_detected_so_server_login_credentials_were_reset__Please_click_Connect_button_again_to_connect_to_the_server_ {
            get {
                return ResourceManager.GetString("New signin id detected so server login credentials were reset. Please click Connect button" +
                        " again to connect to the server.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to No.
        /// </summary>
        internal static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to No Bookings found.
        /// </summary>
        internal static string No_Bookings_found {
            get {
                return ResourceManager.GetString("No Bookings found", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to No Brightness.
        /// </summary>
        internal static string No_Brightness {
            get {
                return ResourceManager.GetString("No Brightness", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to No Color.
        /// </summary>
        internal static string No_Color {
            get {
                return ResourceManager.GetString("No Color", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to No Lorrenex devices connected..
        /// </summary>
        internal static string No_Lorrenex_devices_connected_ {
            get {
                return ResourceManager.GetString("No Lorrenex devices connected.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to No Everyday User Process Template is assigned to this Everyday User..
        /// </summary>
        internal static string No_Everyday_User_Process_Template_is_assigned_to_this_Everyday_User_ {
            get {
                return ResourceManager.GetString("No Everyday User Process Template is assigned to this Everyday User.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to No Flash.
        /// </summary>
        internal static string No_Flash {
            get {
                return ResourceManager.GetString("No Flash", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to No presence detected. Please validate the returned JSON..
        /// </summary>
        internal static string No_presence_detected__Please_validate_the_returned_JSON_ {
            get {
                return ResourceManager.GetString("No presence detected. Please validate the returned JSON.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to No Tone.
        /// </summary>
        internal static string No_Tone {
            get {
                return ResourceManager.GetString("No Tone", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to None.
        /// </summary>
        internal static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Not a valid character for Hotkey. Enter a character from A to Z or 0 to 9..
        /// </summary>
        internal static string Not_a_valid_character_for_Hotkey__Enter_a_character_from_A_to_Z_or_0_to_9_ {
            get {
                return ResourceManager.GetString("Not a valid character for Hotkey. Enter a character from A to Z or 0 to 9.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Not a valid character for Hotkey. Please enter a character from A to Z..
        /// </summary>
        internal static string Not_a_valid_character_for_Hotkey__Please_enter_a_character_from_A_to_Z_ {
            get {
                return ResourceManager.GetString("Not a valid character for Hotkey. Please enter a character from A to Z.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Not able to connect to exchange. Please check your network connection..
        /// </summary>
        internal static string Not_able_to_connect_to_exchange__Please_check_your_network_connection_ {
            get {
                return ResourceManager.GetString("Not able to connect to exchange. Please check your network connection.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Not Available For Calls.
        /// </summary>
        internal static string Not_Available_For_Calls {
            get {
                return ResourceManager.GetString("Not Available For Calls", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Not Available For Calls Alert.
        /// </summary>
        internal static string Not_Available_For_Calls_Alert {
            get {
                return ResourceManager.GetString("Not Available For Calls Alert", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Not Connected to Desk.
        /// </summary>
        internal static string Not_Connected_to_Desk {
            get {
                return ResourceManager.GetString("Not Connected to Desk", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Not Connected to EMS.
        /// </summary>
        internal static string Not_Connected_to_EMS {
            get {
                return ResourceManager.GetString("Not Connected to EMS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to not equal to.
        /// </summary>
        internal static string not_equal_to {
            get {
                return ResourceManager.GetString("not equal to", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Not Ready.
        /// </summary>
        internal static string Not_Ready {
            get {
                return ResourceManager.GetString("Not Ready", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Note On Hold alerts are available for UCCE only.
        /// </summary>
        internal static string Note_On_Hold_alerts_are_available_for_UCCE_only {
            get {
                return ResourceManager.GetString("Note On Hold alerts are available for UCCE only", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to OAuthToken request failed..
        /// </summary>
        internal static string OAuthToken_request_failed_ {
            get {
                return ResourceManager.GetString("OAuthToken request failed.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Off.
        /// </summary>
        internal static string Off {
            get {
                return ResourceManager.GetString("Off", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Offline.
        /// </summary>
        internal static string Offline {
            get {
                return ResourceManager.GetString("Offline", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to OK.
        /// </summary>
        internal static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to on.
        /// </summary>
        internal static string on {
            get {
                return ResourceManager.GetString("on", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to On Call.
        /// </summary>
        internal static string On_Call {
            get {
                return ResourceManager.GetString("On Call", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to On Call Alert.
        /// </summary>
        internal static string On_Call_Alert {
            get {
                return ResourceManager.GetString("On Call Alert", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to On Hold.
        /// </summary>
        internal static string On_Hold {
            get {
                return ResourceManager.GetString("On Hold", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to On Queue Alert.
        /// </summary>
        internal static string On_Queue_Alert {
            get {
                return ResourceManager.GetString("On Queue Alert", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to One or more hotkeys have same key value, change appropriately and then click Save.
        /// </summary>
        internal static string One_or_more_hotkeys_have_same_key_value__change_appropriately_and_then_click_Save_ {
            get {
                return ResourceManager.GetString("One or more hotkeys have same key value, change appropriately and then click Save.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Open TalveVo.
        /// </summary>
        internal static string Open_TalveVo {
            get {
                return ResourceManager.GetString("Open TalveVo", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to operation has timed out.
        /// </summary>
        internal static string operation_has_timed_out {
            get {
                return ResourceManager.GetString("operation has timed out", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Orange.
        /// </summary>
        internal static string Orange {
            get {
                return ResourceManager.GetString("Orange", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Password.
        /// </summary>
        internal static string Password {
            get {
                return ResourceManager.GetString("Password", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Personal Wallboard.
        /// </summary>
        internal static string Personal_Wallboard {
            get {
                return ResourceManager.GetString("Personal Wallboard", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Norsafen Hub.
        /// </summary>
        internal static string Norsafen_Hub {
            get {
                return ResourceManager.GetString("Norsafen Hub", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Norsafen Hub for Windows.
        /// </summary>
        internal static string Norsafen_Hub_for_Windows {
            get {
                return ResourceManager.GetString("Norsafen Hub for Windows", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Norsafen Status Indicator.
        /// </summary>
        internal static string Norsafen_Status_Indicator {
            get {
                return ResourceManager.GetString("Norsafen Status Indicator", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Platform API Url.
        /// </summary>
        internal static string Platform_API_Url {
            get {
                return ResourceManager.GetString("Platform API Url", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Play Once.
        /// </summary>
        internal static string Play_Once {
            get {
                return ResourceManager.GetString("Play Once", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Please check process name.
        /// </summary>
        internal static string Please_check_process_name {
            get {
                return ResourceManager.GetString("Please check process name", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Please check whether EMS Platform Service url and credentials are correct..
        /// </summary>
        internal static string Please_check_whether_EMS_Platform_Service_url_and_credentials_are_correct_ {
            get {
                return ResourceManager.GetString("Please check whether EMS Platform Service url and credentials are correct.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Please check whether the login details are correct..
        /// </summary>
        internal static string Please_check_whether_the_login_details_are_correct_ {
            get {
                return ResourceManager.GetString("Please check whether the login details are correct.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Please check whether the signin id is correct..
        /// </summary>
        internal static string Please_check_whether_the_signin_id_is_correct_ {
            get {
                return ResourceManager.GetString("Please check whether the signin id is correct.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Please click on Connections link to select the applications you would like to connect with.
        /// </summary>
        internal static string Please_click_on_Connections_link_to_select_the_applications_you_would_like_to_connect_with {
            get {
                return ResourceManager.GetString("Please click on Connections link to select the applications you would like to connect with", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Please ensure all fields are entered correctly..
        /// </summary>
        internal static string Please_ensure_all_fields_are_entered_correctly_ {
            get {
                return ResourceManager.GetString("Please ensure all fields are entered correctly.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Please enter a valid name in the text field.
        /// </summary>
        internal static string Please_enter_a_valid_name_in_the_text_field {
            get {
                return ResourceManager.GetString("Please enter a valid name in the text field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Please select the applications you would like to connect with:.
        /// </summary>
        internal static string Please_select_the_applications_you_would_like_to_connect_with_ {
            get {
                return ResourceManager.GetString("Please select the applications you would like to connect with:", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Product ID.
        /// </summary>
        internal static string Product_ID {
            get {
                return ResourceManager.GetString("Product ID", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Pulsating.
        /// </summary>
        internal static string Pulsating {
            get {
                return ResourceManager.GetString("Pulsating", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Pulsing.
        /// </summary>
        internal static string Pulsing {
            get {
                return ResourceManager.GetString("Pulsing", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to PureCloud Region.
        /// </summary>
        internal static string PureCloud_Region {
            get {
                return ResourceManager.GetString("PureCloud Region", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Purple.
        /// </summary>
        internal static string Purple {
            get {
                return ResourceManager.GetString("Purple", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Queue Alerts.
        /// </summary>
        internal static string Queue_Alerts {
            get {
                return ResourceManager.GetString("Queue Alerts", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to READ MORE.
        /// </summary>
        internal static string READ_MORE {
            get {
                return ResourceManager.GetString("READ MORE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Ready.
        /// </summary>
        internal static string Ready {
            get {
                return ResourceManager.GetString("Ready", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Reason Code.
        /// </summary>
        internal static string Reason_Code {
            get {
                return ResourceManager.GetString("Reason Code", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Reason Codes.
        /// </summary>
        internal static string Reason_Codes {
            get {
                return ResourceManager.GetString("Reason Codes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Red.
        /// </summary>
        internal static string Red {
            get {
                return ResourceManager.GetString("Red", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Release Notes.
        /// </summary>
        internal static string Release_Notes {
            get {
                return ResourceManager.GetString("Release Notes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Remind Me Later.
        /// </summary>
        internal static string Remind_Me_Later {
            get {
                return ResourceManager.GetString("Remind Me Later", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Remove.
        /// </summary>
        internal static string Remove {
            get {
                return ResourceManager.GetString("Remove", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Remove Licence.
        /// </summary>
        internal static string Remove_Licence {
            get {
                return ResourceManager.GetString("Remove Licence", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Remove Reason Code.
        /// </summary>
        internal static string Remove_Reason_Code {
            get {
                return ResourceManager.GetString("Remove Reason Code", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Remove Slack Custom Status.
        /// </summary>
        internal static string Remove_Slack_Custom_Status {
            get {
                return ResourceManager.GetString("Remove Slack Custom Status", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Removing this Custom Status will remove all alert configurations for this Custom Status..
        /// </summary>
        internal static string Removing_this_Custom_Status_will_remove_all_alert_configurations_for_this_Custom_Status_ {
            get {
                return ResourceManager.GetString("Removing this Custom Status will remove all alert configurations for this Custom Status.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Removing this Reason Code will remove all alert configurations for this Reason Code..
        /// </summary>
        internal static string Removing_this_Reason_Code_will_remove_all_alert_configurations_for_this_Reason_Code_ {
            get {
                return ResourceManager.GetString("Removing this Reason Code will remove all alert configurations for this Reason Code.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Repeat.
        /// </summary>
        internal static string Repeat {
            get {
                return ResourceManager.GetString("Repeat", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Reset.
        /// </summary>
        internal static string Reset {
            get {
                return ResourceManager.GetString("Reset", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Reset device(s).
        /// </summary>
        internal static string Reset_device_s_ {
            get {
                return ResourceManager.GetString("Reset device(s)", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Retry.
        /// </summary>
        internal static string Retry {
            get {
                return ResourceManager.GetString("Retry", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Ring Mode.
        /// </summary>
        internal static string Ring_Mode {
            get {
                return ResourceManager.GetString("Ring Mode", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Ringading.
        /// </summary>
        internal static string Ringading {
            get {
                return ResourceManager.GetString("Ringading", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to RingCentral.
        /// </summary>
        internal static string RingCentral {
            get {
                return ResourceManager.GetString("RingCentral", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to RingCentral Access Token failure.
        /// </summary>
        internal static string RingCentral_Access_Token_failure {
            get {
                return ResourceManager.GetString("RingCentral Access Token failure", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to RingCentral Authorization.
        /// </summary>
        internal static string RingCentral_Authorization {
            get {
                return ResourceManager.GetString("RingCentral Authorization", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to RingCentral Authorization failure.
        /// </summary>
        internal static string RingCentral_Authorization_failure {
            get {
                return ResourceManager.GetString("RingCentral Authorization failure", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to RingCentral Connect Exception.
        /// </summary>
        internal static string RingCentral_Connect_Exception {
            get {
                return ResourceManager.GetString("RingCentral Connect Exception", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Ringmode.
        /// </summary>
        internal static string Ringmode {
            get {
                return ResourceManager.GetString("Ringmode", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Ringtone.
        /// </summary>
        internal static string Ringtone {
            get {
                return ResourceManager.GetString("Ringtone", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Room/Desk.
        /// </summary>
        internal static string Room_Desk {
            get {
                return ResourceManager.GetString("Room/Desk", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Room id is null. Unable to create booking..
        /// </summary>
        internal static string Room_id_is_null__Unable_to_create_booking_ {
            get {
                return ResourceManager.GetString("Room id is null. Unable to create booking.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Run Diagnostics.
        /// </summary>
        internal static string Run_Diagnostics {
            get {
                return ResourceManager.GetString("Run Diagnostics", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Save.
        /// </summary>
        internal static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to seconds, display.
        /// </summary>
        internal static string seconds__display {
            get {
                return ResourceManager.GetString("seconds, display", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to See your Administrator to configure the TalveVo Cisco Finesse Gadget..
        /// </summary>
        internal static string See_your_Administrator_to_configure_the_TalveVo_Cisco_Finesse_Gadget_ {
            get {
                return ResourceManager.GetString("See your Administrator to configure the TalveVo Cisco Finesse Gadget.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select appropriate Genesys PureCloud Region.
        /// </summary>
        internal static string Select_appropriate_Genesys_PureCloud_Region {
            get {
                return ResourceManager.GetString("Select appropriate Genesys PureCloud Region", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Bria - Available activity..
        /// </summary>
        internal static string Select_light_brightness_for_Bria___Available_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Bria - Available activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Bria - Away activity..
        /// </summary>
        internal static string Select_light_brightness_for_Bria___Away_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Bria - Away activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Bria - Busy activity..
        /// </summary>
        internal static string Select_light_brightness_for_Bria___Busy_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Bria - Busy activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Bria - Do Not Disturb activity..
        /// </summary>
        internal static string Select_light_brightness_for_Bria___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Bria - Do Not Disturb activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Bria - Incoming Call activity..
        /// </summary>
        internal static string Select_light_brightness_for_Bria___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Bria - Incoming Call activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Bria - Not Available For Calls activity..
        /// </summary>
        internal static string Select_light_brightness_for_Bria___Not_Available_For_Calls_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Bria - Not Available For Calls activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Bria - On Call activity..
        /// </summary>
        internal static string Select_light_brightness_for_Bria___On_Call_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Bria - On Call activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for BroadSoft App - Available activity..
        /// </summary>
        internal static string Select_light_brightness_for_BroadSoft_App___Available_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for BroadSoft App - Available activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for BroadSoft App - Away activity..
        /// </summary>
        internal static string Select_light_brightness_for_BroadSoft_App___Away_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for BroadSoft App - Away activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for BroadSoft App - Busy activity..
        /// </summary>
        internal static string Select_light_brightness_for_BroadSoft_App___Busy_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for BroadSoft App - Busy activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for BroadSoft App - Busy In Call activity..
        /// </summary>
        internal static string Select_light_brightness_for_BroadSoft_App___Busy_In_Call_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for BroadSoft App - Busy In Call activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for BroadSoft App - Incoming Call activity..
        /// </summary>
        internal static string Select_light_brightness_for_BroadSoft_App___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for BroadSoft App - Incoming Call activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for BroadSoft App - On Call activity..
        /// </summary>
        internal static string Select_light_brightness_for_BroadSoft_App___On_Call_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for BroadSoft App - On Call activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for BroadView - Available activity..
        /// </summary>
        internal static string Select_light_brightness_for_BroadView___Available_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for BroadView - Available activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for BroadView - Away activity..
        /// </summary>
        internal static string Select_light_brightness_for_BroadView___Away_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for BroadView - Away activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for BroadView - Busy activity..
        /// </summary>
        internal static string Select_light_brightness_for_BroadView___Busy_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for BroadView - Busy activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for BroadView - Do Not Disturb activity..
        /// </summary>
        internal static string Select_light_brightness_for_BroadView___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for BroadView - Do Not Disturb activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for BroadView - Incoming Call activity..
        /// </summary>
        internal static string Select_light_brightness_for_BroadView___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for BroadView - Incoming Call activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for BroadView - Not Available For Calls activity..
        /// </summary>
        internal static string Select_light_brightness_for_BroadView___Not_Available_For_Calls_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for BroadView - Not Available For Calls activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for BroadView - On Call activity..
        /// </summary>
        internal static string Select_light_brightness_for_BroadView___On_Call_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for BroadView - On Call activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Cisco Finesse - Incoming Call activity..
        /// </summary>
        internal static string Select_light_brightness_for_Cisco_Finesse___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Cisco Finesse - Incoming Call activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Cisco Finesse - NotReady activity..
        /// </summary>
        internal static string Select_light_brightness_for_Cisco_Finesse___NotReady_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Cisco Finesse - NotReady activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Cisco Finesse - On Call activity..
        /// </summary>
        internal static string Select_light_brightness_for_Cisco_Finesse___On_Call_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Cisco Finesse - On Call activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Cisco Finesse - Ready activity..
        /// </summary>
        internal static string Select_light_brightness_for_Cisco_Finesse___Ready_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Cisco Finesse - Ready activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Cisco Finesse - Working activity..
        /// </summary>
        internal static string Select_light_brightness_for_Cisco_Finesse___Working_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Cisco Finesse - Working activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Cisco Jabber - Available activity..
        /// </summary>
        internal static string Select_light_brightness_for_Cisco_Jabber___Available_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Cisco Jabber - Available activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Cisco Jabber - Away activity..
        /// </summary>
        internal static string Select_light_brightness_for_Cisco_Jabber___Away_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Cisco Jabber - Away activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Cisco Jabber - Do Not Disturb activity..
        /// </summary>
        internal static string Select_light_brightness_for_Cisco_Jabber___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Cisco Jabber - Do Not Disturb activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Cisco Jabber - In Meeting activity..
        /// </summary>
        internal static string Select_light_brightness_for_Cisco_Jabber___In_Meeting_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Cisco Jabber - In Meeting activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Cisco Jabber - Incoming Call activity..
        /// </summary>
        internal static string Select_light_brightness_for_Cisco_Jabber___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Cisco Jabber - Incoming Call activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Cisco Jabber - On Call activity..
        /// </summary>
        internal static string Select_light_brightness_for_Cisco_Jabber___On_Call_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Cisco Jabber - On Call activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Flow App - Available activity..
        /// </summary>
        internal static string Select_light_brightness_for_Flow_App___Available_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Flow App - Available activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Flow App - Away activity..
        /// </summary>
        internal static string Select_light_brightness_for_Flow_App___Away_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Flow App - Away activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Flow App - Busy activity..
        /// </summary>
        internal static string Select_light_brightness_for_Flow_App___Busy_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Flow App - Busy activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Flow App - Do Not Disturb activity..
        /// </summary>
        internal static string Select_light_brightness_for_Flow_App___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Flow App - Do Not Disturb activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Genesys - Available activity..
        /// </summary>
        internal static string Select_light_brightness_for_Genesys___Available_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Genesys - Available activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Genesys - Away activity..
        /// </summary>
        internal static string Select_light_brightness_for_Genesys___Away_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Genesys - Away activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Genesys - Busy activity..
        /// </summary>
        internal static string Select_light_brightness_for_Genesys___Busy_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Genesys - Busy activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Genesys - Incoming Call activity..
        /// </summary>
        internal static string Select_light_brightness_for_Genesys___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Genesys - Incoming Call activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Genesys - Meal activity..
        /// </summary>
        internal static string Select_light_brightness_for_Genesys___Meal_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Genesys - Meal activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Genesys - MEETING activity..
        /// </summary>
        internal static string Select_light_brightness_for_Genesys___MEETING_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Genesys - MEETING activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Genesys - On Call activity..
        /// </summary>
        internal static string Select_light_brightness_for_Genesys___On_Call_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Genesys - On Call activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Genesys - On Queue activity..
        /// </summary>
        internal static string Select_light_brightness_for_Genesys___On_Queue_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Genesys - On Queue activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Genesys - Training activity..
        /// </summary>
        internal static string Select_light_brightness_for_Genesys___Training_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Genesys - Training activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Genesys Premium - Available activity..
        /// </summary>
        internal static string Select_light_brightness_for_Genesys_Premium___Available_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Genesys Premium - Available activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Genesys Premium - Away activity..
        /// </summary>
        internal static string Select_light_brightness_for_Genesys_Premium___Away_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Genesys Premium - Away activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Genesys Premium - Busy activity..
        /// </summary>
        internal static string Select_light_brightness_for_Genesys_Premium___Busy_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Genesys Premium - Busy activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Genesys Premium - Incoming Call activity..
        /// </summary>
        internal static string Select_light_brightness_for_Genesys_Premium___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Genesys Premium - Incoming Call activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Genesys Premium - Meal activity..
        /// </summary>
        internal static string Select_light_brightness_for_Genesys_Premium___Meal_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Genesys Premium - Meal activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Genesys Premium - MEETING activity..
        /// </summary>
        internal static string Select_light_brightness_for_Genesys_Premium___MEETING_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Genesys Premium - MEETING activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Genesys Premium - On Call activity..
        /// </summary>
        internal static string Select_light_brightness_for_Genesys_Premium___On_Call_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Genesys Premium - On Call activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Genesys Premium - On Queue activity..
        /// </summary>
        internal static string Select_light_brightness_for_Genesys_Premium___On_Queue_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Genesys Premium - On Queue activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Genesys Premium - Training activity..
        /// </summary>
        internal static string Select_light_brightness_for_Genesys_Premium___Training_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Genesys Premium - Training activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Intel Unite - Available activity..
        /// </summary>
        internal static string Select_light_brightness_for_Intel_Unite___Available_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Intel Unite - Available activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Intel Unite - User Connected activity..
        /// </summary>
        internal static string Select_light_brightness_for_Intel_Unite___User_Connected_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Intel Unite - User Connected activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Intel Unite - User Presenting activity..
        /// </summary>
        internal static string Select_light_brightness_for_Intel_Unite___User_Presenting_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Intel Unite - User Presenting activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Manual - Away activity..
        /// </summary>
        internal static string Select_light_brightness_for_Manual___Away_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Manual - Away activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Manual - Busy activity..
        /// </summary>
        internal static string Select_light_brightness_for_Manual___Busy_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Manual - Busy activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Manual - Do Not Disturb activity..
        /// </summary>
        internal static string Select_light_brightness_for_Manual___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Manual - Do Not Disturb activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Manual - On Call activity..
        /// </summary>
        internal static string Select_light_brightness_for_Manual___On_Call_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Manual - On Call activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Manual Available alert..
        /// </summary>
        internal static string Select_light_brightness_for_Manual_Available_alert_ {
            get {
                return ResourceManager.GetString("Select light brightness for Manual Available alert.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Microsoft Teams - Available activity..
        /// </summary>
        internal static string Select_light_brightness_for_Microsoft_Teams___Available_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Microsoft Teams - Available activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Microsoft Teams - Away activity..
        /// </summary>
        internal static string Select_light_brightness_for_Microsoft_Teams___Away_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Microsoft Teams - Away activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Microsoft Teams - Busy activity..
        /// </summary>
        internal static string Select_light_brightness_for_Microsoft_Teams___Busy_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Microsoft Teams - Busy activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Microsoft Teams - Do Not Disturb activity..
        /// </summary>
        internal static string Select_light_brightness_for_Microsoft_Teams___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Microsoft Teams - Do Not Disturb activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Microsoft Teams - On Call activity..
        /// </summary>
        internal static string Select_light_brightness_for_Microsoft_Teams___On_Call_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Microsoft Teams - On Call activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Norsafen Hub App - Headset Attached activity..
        /// </summary>
        internal static string Select_light_brightness_for_Norsafen_Hub_App___Headset_Attached_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Norsafen Hub App - Headset Attached activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Norsafen Hub App - Headset Detached activity..
        /// </summary>
        internal static string Select_light_brightness_for_Norsafen_Hub_App___Headset_Detached_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Norsafen Hub App - Headset Detached activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Norsafen Hub App - Incoming Call activity..
        /// </summary>
        internal static string Select_light_brightness_for_Norsafen_Hub_App___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Norsafen Hub App - Incoming Call activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Norsafen Hub App - On Call activity..
        /// </summary>
        internal static string Select_light_brightness_for_Norsafen_Hub_App___On_Call_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Norsafen Hub App - On Call activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for RingCentral - Available activity..
        /// </summary>
        internal static string Select_light_brightness_for_RingCentral___Available_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for RingCentral - Available activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for RingCentral - Busy activity..
        /// </summary>
        internal static string Select_light_brightness_for_RingCentral___Busy_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for RingCentral - Busy activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for RingCentral - Do Not Disturb activity..
        /// </summary>
        internal static string Select_light_brightness_for_RingCentral___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for RingCentral - Do Not Disturb activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for RingCentral - Incoming Call activity..
        /// </summary>
        internal static string Select_light_brightness_for_RingCentral___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for RingCentral - Incoming Call activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for RingCentral - On Call activity..
        /// </summary>
        internal static string Select_light_brightness_for_RingCentral___On_Call_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for RingCentral - On Call activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Skype - Available activity..
        /// </summary>
        internal static string Select_light_brightness_for_Skype___Available_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Skype - Available activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Skype - Away activity..
        /// </summary>
        internal static string Select_light_brightness_for_Skype___Away_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Skype - Away activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Skype - Do Not Disturb activity..
        /// </summary>
        internal static string Select_light_brightness_for_Skype___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Skype - Do Not Disturb activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Skype - Incoming Call activity..
        /// </summary>
        internal static string Select_light_brightness_for_Skype___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Skype - Incoming Call activity.", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select light brightness for Skype - Incoming IM activity..
        /// </summary>
        internal static string Select_light_brightness_for_Skype___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString("Select light brightness for Skype - Incoming IM activity.", resourceCulture);
            }
        }
    }
}
