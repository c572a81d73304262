namespace TalveVo.Properties
{
    /// <summary>
    /// The IVES page's captions and help texts (IvesApp.cs's grid handlers look them up by these keys; their
    /// texts are not in the commit, Resources.resx holds each key as its own text, as for the other keys).
    /// </summary>
    internal partial class Resources
    {
        /// <summary>
        /// Each key literal here must equal its resx entry name exactly, case included, because
        /// ResourceManager matches names case-sensitively unless its IgnoreCase is set. A typo
        /// still compiles and returns null at runtime.
        /// </summary>
        internal static string AddStation {
            get {
                return ResourceManager.GetString("AddStation", resourceCulture);
            }
        }

        /// <summary>
        /// The getters here share only the ResourceManager and resourceCulture members of this
        /// partial class. A culture change therefore reaches every caption on its next read, while
        /// a caption string stored earlier keeps the language it was read in.
        /// </summary>
        internal static string AudioAndVideo {
            get {
                return ResourceManager.GetString("AudioAndVideo", resourceCulture);
            }
        }

        internal static string AudioOnly {
            get {
                return ResourceManager.GetString("AudioOnly", resourceCulture);
            }
        }

        internal static string ConnectWith {
            get {
                return ResourceManager.GetString("ConnectWith", resourceCulture);
            }
        }

        /// <summary>
        /// ConnectWithHelp, ConnectWithHelp2 and ConnectWithHelp3 are three independent keys, and
        /// each falls back through the cultures on its own. A satellite resx that translates only
        /// ConnectWithHelp gives that text translated and the other two in the neutral language.
        /// The same holds for every Help, Help2 and Help3 set in this file.
        /// </summary>
        internal static string ConnectWithHelp {
            get {
                return ResourceManager.GetString("ConnectWithHelp", resourceCulture);
            }
        }

        internal static string ConnectWithHelp2 {
            get {
                return ResourceManager.GetString("ConnectWithHelp2", resourceCulture);
            }
        }

        internal static string ConnectWithHelp3 {
            get {
                return ResourceManager.GetString("ConnectWithHelp3", resourceCulture);
            }
        }

        internal static string FirstVirtualStation {
            get {
                return ResourceManager.GetString("FirstVirtualStation", resourceCulture);
            }
        }

        internal static string FirstVirtualStationSelection {
            get {
                return ResourceManager.GetString("FirstVirtualStationSelection", resourceCulture);
            }
        }

        internal static string ModTabletDevice {
            get {
                return ResourceManager.GetString("ModTabletDevice", resourceCulture);
            }
        }

        internal static string ModTabletDeviceHelp {
            get {
                return ResourceManager.GetString("ModTabletDeviceHelp", resourceCulture);
            }
        }

        internal static string ModTabletDeviceHelp2 {
            get {
                return ResourceManager.GetString("ModTabletDeviceHelp2", resourceCulture);
            }
        }

        internal static string ModTabletDeviceHelp3 {
            get {
                return ResourceManager.GetString("ModTabletDeviceHelp3", resourceCulture);
            }
        }

        internal static string SX10ButtonMode {
            get {
                return ResourceManager.GetString("SX10ButtonMode", resourceCulture);
            }
        }

        internal static string SX10ButtonModeHelp {
            get {
                return ResourceManager.GetString("SX10ButtonModeHelp", resourceCulture);
            }
        }

        internal static string SX10ButtonModeHelp2 {
            get {
                return ResourceManager.GetString("SX10ButtonModeHelp2", resourceCulture);
            }
        }

        internal static string SX10ButtonModeHelp3 {
            get {
                return ResourceManager.GetString("SX10ButtonModeHelp3", resourceCulture);
            }
        }

        internal static string SecondVirtualStation {
            get {
                return ResourceManager.GetString("SecondVirtualStation", resourceCulture);
            }
        }

        internal static string SecondVirtualStationSelection {
            get {
                return ResourceManager.GetString("SecondVirtualStationSelection", resourceCulture);
            }
        }

        internal static string SelectFromFutureButton {
            get {
                return ResourceManager.GetString("SelectFromFutureButton", resourceCulture);
            }
        }

        internal static string SelectFromFutureButtonHelp {
            get {
                return ResourceManager.GetString("SelectFromFutureButtonHelp", resourceCulture);
            }
        }

        internal static string SelectFromFutureButtonHelp2 {
            get {
                return ResourceManager.GetString("SelectFromFutureButtonHelp2", resourceCulture);
            }
        }

        internal static string SelectFromFutureButtonHelp3 {
            get {
                return ResourceManager.GetString("SelectFromFutureButtonHelp3", resourceCulture);
            }
        }

        internal static string SelectPCExtension {
            get {
                return ResourceManager.GetString("SelectPCExtension", resourceCulture);
            }
        }

        internal static string SelectPCExtensionHelp {
            get {
                return ResourceManager.GetString("SelectPCExtensionHelp", resourceCulture);
            }
        }

        internal static string SelectPCExtensionHelp2 {
            get {
                return ResourceManager.GetString("SelectPCExtensionHelp2", resourceCulture);
            }
        }

        internal static string SelectPCExtensionHelp3 {
            get {
                return ResourceManager.GetString("SelectPCExtensionHelp3", resourceCulture);
            }
        }

        internal static string SelectPassword {
            get {
                return ResourceManager.GetString("SelectPassword", resourceCulture);
            }
        }

        internal static string SelectPasswordHelp {
            get {
                return ResourceManager.GetString("SelectPasswordHelp", resourceCulture);
            }
        }

        internal static string SelectPasswordHelp2 {
            get {
                return ResourceManager.GetString("SelectPasswordHelp2", resourceCulture);
            }
        }

        internal static string SelectPasswordHelp3 {
            get {
                return ResourceManager.GetString("SelectPasswordHelp3", resourceCulture);
            }
        }

        internal static string ThirdVirtualStation {
            get {
                return ResourceManager.GetString("ThirdVirtualStation", resourceCulture);
            }
        }

        internal static string ThirdVirtualStationSelection {
            get {
                return ResourceManager.GetString("ThirdVirtualStationSelection", resourceCulture);
            }
        }

        internal static string TwoButtonsType {
            get {
                return ResourceManager.GetString("TwoButtonsType", resourceCulture);
            }
        }

        /// <summary>
        /// Within Resources, the bare name Type in an expression such as Type.GetType(...) binds to
        /// this string property, not to System.Type. Such code in this class needs System.Type
        /// written in full.
        /// </summary>
        internal static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }

        internal static string TypeHelp {
            get {
                return ResourceManager.GetString("TypeHelp", resourceCulture);
            }
        }

        internal static string TypeHelp2 {
            get {
                return ResourceManager.GetString("TypeHelp2", resourceCulture);
            }
        }

        internal static string TypeHelp3 {
            get {
                return ResourceManager.GetString("TypeHelp3", resourceCulture);
            }
        }
    }
}
