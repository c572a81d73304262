namespace TalveVo
{
    /// <summary>
    /// Hidden strings of the registry settings loads (PLAN rule 5): the registry paths, value names and the
    /// values compared with them. Their data is not in the commit; each member gives its own name, a token.
    /// Only the members that built files call (MainConfigureForm.5.Designer.cs).
    /// </summary>
    internal static class RegistryStrings
    {
        public static string AlternateLocalMachinePath() { return nameof(AlternateLocalMachinePath); }
        public static string AvailableBrightness() { return nameof(AvailableBrightness); }
        public static string AvailableEnabled() { return nameof(AvailableEnabled); }
        public static string AvailableFlashSpeed() { return nameof(AvailableFlashSpeed); }
        public static string AvailableLight() { return nameof(AvailableLight); }
        public static string AvailableRingMode() { return nameof(AvailableRingMode); }
        public static string AvailableSound() { return nameof(AvailableSound); }
        public static string AvailableVolume() { return nameof(AvailableVolume); }
        public static string AwayBrightness() { return nameof(AwayBrightness); }
        public static string AwayEnabled() { return nameof(AwayEnabled); }
        public static string AwayFlashSpeed() { return nameof(AwayFlashSpeed); }
        public static string AwayLight() { return nameof(AwayLight); }
        public static string AwayRingMode() { return nameof(AwayRingMode); }
        public static string AwaySound() { return nameof(AwaySound); }
        public static string AwayVolume() { return nameof(AwayVolume); }
        public static string BreakBrightness() { return nameof(BreakBrightness); }
        public static string BreakEnabled() { return nameof(BreakEnabled); }
        public static string BreakFlashSpeed() { return nameof(BreakFlashSpeed); }
        public static string BreakLight() { return nameof(BreakLight); }
        public static string BreakRingMode() { return nameof(BreakRingMode); }
        public static string BreakSound() { return nameof(BreakSound); }
        public static string BreakVolume() { return nameof(BreakVolume); }
        public static string BusyBrightness() { return nameof(BusyBrightness); }
        public static string BusyEnabled() { return nameof(BusyEnabled); }
        public static string BusyFlashSpeed() { return nameof(BusyFlashSpeed); }
        public static string BusyLight() { return nameof(BusyLight); }
        public static string BusyRingMode() { return nameof(BusyRingMode); }
        public static string BusySound() { return nameof(BusySound); }
        public static string BusyVolume() { return nameof(BusyVolume); }
        public static string CallDuration1() { return nameof(CallDuration1); }
        public static string CallDuration2() { return nameof(CallDuration2); }
        public static string CallDurationAlert1Enabled() { return nameof(CallDurationAlert1Enabled); }
        public static string CallDurationAlert2Enabled() { return nameof(CallDurationAlert2Enabled); }
        public static string CallDurationFlashSpeed1() { return nameof(CallDurationFlashSpeed1); }
        public static string CallDurationFlashSpeed2() { return nameof(CallDurationFlashSpeed2); }
        public static string CallDurationLight1() { return nameof(CallDurationLight1); }
        public static string CallDurationLight2() { return nameof(CallDurationLight2); }
        public static string CallSupervisorHotkeyEnabled() { return nameof(CallSupervisorHotkeyEnabled); }
        public static string CallSupervisorHotkeyFlashSpeed() { return nameof(CallSupervisorHotkeyFlashSpeed); }
        public static string CallSupervisorHotkeyLight() { return nameof(CallSupervisorHotkeyLight); }
        public static string CallSupervisorHotkeyValue() { return nameof(CallSupervisorHotkeyValue); }
        public static string ClientConfigurationDisabled() { return nameof(ClientConfigurationDisabled); }
        public static string DefaultEnabled() { return nameof(DefaultEnabled); }
        public static string FalseValue() { return nameof(FalseValue); }
        public static string GenesysSubKey() { return nameof(GenesysSubKey); }
        public static string InComingCallBrightness() { return nameof(InComingCallBrightness); }
        public static string InComingCallEnabled() { return nameof(InComingCallEnabled); }
        public static string InComingCallFlashSpeed() { return nameof(InComingCallFlashSpeed); }
        public static string InComingCallLight() { return nameof(InComingCallLight); }
        public static string InComingCallRingMode() { return nameof(InComingCallRingMode); }
        public static string InComingCallSound() { return nameof(InComingCallSound); }
        public static string InComingCallVolume() { return nameof(InComingCallVolume); }
        public static string LocalMachinePath() { return nameof(LocalMachinePath); }
        public static string MealBrightness() { return nameof(MealBrightness); }
        public static string MealEnabled() { return nameof(MealEnabled); }
        public static string MealFlashSpeed() { return nameof(MealFlashSpeed); }
        public static string MealLight() { return nameof(MealLight); }
        public static string MealRingMode() { return nameof(MealRingMode); }
        public static string MealSound() { return nameof(MealSound); }
        public static string MealVolume() { return nameof(MealVolume); }
        public static string MeetingBrightness() { return nameof(MeetingBrightness); }
        public static string MeetingEnabled() { return nameof(MeetingEnabled); }
        public static string MeetingFlashSpeed() { return nameof(MeetingFlashSpeed); }
        public static string MeetingLight() { return nameof(MeetingLight); }
        public static string MeetingRingMode() { return nameof(MeetingRingMode); }
        public static string MeetingSound() { return nameof(MeetingSound); }
        public static string MeetingVolume() { return nameof(MeetingVolume); }
        public static string OnCallBrightness() { return nameof(OnCallBrightness); }
        public static string OnCallEnabled() { return nameof(OnCallEnabled); }
        public static string OnCallFlashSpeed() { return nameof(OnCallFlashSpeed); }
        public static string OnCallLight() { return nameof(OnCallLight); }
        public static string OnCallRingMode() { return nameof(OnCallRingMode); }
        public static string OnCallSound() { return nameof(OnCallSound); }
        public static string OnCallVolume() { return nameof(OnCallVolume); }
        public static string OnQueueBrightness() { return nameof(OnQueueBrightness); }
        public static string OnQueueEnabled() { return nameof(OnQueueEnabled); }
        public static string OnQueueFlashSpeed() { return nameof(OnQueueFlashSpeed); }
        public static string OnQueueLight() { return nameof(OnQueueLight); }
        public static string OnQueueRingMode() { return nameof(OnQueueRingMode); }
        public static string OnQueueSound() { return nameof(OnQueueSound); }
        public static string OnQueueVolume() { return nameof(OnQueueVolume); }
        public static string TrainingBrightness() { return nameof(TrainingBrightness); }
        public static string TrainingEnabled() { return nameof(TrainingEnabled); }
        public static string TrainingFlashSpeed() { return nameof(TrainingFlashSpeed); }
        public static string TrainingLight() { return nameof(TrainingLight); }
        public static string TrainingRingMode() { return nameof(TrainingRingMode); }
        public static string TrainingSound() { return nameof(TrainingSound); }
        public static string TrainingVolume() { return nameof(TrainingVolume); }
        public static string TrueValue() { return nameof(TrueValue); }
    }
}
