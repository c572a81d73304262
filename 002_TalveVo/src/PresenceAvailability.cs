/*
 * Presence levels as rising numbers, from Online at 3000 up to Offline at 18000, with None at
 * zero.
 */
namespace TalveVo
{
    public enum PresenceAvailability
    {
        None = 0,
        Online = 3000,
        IdleOnline = 4500,
        Busy = 6000,
        IdleBusy = 7500,
        DoNotDisturb = 9000,
        BeRightBack = 12000,
        Away = 15000,
        Offline = 18000
    }
}
