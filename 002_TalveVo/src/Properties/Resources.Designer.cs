namespace TalveVo.Properties
{
    internal partial class Resources
    {

        internal static string Enable_or_disable_alerts_for_Cisco_Finesse___Working_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Cisco_Finesse___Working_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Cisco_Jabber___Available_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Cisco_Jabber___Available_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Cisco_Jabber___Away_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Cisco_Jabber___Away_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Cisco_Jabber___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Cisco_Jabber___Do_Not_Disturb_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Cisco_Jabber___In_Meeting_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Cisco_Jabber___In_Meeting_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Cisco_Jabber___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Cisco_Jabber___Incoming_Call_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Cisco_Jabber___On_Call_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Cisco_Jabber___On_Call_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Cisco_WebEx___Available_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Cisco_WebEx___Available_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Cisco_WebEx___Away_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Cisco_WebEx___Away_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Cisco_WebEx___Busy_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Cisco_WebEx___Busy_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Cisco_WebEx___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Cisco_WebEx___Do_Not_Disturb_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_CX_Cloud___Available_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_CX_Cloud___Available_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_CX_Cloud___Busy_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_CX_Cloud___Busy_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_CX_Cloud___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_CX_Cloud___Incoming_Call_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_CX_Cloud___Incoming_Chat_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_CX_Cloud___Incoming_Chat_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_CX_Cloud___On_Call_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_CX_Cloud___On_Call_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_CX_Cloud___On_Chat_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_CX_Cloud___On_Chat_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_CX_Cloud___Unavailable_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_CX_Cloud___Unavailable_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Flow_App___Available_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Flow_App___Available_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Flow_App___Away_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Flow_App___Away_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Flow_App___Busy_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Flow_App___Busy_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Flow_App___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Flow_App___Do_Not_Disturb_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Genesys___Available_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Genesys___Available_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Genesys___Away_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Genesys___Away_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Genesys___Break_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Genesys___Break_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Genesys___Busy_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Genesys___Busy_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Genesys___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Genesys___Incoming_Call_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Genesys___Meal_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Genesys___Meal_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Genesys___Meeting_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Genesys___Meeting_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Genesys___On_Call_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Genesys___On_Call_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Genesys___On_Queue_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Genesys___On_Queue_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Genesys___Training_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Genesys___Training_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Genesys_Premium___Available_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Genesys_Premium___Available_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Genesys_Premium___Away_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Genesys_Premium___Away_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Genesys_Premium___Break_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Genesys_Premium___Break_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Genesys_Premium___Busy_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Genesys_Premium___Busy_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Genesys_Premium___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Genesys_Premium___Incoming_Call_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Genesys_Premium___Meal_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Genesys_Premium___Meal_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Genesys_Premium___Meeting_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Genesys_Premium___Meeting_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Genesys_Premium___Not_Responding_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Genesys_Premium___Not_Responding_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Genesys_Premium___On_Call_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Genesys_Premium___On_Call_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Genesys_Premium___On_Queue_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Genesys_Premium___On_Queue_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Genesys_Premium___Training_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Genesys_Premium___Training_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Genesys_PureConnect___ACD_Agent_Not_Answering_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Genesys_PureConnect___ACD_Agent_Not_Answering_activity" +
                        "_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Genesys_PureConnect___Available_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Genesys_PureConnect___Available_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Genesys_PureConnect___Away_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Genesys_PureConnect___Away_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Genesys_PureConnect___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Genesys_PureConnect___Do_Not_Disturb_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Genesys_PureConnect___Follow_Up_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Genesys_PureConnect___Follow_Up_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Genesys_PureConnect___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Genesys_PureConnect___Incoming_Call_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Genesys_PureConnect___Meeting_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Genesys_PureConnect___Meeting_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Genesys_PureConnect___On_Call_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Genesys_PureConnect___On_Call_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Genesys_PureConnect___Training_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Genesys_PureConnect___Training_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Genesys_PureConnect___Working_at_Home_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Genesys_PureConnect___Working_at_Home_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Intel_Unite___Available_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Intel_Unite___Available_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Intel_Unite___User_Connected_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Intel_Unite___User_Connected_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Intel_Unite___User_Presenting_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Intel_Unite___User_Presenting_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Manual___Away_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Manual___Away_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Manual___Busy_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Manual___Busy_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Manual___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Manual___Do_Not_Disturb_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Manual___On_Call_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Manual___On_Call_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Microsoft_Teams___Available_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Microsoft_Teams___Available_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Microsoft_Teams___Away_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Microsoft_Teams___Away_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Microsoft_Teams___Busy_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Microsoft_Teams___Busy_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Microsoft_Teams___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Microsoft_Teams___Do_Not_Disturb_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Microsoft_Teams___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Microsoft_Teams___Incoming_Call_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Microsoft_Teams___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Microsoft_Teams___Incoming_IM_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Microsoft_Teams___Missed_Call_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Microsoft_Teams___Missed_Call_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Microsoft_Teams___Missed_IM_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Microsoft_Teams___Missed_IM_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Microsoft_Teams___On_Call_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Microsoft_Teams___On_Call_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Norsafen_Hub_App___Headset_Attached_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Norsafen_Hub_App___Headset_Attached_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Norsafen_Hub_App___Headset_Detached_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Norsafen_Hub_App___Headset_Detached_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Norsafen_Hub_App___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Norsafen_Hub_App___Incoming_Call_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Norsafen_Hub_App___On_Call_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Norsafen_Hub_App___On_Call_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_RingCentral___Available_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_RingCentral___Available_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_RingCentral___Busy_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_RingCentral___Busy_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_RingCentral___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_RingCentral___Do_Not_Disturb_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_RingCentral___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_RingCentral___Incoming_Call_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_RingCentral___On_Call_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_RingCentral___On_Call_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Skype___Available_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Skype___Available_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Skype___Away_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Skype___Away_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Skype___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Skype___Do_Not_Disturb_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Skype___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Skype___Incoming_Call_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Skype___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Skype___Incoming_IM_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Skype___On_Call_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Skype___On_Call_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Skype_for_Business___Available_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Skype_for_Business___Available_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Skype_for_Business___Away_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Skype_for_Business___Away_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Skype_for_Business___Busy_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Skype_for_Business___Busy_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Skype_for_Business___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Skype_for_Business___Do_Not_Disturb_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Skype_for_Business___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Skype_for_Business___Incoming_Call_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Skype_for_Business___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Skype_for_Business___Incoming_IM_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Skype_for_Business___On_Call_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Skype_for_Business___On_Call_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Skype_for_Business__server_side____Available_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Skype_for_Business__server_side____Available_activity" +
                        "_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Skype_for_Business__server_side____Away_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Skype_for_Business__server_side____Away_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Skype_for_Business__server_side____Busy_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Skype_for_Business__server_side____Busy_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Skype_for_Business__server_side____Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Skype_for_Business__server_side____Do_Not_Disturb_activ" +
                        "ity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Skype_for_Business__server_side____On_Call_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Skype_for_Business__server_side____On_Call_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Slack___Active_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Slack___Active_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Slack___Away_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Slack___Away_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Slack___Custom_Status_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Slack___Custom_Status_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Slack___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Slack___Incoming_Call_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Slack___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Slack___Incoming_IM_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Slack___On_Call_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Slack___On_Call_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_SRV_Canada_VRS_App___Available_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_SRV_Canada_VRS_App___Available_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_SRV_Canada_VRS_App___Away_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_SRV_Canada_VRS_App___Away_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_SRV_Canada_VRS_App___Busy_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_SRV_Canada_VRS_App___Busy_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_SRV_Canada_VRS_App___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_SRV_Canada_VRS_App___Incoming_Call_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_SRV_Canada_VRS_App___On_Call_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_SRV_Canada_VRS_App___On_Call_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Zoom___Available_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Zoom___Available_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Zoom___Away_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Zoom___Away_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Zoom___Busy_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Zoom___Busy_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Zoom___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Zoom___Do_Not_Disturb_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Zoom___In_Meeting_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Zoom___In_Meeting_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_alerts_for_Zoom___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_alerts_for_Zoom___Incoming_Call_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_for_Manual_Available_alert_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_for_Manual_Available_alert_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_Incoming_Caller_ID_Display___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_Incoming_Caller_ID_Display___Incoming_Call_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_Incoming_Caller_ID_Display__Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_Incoming_Caller_ID_Display__Incoming_Call_activity_", resourceCulture);
            }
        }

        internal static string Enable_or_disable_the_extra_time__in_seconds__the_IM_alert_remains_on_after_the_Teams_IM_toast_disappears_ {
            get {
                return ResourceManager.GetString("Enable_or_disable_the_extra_time__in_seconds__the_IM_alert_remains_on_after_the_Tea" +
                        "ms_IM_toast_disappears_", resourceCulture);
            }
        }

        internal static string Enabled {
            get {
                return ResourceManager.GetString("Enabled", resourceCulture);
            }
        }

        internal static string Enabled_hotkey_values_cannot_be_empty__Please_enter_proper_values_in_the_textboxes_and_then_click_Save_ {
            get {
                return ResourceManager.GetString("Enabled_hotkey_values_cannot_be_empty__Please_enter_proper_values_in_the_textboxes" +
                        "_and_then_click_Save_", resourceCulture);
            }
        }

        internal static string Enabled_hotkey_values_must_have_atleast_a_modifier_key__Please_select_the_modifier_keys_required_ {
            get {
                return ResourceManager.GetString("Enabled_hotkey_values_must_have_atleast_a_modifier_key__Please_select_the_modifier_" +
                        "keys_required_", resourceCulture);
            }
        }

        internal static string End_Booking_on_device_disconnect_or_system_logout {
            get {
                return ResourceManager.GetString("End_Booking_on_device_disconnect_or_system_logout", resourceCulture);
            }
        }

        internal static string Enghouse_CX_Cloud_for_Windows {
            get {
                return ResourceManager.GetString("Enghouse_CX_Cloud_for_Windows", resourceCulture);
            }
        }

        internal static string Enter_a_number_from_1_to_10 {
            get {
                return ResourceManager.GetString("Enter_a_number_from_1_to_10", resourceCulture);
            }
        }

        internal static string Enter_a_number_greater_than_or_equal_to_0_ {
            get {
                return ResourceManager.GetString("Enter_a_number_greater_than_or_equal_to_0_", resourceCulture);
            }
        }

        internal static string Enter_a_valid_licence_key {
            get {
                return ResourceManager.GetString("Enter_a_valid_licence_key", resourceCulture);
            }
        }

        internal static string Enter_a_valid_number_for_duration_ {
            get {
                return ResourceManager.GetString("Enter_a_valid_number_for_duration_", resourceCulture);
            }
        }

        internal static string Enter_application_process_name_line_by_line__for_lync_exe_enter_lync_ {
            get {
                return ResourceManager.GetString("Enter_application_process_name_line_by_line__for_lync_exe_enter_lync_", resourceCulture);
            }
        }

        internal static string Enter_BroadSoft_Server_Url {
            get {
                return ResourceManager.GetString("Enter_BroadSoft_Server_Url", resourceCulture);
            }
        }

        internal static string Enter_credentials_to_connect_to_EMS_Platform_Services_ {
            get {
                return ResourceManager.GetString("Enter_credentials_to_connect_to_EMS_Platform_Services_", resourceCulture);
            }
        }

        internal static string Enter_TalveVo_Client_Id_to_connect_with_EMS {
            get {
                return ResourceManager.GetString("Enter_TalveVo_Client_Id_to_connect_with_EMS", resourceCulture);
            }
        }

        internal static string Enter_TalveVo_Client_Secret_to_connect_with_EMS {
            get {
                return ResourceManager.GetString("Enter_TalveVo_Client_Secret_to_connect_with_EMS", resourceCulture);
            }
        }

        internal static string Enter_EMS_Platform_Services_Url_to_connect_with_EMS {
            get {
                return ResourceManager.GetString("Enter_EMS_Platform_Services_Url_to_connect_with_EMS", resourceCulture);
            }
        }

        internal static string Enter_EMS_Web_User_Id_to_connect_with_EMS {
            get {
                return ResourceManager.GetString("Enter_EMS_Web_User_Id_to_connect_with_EMS", resourceCulture);
            }
        }

        internal static string Enter_EMS_Web_User_Password_to_connect_with_EMS {
            get {
                return ResourceManager.GetString("Enter_EMS_Web_User_Password_to_connect_with_EMS", resourceCulture);
            }
        }

        internal static string Enter_Nameplate_Text_ {
            get {
                return ResourceManager.GetString("Enter_Nameplate_Text_", resourceCulture);
            }
        }

        internal static string Enter_password_to_connect_Genesys {
            get {
                return ResourceManager.GetString("Enter_password_to_connect_Genesys", resourceCulture);
            }
        }

        internal static string Enter_password_to_connect_Skype_for_Business__server_side_ {
            get {
                return ResourceManager.GetString("Enter_password_to_connect_Skype_for_Business__server_side_", resourceCulture);
            }
        }

        internal static string Enter_password_to_connect_with_BroadSoft {
            get {
                return ResourceManager.GetString("Enter_password_to_connect_with_BroadSoft", resourceCulture);
            }
        }

        internal static string Enter_RGB_values_in_proper_format__Values_should_be_from_0_to_255_ {
            get {
                return ResourceManager.GetString("Enter_RGB_values_in_proper_format__Values_should_be_from_0_to_255_", resourceCulture);
            }
        }

        internal static string Enter_RGB_values_of_light_color_for_Manual_Available_alert_ {
            get {
                return ResourceManager.GetString("Enter_RGB_values_of_light_color_for_Manual_Available_alert_", resourceCulture);
            }
        }

        internal static string Enter_SfB_Lync_server_FQDN_to_connect_Skype_for_Business__server_side_ {
            get {
                return ResourceManager.GetString("Enter_SfB_Lync_server_FQDN_to_connect_Skype_for_Business__server_side_", resourceCulture);
            }
        }

        internal static string Enter_signin_id_to_connect_Skype_for_Business__server_side_ {
            get {
                return ResourceManager.GetString("Enter_signin_id_to_connect_Skype_for_Business__server_side_", resourceCulture);
            }
        }

        internal static string Enter_the_details_below_to_display_your_presence_on_the_Desk_Sign_ {
            get {
                return ResourceManager.GetString("Enter_the_details_below_to_display_your_presence_on_the_Desk_Sign_", resourceCulture);
            }
        }

        internal static string Enter_the_name_of_the_Reason_Code_as_listed_with_in_your_Cisco_Finesse_Implementation {
            get {
                return ResourceManager.GetString("Enter_the_name_of_the_Reason_Code_as_listed_with_in_your_Cisco_Finesse_Implementatio" +
                        "n", resourceCulture);
            }
        }

        internal static string Enter_the_name_of_the_Slack_Status_as_listed_with_in_your_Slack_Workspace {
            get {
                return ResourceManager.GetString("Enter_the_name_of_the_Slack_Status_as_listed_with_in_your_Slack_Workspace", resourceCulture);
            }
        }

        internal static string Enter_the_Organization_Id_and_Secret_Key_to_connect_to_Desk_Sign_ {
            get {
                return ResourceManager.GetString("Enter_the_Organization_Id_and_Secret_Key_to_connect_to_Desk_Sign_", resourceCulture);
            }
        }

        internal static string Enter_username_to_connect_Genesys {
            get {
                return ResourceManager.GetString("Enter_username_to_connect_Genesys", resourceCulture);
            }
        }

        internal static string Enter_username_to_connect_Skype_for_Business__server_side_ {
            get {
                return ResourceManager.GetString("Enter_username_to_connect_Skype_for_Business__server_side_", resourceCulture);
            }
        }

        internal static string Enter_username_to_connect_with_BroadSoft {
            get {
                return ResourceManager.GetString("Enter_username_to_connect_with_BroadSoft", resourceCulture);
            }
        }

        internal static string Enter_valid_date_for_Check_Out_date_ {
            get {
                return ResourceManager.GetString("Enter_valid_date_for_Check_Out_date_", resourceCulture);
            }
        }

        internal static string Enter_valid_Device_ID_ {
            get {
                return ResourceManager.GetString("Enter_valid_Device_ID_", resourceCulture);
            }
        }

        internal static string Enter_valid_First_name_ {
            get {
                return ResourceManager.GetString("Enter_valid_First_name_", resourceCulture);
            }
        }

        internal static string Enter_valid_integer_value_for_default_booking_hours_ {
            get {
                return ResourceManager.GetString("Enter_valid_integer_value_for_default_booking_hours_", resourceCulture);
            }
        }

        internal static string Enter_valid_integer_value_for_Device_ID_ {
            get {
                return ResourceManager.GetString("Enter_valid_integer_value_for_Device_ID_", resourceCulture);
            }
        }

        internal static string Enter_valid_Last_name_ {
            get {
                return ResourceManager.GetString("Enter_valid_Last_name_", resourceCulture);
            }
        }

        internal static string Enter_valid_time_for_Check_Out_time_ {
            get {
                return ResourceManager.GetString("Enter_valid_time_for_Check_Out_time_", resourceCulture);
            }
        }

        internal static string Enter_your_licence_key_and_click_on_Add_Licence {
            get {
                return ResourceManager.GetString("Enter_your_licence_key_and_click_on_Add_Licence", resourceCulture);
            }
        }

        internal static string Enter_your_Space_Connect_API_Key_provided_to_activate_your_account {
            get {
                return ResourceManager.GetString("Enter_your_Space_Connect_API_Key_provided_to_activate_your_account", resourceCulture);
            }
        }

        internal static string equal_to {
            get {
                return ResourceManager.GetString("equal_to", resourceCulture);
            }
        }
    }
}
