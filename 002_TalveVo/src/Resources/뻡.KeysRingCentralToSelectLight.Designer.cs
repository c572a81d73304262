namespace 뼾 {
    
    
    internal partial class 뻡 {
        
        internal static string RingCentral_Access_Token_failure {
            get {
                return ResourceManager.GetString(a.eg.뽕뼤(), 뽂뽟);
            }
        }
        
        internal static string RingCentral_Authorization {
            get {
                return ResourceManager.GetString(a.eg.뽕뼿(), 뽂뽟);
            }
        }
        
        internal static string RingCentral_Authorization_failure {
            get {
                return ResourceManager.GetString(a.eg.뽕뼍(), 뽂뽟);
            }
        }
        
        internal static string RingCentral_Connect_Exception {
            get {
                return ResourceManager.GetString(a.eg.뽕뽁(), 뽂뽟);
            }
        }
        
        internal static string Ringmode {
            get {
                return ResourceManager.GetString(a.eg.뻽뼽(), 뽂뽟);
            }
        }
        
        internal static string Ringtone {
            get {
                return ResourceManager.GetString(a.eg.뻽뻶(), 뽂뽟);
            }
        }
        
        internal static string Room_Desk {
            get {
                return ResourceManager.GetString(a.eg.뽘뽋(), 뽂뽟);
            }
        }
        
        internal static string Room_id_is_null__Unable_to_create_booking_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뼗(), 뽂뽟);
            }
        }
        
        internal static string Run_Diagnostics {
            get {
                return ResourceManager.GetString(a.eg.뻰뽉(), 뽂뽟);
            }
        }
        
        internal static string Save {
            get {
                return ResourceManager.GetString(a.eg.뼙뼜(), 뽂뽟);
            }
        }
        
        internal static string seconds__display {
            get {
                return ResourceManager.GetString(a.eg.뼬뼓(), 뽂뽟);
            }
        }
        
        internal static string Secret_Key {
            get {
                return ResourceManager.GetString(a.eg.뼳뼑(), 뽂뽟);
            }
        }
        
        internal static string See_your_Administrator_to_configure_the_TalveVo_Cisco_Finesse_Gadget_ {
            get {
                return ResourceManager.GetString(a.eg.뻰뻼(), 뽂뽟);
            }
        }
        
        internal static string Select_appropriate_Genesys_PureCloud_Region {
            get {
                return ResourceManager.GetString(a.eg.뼳뽅(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Bria___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼜(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Bria___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼭(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Bria___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뻻(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Bria___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼖(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Bria___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뽓(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Bria___Not_Available_For_Calls_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뻹(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Bria___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼤(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_BroadSoft_App___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뻹(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_BroadSoft_App___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뽃(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_BroadSoft_App___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뽠(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_BroadSoft_App___Busy_In_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼺(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_BroadSoft_App___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뻻(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_BroadSoft_App___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼖(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_BroadView___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼎(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_BroadView___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뻧(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_BroadView___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼤(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_BroadView___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼜(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_BroadView___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뽇(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_BroadView___Not_Available_For_Calls_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼭(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_BroadView___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뻷(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Cisco_Finesse___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뽆(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Cisco_Finesse___NotReady_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뽎(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Cisco_Finesse___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뻬(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Cisco_Finesse___Ready_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뻴(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Cisco_Finesse___Working_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼹(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Cisco_Jabber___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뻳(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Cisco_Jabber___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼿(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Cisco_Jabber___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼹(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Cisco_Jabber___In_Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼣(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Cisco_Jabber___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼪(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Cisco_Jabber___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뽍(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Cisco_WebEx___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뻩(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Cisco_WebEx___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼵(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Cisco_WebEx___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼊(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Cisco_WebEx___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼰(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_CX_Cloud___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼟(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_CX_Cloud___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼧(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_CX_Cloud___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뻹(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_CX_Cloud___Incoming_Chat_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뽠(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_CX_Cloud___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뽃(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_CX_Cloud___On_Chat_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼺(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_CX_Cloud___Unavailable_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뽆(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Flow_App___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뻧(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Flow_App___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뼻(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Flow_App___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뼓(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Flow_App___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뼞(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Genesys___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼛(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Genesys___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뻨(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Genesys___Break_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뽊(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Genesys___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뻴(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Genesys___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뽙(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Genesys___Meal_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼂(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Genesys___Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼴(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Genesys___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼫(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Genesys___On_Queue_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뽀(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Genesys___Training_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뻱(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Genesys_Premium___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뻧(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Genesys_Premium___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뼜(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Genesys_Premium___Break_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뼭(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Genesys_Premium___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뼤(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Genesys_Premium___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뽌(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Genesys_Premium___Meal_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뻻(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Genesys_Premium___Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뼖(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Genesys_Premium___Not_Responding_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뼎(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Genesys_Premium___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뽇(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Genesys_Premium___On_Queue_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뻷(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Genesys_Premium___Training_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뻹(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Genesys_PureConnect___ACD_Agent_Not_Answering_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뻴(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Genesys_PureConnect___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뻨(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Genesys_PureConnect___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼂(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Genesys_PureConnect___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뽊(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Genesys_PureConnect___Follow_Up_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼴(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Genesys_PureConnect___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뽀(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Genesys_PureConnect___Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼥뼾(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Genesys_PureConnect___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼛(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Genesys_PureConnect___Training_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼥뻡(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Genesys_PureConnect___Working_at_Home_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뻱(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Intel_Unite___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽁뼰(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Intel_Unite___User_Connected_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽁뻼(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Intel_Unite___User_Presenting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽁뽈(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Manual___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뻰(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Manual___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼬(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Manual___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼻(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Manual___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뽓(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Manual_Available_alert_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뽘(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Microsoft_Teams___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뽔(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Microsoft_Teams___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뻢(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Microsoft_Teams___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼏(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Microsoft_Teams___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뻯(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Microsoft_Teams___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뻡(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Microsoft_Teams___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼋(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Microsoft_Teams___Missed_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뽐(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Microsoft_Teams___Missed_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뽕(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Microsoft_Teams___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼨(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Norsafen_Hub_App___Headset_Attached_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뽍(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Norsafen_Hub_App___Headset_Detached_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뼣(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Norsafen_Hub_App___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뻳(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Norsafen_Hub_App___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뼿(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_RingCentral___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뼮(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_RingCentral___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뻣(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_RingCentral___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뼕(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_RingCentral___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뼲(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_RingCentral___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뼗(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Skype___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻦(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Skype___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뽎(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Skype___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻪(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Skype___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼏(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Skype___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻯(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Skype___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼐(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Skype_for_Business___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뻷(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Skype_for_Business___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻽(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Skype_for_Business___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뽘(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Skype_for_Business___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻿(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Skype_for_Business___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뽑(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Skype_for_Business___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뼕(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Skype_for_Business___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뻮(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Skype_for_Business__server_side____Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뽋(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Skype_for_Business__server_side____Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뻤(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Skype_for_Business__server_side____Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뻬(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Skype_for_Business__server_side____Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뽑(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Skype_for_Business__server_side____On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뻺(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Slack___Active_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뻽(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Slack___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뼽(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Slack___Custom_Status_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뼓(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Slack___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼇(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Slack___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뽛(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Slack___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼃(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_SRV_Canada_VRS_App___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뽘(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_SRV_Canada_VRS_App___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼮(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_SRV_Canada_VRS_App___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼰(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_SRV_Canada_VRS_App___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻾뽉(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_SRV_Canada_VRS_App___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뽓(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Zoom___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼢(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Zoom___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뽅(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Zoom___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뽝(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Zoom___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼙(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Zoom___In_Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뻶(), 뽂뽟);
            }
        }
        
        internal static string Select_light_brightness_for_Zoom___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼁(), 뽂뽟);
            }
        }
        
        internal static string Select_light_color_for_Bria___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뻵(), 뽂뽟);
            }
        }
        
        internal static string Select_light_color_for_Bria___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뽒(), 뽂뽟);
            }
        }
        
        internal static string Select_light_color_for_Bria___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뽗(), 뽂뽟);
            }
        }
        
        internal static string Select_light_color_for_Bria___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼈(), 뽂뽟);
            }
        }
        
        internal static string Select_light_color_for_Bria___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼎(), 뽂뽟);
            }
        }
        
        internal static string Select_light_color_for_Bria___Not_Available_For_Calls_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼚(), 뽂뽟);
            }
        }
        
        internal static string Select_light_color_for_Bria___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼙(), 뽂뽟);
            }
        }
        
        internal static string Select_light_color_for_BroadSoft_App___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼚(), 뽂뽟);
            }
        }
        
        internal static string Select_light_color_for_BroadSoft_App___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼡(), 뽂뽟);
            }
        }
        
        internal static string Select_light_color_for_BroadSoft_App___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼶(), 뽂뽟);
            }
        }
        
        internal static string Select_light_color_for_BroadSoft_App___Busy_In_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뽜(), 뽂뽟);
            }
        }
        
        internal static string Select_light_color_for_BroadSoft_App___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뽗(), 뽂뽟);
            }
        }
        
        internal static string Select_light_color_for_BroadSoft_App___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼈(), 뽂뽟);
            }
        }
        
        internal static string Select_light_color_for_BroadView___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뽝(), 뽂뽟);
            }
        }
    }
}
