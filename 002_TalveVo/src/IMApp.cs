namespace TalveVo
{
    /// <summary>
    /// What TeamsApp is declared as (TeamsApp.LoadSettings.cs: "TeamsApp : IMApp"): an integration that follows an
    /// instant-messaging client. It is declared nowhere in the first commit; nothing calls a member
    /// through it, so it has none.
    /// </summary>
    internal interface IMApp
    {
    }
}
