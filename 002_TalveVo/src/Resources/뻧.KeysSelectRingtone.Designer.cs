namespace 뼾 {
    
    
    internal partial class 뻧 {

        internal static string Select_ringtone_for_Microsoft_Teams___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼽(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Microsoft_Teams___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뽄(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Microsoft_Teams___Missed_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼓(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Microsoft_Teams___Missed_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뽂(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Microsoft_Teams___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뽚(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Norsafen_Hub_App___Headset_Attached_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뼶(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Norsafen_Hub_App___Headset_Detached_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뼗(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Norsafen_Hub_App___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뽜(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Norsafen_Hub_App___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뼲(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_RingCentral___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뼰(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_RingCentral___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뻼(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_RingCentral___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뽈(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_RingCentral___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뼵(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_RingCentral___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뼊(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Skype___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻤(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Skype___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻬(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Skype___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뽑(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Skype___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼱(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Skype___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻺(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Skype___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뽋(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Skype_for_Business___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뻱(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Skype_for_Business___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼆(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Skype_for_Business___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼙(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Skype_for_Business___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼜(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Skype_for_Business___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뻨(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Skype_for_Business___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뽈(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Skype_for_Business___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뼢(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Skype_for_Business__server_side____Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뽀(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Skype_for_Business__server_side____Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼛(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Skype_for_Business__server_side____Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뻴(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Skype_for_Business__server_side____Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뻨(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Skype_for_Business__server_side____On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼫(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Slack___Active_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뼆(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Slack___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뼍(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Slack___Custom_Status_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뼳(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Slack___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼔(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Slack___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼅(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Slack___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼯(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_SRV_Canada_VRS_App___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뼙(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_SRV_Canada_VRS_App___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뽖(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_SRV_Canada_VRS_App___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뽅(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_SRV_Canada_VRS_App___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻾뽝(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_SRV_Canada_VRS_App___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뻶(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Zoom___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼑(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Zoom___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼠(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Zoom___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼄(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Zoom___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼥(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Zoom___In_Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뻾(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_for_Zoom___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼷(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Bria___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뽄(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Bria___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뽂(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Bria___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뽚(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Bria___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼩(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Bria___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뻡(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Bria___Not_Available_For_Calls_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼪(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Bria___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼓(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_BroadSoft_App___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼪(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_BroadSoft_App___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼱(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_BroadSoft_App___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뻺(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_BroadSoft_App___Busy_In_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뽋(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_BroadSoft_App___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뽚(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_BroadSoft_App___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼩(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_BroadView___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뻽(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_BroadView___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼽(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_BroadView___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼓(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_BroadView___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뽄(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_BroadView___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뽛(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_BroadView___Not_Available_For_Calls_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뽂(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_BroadView___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼃(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Cisco_Finesse___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼠(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Cisco_Finesse___NotReady_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뻷(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Cisco_Finesse___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뻱(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Cisco_Finesse___Ready_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼃(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Cisco_Finesse___Working_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼯(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Cisco_Jabber___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뻩(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Cisco_Jabber___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼵(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Cisco_Jabber___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼰(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Cisco_Jabber___In_Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼊(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Cisco_Jabber___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뻥(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Cisco_Jabber___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뻲(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Cisco_WebEx___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼐(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Cisco_WebEx___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뻦(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Cisco_WebEx___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뽎(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Cisco_WebEx___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뻪(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_CX_Cloud___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뻤(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_CX_Cloud___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뽑(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_CX_Cloud___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼪(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_CX_Cloud___Incoming_Chat_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뻺(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_CX_Cloud___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼱(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_CX_Cloud___On_Chat_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뽋(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_CX_Cloud___Unavailable_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뻬(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Flow_App___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뼽(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Flow_App___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뽁(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Flow_App___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뻰(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Flow_App___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뽒(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Genesys___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼗(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Genesys___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뻣(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Genesys___Break_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼕(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Genesys___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼮(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Genesys___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼶(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Genesys___Meal_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼔(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Genesys___Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼅(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Genesys___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뽜(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Genesys___On_Queue_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼲(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Genesys___Training_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼯(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Genesys_Premium___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뼽(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Genesys_Premium___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뽄(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Genesys_Premium___Break_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뽂(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Genesys_Premium___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뼓(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Genesys_Premium___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뼇(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Genesys_Premium___Meal_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뽚(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Genesys_Premium___Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뼩(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Genesys_Premium___Not_Responding_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뻽(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Genesys_Premium___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뽛(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Genesys_Premium___On_Queue_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뼃(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Genesys_Premium___Training_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뼪(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Genesys_PureConnect___ACD_Agent_Not_Answering_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼮(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Genesys_PureConnect___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뻣(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Genesys_PureConnect___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼔(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Genesys_PureConnect___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼕(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Genesys_PureConnect___Follow_Up_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼅(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Genesys_PureConnect___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼲(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Genesys_PureConnect___Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼥뼆(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Genesys_PureConnect___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼗(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Genesys_PureConnect___Training_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼥뼍(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Genesys_PureConnect___Working_at_Home_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼯(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Intel_Unite___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽁뻪(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Intel_Unite___User_Connected_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽁뻭(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Intel_Unite___User_Presenting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽁뼷(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Manual___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뻿(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Manual___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼀(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Manual___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뽁(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Manual___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뻾(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Manual_Available_alert_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼥(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Microsoft_Teams___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뽏(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Microsoft_Teams___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼼(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Microsoft_Teams___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뽙(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Microsoft_Teams___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼫(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Microsoft_Teams___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼍(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Microsoft_Teams___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼞(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Microsoft_Teams___Missed_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼳(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Microsoft_Teams___Missed_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼦(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Microsoft_Teams___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼌(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Norsafen_Hub_App___Headset_Attached_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뻲(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Norsafen_Hub_App___Headset_Detached_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뼊(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Norsafen_Hub_App___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뻩(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Norsafen_Hub_App___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뼵(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_RingCentral___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뼧(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_RingCentral___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뼝(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_RingCentral___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뼁(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_RingCentral___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뼟(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_RingCentral___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뽆(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Skype___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼛(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Skype___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻴(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Skype___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻨(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Skype___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뽙(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Skype___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼫(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Skype___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뽀(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Skype_for_Business___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뼃(), 뽂뼝);
            }
        }

        internal static string Select_ringtone_volume_for_Skype_for_Business___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뽓(), 뽂뼝);
            }
        }
    }
}
