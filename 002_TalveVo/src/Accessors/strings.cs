namespace TalveVo
{
    /// <summary>
    /// Hidden strings that CxcloudApp's menu-grid handler (CxCloudApp.cs CellEnter) reads as <c>strings.X</c>:
    /// its help texts and the choices it compares the rows with. Their text is not in the commit;
    /// each gives its own name. (In a folder of its own: Strings.cs, another class, stands in src/, and the two
    /// file names differ only by case.)
    /// </summary>
    internal static class strings
    {
        internal const string CloudBroadViewAccountInfo02 = nameof(CloudBroadViewAccountInfo02);
        internal const string CloudBroadViewAccountTip = nameof(CloudBroadViewAccountTip);
        internal const string CloudAlarmLinkInfo02 = nameof(CloudAlarmLinkInfo02);
        internal const string CloudAlarmLinkTip = nameof(CloudAlarmLinkTip);
        internal const string CloudPresenceInfo01 = nameof(CloudPresenceInfo01);
        internal const string CloudPresenceTip = nameof(CloudPresenceTip);
        internal const string CloudPresenceSoundInfo = nameof(CloudPresenceSoundInfo);
        internal const string CloudPresenceSoundTip = nameof(CloudPresenceSoundTip);
        internal const string HeadSetButton = nameof(HeadSetButton);
        internal const string CloudHeadsetTip = nameof(CloudHeadsetTip);
        internal const string CloudPhoneInfo03 = nameof(CloudPhoneInfo03);
        internal const string CloudPhoneTip = nameof(CloudPhoneTip);
        internal const string CloudVoiceMessageTip01 = nameof(CloudVoiceMessageTip01);
        internal const string CloudVoiceMessageTip = nameof(CloudVoiceMessageTip);
        internal const string NoPBX = nameof(NoPBX);
        internal const string Synchronize = nameof(Synchronize);
        internal const string NoGroup = nameof(NoGroup);
        internal const string Modify = nameof(Modify);
    }
}
