namespace 뼾
{
    internal partial class 뻡 {
        
        internal static string Select_ringmode_for_Genesys_Premium___Not_Responding_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뼆(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Genesys_Premium___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뼅(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Genesys_Premium___On_Queue_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뼯(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Genesys_Premium___Training_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뼼(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Genesys_PureConnect___ACD_Agent_Not_Answering_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼰(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Genesys_PureConnect___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뻼(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Genesys_PureConnect___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뻮(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Genesys_PureConnect___Do_Not_Disturb_activity__ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼔(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Genesys_PureConnect___Follow_Up_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뽖(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Genesys_PureConnect___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼵(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Genesys_PureConnect___Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼥뽓(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Genesys_PureConnect___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼊(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Genesys_PureConnect___Training_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼥뽘(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Genesys_PureConnect___Working_at_Home_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뽉(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Intel_Unite___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽁뽑(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Intel_Unite___User_Connected_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽁뽟(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Intel_Unite___User_Presenting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽁뽌(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Manual___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼜(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Manual___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼭(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Manual___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뻻(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Manual___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뻧(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Manual_Available_alert_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼤(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Microsoft_Teams___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼸(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Microsoft_Teams___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뻥(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Microsoft_Teams___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뽍(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Microsoft_Teams___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뻳(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Microsoft_Teams___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뽘(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Microsoft_Teams___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼬(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Microsoft_Teams___Missed_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뻰(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Microsoft_Teams___Missed_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼻(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Microsoft_Teams___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼒(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Norsafen_Hub_App___Headset_Attached_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뽠(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Norsafen_Hub_App___Headset_Detached_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뽆(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Norsafen_Hub_App___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뼺(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Norsafen_Hub_App___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뼟(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_RingCentral___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뻪(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_RingCentral___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뻭(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_RingCentral___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뼷(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_RingCentral___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뻦(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_RingCentral___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뽎(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Skype___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼣(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Skype___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼹(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Skype___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻫(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Skype___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뽍(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Skype___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻳(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Skype___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼿(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Skype_for_Business___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뼯(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Skype_for_Business___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻶(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Skype_for_Business___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼤(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Skype_for_Business___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뽄(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Skype_for_Business___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뻣(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Skype_for_Business___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뼷(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Skype_for_Business___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뽇(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Skype_for_Business__server_side____Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼲(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Skype_for_Business__server_side____Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼗(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Skype_for_Business__server_side____Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼮(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Skype_for_Business__server_side____Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뻣(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Skype_for_Business__server_side____On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뽜(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Slack___Active_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뻶(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Slack___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뼙(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Slack___Custom_Status_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뻵(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Slack___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼢(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Slack___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뽅(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Slack___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뽝(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_SRV_Canada_VRS_App___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뼤(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_SRV_Canada_VRS_App___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뻮(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_SRV_Canada_VRS_App___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼢(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_SRV_Canada_VRS_App___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻾뼎(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_SRV_Canada_VRS_App___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뻧(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Zoom___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼴(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Zoom___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뻱(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Zoom___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼾(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Zoom___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뽐(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Zoom___In_Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뻡(), 뽂뽟);
            }
        }
        
        internal static string Select_ringmode_for_Zoom___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼂(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Bria___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼋(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Bria___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뽕(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Bria___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼨(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Bria___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뽔(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Bria___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뻾(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Bria___Not_Available_For_Calls_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뻢(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Bria___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뽐(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_BroadSoft_App___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뻢(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_BroadSoft_App___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼏(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_BroadSoft_App___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뻯(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_BroadSoft_App___Busy_In_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼐(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_BroadSoft_App___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼨(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_BroadSoft_App___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뽔(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_BroadView___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼾(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_BroadView___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뻡(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_BroadView___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뽐(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_BroadView___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼋(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_BroadView___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼴(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_BroadView___Not_Available_For_Calls_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뽕(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_BroadView___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뻱(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Cisco_Finesse___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼑(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Cisco_Finesse___NotReady_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뽇(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Cisco_Finesse___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼴(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Cisco_Finesse___Ready_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뽛(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Cisco_Finesse___Working_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼅(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Cisco_Jabber___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뽜(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Cisco_Jabber___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼲(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Cisco_Jabber___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼮(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Cisco_Jabber___In_Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼗(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Cisco_Jabber___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼼(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Cisco_Jabber___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼶(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Cisco_WebEx___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼺(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Cisco_WebEx___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼟(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Cisco_WebEx___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뽆(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Cisco_WebEx___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼧(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_CX_Cloud___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뻦(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_CX_Cloud___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뻪(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_CX_Cloud___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뻢(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_CX_Cloud___Incoming_Chat_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뻯(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_CX_Cloud___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼏(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_CX_Cloud___On_Chat_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼐(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_CX_Cloud___Unavailable_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뽎(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Flow_App___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뻡(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Flow_App___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뽗(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Flow_App___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뼳(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Flow_App___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뼬(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Genesys___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼣(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Genesys___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뻫(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Genesys___Break_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뻸(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Genesys___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼹(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Genesys___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뽍(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Genesys___Meal_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼇(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Genesys___Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뽛(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Genesys___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뻳(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Genesys___On_Queue_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼿(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Genesys___Training_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼃(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Genesys_Premium___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뻡(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Genesys_Premium___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뼋(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Genesys_Premium___Break_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뽕(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Genesys_Premium___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뽐(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Genesys_Premium___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뼂(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Genesys_Premium___Meal_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뼨(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Genesys_Premium___Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뽔(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Genesys_Premium___Not_Responding_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뼾(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Genesys_Premium___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뼴(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Genesys_Premium___On_Queue_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뻱(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Genesys_Premium___Training_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뻢(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Genesys_PureConnect___ACD_Agent_Not_Answering_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼹(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Genesys_PureConnect___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뻫(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Genesys_PureConnect___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼇(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Genesys_PureConnect___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뻸(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Genesys_PureConnect___Follow_Up_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뽛(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Genesys_PureConnect___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼿(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Genesys_PureConnect___Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼥뻽(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Genesys_PureConnect___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼣(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Genesys_PureConnect___Training_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼥뼽(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Genesys_PureConnect___Working_at_Home_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼃(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Intel_Unite___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽁뼧(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Intel_Unite___User_Connected_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽁뼝(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Intel_Unite___User_Presenting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽁뼁(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Manual___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뻵(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Manual___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뽒(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Manual___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뽗(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Manual___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뻶(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Manual_Available_alert_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼙(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Microsoft_Teams___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼩(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Microsoft_Teams___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼪(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Microsoft_Teams___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼱(), 뽂뽟);
            }
        }
        
        internal static string Select_ringtone_for_Microsoft_Teams___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뻺(), 뽂뽟);
            }
        }
    }
}
