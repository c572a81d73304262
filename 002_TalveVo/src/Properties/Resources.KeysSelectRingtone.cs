/*
 * Exposes localized label text for choosing a ringtone or a ringtone volume, with one static
 * read-only string property for each application and activity pair named in the property. Every
 * getter does the same single step. It calls a member of a.eg, passes the returned string as the
 * resource name to ResourceManager.GetString together with the shared resourceCulture value, and
 * returns the result unchanged. The properties keep no state of their own and do not depend on one
 * another, so they can be read in any order and any number of times.
 */
namespace TalveVo.Properties
{
    internal partial class Resources {
        
        /// <summary>
        /// Each getter below looks up its text on every read, with nothing cached in this class.
        /// Translations are therefore picked using the value resourceCulture holds at the moment of the call,
        /// not the value it held when the form was built. A label read once and stored keeps its
        /// old language.
        /// </summary>
        internal static string Select_ringtone_for_Microsoft_Teams___Incoming_Call_activity_ {
            // The property has a getter and no setter, so callers cannot assign a label here. The
            // text can only change through the resource data behind ResourceManager or through
            // resourceCulture. Being static, it is read straight off the Resources class with no
            // instance, and internal limits it to code in the same assembly.
            get {
                // GetString(name, culture) returns null, not an exception, when no entry with that
                // name is found in the requested culture or in any culture it falls back to. A
                // caller should be ready for null: string.Format treats a null argument as empty,
                // while calling .Length on the result throws NullReferenceException.
                return ResourceManager.GetString(a.eg.뼻뼽(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The text looked up depends only on the string the a.eg call returns, not on this
        /// property's name. Renaming the property changes every caller that uses it but leaves the
        /// looked-up resource the same. Two properties calling the same a.eg member would return
        /// identical text.
        /// </summary>
        internal static string Select_ringtone_for_Microsoft_Teams___Incoming_IM_activity_ {
            get {
                // If the a.eg call ever yielded null, GetString would throw ArgumentNullException
                // here instead of returning a label. An unknown but non-null name, by contrast,
                // just falls through to a null result.
                return ResourceManager.GetString(a.eg.뼻뽄(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_Microsoft_Teams___Missed_Call_activity_ {
            get {
                // If no resources can be found even for the neutral culture, GetString throws
                // MissingManifestResourceException instead of returning null. That failure would
                // surface on the first label read, whichever property it happens to be.
                return ResourceManager.GetString(a.eg.뼻뼓(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_Microsoft_Teams___Missed_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뽂(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read takes resourceCulture as it stands at that instant. Code that reads several of
        /// these labels in a row while another thread changes resourceCulture can therefore end up
        /// with a mix of two languages. Reading all needed labels after the culture is set, and
        /// before it changes again, keeps them consistent.
        /// </summary>
        internal static string Select_ringtone_for_Microsoft_Teams___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뽚(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The activities offered differ by application. This group has Headset_Attached and
        /// Headset_Detached, which no other group in this class has, and no Available or Busy
        /// entry. Code that picks a label from an application and an activity must not assume every
        /// pairing has a property.
        /// </summary>
        internal static string Select_ringtone_for_Norsafen_Hub_App___Headset_Attached_activity_ {
            get {
                // GetString falls back from the specific culture toward the neutral resources.
                // With resourceCulture set to fr-CA, an fr-CA entry is used if present, otherwise
                // an fr entry, otherwise the neutral entry. Only when none of these has the name
                // does the getter return null.
                return ResourceManager.GetString(a.eg.뼽뼶(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_Norsafen_Hub_App___Headset_Detached_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뼗(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_Norsafen_Hub_App___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뽜(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_Norsafen_Hub_App___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뼲(), resourceCulture);
            }
        }
        
        /// <summary>
        /// All properties in this class pass the same resourceCulture argument. Changing that one value switches
        /// the language of every ringtone and volume label together.
        /// </summary>
        internal static string Select_ringtone_for_RingCentral___Available_activity_ {
            get {
                // When resourceCulture is null, GetString uses CultureInfo.CurrentUICulture of the
                // calling thread. Two threads whose UI cultures are de-DE and ja-JP can then read
                // this same property at the same moment and receive German and Japanese text,
                // provided both translations exist.
                return ResourceManager.GetString(a.eg.뼭뼰(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_RingCentral___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뻼(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_RingCentral___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뽈(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_RingCentral___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뼵(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_RingCentral___On_Call_activity_ {
            get {
                // ResourceManager keeps the resource set it has loaded for each culture, so
                // repeated reads of this property do not reload resource data. The work per read
                // is the a.eg call plus a name lookup in the already loaded set, which is cheap
                // but still repeated on every access.
                return ResourceManager.GetString(a.eg.뼭뼊(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The properties run in case-insensitive alphabetical order of their names: ringtone
        /// entries before ringtone-volume entries, applications in order, and activities in order
        /// within each application. The order has no effect at run time, but it makes a given entry
        /// easy to find. For example, In_Meeting sorts before Incoming_Call because the underscore
        /// comes before c.
        /// </summary>
        internal static string Select_ringtone_for_Skype___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻤(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_Skype___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻬(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_Skype___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뽑(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_Skype___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼱(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_Skype___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻺(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_Skype___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뽋(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Skype, Skype_for_Business and Skype_for_Business__server_side__ are three separate
        /// groups, each calling its own a.eg members. Editing or translating the text for one does
        /// not touch the other two, even where the activity, such as Away, has the same name.
        /// </summary>
        internal static string Select_ringtone_for_Skype_for_Business___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뻱(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_Skype_for_Business___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼆(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_Skype_for_Business___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼙(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_Skype_for_Business___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼜(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_Skype_for_Business___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뻨(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_Skype_for_Business___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뽈(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_Skype_for_Business___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뼢(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The server_side group has Available, Away, Busy, Do_Not_Disturb and On_Call, with no
        /// Incoming_Call or Incoming_IM entry, unlike the Skype_for_Business group just above. Code
        /// should not map both groups through one fixed activity list.
        /// </summary>
        internal static string Select_ringtone_for_Skype_for_Business__server_side____Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뽀(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_Skype_for_Business__server_side____Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼛(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_Skype_for_Business__server_side____Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뻴(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_Skype_for_Business__server_side____Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뻨(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_Skype_for_Business__server_side____On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼫(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This group is the only one in this class with Active and Custom_Status activities. The
        /// getter returns the stored resource text and nothing more, so any detail that must appear
        /// alongside it has to be added by the caller.
        /// </summary>
        internal static string Select_ringtone_for_Slack___Active_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뼆(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_Slack___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뼍(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_Slack___Custom_Status_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼦뼳(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_Slack___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼔(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_Slack___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼅(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_Slack___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼯(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Property names cannot contain spaces or most punctuation, so each name uses underscores
        /// where the label would have separators. The displayed text comes entirely from the
        /// resource entry, so a name like SRV_Canada_VRS_App says nothing certain about the wording
        /// or capitalization users see.
        /// </summary>
        internal static string Select_ringtone_for_SRV_Canada_VRS_App___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뼙(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_SRV_Canada_VRS_App___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뽖(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_SRV_Canada_VRS_App___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뽅(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_SRV_Canada_VRS_App___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻾뽝(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_SRV_Canada_VRS_App___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뻶(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_Zoom___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼑(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_Zoom___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼠(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_Zoom___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼄(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_Zoom___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼥(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_for_Zoom___In_Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뻾(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last ringtone property. Every entry after it is a ringtone-volume label read
        /// through the same GetString call, with the same null and fallback behavior.
        /// </summary>
        internal static string Select_ringtone_for_Zoom___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼷(), resourceCulture);
            }
        }
        
        /// <summary>
        /// A volume label and a ringtone label for the same application and activity are separate
        /// lookups through different a.eg members. For example, the Microsoft_Teams Incoming_Call
        /// ringtone getter calls 뼻뼽 while its volume getter calls 뼻뼍, so translating one leaves the
        /// other as it was.
        /// </summary>
        internal static string Select_ringtone_volume_for_Bria___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뽄(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Bria___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뽂(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Bria___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뽚(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Bria___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼩(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Bria___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뻡(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Bria has Not_Available_For_Calls in addition to Away and Do_Not_Disturb. Each of its
        /// seven volume properties stands alone, so removing one affects only the callers that name
        /// it directly.
        /// </summary>
        internal static string Select_ringtone_volume_for_Bria___Not_Available_For_Calls_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼪(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Bria___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻽뼓(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Busy and Busy_In_Call are distinct properties with distinct a.eg calls. The second is
        /// not derived from the first, so a change to the Busy text does not carry over to
        /// Busy_In_Call.
        /// </summary>
        internal static string Select_ringtone_volume_for_BroadSoft_App___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼪(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_BroadSoft_App___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼱(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_BroadSoft_App___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뻺(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_BroadSoft_App___Busy_In_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뽋(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_BroadSoft_App___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뽚(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_BroadSoft_App___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼩(), resourceCulture);
            }
        }
        
        /// <summary>
        /// BroadView and BroadSoft_App are separate groups. Their Incoming_Call getters call
        /// different a.eg members (뼆뽛 here, 뼆뽚 above), so each label is stored and translated on
        /// its own.
        /// </summary>
        internal static string Select_ringtone_volume_for_BroadView___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뻽(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_BroadView___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼽(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_BroadView___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼓(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_BroadView___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뽄(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_BroadView___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뽛(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_BroadView___Not_Available_For_Calls_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뽂(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_BroadView___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼆뼃(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This group uses its own activities, NotReady, Ready and Working, and NotReady has no
        /// underscore inside it. Property names are fixed C# identifiers, so any code that builds a
        /// property name as text and looks it up by reflection must match this spelling exactly.
        /// </summary>
        internal static string Select_ringtone_volume_for_Cisco_Finesse___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼠(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Cisco_Finesse___NotReady_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뻷(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Cisco_Finesse___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뻱(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Cisco_Finesse___Ready_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼃(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Cisco_Finesse___Working_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼨뼯(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Cisco_Jabber has In_Meeting where other groups have Busy. Its six properties cover
        /// Available, Away, Do_Not_Disturb, In_Meeting, Incoming_Call and On_Call.
        /// </summary>
        internal static string Select_ringtone_volume_for_Cisco_Jabber___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뻩(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Cisco_Jabber___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼵(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Cisco_Jabber___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼰(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Cisco_Jabber___In_Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뼊(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Cisco_Jabber___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뻥(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Cisco_Jabber___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽐뻲(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The four Cisco_WebEx volume properties are all presence states. None of them covers an
        /// incoming or active call.
        /// </summary>
        internal static string Select_ringtone_volume_for_Cisco_WebEx___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뼐(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Cisco_WebEx___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뻦(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Cisco_WebEx___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뽎(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Cisco_WebEx___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻻뻪(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CX_Cloud follows Cisco_WebEx because the order ignores case: compared as cisco_ and cx_,
        /// the i sorts before the x. An ordinal, case-sensitive sort would put CX first, since
        /// upper-case X comes before lower-case i, so hand-added entries should follow the
        /// case-insensitive rule.
        /// </summary>
        internal static string Select_ringtone_volume_for_CX_Cloud___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뻤(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_CX_Cloud___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뽑(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_CX_Cloud___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼪(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Incoming_Chat and On_Chat are separate entries next to Incoming_Call and On_Call, so
        /// chat labels and call labels can be worded and translated differently.
        /// </summary>
        internal static string Select_ringtone_volume_for_CX_Cloud___Incoming_Chat_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뻺(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_CX_Cloud___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뼱(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_CX_Cloud___On_Chat_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뽋(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_CX_Cloud___Unavailable_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽓뻬(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Flow_App___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뼽(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Flow_App___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뽁(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Flow_App___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뻰(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Flow_App___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼍뽒(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Genesys, Genesys_Premium and Genesys_PureConnect are three separate groups that share no
        /// a.eg members with each other. For example, Meeting calls 뼤뼅 here, 뻡뼩 in Premium and 뼥뼆
        /// in PureConnect.
        /// </summary>
        internal static string Select_ringtone_volume_for_Genesys___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼗(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Genesys___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뻣(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Genesys___Break_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼕(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Genesys___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼮(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Genesys___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼶(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Break, Meal and On_Queue appear only in the Genesys and Genesys_Premium groups, and
        /// Training only in the three Genesys groups. This group has ten properties, as does
        /// Genesys_PureConnect, and Genesys_Premium has eleven.
        /// </summary>
        internal static string Select_ringtone_volume_for_Genesys___Meal_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼔(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Genesys___Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼅(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Genesys___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뽜(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Genesys___On_Queue_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼲(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Genesys___Training_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼤뼯(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Genesys_Premium___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뼽(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Genesys_Premium___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뽄(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Genesys_Premium___Break_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뽂(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Genesys_Premium___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뼓(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Genesys_Premium___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뼇(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Genesys_Premium___Meal_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뽚(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Genesys_Premium___Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뼩(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Genesys_Premium___Not_Responding_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뻽(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Genesys_Premium___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뽛(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Genesys_Premium___On_Queue_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻧뼃(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Genesys_Premium___Training_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뻡뼪(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This group adds Follow_Up, Working_at_Home and ACD_Agent_Not_Answering. As elsewhere,
        /// nothing in the getter checks application state, so whether a label fits the current
        /// state is up to the caller.
        /// </summary>
        internal static string Select_ringtone_volume_for_Genesys_PureConnect___ACD_Agent_Not_Answering_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼮(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Genesys_PureConnect___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뻣(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Genesys_PureConnect___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼔(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Genesys_PureConnect___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼕(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Genesys_PureConnect___Follow_Up_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼅(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Genesys_PureConnect___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼲(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Genesys_PureConnect___Meeting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼥뼆(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Genesys_PureConnect___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼗(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Genesys_PureConnect___Training_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼥뼍(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Genesys_PureConnect___Working_at_Home_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼙뼯(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Intel_Unite has only three properties, and User_Connected and User_Presenting are not
        /// presence states like those of the other groups. The getters only return text, and
        /// nothing here ties a label to any event.
        /// </summary>
        internal static string Select_ringtone_volume_for_Intel_Unite___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽁뻪(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Intel_Unite___User_Connected_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽁뻭(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Intel_Unite___User_Presenting_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽁뼷(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The Manual group's Available label is Select_ringtone_volume_for_Manual_Available_alert_
        /// rather than a name of the ___X_activity_ form. It still sorts after the ___ names
        /// because the underscore precedes a in a case-insensitive comparison. Code that expects
        /// the common form must list this name separately.
        /// </summary>
        internal static string Select_ringtone_volume_for_Manual___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뻿(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Manual___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼀(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Manual___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뽁(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Manual___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뻾(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Manual_Available_alert_ {
            get {
                return ResourceManager.GetString(a.eg.뼓뼥(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The nine Microsoft_Teams volume properties include Available, Away, Busy and
        /// Do_Not_Disturb. The other five, Incoming_Call, Incoming_IM, Missed_Call, Missed_IM and
        /// On_Call, also have ringtone properties above.
        /// </summary>
        internal static string Select_ringtone_volume_for_Microsoft_Teams___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뽏(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Microsoft_Teams___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼼(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Microsoft_Teams___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뽙(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Microsoft_Teams___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼫(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Microsoft_Teams___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼍(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Microsoft_Teams___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼞(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Microsoft_Teams___Missed_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼳(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Microsoft_Teams___Missed_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼦(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Microsoft_Teams___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼻뼌(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The four volume entries pair one for one with the four Norsafen_Hub_App ringtone entries
        /// above: Headset_Attached, Headset_Detached, Incoming_Call and On_Call. Each pair goes
        /// through different a.eg members, so the two labels of a pair are separate resource
        /// entries.
        /// </summary>
        internal static string Select_ringtone_volume_for_Norsafen_Hub_App___Headset_Attached_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뻲(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Norsafen_Hub_App___Headset_Detached_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뼊(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Norsafen_Hub_App___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뻩(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Norsafen_Hub_App___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼽뼵(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Adding a new activity here means adding a property whose a.eg call yields a name present
        /// in the resources. The compiler does not check that pairing, so a mismatch shows up only
        /// as a null label at run time.
        /// </summary>
        internal static string Select_ringtone_volume_for_RingCentral___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뼧(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_RingCentral___Busy_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뼝(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_RingCentral___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뼁(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_RingCentral___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뼟(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_RingCentral___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뼭뽆(), resourceCulture);
            }
        }
        
        /// <summary>
        /// These six volume properties have the same activities as the Skype ringtone group. A
        /// caller showing both a ringtone label and a volume label for one activity reads two
        /// properties, and each read does its own lookup with the culture current at that moment.
        /// </summary>
        internal static string Select_ringtone_volume_for_Skype___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼛(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Skype___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻴(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Skype___Do_Not_Disturb_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뻨(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Skype___Incoming_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뽙(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Skype___Incoming_IM_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뼫(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Skype___On_Call_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뽀(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Available and Away are the two Skype_for_Business volume properties in this class. They
        /// use the same getter pattern, so the null result, culture fallback and thread-culture
        /// behavior described above apply unchanged.
        /// </summary>
        internal static string Select_ringtone_volume_for_Skype_for_Business___Available_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽕뼃(), resourceCulture);
            }
        }
        
        internal static string Select_ringtone_volume_for_Skype_for_Business___Away_activity_ {
            get {
                return ResourceManager.GetString(a.eg.뽂뽓(), resourceCulture);
            }
        }
    }
}
