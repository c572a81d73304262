namespace 뼾 {

    internal partial class 뻧 {

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Genesys Premium - Not Responding activity:.
        /// </summary>
        internal static string Select_ringmode_for_Genesys_Premium___Not_Responding_activity_ {
            get {
                // The resource key comes from a call on a.eg each time this property is read, so
                // nothing here fixes the key as a literal string. If that call returns a name that
                // is missing from the resource set, GetString returns null rather than throwing,
                // and the prompt shows up empty.
                return ResourceManager.GetString(a.eg.뻡뼆(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Genesys Premium - On Call activity:.
        /// </summary>
        internal static string Select_ringmode_for_Genesys_Premium___On_Call_activity_ {
            get {
                // The key method differs from the one used for the Not Responding text. Each
                // status must keep its own key, or two prompts would show the same text.
                return ResourceManager.GetString(a.eg.뻧뼅(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Genesys Premium - On Queue activity:.
        /// </summary>
        internal static string Select_ringmode_for_Genesys_Premium___On_Queue_activity_ {
            get {
                // The lookup follows the same pattern as the other getters. Only the key call
                // differs, so reordering these properties changes nothing.
                return ResourceManager.GetString(a.eg.뻧뼯(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Genesys Premium - Training activity:.
        /// </summary>
        internal static string Select_ringmode_for_Genesys_Premium___Training_activity_ {
            get {
                // The culture argument is the same shared 뽂뼝 field used by every getter, so all
                // prompts switch language together.
                return ResourceManager.GetString(a.eg.뻡뼼(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Genesys PureConnect - ACD Agent Not Answering activity:.
        /// </summary>
        internal static string Select_ringmode_for_Genesys_PureConnect___ACD_Agent_Not_Answering_activity_ {
            get {
                // The ringmode and ringtone prompts for the same application and status use
                // different key calls. Compare the ringtone ACD Agent Not Answering getter, which
                // calls 뼙뼹 instead of 뼙뼰. The two prompts can therefore be translated separately.
                return ResourceManager.GetString(a.eg.뼙뼰(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Genesys PureConnect - Available activity:.
        /// </summary>
        internal static string Select_ringmode_for_Genesys_PureConnect___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뻼(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Genesys PureConnect - Away activity:.
        /// </summary>
        internal static string Select_ringmode_for_Genesys_PureConnect___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뻮(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Genesys PureConnect - Do Not Disturb activity:.
        /// </summary>
        internal static string Select_ringmode_for_Genesys_PureConnect___Do_Not_Disturb_activity__ {
            get {
                // The property name ends in a double underscore, unlike its siblings. Callers bind
                // to this exact name, so renaming it means updating every caller.
                return ResourceManager.GetString(a.eg.뼨뼔(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Genesys PureConnect - Follow Up activity:.
        /// </summary>
        internal static string Select_ringmode_for_Genesys_PureConnect___Follow_Up_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뽖(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Genesys PureConnect - Incoming Call activity:.
        /// </summary>
        internal static string Select_ringmode_for_Genesys_PureConnect___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼵(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Genesys PureConnect - Meeting activity:.
        /// </summary>
        internal static string Select_ringmode_for_Genesys_PureConnect___Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼥뽓(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Genesys PureConnect - On Call activity:.
        /// </summary>
        internal static string Select_ringmode_for_Genesys_PureConnect___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼊(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Genesys PureConnect - Training activity:.
        /// </summary>
        internal static string Select_ringmode_for_Genesys_PureConnect___Training_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼥뽘(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Genesys PureConnect - Working at Home activity:.
        /// </summary>
        internal static string Select_ringmode_for_Genesys_PureConnect___Working_at_Home_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뽉(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Intel Unite - Available activity:.
        /// </summary>
        internal static string Select_ringmode_for_Intel_Unite___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽁뽑(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Intel Unite - User Connected activity:.
        /// </summary>
        internal static string Select_ringmode_for_Intel_Unite___User_Connected_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽁뽟(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Intel Unite - User Presenting activity:.
        /// </summary>
        internal static string Select_ringmode_for_Intel_Unite___User_Presenting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽁뽌(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Manual - Away activity:.
        /// </summary>
        internal static string Select_ringmode_for_Manual___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼜(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Manual - Busy activity:.
        /// </summary>
        internal static string Select_ringmode_for_Manual___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼭(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Manual - Do Not Disturb activity:.
        /// </summary>
        internal static string Select_ringmode_for_Manual___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뻻(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Manual - On Call activity:.
        /// </summary>
        internal static string Select_ringmode_for_Manual___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뻧(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Manual Available alert:.
        /// </summary>
        internal static string Select_ringmode_for_Manual_Available_alert_ {
            get {
                // This is the "Manual Available alert" prompt rather than an "activity" prompt.
                // Its key call is separate from the four Manual activity prompts above.
                return ResourceManager.GetString(a.eg.뼓뼤(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Microsoft Teams - Available activity:.
        /// </summary>
        internal static string Select_ringmode_for_Microsoft_Teams___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼸(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Microsoft Teams - Away activity:.
        /// </summary>
        internal static string Select_ringmode_for_Microsoft_Teams___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뻥(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Microsoft Teams - Busy activity:.
        /// </summary>
        internal static string Select_ringmode_for_Microsoft_Teams___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뽍(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Microsoft Teams - Do Not Disturb activity:.
        /// </summary>
        internal static string Select_ringmode_for_Microsoft_Teams___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뻳(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Microsoft Teams - Incoming Call activity:.
        /// </summary>
        internal static string Select_ringmode_for_Microsoft_Teams___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뽘(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Microsoft Teams - Incoming IM activity:.
        /// </summary>
        internal static string Select_ringmode_for_Microsoft_Teams___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼬(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Microsoft Teams - Missed Call activity:.
        /// </summary>
        internal static string Select_ringmode_for_Microsoft_Teams___Missed_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뻰(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Microsoft Teams - Missed IM activity:.
        /// </summary>
        internal static string Select_ringmode_for_Microsoft_Teams___Missed_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼻(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Microsoft Teams - On Call activity:.
        /// </summary>
        internal static string Select_ringmode_for_Microsoft_Teams___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼒(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Norsafen Hub App - Headset Attached activity:.
        /// </summary>
        internal static string Select_ringmode_for_Norsafen_Hub_App___Headset_Attached_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뽠(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Norsafen Hub App - Headset Detached activity:.
        /// </summary>
        internal static string Select_ringmode_for_Norsafen_Hub_App___Headset_Detached_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뽆(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Norsafen Hub App - Incoming Call activity:.
        /// </summary>
        internal static string Select_ringmode_for_Norsafen_Hub_App___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뼺(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Norsafen Hub App - On Call activity:.
        /// </summary>
        internal static string Select_ringmode_for_Norsafen_Hub_App___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뼟(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for RingCentral - Available activity:.
        /// </summary>
        internal static string Select_ringmode_for_RingCentral___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뻪(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for RingCentral - Busy activity:.
        /// </summary>
        internal static string Select_ringmode_for_RingCentral___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뻭(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for RingCentral - Do Not Disturb activity:.
        /// </summary>
        internal static string Select_ringmode_for_RingCentral___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뼷(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for RingCentral - Incoming Call activity:.
        /// </summary>
        internal static string Select_ringmode_for_RingCentral___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뻦(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for RingCentral - On Call activity:.
        /// </summary>
        internal static string Select_ringmode_for_RingCentral___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뽎(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Skype - Available activity:.
        /// </summary>
        internal static string Select_ringmode_for_Skype___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼣(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Skype - Away activity:.
        /// </summary>
        internal static string Select_ringmode_for_Skype___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼹(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Skype - Do Not Disturb activity:.
        /// </summary>
        internal static string Select_ringmode_for_Skype___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻫(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Skype - Incoming Call activity:.
        /// </summary>
        internal static string Select_ringmode_for_Skype___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뽍(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Skype - Incoming IM activity:.
        /// </summary>
        internal static string Select_ringmode_for_Skype___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻳(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Skype - On Call activity:.
        /// </summary>
        internal static string Select_ringmode_for_Skype___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼿(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Skype for Business - Available activity:.
        /// </summary>
        internal static string Select_ringmode_for_Skype_for_Business___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뼯(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Skype for Business - Away activity:.
        /// </summary>
        internal static string Select_ringmode_for_Skype_for_Business___Away_activity_ {
            get {
                // The key call here starts with 뽂, unlike the 뽕 calls beside it. Keys need not
                // share a prefix within one application, so the group cannot be inferred from the
                // key.
                return ResourceManager.GetString(a.eg.뽂뻶(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Skype for Business - Busy activity:.
        /// </summary>
        internal static string Select_ringmode_for_Skype_for_Business___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼤(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Skype for Business - Do Not Disturb activity:.
        /// </summary>
        internal static string Select_ringmode_for_Skype_for_Business___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뽄(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Skype for Business - Incoming Call activity:.
        /// </summary>
        internal static string Select_ringmode_for_Skype_for_Business___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뻣(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Skype for Business - Incoming IM activity:.
        /// </summary>
        internal static string Select_ringmode_for_Skype_for_Business___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뼷(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Skype for Business - On Call activity:.
        /// </summary>
        internal static string Select_ringmode_for_Skype_for_Business___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뽇(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Skype for Business (server side) - Available activity:.
        /// </summary>
        internal static string Select_ringmode_for_Skype_for_Business__server_side____Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼲(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Skype for Business (server side) - Away activity:.
        /// </summary>
        internal static string Select_ringmode_for_Skype_for_Business__server_side____Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼗(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Skype for Business (server side) - Busy activity:.
        /// </summary>
        internal static string Select_ringmode_for_Skype_for_Business__server_side____Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼮(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Skype for Business (server side) - Do Not Disturb activity:.
        /// </summary>
        internal static string Select_ringmode_for_Skype_for_Business__server_side____Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뻣(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Skype for Business (server side) - On Call activity:.
        /// </summary>
        internal static string Select_ringmode_for_Skype_for_Business__server_side____On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뽜(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Slack - Active activity:.
        /// </summary>
        internal static string Select_ringmode_for_Slack___Active_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뻶(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Slack - Away activity:.
        /// </summary>
        internal static string Select_ringmode_for_Slack___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뼙(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Slack - Custom Status activity:.
        /// </summary>
        internal static string Select_ringmode_for_Slack___Custom_Status_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뻵(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Slack - Incoming Call activity:.
        /// </summary>
        internal static string Select_ringmode_for_Slack___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼢(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Slack - Incoming IM activity:.
        /// </summary>
        internal static string Select_ringmode_for_Slack___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뽅(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Slack - On Call activity:.
        /// </summary>
        internal static string Select_ringmode_for_Slack___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뽝(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for SRV Canada VRS App - Available activity:.
        /// </summary>
        internal static string Select_ringmode_for_SRV_Canada_VRS_App___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뼤(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for SRV Canada VRS App - Away activity:.
        /// </summary>
        internal static string Select_ringmode_for_SRV_Canada_VRS_App___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뻮(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for SRV Canada VRS App - Busy activity:.
        /// </summary>
        internal static string Select_ringmode_for_SRV_Canada_VRS_App___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼢(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for SRV Canada VRS App - Incoming Call activity:.
        /// </summary>
        internal static string Select_ringmode_for_SRV_Canada_VRS_App___Incoming_Call_activity_ {
            get {
                // Within one application, the keys for different statuses can start with different
                // prefixes, as 뻧, 뼨 and 뻾 do here. Find each key through its own call, not by the
                // pattern of its neighbours.
                return ResourceManager.GetString(a.eg.뻾뼎(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for SRV Canada VRS App - On Call activity:.
        /// </summary>
        internal static string Select_ringmode_for_SRV_Canada_VRS_App___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뻧(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Zoom - Available activity:.
        /// </summary>
        internal static string Select_ringmode_for_Zoom___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼴(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Zoom - Away activity:.
        /// </summary>
        internal static string Select_ringmode_for_Zoom___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뻱(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Zoom - Busy activity:.
        /// </summary>
        internal static string Select_ringmode_for_Zoom___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼾(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Zoom - Do Not Disturb activity:.
        /// </summary>
        internal static string Select_ringmode_for_Zoom___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뽐(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Zoom - In Meeting activity:.
        /// </summary>
        internal static string Select_ringmode_for_Zoom___In_Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뻡(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringmode for Zoom - Incoming Call activity:.
        /// </summary>
        internal static string Select_ringmode_for_Zoom___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼂(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Bria - Available activity:.
        /// </summary>
        internal static string Select_ringtone_for_Bria___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼋(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Bria - Away activity:.
        /// </summary>
        internal static string Select_ringtone_for_Bria___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뽕(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Bria - Busy activity:.
        /// </summary>
        internal static string Select_ringtone_for_Bria___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼨(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Bria - Do Not Disturb activity:.
        /// </summary>
        internal static string Select_ringtone_for_Bria___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뽔(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Bria - Incoming Call activity:.
        /// </summary>
        internal static string Select_ringtone_for_Bria___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뻾(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Bria - Not Available For Calls activity:.
        /// </summary>
        internal static string Select_ringtone_for_Bria___Not_Available_For_Calls_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뻢(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Bria - On Call activity:.
        /// </summary>
        internal static string Select_ringtone_for_Bria___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뽐(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for BroadSoft App - Available activity:.
        /// </summary>
        internal static string Select_ringtone_for_BroadSoft_App___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뻢(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for BroadSoft App - Away activity:.
        /// </summary>
        internal static string Select_ringtone_for_BroadSoft_App___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼏(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for BroadSoft App - Busy activity:.
        /// </summary>
        internal static string Select_ringtone_for_BroadSoft_App___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뻯(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for BroadSoft App - Busy In Call activity:.
        /// </summary>
        internal static string Select_ringtone_for_BroadSoft_App___Busy_In_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼐(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for BroadSoft App - Incoming Call activity:.
        /// </summary>
        internal static string Select_ringtone_for_BroadSoft_App___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼨(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for BroadSoft App - On Call activity:.
        /// </summary>
        internal static string Select_ringtone_for_BroadSoft_App___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뽔(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for BroadView - Available activity:.
        /// </summary>
        internal static string Select_ringtone_for_BroadView___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼾(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for BroadView - Away activity:.
        /// </summary>
        internal static string Select_ringtone_for_BroadView___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뻡(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for BroadView - Busy activity:.
        /// </summary>
        internal static string Select_ringtone_for_BroadView___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뽐(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for BroadView - Do Not Disturb activity:.
        /// </summary>
        internal static string Select_ringtone_for_BroadView___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼋(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for BroadView - Incoming Call activity:.
        /// </summary>
        internal static string Select_ringtone_for_BroadView___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼴(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for BroadView - Not Available For Calls activity:.
        /// </summary>
        internal static string Select_ringtone_for_BroadView___Not_Available_For_Calls_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뽕(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for BroadView - On Call activity:.
        /// </summary>
        internal static string Select_ringtone_for_BroadView___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뻱(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Cisco Finesse - Incoming Call activity:.
        /// </summary>
        internal static string Select_ringtone_for_Cisco_Finesse___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼑(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Cisco Finesse - NotReady activity:.
        /// </summary>
        internal static string Select_ringtone_for_Cisco_Finesse___NotReady_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뽇(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Cisco Finesse - On Call activity:.
        /// </summary>
        internal static string Select_ringtone_for_Cisco_Finesse___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼴(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Cisco Finesse - Ready activity:.
        /// </summary>
        internal static string Select_ringtone_for_Cisco_Finesse___Ready_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뽛(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Cisco Finesse - Working activity:.
        /// </summary>
        internal static string Select_ringtone_for_Cisco_Finesse___Working_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼅(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Cisco Jabber - Available activity:.
        /// </summary>
        internal static string Select_ringtone_for_Cisco_Jabber___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뽜(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Cisco Jabber - Away activity:.
        /// </summary>
        internal static string Select_ringtone_for_Cisco_Jabber___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼲(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Cisco Jabber - Do Not Disturb activity:.
        /// </summary>
        internal static string Select_ringtone_for_Cisco_Jabber___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼮(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Cisco Jabber - In Meeting activity:.
        /// </summary>
        internal static string Select_ringtone_for_Cisco_Jabber___In_Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼗(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Cisco Jabber - Incoming Call activity:.
        /// </summary>
        internal static string Select_ringtone_for_Cisco_Jabber___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼼(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Cisco Jabber - On Call activity:.
        /// </summary>
        internal static string Select_ringtone_for_Cisco_Jabber___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼶(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Cisco WebEx - Available activity:.
        /// </summary>
        internal static string Select_ringtone_for_Cisco_WebEx___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼺(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Cisco WebEx - Away activity:.
        /// </summary>
        internal static string Select_ringtone_for_Cisco_WebEx___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼟(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Cisco WebEx - Busy activity:.
        /// </summary>
        internal static string Select_ringtone_for_Cisco_WebEx___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뽆(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Cisco WebEx - Do Not Disturb activity:.
        /// </summary>
        internal static string Select_ringtone_for_Cisco_WebEx___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼧(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for CX Cloud - Available activity:.
        /// </summary>
        internal static string Select_ringtone_for_CX_Cloud___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뻦(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for CX Cloud - Busy activity:.
        /// </summary>
        internal static string Select_ringtone_for_CX_Cloud___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뻪(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for CX Cloud - Incoming Call activity:.
        /// </summary>
        internal static string Select_ringtone_for_CX_Cloud___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뻢(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for CX Cloud - Incoming Chat activity:.
        /// </summary>
        internal static string Select_ringtone_for_CX_Cloud___Incoming_Chat_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뻯(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for CX Cloud - On Call activity:.
        /// </summary>
        internal static string Select_ringtone_for_CX_Cloud___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼏(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for CX Cloud - On Chat activity:.
        /// </summary>
        internal static string Select_ringtone_for_CX_Cloud___On_Chat_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼐(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for CX Cloud - Unavailable activity:.
        /// </summary>
        internal static string Select_ringtone_for_CX_Cloud___Unavailable_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뽎(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Flow - Available activity:.
        /// </summary>
        internal static string Select_ringtone_for_Flow_App___Available_activity_ {
            get {
                // The property name says Flow_App while the localized text reads "Flow". Callers
                // bind to the property name, and users see the resource text, so each can change
                // without the other.
                return ResourceManager.GetString(a.eg.뼍뻡(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Flow - Away activity:.
        /// </summary>
        internal static string Select_ringtone_for_Flow_App___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뽗(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Flow - Busy activity:.
        /// </summary>
        internal static string Select_ringtone_for_Flow_App___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뼳(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Flow - Do Not Disturb activity:.
        /// </summary>
        internal static string Select_ringtone_for_Flow_App___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뼬(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Genesys - Available activity:.
        /// </summary>
        internal static string Select_ringtone_for_Genesys___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼣(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Genesys - Away activity:.
        /// </summary>
        internal static string Select_ringtone_for_Genesys___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뻫(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Genesys - Break activity:.
        /// </summary>
        internal static string Select_ringtone_for_Genesys___Break_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뻸(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Genesys - Busy activity:.
        /// </summary>
        internal static string Select_ringtone_for_Genesys___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼹(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Genesys - Incoming Call activity:.
        /// </summary>
        internal static string Select_ringtone_for_Genesys___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뽍(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Genesys - Meal activity:.
        /// </summary>
        internal static string Select_ringtone_for_Genesys___Meal_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼇(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Genesys - Meeting activity:.
        /// </summary>
        internal static string Select_ringtone_for_Genesys___Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뽛(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Genesys - On Call activity:.
        /// </summary>
        internal static string Select_ringtone_for_Genesys___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뻳(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Genesys - On Queue activity:.
        /// </summary>
        internal static string Select_ringtone_for_Genesys___On_Queue_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼿(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Genesys - Training activity:.
        /// </summary>
        internal static string Select_ringtone_for_Genesys___Training_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼃(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Genesys Premium - Available activity:.
        /// </summary>
        internal static string Select_ringtone_for_Genesys_Premium___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뻡(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Genesys Premium - Away activity:.
        /// </summary>
        internal static string Select_ringtone_for_Genesys_Premium___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뼋(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Genesys Premium - Break activity:.
        /// </summary>
        internal static string Select_ringtone_for_Genesys_Premium___Break_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뽕(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Genesys Premium - Busy activity:.
        /// </summary>
        internal static string Select_ringtone_for_Genesys_Premium___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뽐(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Genesys Premium - Incoming Call activity:.
        /// </summary>
        internal static string Select_ringtone_for_Genesys_Premium___Incoming_Call_activity_ {
            get {
                // In the Genesys Premium ringtone group, Incoming Call, On Call and On Queue use 뻧
                // calls while the rest use 뻡 calls. Each getter's key stays tied to its own
                // status.
                return ResourceManager.GetString(a.eg.뻧뼂(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Genesys Premium - Meal activity:.
        /// </summary>
        internal static string Select_ringtone_for_Genesys_Premium___Meal_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뼨(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Genesys Premium - Meeting activity:.
        /// </summary>
        internal static string Select_ringtone_for_Genesys_Premium___Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뽔(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Genesys Premium - Not Responding activity:.
        /// </summary>
        internal static string Select_ringtone_for_Genesys_Premium___Not_Responding_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뼾(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Genesys Premium - On Call activity:.
        /// </summary>
        internal static string Select_ringtone_for_Genesys_Premium___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뼴(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Genesys Premium - On Queue activity:.
        /// </summary>
        internal static string Select_ringtone_for_Genesys_Premium___On_Queue_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뻱(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Genesys Premium - Training activity:.
        /// </summary>
        internal static string Select_ringtone_for_Genesys_Premium___Training_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뻢(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Genesys PureConnect - ACD Agent Not Answering activity:.
        /// </summary>
        internal static string Select_ringtone_for_Genesys_PureConnect___ACD_Agent_Not_Answering_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼹(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Genesys PureConnect - Available activity:.
        /// </summary>
        internal static string Select_ringtone_for_Genesys_PureConnect___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뻫(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Genesys PureConnect - Away activity:.
        /// </summary>
        internal static string Select_ringtone_for_Genesys_PureConnect___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼇(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Genesys PureConnect - Do Not Disturb activity:.
        /// </summary>
        internal static string Select_ringtone_for_Genesys_PureConnect___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뻸(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Genesys PureConnect - Follow Up activity:.
        /// </summary>
        internal static string Select_ringtone_for_Genesys_PureConnect___Follow_Up_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뽛(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Genesys PureConnect - Incoming Call activity:.
        /// </summary>
        internal static string Select_ringtone_for_Genesys_PureConnect___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼿(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Genesys PureConnect - Meeting activity:.
        /// </summary>
        internal static string Select_ringtone_for_Genesys_PureConnect___Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼥뻽(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Genesys PureConnect - On Call activity:.
        /// </summary>
        internal static string Select_ringtone_for_Genesys_PureConnect___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼣(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Genesys PureConnect - Training activity:.
        /// </summary>
        internal static string Select_ringtone_for_Genesys_PureConnect___Training_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼥뼽(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Genesys PureConnect - Working at Home activity:.
        /// </summary>
        internal static string Select_ringtone_for_Genesys_PureConnect___Working_at_Home_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼃(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Intel Unite - Available activity:.
        /// </summary>
        internal static string Select_ringtone_for_Intel_Unite___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽁뼧(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Intel Unite - User Connected activity:.
        /// </summary>
        internal static string Select_ringtone_for_Intel_Unite___User_Connected_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽁뼝(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Intel Unite - User Presenting activity:.
        /// </summary>
        internal static string Select_ringtone_for_Intel_Unite___User_Presenting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽁뼁(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Manual - Away activity:.
        /// </summary>
        internal static string Select_ringtone_for_Manual___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뻵(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Manual - Busy activity:.
        /// </summary>
        internal static string Select_ringtone_for_Manual___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뽒(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Manual - Do Not Disturb activity:.
        /// </summary>
        internal static string Select_ringtone_for_Manual___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뽗(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Manual - On Call activity:.
        /// </summary>
        internal static string Select_ringtone_for_Manual___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뻶(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Manual Available alert:.
        /// </summary>
        internal static string Select_ringtone_for_Manual_Available_alert_ {
            get {
                // This is the ringtone counterpart of the Manual Available alert prompt, with its
                // own key call 뼓뼙, separate from the ringmode key 뼓뼤.
                return ResourceManager.GetString(a.eg.뼓뼙(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Microsoft Teams - Available activity:.
        /// </summary>
        internal static string Select_ringtone_for_Microsoft_Teams___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼩(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Microsoft Teams - Away activity:.
        /// </summary>
        internal static string Select_ringtone_for_Microsoft_Teams___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼪(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Microsoft Teams - Busy activity:.
        /// </summary>
        internal static string Select_ringtone_for_Microsoft_Teams___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼱(), 뽂뼝);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select ringtone for Microsoft Teams - Do Not Disturb activity:.
        /// </summary>
        internal static string Select_ringtone_for_Microsoft_Teams___Do_Not_Disturb_activity_ {
            get {
                // A null result, from a missing key or missing resource, reaches the caller
                // unchanged. A caller that sets it on a Windows Forms label just gets empty text,
                // while string operations on it would throw.
                return ResourceManager.GetString(a.eg.뼻뻺(), 뽂뼝);
            }
        }
    }
}
