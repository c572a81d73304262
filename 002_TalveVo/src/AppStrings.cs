namespace TalveVo
{
    /// <summary>
    /// Hidden strings that ManualApp.StateOptions.cs reads through AppStrings.Values: the status and settings rows' names, the
    /// choices its handlers compare and set. Their data is not in the code; each member gives its own name as a token.
    /// (The states SelectCurrentState selects and the app name it looks for on a light are the a.eg accessors that
    /// ManualApp.StatusList.cs and .StateControl.cs set and tag them with.)
    /// </summary>
    internal static class AppStrings
    {
        internal static class Values
        {
            internal static string Action() { return nameof(Action); }
            internal static string AlertShake() { return nameof(AlertShake); }
            internal static string AlertShift() { return nameof(AlertShift); }
            internal static string Available() { return nameof(Available); }
            internal static string AvailableAction() { return nameof(AvailableAction); }
            internal static string AvailableColor() { return nameof(AvailableColor); }
            internal static string Away() { return nameof(Away); }
            internal static string Brightness() { return nameof(Brightness); }
            internal static string Busy() { return nameof(Busy); }
            internal static string Color() { return nameof(Color); }
            internal static string Custom() { return nameof(Custom); }
            internal static string CustomHeader() { return nameof(CustomHeader); }
            internal static string DefaultColor() { return nameof(DefaultColor); }
            internal static string DoNotDisturb() { return nameof(DoNotDisturb); }
            internal static string Idle() { return nameof(Idle); }
            internal static string Light() { return nameof(Light); }
            internal static string LightHeader() { return nameof(LightHeader); }
            internal static string LightOff() { return nameof(LightOff); }
            internal static string NoChange() { return nameof(NoChange); }
            internal static string NoColor() { return nameof(NoColor); }
            internal static string NonLockingHotkey() { return nameof(NonLockingHotkey); }
            internal static string NotSupported() { return nameof(NotSupported); }
            internal static string OffHookColor() { return nameof(OffHookColor); }
            internal static string OffHookDefaultColor() { return nameof(OffHookDefaultColor); }
            internal static string OffHookNormal() { return nameof(OffHookNormal); }
            internal static string Offline() { return nameof(Offline); }
            internal static string OnCall() { return nameof(OnCall); }
            internal static string PhoneDeviceLights() { return nameof(PhoneDeviceLights); }
            internal static string Shake() { return nameof(Shake); }
            internal static string Shift() { return nameof(Shift); }
            internal static string ShiftKey() { return nameof(ShiftKey); }
            internal static string ShiftLight() { return nameof(ShiftLight); }
            internal static string SoftKeys() { return nameof(SoftKeys); }
            internal static string Vibrate() { return nameof(Vibrate); }
        }
    }
}
