using System;
using System.Linq;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class IvesApp
    {
        /// <summary>
        /// Pushes one state to the device at ivesDeviceIndex in mainConfigureForm.aoLorrenexDevices. The result
        /// depends on activeClients of that device, the bools isEnabled, 뽓뻥 and 뽓뻢, and a fixed list of 21 entries
        /// tested in one order. The first entry that passes wins, and every path that writes
        /// returns at once, so exactly one device call is made or none. a.eg.뻽뽛() must be in activeClients for
        /// anything to happen, and it is never one of the 21 entries. Its value is always 뽓뼉, sent
        /// through 뽐.
        /// </summary>
        internal void UpdateDeviceState()
        {
            // index is used only for the sign test on the next line. All indexing below uses
            // deviceIndex, which is read again from ivesDeviceIndex. No upper-bound test is made,
            // so ivesDeviceIndex must already be a valid position in aoLorrenexDevices. With three
            // devices, for example, only 0, 1 and 2 can be used past this point.
            int index = ivesDeviceIndex;
            // A negative ivesDeviceIndex ends the update here. aoLorrenexDevices is never indexed with a value
            // below zero, and StatusChanged keeps its old value.
            if (index < 0) return;
            // deviceIndex looks up aoLorrenexDevices again on every test and every write below.
            // Nothing holds the device object in a local, so each Contains call and each
            // StatusChanged write goes to whatever element sits at that position at that moment.
            int deviceIndex = ivesDeviceIndex;
            // Shortcut for activeClients equal to a.eg.뻽뽛() as a whole. 뽓뼉 goes out through 뽐 without looking
            // at 뽓뻥, 뽓뻢 or any of the 21 entries. Past this test activeClients is never exactly that value,
            // so every later Contains test sees a activeClients that differs from it. Equals is an instance
            // call, so a null activeClients throws here before anything is written.
            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Equals(a.eg.뻽뽛()) && isEnabled)
            {
                // Every path that writes to the device sets StatusChanged to true just before the call. Paths
                // that write nothing leave StatusChanged as it was.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                // The argument is this object's own 뽓뼉 field, not a value from any group object
                // such as zoomApp. On this path no group flag is read, so no group state can
                // change what is passed. StatusChanged was set on the line before, so if 뽐 throws,
                // StatusChanged is already true.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(뽓뼉);
                // Returning here skips the else block, so once this write is made the 뽓뻥 test and
                // both branches under it are never evaluated.
                return;
            }
            else
            {
                // Branch for 뽓뻥 true. It makes a single pass over the 21 entries, using the first
                // set of second flags (뼥뽒, IsPriority and so on). The other set (뼥뼻, zoomActive and so on) is only
                // read when 뽓뻥 is false, so on this side an entry that passes only that set never
                // wins. 뽓뼉 is not compared with a.eg.뼆뼆() on this side, and that is the only
                // difference in the entry conditions.
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽛()) && isEnabled && 뽓뻥)
                {
                    // 뽓뻢 is tested only after the key, isEnabled and 뽓뻥 have all passed. When it
                    // is true, none of the 21 entries is tried. For example, with 뽓뻢 true,
                    // a.eg.뻽뽖() in activeClients and zoomApp.isMonitoring and IsPriority both
                    // true, 뽐 still receives 뽓뼉 and zoomApp.뽂뻬 is never passed.
                    if (뽓뻢)
                    {
                        // This is the same write pair as the equality test above: StatusChanged
                        // first, then 뽐 with 뽓뼉. The fallback at the end of this branch makes the
                        // same call, but only after all 21 entries have been tried, whereas here
                        // no group flag has been read at all.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(뽓뼉);
                        return;
                    }
                    else
                    {
                        // Start of the precedence list. An entry passes only when three things
                        // hold: activeClients contains its a.eg key, the group's first flag (here ciscoJabberCommApp.뼙뽈) is
                        // true, and its second flag (here 뼥뽒) is true. Order decides the winner.
                        // If entries 1 and 5 both pass, entry 1 is shown and entry 5 is never
                        // reached. The value each entry shows always comes from the same group
                        // object as its two flags, and no two entries share a device method.
                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                        {
                            // On this side entry 1 can win only through 뼥뽒, because
                            // ciscoJabberCommApp.뼥뼻 is never read while 뽓뻥 is true. Example:
                            // a.eg.뻽뼅() is present, 뼙뽈 is true, 뼥뽒 is false and 뼥뼻 is true. That
                            // is a miss here, and the test moves to entry 2. On the 뽓뻥-false side,
                            // provided its own opening test passes, the same state could still end
                            // at entry 1 as the first test of the second pass.
                            mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                            // The value passed to 뼙 is ciscoJabberCommApp.뼥뼬, read from the same
                            // object whose two flags were just tested. The method's own 뽓뼉 plays
                            // no part on this path.
                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
                            return;
                        }
                        else
                        {
                            // Entry 2 is tested only after entry 1 has missed. Because && stops at
                            // the first false operand and the key test always comes first,
                            // zoomApp's fields are read only when activeClients contains
                            // a.eg.뻽뽖(). If zoomApp were null, the throw would happen only in that
                            // case. zoomApp.zoomActive is never read on this side.
                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                            {
                                // As at every write, StatusChanged is set to true before the
                                // device call. If 뼜 throws, the flag stays set and the method ends
                                // with the exception without trying entry 3.
                                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(mainConfigureForm.zoomApp.뽂뻬);
                                return;
                            }
                            else
                            {
                                // Entry 3 of 21, reached after 2 misses. A false cxcloudApp.bsPresenceIntegration rules it
                                // out whatever inMeeting holds.
                                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                                {
                                    // Entry 3 writes only when inMeeting is true, and
                                    // cxcloudApp.confluenceSetup is never read on this side.
                                    // Example: the key is present, bsPresenceIntegration is true,
                                    // inMeeting is false and confluenceSetup is true. That is a
                                    // miss here, and the search goes on to entry 4. Only on the
                                    // 뽓뻥-false side could that state end at entry 3.
                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.cxcloudApp.뼆뼞);
                                    return;
                                }
                                else
                                {
                                    // Entry 4 is reached after exactly three misses. With
                                    // a.eg.뻽뼠() in activeClients and phubApp.isEnabled and
                                    // hasPriority both true, 뻾뼆 is passed to 뽄 only if entries 1
                                    // to 3 all failed. phubApp.isOnCall plays no part while 뽓뻥 is
                                    // true.
                                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                                    {
                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.phubApp.뻾뼆);
                                        return;
                                    }
                                    else
                                    {
                                        // Entry 5 of 21. It needs both teamsApp.Enabled and OnCall; one true flag
                                        // alone is a miss.
                                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                                        {
                                            // On a win the device receives teamsApp.뼀뼷 through 뻽.
                                            // teamsApp.뼀뽇, which replaces OnCall in the other
                                            // branch's second pass, is never read here. With
                                            // OnCall false and 뼀뽇 true, this entry misses and
                                            // entry 6 is tested next.
                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.teamsApp.뼀뼷);
                                            return;
                                        }
                                        else
                                        {
                                            // Entry 6 uses teamsServerApp.teamsOverride as its
                                            // second flag, and teamsPrimary is not read on this
                                            // side. Example: after five misses, with a.eg.뻽뻱()
                                            // present and teamsConnected and teamsOverride both
                                            // true, teamsServerApp.뼭뻲 is passed to 뼆 and nothing
                                            // after this entry is evaluated.
                                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                                            {
                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.teamsServerApp.뼭뻲);
                                                return;
                                            }
                                            else
                                            {
                                                // Entry 7 pairs bPureConnectConnected with 뻡뽏. 뻡뼸,
                                                // which takes its place in the other branch's second
                                                // pass, is not read here. Every entry returns after
                                                // its write, so a true result here skips entries 8
                                                // to 21 and the fallback, and pureConnectApp.뻡뽔 is
                                                // the only value passed.
                                                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                                                {
                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.pureConnectApp.뻡뽔);
                                                    return;
                                                }
                                                else
                                                {
                                                    // Entry 8 of 21. A activeClients without a.eg.뻽뼯() skips it
                                                    // whatever the slackApp flags hold.
                                                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                                                    {
                                                        // slackApp.뽒뽅 is passed to 뻾 here.
                                                        // slackApp.isPrimary is never read on this side, so
                                                        // if slackApp is logged in but hasPriority is false,
                                                        // the search goes on to entry 9 even when isPrimary
                                                        // is true.
                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.slackApp.뽒뽅);
                                                        return;
                                                    }
                                                    else
                                                    {
                                                        // Entry 9 needs webexteamsApp.뽕뼢 and 뽂뽕 together,
                                                        // and 뽂뻻 is left unread while 뽓뻥 is true. Example:
                                                        // after eight misses, with a.eg.뻽뽉() present, 뽕뼢
                                                        // true and 뽂뽕 false, the entry misses and the test
                                                        // moves to entry 10 whatever 뽂뻻 holds.
                                                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                                                        {
                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.webexteamsApp.뽂뼭);
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            // Entry 10 reads its flags and its value from the
                                                            // object 뼳뼡 on mainConfigureForm. 뽕뼻 and 뽕뼲 must
                                                            // both be true, and the value passed to 뻶 is 뽕뽋 from
                                                            // that same object. 뽕뻤 belongs to the other branch's
                                                            // second pass and is not read here.
                                                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                                                            {
                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                                                                return;
                                                            }
                                                            else
                                                            {
                                                                // Entry 11 needs isFinesseEnabled and hasPriority,
                                                                // and isFinesseActive is not read on this side.
                                                                // Worked case: activeClients holds a.eg.뻽뽛() and
                                                                // a.eg.뻽뼄() and does not equal a.eg.뻽뽛(). isEnabled
                                                                // and 뽓뻥 are true, 뽓뻢 is false, and both Finesse
                                                                // flags are true. Entries 1 to 10 each fail at their
                                                                // key test because their keys are absent. This entry
                                                                // then passes, and ciscoFinesseApp.뼽뼟 is passed to
                                                                // 뼥.
                                                                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                                                                {
                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);
                                                                    return;
                                                                }
                                                                else
                                                                {
                                                                    // Entry 12 pairs skypeApp.sfbActive with AlarmOn,
                                                                    // and platformStatusState is not read on this side.
                                                                    // On a write, skypeApp.뼬뽛 is passed to 뻧 and entries
                                                                    // 13 to 21 are never evaluated.
                                                                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                                                                    {
                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.skypeApp.뼬뽛);
                                                                        return;
                                                                    }
                                                                    else
                                                                    {
                                                                        // Entry 13 of 21. It needs both ringCentralApp.뼞뼔 and 뼬뽂.
                                                                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                                                                        {
                                                                            // On this path ringCentralApp.뼬뼭 is passed to 뼍.
                                                                            // ringCentralApp.뼬뼦 is used only in the other
                                                                            // branch's second pass and is not read here. So 뼞뼔
                                                                            // true with 뼬뽂 false is a miss on this side,
                                                                            // whatever 뼬뼦 holds.
                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
                                                                            return;
                                                                        }
                                                                        else
                                                                        {
                                                                            // Entry 14 reads skypeApphome.m_bEnabled and
                                                                            // hasPriority, and inConference is not read on this
                                                                            // side. It is reached after thirteen misses, so if
                                                                            // any of entries 1 to 13 passes, skypeApphome.뽒뼚 is
                                                                            // not passed even when both of these flags are true.
                                                                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                                                                            {
                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(mainConfigureForm.skypeApphome.뽒뼚);
                                                                                return;
                                                                            }
                                                                            else
                                                                            {
                                                                                // Entry 15 tests exchangeApp.뼥뼑 and 뼤뽗. 뼤뽠 is the
                                                                                // other branch's second-pass flag and is not read
                                                                                // here. A write passes exchangeApp.뼤뼦 to 뽘 and ends
                                                                                // the method.
                                                                                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                                                                                {
                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.exchangeApp.뼤뼦);
                                                                                    return;
                                                                                }
                                                                                else
                                                                                {
                                                                                    // Entry 16 of 21. Its first flag is broadsoftApp.뼅 and its
                                                                                    // second is broadsoftPBX.
                                                                                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.broadsoftPBX)
                                                                                    {
                                                                                        // broadsoftApp.cloudConnet, which takes the place of
                                                                                        // broadsoftPBX in the other branch's second pass, is
                                                                                        // never read on this side. With 뼅 true, broadsoftPBX
                                                                                        // false and cloudConnet true, this entry misses and
                                                                                        // entry 17 is tested. On a write, broadsoftApp.뻽뽚 is
                                                                                        // passed to 뼞.
                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
                                                                                        return;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        // Entry 17 uses flowApp.hasPriority, and isBusy is
                                                                                        // not read here. Example: after sixteen misses, with
                                                                                        // a.eg.뻽뼎() present and isEnabled true, hasPriority
                                                                                        // true passes flowApp.뻾뼟 to 뻡. hasPriority false
                                                                                        // lets the search move on to entry 18, even if
                                                                                        // isBusy is true.
                                                                                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                                                                                        {
                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.flowApp.뻾뼟);
                                                                                            return;
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            // Entry 18 of 21, reached after 17 misses. It needs
                                                                                            // both briaApp.뼶 and 뻮.
                                                                                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.뼶 && mainConfigureForm.briaApp.뻮)
                                                                                            {
                                                                                                // On a write, briaApp.뼔 is passed to 뼤. briaApp.뽇,
                                                                                                // which takes the place of 뻮 in the other branch's
                                                                                                // second pass, is never read here.
                                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(mainConfigureForm.briaApp.뼔);
                                                                                                return;
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                // Entry 19 needs bIsConnectedToBroadView and 뻽뻼, and
                                                                                                // 뻽뽟 is not read on this side. A write passes
                                                                                                // broadviewApp.뻽뻣 to 뼓, and only entries 20 and 21
                                                                                                // are left unevaluated.
                                                                                                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
                                                                                                {
                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.broadviewApp.뻽뻣);
                                                                                                    return;
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    // Entry 20 uses genesysApp.bAutomatedPresence, and
                                                                                                    // bGenesysSettingsChanged is not read on this side.
                                                                                                    // If genesysApp is logged in but bAutomatedPresence
                                                                                                    // is false, this is a miss whatever
                                                                                                    // bGenesysSettingsChanged holds. On a write,
                                                                                                    // genesysApp.뼙뼜 is passed to 뻰.
                                                                                                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
                                                                                                    {
                                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.genesysApp.뼙뼜);
                                                                                                        return;
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        // Entry 21 is the last entry on this side and is
                                                                                                        // tried only once, because there is no second pass
                                                                                                        // while 뽓뻥 is true. genesysPremiumApp.callOnlyMode
                                                                                                        // is not read here, so hasActiveCall false leads to
                                                                                                        // the fallback even when callOnlyMode is true.
                                                                                                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                                                                                                        {
                                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
                                                                                                            return;
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            // This is the fallback on this side after a single
                                                                                                            // pass in which every entry missed. Worked case:
                                                                                                            // activeClients holds a.eg.뻽뽛() and a.eg.뻽뽖() and
                                                                                                            // does not equal a.eg.뻽뽛(). zoomApp.isMonitoring is
                                                                                                            // true, IsPriority is false and zoomActive is true.
                                                                                                            // Entry 2 misses because zoomActive is not read
                                                                                                            // here, and no other key is present. So 뽐 receives
                                                                                                            // 뽓뼉 rather than zoomApp.뽂뻬.
                                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(뽓뼉);
                                                                                                            return;
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Branch for 뽓뻥 false. Besides the key and isEnabled, it needs 뽓뼉 to differ from
                    // a.eg.뼆뼆(). If 뽓뼉 equals it, or isEnabled is false, or activeClients lacks a.eg.뻽뽛(), no block
                    // below runs: the method falls off the end, nothing reaches the device and StatusChanged
                    // is not touched. Equals on 뽓뼉 is an instance call, so a null 뽓뼉 throws here.
                    // The && order means it is only evaluated once the key and isEnabled tests have
                    // passed.
                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽛()) && isEnabled && !뽓뻥 && !뽓뼉.Equals(a.eg.뼆뼆()))
                    {
                        // When 뽓뻢 is true, this branch writes 뽓뼉 at once and none of the 42 entry
                        // tests runs. Example: even with a.eg.뻽뼅() present and
                        // ciscoJabberCommApp.뼙뽈 and 뼥뽒 both true, 뽐 receives 뽓뼉, and 뼥뼬 is never
                        // passed.
                        if (뽓뻢)
                        {
                            mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                            // 뽓뼉 reaches this line only after the branch test has found it
                            // different from a.eg.뼆뼆(). With 뽓뻢 true and 뽓뼉 equal to a.eg.뼆뼆(),
                            // the method writes nothing at all instead of coming here.
                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(뽓뼉);
                            return;
                        }
                        else
                        {
                            // The first-pass test for entry 1 matches entry 1 on the 뽓뻥-true side
                            // term for term, so both branches decide the same way through their
                            // first 21 tests. They differ only in what follows entry 21. A miss
                            // here with 뼥뼻 true is not final, because entry 1 is tried again first
                            // in the second pass.
                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                            {
                                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
                                return;
                            }
                            else
                            {
                                // Entry 2, first pass. A false zoomApp.isMonitoring rules this entry out of both
                                // passes, because the second pass tests it again.
                                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                                {
                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                    // zoomApp.뽂뻬 is passed to 뼜 here, and the second pass passes
                                    // the same field through the same method. Which pass wins
                                    // changes only when the write happens, never which value is
                                    // sent for this entry.
                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(mainConfigureForm.zoomApp.뽂뻬);
                                    return;
                                }
                                else
                                {
                                    // Entry 3, first pass. If cxcloudApp.bsPresenceIntegration is true but inMeeting is false, the
                                    // entry may still win in the second pass through confluenceSetup.
                                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                                    {
                                        // Both passes of entry 3 send cxcloudApp.뼆뼞 through 뼋.
                                        // When bsPresenceIntegration and inMeeting are both true,
                                        // the entry wins here in the first pass, before any
                                        // second-pass test, even if confluenceSetup is also true.
                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.cxcloudApp.뼆뼞);
                                        return;
                                    }
                                    else
                                    {
                                        // Entry 4, first pass, is tested after three first-pass
                                        // misses. Take phubApp.isEnabled true, hasPriority false
                                        // and isOnCall true. The entry misses here and can win
                                        // only in the second pass, after first-pass entries 5 to
                                        // 21 and second-pass entries 1 to 3 have all missed.
                                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                                        {
                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.phubApp.뻾뼆);
                                            return;
                                        }
                                        else
                                        {
                                            // Entry 5, first pass. Both teamsApp.Enabled and OnCall must be true
                                            // here.
                                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                                            {
                                                // teamsApp.뼀뼷 is passed to 뻽 here and in the second
                                                // pass alike. With Enabled true, OnCall false and 뼀뽇
                                                // true, entry 5 loses to any of entries 6 to 21
                                                // whose first-pass flags hold, because all of those
                                                // are tested before the second pass begins.
                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.teamsApp.뼀뼷);
                                                return;
                                            }
                                            else
                                            {
                                                // Entry 6, first pass. A false teamsServerApp.teamsConnected excludes it
                                                // from both passes.
                                                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                                                {
                                                    // On a write, teamsServerApp.뼭뻲 is passed to 뼆. When
                                                    // teamsOverride holds, the return here ends the
                                                    // method before teamsPrimary is ever read, so for
                                                    // this entry the second-pass flag matters only when
                                                    // teamsOverride is false.
                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.teamsServerApp.뼭뻲);
                                                    return;
                                                }
                                                else
                                                {
                                                    // Entry 7, first pass, reads 뻡뽏. The second pass
                                                    // reads 뻡뼸 with the same key, the same
                                                    // bPureConnectConnected and the same value 뻡뽔.
                                                    // Worked case: 뻡뽏 false and 뻡뼸 true, with no other
                                                    // entry qualifying. The method runs all 21
                                                    // first-pass tests and the first six second-pass
                                                    // tests, then passes 뻡뽔 to 뻿.
                                                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                                                    {
                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.pureConnectApp.뻡뽔);
                                                        return;
                                                    }
                                                    else
                                                    {
                                                        // Entry 8, first pass. Without a.eg.뻽뼯() in activeClients it
                                                        // fails in both passes.
                                                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                                                        {
                                                            // slackApp.뽒뽅 is passed to 뻾 on a first-pass win.
                                                            // slackApp.isPrimary is not read until the second
                                                            // pass, so it makes no difference while hasPriority
                                                            // is true.
                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.slackApp.뽒뽅);
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            // Entry 9, first pass, needs webexteamsApp.뽕뼢 and
                                                            // 뽂뽕. In the second pass 뽂뻻 replaces 뽂뽕. A false 뽕뼢
                                                            // therefore rules entry 9 out of both passes, while
                                                            // a false 뽂뽕 only moves its chance to the second
                                                            // pass.
                                                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                                                            {
                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.webexteamsApp.뽂뼭);
                                                                return;
                                                            }
                                                            else
                                                            {
                                                                // Entry 10, first pass, tests 뽕뼻 and 뽕뼲 on 뼳뼡. The
                                                                // second pass keeps 뽕뼻 and uses 뽕뻤 in place of 뽕뼲.
                                                                // The value 뽕뽋 and the call to 뻶 are the same in
                                                                // both passes.
                                                                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                                                                {
                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                                                                    return;
                                                                }
                                                                else
                                                                {
                                                                    // Entry 11, first pass. Note that its first flag is
                                                                    // on ciscoFinesseApp while its second flags are hasPriority and isFinesseActive.
                                                                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                                                                    {
                                                                        // ciscoFinesseApp.뼽뼟 is passed to 뼥. With
                                                                        // isFinesseEnabled true, hasPriority false and
                                                                        // isFinesseActive true, this entry can still win
                                                                        // later as the eleventh test of the second pass.
                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);
                                                                        return;
                                                                    }
                                                                    else
                                                                    {
                                                                        // Entry 12, first pass. A false skypeApp.sfbActive excludes it
                                                                        // from both passes.
                                                                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                                                                        {
                                                                            // skypeApp.뼬뽛 is passed to 뻧. A state with AlarmOn
                                                                            // false and platformStatusState true defers this
                                                                            // entry to the second pass, where it is the twelfth
                                                                            // test.
                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.skypeApp.뼬뽛);
                                                                            return;
                                                                        }
                                                                        else
                                                                        {
                                                                            // Entry 13, first pass, needs ringCentralApp.뼞뼔 and
                                                                            // 뼬뽂. The second pass keeps 뼞뼔 and uses 뼬뼦 in place
                                                                            // of 뼬뽂, so a false 뼞뼔 rules this entry out of both
                                                                            // passes.
                                                                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                                                                            {
                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
                                                                                return;
                                                                            }
                                                                            else
                                                                            {
                                                                                // Entry 14, first pass, needs
                                                                                // skypeApphome.m_bEnabled and hasPriority. If
                                                                                // m_bEnabled is false, the entry cannot win in
                                                                                // either pass, because the second pass tests
                                                                                // m_bEnabled again, this time with inConference.
                                                                                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                                                                                {
                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(mainConfigureForm.skypeApphome.뽒뼚);
                                                                                    return;
                                                                                }
                                                                                else
                                                                                {
                                                                                    // Entry 15, first pass. A false exchangeApp.뼥뼑 excludes it
                                                                                    // from both passes.
                                                                                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                                                                                    {
                                                                                        // exchangeApp.뼤뼦 is passed to 뽘 when this entry wins
                                                                                        // in either pass. In the second pass 뼤뽠 replaces 뼤뽗,
                                                                                        // while the key and 뼥뼑 stay the same.
                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.exchangeApp.뼤뼦);
                                                                                        return;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        // Entry 16, first pass, needs broadsoftApp.뼅 and
                                                                                        // broadsoftPBX. The second pass uses cloudConnet in
                                                                                        // place of broadsoftPBX, so 뼅 false rules the entry
                                                                                        // out of both passes and broadsoftPBX false only
                                                                                        // defers it.
                                                                                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.broadsoftPBX)
                                                                                        {
                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
                                                                                            return;
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            // Entry 17, first pass. If hasPriority is false, isBusy is tried
                                                                                            // in the second pass.
                                                                                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                                                                                            {
                                                                                                // flowApp.뻾뼟 is passed to 뻡. A win here ends the
                                                                                                // method before entries 18 to 21 and the whole
                                                                                                // second pass are tested.
                                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.flowApp.뻾뼟);
                                                                                                return;
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                // Entry 18, first pass. A false briaApp.뼶 excludes it
                                                                                                // from both passes.
                                                                                                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.뼶 && mainConfigureForm.briaApp.뻮)
                                                                                                {
                                                                                                    // briaApp.뼔 is passed to 뼤. In the second pass 뽇
                                                                                                    // takes the place of 뻮, so 뼶 true with 뻮 false
                                                                                                    // leaves this entry a chance as the eighteenth
                                                                                                    // second-pass test.
                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(mainConfigureForm.briaApp.뼔);
                                                                                                    return;
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    // Entry 19, first pass, needs
                                                                                                    // bIsConnectedToBroadView and 뻽뻼. The second pass
                                                                                                    // uses 뻽뽟 in place of 뻽뻼, with the same key, the
                                                                                                    // same first flag and the same value 뻽뻣.
                                                                                                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
                                                                                                    {
                                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.broadviewApp.뻽뻣);
                                                                                                        return;
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        // Entry 20, first pass. If bAutomatedPresence is false, bGenesysSettingsChanged is tried
                                                                                                        // in the second pass.
                                                                                                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
                                                                                                        {
                                                                                                            // genesysApp.뼙뼜 is passed to 뻰. bGenesysLoggedIn is
                                                                                                            // tested again in the second pass, so a false
                                                                                                            // bGenesysLoggedIn rules entry 20 out of both
                                                                                                            // passes.
                                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.genesysApp.뼙뼜);
                                                                                                            return;
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            // This is the last test of the first pass. With
                                                                                                            // hasActiveCall false, entry 21 can still win
                                                                                                            // through callOnlyMode, but only after every
                                                                                                            // second-pass test for entries 1 to 20 has missed.
                                                                                                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                                                                                                            {
                                                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
                                                                                                                return;
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                // Second pass over the same 21 entries, in the same
                                                                                                                // order. Each entry keeps its a.eg key, its first
                                                                                                                // flag and the value it shows, but a different
                                                                                                                // second flag stands in: here 뼥뼻 instead of 뼥뽒. The
                                                                                                                // whole first pass runs before this one, so an entry
                                                                                                                // that passes in the first pass beats every entry
                                                                                                                // that passes only here, whatever their places in
                                                                                                                // the list. Example: activeClients holds a.eg.뻽뽛(), a.eg.뻽뽖()
                                                                                                                // and a.eg.뼆뻽(). zoomApp.isMonitoring and zoomActive are true but IsPriority is
                                                                                                                // false, and genesysPremiumApp.isEnabled and hasActiveCall are both true. The first
                                                                                                                // pass then stops at entry 21 and shows genesysPremiumApp.뻶뽁, so
                                                                                                                // entry 2 loses even though it comes earlier in the
                                                                                                                // list.
                                                                                                                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻)
                                                                                                                {
                                                                                                                    // In the second pass, entry 1 uses 뼥뼻 in place of
                                                                                                                    // 뼥뽒, with the same key, the same 뼙뽈 and the same
                                                                                                                    // value 뼥뼬. This is the first write the second pass
                                                                                                                    // can make, and it is reached only after 21
                                                                                                                    // first-pass misses.
                                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
                                                                                                                    return;
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    // Entry 2, second pass. zoomActive stands in for IsPriority; the
                                                                                                                    // key, isMonitoring and the value shown are unchanged.
                                                                                                                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive)
                                                                                                                    {
                                                                                                                        // zoomApp.뽂뻬 is passed to 뼜, as in the first pass.
                                                                                                                        // With IsPriority false and zoomActive true, this
                                                                                                                        // write happens only after all 21 first-pass entries
                                                                                                                        // and second-pass entry 1 have missed.
                                                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(mainConfigureForm.zoomApp.뽂뻬);
                                                                                                                        return;
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        // Entry 3, second pass. confluenceSetup stands in for inMeeting.
                                                                                                                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup)
                                                                                                                        {
                                                                                                                            // cxcloudApp.뼆뼞 is passed to 뼋. If the key and
                                                                                                                            // bsPresenceIntegration held during the first pass
                                                                                                                            // too, reaching this write means inMeeting was false
                                                                                                                            // there, because otherwise the first pass would
                                                                                                                            // already have returned at entry 3 or earlier.
                                                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.cxcloudApp.뼆뼞);
                                                                                                                            return;
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            // Entry 4, second pass. isOnCall stands in for hasPriority.
                                                                                                                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall)
                                                                                                                            {
                                                                                                                                // phubApp.뻾뼆 is passed to 뽄. If the key and
                                                                                                                                // isEnabled have not changed since the first pass,
                                                                                                                                // reaching this write means hasPriority was false
                                                                                                                                // and isOnCall is true.
                                                                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.phubApp.뻾뼆);
                                                                                                                                return;
                                                                                                                            }
                                                                                                                            else
                                                                                                                            {
                                                                                                                                // Entry 5, second pass. 뼀뽇 stands in for OnCall.
                                                                                                                                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇)
                                                                                                                                {
                                                                                                                                    // Worked case: activeClients holds a.eg.뻽뽛() and
                                                                                                                                    // a.eg.뻽뻷() and does not equal a.eg.뻽뽛(). isEnabled
                                                                                                                                    // is true, 뽓뻥 and 뽓뻢 are false, and 뽓뼉 differs from
                                                                                                                                    // a.eg.뼆뼆(). teamsApp.Enabled is true, OnCall is
                                                                                                                                    // false and 뼀뽇 is true. Every first-pass test
                                                                                                                                    // misses, second-pass entries 1 to 4 miss at their
                                                                                                                                    // keys, and this line passes teamsApp.뼀뼷 to 뻽.
                                                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.teamsApp.뼀뼷);
                                                                                                                                    return;
                                                                                                                                }
                                                                                                                                else
                                                                                                                                {
                                                                                                                                    // Entry 6, second pass. teamsPrimary stands in for teamsOverride.
                                                                                                                                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsPrimary)
                                                                                                                                    {
                                                                                                                                        // teamsServerApp.뼭뻲 is passed to 뼆 after the
                                                                                                                                        // teamsPrimary test. If the key and teamsConnected
                                                                                                                                        // held throughout, reaching this line means
                                                                                                                                        // teamsOverride was false in the first pass, since
                                                                                                                                        // otherwise that pass would have returned at entry 6
                                                                                                                                        // or earlier.
                                                                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.teamsServerApp.뼭뻲);
                                                                                                                                        return;
                                                                                                                                    }
                                                                                                                                    else
                                                                                                                                    {
                                                                                                                                        // Entry 7, second pass, uses 뻡뼸 in place of 뻡뽏. The
                                                                                                                                        // key, bPureConnectConnected and the value 뻡뽔 stay
                                                                                                                                        // as in the first pass, so a false
                                                                                                                                        // bPureConnectConnected rules the entry out of both
                                                                                                                                        // passes.
                                                                                                                                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뼸)
                                                                                                                                        {
                                                                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.pureConnectApp.뻡뽔);
                                                                                                                                            return;
                                                                                                                                        }
                                                                                                                                        else
                                                                                                                                        {
                                                                                                                                            // Entry 8, second pass. isPrimary stands in for hasPriority.
                                                                                                                                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.isPrimary)
                                                                                                                                            {
                                                                                                                                                // slackApp.뽒뽅 is passed to 뻾 when isLoggedIn and
                                                                                                                                                // isPrimary hold. If the key, isLoggedIn and
                                                                                                                                                // hasPriority are all true, this line is never
                                                                                                                                                // reached, because the first pass has already
                                                                                                                                                // returned at entry 8 or earlier.
                                                                                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.slackApp.뽒뽅);
                                                                                                                                                return;
                                                                                                                                            }
                                                                                                                                            else
                                                                                                                                            {
                                                                                                                                                // Entry 9, second pass, uses 뽂뻻 in place of 뽂뽕, with
                                                                                                                                                // 뽕뼢, the key and the value 뽂뼭 unchanged. The write
                                                                                                                                                // goes to 뽓, the same device method as in the first
                                                                                                                                                // pass.
                                                                                                                                                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뻻)
                                                                                                                                                {
                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.webexteamsApp.뽂뼭);
                                                                                                                                                    return;
                                                                                                                                                }
                                                                                                                                                else
                                                                                                                                                {
                                                                                                                                                    // Entry 10, second pass, uses 뽕뻤 on 뼳뼡 in place of
                                                                                                                                                    // 뽕뼲. 뽕뼻 is checked again, so if it is false the
                                                                                                                                                    // entry fails in both passes. The value passed to 뻶
                                                                                                                                                    // is still 뽕뽋.
                                                                                                                                                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤)
                                                                                                                                                    {
                                                                                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                                                                                                                                                        return;
                                                                                                                                                    }
                                                                                                                                                    else
                                                                                                                                                    {
                                                                                                                                                        // Entry 11, second pass. isFinesseActive stands in for hasPriority.
                                                                                                                                                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive)
                                                                                                                                                        {
                                                                                                                                                            // ciscoFinesseApp.뼽뼟 is passed to 뼥. Reaching this
                                                                                                                                                            // write takes 21 first-pass misses and ten
                                                                                                                                                            // second-pass misses, 31 failed tests in all, before
                                                                                                                                                            // isFinesseActive decides.
                                                                                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);
                                                                                                                                                            return;
                                                                                                                                                        }
                                                                                                                                                        else
                                                                                                                                                        {
                                                                                                                                                            // Entry 12, second pass. platformStatusState stands in for AlarmOn.
                                                                                                                                                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState)
                                                                                                                                                            {
                                                                                                                                                                // skypeApp.뼬뽛 is passed to 뻧 after 32 failed tests:
                                                                                                                                                                // 21 in the first pass and 11 in this one.
                                                                                                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.skypeApp.뼬뽛);
                                                                                                                                                                return;
                                                                                                                                                            }
                                                                                                                                                            else
                                                                                                                                                            {
                                                                                                                                                                // Entry 13, second pass, uses 뼬뼦 in place of 뼬뽂,
                                                                                                                                                                // with ringCentralApp.뼞뼔, the key and the value 뼬뼭
                                                                                                                                                                // unchanged. It is the 34th of the 42 entry tests
                                                                                                                                                                // this branch can make.
                                                                                                                                                                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뼦)
                                                                                                                                                                {
                                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
                                                                                                                                                                    return;
                                                                                                                                                                }
                                                                                                                                                                else
                                                                                                                                                                {
                                                                                                                                                                    // Entry 14, second pass. inConference stands in for hasPriority.
                                                                                                                                                                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference)
                                                                                                                                                                    {
                                                                                                                                                                        // skypeApphome.뽒뼚 is passed to 뼽 when m_bEnabled and
                                                                                                                                                                        // inConference hold. This is the 35th of the 42
                                                                                                                                                                        // entry tests.
                                                                                                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(mainConfigureForm.skypeApphome.뽒뼚);
                                                                                                                                                                        return;
                                                                                                                                                                    }
                                                                                                                                                                    else
                                                                                                                                                                    {
                                                                                                                                                                        // Entry 15, second pass, uses 뼤뽠 in place of 뼤뽗 and
                                                                                                                                                                        // tests exchangeApp.뼥뼑 again. With 뼥뼑 true, 뼤뽗
                                                                                                                                                                        // false, 뼤뽠 true and no earlier entry passing,
                                                                                                                                                                        // exchangeApp.뼤뼦 is passed to 뽘 at the 36th test.
                                                                                                                                                                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠)
                                                                                                                                                                        {
                                                                                                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.exchangeApp.뼤뼦);
                                                                                                                                                                            return;
                                                                                                                                                                        }
                                                                                                                                                                        else
                                                                                                                                                                        {
                                                                                                                                                                            // Entry 16, second pass. cloudConnet stands in for broadsoftPBX.
                                                                                                                                                                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.cloudConnet)
                                                                                                                                                                            {
                                                                                                                                                                                // broadsoftApp.뻽뽚 is passed to 뼞. If the key and 뼅
                                                                                                                                                                                // have not changed since the first pass, this write
                                                                                                                                                                                // happens only with broadsoftPBX false. With
                                                                                                                                                                                // broadsoftPBX true, the first pass would already
                                                                                                                                                                                // have returned at entry 16 or earlier.
                                                                                                                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                                                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
                                                                                                                                                                                return;
                                                                                                                                                                            }
                                                                                                                                                                            else
                                                                                                                                                                            {
                                                                                                                                                                                // Entry 17, second pass. isBusy stands in for hasPriority.
                                                                                                                                                                                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy)
                                                                                                                                                                                {
                                                                                                                                                                                    // flowApp.뻾뼟 is passed to 뻡 after the isBusy test.
                                                                                                                                                                                    // flowApp.isEnabled gates both passes of entry 17,
                                                                                                                                                                                    // so while it is false this entry never writes,
                                                                                                                                                                                    // whatever hasPriority and isBusy hold.
                                                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.flowApp.뻾뼟);
                                                                                                                                                                                    return;
                                                                                                                                                                                }
                                                                                                                                                                                else
                                                                                                                                                                                {
                                                                                                                                                                                    // Entry 18, second pass, uses 뽇 in place of 뻮, while
                                                                                                                                                                                    // briaApp.뼶 and the value 뼔 stay as before. The
                                                                                                                                                                                    // write goes to 뼤 at the 39th test.
                                                                                                                                                                                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.뼶 && mainConfigureForm.briaApp.뽇)
                                                                                                                                                                                    {
                                                                                                                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                                                                                                                        mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(mainConfigureForm.briaApp.뼔);
                                                                                                                                                                                        return;
                                                                                                                                                                                    }
                                                                                                                                                                                    else
                                                                                                                                                                                    {
                                                                                                                                                                                        // Entry 19, second pass, uses 뻽뽟 in place of 뻽뻼 and
                                                                                                                                                                                        // tests bIsConnectedToBroadView again. On a write,
                                                                                                                                                                                        // broadviewApp.뻽뻣 is passed to 뼓. Otherwise only
                                                                                                                                                                                        // entries 20 and 21 remain before the fallback.
                                                                                                                                                                                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟)
                                                                                                                                                                                        {
                                                                                                                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                                                                                                                            mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.broadviewApp.뻽뻣);
                                                                                                                                                                                            return;
                                                                                                                                                                                        }
                                                                                                                                                                                        else
                                                                                                                                                                                        {
                                                                                                                                                                                            // Entry 20, second pass. bGenesysSettingsChanged stands in for bAutomatedPresence.
                                                                                                                                                                                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged)
                                                                                                                                                                                            {
                                                                                                                                                                                                // genesysApp.뼙뼜 is passed to 뻰 at the 41st test.
                                                                                                                                                                                                // With bAutomatedPresence false and
                                                                                                                                                                                                // bGenesysSettingsChanged true, this write happens
                                                                                                                                                                                                // only if no other entry has passed, in either pass,
                                                                                                                                                                                                // up to this point.
                                                                                                                                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                                                                                                                                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.genesysApp.뼙뼜);
                                                                                                                                                                                                return;
                                                                                                                                                                                            }
                                                                                                                                                                                            else
                                                                                                                                                                                            {
                                                                                                                                                                                                // Entry 21, second pass. callOnlyMode stands in for hasActiveCall. This
                                                                                                                                                                                                // is the last chance before the fallback.
                                                                                                                                                                                                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode)
                                                                                                                                                                                                {
                                                                                                                                                                                                    // genesysPremiumApp.뻶뽁 is passed to 뻵, the same
                                                                                                                                                                                                    // method and value as entry 21's first-pass write.
                                                                                                                                                                                                    // The only difference is that callOnlyMode has taken
                                                                                                                                                                                                    // the place of hasActiveCall.
                                                                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
                                                                                                                                                                                                    return;
                                                                                                                                                                                                }
                                                                                                                                                                                                else
                                                                                                                                                                                                {
                                                                                                                                                                                                    // Fallback once both passes have failed for all 21
                                                                                                                                                                                                    // entries. 뽓뼉 goes out through 뽐 and StatusChanged is set, as
                                                                                                                                                                                                    // in every other writing path.
                                                                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                                                                                                                                                                                                    // Worked case: activeClients holds a.eg.뻽뽛() and
                                                                                                                                                                                                    // a.eg.뼆뻽() and does not equal a.eg.뻽뽛(). 뽓뻥 and 뽓뻢
                                                                                                                                                                                                    // are false, and 뽓뼉 differs from a.eg.뼆뼆().
                                                                                                                                                                                                    // genesysPremiumApp.isEnabled is true, but
                                                                                                                                                                                                    // hasActiveCall and callOnlyMode are false. All 42
                                                                                                                                                                                                    // entry tests miss, and 뽓뼉 is passed to 뽐, the same
                                                                                                                                                                                                    // call the 뽓뻥-true side makes after its single pass.
                                                                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(뽓뼉);
                                                                                                                                                                                                    return;
                                                                                                                                                                                                }
                                                                                                                                                                                            }
                                                                                                                                                                                        }
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                            }
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
