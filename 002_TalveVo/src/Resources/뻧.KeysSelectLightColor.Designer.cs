namespace 뼾 {
    internal partial class 뻧 {
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for BroadView - Away activity:.
        /// </summary>
        internal static string Select_light_color_for_BroadView___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뻶(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for BroadView - Busy activity:.
        /// </summary>
        internal static string Select_light_color_for_BroadView___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼙(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for BroadView - Do Not Disturb activity:.
        /// </summary>
        internal static string Select_light_color_for_BroadView___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뻵(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for BroadView - Incoming Call activity:.
        /// </summary>
        internal static string Select_light_color_for_BroadView___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼢(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for BroadView - Not Available For Calls activity:.
        /// </summary>
        internal static string Select_light_color_for_BroadView___Not_Available_For_Calls_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뽒(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for BroadView - On Call activity:.
        /// </summary>
        internal static string Select_light_color_for_BroadView___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뽅(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Cisco Finesse - Incoming Call activity:.
        /// </summary>
        internal static string Select_light_color_for_Cisco_Finesse___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼧(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Cisco Finesse - NotReady activity:.
        /// </summary>
        internal static string Select_light_color_for_Cisco_Finesse___NotReady_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뻪(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Cisco Finesse - On Call activity:.
        /// </summary>
        internal static string Select_light_color_for_Cisco_Finesse___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뽑(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Cisco Finesse - Ready activity:.
        /// </summary>
        internal static string Select_light_color_for_Cisco_Finesse___Ready_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뻨(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Cisco Finesse - Working activity:.
        /// </summary>
        internal static string Select_light_color_for_Cisco_Finesse___Working_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뻫(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Cisco Jabber - Available activity:.
        /// </summary>
        internal static string Select_light_color_for_Cisco_Jabber___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뻺(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Cisco Jabber - Away activity:.
        /// </summary>
        internal static string Select_light_color_for_Cisco_Jabber___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뽋(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Cisco Jabber - Do Not Disturb activity:.
        /// </summary>
        internal static string Select_light_color_for_Cisco_Jabber___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뻬(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Cisco Jabber - In Meeting activity:.
        /// </summary>
        internal static string Select_light_color_for_Cisco_Jabber___In_Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뻤(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Cisco Jabber - Incoming Call activity:.
        /// </summary>
        internal static string Select_light_color_for_Cisco_Jabber___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뻹(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Cisco Jabber - On Call activity:.
        /// </summary>
        internal static string Select_light_color_for_Cisco_Jabber___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼱(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Cisco WebEx - Available activity:.
        /// </summary>
        internal static string Select_light_color_for_Cisco_WebEx___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뻳(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Cisco WebEx - Away activity:.
        /// </summary>
        internal static string Select_light_color_for_Cisco_WebEx___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼿(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Cisco WebEx - Busy activity:.
        /// </summary>
        internal static string Select_light_color_for_Cisco_WebEx___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼣(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Cisco WebEx - Do Not Disturb activity:.
        /// </summary>
        internal static string Select_light_color_for_Cisco_WebEx___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼹(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for CX Cloud - Available activity:.
        /// </summary>
        internal static string Select_light_color_for_CX_Cloud___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼲(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for CX Cloud - Busy activity:.
        /// </summary>
        internal static string Select_light_color_for_CX_Cloud___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼮(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for CX Cloud - Incoming Call activity:.
        /// </summary>
        internal static string Select_light_color_for_CX_Cloud___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼚(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for CX Cloud - Incoming Chat activity:.
        /// </summary>
        internal static string Select_light_color_for_CX_Cloud___Incoming_Chat_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼶(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for CX Cloud - On Call activity:.
        /// </summary>
        internal static string Select_light_color_for_CX_Cloud___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼡(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for CX Cloud - On Chat activity:.
        /// </summary>
        internal static string Select_light_color_for_CX_Cloud___On_Chat_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뽜(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for CX Cloud - Unavailable activity:.
        /// </summary>
        internal static string Select_light_color_for_CX_Cloud___Unavailable_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼗(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Flow App - Available activity:.
        /// </summary>
        internal static string Select_light_color_for_Flow_App___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뻶(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Flow App - Away activity:.
        /// </summary>
        internal static string Select_light_color_for_Flow_App___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뽂(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Flow App - Busy activity:.
        /// </summary>
        internal static string Select_light_color_for_Flow_App___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뼤(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Flow App - Do Not Disturb activity:.
        /// </summary>
        internal static string Select_light_color_for_Flow_App___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뼋(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Genesys - Available activity:.
        /// </summary>
        internal static string Select_light_color_for_Genesys___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뻦(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Genesys - Away activity:.
        /// </summary>
        internal static string Select_light_color_for_Genesys___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뻪(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Genesys - Break activity:.
        /// </summary>
        internal static string Select_light_color_for_Genesys___Break_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뻭(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Genesys - Busy activity:.
        /// </summary>
        internal static string Select_light_color_for_Genesys___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뽎(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Genesys - Incoming Call activity:.
        /// </summary>
        internal static string Select_light_color_for_Genesys___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼏(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Genesys - Meal activity:.
        /// </summary>
        internal static string Select_light_color_for_Genesys___Meal_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼷(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Genesys - Meeting activity:.
        /// </summary>
        internal static string Select_light_color_for_Genesys___Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼑(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Genesys - On Call activity:.
        /// </summary>
        internal static string Select_light_color_for_Genesys___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뻯(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Genesys - On Queue activity:.
        /// </summary>
        internal static string Select_light_color_for_Genesys___On_Queue_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼐(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Genesys - Training activity:.
        /// </summary>
        internal static string Select_light_color_for_Genesys___Training_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼠(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Genesys Premium - Available activity:.
        /// </summary>
        internal static string Select_light_color_for_Genesys_Premium___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뻶(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Genesys Premium - Away activity:.
        /// </summary>
        internal static string Select_light_color_for_Genesys_Premium___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뻵(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Genesys Premium - Break activity:.
        /// </summary>
        internal static string Select_light_color_for_Genesys_Premium___Break_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뽒(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Genesys Premium - Busy activity:.
        /// </summary>
        internal static string Select_light_color_for_Genesys_Premium___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뼙(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Genesys Premium - Incoming Call activity:.
        /// </summary>
        internal static string Select_light_color_for_Genesys_Premium___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뼁(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Genesys Premium - Meal activity:.
        /// </summary>
        internal static string Select_light_color_for_Genesys_Premium___Meal_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뽗(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Genesys Premium - Meeting activity:.
        /// </summary>
        internal static string Select_light_color_for_Genesys_Premium___Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뼈(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Genesys Premium - Not Responding activity:.
        /// </summary>
        internal static string Select_light_color_for_Genesys_Premium___Not_Responding_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뽝(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Genesys Premium - On Call activity:.
        /// </summary>
        internal static string Select_light_color_for_Genesys_Premium___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뼢(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Genesys Premium - On Queue activity:.
        /// </summary>
        internal static string Select_light_color_for_Genesys_Premium___On_Queue_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뽅(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Genesys Premium - Training activity:.
        /// </summary>
        internal static string Select_light_color_for_Genesys_Premium___Training_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뼚(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Genesys PureConnect - ACD - Agent Not Answering activity:.
        /// </summary>
        internal static string Select_light_color_for_Genesys_PureConnect___ACD_Agent_Not_Answering_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뽎(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Genesys PureConnect - Available activity:.
        /// </summary>
        internal static string Select_light_color_for_Genesys_PureConnect___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뻪(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Genesys PureConnect - Away activity:.
        /// </summary>
        internal static string Select_light_color_for_Genesys_PureConnect___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼷(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Genesys PureConnect - Do Not Disturb activity:.
        /// </summary>
        internal static string Select_light_color_for_Genesys_PureConnect___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뻭(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Genesys PureConnect - Follow-Up activity:.
        /// </summary>
        internal static string Select_light_color_for_Genesys_PureConnect___Follow_Up_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼑(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Genesys PureConnect - Incoming Call activity:.
        /// </summary>
        internal static string Select_light_color_for_Genesys_PureConnect___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼐(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Genesys PureConnect - Meeting activity:.
        /// </summary>
        internal static string Select_light_color_for_Genesys_PureConnect___Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼄(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Genesys PureConnect - On Call activity:.
        /// </summary>
        internal static string Select_light_color_for_Genesys_PureConnect___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뻦(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Genesys PureConnect - Training activity:.
        /// </summary>
        internal static string Select_light_color_for_Genesys_PureConnect___Training_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼥뻾(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Genesys PureConnect - Working at Home activity:.
        /// </summary>
        internal static string Select_light_color_for_Genesys_PureConnect___Working_at_Home_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼠(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Intel Unite - Available activity:.
        /// </summary>
        internal static string Select_light_color_for_Intel_Unite___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽁뼹(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Intel Unite - User Connected activity:.
        /// </summary>
        internal static string Select_light_color_for_Intel_Unite___User_Connected_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽁뻫(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Intel Unite - User Presenting activity:.
        /// </summary>
        internal static string Select_light_color_for_Intel_Unite___User_Presenting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽁뻸(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Manual - Away activity:.
        /// </summary>
        internal static string Select_light_color_for_Manual___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼓(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Manual - Busy activity:.
        /// </summary>
        internal static string Select_light_color_for_Manual___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뽄(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Manual - Do Not Disturb activity:.
        /// </summary>
        internal static string Select_light_color_for_Manual___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뽂(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Manual - On Call activity:.
        /// </summary>
        internal static string Select_light_color_for_Manual___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뻽(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Manual Available alert:.
        /// </summary>
        internal static string Select_light_color_for_Manual_Available_alert_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼽(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Microsoft Teams - Available activity:.
        /// </summary>
        internal static string Select_light_color_for_Microsoft_Teams___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼘(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Microsoft Teams - Away activity:.
        /// </summary>
        internal static string Select_light_color_for_Microsoft_Teams___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼉(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Microsoft Teams - Busy activity:.
        /// </summary>
        internal static string Select_light_color_for_Microsoft_Teams___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뽞(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Microsoft Teams - Do Not Disturb activity:.
        /// </summary>
        internal static string Select_light_color_for_Microsoft_Teams___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뻲(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Microsoft Teams - Incoming Call activity:.
        /// </summary>
        internal static string Select_light_color_for_Microsoft_Teams___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뻾(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Microsoft Teams - Incoming IM activity:.
        /// </summary>
        internal static string Select_light_color_for_Microsoft_Teams___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뻿(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Microsoft Teams - Missed Call activity:.
        /// </summary>
        internal static string Select_light_color_for_Microsoft_Teams___Missed_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼥(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Microsoft Teams - Missed IM activity:.
        /// </summary>
        internal static string Select_light_color_for_Microsoft_Teams___Missed_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼀(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Microsoft Teams - On Call activity:.
        /// </summary>
        internal static string Select_light_color_for_Microsoft_Teams___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뽁(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Norsafen Hub App - Headset Attached activity:.
        /// </summary>
        internal static string Select_light_color_for_Norsafen_Hub_App___Headset_Attached_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뼱(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Norsafen Hub App - Headset Detached activity:.
        /// </summary>
        internal static string Select_light_color_for_Norsafen_Hub_App___Headset_Detached_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뻤(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Norsafen Hub App - Incoming Call activity:.
        /// </summary>
        internal static string Select_light_color_for_Norsafen_Hub_App___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뻺(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Norsafen Hub App - On Call activity:.
        /// </summary>
        internal static string Select_light_color_for_Norsafen_Hub_App___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뽋(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for RingCentral - Available activity:.
        /// </summary>
        internal static string Select_light_color_for_RingCentral___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뻴(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for RingCentral - Busy activity:.
        /// </summary>
        internal static string Select_light_color_for_RingCentral___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뻨(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for RingCentral - Do Not Disturb activity:.
        /// </summary>
        internal static string Select_light_color_for_RingCentral___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뽊(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for RingCentral - Incoming Call activity:.
        /// </summary>
        internal static string Select_light_color_for_RingCentral___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뽀(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for RingCentral - On Call activity:.
        /// </summary>
        internal static string Select_light_color_for_RingCentral___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뼛(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Skype - Available activity:.
        /// </summary>
        internal static string Select_light_color_for_Skype___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼵(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Skype - Away activity:.
        /// </summary>
        internal static string Select_light_color_for_Skype___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼊(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Skype - Do Not Disturb activity:.
        /// </summary>
        internal static string Select_light_color_for_Skype___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼰(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Skype - Incoming Call activity:.
        /// </summary>
        internal static string Select_light_color_for_Skype___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뽞(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Skype - Incoming IM activity:.
        /// </summary>
        internal static string Select_light_color_for_Skype___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻲(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Skype - On Call activity:.
        /// </summary>
        internal static string Select_light_color_for_Skype___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻩(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Skype for Business - Available activity:.
        /// </summary>
        internal static string Select_light_color_for_Skype_for_Business___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뽅(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Skype for Business - Away activity:.
        /// </summary>
        internal static string Select_light_color_for_Skype_for_Business___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뼎(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Skype for Business - Busy activity:.
        /// </summary>
        internal static string Select_light_color_for_Skype_for_Business___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼽(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Skype for Business - Do Not Disturb activity:.
        /// </summary>
        internal static string Select_light_color_for_Skype_for_Business___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻰(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Skype for Business - Incoming Call activity:.
        /// </summary>
        internal static string Select_light_color_for_Skype_for_Business___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뼧(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Skype for Business - Incoming IM activity:.
        /// </summary>
        internal static string Select_light_color_for_Skype_for_Business___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뽊(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Skype for Business - On Call activity:.
        /// </summary>
        internal static string Select_light_color_for_Skype_for_Business___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뼇(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Skype for Business (server side) - Available activity:.
        /// </summary>
        internal static string Select_light_color_for_Skype_for_Business__server_side____Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼺(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Skype for Business (server side) - Away activity:.
        /// </summary>
        internal static string Select_light_color_for_Skype_for_Business__server_side____Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼟(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Skype for Business (server side) - Busy activity:.
        /// </summary>
        internal static string Select_light_color_for_Skype_for_Business__server_side____Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뽆(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Skype for Business (server side) - Do Not Disturb activity:.
        /// </summary>
        internal static string Select_light_color_for_Skype_for_Business__server_side____Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼧(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Skype for Business (server side) - On Call activity:.
        /// </summary>
        internal static string Select_light_color_for_Skype_for_Business__server_side____On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뽠(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Slack - Active activity:.
        /// </summary>
        internal static string Select_light_color_for_Slack___Active_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼎(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Slack - Away activity:.
        /// </summary>
        internal static string Select_light_color_for_Slack___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뻧(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Slack - Custom Status activity:.
        /// </summary>
        internal static string Select_light_color_for_Slack___Custom_Status_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뼤(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Slack - Incoming Call activity:.
        /// </summary>
        internal static string Select_light_color_for_Slack___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뽌(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Slack - Incoming IM activity:.
        /// </summary>
        internal static string Select_light_color_for_Slack___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뽇(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Slack - On Call activity:.
        /// </summary>
        internal static string Select_light_color_for_Slack___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻷(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for SRV Canada VRS App - Available activity:.
        /// </summary>
        internal static string Select_light_color_for_SRV_Canada_VRS_App___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뼽(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for SRV Canada VRS App - Away activity:.
        /// </summary>
        internal static string Select_light_color_for_SRV_Canada_VRS_App___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뻣(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for SRV Canada VRS App - Busy activity:.
        /// </summary>
        internal static string Select_light_color_for_SRV_Canada_VRS_App___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뻼(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for SRV Canada VRS App - Incoming Call activity:.
        /// </summary>
        internal static string Select_light_color_for_SRV_Canada_VRS_App___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻾뼃(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for SRV Canada VRS App - On Call activity:.
        /// </summary>
        internal static string Select_light_color_for_SRV_Canada_VRS_App___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뻽(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Zoom - Available activity:.
        /// </summary>
        internal static string Select_light_color_for_Zoom___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼔(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Zoom - Away activity:.
        /// </summary>
        internal static string Select_light_color_for_Zoom___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼅(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Zoom - Busy activity:.
        /// </summary>
        internal static string Select_light_color_for_Zoom___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼯(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Zoom - Do Not Disturb activity:.
        /// </summary>
        internal static string Select_light_color_for_Zoom___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼍(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Zoom - In Meeting activity:.
        /// </summary>
        internal static string Select_light_color_for_Zoom___In_Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼆(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light color for Zoom - Incoming Call activity:.
        /// </summary>
        internal static string Select_light_color_for_Zoom___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼕(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for Bria - Available activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_Bria___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뻿(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for Bria - Away activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_Bria___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼀(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for Bria - Busy activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_Bria___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뽁(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for Bria - Do Not Disturb activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_Bria___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼘(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for Bria - Incoming Call activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_Bria___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뻽(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for Bria - Not Available For Calls activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_Bria___Not_Available_For_Calls_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼉(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for Bria - On Call activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_Bria___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼥(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for BroadSoft App - Available activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_BroadSoft_App___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼉(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for BroadSoft App - Away activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_BroadSoft_App___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뽞(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for BroadSoft App - Busy activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_BroadSoft_App___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뻲(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for BroadSoft App - Busy In Call activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_BroadSoft_App___Busy_In_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뻩(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for BroadSoft App - Incoming Call activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_BroadSoft_App___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뽁(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for BroadSoft App - On Call activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_BroadSoft_App___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼘(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for BroadView - Available activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_BroadView___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼄(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for BroadView - Away activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_BroadView___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뻾(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for BroadView - Busy activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_BroadView___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼥(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for BroadView - Do Not Disturb activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_BroadView___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뻿(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for BroadView - Incoming Call activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_BroadView___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼑(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for BroadView - Not Available For Calls activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_BroadView___Not_Available_For_Calls_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼀(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for BroadView - On Call activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_BroadView___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼠(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for Cisco Finesse - Incoming Call activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_Cisco_Finesse___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼝(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for Cisco Finesse - NotReady activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_Cisco_Finesse___NotReady_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뻭(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for Cisco Finesse - On Call activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_Cisco_Finesse___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뽟(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for Cisco Finesse - Ready activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_Cisco_Finesse___Ready_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뽊(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for Cisco Finesse - Working activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_Cisco_Finesse___Working_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뻸(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for Cisco Jabber - Available activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_Cisco_Jabber___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼫(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for Cisco Jabber - Away activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_Cisco_Jabber___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뽀(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for Cisco Jabber - Do Not Disturb activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_Cisco_Jabber___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뻴(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for Cisco Jabber - In Meeting activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_Cisco_Jabber___In_Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼛(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for Cisco Jabber - Incoming Call activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_Cisco_Jabber___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뻢(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for Cisco Jabber - On Call activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_Cisco_Jabber___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뽙(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for Cisco WebEx - Available activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_Cisco_WebEx___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뽜(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for Cisco WebEx - Away activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_Cisco_WebEx___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼲(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for Cisco WebEx - Busy activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_Cisco_WebEx___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼗(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for Cisco WebEx - Do Not Disturb activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_Cisco_WebEx___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼮(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for CX Cloud - Available activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_CX_Cloud___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼵(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for CX Cloud - Busy activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_CX_Cloud___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼰(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for CX Cloud - Incoming Call activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_CX_Cloud___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼉(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for CX Cloud - Incoming Chat activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_CX_Cloud___Incoming_Chat_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뻲(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for CX Cloud - On Call activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_CX_Cloud___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뽞(), 뽂뼝);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select light flash speed for CX Cloud - On Chat activity:.
        /// </summary>
        internal static string Select_light_flash_speed_for_CX_Cloud___On_Chat_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뻩(), 뽂뼝);
            }
        }
    }
}
