/*
 * Numeric availability values as the contact reports them; TeamsClient maps each group to display
 * text.
 */
namespace TeamsClientLib
{
    public enum ContactAvailability
    {
        Invalid = -1,
        None = 0,
        Free = 0xdbc,
        FreeIdle = 0x1388,
        Busy = 0x1964,
        BusyIdle = 0x1d4c,
        DoNotDisturb = 0x251c,
        TemporarilyAway = 0x30d4,
        Away = 0x3cb4,
        Offline = 0x4844
    }
}
