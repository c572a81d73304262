namespace 뼾 {
    internal partial class 뻡 {

        internal static string Select_light_flash_speed_for_CX_Cloud___Unavailable_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼊(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Flow_App___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뻾(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Flow_App___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뼦(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Flow_App___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뽐(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Flow_App___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뽄(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Genesys___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뻤(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Genesys___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뽑(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Genesys___Break_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뽟(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Genesys___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뻬(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Genesys___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼱(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Genesys___Meal_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뽌(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Genesys___Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뽇(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Genesys___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뻺(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Genesys___On_Queue_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뽋(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Genesys___Training_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뻷(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Genesys_Premium___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뻾(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Genesys_Premium___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뻿(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Genesys_Premium___Break_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뼀(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Genesys_Premium___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뼥(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Genesys_Premium___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뼷(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Genesys_Premium___Meal_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뽁(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Genesys_Premium___Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뼘(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Genesys_Premium___Not_Responding_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뼄(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Genesys_Premium___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뼑(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Genesys_Premium___On_Queue_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뼠(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Genesys_Premium___Training_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뼉(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Genesys_PureConnect___ACD_Agent_Not_Answering_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뻬(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Genesys_PureConnect___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뽑(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Genesys_PureConnect___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뽌(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Genesys_PureConnect___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뽟(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Genesys_PureConnect___Follow_Up_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뽇(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Genesys_PureConnect___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뽋(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Genesys_PureConnect___Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼎(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Genesys_PureConnect___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뻤(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Genesys_PureConnect___Training_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼥뻧(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Genesys_PureConnect___Working_at_Home_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뻷(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Intel_Unite___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽁뼮(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Intel_Unite___User_Connected_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽁뻣(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Intel_Unite___User_Presenting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽁뼕(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Manual___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼳(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Manual___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼞(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Manual___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼦(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Manual___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼆(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Manual_Available_alert_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼍(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Microsoft_Teams___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼖(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Microsoft_Teams___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뻹(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Microsoft_Teams___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뽃(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Microsoft_Teams___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뽠(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Microsoft_Teams___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뻧(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Microsoft_Teams___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼜(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Microsoft_Teams___Missed_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼤(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Microsoft_Teams___Missed_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼭(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Microsoft_Teams___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뻻(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Norsafen_Hub_App___Headset_Attached_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뽙(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Norsafen_Hub_App___Headset_Detached_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뼛(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Norsafen_Hub_App___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뼫(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Norsafen_Hub_App___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뽀(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_RingCentral___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뼹(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_RingCentral___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뻫(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_RingCentral___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뻸(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_RingCentral___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뼿(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_RingCentral___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뼣(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Skype___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼟(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Skype___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뽆(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Skype___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼧(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Skype___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뽃(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Skype___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뽠(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Skype___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼺(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Skype_for_Business___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뼠(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Skype_for_Business___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼾(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Skype_for_Business___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼍(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Skype_for_Business___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻵(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Skype_for_Business___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뻪(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Skype_for_Business___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뻸(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Skype_for_Business___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뼔(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Skype_for_Business__server_side____Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼐(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Skype_for_Business__server_side____Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뻦(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Skype_for_Business__server_side____Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뽎(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Skype_for_Business__server_side____Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뻪(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Skype_for_Business__server_side____On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뻯(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Slack___Active_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뼾(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Slack___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뻡(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Slack___Custom_Status_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뽐(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Slack___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼂(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Slack___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼴(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Slack___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻱(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_SRV_Canada_VRS_App___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뼍(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_SRV_Canada_VRS_App___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼕(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_SRV_Canada_VRS_App___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뽈(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_SRV_Canada_VRS_App___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻾뼯(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_SRV_Canada_VRS_App___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뼆(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Zoom___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뻮(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Zoom___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뽖(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Zoom___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뽉(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Zoom___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뽘(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Zoom___In_Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뽓(), 뽂뽟);
            }
        }

        internal static string Select_light_flash_speed_for_Zoom___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뽈(), 뽂뽟);
            }
        }

        internal static string Select_Nameplate_Font_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼂(), 뽂뽟);
            }
        }

        internal static string Select_Nameplate_Font_Size_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼔(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Bria___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼞(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Bria___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼦(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Bria___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼌(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Bria___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뽏(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Bria___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼍(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Bria___Not_Available_For_Calls_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼼(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Bria___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼳(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_BroadSoft_App___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼼(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_BroadSoft_App___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뽙(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_BroadSoft_App___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼫(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_BroadSoft_App___Busy_In_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뽀(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_BroadSoft_App___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼌(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_BroadSoft_App___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뽏(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_BroadView___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼆(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_BroadView___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼍(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_BroadView___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼳(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_BroadView___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼞(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_BroadView___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼅(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_BroadView___Not_Available_For_Calls_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼦(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_BroadView___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼯(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Cisco_Finesse___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼁(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Cisco_Finesse___NotReady_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼷(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Cisco_Finesse___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뽌(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Cisco_Finesse___Ready_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼂(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Cisco_Finesse___Working_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼇(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Cisco_Jabber___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼺(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Cisco_Jabber___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼟(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Cisco_Jabber___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼧(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Cisco_Jabber___In_Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뽆(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Cisco_Jabber___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼡(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Cisco_Jabber___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뽠(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Cisco_WebEx___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뽋(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Cisco_WebEx___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뻤(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Cisco_WebEx___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뻬(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Cisco_WebEx___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뽑(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_CX_Cloud___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼛(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_CX_Cloud___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뻨(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_CX_Cloud___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼼(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_CX_Cloud___Incoming_Chat_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼫(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_CX_Cloud___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뽙(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_CX_Cloud___On_Chat_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뽀(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_CX_Cloud___Unavailable_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뻴(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Flow_App___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뼍(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Flow_App___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뻻(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Flow_App___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뻵(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Flow_App___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뼀(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Genesys___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼊(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Genesys___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뻼(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Genesys___Break_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뽈(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Genesys___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼰(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Genesys___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뻲(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Genesys___Meal_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뻮(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Genesys___Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뽖(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Genesys___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뻩(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Genesys___On_Queue_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼵(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Genesys___Training_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뽉(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Genesys_Premium___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뼍(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Genesys_Premium___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뼞(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Genesys_Premium___Break_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뼦(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Genesys_Premium___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뼳(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Genesys_Premium___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뼔(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Genesys_Premium___Meal_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뼌(), 뽂뽟);
            }
        }

        internal static string Select_ringmode_for_Genesys_Premium___Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뽏(), 뽂뽟);
            }
        }
    }
}
